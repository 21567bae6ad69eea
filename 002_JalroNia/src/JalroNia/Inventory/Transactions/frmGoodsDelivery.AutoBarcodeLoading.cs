/*
 * Fills the current row of the goods delivery grid from product master data after a code or
 * barcode is entered. It runs one product query and narrows its rows with a chain of fallback
 * filters (product id or code, then name, sales rate, serial, batch). If all of these fail, it
 * queries by the unit barcode. One match writes the product fields, unit conversion, price-list,
 * party and tax rates into the row, then moves focus or, in auto-increment mode, merges the line
 * into an earlier row. Several matches open the batch grid, and no match opens the search popup or
 * clears the row. The grid's auto summary is switched off while the row is filled and restored
 * only on the single-match path.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using IxdeNex;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Runtime;
using static ZenbeVia.Settings;
using System.Web;
using System.Net.Sockets;
using ZenbeVia;
using DevExpress.XtraPrintingLinks;
using System.Numerics;
using System.Web.UI;
namespace JalroNia.Inventory.Transactions

{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Matches by product id from the row when UseProductCode is false, and by the code text
        /// otherwise. The mode also decides where focus goes when nothing is found.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {



            // Stays 0 unless a unit barcode match or the product's default unit details supply a
            // factor; 0 means rates are written unscaled.
            double MyUnitOfConversion = 0;
            DataView dvInventory = new DataView();
            double ProductEligibleCatch = 0;


            string BarCode = dgvInventory.CurrentRow.Cells["clmCode"].FormattedValue.ToString(); ;

            string Secondbarcode = "";
            Secondbarcode = dgvInventory.CurrentRow.Cells["cbSecondBarcode"].FormattedValue.ToString();

            // An empty second barcode falls back to the manufacturer barcode in the row, so the
            // query always gets one of the two.
            if (Secondbarcode == "") Secondbarcode = dgvInventory.CurrentRow.Cells["clmManuBarcode"].FormattedValue.ToString();


            // Warehouse 1 is used unless warehouses are maintained, in which case the combo value
            // is used.
            long Unit_Warehouse_ID_Selected = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                Unit_Warehouse_ID_Selected = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                // With multi-warehouse billing, a positive warehouse id in the row's warehouse
                // cell tag overrides the combo selection.
                if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["clmWarehouse_ID"].Tag?.ToString()) > 0)
                {
                    Unit_Warehouse_ID_Selected = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["clmWarehouse_ID"].Tag?.ToString());
                }

            }

            // This is the only product query for the filter chain. Every later RowFilter narrows
            // these same fetched rows without going back to the database.
            dvInventory = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["clmCode"].FormattedValue.ToString(), Secondbarcode, Unit_Warehouse_ID_Selected, VOUCHERTYPE, false).DefaultView;
            // The current summary setting is kept so that it can be restored after the row is
            // filled on the single-match path.
            bool tempShowSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // The product id from the row is passed through General.Val before it goes into
                // the numeric filter.
                dvInventory.RowFilter = "Inv_Products_Master_ID = " + General.Val(dgvInventory.CurrentRow.Cells["clmproductId"].Value.ToString()).ToString();
            }
            else
            {
                // Single quotes are doubled for the DataView expression, so a code O'B is matched
                // as 'O''B'.
                dvInventory.RowFilter = "Code = '" + dgvInventory.CurrentRow.Cells["clmCode"].Value.ToString().Replace("'", "''") + "'";
            }
            DataTable dt = dvInventory.ToTable();
            if (UseProductCode)
            {
                // In code mode with nothing found, a non-empty search box and popup search
                // enabled, the popup opens and the method stops here.
                if (dt.Rows.Count == 0)
                {
                    if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) && (txtData.Text.Trim() != ""))
                    {
                        ShowProductSearchPopupWindow("cClmccode");
                        return;
                    }
                }
                else
                {
                    // In code mode, when a product is found but no warehouse has yet been chosen
                    // in the item popup under multi-warehouse billing, the popup opens in its
                    // warehouse mode instead.
                    if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true) && (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling == true) && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("Multiware");
                        return;
                    }
                }

            }
            // Set when the name filter produces the match. It later stops the row from switching
            // to the product's default conversion unit.
            bool LastResortBatchSerialSelect = false;
            // Try with product name
            if (dt.Rows.Count == 0)
            {
                // Each fallback replaces the previous filter on the same view, so only one
                // criterion applies at a time.
                dvInventory.RowFilter = "";
                dvInventory.RowFilter = "Name = '" + dgvInventory.CurrentRow.Cells["clmNarration"].Value.ToString().Replace("'", "''") + "'";

                dt = dvInventory.ToTable();
                if (dt.Rows.Count > 0) LastResortBatchSerialSelect = true;
            }

            // Try with sales rate
            if (dt.Rows.Count == 0)
            {
                dvInventory.RowFilter = "";
                // The rate cell is used only when it parses as a number, and it is written into
                // the filter in invariant form.
                double SalesRateValue;
                // A rate cell that is empty or not numeric skips this filter, and dt stays empty.
                if (double.TryParse(dgvInventory.CurrentRow.Cells["clmSales_Rate"].Value?.ToString(), out SalesRateValue))
                {
                    dvInventory.RowFilter = "Sales_Rate = " + SalesRateValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                    dt = dvInventory.ToTable();
                }
            }
            if (dt.Rows.Count == 0)
            {
                dvInventory.RowFilter = "";
                // The serial number column is compared with the text of the batch cell. The next
                // step then tries the same text against the batch column.
                dvInventory.RowFilter = "Serial_No = '" + dgvInventory.CurrentRow.Cells["clmBatch"].Value.ToString().Replace("'", "''") + "'";

                dt = dvInventory.ToTable();
            }
            // Try with batch only
            if (dt.Rows.Count == 0)
            {
                dvInventory.RowFilter = "";
                dvInventory.RowFilter = "Batch = '" + dgvInventory.CurrentRow.Cells["clmBatch"].Value.ToString().Replace("'", "''") + "'";

                dt = dvInventory.ToTable();
            }
            // True only when the unit barcode lookup below returns exactly one row. It keeps the
            // default-unit switch from overriding that unit.
            bool UnitConversionOk = false;
            if (dt.Rows.Count == 0)
            {
                // This replaces dt with a separate query by unit code and selected warehouse, not
                // with rows from dvInventory.
                dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["clmunitCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                {
                    // The matched unit's Conversion becomes the factor that scales the sales and
                    // taxable rates further down.
                    MyUnitOfConversion = General.Val(dt.Rows[0]["Conversion"].ToString());
                    UnitConversionOk = true;
                }
                else if (dt.Rows.Count > 1)
                {
                    // An ambiguous unit barcode ends the method without filling the row.
                    return;
                }
            }

            if (dt.Rows.Count == 0)
            {
                // When all lookups are empty but popup search is off or the search box is blank,
                // control falls through to the clearing branch at the end.
                if ((ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) && (txtData.Text.Trim() != ""))
                {
                    ShowProductSearchPopupWindow("cClmccode");
                    return;
                }
            }

            if (dt.Rows.Count > 1)
            {

                // The batch grid gets the first row's warehouse id and a caption such as
                // "Main/1001", built from the warehouse name and product code.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["WareHouse_ID"].ToString()), dt.Rows[0]["WareHouse_Name"].ToString() + "/" + dt.Rows[0]["Code"].ToString());
                return;
            }
            else if (dt.Rows.Count == 1)
            {
                // The duplicate check runs only when auto-increment is off, because auto-increment
                // instead merges repeats into the earlier row further down.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked) if (CheckDuplicateItem(dt.Rows[0]["Code"].ToString(), dt.Rows[0]["Batch"].ToString())) return;
                dgvInventory.CurrentRow.Cells["clmNarration"].Value = dt.Rows[0]["Name"].ToString();
                dgvInventory.CurrentRow.Cells["clmcode"].Value = dt.Rows[0]["Code"].ToString();
                dgvInventory.CurrentRow.Cells["clmproductId"].Value = dt.Rows[0]["Inv_Products_Master_ID"].ToString();
                dgvInventory.CurrentRow.Cells["clmunitCode"].Value = dt.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells["clmunitId"].Value = dt.Rows[0]["Inv_Unit_ID"].ToString();
                dgvInventory.CurrentRow.Cells["clmBrand"].Value = dt.Rows[0]["Brand"].ToString();
                dgvInventory.CurrentRow.Cells["clmValueBrand_ID"].Value = dt.Rows[0]["Inv_Brand_ID"].ToString();
                dgvInventory.CurrentRow.Cells["cbProductCategory_ID"].Value = dt.Rows[0]["Inv_ProductCategory_ID"].ToString();
                dgvInventory.CurrentRow.Cells["clmMargin"].Tag = "";
                dgvInventory.CurrentRow.Cells["clmProductCategory"].Value = dt.Rows[0]["Product_Category"].ToString();
                dgvInventory.CurrentRow.Cells["clmMargin"].Value = dt.Rows[0]["Margin"].ToString();
                dgvInventory.CurrentRow.Cells["clmStockKeepingUnit"].Value = dt.Rows[0]["Stock_Keeping_Unit"].ToString();
                dgvInventory.CurrentRow.Cells["clmManuBarcode"].Value = dt.Rows[0]["Manu_Barcode"].ToString();
                dgvInventory.CurrentRow.Cells["cbSecondBarcode"].Value = dt.Rows[0]["Second_Barcode"].ToString();
                dgvInventory.CurrentRow.Cells["clmHSNCode"].Value = dt.Rows[0]["HSN_Code"].ToString();
                dgvInventory.CurrentRow.Cells["clmPartNo"].Value = dt.Rows[0]["Part_No"].ToString();
                // The tax percentage is stored as formatted text; later tax steps parse it back
                // from the cell.
                dgvInventory.CurrentRow.Cells["clmTax_Percentage"].Value = General.Val(dt.Rows[0]["Tax_Percentage"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                dgvInventory.CurrentRow.Cells["cbGSTTaxCategory"].Value = dt.Rows[0]["Inv_GST_Tax_Category_ID"].ToString();
                // A default quantity of 1 is set only when the quantity cell is blank, so a
                // quantity typed earlier is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["clmQty"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["clmQty"].Value = "1";
                    }
                }

                if (ProductEligibleCatch > 0) dgvInventory.CurrentRow.Cells["clmQty"].Value = ProductEligibleCatch.ToString();

                // Stock is looked up only when the stock column is shown, which skips a query
                // otherwise.
                if (dgvInventory.Columns["clmAvlStk"].Visible) //SHOW STOCK IN GRID
                {
                    dgvInventory.CurrentRow.Cells["clmAvlStk"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["clmproductId"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }
                dgvInventory.CurrentRow.Cells["clmBatch"].Value = dt.Rows[0]["Batch"].ToString();
                // This default factor can be replaced below when the product switches to its
                // default conversion unit.
                dgvInventory.CurrentRow.Cells["clmConvFact"].Value = General.Val(dt.Rows[0]["DftConversionFactor"].ToString());
                double MyUnitRate = 0;
                // A positive factor here comes only from the unit barcode match. A sales rate of
                // 25 with a conversion of 12 gives 300.
                if (MyUnitOfConversion > 0)
                {
                    double MyConvertRate;
                    MyConvertRate = General.Val(dt.Rows[0]["Sales_Rate"].ToString());

                    dgvInventory.CurrentRow.Cells["clmSales_Rate"].Value = (MyConvertRate * MyUnitOfConversion);
                    dgvInventory.CurrentRow.Cells["clmtaxablerate"].Value = General.Val(dt.Rows[0]["taxablerate"].ToString()) * MyUnitOfConversion;
                }
                else dgvInventory.CurrentRow.Cells["clmSales_Rate"].Value = General.Val(dt.Rows[0]["Sales_Rate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                // After a unit barcode match, a product with a positive default conversion factor
                // gets its base sales rate in the multiplier cell.
                if (UnitConversionOk && General.Val(dt.Rows[0]["DftConversionFactor"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells["clmMultipler"].Value = General.Val(dt.Rows[0]["Sales_Rate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // When the product has a default conversion unit different from its base unit, and
                // the match came neither from a unit barcode nor by name, the row switches to that
                // unit and its factor. An empty factor column counts as 0.
                if (General.Val(dt.Rows[0]["DftConversionFactor"].ToString()) > 0 && !UnitConversionOk && !LastResortBatchSerialSelect && dt.Rows[0]["Unit"].ToString() != dt.Rows[0]["DftConversionFactor_Unit"].ToString())
                {
                    DataSet ds = new DataSet();

                    // Unit details are loaded for the product's base unit id and symbol. The first
                    // table's first row supplies the new symbol, Factor and ConversionFactor.
                    ds = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0]["Inv_Unit_ID"].ToString(), dt.Rows[0]["Unit"].ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {

                        dgvInventory.CurrentRow.Cells["clmunitCode"].Value = ds.Tables[0].Rows[0]["SymbolOrAbbreviation"].ToString();
                        MyUnitOfConversion = Convert.ToDouble(ds.Tables[0].Rows[0]["Factor"].ToString());

                    }

                    // The conversion factor of the unit is read only when the unit details have
                    // a row.
                    if (ds.Tables[0].Rows.Count > 0 && Convert.ToDouble(ds.Tables[0].Rows[0]["ConversionFactor"]) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["clmConvFact"].Value = Convert.ToDouble(ds.Tables[0].Rows[0]["ConversionFactor"]).ToString(ZenbeVia.General.GetNumericFormat());

                    }
                    else
                    {
                        // Without a positive ConversionFactor, the conversion cell instead gets
                        // the sales rate times the unit factor; 10 × 6 gives 60.
                        if (MyUnitOfConversion > 0) dgvInventory.CurrentRow.Cells["clmConvFact"].Value = (General.Val(dt.Rows[0]["Sales_Rate"].ToString()) * MyUnitOfConversion).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    // The multiplier cell keeps the product's default conversion factor text.
                    dgvInventory.CurrentRow.Cells["clmMultipler"].Value = dt.Rows[0]["DftConversionFactor"].ToString();
                    if (MyUnitOfConversion > 0)
                    {
                        dgvInventory.CurrentRow.Cells["clmSales_Rate"].Value = (General.Val(dt.Rows[0]["Sales_Rate"].ToString()) * MyUnitOfConversion);
                        dgvInventory.CurrentRow.Cells["clmtaxablerate"].Value = (General.Val(dt.Rows[0]["DftConversionFactor"].ToString()) * MyUnitOfConversion);
                    }
                }
                dgvInventory.CurrentRow.Cells["clmCess_Tax_Percentage"].Value = dt.Rows[0]["Cess_Tax_Percentage"].ToString();


                if (ZenbeVia.General.DBID_VALUE == "213" && OldQuoteVatPercentage > 0)
                {
                    dgvInventory.CurrentRow.Cells["cVat_Percentage"].Value = OldQuoteVatPercentage.ToString("#0.000");


                }

                double ld_PricelistRate = 0;

                // A price list rate for the product, the chosen price category and the row's unit
                // takes precedence over the master sales rate when it is non-zero.
                ld_PricelistRate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["clmproductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["clmunitId"].Value));

                if (ld_PricelistRate != 0)
                {
                    dgvInventory.CurrentRow.Cells["clmSales_Rate"].Value = ld_PricelistRate;

                    double ld_PricelistDiscount = 0;
                    // The discount comes from the same price category, product and unit as the
                    // price list rate.
                    ld_PricelistDiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["clmproductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["clmunitId"].Value));
                    dgvInventory.CurrentRow.Cells["clmDiscount_Percentage"].Value = ld_PricelistDiscount;

                }

                bool IsPartyRateSet = false;
                // Column name lookup in the grid ignores case, so this copies the sales rate over
                // any taxable rate written earlier.
                dgvInventory.CurrentRow.Cells["clmtaxableRate"].Value = dgvInventory.CurrentRow.Cells["clmSales_Rate"].Value;
                double a_VatPerc = 0;
                // Prefixing "0" lets an empty tax cell parse as 0; "18.000" becomes "018.000",
                // which parses as 18.
                a_VatPerc = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["clmTax_Percentage"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                {
                    // The party's last sales rate is skipped when the selected party is a
                    // cash-in-hand or bank ledger.
                    if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) && !new CydaVo.Masters.AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        double ld_Rate = 0;
                        ld_Rate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["clmproductId"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["clmunitId"].Value.ToString());

                        if (General.Val(ld_Rate) > 0)
                        {
                            // The last rate goes to the taxable rate when that column is visible,
                            // and to the sales rate otherwise.
                            if (dgvInventory.Columns["clmtaxablerate"].Visible)
                            {
                                dgvInventory.CurrentRow.Cells["clmtaxablerate"].Value = ld_Rate;
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells["clmSales_Rate"].Value = ld_Rate;
                            }
                            // A last rate of 200 with 5% tax gives an inclusive rate of 210 after
                            // General.Round.
                            dgvInventory.CurrentRow.Cells["cClminclusiverate"].Value = General.Round(ld_Rate * (1 + (a_VatPerc / 100)));
                            IsPartyRateSet = true;
                        }
                    }
                }


                double vatRate = 0;
                // When rates are not shown before tax, the sales rate is treated as exclusive; 100
                // at 18% gives an inclusive rate of 118.
                if (a_VatPerc > 0 && !chkShowRateBeforeTax.Checked)
                {
                    double ArrangedTaxableRate = 0;
                    ArrangedTaxableRate = (General.Val(dgvInventory.CurrentRow.Cells["clmSales_Rate"].Value.ToString()) * (1 + (a_VatPerc / 100)));
                    dgvInventory.CurrentRow.Cells["cClminclusiverate"].Value = General.GetFormattedValue(ArrangedTaxableRate); ;
                }
                else if (a_VatPerc > 0 && chkShowRateBeforeTax.Checked && IsPartyRateSet == true)
                {
                    double ArrangedinclTaxableRate = 0;
                    // When rates are shown before tax and a party rate was loaded into the taxable
                    // rate, the sales rate is rebuilt from it with tax added.
                    ArrangedinclTaxableRate = General.Val(dgvInventory.CurrentRow.Cells["clmtaxablerate"].Value.ToString()) * (1 + (a_VatPerc / 100));
                    dgvInventory.CurrentRow.Cells["clmSales_Rate"].Value = General.GetFormattedValue(ArrangedinclTaxableRate); ;
                }

                if (a_VatPerc > 0 && chkShowRateBeforeTax.Checked && IsPartyRateSet == false)
                {
                    // Otherwise the taxable rate is worked back from the inclusive cell; 118 at
                    // 18% gives 100. An empty inclusive cell yields 0.
                    vatRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["cClminclusiverate"].Value.ToString()) / (1 + (a_VatPerc / 100));
                    dgvInventory.CurrentRow.Cells["clmtaxablerate"].Value = General.GetFormattedValue(vatRate);
                }

                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                if (!chkQtyAfterBarcode.Checked)
                {
                    // Without quantity-after-barcode, focus jumps to the first writable column of
                    // the next row.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, (dgvInventory.CurrentCell.RowIndex + 1)];
                }
                else
                {
                    long maxRows = 0;
                    // Only rows before the first free row are scanned for an earlier line with the
                    // same product.
                    maxRows = dgvInventory.FirstFreeRow;
                    if (chkAutoIncrement.Checked)
                    {
                        string MyBarCode = dt.Rows[0]["Manu_Barcode"].ToString();
                        string MyProductCode = dt.Rows[0]["Code"].ToString();
                        int i = 0;
                        while (i < maxRows)
                        {
                            // The row being filled is skipped so that it is not matched against
                            // itself.
                            if (i == dgvInventory.CurrentRow.Index)
                            {
                                i = i + 1;
                                continue;
                            }


                            if (dgvInventory.Rows[i].Cells["clmcode"].FormattedValue.ToString() == MyProductCode)
                            {
                                // A product with no manufacturer barcode adds 1 to the earlier
                                // row's quantity ("2" becomes "3"), recalculates while focus is on
                                // that row, clears the new row and refocuses it.
                                if (MyBarCode == "")
                                {
                                    int MyDelCurRow = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[i].Cells["clmQty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["clmQty"].Value?.ToString()) + 1).ToString();
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount(-1);
                                    dgvInventory.ClearRow(MyDelCurRow);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, MyDelCurRow];
                                    txtData.Text = "";
                                    return;
                                }
                                // An earlier row whose barcode text does not yet contain this
                                // barcode takes the extra unit, and the barcode is appended to its
                                // narration.
                                if (dgvInventory.Rows[i].Cells["clmManuBarcode"].FormattedValue.ToString().IndexOf(MyBarCode) == -1)
                                {
                                    int MyDelCurRow = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[i].Cells["clmQty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["clmQty"].Value?.ToString()) + 1).ToString();
                                    dgvInventory.Rows[i].Cells["clmNarration"].Value = dgvInventory.Rows[i].Cells["clmNarration"].Value?.ToString() + " " + MyBarCode;
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount(-1);
                                    dgvInventory.ClearRow(MyDelCurRow);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, MyDelCurRow];
                                    return;
                                }
                                else
                                {
                                    // A barcode already present in the earlier row is reported
                                    // with its 1-based line number, and the new row is cleared.
                                    General.ShowMessageBox("Entry Already Exists at Line : " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                    txtData.Text = "";
                                    return;
                                }
                            }
                            i = i + 1;
                        }
                    }
                    if (chkShowProductInfoPopus.Checked)
                    {
                        // The product info panel is refreshed only when its checkbox is ticked.
                        RefreshProductInfo(dt.Rows[0]["Inv_Products_Master_ID"].ToString());
                    }


                    int iNextvisible;
                    // Focus moves to the next visible column after the code column. If there is
                    // none (-1), it goes to the first writable column of the first free row.
                    iNextvisible = dgvInventory.GetNextVisibleColumn("clmCode", dgvInventory.Columns["clmCode"].Index);
                    if (iNextvisible != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[iNextvisible, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                    }


                }
                // Save is enabled only with the add right. The check below runs afterwards, so
                // turning off inventory transaction entry disables Save, Edit and Delete
                // regardless.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                // Restoring the summary here applies only when a single match was loaded.
                dgvInventory.ShowAutoSummary = tempShowSummary;
            }
            else
            {
                if (dt.Rows.Count > 1)
                {
                    return;
                }
                else if (dt.Rows.Count == 0)
                {
                    // With no match at all, the narration and batch are cleared. Focus returns to
                    // the code cell in id mode, or to the narration cell in code mode.
                    dgvInventory.CurrentRow.Cells["clmNarration"].Value = "";
                    dgvInventory.CurrentRow.Cells["clmbatch"].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory["clmcode", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["clmNarration", dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        }
    }
}
