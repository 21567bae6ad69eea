/*
 * Handles the product batch picker and two helpers for the inventory grid. Choosing a batch copies
 * its barcode and name into the current inventory row, loads product details by that barcode, and
 * then hides the picker. Keys pressed in the batch grid send control back to the search box.
 * Duplicate checking compares rows above the current one and can move the cursor to the matching
 * row's quantity. Weighing barcodes are split into a product code and a quantity.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void ProductBatchDetailsToGrid()
        {
            // Any exception, such as a missing current row in either grid, is swallowed before the
            // panel is hidden, so the picker stays open.
            try
            {
                // The row gets a quantity of 1 only when this setting is on; otherwise its
                // quantity is left as it was.
                if (InventorySettings.SetDefaultQty == true)
                {
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }
                dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProductBatches.CurrentRow.Cells["AutoBarcode"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["Description"].Value = dgvProductBatches.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                this.pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception ex)
            {

            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter matches neither branch below, so the picker is closed only by the batch
            // transfer itself.
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
            if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // The search text is never emptied: "ab" becomes "a", but "a" stays as it is.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // Puts the caret at the end so typing continues after the kept text.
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

        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool actioN = false;
            long FirstBlankRow = 0;
            FirstBlankRow = dgvInventory.FirstFreeRow;
            try
            {
                // Only rows before both the first free row and the current row are compared, so
                // the current row is never matched against itself.
                for (int ctr = 0; ctr < FirstBlankRow; ctr++)
                {
                    if (ctr == dgvInventory.CurrentRow.Index)
                    {
                        break;
                    }
                    if (dgvInventory.Rows[ctr].Cells["Barcode"].Value.ToString() == AutoBarcode)
                    {
                        // The message shows a 1-based line number, so row index 2 appears as Line
                        // No 3.
                        if (General.ShowMessageBox("This Item is already added in Line No " + (ctr + 1).ToString() + " \r\n Do you want to select Line No.", "Duplicate Entry", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            actioN = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell cell = dgvInventory.Rows[ctr].Cells[dgvInventory.Columns["Qty"].Index];
                            dgvInventory.CurrentCell = cell;
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns["Qty"].Index, ctr));
                        }
                        // The scan stops at the first match whether or not the user accepts, and
                        // true is returned only for Yes.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {

            }
            return actioN;
        }

        private void GetQtyAndBarcodeWhegingBarcode(ref string barcode, ref double Qty)
        {
            // A barcode shorter than five characters throws here, and both ref values are left
            // unchanged.
            try
            {
                string QtyToShow;
                string AutoBarcode;
                // Example: "123401500" splits into "01500", which becomes "01.500", giving a
                // quantity of 1.5 and the code "1234".
                QtyToShow = barcode.Substring(barcode.Length - 5);
                AutoBarcode = barcode.Substring(0, barcode.Length - 5);
                QtyToShow = QtyToShow.Substring(0, 2) + "." + QtyToShow.Substring(2);
                Qty = General.Val(QtyToShow);
                barcode = AutoBarcode;
            }
            catch (Exception ex)
            {

            }
        }
    }
}
