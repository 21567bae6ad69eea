/*
 * Fills the current purchase-return grid row with product details found from what was typed or
 * scanned into it. The method resolves a warehouse and picks a barcode. It then loads candidate
 * products from the products master and narrows them with DataView filters: first product ID or
 * barcode, then reference barcode, product code and product name, and finally alternate-unit
 * barcodes. One match fills the row's cells, sets units, stock, price and tax, and moves focus.
 * Several matches open a batch grid, and none either opens the product search popup or clears the
 * row, while grid auto summary stays off until a finally block restores it.
 */
using System;
using System.Data;
using System.Dynamic;
using System.Windows.Forms;
using ZenbeVia;
using System.Linq.Expressions;
using System.Web;
using System.Linq;
using System.Drawing.Printing;
using DevExpress.XtraGrid;
using ZenbeVia.Windows.Forms;
using System.Web.UI;
using System.CodeDom;
using static ZenbeVia.General;


namespace JalroNia.Inventory.Transactions
    {
    using General = ZenbeVia.General;
    public partial class frmPurchaseReturnGlobal : ZenbeVia.Windows.Forms.Form
        {
        #region "new code"
        /// <summary>
        /// UseProductCode chooses how the loaded products are first narrowed. When false, the row's
        /// ProductCode is passed to the query and the result is filtered by the row's ProductID.
        /// When true, an empty code is passed and the result is filtered by the row's Barcode.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView DtView = new DataView();
            // Warehouse 1 is the fallback when warehouses are not maintained. A row-level
            // warehouse can still replace it below.
            long iWarehouseId = 1;

            // Get warehouse ID if applicable
            if (Settings.InventorySettings.MaintainWarehouse)
                iWarehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

            if (Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                // With multi-warehouse billing, a positive warehouse ID stored in the row's
                // WarehouseId cell Tag overrides the form-level choice. A missing or zero tag
                // keeps the earlier value.
                if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["WarehouseId"].Tag?.ToString()) > 0)
                {
                    iWarehouseId = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["WarehouseId"].Tag?.ToString());
                }
            }

            // Handle SupplierCode Scenario if enabled
            if (chkUseSupplierProductCode.Checked)
            {
                string sAutoBarcode = "";
                sAutoBarcode = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells["colTrnType"].FormattedValue.ToString());
                // A supplier-code lookup result of four characters or fewer is ignored, so the
                // Barcode cell keeps whatever the user entered.
                if (sAutoBarcode.Length > 4)
                {
                    dgvInventory.CurrentRow.Cells["Barcode"].Value = sAutoBarcode;
                }
            }

            // Retrieve Barcode or Product Code
            string sBarcode = dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
            // An empty Barcode cell falls back to the text in colTrnType, so the query below
            // always receives whatever identifier the user typed.
            if (sBarcode == "")
                sBarcode = dgvInventory.CurrentRow.Cells["colTrnType"].FormattedValue.ToString();

            // Fetch product data
            if (UseProductCode)
            {
                // In product-code mode the product code argument is left empty, so the query
                // relies on the barcode text and warehouse alone.
                DtView = new IxdeNex.Masters.Products()
                           .GetProductsForPurchaseTransactionsByCode("", sBarcode, iWarehouseId.ToString()).DefaultView;
            }
            else
            {
                // Otherwise the row's existing ProductCode is passed along with the barcode and
                // warehouse.
                DtView = new IxdeNex.Masters.Products()
                           .GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(),
                                                                     sBarcode, iWarehouseId.ToString()).DefaultView;
            }

            // Auto summary is switched off while the row is filled and restored when the method
            // leaves, on every path.
            bool bShowSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            // The try block covers every return below, so the saved summary setting is put back
            // even when a popup or batch grid takes over.
            try
            {

            // Set filter based on Product ID or Barcode
            DtView.RowFilter = !UseProductCode
                ? $"ProductID={Val(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString())}"
                : $"Barcode='{dgvInventory.CurrentRow.Cells["Barcode"].Value?.ToString().Replace("'", "''")}'";

            // The filter just set keeps either the row's ProductID (parsed with Val) or its
            // Barcode, with single quotes doubled for DataView expression syntax. ToTable copies
            // the filtered rows, so later filter changes do not alter DtBC.
            DataTable DtBC = DtView.ToTable();

            // Handle empty results and popup window options
            if (UseProductCode)
            {
                // Only the product-code path can hand off to the popup here. The numeric arguments
                // passed to ShowProductSearchPopupWindow are distinct for each exit point.
                if (DtBC.Rows.Count == 0)
                {
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("1");
                        return;
                    }
                }
                else if (DtBC.Rows.Count > 0 && Settings.InventorySettings.UsePopupWindowForItemSearch &&
                         Settings.InventorySettings.EnableMultiWarehouseBilling && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 &&
                         txtData.Text.Trim() != "")
                {
                    // Matches exist, but multi-warehouse billing is on and no warehouse has yet
                    // been chosen in the popup. The popup is shown so the user picks one.
                    ShowProductSearchPopupWindow("2");
                    return;
                }
            }

            // Alternative barcode or product code filtering
            if (DtBC.Rows.Count == 0)
            {
                // The fallback filters run in order and each runs only if the previous one found
                // nothing. Assigning RowFilter replaces the previous filter rather than combining
                // with it, so each step searches the full loaded set.
                DtView.RowFilter = $"Barcode='{dgvInventory.CurrentRow.Cells["colTrnRef"].Value?.ToString().Replace("'", "''")}'";
                DtBC = DtView.ToTable();
            }

            if (DtBC.Rows.Count == 0)
            {
                // The third try matches the row's ProductCode text exactly.
                DtView.RowFilter = $"ProductCode='{dgvInventory.CurrentRow.Cells["ProductCode"].Value?.ToString().Replace("'", "''")}'";
                DtBC = DtView.ToTable();
            }

            if (DtBC.Rows.Count == 0)
            {
                // The last filter on the loaded set matches the ProductName exactly, so a partial
                // name finds nothing.
                DtView.RowFilter = $"ProductName='{dgvInventory.CurrentRow.Cells["ProductName"].Value?.ToString().Replace("'", "''")}'";
                DtBC = DtView.ToTable();
            }

            double dConversionRatio = 0;
            // dConversionRatio stays 0 unless an alternate-unit barcode or an alternate unit below
            // supplies one. A zero ratio leaves stock quantity unscaled.
            if (DtBC.Rows.Count == 0)
            {
                // Last lookup is by an alternate-unit barcode, in the warehouse resolved above.
                DtBC = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString(),
                                                                                                   iWarehouseId.ToString());
                // A single alternate-unit match supplies the ratio used to scale stock later.
                // Several matches are ambiguous, so the method leaves the row untouched and only
                // the finally block runs.
                if (DtBC.Rows.Count == 1)
                    dConversionRatio = Val(DtBC.Rows[0]["ConversionRatio"].ToString());
                else if (DtBC.Rows.Count > 1)
                {
                    return;
                }
            }

            // If still nothing is found, the popup opens only when it is enabled and txtData holds
            // text. Otherwise control reaches the branch that clears the row.
            if (DtBC.Rows.Count == 0)
            {
                if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("3");
                    return;
                }
            }

            // Display single or multiple products
            if (DtBC.Rows.Count > 1)
            {
                // With several matches, only the first row's ID is passed, together with its name
                // and code joined by a caret. For example, name Pen and code P01 give "Pen^P01".
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(DtBC.Rows[0]["ProductID"].ToString()),
                                                 DtBC.Rows[0]["ProductName"].ToString() + "^" + DtBC.Rows[0]["ProductCode"].ToString());
            }
            else if (DtBC.Rows.Count == 1)
            {
                // A single match fills the row. The matched Barcode is written into Barcode,
                // colTrnRef and colTrnType, so a later lookup of this row finds the same product
                // at the first filter.
                dgvInventory.CurrentRow.Cells["ProductName"].Value = DtBC.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = DtBC.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["Barcode"].Value = DtBC.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells["colTrnRef"].Value = DtBC.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells["colTrnType"].Value = DtBC.Rows[0]["Barcode"].ToString();

                if (Settings.InventorySettings.SetDefaultQty)
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = 1;

                dgvInventory.CurrentRow.Cells["BatchNo"].Value = DtBC.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["colBatch"].Value = DtBC.Rows[0]["BatchNo"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = DtBC.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["Description"].Value = DtBC.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["colBarcode"].Value = DtBC.Rows[0]["Barcode1"].ToString();
                dgvInventory.CurrentRow.Cells["Taxlink"].Value = DtBC.Rows[0]["TaxlinkCode"].ToString();
                dgvInventory.CurrentRow.Cells["Taxabilitytype"].Value = DtBC.Rows[0]["Taxabilitytype"].ToString();
                dgvInventory.CurrentRow.Cells["MRP"].Value = DtBC.Rows[0]["MRP"].ToString();
                dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = DtBC.Rows[0]["ExpiryDate"].ToString();
                dgvInventory.CurrentRow.Cells["ManufacturingDate"].Value = DtBC.Rows[0]["ManufacturingDate"].ToString();
                dgvInventory.CurrentRow.Cells["colSelectedProductUnitID"].Value = DtBC.Rows[0]["UnitID"].ToString();
                dgvInventory.CurrentRow.Cells["LastNetRate"].Value = DtBC.Rows[0]["LastNetRate"].ToString();

                // The row's Remarks cell receives the product's rack number.
                dgvInventory.CurrentRow.Cells["Remarks"].Value = DtBC.Rows[0]["RackNo"].ToString();

                // Handle Supplier Code
                if (chkUseSupplierProductCode.Checked)
                {
                    // The supplier's own code is looked up from the batch ID of the matched row
                    // and shown in colItemCode.
                    string sSupplierCode = GetSupplierCodeUsingProductBatchID(DtBC.Rows[0]["ProductBatchID"].ToString());
                    dgvInventory.CurrentRow.Cells["colItemCode"].Value = sSupplierCode;
                }

                // Set product discount and unit details
                dgvInventory.CurrentRow.Cells["DiscountPercent"].Value = DtBC.Rows[0]["DiscperUnit"].ToString();
                // An alternate unit applies when a price list number is set and the row's unit
                // differs from the stock unit. The shared General flag and ratio are written here
                // for other code that reads those statics.
                if (Convert.ToInt32(DtBC.Rows[0]["PriceListNo"].ToString()) > 0 &&
                    DtBC.Rows[0]["UnitID"].ToString() != DtBC.Rows[0]["StockUnitID"].ToString())
                {
                    General.IS_ALTERNATE_UNIT_SELECTED = true;
                    DataSet DsSt = new IxdeNex.Masters.UnitofMeasures()
                                       .LoadUnitDetails(DtBC.Rows[0]["UnitID"].ToString(), DtBC.Rows[0]["AlternateStockUnitID"].ToString());
                    if (DsSt.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Unitcode"].Value = DsSt.Tables[0].Rows[0]["Unitcode"].ToString();
                        // The unit-detail ratio replaces any ratio found by the alternate-barcode
                        // lookup above.
                        dConversionRatio = Convert.ToDouble(DsSt.Tables[0].Rows[0]["ConversionRatio"].ToString());
                        General.ALTERNATESTOCKCONVERTIONRATIO = Convert.ToDouble(DsSt.Tables[0].Rows[0]["ConversionRatio"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["colAltSelectedProductUnitID"].Value = DtBC.Rows[0]["AlternateStockUnitID"].ToString();
                }

                // Set stock quantity and pricing details
                if (dConversionRatio > 0)
                {
                    // Stock is expressed in the selected unit. For example, 10 in stock with a
                    // ratio of 12 shows 120. This branch stores a number, while the else branch
                    // stores a formatted string.
                    dgvInventory.CurrentRow.Cells["StockQuantity"].Value = Val(DtBC.Rows[0]["StockQuantity"].ToString()) * dConversionRatio;
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["StockQuantity"].Value = Val(DtBC.Rows[0]["StockQuantity"].ToString()).ToString(General.GetNumericFormat());
                }

                // Get product price from pricing list
                double dSelectedPrice = new IxdeNex.Masters.Products()
                                           .GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value),
                                                                                 Convert.ToInt32(cbPriceCategory.SelectedValue),
                                                                                 Convert.ToInt32(dgvInventory.CurrentRow.Cells["colAlternative"].Value));

                // A zero price-category price leaves whatever Rate the cell already holds.
                if (dSelectedPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells["Rate"].Value = dSelectedPrice;
                }

                dgvInventory.CurrentRow.Cells["LastCost"].Value = Val(DtBC.Rows[0]["LastNetRate"].ToString()).ToString(GetNumericFormat());

                // Handle FORMTYPE-specific values
                if (FORMTYPE.ToLower() == "sqft")
                {
                    // In the sqft form type, area is shown to three decimals. Other form types get
                    // the fixed value in the else branch.
                    dgvInventory.CurrentRow.Cells["colSQFT"].Value = Convert.ToDouble(DtBC.Rows[0]["SQFT"]).ToString("0.000");
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["colSQFT"].Value = "1000000";
                }

                // Global settings specific updates
                if (IS_APP_GLOBAL && FORMTYPE != "" && VOUCHERTYPE != "PKMS")
                {
                    // These global-mode assignments run only when FORMTYPE is non-empty and
                    // VOUCHERTYPE is not PKMS. They copy batch-level fields into the row's cells.
                    dgvInventory.CurrentRow.Cells["GodownId"].Value = DtBC.Rows[0]["RACKID"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitsPerPack"].Value = DtBC.Rows[0]["RefRackNo"].ToString();
                    dgvInventory.CurrentRow.Cells["colComponentProductID"].Value = DtBC.Rows[0]["Brand"].ToString();

                    // A blank batch expiry is replaced by a fixed placeholder date so the
                    // ExpiryDate cell is never empty.
                    if (DtBC.Rows[0]["BatchExpiryDate"].ToString() != "")
                        dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = DtBC.Rows[0]["BatchExpiryDate"].ToString();
                    else
                        dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = "1900-01-01";

                    dgvInventory.CurrentRow.Cells["ComponentAmount"].Value = 0;

                    // The FORMTYPE comparison ignores case. For po and purchase, the sale cost and
                    // amount start at zero.
                    if (FORMTYPE.ToLower() == "po" || FORMTYPE.ToLower() == "purchase")
                    {
                        dgvInventory.CurrentRow.Cells["BatchNo"].Value = DtBC.Rows[0]["ProductCode"].ToString();
                        dgvInventory.CurrentRow.Cells["Mark"].Value = DtBC.Rows[0]["ProductCode"].ToString();
                        dgvInventory.CurrentRow.Cells["SaleCost"].Value = 0;
                        dgvInventory.CurrentRow.Cells["Amount"].Value = 0;
                    }
                }

                // Calculate amounts and tax details
                double dcaltax = 0;
                // The tax percentage is read before CalculateRowAmount(-1) recomputes the row's
                // totals from the cells just filled.
                double dTaxPercent = CalculateTaxAmount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["TaxLink"].Value));
                CalculateRowAmount(-1);

                // The percentage becomes a fraction. For example, 18 becomes 0.18.
                dcaltax = Val(dTaxPercent.ToString()) / 100;

                if (chkShowRateBeforeTax.Checked == true)
                {
                    double iRate = 0;
                    if (dcaltax > 0)
                    {
                        // The rate before tax is Rate divided by one plus the tax fraction. For
                        // example, a rate of 118 at 0.18 gives 100. A tax of zero leaves SRate
                        // unchanged.
                        iRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Rate"].Value.ToString()) / (1 + dcaltax);
                        dgvInventory.CurrentRow.Cells["SRate"].Value = GetFormattedValue(iRate);
                    }
                }
                // The row header shows a 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // Focus moves to the next visible column to the right of Quantity. When none
                // exists (-1), it moves to the first writable column of the next row.
                int iNextIndex = dgvInventory.GetNextVisibleColumn("R", dgvInventory.Columns["Quantity"].Index);
                if (iNextIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[iNextIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                // Save and Print become available only to users with add rights on this form.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                if (UserRights.HasAddRight(FormCode))
                    btnPrint.Enabled = true;
                // This check must follow the rights checks, because it switches Save, Edit and
                // Delete back off when inventory transaction entry is not maintained.
                if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = bShowSummary;
            }
            else if (DtBC.Rows.Count == 0)
            {
                // With no match at all, name and code are cleared. Focus returns to ProductCode
                // after a product-ID lookup, or to Barcode after a product-code lookup, so the
                // user can retype.
                dgvInventory.CurrentRow.Cells["ProductName"].Value = "";
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = "";
                if (!UseProductCode)
                {
                    dgvInventory.CurrentCell = dgvInventory["ProductCode", dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory["Barcode", dgvInventory.CurrentCell.RowIndex];
                }
            }
            }
            finally
            {
                // This restores the summary setting saved before the lookup on every exit path,
                // including the early returns after the popup or an ambiguous alternate-unit
                // match.
                dgvInventory.ShowAutoSummary = bShowSummary;
            }
        }

        #endregion

    }
}
