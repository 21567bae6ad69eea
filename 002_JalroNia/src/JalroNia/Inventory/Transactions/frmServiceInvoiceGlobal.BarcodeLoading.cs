/*
 * Fills the current row of the inventory grid from the product master when a barcode, product code
 * or product name has been entered in it. The scanned barcode is first checked against several
 * weighing-scale layouts, which split it into a product barcode plus a quantity or a price. The
 * product list is then fetched once for the chosen warehouse and narrowed by a chain of DataView
 * filters, from exact matches to partial ones, with a per-barcode unit query as the last resort.
 * One match fills codes, prices, discounts, tax-adjusted rates, stock and focus; several matches
 * from the filter chain open the batch grid; no match clears the product id and code. Grid
 * auto-summary is switched off while cells are written and restored before each return.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenbeVia.Windows;
using System.Net.Http;
using Newtonsoft.Json.Linq;
using IxdeNex.Masters;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using TaxProEInvoice.API;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceInvoiceGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads and writes only dgvInventory.CurrentRow, so a current row must exist. When
        /// UseProductCode is false, the query also gets the product-code cell and the first filter
        /// matches the row's product id. When it is true, the query gets only the barcode/code key
        /// and the first filter matches the new-barcode cell among packing-unit rows.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Stays 0 unless the unit fallback, the alternate-unit lookup or a find/findPart match
            // sets it. Zero selects the flat-price paths further down.
            double salesrate = 0;
            DataView dv = new DataView();
            // Only weighing-scale barcodes set qnty and mrp. A value of zero means none was
            // decoded, and the quantity and MRP cells then keep what the product row gives them.
            double qnty = 0, mrp = 0;
            #region Weighing Scale Bar Code
            string barcodenew = dgvInventory.CurrentRow.Cells[iBARCODE].FormattedValue.ToString();
            // Weighing-scale layouts are only recognised for the retail and textile business
            // types. Other types use the scanned text as it is.
            if (ZenbeVia.Settings.MainSettings.BusinessType == BUSINESSTYPE_RETAIL || ZenbeVia.Settings.MainSettings.BusinessType == BUSINESSTYPE_TEXTILES)
            {
                // The branches are tested in order and the first match wins. Only the two branches
                // tied to the WeighingScaleBarcodeType setting pass true. A 13-character code
                // starting with "3" uses this setting's branch when the setting is "22", and
                // otherwise falls to the later generic "3" branch with false.
                if (barcodenew.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "21" && barcodenew.Substring(0, 1) == "2")
                {
                    GetQtyAndBarcodeWhegingBarcode(ref barcodenew, ref qnty, true);
                    // The barcode returned through ref replaces the scanned text in the cell, so
                    // every lookup below works on the product part.
                    dgvInventory.CurrentRow.Cells[iBARCODE].Value = barcodenew;
                }
                else if (barcodenew.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "22"  && barcodenew.Substring(0, 1) == "3")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref barcodenew, ref mrp, true);
                    // A label that carries a price stands for a single item, so the quantity is
                    // fixed at 1.
                    qnty = 1;
                    dgvInventory.CurrentRow.Cells[iBARCODE].Value = barcodenew;
                }
                else if (barcodenew.Length == 14 && barcodenew.Substring(0, 3) == "002")
                {
                    GetQtyAndBarcodeWhegingBarcode(ref barcodenew, ref qnty, false);
                    dgvInventory.CurrentRow.Cells[iBARCODE].Value = barcodenew;
                }
                else if (barcodenew.Length == 14 && barcodenew.Substring(0, 2) == "82")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref barcodenew, ref mrp, false);
                    qnty = 1;
                    dgvInventory.CurrentRow.Cells[iBARCODE].Value = barcodenew;
                }
                else if (barcodenew.Length == 13 && barcodenew.Substring(0, 2) == "02")
                {
                    GetQtyAndBarcodeWhegingBarcode(ref barcodenew, ref qnty, false);
                    dgvInventory.CurrentRow.Cells[iBARCODE].Value = barcodenew;
                }
                else if (barcodenew.Length == 13 && barcodenew.Substring(0, 1) == "3")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref barcodenew, ref mrp, false);
                    qnty = 1;
                    dgvInventory.CurrentRow.Cells[iBARCODE].Value = barcodenew;
                }
                else if (barcodenew.Length > 14 && barcodenew.Substring(0, 2) == "31")
                {
                    GetPriceAndBarcodeWhegingBarcode(ref barcodenew, ref mrp, false);
                    qnty = 1;
                    dgvInventory.CurrentRow.Cells[iBARCODE].Value = barcodenew;
                }
            }
            #endregion
            string sSerialNoBarCode = "";
            sSerialNoBarCode = dgvInventory.CurrentRow.Cells[iBARCODE].FormattedValue.ToString();
            // The lookup key is the barcode, possibly rewritten above. When the barcode cell is
            // blank, the product code is used instead.
            if (sSerialNoBarCode == "") sSerialNoBarCode = dgvInventory.CurrentRow.Cells[iPRODUCTCODE].FormattedValue.ToString();

            // The warehouse picked in cbWarehouse, or 1 when none is shown. It is passed both to
            // the product query and to the stock-balance query.
            long longCID = 1;
            if (cbWarehouse.Text != "")
                longCID = Convert.ToInt64(cbWarehouse.SelectedValue);
            DataTable dtProdInfo = new DataTable();
            if (UseProductCode)
            {
                dtProdInfo = new Products().GetProductsForSalesTransactionsByCode("", sSerialNoBarCode, longCID, VOUCHERTYPE, false);
            }
            else
            {
                dtProdInfo = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[iPRODUCTCODE].FormattedValue.ToString(), sSerialNoBarCode, longCID, VOUCHERTYPE, false);
            }
            // dv stays a view over the full query result. ToTable returns a separate table, so
            // every later filter searches the whole result and not the output of the step before
            // it.
            dv = dtProdInfo.DefaultView;

            // The auto summary is turned off while cells are rewritten and restored before the
            // method leaves.
            bool ShowAotoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // Val turns the product-id cell into a number, so the filter compares ProductCode
                // with a numeric literal.
                dv.RowFilter = "ProductCode=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[iPRODUCTID].Value.ToString()).ToString();
            }
            else
            {
                // Unit=Packing has no quotes, so it compares the Unit column with the Packing
                // column. This keeps only rows whose unit is the packing unit, and the same clause
                // is used in the steps below.
                dv.RowFilter = "ProductCode=" + dgvInventory.CurrentRow.Cells[iNEWBARCODE].Value.ToString() + " AND Unit=Packing";
            }
            dtProdInfo = dv.ToTable();
            // Each fallback step runs only when every earlier step returned no rows, so the first
            // step that finds anything decides the result. This step also requires Altunits=0 and
            // BalanceStock=1 on an exact barcode match.
            if (dtProdInfo.Rows.Count == 0)
            {
                dv.RowFilter = "";
                // Doubling each single quote keeps a barcode that contains a quote from ending the
                // literal early.
                dv.RowFilter = "Altunits=0 AND BalanceStock=1  AND Barcode='" + dgvInventory.CurrentRow.Cells[iBARCODE].Value.ToString().Replace("'", "''") + "' AND Unit=Packing";
                dtProdInfo = dv.ToTable();
            }
            // find marks an exact barcode or name match, and findPart marks a partial barcode or
            // code-prefix match. A later step never runs after an earlier one has found rows, so
            // at most one of the two flags is true.
            bool find = false;
            if (dtProdInfo.Rows.Count == 0)
            {
                dv.RowFilter = "";
                // The barcode is inserted into the filter as a quoted string literal.
                dv.RowFilter = "Unit=Packing AND Barcode='" + dgvInventory.CurrentRow.Cells[iBARCODE].Value.ToString().Replace("'", "''") + "'";
                dtProdInfo = dv.ToTable();
                if (dtProdInfo.Rows.Count > 0) find = true;
            }
            if (dtProdInfo.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Unit=Packing AND Name='" + dgvInventory.CurrentRow.Cells[iPRODUCTNAME].Value.ToString().Replace("'", "''") + "'";
                dtProdInfo = dv.ToTable();
                if (dtProdInfo.Rows.Count > 0) find = true;
            }
            bool findPart = false;
            if (dtProdInfo.Rows.Count == 0)
            {
                dv.RowFilter = "";
                // This is a contains match: barcode "123" also finds "A1234".
                dv.RowFilter = "Unit=Packing AND Barcode LIKE '%" + dgvInventory.CurrentRow.Cells[iBARCODE].Value.ToString().Replace("'", "''") + "%'";
                dtProdInfo = dv.ToTable();
                if (dtProdInfo.Rows.Count > 0) findPart = true;
            }
            if (dtProdInfo.Rows.Count == 0)
            {
                dv.RowFilter = "";
                // This is a prefix match on the product code, unlike the contains match on the
                // barcode above.
                dv.RowFilter = "Unit=Packing AND ProductCode LIKE '" + dgvInventory.CurrentRow.Cells[iPRODUCTCODE].Value.ToString().Replace("'", "''") + "%'";
                dtProdInfo = dv.ToTable();
                if (dtProdInfo.Rows.Count > 0) findPart = true;
            }

            // The name-prefix and name-contains steps set neither flag. Rows found here therefore
            // take the SalesPriceCatC price path below.
            if (dtProdInfo.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Unit=Packing AND Name LIKE '" + dgvInventory.CurrentRow.Cells[iPRODUCTNAME].Value.ToString().Replace("'", "''") + "%'";
                dtProdInfo = dv.ToTable();
            }
            if (dtProdInfo.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Unit=Packing AND Name LIKE '%" + dgvInventory.CurrentRow.Cells[iPRODUCTNAME].Value.ToString().Replace("'", "''") + "%'";
                dtProdInfo = dv.ToTable();
            }

            if (dtProdInfo.Rows.Count == 0)
            {
                // This last resort queries by barcode and warehouse instead of using the view. One
                // row supplies salesrate. Several rows leave the grid untouched and return early,
                // with the summary restored.
                dtProdInfo = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[iBARCODE].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dtProdInfo.Rows.Count == 1)
                    salesrate = ZenbeVia.General.Val(dtProdInfo.Rows[0]["SalesRate"].ToString());
                else if (dtProdInfo.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = ShowAotoSummary;
                    return;
                }
            }
            // More than one row can only reach this point from the filter chain, because the unit
            // fallback has already returned in that case. The first row's code and unit-barcode
            // pair seed the batch grid.
            if (dtProdInfo.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(System.Convert.ToInt64(dtProdInfo.Rows[0]["ProductCode"].ToString()), dtProdInfo.Rows[0]["Unit"].ToString() + "-" + dtProdInfo.Rows[0]["Barcode"].ToString());
            }
            else if (dtProdInfo.Rows.Count == 1)
            {
                dgvInventory.CurrentRow.Cells[iPRODUCTCODE].Value = dtProdInfo.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells[iBARCODE].Value = dtProdInfo.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells[iSALESRATEAFTERTAX].Value = dtProdInfo.Rows[0]["SalesRateCatA"].ToString();
                dgvInventory.CurrentRow.Cells[iPRODUCTID].Value = dtProdInfo.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells[iHSNCODE].Value = dtProdInfo.Rows[0]["HSNCode"].ToString();
                dgvInventory.CurrentRow.Cells[iREMARKS].Value = dtProdInfo.Rows[0]["REMARKS"].ToString();
                dgvInventory.CurrentRow.Cells[iCREDITTPDAYS].Value = dtProdInfo.Rows[0]["CREDITTPDAYS"].ToString();
                dgvInventory.CurrentRow.Cells[iNEWBARCODE].Value = dtProdInfo.Rows[0]["NEWBARCODE"].ToString();
                dgvInventory.CurrentRow.Cells[iCESSPERCENTAGE].Value = dtProdInfo.Rows[0]["CESSPERCENTAGE"].ToString();

                // A blank quantity becomes 1 only when SetDefaultQty is on. A quantity the user
                // already typed is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells[iQTY].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[iQTY].Value = "1";
                    }
                }

                // A quantity decoded from a weighing-scale label overrides the default just set.
                if (qnty > 0)
                    dgvInventory.CurrentRow.Cells[iQTY].Value = qnty.ToString();
                // A positive SlNo with a unit that differs from the packing unit loads that
                // alternate unit's rate into salesrate.
                if (System.Convert.ToInt32(dtProdInfo.Rows[0]["SlNo"].ToString()) > 0 && dtProdInfo.Rows[0]["Unit"].ToString() != dtProdInfo.Rows[0]["PackingUnit"].ToString())
                {
                    DataSet dsunitdetails = new DataSet();
                    dsunitdetails = new UnitofMeasures().LoadUnitDetails(dtProdInfo.Rows[0]["PackingUnit"].ToString(), dtProdInfo.Rows[0]["AltUnit"].ToString());
                    if (dsunitdetails.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[iUNIT].Value = dsunitdetails.Tables[0].Rows[0]["Name"].ToString();
                        salesrate = System.Convert.ToDouble(dsunitdetails.Tables[0].Rows[0]["UnitRate"].ToString());
                    }
                    // This overwrites the unit name written just above, so the unit cell ends up
                    // holding the row's Unit value.
                    dgvInventory.CurrentRow.Cells[iUNIT].Value = dtProdInfo.Rows[0]["Unit"].ToString();
                }
                if (find)
                {
                    dgvInventory.CurrentRow.Cells[iUNIT].Value = dtProdInfo.Rows[0]["Unit"].ToString();
                    dgvInventory.CurrentRow.Cells[iPRODUCTNAME].Value = dtProdInfo.Rows[0]["Name"].ToString();
                    salesrate = System.Convert.ToDouble(ZenbeVia.General.Val(dtProdInfo.Rows[0]["SalesRate"].ToString()));
                    // On an exact match the product-code cell receives the row's barcode in the
                    // numeric display format.
                    dgvInventory.CurrentRow.Cells[iPRODUCTCODE].Value = ZenbeVia.General.Val(dtProdInfo.Rows[0]["Barcode"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                if (findPart)
                {
                    dgvInventory.CurrentRow.Cells[iUNIT].Value = dtProdInfo.Rows[0]["Unit"].ToString();
                    dgvInventory.CurrentRow.Cells[iPRODUCTNAME].Value = dtProdInfo.Rows[0]["Barcode"].ToString();
                    salesrate = System.Convert.ToDouble(ZenbeVia.General.Val(dtProdInfo.Rows[0]["SalesRate"].ToString()));
                    dgvInventory.CurrentRow.Cells[iBARCODE].Value = ZenbeVia.General.Val(dtProdInfo.Rows[0]["Barcode"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // MRP is derived only when the row has none and a rate is known. For example,
                // SalesPriceCatA 50 and salesrate 2 give MRP 100.
                if (find)
                {
                    if (ZenbeVia.General.Val(dtProdInfo.Rows[0]["MRP"].ToString()) == 0)
                    {
                        if (salesrate > 0)
                        {
                            double sprc = ZenbeVia.General.Val(dtProdInfo.Rows[0]["SalesPriceCatA"].ToString());
                            dgvInventory.CurrentRow.Cells[iMRP].Value = (sprc * salesrate);
                        }
                    }
                }
                else if (findPart)
                {
                    if (ZenbeVia.General.Val(dtProdInfo.Rows[0]["MRP"].ToString()) == 0)
                    {
                        if (salesrate > 0)
                        {
                            double salespricecata = ZenbeVia.General.Val(dtProdInfo.Rows[0]["SalesPriceCatA"].ToString());
                            dgvInventory.CurrentRow.Cells[iMRP].Value = (salespricecata * salesrate);
                        }
                    }
                }
                else
                {
                    // With no flag set, the price comes from SalesPriceCatC: it is multiplied by
                    // salesrate when one is known, and taken as it is otherwise.
                    if (salesrate > 0)
                    {
                        double salespricecatacc = ZenbeVia.General.Val(dtProdInfo.Rows[0]["SalesPriceCatC"].ToString());
                        dgvInventory.CurrentRow.Cells[iPRICE].Value = (salespricecatacc * salesrate);
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells[iPRICE].Value = ZenbeVia.General.Val(dtProdInfo.Rows[0]["SalesPriceCatC"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }
                double nSalesPrice = 0;
                // The unit cell must hold a value that converts to Int32 here. A nonzero category
                // price replaces the price and discount set earlier.
                nSalesPrice = new Products().GetProductPriceCategorySalesPrice(
                                                                                                                                                            System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[iPRODUCTID].Value),
                                                                                                                                                            System.Convert.ToInt32(cbPriceCategory.SelectedValue),
                                                                                                                                                            System.Convert.ToInt32(dgvInventory.CurrentRow.Cells[iUNIT].Value)
                                                                                                                                                  );
                if (nSalesPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells[iPRICE].Value = nSalesPrice;
                    double nSalesDiscount = 0;
                    nSalesDiscount = new Products().GetProductPriceCategorySalesDiscount(
                                                                                                                                                                System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[iPRODUCTID].Value),
                                                                                                                                                                System.Convert.ToInt32(cbPriceCategory.SelectedValue),
                                                                                                                                                                System.Convert.ToInt32(dgvInventory.CurrentRow.Cells[iUNIT].Value)
                                                                                                                                                      );
                    dgvInventory.CurrentRow.Cells[iDISCOUNT].Value = nSalesDiscount;
                }
                // The same nonzero price is also written to cell 5, and the discount is fetched
                // again using the iCID cell as its third argument. With schemes on, the larger of
                // the two is kept: a category discount of 5 and a scheme discount of 8 put 8 in
                // cell 8.
                if (nSalesPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells[5].Value = nSalesPrice;
                    double nSalesDiscount = 0;
                    nSalesDiscount = new Products().GetProductPriceCategorySalesDiscount(
                                                                                                                                                                System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[iPRODUCTID].Value),
                                                                                                                                                                System.Convert.ToInt32(cbPriceCategory.SelectedValue),
                                                                                                                                                                System.Convert.ToInt32(dgvInventory.CurrentRow.Cells[iCID].Value)
                                                                                                                                                      );
                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        // SchemeDiscount is read after LoadSchemeDiscount has run for this
                        // product, so this call must come before the comparison.
                        LoadSchemeDiscount(System.Convert.ToInt64(dtProdInfo.Rows[0]["ProductCode"].ToString()));
                        if (nSalesDiscount < SchemeDiscount)
                        {
                            nSalesDiscount = SchemeDiscount;
                        }
                    }
                    dgvInventory.CurrentRow.Cells[8].Value = nSalesDiscount;
                }
                else
                {
                    // Without a category price, the scheme percentage alone is filled in, and only
                    // when schemes are maintained.
                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        LoadSchemeDiscount(System.Convert.ToInt64(dtProdInfo.Rows[0]["ProductCode"].ToString()));
                        dgvInventory.CurrentRow.Cells[iSCHEMEPERCENTAGE].Value = SchemeDiscount;
                    }
                }
                // BarCharge goes into cell 7, which is later copied into REMARKS1.
                dgvInventory.CurrentRow.Cells[7].Value = dtProdInfo.Rows[0]["BarCharge"].ToString();

                // This extra filling runs only in the global build and only when a form type is
                // set. Sales transactions zero these cells, while every other voucher type copies
                // cost, stock and packing details from the product row.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    dgvInventory.CurrentRow.Cells[27].Value = dtProdInfo.Rows[0]["Serializable"].ToString();
                    if (VOUCHERTYPE != "SALES TRANSACTIONS")
                    {
                        dgvInventory.CurrentRow.Cells[31].Value = dtProdInfo.Rows[0]["BarCharge"].ToString();
                        dgvInventory.CurrentRow.Cells[9].Value = dtProdInfo.Rows[0]["CostPrice"].ToString();
                        // The quantity is reset to 0 here, overriding both the default quantity
                        // and any weighing-scale quantity.
                        dgvInventory.CurrentRow.Cells[iQTY].Value = 0;
                        // Both sides are lower-cased, so the form-type match ignores case.
                        // Purchase forms clear discount and scheme and take MRP from the product
                        // row.
                        if (FORMTYPE.ToLower() == "Purchase Transactions".ToLower() || FORMTYPE.ToLower() == "Purchase Returns".ToLower())
                        {
                            dgvInventory.CurrentRow.Cells[iDISCOUNT].Value = 0;
                            dgvInventory.CurrentRow.Cells[iSCHEMEPERCENTAGE].Value = 0;
                            dgvInventory.CurrentRow.Cells[10].Value = dtProdInfo.Rows[0]["MRP"].ToString();
                        }
                        dgvInventory.CurrentRow.Cells[11].Value = dtProdInfo.Rows[0]["PackingUnit"].ToString();
                        dgvInventory.CurrentRow.Cells[13].Value = dtProdInfo.Rows[0]["BALANCESTOCK"].ToString();
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells[31].Value = 0;
                        dgvInventory.CurrentRow.Cells[8].Value = 0;
                        dgvInventory.CurrentRow.Cells[iSCHEMEPERCENTAGE].Value = 0;
                        dgvInventory.CurrentRow.Cells[32].Value = 0;
                        dgvInventory.CurrentRow.Cells[26].Value = 0;
                        dgvInventory.CurrentRow.Cells[11].Value = 0;
                        dgvInventory.CurrentRow.Cells[12].Value = 0;
                    }
                }
                // Stock is only fetched for a visible balance column, using the same warehouse id
                // as the product query.
                if (dgvInventory.Columns[iSTOCKBALANCE].Visible)
                    dgvInventory.CurrentRow.Cells[iSTOCKBALANCE].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[iPRODUCTID].Value.ToString(), longCID.ToString());
                dgvInventory.CurrentRow.Cells[iREMARKS1].Value = dgvInventory.CurrentRow.Cells[7].Value;
                double TAX1amt = 0;
                double TAXpercentage = 0;
                // The tax percentage is summed only in the global build. Elsewhere it stays 0, and
                // neither rate conversion below runs.
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    TAXpercentage = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[iCSTPERCENTAGE].Value.ToString());
                    TAXpercentage += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[iTAXPERCENTAGE].Value.ToString());
                    TAXpercentage += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[iCESSPERCENTAGE].Value.ToString());
                    TAXpercentage += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[35].Value.ToString());
                    TAXpercentage += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[36].Value.ToString());
                }
                // The pre-tax rate is grossed up: 100 with 18% total tax gives a sales rate of
                // 118.
                if (TAXpercentage > 0 && !chkShowRateBeforeTax.Checked)
                {
                    double mrprate = 0;
                    mrprate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[iSALESRATEAFTERTAX].Value.ToString()) * (1 + TAXpercentage / 100);
                    dgvInventory.CurrentRow.Cells[iSALESRATE].Value = ZenbeVia.General.GetFormattedValue(mrprate);
                }
                if (TAXpercentage > 0 && chkShowRateBeforeTax.Checked)
                {
                    // Prefixing "0" lets an empty cell parse as 0. The reverse conversion gives
                    // 118 / 1.18 = 100.
                    TAX1amt = System.Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[iSALESRATE].Value.ToString()) / (1 + TAXpercentage / 100);
                    dgvInventory.CurrentRow.Cells[iSALESRATEAFTERTAX].Value = ZenbeVia.General.GetFormattedValue(TAX1amt);
                }
                // An MRP decoded from a weighing-scale label takes precedence over any MRP set
                // above.
                if (mrp > 0) dgvInventory.CurrentRow.Cells[iMRP].Value = mrp.ToString();
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // When no next visible column is found (-1), focus moves to the next row at
                // FirstVisibleWritableColumnIndex.
                int p = dgvInventory.GetNextVisibleColumn(iSALESPRICE, dgvInventory.Columns[iPRODUCTNAME].Index);
                if (p != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[p, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(dtProdInfo.Rows[0]["ProductCode"].ToString());
                }
                // The add right enables Save. When MaintainInventoryTransactionsEntry is off,
                // Save, Edit and Delete are disabled even if that right exists.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = ShowAotoSummary;
            }
            // Restoring the summary here also covers the no-match and several-match paths, which
            // skip the block above.
            dgvInventory.ShowAutoSummary = ShowAotoSummary;
            if (dtProdInfo.Rows.Count > 1)
            {
                return;
            }
            else if (dtProdInfo.Rows.Count == 0)
            {
                // When nothing matched, the id and code are cleared. Focus then returns to the
                // product id cell, or to the product name cell when the lookup was by product
                // code.
                dgvInventory.CurrentRow.Cells[iPRODUCTID].Value = "";
                dgvInventory.CurrentRow.Cells[iPRODUCTCODE].Value = "";
                if (!UseProductCode)
                {
                    dgvInventory.CurrentCell = dgvInventory[iPRODUCTID, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[iPRODUCTNAME, dgvInventory.CurrentCell.RowIndex];
                }
            }
        }
    }
}
