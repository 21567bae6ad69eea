/*
 * Drives an in-place editor for the inventory grid. When a cell in an editable or search column is
 * entered, the txtData text box is laid over that cell, and its keystrokes and text changes are
 * written back into the grid. Text typed into the Search or Barcode1 columns queries products and
 * lists the matches in a floating panel under the cell. Pressing Enter on a match swaps that panel
 * to the product's batch list. The panel, its two grids and the product name label are shared
 * state that these handlers show and hide together, and each handler's branch depends on the
 * column of the grid's current cell.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Reports;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        #region Event

        /// <summary>
        /// Keeps the current grid cell in step with txtData as the user types; the branch depends
        /// on the name of the column the editor overlays, and unlisted columns are ignored.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Particulars":
                case "ItemDescription":
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    // The row amount is recalculated after every change to these two columns, so
                    // it follows each keystroke.
                    CalculateRowAmount();
                    break;
                case "Barcode":
                    // Writes to the Barcode cell by name rather than through CurrentCell, which is
                    // the same cell because this branch runs only when Barcode is current.
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = txtData.Text;

                    break;
                case "Rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;

                    // Derives a percentage from the typed Rate against MRP per unit, using the
                    // Particulars cell as the divisor. Example: MRP 120, Particulars 2 and Rate 75
                    // give Amt 60 and Total (75 / 60 - 1) * 100 = 25.
                    double Amt = 0;
                    double Qty = 0;
                    double MRP = 0;
                    double Rate = 0;
                    double Total = 0;

                    MRP = General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value);
                    Qty = General.Val(dgvInventory.CurrentRow.Cells["Particulars"].Value);
                    Rate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value);

                    // A zero Particulars value is treated as 1, so MRP itself becomes the per-unit
                    // amount.
                    if (Qty == 0)
                        Qty = 1;

                    Amt = MRP / Qty;

                    // When MRP is zero there is no base to compare against, so the percentage is
                    // set to 0 instead of dividing by zero.
                    if (Amt != 0)
                    {
                        Total = ((Rate / Amt - 1) * 100);

                    }
                    else
                    {
                        Total = 0;
                    }

                    // The result is stored in the Barcode cell, formatted with the shared numeric
                    // format.
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = Total.ToString(General.GetNumericFormat());
                    break;
                case "Search":

                    // Lookups here are skipped when the popup search window setting is on, or
                    // while the grid is disabled.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;

                    if (!dgvInventory.Enabled)
                        return;

                    // Blank text or the placeholder text hides the results panel instead of
                    // running a query.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "Search for an Item")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        string ser = "";

                        // The "^" prefix is added only when chkInSearch is ticked and more than
                        // two characters have been typed; shorter text is sent as typed.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            ser = "^" + txtData.Text;
                        }
                        else
                        {
                            ser = txtData.Text;
                        }

                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        {
                            // With advanced searching on, underscores are stripped from the search
                            // text before the query.
                            ser = ser.Replace("_", "");
                        }


                        DataTable dtProducts = new DataTable();

                        // The second argument is false here and true in the Barcode1 branch.
                        dtProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(ser, false, VOUCHERTYPE, false);

                        // ToTable with distinct set to true keeps one row per unique combination
                        // of these six columns, so repeated rows for the same product collapse
                        // into one.
                        dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, "ProductID", "ProductName", "Barcode", "MRP", "SalesRate", "TaxPercentage");

                        // Places the results panel just under the current cell, using the cell's
                        // display rectangle inside the grid plus the grid's own top.
                        pnlProductBatches.Top = dgvInventory.Top + (dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true)).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;

                        // The columns take 70% and 28% of the grid width, so these lines must
                        // follow the width being matched to the panel.
                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                        dgvProduct.Columns["Barcode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);

                        // Sizing runs after Top is set, because SetProductPanelSize trims the
                        // height using the panel's bottom edge.
                        SetProductPanelSize();

                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;
                // Same lookup as the Search column, but the typed text is passed unchanged,
                // without the prefix or underscore handling.
                case "Barcode1":
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;

                    if (!dgvInventory.Enabled)
                        return;

                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "Search for an Item")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;

                        string barcode = "";

                        barcode = txtData.Text;

                        DataTable dtProducts = new DataTable();

                        dtProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(barcode, true, VOUCHERTYPE, false);

                        dgvProduct.DataSource = dtProducts.DefaultView.ToTable(true, "ProductID", "ProductName", "Barcode", "MRP", "SalesRate", "TaxPercentage");

                        pnlProductBatches.Top = dgvInventory.Top + (dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true)).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;

                        dgvProduct.Columns["ProductName"].Width = Convert.ToInt32(dgvProduct.Width * 0.70);
                        dgvProduct.Columns["Barcode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);

                        SetProductPanelSize();

                        dgvProduct.Columns["ProductID"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        pnlProductBatches.Visible = false;
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Gives the results panel a height of 300 pixels, then shrinks it so its bottom does not
        /// pass the form's Bottom. Example: Top 500 gives Bottom 800; with a form Bottom of 700 the
        /// height becomes 200, both grids become 180 and the label top becomes 183.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > Bottom)
            {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - Bottom);
            }

            // Only one of the two grids is shown at a time, so both get the same height, leaving
            // 20 pixels for the product name label below them.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }

        /// <summary>
        /// Hands keystrokes in the listed columns to General.IsNumeric; this handler does nothing
        /// with keystrokes in other columns.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Qty":
                case "Rate":
                case "TaxPercentage":
                case "MRP":
                case "Total":
                case "Free":
                case "Particulars":
                case "ItemDescription":
                case "Barcode":
                    General.IsNumeric(sender, e);
                    break;
            }
        }
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recalculates the row amount after any cell passes validation, whatever its column.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Entering any cell closes the results panel. For the listed columns the txtData editor is
        /// laid over the cell and takes focus; other columns hide the editor and return focus to
        /// the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            pnlProductBatches.Visible = false;

            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "Particulars":
                case "ItemDescription":
                case "Barcode":
                case "Rate":
                case "Search":
                case "Barcode1":
                case "SearchCat1":
                    // For the three search columns, the product info panel is hidden and its 100
                    // pixels are given to the grid. The Visible check stops the grid from growing
                    // again on a later entry.
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "SearchCat1" || dgvInventory.Columns[e.ColumnIndex].Name == "Barcode1" || dgvInventory.Columns[e.ColumnIndex].Name == "Search")
                    {
                        if (pnlProductInfo.Visible)
                        {
                            pnlProductInfo.Visible = false;
                            dgvInventory.Height = dgvInventory.Height + 100;
                        }
                    }
                    var c = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // The editor is placed using the cell's display rectangle offset by the grid's
                    // left and top, and it is sized one pixel smaller than the cell.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;

                    // An empty cell yields empty editor text rather than a null.
                    if (c.Value != null)
                    {
                        txtData.Text = c.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }

                    txtData.BringToFront();
                    // Selecting all the text lets the next keystroke replace the cell's current
                    // value.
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
        /// Enter on a product row loads that product's batches. The panel switches to the batch
        /// grid only if at least one batch exists; otherwise the product list stays on screen.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long _ProductID = 0;

                    _ProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ProductID"].Value);

                    LoadProductBatchGrid(_ProductID);

                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the typed search text, not the name in the selected
                        // product row.
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
        }
        /// <summary>
        /// Loads batches for the given product and, when any exist, shows them under the current
        /// cell. The label text is set even when no batches are found, but it is only made visible
        /// when some are.
        /// </summary>
        private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
        {
            LoadProductBatchGrid(ProductID);

            lblproductName.Text = ProductName;

            if (dgvProductBatches.Rows.Count > 0)
            {
                // The panel is positioned as in the search branches, but without
                // SetProductPanelSize, so it keeps its current height.
                pnlProductBatches.Top = dgvInventory.Top + (dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true)).Bottom;
                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
        #endregion

    }
}
