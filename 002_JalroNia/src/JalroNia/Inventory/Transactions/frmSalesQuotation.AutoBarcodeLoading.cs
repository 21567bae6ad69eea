/*
 * Resolves what was typed or scanned into the current row of the sales quotation's inventory grid
 * to one product, and fills that row's product, unit, price, tax and stock cells. Candidates are
 * loaded from the database once. DataView row filters then narrow them: by id or code, then code,
 * customer barcode, supplier barcode, local name and description, with unit-level barcodes as the
 * last lookup. No match can open the search popup, several matches open the multi-product grid,
 * and one match fills the row and then either moves focus or merges the scan into an earlier row
 * of the same product. The grid's auto-summary is switched off for the run and restored on each
 * path that returns normally.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using ZenbeVia;
using IxdeNex.Masters;
using JalroNia.Inventory.Masters;
using CydaVo.Masters;
using JalroNia.Accounts.Masters;
using System.Xml.Serialization;
using System.Web;
using System.Net.Http;
using DevExpress.XtraPivotGrid;
using System.Security.Cryptography.X509Certificates;
using System.Net.Http.Headers;
using System.Net.Security;
using Microsoft.AspNet.SignalR.Client;
using JalroNia;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using System.Runtime.ExceptionServices;
using System.Linq.Expressions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        #region Product Search Methods
        /// <summary>
        /// With UseProductCode false, the first filter matches the ProductId cell as a numeric
        /// Pr.Id; with true, it matches the ProductCode cell as Pr.Code. Every later fallback reads
        /// the raw text of the ProductId cell, so that cell holds the entered text on entry.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Pack quantity multiplier for the line. It stays 0 unless a unit barcode, a default
            // barcode quantity or a unit conversion sets it, and prices are multiplied by it only
            // while it is above 0.
            Double Rate = 0;
            DataView dv = new DataView();
            string PCode = "";
            // The ProductCode cell's formatted text is used as the code, or the ProductId cell's
            // text when the code cell is empty.
            PCode = dgvInventory.CurrentRow.Cells[enumPSReport.ProductCode].FormattedValue.ToString();
            if (PCode == "")
                PCode = dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].FormattedValue.ToString();
            // Warehouse 1 is used unless warehouses are maintained. Then the selected value is
            // read with a "0" prefix, so a null selection becomes "0" and gives 0, and "7" becomes
            // "07" and gives 7.
            long WarehouseID = 1;
            if (Settings.InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            // The database is queried once here, and every RowFilter below only narrows this same
            // view.
            dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].FormattedValue.ToString(), PCode, WarehouseID, VOUCHERTYPE, false).DefaultView;
            // Auto-summary is switched off while the cells are filled, and restored before the
            // method returns.
            bool ASbackup = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (!UseProductCode)
            {
                // The id path filters numerically on Pr.Id, so the cell text is passed through Val
                // before it is joined into the expression.
                dv.RowFilter = "Pr.Id = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].Value.ToString()).ToString();
            }
            else
            {
                // Single quotes are doubled so the value stays inside the filter's string literal;
                // O'Neil becomes 'O''Neil'.
                dv.RowFilter = "Pr.Code = '" + dgvInventory.CurrentRow.Cells[enumPSReport.ProductCode].Value.ToString().Replace("'", "''") + "'";
            }

            DataTable dt = dv.ToTable();

            // In code mode with no match, the popup opens only when the setting is on and txtData
            // has text. Otherwise the fallback chain below still runs.
            if (UseProductCode && dt.Rows.Count == 0)
            {
                if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow(enumProductSearchType.Description);
                    dgvInventory.ShowAutoSummary = ASbackup;
                    return;
                }
            }

            // Fallback chain: each step runs only while nothing has matched yet, so the first
            // filter that finds rows decides the result.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = " Pr.Code = '" + dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            bool IsByDefaultCustomerBarcode = false, IsByDefaultSupplierBarcode = false;

            // A match on the unit's customer barcode marks the line so that barcode's pack
            // quantity and price are applied later.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = " UOM.BarCode = '" + dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    IsByDefaultCustomerBarcode = true;
            }

            // A match on the supplier barcode sets the supplier flag in the same way.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = " UOM.SupplierBarcode = '" + dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    IsByDefaultSupplierBarcode = true;
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Pr.Code = '" + dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = " Pr.LocalName = '" + dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }

            // Description is the last filter on the loaded view. Default barcode flags are derived
            // here only when exactly one row matches.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = " Pr.Description = '" + dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count == 1)
                {
                    // When the row's Unit_Id equals SupplierByDefaultBarcode, the customer flag is
                    // set; when it equals SByDefaultBarcode, the supplier flag is set. Both can be
                    // set at once.
                    if (Convert.ToInt32(dt.Rows[0]["Unit_Id"].ToString()) == Convert.ToInt32(dt.Rows[0]["SupplierByDefaultBarcode"].ToString()))
                    {
                        IsByDefaultCustomerBarcode = true;
                    }

                    if (Convert.ToInt32(dt.Rows[0]["Unit_Id"].ToString()) == Convert.ToInt32(dt.Rows[0]["SByDefaultBarcode"].ToString()))
                    {
                        IsByDefaultSupplierBarcode = true;
                    }
                }
            }

            bool IsUnitData = false;

            if (dt.Rows.Count == 0)
            {
                // This is the last lookup, against unit-level barcodes. One row gives the pack
                // quantity as Rate and marks the line as unit data. More than one row returns at
                // once, leaving the line unfilled.
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                {
                    Rate = ZenbeVia.General.Val(dt.Rows[0]["Qty"].ToString());
                    IsUnitData = true;
                }
                else if (dt.Rows.Count > 1)
                {
                    dgvInventory.ShowAutoSummary = ASbackup;
                    return;
                }
            }

            // A second chance at the popup after every lookup failed. This time it does not depend
            // on UseProductCode.
            if (dt.Rows.Count == 0)
            {
                if (Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow(enumProductSearchType.Description);
                    dgvInventory.ShowAutoSummary = ASbackup;
                    return;
                }
            }

            // Several matches open the multi-product grid, labelled with the first row's code and
            // name, for example "A100 - Soap", instead of filling the row.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["PId"].ToString()), dt.Rows[0]["Code"].ToString() + " - " + dt.Rows[0]["PName"].ToString());
                dgvInventory.ShowAutoSummary = ASbackup;
            }
            else if (dt.Rows.Count == 1)
            {
                // The duplicate check runs only when auto-increment is off, because auto-increment
                // merges repeats into the earlier row further down.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                         if (CheckDuplicateItem(dt.Rows[0]["Pr_Id"].ToString(), dt.Rows[0]["UOM_Id"].ToString())) { dgvInventory.ShowAutoSummary = ASbackup; return; }
                // The cells are filled from the row's columns exactly as paired here. Later steps
                // read back the BarCode, UnitId and TaxPer cells, so these assignments must come
                // first.
                dgvInventory.CurrentRow.Cells[enumPSReport.ProductCode].Value = dt.Rows[0]["Code"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.ProductDescription].Value = dt.Rows[0]["PName"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.Amount].Value = dt.Rows[0]["PId"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].Value = dt.Rows[0]["Pr_Id"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.Unit].Value = dt.Rows[0]["UnitName"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.BarCode].Value = dt.Rows[0]["BarCode"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.UnitBarcode].Value = dt.Rows[0]["Rate"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.UnitId].Value = dt.Rows[0]["UOM_Id"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.Qty].Tag = ZenbeVia.General.frmProducts;
                dgvInventory.CurrentRow.Cells[enumPSReport.GQty].Value = dt.Rows[0]["_Location1_Name"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.Location2].Value = dt.Rows[0]["_Location2_Name"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.AltQty].Value = dt.Rows[0]["_Location3_Name"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.BatchNo].Value = dt.Rows[0]["MRP"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.AltUnit].Value = dt.Rows[0]["_Location4_Name"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.ConversionRate].Value = dt.Rows[0]["ConversionRate"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.TaxableAmount].Value = dt.Rows[0]["MRPBarcode"].ToString();
                dgvInventory.CurrentRow.Cells[enumPSReport.PCRate].Value = ZenbeVia.General.Val(dt.Rows[0]["ConsignmentID"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                // The customer barcode fixes the unit, the pack quantity in Rate and the price.
                // The supplier block runs next and overwrites these if both flags are set.
                if (IsByDefaultCustomerBarcode)
                {
                    dgvInventory.CurrentRow.Cells[enumPSReport.UnitBarcode].Value = dt.Rows[0]["MRPBarCode"].ToString();
                    dgvInventory.CurrentRow.Cells[enumPSReport.UnitId].Value = dt.Rows[0]["SupplierByDefaultBarcode"].ToString();
                    Rate = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["QtyPerBarcode"].ToString()));
                    dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = ZenbeVia.General.Val(dt.Rows[0]["PC"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                if (IsByDefaultSupplierBarcode)
                {
                    dgvInventory.CurrentRow.Cells[enumPSReport.UnitBarcode].Value = dt.Rows[0]["SupplierBarCode"].ToString();
                    dgvInventory.CurrentRow.Cells[enumPSReport.UnitId].Value = dt.Rows[0]["SByDefaultBarcode"].ToString();
                    Rate = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["SQtyPerBarcode"].ToString()));
                    dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = ZenbeVia.General.Val(dt.Rows[0]["SBarcode_U"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                // For a unit-barcode match, a positive SCost_U replaces the price.
                if (IsUnitData && ZenbeVia.General.Val(dt.Rows[0]["SCost_U"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = ZenbeVia.General.Val(dt.Rows[0]["SCost_U"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // The default quantity of 1 is written only into an empty Qty cell, so a quantity
                // already typed is kept.
                if (Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells[enumPSReport.Qty].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells[enumPSReport.Qty].Value = "1";
                    }
                }

                // Stock is fetched only when its column is visible, which avoids a database call
                // per scan otherwise.
                if (dgvInventory.Columns[enumPSReport.CurrStock].Visible)
                {
                    dgvInventory.CurrentRow.Cells[enumPSReport.CurrStock].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[enumPSReport.BarCode].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }
                // When the barcode's own price is 0, the price falls back to cost times pack
                // quantity. For example, Cost 2.5 with Rate 12 gives 30. Here the customer flag is
                // tested before the supplier flag.
                if (IsByDefaultCustomerBarcode)
                {
                    if (ZenbeVia.General.Val(dt.Rows[0]["PC"].ToString()) == 0)
                    {
                        if (Rate > 0)
                        {
                            double BatchPurchase = ZenbeVia.General.Val(dt.Rows[0]["Cost"].ToString());
                            dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = BatchPurchase * Rate;
                        }
                    }
                }
                else if (IsByDefaultSupplierBarcode)
                {
                    // For supplier barcodes, the zero test reads SBarcode while the price set
                    // earlier came from SBarcode_U.
                    if (ZenbeVia.General.Val(dt.Rows[0]["SBarcode"].ToString()) == 0)
                    {
                        if (Rate > 0)
                        {
                            double PPrice = ZenbeVia.General.Val(dt.Rows[0]["Cost"].ToString());
                            dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = PPrice * Rate;
                        }
                    }
                }
                else
                {
                    // Without a barcode flag, price priority is: positive unit SCost_U, then Cost
                    // times Rate, then plain Cost.
                    if (IsUnitData && ZenbeVia.General.Val(dt.Rows[0]["SCost_U"].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = ZenbeVia.General.Val(dt.Rows[0]["SCost_U"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else if (Rate > 0)
                    {
                        double PPrice = ZenbeVia.General.Val(dt.Rows[0]["Cost"].ToString());
                        dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = PPrice * Rate;
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = ZenbeVia.General.Val(dt.Rows[0]["Cost"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }

                // When the row's Unit_Id differs from its UOM_Id, the line is converted to that
                // unit. Unit-barcode matches are skipped here because they already carry their own
                // unit and quantity.
                if (Convert.ToInt32(dt.Rows[0]["Unit_Id"].ToString()) > 0 && !IsUnitData && dt.Rows[0]["UOM_Id"].ToString() != dt.Rows[0]["Unit_Id"].ToString())
                {
                    DataSet ds = new DataSet();
                    ds = new UnitofMeasures().LoadUnitDetails(dt.Rows[0]["BarCode"].ToString(), dt.Rows[0]["Unit_Id"].ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[enumPSReport.UnitBarcode].Value = ds.Tables[0].Rows[0]["Rate"].ToString();
                        // The unit's Qty replaces Rate. If no unit row comes back, any Rate set
                        // earlier still applies.
                        Rate = Convert.ToDouble(ds.Tables[0].Rows[0]["Qty"].ToString());
                    }

                    // A positive unit SCost is used as is. Otherwise Cost is scaled by Rate; for
                    // example, Cost 4 with Qty 6 gives 24.
                    if (ds.Tables[0].Rows.Count > 0 && Convert.ToDouble(ds.Tables[0].Rows[0]["SCost"]) > 0)
                    {
                        dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = Convert.ToDouble(ds.Tables[0].Rows[0]["SCost"]).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else
                    {
                        if (Rate > 0)
                            dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = (ZenbeVia.General.Val(dt.Rows[0]["Cost"].ToString()) * Rate).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    // UnitId is set after the price is worked out, so the price category and
                    // last-rate lookups below use the converted unit.
                    dgvInventory.CurrentRow.Cells[enumPSReport.UnitId].Value = dt.Rows[0]["Unit_Id"].ToString();
                    if (Rate > 0)
                    {
                        // The Location2 cell value is multiplied by the pack quantity when one is
                        // known.
                        dgvInventory.CurrentRow.Cells[enumPSReport.Location2].Value = ZenbeVia.General.Val(dt.Rows[0]["_Location2_Name"].ToString()) * Rate;
                    }
                }

                // The TaxPer cell is filled from UBarcode and read back below as the tax
                // percentage.
                dgvInventory.CurrentRow.Cells[enumPSReport.TaxPer].Value = dt.Rows[0]["UBarcode"].ToString();

                double BatchDiscount = 0;
                // The price category price is looked up by the BarCode cell converted to a number,
                // the chosen category and the final UnitId. A non-zero result replaces any price
                // set above and brings its discount with it.
                BatchDiscount = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[enumPSReport.BarCode].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[enumPSReport.UnitId].Value));

                if (BatchDiscount != 0)
                {
                    dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = BatchDiscount;
                    double PCDiscount = 0;
                    PCDiscount = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells[enumPSReport.BarCode].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[enumPSReport.UnitId].Value));
                    dgvInventory.CurrentRow.Cells[enumPSReport.PCDiscount].Value = PCDiscount;
                }

                bool IsPurchasePriceLoaded = false;
                // NetAmount starts as the grid's Rate cell, not the local Rate. The before-tax
                // branch below treats this value as tax-inclusive.
                dgvInventory.CurrentRow.Cells[enumPSReport.NetAmount].Value = dgvInventory.CurrentRow.Cells[enumPSReport.Rate].Value;

                double TaxPer = 0;
                // The "0" prefix turns an empty cell into 0, and "12.5" becomes "012.5", which is
                // 12.5.
                TaxPer = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[enumPSReport.TaxPer].Value);

                if (Settings.InventorySettings.LoadCustomerLastRate)
                {
                    // The last sales rate is skipped when the party is a cash-in-hand or bank
                    // ledger.
                    if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) && !new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        double LatestRate = 0;
                        // The last sales rate is looked up by product, party and unit. A positive
                        // result goes into PriceBeforeTax when that column shows, or into Price
                        // otherwise.
                        LatestRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells[enumPSReport.BarCode].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells[enumPSReport.UnitId].Value.ToString());
                        if (ZenbeVia.General.Val(LatestRate) > 0)
                        {
                            if (dgvInventory.Columns[enumPSReport.PriceBeforeTax].Visible)
                            {
                                dgvInventory.CurrentRow.Cells[enumPSReport.PriceBeforeTax].Value = LatestRate;
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = LatestRate;
                            }
                            // The net amount includes tax and is rounded; a last rate of 100 at 5%
                            // gives 105.
                            dgvInventory.CurrentRow.Cells[enumPSReport.NetAmount].Value = ZenbeVia.General.Round(LatestRate * (1 + TaxPer / 100));
                            IsPurchasePriceLoaded = true;
                        }
                    }
                }
                double ShowPriceAfterTax = 0;
                // When rates are shown after tax, NetAmount is recomputed from Price. This also
                // overwrites the net amount set by the last rate; Price 200 at 15% gives 230.
                if (TaxPer > 0 && !chkShowRateBeforeTax.Checked)
                {
                    double LatestAmount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value.ToString()) * (1 + TaxPer / 100);
                    dgvInventory.CurrentRow.Cells[enumPSReport.NetAmount].Value = LatestAmount.ToString(ZenbeVia.General.GetNumericFormat());
                }
                else if ((TaxPer > 0 && chkShowRateBeforeTax.Checked) & IsPurchasePriceLoaded)
                {
                    // Reads the Price cell. When the last rate went into PriceBeforeTax, that cell
                    // still holds the earlier price.
                    double LatestTaxPrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value.ToString()) * (1 + TaxPer / 100);
                    dgvInventory.CurrentRow.Cells[enumPSReport.NetAmount].Value = LatestTaxPrice.ToString(ZenbeVia.General.GetNumericFormat());
                }

                if (TaxPer > 0 && chkShowRateBeforeTax.Checked && !IsPurchasePriceLoaded)
                {
                    // In before-tax mode without a last rate, NetAmount is taken as tax-inclusive
                    // and the tax is stripped out; 115 at 15% gives a price of 100.
                    ShowPriceAfterTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells[enumPSReport.NetAmount].Value.ToString()) / (1 + TaxPer / 100);
                    dgvInventory.CurrentRow.Cells[enumPSReport.Price].Value = ZenbeVia.General.GetFormattedValue(ShowPriceAfterTax);
                }

                // Row headers show 1-based line numbers.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                if (!chkQtyAfterBarcode.Checked)
                {
                    // Without quantity-after-barcode, focus moves to the first writable column of
                    // the next row, ready for the next scan.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                else
                {
                    long RowCount = 0;
                    // Only rows above the first free row are scanned for an earlier line of the
                    // same product.
                    RowCount = dgvInventory.FirstFreeRow;

                    if (chkAutoIncrement.Checked)
                    {
                        string BatchNo = dt.Rows[0]["MRP"].ToString();
                        string ProductID = dt.Rows[0]["Pr_Id"].ToString();

                        // The first other row with the same ProductId is handled, and each branch
                        // returns, so later matching rows are never touched.
                        for (int i = 0; i < RowCount; i++)
                        {
                            if (i == dgvInventory.CurrentRow.Index)
                                continue;

                            if (dgvInventory.Rows[i].Cells[enumPSReport.ProductId].FormattedValue.ToString() == ProductID)
                            {
                                // With no batch number, the scan adds 1 to the earlier row's
                                // quantity. A null or empty Qty counts as 0 and becomes 1.
                                if (BatchNo == "")
                                {
                                    int CRIndex = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[i].Cells[enumPSReport.Qty].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[enumPSReport.Qty].Value?.ToString()) + 1).ToString();
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    // The amount is recalculated while the earlier row is current.
                                    // The scanned row is then cleared and focus returns to it for
                                    // the next scan.
                                    CalculateRowAmount(-1);
                                    dgvInventory.ClearRow(CRIndex);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, CRIndex];
                                    txtData.Text = "";
                                    dgvInventory.ShowAutoSummary = ASbackup;

                                    return;
                                }
                                else if (Array.IndexOf(dgvInventory.Rows[i].Cells[enumPSReport.BatchNo].FormattedValue.ToString().Split(','), BatchNo) == -1)
                                {
                                    int CRIndex = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[i].Cells[enumPSReport.Qty].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[enumPSReport.Qty].Value?.ToString()) + 1).ToString();
                                    // A new batch is added to the earlier row's comma list and its
                                    // quantity is raised. "B1,B2" with B3 becomes "B1,B2,B3", and
                                    // Qty 2 becomes 3. This branch leaves txtData as it is.
                                    dgvInventory.Rows[i].Cells[enumPSReport.BatchNo].Value = dgvInventory.Rows[i].Cells[enumPSReport.BatchNo].Value?.ToString() + "," + BatchNo;
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount(-1);
                                    dgvInventory.ClearRow(CRIndex);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, CRIndex];
                                    dgvInventory.ShowAutoSummary = ASbackup;
                                    return;
                                }
                                else if (Array.IndexOf(dgvInventory.Rows[i].Cells[enumPSReport.BatchNo].FormattedValue.ToString().Split(','), BatchNo) >= 0)
                                {
                                    // A batch already in the list is refused. The message shows
                                    // the 1-based row, and the scanned row is cleared.
                                    ZenbeVia.General.ShowMessageBox("Already Exists On Row " + (i + 1).ToString(), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                                    dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                    txtData.Text = "";
                                    dgvInventory.ShowAutoSummary = ASbackup;
                                    return;
                                }
                            }
                        }
                    }

                    // With no merge, focus moves to the next visible column after
                    // ProductDescription. If there is none, it moves to the first writable column
                    // of the first free row.
                    int NextVisibleColumn = dgvInventory.GetNextVisibleColumn(enumPRI.Qty, dgvInventory.Columns[enumPRI.ProductDescription].Index);

                    if (!(NextVisibleColumn == -1))
                    {
                        dgvInventory.CurrentCell = dgvInventory[NextVisibleColumn, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                    }
                }
                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(dt.Rows[0]["PId"].ToString());
                }


                // Save is enabled for users with the add right. The settings check after it runs
                // second, so it can still disable Save, Edit and Delete.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;

                if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = ASbackup;
            }
            else
            {
                // Only the no-match case reaches this branch. The entered text is cleared from
                // ProductId and ProductCode.
                dgvInventory.ShowAutoSummary = ASbackup;
                if (dt.Rows.Count > 1)
                {
                    return;
                }

                if (dt.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells[enumPSReport.ProductId].Value = "";
                    dgvInventory.CurrentRow.Cells[enumPSReport.ProductCode].Value = "";
                    // Focus goes to ProductDescription when the search was by id, and back to the
                    // ProductId cell when it was by code.
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory[enumPSReport.ProductDescription, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[enumPSReport.ProductId, dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
        }
        #endregion
    }
}
