/*
 * Fills the current row of the purchase invoice grid with a product's details once the user has
 * typed a search value or product code into it. One query fetches candidate rows for the typed
 * text, code and warehouse. A fixed cascade of local row filters then narrows them: ID or code
 * first, then barcode, alias, alias name, second-unit code and barcode, name, description and
 * code. If all of those fail, a separate unit-barcode query is tried. No match can open the search
 * popup or clear the row, and several matches hand off to a batch grid. A single match copies
 * product, unit, tax and rate fields into the row, then reworks the purchase rate through unit
 * conversion, price category and the party's listed price, in that order.
 */
using System;
using System.Data;
using CydaVo.Masters;
using IxdeNex.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Every read and write targets dgvInventory.CurrentRow, so a row must be current before
        /// the call. With UseProductCode false, the first filter matches ProductID parsed from the
        /// ProductSearch cell. With true, it matches the ProductCode cell text exactly.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            var ProductFilter = new DataView();
            // When supplier codes are in use, the typed text is translated to an autobarcode. The
            // search cell is replaced only when the result is longer than four characters, so a
            // short or empty result leaves the typed text in place.
            if (chkUseSupplierProductCode.Checked)
            {
                var Cval = "";
                Cval = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells["ProductSearch"].FormattedValue
                    .ToString());
                if (Cval.Length > 4) dgvInventory.CurrentRow.Cells["ProductSearch"].Value = Cval;
            }

            var Code = "";

            // Prefers the ProductCode cell and falls back to the search text when that cell shows
            // an empty string.
            Code = dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
            if (Code == "") Code = dgvInventory.CurrentRow.Cells["ProductSearch"].FormattedValue.ToString();

            // Warehouse 1 is used unless warehouses are maintained. The "0" prefix turns a null or
            // empty selection into "0", which parses to 0; a selected value of 5 becomes "05",
            // which parses to 5.
            var WarehouseID = 1L;
            if (InventorySettings.MaintainWarehouse)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

            // A positive warehouse ID stored in the row's TransactionWarehouseID Tag overrides the
            // form-level warehouse, so one invoice can bill lines from different warehouses.
            if (InventorySettings.EnableMultiWarehouseBilling)
                if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["TransactionWarehouseID"].Tag) > 0)
                    WarehouseID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["TransactionWarehouseID"].Tag);

            // This is the only database query for the cascade below. Every later filter except the
            // unit-barcode fallback runs locally on this DataView.
            ProductFilter = new Products().GetProductsForPurchaseTransactionsByCode(
                    dgvInventory.CurrentRow.Cells["ProductSearch"].FormattedValue.ToString(), Code, WarehouseID.ToString())
                .DefaultView;
            // Auto summary is switched off while cells are being filled, and the saved setting is
            // put back at the end of the single-match fill.
            var showautotot = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            // Stays true unless the unit-barcode fallback query runs. It gates the base-unit
            // conversion lookup further down.
            var multiuqnt = true;
            // The ProductID filter is numeric because General.Val is applied. Text filters double
            // each single quote so that a value such as O'Neil stays a valid DataView filter
            // literal.
            if (!UseProductCode)
                ProductFilter.RowFilter =
                    "ProductID=" + General.Val(dgvInventory.CurrentRow.Cells["ProductSearch"].Value.ToString());
            else
                ProductFilter.RowFilter = "ProductCode='" +
                                          dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString().Replace("'", "''") +
                                          "'";
            // ToTable copies the filtered rows, so ProductsDt can be counted and read
            // independently of later RowFilter changes.
            var ProductsDt = ProductFilter.ToTable();

            // In product-code mode, a miss opens the search popup when popups are enabled and
            // txtData holds text. A hit also opens the popup under multi-warehouse billing when
            // the last popup search chose no warehouse (ID 0), so the user picks one.
            if (UseProductCode)
            {
                if (ProductsDt.Rows.Count == 0)
                {
                    if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("ProductCode");
                        return;
                    }
                }
                else if (InventorySettings.UsePopupWindowForItemSearch &&
                         InventorySettings.EnableMultiWarehouseBilling &&
                         General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("ProductCode");
                    return;
                }
            }

            // Each step below runs only while nothing has matched, so the earlier field always
            // wins. For example, a value that is both a barcode and an alias resolves as a
            // barcode, and IsAliasFilter stays false. These steps read the raw cell Value rather
            // than FormattedValue.
            if (ProductsDt.Rows.Count == 0)
            {
                ProductFilter.RowFilter = "";
                ProductFilter.RowFilter = "Barcode='" +
                                          dgvInventory.CurrentRow.Cells["ProductSearch"].Value.ToString().Replace("'", "''") + "'";
                ProductsDt = ProductFilter.ToTable();
            }

            // Set only when an alias field produced the match. It makes the single-match fill take
            // the unit and conversion factor from the alias columns.
            var IsAliasFilter = false;
            if (ProductsDt.Rows.Count == 0)
            {
                ProductFilter.RowFilter = "";
                ProductFilter.RowFilter = "ProductAlias='" +
                                          dgvInventory.CurrentRow.Cells["ProductSearch"].Value.ToString().Replace("'", "''") + "'";
                ProductsDt = ProductFilter.ToTable();
                if (ProductsDt.Rows.Count > 0) IsAliasFilter = true;
            }

            if (ProductsDt.Rows.Count == 0)
            {
                ProductFilter.RowFilter = "";
                ProductFilter.RowFilter = "AliasName='" +
                                          dgvInventory.CurrentRow.Cells["ProductSearch"].Value.ToString().Replace("'", "''") + "'";
                ProductsDt = ProductFilter.ToTable();
                if (ProductsDt.Rows.Count > 0) IsAliasFilter = true;
            }

            // Set only when a second-unit code or barcode produced the match. The unit and
            // conversion factor then come from the second-unit columns.
            var IsSecondUnitFilter = false;
            if (ProductsDt.Rows.Count == 0)
            {
                ProductFilter.RowFilter = "";
                ProductFilter.RowFilter = "SecondUnitCode='" +
                                          dgvInventory.CurrentRow.Cells["ProductSearch"].Value.ToString().Replace("'", "''") + "'";
                ProductsDt = ProductFilter.ToTable();
                if (ProductsDt.Rows.Count > 0) IsSecondUnitFilter = true;
            }

            if (ProductsDt.Rows.Count == 0)
            {
                ProductFilter.RowFilter = "";
                ProductFilter.RowFilter = "SecondUnitBarcode='" +
                                          dgvInventory.CurrentRow.Cells["ProductSearch"].Value.ToString().Replace("'", "''") + "'";
                ProductsDt = ProductFilter.ToTable();
                if (ProductsDt.Rows.Count > 0) IsSecondUnitFilter = true;
            }

            if (ProductsDt.Rows.Count == 0)
            {
                ProductFilter.RowFilter = "";
                ProductFilter.RowFilter =
                    "ProductName='" + dgvInventory.CurrentRow.Cells["ProductSearch"].Value.ToString().Replace("'", "''") + "'";
                ProductsDt = ProductFilter.ToTable();
            }

            if (ProductsDt.Rows.Count == 0)
            {
                ProductFilter.RowFilter = "";
                ProductFilter.RowFilter =
                    "Description='" + dgvInventory.CurrentRow.Cells["ProductSearch"].Value.ToString().Replace("'", "''") + "'";
                ProductsDt = ProductFilter.ToTable();
            }

            if (ProductsDt.Rows.Count == 0)
            {
                ProductFilter.RowFilter = "";
                ProductFilter.RowFilter =
                    "ProductCode='" + dgvInventory.CurrentRow.Cells["ProductSearch"].Value.ToString().Replace("'", "''") + "'";
                ProductsDt = ProductFilter.ToTable();
            }

            // DescWarehouse is the multiplier applied to the copied rates further down, and zero
            // means no scaling. UseDescWarehouse marks a factor that came from the unit-barcode
            // query, and it blocks the base-unit lookup.
            var DescWarehouse = 0.0;
            var UseDescWarehouse = false;
            if (ProductsDt.Rows.Count == 0)
            {
                // This last-resort query searches unit barcodes in the combo's warehouse, not the
                // row-level WarehouseID. One row supplies its UnitConversion as the multiplier.
                // More than one row ends the method with no change to the row.
                ProductsDt = new Products().GetProducts_UnitsForBarCode(
                    dgvInventory.CurrentRow.Cells["ProductSearch"].FormattedValue.ToString(),
                    cbWarehouse.SelectedValue.ToString());
                if (ProductsDt.Rows.Count == 1)
                {
                    DescWarehouse = General.Val(ProductsDt.Rows[0]["UnitConversion"].ToString());
                    UseDescWarehouse = true;
                }
                else if (ProductsDt.Rows.Count > 1)
                {
                    return;
                }

                // Cleared whenever the fallback ran, even when it found nothing, so the base-unit
                // conversion lookup is skipped for these matches.
                multiuqnt = false;
            }

            // With still no match, the popup is offered when enabled. Otherwise control falls to
            // the final else branch, which clears the row.
            if (ProductsDt.Rows.Count == 0)
            {
                if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("ProductCode");
                    return;
                }
            }

            // For several matches the batch grid is shown, labelled from the first row as code,
            // hyphen, name, for example "P01-Soap". The row itself is not filled here.
            if (ProductsDt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(ProductsDt.Rows[0]["ProductID"].ToString()),
                    ProductsDt.Rows[0]["ProductCode"].ToString() + "-" +
                    ProductsDt.Rows[0]["ProductName"].ToString());
            }
            else if (ProductsDt.Rows.Count == 1)
            {
                // The duplicate check runs before any cell is written, so a rejected duplicate
                // leaves the row exactly as typed.
                if (chkDuplicationMessage.Checked && CheckDuplicateItem(
                    ProductsDt.Rows[0]["Barcode"].ToString(), ProductsDt.Rows[0]["Unit"].ToString()))
                    return;

                dgvInventory.CurrentRow.Cells["ProductCode"].Value = ProductsDt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["ProductName"].Value = ProductsDt.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = ProductsDt.Rows[0]["ProductID"].ToString();
                // The search cell is overwritten with the product's barcode, whatever field
                // actually matched.
                dgvInventory.CurrentRow.Cells["ProductSearch"].Value = ProductsDt.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells["Description"].Value = ProductsDt.Rows[0]["Description"].ToString();
                dgvInventory.CurrentRow.Cells["BatchID"].Value = ProductsDt.Rows[0]["BatchID"].ToString();
                // Quantity is set to 1 only when the default-quantity setting is on. Otherwise any
                // quantity already in the row is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = 1;
                // This first value can be replaced by the alias, second-unit or unit-details
                // branches below.
                dgvInventory.CurrentRow.Cells["BaseUnitCode"].Value = ProductsDt.Rows[0]["ServiceItem"].ToString();
                dgvInventory.CurrentRow.Cells["Unit1"].Value = ProductsDt.Rows[0]["Unit"].ToString();
                dgvInventory.CurrentRow.Cells["BatchNumber"].Value = ProductsDt.Rows[0]["BatchNumber"].ToString();
                dgvInventory.CurrentRow.Cells["MCTRate"].Value =
                    ProductsDt.Rows[0]["MRPRate"].ToString();
                dgvInventory.CurrentRow.Cells["ProductTaxCategoryName"].Value =
                    ProductsDt.Rows[0]["ProductTaxCategoryName"].ToString();
                dgvInventory.CurrentRow.Cells["TaxRate"].Value =
                    ProductsDt.Rows[0]["TaxRate"].ToString();
                // Both dates are parsed and rewritten in short-date form. BatchDate receives the
                // manufacturing date while the ManufacturingDate cell is blanked.
                dgvInventory.CurrentRow.Cells["BatchDate"].Value =
                    Convert.ToDateTime(ProductsDt.Rows[0]["ManufacturingDate"].ToString()).ToShortDateString();
                dgvInventory.CurrentRow.Cells["ManufacturingDate"].Value = "";
                dgvInventory.CurrentRow.Cells["ExpiryDate"].Value =
                    Convert.ToDateTime(ProductsDt.Rows[0]["ExpiryDate"].ToString()).ToShortDateString();
                dgvInventory.CurrentRow.Cells["UpdatedPurchaseRate"].Value =
                    Convert.ToDouble(ProductsDt.Rows[0]["PurchaseRate"].ToString())
                        .ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["UpdatedSalesRate"].Value = Convert.ToDouble(ProductsDt.Rows[0]["SalesRate"].ToString())
                    .ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["TaxCalculateMethod"].Value =
                    ProductsDt.Rows[0]["TaxCalculateMethod"].ToString();
                dgvInventory.CurrentRow.Cells["TransactionWarehouse"].Value =
                    ProductsDt.Rows[0]["WarehouseName"].ToString();
                dgvInventory.CurrentRow.Cells["TaxSetting"].Value =
                    ProductsDt.Rows[0]["TaxSetting"].ToString();
                dgvInventory.CurrentRow.Cells["ExAdRate"].Value = ProductsDt.Rows[0]["ExAdRate"].ToString();
                dgvInventory.CurrentRow.Cells["ProductAliasName"].Value =
                    ProductsDt.Rows[0]["AliasName"].ToString();
                dgvInventory.CurrentRow.Cells["DescriptionWarehouse"].Value =
                    ProductsDt.Rows[0]["DescriptionWarehouse"].ToString();

                // For alias matches the unit code and unit come from the alias columns, and
                // AliasConversion replaces any earlier multiplier. The base purchase rate written
                // here is scaled later when that multiplier is positive.
                if (IsAliasFilter)
                {
                    dgvInventory.CurrentRow.Cells["BaseUnitCode"].Value = ProductsDt.Rows[0]["AliasUnitCode"].ToString();
                    dgvInventory.CurrentRow.Cells["Unit"].Value =
                        ProductsDt.Rows[0]["AliasUnit"].ToString();
                    DescWarehouse = Convert.ToDouble(General.Val(ProductsDt.Rows[0]["AliasConversion"].ToString()));

                    dgvInventory.CurrentRow.Cells["PurchaseRate"].Value =
                        General.Val(ProductsDt.Rows[0]["PurchaseRate"].ToString());
                }

                // For second-unit matches the unit and multiplier come from the second-unit
                // columns instead. Because this block runs after the alias block, it wins if both
                // flags are ever set.
                if (IsSecondUnitFilter)
                {
                    dgvInventory.CurrentRow.Cells["BaseUnitCode"].Value =
                        ProductsDt.Rows[0]["SecondUnitCode"].ToString();
                    dgvInventory.CurrentRow.Cells["Unit"].Value = ProductsDt.Rows[0]["SecondUnit"].ToString();

                    DescWarehouse = Convert.ToDouble(General.Val(ProductsDt.Rows[0]["SecondUnitInMultipleOfPrimaryUnit"].ToString()));
                    dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = General.Val(ProductsDt.Rows[0]["PurchaseRate"]
                        .ToString());
                }

                // These alias and second-unit details are copied into the row whichever filter
                // matched.
                dgvInventory.CurrentRow.Cells["AlternativeUnitCode"].Value =
                    ProductsDt.Rows[0]["AliasUnit"].ToString();
                dgvInventory.CurrentRow.Cells["AliasConversion"].Value =
                    ProductsDt.Rows[0]["AliasConversion"].ToString();
                dgvInventory.CurrentRow.Cells["AliasDescription"].Value =
                    ProductsDt.Rows[0]["AliasDescription"].ToString();
                dgvInventory.CurrentRow.Cells["SecondaryConversion"].Value =
                    ProductsDt.Rows[0]["SecondaryConversion"].ToString();
                dgvInventory.CurrentRow.Cells["AliasBarcode"].Value =
                    ProductsDt.Rows[0]["AliasBarcode"].ToString();
                dgvInventory.CurrentRow.Cells["SecondaryUnit"].Value =
                    ProductsDt.Rows[0]["SecondUnit"].ToString();
                dgvInventory.CurrentRow.Cells["SecondUnitInMultipleOfPrimaryUnit"].Value =
                    ProductsDt.Rows[0]["SecondUnitInMultipleOfPrimaryUnit"].ToString();
                dgvInventory.CurrentRow.Cells["AliasRate"].Value =
                    ProductsDt.Rows[0]["AliasRate"].ToString();
                dgvInventory.CurrentRow.Cells["SecondUnitRate"].Value =
                    ProductsDt.Rows[0]["SecondUnitRate"].ToString();
                dgvInventory.CurrentRow.Cells["SecondUnitBarcode"].Value =
                    ProductsDt.Rows[0]["SecondUnitBarcode"].ToString();

                // The supplier's own code for this batch is shown in the row when supplier codes
                // are in use.
                if (chkUseSupplierProductCode.Checked)
                {
                    var SupplierCode = GetSupplierCodeUsingProductBatchID(ProductsDt.Rows[0]["BatchID"].ToString());
                    dgvInventory.CurrentRow.Cells["SupplierProductCode"].Value = SupplierCode;
                }

                // This lookup runs only when all four conditions hold. The product needs a
                // positive base unit code, and the factor must not come from the unit-barcode
                // query. Its unit must also differ from that base unit, and the fallback query
                // must not have run. It then takes the unit code and multiplier from the unit
                // details and puts the base unit code into the Unit cell.
                if (Convert.ToInt32(ProductsDt.Rows[0]["BaseUnitCode"].ToString()) > 0 && !UseDescWarehouse &&
                    ProductsDt.Rows[0]["Unit"].ToString() != ProductsDt.Rows[0]["BaseUnitCode"].ToString() &&
                    multiuqnt)
                {
                    var U = new DataSet();
                    U = new UnitofMeasures().LoadUnitDetails(ProductsDt.Rows[0]["BatchID"].ToString(),
                        ProductsDt.Rows[0]["BaseUnitCode"].ToString());
                    if (U.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["BaseUnitCode"].Value = U.Tables[0].Rows[0]["UnitCode"].ToString();
                        DescWarehouse = Convert.ToDouble(U.Tables[0].Rows[0]["UnitConversion"].ToString());
                    }

                    dgvInventory.CurrentRow.Cells["Unit"].Value =
                        ProductsDt.Rows[0]["BaseUnitCode"].ToString();
                }

                // Stock is fetched only when its column is visible, using the batch just written
                // and the warehouse resolved at the start.
                if (dgvInventory.Columns["CurrentStock"].Visible)
                    dgvInventory.CurrentRow.Cells["CurrentStock"].Value =
                        new Products().GetProductWarehouseStockdetails(
                            dgvInventory.CurrentRow.Cells["BatchID"].Value.ToString(), WarehouseID.ToString());

                dgvInventory.CurrentRow.Cells["TransactionUnitConversion"].Value =
                    General.Val(ProductsDt.Rows[0]["TransactionUnitConversion"].ToString())
                        .ToString(General.GetNumericFormat());
                // With a positive multiplier, purchase rate, Rate and MRP are scaled. For example,
                // a purchase rate of 10, a rate of 15 and a factor of 12 give 120 and 180. Without
                // one, the unscaled purchase rate is copied and Rate comes from the SalesRate
                // column rather than the Rate column.
                if (DescWarehouse > 0)
                {
                    var rt = General.Val(ProductsDt.Rows[0]["PurchaseRate"].ToString());
                    dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = rt * DescWarehouse;
                    var h5 = General.Val(ProductsDt.Rows[0]["Rate"].ToString());
                    dgvInventory.CurrentRow.Cells["Rate"].Value = h5 * DescWarehouse;
                    var mrp = General.Val(ProductsDt.Rows[0]["MRP"].ToString());
                    dgvInventory.CurrentRow.Cells["MRP"].Value =
                        mrp * DescWarehouse;
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["PurchaseRate"].Value =
                        General.Val(ProductsDt.Rows[0]["PurchaseRate"].ToString());
                    dgvInventory.CurrentRow.Cells["Rate"].Value =
                        General.Val(ProductsDt.Rows[0]["SalesRate"].ToString())
                            .ToString(General.GetNumericFormat());
                    dgvInventory.CurrentRow.Cells["MRP"].Value =
                        ProductsDt.Rows[0]["MRP"].ToString();
                }

                // OtherUnitRate starts as the row's Rate and is replaced only by a positive
                // other-unit price for this batch and unit.
                if (dgvInventory.Columns["OtherUnitRate"].Visible)
                {
                    dgvInventory.CurrentRow.Cells["OtherUnitRate"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;

                    double ouprce = 0;
                    ouprce = new Products().GetProductOtherUnitPrice(
                        Convert.ToInt64(dgvInventory.CurrentRow.Cells["BatchID"].Value),
                        Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                    if (ouprce > 0) dgvInventory.CurrentRow.Cells["OtherUnitRate"].Value = ouprce;
                }

                // A nonzero price-category purchase price for this batch and unit overrides the
                // purchase rate set above, including a scaled one.
                double ptuc = 0;
                ptuc = new Products().GetProductPriceCategoryPurchasePrice(
                    Convert.ToInt64(dgvInventory.CurrentRow.Cells["BatchID"].Value),
                    Convert.ToInt32(cbPriceCategory.SelectedValue),
                    Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                if (ptuc != 0)
                    dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = ptuc;

                // The listed price is skipped for the default suspense ledger and for cash or bank
                // ledgers. It replaces the current purchase rate only when it is positive and
                // differs after General.Val, so it has the final say over the earlier steps.
                if (InventorySettings.LoadListedProductPrices &&
                    Convert.ToInt64(cbParty.SelectedValue) != AccountsSettings.DefaultSuspenseLedgerID)
                {
                    var AccountLedger = new AccountLedgers();
                    if (!AccountLedger.IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) &&
                        !AccountLedger.IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        double pd = 0;
                        double prat = 0;
                        pd = new Products().GetListedProductPrice(
                            dgvInventory.CurrentRow.Cells["BatchID"].Value.ToString(),
                            cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["Unit"].Value.ToString());
                        prat = Convert.ToDouble(dgvInventory.CurrentRow.Cells["PurchaseRate"].Value);
                        if (pd > 0)
                            if (General.Val((object) pd) != General.Val((object) prat))
                                dgvInventory.CurrentRow.Cells["PurchaseRate"].Value =
                                    pd.ToString(General.GetNumericFormat());
                    }
                }

                // Purchase orders show the product's stored purchase and sales rates with two
                // decimals. Other form types reset both cells to "0".
                if (FORMTYPE == "PlaceOrder")
                {
                    dgvInventory.CurrentRow.Cells["LastPurchaseRate"].Value =
                        Convert.ToDouble(ProductsDt.Rows[0]["PurchaseRate"])
                            .ToString("0.00");
                    dgvInventory.CurrentRow.Cells["SalesRate"].Value = Convert.ToDouble(ProductsDt.Rows[0]["SalesRate"])
                        .ToString("0.00");
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["LastPurchaseRate"].Value = "0";
                    dgvInventory.CurrentRow.Cells["SalesRate"].Value = "0";
                }

                // The row is marked YES when ServiceItem, trimmed and upper-cased, equals YES, Y
                // or TRUE. For example, " yes " qualifies, while "no" or an empty value leaves the
                // cell unchanged.
                if (!(!ProductsDt.Rows[0]["ServiceItem"].ToString().ToUpper().Trim().Equals("YES") &&
                      !ProductsDt.Rows[0]["ServiceItem"].ToString().ToUpper().Trim().Equals("Y")) ||
                    ProductsDt.Rows[0]["ServiceItem"].ToString().ToUpper().Trim().Equals("TRUE")) dgvInventory.CurrentRow.Cells["ExtraQuantity"].Value = "YES";

                if (FORMTYPE == "") dgvInventory.CurrentRow.Cells["LastPurchaseRate"].Value = 0;

                // The row header shows a 1-based line number, so row index 0 is labelled 1.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                if (chkShowProductInfoPopus.Checked)
                    RefreshProductInfo(ProductsDt.Rows[0]["ProductID"].ToString());

                // Keeps the purchase rate reached after every override in the cell's Tag,
                // alongside the Value that the user may edit afterwards.
                dgvInventory.CurrentRow.Cells["PurchaseRate"].Tag = dgvInventory.CurrentRow.Cells["PurchaseRate"].Value;

                // Focus moves to the next visible column after ProductName. If none exists (-1),
                // it goes to the first writable column of the first free row.
                var idx = dgvInventory.GetNextVisibleColumn("ProductName",
                    dgvInventory.Columns["ProductName"].Index);
                if (idx != -1)
                    dgvInventory.CurrentCell = dgvInventory[idx, dgvInventory.CurrentCell.RowIndex];
                else
                    dgvInventory.CurrentCell =
                        dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];

                // Save is enabled only for users with add rights. When inventory transaction entry
                // is not maintained, save, edit and delete are all disabled regardless of rights.
                if (ZenbeVia.UserRights.HasAddRight(UserRightsFormCode)) btnSave.Enabled = true;

                if (!MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                dgvInventory.ShowAutoSummary = showautotot;
            }
            else
            {
                if (ProductsDt.Rows.Count > 1) return;

                // With no match, the search and code cells are cleared. Focus goes back to
                // ProductName in ID mode and to ProductSearch in product-code mode, so the user
                // can retype.
                if (ProductsDt.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells["ProductSearch"].Value = "";
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = "";
                    if (!UseProductCode)
                        dgvInventory.CurrentCell = dgvInventory["ProductName", dgvInventory.CurrentCell.RowIndex];
                    else
                        dgvInventory.CurrentCell = dgvInventory["ProductSearch", dgvInventory.CurrentCell.RowIndex];
                }
            }
        }
    }
}
