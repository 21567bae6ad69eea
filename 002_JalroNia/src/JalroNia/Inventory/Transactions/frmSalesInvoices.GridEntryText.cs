/*
 * Edits to the invoice grid dgvInventory go through one floating text box, txtData, which
 * dgvInventory_CellEnter_1 places over the entered cell and fills with that cell's value. As the
 * user types, txtData_TextChanged copies the text back into the current cell and then acts by
 * column name: it recalculates row amounts, derives a discount percentage from a typed rate,
 * searches products into the dropdown panel pnlProductBatches, or changes the previous row's
 * quantity when "+" or "-" is typed. txtData_KeyPress sends keystrokes in numeric columns through
 * General.IsNumeric. SetProductPanelSize sizes the dropdown after each search. Several handlers
 * have empty bodies.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Microsoft.Win32;
using Dapper;
using System.Drawing.Drawing2D;
using System.Drawing;
using DevExpress.Utils;

namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form {

        /// <summary>
        /// Runs on every change to txtData, including changes made in code, and picks its action
        /// from the column of the current cell, so the grid must have a current cell whenever the
        /// text changes.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e) {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name) {
                case "quantity":
                case "SI_Quantity":
                    // The raw typed text is stored in the cell. CalculateRowAmount then computes
                    // the row's totals from that quantity.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "SI_DiscountPercentage":
                    // Only the cell is updated. No amount is recalculated in this case.
                    dgvInventory.CurrentRow.Cells["SI_DiscountPercentage"].Value = txtData.Text;
                    break;
                // A typed rate is turned into a percentage of the row's current per-unit amount
                // (SI_Amount / SI_Quantity) and written to SI_DiscountPercentage. For example,
                // amount 1000 and quantity 10 give 100 per unit, so a rate of 90 gives (90/100 -
                // 1) * 100 = -10 and a rate of 110 gives 10.
                case "SI_Rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double amt = 0, qty = 0, per = 0;
                    amt = General.Val(dgvInventory.CurrentRow.Cells["SI_Amount"].Value);
                    qty = General.Val(dgvInventory.CurrentRow.Cells["SI_Quantity"].Value);
                    // A quantity of zero is treated as 1 so the division cannot be by zero. The
                    // per-unit value is then simply the amount.
                    if (qty == 0) qty = 1;
                    per = amt / qty;
                    // A zero per-unit amount would make the next division infinite, so the
                    // percentage is set to 0 instead.
                    if (per != 0) {
                        per = (General.Val(dgvInventory.CurrentRow.Cells["SI_Rate"].Value) / per - 1) * 100;
                    } else {
                        per = 0;
                    }
                    dgvInventory.CurrentRow.Cells["SI_DiscountPercentage"].Value = per.ToString(General.GetNumericFormat());
                    break;
                // The row amount is rebuilt as rate times SI_Quantity, and the discount amount is
                // reset to "0" before CalculateRowAmount runs. A rate of 25 on a quantity of 4
                // gives 100.
                case "rate":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    double quantity = 0;
                    double rate = 0;
                    double amount = 0;
                    quantity = General.Val(dgvInventory.CurrentRow.Cells["SI_Quantity"].Value);
                    rate = General.Val(dgvInventory.CurrentRow.Cells["rate"].Value);
                    amount = rate * quantity;
                    dgvInventory.CurrentRow.Cells["SI_Amount"].Value = amount;
                    dgvInventory.CurrentRow.Cells["SI_DiscountAmount"].Value = "0";
                    CalculateRowAmount();
                    break;
                // Searches products by description as the user types and shows the matches in
                // dgvProduct inside pnlProductBatches, placed under the cell.
                case "productName":
                    // The popup search opens only when all four checks hold: the popup setting is
                    // on, the auto-show box is ticked, more than two characters have been typed,
                    // and the row has no product code yet.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch == true && chkShowSearchPopupWindowAutomatically.Checked == true && txtData.Text.Length > 2
                        &&
                        dgvInventory.CurrentRow.Cells["SI_ProductCode"].FormattedValue.ToString() == "") {
                        ShowProductSearchPopupWindow("ProductDescription");
                        return;
                    }
                    // With the popup setting on, the inline dropdown is never used, even when the
                    // popup was not opened above.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch == true) {
                        return;
                    }
                    if (txtData.Text.Trim() != "") {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        // A lone "%" is kept in the cell but starts no search.
                        if (txtData.Text.Trim() == "%") {
                            return;
                        }
                        string strWhere = "";
                        // With chkInSearch ticked and more than two characters typed, the search
                        // text gets a leading "%". Otherwise the text is passed as typed.
                        if (chkInSearch.Checked == true && txtData.Text.Length > 2) {
                            strWhere = "%" + txtData.Text;
                        } else {
                            strWhere = txtData.Text;
                        }
                        // Advanced searching turns every space into "%", so "red cup" is sent as
                        // "red%cup".
                        if (Settings.InventorySettings.AdvancedProductSearching == true) {
                            strWhere = strWhere.Replace(" ", "%");
                        }
                        DataTable dtItem = new DataTable();
                        // The only difference between the two calls is the last argument, which
                        // follows chkCodeSearch.
                        if (chkCodeSearch.Checked == true) {
                            dtItem = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(strWhere, false,VOUCHERTYPE, true);
                        } else {
                            dtItem = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(strWhere, false, VOUCHERTYPE, false);
                        }
                        string filterExp = "";
                        // When non-stock items are hidden, the result is filtered on StockItem =
                        // 'True' through its default view and copied into a new table.
                        if (Settings.InventorySettings.ShowNonStockItemsinSales == false) {
                            filterExp = "StockItem = 'True'";
                            DataView dv = new DataView();
                            dv = dtItem.DefaultView;
                            dv.RowFilter = filterExp;
                            dtItem = dv.ToTable();
                        }
                        pnlProductBatches.RightToLeft = this.RightToLeft;
                        // ToTable(true, ...) keeps only the listed columns and drops rows that are
                        // identical across them.
                        dgvProduct.DataSource = dtItem.DefaultView.ToTable(true,"ProductCode", "ProductDescription", "Size", "Unit", "Barcode", "Tax", "Taxcode", "StockItem", "FIFO", "SalesRate");

                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        // In left-to-right layout the panel lines up with the cell's left edge. In
                        // right-to-left layout its right edge lines up with the cell's right edge.
                        if (this.RightToLeft == RightToLeft.No) {
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        } else {
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Right - pnlProductBatches.Width;
                        }
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        pnlProductBatches.BringToFront();
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        SetProductPanelSize();
                        // Description gets 60% and Size 20% of the grid width before the saved
                        // design settings are loaded. ProductCode is hidden but stays in the bound
                        // data.
                        dgvProduct.Columns["ProductDescription"].Width = Convert.ToInt32((dgvProduct.Width * 0.6));
                        dgvProduct.Columns["Size"].Width = Convert.ToInt32((dgvProduct.Width * 0.2));
                        dgvProduct.LoadGridViewDesignSettings();
                        pnlProductBatches.BringToFront();
                        dgvProduct.Columns["ProductCode"].Visible = false;
                    } else {
                        // Empty or all-space text closes the dropdown.
                        pnlProductBatches.Visible = false;
                    }
                    break;
                // A second description search. It ignores the three-character minimum before
                // adding "%", the advanced-search spacing and the code-search box, always passes
                // true as the second argument, binds fewer columns (no FIFO or SalesRate), and
                // always aligns the panel to the cell's left edge.
                case "SI_ProductDescription1":
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch == true) {
                        return;
                    }
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    if (txtData.Text != "" && txtData.Text != "%") {
                        string strWhere = "";
                        if (chkInSearch.Checked == true) {
                            strWhere = "%" + txtData.Text;
                        } else {
                            strWhere = txtData.Text;
                        }
                        DataTable dtItem = new DataTable();
                        dtItem = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsView(strWhere, true,VOUCHERTYPE, false);
                        string filterExp = "";
                        if (Settings.InventorySettings.ShowNonStockItemsinSales == false) {
                            filterExp = "StockItem = 'True'";
                            DataView dv = new DataView();
                            dv = dtItem.DefaultView;
                            dv.RowFilter = filterExp;
                            dtItem = dv.ToTable();
                        }
                        dgvProduct.DataSource = dtItem.DefaultView.ToTable(true,
                                                                   "ProductCode",
                                                                   "ProductDescription",
                                                                   "Size",
                                                                   "Unit",
                                                                   "Barcode",
                                                                   "Tax",
                                                                   "Taxcode",
                                                                   "StockItem");

                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        pnlProductBatches.BringToFront();
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        SetProductPanelSize();
                        dgvProduct.Columns["ProductDescription"].Width = Convert.ToInt32((dgvProduct.Width * 0.6));
                        dgvProduct.Columns["Size"].Width = Convert.ToInt32((dgvProduct.Width * 0.2));
                        dgvProduct.LoadGridViewDesignSettings();
                        dgvProduct.Columns["ProductCode"].Visible = false;
                    }
                    break;
                // Quick quantity adjustment for the row above, used only when auto-increment is
                // ticked and the current row is not the first row.
                case "SI_ProductCode":
                    if (chkAutoIncrement.Checked == true) {
                        if (dgvInventory.CurrentRow.Index > 0) {
                            if (txtData.Text == "+") {
                                dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells["SI_Quantity"].Value = (Convert.ToDouble(dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells["SI_Quantity"].Value) + 1).ToString();
                                CalculateRowAmount(dgvInventory.CurrentRow.Index - 1);
                                // Clearing the box raises TextChanged again with "", which matches
                                // neither "+" nor "-", so nothing more happens.
                                txtData.Text = "";
                            } else if (txtData.Text == "-") {
                                // "-" lowers the quantity only while it is above 1, so this path
                                // never brings it below 1. The box is cleared either way.
                                if (Convert.ToDouble(dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells["SI_Quantity"].Value) > 1) {
                                    dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells["SI_Quantity"].Value = (Convert.ToDouble(dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells["SI_Quantity"].Value) - 1).ToString();
                                    CalculateRowAmount(dgvInventory.CurrentRow.Index - 1);
                                }
                                txtData.Text = "";
                            }
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Resets the dropdown to 300 pixels and trims its height by any amount its Bottom passes
        /// the form's Bottom. Both inner grids get the height minus 20, leaving a strip for the
        /// product name label below them.
        /// </summary>
        private void SetProductPanelSize() {
            pnlProductBatches.Height = 300;
            if (pnlProductBatches.Bottom > this.Bottom) {
                pnlProductBatches.Height -= (pnlProductBatches.Bottom - this.Bottom);
            }
            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;

        }

        /// <summary>
        /// For the amount, rate, quantity and discount columns, each keystroke goes through
        /// General.IsNumeric. Other columns accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e) {

            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name) {
                case "quantity":
                case "SI_Quantity":
                case "rate":
                case "SI_Rate":
                case "SI_DiscountPercentage":
                case "SI_DiscountAmount":
                case "SI_Amount":

                    General.IsNumeric(sender, e);
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e) {
            
        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e) {
        }

        /// <summary>
        /// Decides whether the entered cell is edited through the floating txtData box, shown for
        /// the listed columns, or directly in the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e) {

            // A read-only column hides the text box and returns early, leaving any open product
            // dropdown as it is.
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true) {
                txtData.Visible = false;
                return;
            } else {
                pnlProductBatches.Visible = false;
            }

            switch (dgvInventory.Columns[e.ColumnIndex].Name) {
                case "BarCode":
                case "SI_ProductCode":
                case "quantity":
                case "productName":
                case "SI_Quantity":
                case "rate":
                case "SI_Rate":
                case "SI_DiscountPercentage":
                case "SI_ProductName":
                case "SI_ProductDescription1":
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "productName") {
                        // When manual product selection is not allowed, the name cell is made
                        // read-only and focus goes back to the grid, so no search can start from
                        // it.
                        if (Settings.InventorySettings.AllowMannualProductSelectionInSales == false) {
                            dgvInventory.CurrentCell.ReadOnly = true;
                            txtData.Visible = false;
                            dgvInventory.Focus();
                            return;
                        }
                        dgvInventory.CurrentCell.ReadOnly = false;
                    }

                    // Entering a code or description cell hides the product info panel and gives
                    // its 100 pixels back to the grid height.
                    if ((dgvInventory.Columns[e.ColumnIndex].Name == "SI_ProductCode" ||
                         dgvInventory.Columns[e.ColumnIndex].Name == "SI_ProductDescription1" ||
                         dgvInventory.Columns[e.ColumnIndex].Name == "productName") && pnlProductInfo.Visible == true) {
                        pnlProductInfo.Visible = false;
                        dgvInventory.Height = dgvInventory.Height + 100;
                    }
                    DataGridViewCell cell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // The box is placed over the cell. Its minimum size uses the cell area clipped
                    // to the visible part, while its width and height use the full cell area, each
                    // less one pixel.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                    txtData.Visible = true;
                    if (cell.Value != null) {
                        // Assigning Text here raises txtData_TextChanged whenever the value
                        // differs from the box's previous text, so that column's logic runs on
                        // entry too.
                        txtData.Text = cell.Value.ToString();
                    } else {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    // The whole text is selected so the first keystroke replaces the old value.
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                // Amount and discount cells are always edited directly in the grid. A blocked
                // discount right makes the whole column read-only, and from then on entering it
                // leaves through the read-only check above.
                case "SI_Amount":
                case "SI_DiscountAmount":
                    if (UserRights.HasBlockedDiscountRight(this.FormCode)) {
                        dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                    }
                    txtData.Visible = false;
                    break;
                default:
                    // Any other editable column hides the box and returns focus to the grid.
                    txtData.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e) {
   
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e) {

        }
    }
}
