/*
 * Handles the keyboard, mouse and background events of a sales entry form built around the item
 * grid dgvInventory. The text box txtData serves as the entry box for grid cells: arrow keys move
 * between cells, and Enter commits its text in a way chosen by the current column's name, running
 * a barcode or product-id lookup, picking a product from dgvProduct and opening its batch list,
 * checking a typed rate, or moving on. Other handlers give form-wide shortcuts, recalculate totals
 * when amount fields change, keep a temporary copy of the grid under the VOUCHERTYPE and FORMTYPE
 * keys that can be loaded back, fetch the next voucher number, run the tender dialog, and export
 * the grid on backgroundWorker1. Shared state includes pnlvisiblecnt, which records whether
 * pnlMore is open, and isExel, which btnExcel_Click sets and backgroundWorker1_DoWork reads to
 * choose Excel over PDF output.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimateGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Coding For Data Grid View

        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right and Left only leave the cell when the caret is already at the end or the
                // start of the text, so inside the text they still move the caret as usual.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        // Marking the key handled keeps the text box from also acting on the arrow
                        // after focus has moved.
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // With the batch panel open, Down moves into the product list instead of
                    // moving to the next grid row.
                    if ((!pnlProductBatches.Visible))
                    {
                        dgvInventory.FocusToLowerColumn();
                    }

                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }

                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel; the text in txtData and the cell are left
                    // as they are.
                    pnlProductBatches.Visible = false;

                }

                else if (e.KeyCode == Keys.Return)
                {
                    // The action for Enter depends on the name of the current column, so renaming
                    // a grid column means updating the matching case label here; the match is
                    // case-sensitive, so "ColWarranty" must keep its capital C.
                    var column = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (column)
                    {
                        case "colBarCode":
                            {
                                // The text is stored in the cell before the lookup runs; the
                                // lookup gets true for a barcode and false for a product id.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                // With an empty cell no lookup is made and Enter just moves to the
                                // next column.
                                if (txtData.Text != "")
                                {
                                    LoadProductDetailsByAutoBarcode(true);
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                            }
                            break;
                        case "colProduct":
                            {
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                            }
                            break;
                        case "colProductId":
                            {
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    LoadProductDetailsByAutoBarcode(false);
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                            }
                            break;

                        case "colBatch":
                            {
                                // Nothing happens here unless the product list is showing; when it
                                // shows but has no rows, the key is still marked handled.
                                if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long llledgerid = 0;
                                        string lLedgername;
                                        int lIndex = 0;
                                        // If the list has no current row, the first row is used,
                                        // so Enter always picks a product once the list is not
                                        // empty.
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            lIndex = 0;
                                        }
                                        else
                                        {
                                            lIndex = dgvProduct.CurrentRow.Index;
                                        }
                                        lLedgername = dgvProduct.Rows[lIndex].Cells["dgvcolProductName"].Value.ToString();
                                        txtData.Text = lLedgername;
                                        // Name and barcode of the chosen product are copied into
                                        // the current grid row before its batches are loaded.
                                        dgvInventory.CurrentRow.Cells["colProduct"].Value = dgvProduct.Rows[lIndex].Cells["dgvcolProductName"].Value;
                                        dgvInventory.CurrentRow.Cells["colBarCode"].Value = dgvProduct.Rows[lIndex].Cells["colbarcode"].Value;
                                        // The value of the list's colStockAccount cell is what
                                        // LoadProductBatchGrid receives; a null value converts to
                                        // 0.
                                        llledgerid = Convert.ToInt64(dgvProduct.Rows[lIndex].Cells["colStockAccount"].Value);
                                        LoadProductBatchGrid(llledgerid);
                                        // The product name is written into the row again after
                                        // LoadProductBatchGrid, so the row shows the chosen name
                                        // once the batch grid has loaded.
                                        dgvInventory.CurrentRow.Cells["colProduct"].Value = lLedgername;
                                        // The batch panel opens only when the product has at least
                                        // one batch row; it then takes focus and the product list
                                        // is hidden.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                        // Suppressing the key press stops Enter from reaching the
                                        // text box as a character after the selection.
                                        e.SuppressKeyPress = true;
                                    }
                                    e.Handled = true;
                                }

                            }
                            break;
                        case "colRate":
                            {
                                // The setting is upper-cased before comparing, so its letter case
                                // does not matter; any other value skips both checks and the rate
                                // is taken as typed.
                                if (MainSettings.ShowRateWarnings.ToUpper() == "ABOVE LAST PURCHASE")
                                {

                                    // The rate already in the cell is the reference, and a
                                    // reference of 0 or less turns the check off; for example,
                                    // with 120 in the cell, typing 100 asks for confirmation and
                                    // typing 130 goes straight through.
                                    if (General.Val(dgvInventory.CurrentRow.Cells["colRate"].Value) > 0)
                                    {
                                        if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["colRate"].Value))
                                            if (General.ShowMessageBox("Rate is less than the last selling rate. Continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                            {
                                                txtData.Select();
                                                txtData.Visible = true;
                                                return;
                                            }
                                    }
                                }
                                else if (MainSettings.ShowRateWarnings.ToUpper() == "BELOW LAST PURCHASE/MRP")
                                {

                                    if (General.Val(dgvInventory.CurrentRow.Cells["colRate"].Value) > 0)
                                    {
                                        // In this mode a lower rate is refused outright with no
                                        // prompt: the entry box stays open and the cell keeps its
                                        // old value.
                                        if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["colRate"].Value))
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                    }
                                }

                                // Only after the checks pass is the typed rate written into the
                                // cell and focus moved to the next column.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                dgvInventory.FocusToNextColumn();
                                e.SuppressKeyPress = true;
                                e.Handled = true;

                            }
                            break;
                        case "colDiscount":
                        case "ColWarranty":
                            {
                                // GetNextVisibleColumn is asked for the next visible column to the
                                // right ("R") and returns -1 when there is none.
                                int llNextColumn = dgvInventory.GetNextVisibleColumn("R", dgvInventory.CurrentCell.ColumnIndex);
                                if (llNextColumn != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[llNextColumn, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    // With no column left to the right, focus wraps to the first
                                    // visible writable column of the next row; for example, from
                                    // row 3 it moves to row 4.
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, (dgvInventory.CurrentCell.RowIndex + 1)];
                                }

                            }


                            break;
                    }



                }
            }

            catch (Exception ex)
            {

            }

        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The editing control is cast to TextBox; any other kind of editing control makes
                // the cast throw, and the catch leaves that control without the key filter.
                System.Windows.Forms.TextBox textBox = (System.Windows.Forms.TextBox)e.Control;
                textBox.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }

            catch (Exception ex)
            {


            }
        }
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the listed amount, rate, quantity and discount columns pass their key
                // presses to General.IsNumeric; keys typed in other columns are not filtered.
                var column = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                switch (column)
                {
                    case "colAmount":
                    case "colRate":
                    case "colQuantity":
                    case "colDiscount":
                    case "colDiscountAmount":
                    case "dgvColLCost":
                        General.IsNumeric(sender, e);
                        break;
                }
            }

            catch (Exception ex)
            {


            }
        }
        #endregion

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {

            try
            {

                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt)
                        {
                            txtVrNumber.Focus();
                        }
                        break;

                    case Keys.G:
                        if (e.Alt)
                        {
                            dgvInventory.Focus();
                        }
                        break;

                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;

                    case Keys.M:
                        if (e.Alt)
                        {
                            cbEmployee.Focus();
                        }
                        break;

                    case Keys.B:
                        if (e.Control) btnPartySearch.PerformClick();
                        break;
                    case Keys.F5:
                        // F5 saves only while btnSave is enabled, so shortcut saving follows the
                        // same rule as the button.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            // A product id of 0 or below, which includes a null cell since that
                            // converts to 0, opens no info window.
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].Value) > 0)
                            {
                                long llProductId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].Value);
                                frmProductInfo frminfo = new frmProductInfo(llProductId);
                                frminfo.ShowDialog();
                            }
                        }
                        break;
                    case Keys.Escape:
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A temporary copy of the grid is saved only for a new entry that has a grand total
            // above zero, each time the focus leaves a row; loadToolStripMenuItem_Click reads it
            // back with the same VOUCHERTYPE and FORMTYPE keys.
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref this.dgvInventory);
                }
            }

        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the grid row that is current when the button is clicked; if there is no
                // current row, the exception is caught and nothing is removed.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }

            catch (Exception ex)
            {


            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
            // Sending the panel to the back as well as hiding it keeps it from covering other
            // controls when it is shown again by other code.
            pnlSettings.SendToBack();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.BringToFront();
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The entry box is hidden while the grid scrolls, so it is not left showing over rows
            // that have moved.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Totals are recalculated on every change to the additional amount, so the figures
            // stay current while the user types.
            CalculateTotal();


        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["colBarCode"].DisplayIndex = dgvInventory.Columns["colProductID"].DisplayIndex;

            }
            else
            {

                dgvInventory.Columns["colBarCode"].DisplayIndex = dgvInventory.Columns["colProductID"].DisplayIndex;
            }
        }






        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the address box moves straight to the item grid.
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();

        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbEmployee.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }



        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The party combo box is passed by reference to the ledger list, and the dialog is
            // modal, so the party chosen there is in cbParty when ShowDialog returns.
            var frmLedgerList = new frmLedgerList(ref cbParty);
            frmLedgerList.PartyCategory = "BOTH";
            frmLedgerList.AccType = "DEBTORS";
            frmLedgerList.ShowDialog();
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // All three controls get the same width, 20 less than the form; for example, a
                // form 1000 wide makes each of them 980.
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 20;

            }
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt records whether pnlMore is open (1) or closed (0), so the same button
            // toggles it; when the panel opens, focus goes to the despatch number box.
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();

            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;


            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            // Closing through this label also resets pnlvisiblecnt, so the next click on btnMore
            // opens the panel again.
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter in the salesman box closes pnlMore and resets its toggle flag.
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;

            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private long SaveBillwiseDetails()
        {
            CydaVo.Masters.AccountLedgers lAccountLedgers = new CydaVo.Masters.AccountLedgers();
            // Billwise rows are saved only when the selected party's ledger is billwise; a null
            // SelectedValue throws here, and this method does not catch it.
            if (lAccountLedgers.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                CydaVo.Transactions.AccTransactionMaster lAccTransactionMaster = new CydaVo.Transactions.AccTransactionMaster();


                // A missing dataset or an empty first table saves nothing; otherwise each row is
                // saved against PartyAccTransDetailID with its DebitLedger and Amount.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            lAccTransactionMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["DebitLedger"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Amount"].ToString()));
                        }

                    }
                }
            }
            return 0;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on cell changes only while the grid's ShowAutoSummary
            // is on.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolling up stops at row 0, so the first displayed index never goes negative.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down stops when the top row reaches FirstFreeRow; for example, with
            // FirstFreeRow 5, a top row of 4 moves to 5 and then stays.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void chkRound_CheckedChanged(object sender, EventArgs e)
        {
            CalculateTotal();

        }




        private void btnLoad_Click(object sender, EventArgs e)
        {



        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads the grid copy saved by dgvInventory_RowLeave, then recalculates totals from
            // the loaded rows and hides the entry box.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        private void voucherPrefixToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the prefix dialog once it is closed, whatever the result.
            using (JalroNia.frmVoucherPrefixSelector frmvp = new JalroNia.frmVoucherPrefixSelector(VOUCHERTYPE, FORMTYPE))
            {

                // The dialog is opened showing the current prefix.
                frmvp.cmbPrefix.Text = txtVrPrefix.Text;

                System.Windows.Forms.DialogResult lvDialogResult = frmvp.ShowDialog();

                if (lvDialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    try
                    {
                        // On OK, the chosen prefix updates both VOUCHERPREFIX and the prefix box,
                        // and the voucher number is fetched again for it; a null SelectedValue
                        // throws and is caught, leaving both unchanged.
                        VOUCHERPREFIX = txtVrPrefix.Text = frmvp.cmbPrefix.SelectedValue.ToString();
                        GetNextVrNo(true);

                    }
                    catch (Exception ex)
                    {

                    }

                }
            }
        }

        private void GetNextVrNo(bool isPrifix = false)
        {

            try
            {
                // The prefix and number start as "" and 1 and are passed by reference, so these
                // start values are what gets shown if the call leaves them unchanged.
                string lPrefix = "";
                long lVrNo = 1;
                General.getLastVoucherNumber(this.FORMTYPE, this.VOUCHERTYPE, txtVrPrefix.Text, isPrifix, ref lPrefix, ref lVrNo);
                txtVrPrefix.Text = lPrefix;
                txtVrNumber.Text = lVrNo.ToString();

            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "");
            }
        }




        private void pnlSettings_Paint(object sender, PaintEventArgs e)
        {

        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {


            // The same menu item toggles the load panel; the panel's fields are cleared whether it
            // opens or closes.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible)
                pnlLoadVoucher.BringToFront();

            clearpnlvoucher();
        }

        private int Tender()
        {
            try
            {
                // Quotations skip tendering and always return 1.
                if (VOUCHERTYPE == "QUOTATION")
                    return 1;

                // Returns 1 to go on or 0 to stop; the dialog opens only when both the accounts
                // setting and chkTender allow it, and otherwise the result is 1.
                if (AccountsSettings.ShowTenderDialogInSales && chkTender.Checked)
                {
                    double lGtotal = 0;
                    double lAddAMt = 0;
                    double lRndAmt = 0;
                    double lPayedAmt = 0;
                    lAddAMt = General.Val(txtAdditionalAmount.Text);
                    // The amount due is net minus sales-return amount, plus additional and
                    // round-off amounts; for example, net 1000, return 100, additional 50 and
                    // round-off 0.4 give 950.4.
                    lGtotal = General.Val(txtNetAmount.Text) - General.Val(txtSRAmount.Text);
                    lRndAmt = General.Val(txtRoundAmt.Text);
                    double lTaxOnDisc = 0;
                    // The party's ledger check is stored in IsCreditable and passed to the tender
                    // dialog together with the form's payment fields and grids.
                    IsCreditable = new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBankFORtender(Convert.ToInt64(cbParty.SelectedValue));
                    JalroNia.Inventory.Transactions.frmTenderGlobal frmTenderGlobal = new JalroNia.Inventory.Transactions.frmTenderGlobal((lGtotal + lAddAMt + lRndAmt - lPayedAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount, ref txtTaxOnDisc, ref dgvBankcard, ref dgvUPI, lTaxOnDisc, isEditBill, IsCreditable);
                    System.Windows.Forms.DialogResult lvDialogResult = frmTenderGlobal.ShowDialog();
                    // The result is read from the dialog's ReturnValue1 and not from the
                    // DialogResult; only "OK" gives 1, and any other value gives 0.
                    string lretvalue = frmTenderGlobal.ReturnValue1;
                    if (lretvalue == "OK")
                    {
                        return 1;
                    }
                    else
                    {
                        return 0;
                    }

                }
                else
                {
                    return 1;

                }
            }
            catch (Exception ex)
            {

                // An exception anywhere in tendering returns 0, the same result as declining.
                return 0;
            }
        }

        private void clearpnlvoucher()
        {
            try
            {
                // The chained assignment clears the prefix, form type and voucher number fields in
                // one statement.
                cbprefix.Text = cbFormType.Text = txtPIVno.Text = "";
            }
            catch (Exception ex)
            {

                General.ShowMessageBox(ex.Message, "");
            }
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {
            clearpnlvoucher();
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
            clearpnlvoucher();
        }
        #region Excel Export Functions

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // isExel chooses the output: Excel export of the grid, which gets the worker so it
                // can report progress, or a PDF made by PrintTrans.
                if (isExel)
                {
                    this.dgvInventory.ToExcelFast(this.Text, ref backgroundWorker1);
                }
                else
                {
                    // The PDF goes to the Documents folder under the user profile and is named
                    // after the form's title.
                    string lpath = System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "Documents");

                    string FormatuploadPath = System.IO.Path.Combine(lpath, this.Text + ".pdf");
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, "", true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "", false, false, false, 0, false, true, FormatuploadPath);

                }

            }
            catch (Exception ex)
            {

            }
        }







        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // ProgressChanged runs on the thread that started the worker, so the progress bar
                // can be set here; a value the bar cannot take throws and is caught.
                progressBar1.Value = e.ProgressPercentage;
            }

            catch (Exception ex)
            {

            }
        }

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The bar is hidden when the work ends, whether it succeeded or not.
                progressBar1.Visible = false;
            }
            catch (Exception ex)
            {
                throw;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Excel output is chosen before the worker starts, and export runs only when the
                // net amount is above zero; if the worker is still busy, RunWorkerAsync throws and
                // the catch drops the click.
                isExel = true;
                if (General.Val(txtNetAmount.Text) > 0)
                {
                    progressBar1.Visible = true;
                    backgroundWorker1.RunWorkerAsync();
                }
                else
                {
                    General.ShowMessageBox("No records to export");
                }

            }
            catch (Exception ex)
            {

            }
        }

        #endregion
    }
}
