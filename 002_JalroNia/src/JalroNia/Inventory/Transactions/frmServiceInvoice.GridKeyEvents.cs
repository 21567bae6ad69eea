/*
 * Handles keyboard and focus events for an invoice line grid that edits cells through a separate
 * text box (txtData) laid over the current cell instead of the grid's own editor. Entering an
 * editable cell moves, sizes and fills that text box, and its key handler sends Enter, arrows and
 * shortcuts back to the grid, to a product search list (dgvProduct) or to a batch panel
 * (pnlProductBatches). Picking a product fills the line and loads its batches, which appear only
 * when at least one exists. Most edits end by calling CalculateRowAmount so the line totals follow
 * the typed values.
 */
using System;
using System.Drawing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs for each character typed into the overlay box. The column name of the grid's
        /// current cell decides whether the key goes through General.IsNumeric; columns not listed,
        /// such as ProductName or BatchNumber, get no check here. It reads CurrentCell, so the
        /// overlay must only be shown while the grid has a current cell.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "Cess":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "UnitPrice":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "Discount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "DiscountPercentage":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "StateCess":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "TaxableAmount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "TaxRate":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "TaxCalculation":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "SizeFactor":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "Amount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "EAmount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
                case "GrossAmount":
                    ZenbeVia.General.IsNumeric(sender, e);
                    break;
            }

        }

        /// <summary>
        /// Sets the product info checkbox from the first line of the file named by
        /// General.GetPurchaseAgainstOrdersFileName. Convert.ToBoolean accepts "True" or "False" in
        /// any letter case. A null line from an empty file gives false. Any other text, or a
        /// missing file, raises an exception that is caught and ignored, so the checkbox keeps its
        /// current state.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string strSettingsData = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(General.GetPurchaseAgainstOrdersFileName());
                strSettingsData = sr.ReadLine();

                sr.Close();

                chkShowProductInfoPopus.Checked = Convert.ToBoolean(strSettingsData);

            }
            catch (Exception)
            {
               
            }

           
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the current row's amounts after every cell edit is validated, so the totals
        /// follow each change without a separate button.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Shows the overlay text box on cells that take typed input and hides it on every other
        /// cell. While blnDetailsNotCleared is true the handler does nothing, so the overlay and
        /// the batch panel stay as they are while that flag is set.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (blnDetailsNotCleared == true)
                return;
            // Any batch list left open from a previous cell closes as soon as focus lands on a new
            // cell.
            pnlProductBatches.Visible = false; 
            DataGridViewCell cell;
           
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "BatchNumber":
                case "Size":
                case "ProductName":
                case "Quantity":
                case "DiscountPercentage":
                case "SizeFactor":
                case "Amount":
                    cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];    
                    // GetCellDisplayRectangle gives coordinates relative to the grid, so the
                    // grid's own Left and Top are added to place the box in the parent container.
                    // The box is drawn 1 pixel smaller than the cell so the grid lines stay
                    // visible.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // An empty cell has a null Value, so it is shown as an empty string and does
                    // not call ToString on null.
                    if (cell.Value != null)
                    {
                        txtData.Text = cell.Value.ToString();
                       
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    
                    // On the product name column, a visible product info panel is closed and its
                    // 100 pixels go back to the grid's height. This keeps the total height of the
                    // two controls the same.
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductName" || dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode"||dgvInventory.Columns[e.ColumnIndex].Name == "ItemCode")
                
                    {
                        
                        if (pnlProductInfo.Visible == true)
                        {
                            pnlProductInfo.Visible = false;
                            this.dgvInventory.Height = this.dgvInventory.Height + 100;
                        }
                        
                    }
                      // Bringing the box to the front and selecting all of its text means the
                      // first key typed replaces the whole old value.
                      txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                default:
                    // On any other column the overlay is hidden and focus goes back to the grid,
                    // so the user can move around it with the grid's own keys.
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
        /// Loads the batches of the given product and, only if there are any, opens the batch panel
        /// just below the current grid cell and moves focus to it. With no batches, the label text
        /// changes but nothing is shown and focus stays where it was.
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
                this.pnlProductBatches.Visible = true;
                this.dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                this.dgvProduct.Visible = false;
            }
        }

        /// <summary>
        /// Keys pressed while the product search list has focus. Enter picks the highlighted
        /// product, Escape closes the batch panel, and Backspace goes back to the search box.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)//Select the product
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long productID = 0;

                    // The hidden ProductIDFromList column holds the key used to load batches. The
                    // text placed in the search box comes from the "Hindi" column, not from
                    // ProductNameFromList as on the Enter path in txtData_KeyDown.
                    productID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductIDFromList"].Value);


                    this.txtData.Text = dgvProduct.CurrentRow.Cells["Hindi"].Value.ToString();


                    LoadProductBatchGrid(productID);

                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        this.pnlProductBatches.Visible = true;
                        this.dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        this.dgvProduct.Visible = false;
                    }

                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)//Refresh For Searching
            {
                // Backspace removes the last search character and puts the caret at the end so
                // typing can go on. When only one character is left, nothing happens here, so the
                // search text is never cleared from this list.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }


            }
        }

        /// <summary>
        /// Main keyboard router for the overlay box. It works on the grid's current cell and column
        /// name, and any exception from any branch is caught and ignored, so a failed key press
        /// leaves the form as it was.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if(e.KeyCode==Keys.Right)
                {
                    // The arrow keys leave the cell only at the edge of the text. Right moves when
                    // the caret is past the last character and Left when it is before the first.
                    // Otherwise they move the caret inside the text as usual.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {   
                        dgvInventory.FocusToNextColumn();
                        e.Handled=true;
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

                    // When the batch panel is open, Down goes to the product list instead of the
                    // row below.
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
                else if (e.KeyCode == Keys.F && e.Control)//Dissconnect with Combo
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "ProductName":
                            {
                                // Ctrl+F clears ProductID and ProductBatchID to 0, which
                                // unlinks the row from any product while keeping it editable, and
                                // then the row amount is recomputed.
                                this.dgvInventory.CurrentRow.Cells["ProductID"].Value = 0;
                                this.dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = 0;
                                this.txtData.Text = "";
                                dgvInventory.FocusToNextColumn();
                                CalculateRowAmount();
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift == true)
                {
                    try
                    {
                        // Shift+F2 opens the item search dialog modally on the product name or
                        // code column. The dialog gets the overlay box and the column name, and
                        // focus returns to the box when it closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductCode")
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(this.txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {
                        
                    }

                }
                else if (e.KeyCode == Keys.Q )
                {
                    // Q has no modifier check, so it opens the quantity factors dialog whenever
                    // the current column is SizeFactor.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "SizeFactor":
                            {
                                int intCurrentRowIndex = dgvInventory.CurrentRow.Index;
                                    new frmQtyFactors(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString(), txtData, dgvInventory).ShowDialog();

                                    // The dialog may change rows other than the current one, so
                                    // every row from the current one up to the first free row (not
                                    // included) is recalculated. For example, current row 2 and
                                    // FirstFreeRow 5 recalculates rows 2, 3 and 4. On the free row
                                    // itself only that row is recalculated.
                                    if (intCurrentRowIndex != dgvInventory.FirstFreeRow)
                                    {
                                        for (int i = intCurrentRowIndex; i < dgvInventory.FirstFreeRow; i++)
                                        {
                                            CalculateRowAmount(i);
                                        }
                                    }
                                    else
                                    {
                                        CalculateRowAmount();
                                    }
                            }
                            break; 
                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        // Space on the Unit column moves to the next unit defined for the row's
                        // batch. cbProductUnits is given the batch and the current unit first,
                        // because NextUnitID is read from that state. If the next unit is the same
                        // as the current one, the row is left unchanged.
                        case "Unit":
                            {
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                int intUnitID = cbProductUnits.NextUnitID;
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != intUnitID)
                               {
                                    cbProductUnits.UnitID = intUnitID;
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = intUnitID;
                                    dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                    // Standard sales and purchase prices for the new unit are
                                    // written first. A price category price, when not zero, then
                                    // replaces the unit price and also sets the discount.
                                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                   
                                    double dblSalesPrice = 0;
                                    dblSalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    if (dblSalesPrice != 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["UnitPrice"].Value = dblSalesPrice;
                                        double dblSalesDiscount = 0;
                                        dblSalesDiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                        dgvInventory.CurrentRow.Cells["Discount"].Value = dblSalesDiscount;
                                    
                                    }
                                    CalculateRowAmount();
                                }
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    
                   
                  
                    // Enter commits or acts on the overlay text, depending on the current column.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "BatchNumber":
                            // The text is written to the cell before the lookup runs. A non-empty
                            // batch number or size starts the barcode lookup, with true for batch
                            // and false for size. An empty value just moves to the next column.
                            this.dgvInventory.CurrentCell.Value = this.txtData.Text;
                             if(this.txtData.Text!="")
                            {
                            this.LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        case "Size":
                            this.dgvInventory.CurrentCell.Value = this.txtData.Text;
                            if (this.txtData.Text != "")
                            {
                                this.LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }
                            e.Handled = true;
                            break;
                        case "ProductName":
                            {
                                // Enter on the product name only acts while the search list is
                                // shown. With no current list row, the first row (index 0) is
                                // used, so a product is always picked when the list has rows.
                                if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long productID = 0;
                                        string productName;
                                        int intCurrentIndex = 0;
                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            intCurrentIndex = 0;
                                        }
                                        else
                                        {
                                            intCurrentIndex = dgvProduct.CurrentRow.Index;
                                        }
                                        productName = dgvProduct.Rows[intCurrentIndex].Cells["ProductNameFromList"].Value.ToString();

                                        this.txtData.Text = productName;




                                        // Barcode and item code are copied to the invoice row
                                        // before the batches are loaded. The name is stored in the
                                        // ProductName cell after loading, so the row shows the
                                        // chosen product whether or not batches are found.
                                        this.dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProduct.Rows[intCurrentIndex].Cells["Barcode"].Value;
                                        this.dgvInventory.CurrentRow.Cells["ItemCode"].Value = dgvProduct.Rows[intCurrentIndex].Cells["Item Code"].Value;
                                        productID = Convert.ToInt64(dgvProduct.Rows[intCurrentIndex].Cells["ProductIDFromList"].Value);

                                        LoadProductBatchGrid(productID);
                                        dgvInventory.CurrentRow.Cells["ProductName"].Value = productName;
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            this.pnlProductBatches.Visible = true;
                                            this.dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            this.dgvProduct.Visible = false;

                                        }
                                        // SuppressKeyPress stops the Enter key from going on to
                                        // KeyPress or into the text box once a product has been
                                        // picked.
                                        e.SuppressKeyPress = true;

                                    }
                                    e.Handled = true;
                                }
                            }


                           
                            break;
                        case "Quantity":
                            {
                                // The typed quantity is converted with General.Val and written
                                // back in the currency format, so the cell always holds a
                                // formatted number, then focus moves right.
                                this.dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(this.txtData.Text).ToString(General.GetCurrencyFormat()); dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                            }

                            break;
                        case "DiscountPercentage":
                        case "UnitPrice":
                        case "SizeFactor":
                        case "Amount":

                            // Focus goes to the next visible column after the current one, using
                            // "UnitPrice" as the column argument. When there is none (-1), it goes
                            // to the first writable column of the row below.
                            int intValue = dgvInventory.GetNextVisibleColumn("UnitPrice", dgvInventory.CurrentCell.ColumnIndex);
                            if (intValue != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[intValue, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }

                            break;
                    };
                }
            }
            catch (Exception ex)
            {


            }
         
        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Adds txtGridview_KeyPress to the grid's own editing control. A cast failure, for example
        /// when a column edits with a control that is not a TextBox, is caught and ignored, so
        /// those columns just get no handler.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)e.Control;
                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {

            }
        }

    }
}
