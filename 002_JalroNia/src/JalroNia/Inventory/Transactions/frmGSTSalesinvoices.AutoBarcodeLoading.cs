/*
 * Resolves the code entered in the current row of the dgvInventory sales grid to a single product,
 * then fills that row with its details, prices, schemes and taxes. One database query by the
 * entered code yields a DataView whose RowFilter is swapped through a fixed order of match
 * columns. If that fails, a unit-barcode lookup runs, then weighing-scale barcode decoding
 * followed by a fresh query. No match ends in a search popup or a sound alert, and several matches
 * open the batch grid. One match runs duplicate, expiry and hold checks before cells are written.
 * The form fields nla_Stdsalesprice and SchemeDiscount carry values between this method and the
 * helpers it calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When UseProductCode is true, the first match is a prefix search on the row's "Product
        /// Code" cell; otherwise it is an exact ID match on the number taken from the "Bar Code"
        /// cell. Either way, the later fallbacks search on the "Bar Code" cell text. The method
        /// reads and writes the grid's current row and current cell, so it must be called while the
        /// row being entered is current.
        /// </summary>
        public void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Reset first so a price kept from the previous scan cannot reach "Unit Qty" in the
            // auto-increment path; only DBID_ElbeNex branches set it again below.
            nla_Stdsalesprice = 0;
            // A "Total:" row reached in the Bar Code column is not a product, so its cell is
            // blanked and focus returns to the Quantity cell of the row above. This only applies
            // past the first row and matches in any letter case. The return happens before auto
            // summary is switched off, so nothing needs restoring.
            if (dgvInventory.CurrentRow.Index > 0 && (dgvInventory.CurrentRow.Cells["Bar Code"].FormattedValue.ToString().ToUpper() == "Total:".ToUpper() && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Bar Code"))
            {
                dgvInventory.CurrentCell.Value = "";
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["Quantity"].Index, dgvInventory.CurrentCell.RowIndex - 1];
                return;
            }
            // stkqty and BatchNo are filled only by the weighing-scale helpers through ref. stkqty
            // later goes to "RetailItemCode" and "Dispart", and a positive BatchNo becomes the
            // serial count and the quantity added when rows merge.
            double stkqty = 0;
            DataView dv = new DataView();
            double BatchNo = 0;
            // UnitQty is the multiplier applied to per-unit prices. It is set by the unit-barcode
            // lookup, by colour-code matches or by the unit conversion table, and stays 0 when
            // none applies.
            double UnitQty = 0;
            // barCode keeps the raw typed text for the weighing-scale branches, which test its
            // length and leading digits before any cell is rewritten.
            string barCode = dgvInventory.CurrentRow.Cells["Bar Code"].FormattedValue.ToString();
            string UnitId = "";
            UnitId = dgvInventory.CurrentRow.Cells["Unit Id"].FormattedValue.ToString();
            // The "Unit" cell is the fallback when "Unit Id" is blank.
            if (UnitId == "") UnitId = dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString();
            long WarehouseId = 1;
            // Without warehouse maintenance, warehouse 1 is used. Prefixing "0" lets a null
            // selection parse as 0 and leaves a real id unchanged, e.g. "7" becomes "07" and then
            // 7.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) WarehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            // The query runs once here. Every filter that follows narrows this same view rather
            // than calling the database again, until the unit-barcode and weighing-scale
            // fallbacks.
            dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["Bar Code"].FormattedValue.ToString(),
                                UnitId, WarehouseId, VOUCHERTYPE).DefaultView;
            // Auto summary is turned off while cells are written, so it does not recompute on
            // every assignment. It is restored when the method ends, on every path.
            bool RowSelectEvent = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            try
            {
            // The ID filter uses the number ZenbeVia.General.Val yields for the Bar Code cell. The
            // product-code branch doubles single quotes so the text stays inside the quoted filter
            // literal, and its trailing % makes a prefix match, so "AB" finds "AB12".
            if (!UseProductCode) dv.RowFilter = "ID=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Bar Code"].Value.ToString());
            else dv.RowFilter = "ProductCode LIKE '" + dgvInventory.CurrentRow.Cells["Product Code"].Value.ToString().Replace("'", "''") + "%'";

            DataTable dt = dv.ToTable();

            // In product-code mode the popup takes over when UsePopupWindowForItemSearch is on and
            // txtData is not blank. With no match it opens a search; with a match under
            // multi-warehouse billing it asks for a warehouse until
            // ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch is non-zero. Otherwise
            // the fallbacks below run.
            if (UseProductCode)
            {
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("Product Search"); 
                        return;
                    }
                }
                else
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("Please Select Warehouse"); 
                        return;
                    }
                }
            }

            // Each fallback runs only while the table is still empty, so the first column in this
            // order with any prefix match wins: barCode, ColorCode1, ColorCode2, ColorCode3,
            // ColorCode4, ProductCode, AlternativeCode. Clearing RowFilter first resets the view
            // before the next expression.
            bool BarcodeFound = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "barCode LIKE '" + dgvInventory.CurrentRow.Cells["Bar Code"].Value.ToString().Replace("'", "''") + "%'";
                dt = dv.ToTable();
                // BarcodeFound later keeps a barcode-column hit out of weighing-scale decoding.
                if (dt.Rows.Count > 0) BarcodeFound = true;
            }

            // ColorCodeFound covers ColorCode1 and ColorCode2 hits; it makes the Pack and
            // RetailItemCode columns drive quantity and price below.
            bool ColorCodeFound = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ColorCode1 LIKE '" + dgvInventory.CurrentRow.Cells["Bar Code"].Value.ToString().Replace("'", "''") + "%'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) ColorCodeFound = true;
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ColorCode2 LIKE '" + dgvInventory.CurrentRow.Cells["Bar Code"].Value.ToString().Replace("'", "''") + "%'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) ColorCodeFound = true;
            }

            // ColorCode2Found covers ColorCode3 and ColorCode4 hits; it makes the UnitQty and Mrp
            // columns drive price below.
            bool ColorCode2Found = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ColorCode3 LIKE '" + dgvInventory.CurrentRow.Cells["Bar Code"].Value.ToString().Replace("'", "''") + "%'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) ColorCode2Found = true;
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ColorCode4 LIKE '" + dgvInventory.CurrentRow.Cells["Bar Code"].Value.ToString().Replace("'", "''") + "%'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) ColorCode2Found = true;
            }

            // ProductCode and AlternativeCode hits set no flag here, so they are priced like an ID
            // match.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductCode LIKE '" + dgvInventory.CurrentRow.Cells["Bar Code"].Value.ToString().Replace("'", "''") + "%'";
                dt = dv.ToTable();
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "AlternativeCode LIKE '" + dgvInventory.CurrentRow.Cells["Bar Code"].Value.ToString().Replace("'", "''") + "%'";
                dt = dv.ToTable();

                // A single AlternativeCode hit can still count as a colour-code match when its
                // ColorCodeSettingId or ColorCodeSettingId2 equals the product ID. Both columns
                // must hold integer text, since Convert.ToInt32 throws on anything else.
                if (dt.Rows.Count == 1)
                {
                    if (Convert.ToInt32(dt.Rows[0]["ColorCodeSettingId"].ToString()) == Convert.ToInt32(dt.Rows[0]["ID"].ToString()))
                    {
                        ColorCodeFound = true;
                    }

                    if (Convert.ToInt32(dt.Rows[0]["ColorCodeSettingId2"].ToString()) == Convert.ToInt32(dt.Rows[0]["ID"].ToString()))
                    {
                        ColorCode2Found = true;
                    }
                }
            }

            // The unit-barcode table is the last lookup by stored codes. Exactly one row replaces
            // the view and supplies UnitQty, while several rows end the method with no product
            // cells written.
            bool OtherBarcodeFound = false;
            if (dt.Rows.Count == 0 && dgvInventory.CurrentRow.Cells["Bar Code"].FormattedValue.ToString() != "")
            {
                // A null cbWarehouse.SelectedValue is passed as "0", like the warehouse id built
                // earlier.
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["Bar Code"].FormattedValue.ToString(), cbWarehouse.SelectedValue?.ToString() ?? "0");
                if (dt.Rows.Count == 1)
                {
                    UnitQty = ZenbeVia.General.Val(dt.Rows[0]["UnitQty"].ToString());
                    OtherBarcodeFound = true;
                    dv = dt.DefaultView;
                }
                else if (dt.Rows.Count > 1)
                {
                    return;
                }
            }

            // Weighing-scale decoding only runs for Retail or Garment businesses, and only when
            // neither the barcode column nor the unit-barcode table matched. The helpers rewrite
            // barCode by ref, and it is copied back into the cell because the query after the
            // branches reads the cell, not the variable.
            if (dt.Rows.Count == 0)
            {
                if (!BarcodeFound && !OtherBarcodeFound && (ZenbeVia.Settings.MainSettings.BusinessType == "Retail" || ZenbeVia.Settings.MainSettings.BusinessType == "Garment"))
                {
                    // Branches are tested in order, so a configured WeighingScaleBarcodeType of
                    // "0" to "3" claims every 13-character code before the prefix rules are
                    // reached. With another setting, a 13-character code starting "24" goes to the
                    // quantity helper, while one starting "21" falls through to the price-helper
                    // branch for a leading "2".
                    if (barCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "0")
                    {
                        ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref barCode, ref BatchNo, true);
                        dgvInventory.CurrentRow.Cells["Bar Code"].Value = barCode;
                    }
                    else if (barCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "1")
                    {
                        ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref barCode, ref stkqty, true, ref BatchNo);
                        // After a price helper, a BatchNo of 0 is raised to 1. It then counts as a
                        // selected quantity in the auto-increment path and sets the serial count.
                        if (BatchNo == 0) BatchNo = 1;
                        dgvInventory.CurrentRow.Cells["Bar Code"].Value = barCode;
                    }
                    else if (barCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "2")
                    {
                        // Type "2" picks the helper by the first character: digits 0 to 5 go to
                        // the quantity helper, and 6 to 9 go to the price helper. A non-digit
                        // makes Convert.ToInt32 throw, the exception is ignored and BarcodeType
                        // stays 0, so such a code takes the quantity path.
                        int BarcodeType = 0;
                        try
                        {
                            BarcodeType = Convert.ToInt32(barCode.Substring(0, 1));
                        }
                        catch (Exception ex)
                        {
                        }

                        if (BarcodeType >= 0 && BarcodeType < 6)
                        {
                            ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref barCode, ref BatchNo, true);
                            dgvInventory.CurrentRow.Cells["Bar Code"].Value = barCode;
                        }
                        else if (BarcodeType >= 6 && BarcodeType < 10)
                        {
                            ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref barCode, ref stkqty, true, ref BatchNo);
                            if (BatchNo == 0) BatchNo = 1;
                            dgvInventory.CurrentRow.Cells["Bar Code"].Value = barCode;
                        }
                    }
                    else if (barCode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "3")
                    {
                        ZenbeVia.General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref barCode, ref stkqty, true, ref BatchNo);
                        if (BatchNo == 0) BatchNo = 1;
                        dgvInventory.CurrentRow.Cells["Bar Code"].Value = barCode;
                    }
                    else if (barCode.Length == 14 && barCode.Substring(0, 3) == "255")
                    {
                        ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref barCode, ref BatchNo, false);
                        dgvInventory.CurrentRow.Cells["Bar Code"].Value = barCode;
                    }
                    else if (barCode.Length == 14 && barCode.Substring(0, 2) == "24")
                    {
                        ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref barCode, ref stkqty, false, ref BatchNo);
                        if (BatchNo == 0) BatchNo = 1;
                        dgvInventory.CurrentRow.Cells["Bar Code"].Value = barCode;
                    }
                    else if (barCode.Length == 13 && barCode.Substring(0, 2) == "24")
                    {
                        ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref barCode, ref BatchNo, false);
                        dgvInventory.CurrentRow.Cells["Bar Code"].Value = barCode;
                    }
                    else if (barCode.Length == 13 && barCode.Substring(0, 1) == "2")
                    {
                        ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref barCode, ref stkqty, false, ref BatchNo);
                        if (BatchNo == 0) BatchNo = 1;
                        dgvInventory.CurrentRow.Cells["Bar Code"].Value = barCode;
                    }
                    else if (barCode.Length > 14 && barCode.Substring(0, 2) == "20")
                    {
                        ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref barCode, ref stkqty, false, ref BatchNo);
                        if (BatchNo == 0) BatchNo = 1;
                        dgvInventory.CurrentRow.Cells["Bar Code"].Value = barCode;
                    }
                    // The code is queried again with whatever the cell now holds. Unlike the first
                    // pass, no RowFilter is applied, so every returned row counts toward the none,
                    // single or several decision below.
                    dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["Bar Code"].FormattedValue.ToString(),
                                UnitId, WarehouseId, VOUCHERTYPE).DefaultView;
                    dt = dv.ToTable();

                    // With AllowOnlyScanProductMarkedAsWeighingScaleItems, a single result whose
                    // WeighingScaleItem is false is rejected like an unknown code.
                    // Convert.ToBoolean needs that column to hold true or false text.
                    if (ZenbeVia.Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems && dt.Rows.Count == 1)
                    {
                        if (!Convert.ToBoolean(dt.Rows[0]["WeighingScaleItem"].ToString()))
                        {
                            dgvInventory.CurrentCell.Value = "";
                            txtData.Text = "";
                            try
                            {
                                // Play starts the sound without waiting. A missing file or audio
                                // error is caught and ignored, so the rejection still completes.
                                System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                                player.SoundLocation = System.Environment.CurrentDirectory.ToString() + "\\NotFoundAlert.wav";
                                player.Play();
                            }
                            catch (Exception ex)
                            {
                            }
                            return;
                        }
                    }
                }
            }

            // When enabled and txtData is not blank, a popup search replaces the not-found alert.
            if (dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("Product Search");
                    return;
                }
            }

            // For an unknown code, the entry is cleared from the cell and txtData so the next scan
            // starts empty. NotFoundAlert.wav is then played from the working directory.
            if (dt.Rows.Count == 0)
            {
                dgvInventory.CurrentCell.Value = "";
                txtData.Text = "";
                try
                {
                    System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                    player.SoundLocation = System.Environment.CurrentDirectory.ToString() + "\\NotFoundAlert.wav";
                    player.Play();
                }
                catch (Exception ex)
                {
                }
            }
            else if (dt.Rows.Count > 1)
            {
                // Several matches are handed to the batch grid, keyed on the first row's ID with a
                // "BranchName - BatchNo" caption; the row itself is not filled here.
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["ID"].ToString()),
                    dt.Rows[0]["BranchName"].ToString() + " - " + dt.Rows[0]["BatchNo"].ToString());
            }
            else if (dt.Rows.Count == 1)
            {
                // The duplicate check is skipped under auto increment, because that path merges a
                // repeated product into its existing row instead.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                    if (CheckDuplicateItem(dt.Rows[0]["ID"].ToString(), dt.Rows[0]["BatchNo"].ToString())) return;
                // A LastExpiryDate on or before today plays ExpiredAlert.wav and asks whether to
                // continue, with No as the default button; answering No leaves the row unfilled.
                // The column must hold date text for Convert.ToDateTime.
                if (Convert.ToDateTime(dt.Rows[0]["LastExpiryDate"].ToString()) <= DateTime.Today.Date)
                {
                    try
                    {
                        System.Media.SoundPlayer player = new System.Media.SoundPlayer();
                        player.SoundLocation = System.Environment.CurrentDirectory.ToString() + "\\ExpiredAlert.wav";
                        player.Play();
                    }
                    catch (Exception ex)
                    {
                    }
                    if (ZenbeVia.General.ShowMessageBox("This product has expired. Expiray Date : " + Convert.ToDateTime(dt.Rows[0]["LastExpiryDate"].ToString()).ToShortDateString() + @".
Do you want to proceed?"
                        , "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        return;
                    }
                }

                // With BlockHoldItems, a positive count from CheckHoldItems stops the sale with a
                // message before any cell is written.
                if (ZenbeVia.Settings.InventorySettings.BlockHoldItems)
                {
                    if (dt.Rows.Count > 0)
                    {
                        int hi = CheckHoldItems(Convert.ToInt64(dt.Rows[0]["ID"].ToString()));
                        if (hi > 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Product is on hold and can't be sold.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            return;
                        }
                    }
                }

                // The "Product Name" cell receives the product ID. Later lookups convert it back
                // to a number, so it must stay numeric.
                dgvInventory.CurrentRow.Cells["Product Name"].Value = dt.Rows[0]["ID"].ToString();
                dgvInventory.CurrentRow.Cells["Pack"].Value = dt.Rows[0]["Pack"].ToString();
                dgvInventory.CurrentRow.Cells["Product Code"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["Description"].Value = dt.Rows[0]["Description"].ToString();
                dgvInventory.CurrentRow.Cells["Category"].Value = dt.Rows[0]["Category"].ToString();
                dgvInventory.CurrentRow.Cells["mrp"].Value = dt.Rows[0]["mrp"].ToString();
                dgvInventory.CurrentRow.Cells["Discount"].Value = dt.Rows[0]["Discount"].ToString();
                // The stored barcode replaces what was typed, so a prefix or colour-code hit shows
                // the full code.
                dgvInventory.CurrentRow.Cells["Bar Code"].Value = dt.Rows[0]["BarCode"].ToString();
                dgvInventory.CurrentRow.Cells["hsnsaccode"].Value = dt.Rows[0]["hsnsaccode"].ToString();
                dgvInventory.CurrentRow.Cells["RetailItemCode"].Value = dt.Rows[0]["RetailItemCode"].ToString();
                dgvInventory.CurrentRow.Cells["Warehouse Name"].Value = dt.Rows[0]["WarehouseName"].ToString();

                // Colour-code hits take UnitQty from the Pack column and the Rate from
                // RetailItemCode.
                if (ColorCodeFound == true)
                {
                    dgvInventory.CurrentRow.Cells["Bar Code"].Value = dt.Rows[0]["BarCode"].ToString();
                    dgvInventory.CurrentRow.Cells["Product Code"].Value = dt.Rows[0]["ProductCode"].ToString();
                    UnitQty = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["Pack"].ToString()));
                    dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["RetailItemCode"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // Colour-code 2 hits read both a "Unit Qty" and a "UnitQty" column, so the result
                // row must carry both; the Rate comes from Mrp.
                if (ColorCode2Found == true)
                {
                    dgvInventory.CurrentRow.Cells["ProductCode_Alt2"].Value = dt.Rows[0]["ProductCode_Alt2"].ToString();
                    dgvInventory.CurrentRow.Cells["Unit Qty"].Value = dt.Rows[0]["Unit Qty"].ToString();
                    UnitQty = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["UnitQty"].ToString()));
                    dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["Mrp"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // A unit-barcode hit with a positive UnitQty shows the Mrp in RetailItemCode.
                if (OtherBarcodeFound && ZenbeVia.General.Val(dt.Rows[0]["UnitQty"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells["RetailItemCode"].Value = ZenbeVia.General.Val(dt.Rows[0]["Mrp"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // StandardSalesPrice only fills Rate when nothing above set a non-zero rate.
                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) == 0 && ZenbeVia.General.Val(dt.Rows[0]["StandardSalesPrice"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["StandardSalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // The Quantity Tag is reset to "0" for the new product.
                dgvInventory.CurrentRow.Cells["Quantity"].Tag = "0";
                dgvInventory.CurrentRow.Cells["Batch No"].Value = dt.Rows[0]["BatchNo"].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["UnitofMeasurement"].ToString();
                // The second write replaces the first, so the "Unit" cell ends up holding the unit
                // ID. The conversions below read it with Convert.ToInt32 and depend on that.
                dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["UnitofMeasurementID"].ToString();
                // Quantity is Pack times UnitQty, e.g. pack 2 and UnitQty 6 give 12, and a zero
                // pack gives 0. The UnitQty block further down can overwrite it.
                if (UnitQty > 0) dgvInventory.CurrentRow.Cells["Quantity"].Value = (ZenbeVia.General.Val(dt.Rows[0]["Pack"].ToString()) * UnitQty);
                dgvInventory.CurrentRow.Cells["unitsalespointid"].Value = dt.Rows[0]["UnitssalesPointsID"].ToString();
                // The units classification is set to Alternative for every single match.
                dgvInventory.CurrentRow.Cells["SalesTransactionUnitsClassification"].Value = IxdeNex.Masters.Products.SaleTransactionUnitsClassification.Alternative.ToString();

                // Uses the product ID and unit ID just written to the row, so it must run after
                // those cells are set.
                double UnitPerQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["Product Name"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value.ToString()));
                dgvInventory.CurrentRow.Cells["PerUnitPack"].Value = UnitPerQty.ToString();
                // SerialTotalCount first shows the unit's decimal-places value. A value of 0 or
                // less marks Quantity and SerialTotalCount red; otherwise they copy the colours of
                // Rate and Discount.
                dgvInventory.CurrentRow.Cells["SerialTotalCount"].Value = ZenbeVia.General.Val(dt.Rows[0]["UnitofMeasurementDecimalPlacesValue"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                if (ZenbeVia.General.Val(dt.Rows[0]["UnitofMeasurementDecimalPlacesValue"].ToString()) <= 0)
                {
                    dgvInventory.CurrentRow.Cells["Quantity"].Style.ForeColor = Color.Red;
                    dgvInventory.CurrentRow.Cells["SerialTotalCount"].Style.ForeColor = Color.Red;
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["Quantity"].Style.ForeColor = dgvInventory.CurrentRow.Cells["Rate"].Style.ForeColor;
                    dgvInventory.CurrentRow.Cells["SerialTotalCount"].Style.ForeColor = dgvInventory.CurrentRow.Cells["Discount"].Style.ForeColor;
                }

                // SetDefaultQty puts 1 into a Quantity cell that is still blank.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["Quantity"].Value = "1";
                    }
                }

                // A BatchNo from the weighing-scale helpers replaces the serial count.
                if (BatchNo > 0) dgvInventory.CurrentRow.Cells["SerialTotalCount"].Value = BatchNo.ToString();

                // Only looked up when the warehouse column is visible. This call expects a
                // selected warehouse, as cbWarehouse.SelectedValue is used without a null check.
                if (dgvInventory.Columns["Warehouse Name"].Visible)
                {
                    dgvInventory.CurrentRow.Cells["Warehouse Name"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["Product Name"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }

                // Each match kind is priced in its own branch; the colour-code branches rescale
                // only when Pack is zero and UnitQty is positive.
                if (ColorCodeFound)
                {
                    if (ZenbeVia.General.Val(dt.Rows[0]["Pack"]) == 0)
                    {
                        if (UnitQty > 0)
                        {
                            double dtspack = ZenbeVia.General.Val(dt.Rows[0]["StandardSalesPrice"]);
                            double dmrppack = ZenbeVia.General.Val(dt.Rows[0]["Mrp"]);

                            dgvInventory.CurrentRow.Cells["Rate"].Value = (dtspack * UnitQty);
                            dgvInventory.CurrentRow.Cells["Mrp"].Value = (dmrppack * UnitQty);
                            dgvInventory.CurrentRow.Cells["Unit Qty"].Value = UnitQty.ToString();
                        }
                    }
                }
                else if (ColorCode2Found)
                {
                    if (ZenbeVia.General.Val(dt.Rows[0]["Pack"]) == 0)
                    {
                        if (UnitQty > 0)
                        {
                            double dtspack = ZenbeVia.General.Val(dt.Rows[0]["StandardSalesPrice"]);
                            double dmrppack = ZenbeVia.General.Val(dt.Rows[0]["Mrp"]);

                            dgvInventory.CurrentRow.Cells["Rate"].Value = (dtspack * UnitQty);
                            dgvInventory.CurrentRow.Cells["Mrp"].Value = (dmrppack * UnitQty);
                            dgvInventory.CurrentRow.Cells["Unit Qty"].Value = UnitQty.ToString();
                        }
                    }
                }
                else
                {
                    // A unit-barcode hit with a positive UnitQty keeps its rate and only shows Mrp
                    // in RetailItemCode.
                    if (OtherBarcodeFound && ZenbeVia.General.Val(dt.Rows[0]["UnitQty"]) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["RetailItemCode"].Value = ZenbeVia.General.Val(dt.Rows[0]["Mrp"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else if (UnitQty > 0)
                    {
                        // Otherwise a positive UnitQty scales the per-unit prices:
                        // StandardSalesPrice 12.5 and Mrp 15 with UnitQty 6 give Rate 75, Mrp 90
                        // and "Unit Qty" 6.
                        double dtspack = ZenbeVia.General.Val(dt.Rows[0]["StandardSalesPrice"]);
                        double dmrppack = ZenbeVia.General.Val(dt.Rows[0]["Mrp"]);
                        dgvInventory.CurrentRow.Cells["Rate"].Value = (dtspack * UnitQty);
                        // nla_Stdsalesprice is tracked only for the DBID_ElbeNex database. Later
                        // it is written into "Unit Qty" in the quantity-after-barcode and
                        // auto-increment path.
                        if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.DBID_ElbeNex) nla_Stdsalesprice = dtspack * UnitQty;
                        dgvInventory.CurrentRow.Cells["Mrp"].Value = (dmrppack * UnitQty);
                        dgvInventory.CurrentRow.Cells["Unit Qty"].Value = UnitQty.ToString();
                    }
                    else
                    {
                        // With no multiplier, the plain StandardSalesPrice becomes the Rate.
                        dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["StandardSalesPrice"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.DBID_ElbeNex) nla_Stdsalesprice = ZenbeVia.General.Val(dt.Rows[0]["StandardSalesPrice"].ToString());
                    }
                }
                // A positive UnitQty also sets Amount and RetailItemCode to the scaled price and
                // Mrp. It makes Quantity equal UnitQty, replacing the Pack-based quantity written
                // earlier.
                if (UnitQty > 0)
                {
                    double dtmrp = ZenbeVia.General.Val(dt.Rows[0]["Mrp"]);
                    double dtp = ZenbeVia.General.Val(dt.Rows[0]["StandardSalesPrice"]);
                    dgvInventory.CurrentRow.Cells["Amount"].Value = (dtp * UnitQty);
                    dgvInventory.CurrentRow.Cells["RetailItemCode"].Value = (dtmrp * UnitQty);
                    dgvInventory.CurrentRow.Cells["Quantity"].Value = UnitQty.ToString();
                }

                // An alternative unit is converted only for plain matches. That means a positive
                // unit ID, no colour-code or unit-barcode flag, and UnitofMeasurement text
                // different from ProductSUnit.
                if ((Convert.ToInt32(dt.Rows[0]["UnitofMeasurementID"].ToString()) > 0
                    && !ColorCodeFound && !OtherBarcodeFound && !ColorCode2Found
                    && dt.Rows[0]["UnitofMeasurement"].ToString() != dt.Rows[0]["ProductSUnit"].ToString()))
                {
                    DataSet ds = new DataSet();

                    ds = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0]["UnitofMeasurementID"].ToString(), dt.Rows[0]["ID"].ToString());

                    // PerQtyofSUnit becomes the multiplier. The unit's own StandardSalesPrice wins
                    // when positive; otherwise the base price is scaled, e.g. base 10 and
                    // PerQtyofSUnit 12 give a Rate of 120. LoadUnitDetails must return at least
                    // one table.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Unit Qty"].Value = ds.Tables[0].Rows[0]["PerQtyofSUnit"].ToString();
                        UnitQty = Convert.ToDouble(ds.Tables[0].Rows[0]["PerQtyofSUnit"].ToString());

                        if (Convert.ToDouble(ds.Tables[0].Rows[0]["StandardSalesPrice"]) > 0)
                        {
                            dgvInventory.CurrentRow.Cells["Rate"].Value = Convert.ToDouble(ds.Tables[0].Rows[0]["StandardSalesPrice"]).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        else
                        {
                            if (UnitQty > 0) dgvInventory.CurrentRow.Cells["Rate"].Value = (ZenbeVia.General.Val(dt.Rows[0]["StandardSalesPrice"].ToString()) * UnitQty).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                    }

                    // sperml is copied to "SpritMultiplication" whether or not unit details were
                    // found.
                    dgvInventory.CurrentRow.Cells["SpritMultiplication"].Value = dt.Rows[0]["sperml"].ToString();

                    // MRP and RetailItemCode are scaled by the same multiplier as the Rate.
                    if (UnitQty > 0)
                    {
                        dgvInventory.CurrentRow.Cells["MRP"].Value = (ZenbeVia.General.Val(dt.Rows[0]["Mrp"].ToString())*UnitQty);
                        dgvInventory.CurrentRow.Cells["RetailItemCode"].Value = (ZenbeVia.General.Val(dt.Rows[0]["RetailItemCode"].ToString()) * UnitQty);
                        dgvInventory.CurrentRow.Cells["Unit Qty"].Value = UnitQty.ToString();
                    }
                }

                // In the "PurchaseRetail" form, the purchase price goes into "Unit Qty" with two
                // decimals. Every other form resets Rate, Amount, RetailItemCode and Mrp from the
                // unscaled StandardSalesPrice and Mrp, replacing the values set above.
                if (FORMTYPE == "PurchaseRetail")
                {
                    dgvInventory.CurrentRow.Cells["Unit Qty"].Value = Convert.ToDouble(dt.Rows[0]["PurchasePrice"]).ToString("n2");
                }
                else
                {
                    // Adding 0 to the text concatenates rather than adds, like the "0" prefix on
                    // the next lines: "12.5" becomes "012.5", parsed as 12.5, and an empty value
                    // becomes "0". "n2" adds group separators, e.g. 1234.5 shows as "1,234.50" in
                    // a culture using commas.
                    dgvInventory.CurrentRow.Cells["Rate"].Value = Convert.ToDouble(0 + dt.Rows[0]["StandardSalesPrice"]?.ToString()).ToString("n2");
                    dgvInventory.CurrentRow.Cells["Amount"].Value = Convert.ToDouble("0" + dt.Rows[0]["StandardSalesPrice"]?.ToString()).ToString("n2");
                    dgvInventory.CurrentRow.Cells["RetailItemCode"].Value = Convert.ToDouble("0" + dt.Rows[0]["StandardSalesPrice"]?.ToString()).ToString("0.00");
                    dgvInventory.CurrentRow.Cells["Mrp"].Value = Convert.ToDouble("0" + dt.Rows[0]["Mrp"]?.ToString()).ToString("#,###,###,##0.00");
                }

                // A non-zero price-category price replaces the Rate; when it is zero, the category
                // discount is written instead. Convert.ToInt32 turns a null category selection
                // into 0.
                double pcpcp = 0;
                pcpcp = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product Name"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                double pdp = 0;
                if (pcpcp == 0)
                {
                    pdp = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product Name"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                    dgvInventory.CurrentRow.Cells["Discount"].Value = pdp;
                }

                double tbrateAmount = 0;
                // Reading Rate back and writing it again turns the formatted text into a double.
                tbrateAmount = Convert.ToDouble(dgvInventory.CurrentRow.Cells["Rate"].Value);

                dgvInventory.CurrentRow.Cells["Rate"].Value = tbrateAmount;
                // With a category price, the discount is 0 unless MaintainSchemes finds a scheme
                // discount, which is then marked with DiscountType "S".
                if (pcpcp != 0)
                {
                    dgvInventory.CurrentRow.Cells["Rate"].Value = pcpcp;
                    tbrateAmount = Convert.ToDouble(dgvInventory.CurrentRow.Cells["Rate"].Value);

                    if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.DBID_ElbeNex) nla_Stdsalesprice = pcpcp;

                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        // LoadSchemeDiscount is relied on to refresh the SchemeDiscount field,
                        // which is read right after each call.
                        LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["ID"].ToString()));
                        if (SchemeDiscount > 0)
                        {
                            pdp = SchemeDiscount;
                            dgvInventory.CurrentRow.Cells["DiscountType"].Value = "S";
                            dgvInventory.CurrentRow.Cells["Rate"].Value = tbrateAmount;
                        }
                    }

                    dgvInventory.CurrentRow.Cells["Discount"].Value = pdp;
                }

                // Schemes are checked again here for every product, so a scheme discount found now
                // overwrites the Discount and tags the row "Scheme".
                if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                {
                    bool SchmeseFound = false;
                    LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["ID"].ToString()));
                    if (SchemeDiscount > 0)
                    {
                        pdp = SchemeDiscount;
                        dgvInventory.CurrentRow.Cells["ItemCodeAppliedScheme"].Value = "Scheme";
                        SchmeseFound = true;
                    }
                    dgvInventory.CurrentRow.Cells["Discount"].Value = pdp;

                    // Without a scheme discount, a quantity-limited special price is tried. Its
                    // ValidTill, rate and unit are stored in the row, and the current unit is
                    // saved in the Unit cell's Tag for the comparison further down.
                    if (SchemeDiscount == 0)
                    {
                        double sspp = 0;
                        bool allowdisc = true;

                        DataTable dt2 = new DataTable();
                        dt2 = SelectQtyLimitSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product Name"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                        if (dt2.Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["SpecialSchemeDt"].Value = dt2.Rows[0]["ValidTill"].ToString();
                            dgvInventory.CurrentRow.Cells["SSRate"].Value = dt2.Rows[0]["Rate"].ToString();
                            dgvInventory.CurrentRow.Cells["SpecialSchemeType"].Value = dt2.Rows[0]["Unitofmeasurementid"].ToString();
                            dgvInventory.CurrentRow.Cells["Unit"].Tag = dgvInventory.CurrentRow.Cells["Unit"].Value;
                        }
                        else
                        {
                            // "1-Jan-2016" marks the absence of a special price. The checks below
                            // compare against this exact text, so both must change together.
                            dgvInventory.CurrentRow.Cells["SpecialSchemeDt"].Value = "1-Jan-2016";
                            dgvInventory.CurrentRow.Cells["Unit Id"].Value = "0";
                            dgvInventory.CurrentRow.Cells["SSRate"].Value = "";
                        }

                        // The limit check only runs for rows with no SalesInvoiceDetID and a
                        // positive quantity. Convert.ToInt32 rounds the quantity to the nearest
                        // integer with halves going to even, so 2.5 is passed as 2 and 3.5 as 4.
                        if (!dgvInventory.CurrentRow.Cells["SpecialSchemeDt"].Value.ToString().Equals("1-Jan-2016") && Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["SalesInvoiceDetID"].Value?.ToString()) == 0 && Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Quantity"].Value?.ToString()) > 0)
                        {
                            bool IsLimitReached = CheckSpecialSpriceLimitReached(Convert.ToInt32(Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Quantity"].Value?.ToString())), dgvInventory.CurrentRow.Index);
                            // Reaching the limit blocks the special price and also counts as a
                            // scheme, which skips the quantity discounts below.
                            if (IsLimitReached)
                            {
                                allowdisc = false;
                                SchmeseFound = true;
                            }
                        }

                        // A positive special price replaces the Rate and sets DiscountType "O".
                        if (allowdisc && !dgvInventory.CurrentRow.Cells["SpecialSchemeDt"].Value.ToString().Equals("1-Jan-2016"))
                        {
                            sspp = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product Name"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                            if (sspp > 0)
                            {
                                dgvInventory.CurrentRow.Cells["Rate"].Value = sspp.ToString(ZenbeVia.General.GetNumericFormat());
                                dgvInventory.CurrentRow.Cells["DiscountType"].Value = "O";
                                dgvInventory.CurrentRow.Cells["Discount"].Value = pdp;
                            }
                        }

                        // For DBID_ElroRia, a special price clears the Discount cell.
                        if (ZenbeVia.General.DBID_VALUE == ZenbeVia.General.DBID_ElroRia)
                        {
                            if (sspp > 0) dgvInventory.CurrentRow.Cells["Discount"].Value = "";
                        }

                        // This runs when neither a special price nor a scheme applied. A row whose
                        // "Unit Id" matches the unit saved in the Tag goes to the exact-quantity
                        // limit helper, and any other row tries a quantity discount scheme.
                        // Convert.ToString turns a missing Tag into an empty string for the
                        // comparison.
                        if (sspp == 0 && !SchmeseFound)
                        {
                            if (dgvInventory.CurrentRow.Cells["Unit Id"].Value.ToString().Equals(Convert.ToString(dgvInventory.CurrentRow.Cells["Unit"].Tag)))
                            {
                                if (Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Quantity"].Value?.ToString()) > 0)
                                {
                                    ApplySpecialSpriceExactQtyLimitReached(Convert.ToInt32(Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Quantity"].Value?.ToString())), dgvInventory.CurrentRow.Index);
                                }
                            }
                            else
                            {
                                DataTable dt3 = new DataTable();

                                // The scheme's unit and unit ID are stored. ApplyQtyDiscount runs
                                // and the row is tagged "Scheme" only when FromQty and ToQty are
                                // both positive; a blank FromQty becomes "0" and skips it.
                                dt3 = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells["Product Name"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                                if (dt3.Rows.Count > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Dispart"].Value = dt3.Rows[0]["Unit"].ToString();
                                    dgvInventory.CurrentRow.Cells["Unit Id"].Value = dt3.Rows[0]["UnitId"].ToString();
                                    dgvInventory.CurrentRow.Cells["SchemeApplied"].Value = "";
                                    if (Convert.ToInt32("0" + dt3.Rows[0]["FromQty"].ToString()) > 0 && Convert.ToInt32("0" + dt3.Rows[0]["ToQty"].ToString()) > 0)
                                    {
                                        ApplyQtyDiscount(Convert.ToInt32("0" + dt3.Rows[0]["FromQty"].ToString()), Convert.ToInt32("0" + dt3.Rows[0]["ToQty"].ToString()), dgvInventory.CurrentRow.Index);
                                        dgvInventory.CurrentRow.Cells["SchemeApplied"].Value = "Scheme";
                                    }
                                }
                            }
                        }
                    }


                }

                // discountLoadEvent records that the customer's last rate replaced the Selling
                // Price, which changes how tax is applied below.
                bool discountLoadEvent = false;

                // Selling Price starts equal to the final Rate.
                dgvInventory.CurrentRow.Cells["Selling Price"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;

                // The customer's last rate is looked up only for a real party: not the default
                // customer ledger, not a cash-in-hand ledger and not a bank ledger. A failed
                // lookup is ignored and leaves the price unchanged.
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                {
                    if (!ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID.Equals(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                        {
                            if (!new CydaVo.Masters.AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                            {
                                double txtrate = 0;
                                try
                                {
                                    txtrate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["Product Name"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["Unit"].Value.ToString());
                                }
                                catch (Exception ex)
                                {
                                }
                                if (ZenbeVia.General.Val(txtrate) > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Selling Price"].Value = txtrate;
                                    discountLoadEvent = true;
                                }
                            }
                        }
                    }
                }

                // A value from the weighing-scale price helpers is shown in RetailItemCode and
                // Dispart.
                if (stkqty > 0)
                {
                    dgvInventory.CurrentRow.Cells["RetailItemCode"].Value = stkqty.ToString();
                    dgvInventory.CurrentRow.Cells["Dispart"].Value = stkqty.ToString();
                }

                // GrossAmount is the sum of the tax percentages, e.g. CGST 9 and SGST 9 give 18.
                // Blank rate cells read as 0 through the "0" prefix.
                double BasicAmount = 0;
                double CGSTRate = 0;
                double SGSTRate = 0;
                double IGSTRate = 0;
                double KFCESS = 0;
                double GrossAmount = 0;
                BasicAmount = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Selling Price"].Value);
                CGSTRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["CGSTRate"].Value);
                SGSTRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["SGSTRate"].Value);
                IGSTRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["IGSTRate"].Value);
                KFCESS = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["KFCessRate"].Value);
                GrossAmount = CGSTRate + SGSTRate + IGSTRate + KFCESS;

                // For every database except DBID_SelsaLio, an empty FORMTYPE zeroes all tax rates
                // and tax amounts, so none of the conversions below run.
                if (ZenbeVia.General.DBID_VALUE != ZenbeVia.General.DBID_SelsaLio)
                {
                    if (FORMTYPE == "")
                    {
                        BasicAmount = 0;
                        CGSTRate = 0;
                        SGSTRate = 0;
                        IGSTRate = 0;
                        KFCESS = 0;
                        GrossAmount = 0;
                        dgvInventory.CurrentRow.Cells["CGSTAmount"].Value = 0;
                        dgvInventory.CurrentRow.Cells["SGSTAmount"].Value = 0;
                        dgvInventory.CurrentRow.Cells["IGSTAmount"].Value = 0;
                        dgvInventory.CurrentRow.Cells["KFCESSAmount"].Value = 0;
                        dgvInventory.CurrentRow.Cells["Tax Amount"].Value = 0;
                    }

                    // When rate-before-tax is unchecked, tax is added to form the Selling Price: a
                    // Rate of 100 at 18 percent gives 118.
                    if (GrossAmount > 0 && chkShowRateBeforeTax.Checked == false)
                    {
                        double rbt = 0;
                        rbt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) * (1 + GrossAmount / 100);
                        dgvInventory.CurrentRow.Cells["Selling Price"].Value = rbt.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else if (GrossAmount > 0 && chkShowRateBeforeTax.Checked == true && discountLoadEvent)
                    {
                        double rbt = 0;
                        rbt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Selling Price"].Value) * (1 + GrossAmount / 100);
                        dgvInventory.CurrentRow.Cells["Rate"].Value = rbt.ToString(ZenbeVia.General.GetNumericFormat());
                    }

                    // With rate-before-tax checked and no customer rate, tax is removed: a Selling
                    // Price of 118 at 18 percent gives a Rate of 100.00. The conditions cannot
                    // hold together with those of the block above.
                    if (GrossAmount > 0 && chkShowRateBeforeTax.Checked == true && discountLoadEvent == false)
                    {
                        double rbt = 0;
                        rbt = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Selling Price"].Value) / (1 + GrossAmount / 100);
                        dgvInventory.CurrentRow.Cells["Rate"].Value = rbt.ToString("0.00");
                    }
                }

                // The pole display shows the batch number and description, so both cells must be
                // non-null here.
                ZenbeVia.General.ShowPoleDisplay(dgvInventory.CurrentRow.Cells["Batch No"].Value.ToString(), " : " + dgvInventory.CurrentRow.Cells["Description"].Value.ToString());
                // Row headers are numbered from 1.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                if (chkShowProductInfoPopus.Checked)
                {
                    RefreshProductInfo(dt.Rows[0]["ID"].ToString());
                }

                // Without qty-after-barcode or auto increment, a positive "Unit Qty" moves focus
                // to the next row's first writable column; otherwise focus goes to this row's
                // Quantity. The next row must exist in the grid.
                if (chkQtyAfterBarcode.Checked == false && chkAutoIncrement.Checked == false)
                {
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Unit Qty"].Value) > 0)
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["Quantity"].Index, dgvInventory.CurrentCell.RowIndex];
                    }
                }
                else
                {
                    // A quantity or price read from the scale counts as already selected, which
                    // disables merging.
                    bool QtySelected = false;
                    if (stkqty > 0 || BatchNo > 0) QtySelected = true;
                    long NoOfRows = 0;
                    NoOfRows = dgvInventory.FirstFreeRow;
                    // Under auto increment, a product already present with the same product ID and
                    // "Unit Id" in the rows before FirstFreeRow is merged into that row, and the
                    // current row is cleared.
                    if (chkAutoIncrement.Checked && QtySelected == false && dgvInventory.CurrentRow.Cells["Unit Qty"].FormattedValue == "")
                    {
                        string UQ = dt.Rows[0]["UnitofMeasurement"].ToString();
                        string UI = dt.Rows[0]["ID"].ToString();
                        string UN = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["Unit Id"].FormattedValue.ToString();
                        for (int i = 0; i < NoOfRows; i++)
                        {
                            if (i == dgvInventory.CurrentRow.Index) continue;
                            if (dgvInventory.Rows[i].Cells["Product Name"].FormattedValue.ToString() == UI && UN == dgvInventory.Rows[i].Cells["Unit Id"].FormattedValue.ToString())
                            {
                                // With no unit text, the matched row's Quantity grows by 1, or by
                                // BatchNo when positive: "3" becomes "03", parsed as 3, then 4.
                                // Focus moves to that row before CalculateRowAmount, which takes
                                // no row argument, then returns to the cleared row.
                                if (UQ == "")
                                {
                                    int cIndex = dgvInventory.CurrentRow.Index;
                                    double nq = 1;
                                    if (BatchNo > 0) nq = BatchNo;

                                    dgvInventory.Rows[i].Cells["Quantity"].Value = (Convert.ToDouble(0 + dgvInventory.Rows[i].Cells["Quantity"].Value?.ToString()) + nq).ToString();
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(cIndex);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, cIndex];
                                    txtData.Text = "";
                                    return;
                                }
                                else if (Array.IndexOf(dgvInventory.Rows[i].Cells["Bar Code"].FormattedValue.ToString().Split(','), UQ) == -1)
                                {
                                    double nq = 1;
                                    if (BatchNo > 0) nq = BatchNo;
                                    int cIndex = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[i].Cells["Unit Qty"].Value = (Convert.ToDouble(0 + dgvInventory.Rows[i].Cells["Unit Qty"].Value?.ToString()) + nq).ToString();
                                    dgvInventory.Rows[i].Cells["Bar Code"].Value = dgvInventory.Rows[i].Cells["Bar Code"].Value?.ToString() + "," + UQ;
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(cIndex);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, cIndex];
                                    return;
                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox("Duplicate Item in line no " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                                    dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                    txtData.Text = "";
                                    return;
                                }
                            }
                        }
                    }

                    // This writes nla_Stdsalesprice into "Unit Qty", which is 0 unless the
                    // database is DBID_ElbeNex. It therefore controls the focus choice below.
                    dgvInventory.CurrentRow.Cells["Unit Qty"].Value = nla_Stdsalesprice;

                    // The code treats -1 as meaning there is no next column. A positive Quantity
                    // under auto increment forces that case.
                    int i23 = dgvInventory.GetNextVisibleColumn("Bar Code", dgvInventory.Columns["Mrp"].Index);
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Quantity"].Value) > 0 && chkAutoIncrement.Checked)
                    {
                        i23 = -1;
                    }

                    if (i23 != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[i23, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        // With no next column, a positive "Unit Qty" sends focus to the first free
                        // row; otherwise it goes to this row's Product Name.
                        if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Unit Qty"].Value) > 0)
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["Product Name"].Index, dgvInventory.CurrentCell.RowIndex];
                        }
                    }
                }

                // Save is enabled for users with add rights. All three buttons are disabled when
                // MaintainInventoryTransactionsEntry is off.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = RowSelectEvent;
            }
            }
            finally
            {
                // The finally block also covers the early returns and any exception inside the
                // try.
                dgvInventory.ShowAutoSummary = RowSelectEvent;
            }
        }
    }
}
