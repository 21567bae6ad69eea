/*
 * Handles one scan from the barcode box on the POS form and turns it into a filled line on the
 * inventory grid. After the rights and gift checks, it queries product rows for the chosen
 * warehouse once, then narrows that result in memory through a fixed cascade of row filters. If
 * nothing matches, it tries a unit-barcode query, then weighing-scale barcode parsing followed by
 * a second query. Exactly one product fills the first free grid row with product, price, tax,
 * discount and scheme values, updates the pole display and saves a temporary copy. Several
 * products open a picker panel, and none plays a sound and may open a stop dialog. The code shares
 * form fields such as RowNumber, txtBarcode, txtQty, SchemeDiscount and IsAuthorised with the
 * helper methods it calls.
 */
using System;
using System.Data;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode only changes the first filter in the cascade: false compares the numeric
        /// value of the typed text, and true compares the text as a quoted string. Every later
        /// filter and fallback runs the same way for both settings.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Without the add right on this form code, the method only shows a message. The grid,
            // the barcode box and every other control stay as they were.
            if (!ZenbeVia.UserRights.HasAddRight(FormCode))
            {
                ZenbeVia.General.ShowMessageBox(StringProtection.Decoder.Get(-199366083 ^ -199380873), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // The gift check runs only when a gift has been claimed and the billing setting
                // asks for it. A false result from giftchecker stops the scan before any grid row
                // or field is touched.
                if (GiftClaimed)
                {
                    if (ZenbeVia.Settings.InventorySettings.GiftOnBilling)
                    {
                        if (!giftchecker(true))
                            return;
                    }
                }

                // RowNumber is a form field that later helpers and the next scan read. A negative
                // FirstFreeRow is clamped to 0, so every Rows[RowNumber] access below indexes a
                // real row position.
                RowNumber = dgvInventory.FirstFreeRow;
                if (RowNumber < 0)
                    RowNumber = 0;

                pnlLastBillDetails.Visible = false;

                // The setting is captured before the try so the finally block always has a value
                // to restore, even when an exception is thrown before the later capture inside the
                // try.
                var ShowAutoSummaryResetValue = dgvInventory.ShowAutoSummary;
                try
                {
                    // Qty stays 0 unless a unit-table, super or corporate match, or a unit
                    // conversion, supplies a pack multiplier. QtyChange multiplies the price shown
                    // on the pole display and only changes when a quantity from txtQty is applied.
                    double Qty = 0;
                    double QtyChange = 1d;
                    DataView dvProducts = new DataView();
                    double dblWeighingScaleQty = 0d;
                    double dblWeighingScalePrice = 0d;
                    string barcode = "";
                    // barcode is the copy the weighing-scale parsers rewrite through ref.
                    // ScannedBarcode keeps the exact text that was scanned, and that text is what
                    // gets stored in the row's barcode cell.
                    barcode = txtBarcode.Text;
                    string ScannedBarcode;
                    ScannedBarcode = "";
                    ScannedBarcode = txtBarcode.Text;
                    // This runs before any lookup, so it still happens when the scan is later
                    // rejected, has several matches or fails.
                    CloneBillDetails(false);
                    SDBillDetailsTimer = 0;

                    // When auto increment is on and AutoIncrementQty reports it handled the
                    // barcode, the box is cleared and no new row is written. Return items skip
                    // this step, so a returned item always gets its own line.
                    if (chkAutoIncrement.Checked)
                    {
                        if (!chkIsReturnItem.Checked)
                        {
                            if (AutoIncrementQty(ScannedBarcode))
                            {
                                txtBarcode.Text = "";
                                return;
                            }
                        }
                    }

                    // Keeps a few spare rows below the row being filled, adding only one row per
                    // scan. Example: RowNumber 3 with 7 rows gives 7 < 8, so one row is added,
                    // making 8.
                    if (dgvInventory.Rows.Count < RowNumber + 5)
                    {
                        dgvInventory.Rows.Add(1);
                    }

                    string BarCodeUsed;
                    BarCodeUsed = "";
                    BarCodeUsed = txtBarcode.Text;
                    long lngWarehouseID = 1L;
                    // A decoded prefix is put in front of the selected value before
                    // Convert.ToInt64. With no selection, only the prefix is converted. Warehouse
                    // 1 is the default when warehouses are not maintained.
                    if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                        lngWarehouseID = Convert.ToInt64(StringProtection.Decoder.Get(-199366083 ^ -199360723) + cbWarehouse.SelectedValue?.ToString());
                    // A converted ID of 0 is replaced by warehouse 1, so the query never receives
                    // 0.
                    if (lngWarehouseID == 0L)
                        lngWarehouseID = 1L;

                    var _with1 = new IxdeNex.Masters.Products();
                    // This is the only broad product query made for a normal scan. Every RowFilter
                    // below narrows this same in-memory view and sends no new request.
                    dvProducts = _with1.GetProductsForSalesTransactionsByCode(txtBarcode.Text, BarCodeUsed, lngWarehouseID, VOUCHERTYPE, chkIsReturnItem.Checked).DefaultView;


                    DataTable dtProductDetails;
                    DataTable dtExactMatch;
                    DataTable dtNonExactMatch;
                    dtExactMatch = new DataTable();
                    dtNonExactMatch = new DataTable();
                    // This first copy holds the unfiltered result. It is replaced before use by
                    // the table taken from dvProducts once the cascade and fallbacks end, so the
                    // filter left on the view decides which rows count.
                    dtProductDetails = dvProducts.ToTable();

                    // The summary row is switched off while the cells are written. The previous
                    // setting is captured here so it can be put back when the scan ends, on
                    // every path.
                    ShowAutoSummaryResetValue = dgvInventory.ShowAutoSummary;
                    // From here on, every exit from the try, including the early returns, passes
                    // through the finally block that puts this setting back.
                    dgvInventory.ShowAutoSummary = false;
                    if (!UseProductCode)
                    {
                        // The numeric form goes through Val, so leading zeros and the text form do
                        // not matter. Example: "00123" is compared as 123.
                        dvProducts.RowFilter = StringProtection.Decoder.Get(1815530799 ^ -723279904 ^ -1193997859) + ZenbeVia.General.Val(txtBarcode.Text).ToString();
                    }
                    else
                    {
                        // Doubling single quotes keeps a code containing an apostrophe inside the
                        // quoted literal of the filter expression. Example: O'K becomes O''K.
                        dvProducts.RowFilter = StringProtection.Decoder.Get(1793992259 << 1 ^ -706996298) + txtBarcode.Text.Replace("'", "''") + StringProtection.Decoder.Get(-466986250 >> 3 ^ -58389420);
                    }

                    // dtExactMatch is a snapshot of the current filter. Each later step runs only
                    // while this snapshot is empty, so the first filter that matches wins and
                    // fixes which flags are set.
                    dtExactMatch = dvProducts.ToTable();
                    bool isSecondaryBarcode = false;
                    // Second filter in the cascade. A hit marks the line as a secondary barcode,
                    // and that flag later keeps the line out of the unit conversion step.
                    if (dtExactMatch.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = StringProtection.Decoder.Get(1031552717 ^ 1031562653) + txtBarcode.Text.Replace("'", "''") + StringProtection.Decoder.Get(1433399309 ^ -1008411330 ^ -1769248199);
                        dtExactMatch = dvProducts.ToTable();
                        if (dtExactMatch.Rows.Count > 0)
                            isSecondaryBarcode = true;
                    }
                    bool isSuperBarcode = false;
                    // Third filter. A hit marks a super barcode, which later takes its price, unit
                    // and Qty multiplier from the matched row.
                    if (dtExactMatch.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = StringProtection.Decoder.Get(-258839518 ^ -258853036) + txtBarcode.Text.Replace("'", "''") + StringProtection.Decoder.Get(~910394460 ^ -910410583);
                        dtExactMatch = dvProducts.ToTable();
                        if (dtExactMatch.Rows.Count > 0)
                            isSuperBarcode = true;
                    }

                    // Fourth filter, again setting the super barcode flag on a hit. It runs only
                    // when the previous filter found nothing.
                    if (dtExactMatch.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = StringProtection.Decoder.Get(-8560699 ^ -8584169) + txtBarcode.Text.Replace("'", "''") + StringProtection.Decoder.Get(-335091477 >> 5 ^ -10457011);
                        dtExactMatch = dvProducts.ToTable();
                        if (dtExactMatch.Rows.Count > 0)
                            isSuperBarcode = true;
                    }

                    // Corporate Discount Price
                    bool isCorporateBarcode = false;
                    // Fifth filter. A hit marks a corporate barcode, which later takes its own
                    // price, unit and Qty multiplier from the matched row.
                    if (dtExactMatch.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = StringProtection.Decoder.Get(1366586573 ^ 1366568761) + txtBarcode.Text.Replace("'", "''") + StringProtection.Decoder.Get(unchecked(-96740235 + 902581806) ^ 805858729);
                        dtExactMatch = dvProducts.ToTable();
                        if (dtExactMatch.Rows.Count > 0)
                            isCorporateBarcode = true;
                    }


                    // Sixth filter, again setting the corporate barcode flag on a hit.
                    if (dtExactMatch.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = StringProtection.Decoder.Get(-755190306 ^ -2003241532 ^ 1516510282) + txtBarcode.Text.Replace("'", "''") + StringProtection.Decoder.Get(unchecked(-(952653700)) ^ -952635530);
                        dtExactMatch = dvProducts.ToTable();
                        if (dtExactMatch.Rows.Count > 0)
                            isCorporateBarcode = true;
                    }

                    // This filter and the next one set no flag, so a row found here is priced as a
                    // plain product.
                    if (dtExactMatch.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = StringProtection.Decoder.Get(~1949540789 ^ -1949563526) + txtBarcode.Text.Replace("'", "''") + StringProtection.Decoder.Get(unchecked(-(1360328099)) ^ -1360310953);
                        dtExactMatch = dvProducts.ToTable();
                    }
                    if (dtExactMatch.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = StringProtection.Decoder.Get(-824420023 >> 3 ^ -103032997) + txtBarcode.Text.Replace("'", "''") + StringProtection.Decoder.Get(79750235 ^ 79733585);
                        dtExactMatch = dvProducts.ToTable();
                    }

                    // Last filter. When it yields exactly one row, two pairs of columns are
                    // compared as integers: equal pairs set the super flag, the corporate flag, or
                    // both. Two or more rows set no flag. A value that is not numeric makes
                    // Convert.ToInt32 throw, which ends in the outer catch with the error sound.
                    if (dtExactMatch.Rows.Count == 0)
                    {
                        dvProducts.RowFilter = "";
                        dvProducts.RowFilter = StringProtection.Decoder.Get(unchecked(-232493870 - 168314871) ^ -400787377) + txtBarcode.Text.Replace("'", "''") + StringProtection.Decoder.Get(unchecked(-1792884296 + -1810018764) ^ 692078822);
                        dtExactMatch = dvProducts.ToTable();
                        if (dtExactMatch.Rows.Count == 1)
                        {
                            if (Convert.ToInt32(dtExactMatch.Rows[0][StringProtection.Decoder.Get(-514144322 ^ -514155768)].ToString()) == Convert.ToInt32(dtExactMatch.Rows[0][StringProtection.Decoder.Get(unchecked(1993958352 - 1906237759) ^ 87744071)].ToString()))
                            {
                                isSuperBarcode = true;
                            }
                            if (Convert.ToInt32(dtExactMatch.Rows[0][StringProtection.Decoder.Get(unchecked(1326206921 + -619857602) ^ 706368945)].ToString()) == Convert.ToInt32(dtExactMatch.Rows[0][StringProtection.Decoder.Get(unchecked(-1844429539 + -1283821419) ^ 1166733658)].ToString()))
                            {
                                isCorporateBarcode = true;
                            }
                        }
                    }
                    // When every filter is empty, the unit barcode query runs on its own. It is
                    // sent with the warehouse ID as a string.
                    bool isBarCodeOnUnitTable = false;
                    if (dtExactMatch.Rows.Count == 0)
                    {
                        dtExactMatch = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(txtBarcode.Text, lngWarehouseID.ToString());
                        // A single unit row supplies the Qty multiplier and replaces dvProducts
                        // with its own view, so later column reads come from the unit table.
                        if (dtExactMatch.Rows.Count == 1)
                        {
                            Qty = ZenbeVia.General.Val(dtExactMatch.Rows[0][StringProtection.Decoder.Get(1598712467 >> 4 ^ 99940947)].ToString());
                            isBarCodeOnUnitTable = true;
                            dvProducts = dtExactMatch.DefaultView;
                        }
                        else if (dtExactMatch.Rows.Count > 1)
                        {
                            // Two or more unit rows end the scan silently, leaving the text in the
                            // box and writing no grid row.
                            return;
                        }
                    }
                    if (dtExactMatch.Rows.Count == 0)
                    {
                        // This block is reached only when every lookup found nothing. At that
                        // point both flags in the first clause are false, so entry depends only on
                        // the business-type setting.
                        if ((!isSecondaryBarcode && !isBarCodeOnUnitTable && ZenbeVia.Settings.MainSettings.BusinessType == StringProtection.Decoder.Get(659049525 ^ 659045875)) || ZenbeVia.Settings.MainSettings.BusinessType == StringProtection.Decoder.Get(~558567217 ^ -558586044))
                        {
                            // WrongWeight is cleared before parsing, so a value left from an
                            // earlier scan cannot reject this one. It is checked right after each
                            // qty parse that passes true.
                            WrongWeight = false;
                            // 13-character codes go to the parser chosen by the scale barcode type
                            // setting. Each branch rewrites barcode through ref and puts the
                            // stripped code in the box and the weight or count in txtQty.
                            if (barcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == StringProtection.Decoder.Get(-354613127 >> 4 ^ -22180385))
                            {
                                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref barcode, ref dblWeighingScaleQty, true);
                                if (WrongWeight)
                                {
                                    txtBarcode.Text = "";
                                    return;
                                }

                                // Val drops leading zeros, so the code written back matches the
                                // numeric form of the second query. Example: "000456" becomes
                                // "456".
                                txtBarcode.Text = ZenbeVia.General.Val(barcode).ToString();
                                txtQty.Text = dblWeighingScaleQty.ToString();
                            }
                            else if (barcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == StringProtection.Decoder.Get(unchecked(-(1016583541)) ^ -1016563951))
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref barcode, ref dblWeighingScalePrice, true, ref dblWeighingScaleQty);
                                // Price-type labels may give no quantity. A zero is raised to 1 so
                                // the line still counts one unit at the label price.
                                if (dblWeighingScaleQty == 0d)
                                    dblWeighingScaleQty = 1d;
                                txtBarcode.Text = ZenbeVia.General.Val(barcode).ToString();
                                txtQty.Text = dblWeighingScaleQty.ToString();
                            }
                            else if (barcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == StringProtection.Decoder.Get(-191598498 ^ -191615554))
                            {
                                // The mixed type routes by the first digit. If that character does
                                // not convert, strc stays 0 and the code takes the quantity route.
                                int strc = 0;
                                try
                                {
                                    strc = Convert.ToInt32(barcode.Substring(0, 1));
                                }
                                catch (Exception ex)
                                {
                                }

                                // Example: a code starting with 3 is read as a weight or count
                                // label, and one starting with 7 as a price label. Because the
                                // first character is a single digit once converted, every code
                                // that converts takes one of the two routes.
                                if (strc >= 0 && strc < 6)
                                {
                                    ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref barcode, ref dblWeighingScaleQty, true);
                                    if (WrongWeight)
                                    {
                                        txtBarcode.Text = "";
                                        return;
                                    }

                                    txtBarcode.Text = ZenbeVia.General.Val(barcode).ToString();
                                    txtQty.Text = dblWeighingScaleQty.ToString();
                                }
                                else if (strc >= 6 && strc < 10)
                                {
                                    ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref barcode, ref dblWeighingScalePrice, true, ref dblWeighingScaleQty);
                                    if (dblWeighingScaleQty == 0d)
                                        dblWeighingScaleQty = 1d;
                                    txtBarcode.Text = ZenbeVia.General.Val(barcode).ToString();
                                    txtQty.Text = dblWeighingScaleQty.ToString();
                                }
                            }
                            else if (barcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == StringProtection.Decoder.Get(1793992259 << 1 ^ -706997592))
                            {
                                // This variant uses the parser without a start bit but handles
                                // quantity the same way, including raising a zero to 1.
                                ZenbeVia.General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref barcode, ref dblWeighingScalePrice, true, ref dblWeighingScaleQty);
                                if (dblWeighingScaleQty == 0d)
                                    dblWeighingScaleQty = 1d;
                                txtBarcode.Text = ZenbeVia.General.Val(barcode).ToString();
                                txtQty.Text = dblWeighingScaleQty.ToString();
                            }
                            else if (barcode.Length == 13 && barcode.Substring(0, 2) == StringProtection.Decoder.Get(~-1007458912 ^ 1007455877))
                            {
                                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref barcode, ref dblWeighingScaleQty, false);
                                txtBarcode.Text = ZenbeVia.General.Val(barcode).ToString();
                                txtQty.Text = dblWeighingScaleQty.ToString();
                            }
                            else if (barcode.Length == 13 && barcode.Substring(0, 1) == StringProtection.Decoder.Get(-126446096 ^ -126451488))
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref barcode, ref dblWeighingScalePrice, false, ref dblWeighingScaleQty);
                                if (dblWeighingScaleQty == 0d)
                                    dblWeighingScaleQty = 1d;
                                txtBarcode.Text = ZenbeVia.General.Val(barcode).ToString();
                                txtQty.Text = dblWeighingScaleQty.ToString();
                            }

                            // The 14-character checks form their own chain and do not depend on
                            // the 13-character chain. Since a code has one length, at most one
                            // chain acts on it.
                            if (barcode.Length == 14 && barcode.Substring(0, 3) == StringProtection.Decoder.Get(1689007410 ^ 1689021342))
                            {
                                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref barcode, ref dblWeighingScaleQty, false);
                                txtBarcode.Text = ZenbeVia.General.Val(barcode).ToString();
                                txtQty.Text = dblWeighingScaleQty.ToString();
                            }
                            else if (barcode.Length == 14 && barcode.Substring(0, 2) == StringProtection.Decoder.Get(-417510666 ^ -417505748))
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref barcode, ref dblWeighingScalePrice, false, ref dblWeighingScaleQty);
                                if (dblWeighingScaleQty == 0d)
                                    dblWeighingScaleQty = 1d;
                                // Unlike the 13-character branches, these write the parsed code
                                // back without Val, so any leading zeros stay in the text used for
                                // the second query.
                                txtBarcode.Text = barcode;
                                txtQty.Text = dblWeighingScaleQty.ToString();
                            }
                            else if (barcode.Length > 14 && barcode.Substring(0, 2) == StringProtection.Decoder.Get(-1242345974 << 3 ^ -1348836214))
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref barcode, ref dblWeighingScalePrice, false, ref dblWeighingScaleQty);
                                if (dblWeighingScaleQty == 0d)
                                    dblWeighingScaleQty = 1d;
                                txtBarcode.Text = barcode;
                                txtQty.Text = dblWeighingScaleQty.ToString();
                            }

                            // The second query uses the rewritten text from the box but still
                            // passes the original scanned text as the second argument. Its whole
                            // result is used without a filter, so several rows here lead to the
                            // picker panel.
                            dvProducts = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(txtBarcode.Text, BarCodeUsed, lngWarehouseID, VOUCHERTYPE, chkIsReturnItem.Checked).DefaultView;
                            dtExactMatch = dvProducts.ToTable();
                            // When only scale-marked products may be scanned, a single row whose
                            // flag column converts to false is rejected. The fields are reset, a
                            // sound plays, and the stop dialog may open before the return.
                            if (ZenbeVia.Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems)
                            {
                                if (dtExactMatch.Rows.Count == 1)
                                {
                                    if (!Convert.ToBoolean(dtExactMatch.Rows[0][StringProtection.Decoder.Get(unchecked(-(952653700)) ^ -952633654)].ToString()))
                                    {
                                        txtBarcode.Text = "";
                                        txtQty.Text = StringProtection.Decoder.Get(383550158 ^ 383552680);
                                        try
                                        {
                                            // The sound path is built from the current working
                                            // directory. Any failure to load or play it is caught,
                                            // so a missing sound file never blocks the scan.
                                            var _with2 = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + StringProtection.Decoder.Get(unchecked(912116824 + 961402393) ^ 1873542289));
                                            _with2.Play();
                                        }
                                        catch (Exception ex)
                                        {
                                        }

                                        // The stop dialog is modal, so scanning into this form
                                        // waits until it is closed.
                                        if (ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcode)
                                            new frmStopScanning().ShowDialog();
                                        return;
                                    }
                                }
                            }
                        }
                    }

                    // dtProductDetails now holds whatever dvProducts finally points at: the
                    // filtered view, the unit-table view, or the second query's result. Its row
                    // count selects the outcome below.
                    dtProductDetails = dvProducts.ToTable();

                    // No product: the box is cleared, a sound plays and the stop dialog may open.
                    // RowNumber is not advanced and no cell is written.
                    if (dtProductDetails.Rows.Count == 0)
                    {
                        txtBarcode.Text = "";
                        try
                        {
                            var _with3 = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + StringProtection.Decoder.Get(383550158 ^ 383573038));
                            _with3.Play();
                        }
                        catch (Exception ex)
                        {
                        }

                        // The stop dialog opens either for one database ID value or when the
                        // setting asks for it on any wrong barcode.
                        if (ZenbeVia.General.DBID_VALUE == StringProtection.Decoder.Get(576487734 ^ 576509586) || ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcode)
                            new frmStopScanning().ShowDialog();
                        return;
                    }

                    // Several products leave the grid row untouched and show the picker instead.
                    // The choice is made later from that grid, outside this method.
                    if (dtProductDetails.Rows.Count > 1)
                    {
                        HideAllPanels();
                        pnlNonBarcodeItem.Visible = true;
                        ShowPanel(pnlNonBarcodeItem);
                        var __DataView = new System.Data.DataView();
                        __DataView = dtProductDetails.DefaultView;
                        // ToTable with true keeps only distinct combinations of the three listed
                        // columns, so duplicate batches of one product appear once.
                        dgvNonBarCodeItem.DataSource = __DataView.ToTable(true, new string[] { StringProtection.Decoder.Get(838227773 ^ 838232185), StringProtection.Decoder.Get(-1242324669 ^ -1242319935), StringProtection.Decoder.Get(59820040 ^ 59824804) });
                        dgvNonBarCodeItem.Focus();
                        // The picker starts on its first cell. Because more than one row was
                        // found, the grid has at least one row to focus.
                        dgvNonBarCodeItem.CurrentCell = dgvNonBarCodeItem.Rows[0].Cells[0];
                        try
                        {
                            var _with4 = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + StringProtection.Decoder.Get(-1600541238 ^ -1600553090));
                            _with4.Play();
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else if (dtProductDetails.Rows.Count == 1)
                    {
                        // Returns need authorisation only for one voucher type and only when the
                        // sales authorisation setting is on. IsAuthorised is cleared first so a
                        // result from an earlier authorisation cannot carry over.
                        if (chkIsReturnItem.Checked)
                        {
                            if (VOUCHERTYPE == StringProtection.Decoder.Get(1689007410 ^ 1689024684))
                            {
                                if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                                {
                                    IsAuthorised = false;
                                    string strMsg = StringProtection.Decoder.Get(-1705191135 >> 3 ^ -213138382) + txtBarcode.Text;
                                    var _with5 = new frmAuthorisations(this, strMsg, StringProtection.Decoder.Get(unchecked(733999192 + 1746245247) ^ -1814701687));
                                    _with5.ShowDialog();

                                    // A refused authorisation clears and refocuses the box, and
                                    // nothing is written to the grid.
                                    if (!IsAuthorised)
                                    {
                                        txtBarcode.Text = "";
                                        txtBarcode.Focus();
                                        return;
                                    }
                                }
                            }
                        }

                        // The counter rises only when the form moves from having no unsaved work
                        // to having some, not on every scanned line.
                        if (!HasUnSavedTransactions)
                        {
                            HasUnSavedTransactions = true;
                            UnsavedTransactionCount += 1;
                        }

                        // A date at or before today plays a sound and asks before adding. No is
                        // the default button, and answering No abandons the scan with the row
                        // unwritten.
                        if (Convert.ToDateTime(dtProductDetails.Rows[0][StringProtection.Decoder.Get(418748919 ^ 418760291)].ToString()) <= DateTime.Today.Date)
                        {
                            try
                            {
                                var _with6 = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + StringProtection.Decoder.Get(unchecked(1951249684 - -1740156704) ^ -603571304));
                                _with6.Play();
                            }
                            catch (Exception ex)
                            {
                            }

                            if (ZenbeVia.General.ShowMessageBox(StringProtection.Decoder.Get(243122935 ^ 243113237) + Convert.ToDateTime(dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(183129106 - 1692083001) ^ -1508937907)].ToString()).ToShortDateString() + StringProtection.Decoder.Get(-354613127 >> 4 ^ -22171487), StringProtection.Decoder.Get(421787108 ^ 421762490), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button2, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                            {
                                return;
                            }
                        }

                        // The same date column is shown on lblExpDate, formatted as a short date.
                        lblExpDate.Text = StringProtection.Decoder.Get(-1625176894 ^ -1625185102) + Convert.ToDateTime(dtProductDetails.Rows[0][StringProtection.Decoder.Get(122046380 >> 4 ^ 7617518)].ToString()).ToShortDateString();

                        // The cells below copy the matched row's columns into the row at
                        // RowNumber. The column names come from Decoder.Get and must match both
                        // the query result and the grid's column names.
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1600361560 ^ 1600375964)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(789150892 << 5 ^ -516961114)].ToString();
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1880535598 ^ 1880531180)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(-(1102995385)) ^ -1102995709)].ToString();
                        lblProductName.Text = dtProductDetails.Rows[0][StringProtection.Decoder.Get(-1650514389 ^ -1650517649)].ToString();
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-417510666 ^ -417507238)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(170055332 - -1946696551) ^ 2116747431)].ToString();
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1800436463 ^ 1800413757)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(-455190427 - 377902438) ^ -833070145)].ToString();
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-8560699 ^ -8569021)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(563149697 ^ 563125019)].ToString();
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-387304420 ^ -387289906)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(-873678444 ^ -1642917072 ^ 1442837476)].ToString();
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1600541238 ^ -1600536760)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(-358080708 ^ -358085186)].ToString();
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-2116240102 ^ -2116231776)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(383550158 ^ 383574572)].ToString();
                        // SelectedProductBatchID is a form field set from this row just before
                        // LoadUnitofSelectedProducts runs. Keep this order if either line moves.
                        SelectedProductBatchID = dtProductDetails.Rows[0][StringProtection.Decoder.Get(-417510666 ^ -417507212)].ToString();
                        LoadUnitofSelectedProducts();
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-96740235 + 902581806) ^ 805860215)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(2039350254 >> 5 ^ 63711743)].ToString();
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1031552717 ^ 1031548095)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(-755190306 ^ -2003241532 ^ 1516509678)].ToString();
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1800436463 ^ 1800411665)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(-873678444 ^ -1642917072 ^ 1442827186)].ToString();

                        // For one language name, an alternate value fills a cell, but only while a
                        // certain column is hidden and the product row has a non-empty value for
                        // it.
                        if (ZenbeVia.MultiLang.LanguageName.ToUpper() == StringProtection.Decoder.Get(1800436463 ^ 1800420945))
                        {
                            if (!dgvInventory.Columns[StringProtection.Decoder.Get(unchecked(912116824 + 961402393) ^ 1873527439)].Visible)
                            {
                                if (dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(1993958352 - 1906237759) ^ 87745415)].ToString() != "")
                                {
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(~1949540789 ^ -1949545336)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(~-1007458912 ^ 1007483721)].ToString();
                                }
                            }
                        }

                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(~-1007458912 ^ 1007469531)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(1484560439 ^ 856860539 ^ 1802397422)].ToString();
                        // The exact scanned text is stored here, not the code rewritten by the
                        // weighing-scale parsers.
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(243122935 ^ 243114941)].Value = ScannedBarcode;
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(286761954 ^ 286769800)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(-97206266 << 6 ^ -1926209302)].ToString();
                        // A super barcode overrides the unit cells and sets Qty from its pack
                        // size. The price is formatted with the shared numeric format.
                        if (isSuperBarcode)
                        {
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1096465002 ^ -278913827 ^ -1371865245)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(-1450003793 << 5 ^ 844510310)].ToString();
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(2037100583 ^ 726059880 ^ 1378707773)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(-358080708 ^ -358071318)].ToString();
                            Qty = Convert.ToDouble(ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(59820040 ^ 59812252)].ToString()));
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(262680825 ^ 262676495)].Value = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(-1625176894 ^ -1625184918)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }

                        // The corporate block runs after the super block. When the last filter set
                        // both flags, the corporate values are the ones left in the cells.
                        if (isCorporateBarcode)
                        {
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(2108609659 >> 1 ^ 1054290921)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(421787108 ^ 421762106)].ToString();
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(278896136 ^ 278891642)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(1484560439 ^ 856860539 ^ 1802396580)].ToString();
                            Qty = Convert.ToDouble(ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(-387304420 ^ -387295760)].ToString()));
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-97206266 << 6 ^ -1926229642)].Value = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(1885528846 ^ -859391450 ^ -1130087640)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        }

                        // A unit-table match writes its own price only when that price is above
                        // zero. Otherwise the price copied earlier stays.
                        if (isBarCodeOnUnitTable)
                        {
                            if (ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(2118416147 ^ 2118391077)].ToString()) > 0d)
                            {
                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-(1609997132)) ^ -1609993150)].Value = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(-91424430 ^ -91448476)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                            }
                        }

                        // Per-kind pricing: when both the row's price column and the grid cell are
                        // zero and a pack Qty exists, the from and to values are scaled by Qty.
                        // Example: 25 and 30 with Qty 6 give 150 and 180.
                        if (isSuperBarcode)
                        {
                            if (ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(-96740235 + 902581806) ^ 805849867)].ToString()) == 0d && ZenbeVia.General.ValDecimal(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-96740235 + 902581806) ^ 805845589)].Value) == decimal.Zero)
                            {
                                if (Qty > 0d)
                                {
                                    // Sales By Qty
                                    double DblFromQty = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(736677858 + 1999655556) ^ -1558611842)].ToString());
                                    double DblToQty = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(1227169828 ^ 1227192710)].ToString());
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(493489197 - 1843547559) ^ -1350062480)].Value = DblFromQty * Qty;
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(308414799 ^ 308433099)].Value = DblToQty * Qty;
                                }
                            }
                        }
                        else if (isCorporateBarcode)
                        {
                            // Same rule as the super branch, applied to the corporate columns, and
                            // used only when the line is not a super barcode.
                            if (ZenbeVia.General.ValDecimal(dtProductDetails.Rows[0][StringProtection.Decoder.Get(-692532868 ^ 446132648 ^ -869279020)].ToString()) == decimal.Zero && ZenbeVia.General.ValDecimal(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(122046380 >> 4 ^ 7632012)].Value) == decimal.Zero)
                            {
                                if (Qty > 0d)
                                {
                                    // Sales By Qty
                                    double DblFromQty = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(-31178817 ^ -1937841127 ^ 1918534078)].ToString());
                                    double DblToQty = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(-387304420 ^ -387289666)].ToString());
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-692532868 ^ 446132648 ^ -869291998)].Value = DblFromQty * Qty;
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-358080708 ^ -358070600)].Value = DblToQty * Qty;
                                }
                            }
                        }
                        else
                        {
                            // For plain and unit-table lines: a positive unit-table price wins.
                            // Otherwise a pack Qty scales the from and to values, and failing both
                            // the single price is formatted as is.
                            if (isBarCodeOnUnitTable && ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(286761954 ^ 286769620)].ToString()) > 0d)
                            {
                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-27657778 + -558395309) ^ -586048809)].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(1885528846 ^ -859391450 ^ -1130087650)].ToString())).ToString();
                            }
                            else if (Qty > 0d)
                            {
                                double DblFromQty = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(-(-1347619565)) ^ 1347637493)].ToString());
                                double DblToQty = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(-(1609426823)) ^ -1609416229)].ToString());
                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-617325163 ^ -617329309)].Value = DblFromQty * Qty;
                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1366586573 ^ 1366568265)].Value = DblToQty * Qty;
                            }
                            else
                            {
                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-514144322 ^ -514140344)].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(2039350254 >> 5 ^ 63711751)].ToString())).ToString();
                            }
                        }

                        // Purchase values are scaled by the same Qty. Example: 40 with Qty 12
                        // gives 480. With Qty 0 they keep what the earlier copy wrote.
                        if (Qty > 0d)
                        {
                            double DblPurFromQty = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(262680825 ^ 262689171)].ToString());
                            double DblPurToQty = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(1561635062 ^ 1561653588)].ToString());
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-367282090 ^ -882059229 ^ 561461745)].Value = DblPurToQty * Qty;
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(418748919 ^ 418773149)].Value = DblPurFromQty * Qty;
                        }

                        // Unit conversion applies only to plain lines from a product with a
                        // positive unit column whose two unit columns differ. The loaded unit's
                        // first row sets the unit cell and Qty, and the price comes from the unit
                        // row if positive, otherwise the product price times Qty.
                        if (Convert.ToInt32(dtProductDetails.Rows[0][StringProtection.Decoder.Get(-31178817 ^ -1937841127 ^ 1918535440)].ToString()) > 0 && !isBarCodeOnUnitTable && !isSuperBarcode && !isCorporateBarcode && !isSecondaryBarcode && dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(604916215 - 1413454190) ^ -808523395)].ToString() != dtProductDetails.Rows[0][StringProtection.Decoder.Get(418748919 ^ 418760001)].ToString())
                        {
                            DataSet dsTemp = new DataSet();
                            dsTemp = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dtProductDetails.Rows[0][StringProtection.Decoder.Get(-1756183266 ^ -1756178532)].ToString(), dtProductDetails.Rows[0][StringProtection.Decoder.Get(-354613127 >> 4 ^ -22180815)].ToString());

                            if (dsTemp.Tables[0].Rows.Count > 0)
                            {
                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1800436463 ^ 1800414011)].Value = dsTemp.Tables[0].Rows[0][StringProtection.Decoder.Get(659049525 ^ 659035605)].ToString();
                                Qty = Convert.ToDouble(dsTemp.Tables[0].Rows[0][StringProtection.Decoder.Get(unchecked(604916215 - 1413454190) ^ -808522637)].ToString());
                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1279623877 ^ 1279646529)].Value = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(1366586573 ^ 1366568303)].ToString()) * Qty;
                                if (Convert.ToDouble(dsTemp.Tables[0].Rows[0][StringProtection.Decoder.Get(1393870432 ^ 1393861678)]) > 0d)
                                {
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(854637977 ^ 854633839)].Value = ZenbeVia.General.GetFormattedValue(Convert.ToDouble(dsTemp.Tables[0].Rows[0][StringProtection.Decoder.Get(1793992259 << 1 ^ -706990392)])).ToString();
                                }
                                else
                                {
                                    if (Qty > 0d)
                                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(~-1956491969 ^ 1956487734)].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(1906668682 + -561083772) ^ 1345561878)].ToString()) * Qty).ToString();
                                }
                            }

                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-2116240102 ^ -2116243608)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(308414799 ^ 308434425)].ToString();
                        }

                        // These fixed tag and cell values are written for every single-product
                        // line, whatever kind of barcode matched.
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-8560699 ^ -8565401)].Tag = StringProtection.Decoder.Get(-1705191135 >> 3 ^ -213152204);
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(243122935 ^ 243126357)].Value = StringProtection.Decoder.Get(1598712467 >> 4 ^ 99920079);
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-1101388757 + -792891739) ^ -1894266090)].Value = ZenbeVia.General.Val(dtProductDetails.Rows[0][StringProtection.Decoder.Get(-261701108 ^ -261710902)].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-692532868 ^ 446132648 ^ -869279094)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(286761954 ^ 286769596)].ToString();

                        // The default quantity fills the cell only when its formatted value is
                        // empty, so a quantity set above is kept. QtyChange stays 1 in this case.
                        if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                        {
                            if (dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-1844429539 + -1283821419) ^ 1166720784)].FormattedValue.ToString() == "")
                            {
                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(563149697 ^ 563144995)].Value = StringProtection.Decoder.Get(unchecked(736677858 + 1999655556) ^ -1558631424);
                                QtyChange = 1d;
                            }
                        }

                        // A positive weighed quantity replaces whatever quantity the cell held.
                        if (dblWeighingScaleQty > 0d)
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(~-1956491969 ^ 1956487266)].Value = dblWeighingScaleQty.ToString();

                        // Quantities above 999 need a Yes before they are used. Answering No keeps
                        // the earlier quantity and a QtyChange of 1. Example: 1500 asks first,
                        // while 12 is written directly.
                        if (ZenbeVia.General.Val(txtQty.Text) > 0d)
                        {
                            if (ZenbeVia.General.Val(txtQty.Text) > 999d)
                            {
                                if (ZenbeVia.General.ShowMessageBox(StringProtection.Decoder.Get(278896136 ^ 278920400), StringProtection.Decoder.Get(1031552717 ^ 1031566267), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-(1016583541)) ^ -1016580055)].Value = txtQty.Text;
                                    QtyChange = ZenbeVia.General.Val(txtQty.Text);
                                }
                            }
                            else
                            {
                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(563149697 ^ 563144995)].Value = txtQty.Text;
                                QtyChange = ZenbeVia.General.Val(txtQty.Text);
                            }
                        }

                        // For one voucher type, a return line's quantity is negated (for example 2
                        // becomes -2). The return box is then cleared so the next scan is an
                        // ordinary sale.
                        if (chkIsReturnItem.Checked)
                        {
                            if (VOUCHERTYPE == StringProtection.Decoder.Get(-1254842356 ^ -1254822510))
                            {
                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1227169828 ^ 1227174534)].Value = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1812836950 ^ -1268641849 ^ 663769295)].Value) * -1d;
                                chkIsReturnItem.Checked = false;
                            }
                        }

                        // Two form types copy two columns from the product row. Every other form
                        // type writes fixed decoded values into the same cells.
                        if (FORMTYPE == StringProtection.Decoder.Get(-1747223275 ^ -1747243743) || FORMTYPE == StringProtection.Decoder.Get(-1784514076 >> 4 ^ -111513372))
                        {
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1393870432 ^ 1393883286)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(563149697 ^ 563126711)].ToString();
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(2052627076 + 1401580388) ^ -840731522)].Value = dtProductDetails.Rows[0][StringProtection.Decoder.Get(1885528846 ^ -859391450 ^ -1130066996)].ToString();
                        }
                        else
                        {
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(183129106 - 1692083001) ^ -1508962769)].Value = StringProtection.Decoder.Get(-1705191135 >> 3 ^ -213152236);
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-335091477 >> 5 ^ -10467631)].Value = StringProtection.Decoder.Get(~783117117 ^ -783121934);
                        }

                        double dblTemp = 0d;
                        // The price and discount for the selected price category are looked up by
                        // the row's product and unit cells. A zero result means the category adds
                        // nothing.
                        dblTemp = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-271879303 ^ -271883781)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(202634353 ^ 202630659)].Value));

                        double dblTaxPC = 0d;
                        // This reads the cell before the category price below can overwrite that
                        // same cell. The captured value is then copied to another cell.
                        dblTaxPC = Convert.ToDouble(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(~-1007458912 ^ 1007454889)].Value);

                        double Dis = 0d;
                        Dis = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(39388003 ^ 39391713)].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(79750235 ^ 79754793)].Value));

                        // A zero category discount leaves the discount cell as the product row set
                        // it.
                        if (Dis != 0d)
                        {
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(912116824 + 961402393) ^ 1873523365)].Value = Dis;
                        }

                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-824420023 >> 3 ^ -103028531)].Value = dblTaxPC;

                        // A nonzero category price replaces the cell and re-reads the derived
                        // value. The discount cell then receives either the category discount or,
                        // when schemes are on and one applies, the scheme discount.
                        if (dblTemp != 0d)
                        {
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(~-1007458912 ^ 1007454889)].Value = dblTemp;
                            dblTaxPC = Convert.ToDouble(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1058078017 ^ -1058074039)].Value);
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-96740235 + 902581806) ^ 805849415)].Value = dblTaxPC;
                            if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                            {
                                // SchemeDiscount is read right after LoadSchemeDiscount runs for
                                // the product's ID column. Only a positive value replaces Dis and
                                // sets the scheme marker cells.
                                LoadSchemeDiscount(Convert.ToInt64(dtProductDetails.Rows[0][StringProtection.Decoder.Get(unchecked(-(-1667425760)) ^ 1667430220)].ToString()));
                                IsPrivilageCardDisc = true;
                                if (IsPrivilageCardDisc)
                                {
                                    if (SchemeDiscount > 0d)
                                    {
                                        Dis = SchemeDiscount;
                                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(1326206921 + -619857602) ^ 706374953)].Value = StringProtection.Decoder.Get(unchecked(1993958352 - 1906237759) ^ 87730413);
                                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(286761954 ^ 286771060)].Value = StringProtection.Decoder.Get(-1600541238 ^ -1600544294);
                                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-(1609997132)) ^ -1610021040)].Value = dblTaxPC;
                                    }
                                }
                            }

                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1710744623 ^ 1710748923)].Value = Dis;
                        }

                        // Copies one cell into another after all price overrides above, so the
                        // copy sees the final value.
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(383550158 ^ 383564868)].Value = dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1000773528 ^ -1000769378)].Value;

                        // The scheme pass runs again whether or not a category price was found.
                        // Dis is written back even when no scheme discount applies, so the
                        // category discount is kept.
                        if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                        {
                            bool IsSchemeApplied = false;
                            LoadSchemeDiscount(Convert.ToInt64(dtProductDetails.Rows[0][StringProtection.Decoder.Get(563149697 ^ 563145005)].ToString()));
                            IsPrivilageCardDisc = true;
                            if (IsPrivilageCardDisc)
                            {
                                if (SchemeDiscount > 0d)
                                {
                                    Dis = SchemeDiscount;
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1954570351 ^ -1954546753)].Value = StringProtection.Decoder.Get(1793992259 << 1 ^ -706976006);
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(~1949540789 ^ -1949549860)].Value = StringProtection.Decoder.Get(2108609659 >> 1 ^ 1054303789);
                                    IsSchemeApplied = true;
                                }

                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(170055332 - -1946696551) ^ 2116747999)].Value = Dis;
                            }

                            // With no scheme discount, special pricing is tried. The
                            // quantity-limited special price fills three cells and a marker, and
                            // with no match those cells are reset.
                            if (SchemeDiscount == 0d)
                            {
                                double dblAmount;
                                dblAmount = 0d;
                                bool CheckIsSpecialSchemeApplied = true;
                                DataTable dtQtySpecialSalesPrice;
                                dtQtySpecialSalesPrice = new DataTable();
                                dtQtySpecialSalesPrice = SelectQtyLimitSpecialSchemePrice(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(2052627076 + 1401580388) ^ -840755350)].Value), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1048395396 ^ 1048390902)].Value));
                                if (dtQtySpecialSalesPrice.Rows.Count > 0)
                                {
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1433399309 ^ -1008411330 ^ -1769256583)].Value = dtQtySpecialSalesPrice.Rows[0][StringProtection.Decoder.Get(unchecked(350793345 - -527576921) ^ 878361008)].ToString();
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(170055332 - -1946696551) ^ 2116777725)].Value = dtQtySpecialSalesPrice.Rows[0][StringProtection.Decoder.Get(unchecked(736677858 + 1999655556) ^ -1558624398)].ToString();
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(122046380 >> 4 ^ 7602180)].Value = dtQtySpecialSalesPrice.Rows[0][StringProtection.Decoder.Get(unchecked(1766477426 - -238587437) ^ 2005055713)].ToString();
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1793992259 << 1 ^ -706992112)].Value = StringProtection.Decoder.Get(-1600541238 ^ -1600544370);
                                }
                                else
                                {
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(854637977 ^ 854645203)].Value = StringProtection.Decoder.Get(unchecked(-1792884296 + -1810018764) ^ 692067068);
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-397537090 ^ -397511608)].Value = StringProtection.Decoder.Get(unchecked(-(1032776971)) ^ -1032779803);
                                    dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1670894660 ^ -1670885438)].Value = "";
                                }

                                // A special price with a limit is blocked when
                                // CheckSpecialSpriceLimitReached reports the limit reached for
                                // this row. That marks a scheme as applied, so the quantity
                                // discount below is skipped.
                                if (!(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(2039350254 >> 5 ^ 63706209)].Value.ToString().Equals(StringProtection.Decoder.Get(-887520324 << 3 ^ 1489795270))))
                                {
                                    // Each cell value is prefixed with a decoded string before
                                    // Convert.ToInt32, so a null cell converts the prefix alone
                                    // instead of throwing on null.
                                    if (Convert.ToInt32(StringProtection.Decoder.Get(-521263519 << 4 ^ 249721600) + dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-27657778 + -558395309) ^ -586027305)].Value?.ToString()) == 0 && Convert.ToInt32(StringProtection.Decoder.Get(-191598498 ^ -191601330) + dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(2052627076 + 1401580388) ^ -840736350)].Value?.ToString()) > 0)
                                    {
                                        if (CheckSpecialSpriceLimitReached(Convert.ToInt32(StringProtection.Decoder.Get(unchecked(-(1609426823)) ^ -1609429655) + dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(262680825 ^ 262689971)].Value?.ToString()), dgvInventory.Rows[RowNumber].Index))
                                        {
                                            CheckIsSpecialSchemeApplied = false;
                                            IsSchemeApplied = true;
                                        }
                                    }
                                }

                                // The plain special price is tried only when no limit blocked it
                                // and a marker cell does not hold a certain decoded value. A
                                // positive amount replaces the price and sets the marker cells.
                                if (CheckIsSpecialSchemeApplied && !dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(916993058 ^ 917000284)].Value.ToString().Equals(StringProtection.Decoder.Get(~783117117 ^ -783093276)))
                                {
                                    dblAmount = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1000773528 ^ -1000768790)].Value), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-30113691 << 2 ^ -120450074)].Value));
                                    if (dblAmount > 0d)
                                    {
                                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(2073105008 + -520479411) ^ 1552629579)].Value = dblAmount;
                                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1670894660 ^ -1670885486)].Value = StringProtection.Decoder.Get(576487734 ^ 576498506);
                                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(~2146179255 ^ -2146204500)].Value = dblTaxPC;
                                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1000773528 ^ -1000796930)].Value = StringProtection.Decoder.Get(unchecked(-232493870 - 168314871) ^ -400807733);
                                    }
                                }

                                // For one database ID, a positive special price also sets one
                                // extra cell.
                                if (ZenbeVia.General.DBID_VALUE == StringProtection.Decoder.Get(286761954 ^ 286782534))
                                {
                                    if (dblAmount > 0d)
                                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-387304420 ^ -387308344)].Value = StringProtection.Decoder.Get(unchecked(-(1609997132)) ^ -1609993852);
                                }

                                // When neither a special price nor a scheme applied, an
                                // exact-quantity limit is applied if the row is marked for it.
                                // Otherwise a quantity discount is applied when its two quantity
                                // values are both positive.
                                if (dblAmount == 0d && !IsSchemeApplied)
                                {
                                    if (dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-1792884296 + -1810018764) ^ 692087698)].Value.ToString().Equals(StringProtection.Decoder.Get(916993058 ^ 917000452)))
                                    {
                                        if (Convert.ToInt32(StringProtection.Decoder.Get(1815530799 ^ -723279904 ^ -1193981985) + dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-397537090 ^ -397511436)].Value?.ToString()) > 0)
                                        {
                                            ApplySpecialSpriceExactQtyLimitReached(Convert.ToInt32(StringProtection.Decoder.Get(unchecked(-(1609426823)) ^ -1609429655) + dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-692532868 ^ 446132648 ^ -869278562)].Value?.ToString()), dgvInventory.Rows[RowNumber].Index);
                                        }
                                    }
                                    else
                                    {
                                        DataTable dtLoadQtyDiscount;
                                        dtLoadQtyDiscount = new DataTable();
                                        dtLoadQtyDiscount = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-(1609997132)) ^ -1609992650)].Value), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1048395396 ^ 1048390902)].Value));
                                        if (dtLoadQtyDiscount.Rows.Count > 0)
                                        {
                                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1031552717 ^ 1031559815)].Value = dtLoadQtyDiscount.Rows[0][StringProtection.Decoder.Get(-692532868 ^ 446132648 ^ -869278530)].ToString();
                                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1484560439 ^ 856860539 ^ 1802394554)].Value = dtLoadQtyDiscount.Rows[0][StringProtection.Decoder.Get(1598712467 >> 4 ^ 99926973)].ToString();
                                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(350793345 - -527576921) ^ 878360908)].Value = StringProtection.Decoder.Get(~-1956491969 ^ 1956494980);
                                            if (Convert.ToInt32(StringProtection.Decoder.Get(1561635062 ^ 1561640422) + dtLoadQtyDiscount.Rows[0][StringProtection.Decoder.Get(-192522735 ^ -192531845)].ToString()) > 0 && Convert.ToInt32(StringProtection.Decoder.Get(unchecked(2052627076 + 1401580388) ^ -840757000) + dtLoadQtyDiscount.Rows[0][StringProtection.Decoder.Get(-97206266 << 6 ^ -1926208364)].ToString()) > 0)
                                            {
                                                // ApplyQtyDiscount receives the two quantities and
                                                // the row. The row is then marked so later code can
                                                // tell a quantity discount was used.
                                                ApplyQtyDiscount(Convert.ToInt32(StringProtection.Decoder.Get(-1242324669 ^ -1242319789) + dtLoadQtyDiscount.Rows[0][StringProtection.Decoder.Get(-417510666 ^ -417517924)].ToString()), Convert.ToInt32(StringProtection.Decoder.Get(-1812836950 ^ -1268641849 ^ 663771005) + dtLoadQtyDiscount.Rows[0][StringProtection.Decoder.Get(1227169828 ^ 1227179312)].ToString()), RowNumber);
                                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(659049525 ^ 659040283)].Value = StringProtection.Decoder.Get(-1242345974 << 3 ^ -1348838868);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Any weighed quantity or price marks the row as a scale line, and every
                        // other line gets the other marker.
                        if (dblWeighingScalePrice > 0d || dblWeighingScaleQty > 0d)
                        {
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-824420023 >> 3 ^ -103028521)].Value = StringProtection.Decoder.Get(unchecked(513238856 + -1274386562) ^ -761150762);
                        }
                        else
                        {
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-367282090 ^ -882059229 ^ 561447819)].Value = StringProtection.Decoder.Get(unchecked(493489197 - 1843547559) ^ -1350061374);
                        }

                        if (dblWeighingScalePrice > 0d)
                        {
                            // A price taken from a scale label overrides both price cells, after
                            // every category, scheme and special price set above.
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-1792884296 + -1810018764) ^ 692068122)].Value = ZenbeVia.General.GetFormattedValue(dblWeighingScalePrice);
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-199366083 ^ -199371593)].Value = ZenbeVia.General.GetFormattedValue(dblWeighingScalePrice);
                        }

                        // This copy is taken after the scale override, so it holds the final price
                        // for the tax step.
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1911658935 ^ -1911662397)].Value = dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(563149697 ^ 563145591)].Value;

                        double dblAmt = 0d;

                        // With a positive percentage, the rate is either grossed up or shown
                        // before tax, depending on the check box. Example: 100 at 18 becomes 118,
                        // and 118 shown before tax becomes 100. A null cell throws and ends in the
                        // outer catch.
                        double dblPC = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1880535598 ^ 1880526040)].Value.ToString());
                        if (dblPC > 0d && !chkShowRateBeforeTax.Checked)
                        {
                            double dblSalRate = 0d;
                            dblSalRate = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1058078017 ^ -1058074039)].Value.ToString()) * (1d + dblPC / 100d);
                            dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1058078017 ^ -1058063307)].Value = ZenbeVia.General.GetFormattedValue(dblSalRate);
                        }

                        if (dblPC > 0d && chkShowRateBeforeTax.Checked)
                        {
                            dblAmt = ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1911658935 ^ -1911662397)].Value.ToString()) / (1d + dblPC / 100d);
                            if (dblAmt > 0d)
                                dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(-(1360328099)) ^ -1360323925)].Value = ZenbeVia.General.GetFormattedValue(dblAmt);
                        }

                        // The serial cell is the row's one-based position. Example: index 4 shows
                        // 5.
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1600541238 ^ -1600520428)].Value = (dgvInventory.Rows[RowNumber].Index + 1).ToString();
                        LastSelectedRowNumber = RowNumber;

                        // Without quantity-after-barcode, focus moves to the first writable column
                        // of the next grid row and the box keeps its text. This relies on
                        // CurrentCell being set and a next row existing.
                        if (!chkQtyAfterBarcode.Checked)
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                        }
                        else
                        {
                            if (chkAutoIncrement.Checked)
                            {
                                var oldItemCode = dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1954570351 ^ -1954560189)].FormattedValue.ToString();
                                var oldBarcode = dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(912116824 + 961402393) ^ 1873542053)].FormattedValue.ToString();
                            }

                            // The row amount is calculated before the pole display text is built
                            // from the row's cells and from lblGrandTotal.
                            CalculateRowAmount(RowNumber);
                            string strDisplay;
                            strDisplay = "";
                            // The pole amount is the cell value times QtyChange in the no-comma
                            // format. Example: QtyChange 3 and 2.5 give 7.5 before formatting. A
                            // matching decoded three-character or one-character ending is then
                            // trimmed off.
                            strDisplay = StringProtection.Decoder.Get(1710744623 ^ 1710719359) + (ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-397537090 ^ -397529548)].Value.ToString()) * QtyChange).ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                            if (strDisplay.Substring(strDisplay.Length - 3, 3) == StringProtection.Decoder.Get(2037100583 ^ 726059880 ^ 1378688533))
                            {
                                strDisplay = strDisplay.Substring(0, strDisplay.Length - 3);
                            }
                            else if (strDisplay.Substring(strDisplay.Length - 1, 1) == StringProtection.Decoder.Get(-192522735 ^ -192527615))
                            {
                                strDisplay = strDisplay.Substring(0, strDisplay.Length - 1);
                            }

                            strDisplay = strDisplay + StringProtection.Decoder.Get(~1833125638 ^ -1833116259) + ZenbeVia.General.Val(lblGrandTotal.Text).ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                            // Text longer than 20 characters is replaced by a shorter form that
                            // shows only the line amount without the grand total.
                            if (strDisplay.Length > 20)
                            {
                                strDisplay = StringProtection.Decoder.Get(unchecked(1906668682 + -561083772) ^ 1345559166) + (ZenbeVia.General.Val(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(unchecked(170055332 - -1946696551) ^ 2116758657)].Value.ToString()) * QtyChange).ToString(ZenbeVia.General.GetNumericFormatWithoutComma());
                            }

                            ZenbeVia.General.ShowPoleDisplay(dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1484560439 ^ 856860539 ^ 1802382734)].Value.ToString(), strDisplay);

                            // Only the previous row is deselected, so the highlight follows the
                            // newly added line.
                            if (RowNumber > 0)
                            {
                                dgvInventory.Rows[RowNumber - 1].Selected = false;
                            }

                            dgvInventory.Rows[RowNumber].Selected = true;
                            // RowNumber is advanced for code that reads it before the next scan.
                            // The next call recomputes it from FirstFreeRow anyway.
                            RowNumber += 1;
                            CloneValues();
                            txtBarcode.Text = "";
                        }

                        dgvInventory.ShowAutoSummary = ShowAutoSummaryResetValue;
                        // Scrolls so the new line stays in view. Example: RowNumber 25 with 20
                        // rows shown makes row 5 the first one displayed.
                        int iRowCount = dgvInventory.DisplayedRowCount(false);
                        if (RowNumber > iRowCount)
                            dgvInventory.FirstDisplayedScrollingRowIndex = RowNumber - iRowCount;

                        // A temporary copy of the grid is saved only for new bills, and only once
                        // the grand total is above zero.
                        if (!isEdit)
                        {
                            if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0d)
                            {
                                ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                            }
                        }
                    }
                    else if (dtProductDetails.Rows.Count == 0)
                    {
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(1800436463 ^ 1800413757)].Value = "";
                        dgvInventory.Rows[RowNumber].Cells[StringProtection.Decoder.Get(-1000773528 ^ -1000787796)].Value = "";
                        txtBarcode.Text = "";
                        try
                        {
                            var _with9 = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + StringProtection.Decoder.Get(unchecked(-563389756 + -172089044) ^ -735501040));
                            _with9.Play();
                            if (ZenbeVia.General.DBID_VALUE == StringProtection.Decoder.Get(~2146179255 ^ -2146193172) || ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcode)
                                new frmStopScanning().ShowDialog();
                        }
                        catch (Exception ex)
                        {
                        }

                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnFinish.Enabled = false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception clears the box and plays a sound without a message. Cells
                    // already written before the failure stay in the grid.
                    txtBarcode.Text = "";
                    try
                    {
                        var _with11 = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + StringProtection.Decoder.Get(576487734 ^ 576511958));
                        _with11.Play();
                    }
                    catch (Exception ex2)
                    {
                    }
                }
                finally
                {
                    // Early returns inside the try, such as an ambiguous unit barcode or a refused
                    // expiry prompt, restore the summary setting here too. The returns before the
                    // try never changed it.
                    dgvInventory.ShowAutoSummary = ShowAutoSummaryResetValue;
                }
            }
        }

    }

}
