/*
 * Sets up the branch transfer form on load and handles the popup for picking a product batch.
 * Unless a transaction is being invoked, the form is initialized first; then the branch and e-way
 * bill controls are switched on or off from the branch count and inventory settings, and a Form
 * Load action is saved. The batch grid is filled for one product and the selected warehouse. A
 * double-click or Enter on a batch copies it into the current inventory row and hides the popup.
 * Duplicate checking compares the rows above the current row by barcode and unit.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using TaxProEWB.API;
using AutoCompleteStringCollection = System.Windows.Forms.AutoCompleteStringCollection;
using Form = ZenbeVia.Windows.Forms.Form;
using Label = ZenbeVia.Windows.Forms.Label;
using TextBox = ZenbeVia.Windows.Forms.TextBox;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : Form
    {
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            // When isInvokingTrans is set, Initialize and the default salesman are skipped, but
            // the rest of the setup still runs.
            if (!isInvokingTrans)
            {
                Initialize();
                // Only a positive employee ID becomes the default salesman, and it is matched as a
                // string against the combo's values.
                if (General.EMPLOYEEID>0)
                    this.cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
            }

            // Branch selection is enabled only when more than one branch is listed; with one or
            // none, the checkbox and combo are unchecked and disabled.
            if (cbBranch.Items.Count > 1)
            {
                chkBranch.Checked = chkBranch.Enabled = cbBranch.Enabled = true;
            }
            else
            {
                chkBranch.Checked = chkBranch.Enabled = cbBranch.Enabled = false;
            }

            // Only InvBranchTransfer shows the e-way bill checkbox, but the EnableEWB block below
            // sets its enabled and checked state either way.
            if (VOUCHERTYPE == "InvBranchTransfer") { chkEwayBill.Visible = true; }

            if (Settings.InventorySettings.EnableEWB)
            {
                chkewbautomation.Enabled = chkewbautomation.Checked = chkEwayBill.Enabled = chkEwayBill.Checked = true;
            }
            else
            {
                chkewbautomation.Enabled = chkewbautomation.Checked = chkEwayBill.Enabled = chkEwayBill.Checked = false;
            }

            this.dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            this.btnEdit.Visible=this.btnDelete.Visible = btnsaveE.Visible = false;

            // Unless the batch criteria is FIFO, chkInSearch is cleared; under FIFO it keeps its
            // current state.
            if (Settings.InventorySettings.BatchCriteria != "FIFO")
                this.chkInSearch.Checked = false;

            ReadSkipBTOMandatoryFields();
            ReadUseSalesPriceForTransfer();

            if (Settings.InventorySettings.BTOUsingMSP)
                chkBTOUsingMSP.Enabled = chkBTOUsingMSP.Checked = true;
          
            General.SaveUserActions("Form Load", "Form Load", VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
        }

        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }

        bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                long BranchID = 1;
                // If no warehouse is selected, SelectedValue is null and Convert.ToInt32 gives 0,
                // which is passed on as the branch.
                BranchID = Convert.ToInt32(cbWarehouse.SelectedValue);
                ds = new Products().GetProductBatches(ProductID, BranchID);
                // Returns true only when at least one batch row was loaded. An empty result or any
                // exception leaves the grid empty and returns false.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // The result must contain ProductID and productunitid columns; they are
                        // hidden from the user.
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["productunitid"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        void ProductBatchDetailsToGrid()
        {
            try
            {
                // With SetDefaultQty on, the quantity is set to 1 before the batch fields are
                // copied.
                if (Settings.InventorySettings.SetDefaultQty)
                {
                    this.dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }
                // FormattedValue copies the text as the batch grid shows it, so ExpiryDate gets
                // the displayed format rather than a date value.
                this.dgvInventory.CurrentRow.Cells["BatchNumber"].Value = this.dgvProductBatches.CurrentRow.Cells["BatchNumber"].FormattedValue.ToString();
                this.dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = this.dgvProductBatches.CurrentRow.Cells["ExpiryDate"].FormattedValue.ToString();
                // Called after BatchNumber and ExpiryDate are written, so those cells already hold
                // the chosen batch.
                this.LoadProductDetailsByAutoBarcode(false);
                this.dgvInventory.Focus();
                // If either grid has no current row, the exception is swallowed, the popup stays
                // open and any cells already written keep their values.
                pnlProductBatches.Visible = false;
                this.lblproductName.Visible = false;
            }
            catch (Exception)
            {
            }
        }
        
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the highlighted batch, the same as a double-click.
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
        }
        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns true only when a match is found and the user answers Yes; no match, No, or an
        /// exception gives false.
        /// </summary>
        bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool status = false;
            long FirstFreeRow = 0;
            FirstFreeRow = dgvInventory.FirstFreeRow;
            try
            {

                // Scanning stops at the current row. For example, with the current row at index 3
                // and FirstFreeRow 5, only rows 0 to 2 are checked.
                for (int RowCount = 0; RowCount < FirstFreeRow; RowCount++)
                {
                    if (RowCount == dgvInventory.CurrentRow.Index)
                    {
                        break;
                    }
                    // Both barcode and unit must match as strings, so the same barcode in another
                    // unit is not a duplicate; a null cell throws and the method returns false.
                    if (dgvInventory.Rows[RowCount].Cells["AutoBarcode"].Value.ToString() == AutoBarcode && dgvInventory.Rows[RowCount].Cells["productunitid"].Value.ToString() == unitiD)
                    {
                        // The message shows a 1-based row number, so a match at RowCount 2 reads
                        // Row No:3.
                        if (General.ShowMessageBox("Barcode found in Row No:" + (RowCount + 1) + ", Do you want to continue with the same barcode", "Centralised ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            status = true;
                            this.txtData.Text = "";
                            this.txtData.Visible = false;
                            // On Yes, the data box is cleared and hidden, and the focus moves to
                            // the earlier row's Qty cell before its cell-enter handler is called
                            // directly.
                            DataGridViewCell dgvInventorycell = dgvInventory.Rows[RowCount].Cells[this.dgvInventory.Columns["Qty"].Index];
                            this.dgvInventory.CurrentCell = dgvInventorycell;
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(this.dgvInventory.Columns["Qty"].Index, RowCount));
                        }
                        // The scan ends at the first match, whatever the answer.
                        break;
                    }
                }
            }
            catch (Exception)
            {

            }
            return status;
        }
    }
}
