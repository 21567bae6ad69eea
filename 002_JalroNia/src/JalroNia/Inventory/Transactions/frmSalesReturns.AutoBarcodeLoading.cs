/*
 * Resolves the code typed or scanned into the current row of the inventory grid into one product,
 * then fills that row's product, unit, rate, discount and scheme cells. One Products lookup for
 * the code, batch text and warehouse returns the candidate rows. A chain of row filters then
 * narrows those rows, and the first filter that yields rows wins. If nothing matches, the method
 * falls back to a unit-barcode lookup and then to weighing-barcode parsing, which refetches by the
 * stripped code. Flags set by whichever filter matched decide which alternate unit and rate the
 * row takes. One match fills the row and moves focus on, several open a batch grid, and none
 * clears the code cells or opens the search popup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Data;
using System.Data.SqlClient;
using TaxProEInvoice.API;
using Newtonsoft.Json;
using TaxProEWB.API;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// With UseProductCode false, the barcode cell is treated as a product id in the first
        /// filter. With it true, the product code cell is matched as text. Every read and write
        /// goes through dgvInventory.CurrentRow, so a current row must exist when this is called.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // WQty and WPrice are set only by weighing-barcode parsing, ConvertionFactor only by
            // the unit-barcode lookup, and AltQty only by the alternate-unit branches. Each stays
            // zero when its source does not run, and later checks treat zero as "not applied".
            double AltQty = 0, ConvertionFactor = 0, WQty = 0, WPrice = 0;
            DataView DView = new DataView();
            var sBarcode = dgvInventory.CurrentRow.Cells[ColBarcode.Index].FormattedValue.ToString();
            string BatchNo = "";
            // The batch text passed to the lookup is the product code cell, or the barcode cell
            // when the product code cell is empty.
            BatchNo = dgvInventory.CurrentRow.Cells[ColProductCode.Index].FormattedValue.ToString();
            if(BatchNo == "") BatchNo = dgvInventory.CurrentRow.Cells[ColBarcode.Index].FormattedValue.ToString();
            // The warehouse defaults to 1. With warehouses maintained, the combo's selection is
            // used. With multi-warehouse billing, a positive id stored in the row's warehouse cell
            // Tag overrides both. Prefixing "" turns a null value into an empty string before
            // conversion.
            long mWareHouseId = 1;
            if(InventorySettings.MaintainWarehouse) mWareHouseId = System.Convert.ToInt64("" + cbWarehouse.SelectedValue);
            if(InventorySettings.EnableMultiWarehouseBilling) { if(System.Convert.ToInt64("" + dgvInventory.CurrentRow.Cells[ColWarehouseId.Index].Tag) > 0) { mWareHouseId = System.Convert.ToInt64("" + dgvInventory.CurrentRow.Cells[ColWarehouseId.Index].Tag); } }
            // Every filter below narrows this same view. Only the unit-barcode fallback and the
            // weighing-barcode refetch query again.
            DView = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[ColBarcode.Index].FormattedValue.ToString(), BatchNo, mWareHouseId, VOUCHERTYPE, false).DefaultView;
            // Auto summary is switched off while cells are written. It is restored only at the end
            // of the single-match path.
            bool showAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            // In barcode mode the cell is converted with Val and compared to the product id. In
            // code mode it is quoted text, with single quotes doubled so the filter expression
            // stays valid; for example O'Neil becomes 'O''Neil'.
            if(!UseProductCode) { DView.RowFilter = ColProductId.Name + " = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value.ToString()); }
            else { DView.RowFilter = ColProductCode.Name + " ='" + dgvInventory.CurrentRow.Cells[ColProductCode.Index].Value.ToString().Replace("'", "''") + "'"; }
            DataTable DTable = DView.ToTable();
            // A product-code search that finds nothing hands over to the popup search when that is
            // enabled and the text box holds text, so none of the fallback filters run.
            if(UseProductCode && DTable.Rows.Count == 0) { if(InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "") { ShowProductSearchPopupWindow("SI"); return; } }
            // wf records a match on the alternate code. It later blocks weighing parsing for
            // retail and blocks the switch to the MRPqty unit.
            bool wf = false;
            if(DTable.Rows.Count == 0)//search product alternative code
            {
                // Each fallback runs only while DTable is still empty. It clears the filter first
                // so the filters never combine.
                DView.RowFilter = "";
                DView.RowFilter = ColAltCode.Name + " ='" + dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value.ToString().Replace("'", "''") + "'";
                DTable = DView.ToTable();
                if(DTable.Rows.Count > 0) wf = true;
            }

            // When IfProductIsWeighingScaleProduct is set, the row takes the second alternate
            // unit's name, id, conversion and rate further down.
            bool IfProductIsWeighingScaleProduct = false;
            if(DTable.Rows.Count == 0)//search product alternative code 2
            {
                DView.RowFilter = "";
                // LIKE with only a leading wildcard matches QR codes that end with the scanned
                // text. A short scan can therefore match several products and lead to the batch
                // grid.
                DView.RowFilter = ColQRCode.Name + " LIKE '%" + dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value.ToString().Replace("'", "''") + "'";
                DTable = DView.ToTable();
                if(DTable.Rows.Count > 0) IfProductIsWeighingScaleProduct = true;
            }
            if(DTable.Rows.Count == 0)//use product partno
            {
                DView.RowFilter = "";
                // A part-number match also selects the second alternate unit.
                DView.RowFilter = ColPartNo.Name + " ='" + dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value.ToString().Replace("'", "''") + "'";
                DTable = DView.ToTable();
                if(DTable.Rows.Count > 0) IfProductIsWeighingScaleProduct = true;
            }

            // wf1 selects the third alternate unit and is set by a match on alternate code 3 or 4.
            bool wf1 = false;
            if(DTable.Rows.Count == 0)//search product alternate code 3
            {
                DView.RowFilter = "";
                DView.RowFilter = ColAlternateCode3.Name + " ='" + dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value.ToString().Replace("'", "''") + "'";
                DTable = DView.ToTable();
                if(DTable.Rows.Count > 0) wf1 = true;
            }
            if(DTable.Rows.Count == 0)
            {
                DView.RowFilter = "";
                DView.RowFilter = ColAlternateCode4.Name + " ='" + dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value.ToString().Replace("'", "''") + "'";
                DTable = DView.ToTable();
                if(DTable.Rows.Count > 0) wf1 = true;
            }

            // InStrFromView keeps the scanned text only when the barcode-view column matched. It
            // is the argument of the last-sold serial-wise price lookup later on, which otherwise
            // gets an empty string.
            string InStrFromView = "";
            if(DTable.Rows.Count == 0)//search barcone view
            {
                DView.RowFilter = "";
                DView.RowFilter = ColBarcodenew.Name + " ='" + dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value.ToString().Replace("'", "''") + "'";
                DTable = DView.ToTable();
                if(DTable.Rows.Count > 0)
                {
                    InStrFromView = dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value.ToString();
                }
            }
            if(DTable.Rows.Count == 0)
            {
                DView.RowFilter = "";
                // This last filter matches barcodes ending with the scanned text. Only when
                // exactly one row results, its MRPqty value is compared with the second and third
                // alternate unit ids, and a match selects that unit. For example, MRPqty 5 with
                // AltUnitId2 5 sets the second-unit flag.
                DView.RowFilter = ColBarcode.Name + " LIKE '%" + dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value.ToString().Replace("'", "''") + "'";
                DTable = DView.ToTable();
                if(DTable.Rows.Count == 1)
                {
                    if(System.Convert.ToInt32(DTable.Rows[0][ColMRPqty.Name].ToString()) == System.Convert.ToInt32(DTable.Rows[0][ColAltUnitId2.Name].ToString())) { IfProductIsWeighingScaleProduct = true; }
                    if(System.Convert.ToInt32(DTable.Rows[0][ColMRPqty.Name].ToString()) == System.Convert.ToInt32(DTable.Rows[0][ColAltUnitId3.Name].ToString())) { wf1 = true; }
                }
            }
            // _weighingscaleproducts marks a match found through the unit-barcode table.
            // ConvertionFactor from that table scales the base rate when no unit price is stored.
            bool _weighingscaleproducts = false;
            if(DTable.Rows.Count == 0 && dgvInventory.CurrentRow.Cells[ColBarcode.Index].FormattedValue.ToString() != "")//GET PRODUCT BY UNITS
            {
                // This query uses the raw barcode text and the warehouse combo's value rather than
                // mWareHouseId. One row supplies the conversion factor. More than one row ends the
                // method with the grid row unchanged.
                DTable = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[ColBarcode.Index].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if(DTable.Rows.Count == 1)
                {
                    ConvertionFactor = ZenbeVia.General.Val(DTable.Rows[0][ColConvertionFactor.Name].ToString());
                    _weighingscaleproducts = true;
                }
                else if(DTable.Rows.Count > 1) { return; }
            }

            // Parsing runs while still unmatched, for a retail business without an alternate-code
            // match, or for the POSUAE business type regardless of wf.
            if(DTable.Rows.Count == 0)
                if((!wf && MainSettings.BusinessType == Businesstype.Retail) || MainSettings.BusinessType == Businesstype.POSUAE)
                {
                    // The first branch whose length, WeighingScaleBarcodeType and prefix
                    // conditions hold does the parsing. The helper rewrites sBarcode in place and
                    // returns a quantity into WQty, or a price into WPrice together with WQty. The
                    // rewritten code goes back into the barcode cell so the refetch below searches
                    // by it. Price branches set WQty to 1 when the barcode yields no quantity.
                    if(sBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "2") { ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref sBarcode, ref WQty, true); dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = sBarcode; }
                    else if(sBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "0") { ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref sBarcode, ref WPrice, true, ref WQty); if(WQty == 0) WQty = 1; dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = sBarcode; }
                    else if(sBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "3")
                    {
                        // For type "3" the first digit picks the mode: 0 to 5 reads a quantity and
                        // 6 to 9 reads a price. A non-digit leaves FirstDigit at 0, so it takes
                        // the quantity path.
                        int FirstDigit = 0;
                        try { FirstDigit = System.Convert.ToInt32(sBarcode.Substring(0, 1)); } catch(Exception ex) { }
                        if(FirstDigit >= 0 && FirstDigit < 6) { ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref sBarcode, ref WQty, true); dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = sBarcode; }
                        else if(FirstDigit >= 6 && FirstDigit < 10) { ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref sBarcode, ref WPrice, true, ref WQty); if(WQty == 0) WQty = 1; dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = sBarcode; }
                    }
                    else if(sBarcode.Length == 13 && InventorySettings.WeighingScaleBarcodeType == "4") { ZenbeVia.General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref sBarcode, ref WPrice, true, ref WQty); if(WQty == 0) WQty = 1; dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = sBarcode; }
                    else if(sBarcode.Length == 14 && sBarcode.Substring(0, 3) == "210") { ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref sBarcode, ref WQty, false); dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = sBarcode; }
                    else if(sBarcode.Length == 14 && sBarcode.Substring(0, 2) == "22") { ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref sBarcode, ref WPrice, false, ref WQty); if(WQty == 0) WQty = 1; dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = sBarcode; }
                    else if(sBarcode.Length == 13 && sBarcode.Substring(0, 2) == "22") { ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref sBarcode, ref WQty, false); dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = sBarcode; }
                    else if(sBarcode.Length == 13 && sBarcode.Substring(0, 1) == "2") { ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref sBarcode, ref WPrice, false, ref WQty); if(WQty == 0) WQty = 1; dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = sBarcode; }
                    else if(sBarcode.Length > 14 && sBarcode.Substring(0, 2) == "22") { ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref sBarcode, ref WPrice, false, ref WQty); if(WQty == 0) WQty = 1; dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = sBarcode; }
                    // The refetch uses the barcode cell with no row filter, so every row it
                    // returns counts. When no parsing branch applied, the cell is unchanged and
                    // this repeats the first lookup unfiltered.
                    DView = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[ColBarcode.Index].FormattedValue.ToString(), BatchNo, mWareHouseId, VOUCHERTYPE, false).DefaultView;
                    DTable = DView.ToTable();
                    // With this setting on, a single product not flagged as a weighing item is
                    // rejected. The cell and text box are cleared, an error sound from the working
                    // directory is played with any failure ignored, and the method returns.
                    if(InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems && DTable.Rows.Count == 1)
                    {
                        if(!System.Convert.ToBoolean(DTable.Rows[0][ColWeighingScaleItem2.Name].ToString())) { dgvInventory.CurrentCell.Value = ""; txtData.Text = ""; try { System.Media.SoundPlayer player = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + @"\ErpErrorSounds.wav"); player.Play(); } catch(Exception ex) { } return; }
                    }
                }

            // Still unmatched: the popup search opens when enabled and the text box holds text.
            // Otherwise control reaches the clearing branch at the end.
            if(DTable.Rows.Count == 0)
            {
                if(InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "") { ShowProductSearchPopupWindow("BARCODE"); return; }
            }
            // Several matches open the batch grid keyed by the first row's item id and labelled
            // with its code and name. The grid row itself is not filled here.
            if(DTable.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(System.Convert.ToInt64(DTable.Rows[0][ColItemId.Name].ToString()), DTable.Rows[0][ColProductCode.Name].ToString() + " " + DTable.Rows[0][ColProductName.Name].ToString());
            }
            else if(DTable.Rows.Count == 1)
            {
                // The barcode cell is overwritten with the product's alternate code. The
                // part-number and unit cells hold the base values until an alternate-unit branch
                // below replaces them.
                dgvInventory.CurrentRow.Cells[ColProductCode.Index].Value = DTable.Rows[0][ColProductCode.Name].ToString();
                dgvInventory.CurrentRow.Cells[ColProductName.Index].Value = DTable.Rows[0][ColProductName.Name].ToString();
                dgvInventory.CurrentRow.Cells[ColItemId.Index].Value = DTable.Rows[0][ColItemId.Name].ToString();
                dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = DTable.Rows[0][ColAltCode.Name].ToString();
                dgvInventory.CurrentRow.Cells[ColProductId.Index].Value = DTable.Rows[0][ColProductId.Name].ToString();
                dgvInventory.CurrentRow.Cells[ColPartno.Index].Value = DTable.Rows[0][ColPartNo.Name].ToString();
                dgvInventory.CurrentRow.Cells[ColUnitId.Index].Value = DTable.Rows[0][ColUnitId.Name].ToString();
                dgvInventory.CurrentRow.Cells[ColWeighingScaleItem.Index].Value = DTable.Rows[0][ColWeighingScaleItem.Name].ToString();
                dgvInventory.CurrentRow.Cells[ColIsWeighingItem.Index].Value = DTable.Rows[0][ColIsWeighingItem.Name].ToString();
                dgvInventory.CurrentRow.Cells[ColAlternateCode3.Index].Value = DTable.Rows[0][ColAlternateCode3.Name].ToString();
                dgvInventory.CurrentRow.Cells[ColQRCode.Index].Value = DTable.Rows[0][ColQRCode.Name].ToString();
                // The second alternate unit's name goes into the part-number cell, its id into the
                // unit cell and its conversion into AltQty. The AlternateCode2 column supplies the
                // rate.
                if(IfProductIsWeighingScaleProduct)
                {
                    dgvInventory.CurrentRow.Cells[ColPartno.Index].Value = DTable.Rows[0][ColAltUnitName2.Name].ToString();
                    dgvInventory.CurrentRow.Cells[ColUnitId.Index].Value = DTable.Rows[0][ColAltUnitId2.Name].ToString();
                    AltQty = System.Convert.ToDouble(ZenbeVia.General.Val(DTable.Rows[0][ColAltConversion2.Name].ToString()));
                    dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = ZenbeVia.General.Val(DTable.Rows[0][ColAlternateCode2.Name].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // Because this block runs after the second-unit block, the third unit wins when
                // both flags are set. Its rate comes from the InventoryConversionFactor column.
                if(wf1)
                {
                    dgvInventory.CurrentRow.Cells[ColPartno.Index].Value = DTable.Rows[0][ColAltUnitName3.Name].ToString();
                    dgvInventory.CurrentRow.Cells[ColUnitId.Index].Value = DTable.Rows[0][ColAltUnitId3.Name].ToString();
                    AltQty = System.Convert.ToDouble(ZenbeVia.General.Val(DTable.Rows[0][ColAltConversion3.Name].ToString()));
                    dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = ZenbeVia.General.Val(DTable.Rows[0][ColInventoryConversionFactor.Name].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                if(_weighingscaleproducts && ZenbeVia.General.Val(DTable.Rows[0][ColBarcodenew.Name].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = ZenbeVia.General.Val(DTable.Rows[0][ColBarcodenew.Name].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // The default quantity of 1 is set only when the quantity cell is empty. A weighed
                // quantity on the next line overrides it.
                if(InventorySettings.SetDefaultQty)
                {
                    if(dgvInventory.CurrentRow.Cells[ColQty.Index].FormattedValue.ToString() == "") { dgvInventory.CurrentRow.Cells[ColQty.Index].Value = 1; }
                }
                if(WQty > 0) dgvInventory.CurrentRow.Cells[ColQty.Index].Value = WQty.ToString();

                // The GarteFen cell is filled with the product's warehouse stock details only
                // while that column is visible.
                if(dgvInventory.Columns[GarteFen.Name].Visible) { dgvInventory.CurrentRow.Cells[GarteFen.Index].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[ColProductId.Index].Value.ToString(), mWareHouseId.ToString()); }


                // When the chosen alternate unit's own rate column is zero and AltQty is positive,
                // the rate becomes base rate times conversion; for example, base 40 with
                // conversion 12 gives 480.
                if(IfProductIsWeighingScaleProduct)
                {
                    if(ZenbeVia.General.Val(DTable.Rows[0][ColAlternateCode2.Name].ToString()) == 0)
                    {
                        if(AltQty > 0)
                        {
                            double iRate = ZenbeVia.General.Val(DTable.Rows[0][ColRate.Name].ToString());
                            dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = iRate * AltQty;
                        }
                    }
                }
                else if(wf1)
                {
                    if(ZenbeVia.General.Val(DTable.Rows[0][ColInventoryConversionFactor.Name].ToString()) == 0)
                    {
                        if(AltQty > 0)
                        {
                            double iRate = ZenbeVia.General.Val(DTable.Rows[0][ColRate.Name].ToString());
                            dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = iRate * AltQty;
                        }
                    }
                }
                else
                {
                    // With no alternate unit, the order is: the unit-barcode price in the
                    // Barcodenew column if positive, then base rate times the unit-barcode factor,
                    // then the plain base rate.
                    if(_weighingscaleproducts && ZenbeVia.General.Val(DTable.Rows[0][ColBarcodenew.Name].ToString()) > 0) { dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = ZenbeVia.General.Val(DTable.Rows[0][ColBarcodenew.Name].ToString()).ToString(ZenbeVia.General.GetNumericFormat()); }
                    else if(ConvertionFactor > 0) { double iRate = ZenbeVia.General.Val(DTable.Rows[0][ColRate.Name].ToString()); dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = iRate * ConvertionFactor; }
                    else { dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = ZenbeVia.General.Val(DTable.Rows[0][ColRate.Name].ToString()).ToString(ZenbeVia.General.GetNumericFormat()); }
                }
                // MRPqty is compared with the product's unit id. When it is positive, differs from
                // the unit id, and no alternate or unit-barcode path applied, the row switches to
                // that unit id. A positive cost price from the unit details becomes the rate;
                // otherwise the rate is base rate times conversion.
                if(Convert.ToInt32(DTable.Rows[0][ColMRPqty.Name].ToString()) > 0 && !IfProductIsWeighingScaleProduct && !wf1 && !wf && !_weighingscaleproducts && DTable.Rows[0][ColUnitId.Name].ToString() != DTable.Rows[0][ColMRPqty.Name].ToString())
                {
                    DataSet DSet = new DataSet();
                    DSet = new UnitofMeasures().LoadUnitDetails(DTable.Rows[0][ColProductId.Name].ToString(), DTable.Rows[0][ColMRPqty.Name].ToString());
                    if(DSet.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[ColPartno.Index].Value = DSet.Tables[0].Rows[0][ColName.Name].ToString();
                        AltQty = System.Convert.ToDouble(DSet.Tables[0].Rows[0][ColConvertionFactor.Name].ToString());
                        if(System.Convert.ToDouble(DSet.Tables[0].Rows[0][ColCostPricenew.Name]) > 0) { dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = System.Convert.ToDouble(DSet.Tables[0].Rows[0][ColCostPricenew.Name]).ToString(ZenbeVia.General.GetNumericFormat()); }
                        else { if(AltQty > 0) dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = (ZenbeVia.General.Val(DTable.Rows[0][ColRate.Name].ToString()) * AltQty).ToString(ZenbeVia.General.GetNumericFormat()); }
                    }
                    // The unit id is set to the MRPqty value even when no unit details were found.
                    // The alternate rate is cost price times conversion only when the conversion
                    // is positive.
                    dgvInventory.CurrentRow.Cells[ColUnitId.Index].Value = DTable.Rows[0][ColMRPqty.Name].ToString();
                    if(AltQty > 0)
                    {
                        dgvInventory.CurrentRow.Cells[ColAltRate.Index].Value = (ZenbeVia.General.Val(DTable.Rows[0][ColCostPrice.Name].ToString()) * AltQty);
                    }
                }

                double Rt1 = 0;
                // The category price uses the current unit cell, which the blocks above may have
                // changed. A nonzero price replaces the rate and puts the category discount in the
                // percent column. With schemes on, that percent is raised to SchemeDiscount when
                // the scheme discount is larger.
                Rt1 = new Products().GetProductPriceCategorySalesPrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[ColProductId.Index].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells[ColUnitId.Index].Value));
                double d1 = 0;
                if(Rt1 != 0)
                {
                    dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = Rt1;
                    d1 = new Products().GetProductPriceCategorySalesDiscount(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[ColProductId.Index].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells[ColUnitId.Index].Value));
                    if(InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(System.Convert.ToInt64(DTable.Rows[0][ColItemId.Name].ToString()));
                        if(d1 < SchemeDiscount) { d1 = SchemeDiscount; }
                    }
                    dgvInventory.CurrentRow.Cells[ColDiscountPercent.Index].Value = d1;
                }
                else
                {
                    // Without a category price, the category discount goes into the discount
                    // amount column rather than the percent column.
                    d1 = new Products().GetProductPriceCategorySalesDiscount(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[ColProductId.Index].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells[ColUnitId.Index].Value));
                    dgvInventory.CurrentRow.Cells[ColDiscount.Index].Value = d1;
                }

                // The scheme steps run in priority order. A scheme discount is tried first, then a
                // special price if that is zero, then buy and free quantities if that is also
                // zero. With schemes off, the discount amount is cleared when a category rate
                // was applied.
                if(InventorySettings.MaintainSchemes)
                {
                    // SchemeDiscount is read right after LoadSchemeDiscount, which the code relies
                    // on to set it for this item's id.
                    LoadSchemeDiscount(System.Convert.ToInt64(DTable.Rows[0][ColItemId.Name].ToString()));
                    if(SchemeDiscount > 0) { dgvInventory.CurrentRow.Cells[ColDiscount.Index].Value = SchemeDiscount; }
                    if(SchemeDiscount == 0)
                    {
                        double SpecialPrice = 0;
                        SpecialPrice = LoadSpecialSchemePrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[ColProductId.Index].Value), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells[ColUnitId.Index].Value));
                        if(SpecialPrice > 0) dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = SpecialPrice.ToString(ZenbeVia.General.GetNumericFormat());
                        if(SpecialPrice == 0)
                        {
                            DataTable DTabl = new DataTable();
                            // Buy and free quantities from the first scheme row fill the scheme
                            // cells, and the give-away flag is reset. ApplyQtyDiscount runs only
                            // when both quantities are positive, for example buy 10 and free 1.
                            DTabl = LoadQtyDiscountScheme(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[ColProductId.Index].Value), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells[ColUnitId.Index].Value));
                            if(DTabl.Rows.Count > 0)
                            {
                                dgvInventory.CurrentRow.Cells[ColSchemeQuantity.Index].Value = DTabl.Rows[0][ColBuyQty.Name].ToString();
                                dgvInventory.CurrentRow.Cells[ColSchemeGiftInfo.Index].Value = DTabl.Rows[0][ColFreeQty.Name].ToString();
                                dgvInventory.CurrentRow.Cells[ColGiveAwayFromPreviousQty.Index].Value = "FALSE";
                                if(System.Convert.ToInt32("" + DTabl.Rows[0][ColBuyQty.Name]) > 0 &&
                                    System.Convert.ToInt32("" + DTabl.Rows[0][ColFreeQty.Name]) > 0)
                                { ApplyQtyDiscount(System.Convert.ToInt32("" + DTabl.Rows[0][ColBuyQty.Name]), System.Convert.ToInt32("" + DTabl.Rows[0][ColFreeQty.Name]), dgvInventory.CurrentRow.Index); }
                            }
                        }
                    }
                }
                else
                {
                    // With schemes off and a category price applied, the discount amount is
                    // cleared so only the category percent remains.
                    if(Rt1 != 0) dgvInventory.CurrentRow.Cells[ColDiscount.Index].Value = "";
                }

                dgvInventory.CurrentRow.Cells[ColDiscountFlag.Index].Value = DTable.Rows[0][ColDiscountFlag.Name].ToString();
                if(ShowLoadLastSoldSerialWise_Price)
                {
                    // The last-sold serial-wise price uses InStrFromView. A positive result
                    // overrides the rate and clears that text.
                    double Rate = new Products().GetProductLastSoldSerialwisePrice(InStrFromView);
                    if(Rate > 0)
                    {
                        dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = Rate.ToString(ZenbeVia.General.GetNumericFormat());
                        InStrFromView = "";
                    }
                }
                // Only for the sales voucher type, the total and sale-rate cells take the
                // product's SalesQuote and SaleRate values, formatted with their columns' formats.
                // For other types the total cell is emptied.
                if(FORMTYPE == ((int)VoucherType.Sales).ToString())
                {
                    dgvInventory.CurrentRow.Cells[ColTotal.Index].Value = System.Convert.ToDouble(DTable.Rows[0][ColSalesQuote.Name]).ToString(ColSalesQuote.DefaultCellStyle.Format);
                    dgvInventory.CurrentRow.Cells[ColSaleRate.Index].Value = System.Convert.ToDouble(DTable.Rows[0][ColSaleRate.Name]).ToString(ColSaleRate.DefaultCellStyle.Format);
                }
                else { dgvInventory.CurrentRow.Cells[ColTotal.Index].Value = ""; }
                if(chkShowProductInfoPopus.Checked) { RefreshProductInfo(DTable.Rows[0][ColItemId.Name].ToString()); }
                // A price read from a weighing barcode overrides every rate set above. The final
                // rate is then kept in the GrossPPercent cell.
                if(WPrice > 0) dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = WPrice.ToString();
                dgvInventory.CurrentRow.Cells[ColGrossPPercent.Index].Value = dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value;
                double Sdv = 0, Sv = 0;
                Sdv = ZenbeVia.General.Val("" + dgvInventory.CurrentRow.Cells[ColTotal.Index].Value);
                // Sdv is read from the total cell. When it is positive and rates are shown before
                // tax, the rate becomes gross / (1 + Sdv / 100); for example 118 with 18 gives
                // 100. An empty total leaves the rate inclusive.
                if(Sdv > 0 && chkShowRateBeforeTax.Checked)
                {
                    Sv = System.Convert.ToDouble("" + dgvInventory.CurrentRow.Cells[ColGrossPPercent.Index].Value) / (1 + Sdv / 100);
                    dgvInventory.CurrentRow.Cells[ColIndRateIncTax.Index].Value = ZenbeVia.General.GetFormattedValue(Sv);
                }
                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Focus moves to the column that GetNextVisibleColumn returns for the quantity
                // column after the product name. When it returns -1, focus goes to the first
                // writable column of the following row.
                int colIndex = dgvInventory.GetNextVisibleColumn(ColQty.Name, dgvInventory.Columns[ColProductName.Name].Index);
                if(colIndex != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[colIndex, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }


                // Save is enabled for users with the add right. When inventory transaction entry
                // is not maintained, save, edit and delete are all disabled regardless of rights.
                if(ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if(!MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }


                dgvInventory.ShowAutoSummary = showAutoSummary;
            }
            else
            {
                if(DTable.Rows.Count > 1)
                {
                    return;
                }
                else if(DTable.Rows.Count == 0)
                {
                    // No product was found, so the code cells are cleared. Focus returns to the
                    // product name in barcode mode, or to the first writable column in
                    // product-code mode.
                    dgvInventory.CurrentRow.Cells[ColBarcode.Index].Value = "";
                    dgvInventory.CurrentRow.Cells[ColProductCode.Index].Value = "";
                    if(!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[ColProductName.Index, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex];
                    }

                }
            }
        }
    }
}
