/*
 * Fills one row of the purchase inventory grid from a code read out of a spreadsheet, by matching
 * it against the product data and copying the matched product's details into the row. The product
 * query returns candidate rows, which are narrowed by a chain of DataView row filters (auto
 * barcode or product code first, then barcode, supplier product code, product code, name,
 * description, item name), with a final query by unit barcode. More than one match opens the batch
 * grid, no match can open the search popup or clear the row, and exactly one match fills row i's
 * cells. That row's prices are then adjusted from unit, price-category and listed prices,
 * overridden by the spreadsheet's own cost, MRP and sales price, and recalculated. The manual
 * barcode and warehouse tag are read from the grid's current row, while results are written to row
 * i.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using ZenbeVia;
using DevExpress.XtraReports.UI;
using CydaVo.Transactions;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using Microsoft.AspNetCore.StaticFiles;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;
using CydaVo;
using ClosedXML.Excel;
using CsvHelper;
using CsvHelper.Configuration;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Barcode is the spreadsheet code and i the grid row to fill; the discount strings and Qty
        /// are written to the row as given, and MRP, SalesPrice and StdPurcahse replace the loaded
        /// values at the end, so leaving them at their default writes 0 into those cells.
        /// UseProductCode makes the first filter match ProductCode instead of AutoBarCode, and
        /// sends an empty first argument to the product query.
        /// </summary>
        private void LoadProductDetailsByAutoBarcodeByUsingExel(string Barcode, int i, string Disc_per = "", string DiscAmt = "", string Qty = "1", double MRP = 0, double SalesPrice = 0, double StdPurcahse = 0, bool UseProductCode = false)
        {
            // With this box cleared, the duplicate-item check before filling the row only runs if
            // something in between checks the box again.
            chkDuplicationMessage.Checked = false;
            // Marks that the row is being filled from a spreadsheet; this method sets the flag but
            // never clears it.
            IsProductFromExel = true;
            DataView dv = new DataView();
            if (chkUseSupplierProductCode.Checked)
            {
                String AutoBarCodeCheck = "";
                // Only a result longer than four characters counts as a match and is written to
                // the current row's BarCode cell; the lookups below still use the Barcode
                // parameter itself.
                AutoBarCodeCheck = GetAutobarcodeUsingSupplierProductCode(Barcode.ToString());
                if (AutoBarCodeCheck.Length > 4)
                {
                    dgvInventory.CurrentRow.Cells[this.BarCode.Name].Value = AutoBarCodeCheck;
                }
            }
            string wbarcode = "";
            // The manual barcode typed in the current row is used as the second query argument,
            // falling back to the spreadsheet code when that cell is empty.
            wbarcode = dgvInventory.CurrentRow.Cells[this.ManualBarcode.Name].FormattedValue.ToString();
            if (wbarcode == "") wbarcode = Barcode.ToString();
            // Warehouse 1 is used unless warehouses are maintained; the "0" prefix turns a null
            // selection into "0", so a selected value of 3 parses as "03" = 3 and no selection as
            // 0.
            Int64 WarehouseID_Warehouse = 1;
            if (InventorySettings.MaintainWarehouse) WarehouseID_Warehouse = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            if (InventorySettings.EnableMultiWarehouseBilling)
            {
                // With multi-warehouse billing, a positive warehouse id stored in the row's
                // WarehouseID tag overrides the combo box choice.
                if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[this.WarehouseID.Name].Tag?.ToString()) > 0)
                {
                    WarehouseID_Warehouse = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[this.WarehouseID.Name].Tag?.ToString());
                }
            }
            if (UseProductCode)
            {
                // Passing an empty first argument leaves the query to rely on the manual barcode
                // and warehouse; all later filtering works on this result's DefaultView.
                dv = new Products().GetProductsForPurchaseTransactionsByCode("", wbarcode, WarehouseID_Warehouse.ToString()).DefaultView;

            }
            else
            {
                dv = new Products().GetProductsForPurchaseTransactionsByCode(Barcode.ToString(), wbarcode, WarehouseID_Warehouse.ToString()).DefaultView;

            }
            // The auto summary is switched off while cells are written and restored just before
            // the single-match branch ends.
            bool IsAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            // Cleared when the unit-barcode fallback is used, which stops the unit details from
            // being loaded later.
            bool IsProductUnitsNeedsToBeToggled = true;
            // Single quotes are doubled because the code goes inside quoted RowFilter literals, so
            // O'Neil becomes 'O''Neil'.
            string filterBarcode = Barcode.ToString().Replace("'", "''");
            if (!UseProductCode)
            {
                // AutoBarCode is compared without quotes, against General.Val of the code.
                dv.RowFilter = "AutoBarCode=" + General.Val(Barcode.ToString());
            }
            else
            {
                dv.RowFilter = "ProductCode='" + filterBarcode + "'";

            }
            // ToTable copies the rows that pass the current filter; each later stage resets the
            // filter and copies again.
            DataTable source = dv.ToTable();
            if (UseProductCode)
            {
                // In product-code mode a miss can hand over to the search popup when popup search
                // is enabled and the entry box has text, leaving the row untouched.
                if (source.Rows.Count == 0)
                {
                    if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("Auto Barcode");
                        return;
                    }
                }
                else
                {
                    if (InventorySettings.UsePopupWindowForItemSearch && InventorySettings.EnableMultiWarehouseBilling)
                    {
                        // With a match, popup search and multi-warehouse billing enabled, the
                        // popup is still shown while no warehouse id is recorded from an earlier
                        // popup search, so a warehouse gets picked.
                        if (General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("AutoBarcode");
                            return;
                        }
                    }
                }
            }
            // The fallback stages run in order and stop at the first one that finds rows; for
            // example, a code found only as a SupplierProductCode sets the supplier flag and skips
            // the product code, name, description and item name stages.
            if (source.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Barcode='" + filterBarcode + "'";
                source = dv.ToTable();
            }
            // Tells the row-filling code to take the batch id, quantity in units and unit price
            // from the supplier columns.
            bool IsSupplierProductCodeSearched = false;
            if (source.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "SupplierProductCode='" + filterBarcode + "'";
                source = dv.ToTable();
                if (source.Rows.Count > 0) IsSupplierProductCodeSearched = true;
            }
            if (source.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "SUpplierProductCode='" + filterBarcode + "'";
                source = dv.ToTable();
                if (source.Rows.Count > 0) IsSupplierProductCodeSearched = true;

            }
            // Tells the row-filling code to take the batch id, quantity in units and unit price
            // from the product-code columns.
            bool IsProductCodeSearched = false;
            if (source.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductCode='" + filterBarcode + "'";
                source = dv.ToTable();
                if (source.Rows.Count > 0) IsProductCodeSearched = true;
            }
            if (source.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Product_Code='" + filterBarcode + "'";
                source = dv.ToTable();
                if (source.Rows.Count > 0) IsProductCodeSearched = true;
            }
            // The name, description and item name stages match only the whole text exactly.
            if (source.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductName='" + filterBarcode + "'";
                source = dv.ToTable();
            }
            if (source.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Description='" + filterBarcode + "'";
                source = dv.ToTable();
            }
            if (source.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ItemName='" + filterBarcode + "'";
                source = dv.ToTable();
            }
            double dCurrentProductInventory = 0;
            bool IsSerialNumberExists = false;
            if (source.Rows.Count == 0)
            {
                // The last lookup queries unit barcodes for the combo box warehouse. One row gives
                // the current inventory from ProductStock and sets IsSerialNumberExists, which
                // later blocks unit loading; several rows end the method with nothing written.
                source = new Products().GetProducts_UnitsForBarCode(Barcode.ToString(), cbWarehouse.SelectedValue.ToString());
                if (source.Rows.Count == 1)
                {
                    dCurrentProductInventory = General.Val(source.Rows[0]["ProductStock"].ToString());
                    IsSerialNumberExists = true;
                }
                else if (source.Rows.Count > 1) return;
                IsProductUnitsNeedsToBeToggled = false;

            }
            // Still no match: with popup search enabled and text in the entry box, the popup takes
            // over; otherwise control reaches the not-found branch below.
            if (source.Rows.Count == 0)
            {
                if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("Barcode");
                    return;
                }
            }
            if (source.Rows.Count > 1)
            {
                // Several matches go to the batch grid, keyed by the first row's product id and
                // MRP-BatchNo text, for example MRP 120 and batch B7 give "120-B7"; the row is not
                // filled or recalculated on this path.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(source.Rows[0]["ProductID"].ToString()), source.Rows[0]["MRP"].ToString() + "-" + source.Rows[0]["BatchNo"].ToString());
            }
            else
            {
                if (source.Rows.Count == 1)
                {
                    // A duplicate found by CheckDuplicateItem ends the method before any cell of
                    // row i is changed.
                    if (chkDuplicationMessage.Checked) if (CheckDuplicateItem(source.Rows[0]["Description"].ToString(), source.Rows[0]["ProductID"].ToString())) return;
                    // Several cells are written more than once below, so the order matters and the
                    // last write wins: PCode, Cost, UnitPrice, ActualSalesPrice, MRP and the MRP
                    // edit cell are all overwritten later.
                    dgvInventory.Rows[i].Cells[this.BarCode.Name].Value = source.Rows[0]["Autobarcode"].ToString();
                    dgvInventory.Rows[i].Cells[this.ManualBarcode.Name].Value = source.Rows[0]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells[this.PCode.Name].Value = source.Rows[0]["Product_Code"].ToString();
                    dgvInventory.Rows[i].Cells[this.ProductDescription.Name].Value = source.Rows[0]["Description"].ToString();
                    dgvInventory.Rows[i].Cells[this.ProductDescription.Name].Value = source.Rows[0]["Description"].ToString();
                    dgvInventory.Rows[i].Cells[this.ProductID.Name].Value = source.Rows[0]["ProductID"].ToString();
                    if (InventorySettings.SetDefaultQty)
                    {
                        dgvInventory.Rows[i].Cells[this.Qty.Name].Value = Qty;
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells[this.Qty.Name].Value = Qty;
                    }
                    // The spreadsheet discount amount and percentage are stored as the raw text
                    // passed in.
                    dgvInventory.Rows[i].Cells[this.Discount.Name].Value = DiscAmt.ToString();
                    dgvInventory.Rows[i].Cells[this.DiscPerc.Name].Value = Disc_per.ToString();
                    dgvInventory.Rows[i].Cells[dgvinvH1Column].Value = source.Rows[0]["PropertyValue1"].ToString();
                    dgvInventory.Rows[i].Cells[this.Stock.Name].Value = source.Rows[0]["ProductStock"].ToString();
                    dgvInventory.Rows[i].Cells[dgvinvMRPEdit].Value = source.Rows[0]["MRP"].ToString();
                    dgvInventory.Rows[i].Cells[dgvinvStockValue].Value = source.Rows[0]["ProductStockValue"].ToString();
                    dgvInventory.Rows[i].Cells[dgvinvDiscGrp_Per].Value = source.Rows[0]["SalesDiscount"].ToString();
                    // Convert.ToDateTime throws a FormatException when the expiry or manufacturing
                    // column holds text that is not a date.
                    dgvInventory.Rows[i].Cells[this.ExpDate.Name].Value = Convert.ToDateTime(source.Rows[0]["ExpireDate"].ToString()).ToShortDateString();
                    dgvInventory.Rows[i].Cells[this.Product.Name].Value = source.Rows[0]["Description"].ToString();
                    dgvInventory.Rows[i].Cells[this.MfdDate.Name].Value = Convert.ToDateTime(source.Rows[0]["ManufacturingDate"].ToString()).ToShortDateString();
                    // MRP and purchase price are shown in General.GetNumericFormat; Cost is
                    // replaced by CostPrice a few lines down.
                    dgvInventory.Rows[i].Cells[this.MRP.Name].Value = Convert.ToDouble(source.Rows[0]["MRP"].ToString()).ToString(General.GetNumericFormat());
                    dgvInventory.Rows[i].Cells[this.Cost.Name].Value = Convert.ToDouble(source.Rows[0]["PurchasePrice"].ToString()).ToString(General.GetNumericFormat());
                    dgvInventory.Rows[i].Cells[this.RowNumber.Name].Value = source.Rows[0]["SLNO"].ToString();
                    dgvInventory.Rows[i].Cells[this.PCode.Name].Value = source.Rows[0]["ProductPropertyValue"].ToString();
                    dgvInventory.Rows[i].Cells[dgvinvAccount].Value = source.Rows[0]["AccountName"].ToString();
                    dgvInventory.Rows[i].Cells[dgvinvLandedCost].Value = source.Rows[0]["LandedCost"].ToString();
                    dgvInventory.Rows[i].Cells[this.Cost.Name].Value = source.Rows[0]["CostPrice"].ToString();
                    dgvInventory.Rows[i].Cells[this.RatePlusTax.Name].Value = source.Rows[0]["CostPriceWithTax"].ToString();
                    // For a supplier-code match the supplier's batch id is used, and its quantity
                    // in units becomes the multiplier applied to the sales, MRP and wholesale
                    // prices further down.
                    if (IsSupplierProductCodeSearched)
                    {
                        dgvInventory.Rows[i].Cells[this.SupplierReferenceProductCode.Name].Value = source.Rows[0]["SupplierProductCode"].ToString();
                        dgvInventory.Rows[i].Cells[this.ProductBatchID.Name].Value = source.Rows[0]["SupplierBatchID"].ToString();
                        dCurrentProductInventory = Convert.ToDouble(General.Val(source.Rows[0]["SupplierQtyInUnits"].ToString()));
                        dgvInventory.Rows[i].Cells[this.UnitPrice.Name].Value = General.Val(source.Rows[0]["UnitPrice"].ToString());
                    }
                    // For a product-code match the same cells are filled from the product-code
                    // columns, and ProductCodeQtyInUnits becomes the price multiplier.
                    if (IsProductCodeSearched)
                    {
                        dgvInventory.Rows[i].Cells[this.SupplierReferenceProductCode.Name].Value = source.Rows[0]["ProductCode"].ToString();
                        dgvInventory.Rows[i].Cells[this.ProductBatchID.Name].Value = source.Rows[0]["ProductCodeBatchID"].ToString();
                        dCurrentProductInventory = Convert.ToDouble(General.Val(source.Rows[0]["ProductCodeQtyInUnits"].ToString()));
                        dgvInventory.Rows[i].Cells[this.UnitPrice.Name].Value = General.Val(source.Rows[0]["UnitPrice"].ToString());
                    }
                    dgvInventory.Rows[i].Cells[dgvinvGTax].Value = source.Rows[0]["TaxName"].ToString();
                    dgvInventory.Rows[i].Cells[dgvinvACTaxID].Value = source.Rows[0]["SGSTTAXID"].ToString();
                    dgvInventory.Rows[i].Cells[this.HSNCode.Name].Value = source.Rows[0]["HSNCode"].ToString();
                    dgvInventory.Rows[i].Cells[this.Brand.Name].Value = source.Rows[0]["BrandName"].ToString();
                    dgvInventory.Rows[i].Cells[this.Total.Name].Value = source.Rows[0]["NetAmount"].ToString();
                    // UnitPrice is set from PurchasePrice here, replacing any value written by the
                    // code-match blocks above, and it is set again after the unit details.
                    dgvInventory.Rows[i].Cells[this.UnitPrice.Name].Value = source.Rows[0]["PurchasePrice"].ToString();
                    dgvInventory.Rows[i].Cells[this.ActualSalesPrice.Name].Value = source.Rows[0]["UnitPrice"].ToString();
                    dgvInventory.Rows[i].Cells[dgvinvWholesaleRate].Value = source.Rows[0]["WholesalePrice"].ToString();
                    dgvInventory.Rows[i].Cells[this.UnitID.Name].Value = source.Rows[0]["UOMID_Base"].ToString();
                    dgvInventory.Rows[i].Cells[this.Serial.Name].Value = source.Rows[0]["SerialNo"].ToString();
                    // When supplier codes are in use, PCode shows the supplier code found from the
                    // row's ProductBatchID.
                    if (chkUseSupplierProductCode.Checked)
                    {
                        string strSupplierCode = GetSupplierCodeUsingProductBatchID(source.Rows[0]["ProductBatchID"].ToString());
                        dgvInventory.Rows[i].Cells[this.PCode.Name].Value = strSupplierCode;
                    }
                    // Unit details load only when the product has multiple MRPs, the match did not
                    // come from the unit-barcode query, product_code differs from Item#, and units
                    // are still to be loaded. The first unit row supplies the unit name and
                    // QtyInParentUnits, which becomes the price multiplier.
                    if ((Convert.ToInt32(source.Rows[0]["MultipleMRPCount"].ToString()) > 0) && !IsSerialNumberExists && (source.Rows[0]["product_code"].ToString() != source.Rows[0]["Item#"].ToString()) && IsProductUnitsNeedsToBeToggled)
                    {
                        DataSet dsUnitDetails = new DataSet();
                        dsUnitDetails = new UnitofMeasures().LoadUnitDetails(source.Rows[0]["ProductBatchID"].ToString(), source.Rows[0]["ProductID"].ToString());
                        if (dsUnitDetails.Tables[0].Rows.Count > 0)
                        {
                            dgvInventory.Rows[i].Cells[this.Units.Name].Value = dsUnitDetails.Tables[0].Rows[0]["UnitName"].ToString();
                            dCurrentProductInventory = Convert.ToDouble(dsUnitDetails.Tables[0].Rows[0]["QtyInParentUnits"].ToString());
                        }
                        // ProductBatchID is written whenever the unit condition holds, even if no
                        // unit row was returned.
                        dgvInventory.Rows[i].Cells[this.ProductBatchID.Name].Value = source.Rows[0]["ProductBatchID"].ToString();
                    }
                    if (dgvInventory.Columns[this.StockDetails.Name].Visible)
                    {
                        // The stock details are fetched only when that column is visible, for the
                        // warehouse resolved at the start.
                        dgvInventory.Rows[i].Cells[this.StockDetails.Name].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[this.ProductID.Name].Value.ToString(), WarehouseID_Warehouse.ToString());
                    }

                    // This is the last PurchasePrice value for UnitPrice; the price category and
                    // listed price below may still replace it.
                    dgvInventory.Rows[i].Cells[this.UnitPrice.Name].Value = General.Val(source.Rows[0]["PurchasePrice"].ToString()).ToString(General.GetNumericFormat());
                    // A positive multiplier scales the per-unit prices; for example UnitPrice 10
                    // and MRP 15 with 12 per parent unit give a sales price of 120 and an MRP edit
                    // value of 180.
                    if (dCurrentProductInventory > 0)
                    {
                        double chekSotck = General.Val(source.Rows[0]["UnitPrice"].ToString());
                        dgvInventory.Rows[i].Cells[this.ActualSalesPrice.Name].Value = (chekSotck * dCurrentProductInventory);
                        double chkMRP = General.Val(source.Rows[0]["MRP"].ToString());
                        dgvInventory.Rows[i].Cells[dgvinvMRPEdit].Value = (chkMRP * dCurrentProductInventory);
                        double checkWSale = General.Val(source.Rows[0]["WSale_Rate"].ToString());
                        dgvInventory.Rows[i].Cells[dgvinvWholesaleRate].Value = (checkWSale * dCurrentProductInventory);
                    }
                    else
                    {
                        // With no multiplier the MRP is copied unscaled, and PCode goes back to
                        // ProductPropertyValue, replacing a supplier code written above.
                        dgvInventory.Rows[i].Cells[dgvinvMRPEdit].Value = General.Val(source.Rows[0]["MRP"].ToString());
                        dgvInventory.Rows[i].Cells[this.MRP.Name].Value = General.Val(source.Rows[0]["MRP"].ToString()).ToString(General.GetNumericFormat());
                        dgvInventory.Rows[i].Cells[this.PCode.Name].Value = source.Rows[0]["ProductPropertyValue"].ToString();

                    }
                    if (dgvInventory.Columns[this.MRP.Name].Visible)
                    {
                        // When the MRP column is visible, the unit price table for the row's batch
                        // and unit gives the purchase price and sales discount. Convert.ToInt64
                        // and int.Parse need ProductBatchID and UnitID to hold numbers here.
                        dgvInventory.Rows[i].Cells[dgvinvMRPEdit].Value = dgvInventory.Rows[i].Cells[this.MRP.Name].Value;
                        DataTable dtUnitPrice = this.unit.getUnitPrices(Convert.ToInt64(dgvInventory.Rows[i].Cells[this.ProductBatchID.Name].Value.ToString()), int.Parse(dgvInventory.Rows[i].Cells[this.UnitID.Name].Value.ToString()), 1);
                        if (dtUnitPrice.Rows.Count > 0)
                        {
                            dgvInventory.Rows[i].Cells[this.ActualSalesPrice.Name].Value = dtUnitPrice.Rows[0]["PurchasePrice"].ToString();
                            dgvInventory.Rows[i].Cells[dgvinvDiscGrp_Per].Value = dtUnitPrice.Rows[0]["SalesDiscount"].ToString();

                        }
                    }
                    // A nonzero purchase price from the chosen price category for this product and
                    // unit replaces UnitPrice.
                    double checkRate = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.Rows[i].Cells[this.ProductID.Name].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[i].Cells[this.UnitID.Name].Value));
                    if (checkRate != 0)
                    {
                        dgvInventory.Rows[i].Cells[this.UnitPrice.Name].Value = checkRate;
                    }
                    if (InventorySettings.LoadListedProductPrices)
                    {
                        // Listed prices apply only to a real party, not the default suspense
                        // ledger or a cash or bank ledger.
                        if (Convert.ToInt64(cbParty.SelectedValue) != AccountsSettings.DefaultSuspenseLedgerID)
                        {
                            if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) && !new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                            {
                                double chkRatel = 0;
                                double chkCurrentRate = 0;
                                chkRatel = new Products().GetListedProductPrice(dgvInventory.Rows[i].Cells[this.PCode.Name].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.Rows[i].Cells[this.Units.Name].Value.ToString());
                                chkCurrentRate = Convert.ToDouble(dgvInventory.Rows[i].Cells[this.UnitPrice.Name].Value);
                                // A positive listed price that differs from the current rate
                                // replaces it, so a current 50 with a listed 48 becomes 48 in the
                                // numeric format.
                                if (chkRatel > 0)
                                {
                                    if (General.Val(chkRatel) != General.Val(chkCurrentRate))
                                    {
                                        dgvInventory.Rows[i].Cells[this.UnitPrice.Name].Value = chkRatel.ToString(General.GetNumericFormat());
                                    }
                                }

                            }

                        }
                    }
                    // dgvinv_Pcode gets the purchase price only on purchase forms
                    // (case-insensitive) and "0" on every other form type; an empty form type sets
                    // it to 0 again further down.
                    if (FORMTYPE.ToLower() == "purchase") dgvInventory.Rows[i].Cells[dgvinv_Pcode].Value = Convert.ToDouble(source.Rows[0]["PurchasePrice"]).ToString(General.GetNumericFormat());
                    else dgvInventory.Rows[i].Cells[dgvinv_Pcode].Value = "0";
                    if (General.IS_APP_GLOBAL && FORMTYPE != "")
                    {
                        // In global mode the stock shown switches to STKONHand.
                        dgvInventory.Rows[i].Cells[this.Stock.Name].Value = source.Rows[0]["STKONHand"].ToString();
                        if (VOUCHERTYPE != "Debit Note")
                        {
                            dgvInventory.Rows[i].Cells[dgvinvPriceEdit].Value = source.Rows[0]["PriceEdit"].ToString();
                            dgvInventory.Rows[i].Cells[dgvinvDiscAmtMAN].Value = source.Rows[0]["Disc_Amt"].ToString();
                            dgvInventory.Rows[i].Cells[dgvinvAssCost].Value = 0;
                            // Sales, sales order and quotation forms zero the price-edit and
                            // manual discount values and take the sales price from Price.
                            if (FORMTYPE.ToLower() == "sales" || FORMTYPE.ToLower() == "salesorder" || FORMTYPE.ToLower() == "quotation")
                            {
                                dgvInventory.Rows[i].Cells[dgvinvPriceEdit].Value = 0;
                                dgvInventory.Rows[i].Cells[dgvinvDiscAmtMAN].Value = 0;
                                dgvInventory.Rows[i].Cells[this.SalesPrice.Name].Value = source.Rows[0]["Price"].ToString();
                            }
                            // These raw strings replace the short-date text written earlier.
                            dgvInventory.Rows[i].Cells[this.MfdDate.Name].Value = source.Rows[0]["ManufacturingDate"].ToString();
                            dgvInventory.Rows[i].Cells[this.ExpDate.Name].Value = source.Rows[0]["ExpireDate"].ToString();


                        }
                        else
                        {
                            // Debit notes zero the price-edit, manual discount, assessable cost
                            // and tax 3 and tax 4 amounts.
                            dgvInventory.Rows[i].Cells[dgvinvPriceEdit].Value = 0;
                            dgvInventory.Rows[i].Cells[dgvinvDiscAmtMAN].Value = 0;
                            dgvInventory.Rows[i].Cells[dgvinvDiscAmtMAN].Value = 0;
                            dgvInventory.Rows[i].Cells[dgvinvDiscAmtMAN].Value = 0;
                            dgvInventory.Rows[i].Cells[dgvinvAssCost].Value = 0;
                            dgvInventory.Rows[i].Cells[dgvInvTax3Amt].Value = 0;
                            dgvInventory.Rows[i].Cells[dgvInvTax4Amt].Value = 0;
                        }
                    }
                    double cpRateBeforeTax = 0;
                    double ngValue = 0;
                    // The NG1 and four tax cell values are summed only in global mode; elsewhere
                    // the sum stays 0 and no rate before tax is shown.
                    if (General.IS_APP_GLOBAL && FORMTYPE != "")
                    {
                        ngValue = General.Val(dgvInventory.Rows[i].Cells[dgvinvNG1Amt].Value.ToString());
                        ngValue += General.Val(dgvInventory.Rows[i].Cells[dgvInvTax1Amt].Value.ToString());
                        ngValue += General.Val(dgvInventory.Rows[i].Cells[dgvInvTax2Amt].Value.ToString());
                        ngValue += General.Val(dgvInventory.Rows[i].Cells[dgvInvTax3Amt].Value.ToString());
                        ngValue += General.Val(dgvInventory.Rows[i].Cells[dgvInvTax4Amt].Value.ToString());
                    }
                    if (ngValue > 0 && chkShowRateBeforeTax.Checked)
                    {
                        // The sum is treated as a percentage included in the unit price: a price
                        // of 118 with a sum of 18 gives 118 / 1.18 = 100. The "0" prefix turns an
                        // empty cell into 0.
                        cpRateBeforeTax = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells[this.UnitPrice.Name].Value.ToString()) / (1 + (ngValue / 100));
                        dgvInventory.Rows[i].Cells[dgvinvRateBeforeTax].Value = General.GetFormattedValue(cpRateBeforeTax);
                    }
                    // Tax type "N" is set only for these three GST formulas, compared after
                    // trimming and upper-casing.
                    if (source.Rows[0]["GSTFORMULA"].ToString().ToUpper().Trim() == "CGST+SGST" || source.Rows[0]["GSTFORMULA"].ToString().ToUpper().Trim() == "I+CGST+SGST+C" || source.Rows[0]["GSTFORMULA"].ToString().ToUpper().Trim() == "TAX1+SGST+C+TAX4")
                    {
                        dgvInventory.Rows[i].Cells[dgvinvTaxType].Value = "N";
                    }
                    // The spreadsheet's standard purchase price, MRP and sales price replace
                    // whatever the lookups above loaded.
                    dgvInventory.Rows[i].Cells[this.Cost.Name].Value = StdPurcahse.ToString(General.GetNumericFormat());
                    dgvInventory.Rows[i].Cells[this.MRP.Name].Value = MRP.ToString(General.GetNumericFormat());
                    dgvInventory.Rows[i].Cells[this.ActualSalesPrice.Name].Value = SalesPrice.ToString(General.GetNumericFormat());
                    if (FORMTYPE == "") dgvInventory.Rows[i].Cells[dgvinv_Pcode].Value = 0;
                    // The row header shows the current row's 1-based position.
                    dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                    if (chkShowProductInfoPopus.Checked)
                    {
                        RefreshProductInfo(source.Rows[0]["ProductID"].ToString());
                    }
                    // The unit value loaded for the row is kept in the unit cell's tag.
                    dgvInventory.Rows[i].Cells[dgvinv_Unit].Tag = dgvInventory.Rows[i].Cells[dgvinv_Units].Value;
                    // Focus moves to the next visible column that GetNextVisibleColumn finds from
                    // the description column; if none is found (-1), it moves to the first
                    // writable column of the first free row.
                    int colIndex = dgvInventory.GetNextVisibleColumn(this.SalesPrice.Name, dgvInventory.Columns[this.ProductDescription.Name].Index);
                    if (colIndex != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[colIndex, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                    }
                    // Save is enabled for users with add rights, but the inventory entry setting
                    // runs afterwards and, when off, disables save, edit and delete.
                    if (UserRights.HasAddRight(UserRightsFormCode)) btnSave.Enabled = true;
                    if (!MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    dgvInventory.ShowAutoSummary = IsAutoSummary;
                }
                else
                {
                    // When nothing matched, the manual barcode and description are cleared,
                    // IsbarcodeExists is set to false and LogMessage records the 1-based row, so i
                    // = 0 gives "row no:1".
                    if (source.Rows.Count == 0)
                    {
                        LogMessage = "";
                        dgvInventory.Rows[i].Cells[this.ManualBarcode.Name].Value = "";
                        dgvInventory.Rows[i].Cells[this.ProductDescription.Name].Value = "";
                        IsbarcodeExists = false;
                        LogMessage = "Barcode Does not Exists at row no:" + (i + 1);
                        // Focus goes to the sales price in barcode mode and back to the barcode
                        // cell in product-code mode.
                        if (!UseProductCode)
                        {
                            dgvInventory.CurrentCell = dgvInventory[this.SalesPrice.Name, dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[this.BarCode.Name, dgvInventory.CurrentCell.RowIndex];
                        }
                    }
                }
                // Runs for a single match and for the not-found case, but not when several matches
                // went to the batch grid.
                CalculateRowAmount(i);
            }
        }

    }
}
