/*
 * Handles the action buttons of the substitute voucher form and the in-grid entry of product
 * lines. Save and delete each run inside a DB transaction that is committed only when the data
 * call reports success. Edit mode is held in isEdit and pre-filled grids in isInvokingTrans, and
 * both are reset after a successful save. Grid editing goes through one overlay text box, txtData,
 * which CellEnter places over selected columns. Its TextChanged handler writes the typed text back
 * into the cell and recalculates dependent values. Typing in a product column opens a panel with a
 * product list, and pressing Enter there swaps it for that product's batch grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Leaving the batch grid closes the whole popup panel, so the batch list does not stay
        /// open over the inventory grid.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }
        private void CreateProductBatch()
        {
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form closes only on a Yes answer, but the close attempt is logged either way.
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                Close();
            // The bill reference in the log is the voucher prefix and number joined with no
            // separator.
            General.SaveUserActions("Close button clicked at voucher type :" + VOUCHERTYPE + " and type " + FORMTYPE, "Close", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            // The saved temporary transaction is loaded into dgvInventory by reference, so totals
            // must be recalculated afterwards from the new rows. The overlay box is hidden so it
            // does not show a value from the old grid.
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {

                // Prints the voucher that is currently loaded, identified by InvTransMasterID;
                // errors from printing are caught without a message.
                PrintVoucher(InvTransMasterID);
            }
            catch (Exception ex)
            {

            }

        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete only applies to a voucher already stored (ID above zero); on an unsaved
            // voucher the button does nothing.
            if (InvTransMasterID > 0)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // The delete and its log entry share one transaction, which is committed only
                    // when DeleteInvTransaction returns true and rolled back otherwise.
                    DB.BeginTrans("");


                    if (DeleteInvTransaction())
                    {
                        General.SaveUserActions("Delete button clicked at voucher type :" + VOUCHERTYPE + " and type " + FORMTYPE + " and Bill Num : " + txtVrPrefix.Text + txtVrNumber.Text, "Delete", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                        
                        DB.CommitTrans();
                        // Clearing only after the commit keeps the deleted voucher on screen if
                        // the delete fails.
                        ClearControls(true);
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }

            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            //Enable Disable Controls
            isEdit = true;
            // Setting isEdit makes btnSave_Click take its update branch instead of the new-voucher
            // branch.
            EnableControls();

            // Save is enabled only for users with the edit right on this form.
            if (UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
            // Delete, print and edit stay disabled while editing, so the voucher being changed
            // cannot be removed or printed mid-edit.
            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
        }
        private void btnSave_Click(object sender, EventArgs e)
        {

            // The flag is set before Validate runs, so it is already true during validation.
            IsSaveClicked = true;
            if (Validate())
            {
                // Save returns the voucher ID, and a value above zero is the only success signal.
                // Any other value rolls back everything done in this transaction.
                DB.BeginTrans("");
                // The new and edit branches differ only in printing. A new voucher asks whether to
                // print when print-after-save is unchecked, while an edit prints only when it is
                // checked.
                if (!isEdit)
                {
                    long NId = Save();
                    if (NId > 0)
                    {


                        DB.CommitTrans();
                        General.SaveUserActions("Save button clicked at voucher type :" + VOUCHERTYPE + " and type " + FORMTYPE + " Bill Num : " + txtVrPrefix.Text + txtVrNumber.Text, "Save", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                        // Printing happens after the commit, so a print failure cannot undo the
                        // saved voucher.
                        if (chkPrintAfterSave.Checked) PrintVoucher(NId);
                        if (!chkPrintAfterSave.Checked)
                        {
                            if (General.ShowMessageBox("Save Completed, would u like to print the taken voucher ? ", "Print", icon: MessageBoxIcon.Asterisk) == DialogResult.Yes)
                            {
                                PrintVoucher(NId);
                            }
                        }
                        // Clearing the controls and both flags returns the form to new-voucher
                        // mode for the next entry.
                        ClearControls(true);
                        isInvokingTrans = false;
                        isEdit = false;

                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    long NId = Save();

                    if (NId > 0)
                    {

                        DB.CommitTrans();
                        General.SaveUserActions("Save button clicked at voucher type :" + VOUCHERTYPE + " and type " + FORMTYPE + "  - Bill Num : " + txtVrPrefix.Text + txtVrNumber.Text, "Save", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                        // Edited vouchers are printed here only when print-after-save is checked;
                        // no prompt is shown.
                        if (chkPrintAfterSave.Checked) PrintVoucher(NId);
                        ClearControls(true);
                        isInvokingTrans = false;
                        isEdit = false;
                    }
                    else
                    {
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
        /// <summary>
        /// Derives the selling price of the current row from its cost and its TobeSold percentage.
        /// CostPrice1 holds the row cost, which is divided by Qty1 to get a unit cost; a zero
        /// quantity counts as 1. For example, cost 200 and qty 4 give a unit cost of 50, and
        /// TobeSold 20 gives 50 + 10 = 60.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double MRP, TobeSold;
            double CostPrice = General.Val(dgvInventory.CurrentRow.Cells["CostPrice1"].Value);
            double qty = General.Val(dgvInventory.CurrentRow.Cells["Qty1"].Value);
            MRP = General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
            TobeSold = General.Val(dgvInventory.CurrentRow.Cells["TobeSold"].Value);




            if (qty == 0) qty = 1;
            CostPrice = CostPrice / qty;
            // A zero unit cost gives an MRP of 0 rather than a price built only from the margin.
            if (CostPrice != 0)
            {
                MRP = CostPrice + ((CostPrice * TobeSold) / 100);
            }
            else
            {
                MRP = 0;
            }
            // Math.Round rounds to a whole number, using banker's rounding at midpoints, so 60.5
            // becomes 60 and 61.5 becomes 62.
            MRP = Math.Round(MRP);

          
            dgvInventory.CurrentRow.Cells["MRP"].Value = MRP.ToString(General.GetNumericFormat());








        }
        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A non-zero grand total is taken as unsaved work, so the user must confirm before the
            // form is cleared; a zero total clears without asking.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Your work yet to be saved.Would you like to clear ?", "Clear Form", icon: MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true);

                    isInvokingTrans = false;
                }
                else
                {
                    this.Focus();
                }
            }
            else
            {
                ClearControls(true);
            }

        }
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // When the form is opened with a pre-filled transaction (isInvokingTrans), the summary
            // row and totals are recomputed from the rows already in the grid.
            dgvInventory.ShowSummaryRow = true;

            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            try
            {
                // Moves to the first writable cell of row 0 and calls the CellEnter handler
                // directly so the overlay box opens there. With no rows, Rows[0] throws, and the
                // message is shown.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.FirstVisibleWritableColumnIndex, 0));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }



        }
        /// <summary>
        /// Chooses what to do with the overlay's text from the name of the column holding the
        /// current cell.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (Convert.ToString(dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name))
            {
                case "Qty1":
                // Quantity and salesman changes affect the row amount, so it is recalculated after
                // each keystroke.
                case "SalesMan1":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        CalculateRowAmount();
                    }
                    break;
                case "TobeSold":
                    {
                        // A TobeSold change is only stored; the MRP is recalculated from it by
                        // CalculateMarginPerRow, not here.
                        dgvInventory.CurrentRow.Cells["TobeSold"].Value = txtData.Text;

                    }
                    break;
                case "MRP":
                    {
                        // This case reverses CalculateMarginPerRow, deriving the TobeSold margin
                        // from a typed MRP. The local qty holds the unit cost (cost / quantity,
                        // with zero quantity counted as 1). For example, cost 200 and qty 4 give a
                        // unit cost of 50, and MRP 60 gives (60 / 50 - 1) * 100 = 20.
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        double qty, cp,margin;
                        double cost = General.Val(dgvInventory.CurrentRow.Cells["CostPrice1"].Value);
                        double q = General.Val(dgvInventory.CurrentRow.Cells["Qty1"].Value);
                        cp = General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
                        if (q == 0) q = 1;
                        qty = cost / q;
                        if (qty != 0)
                        {
                            margin = ((cp/ qty) -1)*100;
                        }
                        else
                        {
                            margin = 0;
                        }
                        dgvInventory.CurrentRow.Cells["TobeSold"].Value = margin.ToString(General.GetNumericFormat());
                       


                    }
                    break;
                case "ProductID1":
                    {
                        // The inline list is used only when the popup search window setting is
                        // off; otherwise the text is not written to the cell here.
                        if (!ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            System.Data.DataTable dt = new System.Data.DataTable();
                            dt = new Products().GetProductsForSalesTransactions(txtData.Text, false, "", false);
                            // ToTable with distinct set to true keeps one row for each ProductID,
                            // Size and ProductName combination, so batches of the same product
                            // collapse into one line.
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "Size", "ProductName");
                            // The panel is placed just below the current cell's visible rectangle.
                            // The product list is shown and the batch grid and label are hidden
                            // until a product is chosen.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // Size gets 70% and ProductName 28% of the list width; ProductID stays
                            // hidden because it is only read back on Enter.
                            dgvProduct.Columns["Size"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            dgvProduct.Columns["ProductID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                    }
                    break;
                case "ProductAlias1":
                    {
                        if (!ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            System.Data.DataTable dt = new System.Data.DataTable();
                            // Same as the ProductID1 case except that the second argument to
                            // GetProductsForSalesTransactions is true.
                            dt = new Products().GetProductsForSalesTransactions(txtData.Text, true, "", false);
                            dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "Size", "ProductName");
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            dgvProduct.Columns["Size"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                            dgvProduct.Columns["ProductID"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();
                        }
                    }
                    break;
            }
        }
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // String cases are case-sensitive, which is why both qty1 and Qty1 are listed. The
            // product ID and alias columns are not listed, so they accept any key.
            switch (Convert.ToString(dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name))
            {
                case "SalesPrice1":
                case "FlatDisc1":
                case "AddlDisc1":
                case "AddlDiscPer1":
                case "qty1":
                case "Free1":
                case "Qty1":
                case "MRP":
                case "TobeSold":
                case "CostPrice1":
                case "SalesMan1":
                    General.IsNumeric(sender, e);
                    break;
            }
        }
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }
        
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculating after every validated cell keeps row amounts in step with edits made
            // outside the overlay box.
            CalculateRowAmount();
        }
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Any open product panel is closed whenever the grid cell changes.
            pnlProductBatches.Visible = false;
            switch (Convert.ToString(dgvInventory.Columns[e.ColumnIndex].Name))
            {
                case "ProductID1":
                case "ProductAlias1":
                case "Qty1":
                case "SalesMan1":
                case "MRP":
                case "TobeSold":
                    {
                        DataGridViewCell c = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The overlay covers the cell one pixel smaller than its rectangle. The
                        // minimum size uses the visible (clipped) rectangle and the width and
                        // height use the full one.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;


                        // Assigning Text raises txtData_TextChanged when the text differs from the
                        // previous value, which writes the value back to the cell. For MRP this
                        // also recomputes TobeSold.
                        if (c.Value != null) { txtData.Text = c.Value.ToString(); } else { txtData.Text = ""; }
                        txtData.BringToFront();
                        // The whole text is selected so that typing replaces the cell value
                        // instead of appending to it.
                        txtData.SelectAll();

                        txtData.Focus();
                    }
                    break;
                default:
                    // Other columns hide the overlay, and the grid keeps focus for direct editing.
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
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    // The ProductID comes from the hidden column of the selected product row.
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);

                    LoadProductBatchGrid(ProductID);
                    // The list is swapped for the batch grid only when the product has batches;
                    // otherwise the product list stays open.
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the text typed in the overlay, not the product's stored
                        // name.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }

            }
        }
        /// <summary>
        /// Opens the batch grid for a given product and name, placing the panel below the current
        /// inventory cell.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            // The label text is set before the row check, but the panel and label are shown only
            // when at least one batch was loaded.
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

    }
    
}
