/*
 * Handles in-grid data entry for purchase order lines. When a cell is entered, a floating text box
 * or colour combo is laid over it. Text typed into that box is written back into the row, used to
 * recompute amounts or margin, or used to run a product search. For product name and code columns,
 * the search fills a product list in a panel below the cell; pressing Enter there loads that
 * product's batches into the same panel. The handlers share the overlay editors, the panel and its
 * grids, and all of them read dgvInventory's current cell, so a current cell must exist when they
 * run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Management;
using System.Linq;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Dapper;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        #region basic codes
        /// <summary>
        /// Scans the rows above the current row for one whose BarCode cell equals AutoBarcode, and
        /// stops at the first match. Answering Yes returns true and moves editing to that row's
        /// Product cell. Answering No, or finding no match, returns false. Any exception during the
        /// scan, such as a null cell value, ends the scan and returns whatever status was already
        /// set.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode,string unitiD)
        {
            bool ReturnStatus = false;
            long RecordCount=0;
            // FirstFreeRow bounds the scan; the loop also breaks at the current row, so only
            // earlier rows are compared.
            RecordCount = dgvInventory.FirstFreeRow;                    
            try
            {
                for (int Counter = 0; Counter < RecordCount; Counter++)
                {
                    if (Counter == dgvInventory.CurrentRow.Index)
                        break;

                    if (dgvInventory.Rows[Counter].Cells[BarCode.Name].Value.ToString() == AutoBarcode)
                    {
                        if (General.ShowMessageBox("Item already added in Row no " + (Counter + 1).ToString() + ", Do you want to add another", "Confirm", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                        {
                            ReturnStatus = true;
                            // The overlay is cleared and hidden before focus moves, so the typed
                            // barcode is not left over the old cell.
                            txtData.Text = "";
                            txtData.Visible = false;
                            System.Windows.Forms.DataGridViewCell objCell = dgvInventory.Rows[Counter].Cells[dgvInventory.Columns[Product.Index].Index];
                            dgvInventory.CurrentCell = objCell;

                            // The enter handler is called directly with the matched row and
                            // Product column, so the overlay is positioned and filled for the new
                            // current cell.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(dgvInventory.Columns[Product.Name].Index,Counter));

                        }
                        // The loop breaks after the first match whatever the answer, so at most
                        // one prompt is shown.
                        break;
                    }
                }


            }
            catch (Exception)
            {
            }
            return ReturnStatus;

        }        


         /// <summary>
         /// Runs on every change to the overlay text. The current column decides whether the text
         /// is stored, used to recompute values, or used to search products. Setting txtData.Text
         /// from code also raises this event, so programmatic changes take the same path as typing.
         /// </summary>
         private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "PO_DESCRIPTION":
                case "PO_NARRATION":
                    // Description and narration are copied into the cell on each keystroke, and
                    // the row amount is recalculated immediately rather than only on validation.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "PO_QUANTITY":
                    // For quantity, the text goes into the PO_Alternatequantity cell of the
                    // current row, not into the quantity cell itself.
                    dgvInventory.CurrentRow.Cells["PO_Alternatequantity"].Value = txtData.Text;
                    break;

                case "PO_RATE":
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    //calculate margin
                    double BillingRate;
                    double UnitPrice;
                    double MarginPercent;
                    // The margin divides the billing rate by quantity over conversion rate. For
                    // example, quantity 10, conversion 2 and rate 6 give UnitPrice 5 and a margin
                    // of (6/5 - 1) * 100 = 20, stored as "20.00".
                    double SellingQuantity = General.Val(dgvInventory.CurrentRow.Cells["PO_QUANTITY"].Value);
                    double conversionRate = General.Val(dgvInventory.CurrentRow.Cells["PO_ProductUnitConversionRate"].Value);
                    BillingRate = General.Val(dgvInventory.CurrentRow.Cells["PO_RATE"].Value);
                    // A zero or blank conversion rate is treated as 1, so the quantity is used
                    // unchanged.
                    if (conversionRate == 0) conversionRate = 1;
                    UnitPrice = SellingQuantity / conversionRate;
                    // A zero UnitPrice gives a margin of 0 instead of an infinite or undefined
                    // result from the division.
                    if (UnitPrice != 0)
                    {
                        MarginPercent = ((BillingRate / UnitPrice) - 1) * 100;
                    }
                    else
                        MarginPercent = 0;
                    dgvInventory.CurrentRow.Cells["PO_ProfitPercent"].Value = MarginPercent.ToString("0.00");

                    break;

                case "Product":
                    // When the popup search setting is on, the inline product list is skipped
                    // entirely and the cell is not updated here.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;

                    // Empty text or a lone "%" hides the panel instead of running a search.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "%")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        string SearchString = "";
                        // For example, with chkInSearch checked, "shirt" becomes "%shirt"; text of
                        // two characters or fewer is never prefixed.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            SearchString = "%" + txtData.Text;
                        }
                        else
                        {
                            SearchString = txtData.Text;
                        }
                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            // With advanced searching, "blue shirt" becomes "blue%shirt", so each
                            // space acts as a wildcard between words.
                            SearchString = SearchString.Replace(" ", "%");
                        }

                        DataTable productret = new DataTable();
                        productret = (new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsView(SearchString, false, false));
                        // ToTable(true, ...) keeps only distinct rows over these six columns, so
                        // results differing only in other columns collapse into one row.
                        dgvProduct.DataSource = productret.DefaultView.ToTable(true, "ID", "Item Name", "Size", "Colour", "Brand Name", "Batch");
                        // The panel is placed just below the current cell, so the list opens under
                        // the text being typed.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;

                        // Item Name and Size take 70% and 28% of the list width, and the ID column
                        // is hidden though still read on selection.
                        dgvProduct.Columns["Item Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["Size"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);
                        SetProductPanelSize();
                        dgvProduct.Columns["ID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;

                case "PCode":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;

                    // The code text is written to the cell before the blank check, so clearing the
                    // box also clears the cell. In that case the panel keeps its current
                    // visibility, because this branch has no else.
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "%")
                    {
                        DataTable dtProducts = new DataTable();
                        // Product codes are looked up through the sales view with the form's
                        // VOUCHERTYPE; here, unlike for names, column widths are set after the
                        // panel is resized.
                        dtProducts = (new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(txtData.Text, true, VOUCHERTYPE, false));
                        dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, "ID", "Item Name", "Size", "Colour", "Brand Name", "Batch");
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.BringToFront();
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;

                        SetProductPanelSize();
                        dgvProduct.Columns["Item Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["Size"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["ID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    break;
                    
            }
        }
        /// <summary>
        /// Validate inpt characters are numbers only
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Sends keystrokes for these four columns, including description and narration,
            // through General.IsNumeric; other columns accept any key.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "PO_DESCRIPTION":
                case "PO_NARRATION":
                case "PO_QUANTITY":
                case "PO_RATE":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Recalculates the row amount once a cell's value has been validated.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }
        /// <summary>
        /// Every cell entry first hides the overlay box, the product panel and the colour combo, so
        /// only the editor for the new column is shown.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            txtData.Visible = pnlProductBatches.Visible = false;
            cbColour.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "PO_DESCRIPTION":
                // PO_BARCODE gets the overlay box, but the text-changed handler has no case for
                // it, so typing there does not write to the cell through that handler.
                case "PO_BARCODE":
                case "PO_QUANTITY":
                case "PO_RATE":
                case "Product":
                case "PCode":
                    #region Enter Value in Input Text Box
                    DataGridViewCell objCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // The box is placed at the cell's on-screen rectangle offset by the grid's own
                    // position. The clipped rectangle sets the minimum size and the unclipped one
                    // sets the width and height.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;

                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                    txtData.Visible = true;

                    if (objCell.Value != null)
                    {
                        txtData.Text = objCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }

                    // For code and quantity, when "hold same" is checked and the box is empty on
                    // any row after the first, the previous row's value in the same column is
                    // copied in; any failure, such as a null value above, is ignored.
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "PCode" || dgvInventory.Columns[e.ColumnIndex].Name == "PO_QUANTITY")
                    {
                        if (chkHoldSameProductCode.Checked)
                        {                            
                                try 
                                {
                                    if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                    
                                }
                                catch (Exception)
                                {
                                    
                                    
                                }
                        }
                    }
                    txtData.BringToFront();
                    // Selecting all the text lets the next keystroke replace the existing value.
                    txtData.SelectAll();
                    txtData.Focus();
                    
                    #endregion
                    break;
                // Colour cells get the combo box instead of the text box, positioned and filled
                // the same way.
                case "PO_COLOUR":
                    #region Enter Value in Input Text Box
                    objCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    cbColour.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    cbColour.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;

                    cbColour.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    cbColour.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    cbColour.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                    cbColour.Visible = true;

                    if (objCell.Value != null)
                    {
                        cbColour.Text = objCell.Value.ToString();
                    }
                    else
                    {
                        cbColour.Text = "";
                    }

                    try
                    {
                        cbColour.BringToFront();
                        cbColour.SelectAll();
                        cbColour.Focus();

                    }
                    catch (Exception)
                    {
                    }
                    #endregion
                    break;

                // Columns not listed above get no editor, and focus returns to the grid.
                default:
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
            
        }
        #endregion
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
              

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// Shows the batches for a product in the shared panel, titled with ProductName. When the
        /// product has no batches, the label text changes but the panel's visibility is left as it
        /// was.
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
                // The product list is hidden so the batch grid takes its place in the panel.
                dgvProduct.Visible = false;
            }

        }

        /// <summary>
        /// Enter picks the highlighted product and switches the panel to its batches, Escape closes
        /// the panel, and Backspace trims the search text.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long productID = 0;

                    productID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ID"].Value);
                    // Setting the name into txtData raises its text-changed handler, which for the
                    // Product column reruns the search before the batches load.
                    txtData.Text = dgvProduct.CurrentRow.Cells["Item Name"].Value.ToString();

                    LoadProductBatchGrid(productID);
                    // The batch grid replaces the product list only when the chosen product has at
                    // least one batch; otherwise the list stays visible.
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
                // Escape hides the whole panel and sends focus back to the overlay box for more
                // typing.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // One character is removed only when two or more remain, so a single character is
                // kept. Each removal changes the text, which reruns the search, and the caret is
                // placed at the end.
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
