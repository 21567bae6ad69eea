/*
 * A floating text box, txtData, edits the cells of dgvInventory, and a panel of search results
 * opens under the cell being edited. When a cell is entered, the box is laid over that cell and
 * filled with the cell's value. Typing in the box writes the text back into the cell, and in the
 * code columns it also queries products into dgvProduct, shown inside pnlProductBatches. Pressing
 * Enter on a product loads its batches into dgvProductBatches in the same panel. The panel shows
 * either dgvProduct or dgvProductBatches, and SetProductPanelSize keeps both grids the same
 * height.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo;
using ZenbeVia.Windows.Forms;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using Panel = ZenbeVia.Windows.Forms.Panel;
using Label = ZenbeVia.Windows.Forms.Label;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            // The action depends on the name of the current column, so CurrentCell must be set
            // whenever the text changes.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
             {
                case "HSNCode"   :
                case "PartNo":
                    // The value in the cell is the raw text. CalculateRowAmount(-1) then
                    // recomputes the row from the updated cell.
                    dgvInventory.CurrentCell.Value = txtData.Text; 
                    CalculateRowAmount(-1);
                    break;
                case "Remarks":
                    // Text typed in the Remarks column is written into the Remarks cell of the
                    // same row.
                    dgvInventory.CurrentRow.Cells["Remarks"].Value = txtData.Text;
                    break;
                case "Quantity":
                    
                    // The Quantity cell keeps the typed text, and General.Val reads it back as a
                    // number below.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    
                    double Amount, Qty, Rate, DiscountPer;
                    Amount = General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                    Qty = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value);
                    Rate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);

                    // A quantity of zero or one that can't be read counts as 1, so the division
                    // below never divides by zero.
                    if(Qty ==0) Qty = 1;

                    // Amount now holds the per-unit amount taken from the existing Amount cell.
                    // For example, Amount 900 with Qty 10 gives 90.
                    Amount = Amount / Qty;


                    if (Amount != 0)
                    {
                        // The discount is the percentage by which Rate is above the per-unit
                        // amount. With Rate 100 and per-unit 90, (100/90 - 1) * 100 = 11.11.
                        DiscountPer = (Rate/ Amount - 1) * 100;
                    }

                    else
                    {
                        // A per-unit amount of zero would divide by zero, so the discount is set
                        // to 0 instead.
                        DiscountPer = 0;
                    }

                    dgvInventory.CurrentRow.Cells["Discount"].Value = DiscountPer.ToString("0.00");
                    
                    break;

                case "Code":
                    // When items are searched in a popup window, this inline dropdown is skipped
                    // entirely. The cell is not updated here either.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch) break;
                    if (txtData.Text.Trim() != "")
                    {

                        dgvInventory.CurrentCell.Value = txtData.Text;

                        // ".." is stored in the cell but never searched. The panel keeps whatever
                        // state it already has.
                        if (txtData.Text.Trim() == "..") break;
                        string st = "";

                        // The leading "%" is added only when in-search is checked and the text is
                        // longer than two characters. For example, "bolt" becomes "%bolt", but
                        // "bo" stays "bo".
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            st = "%" + txtData.Text;
                        }
                        else
                        {
                            st = txtData.Text;
                        }

                        if (Settings.InventorySettings.AdvancedProductSearching)
                        {
                            // Each space becomes "%". For example, "hex bolt" becomes "hex%bolt",
                            // or "%hex%bolt" when in-search is also on.
                            st = st.Replace(" ", "%");
                        }
                        
                        DataTable dtInvItems = new DataTable();
                        dtInvItems = new Products().GetProductsForPurchaseTransactionsView(st, false, false);

                        // ToTable with distinct set to true keeps one row for each combination of
                        // these six columns. Rows that differ only in other columns collapse into
                        // one.
                        dgvProduct.DataSource = dtInvItems.DefaultView.ToTable(true, "PartNumber", "HSNCode", "IGSTPercentage", "Name", "SuppliersPartNumber", "ProductID");

                        // The panel's top edge is placed at the bottom of the current cell, so the
                        // list opens just below the cell being edited.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;

                        dgvProductBatches.Visible = false;

                        lblproductName.Visible = false;

                        // Name gets 70% and SuppliersPartNumber 28% of the grid width, which
                        // leaves a small margin.
                        dgvProduct.Columns["Name"].Width =Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["SuppliersPartNumber"].Width = Convert.ToInt32(dgvProduct.Width * 0.28); 

                     

                        SetProductPanelSize();
                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        // Clearing the text closes any open result panel.
                        pnlProductBatches.Visible = false;
                    }
                    break;
                case "PartNo-existing":
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch) break;
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "..")
                    {

                        dgvInventory.CurrentCell.Value = txtData.Text;


                        DataTable dtInvItems = new DataTable();
                        // This lookup passes the raw text, with no "%" prefix and no space
                        // replacement. Its result is reduced to distinct ProductID, PartNumber and
                        // HSNCode rows.
                        dtInvItems = new Products().GetProductsForPurchaseTransactions(txtData.Text, true);

                        dgvProduct.DataSource = dtInvItems.DefaultView.ToTable(true, "ProductID", "PartNumber", "HSNCode");

                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;

                        dgvProductBatches.Visible = false;

                        lblproductName.Visible = false;

                        dgvProduct.Columns["PartNumber"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["HSNCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);

                        SetProductPanelSize();
                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
            }
        }


        /// <summary>
        /// The panel's height is fixed at 300 and then cut so that its Bottom does not pass the
        /// form's Bottom. For example, a panel bottom of 350 against a form bottom of 320 leaves a
        /// height of 270.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300; 
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }

            // Both grids share the panel's height minus 20, which leaves a strip below them where
            // lblproductName sits 3 pixels under the grid.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;

        }

        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is handed to General.IsNumeric only for the listed columns. Keys typed
            // in any other column, Code included, pass through this handler untouched.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                case "HSNCode":
                case "Amount":
                case "Rate":
                case "Discount":
                case "Remarks":
                case "PartNo":
                    General.IsNumeric(sender, e);
                    break;
               
            }
        }


        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Each validated cell triggers a recalculation of the row, so values typed through
            // txtData are reflected once focus leaves the cell.
            CalculateRowAmount(-1);
        }





        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Entering any cell first closes the result panel, so a list left open for a previous
            // cell doesn't stay on screen.
            pnlProductBatches.Visible = false;

            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "Code":
                case "HSNCode":
                case "Quantity":
                case "PartNo":
                case "Rate":
                case "Amount":
                case "Remarks":
                case "Discount":
                    {
                        DataGridViewCell dgvCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The box is aligned with the visible part of the cell. Its minimum size
                        // uses the clipped rectangle, while Width and Height use the full,
                        // unclipped cell size.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;

                        // An empty cell gives an empty box rather than throwing on ToString.
                        if (dgvCell.Value != null)
                        {
                            txtData.Text = dgvCell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "HSNCode" || dgvInventory.Columns[e.ColumnIndex].Name == "PartNo")
                        {
                            // With hold-same-code checked, an empty HSNCode or PartNo cell below
                            // the first row takes the same column's value from the row above.
                            if (chkHoldSameProductCode.Checked)
                            {
                                try
                                {
                                    // If the previous row's cell is null, ToString throws. The
                                    // exception is swallowed, so the box simply stays empty.
                                    if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0) txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        txtData.BringToFront();
                        // All the text is selected before focusing, so the first keystroke
                        // replaces the existing value instead of adding to it.
                        txtData.SelectAll();


                        txtData.Focus();
                        break;
                    }
              
                // Columns that are not listed are not edited through the box. The box is hidden
                // and focus goes back to the grid.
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
        /// The batches for the given product are loaded first. The panel is moved under the current
        /// cell and switched to the batch grid only if that product has at least one batch row.
        /// Otherwise the label text changes but the panel stays as it was.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID,string ProductName)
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

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    // The product is identified by the hidden ProductID column of the selected
                    // row, not by the text shown.
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(ProductID);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The text is set before the visibility changes below. When
                        // txtData_TextChanged handles this box in the Code column, it reopens the
                        // product list and hides the batches, and the lines that follow switch the
                        // panel back to the batch grid.
                        txtData.Text = dgvProduct.CurrentRow.Cells["PartNumber"].Value.ToString();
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
                // Escape closes the panel and returns focus to the text box, keeping what was
                // typed.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace in the list deletes the last typed character and puts the caret at the
                // end. For example, "abc" becomes "ab". A single character is left alone, so the
                // search text is never cleared from here.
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
