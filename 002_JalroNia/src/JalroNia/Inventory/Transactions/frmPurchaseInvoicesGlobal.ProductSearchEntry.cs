/*
 * Drives data entry in the purchase invoice grid, dgvInventory. Each change to txtData is written
 * into the grid's current cell, and the column of that cell decides what follows. Quantity and
 * total edits recalculate the row through CalculateRowAmount. Cost and extra-discount edits fill
 * derived columns. Batch and product-code edits run a product search and show the matches in
 * pnlProductBatches, placed just below the cell. Key presses in numeric columns go through
 * General.IsNumeric, and validating any cell except gDiscount also recalculates the row.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Masters;
using CsvHelper;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ZenbeVia.Extensions;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using static ZenbeVia.Settings.InventorySettings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Every case reads dgvInventory.CurrentCell, so a current cell must be set before txtData
        /// changes; without one the column lookup throws, and nothing here catches it.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "gCostPerCategory":
                    {
                        // For any other FORMTYPE the text is not written into the cost cell at
                        // all.
                        if (FORMTYPE.ToLower() == "localpurchase")
                        {

                            dgvInventory.CurrentCell.Value = txtData.Text;
                            double rate = 0, emp = 1, amt = 0;
                            rate = General.Val(dgvInventory.CurrentRow.Cells["gQty"].Value);
                            amt = General.Val(dgvInventory.CurrentRow.Cells["gcostPerCategory"].Value);
                            emp = General.Val(txtExchangeRate.Text);
                            // Example: cost 5 and exchange rate 3.5 write 17.50 into
                            // gCostPerCategoryFC.
                            dgvInventory.CurrentRow.Cells["gCostPerCategoryFC"].Value = (amt * emp).ToString("0.00");
                            // gDiscountFC gets quantity times the unconverted cost, without the
                            // exchange rate: quantity 4 at cost 5 writes 20.00.
                            dgvInventory.CurrentRow.Cells["gDiscountFC"].Value = (rate * amt).ToString("0.00");
                        }
                    }
                    break;
                case "gDiscount":
                    {
                        // Only the cell value is set; no recalculation runs here, and
                        // dgvInventory_CellValidated_1 also skips gDiscount.
                        dgvInventory.CurrentRow.Cells["gDiscount"].Value = txtData.Text;
                    }
                    break;
                case "gQty":
                case "gTotal":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        // The row is rebuilt from the value just written, so the assignment must
                        // come first.
                        CalculateRowAmount(-1);
                    }
                    break;
                case "gExtraDiscount":
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        double p = General.Val(dgvInventory.CurrentRow.Cells["gCostPerCategory"].Value);
                        double q = General.Val(dgvInventory.CurrentRow.Cells["gQty"].Value);
                        double r = General.Val(dgvInventory.CurrentRow.Cells["gExtraDiscount"].Value);
                        // A zero quantity is treated as 1 so the unit cost stays finite.
                        if (q == 0) q = 1;
                        double cost = p / q;
                        double percentage;
                        if (cost != 0)
                        {
                            // Margin of the extra-discount price over unit cost, rounded to three
                            // places: cost 100 with quantity 4 gives a unit cost of 25, and 30
                            // gives ((30/25)-1)*100 = 20.
                            percentage = System.Math.Round(((r / cost) - 1) * 100, 3);
                        }
                        else
                        {
                            percentage = 0;
                        }
                        dgvInventory.CurrentRow.Cells["gExtraMargin"].Value = General.GetFormattedValue(General.Val(percentage.ToString())).ToString();
                        break;
                    }
                case "gBatchNo":
                    {
                        // With the popup search enabled, this inline search is skipped entirely.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == false)
                        {
                            if (txtData.Text.Trim() != "")
                            {
                                // The cell takes the text before the "0" check, so typing 0 stores
                                // it but leaves the panel as it was.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                DataTable table = new DataTable();
                                string Search = "";
                                if (txtData.Text.Trim() == "0") break;
                                // The leading % wildcard is added only after more than two
                                // characters, which keeps very short in-string searches from
                                // running.
                                if (chkInSearch.Checked && txtData.Text.Length > 2)
                                {
                                    Search = "%" + txtData.Text;
                                }
                                else
                                {
                                    Search = txtData.Text;
                                }

                                if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching == true)
                                {
                                    // Each space becomes a wildcard, so "red pen" searches as
                                    // "red%pen".
                                    Search = Search.Replace(" ", "%");
                                }
                                if (chkCodeSearch.Checked)
                                {
                                    table = new Products().GetProductsForPurchaseTransactionsView(Search, false, true);
                                }
                                else
                                    table = new Products().GetProductsForPurchaseTransactionsView(Search, false, false);

                                // ToTable(true, ...) keeps distinct rows over the named columns,
                                // so duplicate product and batch rows returned by the query
                                // collapse into one.
                                dgvProduct.DataSource = table.DefaultView.ToTable(true, "ProductCode", "ProductName", "PID", "BatchNo", "MRP", "ExpiryDate");
                                // The panel is placed under the current cell: the cell rectangle
                                // is relative to the grid, so the grid's Top is added to its
                                // Bottom.
                                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Bottom;
                                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Left;
                                pnlProductBatches.Visible = dgvProduct.Visible = true;
                                dgvProduct.Width = pnlProductBatches.Width;
                                dgvProductBatches.Visible = false;
                                lblproductName.Visible = false;
                                // Name and batch share the grid width at 70% and 28%, leaving a
                                // little room for borders.
                                dgvProduct.Columns["ProductName"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.7);
                                dgvProduct.Columns["BatchNo"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.28);
                                pnlProductBatches.BringToFront();
                                SetProductPanelSize();
                                // PID stays in the data source for use on selection but is hidden
                                // from view.
                                dgvProduct.Columns["PID"].Visible = false;
                                this.dgvProduct.LoadGridViewDesignSettings();
                            }
                            else
                            {
                                // Clearing the text hides the suggestion panel.
                                pnlProductBatches.Visible = false;
                            }
                        }
                        break;
                    }
                case "gProductID":
                    {
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == false)
                        {
                            // Unlike gBatchNo, the text is written before any check, even when it
                            // is empty or "0".
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "" && txtData.Text != "0")
                            {
                                string Search = "";
                                // Here the wildcard is added whatever the length, and spaces are
                                // not turned into wildcards.
                                if (chkInSearch.Checked)
                                {
                                    Search = "%" + txtData.Text;
                                }
                                else
                                {
                                    Search = txtData.Text;
                                }
                                DataTable table = new DataTable();
                                table = new Products().GetProductsForPurchaseTransactionsView(Search, true, false);
                                // The product-code view includes Description but not ExpiryDate.
                                dgvProduct.DataSource = table.DefaultView.ToTable(true, "ProductCode", "ProductName", "PID", "Description", "BatchNo", "MRP");
                                pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Bottom;
                                pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(this.dgvInventory.CurrentCell.ColumnIndex, this.dgvInventory.CurrentCell.RowIndex, true).Left;
                                pnlProductBatches.Visible = dgvProduct.Visible = true;
                                dgvProduct.Width = pnlProductBatches.Width;
                                dgvProductBatches.Visible = false;
                                lblproductName.Visible = false;
                                SetProductPanelSize();
                                dgvProduct.Columns["ProductName"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.7);
                                dgvProduct.Columns["BatchNo"].Width = System.Convert.ToInt32(dgvProduct.Width * 0.28);
                                dgvProduct.Columns["PID"].Visible = false;
                                this.dgvProduct.LoadGridViewDesignSettings();
                            }
                            else
                            {
                                // Empty input or "0" hides both the panel and the product grid.
                                pnlProductBatches.Visible = dgvProduct.Visible = false;
                            }
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Sets the panel to 300 and shrinks it so its Bottom does not pass the form's Bottom: with
        /// the panel's Top at 250 and the form's Bottom at 480, it becomes 230 high, both grids
        /// 210, and the label sits at 213.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height -= pnlProductBatches.Bottom - this.Bottom;
            }
            // Both grids share the panel and keep 20 pixels at the bottom for lblproductName.
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;
        }
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only the listed numeric columns pass the key event to General.IsNumeric; keys in
                // all other columns are left as typed.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "gQty":
                    case "gQtyView":
                    case "gCostPerCategory":
                    case "gDiscount":
                    case "gDiscountPer":
                    case "gCostPerCategoryFC":
                    case "gTotal":
                    case "gTaxableTotal":
                    case "gPackingChargeView":
                    case "gExtraMargin":
                    case "gExtraDiscount":
                    case "gTotalAmount":
                    case "gFreightAmount":
                        {
                            General.IsNumeric(sender, e);
                            break;
                        }
                }
            }
            catch (Exception Exp)
            {
                // On any failure, such as there being no current cell, focus moves to the first
                // visible writable column of the first row.
                dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            }
        }

        /// <summary>
        /// Uses the same unit-cost margin formula as the gExtraDiscount case but reports errors in
        /// a message box, and can be called without any edit taking place.
        /// </summary>
        private void GetdefaultMargin()
        {
            try
            {

                double p = General.Val(dgvInventory.CurrentRow.Cells["gCostPerCategory"].Value);
                double q = General.Val(dgvInventory.CurrentRow.Cells["gQty"].Value);
                double r = General.Val(dgvInventory.CurrentRow.Cells["gExtraDiscount"].Value);
                // A zero quantity counts as 1, as in the gExtraDiscount case, so the division
                // stays finite.
                if (q == 0) q = 1;
                double cost = p / q;
                double percentage;
                if (cost != 0)
                {
                    percentage = System.Math.Round(((r / cost) - 1) * 100, 3);
                }
                else
                {
                    percentage = 0;
                }
                // The rounded percentage is turned back into a number and formatted by
                // General.GetFormattedValue before it is stored as text.
                dgvInventory.CurrentRow.Cells["gExtraMargin"].Value = General.GetFormattedValue(General.Val(percentage.ToString())).ToString();

            }
            catch (Exception Exp)
            {
                General.ShowMessageBox(Exp.Message);
            }
        }
        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // gDiscount edits are excluded, so a discount typed in does not recalculate the
                // row when the cell is left.
                if (dgvInventory.Columns[e.ColumnIndex].Name != "gDiscount")
                {
                    // Errors in the recalculation are ignored, so leaving the cell never shows an
                    // error.
                    CalculateRowAmount(-1);
                }
            }
            catch { }
        }
    }
}
