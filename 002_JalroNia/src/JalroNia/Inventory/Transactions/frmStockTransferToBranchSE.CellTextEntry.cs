/*
 * Provides the floating text box used to edit cells of the inventory grid, plus the product lookup
 * popup that opens under the current cell. Entering one of the listed columns places txtData over
 * the cell and fills it with the cell's value. Each change to the text is written back to the
 * cell, and then, depending on the column, the row is recalculated, Size is derived from Qty,
 * PackQty and Cost, or products are searched by code or barcode and listed in dgvProduct inside
 * pnlProductBatches. Pressing Enter in that list loads the product's batches and swaps which grid
 * is shown. The panel, the text box and both grids are shared form state, so which of them is
 * visible marks the step the user is at.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using ClosedXML.Excel;
using Dapper;
using TaxProEInvoice.API;
using Newtonsoft.Json;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
       
        #region Code Combobox Events
        /// <summary>
        /// Switches on the exact, case-sensitive Name of the current column, so a current cell must
        /// exist; columns not listed keep only what txtData shows and nothing is written back.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "ProductName":
                case "Discount":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Recalculates the row after every keystroke, not only when the cell is
                    // validated.
                    CalculateRowAmount(-1);
                    break;

                case "Size":
                    // The current cell is the Size cell here, so this is the same write as the
                    // other cases.
                    dgvInventory.CurrentRow.Cells["Size"].Value = txtData.Text;
                    break;

                case "Qty":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double Amount, Amount2, Disamt;
                    double Qty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
                    double PackQty = General.Val(dgvInventory.CurrentRow.Cells["PackQty"].Value);
                    Amount = General.Val(dgvInventory.CurrentRow.Cells["Cost"].Value);
                    // A PackQty of 0 is treated as 1 so the division below cannot divide by zero.
                    if (PackQty == 0)
                        PackQty = 1;
                    Amount2 = Qty / PackQty;
                    if (Amount2 != 0)
                    {
                        // Example: Qty 12, PackQty 6 gives Amount2 2; with Cost 3 the result is (3
                        // / 2 - 1) * 100 = 50, which is stored in Size. A Qty of 0 gives Amount2
                        // 0, and the branch below stores 0.
                        Disamt = (Amount / Amount2 - 1) * 100;
                    }
                    else
                    {
                        Disamt = 0;

                    }
                    dgvInventory.CurrentRow.Cells["Size"].Value = Disamt.ToString(General.GetNumericFormat());
                    break;

                case "ProductCode":

                    // When the popup-window search setting is on, or the grid is disabled, typing
                    // only shows in the text box and nothing is written to the cell.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    if (dgvInventory.Enabled == false)
                        return;
                    // Blank text or "0" hides the popup instead of searching.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "0")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string strsearch = "";
                        // With the checkbox ticked and more than two characters a leading % is
                        // added, e.g. "ric" becomes "%ric"; shorter text is passed unchanged.
                        if (chkInSearch.Checked && txtData.Text.Length > 2){ strsearch = "%" + txtData.Text;}else{strsearch = txtData.Text;}

                        if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                        { 
                            // Spaces become %, e.g. "%basmati rice" becomes "%basmati%rice".
                            strsearch = strsearch.Replace(" ", "%");
                        }

                        DataTable ProductsData = new DataTable();

                        IxdeNex.Masters.Products biz = new IxdeNex.Masters.Products();

                        // The second argument is false here and true in the Barcode case, which is
                        // the only difference between the two lookups apart from the pattern
                        // building above.
                        ProductsData = biz.GetProductsForSalesTransactionsView(strsearch, false, this.VOUCHERTYPE, false);

                        // ToTable with distinct set keeps one row for each unique combination of
                        // these six columns, so batch-level duplicates collapse.
                        dgvProduct.DataSource = ProductsData.DefaultView.ToTable(true, "ProductCode", "BARCODE", "ProductName", "UnitCode", "SalesRate", "GSTPER");


                        // Places the panel just below the current cell; the Top must be set before
                        // SetProductPanelSize, which trims the height using the panel's Bottom.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = lblproductName.Visible = false;

                        // BARCODE and ProductCode take 70% and 28% of the width; the design
                        // settings loaded below are applied after these widths.
                        dgvProduct.Columns["BARCODE"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);

                       
                        SetProductPanelSize();
                        dgvProduct.Columns["UnitCode"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        this.pnlProductBatches.Visible = false;
                    }
                    break;

                case "Barcode":

                    if (Settings.InventorySettings.UsePopupWindowForItemSearch)
                        return;
                    if (dgvInventory.Enabled == false)
                        return;
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "0")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string strsearch = "";
                        // Barcodes are searched exactly as typed: no % prefix and no space
                        // replacement.
                        strsearch = txtData.Text;

                        DataTable ProductsData = new DataTable();

                        IxdeNex.Masters.Products biz = new IxdeNex.Masters.Products();

                        ProductsData = biz.GetProductsForSalesTransactionsView(strsearch, true, this.VOUCHERTYPE, false);

                        dgvProduct.DataSource = ProductsData.DefaultView.ToTable(true, "ProductCode", "BARCODE", "ProductName", "UnitCode", "SalesRate", "GSTPER");


                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;

                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = lblproductName.Visible = false;

                        dgvProduct.Columns["BARCODE"].Width = Convert.ToInt32(dgvProduct.Width * 0.7);
                        dgvProduct.Columns["ProductCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.28);


                        SetProductPanelSize();
                        dgvProduct.Columns["UnitCode"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    else
                    {
                        this.pnlProductBatches.Visible = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sets the panel to 300 and shrinks it so it does not extend past the form's Bottom.
        /// Example: Top 450 and Bottom 600 give a panel Bottom of 750, so the height drops by 150
        /// to 150, both grids become 130 and the label sits at 133.
        /// </summary>
        private void SetProductPanelSize()
        {
            this.pnlProductBatches.Height = 300;
            if (this.pnlProductBatches.Bottom > this.Bottom)
            {
                this.pnlProductBatches.Height -= this.pnlProductBatches.Bottom - this.Bottom;
            }
            this.dgvProduct.Height = this.dgvProductBatches.Height = this.pnlProductBatches.Height - 20;
            this.lblproductName.Top = this.dgvProduct.Height + 3;
        }

        /// <summary>
        /// Keys typed into the listed columns, ProductName and Barcode included, go through
        /// General.IsNumeric; keys typed into any other column are not filtered.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (this.dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "ProductName":
                case "ProductCode":
                case "Barcode":
                case "BatchNo":
                case "Qty":
                case "SalesRate":
                case "CostRate":
                case "PurchaseRate":
                case "Discount":
                case "Amount":
                case "Rate":
                case "SlNo":
                case "RackCode":
                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculates the row again once the grid accepts the cell.
            CalculateRowAmount(-1);
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // Entering any cell closes the lookup popup first, so a stale list never stays open
            // over another cell.
            this.pnlProductBatches.Visible = false;
            switch (this.dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "ProductCode":
                case "ProductName":
                case "Barcode":
                case "Cost":
                case "Discount":
                case "Qty":
        
                // Matches the uppercase "BATCHNO", while the key filter above lists "BatchNo"; the
                // switch compares exact strings, so only the grid's real column Name is matched.
                case "BATCHNO":
                    DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // Position uses the grid's Left/Top plus the cell rectangle; MinimumSize comes
                    // from the clipped rectangle (cutOverflow true) and Width/Height from the full
                    // one.
                    txtData.Left = this.dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = this.dgvInventory.Top +
                                  dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;

                    // Assigning Text raises txtData_TextChanged when the text differs, so the
                    // value is written back and, for code or barcode cells, the search runs again
                    // and can reopen the popup.
                    if (cell.Value != null)
                    {
                        this.txtData.Text = cell.Value.ToString();
                    }
                    else
                    {
                        this.txtData.Text = "";
                    }

                    this.txtData.BringToFront();
                    // Selecting all lets the first keystroke replace the old value.
                    this.txtData.SelectAll();
                    txtData.Focus();
                    break;

                default:
                    // Columns without inline editing hide the text box and hand focus back to the
                    // grid.
                    this.txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return)
                )
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    long ProductID = 0;
                    // ProductCode is converted to a long, so a non-numeric code makes
                    // Convert.ToInt64 throw.
                    ProductID = Convert.ToInt64(this.dgvProduct.CurrentRow.Cells["ProductCode"].Value);
                    LoadProductBatchGrid(ProductID);
                    // The grids are swapped only when batches exist; otherwise the product list
                    // stays visible.
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        // The label shows the typed search text, not the chosen product's name.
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
        /// Loads the batches for one product and, when any exist, positions the popup under the
        /// current cell showing only the batch grid; the label text is set even when there are no
        /// batches, but it stays hidden then.
        /// </summary>
        void LoadBatchGridToShowMultiProducts(long ProductID, String ProductName)
        {
            LoadProductBatchGrid(ProductID);
            lblproductName.Text = ProductName;
            if (dgvProductBatches.Rows.Count > 0)
            {
                this.pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                this.pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                lblproductName.Visible = true;
                pnlProductBatches.Visible = true;
                dgvProductBatches.Visible = true;
                dgvProductBatches.Focus();
                dgvProduct.Visible = false;
            }
        }
    }

}
