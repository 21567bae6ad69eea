/*
 * Shows a panel listing the batches of one product on a goods delivery form. A product is either
 * picked from the product grid with Enter or passed in directly, and its batches are loaded by
 * LoadProductBatchGrid. The panel is shown and focused, and the product grid hidden, only when
 * that load yields batch rows.
 */
using System;
using System.Windows.Forms;
using System.Media;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPrintingLinks;
using JalroNia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) {
                if (dgvProduct.Rows.Count > 0) {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0) {
                        // The label takes the search box text rather than a cell of the chosen
                        // row.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            } else if (e.KeyCode == Keys.Escape) {
                // Escape hides the batch panel and gives focus back to the search box.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            } else if (e.KeyCode == Keys.Back) {
                // Backspace trims the last character only when two or more remain, then puts the
                // caret at the end.
                if (txtData.Text.Length > 1) {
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
            if (dgvProductBatches.Rows.Count > 0) {
                // The panel goes just below the current inventory cell: the grid's top plus the
                // cell's bottom offset, left-aligned with that cell.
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
