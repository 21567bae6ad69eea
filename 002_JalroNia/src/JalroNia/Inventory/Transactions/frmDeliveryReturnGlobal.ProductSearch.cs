/*
 * Runs an inline editor for the inventory grid. When an editable cell is entered, a floating text
 * box (txtData) is laid over it, and its text is copied back into the cell as the user types. In
 * the item columns the typed text also drives a product lookup, and the results appear in a panel
 * placed under the current cell. Pressing Enter in that list loads the chosen product's batches
 * and swaps the panel over to the batch grid. Numeric columns filter their keystrokes, and row
 * amounts are recalculated after edits and validation.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Events
        /// <summary>
        /// Acts on the current column's name and reads dgvInventory.CurrentCell without a null
        /// check, so it relies on a cell having been entered first.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case ColumnNames.Quantity:
                case ColumnNames.UnitRateWithTax:
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // The row total is recomputed at once for quantity and tax-inclusive rate
                    // edits rather than waiting for validation.
                    CalculateRowAmount(-1);
                    break;
                case ColumnNames.ItemName:
                    dgvInventory.CurrentRow.Cells[ColumnNames.ItemName].Value = txtData.Text;
                    break;

                case ColumnNames.Rate:
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Gross profit is the percent markup of Rate over Amount per unit; e.g. Amount
                    // 200, Quantity 4 gives unit rate 50, and Rate 60 gives (60/50 - 1) * 100 =
                    // 20.
                    double Amount = General.Val(dgvInventory.CurrentRow.Cells[ColumnNames.Amount].Value);
                    double Quantity = General.Val(dgvInventory.CurrentRow.Cells[ColumnNames.Quantity].Value);
                    double MRP = General.Val(dgvInventory.CurrentRow.Cells[ColumnNames.Rate].Value);
                    // A zero quantity is treated as 1 so the unit rate stays the whole Amount
                    // instead of dividing by zero.
                    if (Quantity == 0) Quantity = 1;
                    double UnitRate = Amount / Quantity;
                    double Profit;
                    // A zero unit rate would make the ratio infinite, so profit is shown as 0
                    // instead.
                    if (UnitRate != 0)
                    {
                        Profit = (MRP / UnitRate - 1) * 100;
                    }
                    else
                    {
                        Profit = 0;
                    }
                    dgvInventory.CurrentRow.Cells[ColumnNames.GrossProfit].Value = Profit.ToString(General.GetNumericFormat());


                    break;
                case ColumnNames.ItemName1:

                   
                    // With the popup search window setting on, this column is left untouched here,
                    // and even the cell is not updated from the text box.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) break;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Blank text or a lone "-" hides the product panel rather than searching.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "-")
                    {
                        string strData = "";
                        // A leading % wildcard is added only when chkInSearch is checked and more
                        // than two characters are typed; e.g. "ab" searches as "ab", "abc" as
                        // "%abc".
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            strData = "%" + txtData.Text;
                        }
                        else
                        {
                            strData = txtData.Text;
                        }
                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            // In advanced searching, * acts as a wildcard anywhere; e.g. "red*tee"
                            // becomes "red%tee".
                            strData = strData.Replace("*", "%");
                        }
                        DataTable dt = new DataTable();
                        dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(strData, false, "", false);
                        // ToTable with distinct true keeps one row per unique combination of the
                        // listed columns.
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "Product", "Size", "Quantity", "Rate", "PricingUnit");
                        // Places the panel directly below the current cell's displayed rectangle.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        this.dgvProductBatches.Visible = false;
                        this.lblproductName.Visible = false;
                        // The product column takes 60% and size 20% of the grid width; e.g. width
                        // 500 gives 300 and 100.
                        this.dgvProduct.Columns["Product"].Width = Convert.ToInt32(this.dgvProduct.Width * 0.6);
                        this.dgvProduct.Columns["Size"].Width = Convert.ToInt32(this.dgvProduct.Width * 0.2);
                        SetProductPanelSize();
                        // PricingUnit stays in the bound table but is hidden from view.
                        this.dgvProduct.Columns["PricingUnit"].Visible = false;
                        this.dgvProduct.LoadGridViewDesignSettings();

                    }
                    else
                    {
                        pnlProductBatches.Visible = false;

                    }
                    break;
                // Unlike ItemName1, this search passes true as the second lookup argument, adds %
                // at any length, does no * replacement and does not hide the panel on blank input.
                case ColumnNames.Item1:
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) break;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "-")
                    {
                        string strData = "";
                        if (chkInSearch.Checked)
                        {
                            strData = "%" + txtData.Text;
                        }
                        else
                        {
                            strData = txtData.Text;
                        }
                        DataTable dt = new DataTable();
                        dt = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(strData, true, "", false);
                        dgvProduct.DataSource = dt.DefaultView.ToTable(true, "ProductID", "Product", "Size", "Quantity", "Rate", "PricingUnit");
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        this.dgvProductBatches.Visible = false;
                        this.lblproductName.Visible = false;
                        SetProductPanelSize();
                        this.dgvProduct.Columns["Product"].Width = Convert.ToInt32(this.dgvProduct.Width * 0.6);
                        this.dgvProduct.Columns["Size"].Width = Convert.ToInt32(this.dgvProduct.Width * 0.2);
                        this.dgvProduct.Columns["PricingUnit"].Visible = false;
                        this.dgvProduct.LoadGridViewDesignSettings();

                    }



                    break;
            }
        }
        /// <summary>
        /// Starts the panel at 300 pixels and trims it so its bottom does not pass the form's
        /// Bottom; e.g. a bottom at 820 against 700 leaves 180. Both grids then get the height less
        /// 20, and the label sits 3 pixels below them.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }
        /// <summary>
        /// Only the listed numeric columns pass keystrokes through General.IsNumeric; other columns
        /// accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case ColumnNames.Rate:
                case ColumnNames.IGSTAmount:
                case ColumnNames.CGSTAmount:
                case ColumnNames.SGSTAmount:
                case ColumnNames.UnitRate:
                case ColumnNames.UnitRateWithTax:
                case ColumnNames.UnitRate1:
                case ColumnNames.UnitRateWithTax1:
                case ColumnNames.CGSTPercent:
                case ColumnNames.SGSTPercent:
                case ColumnNames.IGSTPercent:
                case ColumnNames.TaxPercent:
                case ColumnNames.Quantity:
                case ColumnNames.Amount:
                    General.IsNumeric(sender, e);
                    break;
            }
        }
        #endregion
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculating after every validated cell keeps row amounts in step with edits made in
        /// any column.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Read-only columns get no editor, and the product panel is left as it was.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
            {
                txtData.Visible = false;
            }
            else
            {
                // Entering any editable cell closes a product panel left open from an earlier
                // cell.
                pnlProductBatches.Visible = false;
                DataGridViewCell nextCell;
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case ColumnNames.Quantity:
                    case ColumnNames.UnitRateWithTax:
                    case ColumnNames.Rate:
                    case ColumnNames.ItemName:
                    case ColumnNames.Discount:
                    case ColumnNames.Item1:
                    case ColumnNames.ItemName1:
                    case ColumnNames.BatchNo:

                        // MinimumSize uses the clipped display rectangle, while Width and Height
                        // use the full cell, each 1 pixel smaller so the grid lines stay visible.
                        nextCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // A null cell value shows as empty text instead of throwing on ToString.
                        if (nextCell.Value != null)
                        {
                            txtData.Text = nextCell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        // Selecting all lets the first keystroke replace the old value.
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                        break;

                    // Editable columns outside the list above hide the text box and send focus
                    // back to the grid.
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

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {

                if (dgvProduct.Rows.Count > 0)
                {
                    Int64 ProductID = 0;
                    // The product ID comes from the highlighted row of the product list.
                    ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);
                    LoadProductBatchGrid(ProductID);
                    // The view switches to batches only when the product has any; otherwise the
                    // product list stays open and focused.
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the typed search text, not the selected product's name.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = pnlProductBatches.Visible = dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        this.dgvProduct.Visible = false;
                    }




                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the panel and returns focus to the text box so typing can go on.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace removes the last character from txtData and puts the caret at the end;
                // e.g. "shir" becomes "shi". Setting Text raises TextChanged, which reruns the
                // search. A one-character text is left as is.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }

            }

        }
        /// <summary>
        /// Loads the batches for the given product and shows them under the current cell only when
        /// at least one exists. The label text is set even when nothing is shown.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(Int64 ProductID, string ProductName)
        {

            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = pnlProductBatches.Visible = dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                this.dgvProduct.Visible = false;
            }
        }

    }
}
