/*
 * Fills the current inventory grid row from a product lookup keyed on the row's barcode, or on its
 * code when UseProductCode is set, then prices the line and moves the cursor. A warehouse-scoped
 * product query is narrowed by a chain of DataView row filters on code and short name, with a
 * unit-barcode lookup as the last fallback. Zero matches can open the search popup, several
 * matches go to the batch grid, and a single match is written into the row's cells. The price
 * starts as list price, scaled by any unit conversion factor, and a non-zero price-category price
 * replaces it; tax is then backed out into a net rate. With quantity-after-barcode and auto
 * increment on, scanning an item already in the grid adds one to that row's quantity and clears
 * the current row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace JalroNia.Inventory.Transactions {
    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form {
        /// <summary>
        /// With UseProductCode false, the query is by barcode alone and results are filtered on the
        /// numeric value of hCode. With it true, hCode also goes into the query, results are
        /// filtered on hShortName, and the search popup can open for no match or for
        /// multi-warehouse billing.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false) {
            // Stays 0 unless the unit-barcode lookup or the unit details set it. At 0, the sales
            // rate is the plain list price.
            double conversionFactor = 0;
            System.Data.DataView productView = new System.Data.DataView();
            double discount = 0;
            String productCode = dgvInventory.CurrentRow.Cells["hCode"].FormattedValue.ToString();
            String barcode = "";

            // SalesBarcode is preferred, and hBarcode is used only when SalesBarcode is empty.
            barcode = dgvInventory.CurrentRow.Cells["SalesBarcode"].FormattedValue.ToString();
            if (barcode == "")
                barcode = dgvInventory.CurrentRow.Cells["hBarcode"].FormattedValue.ToString();

            long warehouseId = 1;
            // Defaults to warehouse 1 when warehouses are not maintained. The "0" prefix turns a
            // null or empty selection into 0 rather than a format error, e.g. "5" becomes "05" and
            // then 5.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) warehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            if (!UseProductCode) {
                productView = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", barcode, warehouseId, VOUCHERTYPE, false).DefaultView;
            }
            else {
                productView = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["hCode"].FormattedValue.ToString(), barcode, warehouseId, VOUCHERTYPE, false).DefaultView;
            }
            // Auto summary is switched off while cells are written one by one. It is restored to
            // its previous value however the lookup ends.
            bool showAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            try {


            if (!UseProductCode) {
                // Val turns the hCode text into a number, so the filter compares against the
                // numeric Code column.
                productView.RowFilter = "Code ='" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["hCode"].Value.ToString()) + "' ";
            }
            else {
                // Doubling single quotes keeps them inside the filter literal, e.g. O'Neil becomes
                // 'O''Neil'.
                productView.RowFilter = "ShortName = '" + dgvInventory.CurrentRow.Cells["hShortName"].Value.ToString().Replace("'", "''") + "'";
            }

            // ToTable copies the filtered rows, so the counts checked below do not change when the
            // filter is reassigned.
            DataTable products = productView.ToTable();
            // On the code path, no match with typed text opens the popup by long name. A match
            // also opens the popup when multi-warehouse billing is on and no warehouse has yet
            // been picked from a popup. Both returns still pass through the finally block.
            if (UseProductCode) {
                if (products.Rows.Count == 0) {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "") {
                        ShowProductSearchPopupWindow("LongName");
                        return;
                    }
                }
                else {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "") {
                        ShowProductSearchPopupWindow("Code");
                        return;
                    }
                }
            }
            // Each fallback filter runs only while the previous attempt found nothing: Code equal
            // to the hShortName text, then ShortName equal to hBarcode, then ShortName equal to
            // hCode.
            if (products.Rows.Count == 0) {
                productView.RowFilter = "";
                productView.RowFilter = "Code ='" + dgvInventory.CurrentRow.Cells["hShortName"].Value.ToString().Replace("'", "''") + "' ";
                products = productView.ToTable();
            }

            if (products.Rows.Count == 0) {
                productView.RowFilter = "";
                productView.RowFilter = "ShortName ='" + dgvInventory.CurrentRow.Cells["hBarcode"].Value.ToString().Replace("'", "''") + "' "; ;
                products = productView.ToTable();
            }


            if (products.Rows.Count == 0) {
                productView.RowFilter = "";
                productView.RowFilter = "ShortName ='" + dgvInventory.CurrentRow.Cells["hCode"].Value.ToString().Replace("'", "''") + "' ";
                products = productView.ToTable();
            }

            if (products.Rows.Count == 0) {
                productView.RowFilter = "";
                productView.RowFilter = "ShortName ='" + dgvInventory.CurrentRow.Cells["hCode"].Value.ToString().Replace("'", "''") + "' ";
                products = productView.ToTable();
            }

            if (products.Rows.Count == 0) {
                // Looks up the SalesBarcode text as a unit barcode in the selected warehouse. One
                // row supplies the conversion factor used for pricing below, and more than one row
                // leaves the method with the row unchanged.
                products = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["SalesBarcode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (products.Rows.Count == 1)
                    conversionFactor = ZenbeVia.General.Val(products.Rows[0]["ConversionFactor"].ToString());
                else if (products.Rows.Count > 1) {
                    return;
                }
            }
            // Still no match: with popup search enabled and text typed, the popup searches by
            // sales barcode. Otherwise control reaches the final else, which blanks the row's name
            // and barcode.
            if (products.Rows.Count == 0) {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "") {
                    ShowProductSearchPopupWindow("SalesBarcode");
                    return;
                }
            }
            if (products.Rows.Count > 1) {
                // Several matches are passed to the batch grid so one can be picked. The first
                // row's code goes in, along with its price category filter and warehouse joined by
                // "!@#".
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(products.Rows[0]["Code"].ToString()), products.Rows[0]["PriceCategoryFilter"].ToString() + "!@#" + products.Rows[0]["WarehouseID"].ToString());
            }
            else if (products.Rows.Count == 1) {
                // The duplicate check runs only when auto increment is off, because auto increment
                // merges repeated scans into the existing row further down.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                    if (CheckDuplicateItem(products.Rows[0]["Code"].ToString(), products.Rows[0]["BarCode"].ToString())) return;

                // The product's sales barcode is written to SalesBarcode, hBarcode and BarCode
                // alike. hBarcode is later compared by the auto-increment scan.
                dgvInventory.CurrentRow.Cells["PartNumber"].Value = products.Rows[0]["PartNumber"].ToString();
                dgvInventory.CurrentRow.Cells["DescriptionA"].Value = products.Rows[0]["LongName"].ToString();
                dgvInventory.CurrentRow.Cells["ShortName"].Value = products.Rows[0]["ShortName"].ToString();
                dgvInventory.CurrentRow.Cells["hShortName"].Value = products.Rows[0]["ShortName"].ToString();
                dgvInventory.CurrentRow.Cells["SalesBarcode"].Value = products.Rows[0]["SalesBarcode"].ToString();
                dgvInventory.CurrentRow.Cells["hBarcode"].Value = products.Rows[0]["SalesBarcode"].ToString();
                dgvInventory.CurrentRow.Cells["BarCode"].Value = products.Rows[0]["SalesBarcode"].ToString();
                dgvInventory.CurrentRow.Cells["UnitofMeasure"].Value = products.Rows[0]["UOMName"].ToString();
                dgvInventory.CurrentRow.Cells["UOMConversionFactor"].Value = products.Rows[0]["UOMConversionFactor"].ToString();
                dgvInventory.CurrentRow.Cells["MasterConversionFactor"].Value = products.Rows[0]["MasterConversionFactor"].ToString();
                dgvInventory.CurrentRow.Cells["hCode"].Value = products.Rows[0]["Code"].ToString();
                // hQty holds the product's conversion factor in the app's numeric format, and is
                // passed on to the customer last-rate lookup.
                dgvInventory.CurrentRow.Cells["hQty"].Value = ZenbeVia.General.Val(products.Rows[0]["ConversionFactor"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());


                // Sets quantity 1 only when the cell is empty, so a quantity already typed is
                // kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty) {
                    if (dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() == "") {
                        dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                    }
                }


                if (discount > 0) dgvInventory.CurrentRow.Cells["Discount"].Value = discount.ToString();
                // Stock is fetched only when the column is visible.
                if (dgvInventory.Columns["CurrentStock"].Visible) {
                    dgvInventory.CurrentRow.Cells["CurrentStock"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["hCode"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }
                // When the scanned barcode's unit (BarUOM) differs from the product's UOM and
                // UOMConversionFactor is positive, the unit name and conversion factor come from
                // the unit details, and SalesBarcode shows the scanned strBarCode. Convert.ToInt32
                // throws if UOMConversionFactor is not integer text.
                if (Convert.ToInt32(products.Rows[0]["UOMConversionFactor"].ToString()) > 0 && products.Rows[0]["BarUOM"].ToString() != products.Rows[0]["UOMName"].ToString()) {
                    DataSet unitDetails = new DataSet();
                    unitDetails = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(products.Rows[0]["Code"].ToString(), products.Rows[0]["BarUOM"].ToString());
                    if (unitDetails.Tables[0].Rows.Count > 0) {
                        dgvInventory.CurrentRow.Cells["UnitofMeasure"].Value = unitDetails.Tables[0].Rows[0]["Name"].ToString();
                        conversionFactor = Convert.ToDouble(unitDetails.Tables[0].Rows[0]["ConversionFactor"].ToString());
                    }
                    dgvInventory.CurrentRow.Cells["SalesBarcode"].Value = products.Rows[0]["strBarCode"].ToString();
                }

                // Example: ListPrice 2.50 with conversion factor 12 gives SalesRate 30. This
                // branch stores a raw double, while the else branch stores formatted text.
                if (conversionFactor > 0) {
                    double listPrice = ZenbeVia.General.Val(products.Rows[0]["ListPrice"].ToString());
                    dgvInventory.CurrentRow.Cells["SalesRate"].Value = listPrice * conversionFactor;
                }
                else
                    dgvInventory.CurrentRow.Cells["SalesRate"].Value = ZenbeVia.General.Val(products.Rows[0]["ListPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                // hSalesRate keeps the unscaled list price, whatever rate was set above.
                dgvInventory.CurrentRow.Cells["hSalesRate"].Value = products.Rows[0]["ListPrice"].ToString();


                // These columns are filled only in the global app with a form type set. A sales
                // quotation zeroes them instead.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "") {
                    dgvInventory.CurrentRow.Cells["ExciseAmount"].Value = products.Rows[0]["MasterPackUnit"].ToString();
                    if (VOUCHERTYPE != "SALES QUOTATION") {
                        dgvInventory.CurrentRow.Cells["CustomItemCode"].Value = products.Rows[0]["CustomItemCode"].ToString();
                        dgvInventory.CurrentRow.Cells["RetailsRate"].Value = products.Rows[0]["MRP"].ToString();
                        dgvInventory.CurrentRow.Cells["SpecialPrice"].Value = 0;
                        // Both sides are lowered, so the match ignores case. Free-of-charge
                        // invoices and sales returns get a zero rate, and the list price is kept
                        // in PreviousRate.
                        if (FORMTYPE.ToLower() == "FOC SALES INVOICE".ToLower() || FORMTYPE.ToLower() == "SALES RETURN".ToLower()) {
                            dgvInventory.CurrentRow.Cells["SalesRate"].Value = 0;
                            dgvInventory.CurrentRow.Cells["RegularPrice"].Value = 0;
                            dgvInventory.CurrentRow.Cells["PreviousRate"].Value = products.Rows[0]["ListPrice"].ToString();
                        }
                        dgvInventory.CurrentRow.Cells["ShelfCode"].Value = products.Rows[0]["ShelfLocation"].ToString();
                        dgvInventory.CurrentRow.Cells["CBMCal"].Value = products.Rows[0]["Size"].ToString();
                    }
                    else {
                        dgvInventory.CurrentRow.Cells["RetailsRate"].Value = 0;
                        dgvInventory.CurrentRow.Cells["SpecialPrice"].Value = 0;
                        dgvInventory.CurrentRow.Cells["GrossTotal"].Value = 0;
                        dgvInventory.CurrentRow.Cells["CustomItemCode"].Value = 0;
                        dgvInventory.CurrentRow.Cells["RegularPrice"].Value = 0;
                        dgvInventory.CurrentRow.Cells["ShelfCode"].Value = 0;
                        dgvInventory.CurrentRow.Cells["CBMCal"].Value = 0;
                    }
                }

                double categoryPrice = 0;
                // The category price is looked up by product code, the selected price category and
                // the row's warehouse.
                categoryPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["hCode"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["WarehouseID"].Value));
                // A non-zero price-category price overrides the list or unit price worked out
                // above, except on free-of-charge and return lines, and brings its category
                // discount with it.
                bool zeroRateLine = ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "" && VOUCHERTYPE != "SALES QUOTATION" && (FORMTYPE.ToLower() == "FOC SALES INVOICE".ToLower() || FORMTYPE.ToLower() == "SALES RETURN".ToLower());
                // zeroRateLine repeats the tests of the block above, so the zero rate set there
                // for free-of-charge and return lines is not overwritten.
                if (!(categoryPrice == 0) && !zeroRateLine) {
                    dgvInventory.CurrentRow.Cells["SalesRate"].Value = categoryPrice;
                    double categoryDiscount = 0;
                    categoryDiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["hCode"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["WarehouseID"].Value));
                    dgvInventory.CurrentRow.Cells["CategoryDiscount"].Value = categoryDiscount;
                }
                // The customer's last rate only goes into PreviousRate, and only when positive.
                // SalesRate is left as it is.
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate) {
                    double lastRate = 0;
                    lastRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["SalesBarcode"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["hQty"].Value.ToString());
                    if (ZenbeVia.General.Val(lastRate) > 0) {
                        dgvInventory.CurrentRow.Cells["PreviousRate"].Value = lastRate;
                    }
                }
                // RegularPrice copies SalesRate after all overrides, so it matches the final rate,
                // including zero on free-of-charge and return lines.
                dgvInventory.CurrentRow.Cells["RegularPrice"].Value = dgvInventory.CurrentRow.Cells["SalesRate"].Value;


                double rateWithoutTax = 0;
                double taxPercentage = 0;
                // The "0" prefix makes an empty tax cell parse as 0, in which case Rate is left
                // untouched.
                taxPercentage = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["TaxPercentage"].Value.ToString());
                if (taxPercentage > 0) {
                    // Backs tax out of a tax-inclusive rate, e.g. SalesRate 115 at 15% gives 115 /
                    // 1.15 = 100.
                    rateWithoutTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SalesRate"].Value.ToString()) / (1 + (taxPercentage / 100));
                    dgvInventory.CurrentRow.Cells["Rate"].Value = rateWithoutTax.ToString(ZenbeVia.General.GetNumericFormat());
                }
                // Row headers show 1-based row numbers.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                if (!chkQtyAfterBarcode.Checked) {
                    // Without quantity-after-barcode, the cursor moves to the first writable
                    // column of the next row.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                else {
                    //Auto increment...
                    long freeRow = 0;
                    // The duplicate scan covers rows from 0 up to, but not including, the first
                    // free row.
                    freeRow = dgvInventory.FirstFreeRow;
                    if (chkAutoIncrement.Checked) {
                        // strBarCode is the barcode actually scanned. BarCode is the item's
                        // barcode, which is compared with each other row's hBarcode.
                        String scannedBarcode = products.Rows[0]["strBarCode"].ToString();
                        String itemBarcode = products.Rows[0]["BarCode"].ToString();
                        int rowIndex = 0;
                        while (rowIndex < freeRow) {
                            // The current row is skipped so the new line does not match itself.
                            if (rowIndex == dgvInventory.CurrentRow.Index) {
                            }
                            else if (dgvInventory.Rows[rowIndex].Cells["hBarcode"].FormattedValue.ToString() == itemBarcode) {
                                // With no scanned barcode, the existing row's quantity rises by
                                // one; a null quantity reads as "0", so it becomes 1. The cursor
                                // moves to that row before CalculateRowAmount, then the current
                                // row is cleared and the cursor returns to it.
                                if (scannedBarcode == "") {
                                    int currentIndex = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[rowIndex].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, rowIndex];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(currentIndex);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, currentIndex];
                                    txtData.Text = "";
                                    return;
                                }
                                else if (Array.IndexOf(dgvInventory.Rows[rowIndex].Cells["SalesBarcode"].FormattedValue.ToString().Split(new string[] { " || " }, StringSplitOptions.None), scannedBarcode) == -1) {
                                    int currentIndex = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[rowIndex].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[rowIndex].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                    dgvInventory.Rows[rowIndex].Cells["SalesBarcode"].Value = dgvInventory.Rows[rowIndex].Cells["SalesBarcode"].Value?.ToString() + " || " + scannedBarcode;
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, rowIndex];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(currentIndex);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, currentIndex];
                                    return;
                                }
                                else {
                                    // The same scanned barcode is already on that row. The row is
                                    // reported 1-based, its quantity is left unchanged, and the
                                    // current row is cleared.
                                    ZenbeVia.General.ShowMessageBox("This Product Found at Row - " + (rowIndex + 1).ToString(), "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                                    dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                    txtData.Text = "";
                                    return;
                                }

                            }
                            rowIndex++;
                        }
                    }

                    // Moves to the column returned by GetNextVisibleColumn. When it returns -1,
                    // the cursor goes to the first writable column of the first free row.
                    int nextColumn = dgvInventory.GetNextVisibleColumn("Qty", dgvInventory.Columns["SalesRate"].Index);
                    if (nextColumn != -1) {
                        dgvInventory.CurrentCell = dgvInventory[nextColumn, dgvInventory.CurrentCell.RowIndex];
                    }
                    else {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                    }
                }
                // Save is enabled only with the add right. When the
                // MaintainInventoryTransactionsEntry setting is off, Save, Edit and Delete are all
                // disabled regardless of that right.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry) {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                // Auto summary is restored here, and again in finally.
                dgvInventory.ShowAutoSummary = showAutoSummary;
            }
            else {
                if (products.Rows.Count > 1) {
                    return;
                }
                else if (products.Rows.Count == 0) {
                    // No match: ShortName and SalesBarcode are blanked and the cursor returns to
                    // the entry column of the current mode, so the value can be typed again.
                    dgvInventory.CurrentRow.Cells["ShortName"].Value = "";
                    dgvInventory.CurrentRow.Cells["SalesBarcode"].Value = "";
                    if (!UseProductCode)
                        dgvInventory.CurrentCell = dgvInventory["ShortName", dgvInventory.CurrentCell.RowIndex];
                    else
                        dgvInventory.CurrentCell = dgvInventory["hShortName", dgvInventory.CurrentCell.RowIndex];
                }
            }
            }
            finally {
                // Runs on every early return above as well, including the popup and duplicate
                // paths, so auto summary is never left off.
                dgvInventory.ShowAutoSummary = showAutoSummary;
            }
        }


    }
}
