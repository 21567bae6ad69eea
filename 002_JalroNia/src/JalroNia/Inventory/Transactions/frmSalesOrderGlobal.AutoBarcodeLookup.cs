/*
 * Matches what the user typed or scanned into the current item-grid row of the sales order form
 * against the product list, and fills that row's product, unit, price, tax, discount and stock
 * cells. The product query result is narrowed locally through a DataView by a chain of fallback
 * filters: ID or code, exact and partial name, item code, and short code. If nothing matches,
 * weighing-scale barcode decoding and a unit-barcode query are tried next. With no match the
 * method may open the search popup; several matches go to a multi-product grid; a single match is
 * copied into the row, then price category, scheme discount, the party's last rate and
 * tax-inclusive pricing are applied in that order. The grid's auto summary is switched off while
 * this runs and is restored before every return.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Web.Security;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.Utils;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrderGlobal : ZenbeVia.Windows.Forms.Form
    {
        // Names of the item grid columns and of the product query fields; used only through ToString().
        enum enumSalesOrderGlobalDetails { ItemName, Price, UnitID, ItemID, IGSTPer, CostPrice, SalesRate, ItemCode, ProductID, VatPer, UnitName, UnitMultiplier, SGSTPer, OriginalRate, CGSTPer, OtherTaxPer, MRP, CESSPer, Qty, ProductName, ItemDescription, Discount, DefaultCounter, ActualQty, WarehouseName, VatType, PurchasePrice, PurchaseAcID, ProductDescription, ProductCode, MaxDiscount, BatchNo, BatchName, ClosingStock, AutoBarCode }

        /// <summary>
        /// Reads the current row of dgvInventory, looks the product up and writes the result back
        /// into the same row, then moves the current cell on. With UseProductCode false, the
        /// ItemName cell's raw Value is treated as an item ID. With it true, the ItemCode cell is
        /// matched as text. Several later steps read cells that earlier steps wrote, such as ItemID
        /// and UnitID for the price category lookup, so reordering blocks changes which values are
        /// used.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Unit counter of the matched unit or barcode. When it is positive it multiplies the
            // base rate and cost price.
            double NewQty = 0;
            DataView dvData = new DataView();
            // Filled by the weighing-barcode decoders. When positive it replaces the row quantity.
            double QTYorPrice = 0;
            // Price read from a price-type weighing barcode. When positive it overrides every
            // other price near the end.
            double NewPrice = 0;
            // Captured before any lookup, so the weighing-barcode branch parses the text as typed
            // even after the filters below have run.
            String strData = dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].FormattedValue.ToString();
            string VatType = "";
            // Despite its name, VatType holds the ItemCode cell text, or the ItemName text when
            // the code is blank. It is passed as the second argument of every product query.
            VatType = dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemCode.ToString()].FormattedValue.ToString();
            if (VatType == "")
                VatType = dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].FormattedValue.ToString();
            //'------------------------ get warehouse--------------------
            long iWarehouseID = 1;
            // Without warehouse maintenance the ID stays 1. Prefixing "0" turns a null or empty
            // selection into 0, and "5" into "05", which converts to 5.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                iWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                // Under multi-warehouse billing, a positive warehouse ID kept in the row's
                // WarehouseName cell Tag overrides the form-level warehouse.
                if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.WarehouseName.ToString()].Tag?.ToString()) > 0)
                {
                    iWarehouseID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.WarehouseName.ToString()].Tag?.ToString());
                }
            }
            DataTable dtbl = new DataTable();
            // In code mode the query gets an empty first argument and relies on the code text
            // alone. In name mode it also gets the ItemName text.
            if (UseProductCode)
            {
                dtbl = new Products().GetProductsForSalesTransactionsByCode("", VatType, iWarehouseID, VOUCHERTYPE, false);
            }
            else
            {
                dtbl = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].FormattedValue.ToString(), VatType, iWarehouseID, VOUCHERTYPE, false);
            }
            // ToTable copies only the rows the IsStockItem filter passes, so non-stock items are
            // dropped before any later filter sees the data.
            if (chkBlockNonStockItems.Checked)
            {
                DataView dvTemp = new DataView();
                dvTemp = dtbl.DefaultView;
                dvTemp.RowFilter = "IsStockItem=True";
                dtbl = dvTemp.ToTable();
            }
            // dvData stays bound to this table for the rest of the method. Each later RowFilter
            // therefore re-filters this full result, not the narrowed copies held in dtbl.
            dvData = dtbl.DefaultView;
            // The previous auto-summary state is kept so every return path can restore it after
            // the row has been rewritten.
            bool bAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // The ItemName cell's Value, not its display text, is read as a number. For
                // example, a Value of "245" keeps only the row with ItemID=245.
                dvData.RowFilter = enumSalesOrderGlobalDetails.ItemID.ToString() + "=" + General.Val(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value.ToString());
            }
            else
            {
                // Single quotes are doubled so the code stays one string literal in the filter.
                // For example, O'NEIL becomes 'O''NEIL'.
                dvData.RowFilter = enumSalesOrderGlobalDetails.ItemCode.ToString() + "='" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemCode.ToString()].Value.ToString().Replace("'", "''") + "'";
            }
            dtbl = dvData.ToTable();
            // In code mode the search popup can take over in two cases: when the code matched
            // nothing, or when a match exists under multi-warehouse billing but no warehouse was
            // picked in the popup yet. Both cases also need non-empty txtData text.
            if (UseProductCode)
            {
                if (dtbl.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("tag");
                        dgvInventory.ShowAutoSummary = bAutoSummary;
                        return;
                    }
                }
                else
                {
                    //' If user selects products given below and the warehopuse is not selected popup window opened for item select

                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("tag");
                        dgvInventory.ShowAutoSummary = bAutoSummary;
                        return;
                    }

                }
            }
            //'---------- code filter to product name
            bool bExactProductNameSearchWithBarCode = false;
            // From here each fallback runs only while nothing has matched. The first filter that
            // finds rows wins, and its flag later decides which columns fill the unit and price
            // cells.
            if (dtbl.Rows.Count == 0)
            {
                // The filter is cleared before the new expression is set on the same view, so the
                // earlier ID or code filter does not carry over.
                dvData.RowFilter = "";
                dvData.RowFilter = "ItemName ='" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value.ToString().Replace("'", "''") + "'";
                dtbl = dvData.ToTable();
                if (dtbl.Rows.Count > 0)
                    bExactProductNameSearchWithBarCode = true;
            }
            //'----- second priority to  Product Name
            bool bProductNameSearchWithBarCode = false;
            if (dtbl.Rows.Count == 0)
            {
                dvData.RowFilter = "";
                // A LIKE pattern without wildcards matches the whole name. Any match here is
                // flagged as a barcode-style match, not an exact-name match.
                dvData.RowFilter = "ItemName like '" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value.ToString().Replace("'", "''") + "'";
                dtbl = dvData.ToTable();
                if (dtbl.Rows.Count > 0) bProductNameSearchWithBarCode = true;
            }
            //'-------- 3rd priority ItemName
            if (dtbl.Rows.Count == 0)
            {
                dvData.RowFilter = "";
                // The leading % matches names that end with the typed text. For example, RICE
                // matches BASMATI RICE.
                dvData.RowFilter = "ItemName like '%" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value.ToString().Replace("'", "''") + "'";
                dtbl = dvData.ToTable();
                if (dtbl.Rows.Count > 0) bProductNameSearchWithBarCode = true;
            }
            //'------------------ final check
            bool bProductNameSearchWithItemCode = false;
            if (dtbl.Rows.Count == 0)
            {
                dvData.RowFilter = "";
                dvData.RowFilter = "ItemCode like '" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value.ToString().Replace("'", "''") + "'";
                dtbl = dvData.ToTable();
                if (dtbl.Rows.Count > 0) bProductNameSearchWithItemCode = true;
            }
            if (dtbl.Rows.Count == 0)
            {
                dvData.RowFilter = "";
                dvData.RowFilter = "ItemCode like '" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value.ToString().Replace("'", "''") + "'";
                dtbl = dvData.ToTable();
                if (dtbl.Rows.Count > 0) bProductNameSearchWithItemCode = true;
            }
            if (dtbl.Rows.Count == 0)
            {
                dvData.RowFilter = "";
                // Equality on ItemCode against the ItemName text. Unlike the two LIKE steps above,
                // it sets no flag, so a hit here is handled as a plain match.
                dvData.RowFilter = enumSalesOrderGlobalDetails.ItemCode.ToString() + "='" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value.ToString().Replace("'", "''") + "'";
                dtbl = dvData.ToTable();
            }
            if (dtbl.Rows.Count == 0)
            {
                dvData.RowFilter = "";
                // A suffix match on ItemCode, again without a flag. For example, 045 matches
                // A1045.
                dvData.RowFilter = enumSalesOrderGlobalDetails.ItemCode.ToString() + " like '%" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value.ToString().Replace("'", "''") + "'";
                dtbl = dvData.ToTable();
            }
            if (dtbl.Rows.Count == 0)
            {
                dvData.RowFilter = "";
                // Last local fallback on the ShortCode column. The flag checks below run only when
                // exactly one product matched.
                dvData.RowFilter = "ShortCode" + " like '" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value.ToString().Replace("'", "''") + "'";
                dtbl = dvData.ToTable();
                if (dtbl.Rows.Count == 1)
                {
                    //Multiple Products Found In Search Put Following Check Of Barcode Exactly Matches With the Reference
                    if (Convert.ToInt32(dtbl.Rows[0]["DefaultPurchaseUnitID"].ToString()) == Convert.ToInt32(dtbl.Rows[0]["BarCode"].ToString()))
                    {
                        bProductNameSearchWithBarCode = true;

                    }
                    if (Convert.ToInt32(dtbl.Rows[0]["DefaultPurchaseUnitID"].ToString()) == Convert.ToInt32(dtbl.Rows[0]["ItemCode"].ToString()))
                    {
                        bProductNameSearchWithItemCode = true;
                    }
                }
            }
            if (dtbl.Rows.Count == 0)
            {
                // Weighing-scale decoding is tried only when no local filter matched, no
                // exact-name hit was flagged, and the business type is none of the three listed
                // values.
                if (!bExactProductNameSearchWithBarCode && ZenbeVia.Settings.MainSettings.BusinessType != "BELDEVAN" && ZenbeVia.Settings.MainSettings.BusinessType != "BRADATEC" && ZenbeVia.Settings.MainSettings.BusinessType != "FENDAZA")
                {
                    // The WeighingScaleBarcodeType setting picks the decoder for 13-character
                    // input. Each decoder rewrites strData by ref, and the result goes back into
                    // the ItemName cell so the re-query below searches the rewritten text.
                    if (strData.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Qty = x.xxx kg")
                    {
                        //process weighing barcode--Qty present
                        General.GetQtyAndBarcodeWhegingBarcode(ref strData, ref QTYorPrice, true);
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = strData;
                    }
                    else if (strData.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Price = x.xxx")
                    {
                        //process weighing barcode--Qty present
                        General.GetPriceAndBarcodeWhegingBarcode(ref strData, ref NewPrice, true, ref QTYorPrice);
                        // A price-type barcode that yields no quantity still counts as one unit.
                        if (QTYorPrice == 0) QTYorPrice = 1;
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = strData;
                    }

                    else if (strData.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "EPS Version-1")
                    {
                        // The first digit chooses the barcode layout. If it cannot be parsed, iInt
                        // stays 0 and the quantity decoder is used.
                        int iInt = 0;
                        try
                        {
                            iInt = Convert.ToInt32(strData.Substring(0, 1));
                        }
                        catch (Exception ex)
                        {
                        }
                        // Digits 0–5 go to the quantity decoder and 6–9 to the price decoder. For
                        // example, an input starting with 7 is read as a price barcode.
                        if (iInt >= 0 && iInt < 6)
                        {
                            //process weighing barcode--Qty present
                            General.GetQtyAndBarcodeWhegingBarcode(ref strData, ref QTYorPrice, true);
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = strData;
                        }
                        else if (iInt >= 6 && iInt < 10)
                        {
                            General.GetPriceAndBarcodeWhegingBarcode(ref strData, ref NewPrice, true, ref QTYorPrice);
                            if (QTYorPrice == 0) QTYorPrice = 1;
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = strData;
                        }


                    }
                    else if (strData.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "EPS Version-2")
                    {
                        // This setting uses the decoder variant without a start bit, again
                        // treating a zero quantity as 1.
                        General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref strData, ref NewPrice, true, ref QTYorPrice);
                        if (QTYorPrice == 0) QTYorPrice = 1;
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = strData;
                    }
                    else if (strData.Length == 14 && strData.Substring(0, 3) == "001")
                    {
                        General.GetQtyAndBarcodeWhegingBarcode(ref strData, ref QTYorPrice, false);
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = strData;
                    }
                    else if (strData.Length == 14 && strData.Substring(0, 2) == "02")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref strData, ref NewPrice, false, ref QTYorPrice);
                        if (QTYorPrice == 0) QTYorPrice = 1;
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = strData;
                    }
                    else if (strData.Length == 13 && strData.Substring(0, 2) == "02")
                    {
                        General.GetQtyAndBarcodeWhegingBarcode(ref strData, ref QTYorPrice, false);
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = strData;
                    }
                    else if (strData.Length == 13 && strData.Substring(0, 1) == "0")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref strData, ref NewPrice, false, ref QTYorPrice);
                        if (QTYorPrice == 0) QTYorPrice = 1;
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = strData;
                    }
                    else if (strData.Length > 14 && strData.Substring(0, 2) == "02")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref strData, ref NewPrice, false, ref QTYorPrice);
                        if (QTYorPrice == 0) QTYorPrice = 1;
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = strData;
                    }

                    //'----------- check barcode again

                    dtbl = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].FormattedValue.ToString(), VatType, iWarehouseID, VOUCHERTYPE, false).DefaultView.ToTable();

                }
                //End of If Weighing Machine barcode Process
            }
            bool bScaleBarcodesearch = false;
            // When the product queries found nothing, unit barcodes are searched, using the
            // warehouse combo value or 0 rather than iWarehouseID.
            if (dtbl.Rows.Count == 0)
            {
                dtbl = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].FormattedValue.ToString(), (cbWarehouse.SelectedValue ?? 0).ToString());
                // A single unit-barcode hit supplies the unit counter as NewQty and marks the row
                // as a scale-barcode match.
                if (dtbl.Rows.Count == 1)
                {
                    NewQty = General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.DefaultCounter.ToString()].ToString());
                    bScaleBarcodesearch = true;
                }
                else if (dtbl.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = bAutoSummary;
                    return;
                }
            }

            if (dtbl.Rows.Count == 0)
            {
                // Still no match: with popup search enabled and text in txtData, the popup takes
                // over and the row is not cleared.
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("tag");
                    dgvInventory.ShowAutoSummary = bAutoSummary;
                    return;
                }
            }
            // Several matches are handed to the multi-product grid, keyed by the first row's
            // ProductID and a "code,description" caption. CalculateRowAmount is not reached on
            // this path.
            if (dtbl.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductID.ToString()].ToString()), dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductCode.ToString()].ToString() + "," + dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductDescription.ToString()].ToString());
            }
            else
            {
                if (dtbl.Rows.Count == 1)
                {
                    // The single match is copied cell by cell. Some cells are overwritten below
                    // depending on which search flag is set.
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemCode.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductCode.ToString()].ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemDescription.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductDescription.ToString()].ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ProductID.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductID.ToString()].ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductName.ToString()].ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemID.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.ItemID.ToString()].ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitName.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.UnitName.ToString()].ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitID.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.UnitID.ToString()].ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.PurchasePrice.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.PurchasePrice.ToString()].ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.MRP.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.MRP.ToString()].ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.VatType.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.VatType.ToString()].ToString();
                    // SalesRate starts from the MRP column, not from a sales-rate column.
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.SalesRate.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.MRP.ToString()].ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.PurchaseAcID.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.PurchaseAcID.ToString()].ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.BatchNo.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.BatchNo.ToString()].ToString();
                    // A default quantity of 1 is set only when the Qty cell is empty, so a
                    // quantity the user already entered is kept.
                    if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    {
                        if (dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Qty.ToString()].FormattedValue.ToString() == "")
                        {
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Qty.ToString()].Value = "1";
                        }
                    }
                    // A quantity taken from a weighing barcode replaces the default or entered
                    // quantity.
                    if (QTYorPrice > 0)
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Qty.ToString()].Value = QTYorPrice.ToString();
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.CostPrice.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.CostPrice.ToString()].ToString();
                    // For name and barcode matches, UnitName takes the ProductName column and
                    // UnitID takes BarCode. NewQty comes from DefaultCounter, and Price from the
                    // MaxDiscount column.
                    if (bProductNameSearchWithBarCode)
                    {
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitName.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductName.ToString()].ToString();
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitID.ToString()].Value = dtbl.Rows[0]["BarCode"].ToString();
                        NewQty = Convert.ToDouble(General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.DefaultCounter.ToString()].ToString()));
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.MaxDiscount.ToString()].ToString()).ToString(General.GetNumericFormat());
                    }
                    // For item-code matches, UnitID takes the ItemCode column and NewQty the
                    // UnitMultiplier. Price comes from SalesRate. This block runs after the
                    // barcode block, so its values win when both flags are set.
                    if (bProductNameSearchWithItemCode)
                    {
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitName.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductName.ToString()].ToString();
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitID.ToString()].Value = dtbl.Rows[0]["ItemCode"].ToString();
                        NewQty = Convert.ToDouble(General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.UnitMultiplier.ToString()].ToString()));
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.SalesRate.ToString()].ToString()).ToString(General.GetNumericFormat());
                    }
                    // For a unit-barcode match, a positive UnitMultiplier is shown in the
                    // AutoBarCode cell.
                    if (bScaleBarcodesearch && General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.UnitMultiplier.ToString()].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.AutoBarCode.ToString()].Value = General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.UnitMultiplier.ToString()].ToString()).ToString(General.GetNumericFormat());
                    }

                    // The cost price is scaled to the unit. For example, a cost of 12.5 with a
                    // counter of 6 gives 75.
                    if (NewQty > 0)
                    {
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.CostPrice.ToString()].Value = (General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.CostPrice.ToString()].ToString()) * NewQty);
                    }
                    // With IS_APP_GLOBAL set, the five split tax percentages are filled instead of
                    // VatPer. For voucher type "99" all of them are zeroed.
                    if (General.IS_APP_GLOBAL)
                    {
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.BatchName.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.BatchName.ToString()].ToString();
                        if (VOUCHERTYPE != "99")
                        {// 'INVOICE BY BATCH
                            // Outside quotations, SGST and IGST come from the product and CGST is
                            // zero. Quotation and purchase quotation forms reverse this: only CGST
                            // is copied.
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.SGSTPer.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.SGSTPer.ToString()].ToString();
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.IGSTPer.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.IGSTPer.ToString()].ToString();
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.CGSTPer.ToString()].Value = 0;
                            if (FORMTYPE == enumItemTransactionsFormType.Quotation.ToString() || FORMTYPE == enumItemTransactionsFormType.PurchaseQuotation.ToString())
                            {
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.SGSTPer.ToString()].Value = 0;
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.IGSTPer.ToString()].Value = 0;
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.CGSTPer.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.CGSTPer.ToString()].ToString();
                            }
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.CESSPer.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.CESSPer.ToString()].ToString();
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.OtherTaxPer.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.OtherTaxPer.ToString()].ToString();
                        }
                        else // 'INVOICE BY PRODUCT
                        {
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.SGSTPer.ToString()].Value = 0;
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.IGSTPer.ToString()].Value = 0;
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.IGSTPer.ToString()].Value = 0;
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.IGSTPer.ToString()].Value = 0;
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.CGSTPer.ToString()].Value = 0;
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.CESSPer.ToString()].Value = 0;
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.OtherTaxPer.ToString()].Value = 0;
                        }
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.VatPer.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.VatPer.ToString()].ToString();
                    }
                    // Price fallbacks depend on how the product was found. When the chosen price
                    // column is zero and a counter exists, price is OriginalRate × NewQty. For
                    // example, 40 × 12 gives 480.
                    if (bProductNameSearchWithBarCode)
                    {
                        if (General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.MaxDiscount.ToString()].ToString()) == 0)
                        {
                            if ((NewQty) > 0)
                            {
                                double dRate = General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.OriginalRate.ToString()].ToString());
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = dRate * NewQty;
                            }
                        }
                    }
                    else if (bProductNameSearchWithItemCode)
                    {
                        if (General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.SalesRate.ToString()].ToString()) == 0)
                        {
                            if ((NewQty) > 0)
                            {
                                double dRate = General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.OriginalRate.ToString()].ToString());
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = dRate * NewQty;
                            }
                        }
                    }
                    else
                    {
                        // For plain matches, a scale-barcode hit with a positive UnitMultiplier
                        // uses that value as the price. Otherwise the rate is scaled by NewQty
                        // when positive, else OriginalRate is used as is.
                        if (bScaleBarcodesearch && General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.UnitMultiplier.ToString()].ToString()) > 0)
                        {
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.UnitMultiplier.ToString()].ToString()).ToString(General.GetNumericFormat());
                        }
                        else
                        {
                            if ((NewQty) > 0)
                            {
                                double dRate = General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.OriginalRate.ToString()].ToString());
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = dRate * NewQty;
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.OriginalRate.ToString()].ToString()).ToString(General.GetNumericFormat());
                            }
                        }
                    }
                    // The default purchase unit is applied only to plain matches. It needs a
                    // positive DefaultPurchaseUnitID that differs, as text, from the matched
                    // UnitID.
                    if (Convert.ToInt32(dtbl.Rows[0]["DefaultPurchaseUnitID"].ToString()) > 0 && !bScaleBarcodesearch && !bProductNameSearchWithBarCode && !bProductNameSearchWithItemCode && !bExactProductNameSearchWithBarCode)
                    {
                        if (dtbl.Rows[0][enumSalesOrderGlobalDetails.UnitID.ToString()].ToString() != dtbl.Rows[0]["DefaultPurchaseUnitID"].ToString())
                        {
                            DataSet dsUnits = new DataSet();
                            // The unit details for the item and default purchase unit supply the
                            // unit name and the counter that rescales price and cost.
                            dsUnits = new UnitofMeasures().LoadUnitDetails(dtbl.Rows[0][enumSalesOrderGlobalDetails.ItemID.ToString()].ToString(), dtbl.Rows[0]["DefaultPurchaseUnitID"].ToString());
                            if (dsUnits.Tables[0].Rows.Count > 0)
                            {
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitName.ToString()].Value = dsUnits.Tables[0].Rows[0]["UnitName"].ToString();
                                NewQty = Convert.ToDouble(dsUnits.Tables[0].Rows[0][enumSalesOrderGlobalDetails.DefaultCounter.ToString()].ToString());
                            }
                            // A positive unit SalesRate becomes the price directly. Otherwise the
                            // base OriginalRate is scaled by the counter. For example, 15 × 10
                            // gives 150.
                            if (Convert.ToDouble(dsUnits.Tables[0].Rows[0][enumSalesOrderGlobalDetails.SalesRate.ToString()]) > 0)
                            {
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = Convert.ToDouble(dsUnits.Tables[0].Rows[0][enumSalesOrderGlobalDetails.SalesRate.ToString()]).ToString(General.GetNumericFormat());
                            }
                            else
                            {
                                if (NewQty > 0)
                                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = (General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.OriginalRate.ToString()].ToString()) * NewQty).ToString(General.GetNumericFormat());
                            }
                            // UnitID switches to the default purchase unit. Cost and SalesRate are
                            // then reset and scaled. For example, an MRP of 20 with a counter of
                            // 10 gives a SalesRate of 200.
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitID.ToString()].Value = dtbl.Rows[0]["DefaultPurchaseUnitID"].ToString();
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.CostPrice.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.CostPrice.ToString()].ToString();
                            if (NewQty > 0)
                            {
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.CostPrice.ToString()].Value = (General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.CostPrice.ToString()].ToString()) * NewQty);
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.SalesRate.ToString()].Value = (General.Val(dtbl.Rows[0][enumSalesOrderGlobalDetails.MRP.ToString()].ToString()) * NewQty);
                            }
                        }
                    }
                    //'-----------------------price category
                    double dPriceCategoryPrice = 0;
                    // The price category lookup reads ItemID and UnitID from the row cells, so it
                    // sees the unit chosen above. A result of 0 leaves the price untouched.
                    dPriceCategoryPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemID.ToString()].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitID.ToString()].Value));
                    if (!(dPriceCategoryPrice == 0))
                    {
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = dPriceCategoryPrice;
                        double dDisc = 0;
                        dDisc = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemID.ToString()].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitID.ToString()].Value));
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Discount.ToString()].Value = dDisc;
                    }
                    // When a category price exists, the discount is the larger of the category
                    // discount and the scheme discount. For example, 5 and 8 give 8. With no
                    // category price, schemes alone set the discount.
                    if (!(dPriceCategoryPrice == 0))
                    {
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = dPriceCategoryPrice;
                        double dDisc = 0;
                        dDisc = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemID.ToString()].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitID.ToString()].Value));
                        if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                        {
                            // SchemeDiscount is read right after LoadSchemeDiscount for the same
                            // product, so the call must come before the comparison.
                            LoadSchemeDiscount(Convert.ToInt64(dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductID.ToString()].ToString()));
                            if (dDisc < SchemeDiscount)
                            {
                                dDisc = SchemeDiscount;
                            }

                        }
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Discount.ToString()].Value = dDisc;
                    }
                    else
                    {
                        if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                        {
                            LoadSchemeDiscount(Convert.ToInt64(dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductID.ToString()].ToString()));
                            dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Discount.ToString()].Value = SchemeDiscount;
                        }
                    }
                    // VatPer is always copied from the product here, after the tax branch above.
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.VatPer.ToString()].Value = dtbl.Rows[0][enumSalesOrderGlobalDetails.VatPer.ToString()].ToString();
                    // The "SYSTEMATIC" database ID with a positive OldQuoteVatPercentage keeps the
                    // earlier quote's VAT rate instead.
                    if (General.DBID_VALUE == "SYSTEMATIC" && OldQuoteVatPercentage > 0)
                    {
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.VatPer.ToString()].Value = OldQuoteVatPercentage.ToString(General.GetNumericFormat());
                    }
                    // The stock lookup runs only when the ClosingStock column is visible. It uses
                    // the resolved ItemID and iWarehouseID.
                    if (dgvInventory.Columns["ClosingStock"].Visible)
                    {
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ClosingStock.ToString()].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemID.ToString()].Value.ToString(), iWarehouseID.ToString());
                    }
                    // A price decoded from a weighing barcode overrides every price set above.
                    if (NewPrice > 0)
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = NewPrice.ToString();
                    // The ActualQty cell receives the current price. It serves as the
                    // tax-inclusive base for the before-tax conversion below.
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ActualQty.ToString()].Value = dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value;
                    double dNet = 0;
                    // dNet starts as the VAT percentage. Under IS_APP_GLOBAL it becomes the sum of
                    // the five split rates. For example, 9 + 9 + 0 + 1 + 0 gives 19.
                    dNet = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["VatPer"].Value.ToString());
                    if (General.IS_APP_GLOBAL)
                    {
                        dNet = General.Val(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.IGSTPer.ToString()].Value.ToString());
                        dNet += General.Val(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.SGSTPer.ToString()].Value.ToString());
                        dNet += General.Val(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.CGSTPer.ToString()].Value.ToString());
                        dNet += General.Val(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.CESSPer.ToString()].Value.ToString());
                        dNet += General.Val(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.OtherTaxPer.ToString()].Value.ToString());
                    }
                    //'------ below call is for wholesale trader with tax inclusive prices with 
                    //'------ product search with short code to find actual product rate option
                    double CartBillVatPercentage = 0;
                    if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                    {
                        // The party's last rate is loaded only for party ledgers, skipping
                        // cash-in-hand and bank ledgers.
                        if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) && !new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        {
                            double dRate1 = 0;
                            dRate1 = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemID.ToString()].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.UnitID.ToString()].Value.ToString());
                            // The rate goes to BillPrice when that column is visible, otherwise to
                            // Price. ActualQty gets the rate grossed up by tax. For example, 100
                            // with dNet 18 gives 118.
                            if (General.Val(dRate1) > 0)
                            {
                                if (dgvInventory.Columns["BillPrice"].Visible)
                                {
                                    dgvInventory.CurrentRow.Cells["BillPrice"].Value = dRate1;
                                }
                                else
                                {
                                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = dRate1;
                                }
                                dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ActualQty.ToString()].Value = General.Round(dRate1 * (1 + (dNet / 100)));
                            }
                        }
                    }
                    // For voucher type "99" the price is reset to the SalesRate cell, overriding
                    // the last-rate and category prices.
                    if (VOUCHERTYPE == "99")
                    {
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.SalesRate.ToString()].Value;
                    }
                    // With rate-before-tax display on, Price is ActualQty taken back out of tax.
                    // For example, 118 / (1 + 18/100) gives 100.
                    if (dNet > 0 && chkShowRateBeforeTax.Checked)
                    {
                        CartBillVatPercentage = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ActualQty.ToString()].Value.ToString()) / (1 + (dNet / 100));
                        dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.Price.ToString()].Value = General.GetFormattedValue(CartBillVatPercentage);
                    }
                    // The row header shows a 1-based row number.
                    dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                    // Focus moves to the next visible column after ItemDescription, as returned by
                    // the grid. A result of -1 moves to the first writable column of the next row.
                    int i = dgvInventory.GetNextVisibleColumn(enumSalesOrderGlobalDetails.IGSTPer.ToString(), dgvInventory.Columns[enumSalesOrderGlobalDetails.ItemDescription.ToString()].Index);
                    if (i==-1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex ,dgvInventory.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[i, dgvInventory.CurrentCell.RowIndex];
                    }
                    if (chkShowProductInfoPopus.Checked)
                    {
                        RefreshProductInfo(dtbl.Rows[0][enumSalesOrderGlobalDetails.ProductID.ToString()].ToString());
                    }
                    // Saving is enabled only for users with add rights. When inventory transaction
                    // entry is not maintained, the next block disables save, edit and delete
                    // regardless.
                    if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                    if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    // The auto summary was switched off during the row update and is turned back
                    // on here and before the method returns.
                    dgvInventory.ShowAutoSummary = bAutoSummary;
                }
                else if (dtbl.Rows.Count == 0)
                {
                    // No match clears the typed name and code. Focus returns to ItemDescription in
                    // name mode or to ItemName in code mode, so the user can retype.
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemName.ToString()].Value = "";
                    dgvInventory.CurrentRow.Cells[enumSalesOrderGlobalDetails.ItemCode.ToString()].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[enumSalesOrderGlobalDetails.ItemDescription.ToString(), dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[enumSalesOrderGlobalDetails.ItemName.ToString(), dgvInventory.CurrentCell.RowIndex];
                    }
                }
                // Row amounts are recalculated for both the single-match and the no-match cases.
                CalculateRowAmount(-1);
            }
            dgvInventory.ShowAutoSummary = bAutoSummary;
        }
    }
}
