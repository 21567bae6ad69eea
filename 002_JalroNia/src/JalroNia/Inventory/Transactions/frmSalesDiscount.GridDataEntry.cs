/*
 * Provides in-place data entry for the sales discount grid. A floating text box, txtData, is laid
 * over the editable cell of dgvInventory that the user enters, and its text changes and keystrokes
 * are written back into that cell. Typing in the Name column queries products into dgvProduct
 * inside pnlProductBatches, and choosing one loads its batches into dgvProductBatches through
 * LoadProductBatchGrid. Changes to quantity, price or unit feed CalculateRowAmount, while typing a
 * Rate recomputes DiscountPercentage from NetRate. CellEnter must place and show txtData first,
 * because the text and key handlers all work on dgvInventory.CurrentCell.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every keystroke in the overlay text box, so the grid cell is kept in step with
        /// the text as the user types rather than only when editing ends.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // The branch is chosen by the column under the current cell, which is the cell
            // CellEnter placed txtData over.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                case "StandardPrice":
                    this.dgvInventory.CurrentCell.Value = this.txtData.Text;
                    // Quantity and StandardPrice change the row total, so the row amount is
                    // recalculated on each keystroke. The DiscountPercentage and Rate branches do
                    // not call it.
                    CalculateRowAmount();
                    break;
                case "DiscountPercentage":
                    this.dgvInventory.CurrentRow.Cells["DiscountPercentage"].Value = this.txtData.Text;
                    break;
                case "Rate":
                    this.dgvInventory.CurrentCell.Value = this.txtData.Text;

                    // The percentage is derived by comparing the typed Rate with the per-unit net
                    // rate. For example, NetRate 200 with Quantity 2 gives a per-unit value of
                    // 100, and Rate 110 gives ((110/100)-1)*100 = 10, stored as "10.00".
                    double NetAmount = General.Val(dgvInventory.CurrentRow.Cells["NetRate"].Value);
                    double Quantity = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                    double Rate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);

                    // A zero quantity is treated as one, so the per-unit value becomes NetRate
                    // itself and the division cannot be by zero.
                    if (Quantity == 0)
                        Quantity = 1;

                    double DiscQty = NetAmount / Quantity;
                    double Discpercnt;

                    // When NetRate is zero the per-unit value is zero, so the percentage is set to
                    // 0 instead of dividing by it. Formatted with "#.00", that zero is written as
                    // ".00".
                    if (DiscQty != 0)
                    {
                        Discpercnt = ((Rate / DiscQty) - 1) * 100;
                    }
                    else
                    {
                        Discpercnt = 0;
                    }
                    this.dgvInventory.CurrentRow.Cells["DiscountPercentage"].Value = Discpercnt.ToString("#.00");
                    break;
                case "Name":
                    // Blank or whitespace-only text starts no product search and only hides the
                    // product panel.
                    if (txtData.Text.Trim() != "")
                    {
                        this.dgvInventory.CurrentCell.Value = this.txtData.Text;

                        string s = "";
                        // With the in-search box checked and more than two characters typed, the
                        // search text is sent to the product query with "'%" in front of it.
                        // Otherwise the text is passed unchanged.
                        if (chkInSearch.Checked == true && txtData.Text.Length > 2)
                        {
                            s = "'%" + this.txtData.Text;
                        }
                        else
                        {
                            s = this.txtData.Text;
                        }

                        DataTable dt = new DataTable();
                        dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(s, false, "", false);
                        // The query result is reduced to distinct rows over these six columns
                        // before it is bound, so duplicate product rows across other columns are
                        // not listed twice.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "ProductCode", "ProductBarCode", "StandardPrice", "ProductBatchID" });

                        // The panel is placed just under the current cell. Its top is the grid's
                        // top plus the bottom of the cell's clipped display rectangle, and its
                        // left is the cell's left.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        // The product list is shown and the batch list and product label are
                        // hidden, so the panel acts as a plain product picker until a product is
                        // chosen.
                        this.pnlProductBatches.Visible = dgvProduct.Visible = true;

                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // The name and code columns take 70% and 28% of the list width. ProductID
                        // stays in the data for lookups but is hidden.
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        SetProductPanelSize();
                        dgvProduct.Columns["ProductID"].Visible = false;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
            }
        }
        /// <summary>
        /// Gives the product panel a height of 300 and shrinks it when it would extend past the
        /// form's Bottom. For example, with a top of 400 the bottom is 700, and if the form's
        /// Bottom is 650 the height becomes 250.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }
            // Both grids share the panel height less 20, leaving room for the product name label
            // placed just below them. In the example above the grids are 230 high and the label
            // top is 233.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }


        /// <summary>
        /// For the numeric columns listed, each key press is handed to General.IsNumeric together
        /// with its event args. Any other column gets no key filtering here.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "RackNo":
                case "BatchNo":
                case "Mrp":
                case "Size":
                case "Rate":
                case "Quantity":
                case "DiscountPercentage":
                case "StandardPrice":
                case "NetRate":
                case "SalesPriceBeforeTax":
                case "SalesPriceAfterTax":
                case "SalesPriceAfterAllTax":
                    General.IsNumeric(sender, e);
                    break;
                default:
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recalculates the row amount after any cell of the inventory grid passes validation, not
        /// only the price and quantity cells.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Decides whether the overlay editor covers the entered cell. Read-only columns hide it,
        /// the listed editable columns get it positioned and filled, and any other column hides it
        /// and returns focus to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
            }
            else
            {
                // Entering any writable cell first closes the product panel left over from an
                // earlier Name search.
                pnlProductBatches.Visible = false;
                DataGridViewCell dgvc;
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "Name":
                    case "Code":
                    case "Rate":
                    case "Quantity":
                    case "DiscountPercentage":
                    case "Barcode":
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "Name")
                        {
                            // When the inventory setting forbids manual product selection, the
                            // Name cell is made read-only and the method returns before the text
                            // box is shown. Otherwise the cell is made writable again, since an
                            // earlier visit may have locked it.
                            if (ZenbeVia.Settings.InventorySettings.AllowMannualProductSelectionInSales == false)
                            {
                                this.dgvInventory.CurrentCell.ReadOnly = true;
                                this.txtData.Visible = false;
                                dgvInventory.Focus();
                                return;
                            }
                            else
                            {
                                this.dgvInventory.CurrentCell.ReadOnly = false;
                            }
                        }
                        dgvc = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                        // Left, top and minimum size come from the clipped display rectangle, and
                        // width and height from the unclipped one. Each size is reduced by one
                        // pixel so the box fits inside the cell.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // The cell's value is copied into the text box, and a null value shows as
                        // empty text. Setting Text also raises TextChanged, which writes the same
                        // value back into the cell.
                        if (dgvc.Value != null)
                        {
                            txtData.Text = dgvc.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        // Entering a product-identifying column closes the product info panel. The
                        // grid then grows by 100 pixels to reclaim that space, and it only grows
                        // when the panel was actually visible.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "Code" || dgvInventory.Columns[e.ColumnIndex].Name == "Barcode" || dgvInventory.Columns[e.ColumnIndex].Name == "Name")
                        {
                            if (pnlProductInfo.Visible)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                        }
                        txtData.BringToFront();
                        // Selecting all the text lets the first keystroke replace the old value.
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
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
        /// Loads the batches of the given product and shows them under the current cell with the
        /// product name as a caption. When the product has no batches, the panel's state is left
        /// unchanged.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, String ProductName)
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

        /// <summary>
        /// Handles keys while the product list has focus. Enter opens the chosen product's batches,
        /// Escape closes the panel and returns to the text box, and Backspace edits the search
        /// text.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    // The product is taken from the list's current row, which has to be set for
                    // Enter to pick anything.
                    ProductID = Convert.ToInt64(dgvProduct.Rows[dgvProduct.CurrentRow.Index].Cells["ProductID"].Value);
                    LoadProductBatchGrid(ProductID);

                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The caption shows whatever is in the search box, not the ProductName
                        // column of the chosen row.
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
                // Removes the last character of the search text only when more than one character
                // remains, so a single-character search cannot be erased from the list. Changing
                // the text raises TextChanged, which searches again for the Name column.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;//select the last index  
                }
            }
        }

        /// <summary>
        /// Handles editor keys. The arrow keys move between grid cells at the text edges, Shift+F2
        /// opens an item search, Space cycles units in Quantity, and Enter commits product lookups
        /// or moves on.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Right moves to the next column only when the caret is at the end of the text,
                // and Left moves back only at position 0. Inside the text the arrows still move
                // the caret.
                if (e.KeyCode == Keys.Right)
                {
                    //if cursor is at end,then next column
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // Down moves into the product list when it is open, so the user can pick a
                    // search result. Otherwise it moves to the cell below.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    this.pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.F2 && e.Shift == true)
                {
                    try
                    {
                        switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                        {
                            case "Code":
                            case "Barcode":
                                // For Code and Barcode, a modal search form is opened and given
                                // the text box together with the column name.
                                new frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                                txtData.Focus();
                                break;
                        }
                    }
                    catch (Exception ex) { }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Quantity":
                            // Space on Quantity switches the row to the unit that cbProductUnits
                            // reports as next for this batch and current unit. Nothing changes
                            // when that unit is the current one.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            int i = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != i)
                            {
                                cbProductUnits.UnitID = i;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = i;
                                dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;
                                // The unit's standard sales price is applied first. A nonzero
                                // price from the selected price category then replaces it, along
                                // with that category's discount percentage.
                                dgvInventory.CurrentRow.Cells["StandardPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                double cash = 0;
                                cash = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                if (cash != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["StandardPrice"].Value = cash;
                                    double val = 0;
                                    val = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    dgvInventory.CurrentRow.Cells["DiscountPercentage"].Value = val;
                                }
                                // The row amount is recalculated after any unit change, whether or
                                // not a category price was found.
                                CalculateRowAmount();
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Barcode":
                            // The typed code or barcode is stored in the cell before lookup.
                            // LoadProductDetailsByAutoBarcode receives true for Barcode and false
                            // for Code, and empty text just moves to the next column.
                            this.dgvInventory.CurrentCell.Value = this.txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        case "Code":
                            this.dgvInventory.CurrentCell.Value = this.txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        case "Name":
                            // Enter in the Name column only acts while the product list is showing
                            // and has rows. It falls back to the first row when the list has no
                            // current row.
                            if (dgvProduct.Visible == true)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long ProductID = 0;
                                    string ProductName;
                                    int RowIndex = 0;
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        RowIndex = 0;
                                    }
                                    else
                                    {
                                        RowIndex = dgvProduct.CurrentRow.Index;
                                    }
                                    ProductName = dgvProduct.Rows[RowIndex].Cells["ProductName"].Value.ToString();
                                    txtData.Text = ProductName;
                                    dgvInventory.CurrentRow.Cells["Name"].Value = dgvProduct.Rows[RowIndex].Cells["ProductName"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[RowIndex].Cells["ProductID"].Value;
                                    ProductID = Convert.ToInt64(dgvProduct.Rows[RowIndex].Cells["ProductID"].Value);
                                    LoadProductBatchGrid(ProductID);
                                    // The Name cell is written again after the batch grid loads,
                                    // so the row ends with the chosen product's name.
                                    dgvInventory.CurrentRow.Cells["Name"].Value = ProductName;
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    // The key press is suppressed so Enter does not also reach the
                                    // text box after a product is chosen.
                                    e.SuppressKeyPress = true;
                                }
                            }
                            e.Handled = true;
                            break;
                        case "DiscountPercentage":
                        case "Rate":
                        case "Quantity":
                            // Enter on discount, rate or quantity moves to the column returned by
                            // GetNextVisibleColumn. When that returns -1, it moves to
                            // FirstVisibleWritableColumnIndex on the next row.
                            int columnIndex = dgvInventory.GetNextVisibleColumn("SalesPriceAfterAllTax", dgvInventory.CurrentCell.ColumnIndex);
                            if (columnIndex != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[columnIndex, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;
                    }
                }
            }
            catch(Exception ex) { }
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Attaches txtGridview_KeyPress to the grid's own editing control whenever one is shown. A
        /// control that is not a TextBox fails the cast, the catch ignores that failure, and no
        /// handler is attached for that cell.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(this.txtGridview_KeyPress);
            }
            catch(Exception ex) { } 
        }
    }
}
