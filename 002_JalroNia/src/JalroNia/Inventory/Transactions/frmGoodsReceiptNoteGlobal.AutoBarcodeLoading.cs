/*
 * Fills the current row of the goods receipt grid with product data, looked up by the code or
 * barcode the user typed. The method picks a warehouse and fetches candidate products from the
 * Products class. It then narrows them with a chain of DataView row filters over successive code
 * columns, and falls back to a unit barcode lookup. No match can open the search popup or clear
 * the row, and several matches go to the batch grid. Exactly one match copies item, unit, price
 * and tax fields into the row and moves focus onward; which barcode column matched decides the
 * pack, unit and quantity multiplier used for the amounts.
 */
#region

using System;
using System.Data;
using Microsoft.VisualBasic.CompilerServices;
using IxdeNex.Masters;
using ZenbeVia;

#endregion

namespace JalroNia.Inventory.Transactions;
using General = ZenbeVia.General;

public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
{
    /// <summary>
    /// When UseProductCode is true, the PRODUCT cell text is matched as a barcode across the code
    /// columns. When false, the row is first matched by a numeric ITEM_ID taken from the
    /// ProductCode cell, and the PRODUCT text is also passed to the fetch. The method returns
    /// early, leaving the row unfilled, when a popup is shown, several unit barcodes match, or the
    /// duplicate check reports true.
    /// </summary>
    private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
    {
        var products = new DataView();
        var barcodeText = "";
        // Warehouse 1 is used unless the settings below replace it, and a warehouse stored on the
        // row takes precedence over the combo box.
        long warehouseId = 1;
        bool showAutoSummary;
        bool isSecondaryBarcode;
        DataTable dataTable;
        bool isPackBarcode;
        double unitMultiplier;
        // A supplier product code is translated to an internal barcode first. A result of four
        // characters or fewer is ignored, and the PRODUCT cell keeps what the user typed.
        if (chkUseSupplierProductCode.Checked)
        {
            var autoBarcode = "";
            autoBarcode =
                GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells["ProductCode"]
                    .FormattedValue.ToString());
            if (autoBarcode.Length > 4)
                dgvInventory.CurrentRow.Cells["PRODUCT"].Value = autoBarcode;
        }

        // The fetch key is the Barcode cell, or the ProductCode cell when the Barcode cell is
        // blank.
        barcodeText = dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
        if (barcodeText == "") barcodeText = dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
        // Prefixing "0" turns a null or empty selection into 0 instead of a conversion error. For
        // example, null gives "0" and 7 gives "07", which converts to 7.
        if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            warehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
        // In multi-warehouse billing, a positive warehouse id in the row's WAREHOUSE_ID tag
        // replaces the combo box value.
        if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && Convert.ToInt64("0" +
                dgvInventory.CurrentRow.Cells["WAREHOUSE_ID"]
                    .Tag) > 0L)
            warehouseId = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["WAREHOUSE_ID"].Tag);
        // In product-code mode the first argument is an empty string instead of the PRODUCT cell
        // text; the code and warehouse arguments are the same in both modes.
        if (UseProductCode)
            products = new Products().GetProductsForPurchaseTransactionsByCode("", barcodeText, warehouseId.ToString())
                .DefaultView;
        else
            products = new Products()
                .GetProductsForPurchaseTransactionsByCode(
                    dgvInventory.CurrentRow.Cells["PRODUCT"].FormattedValue.ToString(), barcodeText,
                    warehouseId.ToString())
                .DefaultView;
        showAutoSummary = dgvInventory.ShowAutoSummary;
        // Summary recalculation stays off while the row is being filled. It is restored on every
        // exit from the method.
        dgvInventory.ShowAutoSummary = false;
        try
        {
        // Cleared when the match comes from the unit barcode lookup, so the later UOM_ID
        // conversion step does not replace the multiplier that lookup supplied.
        var checkUnitConversion = true;
        if (!UseProductCode)
        {
            // The ITEM_ID comparison is numeric, so the value needs no quoting in the filter
            // expression.
            products.RowFilter = "ITEM_ID=" +
                                 General.Val(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString());
        }
        else
        {
            // UNIT_OF_MEASURE_ID <> 0 keeps only rows that have a unit, and every fallback filter
            // below adds the same condition. Doubling single quotes keeps typed text such as 12'A
            // a valid string literal in the filter.
            products.RowFilter = "  BARCODE='" + dgvInventory.CurrentRow.Cells["PRODUCT"].FormattedValue.ToString()
                                     .Replace("'", "''") +
                                 "' AND UNIT_OF_MEASURE_ID <> 0";
        }

        dataTable = products.ToTable();
        // In product-code mode, a miss hands the search to the popup when txtData has text. So
        // does a hit in multi-warehouse billing when no warehouse was chosen in the popup. In both
        // cases the method stops without touching the row.
        if (UseProductCode)
        {
            if (dataTable.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch &&
                    txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("IsUsecode");
                    return;
                }
            }
            else if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch &&
                     ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling &&
                     ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0L &&
                     txtData.Text.Trim() != "")
            {
                ShowProductSearchPopupWindow("IsUsecode");
                return;
            }
        }

        // Fallback chain: each filter runs only while nothing has matched, in the order BARCODE1,
        // BARCODE2, BARCODE3, BARCODE4, BARCODE5, SKU_CODE, EAN_CODE, then BARCODE. These filters
        // read the raw cell Value rather than FormattedValue.
        if (dataTable.Rows.Count == 0)
        {
            products.RowFilter = "";
            products.RowFilter = "  BARCODE1='" +
                                 dgvInventory.CurrentRow.Cells["PRODUCT"].Value.ToString().Replace("'", "''") +
                                 "' AND UNIT_OF_MEASURE_ID <> 0";
            dataTable = products.ToTable();
        }

        // Set when BARCODE2 or BARCODE3 matched. The single-row branch then takes pack, unit and
        // multiplier from the PACK2, UOM_ID2 and QUANTITY2 columns.
        isSecondaryBarcode = false;
        if (dataTable.Rows.Count == 0)
        {
            products.RowFilter = "";
            products.RowFilter = "  BARCODE2='" +
                                 dgvInventory.CurrentRow.Cells["PRODUCT"].Value.ToString().Replace("'", "''") +
                                 "' AND UNIT_OF_MEASURE_ID <> 0";
            dataTable = products.ToTable();
            if (dataTable.Rows.Count > 0)
                isSecondaryBarcode = true;
        }

        if (dataTable.Rows.Count == 0)
        {
            products.RowFilter = "";
            products.RowFilter = "  BARCODE3='" +
                                 dgvInventory.CurrentRow.Cells["PRODUCT"].Value.ToString().Replace("'", "''") +
                                 "' AND UNIT_OF_MEASURE_ID <> 0";
            dataTable = products.ToTable();
            if (dataTable.Rows.Count > 0)
                isSecondaryBarcode = true;
        }

        // Set when BARCODE4 or BARCODE5 matched, which selects the PACK4, UOM_ID4 and QUANTITY4
        // columns. These filters run only after BARCODE2 and BARCODE3 found nothing, so at most
        // one of the two flags is true.
        isPackBarcode = false;
        if (dataTable.Rows.Count == 0)
        {
            products.RowFilter = "";
            products.RowFilter = "  BARCODE4='" +
                                 dgvInventory.CurrentRow.Cells["PRODUCT"].Value.ToString().Replace("'", "''") +
                                 "' AND UNIT_OF_MEASURE_ID <> 0";
            dataTable = products.ToTable();
            if (dataTable.Rows.Count > 0)
                isPackBarcode = true;
        }

        if (dataTable.Rows.Count == 0)
        {
            products.RowFilter = "";
            products.RowFilter = "  BARCODE5='" +
                                 dgvInventory.CurrentRow.Cells["PRODUCT"].Value.ToString().Replace("'", "''") +
                                 "' AND UNIT_OF_MEASURE_ID <> 0";
            dataTable = products.ToTable();
            if (dataTable.Rows.Count > 0)
                isPackBarcode = true;
        }

        // SKU, EAN and the primary BARCODE column set no flag, so the row keeps the product's own
        // pack and unit fields.
        if (dataTable.Rows.Count == 0)
        {
            products.RowFilter = "";
            products.RowFilter = "  SKU_CODE='" +
                                 dgvInventory.CurrentRow.Cells["PRODUCT"].Value.ToString().Replace("'", "''") +
                                 "' AND UNIT_OF_MEASURE_ID <> 0";
            dataTable = products.ToTable();
        }

        if (dataTable.Rows.Count == 0)
        {
            products.RowFilter = "";
            products.RowFilter = "  EAN_CODE='" +
                                 dgvInventory.CurrentRow.Cells["PRODUCT"].Value.ToString().Replace("'", "''") +
                                 "' AND UNIT_OF_MEASURE_ID <> 0";
            dataTable = products.ToTable();
        }

        // In product-code mode this repeats the first BARCODE test; in item-id mode it is the
        // first time BARCODE is checked.
        if (dataTable.Rows.Count == 0)
        {
            products.RowFilter = "";
            products.RowFilter = "  BARCODE='" +
                                 dgvInventory.CurrentRow.Cells["PRODUCT"].Value.ToString().Replace("'", "''") +
                                 "' AND UNIT_OF_MEASURE_ID <> 0";
            dataTable = products.ToTable();
        }

        // Zero means no multiplier, and the amounts then use the plain PTR and PTS values.
        unitMultiplier = 0.0;
        if (dataTable.Rows.Count == 0)
        {
            // Last resort: a separate query by the Barcode cell. One row supplies the multiplier,
            // so a factor of 12 later turns a PTR of 10 into a TotalAmount of 120. More than one
            // row returns with the row unchanged, and the finally block still restores the summary
            // setting.
            dataTable = new Products().GetProducts_UnitsForBarCode(
                dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString(),
                warehouseId.ToString());
            switch (dataTable.Rows.Count)
            {
                case 1:
                    unitMultiplier = General.Val(dataTable.Rows[0]["MULTIPLICATION_FACTOR"].ToString());
                    break;
                case > 1:
                    return;
            }

            checkUnitConversion = false;
        }

        // If there is still no match, the popup takes over when the setting is on and txtData has
        // text. Otherwise the row is cleared at the end of the method.
        if (dataTable.Rows.Count == 0)
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch &&
                txtData.Text.Trim() != "")
            {
                ShowProductSearchPopupWindow("IsUsecode");
                return;
            }

        // Several products match: the first row's BARCODE, read as a 64-bit number, and a name-id
        // label go to the batch grid. The current row is not filled here.
        if (dataTable.Rows.Count > 1)
        {
            LoadBatchGridToShowMultiProducts(Convert.ToInt64(dataTable.Rows[0]["BARCODE"].ToString()),
                dataTable.Rows[0]["ITEM_NAME"].ToString() + "-" + dataTable.Rows[0]["ITEM_ID"].ToString());
        }
        else if (dataTable.Rows.Count == 1)
        {
            // With duplicate checking on, a true result from CheckDuplicateItem for this item id
            // and batch number stops the method before any cell is written.
            if (chkDuplicationMessage.Checked &&
                CheckDuplicateItem(dataTable.Rows[0]["ITEM_ID"].ToString(), dataTable.Rows[0]["BATCH_NO"].ToString()))
                return;
            // Base fields come from the matched row. PACK and UNIT set here may be replaced below
            // by the secondary, pack or unit conversion values.
            dgvInventory.CurrentRow.Cells["PRODUCT"].Value = dataTable.Rows[0]["ITEM_NAME"].ToString();
            dgvInventory.CurrentRow.Cells["ProductCode"].Value = dataTable.Rows[0]["ITEM_ID"].ToString();
            dgvInventory.CurrentRow.Cells["Barcode"].Value =
                dataTable.Rows[0]["BARCODE"].ToString();
            dgvInventory.CurrentRow.Cells["BatchNo"].Value = dataTable.Rows[0]["BATCH_NO"].ToString();
            dgvInventory.CurrentRow.Cells["Specification"].Value = dataTable.Rows[0]["SPECIFICATIONS"].ToString();
            dgvInventory.CurrentRow.Cells["ITEM_ID"].Value = dataTable.Rows[0]["ITEM_ID"].ToString();
            // With SetDefaultQty on, the quantity starts at 1; otherwise the cell keeps its
            // current value.
            if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                dgvInventory.CurrentRow.Cells["QUANTITY"].Value = 1;
            dgvInventory.CurrentRow.Cells["PACK"].Value = dataTable.Rows[0]["CONVERSION_FACTOR"].ToString();
            dgvInventory.CurrentRow.Cells["UNIT"].Value = dataTable.Rows[0]["UNIT_OF_MEASURE_ID"].ToString();
            dgvInventory.CurrentRow.Cells["CATEGORY"].Value = dataTable.Rows[0]["CATEGORY"].ToString();
            dgvInventory.CurrentRow.Cells["Brand"].Value = dataTable.Rows[0]["BRAND_NAME"].ToString();
            dgvInventory.CurrentRow.Cells["Size"].Value = dataTable.Rows[0]["SIZE_NAME"].ToString();
            dgvInventory.CurrentRow.Cells["COLOUR"].Value = dataTable.Rows[0]["COLOUR"].ToString();
            // Dates are parsed and shown in the current culture's short date form. RACK_ID is
            // cleared rather than copied.
            dgvInventory.CurrentRow.Cells["MANUFACTURE_DATE"].Value =
                Convert.ToDateTime(dataTable.Rows[0]["MFG_DATE"].ToString()).ToShortDateString();
            dgvInventory.CurrentRow.Cells["RACK_ID"].Value = "";
            dgvInventory.CurrentRow.Cells["EXPIRY_DATE"].Value =
                Convert.ToDateTime(dataTable.Rows[0]["EXPIRY_DATE"].ToString()).ToShortDateString();
            dgvInventory.CurrentRow.Cells["MRP"].Value = Convert
                .ToDouble(dataTable.Rows[0]["MRP"].ToString()).ToString(General.GetNumericFormat());
            // The Rate cell takes the last sales price, not a purchase rate.
            dgvInventory.CurrentRow.Cells["Rate"].Value = Convert
                .ToDouble(dataTable.Rows[0]["LAST_SALES_PRICE"].ToString()).ToString(General.GetNumericFormat());
            dgvInventory.CurrentRow.Cells["MODEL"].Value = dataTable.Rows[0]["MODEL"].ToString();
            // ActBarcode receives the item id, not a barcode.
            dgvInventory.CurrentRow.Cells["ActBarcode"].Value = dataTable.Rows[0]["ITEM_ID"].ToString();
            dgvInventory.CurrentRow.Cells["HSN_CODE"].Value = dataTable.Rows[0]["HSN_CODE"].ToString();
            dgvInventory.CurrentRow.Cells["TAX_RATE"].Value = dataTable.Rows[0]["TAX_RATE"].ToString();
            dgvInventory.CurrentRow.Cells["Godown"].Value = dataTable.Rows[0]["WAREHOUSE_ID"].ToString();
            dgvInventory.CurrentRow.Cells["WAREHOUSE_NAME"].Value = dataTable.Rows[0]["WAREHOUSE_NAME"].ToString();
            if (isSecondaryBarcode)
            {
                dgvInventory.CurrentRow.Cells["PACK"].Value = dataTable.Rows[0]["PACK2"].ToString();
                dgvInventory.CurrentRow.Cells["UNIT"].Value = dataTable.Rows[0]["UOM_ID2"].ToString();
                unitMultiplier =
                    Convert.ToDouble(ZenbeVia.General.Val(dataTable.Rows[0]["QUANTITY2"].ToString()));
                // TotalAmount is set to the plain PTR here, but it is overwritten below by PTR
                // times the multiplier when QUANTITY2 is positive.
                dgvInventory.CurrentRow.Cells["TotalAmount"].Value =
                    General.Val(dataTable.Rows[0]["PTR"].ToString());
            }

            if (isPackBarcode)
            {
                dgvInventory.CurrentRow.Cells["PACK"].Value = dataTable.Rows[0]["PACK4"].ToString();
                dgvInventory.CurrentRow.Cells["UNIT"].Value = dataTable.Rows[0]["UOM_ID4"].ToString();
                unitMultiplier =
                    Convert.ToDouble(ZenbeVia.General.Val(dataTable.Rows[0]["QUANTITY4"].ToString()));
                // As in the secondary branch, this plain PTR is replaced below by PTR times
                // QUANTITY4 when that quantity is positive.
                dgvInventory.CurrentRow.Cells["TotalAmount"].Value =
                    General.Val(dataTable.Rows[0]["PTR"].ToString());
            }

            // This step applies when the product's UOM_ID is positive, differs from its stock
            // unit, and the match did not come from the unit barcode lookup. Pack and multiplier
            // then come from the unit table for that item and unit. If that table has no row, only
            // UNIT changes and the earlier multiplier stands. It runs after the secondary and pack
            // branches, so it overrides them.
            if (Convert.ToInt32(dataTable.Rows[0]["UOM_ID"].ToString()) > 0 &&
                dataTable.Rows[0]["UNIT_OF_MEASURE_ID"].ToString() != dataTable.Rows[0]["UOM_ID"].ToString() &&
                checkUnitConversion)
            {
                var dataSet = new DataSet();
                dataSet = new UnitofMeasures().LoadUnitDetails(dataTable.Rows[0]["ITEM_ID"].ToString(),
                    dataTable.Rows[0]["UOM_ID"].ToString());
                if (dataSet.Tables[0].Rows.Count > 0)
                {
                    dgvInventory.CurrentRow.Cells["PACK"].Value = dataSet.Tables[0].Rows[0]["CONVERSION_FACTOR"]
                        .ToString();
                    unitMultiplier =
                        Convert.ToDouble(dataSet.Tables[0].Rows[0]["MULTIPLICATION_FACTOR"].ToString());
                }

                dgvInventory.CurrentRow.Cells["UNIT"].Value = dataTable.Rows[0]["UOM_ID"].ToString();
            }

            // Stock is queried only when the column is visible, using the item id just written and
            // the chosen warehouse.
            if (dgvInventory.Columns["Stock"].Visible)
                dgvInventory.CurrentRow.Cells["Stock"].Value = new Products().GetProductWarehouseStockdetails(
                    dgvInventory.CurrentRow.Cells["ITEM_ID"].Value.ToString(), warehouseId.ToString());
            // Example: PTR 10, PTS 1.8 and multiplier 6 give TotalAmount 60 and GST_Amount 10.8,
            // both stored as numbers. The else branch stores GST_Amount as a formatted string
            // instead.
            if (unitMultiplier > 0.0)
            {
                var rate = General.Val(dataTable.Rows[0]["PTR"].ToString());
                dgvInventory.CurrentRow.Cells["TotalAmount"].Value = rate * unitMultiplier;
                var amount = General.Val(dataTable.Rows[0]["PTS"].ToString());
                dgvInventory.CurrentRow.Cells["GST_Amount"].Value = amount * unitMultiplier;
            }
            else
            {
                dgvInventory.CurrentRow.Cells["TotalAmount"].Value =
                    General.Val(dataTable.Rows[0]["PTR"].ToString());
                dgvInventory.CurrentRow.Cells["GST_Amount"].Value = ZenbeVia.General
                    .Val(dataTable.Rows[0]["PTS"].ToString()).ToString(General.GetNumericFormat());
            }

            // A non-zero purchase price for the selected price category and the row's unit
            // replaces Cost; zero leaves Cost as it was. The UNIT cell must convert to an integer
            // at this point.
            var priceCategoryPrice = 0.0;
            priceCategoryPrice = new Products().GetProductPriceCategoryPurchasePrice(
                Convert.ToInt64(dgvInventory.CurrentRow.Cells["ITEM_ID"].Value),
                Convert.ToInt32(cbPriceCategory.SelectedValue),
                Convert.ToInt32(dgvInventory.CurrentRow.Cells["UNIT"].Value));
            if (priceCategoryPrice != 0.0)
                dgvInventory.CurrentRow.Cells["Cost"].Value = priceCategoryPrice;
            // PTR is stored in numeric format here, but the global branch below replaces it with
            // the raw text.
            dgvInventory.CurrentRow.Cells["PTR"].Value = General.Val(dataTable.Rows[0]["PTR"].ToString())
                .ToString(General.GetNumericFormat());
            dgvInventory.CurrentRow.Cells["HSN_DESCRIPTION"].Value = dataTable.Rows[0]["HSN_DESCRIPTION"].ToString();
            dgvInventory.CurrentRow.Cells["InventoryItemID"].Value = dataTable.Rows[0]["ITEM_ID"].ToString();
            // Tax rates are set only in the global app with a non-empty form type. Vouchers other
            // than S get the CGST and GST rates with SGST at zero. Indent and PO forms, compared
            // case-insensitively, instead zero CGST and GST and take the SGST rate. IGST and CESS
            // are copied in both cases. Voucher type S zeroes every rate.
            if (General.IS_APP_GLOBAL && FORMTYPE != "")
            {
                dgvInventory.CurrentRow.Cells["PTR"].Value = dataTable.Rows[0]["PTR"].ToString();
                if (VOUCHERTYPE != "S")
                {
                    dgvInventory.CurrentRow.Cells["CGST_PERCENTAGE"].Value =
                        dataTable.Rows[0]["CGST_RATE"].ToString();
                    dgvInventory.CurrentRow.Cells["GST_PERCENTAGE"].Value =
                        dataTable.Rows[0]["GST_RATE"].ToString();
                    dgvInventory.CurrentRow.Cells["SGST_PERCENTAGE"].Value = 0;
                    if (FORMTYPE.ToLower() == "Indent".ToLower() || FORMTYPE.ToLower() == "PO".ToLower())
                    {
                        dgvInventory.CurrentRow.Cells["CGST_PERCENTAGE"].Value = 0;
                        dgvInventory.CurrentRow.Cells["GST_PERCENTAGE"].Value = 0;
                        dgvInventory.CurrentRow.Cells["SGST_PERCENTAGE"].Value =
                            dataTable.Rows[0]["SGST_RATE"].ToString();
                    }

                    dgvInventory.CurrentRow.Cells["IGST_PERCENTAGE"].Value =
                        dataTable.Rows[0]["IGST_RATE"].ToString();
                    dgvInventory.CurrentRow.Cells["CESS_PERCENTAGE"].Value =
                        dataTable.Rows[0]["CESS_RATE"].ToString();
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["CGST_PERCENTAGE"].Value = 0;
                    dgvInventory.CurrentRow.Cells["GST_PERCENTAGE"].Value = 0;
                    dgvInventory.CurrentRow.Cells["GST_PERCENTAGE"].Value = 0;
                    dgvInventory.CurrentRow.Cells["GST_PERCENTAGE"].Value = 0;
                    dgvInventory.CurrentRow.Cells["SGST_PERCENTAGE"].Value = 0;
                    dgvInventory.CurrentRow.Cells["IGST_PERCENTAGE"].Value = 0;
                    dgvInventory.CurrentRow.Cells["CESS_PERCENTAGE"].Value = 0;
                }
            }

            var rateBeforeTax = 0.0;
            var taxPercentage = 0.0;
            // The five rates are summed under the same condition as above. Outside that condition
            // the total stays 0 and Cost is left unchanged.
            if (General.IS_APP_GLOBAL && FORMTYPE != "")
            {
                taxPercentage = General.Val(dgvInventory.CurrentRow.Cells["GST_PERCENTAGE"].Value.ToString());
                taxPercentage += General.Val(dgvInventory.CurrentRow.Cells["CGST_PERCENTAGE"].Value.ToString());
                taxPercentage += General.Val(dgvInventory.CurrentRow.Cells["SGST_PERCENTAGE"].Value.ToString());
                taxPercentage += General.Val(dgvInventory.CurrentRow.Cells["IGST_PERCENTAGE"].Value.ToString());
                taxPercentage += General.Val(dgvInventory.CurrentRow.Cells["CESS_PERCENTAGE"].Value.ToString());
            }

            // Removes tax from Cost when the box is checked. A Cost of 118 with a total of 18
            // percent gives 118 / 1.18 = 100. The "0" prefix turns an empty Cost into 0.
            if (taxPercentage > 0.0 && chkShowRateBeforeTax.Checked)
            {
                rateBeforeTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Cost"].Value.ToString()) /
                                (1.0 + taxPercentage / 100.0);
                dgvInventory.CurrentRow.Cells["Cost"].Value = General.GetFormattedValue(rateBeforeTax);
            }

            // A UOM_ID of RCM, EXEMPTED or NON-GST, compared after trimming and upper-casing, sets
            // the row's UOM_ID cell to "0".
            if (Operators.CompareString(dataTable.Rows[0]["UOM_ID"].ToString().ToUpper()
                    .Trim(), "RCM", false) == 0 ||
                Operators.CompareString(dataTable.Rows[0]["UOM_ID"].ToString().ToUpper()
                    .Trim(), "EXEMPTED", false) == 0 ||
                Operators.CompareString(dataTable.Rows[0]["UOM_ID"].ToString().ToUpper()
                    .Trim(), "NON-GST", false) == 0)
                dgvInventory.CurrentRow.Cells["UOM_ID"].Value = "0";
            // The row header shows a 1-based line number, so row index 0 shows 1.
            dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
            // Focus moves to the next visible column after ProductCode. If there is none, it moves
            // to the first writable column of the first free row.
            var nextVisibleColumn = dgvInventory.GetNextVisibleColumn("PRODUCT",
                dgvInventory.Columns["ProductCode"].Index);
            if (nextVisibleColumn != -1)
                dgvInventory.CurrentCell = dgvInventory[nextVisibleColumn, dgvInventory.CurrentCell.RowIndex];
            else
                dgvInventory.CurrentCell =
                    dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];

            // Save is enabled only with add rights. When MaintainInventoryTransactionsEntry is
            // off, save, edit and delete are all disabled, even with those rights.
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            dgvInventory.ShowAutoSummary = showAutoSummary;
        }

        // With no match at all, PRODUCT and Barcode are cleared. Focus returns to the cell this
        // mode reads its key from: ProductCode in item-id mode, PRODUCT in product-code mode.
        if (dataTable.Rows.Count == 0)
        {
            dgvInventory.CurrentRow.Cells["PRODUCT"].Value = "";
            dgvInventory.CurrentRow.Cells["Barcode"].Value = "";
            if (!UseProductCode)
                dgvInventory.CurrentCell = dgvInventory["ProductCode", dgvInventory.CurrentCell.RowIndex];
            else
                dgvInventory.CurrentCell = dgvInventory["PRODUCT", dgvInventory.CurrentCell.RowIndex];
        }
        }
        finally
        {
            dgvInventory.ShowAutoSummary = showAutoSummary;
        }
    }
}
