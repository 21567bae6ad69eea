/*
 * Fills the current row of the sales order grid with one product found from the code in its CPODE
 * cell, trying a series of lookups until one of them yields rows. A database query by code, unit,
 * warehouse and voucher type gives a result set, which is then filtered in turn on product id or
 * auto barcode, product code, HSN code, alternate barcode, unit barcodes, auto barcode and
 * barcode. If all of those fail, a unit barcode query runs, and for some business types the code
 * is parsed as a weighing-scale barcode and queried again. Flags set by whichever lookup matched
 * decide which unit, conversion rate and amount the row gets. With exactly one row, prices,
 * discounts, tax-based rates and focus are set and CalculateRowAmount recomputes the line; with
 * several, a batch grid or an early return takes over; with none, a search popup opens or the code
 * cells are cleared.
 */
using CydaVo.Masters;
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When UseProductCode is false, the first filter matches PRODUCTID against the SNO cell.
        /// When it is true, the first filter matches AUTOBARCODE against CPODE, and the popup
        /// search handling below may end the method early.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // rate is the unit multiplier applied later to cost and sales rates. weight and price
            // stay 0 unless the weighing-scale parsing fills them, and if they are positive they
            // later override quantity and amount.
            double rate = 0;
            DataView dvwProducts = new DataView();
            double weight = 0;
            double price = 0;

            // This AUTOBARCODE text is the string the weighing-scale parsing works on, while every
            // table lookup uses the CPODE cell.
            string barcode = dgvInventory.CurrentRow.Cells["AUTOBARCODE"].FormattedValue.ToString();

            string UnitID = "";
            UnitID = dgvInventory.CurrentRow.Cells["CMB_UNIT"].FormattedValue.ToString();
            //UnitID = "" for default base unit

            if (UnitID == "") UnitID = dgvInventory.CurrentRow.Cells["BASEUNIT"].FormattedValue.ToString();
            // The warehouse defaults to 1 and is replaced by the header combo when warehouses are
            // maintained. The "0" prefix turns an empty or null value into 0, for example "" gives
            // "0" and 0, while "3" gives "03" and 3.
            long lWarehouseID = 1;
            if (Settings.InventorySettings.MaintainWarehouse) lWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

            // With multi-warehouse billing, a positive warehouse id kept in the Tag of the row's
            // own warehouse cell overrides the header warehouse for this line.
            if (Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["CMB_WAREHOUSE"].Tag?.ToString()) > 0)
                {
                    lWarehouseID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["CMB_WAREHOUSE"].Tag?.ToString());
                }
            }


            DataTable dTable = new DataTable();


            // This result set is the pool that every later RowFilter narrows. The fallback filters
            // below re-filter this same view, not the narrowed copies, so each one searches the
            // full result again.
            dTable = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["CPODE"].FormattedValue.ToString(), UnitID, lWarehouseID, VOUCHERTYPE);

            // Keeps only rows whose BLOCKNONSTOCKITEM is null or 0. ToTable makes a new table, so
            // the view used afterwards is built over this reduced copy.
            if (chkBlockNonStockItems.Checked)
            {
                DataView dVNSP = new DataView();
                dVNSP = dTable.DefaultView;
                dVNSP.RowFilter = "isnull(BLOCKNONSTOCKITEM,0)=0";
                dTable = dVNSP.ToTable();
            }


            dvwProducts = dTable.DefaultView;
            // The auto summary is switched off while the line is filled and put back before the
            // method returns.
            bool bEr = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (UseProductCode == false)
            {
                // Single quotes are not escaped here because the SNO value goes through
                // General.Val and is used as a number.
                dvwProducts.RowFilter = "PRODUCTID=" + General.Val(dgvInventory.CurrentRow.Cells["SNO"].Value.ToString()).ToString();
            }
            else
            {
                // Each quote in the code is doubled so that it stays inside the filter's string
                // literal; for example, a code of O'K becomes 'O''K'.
                dvwProducts.RowFilter = "AUTOBARCODE='" + dgvInventory.CurrentRow.Cells["CPODE"].Value.ToString().Replace("'", "''") + "'";
            }

            dTable = dvwProducts.ToTable();

            if (UseProductCode == true)
            {
                // A code that matches no auto barcode opens the popup search, but only when popup
                // search is enabled and txtData is not blank. Otherwise control falls through to
                // the fallback filters.
                if (dTable.Rows.Count == 0)
                {
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("cpode");
                        dgvInventory.ShowAutoSummary = bEr;
                        return;
                    }

                }
                else
                {
                    // Even when matches were found, multi-warehouse billing with popup search
                    // opens the "snoh" popup if the last popup search left no warehouse selected
                    // and txtData is not blank.
                    if (Settings.InventorySettings.UsePopupWindowForItemSearch && Settings.InventorySettings.EnableMultiWarehouseBilling)
                    {
                        if (General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("snoh");
                            dgvInventory.ShowAutoSummary = bEr;
                            return;
                        }
                    }
                }
            }

            // bSBP is set when the product code filter matched. After the amount chain it only
            // serves to block the unit details reload.
            bool bSBP = false;

            // Each fallback runs only while the previous ones found nothing, so the first column
            // that matches wins. The reset to an empty filter comes before the new filter is
            // applied.
            if (dTable.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "isnull(CPRODUCTCODE,'')='" + dgvInventory.CurrentRow.Cells["CPODE"].Value.ToString().Replace("'", "''") + "'";
                dTable = dvwProducts.ToTable();
                if (dTable.Rows.Count > 0) bSBP = true;
            }

            // bSBH is set by a match on HSN code or on alternate barcode. It later makes the row
            // take UNITID, UNITCONVERTIONRATE and CONVERTIONRATE from the matched row.
            bool bSBH = false;

            if (dTable.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "isnull(HSNCODE,'')='" + dgvInventory.CurrentRow.Cells["CPODE"].Value.ToString().Replace("'", "''") + "'";
                dTable = dvwProducts.ToTable();
                if (dTable.Rows.Count > 0) bSBH = true;
            }

            if (dTable.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "isnull(ALTERNATEBARCODE,'')='" + dgvInventory.CurrentRow.Cells["CPODE"].Value.ToString().Replace("'", "''") + "'";
                dTable = dvwProducts.ToTable();
                if (dTable.Rows.Count > 0) bSBH = true;
            }

            // bSBPU is set by a match on unit barcode or unit alternate barcode. It later makes
            // the row take PRODUCTUNITID as its unit.
            bool bSBPU = false;

            if (dTable.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "isnull(UNITBARCODE,'')='" + dgvInventory.CurrentRow.Cells["CPODE"].Value.ToString().Replace("'", "''") + "'";
                dTable = dvwProducts.ToTable();
                if (dTable.Rows.Count > 0) bSBPU = true;
            }

            if (dTable.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "isnull(UNITALTERNATEBARCODE,'')='" + dgvInventory.CurrentRow.Cells["CPODE"].Value.ToString().Replace("'", "''") + "'";
                dTable = dvwProducts.ToTable();
                if (dTable.Rows.Count > 0) bSBPU = true;
            }

            if (dTable.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "isnull(AUTOBARCODE,'')='" + dgvInventory.CurrentRow.Cells["CPODE"].Value.ToString().Replace("'", "''") + "'";
                dTable = dvwProducts.ToTable();
            }

            if (dTable.Rows.Count == 0)
            {
                dvwProducts.RowFilter = "";
                dvwProducts.RowFilter = "isnull(BARCODE,'')='" + dgvInventory.CurrentRow.Cells["CPODE"].Value.ToString().Replace("'", "''") + "'";
                dTable = dvwProducts.ToTable();

                // A single BARCODE match can still set bSBH or bSBPU when the row's PRODUCTID
                // equals its UNITID or its PRODUCTUNITID.
                if (dTable.Rows.Count == 1)
                {
                    if (Convert.ToInt32(dTable.Rows[0]["PRODUCTID"].ToString()) == Convert.ToInt32(dTable.Rows[0]["UNITID"].ToString()))
                    {
                        bSBH = true;
                    }

                    if (Convert.ToInt32(dTable.Rows[0]["PRODUCTID"].ToString()) == Convert.ToInt32(dTable.Rows[0]["PRODUCTUNITID"].ToString()))
                    {
                        bSBPU = true;
                    }
                }

            }
            bool bSBU = false;
            // The unit barcode query uses the header warehouse, or 0 when none is selected. One
            // row supplies rate from CONVERTIONRATE and sets bSBU. Several rows end the method
            // with the row left unfilled, and later reads then come from this query's result.
            if (dTable.Rows.Count == 0)
            {
                dTable = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["CPODE"].FormattedValue.ToString(), (cbWarehouse.SelectedValue ?? 0).ToString());

                if (dTable.Rows.Count == 1)
                {
                    rate = General.Val(dTable.Rows[0]["CONVERTIONRATE"].ToString());
                    bSBU = true;
                }
                else if (dTable.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = bEr;
                    return;
                }
            }

            // Weighing-scale parsing runs only when every lookup above failed and the business
            // type is "Supermarket" or "Hybrid". The branches are tested in order, so a
            // 13-character code with no matching FLAG setting that starts with "20" takes the
            // quantity branch before the broader "2" price branch is tried.
            if (dTable.Rows.Count == 0)
                if (Settings.MainSettings.BusinessType == "Supermarket" || Settings.MainSettings.BusinessType == "Hybrid")
                {
                    if (barcode.Length == 13 && Settings.InventorySettings.WeighingScaleBarcodeType == "FLAG303")
                    {
                        // The helper rewrites barcode by reference and fills weight, and the
                        // shortened code is written back to CPODE for the query that follows.
                        General.GetQtyAndBarcodeWhegingBarcode(ref barcode, ref weight);
                        dgvInventory.CurrentRow.Cells["CPODE"].Value = barcode;
                    }
                    else if (barcode.Length == 13 && Settings.InventorySettings.WeighingScaleBarcodeType == "FLAG607")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref barcode, ref price, true, ref weight);
                        // A price-only barcode can leave weight at 0; setting it to 1 makes the
                        // row's quantity 1 further down.
                        if (weight == 0) weight = 1;
                        dgvInventory.CurrentRow.Cells["CPODE"].Value = barcode;
                    }
                    else if (barcode.Length == 13 && Settings.InventorySettings.WeighingScaleBarcodeType == "FLAGXXX")
                    {
                        // The first character picks the parse. For example, '4' takes the quantity
                        // path and '7' takes the price path. A character that is not a digit makes
                        // Convert throw, and the empty catch leaves tbFlag at 0, which also takes
                        // the quantity path.
                        int tbFlag = 0;
                        try { tbFlag = Convert.ToInt32(barcode.Substring(0, 1)); } catch (Exception) { }

                        if (tbFlag >= 0 && tbFlag < 6)
                        {
                            General.GetQtyAndBarcodeWhegingBarcode(ref barcode, ref weight);
                            dgvInventory.CurrentRow.Cells["CPODE"].Value = barcode;
                        }
                        else if (tbFlag >= 6 && tbFlag < 10)
                        {

                            General.GetPriceAndBarcodeWhegingBarcode(ref barcode, ref price, true, ref weight);
                            if (weight == 0) weight = 1;
                            dgvInventory.CurrentRow.Cells["CPODE"].Value = barcode;
                        }
                    }
                    else if (barcode.Length == 13 && Settings.InventorySettings.WeighingScaleBarcodeType == "FLAGND")
                    {
                        General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref barcode, ref price, true, ref weight);
                        if (weight == 0) weight = 1;
                        dgvInventory.CurrentRow.Cells["CPODE"].Value = barcode;
                    }
                    else if (barcode.Length == 14 && barcode.Substring(0, 3) == "203")
                    {
                        General.GetQtyAndBarcodeWhegingBarcode(ref barcode, ref weight, false);
                        dgvInventory.CurrentRow.Cells["CPODE"].Value = barcode;
                    }
                    else if (barcode.Length == 14 && barcode.Substring(0, 2) == "28")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref barcode, ref price, false, ref weight);
                        if (weight == 0) weight = 1;
                        dgvInventory.CurrentRow.Cells["CPODE"].Value = barcode;
                    }
                    else if (barcode.Length == 13 && barcode.Substring(0, 2) == "20")
                    {
                        General.GetQtyAndBarcodeWhegingBarcode(ref barcode, ref weight, false);
                        dgvInventory.CurrentRow.Cells["CPODE"].Value = barcode;
                    }
                    else if (barcode.Length == 13 && barcode.Substring(0, 1) == "2")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref barcode, ref price, false, ref weight);
                        if (weight == 0) weight = 1;
                        dgvInventory.CurrentRow.Cells["CPODE"].Value = barcode;
                    }
                    else if (barcode.Length > 14 && barcode.Substring(0, 2) == "29")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref barcode, ref price, false, ref weight);
                        if (weight == 0) weight = 1;
                        dgvInventory.CurrentRow.Cells["CPODE"].Value = barcode;
                    }

                    // The query is repeated with the CPODE cell whether or not any branch above
                    // rewrote it. This result is not filtered for non-stock items or product id.
                    dvwProducts = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["CPODE"].FormattedValue.ToString(), UnitID, lWarehouseID, VOUCHERTYPE).DefaultView;


                    dTable = dvwProducts.ToTable();
                }

            // When nothing matched at all, the "caut" popup search opens if it is enabled and
            // txtData is not blank. Otherwise the zero-row branch at the end clears the code
            // cells.
            if (dTable.Rows.Count == 0)
            {
                if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("caut");
                    dgvInventory.ShowAutoSummary = bEr;
                    return;
                }

            }
            if (dTable.Rows.Count > 1)
            {
                // Several matches are shown in the batch grid, labelled with the first row's
                // particulars and product code joined by " / ".
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dTable.Rows[0]["PRODUCTID"].ToString()), dTable.Rows[0]["PARTICULARS"].ToString() + " / " + dTable.Rows[0]["PRODUCTCODE"].ToString());
            }
            else if (dTable.Rows.Count == 1)
            {
                // With the duplication check on, a true result from CheckDuplicateItem stops the
                // method before any cell is filled.
                if (chkDuplicationMessage.Checked)
                    if (CheckDuplicateItem(dTable.Rows[0]["PRODUCTID"].ToString(), dTable.Rows[0]["PARTICULARS"].ToString()))
                    {
                        dgvInventory.ShowAutoSummary = bEr;
                        return;
                    }

                // Cells are copied from the matched row. CMB_UNIT is written twice, and the second
                // write, UNITID, is the value that remains.
                dgvInventory.CurrentRow.Cells["cpcode"].Value = dTable.Rows[0]["PARTICULARS"].ToString();
                dgvInventory.CurrentRow.Cells["SNO"].Value = dTable.Rows[0]["PRODUCTID"].ToString();
                dgvInventory.CurrentRow.Cells["CHsnCode"].Value = dTable.Rows[0]["HSNCODE"].ToString();
                dgvInventory.CurrentRow.Cells["CMB_UNIT"].Value = dTable.Rows[0]["UNIT"].ToString();
                dgvInventory.CurrentRow.Cells["CPCode"].Value = dTable.Rows[0]["PRODUCTCODE"].ToString();

                dgvInventory.CurrentRow.Cells["CMB_TAXCAT"].Value = dTable.Rows[0]["TAXCATEGORYID"].ToString();
                dgvInventory.CurrentRow.Cells["CAmount"].Value = dTable.Rows[0]["COSTPRICE"].ToString();



                dgvInventory.CurrentRow.Cells["LUOM"].Value = dTable.Rows[0]["UOMID"].ToString();
                dgvInventory.CurrentRow.Cells["CEP"].Value = dTable.Rows[0]["SALESRATE"].ToString();


                dgvInventory.CurrentRow.Cells["CMB_UNIT"].Value = dTable.Rows[0]["UNITID"].ToString();
                dgvInventory.CurrentRow.Cells["CRU"].Value = dTable.Rows[0]["SALESRATE"].ToString();
                dgvInventory.CurrentRow.Cells["DESCRIPTION"].Value = dTable.Rows[0]["DESCRIPTION"].ToString();
                dgvInventory.CurrentRow.Cells["CStock"].Value = dTable.Rows[0]["STOCK"].ToString();
                // A quantity of 1 is only put into a blank cell. A positive scale weight then
                // replaces whatever quantity is there.
                if (Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["CQTY"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["CQTY"].Value = "1";
                    }
                }
                if (weight > 0)
                    dgvInventory.CurrentRow.Cells["CQTY"].Value = weight.ToString();
                dgvInventory.CurrentRow.Cells["cmrp"].Value = dTable.Rows[0]["MRP"].ToString();

                if (bSBH)
                {
                    dgvInventory.CurrentRow.Cells["CProductCode"].Value = dTable.Rows[0]["PRODUCTID"].ToString();
                    dgvInventory.CurrentRow.Cells["CMB_UNIT"].Value = dTable.Rows[0]["UNITID"].ToString();
                    rate = Convert.ToDouble(General.Val(dTable.Rows[0]["UNITCONVERTIONRATE"].ToString()));
                    dgvInventory.CurrentRow.Cells["CConvertion"].Value = General.Val(dTable.Rows[0]["CONVERTIONRATE"].ToString()).ToString(General.GetNumericFormat());
                }

                if (bSBPU)
                {
                    dgvInventory.CurrentRow.Cells["CProductCode"].Value = dTable.Rows[0]["PRODUCTID"].ToString();
                    dgvInventory.CurrentRow.Cells["CMB_UNIT"].Value = dTable.Rows[0]["PRODUCTUNITID"].ToString();
                    rate = Convert.ToDouble(General.Val(dTable.Rows[0]["UNITCONVERTIONRATE"].ToString()));
                    dgvInventory.CurrentRow.Cells["CConvertion"].Value = General.Val(dTable.Rows[0]["CONVERTIONRATE"].ToString()).ToString(General.GetNumericFormat());
                }


                if (bSBU && General.Val(dTable.Rows[0]["CONVERTIONRATE"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells["CConvertion"].Value = General.Val(dTable.Rows[0]["CONVERTIONRATE"].ToString()).ToString(General.GetNumericFormat());
                }


                // rate scales both unit prices; for example, a SALESRATE of 10 with a rate of 12
                // puts 120 in CRU and scales COSTPRICE into CEPU the same way.
                if (rate > 0)
                {
                    dgvInventory.CurrentRow.Cells["CEPU"].Value = General.Val(dTable.Rows[0]["COSTPRICE"].ToString()) * rate;
                    dgvInventory.CurrentRow.Cells["CRU"].Value = General.Val(dTable.Rows[0]["SALESRATE"].ToString()) * rate;
                }

                // The amount is chosen by which lookup matched. bSBH and bSBPU only set it when
                // their conversion column is 0 and rate is positive. Every other match, including
                // a product code match, falls to the last branch, which uses a positive
                // CONVERTIONRATE from a unit barcode match, else SALESRATE times rate, else plain
                // SALESRATE.
                if (bSBH)
                {
                    if (General.Val(dTable.Rows[0]["CONVERTIONRATE"].ToString()) == 0)
                    {
                        if (rate > 0)
                        {
                            double setqty = General.Val(dTable.Rows[0]["SALESRATE"].ToString());
                            dgvInventory.CurrentRow.Cells["CAmount"].Value = setqty * rate;
                        }
                    }
                }
                else if (bSBPU)
                {
                    if (General.Val(dTable.Rows[0]["UNITCONVERTIONRATE"].ToString()) == 0)
                    {
                        if (rate > 0)
                        {
                            double setqty = General.Val(dTable.Rows[0]["SALESRATE"].ToString());
                            dgvInventory.CurrentRow.Cells["CAmount"].Value = setqty * rate;
                        }
                    }
                }
                else
                {
                    if (bSBU && General.Val(dTable.Rows[0]["CONVERTIONRATE"].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["CAmount"].Value = General.Val(dTable.Rows[0]["CONVERTIONRATE"].ToString()).ToString(General.GetNumericFormat());
                    }
                    else if (rate > 0)
                    {
                        double setqty = General.Val(dTable.Rows[0]["SALESRATE"].ToString());
                        dgvInventory.CurrentRow.Cells["CAmount"].Value = setqty * rate;
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["CAmount"].Value = General.Val(dTable.Rows[0]["SALESRATE"].ToString()).ToString(General.GetNumericFormat());
                    }
                }



                // The unit details reload runs only for a plain match (no flag set) whose unit
                // differs from the base unit. An empty CONVERTIONRATE counts as 0.
                if (General.Val(dTable.Rows[0]["CONVERTIONRATE"].ToString()) > 0 && bSBP == false && bSBU == false && bSBH == false && bSBPU == false && dTable.Rows[0]["UNIT"].ToString() != dTable.Rows[0]["BASEUNIT"].ToString())
                {
                    // The unit details are looked up by the row's UOM and product id. The first
                    // returned row supplies the unit and the rate, and Tables[0] is read without a
                    // check that it exists.
                    DataSet dsUnitDetails = new DataSet();
                    dsUnitDetails = new UnitofMeasures().LoadUnitDetails(dTable.Rows[0]["UOM"].ToString(), dTable.Rows[0]["PRODUCTID"].ToString());
                    if (dsUnitDetails.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["CMB_UNIT"].Value = dsUnitDetails.Tables[0].Rows[0]["UNITID"].ToString();
                        rate = Convert.ToDouble(dsUnitDetails.Tables[0].Rows[0]["UNITCONVERTIONRATE"].ToString());
                    }

                    // A positive UNITPRICE is used for CRU as it stands. Without one, CRU falls
                    // back to SALESRATE times rate, and only when rate is positive.
                    if (dsUnitDetails.Tables[0].Rows.Count > 0 && Convert.ToDouble(dsUnitDetails.Tables[0].Rows[0]["UNITPRICE"]) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["CRU"].Value = Convert.ToDouble(dsUnitDetails.Tables[0].Rows[0]["UNITPRICE"]).ToString(General.GetNumericFormat());
                    }
                    else
                    {
                        if (rate > 0)
                            dgvInventory.CurrentRow.Cells["CRU"].Value = (General.Val(dTable.Rows[0]["SALESRATE"].ToString()) * rate).ToString(General.GetNumericFormat());
                    }


                    dgvInventory.CurrentRow.Cells["CConvertion"].Value = General.Val(dTable.Rows[0]["CONVERTIONRATE"].ToString()).ToString(General.GetNumericFormat());
                    dgvInventory.CurrentRow.Cells["CMRP"].Value = dTable.Rows[0]["PURCHASERATE"].ToString();
                    if (rate > 0)
                    {
                        dgvInventory.CurrentRow.Cells["CEPU"].Value = (General.Val(dTable.Rows[0]["COSTPRICE"].ToString()) * rate);
                        dgvInventory.CurrentRow.Cells["CAmount"].Value = (General.Val(dTable.Rows[0]["CONVERTIONRATE"].ToString()) * rate);
                    }
                }


                double cnt = 0;

                // The price category lookup uses the unit now in CMB_UNIT, so it sees any unit
                // change made above. A result of 0 means no category price, and CMRP and the
                // discount are left alone.
                cnt = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["SNO"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["CMB_UNIT"].Value));


                if (cnt != 0)
                {
                    dgvInventory.CurrentRow.Cells["CMRP"].Value = cnt;
                    double DiscPercentage = 0;

                    DiscPercentage = Convert.ToDouble(new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["SNO"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["CMB_UNIT"].Value)));

                    dgvInventory.CurrentRow.Cells["cdis"].Value = DiscPercentage;

                }
                // When schemes are maintained, LoadSchemeDiscount is called first and the
                // SchemeDiscount member is then read. The larger of the category and scheme
                // discounts is kept; for example, a category discount of 5 and a scheme discount
                // of 8 give 8.
                if (cnt != 0)
                {
                    dgvInventory.CurrentRow.Cells["CMRP"].Value = cnt;
                    double DiscPercentage = 0;
                    DiscPercentage = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["SNO"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["CMB_UNIT"].Value));
                    if (Settings.InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(dTable.Rows[0]["PRODUCTID"].ToString()));
                        if (DiscPercentage < SchemeDiscount)
                        {
                            DiscPercentage = SchemeDiscount;
                        }
                    }


                    dgvInventory.CurrentRow.Cells["cdis"].Value = DiscPercentage;
                }
                else
                {
                    // Without a category price, the scheme discount alone goes into the discount
                    // cell.
                    if (Settings.InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(Convert.ToInt64(dTable.Rows[0]["PRODUCTID"].ToString()));
                        dgvInventory.CurrentRow.Cells["cdis"].Value = SchemeDiscount;
                    }
                }


                dgvInventory.CurrentRow.Cells["LSRATEID"].Value = dTable.Rows[0]["SALESRATEID"].ToString();

                // For one specific database id and a positive OldQuoteVatPercentage, the tax
                // percentage is replaced by that value formatted to two decimals.
                if (General.DBID_VALUE == "cyteza_anto" && OldQuoteVatPercentage > 0)
                {
                    dgvInventory.CurrentRow.Cells["CTaxPercentage"].Value = OldQuoteVatPercentage.ToString("0.00");
                }
                // The warehouse stock lookup runs only while its column is visible, using the
                // product id and the warehouse chosen at the top.
                if (dgvInventory.Columns["colWarehouse"].Visible==true)
                {
                    dgvInventory.CurrentRow.Cells["colWarehouse"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["SNO"].Value.ToString(), lWarehouseID.ToString());
                }
                // A positive price decoded from a weighing barcode is written last, so it
                // overrides every amount set above.
                if (price > 0) dgvInventory.CurrentRow.Cells["CAmount"].Value = price.ToString();

                dgvInventory.CurrentRow.Cells["ChsnCode"].Value = dgvInventory.CurrentRow.Cells["CHsnCode"].Value;

                double TotalPercentage = 0;
                double ProductRate = 0;
                // The "0" prefix makes an empty tax cell count as 0 percent.
                TotalPercentage = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["CTaxPercentage"].Value.ToString());


                // The party's last sales rate is used only for parties that are neither
                // cash-in-hand nor bank ledgers. The lookup key is the product, the party and the
                // current unit.
                if (Settings.InventorySettings.LoadCustomerLastRate)
                {
                    if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) && !new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        double dRate = 0;
                        dRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["SNO"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["CMB_UNIT"].Value.ToString());
                        if (General.Val(dRate) > 0)
                        {
                            if (dgvInventory.Columns["CEP"].Visible)
                            {
                                dgvInventory.CurrentRow.Cells["CEP"].Value = dRate;
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells["CRU"].Value = dRate;
                            }
                            // CRU ends up holding the rounded tax-inclusive rate; for example, a
                            // last rate of 100 with 5 percent tax gives 105.
                            dgvInventory.CurrentRow.Cells["CRU"].Value = General.Round(dRate * (1 + TotalPercentage / 100));
                        }
                    }
                }
                // For the "S-PRD" voucher type, CPD copies CRU after any last-rate override.
                if (VOUCHERTYPE == "S-PRD")
                {
                    dgvInventory.CurrentRow.Cells["CPD"].Value = dgvInventory.CurrentRow.Cells["CRU"].Value;
                }
                // Shows the rate before tax by dividing out the tax; for example, a CRU of 118
                // with 18 percent tax puts 100 in CEP.
                if (TotalPercentage > 0 && chkShowRateBeforeTax.Checked)
                {
                    ProductRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["CRU"].Value) / (1 + (TotalPercentage / 100));
                    dgvInventory.CurrentRow.Cells["CEP"].Value = General.GetFormattedValue(ProductRate);

                }

                // This runs after every price, quantity and discount cell is final, so that the
                // line amount reflects them.
                CalculateRowAmount();

                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // Focus moves to the quantity column when it comes next among the visible columns.
                // When -1 is returned, focus goes to the first writable column of the following
                // row.
                int idx = dgvInventory.GetNextVisibleColumn("CQTY", dgvInventory.Columns["CPCode"].Index);

                if (idx != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[idx, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(dTable.Rows[0]["PRODUCTID"].ToString());
                }


                // Save is enabled only with the add right. The check that follows runs afterwards,
                // so a false MaintainInventoryTransactionsEntry turns off save, edit and delete
                // regardless.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (Settings.MainSettings.MaintainInventoryTransactionsEntry == false) { btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false; }
                dgvInventory.ShowAutoSummary = bEr;
            }
            else if (dTable.Rows.Count > 1)
            {
                dgvInventory.ShowAutoSummary = bEr;
                return;
            }
            else if (dTable.Rows.Count == 0)
            {
                // With no match, both code cells are emptied and focus returns to the cell the
                // lookup started from: CPCode for a product id lookup, CPODE for a code lookup.
                dgvInventory.CurrentRow.Cells["CPCode"].Value = "";
                dgvInventory.CurrentRow.Cells["CPODE"].Value = "";
                if (UseProductCode == false)
                {
                    dgvInventory.CurrentCell = dgvInventory["CPCode", dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory["CPODE", dgvInventory.CurrentCell.RowIndex];
                }
            }
            dgvInventory.ShowAutoSummary = bEr;
        }
    }
}
