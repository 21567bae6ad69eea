/*
 * Runs in-grid editing for the sales estimate form. When certain cells of dgvInventory are
 * entered, a floating textbox, txtData, is laid over them; its text is copied into the current
 * cell, and its keys are filtered and turned into grid navigation. Text typed into the Barcodes
 * column searches products into a pop-up panel. Pressing Enter or Down there moves from the
 * product list (dgvProduct) to a batch grid (dgvProductBatches). Every handler reads
 * dgvInventory.CurrentCell and the shared pop-up controls, so CellEnter must position txtData
 * before its TextChanged and KeyDown handlers act on that cell. The file also holds form shortcut
 * keys, a temporary save when a row is left, and small button handlers.
 */
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesEstimates1 : ZenbeVia.Windows.Forms.Form
    {
        #region GRID EVENTS FUNCTIONS

        /// <summary>
        /// Copies each change of the overlay text into the grid, choosing by the current column's
        /// name. Columns without a case here, such as Barcode and Product, get their value only
        /// when Enter is pressed in txtData_KeyDown. Setting txtData.Text from code also raises
        /// this handler, so other methods that assign it re-run the matching case.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                // Changing Quantity or ReportQuantity recomputes the row at once, before the cell
                // is validated.
                case "Quantity":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "ReportQuantity":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();

                    break;
                case "LineDiscountPercentage":
                    dgvInventory.CurrentRow.Cells["LineDiscountPercentage"].Value = txtData.Text;
                    break;

                // Derives the line percentage from the typed Rate against the per-unit value of
                // the stored Amount. Example: Amount 200 and Quantity 2 give 100; a Rate of 110
                // gives (110 / 100 - 1) * 100 = 10.00. Amount is read as it stands, because the
                // row is not recalculated in this case.
                case "Rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double Amount = 0;
                    double Qty = 0;
                    double BarcodeRate = 0;
                    Amount = General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                    Qty = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                    BarcodeRate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
                    // A zero or blank quantity counts as 1, so the division below cannot be by
                    // zero.
                    if (Qty == 0) Qty = 1;
                    double notVatRate;
                    notVatRate = Amount / Qty;
                    double Percentage;
                    // With a per-unit value of 0 the ratio has no meaning, so the percentage is
                    // set to 0.
                    if (notVatRate != 0)
                    {
                        Percentage = ((BarcodeRate / notVatRate) - 1) * 100;
                    }
                    else
                    {
                        Percentage = 0;
                    }


                    // Stored as text with two decimals, for example 12.5 becomes "12.50".
                    dgvInventory.CurrentRow.Cells["LineDiscountPercentage"].Value = Percentage.ToString("0.00");

                    break;
                // Non-blank text searches products for this voucher type. The pop-up panel then
                // shows the product list and hides the batch grid. Blank text closes the panel.
                case "Barcodes":
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        DataTable productClass = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(txtData.Text, false, VOUCHERTYPE, false);

                        // ToTable(true, ...) keeps only distinct combinations of the three
                        // columns, so rows repeated on them appear once in the list.
                        dgvProduct.DataSource = productClass.DefaultView.ToTable(true, new string[] { "ProductID", "Product_Name", "Size" });
                        // The display rectangle is relative to the grid, so the grid's Top is
                        // added to place the panel just under the current cell.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // The name and size columns share 98% of the list width. ProductID stays
                        // in the data but is hidden, because the Enter handlers read it to load
                        // batches.
                        dgvProduct.Columns["Product_Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["Size"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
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
        /// Blocks non-numeric keys in the numeric columns. Barcode, Product and Barcodes take free
        /// text. The same column list is used for the grid's own editor in txtGridview_KeyPress.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "ReportQuantity":
                case "Quantity":
                case "Rate":
                case "Amount":
                case "DiscountPercentage":
                case "AdditionalCostPerPiece":
                case "LineDiscountPercentage":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Each committed cell recomputes its row, which also catches values written without going
        /// through txtData.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();

        }

        /// <summary>
        /// Entering any cell first closes the product pop-up. For the six text-edited columns
        /// txtData is laid over the cell and focused; for any other column it is hidden and focus
        /// returns to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;

            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "Barcode":
                case "Product":
                case "LineDiscountPercentage":
                case "Rate":
                case "ReportQuantity":
                case "Barcodes":

                  

                    DataGridViewCell myCurrentCell;
                    myCurrentCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Position adds the grid's offset because the rectangle is grid-relative. The
                    // minimum size uses the clipped rectangle (true) and the width and height use
                    // the full one (false), each 1 pixel smaller than the cell.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                          dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);//set size of txt 
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;

                    //Adding the cell Value to txt Box
                    if (myCurrentCell.Value != null)
                    {
                        // Assigning the text raises txtData_TextChanged, so entering a Rate cell
                        // writes the value back and recomputes LineDiscountPercentage. Entering a
                        // Barcodes cell with text reruns the product search.
                        txtData.Text = myCurrentCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    // BringToFront keeps the box above the grid, and SelectAll lets the first
                    // keystroke replace the old value.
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

        #endregion GRID EVENTS FUNCTIONS     

        #region PROCEDURE FUNCTIONS

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Loads the batches for the given product and, only when at least one batch row comes
        /// back, shows them under the current cell in place of the product list. With no batches,
        /// the panel is left as it was.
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

        /// <summary>
        /// Keys pressed inside the product list. Enter takes the current product into txtData and
        /// loads its batches. Escape closes the panel. Backspace edits the textbox text from inside
        /// the list.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    // Assigning txtData.Text raises txtData_TextChanged. When the current column
                    // is Barcodes, this writes the name into the cell and reruns the product
                    // search with that name.
                    txtData.Text = dgvProduct.CurrentRow.Cells["Product_Name"].Value.ToString();
                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The name is read again after the assignment above may have rebound
                        // dgvProduct. The batch view replaces the list only when batches exist.
                        txtData.Text = dgvProduct.CurrentRow.Cells["Product_Name"].Value.ToString();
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
                this.pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Removes one character and returns the caret to the end. For example, "abc"
                // becomes "ab". Text of one character or less is left unchanged.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }

            }
        }

        /// <summary>
        /// Arrow keys move between cells only at the edges of the text. Right moves only with the
        /// caret at the end, and Left only at position 0, so the caret can still move within the
        /// text. Down enters the product list while the pop-up is open. Any exception is swallowed,
        /// leaving the grid as it was.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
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
                    if (!this.pnlProductBatches.Visible)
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
                else if (e.KeyCode == Keys.Return)
                {
                    int nextCol;
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        // The value is written here because txtData_TextChanged has no Barcode
                        // case. Non-empty text starts a lookup with true; empty text just moves
                        // on.
                        case "Barcode":                            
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
                        // Same as Barcode, but the lookup is called with false.
                        case "Product":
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
                        case "Barcodes":


                            // Enter acts only while the product list is showing. It uses the
                            // list's current row, or row 0 when there is none, and writes both the
                            // name and the ProductID into the inventory row.
                            if (dgvProduct.Visible == true)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long ProductID = 0;
                                    string ProductName;
                                    int index = 0;
                                    if(dgvProduct.CurrentRow == null)
                                    {
                                        index = 0;
                                    }
                                    else
                                    {
                                        index = dgvProduct.CurrentRow.Index;
                                    }
                                    ProductName = dgvProduct.Rows[index].Cells["Product_Name"].Value.ToString();
                                    // This assignment raises txtData_TextChanged, which writes the
                                    // cell and reruns the search with the product name before the
                                    // ProductID is read below.
                                    txtData.Text = ProductName;
                                    dgvInventory.CurrentRow.Cells["Barcodes"].Value = dgvProduct.Rows[index].Cells["Product_Name"].Value;
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[index].Cells["ProductID"].Value;
                                    ProductID = Convert.ToInt64(dgvProduct.Rows[index].Cells["ProductID"].Value);
                                    LoadProductBatchGrid(ProductID);
                                    // Written again after the batches load, so the cell ends up
                                    // holding the product name.
                                    dgvInventory.CurrentRow.Cells["Barcodes"].Value = ProductName;
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        this.pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    // SuppressKeyPress is set only when a product was taken.
                                    // Handled is set whenever the list was visible.
                                    e.SuppressKeyPress = true;
                                }

                                e.Handled = true;
                            }
                            
                            break;

                        case "ReportQuantity":
                            // When ShowRateWarnings is "TRUE" (in any letter case) and the line
                            // has a positive barcode rate, a lower line rate asks for confirmation.
                            // Answering No keeps the user in the textbox without writing the
                            // value.
                            if (MainSettings.ShowRateWarnings.ToUpper() == "TRUE" && General.Val(dgvInventory.CurrentRow.Cells["BarcodeRate"].Value) > 0)
                            {
                                if (General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) < General.Val(dgvInventory.CurrentRow.Cells["BarcodeRate"].Value))
                                    if (General.ShowMessageBox("Rate is less than the Barcode Rate,Do you want to continue", Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo,
                                        System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            else if (MainSettings.ShowRateWarnings.ToUpper() == "EXTREME" && General.Val(dgvInventory.CurrentRow.Cells["BarcodeRate"].Value) > 0)
                            {
                                // Under "EXTREME" a rate below the barcode rate is refused without
                                // asking. For example, Rate 90 against BarcodeRate 100 returns
                                // here, and the quantity is not written.
                                if (General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) < General.Val(dgvInventory.CurrentRow.Cells["BarcodeRate"].Value))
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // Reached when no warning applies or the user answered Yes. It commits
                            // the text and moves on.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;
                        case "LineDiscountPercentage":
                        case "Rate":
                            // The Rate value is already in the cell through txtData_TextChanged,
                            // so only focus moves. A returned index moves to that column in the
                            // same row, and -1 moves to the first visible writable column of the
                            // next row.
                            nextCol = dgvInventory.GetNextVisibleColumn("ProductID", dgvInventory.CurrentCell.ColumnIndex);
                            if (nextCol != -1)
                            {                                
                                dgvInventory.CurrentCell = dgvInventory[nextCol, dgvInventory.CurrentCell.RowIndex];
                                
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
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

        #endregion PROCEDURE FUNCTIONS

        #region BUTTON EVENTS

        /// <summary>
        /// Attaches the numeric key filter to the grid's own editing control. An editor that is not
        /// a TextBox fails the cast, and the exception is swallowed, so such columns get no filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox tb = (System.Windows.Forms.TextBox)e.Control;
                tb.KeyPress += new KeyPressEventHandler(this.txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Applies the same numeric column list as txtData_KeyPress to typing in the grid's native
        /// editor.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                    case "Rate":
                    case "Amount":
                    case "DiscountPercentage":
                    case "AdditionalCostPerPiece":
                    case "ReportQuantity":
                    case "LineDiscountPercentage":
                        General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Form-level shortcuts. Alt+F, Alt+G, Alt+A and Alt+M move focus to the voucher number,
        /// the grid, the party box and the employee box. Ctrl+B clicks the party search button, and
        /// F5 saves only while btnSave is enabled.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch ((Keys)e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.G:
                        if (e.Alt)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbEmployee.Focus();
                        }
                        break;
                    case Keys.B:
                        if (e.Control) btnPartySearch.PerformClick();
                        break;
                    case Keys.F5:
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["BarcodeProductID"].Value) > 0)
                            {
                                long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["BarcodeProductID"].Value);
                                frmProductInfo p = new frmProductInfo(ProductID);
                                p.ShowDialog();
                            }
                        }
                        break;
                    case Keys.Escape:
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion BUTTON EVENT HANDLERS

        /// <summary>
        /// When isEdit is false and the grand total label reads above 0, leaving a row stores a
        /// temporary copy of the grid for this voucher and form type.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }
        /// <summary>
        /// Deletes the current row. With no current row, the exception is swallowed and nothing is
        /// deleted.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index); //Will delete an entire row 
            }
            catch (Exception)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        /// <summary>
        /// Opens the settings panel at a fixed 300 by 150 size, 50 pixels from the top.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        /// <summary>
        /// txtData was placed over a cell's position when the cell was entered, so it is hidden on
        /// scroll rather than left over the wrong cell.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Each change to the additional amount recomputes the totals.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
    }
}
