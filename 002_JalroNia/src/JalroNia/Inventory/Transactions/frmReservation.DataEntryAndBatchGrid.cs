/*
 * Runs the in-grid editing of dgvInventory. When an editable cell is entered, the floating text
 * box txtData is laid over it. Each edit is copied back into the cell. In product columns the
 * typed text is sent to a product search, whose results appear in dgvProduct inside
 * pnlProductBatches just below the cell. Pressing Enter on a product row loads its batches into
 * dgvProductBatches and swaps the two grids. The current cell, txtData and the panel's visibility
 * are shared by every handler, so the cell-enter handler must run first to place and fill the
 * editor before its text events mean anything.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {

  
        /// <summary>
        /// Branches on the name of the current column, and every branch reads
        /// dgvInventory.CurrentCell, so a current cell is assumed to exist; columns not listed
        /// ignore the text here.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                // Both brand columns recalculate the row on every keystroke instead of waiting for
                // validation.
                case "BrandHierarchyDescription":
                case "BrandHierarchyID":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "UnitDescription":
                    dgvInventory.CurrentRow.Cells["UnitDescription"].Value = txtData.Text;
                    break;
                // Worked example: Amount 120 and a Rate cell holding 10 give SPR 12. With
                // costprice 9 the margin is ((9 / 12) - 1) * 100 = -25.
                case "Rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double Amount = General.Val(dgvInventory.CurrentRow.Cells["Amount"].Value);
                    double Qty = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);
                    double Cost = General.Val(dgvInventory.CurrentRow.Cells["costprice"].Value);
                    // A Rate cell that reads as 0 is treated as 1, so the division below never
                    // divides by zero.
                    if (Qty == 0) Qty = 1;
                    double SPR = Amount /  Qty;
                    double margin;
                    // An SPR of 0 (Amount 0) would make Cost / SPR infinite, so the margin is set
                    // to 0 instead.
                    if (SPR != 0)
                    {
                         margin = ((Cost / SPR) - 1) * 100;
                    }
                    else
                    {
                        margin = 0;
                    }
                   dgvInventory.CurrentRow.Cells["margin"].Value = margin.ToString(General.GetNumericFormat());
                    break;

                case "ProductName":
                    // A blank or all-space product name runs no search and closes the results
                    // panel.
                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string where = "";
                        // With IN Search checked the text becomes part of a ProductCodeID LIKE
                        // pattern, with each single quote doubled for the SQL literal; unchecked,
                        // the raw text is passed as the filter.
                        if (chkInSearch.Checked)
                        {
                            where = "ProductCodeID like '" + txtData.Text.Replace("'", "''");
                        }
                        else
                        {
                            where = txtData.Text;

                        }


                        DataTable dt = new DataTable();
                        dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(where, false, "", false);
 

                        // ToTable(true, ...) keeps only distinct rows over the four listed
                        // columns, so rows that match in all four collapse into one product line.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "Rate", "BaseUnitDescription" });
                        // The panel's top is the grid's top plus the bottom of the cell rectangle,
                        // which puts it directly under the edited cell.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        dgvProduct.Visible = pnlProductBatches.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // Example: a 400-pixel grid gives ProductName 240 and Rate 80. That leaves
                        // the rest for BaseUnitDescription, since ProductID is hidden.
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["Rate"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["ProductID"].Visible = false;
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
                // Unlike the ProductName branch, this search runs even when the text is empty and
                // never closes the panel.
                case "ProductHierarchyDescription":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    string where1 = "";
                    if (chkInSearch.Checked)
                    {
                        // Builds a WHERE clause with a leading % on [Product Hierarchy], with
                        // quotes doubled as above; the true second argument separates this search
                        // from the product-name one.
                        where1 = "Where [Product Hierarchy] like '%" + txtData.Text.Replace("'", "''");
                    }
                    else
                    {
                        where1 = txtData.Text;
                    }

                  
                    DataTable dt1 = new DataTable();

                    dt1 = new IxdeNex.Masters.Products().GetProductsForSalesTransactions(where1, true, "", false);
                    

                    dgvProduct.DataSource = dt1.DefaultView.ToTable(true, new string[] { "ProductID", "ProductName", "Rate", "BaseUnitDescription" });
                    pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                    dgvProduct.Visible = pnlProductBatches.Visible = true;
                    dgvProduct.Width = pnlProductBatches.Width;
                    dgvProductBatches.Visible = false;
                    lblproductName.Visible = false;
                    dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                    dgvProduct.Columns["Rate"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                    dgvProduct.Columns["ProductID"].Visible = false;
                    break;

            }
        }

        /// <summary>
        /// Only the listed columns route key presses through General.IsNumeric; all other columns
        /// accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Rate":
                case "BrandHierarchyDescription":
                case "UnitDescription":
                case "BrandHierarchyID":
                case "UnitID":
                case "Amount":
                case "Discount":
                case "DiscountPercent":
                case "TaxPercent":
                case "TaxAmount":
                case "NetAmount":
                case "FreeQuantity":
                case "MRP":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
              

        }

        /// <summary>
        /// Runs after each validated cell, so totals follow every committed edit.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
          

            CalculateRowAmount();
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // A read-only column hides the editor and returns before the panel is hidden, so an
            // open results panel stays visible.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly) { txtData.Visible = false; return; }
            // Entering any editable cell closes a search panel left open by the previous cell.
            pnlProductBatches.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "ProductHierarchyDescription":
                case "Rate":
                case "BrandHierarchyDescription":
                case "UnitDescription":
                case "ProductName":
                case "BrandHierarchyID":
                case "Description":
                case "Remarks":
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductName")
                    {
                        // When the setting forbids manual product selection, the cell is made
                        // read-only and focus returns to the grid, so no search can start.
                        if (!ZenbeVia.Settings.InventorySettings.AllowMannualProductSelectionInSales)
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
                    DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Left and top add the grid's own position, because the cell rectangle is
                    // relative to dgvInventory.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // The minimum size uses the clipped rectangle and the width and height use the
                    // full one, each less 1. A 100 by 22 cell gives a 99 by 21 editor.
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell gives an empty editor. Assigning Text raises txtData_TextChanged
                    // when the text differs, which writes the value back and may start a product
                    // search at once.
                    if (cell.Value != null)
                    {
                        txtData.Text = cell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    // Selecting everything makes the first keystroke replace the old value.
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                // Columns not listed are edited in the grid itself, so the overlay is hidden.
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

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return )
            {
                // The batch grid replaces the product list only when the product has batches.
                // Otherwise the list stays open for another choice.
                if (dgvProduct.Rows.Count > 0)
                {
                    long prodID = 0;
                    prodID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(prodID);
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
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace in the list drops the last character of txtData, which raises
                // TextChanged and reruns the search. A single remaining character is not removed
                // from here.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }

        }

        /// <summary>
        /// Works like Enter in the product list, but takes the product from the caller and
        /// repositions the panel under the current cell; the label is set even when no batch is
        /// found.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName ;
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
