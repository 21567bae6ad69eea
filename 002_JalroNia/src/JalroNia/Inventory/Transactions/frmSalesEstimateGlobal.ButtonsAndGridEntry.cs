/*
 * Handles the button actions and in-grid editing for a sales estimate form. Save runs Validate,
 * Tender and the credit-limit check in that order, and only then opens a database transaction
 * around Save. It then commits or rolls back, logs the action, updates the voucher number,
 * optionally prints and clears the form. Grid editing uses a floating text box, txtData, laid over
 * the current cell. Each keystroke is written back to the cell and drives row, margin and MRP
 * recalculation. For the Product column it opens a product lookup that leads into a batch grid.
 * The isEdit flag decides whether a save is logged as a create or an edit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenleTo;
using System.Web;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimateGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region Events

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
                Dispose();
            // The action is logged whether or not the user confirmed, because this call sits
            // outside the if.
            General.SaveUserActions(TextRes.CloseForm + VOUCHERTYPE + TextRes.FormType + FORMTYPE, ZenbeVia.General.UserAction.CloseForm, this.FormCode, "");
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Any exception from PrintVoucher is caught and discarded, so the form stays open
            // after a failed print.
            try
            {
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception)
            {

            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
            {

                // The delete and its user-action log run inside one transaction, which is
                // committed only when DeleteInvTransaction returns true.
                DB.BeginTrans("");
                if (DeleteInvTransaction())
                {
                    General.SaveUserActions(TextRes.DeleteInventory + VOUCHERTYPE + TextRes.FormType + FORMTYPE + TextRes.VoucherNumber + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.UserAction.Delete, this.FormCode, "");
                    
                    DB.CommitTrans();
                    // Resets the form only after a successful commit; on rollback the voucher
                    // stays on screen.
                    ClearControls(true);
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            isEdit = true;
            // Captures the grand total as displayed before editing starts, parsed from the label
            // text through General.Val.
            PreviouseGrandTotal = General.Val(lblGrandTotal.Text);
            EnableControls();
            // Save is re-enabled only for users with edit rights. Print, edit and delete stay
            // disabled while editing.
            if (UserRights.HasEditRight(FormCode))
                btnSave.Enabled = true;
            btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;

        }
        /// <summary>
        /// Returns 0 when saving must be blocked, 1 when saving may go ahead, and -1 when the check
        /// itself threw. The caller stops on both 0 and -1.
        /// </summary>
        private int Blockcreditcostomer()
        {
            try
            {
                string strMessage = "";
                // Credit-limit checks apply only when the tender dialog is enabled; otherwise this
                // returns 1 and saving proceeds.
                if (Settings.AccountsSettings.ShowTenderDialogInSales)
                {
                    // Mode "1" blocks only when the party is over its limit and the bill is not
                    // fully paid now. For example, a total of 1000 with cash 600 and card 300
                    // gives 1000 > 900, so it returns 0; with cash 700 the amounts are equal and
                    // saving continues.
                    if (Settings.AccountsSettings.BlockOnCreditLimit == "1")
                    {
                        // A party value that Convert.ToInt64 cannot convert throws here and lands
                        // in the catch, which returns -1.
                        if (checkthePartyCreditLimit(System.Convert.ToInt64(cbParty.SelectedValue), ref strMessage))
                        {
                            if (General.Val(lblGrandTotal.Text) > (General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text)))
                            {
                                General.ShowMessageBox(strMessage + "\nVoucher Should Not Save ", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return 0;
                            }

                        }
                    }

                    // Mode "2" only warns; execution falls through to return 1 whether or not the
                    // limit is exceeded.
                    if (Settings.AccountsSettings.BlockOnCreditLimit == "2")
                    {
                        if (checkthePartyCreditLimit(System.Convert.ToInt64(cbParty.SelectedValue), ref strMessage))
                        {
                            General.ShowMessageBox(strMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        }


                    }
                    return 1;
                }
                else
                    return 1;
            }
            catch (Exception Exp)
            {
                General.ShowMessageBox("Bill cannot be saved as below error has occured \n" +  Exp.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return -1;
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Every gate runs before BeginTrans, so a blocked or rejected save never leaves a
            // transaction open.
            if (Validate())
            {
                if (Tender() == 1)
                {
                    // Both 0 (blocked) and -1 (check failed) stop the save here.
                    if (Blockcreditcostomer() <= 0)
                    {
                        return;
                    }

                    DB.BeginTrans("");

                    // Both branches run the same steps and differ only in the logged text and the
                    // action type; Save signals success with an ID greater than zero.
                    if (!isEdit)
                    {
                        long ID = Save();
                        if (ID > 0)
                        {
                            // The commit comes before logging and the voucher-number update, so
                            // those calls run outside the transaction.
                            DB.CommitTrans();
                            General.SaveUserActions(TextRes.CreateInventory + VOUCHERTYPE + TextRes.FormType + FORMTYPE + TextRes.VoucherNumber + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.UserAction.Save, this.FormCode, "");
                           
                            UpdateVoucherNumberAfterSave(ID);
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(ID);
                            ClearControls(true);
                            // Resetting isEdit makes the next save on the cleared form a create.
                            isEdit = false;
                        }
                        else
                            DB.RollbackTrans();
                    }
                    else
                    {

                        long ID = Save();
                        if (ID > 0)
                        {
                            DB.CommitTrans();
                            General.SaveUserActions(TextRes.EditInventory + VOUCHERTYPE + TextRes.FormType + FORMTYPE + TextRes.VoucherNumber + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.General.UserAction.Edit, this.FormCode, "");                            
                            UpdateVoucherNumberAfterSave(ID);
                            if (chkPrintAfterSave.Checked)
                                PrintVoucher(ID);
                            ClearControls(true);
                            isEdit = false;
                        }
                        else
                            DB.RollbackTrans();
                    }

                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        private void CalculateMarginPerRow()
        {
            double margin = 0; double discount = 0;
            double Amount = 0; double MRP = 0;

            // The variable named discount holds Qty here. Total divided by Qty gives the unit
            // amount, and a Qty of 0 is treated as 1 to avoid dividing by zero.
            Amount = General.Val(dgvInventory.CurrentRow.Cells["Total"].Value);
            discount = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
            margin = General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            MRP = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
            if (discount == 0) discount = 1;
            Amount = Amount / discount;
            // MRP is the unit amount plus a margin percentage, and the Rate value read above is
            // replaced. For example, Total 500 and Qty 4 give a unit of 125; a margin of 10 gives
            // 137.5, which Math.Round turns into 138, stored as "138.00".
            if (Amount != 0)
                MRP = ((Amount + ((Amount * margin) / 100)));
            else
                MRP = 0;

            MRP = Math.Round(MRP);
            this.dgvInventory.CurrentRow.Cells["MRP1"].Value = MRP.ToString("0.00");

        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A confirmation is asked only when the voucher has a non-zero grand total; an empty
            // voucher is cleared at once.
            if (General.Val(lblGrandTotal.Text) != 0)
            {

                if (General.ShowMessageBox("Are you sure to clear all items in this voucher", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    ClearControls(true);
                }

            }
            else
            {

                ClearControls(true);
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            this.dgvInventory.ShowSummaryRow = true;
            // When the form is opened from another transaction, the summary row and totals are
            // computed once the grid is shown with its loaded rows.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
        }

        private void txtData_TextChanged(object sender, EventArgs e)
        {

            // Each change in the overlay text box is pushed into the cell under it, so the grid
            // always holds what is being typed.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Qty":
                case "Rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Qty and Rate changes recompute the row amount on every keystroke.
                    CalculateRowAmount(-1);
                    break;
                // A margin edit only stores the value; MRP1 is not recalculated from it here.
                case "Margin":
                    dgvInventory.CurrentRow.Cells["Margin"].Value = txtData.Text;
                        break;
                // This reverses CalculateMarginPerRow and derives the margin from the typed MRP.
                // For example, Total 500 and Qty 4 give a unit of 125, and an MRP of 150 gives
                // (150 / 125 - 1) * 100 = 20.00. A zero unit amount gives a margin of 0.
                case "MRP1":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double margin = 0; double discount = 0;
                    double Amount = 0;

                    Amount = General.Val(dgvInventory.CurrentRow.Cells["Total"].Value);
                    discount = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
                    margin = General.Val(dgvInventory.CurrentRow.Cells["MRP1"].Value);
                    if (discount == 0) discount = 1;
                    Amount = Amount / discount;
                    if (Amount != 0)
                        margin = (((margin / Amount) - 1) * 100);
                    else
                        margin = 0;
                    this.dgvInventory.CurrentRow.Cells["Margin"].Value = margin.ToString("0.00");
                    break;

                case "Product":
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string Mvarsearch = "";

                        // With in-search checked and more than two characters typed, a '%' is
                        // prefixed to the search text; shorter text is passed exactly as typed.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            Mvarsearch = "%" + txtData.Text;
                        }
                        else
                        {
                            Mvarsearch = txtData.Text;
                        }

                        DataTable dtP = new DataTable();
                        dtP = new Products().GetProductsForSalesTransactions(Mvarsearch, false, VOUCHERTYPE, false);
                        // ToTable with distinct set to true keeps one row per ProductID,
                        // ProductName and ProductCode, so products are not repeated across the
                        // rows the query returns.
                        dgvProduct.DataSource = dtP.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "ProductCode" });
                        // Places the lookup panel directly below the cell being edited.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // The name takes 70% of the grid width and the code 28%; the ID column is
                        // hidden but still read on Enter.
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        dgvProduct.Columns["ProductID"].Visible = false;
                    }
                    else
                    {
                        // Clearing the product text hides the lookup panel.
                        pnlProductBatches.Visible = false;
                    }

                    break;
            }



        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Rate":
                case "Qty":
                case "Total":
                case "Discount":
                case "Margin":
                case "MRP1":

                    // These columns accept only numeric input through General.IsNumeric; the
                    // Product column takes free text.
                    General.IsNumeric(sender, e);
                    break;
            }
        }




        #endregion








        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }



        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {

            // Recomputes the row after any cell is validated, including edits made without the
            // overlay.
            CalculateRowAmount(-1);
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Any open lookup panel is closed when the user moves to another cell.
            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "Product":
                case "Rate":
                case "Qty":
                case "Margin":
                case "MRP1":
                    System.Windows.Forms.DataGridViewCell Currentcell;
                    Currentcell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The position and minimum size come from the clipped display rectangle
                    // (cutOverflow true), and the width and height come from the unclipped one.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;

                    // A null cell opens with an empty overlay instead of failing on ToString.
                    if (Currentcell.Value != null)
                    {
                        txtData.Text = Currentcell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }

                    txtData.BringToFront();
                    // Selecting all the text means the first keystroke replaces the existing cell
                    // value.
                    txtData.SelectAll();
                    txtData.Focus();
                    break;

                default:
                    // Columns that cannot be edited hide the overlay and return focus to the grid.
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            // The batch panel opens only when the product has at least one batch; otherwise
            // nothing changes on screen.
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the highlighted product, loads its batches and swaps the product list
            // for the batch grid, moving focus there. If no batches load, the product list stays
            // visible.
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();

                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }

                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the lookup and returns focus to the overlay so typing can
                // continue.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace in the list removes the last character of the search text and puts the
                // caret at the end. Text of one character is left unchanged.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }

            }
        }

    }
}
