/*
 * Runs the in-grid editing of the inventory rows on this purchase order form, using a single text
 * box laid over whichever cell is entered. Entering an editable cell moves txtData over it and
 * loads the cell's value. Each edit in txtData is copied back into the cell, where it recalculates
 * the row amount or the discount, or runs a product lookup whose results fill a drop-down product
 * panel under the cell. From that panel, Enter switches to a batch grid for the chosen product,
 * Escape closes it, and Backspace trims the search text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Dispatches on the name of the current column, so the same text box serves each editable
        /// column; a column not listed here keeps the typed text only in txtData.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                // Quantity and SaleAmount share one path: store the text, then recalculate the row
                // total.
                case "Quantity":
                case "SaleAmount":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;

                // Writes to the Discount cell of the current row, which here is the current cell
                // itself; no recalculation follows.
                case "Discount":
                    dgvInventory.CurrentRow.Cells["Discount"].Value = txtData.Text;
                    break;

                // A price edit recalculates the discount, not the row amount, by comparing the new
                // price with the current Amount divided by Quantity.
                case "Price":
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    double AmountIncDiscounts = General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                    double Quantity = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                    double ModifiedPriceBeforeVat = General.Val(dgvInventory.CurrentRow.Cells["Price"].Value);

                    // A zero quantity is treated as one so the division below cannot divide by
                    // zero.
                    if (Quantity == 0)
                        Quantity = 1;

                    double origPriceIncludingVAT = AmountIncDiscounts / Quantity;

                    double DiscPercent = 0;
                    if (origPriceIncludingVAT != 0)
                    {
                        // Example: Amount 200 and Quantity 4 give 50 per unit; a price of 45 gives
                        // (45 / 50 - 1) * 100 = -10, and a price of 60 gives +20.
                        DiscPercent = ((ModifiedPriceBeforeVat / origPriceIncludingVAT) - 1) * 100;
                    }
                    else
                    {
                        DiscPercent = 0;
                    }

                    // Stored as text in the numeric format returned by General.GetNumericFormat.
                    dgvInventory.CurrentRow.Cells["Discount"].Value = DiscPercent.ToString(ZenbeVia.General.GetNumericFormat());

                    break;

                case "ProductName":
                    // The inline panel is only used when popup item search is turned off;
                    // otherwise nothing happens here.
                    if (!Settings.InventorySettings.UsePopupWindowForItemSearch)
                    {
                        // A blank or whitespace-only entry hides the panel instead of searching,
                        // and the cell is not updated.
                        if (txtData.Text.Trim() != "")
                        {
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            string txtSearch = "";
                            // The "%" prefix is added only when the option is checked and the text
                            // has at least three characters, so one or two typed characters are
                            // never prefixed.
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                txtSearch = "%" + txtData.Text;
                            }
                            else
                            {
                                txtSearch = txtData.Text;
                            }

                            DataTable dtProducts = new DataTable();
                            Products fetchProducts = new Products();
                            dtProducts = fetchProducts.GetProductsForSalesTransactionsView(txtSearch, false, "", false);

                            string RowFilter = "";
                            // When non-stock items must not be shown, only rows whose TypeID is
                            // Stock or Both are kept, copied into a new table.
                            if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                            {
                                RowFilter = "TypeID in ('Stock','Both')";
                                DataView dv = new DataView();
                                dv = dtProducts.DefaultView;
                                dv.RowFilter = RowFilter;
                                dtProducts = dv.ToTable();
                            }

                            // ToTable with true keeps only distinct rows over these six columns,
                            // so products that differ only in other columns appear once.
                            dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, new string[] { "ProductId", "ProductName", "StyleName", "Barcode", "Gtin", "BatchNo" });
                            // Cell rectangles are relative to the grid, so the grid's Top is added
                            // to place the panel just below the edited cell.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            // The product list is shown and the batch grid hidden, because the two
                            // share the same panel.
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;

                            // ProductName takes 60% and StyleName 20% of the grid width; for
                            // example, a 500-pixel grid gives 300 and 100.
                            dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                            dgvProduct.Columns["StyleName"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);

                            SetProductPanelSize();

                            dgvProduct.Columns["ProductId"].Visible = false;
                            // Saved grid layout settings are applied after the defaults set above.
                            dgvProduct.LoadGridViewDesignSettings();

                        }
                        else
                        {
                            pnlProductBatches.Visible = false;
                        }
                    }
                    break;

                case "BarCode":
                    // Same lookup as ProductName, but the second argument is true, any non-empty
                    // or empty text is searched, and "%" is prefixed whenever the option is
                    // checked, with no length limit.
                    if (!Settings.InventorySettings.UsePopupWindowForItemSearch)
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        string txtSearch = "";
                        if (chkInSearch.Checked)
                        {
                            txtSearch = "%" + txtData.Text;
                        }
                        else
                        {
                            txtSearch = txtData.Text;
                        }

                        DataTable dtProducts = new DataTable();
                        Products fetchProducts = new Products();
                        dtProducts = fetchProducts.GetProductsForSalesTransactionsView(txtSearch, true, "", false);
                        string RowFilter = "";
                        if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                        {
                            RowFilter = "TypeID in ('Stock','Both')";
                            DataView dv = new DataView();
                            dv = dtProducts.DefaultView;
                            dv.RowFilter = RowFilter;
                            dtProducts = dv.ToTable();
                        }

                        dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, "ProductId", "ProductName", "StyleName", "Barcode", "Gtin", "BatchNo");
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;

                        SetProductPanelSize();

                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["StyleName"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["ProductId"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();

                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the panel to 300 pixels, then shortens it by as much as its bottom would pass the
        /// form's Bottom. Example: panel Top 600 gives Bottom 900; with a form Bottom of 800 the
        /// height becomes 200, both grids 180, and the label's Top 183. Both grids share one
        /// height, with 20 pixels left for the product name label below.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;


            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }

            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;

        }

        /// <summary>
        /// Only the four numeric columns pass the key through General.IsNumeric; other columns
        /// accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                case "Discount":
                case "Price":
                case "SaleAmount":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recalculates the row amount each time a cell passes validation, as well as on each
        /// keystroke in Quantity or SaleAmount.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Read-only columns never get the overlay box.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true)
                txtData.Visible = false;
            else
            {
                // Any open product panel is closed when another editable cell is entered.
                pnlProductBatches.Visible = false;

                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "Quantity":
                    case "ProductName":
                    case "Discount":
                    case "BarCode":
                    case "Price":
                    case "SaleAmount":
                        {
                            if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                            {
                                // When manual product selection is off, the ProductName cell is
                                // locked and focus returns to the grid without showing the text
                                // box.
                                if (Settings.InventorySettings.AllowMannualProductSelectionInSales == false)
                                {
                                    dgvInventory.CurrentCell.ReadOnly = true;
                                    txtData.Visible = false;
                                    dgvInventory.Focus();
                                    return;
                                }
                                else
                                {
                                    dgvInventory.CurrentCell.ReadOnly = false;
                                }
                            }

                            DataGridViewCell tempCell;
                            tempCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                            // The text box is moved to the cell's on-screen rectangle, offset by
                            // the grid's position.
                            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            // The minimum size uses the rectangle clipped to the visible area
                            // (true), while Width and Height use the full cell rectangle (false),
                            // each one pixel smaller.
                            txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                            txtData.Visible = true;

                            // A null cell value loads as an empty string.
                            if (tempCell.Value != null)
                            {
                                txtData.Text = tempCell.Value.ToString();
                            }
                            else
                            {
                                txtData.Text = "";
                            }

                            // BringToFront keeps the box above the grid; SelectAll lets the first
                            // keystroke replace the old value.
                            txtData.BringToFront();
                            txtData.SelectAll();
                            txtData.Focus();
                            break;
                        }

                    // Editable columns not in the list above also hide the text box.
                    default:
                        txtData.Visible = false;
                        dgvInventory.Focus();
                        break;
                }
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Handles keys in the product list. Enter opens the selected product's batches, Escape
        /// closes the panel, and Backspace edits the search text from here.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long productID = 0;
                    productID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductId"].Value);

                    // LoadProductBatchGrid fills dgvProductBatches; if it has no rows, the product
                    // list stays on screen.
                    LoadProductBatchGrid(productID);

                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the search text typed so far, not the product name from
                        // the selected row.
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
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // A search text of a single character is left as it is, so Backspace here never
                // empties the box.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // The caret is put at the end so typing continues after the remaining text.
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        /// <summary>
        /// Shows the batch grid for a product whose id and name are given by the caller, placing
        /// the panel under the current cell as the search path does. If no batch rows load, only
        /// the label text changes and the panel stays as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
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
    }
}
