/*
 * Handles the form's row-editing events and its product batch picker. Quantity, unit price,
 * discount and VAT edits recompute the current row, and bill discount edits recompute the total.
 * LoadProductBatchGrid fills the batch panel from the product's batches in the selected warehouse.
 * Choosing a batch by double-click or Enter copies its description and auto barcode into the
 * current inventory row, reloads product details from that barcode and hides the panel.
 * CheckDuplicateItem looks for a matching auto barcode in earlier rows and can move to it, and
 * GetQtyAndBarcodeWhegingBarcode splits a weighing barcode into item code and quantity.
 */
using System;
using System.Data;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using IxdeNex.Masters;
using System.Data.SqlClient;
using IxdeNex.Transaction;
using IxdeNex.Reports;
using ClosedXML.Excel;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStaffFood : ZenbeVia.Windows.Forms.Form
    {  
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // Sends a synthetic Down key to the voucher number's KeyUp handler so it reuses
                // that handler's navigation, and any exception is ignored.
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            { }
        }

        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            // Bill discount entry is turned off when the inventory setting blocks it, and also
            // when the user's rights block discounts for this form code.
            if (Settings.InventorySettings.BlockBillDiscount == "true" || Settings.InventorySettings.BlockBillDiscount == "true")
            {
                txtBillDiscount.Enabled = false;
            }
            if (UserRights.HasBlockedDiscountRight(FormCode))
            {
                txtBillDiscount.Enabled = false;
            }
            // Records the load in the user action log with the voucher prefix and number joined
            // together.
            General.SaveUserActions("Load", Text, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // The in-search checkbox stays checked only when batch criteria is "All".
            if (Settings.InventorySettings.BatchCriteria != "All") chkInSearch.Checked = false;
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
                DataSet productBatchDs = new DataSet();
                // The "0" prefix keeps the conversion valid when no warehouse is selected: null
                // gives "0" and 0, while a selected value 12 gives "012" and 12.
                productBatchDs = new Products().GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));
                string strFilter = "";

                DataTable productBatchTable = new DataTable();
                productBatchTable = productBatchDs.Tables[0];
                // When non-stock items are hidden, the default view is filtered on IsNonStockItem
                // = 0 and copied out as a new table.
                if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                {
                    strFilter = "IsNonStockItem = 0";
                    DataView productBatchDv = new DataView();
                    productBatchDv = productBatchDs.Tables[0].DefaultView;
                    productBatchDv.RowFilter = strFilter;
                    productBatchTable = productBatchDv.ToTable();
                }
                // Only a non-empty result is bound, with its ID columns hidden, and then true is
                // returned. An empty result or any exception leaves the grid unbound and returns
                // false.
                if (productBatchTable.Rows.Count > 0)
                {
                    dgvProductBatches.DataSource = productBatchTable;
                    dgvProductBatches.Width = pnlProductBatches.Width;
                    dgvProductBatches.Left = 0;
                    dgvProductBatches.Columns["visualDisplayID"].Visible = false;
                    dgvProductBatches.Columns["ProductID"].Visible = false;
                    return true;
                }

                dgvProductBatches.DataSource = null;
            }
            catch (Exception) { }

            return false;
        }

        void ProductBatchDetailsToGrid()
        {
            long autoBarcode = 0;
            try
            {
                // With SetDefaultQty on, quantity is set to "1" before the batch values are copied
                // in.
                if (Settings.InventorySettings.SetDefaultQty) { dgvInventory.CurrentRow.Cells["Qty"].Value = "1"; }
                dgvInventory.CurrentRow.Cells["BatNumber"].Value = dgvProductBatches.CurrentRow.Cells["Description"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["AutoBarcode"].Value = dgvProductBatches.CurrentRow.Cells["AutoBarcode"].FormattedValue.ToString();

                // Runs only after AutoBarcode is written, so the loader reads the barcode of the
                // chosen batch.
                LoadProductDetailsByAutoBarcode(false);
                
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception) { }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the batch and Escape hides the panel and returns focus to the entry box.
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last typed character and moves the caret to the end. Text
                // of one character is left as it is.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;

                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {
            
        }

        bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool retVal = false;
            long rowcount = 0;
            // Scans rows from the top until it reaches FirstFreeRow or the current row, so only
            // rows above the row being edited are checked.
            rowcount = dgvInventory.FirstFreeRow;
            try
            {
                for (int i = 0; i < rowcount; i++)
                {
                    if (i == dgvInventory.CurrentRow.Index)
                        break;
                    if (dgvInventory.Rows[i].Cells["AutoBarcode"].Value.ToString() == AutoBarcode )
                    {
                        // Only the first match is considered. Answering Yes clears and hides the
                        // entry box, makes that row's AutoBarcode cell current and runs the
                        // CellEnter handler for it. The method returns true only in that case.
                        if (General.ShowMessageBox("Barcode already exist in row " + (i + 1).ToString() + ". \r\nDo you want to view it? ", "Already Exist !", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                        {
                            retVal = true;
                            txtData.Text = "";
                            txtData.Visible = false;

                            DataGridViewCell cell = dgvInventory.Rows[i].Cells[dgvInventory.Columns["AutoBarcode"].Index];
                            dgvInventory.CurrentCell = cell;
                            DataGridViewCellEventArgs cEnter_e = new DataGridViewCellEventArgs(dgvInventory.Columns["AutoBarcode"].Index, i);
                            dgvInventory_CellEnter_1(null, cEnter_e);
                        }
                        break;
                    }
                }

            }
            catch (Exception) { }
            return retVal;
        }

        /// <summary>
        /// Gets Qty and barcode whegingbarcode
        /// </summary>
        void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            try
            {
                string QtyStr = "";
                string barcodeOnly = "";
                // The last five digits hold the quantity with two integer digits. For
                // "20012301500", "01500" becomes "01.500", so Qty is 1.5 and barcode is "200123".
                // A barcode shorter than five characters throws here, and the exception leaves
                // both values unchanged.
                QtyStr = barcode.Substring(barcode.Length - 5);
                barcodeOnly = barcode.Substring(0, barcode.Length - 5);
                QtyStr = QtyStr.Substring(0, 2) + "." + QtyStr.Substring(2);
                Qty = General.Val(QtyStr);
                barcode = barcodeOnly;
            }
            catch (Exception)
            { }
        }
    }
}
