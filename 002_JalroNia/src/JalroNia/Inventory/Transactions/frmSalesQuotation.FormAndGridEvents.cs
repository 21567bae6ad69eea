/*
 * Handles the sales quotation form's keyboard, mouse, resize and value-change events. Most
 * handlers show or hide panels, move focus or recalculate totals. Grid edits in dgvInventory go to
 * CalculateRowAmount, and the amount text boxes call CalculateTotal directly. Several fields are
 * shared with the rest of the form class: isEdit, pnlvisiblecnt (whether pnlMore is open),
 * IsLoading, InvTransMasterID and PrivilageCardID. Two checkbox settings are kept in small text
 * files in the working directory.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;

using JalroNia.Accounts.GridviewReports;
using JalroNia.General;
using JalroNia.Inventory.Reports.GridviewReports;

using DevExpress.XtraEditors;

using DevExpress.XtraReports.UI;



using System.Web.UI.WebControls;
using System.IO;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Linq;
using Microsoft.SqlServer.Server;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        #region other events

        /// <summary>
        /// Limits typing in the editing text box to numeric input, but only while the current grid
        /// column is quantity, converted quantity, weight, discount amount or discount percent.
        /// General.IsNumeric judges each key. If there is no current cell, the lookup throws, the
        /// catch swallows it, and the key goes through unfiltered.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "qtyData":
                    case "conqtyData":
                    case "weightData":
                    case "discAmtData":
                    case "discPercentData":
                        General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception) { }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Releasing the Control key closes the batch and unit details panel if it is open.
                // This check runs before the switch, so Ctrl+F and the other Control shortcuts
                // also close the panel.
                if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible)
                    pnlBatchUnitDetails.Visible = false;

                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.G:
                        if (e.Control)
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
                            cbSalesMan.Focus();
                        }
                        break;
                    case Keys.F5:
                        // Calls the save handler directly with null sender and arguments, but only
                        // while the save button is enabled. The shortcut therefore obeys the same
                        // rights checks that enable the button.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.F1:
                        if (e.Shift)
                        {
                            // The toggle only works while the product info popup option is
                            // checked. Each toggle moves the grid height by 100 pixels in the
                            // opposite direction, so the grid and the panel share the same space.
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                                else
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height - 100;
                                }

                            }

                        }
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            // Product Info
                            if (UserRights.HasShowRight("3100"))
                            {
                                // A null product id converts to 0, so an empty row opens nothing.
                                // The dialog is opened with the row's location id, not its master
                                // id.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["InvProdMasterID"].Value) > 0)
                                {
                                    Int64 InvProdMasterLocationID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProdLocationID"].Value);
                                    frmProductInfo frm = new frmProductInfo(InvProdMasterLocationID);
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Runs only when a voucher number is present. Non-numeric text
                                // makes Convert.ToInt64 throw, and the inner catch swallows it.
                                if (txtVrNumber.Text != "")
                                {
                                    frmDocumentProperties frmDocumentProperties = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frmDocumentProperties.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {

                            }
                        }
                        break;

                    case Keys.Escape:
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;
                        // Resetting pnlvisiblecnt together with hiding pnlMore keeps
                        // btnMore_Click's toggle in step. Otherwise the next click would try to
                        // close an already hidden panel.
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;

                }
            }
            catch (Exception ex) { };
        }

        /// <summary>
        /// While a new voucher with a positive grand total is being entered, the grid is saved as a
        /// temporary copy each time the cursor leaves a row. The copy is keyed by voucher type and
        /// form type. loadToolStripMenuItem_Click restores it. Editing an existing voucher never
        /// overwrites the copy.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, CurrentRow is null and the exception is swallowed, so
                // nothing is deleted.
                DeleteRow(dgvInventory.CurrentRow.Index);
                
            }
            catch (Exception) { }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            // The settings panel always reopens 50 pixels from the form's top, whatever position
            // it had before.
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // txtData is hidden on every scroll. The reload handler further down also hides it
            // after refilling the grid.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                // Setting a column's DisplayIndex shifts the other columns along. Here the barcode
                // column is moved into the product column's slot, ahead of it, when barcodes are
                // used, and next to the part number column when they are not.
                dgvInventory.Columns["barcodeData"].DisplayIndex = dgvInventory.Columns["productData"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["barcodeData"].DisplayIndex = dgvInventory.Columns["partNumberData"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // One checkbox locks or unlocks both discount columns together, so amount and percent
            // cannot be locked separately here.
            dgvInventory.Columns["discAmtData"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["discPercentData"].ReadOnly = chkDiscAmtReadOnly.Checked;

        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header flips that column's ReadOnly flag. For the discount columns
            // this can override chkDiscAmtReadOnly until the checkbox changes again.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "discAmtData":
                case "discPercentData":
                    // Only the current discount cell is tested. When its formatted value parses to
                    // zero, the grid's CustomeErrorText is set. This handler never clears it.
                    if (General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Atleast discount or tax percentage must be specified.";
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs the full save path 1000 times with print-after-save turned off, showing the pass
        /// count in the form title. ClearControls(true, true) then resets the form once the loop
        /// ends.
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i+1).ToString();

            }
            ClearControls(true, true);
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list receives cbParty by reference, so a choice made there updates the
            // party combo. The category and account type codes are passed as they stand. Focus
            // then goes to the party name box.
            frmLedgerList frmLedgerList = new frmLedgerList(ref cbParty);
            frmLedgerList.PartyCategory = "3100";
            frmLedgerList.AccType = "3400";
            frmLedgerList.ShowDialog();
            txtPartyName.Focus();
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }
        
        /// <summary>
        /// Example: form height 700 with a 120-pixel summary panel gives summary Top 700 − 120 − 40
        /// = 540. If pnlMasters ends at 150, the grid height becomes 540 − 150 − 30 = 360. Widths
        /// follow the form only while chkResizeGrid is checked.
        /// </summary>
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlAmountSummary.Width = dgvInventory.Width = pnlMasters.Width = this.Width - 10;
            }

            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;

            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt is 0 while pnlMore is closed and 1 while it is open. Every handler
            // that hides the panel also sets it back to 0.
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
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in txtSalesmanInc closes the More panel. This treats that box as the
            // last field on the panel.
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {
        }

        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the text fires txtCashRcvd_TextChanged, which recomputes the cash balance
            // label.
            if (chkCashRcvd.Checked)
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "0";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // -1 is the warehouse id used when warehouses are not maintained. If no warehouse
                // is selected, SelectedValue is null, which converts to 0. A missing product cell
                // value throws in ToString, and the catch swallows it.
                Int64 WarehouseID = -1;
                Int64 ProductMasterID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductMasterID"].Value.ToString());
                Int64 ProductLocationID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProdLocationID"].Value.ToString());
                if (InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue?.ToString());
                }

                if (ProductMasterID > 0)
                {
                    frmProductSummaryRpt frm = new frmProductSummaryRpt(ProductMasterID, WarehouseID, ProductLocationID);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex) { }
        }

        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // With no party selected, the null value converts to 0 and no report opens.
                Int64 ledgerID = Convert.ToInt64(cbParty.SelectedValue?.ToString());
                if (ledgerID > 0)
                {
                    frmPartySummaryReport frm = new frmPartySummaryReport(ledgerID);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex) { }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pressing Enter looks up the privilege card. The first matching row fills the card fields
        /// and copies name, address and mobile into the party fields. The previous balance is the
        /// sum of TotalPurchaseAmount and TotalRedeemAmount, for example 500 + 50 = 550. With no
        /// rows, nothing changes and PrivilageCardID keeps its previous value.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet dsCard = new DataSet();
                    dsCard = new PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);

                    if (dsCard.Tables[0].Rows.Count > 0)
                    {
                        double AllowRedeem = 0;
                        txtPCardCustomer.Text = dsCard.Tables[0].Rows[0]["PCCardCustomerName"].ToString();
                        txtPCardAddress.Text = dsCard.Tables[0].Rows[0]["PCCardAddress"].ToString();
                        txtPCardMobileNo.Text = dsCard.Tables[0].Rows[0]["PCCardMobileNumber"].ToString();
                        AllowRedeem = General.Val(dsCard.Tables[0].Rows[0]["TotalPurchaseAmount"].ToString());
                        AllowRedeem += General.Val(dsCard.Tables[0].Rows[0]["TotalRedeemAmount"].ToString());
                        txtPrevOldBalance.Text = AllowRedeem.ToString();


                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;

                        // PrivilageCardID is set last, so a failure while reading any earlier
                        // column leaves it unchanged.
                        PrivilageCardID = Convert.ToInt32(dsCard.Tables[0].Rows[0]["PCCardID"].ToString());
                    }
                }
                catch (Exception ex) { }
            }
        }

        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            // Closing the panel clears only the card customer fields. The party fields copied from
            // the card stay as they are.
            if (pnlPrivilage.Visible)
            {
                pnlPrivilage.Visible = false;
                txtCardNo.Select();

                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {
                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();

                // Opening the panel computes the added amount as grand total × percentage / 100,
                // for example 2000 at 2% gives 40. When the percentage is 0 or less, the box keeps
                // whatever it held before.
                double AddBalPrvPercentage = (double)MainSettings.PrivilegeCardPercentage;
                if (AddBalPrvPercentage > 0)
                {
                    txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (AddBalPrvPercentage / 100)).ToString();
                }
            }
        }

        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            // Example balance: previous 550 + added 20 − redeem 100 = 470. Clearing the redeem box
            // to zero skips this block, so the bill discount and balance from the last positive
            // value stay in place.
            if (General.Val(txtRedeem.Text) > 0)
            {
                // Add RedeemValue
                txtBillDiscount.Text = txtRedeem.Text;
                // The added amount is the privilege card percentage of the grand total, so a 2000
                // bill at 1% gives 20.
                txtAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (MainSettings.PrivilegeCardPercentage / 100)).ToString();

                // Balance Amount
                txtPBalance.Text = (General.Val(txtPrevOldBalance.Text) + General.Val(txtAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            // Row amounts are recalculated on a cell change only while the grid's ShowAutoSummary
            // is true. chkAutoCalculation_CheckedChanged turns it on only briefly.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void btnPending_Click(object sender, EventArgs e)
        {

        }

        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // The daily serial prefix is joined as text in front of the typed number before
                // parsing. A non-numeric or too-long result is ignored and nothing is loaded.
                Int32 OrderCardNo;
                if (!Int32.TryParse(SerialMaster.LOCALSERIALIZEDAILY.ToString() + txtOrderCardNo.Text, out OrderCardNo)) return;

                LoadOrderCardNo(OrderCardNo);
            }
        }

        private void SetNewBillStartingFocus()
        {
            // Unless a transaction is being invoked, the party is reset to the selected
            // warehouse's cash ledger. Focus then goes to the date for business type "3201" and to
            // the grid for every other type.
            if (!isInvokingTrans)
                SetNewCashAccount();

            if (MainSettings.BusinessType == "3201")
            {
                dtpTransDate.Focus();
            }
            else
            {
                dgvInventory.Focus();
            }
                
        }

        private void LoadOrderCardNo(Int32 OrderCardNo)
        {
            DataSet dsOrder = new DataSet();          
            try
            {
            }
            catch (Exception ex) { };
        }

        private void btnTender_Click(object sender, EventArgs e)
        {
            // Does nothing unless the tender dialog is enabled in settings. The dialog receives
            // net plus additional amount as text. The discount, cash, card and party controls are
            // passed by reference, so the dialog can fill them.
            if (AccountsSettings.ShowTenderDialogInSales)
            {
                double TransAmount = 0;
                double addAmount = 0;
                addAmount = General.Val(txtAdditionalAmount.Text);
                TransAmount = General.Val(txtNetAmount.Text);
                frmTender frmTender = new frmTender((TransAmount + addAmount).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                frmTender.ShowDialog();
            }
        }


        /// <summary>
        /// Returns 1 when the tender dialog is disabled, or when the dialog's ReturnValue1 is
        /// "SUCCESS", and 0 otherwise. The outcome is read from ReturnValue1, not from the
        /// DialogResult. Round-off is added here, unlike btnTender_Click, and the bank account
        /// combo is also passed: net 995.5 + additional 10 + round 0.5 gives "1006".
        /// </summary>
        private int Tender()
        {
            if (AccountsSettings.ShowTenderDialogInSales)
            {
                double TransAmount = 0;
                double addAmount = 0;
                double RoundOff = 0;
                addAmount = General.Val(txtAdditionalAmount.Text);
                TransAmount = General.Val(txtNetAmount.Text);
                RoundOff = General.Val(txtRoundAmt.Text);

                frmTender frmTender = new frmTender((TransAmount + addAmount + RoundOff).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                DialogResult drRes = frmTender.ShowDialog();

                string sReturnValue = frmTender.ReturnValue1;

                if (sReturnValue == "SUCCESS")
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

        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the salesman combo saves straight away once save has been clicked.
                // Otherwise it moves focus to the next control.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Together with the mobile number handler, Enter walks from address to mobile number
            // to the grid.
            if (e.KeyCode == Keys.Return)
                txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void SetNewCashAccount()
        {
            // Selects the party whose ledger id is the warehouse combo's cash ledger.
            cbParty.SelectedValue =  cbWarehouse.CashLedgerID;
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Skipped while a transaction is being invoked, so a loaded party is not replaced by
            // the warehouse cash account.
            if (!isInvokingTrans)
                SetNewCashAccount();
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            if ((General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text)) > 0)
            {
                lblBillBalance.Visible = true;
                // Balance = grand total − cash − card, in N2 format. For example 1000 − 600 − 300
                // shows "Cash Balance : 100.00". When cash plus card is zero, the text is cleared
                // but the label's visibility is left unchanged.
                lblBillBalance.Text = "Cash Balance : " + (General.Val(lblGrandTotal.Text) - General.Val(txtCashRcvd.Text) - General.Val(txtCardAmt.Text)).ToString("N2");
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, false);

        }

        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // UndoEditMode runs before the check. A positive grand total asks for confirmation:
            // Yes disposes the form and lets closing continue, No cancels the close. A zero total
            // closes without asking.
            UndoEditMode();
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show(Caption.MESSAGE_NOT_SAVED, "Unsaved Transaction", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;
                }
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls one row up, stopping at the first row.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls one row down while the first displayed row is still above FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Starts 50 below the number in txtVrNumber. Each pass loads that voucher, switches to
            // edit mode, enables save when the user has add rights, and saves again. The loop
            // bound is re-read on every pass from txtVrNumber, which the loop itself overwrites.
            // How many passes run therefore depends on the number left there after each load and
            // save.
            for (int i = Convert.ToInt32(txtVrNumber.Text) - 50; i < Convert.ToInt32(txtVrNumber.Text); i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster(false, true, 0, false);
                isEdit = true;
                EnableControls();
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Forces a single auto-summary calculation by switching ShowAutoSummary on and then
            // off again. The checkbox value is never read, so checking and unchecking behave the
            // same.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading is set while the temporary grid copy is reloaded, and cleared before
            // totals are recalculated. txtData is hidden afterwards.
            IsLoading = true;

            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);

            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        private void duplicateVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Turns the loaded voucher into a new one. Grid and header values are kept, the
                // master id is cleared, and a fresh voucher number is fetched. Edit, delete and
                // print are disabled until the voucher is saved.
                isEdit = false;
                InvTransMasterID = 0;
                EnableControls();
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            }
            catch (Exception ex) { }
        }

        private void chkInSearch_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The relative file name resolves against the process working directory. One line,
                // "True" or "False", is written there. A write failure is swallowed.
                StreamWriter WriteFileGridviewNavigation = new StreamWriter("SLS-GRNAVIG");
                WriteFileGridviewNavigation.WriteLine(chkInSearch.Checked.ToString());
                WriteFileGridviewNavigation.Close();
            }
            catch (Exception ex) { }
        }

        private void SetInsearchOption()
        {
            try
            {
                string GNav = "";
                // Reads back the first line written by chkInSearch_CheckedChanged. A missing file
                // or unparsable text is swallowed and leaves the checkbox as it was.
                StreamReader sr = new StreamReader("SLS-GRNAVIG");
                GNav = sr.ReadLine();
                sr.Close();

                chkInSearch.Checked = Convert.ToBoolean(GNav);
            }
            catch (Exception ex) { }
        }

        private void ShowProductInfoPopus()
        {
            try
            {
                string GNav = "";
                // Reads the product info popup setting from "PRODINFO" the same way. Any failure
                // leaves the checkbox unchanged.
                StreamReader sr = new StreamReader("PRODINFO");
                GNav = sr.ReadLine();
                sr.Close();

                chkShowProductInfoPopus.Checked = Convert.ToBoolean(GNav);
            }
            catch (Exception ex) { }
        }
        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            // Gives back the 100 pixels taken from the grid when Shift+F1 opened the panel.
            pnlProductInfo.Visible = false;
            dgvInventory.Height = dgvInventory.Height + 100;

        }
        private void mnuPrintInvoice2_Click(object sender, EventArgs e)
        {
             // Prints the current voucher by InvTransMasterID, passing true and the format code as
             // they stand.
             PrintVoucher(InvTransMasterID, true,"5410");
        }

        private void mnuPrintInvoice3_Click(object sender, EventArgs e)
        {
            // The same print call with a different format code.
            PrintVoucher(InvTransMasterID, true,"5408");
        }
        #endregion
    }
}
