/*
 * Fills the current row of the purchase grid from the barcode or product code typed into it, as
 * one partial piece of the purchase order form. The code is first resolved, optionally from a
 * supplier's own code, and products are fetched for the chosen warehouse. Matches are then
 * narrowed by conversion rate, or searched by four alternate code columns and finally the unit
 * barcode table. The result is a search popup, a batch picker for several matches, a cleared row
 * for none, or a fully filled row. All steps read and write dgvInventory.CurrentRow and form
 * controls, and the filled or cleared row ends with CalculateRowAmount(-1).
 */
using System;
using System.Data;
using System.Linq;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region Methods

        /// <summary>
        /// Loads the product details by barcode.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dvProducts = new DataView();
            string strAutoBarCode;
            long lngWarehouse = 1;
            bool isSummaryShown;
            DataTable dt;
            // Stays 0 unless a single unit barcode hit or the product's default alternate unit
            // supplies a factor; at 0, AltRate1 is just the plain Rate.
            double dblConversionRate = 0.0;
            // Set only by a unit barcode hit, so the unit it implies is not overwritten by the
            // product's default alternate unit.
            bool boolSelectOnlyBase = false;
            // With this box ticked, the ProductCode cell is treated as the supplier's code. It is
            // replaced by the mapped code only when that result is longer than four characters;
            // otherwise the typed value is used as is.
            if (chkUseSupplierProductCode.Checked)
            {
                string strCode = "";
                strCode = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString());
                if (strCode.Length > 4)
                {
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = strCode;
                }
            }

            strAutoBarCode = "";

            // A value in the barcode cell wins; the product code cell is used only when the
            // barcode cell is empty.
            strAutoBarCode = dgvInventory.CurrentRow.Cells["ItemBarCode"].FormattedValue.ToString();
            if (strAutoBarCode == "") strAutoBarCode = dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
            // The warehouse id passed to the lookups is the selected value, so a selection of 23
            // stays 23. With no warehouse selected it is 0, and it stays 1 when warehouses are not
            // maintained.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) lngWarehouse = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            // In product code mode the name is passed empty, so only the code narrows the query;
            // otherwise the row's ProductName cell is passed too.
            if (UseProductCode)
            {
                dvProducts = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsByCode("", strAutoBarCode, lngWarehouse.ToString()).DefaultView;
            }
            else
            {
                dvProducts = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString(), strAutoBarCode, lngWarehouse.ToString()).DefaultView;
            }
            // Totals are hidden while the row's cells are written one by one, and the saved
            // setting is put back after a successful fill.
            isSummaryShown = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // In barcode mode only rows whose ConversionRate equals the AltQty1 cell are kept,
                // e.g. AltQty1 "12" gives the filter ConversionRate=12.
                dvProducts.RowFilter = "ConversionRate=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AltQty1"].Value.ToString()).ToString();
            }
            else { dvProducts.RowFilter = ""; }
            dt = dvProducts.ToTable();
            // In product code mode the popup is shown and nothing is written when there is no
            // match, or when multi-warehouse billing is on and the popup has no warehouse chosen
            // yet. Both cases need the popup setting and non-empty text in txtData.
            if (UseProductCode)
            {
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("ProductCode");
                        return;
                    }
                }
                else if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("ProductCode");
                    return;
                }
            }
            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                // Each fallback replaces the previous filter, so it searches every fetched row.
                // Single quotes are doubled so the code cannot end the filter's string literal,
                // e.g. O'B becomes O''B.
                dvProducts.RowFilter = "AlternateProductCode like '%" + Convert.ToString(dgvInventory.CurrentRow.Cells["ProductCode"].Value).Replace("'", "''") + "%'";
                dt = dvProducts.ToTable();
            }
            // The alternate code columns are tried in a fixed order, and the first that yields any
            // row stops the search.
            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "AlternateProductCode1 like '%" + Convert.ToString(dgvInventory.CurrentRow.Cells["ProductCode"].Value).Replace("'", "''") + "%'";
                dt = dvProducts.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "AlternateProductCode2 like '%" + Convert.ToString(dgvInventory.CurrentRow.Cells["ProductCode"].Value).Replace("'", "''") + "%'";
                dt = dvProducts.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dvProducts.RowFilter = "";
                dvProducts.RowFilter = "AlternateProductCode3 like '%" + Convert.ToString(dgvInventory.CurrentRow.Cells["ProductCode"].Value).Replace("'", "''") + "%'";
                dt = dvProducts.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                // Last resort is the unit barcode table. It uses cbWarehouse directly, not the
                // prefixed warehouse id above, and it is skipped if no warehouse is selected. A single
                // hit carries its own conversion rate and suppresses the default alternate unit
                // further down. More than one hit leaves the row untouched.
                dt = cbWarehouse.SelectedValue == null ? dt : new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["ItemBarCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                {
                    dblConversionRate = ZenbeVia.General.Val(dt.Rows[0]["ConversionRate"].ToString());
                    boolSelectOnlyBase = true;
                }
                else if (dt.Rows.Count > 1) { return; }
            }

            // With no match left after every fallback, the popup searches by barcode; without the
            // popup setting or text in txtData, the row is cleared further down.
            if (dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("ItemBarCode");
                    return;
                }
            }
            // Several matching batches are handed to a picker, labelled with the first row's code
            // and name; the row itself is not filled here.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["ProductBatchID"].ToString()), dt.Rows[0]["ProductCode"].ToString() + " " + dt.Rows[0]["ProductName"].ToString());
            }
            else
            {
                if (dt.Rows.Count == 1)
                {
                    // When duplicate checking is on and the batch is judged a duplicate, the
                    // method returns before any cell of the row is written.
                    if (chkDuplicationMessage.Checked) if (CheckDuplicateItem(dt.Rows[0]["ProductBatchID"].ToString(), dt.Rows[0]["ProductCode"].ToString())) return;
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                    dgvInventory.CurrentRow.Cells["ItemName"].Value = dt.Rows[0]["ProductName"].ToString();
                    dgvInventory.CurrentRow.Cells["ItemBarCode"].Value = dt.Rows[0]["AutoBarcode"].ToString();
                    dgvInventory.CurrentRow.Cells["FreeQty"].Value = dt.Rows[0]["FreeQty"].ToString();
                    // Quantity is set to 1 only under this setting; otherwise the cell keeps
                    // whatever it held.
                    if (ZenbeVia.Settings.InventorySettings.SetDefaultQty) dgvInventory.CurrentRow.Cells["Quantity"].Value = 1;
                    dgvInventory.CurrentRow.Cells["Rate"].Value = dt.Rows[0]["Rate"].ToString();
                    dgvInventory.CurrentRow.Cells["Discountpercentage"].Value = dt.Rows[0]["DiscountPercentage"].ToString();
                    dgvInventory.CurrentRow.Cells["RawRate"].Value = dt.Rows[0]["PurchasePrice"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dt.Rows[0]["ProductBatchID"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductBatchCategoryID"].Value = dt.Rows[0]["ProductBatchCategoryID"].ToString();
                    dgvInventory.CurrentRow.Cells["FOCQty"].Value = dt.Rows[0]["FOCQty"].ToString();
                    dgvInventory.CurrentRow.Cells["ItemTypeID"].Value = dt.Rows[0]["ItemTypeID"].ToString();


                    // The default alternate unit is applied when the product has a default
                    // quantity above zero, its Rate1 unit differs from its base unit, and no unit
                    // barcode hit already chose the unit. AltQty1 gets the default quantity even
                    // if no unit details are found.
                    if (Convert.ToInt32(dt.Rows[0]["Rate1DefaultQty"].ToString()) > 0 && !boolSelectOnlyBase && dt.Rows[0]["Rate1UnitofMeasureCode"].ToString() != dt.Rows[0]["UnitofMeasureCode"].ToString())
                    {
                        DataSet dsA = new DataSet();
                        dsA = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(
                            dt.Rows[0]["ProductBatchID"].ToString(), dt.Rows[0]["UnitofMeasureCode"].ToString());
                        if (dsA.Tables[0].Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["AltUOM1"].Value = dsA.Tables[0].Rows[0]["AlternateUnit"].ToString();
                            dblConversionRate = Convert.ToDouble(dsA.Tables[0].Rows[0]["ConversionFactor"].ToString());
                        }
                        dgvInventory.CurrentRow.Cells["AltQty1"].Value = dt.Rows[0]["Rate1DefaultQty"].ToString();
                    }
                    // The alternate rate is Rate times the conversion factor, e.g. Rate 10 with
                    // factor 12 gives 120.
                    if (dblConversionRate > 0)
                    {
                        double dblRate = ZenbeVia.General.Val(dt.Rows[0]["Rate"].ToString());
                        dgvInventory.CurrentRow.Cells["AltRate1"].Value = dblRate * dblConversionRate;
                    }
                    else dgvInventory.CurrentRow.Cells["AltRate1"].Value = ZenbeVia.General.Val(dt.Rows[0]["Rate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                    /// Following code is to replace item price with changes made in price categories
                    double dblPriceCategoryRate = 0.0;
                    // A non-zero purchase price for the selected price category overrides
                    // AltRawRate1; zero leaves it as it was.
                    dblPriceCategoryRate = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductBatchCategoryID"].Value));
                    if (dblPriceCategoryRate != 0)
                    {
                        dgvInventory.CurrentRow.Cells["AltRawRate1"].Value = dblPriceCategoryRate;
                    }

                    // RowNetRate is rounded to two decimals for display (e.g. 12.5 becomes
                    // "12.50"), while NetRate keeps the raw text from the lookup.
                    dgvInventory.CurrentRow.Cells["RowNetRate"].Value = ZenbeVia.General.Val(dt.Rows[0]["Rate"].ToString()).ToString("0.00");
                    dgvInventory.CurrentRow.Cells["NetRate"].Value = dt.Rows[0]["Rate"].ToString();

                    // In global mode, voucher type POD zeroes the tax and promotion cells. Other
                    // voucher types copy product, category and GST from the lookup, and SRP only
                    // for forms PINV and DCIN. Outside global mode ShelfID is given the MRP value.
                    if (ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        dgvInventory.CurrentRow.Cells["HSNCode"].Value = dt.Rows[0]["PartNumber"].ToString();
                        if (VOUCHERTYPE != "POD")
                        {
                            dgvInventory.CurrentRow.Cells["Product"].Value = dt.Rows[0]["Product"].ToString();
                            dgvInventory.CurrentRow.Cells["ProductCategory"].Value = dt.Rows[0]["ProductCategory"].ToString();
                            dgvInventory.CurrentRow.Cells["SGSTPercentage"].Value = 0;
                            if (FORMTYPE == "PINV" || FORMTYPE == "DCIN")
                            {
                                dgvInventory.CurrentRow.Cells["SalesMargin"].Value = 0;
                                dgvInventory.CurrentRow.Cells["TotalAmountWithTax"].Value = 0;
                                dgvInventory.CurrentRow.Cells["SRP"].Value = dt.Rows[0]["SRP"].ToString();
                            }
                            dgvInventory.CurrentRow.Cells["GSTPercentage"].Value = dt.Rows[0]["GSTPercentage"].ToString();
                            dgvInventory.CurrentRow.Cells["GSTCODE"].Value = dt.Rows[0]["GSTCode"].ToString();
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["SGSTPercentage"].Value = 0;
                            dgvInventory.CurrentRow.Cells["SGSTAmount"].Value = 0;
                            dgvInventory.CurrentRow.Cells["IGSTPercentage"].Value = 0;
                            dgvInventory.CurrentRow.Cells["AmountWithTax"].Value = 0;
                            dgvInventory.CurrentRow.Cells["TotalAmountWithTax"].Value = 0;
                            dgvInventory.CurrentRow.Cells["SalesPromotionAmount"].Value = 0;
                            dgvInventory.CurrentRow.Cells["SalesPromotionAllowedAmount"].Value = 0;
                        }
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["ShelfID"].Value = dt.Rows[0]["MRP"].ToString();
                    }
                    // Sum of the row's tax percentages; it is filled only in global mode, so it
                    // stays 0 otherwise.
                    double dblRskj = 0.0;
                    double dblItemDiscount = 0.0;
                    dblRskj = 0;
                    if (ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        dblRskj = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SGSTPercentage"].Value.ToString());
                        dblRskj += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["IGSTPercentage"].Value.ToString());
                        dblRskj += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["GSTPercentage"].Value.ToString());
                        dblRskj += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CessPercentage"].Value.ToString());
                        dblRskj += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AddCessPercentage"].Value.ToString());
                    }
                    // When rates are shown before tax, RawRate is the Discount cell with tax taken
                    // out, e.g. 118 with 18 percent tax gives 118 / 1.18 = 100. The "0" prefix
                    // turns an empty cell into 0.
                    if (dblRskj > 0 && chkShowRateBeforeTax.Checked)
                    {
                        dblItemDiscount = (Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Discount"].Value.ToString()) / (1 + (dblRskj / 100)));
                        dgvInventory.CurrentRow.Cells["RawRate"].Value = ZenbeVia.General.GetFormattedValue(dblItemDiscount);
                    }
                    if (chkUseSupplierProductCode.Checked)
                    {
                        // The supplier's code for the chosen batch is written back so the row
                        // shows both codes.
                        string code = GetSupplierCodeUsingProductBatchID(dt.Rows[0]["ProductBatchID"].ToString());
                        dgvInventory.CurrentRow.Cells["SupplierProductCode"].Value = code;
                    }
                    dgvInventory.CurrentRow.Cells["MRP"].Value = dt.Rows[0]["MRP"].ToString();
                    // Stock is fetched only when its column is visible, using the same warehouse
                    // id as the product lookup.
                    if (dgvInventory.Columns["Stock"].Visible)
                    {
                        dgvInventory.CurrentRow.Cells["Stock"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString(), lngWarehouse.ToString());
                    }
                    // The row header shows a 1-based row number, e.g. index 0 shows 1.
                    dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                    // The cursor moves on the same row to the visible column the grid returns; -1
                    // means none, and the cursor drops to the first writable column of the next
                    // row.
                    int colIndex = dgvInventory.GetNextVisibleColumn("AltQty1", dgvInventory.Columns["ReplacementAmount"].Index);
                    if (colIndex != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[colIndex, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }
                    // The add right can enable Save, but the check below runs after it so that
                    // setting can still disable Save, Edit and Delete.
                    if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
                    if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    dgvInventory.ShowAutoSummary = isSummaryShown;
                }
                else
                {
                    // With no match the barcode and name are cleared, and focus returns to the
                    // field the user was typing in: ProductCode in barcode mode, ItemName in
                    // product code mode.
                    if (dt.Rows.Count == 0)
                    {
                        dgvInventory.CurrentRow.Cells["ItemBarCode"].Value = "";
                        dgvInventory.CurrentRow.Cells["ItemName"].Value = "";

                        if (!UseProductCode)
                        {
                            dgvInventory.CurrentCell = dgvInventory["ProductCode", dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory["ItemName", dgvInventory.CurrentCell.RowIndex];
                        }
                    }

                }
                // Runs after a fill and after a cleared row, but not when the batch picker or an
                // early return took over.
                CalculateRowAmount(-1);
            }
        }
        #endregion
    }
}
