/*
 * Lets the user edit product lookup cells of the sales invoice inventory grid through an overlay
 * textbox, and shows a panel listing a chosen product's batches. Entering one of the five product
 * lookup columns places txtData over the cell and focuses it. Entering any other editable column
 * hides the overlay and returns focus to the grid. Pressing Return in the product list, or calling
 * LoadBatchGridToShowMultiProducts, fills the batch grid through LoadProductBatchGrid. When that
 * grid has rows, the product list is swapped for the batch panel.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Transactions;
using System.Windows.Input;
using DataTable = System.Data.DataTable;
using SqlCommand = System.Data.SqlClient.SqlCommand;
using System.Net.Http;
using Dapper;
using System.Data.SqlClient;
using Newtonsoft.Json;
using System.Drawing;
using Image = System.Drawing.Image;
using System.Net.Http.Headers;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Read-only columns only hide the overlay. Editable columns first hide the batch panel,
        /// then show or hide txtData depending on the column name.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
            }
            else
            {
                pnlProductBatches.Visible = false;

                System.Windows.Forms.DataGridViewCell cell;
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case (ZenbeVia.Lang.ProductID):
                    case (ZenbeVia.Lang.ProductName):
                    case (ZenbeVia.Lang.Size):
                    case (ZenbeVia.Lang.Standard):
                    case (ZenbeVia.Lang.Type):

                        if (dgvInventory.Columns[e.ColumnIndex].Name == ZenbeVia.Lang.ProductID)
                        {
                            // When the inventory setting turns manual product selection off, the
                            // product ID cell is made read-only and the method returns before the
                            // overlay appears. When the setting is on, the cell is made editable
                            // again each time it is entered.
                            if (ZenbeVia.Settings.InventorySettings.AllowMannualProductSelectionInSales == false)
                            {
                                dgvInventory.CurrentCell.ReadOnly = true;
                                txtData.Visible = false;
                                dgvInventory.Focus();//set focus back to dgvInventory
                                return;
                            }
                            else
                                dgvInventory.CurrentCell.ReadOnly = false;
                        }
                        // Only the name, type and ID columns collapse the product info panel, and
                        // the grid grows by 100 pixels to fill its space. The Visible check keeps
                        // repeated entries from growing the grid again.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == ZenbeVia.Lang.ProductName || dgvInventory.Columns[e.ColumnIndex].Name == ZenbeVia.Lang.Type || dgvInventory.Columns[e.ColumnIndex].Name == ZenbeVia.Lang.ProductID)
                        {
                            if (pnlProductInfo.Visible == true)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                        }

                        cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The display rectangle is relative to the grid, so the grid's own Left
                        // and Top are added to place the textbox in the form's coordinates.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;//set the location of textbox on current cell
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        // The minimum size comes from the visible part of the cell, while the
                        // width and height come from the full cell. Each is one pixel smaller than
                        // the cell.
                        txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;

                        // An empty cell starts the overlay with empty text rather than failing on
                        // ToString.
                        if (cell.Value != null)
                        {
                            txtData.Text = cell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }

                        // Bringing the textbox to the front keeps it above the grid. Selecting all
                        // its text lets typing replace the old value at once.
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                        break;

                    default:
                        txtData.Visible = false;
                        dgvInventory.Focus();//set focus back to dgvInventory
                        break;
                }
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellContentClick_1(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Handles only Return, Escape and Backspace in the product list; any other key falls
        /// through with nothing done.
        /// </summary>
        void dgvProduct_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long productId = 0;
                    // The product ID comes from the current row, so with several matches the
                    // highlighted one is used.
                    productId = Convert.ToInt64(dgvProduct.CurrentRow.Cells[ZenbeVia.Lang.ProductID].Value);
                    LoadProductBatchGrid(productId);
                    // The batch panel opens only when the product has batches; otherwise the
                    // product list stays visible.
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the text typed into the overlay, not the product's
                        // stored name.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                // Backspace is passed back to the overlay by removing its last character and
                // putting the caret at the end, so "abc" becomes "ab". Text of one character or
                // less is left as it is.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }

        }

        /// <summary>
        /// Shows the batch panel for a product whose ID and name are already known, placing it
        /// under the grid's current cell.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);

            // The label is set even when the product has no batches, but it is only made visible
            // when rows exist.
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                // The panel's top is set to the bottom of the current cell, so the batch list
                // opens directly under the cell being edited.
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;//Top of pnlProductBatches set to bottom of current cell
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;//Left of pnlProductBatches set to Left of current cell
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
    }
}
