/*
 * Handles the damage-entry and by-product grids of the production form: product lookups, batch
 * pickers and keyboard-driven cell editing. Damage cells are edited through the text box
 * txtDMGData, which dgvDamage_CellEnter lays over the current cell; each keystroke writes the text
 * straight into the cell and refreshes the product list in the pnlDMGPrdBatch popup. Pressing
 * Enter in the list moves the popup from dgvDMGProduct to dgvDMGPrdBatches, and Enter in the batch
 * grid hands the chosen batch to DMGProductBatchDetailsToGrid. By-product rows are filled by
 * LoadBPByAutoBarcode, which resolves whatever code is typed in the current row against several
 * product fields. Batch queries use the warehouse selected in cbWarehouse.
 */
namespace JalroNia.Production
{
    using General = ZenbeVia.General;
    using ZenleTo;
    using IxdeNex.Masters;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Binds the batches of ProductID in the selected warehouse to dgvBYProductBatches and
        /// returns true only when at least one batch row was bound. With no rows it hides
        /// pnlBYProducts and returns false. Any exception is caught and also gives false, so a
        /// false result does not tell an empty result from a failure.
        /// </summary>
        private bool LoadProdBratchBYGrid(long ProductID)
        {
            try
            {
                DataSet source = new DataSet();
                // Prefixing "0" turns a null or empty warehouse selection into warehouse 0 and
                // leaves a real ID unchanged: no selection gives "0" and 0, while "12" gives "012"
                // and 12.
                source = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + this.cbWarehouse.SelectedValue?.ToString()));
                // A DataSet with no tables returns false without hiding the panel; only the
                // empty-table case further down hides it.
                if (source.Tables.Count <= 0)
                {
                    return false;
                }
                if (source.Tables[0].Rows.Count > 0)
                {
                    this.dgvBYProductBatches.DataSource = source.Tables[0];
                    // The grid takes the panel's full width, and Code and MRP are hidden, so the
                    // user sees only the remaining batch columns.
                    this.dgvBYProductBatches.Width = this.pnlProducts.Width;
                    this.dgvBYProductBatches.Left = 0;
                    this.dgvBYProductBatches.Columns["Code"].Visible = false;
                    this.dgvBYProductBatches.Columns["MRP"].Visible = false;
                    return true;
                }
                this.pnlBYProducts.Visible = false;
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Copies the Code and ItemName of the chosen batch row into the current by-product row and
        /// then lets LoadBPByAutoBarcode fill in the rest of that row from the product data. Focus
        /// returns to dgvByProducts and the batch panel closes. Any exception is swallowed, and the
        /// remaining steps are then skipped.
        /// </summary>
        private void ProductBatchToBPGrid()
        {
            try
            {
                // The product ID is reset to "0" before the lookup, so a row whose code matches
                // nothing keeps no ID from a product picked earlier.
                this.dgvByProducts.CurrentRow.Cells["colProductID"].Value = "0";
                this.dgvByProducts.CurrentRow.Cells["colItemCode"].Value = this.dgvBYProductBatches.CurrentRow.Cells["Code"].FormattedValue.ToString();
                this.dgvByProducts.CurrentRow.Cells["colItemName"].Value = this.dgvBYProductBatches.CurrentRow.Cells["ItemName"].FormattedValue.ToString();
                this.LoadBPByAutoBarcode(false);
                this.dgvByProducts.Focus();
                this.pnlBYProducts.Visible = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resolves the code typed in the current by-product row to a product and writes that
        /// product's details into the row. It fetches candidates once and narrows the view with up
        /// to four filters in turn, stopping at the first that matches: Code equal to the item
        /// code, then ManualBarCode equal to the manual-barcode cell, then ManualBarCode equal to
        /// the item code, then MonoBarcode equal to the item code. Only the first matching row is
        /// used. The UseProductCode argument is not read anywhere in the body.
        /// </summary>
        private void LoadBPByAutoBarcode(bool UseProductCode = false)
        {
            DataView view = new DataView();
            string str = this.dgvByProducts.CurrentRow.Cells["colItemCode"].FormattedValue.ToString();
            string str2 = this.dgvByProducts.CurrentRow.Cells["colManualBarCode"].FormattedValue.ToString();
            // A blank manual-barcode cell falls back to the item code, so the second filter then
            // repeats the item-code search against ManualBarCode.
            if (str2 == "")
            {
                str2 = str;
            }
            view = new IxdeNex.Masters.Products().GetProductsForManufacture(true, true, str2, str).DefaultView;
            bool flag = this.dgvByProducts.ShowAutoSummary;
            DataTable table = new DataTable();
            // Single quotes are doubled because the value is placed inside a quoted RowFilter
            // literal; O'Neil becomes 'O''Neil'. Without this a quote in the code would break the
            // filter expression.
            view.RowFilter = "(Code = '" + str.Replace("'", "''") + "')";
            table = view.ToTable();
            // Only this second filter runs inside a try block; an exception from any other filter
            // or from the row writes propagates to the caller.
            try
            {
                if (table.Rows.Count == 0)
                {
                    view.RowFilter = "";
                    view.RowFilter = "(ManualBarCode = '" + str2.Replace("'", "''") + "')";
                    table = view.ToTable();
                }
            }
            catch (Exception)
            {
            }
            if (table.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "(ManualBarCode = '" + str.Replace("'", "''") + "')";
                table = view.ToTable();
            }
            if (table.Rows.Count == 0)
            {
                view.RowFilter = "";
                view.RowFilter = "(MonoBarcode = '" + str.Replace("'", "''") + "')";
                table = view.ToTable();
            }
            if (table.Rows.Count >= 1)
            {
                this.dgvByProducts.CurrentRow.Cells["colProductID"].Value = table.Rows[0]["ID"].ToString();
                this.dgvByProducts.CurrentRow.Cells["colItemName"].Value = table.Rows[0]["Name"].ToString();
                this.dgvByProducts.CurrentRow.Cells["colItemCode"].Value = table.Rows[0]["Code"].ToString();
                this.dgvByProducts.CurrentRow.Cells["colUnitName"].Value = table.Rows[0]["Unit"].ToString();
                this.dgvByProducts.CurrentRow.Cells["colStock"].Value = table.Rows[0]["Stock"].ToString();
                this.dgvByProducts.CurrentRow.Cells["colBaseUnitID"].Value = table.Rows[0]["BaseUnitID"].ToString();
                this.dgvByProducts.CurrentRow.Cells["colManualBarCode"].Value = table.Rows[0]["ManualBarCode"].ToString();
                this.dgvByProducts.CurrentRow.Cells["colConvRate"].Value = table.Rows[0]["ConversionRate"].ToString();
                this.dgvByProducts.CurrentRow.Cells["colMRP"].Value = table.Rows[0]["MRP"].ToString();
                this.dgvByProducts.CurrentRow.Cells["colPurchaseRate"].Value = table.Rows[0]["Rate"].ToString();
                this.dgvByProducts.CurrentRow.Cells["colPurchaseTax"].Value = table.Rows[0]["TaxCategoryID"].ToString();
                // The damage category is reset to "0" each time a product is resolved.
                this.dgvByProducts.CurrentRow.Cells["colDmgCategoryID"].Value = "0";
                // The row header shows a 1-based row number; row index 2 is labelled "3".
                this.dgvByProducts.CurrentRow.HeaderCell.Value = (this.dgvByProducts.CurrentRow.Index + 1).ToString();
                // GetNextVisibleColumn is asked for colQty, starting from the index of
                // colManualQty; a result of -1 sends the cursor to the first writable column of
                // the next row.
                int num = this.dgvByProducts.GetNextVisibleColumn("colQty", this.dgvByProducts.Columns["colManualQty"].Index);
                if (num != -1)
                {
                    this.dgvByProducts.CurrentCell = this.dgvByProducts[num, this.dgvByProducts.CurrentCell.RowIndex];
                }
                else
                {
                    this.dgvByProducts.CurrentCell = this.dgvByProducts[this.dgvByProducts.FirstVisibleWritableColumnIndex, this.dgvByProducts.CurrentCell.RowIndex + 1];
                }
            }
            else if (table.Rows.Count == 0)
            {
                // When nothing matches, MRP is cleared and the cursor goes back to the item-code
                // cell so the code can be typed again.
                this.dgvByProducts.CurrentRow.Cells["colMRP"].Value = "";
                this.dgvByProducts.CurrentCell = this.dgvByProducts["colItemCode", this.dgvByProducts.CurrentCell.RowIndex];
            }
        }

        /// <summary>
        /// Keeps the overlay text and the damage cell in step and shows matching products as the
        /// user types. Only the product-code and manual-barcode columns are handled; the
        /// product-code search passes an extra true to GetProductsForManufacture, and the two
        /// branches are otherwise the same. Clearing the text hides the popup.
        /// </summary>
        private void txtDMGData_TextChanged(object sender, EventArgs e)
        {
            string str = this.dgvDamage.Columns[this.dgvDamage.CurrentCell.ColumnIndex].Name;
            if (str == "colDmgManualBarCode")
            {
                this.dgvDamage.CurrentCell.Value = this.txtDMGData.Text;
                if (this.txtDMGData.Text.Trim() != "")
                {
                    DataTable table = new DataTable();
                    table = new IxdeNex.Masters.Products().GetProductsForManufacture(true, true, this.txtDMGData.Text);
                    // ToTable(true, ...) keeps distinct rows over these six columns only, so
                    // candidates that repeat with identical values in them appear once in the
                    // list.
                    this.dgvDMGProduct.DataSource = table.DefaultView.ToTable(true, new string[] { "ID", "Code", "Name", "Unit", "Stock", "MRP" });
                    // The popup's top edge is the bottom of the current cell plus the text box
                    // height, which places it below the cell.
                    this.pnlDMGPrdBatch.Top = this.txtDMGData.Height + this.dgvDamage.GetCellDisplayRectangle(this.dgvDamage.CurrentCell.ColumnIndex, this.dgvDamage.CurrentCell.RowIndex, true).Bottom;
                    this.pnlDMGPrdBatch.Left = this.dgvDamage.GetCellDisplayRectangle(this.dgvDamage.CurrentCell.ColumnIndex, this.dgvDamage.CurrentCell.RowIndex, true).Left;
                    this.dgvDMGProduct.Visible = this.pnlDMGPrdBatch.Visible = true;
                    this.dgvDMGProduct.Width = this.pnlDMGPrdBatch.Width;
                    this.dgvDMGPrdBatches.Visible = false;
                    // Code takes half of the list width and Name 30 percent: a 400-pixel list
                    // gives 200 and 120, and the other visible columns share what remains.
                    this.dgvDMGProduct.Columns["Code"].Width = Convert.ToInt32(this.dgvDMGProduct.Width * 0.5);
                    this.dgvDMGProduct.Columns["Name"].Width = Convert.ToInt32(this.dgvDMGProduct.Width * 0.3);
                    // ID is hidden but stays in the data source, because the Enter handlers read
                    // it to load batches.
                    this.dgvDMGProduct.Columns["ID"].Visible = false;
                }
                else
                {
                    this.pnlDMGPrdBatch.Visible = false;
                }
            }
            else if (str == "colDmgProductCode")
            {
                this.dgvDamage.CurrentCell.Value = this.txtDMGData.Text;
                if (this.txtDMGData.Text.Trim() != "")
                {
                    DataTable table2 = new DataTable();
                    table2 = new IxdeNex.Masters.Products().GetProductsForManufacture(true, true, this.txtDMGData.Text, true);
                    this.dgvDMGProduct.DataSource = table2.DefaultView.ToTable(true, new string[] { "ID", "Code", "Name", "Unit", "Stock", "MRP" });
                    this.pnlDMGPrdBatch.Top = this.txtDMGData.Height + this.dgvDamage.GetCellDisplayRectangle(this.dgvDamage.CurrentCell.ColumnIndex, this.dgvDamage.CurrentCell.RowIndex, true).Bottom;
                    this.pnlDMGPrdBatch.Left = this.dgvDamage.GetCellDisplayRectangle(this.dgvDamage.CurrentCell.ColumnIndex, this.dgvDamage.CurrentCell.RowIndex, true).Left;
                    this.dgvDMGProduct.Visible = this.pnlDMGPrdBatch.Visible = true;
                    this.dgvDMGProduct.Width = this.pnlDMGPrdBatch.Width;
                    this.dgvDMGPrdBatches.Visible = false;
                    this.dgvDMGProduct.Columns["Code"].Width = Convert.ToInt32(this.dgvDMGProduct.Width * 0.5);
                    this.dgvDMGProduct.Columns["Name"].Width = Convert.ToInt32(this.dgvDMGProduct.Width * 0.3);
                    this.dgvDMGProduct.Columns["ID"].Visible = false;
                }
                else
                {
                    this.pnlDMGPrdBatch.Visible = false;
                }
            }
        }

        /// <summary>
        /// Moves between damage cells with the arrow keys and commits the overlay text on Enter
        /// according to the column being edited. Every exception is swallowed, so a failed step
        /// leaves the cell and focus as they were at that point.
        /// </summary>
        private void txtDMGData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right and Left leave the cell only when the caret is already at the end or
                    // the start of the text, so inside the text they still move the caret.
                    if (this.txtDMGData.SelectionStart == this.txtDMGData.Text.Length)
                    {
                        this.dgvDamage.FocusToNextColumn();
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (this.txtDMGData.SelectionStart == 0)
                    {
                        this.dgvDamage.FocusToPreviousColumn();
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the popup is open, Down moves focus into the product list instead of
                    // to the cell below.
                    if (!this.pnlDMGPrdBatch.Visible)
                    {
                        this.dgvDamage.FocusToLowerColumn();
                    }
                    else
                    {
                        this.dgvDMGProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    this.dgvDamage.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Return)
                {
                    int num;
                    string name = this.dgvDamage.Columns[this.dgvDamage.CurrentCell.ColumnIndex].Name;
                    if (name == null)
                    {
                        return;
                    }
                    switch (name)
                    {
                        case "colDmgProductCode":
                            // The typed code is stored in the cell first; an empty code just moves
                            // on to the next column without a lookup.
                            this.dgvDamage.CurrentCell.Value = this.txtDMGData.Text;
                            if (this.txtDMGData.Text != "")
                            {
                                this.LoadDMGProductDetailsByAutoBarcode(true);
                            }
                            else
                            {
                                this.dgvDamage.FocusToNextColumn();
                            }
                            e.Handled = true;
                            return;

                        case "colDmgManualBarCode":
                            // Enter commits a product only while the product list is visible;
                            // otherwise it returns without setting Handled.
                            if (this.dgvDMGProduct.Visible)
                            {
                                if (this.dgvDMGProduct.Rows.Count > 0)
                                {
                                    long num3 = 0L;
                                    int index = 0;
                                    // With no current row in the list, the first row is used.
                                    if (this.dgvDMGProduct.CurrentRow == null)
                                    {
                                        index = 0;
                                    }
                                    else
                                    {
                                        index = this.dgvDMGProduct.CurrentRow.Index;
                                    }
                                    string str2 = this.dgvDMGProduct.Rows[index].Cells["Code"].Value.ToString();
                                    this.dgvDamage.CurrentRow.Cells["colDmgProductCode"].Value = this.dgvDMGProduct.Rows[index].Cells["Code"].Value;
                                    this.dgvDamage.CurrentRow.Cells["colDmgProductName"].Value = this.dgvDMGProduct.Rows[index].Cells["Name"].Value;
                                    num3 = Convert.ToInt64(this.dgvDMGProduct.Rows[index].Cells["ID"].Value);
                                    // Batches are loaded into dgvDMGPrdBatches before the code is
                                    // written back into the manual-barcode cell; the popup
                                    // switches to the batch grid only when batches exist, and
                                    // otherwise it stays as it was.
                                    this.LoadDMGProductBatchGrid(num3, ref this.dgvDMGPrdBatches);
                                    this.dgvDamage.CurrentRow.Cells["colDmgManualBarCode"].Value = str2;
                                    if (this.dgvDMGPrdBatches.Rows.Count > 0)
                                    {
                                        this.pnlDMGPrdBatch.Visible = true;
                                        this.dgvDMGPrdBatches.Visible = true;
                                        this.dgvDMGPrdBatches.Focus();
                                        this.dgvDMGProduct.Visible = false;
                                    }
                                }
                                e.Handled = true;
                            }
                            return;

                        case "colDmgManualQty":
                            // The quantity is stored as General.Val of the text converted to a
                            // string, rather than the raw text.
                            this.dgvDamage.CurrentCell.Value = General.Val(this.txtDMGData.Text).ToString();
                            this.dgvDamage.FocusToNextColumn();
                            e.Handled = true;
                            return;

                        case "colDmgBatch":
                            this.dgvDamage.CurrentCell.Value = this.txtDMGData.Text;
                            this.dgvDamage.FocusToNextColumn();
                            e.Handled = true;
                            return;

                        case "colDmgRate":
                            // The rate is stored with the currency format, and the cursor jumps to
                            // the total-amount column, or to the first writable column of the next
                            // row when GetNextVisibleColumn gives -1.
                            num = this.dgvDamage.GetNextVisibleColumn("colDmgTotalAmount", this.dgvDamage.CurrentCell.ColumnIndex);
                            this.dgvDamage.CurrentCell.Value = General.Val(this.txtDMGData.Text).ToString(General.GetCurrencyFormat());
                            if (num != -1)
                            {
                                this.dgvDamage.CurrentCell = this.dgvDamage[num, this.dgvDamage.CurrentCell.RowIndex];
                            }
                            else
                            {
                                this.dgvDamage.CurrentCell = this.dgvDamage[this.dgvDamage.FirstVisibleWritableColumnIndex, this.dgvDamage.CurrentCell.RowIndex + 1];
                            }
                            return;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closes the popup and, for the product code, manual barcode, quantity and batch columns,
        /// places the text box over the entered cell with the cell's value selected. For every
        /// other column the overlay is hidden and focus stays on the grid.
        /// </summary>
        private void dgvDamage_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.pnlDMGPrdBatch.Visible = false;
                string name = this.dgvDamage.Columns[e.ColumnIndex].Name;
                if (((name != "colDmgProductCode") && (name != "colDmgManualBarCode")) && ((name != "colDmgManualQty") && (name != "colDmgBatch")))
                {
                    this.txtDMGData.Visible = false;
                    this.dgvDamage.Focus();
                }
                else
                {
                    DataGridViewCell cell = this.dgvDamage.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // GetCellDisplayRectangle is relative to the grid, so the grid's Left and Top
                    // are added to place the text box in the grid's parent.
                    this.txtDMGData.Left = this.dgvDamage.Left + this.dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    this.txtDMGData.Top = this.dgvDamage.Top + this.dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size uses the visible part of the cell (true) while Width and
                    // Height use the full cell (false); each is one pixel smaller than the cell.
                    this.txtDMGData.MinimumSize = new Size(this.dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, this.dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    this.txtDMGData.Width = this.dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    this.txtDMGData.Height = this.dgvDamage.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    this.txtDMGData.Visible = true;
                    // A null cell value shows as empty text instead of failing on ToString.
                    if (cell.Value != null)
                    {
                        this.txtDMGData.Text = cell.Value.ToString();
                    }
                    else
                    {
                        this.txtDMGData.Text = "";
                    }
                    this.txtDMGData.BringToFront();
                    this.txtDMGData.SelectAll();
                    this.txtDMGData.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each validated cell triggers CalculateDamageRowAmount, so the row amount is recomputed
        /// after any edit.
        /// </summary>
        private void dgvDamage_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            this.CalculateDamageRowAmount();
        }

        /// <summary>
        /// Enter on the serial-number column opens a batch entry dialog for the current row, and
        /// Enter on the barcode-print column calls CreateBarCodePrint. Other keys and columns are
        /// ignored.
        /// </summary>
        private void dgvDamage_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return)
                {
                    return;
                }
                if (this.dgvDamage.Columns[this.dgvDamage.CurrentCell.ColumnIndex].Name == "colDMGSerialNos")
                {
                    try
                    {
                        int index = this.dgvDamage.CurrentRow.Index;
                        System.Windows.Forms.Form form;
                        // When General.IS_APP_GLOBAL is set, the global dialog variant is used;
                        // both receive the damage grid by reference and the row index, and
                        // ShowDialog blocks until it closes.
                        if (General.IS_APP_GLOBAL)
                        {
                            form = new frmBatchEntryGlobal(ref this.dgvDamage, index);
                        }
                        else
                        {
                            form = new frmBatchEntry(ref this.dgvDamage, index);
                        }
                        form.ShowDialog();
                    }
                    catch (Exception)
                    {
                    }
                }
                if (this.dgvDamage.Columns[this.dgvDamage.CurrentCell.ColumnIndex].Name == "colDMGBarCodePrint")
                {
                    this.CreateBarCodePrint();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The text box is placed only when a cell is entered, so after scrolling it would no
        /// longer line up with its cell; hiding it avoids that.
        /// </summary>
        private void dgvDamage_Scroll(object sender, ScrollEventArgs e)
        {
            this.txtDMGData.Visible = false;
        }

        /// <summary>
        /// Enter in the product list loads batches for the selected product through
        /// LoadProductBatchGrid and switches the popup to the batch grid when dgvDMGPrdBatches has
        /// rows. With no rows the product list stays shown.
        /// </summary>
        private void dgvDMGProduct_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode != Keys.Return)
                {
                    return;
                }
                if (this.dgvDMGProduct.Rows.Count > 0)
                {
                    long productID = 0L;
                    productID = Convert.ToInt64(this.dgvDMGProduct.CurrentRow.Cells["ID"].Value);
                    this.LoadProductBatchGrid(productID);
                    if (this.dgvDMGPrdBatches.Rows.Count > 0)
                    {
                        this.pnlDMGPrdBatch.Visible = true;
                        this.dgvDMGPrdBatches.Visible = true;
                        this.dgvDMGPrdBatches.Focus();
                        this.dgvDMGProduct.Visible = false;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enter in the batch grid passes the current batch to DMGProductBatchDetailsToGrid.
        /// </summary>
        private void dgvDMGPrdBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.DMGProductBatchDetailsToGrid();
            }
        }

        /// <summary>
        /// Leaving the batch grid closes the whole popup, including the product list.
        /// </summary>
        private void dgvDMGPrdBatches_Leave(object sender, EventArgs e)
        {
            this.pnlDMGPrdBatch.Visible = false;
        }

        /// <summary>
        /// Binds the batches of ProductID in the selected warehouse to the grid passed by reference
        /// and returns true only when rows were bound. The grid is sized to pnlProductBatches with
        /// Code and MRP hidden. An empty table hides both batch panels; a DataSet without tables or
        /// an exception returns false without hiding them.
        /// </summary>
        private bool LoadDMGProductBatchGrid(long ProductID, ref ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            try
            {
                DataSet set = new DataSet();
                set = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64("0" + this.cbWarehouse.SelectedValue?.ToString()));
                if (set.Tables.Count <= 0)
                {
                    return false;
                }
                if (set.Tables[0].Rows.Count > 0)
                {
                    dgv.DataSource = set.Tables[0];
                    dgv.Width = this.pnlProductBatches.Width;
                    dgv.Left = 0;
                    dgv.Columns["Code"].Visible = false;
                    dgv.Columns["MRP"].Visible = false;
                    return true;
                }
                this.pnlProductBatches.Visible = false;
                this.pnlDMGPrdBatch.Visible = false;
            }
            catch (Exception)
            {
            }
            return false;
        }
    }
}
