/*
 * Handles editing and keyboard navigation for the inventory line grid of a quotation form. On cell
 * entry a separate text box, txtData, is laid over the grid cell, and every change to its text is
 * written back into that cell. Typing a product name fills dgvProduct with matches and shows
 * pnlProductBatches just under the cell. Return in the list or in the editor picks a product and
 * loads its batches into dgvProductBatches. The current cell's column name drives most handlers,
 * and whether pnlProductBatches is visible decides where the Down key sends focus. Further
 * handlers cover form shortcuts, temporary saving when a row is left, totals and small layout
 * panels.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationOld : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every keystroke in the overlay editor, so the grid cell always holds the text as
        /// typed, not only the committed value.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                case "Rate":

                    // Quantity and Rate are stored as raw text, and the row amount is then
                    // recalculated from the row's cells.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    this.CalculateRowAmount();
                    break;
                case "Discount":
                    dgvInventory.CurrentRow.Cells["Discount"].Value = txtData.Text;
                    break;
                case "Size":
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    // Size is turned into a Discount percentage relative to the unit cost. The
                    // Cost cell is divided by Quantity to get the cost of one unit.
                    double CostPrice;
                    double totalDiscAmount;
                    double discountpercent;
                    double TotalCC = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Cost"].Value);
                    double Quantity1 = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                    double Size = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Size"].Value);

                    // A zero or blank quantity counts as 1, so the division below never divides by
                    // zero.
                    if (Quantity1 == 0)
                        Quantity1 = 1;
                    // Example: Cost 200 and Quantity 4 give CostPrice 50. A Size of 60 then gives
                    // (60 / 50 - 1) * 100 = 20, and a Size of 40 gives -20.
                    CostPrice = TotalCC / Quantity1;
                    if (CostPrice != 0)
                    {
                        totalDiscAmount = (Size / CostPrice - 1) * 100;
                    }
                    else
                    {
                        // With a zero unit cost no ratio can be formed, so the discount becomes 0.
                        totalDiscAmount = 0;
                    }
                    // The "F" fixed-point format writes the number with the culture's default
                    // count of decimals, so the Discount cell holds text, not a number.
                    dgvInventory.CurrentRow.Cells["Discount"].Value = totalDiscAmount.ToString("F");
                    break;

                case "ProductName":
                    // Blank or whitespace-only text hides the lookup panel instead of searching.
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        DataTable dt = new DataTable();
                        dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtData.Text,false,"",false);
                        // ToTable(true, ...) keeps only these three columns and drops rows that
                        // are duplicates across them.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true,
                            new string[] { "BatchID", "ProductName", "ProductID" });
                        // Places the panel directly below the cell being edited, using the cell's
                        // visible rectangle within the grid.
                        pnlProductBatches.Top = dgvInventory.Top +
                            dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        // The product list is shown and the batch grid and its label are hidden,
                        // so the panel is back in product-search mode.
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;

                        // Splits the list width 70% / 28%. For example, a width of 400 gives 280
                        // and 112.
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["BatchID"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);

                        // ProductID stays in the data but is hidden. The Return handlers below
                        // still read it from the row.
                        dgvProduct.Columns["ProductID"].Visible = false;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
            }
        }
        private void txtData_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Numeric columns send each key press to IsNumeric with the original sender and event
            // arguments. Other columns get no filtering here.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {

                case "Size":
                case "Quantity":
                case "Rate":
                case "Discount":
                case "ExpiryDate":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }
        }
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculates after every validated cell, which also covers edits that did not go
            // through txtData.
            this.CalculateRowAmount();

        }
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell entry closes the lookup panel first, so a list left open never stays on
            // screen over another cell.
            pnlProductBatches.Visible = false;

            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "ProductName":
                case "Quantity":
                case "Rate":
                case "Size":
                case "Discount":
                    // The five editable columns get the overlay editor. Any other column hides it
                    // and gives focus back to the grid.
                    DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Cell rectangles are relative to the grid, so the grid's Left and Top are
                    // added to place txtData over the cell.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // MinimumSize uses only the visible part of the cell (cutOverflow true), while
                    // Width and Height use the full cell (false). The minus 1 keeps the box inside
                    // the grid lines.
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // An empty cell has a null Value, which is shown as empty text.
                    if (cell.Value != null)
                    {
                        txtData.Text = cell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }

                    // BringToFront draws the editor above the grid, and SelectAll means the first
                    // key typed replaces the old value.
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Loads batches for the given product and shows the batch grid under the current cell. If
        /// no batches come back, the panel and the product list stay as they were.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top +
                        dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Return on a product row loads its batches. The view switches to the batch grid only
            // when at least one batch exists.
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long triggerID = 0;
                    triggerID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(triggerID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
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
                // Escape closes the panel and returns focus to the editor so typing can continue.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace trims the last character of txtData, which fires TextChanged again and
                // refreshes the list. A single remaining character is not removed this way.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Left and Right leave the cell only when the caret is already at the end or the
                // start of the text, so moving within the text still works.
                if (e.KeyCode == Keys.Right)
                {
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
                    // Down enters the product list while the lookup panel is open. Otherwise it
                    // moves to the cell below.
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
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Space)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Unit":
                            // Space on the Unit column gives cbProductUnits the row's batch and
                            // unit, then asks it for NextUnitID. The row's unit, unit name and
                            // rate change only when the returned unit differs.
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["BatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            int newUnitID = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != newUnitID)
                            {
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = newUnitID;
                                dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {

                        // A non-empty barcode or product code loads product details, with the flag
                        // true for BarCode and false for ProductCode. An empty entry just moves on
                        // to the next column.
                        case "BarCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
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

                        case "ProductCode":
                            dgvInventory.CurrentCell.Value = txtData.Text;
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

                        case "ProductName":
                            // Return in ProductName does nothing while the product list is hidden,
                            // for example after a batch has been picked.
                            if (dgvProduct.Visible == false) break;
                            if (dgvProduct.Rows.Count > 0)
                            {
                                long triggerID = 0;
                                string pname;
                                int index = 0;
                                // With no current row in the list, the first match is taken.
                                if (dgvProduct.CurrentRow == null)
                                {
                                    index = 0;
                                }
                                else
                                {
                                    index = dgvProduct.CurrentRow.Index;
                                }
                                pname = dgvProduct.Rows[index].Cells["ProductID"].Value.ToString();
                                dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[index].Cells["ProductName"].Value;
                                dgvInventory.CurrentRow.Cells["BatchID"].Value = dgvProduct.Rows[index].Cells["BatchID"].Value;
                                triggerID = Convert.ToInt64(dgvProduct.Rows[index].Cells["ProductID"].Value);
                                LoadProductBatchGrid(triggerID);
                                // HCode receives the ProductID as text, read from the same row as
                                // the name and batch.
                                dgvInventory.CurrentRow.Cells["HCode"].Value = pname;
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();
                                    dgvProduct.Visible = false;
                                }
                                // SuppressKeyPress stops the Return character from reaching the
                                // text box after the selection is made.
                                e.SuppressKeyPress = true;
                            }
                            e.Handled = true;
                            break;

                        case "Discount":
                        case "Size":
                            // From Discount or Size, Return asks for the next visible column using
                            // "Quantity" and the current index. A result of -1 moves to the first
                            // writable column of the next row.
                            int NextVisibleColIndex = dgvInventory.GetNextVisibleColumn("Quantity", dgvInventory.CurrentCell.ColumnIndex);
                            if (NextVisibleColIndex != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[NextVisibleColIndex,
                                dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex,
                                dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The editing control is cast to TextBox. Any other editor type throws in the
                // cast, and the empty catch absorbs it, so those editors get no key filter.
                System.Windows.Forms.TextBox txtGridview = (System.Windows.Forms.TextBox)e.Control;
                txtGridview.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Applies the same numeric key filter as txtData_KeyPress to the grid's own editing text
        /// box.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                    case "Rate":
                    case "Discount":
                    case "Size":
                    case "ExpiryDate":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Alt+F, Alt+G, Alt+A and Alt+M move focus to the voucher number, grid, party and
                // employee. F5 saves only while btnSave is enabled.
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt == true)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.G:
                        if (e.Alt == true)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.A: //cbParty
                        if (e.Alt == true)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case Keys.M: //cbEmp
                        if (e.Alt == true)
                        {
                            cbEmployee.Focus();
                        }
                        break;
                    case Keys.F5:
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.Escape:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Outside edit mode, and only when the grand total is above zero, leaving a row stores
            // the grid temporarily under this form's voucher and form type.
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0.0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, CurrentRow is null and the exception is absorbed, so the
                // click does nothing.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {

            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Shows the settings panel at a fixed 300 by 150 size, 50 pixels from the top.
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // txtData sits at fixed coordinates, so after scrolling it would no longer line up
            // with its cell. It is hidden until a cell is entered again.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Any change to the additional amount recalculates the form totals.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // Both branches give BarCode the display position of ProductCode, which moves the
            // BarCode column into that slot in the grid's visible order.
            if (chkUseBarcode.Checked == true)
            {
                dgvInventory.Columns["BarCode"].DisplayIndex = dgvInventory.Columns["ProductCode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["BarCode"].DisplayIndex = dgvInventory.Columns["ProductCode"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Return in the address box jumps to the line grid.
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }
        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbEmployee.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            // Changes to the SR amount also recalculate the totals.
            CalculateTotal();
        }

        private void chkResizeGrid_Resize(object sender, EventArgs e)
        {
            // While checked, the masters panel, amount summary and grid all take the form width
            // minus 20. For example, a form 1000 wide makes each 980.
            if (chkResizeGrid.Checked == true)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 20;
            }
        }
    }
}
