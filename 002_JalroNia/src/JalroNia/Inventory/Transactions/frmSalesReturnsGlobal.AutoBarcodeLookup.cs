/*
 * Resolves what was typed into the barcode cell of the grid's current row to a product and fills
 * that row with its details, prices, tax and discounts. It fetches the candidate products for the
 * chosen warehouse and voucher type once. It then narrows them with DataView row filters tried one
 * after another, falls back to parsing weighing-scale barcodes and re-querying, and finally tries
 * the unit-of-measure barcode table. A single match fills the row and moves focus on. Several
 * matches open the batch grid, and no match clears the cell or opens the search popup. The form's
 * other helpers run after the row is filled, and LoadSchemeDiscount passes its result back through
 * SchemeDiscount.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When UseProductCode is true the row is matched on the product code cell; otherwise it is
        /// matched on the barcode cell, whose text can hold a ProductId, a barcode, a name, a group
        /// or a code. Every cell read and written belongs to dgvInventory.CurrentRow, so a current
        /// row must exist.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // RetailPrice does not stay a retail price. Depending on the match path it holds a
            // conversion rate or a price without tax, and it is used later as a multiplier on
            // purchasecost.
            double RetailPrice = 0d;
            DataView drvProducts = new DataView();
            double Qty = 0d;
            double Price = 0d;
            // BarCode is captured once here. The weighing-scale parsers may rewrite it later
            // through ref, and the rewritten value is written back into the cell.
            string BarCode = dgvInventory.CurrentRow.Cells[colBarCode.Name].FormattedValue.ToString();
            string ProductCode = "";
            ProductCode = dgvInventory.CurrentRow.Cells[colProductCode.Name].FormattedValue.ToString();
            // An empty product code cell falls back to the barcode text, so ProductCode is always
            // passed to the query.
            if (ProductCode == "") ProductCode = dgvInventory.CurrentRow.Cells[colBarCode.Name].FormattedValue.ToString();

            // The warehouse defaults to 1. It switches to the combo selection when warehouses are
            // maintained, and multi-warehouse billing lets a positive Tag on the row's warehouse
            // cell override both.
            Int64 WarehouseId = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) WarehouseId = Convert.ToInt64(app_QueryString + cbWarehouse.SelectedValue);
            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                if (Convert.ToInt64(app_QueryString + dgvInventory.CurrentRow.Cells[colWarehouse.Name].Tag) > 0)
                {
                    WarehouseId = Convert.ToInt64(app_QueryString + dgvInventory.CurrentRow.Cells[colWarehouse.Name].Tag);
                }
            }
            if (UseProductCode)
            {
                // A product-code lookup passes an empty barcode, so only ProductCode narrows the
                // query.
                drvProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", ProductCode, WarehouseId, VOUCHERTYPE, false).DefaultView;
            }
            else
            {
                drvProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[colBarCode.Name].FormattedValue.ToString(), ProductCode, WarehouseId, VOUCHERTYPE, false).DefaultView;
            }
            // The auto summary is switched off while the row is being filled. It is switched back
            // on at the end of the single-match branch.
            bool ShowAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            // The first filter treats the cell text as a numeric ProductId. For example, "125"
            // gives "ProductId = 125". A product-code lookup instead compares ProductCode, with
            // apostrophes doubled so the quoted literal stays valid.
            if (!UseProductCode) drvProducts.RowFilter = "ProductId = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colBarCode.Name].Value.ToString());
            else drvProducts.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells[colProductCode.Name].Value.ToString().Replace("'", "''") + "'";
            DataTable dtbl = drvProducts.ToTable();

            // A product-code lookup with no match goes straight to the search popup, as long as
            // the popup setting is on and txtData holds text. The barcode fallbacks below are
            // skipped in that case.
            if (UseProductCode && dtbl.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("colBarCode");
                    return;
                }
            }
            // From here on, each filter runs only while dtbl is still empty, so the first filter
            // that finds rows wins. Clearing RowFilter first makes each expression replace the
            // previous one rather than combine with it. The flags record which kind of match won,
            // and they later choose which result columns supply the unit and price.
            bool ProductMatchBarCode = false;
            if (dtbl.Rows.Count == 0)
            {
                drvProducts.RowFilter = "";
                // Apostrophes are doubled before quoting. For example, O'Neil becomes 'O''Neil',
                // which keeps the DataView expression parseable.
                drvProducts.RowFilter = "BarCode = '" + Convert.ToString(dgvInventory.CurrentRow.Cells[colBarCode.Name].Value).Replace("'", "''") + "'";
                dtbl = drvProducts.ToTable();
                if (dtbl.Rows.Count > 0) ProductMatchBarCode = true;
            }
            // Productmatchpcd is set by a match on either BarCode1 or BarcodeId. Both of these
            // paths load unit and price from the UOM, proCategoryProductId, PricingwithoutTax and
            // mrp columns.
            bool Productmatchpcd = false;
            if (dtbl.Rows.Count == 0)
            {
                drvProducts.RowFilter = "";
                drvProducts.RowFilter = "BarCode1 = '" + Convert.ToString(dgvInventory.CurrentRow.Cells[colBarCode.Name].Value).Replace("'", "''") + "'";
                dtbl = drvProducts.ToTable();
                if (dtbl.Rows.Count > 0) Productmatchpcd = true;
            }
            if (dtbl.Rows.Count == 0)
            {
                drvProducts.RowFilter = "";
                drvProducts.RowFilter = "BarcodeId = '" + Convert.ToString(dgvInventory.CurrentRow.Cells[colBarCode.Name].Value).Replace("'", "''") + "'";
                dtbl = drvProducts.ToTable();
                if (dtbl.Rows.Count > 0) Productmatchpcd = true;
            }
            // ProductmatchName is set by a LIKE match on ProductName or ProductGroup. DataView
            // LIKE has no wildcards unless the user typed * or %, so a plain entry behaves like an
            // equality test.
            bool ProductmatchName = false;
            if (dtbl.Rows.Count == 0)
            {
                drvProducts.RowFilter = "";
                drvProducts.RowFilter = "ProductName like '" + Convert.ToString(dgvInventory.CurrentRow.Cells[colBarCode.Name].Value).Replace("'", "''") + "'";
                dtbl = drvProducts.ToTable();
                if (dtbl.Rows.Count > 0) ProductmatchName = true;
            }
            if (dtbl.Rows.Count == 0)
            {
                drvProducts.RowFilter = "";
                drvProducts.RowFilter = "ProductGroup like '" + Convert.ToString(dgvInventory.CurrentRow.Cells[colBarCode.Name].Value).Replace("'", "''") + "'";
                dtbl = drvProducts.ToTable();
                if (dtbl.Rows.Count > 0) ProductmatchName = true;
            }
            if (dtbl.Rows.Count == 0)
            {
                drvProducts.RowFilter = "";
                // The ProductCode, exact ProductName and ProductDescription filters set no flag. A
                // match here is filled as a plain product.
                drvProducts.RowFilter = "ProductCode = '" + Convert.ToString(dgvInventory.CurrentRow.Cells[colBarCode.Name].Value).Replace("'", "''") + "'";
                dtbl = drvProducts.ToTable();
            }
            if (dtbl.Rows.Count == 0)
            {
                drvProducts.RowFilter = "";
                drvProducts.RowFilter = "ProductName = '" + Convert.ToString(dgvInventory.CurrentRow.Cells[colBarCode.Name].Value).Replace("'", "''") + "'";
                dtbl = drvProducts.ToTable();
            }
            if (dtbl.Rows.Count == 0)
            {
                drvProducts.RowFilter = "";
                drvProducts.RowFilter = "ProductDescription = '" + Convert.ToString(dgvInventory.CurrentRow.Cells[colBarCode.Name].Value).Replace("'", "''") + "'";
                dtbl = drvProducts.ToTable();
                // A description match sets flags only when it finds exactly one row. The row's
                // CategoryProductId is compared against proCategoryProductId and against
                // purwholesalepriceid, so both flags can end up set.
                if (dtbl.Rows.Count == 1)
                {
                    if (Convert.ToInt32(dtbl.Rows[0]["CategoryProductId"].ToString()) == Convert.ToInt32(dtbl.Rows[0]["proCategoryProductId"].ToString()))
                    {
                        Productmatchpcd = true;
                    }

                    if (Convert.ToInt32(dtbl.Rows[0]["CategoryProductId"].ToString()) == Convert.ToInt32(dtbl.Rows[0]["purwholesalepriceid"].ToString()))
                    {
                        ProductmatchName = true;
                    }
                }
            }
            bool IsWeighingProduct;
            // Weighing-scale parsing is reached only when every filter failed. The branches are
            // tested in order and the first one that holds wins, so the configured
            // WeighingScaleBarcodeType takes precedence over the prefix rules for 13-character
            // codes. Each parser rewrites BarCode and fills Qty or Price through ref.
            if (dtbl.Rows.Count == 0)
                if (!ProductMatchBarCode && (ZenbeVia.Settings.MainSettings.BusinessType != ZenbeVia.BusinessTypes.RESTAURANT || ZenbeVia.Settings.MainSettings.BusinessType != ZenbeVia.BusinessTypes.LiquarStore || ZenbeVia.Settings.MainSettings.BusinessType != ZenbeVia.BusinessTypes.Grocery))
                {
                    if (BarCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Qty")
                    {
                        ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref BarCode, ref Qty, true);
                        dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = BarCode;
                    }
                    else if (BarCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Price")
                    {
                        ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref BarCode, ref Price, true, ref Qty);
                        // A price parser can leave Qty at 0, so it is forced to 1 to give the row
                        // a quantity.
                        if (Qty == 0) Qty = 1;
                        dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = BarCode;
                    }
                    else if (BarCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Both Qty and Price")
                    {
                        // In the mixed mode the first character picks the parser. For example,
                        // "7…" with 13 characters goes to the price parser and "3…" goes to the
                        // quantity parser. A non-digit first character throws, the exception is
                        // swallowed, StartDigit stays 0, and the quantity parser is used.
                        Int32 StartDigit = 0;
                        try
                        {
                            StartDigit = Convert.ToInt32(BarCode.Substring(0, 1));
                        }
                        catch (Exception ex)
                        {
                        }
                        if (StartDigit >= 0 && StartDigit < 6)
                        {
                            ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref BarCode, ref Qty, true);
                            dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = BarCode;
                        }
                        else if (StartDigit >= 6 && StartDigit < 10)
                        {
                            ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref BarCode, ref Price, true, ref Qty);
                            if (Qty == 0) Qty = 1;
                            dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = BarCode;
                        }
                    }
                    else if (BarCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Price Withou Start Bit")
                    {
                        ZenbeVia.General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref BarCode, ref Price, true, ref Qty);
                        if (Qty == 0) Qty = 1;
                        dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = BarCode;
                    }
                    else if (BarCode.Length == 14 && BarCode.Substring(0, 3) == "202")
                    {
                        ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref BarCode, ref Qty, false);
                        dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = BarCode;
                    }
                    else if (BarCode.Length == 14 && BarCode.Substring(0, 2) == "24")
                    {
                        ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref BarCode, ref Price, false, ref Qty);
                        if (Qty == 0) Qty = 1;
                        dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = BarCode;
                    }
                    else if (BarCode.Length == 13 && BarCode.Substring(0, 2) == "20")
                    {
                        ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref BarCode, ref Qty, false);
                        dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = BarCode;
                    }
                    else if (BarCode.Length == 13 && BarCode.Substring(0, 1) == "2")
                    {
                        ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref BarCode, ref Price, false, ref Qty);
                        if (Qty == 0) Qty = 1;
                        dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = BarCode;
                    }
                    else if (BarCode.Length > 14 && BarCode.Substring(0, 2) == "26")
                    {
                        ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref BarCode, ref Price, false, ref Qty);
                        if (Qty == 0) Qty = 1;
                        dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = BarCode;
                    }

                    // The products are queried again with the possibly rewritten barcode. No
                    // RowFilter is set on this new view, so dtbl takes every row the query
                    // returns.
                    drvProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[colBarCode.Name].FormattedValue.ToString(), ProductCode, WarehouseId, VOUCHERTYPE, false).DefaultView;
                    dtbl = drvProducts.ToTable();
                    // When only weighing-scale items may be scanned, a single match not flagged as
                    // WeighingScaleItem is rejected. The cell and txtData are cleared, error.wav
                    // is played from the working directory, and the method returns. Any failure
                    // while playing the sound is ignored.
                    if (ZenbeVia.Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems && dtbl.Rows.Count == 1)
                    {
                        if (!Convert.ToBoolean(dtbl.Rows[0]["WeighingScaleItem"].ToString()))
                        {
                            dgvInventory.CurrentCell.Value = "";
                            txtData.Text = "";
                            try
                            {
                                System.Media.SoundPlayer snd = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + "\\error.wav");
                                snd.Play();
                            }
                            catch (Exception ex)
                            {

                            }
                            return;
                        }
                    }
                }
            // Despite its name, IsWeighingProduct marks a match found in the unit-of-measure
            // barcode table below. It switches on the Amount-based pricing later.
            IsWeighingProduct = false;
            if (dtbl.Rows.Count == 0 && dgvInventory.CurrentRow.Cells[colBarCode.Name].FormattedValue.ToString() != "")
            {
                // Product Not Found with Barcode so Check in Product - UOM Barcode Table
                dtbl = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[colBarCode.Name].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                // Exactly one unit-barcode row takes its ConversionRate into RetailPrice. More
                // than one row returns at once and leaves the grid row untouched.
                if (dtbl.Rows.Count == 1)
                {
                    RetailPrice = ZenbeVia.General.Val(dtbl.Rows[0]["ConversionRate"].ToString());
                    IsWeighingProduct = true;
                }
                else if (dtbl.Rows.Count > 1)
                {
                    return;
                }
            }
            // When nothing matched anywhere and the popup setting is on with text in txtData, the
            // search popup takes over and nothing else runs.
            if (dtbl.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("colBarCode");
                    return;
                }
            }
            // Several matches hand off to the batch grid, labelled with the first row's code and
            // name. CalculateRowAmount still runs afterwards.
            if (dtbl.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtbl.Rows[0]["ProductId"].ToString()), dtbl.Rows[0]["ProductCode"].ToString() + " " + dtbl.Rows[0]["ProductName"].ToString());
            }
            else
            {
                if (dtbl.Rows.Count == 1)
                {
                    // The single matched row's identity, unit, group, category, movement quantity,
                    // tax category and description are copied into the grid cells.
                    dgvInventory.CurrentRow.Cells[colProductCode.Name].Value = dtbl.Rows[0]["ProductCode"].ToString();
                    dgvInventory.CurrentRow.Cells[colProductName.Name].Value = dtbl.Rows[0]["ProductName"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductId"].Value = dtbl.Rows[0]["ProductId"].ToString();
                    dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = dtbl.Rows[0]["BarCode"].ToString();
                    dgvInventory.CurrentRow.Cells["colProductId"].Value = dtbl.Rows[0]["colProductId"].ToString();
                    dgvInventory.CurrentRow.Cells[colUnitOfMeasurement.Name].Value = dtbl.Rows[0]["UnitOfMeasure"].ToString();
                    dgvInventory.CurrentRow.Cells["colUomSales"].Value = dtbl.Rows[0]["PurchasesUOM"].ToString();
                    dgvInventory.CurrentRow.Cells[colProductGroup.Name].Value = dtbl.Rows[0]["ProductGroup"].ToString();
                    dgvInventory.CurrentRow.Cells[colProductGroupId.Name].Value = dtbl.Rows[0]["ProductGroupId"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductCategory"].Value = dtbl.Rows[0]["ProductCategory"].ToString();
                    dgvInventory.CurrentRow.Cells["colProductTotalMovementQty"].Value = dtbl.Rows[0]["TotalMovementQty"].ToString();
                    dgvInventory.CurrentRow.Cells[colTaxCategory.Name].Value = dtbl.Rows[0]["TaxCategory"].ToString();
                    dgvInventory.CurrentRow.Cells[colProductDescription.Name].Value = dtbl.Rows[0]["ProductDescription"].ToString();
                    // In global mode, for any form type other than an empty one and a voucher type
                    // other than FlavBlend, the five tax-rate cells are loaded from the result
                    // columns named here. For Indent vouchers all five are zeroed instead. The
                    // three listed form types, compared case-insensitively, zero SGST and IGST and
                    // take CGST from SPODetailsid.
                    if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "" && VOUCHERTYPE != "FlavBlend")
                    {
                        dgvInventory.CurrentRow.Cells["colcolColPODetailsId"].Value = dtbl.Rows[0]["colcolColPODetailsId"].ToString();
                        if (VOUCHERTYPE != "Indent")
                        {
                            dgvInventory.CurrentRow.Cells[colSGSTTaxRate.Name].Value = dtbl.Rows[0]["colDateOfConsumption"].ToString();
                            dgvInventory.CurrentRow.Cells[colIGSTTaxRate.Name].Value = dtbl.Rows[0]["ExpiryDate"].ToString();
                            dgvInventory.CurrentRow.Cells[colCGSTTaxRate.Name].Value = 0;
                            if (FORMTYPE.ToLower() == "sprnprt".ToLower() || FORMTYPE.ToLower() == "SPReplacementReturn".ToLower() || FORMTYPE.ToLower() == "SPReplacement".ToLower())
                            {
                                dgvInventory.CurrentRow.Cells[colSGSTTaxRate.Name].Value = 0;
                                dgvInventory.CurrentRow.Cells[colIGSTTaxRate.Name].Value = 0;
                                dgvInventory.CurrentRow.Cells[colCGSTTaxRate.Name].Value = dtbl.Rows[0]["SPODetailsid"].ToString();
                            }
                            dgvInventory.CurrentRow.Cells[colCessTaxRate.Name].Value = dtbl.Rows[0]["BatchNumber"].ToString();
                            dgvInventory.CurrentRow.Cells[colOtherTaxRate.Name].Value = dtbl.Rows[0]["MfgDate"].ToString();
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells[colSGSTTaxRate.Name].Value = 0;
                            dgvInventory.CurrentRow.Cells[colIGSTTaxRate.Name].Value = 0;
                            dgvInventory.CurrentRow.Cells[colIGSTTaxRate.Name].Value = 0;
                            dgvInventory.CurrentRow.Cells[colIGSTTaxRate.Name].Value = 0;
                            dgvInventory.CurrentRow.Cells[colCGSTTaxRate.Name].Value = 0;
                            dgvInventory.CurrentRow.Cells[colCessTaxRate.Name].Value = 0;
                            dgvInventory.CurrentRow.Cells[colOtherTaxRate.Name].Value = 0;
                        }
                    }
                    else
                    {
                        // Outside global mode, colTaxRate is seeded from PriceHistoryId. It is
                        // overwritten again by the Voucher check further down.
                        dgvInventory.CurrentRow.Cells["colTaxRate"].Value = dtbl.Rows[0]["PriceHistoryId"].ToString();
                    }
                    // For a BarCode1/BarcodeId match, the unit and sales unit come from UOM and
                    // proCategoryProductId and the amount from mrp. The name branch runs after
                    // this one, so when the description match set both flags, its values win.
                    if (Productmatchpcd)
                    {
                        dgvInventory.CurrentRow.Cells[colUnitOfMeasurement.Name].Value = dtbl.Rows[0]["UOM"].ToString();
                        dgvInventory.CurrentRow.Cells["colUomSales"].Value = dtbl.Rows[0]["proCategoryProductId"].ToString();
                        RetailPrice = Convert.ToDouble(ZenbeVia.General.Val(dtbl.Rows[0]["PricingwithoutTax"].ToString()));
                        dgvInventory.CurrentRow.Cells["colAmount"].Value = ZenbeVia.General.Val(dtbl.Rows[0]["mrp"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    if (ProductmatchName)
                    {
                        dgvInventory.CurrentRow.Cells[colUnitOfMeasurement.Name].Value = dtbl.Rows[0]["BarcodeUOM"].ToString();
                        dgvInventory.CurrentRow.Cells["colUomSales"].Value = dtbl.Rows[0]["purwholesalepriceid"].ToString();
                        RetailPrice = Convert.ToDouble(ZenbeVia.General.Val(dtbl.Rows[0]["PriceWithoutTax"].ToString()));
                        dgvInventory.CurrentRow.Cells["colAmount"].Value = ZenbeVia.General.Val(dtbl.Rows[0]["RetailPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    // A unit-barcode match with a positive Amount uses that Amount as the rate.
                    if (IsWeighingProduct && ZenbeVia.General.Val(dtbl.Rows[0]["Amount"].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["colAmount"].Value = ZenbeVia.General.Val(dtbl.Rows[0]["Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    // The default quantity 1 is written only into an empty cell. A quantity parsed
                    // from a weighing barcode then overrides it.
                    if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    {
                        if (dgvInventory.CurrentRow.Cells[colQty.Name].FormattedValue.ToString() == "")
                        {
                            dgvInventory.CurrentRow.Cells[colQty.Name].Value = "1";
                        }
                    }
                    if (Qty > 0) dgvInventory.CurrentRow.Cells[colQty.Name].Value = Qty.ToString();

                    // The stock lookup costs a query, so it runs only when the available-stock
                    // column is visible.
                    if (dgvInventory.Columns["colAvailableStock"].Visible == true)
                    {
                        dgvInventory.CurrentRow.Cells["colAvailableStock"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["colProductId"].Value.ToString(), WarehouseId.ToString());
                    }

                    // This chain settles the amount for each match kind. A flagged match whose own
                    // price column is 0 falls back to purchasecost × RetailPrice; for example,
                    // purchasecost 50 with RetailPrice 12 gives 600. Unflagged matches use the
                    // unit-barcode Amount, then the same product, and finally plain purchasecost.
                    if (Productmatchpcd)
                    {
                        if (ZenbeVia.General.Val(dtbl.Rows[0]["mrp"].ToString()) == 0)
                        {
                            if (RetailPrice > 0)
                            {
                                double RowPrice = ZenbeVia.General.Val(dtbl.Rows[0]["purchasecost"].ToString());
                                dgvInventory.CurrentRow.Cells["colAmount"].Value = (RowPrice * RetailPrice);
                            }
                        }
                    }
                    else if (ProductmatchName)
                    {
                        if (ZenbeVia.General.Val(dtbl.Rows[0]["RetailPrice"].ToString()) == 0)
                        {
                            if (RetailPrice > 0)
                            {
                                double RowPrice = ZenbeVia.General.Val(dtbl.Rows[0]["purchasecost"].ToString());
                                dgvInventory.CurrentRow.Cells["colAmount"].Value = (RowPrice * RetailPrice);
                            }
                        }
                    }
                    else if (IsWeighingProduct && ZenbeVia.General.Val(dtbl.Rows[0]["Amount"].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["colAmount"].Value = ZenbeVia.General.Val(dtbl.Rows[0]["Amount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else if (RetailPrice > 0)
                    {
                        double RowPrice = ZenbeVia.General.Val(dtbl.Rows[0]["purchasecost"].ToString());
                        dgvInventory.CurrentRow.Cells["colAmount"].Value = (RowPrice * RetailPrice);
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["colAmount"].Value = ZenbeVia.General.Val(dtbl.Rows[0]["purchasecost"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    // A plain match whose CategoryProductId is positive and differs from
                    // PurchasesUOM is switched to that unit. Its conversion rate becomes
                    // RetailPrice. A positive ConversionQty fills the computed quantity; otherwise
                    // the amount is scaled by the rate.
                    if (Convert.ToInt32(dtbl.Rows[0]["CategoryProductId"].ToString()) > 0 && !IsWeighingProduct && !Productmatchpcd && !ProductmatchName && !ProductMatchBarCode && dtbl.Rows[0]["PurchasesUOM"].ToString() != dtbl.Rows[0]["CategoryProductId"].ToString())
                    {
                        DataSet ds1 = new DataSet();
                        ds1 = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dtbl.Rows[0]["colProductId"].ToString(), dtbl.Rows[0]["CategoryProductId"].ToString());
                        if (ds1.Tables[0].Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells[colUnitOfMeasurement.Name].Value = ds1.Tables[0].Rows[0]["UnitOfMeasure"].ToString();
                            RetailPrice = Convert.ToDouble(ds1.Tables[0].Rows[0]["ConversionRate"].ToString());
                            if (Convert.ToDouble(ds1.Tables[0].Rows[0]["ConversionQty"]) > 0)
                            {
                                dgvInventory.CurrentRow.Cells["colComputedQty"].Value = Convert.ToDouble(ds1.Tables[0].Rows[0]["ConversionQty"]).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                            else
                            {
                                if (RetailPrice > 0) dgvInventory.CurrentRow.Cells["colAmount"].Value = (ZenbeVia.General.Val(dtbl.Rows[0]["purchasecost"].ToString()) * RetailPrice).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                        }
                        // The sales unit is set to CategoryProductId even when no unit details
                        // were found. With a positive rate the movement quantity is scaled too;
                        // for example, 40 × 12 gives 480.
                        dgvInventory.CurrentRow.Cells["colUomSales"].Value = dtbl.Rows[0]["CategoryProductId"].ToString();
                        if (RetailPrice > 0)
                        {
                            dgvInventory.CurrentRow.Cells["colProductTotalMovementQty"].Value = (ZenbeVia.General.Val(dtbl.Rows[0]["TotalMovementQty"].ToString()) * RetailPrice);
                        }
                    }
                    double dSalesPrice = 0;
                    // The price-category price is looked up for the chosen category and the row's
                    // sales unit. The unit cell is converted with Convert.ToInt32, so it must hold
                    // a number by this point.
                    dSalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colUomSales"].Value));
                    // A non-zero category price replaces the amount. With schemes enabled, the
                    // discount becomes the larger of the category discount and SchemeDiscount; for
                    // example, 5 and 8 give 8.
                    if (dSalesPrice != 0)
                    {
                        dgvInventory.CurrentRow.Cells["colAmount"].Value = dSalesPrice;
                        double discountrate = 0;
                        discountrate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colUomSales"].Value));
                        if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                        {
                            LoadSchemeDiscount(Convert.ToInt64(dtbl.Rows[0]["ProductId"].ToString()));
                            if (discountrate < SchemeDiscount)
                            {
                                discountrate = SchemeDiscount;
                            }
                        }
                        dgvInventory.CurrentRow.Cells["colDiscRate"].Value = discountrate;
                    }
                    // With schemes enabled, this runs after the price-category step and writes
                    // SchemeDiscount into colDiscRate. When there is no scheme discount, a special
                    // scheme price above 0 becomes the amount. Failing that, the first
                    // quantity-discount scheme row is recorded, and it is applied only when both
                    // its RuleType and SchemeId are positive.
                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(dtbl.Rows[0]["ProductId"].ToString()));
                        dgvInventory.CurrentRow.Cells["colDiscRate"].Value = SchemeDiscount;
                        if (SchemeDiscount == 0)
                        {
                            double dDiscount = 0;
                            dDiscount = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductId"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colUomSales"].Value));
                            if (dDiscount > 0) dgvInventory.CurrentRow.Cells["colAmount"].Value = dDiscount.ToString(ZenbeVia.General.GetNumericFormat());
                            if (dDiscount == 0)
                            {
                                DataTable dtbl2 = new DataTable();
                                dtbl2 = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductId"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colUomSales"].Value));
                                if (dtbl2.Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["colSchemeType"].Value = dtbl2.Rows[0]["RuleType"].ToString();
                                    dgvInventory.CurrentRow.Cells["colSchemeId"].Value = dtbl2.Rows[0]["SchemeId"].ToString();
                                    dgvInventory.CurrentRow.Cells["colDetSchemeId"].Value = app_NullValue;
                                    if (Convert.ToInt32(app_QueryString + dtbl2.Rows[0]["RuleType"].ToString()) > 0 && Convert.ToInt32(app_QueryString + dtbl2.Rows[0]["SchemeId"].ToString()) > 0)
                                    {
                                        ApplyQtyDiscount(Convert.ToInt32(app_QueryString + dtbl2.Rows[0]["RuleType"].ToString()), Convert.ToInt32(app_QueryString + dtbl2.Rows[0]["SchemeId"].ToString()), dgvInventory.CurrentRow.Index);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["colDiscRate"].Value = app_QueryString;
                    }
                    // The net rate always comes from the result's SalesPrice column.
                    dgvInventory.CurrentRow.Cells["colNetRate"].Value = dtbl.Rows[0]["SalesPrice"].ToString();
                    // Only the Voucher form keeps a tax rate from PriceHistoryId, formatted with
                    // app_NullValue. Every other form sets colTaxRate to app_NullValue.
                    if (FORMTYPE == "Voucher")
                    {
                        dgvInventory.CurrentRow.Cells["colTaxRate"].Value = Convert.ToDouble(dtbl.Rows[0]["PriceHistoryId"]).ToString(app_NullValue);
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["colTaxRate"].Value = app_NullValue;
                    }
                    if (chkShowProductInfoPopus.Checked)
                    {
                        RefreshProductInfo(dtbl.Rows[0]["ProductId"].ToString());
                    }
                    // A price parsed from a weighing barcode overrides every earlier amount,
                    // before the tax-inclusive rate is copied from it.
                    if (Price > 0) dgvInventory.CurrentRow.Cells["colAmount"].Value = Price.ToString();
                    dgvInventory.CurrentRow.Cells[colRateInclusiveTax.Name].Value = dgvInventory.CurrentRow.Cells["colAmount"].Value;
                    // The tax percentage comes from colTaxRate, or in global mode from the sum of
                    // the five tax-rate cells. For example, 9 + 9 gives 18.
                    double taxRate = 0d, TaxComRate = 0d;
                    TaxComRate = Convert.ToDouble(app_QueryString + dgvInventory.CurrentRow.Cells["colTaxRate"].Value.ToString());
                    if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "" && VOUCHERTYPE != "FlavBlend")
                    {
                        TaxComRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colIGSTTaxRate.Name].Value.ToString());
                        TaxComRate += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colSGSTTaxRate.Name].Value.ToString());
                        TaxComRate += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colCGSTTaxRate.Name].Value.ToString());
                        TaxComRate += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colCessTaxRate.Name].Value.ToString());
                        TaxComRate += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[colOtherTaxRate.Name].Value.ToString());
                    }
                    // With "show rate before tax" checked, the inclusive rate is divided back out,
                    // so 118 at 18% gives an amount of 100. Unchecked, the amount is grossed up
                    // instead, so 100 at 18% gives an inclusive rate of 118. A zero tax rate
                    // changes neither value.
                    if (TaxComRate > 0 && chkShowRateBeforeTax.Checked)
                    {
                        taxRate = Convert.ToDouble(app_QueryString + dgvInventory.CurrentRow.Cells[colRateInclusiveTax.Name].Value.ToString()) / (1 + TaxComRate / 100);
                        dgvInventory.CurrentRow.Cells["colAmount"].Value = ZenbeVia.General.GetFormattedValue(taxRate);
                    }
                    if (TaxComRate > 0 && !chkShowRateBeforeTax.Checked)
                    {
                        double TaxDetRate = 0;
                        TaxDetRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colAmount"].Value.ToString()) * (1 + TaxComRate / 100);
                        dgvInventory.CurrentRow.Cells[colRateInclusiveTax.Name].Value = ZenbeVia.General.GetFormattedValue(TaxDetRate);
                    }
                    // The row header shows a 1-based row number.
                    dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                    // Focus moves to the next visible column after the product name. When there is
                    // none (-1), it moves to the first writable column of the next row.
                    int CIndex = dgvInventory.GetNextVisibleColumn(SEARCH_COLUMN, dgvInventory.Columns[colProductName.Name].Index);
                    if (CIndex != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[CIndex, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }
                    // The add right enables Save, but when inventory transaction entry is not
                    // maintained, Save, Edit and Delete are all disabled whatever the user's
                    // rights.
                    if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                    if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    dgvInventory.ShowAutoSummary = ShowAutoSummary;
                }
                else if (dtbl.Rows.Count == 0)
                {
                    // With no match, the barcode and code cells are cleared. A barcode lookup
                    // sends focus to the product name cell; a code lookup sends it to the first
                    // writable column of the same row.
                    dgvInventory.CurrentRow.Cells[colBarCode.Name].Value = "";
                    dgvInventory.CurrentRow.Cells[colProductCode.Name].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[colProductName.Name, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex];
                    }
                }
                // The row amount is recalculated after the single-match, multi-match and no-match
                // paths alike. The early returns above skip this step.
                CalculateRowAmount(-1);
            }
        }
    }
}
