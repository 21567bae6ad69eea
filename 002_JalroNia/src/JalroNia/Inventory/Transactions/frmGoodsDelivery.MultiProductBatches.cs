/*
 * Handles keys in the product lookup grid and shows a batch panel for a chosen product. Enter on a
 * product row loads that product's batches and, when any exist, swaps the product grid for the
 * batch grid. Escape hides the batch panel and Backspace trims the search box. The second method
 * loads batches for a given product and places the panel under the current inventory cell.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    // Convert.ToInt64 turns a null cell value into 0 and throws on non-numeric
                    // text.
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells[ObfuscatedStrings.StringTable.Get(1815530799 ^ -723279904 ^ -1193983901)].Value);

                    LoadProductBatchGrid(ProductID);

                    // Only checked after LoadProductBatchGrid refills the batch grid; with no
                    // batches nothing visible changes.
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text.ToString();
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

                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Trims only when two or more characters remain, so "ab" becomes "a" but "a"
                // stays. The caret is then put at the end so typing continues.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {


                // The cell rectangle is relative to dgvInventory, so adding the grid's Top puts
                // the panel just below the current cell.
                pnlProductBatches.Top = dgvInventory.Top +
                dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex,
                dgvInventory.CurrentCell.RowIndex, true).Bottom;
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
