/*
 * Edits the sales invoice grid through one floating text box, txtData, and runs an inline product
 * lookup from it. When a cell is entered, the box is laid over editable cells and seeded with the
 * cell value. In most columns each change to its text is written back to the current cell and then
 * triggers a recalculation, a quantity adjustment on the previous row, or a product query whose
 * results appear in pnlProductBatches under the cell. In that list, Enter loads the chosen
 * product's batches, Escape returns to the box, and Backspace trims the search text, which runs
 * the search again. The grid's current cell, the panel's visibility and the box's text are shared
 * across these handlers, and inventory settings and form checkboxes choose between the popup
 * window and the inline list.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using IxdeNex.Masters;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;

    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // Every branch reads CurrentCell and CurrentRow, so this handler relies on the grid
            // having a current cell whenever txtData's text changes, including when the text is
            // set in code.
            if ((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Code") || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Quantity"))
            {
                dgvInventory.CurrentCell.Value = txtData.Text;
                // CalculateRowAmount gets -1 here, while the BarCode branch below passes an
                // explicit row index.
                CalculateRowAmount(-1);
            }
            else if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Margin")
            {
                dgvInventory.CurrentRow.Cells["Margin"].Value = txtData.Text;
                CalculateMarginAmt();
            }
            else if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Qty-F")
            {
                // The typed value is stored before both cells are read, so the product uses the
                // new Qty-F. For example, Quantity 3 and Qty-F 2.5 give Amount 7.5. Size is then
                // forced to "1" before the row total is recalculated.
                dgvInventory.CurrentCell.Value = txtData.Text;
                double qtyF = 0.0;
                double quantity = 0.0;
                double amount = 0.0;
                qtyF = General.Val(dgvInventory.CurrentRow.Cells["Qty-F"].Value);
                quantity = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                amount = quantity * qtyF;
                dgvInventory.CurrentRow.Cells["Amount"].Value = amount;
                dgvInventory.CurrentRow.Cells["Size"].Value = "1";
                CalculateRowAmount(-1);
            }
            else if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Product")
            {
                // The popup opens only when the setting and the checkbox are both on, more than
                // two characters are typed, and the row's Description still formats as empty.
                // Typing "abc" into a fresh row opens it. The return skips the inline list
                // entirely.
                if (((Settings.InventorySettings.UsePopupWindowForItemSearch && chkShowSearchPopupWindowAutomatically.Checked) && (txtData.Text.Length > 2)) && (dgvInventory.CurrentRow.Cells["Description"].FormattedValue.ToString() == ""))
                {
                    ShowProductSearchPopupWindow("BRAND");
                    return;
                }
                // If the popup setting is on but the conditions above fail, nothing happens. The
                // cell is not even updated, because the inline search runs only when the setting
                // is off.
                if (!Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    string searchText;
                    // Blank text falls through to hide the panel. Text that is only "%" is stored
                    // in the cell but neither searches nor hides the panel.
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        if (txtData.Text.Trim() != "%")
                        {
                            searchText = "";
                            // A leading "%" is added only for inputs longer than two characters,
                            // so "shi" becomes "%shi" while "sh" is sent as typed.
                            if ((chkInSearch.Checked && (txtData.Text.Length > 2)))
                            {
                                searchText = "%" + txtData.Text;
                            }
                            else
                            {
                                searchText = txtData.Text;
                            }
                            if (Settings.InventorySettings.AdvancedProductSearching)
                            {
                                // With advanced searching, each '+' becomes '%'. For example,
                                // "%red+shirt" becomes "%red%shirt".
                                searchText = searchText.Replace('+', '%');
                            }
                            DataTable sourceTable = new DataTable();
                            // The two calls differ only in the last argument, which follows
                            // chkCodeSearch.
                            if (chkCodeSearch.Checked)
                            {
                                sourceTable = new Products().GetProductsForSalesTransactionsView(searchText, false, VOUCHERTYPE, true);
                            }
                            else
                            {
                                sourceTable = new Products().GetProductsForSalesTransactionsView(searchText, false, VOUCHERTYPE, false);
                            }
                            string rowFilter = "";
                            // The filter is set on the source table's DefaultView and copied out,
                            // so the new table keeps only rows whose MaintainStock equals 1.
                            if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                            {
                                rowFilter = "MaintainStock = 1";
                                DataView defaultView = new DataView();
                                defaultView = sourceTable.DefaultView;
                                defaultView.RowFilter = rowFilter;
                                sourceTable = defaultView.ToTable();
                            }
                            pnlProductBatches.RightToLeft = base.RightToLeft;
                            // ToTable with true returns distinct rows over the listed columns
                            // only, so result rows that agree on all ten columns show once in the
                            // list.
                            dgvProduct.DataSource = sourceTable.DefaultView.ToTable(true, new string[] { "Product", "BRAND", "Product_Code", "PrdDescription", "AssessedValue", "IGSTRate", "CGSTRate", "SGSTRate", "CessRate", "P_DESC" });
                            // GetCellDisplayRectangle is relative to the grid, so the grid's Top
                            // is added to drop the panel just below the edited cell.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            if (base.RightToLeft == RightToLeft.No)
                            {
                                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            }
                            else
                            {
                                // In right-to-left layout the panel's right edge is aligned with
                                // the cell's right edge instead of its left edge.
                                pnlProductBatches.Left = (dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Right - pnlProductBatches.Width);
                            }
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            pnlProductBatches.BringToFront();
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;
                            lblproductName.Visible = false;
                            // This must follow the Top assignment, because SetProductPanelSize
                            // trims the height using the panel's Bottom.
                            SetProductPanelSize();
                            // BRAND gets 60% and Product_Code 20% of the grid width. For example,
                            // a 500-pixel grid gives 300 and 100. LoadGridViewDesignSettings runs
                            // after these widths are set.
                            dgvProduct.Columns["BRAND"].Width = Convert.ToInt32((double)(dgvProduct.Width * 0.6));
                            dgvProduct.Columns["Product_Code"].Width = Convert.ToInt32((double)(dgvProduct.Width * 0.2));
                            dgvProduct.LoadGridViewDesignSettings();
                            pnlProductBatches.BringToFront();
                            // The Product column is hidden but kept, because dgvProduct_KeyDown
                            // reads it as the Int64 key for loading batches.
                            dgvProduct.Columns["Product"].Visible = false;
                        }
                        return;
                    }
                    pnlProductBatches.Visible = false;
                }
            }
            else if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Qty-I")
            {
                if (!Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    // Unlike the Product branch, the value is written even when empty. Empty or
                    // "%" leaves the panel as it is.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    if ((txtData.Text != "") && (txtData.Text != "%"))
                    {
                        string searchText = "";
                        // Here the "%" prefix does not depend on input length, and the query
                        // passes true as the second argument.
                        if (chkInSearch.Checked)
                        {
                            searchText = "%" + txtData.Text;
                        }
                        else
                        {
                            searchText = txtData.Text;
                        }
                        DataTable productTable = new DataTable();
                        productTable = new Products().GetProductsForSalesTransactionsView(searchText, true, VOUCHERTYPE, false);
                        string stockFilter = "";
                        if (!Settings.InventorySettings.ShowNonStockItemsinSales)
                        {
                            stockFilter = "MaintainStock = 1";
                            DataView stockView = new DataView();
                            stockView = productTable.DefaultView;
                            stockView.RowFilter = stockFilter;
                            productTable = stockView.ToTable();
                        }
                        dgvProduct.DataSource = productTable.DefaultView.ToTable(true, new string[] { "Product", "Brand", "Product_Code", "PrdDescription", "AssessedValue", "IGSTRate", "CGSTRate", "SGSTRate" });
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        // This branch always aligns the panel to the cell's left edge, whatever
                        // the RightToLeft setting.
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        pnlProductBatches.BringToFront();
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        SetProductPanelSize();
                        dgvProduct.Columns["BRAND"].Width = Convert.ToInt32((double)(dgvProduct.Width * 0.6));
                        dgvProduct.Columns["Product_Code"].Width = Convert.ToInt32((double)(dgvProduct.Width * 0.2));
                        dgvProduct.LoadGridViewDesignSettings();
                        dgvProduct.Columns["Product"].Visible = false;
                    }
                }
            }
            else if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BarCode")
            {
                // The barcode text itself is never copied into the cell. Only "+" and "-" typed on
                // a row after the first act, and only with auto-increment checked.
                if (chkAutoIncrement.Checked)
                {
                    if (dgvInventory.CurrentRow.Index > 0)
                    {
                        int previousRowIndex;
                        if (txtData.Text == "+")
                        {
                            previousRowIndex = dgvInventory.CurrentRow.Index - 1;
                            // Quantity is stored back as a string. A null Quantity converts to 0,
                            // so "+" turns it into "1".
                            dgvInventory.Rows[previousRowIndex].Cells["Quantity"].Value = (Convert.ToDouble(dgvInventory.Rows[previousRowIndex].Cells["Quantity"].Value) + 1.0).ToString();
                            CalculateRowAmount(dgvInventory.CurrentRow.Index - 1);
                            // Clearing the box raises TextChanged again with "", which matches
                            // neither "+" nor "-", so the handler does not repeat.
                            txtData.Text = "";
                        }
                        else if (txtData.Text == "-")
                        {
                            previousRowIndex = dgvInventory.CurrentRow.Index - 1;
                            // The decrement applies only above 1. A quantity of 2 drops to 1, and
                            // 1 stays 1, but the box is cleared either way.
                            if (Convert.ToDouble(dgvInventory.Rows[previousRowIndex].Cells["Quantity"].Value) > 1.0)
                            {
                                dgvInventory.Rows[previousRowIndex].Cells["Quantity"].Value = (Convert.ToDouble(dgvInventory.Rows[previousRowIndex].Cells["Quantity"].Value) - 1.0).ToString();
                                CalculateRowAmount(dgvInventory.CurrentRow.Index - 1);
                            }
                            txtData.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts the panel at 300 pixels and shrinks it so its bottom does not pass the form's
        /// Bottom. For example, with the panel's Bottom at 850 and the form's at 800, the height
        /// becomes 250.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > base.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - base.Bottom;
            }
            // Both grids share the panel height less 20 pixels, leaving a strip in which
            // lblproductName sits 3 pixels below the grid.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // For these columns each keystroke is passed to General.IsNumeric together with the
            // event args. Other columns, such as Product and BarCode, receive no such check.
            if (((((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Product_Code") 
                || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Size")) 
                || ((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Qty-F") 
                || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Amount2"))) 
                || ((((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Discount") 
                || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Quantity")) 
                || ((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Margin") 
                || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "TAXRATE"))) 
                || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Rate")) 
                || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ExpiryDate"))
                || (((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Code")
                || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Amount"))
                || ((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Qty")
                || (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Expiry"))))
            {
                General.IsNumeric(sender, e);
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Read-only columns never get the overlay box.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
            }
            else
            {
                // Entering any editable cell closes the product list left open from a previous
                // cell.
                pnlProductBatches.Visible = false;
                DataGridViewCell cell;
                if (((((((dgvInventory.Columns[e.ColumnIndex].Name == "Product")
                    || (dgvInventory.Columns[e.ColumnIndex].Name == "Margin")) 
                    || ((dgvInventory.Columns[e.ColumnIndex].Name == "ExpiryDate") 
                    || (dgvInventory.Columns[e.ColumnIndex].Name == "BarCode"))) 
                    || (dgvInventory.Columns[e.ColumnIndex].Name == "PrdDescription"))
                    || (dgvInventory.Columns[e.ColumnIndex].Name == "Qty-F"))
                    || (((dgvInventory.Columns[e.ColumnIndex].Name == "Qty-I") 
                    || (dgvInventory.Columns[e.ColumnIndex].Name == "Quantity")) 
                    || (dgvInventory.Columns[e.ColumnIndex].Name == "Code"))))
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Product")
                    {
                        // When manual product selection is disallowed, the current cell is made
                        // read-only and focus goes back to the grid, so the box is not shown.
                        if (!Settings.InventorySettings.AllowMannualProductSelectionInSales)
                        {
                            dgvInventory.CurrentCell.ReadOnly = true;
                            txtData.Visible = false;
                            dgvInventory.Focus();
                            return;
                        }
                        dgvInventory.CurrentCell.ReadOnly = false;
                    }
                    if (((dgvInventory.Columns[e.ColumnIndex].Name == "BarCode") 
                        || (dgvInventory.Columns[e.ColumnIndex].Name == "Qty-I")) 
                        || (dgvInventory.Columns[e.ColumnIndex].Name == "Product"))
                    {
                        // The Visible check means the grid grows by 100 only once, when the info
                        // panel is first hidden.
                        if (pnlProductInfo.Visible)
                        {
                            pnlProductInfo.Visible = false;
                            dgvInventory.Height = dgvInventory.Height + 100;
                        }
                    }
                    cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The box is placed using the grid's origin plus the cell rectangle.
                    // MinimumSize uses the clipped rectangle, while Width and Height use the full
                    // cell, each one pixel smaller.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    if (cell.Value != null)
                    {
                        // Setting Text raises txtData_TextChanged when the value differs from the
                        // box's text, so entering a cell writes the value back, and in Code,
                        // Quantity or Product cells it may also recalculate or search.
                        txtData.Text = cell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    // Selecting all the text means the first keystroke replaces the loaded value
                    // instead of appending to it.
                    txtData.SelectAll();
                    txtData.Focus();
                }
                else
                {
                    if ((dgvInventory.Columns[e.ColumnIndex].Name == "Amount") || (dgvInventory.Columns[e.ColumnIndex].Name == "Size"))
                    {
                        if (UserRights.HasBlockedDiscountRight(this.FormCode))
                        {
                            // The ReadOnly flag is set on the whole column, not the cell, so it
                            // stays in force for every later row of this grid.
                            dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                        }
                        txtData.Visible = false;
                    }
                    else
                    {
                        txtData.Visible = false;
                        dgvInventory.Focus();
                    }
                }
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
                // The batch view replaces the product list only when the selected product has
                // batches. Otherwise the list stays visible.
                if (dgvProduct.Rows.Count > 0)
                {
                    LoadProductBatchGrid(Convert.ToInt64(dgvProduct.CurrentRow.Cells["Product"].Value));
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the text typed into the box, not the selected row's
                        // product name.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = pnlProductBatches.Visible = dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                    txtData.Focus();
                }
                else
                {
                    if (e.KeyCode == Keys.Back)
                    {
                        // A single remaining character is never removed here. Shortening the text
                        // raises TextChanged, which repeats the search and refreshes this list.
                        // The caret is then moved to the end so typing continues after the text.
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
    }
}
