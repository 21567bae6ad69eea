/*
 * Turns the code typed or scanned into the current sales-grid row into a filled item line. It
 * reads one product list for the chosen warehouse and voucher type, then narrows it with a fixed
 * chain of DataView filters, falling back to a unit-barcode lookup and to weighing-scale barcode
 * parsing. A single match fills the row's product, unit, batch, price, tax and stock cells and
 * then applies expiry and hold checks, price-category and last-customer rates, schemes, offers and
 * auto-increment merging. Several matches open the batch grid. No match clears the entry, plays a
 * sound or opens the search popup. The grid's auto summary is switched off for the whole fill and
 * restored on exit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using IxdeNex.Masters;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using Document = DevExpress.XtraPrinting.Document;
using ZenbeVia.Windows.Forms;
using ClosedXML.Excel;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region FORM EVENTS

        /// <summary>
        /// Works on dgvInventory.CurrentRow and txtData, and leaves the current cell where the next
        /// entry should go. UseProductCode switches the first lookup from an ID filter to an exact
        /// match on the barcode column, and it also turns on the popup checks that follow.
        /// IsschemeRefresh is only passed on to QtySlabOffer. Every early return still runs the
        /// finally block that restores ShowAutoSummary.
        /// </summary>
        public void LoadProductDetailsByAutoBarcode(bool UseProductCode = false, bool IsschemeRefresh = false)
        {
            // Reset on every call, so a value from an earlier scan cannot reach colIA_IE_BillAmt
            // on a weighed line. It is set again only in the price-category branch, and only for
            // two DBID_VALUE settings.
            nla_Stdsalesprice = 0;

            // Guards the case where the entry sits in a name-level row's colIA_Code cell. The cell
            // is cleared and focus goes back to the same column one row up. Index > 0 makes sure
            // RowIndex - 1 exists. ToUpper makes the level test case-insensitive, so "Name" and
            // "NAME" both match.
            if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells["colIA_Lvl"].FormattedValue.ToString().ToUpper() == "NAME" &&
               dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colIA_Code")
            {
                dgvInventory.CurrentCell.Value = "";
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["colIA_Code"].Index, dgvInventory.CurrentCell.RowIndex - 1];
            }
            else if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells["colIA_Lvl"].FormattedValue.ToString().ToUpper() == "BARCODE" &&
                dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "No Name")
            {
                // Clears the cell for a barcode-level row in the "No Name" column, as the column
                // is named.
                dgvInventory.CurrentCell.Value = "";

                // Focus moves up only when colIA_Code is editable. Otherwise it stays on the
                // cleared cell, because a read-only target cell would not accept input.
                if (dgvInventory.Columns["colIA_Code"].ReadOnly == false)
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["colIA_Code"].Index, dgvInventory.CurrentCell.RowIndex - 1];

            }
            else if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells["colIB_Lvl"].FormattedValue.ToString().ToUpper() == "BARCODE" &&
                   dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "colIB_Description")
            {
                // Same guard, but keyed on colIB_Lvl and the description column.
                dgvInventory.CurrentCell.Value = "";

                // Prefers the description column one row up. If that column is read-only it falls
                // back to colIB_SelectCode, and if both are read-only focus does not move.
                if (dgvInventory.Columns["colIB_Description"].ReadOnly == false)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["colIB_Description"].Index, dgvInventory.CurrentCell.RowIndex - 1];
                }
                else
                {
                    if (dgvInventory.Columns["colIB_SelectCode"].ReadOnly == false)
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["colIB_SelectCode"].Index, dgvInventory.CurrentCell.RowIndex - 1];
                }
            }
            else
            {
                // tmp is the quantity multiplier used for amounts. The unit-barcode, Ismulti and
                // BarcodeLike paths set it. tmpw and PriceTmpW are filled by reference from the
                // weighing-scale parsers. A positive tmpw or PriceTmpW later marks the line as
                // weighed.
                double tmp = 0;
                DataView _dvEpi = new DataView();
                double tmpw = 0;
                double PriceTmpW = 0;
                // The trimmed scan text. The scale parsers take it by reference and rewrite it to
                // the product part, and the popup branches fire only when it is non-empty.
                string Data = txtData.Text.Trim();
                string Wg = "";

                // Wg is the second key passed to the product query. It comes from colIA_Code and
                // falls back to colIA_Name when that cell formats as empty.
                Wg = dgvInventory.CurrentRow.Cells["colIA_Code"].FormattedValue.ToString();
                if (Wg == "")
                    Wg = dgvInventory.CurrentRow.Cells["colIA_Name"].FormattedValue.ToString();

                // The warehouse defaults to 1. The "0" prefix turns a null SelectedValue into "0",
                // which gives 0; a value of 12 becomes "012", which still converts to 12.
                Int64 WarehouseTmp = 1;
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    WarehouseTmp = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                // With multi-warehouse billing, a positive ID in colIA_Name's Tag overrides the
                // combo. A tag of null or 0 keeps the earlier value.
                if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                {
                    if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["colIA_Name"].Tag) > 0)
                    {
                        WarehouseTmp = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["colIA_Name"].Tag);
                    }
                }
                // The product-code path passes an empty first argument, so the query is keyed on
                // Wg alone. The normal path also passes the row's colIA_Lvl text.
                if (UseProductCode)
                {
                    // Only DefaultView is kept, because every later step narrows the same list by
                    // changing RowFilter.
                    _dvEpi = new Products().GetProductsForSalesTransactionsByCode("", Wg, WarehouseTmp, VOUCHERTYPE).DefaultView;
                }
                else
                {
                    _dvEpi = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["colIA_Lvl"].FormattedValue.ToString(), Wg, WarehouseTmp, VOUCHERTYPE).DefaultView;
                }       

                // Auto summary is switched off while cells are filled one by one. It is restored
                // when the method leaves, on every path.
                bool _oldSummaryMode = dgvInventory.ShowAutoSummary;
                dgvInventory.ShowAutoSummary = false;
                try
                {

                if (!UseProductCode)
                {
                    // Normal path: the first filter is an exact ID match. General.Val turns the
                    // colIA_Code text into a number, and that number is written into the filter
                    // expression.
                    _dvEpi.RowFilter = "colIA_ID = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["colIA_Code"].Value.ToString()).ToString();
                }
                else
                {
                    // Product-code path: an exact match on the barcode column. Single quotes are
                    // doubled for the filter syntax, so ab'c becomes colIA_Lvl_Barcode='ab''c'.
                    _dvEpi.RowFilter = "colIA_Lvl_Barcode='" + dgvInventory.CurrentRow.Cells["colIA_Code"].Value.ToString().Replace("'", "''") + "' ";
                }
                // ToTable copies the rows that pass the current filter into a new DataTable. From
                // here on, dt is the table that decides which branch runs.
                DataTable dt = _dvEpi.ToTable();
                if (UseProductCode)
                {
                    // On the product-code path, no match with popup search enabled and non-empty
                    // text hands over to the search popup in "I" mode. The return skips all
                    // further filters.
                    if (dt.Rows.Count == 0)
                    {
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("I");
                            return;
                        }
                    }
                    else
                    {
                        // A match still goes to the popup in "P" mode while multi-warehouse
                        // billing is on and no warehouse has been picked in the popup yet
                        // (LastSelectedWarehouseIDOfItemPopupsSearch is 0).
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("P");
                            return;
                        }
                    }
                }
                // From here, each filter runs only while dt is still empty, so the first filter
                // that matches wins and the order decides the result. BarcodeLike marks a hit of
                // the colIA_Lvl text on the barcode column, which later fills the select-code
                // cells.
                bool BarcodeLike = false;
                if (dt.Rows.Count == 0)
                {
                    _dvEpi.RowFilter = "";
                    // Compares the typed level text, not colIA_Code, against the barcode column.
                    _dvEpi.RowFilter = "colIA_Lvl_Barcode='" + dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value.ToString().Replace("'", "''") + "' ";
                    dt = _dvEpi.ToTable();
                    if (dt.Rows.Count > 0)
                    {
                        BarcodeLike = true;
                    }
                }
               
                // Ismulti marks matches from the level-plus-code, name and code filters, and from
                // some short-name matches. Those rows later take their quantity from the
                // conversion factor.
                bool Ismulti = false;
                if (dt.Rows.Count == 0)
                {
                    _dvEpi.RowFilter = "";
                    // A level match combined with a substring match on either the select code or
                    // the packing code. If colIB_SelectCode is empty the pattern becomes '%%',
                    // which matches every non-null value, so any row with that level qualifies.
                    _dvEpi.RowFilter = "colIA_Lvl = '" + dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value.ToString().Replace("'", "''") + "' and (colIB_SelectCode Like '%" + dgvInventory.CurrentRow.Cells["colIB_SelectCode"].Value.ToString().Replace("'", "''") + "%' or colIB_PackingCode Like '%" + dgvInventory.CurrentRow.Cells["colIB_SelectCode"].Value.ToString().Replace("'", "''") + "%')";
                    dt = _dvEpi.ToTable();
                    if (dt.Rows.Count > 0) Ismulti = true;
                }
                if (dt.Rows.Count == 0)
                {
                    _dvEpi.RowFilter = "";
                    // Exact name match. It still sets Ismulti.
                    _dvEpi.RowFilter = "colIA_Name = '" + dgvInventory.CurrentRow.Cells["colIA_Name"].Value.ToString().Replace("'", "''") + "'";
                    dt = _dvEpi.ToTable();
                    if (dt.Rows.Count > 0) Ismulti = true;
                }
                if (dt.Rows.Count == 0)
                {
                    _dvEpi.RowFilter = "";
                    // Exact code match. It still sets Ismulti.
                    _dvEpi.RowFilter = "colIA_Code = '" + dgvInventory.CurrentRow.Cells["colIA_Code"].Value.ToString().Replace("'", "''") + "'";
                    dt = _dvEpi.ToTable();
                    if (dt.Rows.Count > 0) Ismulti = true;
                }
                if (dt.Rows.Count == 0)
                {
                    _dvEpi.RowFilter = "";
                    // The level text is compared to the select code, and the code is compared as a
                    // substring. This filter and the next leave Ismulti false.
                    _dvEpi.RowFilter = "colIB_SelectCode = '" + dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value.ToString().Replace("'", "''") + "' and colIA_Code Like '%" + dgvInventory.CurrentRow.Cells["colIA_Code"].Value.ToString().Replace("'", "''") + "%'";
                    dt = _dvEpi.ToTable();
                }
                if (dt.Rows.Count == 0)
                {
                    _dvEpi.RowFilter = "";
                    // Substring match of the level text inside the product name. For example,
                    // "ric" matches a name containing "Brick".
                    _dvEpi.RowFilter = "colIA_Name Like '%" + dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value.ToString().Replace("'", "''") + "%'";
                    dt = _dvEpi.ToTable();
                }
                if (dt.Rows.Count == 0)
                {
                    _dvEpi.RowFilter = "";
                    // Last filter: substring match on the short name. Only when exactly one row
                    // results does it check the ID pairs below, and each pair is compared as
                    // Int32.
                    _dvEpi.RowFilter = "colIA_ShortName Like '%" + dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value.ToString().Replace("'", "''") + "%'";
                    dt = _dvEpi.ToTable();
                    if (dt.Rows.Count == 1)
                    {
                        // Ismulti is set when colIB_ID equals colIC_ID, or when colID_ID equals
                        // colIE_ID. Either equality is enough.
                        if (Convert.ToInt32(dt.Rows[0]["colIB_ID"].ToString()) == Convert.ToInt32(dt.Rows[0]["colIC_ID"].ToString()))
                        {
                            Ismulti = true;
                        }
                        if (Convert.ToInt32(dt.Rows[0]["colID_ID"].ToString()) == Convert.ToInt32(dt.Rows[0]["colIE_ID"].ToString()))
                        {
                            Ismulti = true;
                        }
                    }
                }
                // _dtExc marks a result from the unit-barcode lookup. That lookup takes the
                // warehouse straight from cbWarehouse rather than WarehouseTmp, and it is skipped
                // when the level text is empty.
                bool _dtExc = false;
                if (dt.Rows.Count == 0 && dgvInventory.CurrentRow.Cells["colIA_Lvl"].FormattedValue.ToString() != "")
                {
                    dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["colIA_Lvl"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                    if (dt.Rows.Count == 1)
                    {
                        // One unit row: its colIB_Qty becomes the multiplier tmp, and dt replaces
                        // the filtered product list.
                        tmp = General.Val(dt.Rows[0]["colIB_Qty"].ToString());
                        _dtExc = true;
                        _dvEpi = dt.DefaultView;
                    }
                    else if (dt.Rows.Count > 1)
                    {
                        // Several unit rows: the method stops without changing the row or the
                        // focus.
                        return;
                    }
                }
                // Scale parsing runs only when every lookup found nothing and the edition or
                // business-type test passes. Each branch rewrites Data to the code part and stores
                // it in colIA_Lvl for the repeated query below.
                if (dt.Rows.Count == 0)
                    if (!BarcodeLike && !_dtExc && (GlobalMethods.IsPharmacyEditionORIphone || ZenbeVia.Settings.MainSettings.BusinessType == "CVP"))
                    {
                        // The order of the branches matters. The four setting-driven types come
                        // first and apply only to 13-character scans. They are followed by fixed
                        // prefix tests.
                        if (Data.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "1")
                        {
                            General.GetQtyAndBarcodeWhegingBarcode(ref Data, ref tmpw);
                            dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value = Data;
                        }
                        else if (Data.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "2")
                        {
                            General.GetPriceAndBarcodeWhegingBarcode(ref Data, ref PriceTmpW, true, ref tmpw);
                            // Forces tmpw to at least 1 after price parsing. tmpw > 0 then stays
                            // true, so colIH_BillQty gets a quantity and the auto-increment merge
                            // is skipped for this scan.
                            if (tmpw == 0) tmpw = 1;
                            dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value = Data;
                        }
                        else if (Data.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "3")
                        {
                            //enum for price and qty
                            int _enumType = 0;
                            try
                            {
                                // Reads the first character as a digit. A non-digit throws, the
                                // empty catch keeps _enumType at 0, and the quantity branch runs.
                                // For example, a leading 4 parses quantity and a leading 8 parses
                                // price.
                                _enumType = Convert.ToInt32(Data.Substring(0, 1));
                            }
                            catch (Exception)
                            {
                            }
                            if (_enumType >= 0 && _enumType < 6)
                            {
                                General.GetQtyAndBarcodeWhegingBarcode(ref Data, ref tmpw);
                                dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value = Data;
                            }
                            else if (_enumType >= 6 && _enumType < 10)
                            {
                                General.GetPriceAndBarcodeWhegingBarcode(ref Data, ref PriceTmpW, true, ref tmpw);
                                if (tmpw == 0) tmpw = 1;
                                dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value = Data;

                            }
                        }
                        else if (Data.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "4")
                        {
                            // Same as type 2, except that parsing is done by the parser variant
                            // named without a start bit.
                            General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref Data, ref PriceTmpW, true, ref tmpw);
                            if (tmpw == 0) tmpw = 1;
                            dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value = Data;
                        }
                        else if (Data.Length == 14 && Data.Substring(0, 3) == "209")
                        {
                            // Passes false where the 13-character setting-driven branches used the
                            // default, with the same quantity parser.
                            General.GetQtyAndBarcodeWhegingBarcode(ref Data, ref tmpw, false);
                            dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value = Data;
                        }
                        else if (Data.Length == 14 && Data.Substring(0, 2) == "20")
                        {
                            General.GetPriceAndBarcodeWhegingBarcode(ref Data, ref PriceTmpW, false, ref tmpw);
                            if (tmpw == 0) tmpw = 1;
                            dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value = Data;
                        }
                        else if (Data.Length == 13 && Data.Substring(0, 2) == "27")
                        {
                            General.GetQtyAndBarcodeWhegingBarcode(ref Data, ref tmpw, false);
                            dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value = Data;

                        }
                        else if (Data.Length == 13 && Data.Substring(0, 1) == "7")
                        {
                            General.GetPriceAndBarcodeWhegingBarcode(ref Data, ref PriceTmpW, false, ref tmpw);
                            if (tmpw == 0) tmpw = 1;
                            dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value = Data;
                        }
                        else if (Data.Length > 14 && Data.Substring(0, 2) == "64")
                        {
                            General.GetPriceAndBarcodeWhegingBarcode(ref Data, ref PriceTmpW, false, ref tmpw);
                            if (tmpw == 0) tmpw = 1;
                            dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value = Data;
                        }

                        // Queries again with the possibly rewritten colIA_Lvl. No RowFilter is
                        // applied, so dt holds the whole result. If no branch matched, the same
                        // level text is simply queried again.
                        _dvEpi = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["colIA_Lvl"].FormattedValue.ToString(), Wg, WarehouseTmp, VOUCHERTYPE).DefaultView;
                        dt = _dvEpi.ToTable();
                        // When scanning is limited to scale items, a single match not flagged as a
                        // scale item is rejected.
                        if (ZenbeVia.Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems && dt.Rows.Count == 1)
                        {

                            if (!Convert.ToBoolean(dt.Rows[0]["colIB_IsWeighingScaleItem"].ToString()))
                            {
                                // Clears the cell and the scan box. The sound is read from PED.wav
                                // in the working directory, and any playback error is ignored, so
                                // a missing file never blocks the rejection.
                                dgvInventory.CurrentCell.Value = "";
                                txtData.Text = "";
                                try
                                {
                                    SoundPlayer _SoundPlayer = new SoundPlayer(Environment.CurrentDirectory.ToString() + "\\PED.wav");
                                    _SoundPlayer.Play();
                                }
                                catch (Exception)
                                {
                                }
                                // The stop dialog is modal, so scanning pauses until it is closed.
                                if (ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcodeInSales)
                                {
                                    new PelneTo.frmStopScanning().ShowDialog();
                                }
                                return;
                            }
                        }
                    }
                // With popup search on and text present, an empty result opens the popup in "I"
                // mode instead of failing the scan.
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("I");
                        return;
                    }
                }
                // Plain failure: clears the entry, plays the error sound and optionally blocks
                // scanning. Control then falls through to the zero-rate check at the end.
                if (dt.Rows.Count == 0)
                {
                    dgvInventory.CurrentCell.Value = "";
                    txtData.Text = "";
                    try
                    {
                        SoundPlayer Sp = new SoundPlayer(Environment.CurrentDirectory.ToString() + "\\PED.wav");
                        Sp.Play();
                    }
                    catch (Exception)
                    {
                    }
                    if (ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcodeInSales)
                    {
                        new PelneTo.frmStopScanning().ShowDialog();
                    }
                }
                else
                {
                    if (dt.Rows.Count > 1)
                    {
                        // Several matches: the first row's colIA_ID, plus its barcode and
                        // description joined without a separator, are passed on so a batch or
                        // product can be chosen.
                        LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["colIA_ID"].ToString()), dt.Rows[0]["colIB_Barcode"].ToString() + dt.Rows[0]["colIB_Description"].ToString());
                    }
                    else if (dt.Rows.Count == 1)
                    {
                        // The duplicate check runs only when duplication messages are on and
                        // auto-increment is off. If CheckDuplicateItem reports true, the row is
                        // left unfilled.
                        if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                            if (this.CheckDuplicateItem(dt.Rows[0]["colIA_ID"].ToString(), dt.Rows[0]["colIB_PackingCode"].ToString()))
                                return;
                        double _qty, _selectQty, _colDis;
                        bool _SpriceWisRq;
                        // An expiry date of today counts as expired, because the test is <=. The
                        // warning defaults to No, and answering No abandons the scan.
                        if (Convert.ToDateTime(dt.Rows[0]["colIG_ExpiryDate"].ToString()) <= DateTime.Today.Date)
                        {
                            try
                            {
                                SoundPlayer Sp = new SoundPlayer(Environment.CurrentDirectory.ToString() + "\\BP.wav");
                                Sp.Play();
                            }
                            catch (Exception)
                            {
                            }
                            if (General.ShowMessageBox("This Item Is Expriy! \nExpiry Date Was " + (Convert.ToDateTime(dt.Rows[0]["colIG_ExpiryDate"].ToString()).ToShortDateString()), "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                            {
                                return;
                            }
                        }

                        // Hold items are blocked when CheckHoldItems reports a positive count for
                        // the matched colIB_ID. The configured message is shown and the scan is
                        // dropped.
                        if (ZenbeVia.Settings.InventorySettings.BlockHoldItems)
                        {

                            if (dt.Rows.Count > 0)
                            {
                                int _count = CheckHoldItems(Convert.ToInt64(dt.Rows[0]["colIB_ID"].ToString()));
                                if (_count > 0)
                                {
                                    General.ShowMessageBox(ZenbeVia.Settings.InventorySettings.BlockHoldItemsToAbortMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                        }
                        // Grid cells and result columns do not map one to one: colIB_Barcode
                        // receives the short name, colIC_ID the item ID and colIB_PackingCode the
                        // colIB_ID. Later price, unit-quantity and scheme lookups read these grid
                        // cells back, so the mapping has to stay in step.
                        dgvInventory.CurrentRow.Cells["colIB_Barcode"].Value = dt.Rows[0]["colIA_ShortName"].ToString();
                        dgvInventory.CurrentRow.Cells["colIB_Description"].Value = dt.Rows[0]["colIA_Name"].ToString();
                        dgvInventory.CurrentRow.Cells["colIC_ID"].Value = dt.Rows[0]["colIA_ID"].ToString();

                        dgvInventory.CurrentRow.Cells["colIB_PackingCode"].Value = dt.Rows[0]["colIB_ID"].ToString();

                        dgvInventory.CurrentRow.Cells["colIE_Unit"].Value = dt.Rows[0]["colIB_PackingCode"].ToString();

                        dgvInventory.CurrentRow.Cells["colIE_UnitName"].Value = dt.Rows[0]["colIB_Description"].ToString();

                        dgvInventory.CurrentRow.Cells["colIE_MultiQty"].Value = dt.Rows[0]["colIA_IB_ConversionFactor"].ToString();

                        dgvInventory.CurrentRow.Cells["colIG_BatchDescription"].Value = dt.Rows[0]["colIG_BatchDescription"].ToString();

                        dgvInventory.CurrentRow.Cells["colIG_BatchID"].Value = dt.Rows[0]["colIG_ID"].ToString();

                        dgvInventory.CurrentRow.Cells["colIG_ShortName"].Value = dt.Rows[0]["colIG_ShortName"].ToString();

                        // Stock is formatted through General.GetFormattedValue before display.
                        dgvInventory.CurrentRow.Cells["colStockQty"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["colStockQty"].ToString()));
                        // On Ismulti rows the level and code cells show the short name and the
                        // name. tmp becomes the conversion factor, which drives the offer
                        // quantities later.
                        if (Ismulti)
                        {
                            dgvInventory.CurrentRow.Cells["colIA_Lvl"].Value = dt.Rows[0]["colIA_ShortName"].ToString();
                            dgvInventory.CurrentRow.Cells["colIA_Code"].Value = dt.Rows[0]["colIA_Name"].ToString();

                            tmp = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["colIA_IB_ConversionFactor"].ToString()));
                            dgvInventory.CurrentRow.Cells["colIE_Qty"].Value = General.Val(dt.Rows[0]["colIB_Qty"].ToString()).ToString(General.GetNumericFormat());
                            dgvInventory.CurrentRow.Cells["colIE_QtyInBase"].Value = dt.Rows[0]["colIB_Qty"].ToString();
                        }

                        // On BarcodeLike rows, tmp becomes colIB_Qty and the conversion factor is
                        // shown as the select quantity.
                        if (BarcodeLike)
                        {
                            dgvInventory.CurrentRow.Cells["colIB_SelectCode"].Value = dt.Rows[0]["colIB_Barcode"].ToString();
                            dgvInventory.CurrentRow.Cells["colIA_Name"].Value = dt.Rows[0]["colIA_ShortName"].ToString();
                            tmp = Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[0]["colIB_Qty"].ToString()));
                            dgvInventory.CurrentRow.Cells["colIB_SelectQty"].Value = General.Val(dt.Rows[0]["colIA_IB_ConversionFactor"].ToString()).ToString(General.GetNumericFormat());
                            dgvInventory.CurrentRow.Cells["colIE_QtyInBase"].Value = dt.Rows[0]["colIB_Qty"].ToString();

                        }
                        // A positive scan-priority quantity overrides whatever select quantity was
                        // set above.
                        if (ZenbeVia.General.Val(dt.Rows[0]["colIA_QtyScanPriority"].ToString()) > 0)
                        {
                            dgvInventory.CurrentRow.Cells["colIB_SelectQty"].Value = General.Val(dt.Rows[0]["colIA_QtyScanPriority"].ToString()).ToString(General.GetNumericFormat());
                        }
                        // Tests colIB_SelectQty, but writes the conversion factor into
                        // colIE_SelectQty.
                        if (General.Val(dgvInventory.CurrentRow.Cells["colIB_SelectQty"].Value) == 0 && General.Val(dt.Rows[0]["colIB_Qty"].ToString()) > 0)
                        {
                            dgvInventory.CurrentRow.Cells["colIE_SelectQty"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["colIA_IB_ConversionFactor"].ToString()));
                        }

                        dgvInventory.CurrentRow.Cells["colIB_SelectQty"].Tag = "W";

                        dgvInventory.CurrentRow.Cells["colIE_Rate"].Value = dt.Rows[0]["colIE_Rate"].ToString();

                        dgvInventory.CurrentRow.Cells["colIA_IB_ConversionFactor"].Value = dt.Rows[0]["colIA_IB_ConversionFactor"].ToString();
                        dgvInventory.CurrentRow.Cells["colIG_Batchpurrate"].Value = dt.Rows[0]["colIG_Batchpurrate"].ToString();


                        dgvInventory.CurrentRow.Cells["colIE_MRP"].Value = dt.Rows[0]["colIE_MRP"].ToString();
                        dgvInventory.CurrentRow.Cells["colIE_Tax"].Value = dt.Rows[0]["colIE_Tax"].ToString();
                        if (ZenbeVia.Settings.InventorySettings.SetMagininSales)
                        {
                            dgvInventory.CurrentRow.Cells["colIE_Margin"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["colIA_Pri_Profitpercent"].ToString()));
                        }
                        // Amount is rate times multiplier. For example, a rate of 25 with tmp = 4
                        // gives 100. With tmp at 0 the amount cell is left untouched.
                        if (tmp > 0.00)
                        {
                            dgvInventory.CurrentRow.Cells["colIE_Amt"].Value = (General.Val(dt.Rows[0]["colIE_Rate"].ToString()) * tmp);
                        }
                        dgvInventory.CurrentRow.Cells["colIE_SelectCode"].Value = dt.Rows[0]["colIB_SelectCode"].ToString();
                        // Reads the item and packing IDs back from the grid, not from dt, and
                        // converts both with Convert.ToInt32.
                        dgvInventory.CurrentRow.Cells["colIE_UnitQty"].Value = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["colIA_ID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colIB_PackingCode"].Value.ToString())).ToString();
                        dgvInventory.CurrentRow.Cells["colIH_MRP"].Value = General.Val(dt.Rows[0]["colIE_TaxIncluded"].ToString()).ToString();

                        // A rate of zero or less shows the amount and description in red, as a
                        // visual warning.
                        if (General.Val(dt.Rows[0]["colIE_Rate"].ToString()) <= 0)
                        {
                            dgvInventory.CurrentRow.Cells["colIE_Amt"].Style.ForeColor = System.Drawing.Color.Red;
                            dgvInventory.CurrentRow.Cells["colIB_Description"].Style.ForeColor = System.Drawing.Color.Red;
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["colIE_Amt"].Style.ForeColor = dgvInventory.CurrentRow.Cells["colSelect"].Style.ForeColor;
                            dgvInventory.CurrentRow.Cells["colIB_Lvl"].Style.ForeColor = dgvInventory.CurrentRow.Cells["colIB_SelectCode"].Style.ForeColor;
                        }



                        // With default quantity on, an empty colIE_Qty sets the base quantity to
                        // 1.
                        if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                        {
                            if (dgvInventory.CurrentRow.Cells["colIE_Qty"].FormattedValue.ToString() == "")
                            {
                                dgvInventory.CurrentRow.Cells["colIE_QtyInBase"].Value = "1";
                            }
                        }

                        // A weighed quantity goes into colIH_BillQty as text.
                        if (tmpw > 0) dgvInventory.CurrentRow.Cells["colIH_BillQty"].Value = tmpw.ToString();

                        // The warehouse stock lookup runs only when the stock column is visible.
                        if (dgvInventory.Columns["colIE_Stock"].Visible)
                        {
                            dgvInventory.CurrentRow.Cells["colIE_Stock"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["colIA_ID"].Value.ToString(), WarehouseTmp.ToString());
                        }

                        //Offer Implementation->Conversion
                        if (Ismulti)
                        {
                            // Applies only when colIB_IsBillinStickQty is 0 and tmp is positive.
                            // For example, conversion factor 6 and colIB_Qty 2 give tmp = 6,
                            // amount 36, base quantity 12 and quantity 6.
                            if (General.Val(dt.Rows[0]["colIB_IsBillinStickQty"].ToString()) == 0)
                            {
                                if (tmp > 0)
                                {
                                    double _conFact = General.Val(dt.Rows[0]["colIA_IB_ConversionFactor"].ToString());
                                    double _substrateFact = General.Val(dt.Rows[0]["colIB_Qty"].ToString());
                                    dgvInventory.CurrentRow.Cells["colIE_Amt"].Value = _conFact * tmp;
                                    dgvInventory.CurrentRow.Cells["colIE_QtyInBase"].Value = _substrateFact * tmp;
                                    dgvInventory.CurrentRow.Cells["colIE_Qty"].Value = tmp.ToString();
                                }
                            }
                        }
                        else
                        {
                            //Without Offers
                            if (_dtExc && General.Val(dt.Rows[0]["colIB_Qty"].ToString()) > 0)
                            {
                                // Unit-barcode matches with a positive colIB_Qty keep tmp as the
                                // base quantity and show colIB_Qty as the quantity. All other
                                // single matches just show the formatted colIB_Qty.
                                dgvInventory.CurrentRow.Cells["colIE_QtyInBase"].Value = General.Val(tmp);
                                dgvInventory.CurrentRow.Cells["colIE_Qty"].Value = dt.Rows[0]["colIB_Qty"].ToString();
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells["colIE_Qty"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["colIB_Qty"].ToString()));
                            }
                        }

                        //IF THERE IS DEFAULT RATE THEN LOAD IT TO GRID
                        _qty = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colIA_ID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colIB_PackingCode"].Value));
                        // _qty holds the price-category sales price for this item, price category
                        // and packing. Only when it is zero is the category discount fetched into
                        // _selectQty and stored in colIG_MRP.
                        _selectQty = 0;
                        if (_qty == 0)
                        {
                            _selectQty = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colIA_ID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colIB_PackingCode"].Value));
                            dgvInventory.CurrentRow.Cells["colIG_MRP"].Value = _selectQty;
                        }
                        _colDis = 0;
                        // colIB_Amt keeps the rate from the product row before any override, and
                        // _colDis starts from the same value. Scheme pricing later uses _colDis as
                        // its base.
                        _colDis = Convert.ToDouble(dgvInventory.CurrentRow.Cells["colIE_Rate"].Value);
                        dgvInventory.CurrentRow.Cells["colIB_Amt"].Value = _colDis;

                        // A non-zero category price replaces colIE_Rate. colIB_Amt still holds the
                        // earlier rate, so _colDis is re-read from it and the original rate
                        // survives for scheme comparisons.
                        if (_qty != 0)
                        {
                            dgvInventory.CurrentRow.Cells["colIE_Rate"].Value = _qty;

                            _colDis = Convert.ToDouble(dgvInventory.CurrentRow.Cells["colIB_Amt"].Value);

                            if (ZenbeVia.General.DBID_VALUE == "032" || ZenbeVia.General.DBID_VALUE == "033") nla_Stdsalesprice = _qty;
                        }

                        _SpriceWisRq = false;
                        dgvInventory.CurrentRow.Cells["colIA_IE_BillAmt"].Value = dgvInventory.CurrentRow.Cells["colIE_Amt"].Value; //For Bill Amount To Display Tax Included Amount
                        // The last rate for the customer is used only for a real party: not the
                        // default customer, and neither a cash-in-hand nor a bank ledger.
                        if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                        {
                            if (Convert.ToInt64(cbParty.SelectedValue) != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID)
                            {

                                if (!new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) && !new AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)))
                                {
                                    double colIE_Rate = 0;
                                    try
                                    {
                                        // Any exception from the lookup is swallowed and the rate
                                        // stays 0, which means it is not applied.
                                        colIE_Rate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["colIA_Code"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["colIC_ID"].Value.ToString());
                                    }
                                    catch (Exception) { }
                                    if (General.Val(colIE_Rate) > 0)
                                    {
                                        // A positive last rate goes into the tax-type rate column
                                        // when that column is visible, and into colIE_Rate
                                        // otherwise.
                                        if (dgvInventory.Columns["colIA_RateflgInTaxtype"].Visible)
                                        {
                                            dgvInventory.CurrentRow.Cells["colIA_RateflgInTaxtype"].Value = colIE_Rate;
                                        }
                                        else
                                        {
                                            dgvInventory.CurrentRow.Cells["colIE_Rate"].Value = colIE_Rate;
                                        }

                                        _SpriceWisRq = true;
                                    }
                                }
                            }
                        }

                        // This runs after the last-rate step and overwrites
                        // colIA_RateflgInTaxtype. It uses the tax-included price when
                        // colIE_SpecialQty is positive, and the plain rate otherwise.
                        if (dgvInventory.Columns["colIA_RateflgInTaxtype"].Visible)
                        {
                            Double _Sdp = 0;
                            if (General.Val(dt.Rows[0]["colIE_SpecialQty"].ToString()) > 0)
                            {
                                _Sdp = General.Val(dt.Rows[0]["colIE_TaxIncluded"].ToString());
                                dgvInventory.CurrentRow.Cells["colIA_RateflgInTaxtype"].Value = General.GetFormattedValue(_Sdp);
                            }
                            else
                            {
                                _Sdp = General.Val(dt.Rows[0]["colIE_Rate"].ToString());
                                dgvInventory.CurrentRow.Cells["colIA_RateflgInTaxtype"].Value = General.GetFormattedValue(_Sdp);
                            }

                            //To Save and Get Profit amt
                            if (ZenbeVia.General.IS_APP_GLOBAL &&
                               (FORMTYPE == ZenbeVia.Settings.InventorySettings.PointOfSalesFormType || VOUCHERTYPE == ZenbeVia.Settings.InventorySettings.PointOfSalesFormType))
                            {
                                // In the global point-of-sale form, both profit cells take the
                                // sales rate. Everywhere else they take the batch purchase rate.
                                dgvInventory.CurrentRow.Cells["colIA_ProfitAmt"].Value = (General.Val(dt.Rows[0]["colIE_Rate"].ToString()));
                                dgvInventory.CurrentRow.Cells["colIA_ProfitAmt_G"].Value = (General.Val(dt.Rows[0]["colIE_Rate"].ToString()));
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells["colIA_ProfitAmt"].Value = General.Val(dt.Rows[0]["colIG_Batchpurrate"].ToString());
                                dgvInventory.CurrentRow.Cells["colIA_ProfitAmt_G"].Value = General.Val(dt.Rows[0]["colIG_Batchpurrate"].ToString());
                            }
                        }

                        // Stock transfers (FORMTYPE "ST") bill at the batch purchase rate when
                        // that setting is on. This replaces any rate chosen above.
                        if (ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)
                        {
                            if (FORMTYPE == "ST")
                                dgvInventory.CurrentRow.Cells["colIE_Rate"].Value = dgvInventory.CurrentRow.Cells["colIG_Batchpurrate"].Value;
                        }


                        // The pole display shows colIB_Amt and colIB_Barcode, which at this point
                        // holds the product's short name.
                        ZenbeVia.General.ShowPoleDisplay(dgvInventory.CurrentRow.Cells["colIB_Amt"].Value.ToString(), "Item : " + dgvInventory.CurrentRow.Cells["colIB_Barcode"].Value.ToString());
                        // The row header shows a 1-based row number.
                        dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                        if (chkShowProductInfoPopus.Checked)
                        {
                            RefreshProductInfo(dt.Rows[0]["colIG_ID"].ToString()); // Product Information Popus Loading
                        }
                        // Path without auto-increment and without quantity entry after the
                        // barcode. The row is totalled straight away, and focus moves to the next
                        // row when colIM_Balance is positive, or to the quantity cell otherwise.
                        if (!chkQtyAfterBarcode.Checked && !chkAutoIncrement.Checked)
                        {
                            CalculateRowAmount();
                            if (General.Val(dgvInventory.CurrentRow.Cells["colIM_Balance"].Value) > 0)
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["colIE_Qty"].Index, dgvInventory.CurrentCell.RowIndex];
                            }
                        }

                        else
                        {

                            //Auto increment of Qty
                            bool hasAddedSelectRow = false;
                            // Weighed or price-parsed scans skip the merge, so each one stays a
                            // separate line with its own quantity.
                            if (tmpw > 0 || PriceTmpW > 0) hasAddedSelectRow = true;
                            Int64 rowcount = 0;
                            // FirstFreeRow is the upper bound of the merge scan. Rows at or beyond
                            // it are not searched for an existing line.
                            rowcount = dgvInventory.FirstFreeRow;

                            // The merge runs only for auto-increment scans whose quantity cell is
                            // still empty.
                            if (chkAutoIncrement.Checked && !hasAddedSelectRow)
                                if (dgvInventory.CurrentRow.Cells["colIE_Qty"].FormattedValue.ToString() == "")
                                {
                                    string _AutoIncBatchCode = dt.Rows[0]["colIG_ID"].ToString();
                                    string _AutoIncSubStreateid = dt.Rows[0]["colIB_ID"].ToString();
                                    string _AutoIncItemId = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["colIA_ID"].FormattedValue.ToString();
                                    int _Autocount = 0;
                                    // Looks for another row with the same packing ID and the same
                                    // item ID. The current row is skipped, so the line never
                                    // matches itself.
                                    while (_Autocount < rowcount)
                                    {
                                        if (_Autocount == dgvInventory.CurrentRow.Index)
                                        {
                                        }
                                        else if (dgvInventory.Rows[_Autocount].Cells["colIB_PackingCode"].FormattedValue.ToString() == _AutoIncSubStreateid && _AutoIncItemId == dgvInventory.Rows[_Autocount].Cells["colIA_ID"].FormattedValue.ToString())
                                        {
                                            // Batchless item: the found row's colIH_BillQty goes
                                            // up by 1. tmpw is always 0 here, because a positive
                                            // tmpw skips the merge. For example, 3 becomes 4.
                                            if (_AutoIncBatchCode == "")
                                            {
                                                int _rowIndext = dgvInventory.CurrentRow.Index;
                                                double _conFact = 1;
                                                if (tmpw > 0) _conFact = tmpw;
                                                dgvInventory.Rows[_Autocount].Cells["colIH_BillQty"].Value = (General.Val("" + dgvInventory.Rows[_Autocount].Cells["colIH_BillQty"].Value) + _conFact).ToString();
                                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _Autocount];
                                                DataGridViewRow moveRow = dgvInventory.Rows[_Autocount];
                                                // When the scan was entered in row 0,
                                                // DeleteRowOnAutoQtyInc handles the removal instead
                                                // of the move below.
                                                if (_rowIndext == 0)
                                                {
                                                    DeleteRowOnAutoQtyInc(0);
                                                }
                                                else
                                                {
                                                    // Example: current row 5, match at row 2. Row 5 is
                                                    // cleared, row 2 is removed so the cleared row moves
                                                    // to 4, and the matched row is put back at 4. That
                                                    // leaves it directly above the empty entry row at 5,
                                                    // which gets the focus.
                                                    dgvInventory.ClearRow(_rowIndext);
                                                    dgvInventory.Rows.RemoveAt(_Autocount);
                                                    dgvInventory.Rows.Insert(_rowIndext - 1, moveRow);
                                                    CalculateRowAmount(_rowIndext - 1);
                                                    ReArrangeRowNumber(_Autocount, _rowIndext);
                                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _rowIndext];
                                                    txtData.Text = "";
                                                }
                                                return;
                                            }
                                            else
                                            {
                                                // The batch description holds a comma-separated list
                                                // of batch IDs. A new batch is appended and the
                                                // quantity goes up by 1. A batch already in the list
                                                // is refused, naming the 1-based row.
                                                if (Array.IndexOf(dgvInventory.Rows[_Autocount].Cells["colIG_BatchDescription"].FormattedValue.ToString().Split(','), _AutoIncBatchCode) == -1)
                                                {
                                                    double _conFact = 1;
                                                    if (tmpw > 0) _conFact = tmpw;
                                                    int _rowIndext = dgvInventory.CurrentRow.Index;
                                                    dgvInventory.Rows[_Autocount].Cells["colIH_BillQty"].Value = (General.Val("" + dgvInventory.Rows[_Autocount].Cells["colIH_BillQty"].Value) + _conFact).ToString();
                                                    dgvInventory.Rows[_Autocount].Cells["colIG_BatchDescription"].Value = dgvInventory.Rows[_Autocount].Cells["colIG_BatchDescription"].FormattedValue.ToString() + "," + _AutoIncBatchCode;
                                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _Autocount];
                                                    CalculateRowAmount();
                                                    DataGridViewRow moveRow = dgvInventory.Rows[_Autocount];
                                                    dgvInventory.ClearRow(_rowIndext);
                                                    dgvInventory.Rows.RemoveAt(_Autocount);
                                                    dgvInventory.Rows.Insert(_rowIndext - 1, moveRow);
                                                    ReArrangeRowNumber(_Autocount, _rowIndext);
                                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, _rowIndext];
                                                    return;
                                                }
                                                else
                                                {
                                                    General.ShowMessageBox("Same Item Found In RowNumber :" + (_Autocount + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                    dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                                    txtData.Text = "";
                                                    return;
                                                }
                                            }
                                        }
                                        _Autocount += 1;
                                    }

                                }
                            // Weighed lines bill at nla_Stdsalesprice, which is zero unless the
                            // price-category step set it, and copy the rate into
                            // colIE_BillingRate.
                            if (tmpw > 0 || PriceTmpW > 0)
                            {
                                dgvInventory.CurrentRow.Cells["colIA_IE_BillAmt"].Value = nla_Stdsalesprice;
                                dgvInventory.CurrentRow.Cells["colIE_BillingRate"].Value = dgvInventory.CurrentRow.Cells["colIE_Rate"].Value;
                            }
                            // Scheme handling is skipped while IsConsoldateSO is set.
                            // SchemeDiscount is read right after LoadSchemeDiscount runs for the
                            // matched batch.
                            if (ZenbeVia.Settings.InventorySettings.MaintainSchemes && !IsConsoldateSO)
                            {
                                bool _IsDiscountAppliedByScheme = false;
                                bool _CheckIfSpecialSchmeQtylimitReached = false;
                                LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["colIG_ID"].ToString()));

                                // Quantity-limit offers are looked up only once the row has a
                                // positive quantity.
                                if (General.Val(dgvInventory.CurrentRow.Cells["colIE_Qty"].Value) > 0)
                                {
                                    GetQtyLimitOffers(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colIA_ID"].Value), false);
                                }
                                // A positive scheme discount replaces _colDis, marks the row as
                                // having reached the limit, and blocks the special-price path
                                // further down.
                                if (SchemeDiscount > 0)
                                {
                                    _colDis = SchemeDiscount;
                                    dgvInventory.CurrentRow.Cells["colSchemeQtyLimitReached"].Value = "Y";
                                    _IsDiscountAppliedByScheme = true;
                                }
                                if (SchemeDiscount > 0)
                                {

                                    DataTable _dt2Schm = new DataTable();
                                    _dt2Schm = SelectQtyLimitScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colIb_ID"].Value));
                                    // A matching quantity-limit scheme copies its type and serial
                                    // into the row and flags a free item. With no match, colIB_Lvl
                                    // is set to "ERROR" and colIE_BillQty is cleared.
                                    if (_dt2Schm.Rows.Count > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["colIC_ExactQtyOffer"].Value = _dt2Schm.Rows[0]["colIC_qttype"].ToString();
                                        dgvInventory.CurrentRow.Cells["colIE_SNO"].Value = _dt2Schm.Rows[0]["colIC_Serial"].ToString();
                                        dgvInventory.CurrentRow.Cells["colIC_FreeItem"].Value = "Y";
                                    }
                                    else
                                    {
                                        dgvInventory.CurrentRow.Cells["colIB_Lvl"].Value = "ERROR";
                                        dgvInventory.CurrentRow.Cells["colIE_BillQty"].Value = "";
                                    }
                                    // colIE_BillQty carries a scheme type code here. "E", "O" and
                                    // "Q" each trigger their own check below.
                                    if (dgvInventory.CurrentRow.Cells["colIE_BillQty"].Value.ToString().Equals("E"))
                                    {
                                        if (General.Val("0" + dgvInventory.CurrentRow.Cells["colIB_Barcode"].Value) > 0)
                                        {
                                            // If the special limit is already reached, the scheme
                                            // counts as applied. Otherwise _colDis is written out
                                            // and the row is marked as eligible for a scheme.
                                            if (CheckSpecialSpriceLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["colIE_Rate"].Value), dgvInventory.CurrentRow.Index))
                                            {
                                                _CheckIfSpecialSchmeQtylimitReached = true;
                                                _IsDiscountAppliedByScheme = true;
                                            }
                                            else
                                            {
                                                dgvInventory.CurrentRow.Cells["colIB_Barcode"].Value = _colDis.ToString(General.GetNumericFormat());
                                                dgvInventory.CurrentRow.Cells["colIE_SchemePossible"].Value = "Y";
                                            }
                                        }
                                    }
                                    // Type "O" with the limit reached clears both the rate and the
                                    // type code.
                                    if (_CheckIfSpecialSchmeQtylimitReached && dgvInventory.CurrentRow.Cells["colIE_BillQty"].Value.ToString().Equals("O"))
                                    {
                                        dgvInventory.CurrentRow.Cells["colIE_Rate"].Value = "";
                                        dgvInventory.CurrentRow.Cells["colIE_BillQty"].Value = "";
                                    }
                                    if (dgvInventory.CurrentRow.Cells["colIE_Rate"].Value != null)
                                    {
                                        if (dgvInventory.CurrentRow.Cells["colIE_BillQty"].Value.ToString().Equals("Q"))
                                        {
                                            if (General.Val("0" + dgvInventory.CurrentRow.Cells["colIB_Barcode"].Value) > 0)
                                            {
                                                ApplyExactQtyLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["colIE_Rate"].Value), dgvInventory.CurrentRow.Index, true);
                                            }
                                        }
                                    }
                                }

                                // With no scheme discount, a quantity-limit special price for this
                                // item and packing is looked up instead. Its three fields go into
                                // the select-code, select-quantity and select-amount cells, or are
                                // blanked when there is none.
                                if (SchemeDiscount == 0)
                                {

                                    double _SpecialSchemePrice = 0;
                                    DataTable _dt2Schm = new DataTable();
                                    _dt2Schm = SelectQtyLimitSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colIA_ID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colIB_PackingCode"].Value));
                                    if (_dt2Schm.Rows.Count > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["colIB_SelectCode"].Value = _dt2Schm.Rows[0]["colIC_qttype"].ToString();
                                        dgvInventory.CurrentRow.Cells["colIE_SelectQty"].Value = _dt2Schm.Rows[0]["colIC_Serial"].ToString();
                                        dgvInventory.CurrentRow.Cells["colIB_SelectAmt"].Value = _dt2Schm.Rows[0]["colIC_FreeItem"].ToString();
                                    }
                                    else
                                    {
                                        dgvInventory.CurrentRow.Cells["colIB_SelectCode"].Value = "";
                                        dgvInventory.CurrentRow.Cells["colIE_SelectQty"].Value = "";
                                        dgvInventory.CurrentRow.Cells["colIB_SelectAmt"].Value = "";
                                    }
                                    // When the type is not "E" and no serial was set, a positive
                                    // item ID triggers the special-price limit check.
                                    if (!dgvInventory.CurrentRow.Cells["colIB_SelectCode"].Value.ToString().Equals("E"))
                                        if (General.Val("0" + dgvInventory.CurrentRow.Cells["colIE_SelectQty"].Value) == 0)
                                        {
                                            if (General.Val("0" + dgvInventory.CurrentRow.Cells["colIA_ID"].Value) > 0)
                                            {
                                                if (CheckSpecialSpriceLimitReached(Convert.ToInt32(dgvInventory.CurrentRow.Cells["colIE_Rate"].Value), dgvInventory.CurrentRow.Index))
                                                {
                                                    _CheckIfSpecialSchmeQtylimitReached = true;
                                                    _IsDiscountAppliedByScheme = true;
                                                }
                                            }
                                        }

                                    // A special price is loaded only when the limit was not
                                    // reached and the type is not "I". A positive price is applied
                                    // against _colDis.
                                    if (!_CheckIfSpecialSchmeQtylimitReached && !dgvInventory.CurrentRow.Cells["colIB_SelectCode"].Value.ToString().Equals("I"))
                                    {
                                        _SpecialSchemePrice = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["colIA_ID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["colIE_Rate"].Value));
                                        if (_SpecialSchemePrice > 0)
                                        {

                                            SetSchemePrice(_SpecialSchemePrice, _colDis);
                                        }
                                    }
                                    // For this one DBID_VALUE, a special price also forces the
                                    // rate cell to "0".
                                    if (ZenbeVia.General.DBID_VALUE == "025")
                                    {
                                        if (_SpecialSchemePrice > 0) dgvInventory.CurrentRow.Cells["colIE_Rate"].Value = "0";
                                    }

                                    // Runs when no special price and no scheme discount applied.
                                    // Type "E" with a positive rate applies the exact-quantity
                                    // special price. Otherwise the free-item offer runs, and since
                                    // IsConsoldateSO is false inside this block, EnableMultiFOC
                                    // alone picks between one free item and several.
                                    if (_SpecialSchemePrice == 0 && !_IsDiscountAppliedByScheme)
                                    {
                                        if (dgvInventory.CurrentRow.Cells["colIE_Tax"].Value.ToString().Equals("E"))
                                        {
                                            if (General.Val("0" + dgvInventory.CurrentRow.Cells["colIE_Rate"].Value) > 0)
                                            {
                                                ApplySpecialSpriceExactQtyLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["colIG_MRP"].Value), dgvInventory.CurrentRow.Index);
                                            }

                                        }
                                        else
                                        {
                                            if (!ZenbeVia.Settings.InventorySettings.EnableMultiFOC && !IsConsoldateSO)
                                            {
                                                BuyOneGetOne();
                                            }
                                            else
                                            {
                                                BuyoneGetMulti();
                                            }
                                        }
                                    }
                                }
                            }


                            //ToCalculate With Offers
                            QtySlabOffer(IsschemeRefresh);

                            // Quantity slab offers are applied first, then the row is totalled and
                            // the default margin is loaded, so the margin sees the final amounts.
                            CalculateRowAmount();

                            GetdefaultMargin();


                            // Focus goes to the next visible column right of the description. A
                            // positive bill quantity under auto-increment forces -1, so no column
                            // to the right is picked.
                            int _ft = dgvInventory.GetNextVisibleColumn("R", dgvInventory.Columns["colIB_Description"].Index);
                            if (General.Val(dgvInventory.CurrentRow.Cells["colIE_BillQty"].Value) > 0 && chkAutoIncrement.Checked)
                            {
                                _ft = -1;
                            }
                            if (!(_ft == -1))
                            {
                                dgvInventory.CurrentCell = dgvInventory[_ft, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                // With no column to move to, a positive colIL_Balance sends focus
                                // to the first free row. Otherwise focus returns to colIA_Code on
                                // the same row, unless a scheme was applied, in which case it also
                                // goes to the first free row.
                                if (General.Val(dgvInventory.CurrentRow.Cells["colIL_Balance"].Value) > 0)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                                }
                                else
                                {
                                    if (!isSchmeApplyed)
                                    {
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["colIA_Code"].Index, dgvInventory.CurrentCell.RowIndex];
                                    }
                                    else
                                    {
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                                    }
                                }
                            }

                        }
                        // Save is enabled only with add rights for this form. When inventory
                        // transaction entry is not maintained, save, edit and delete are all
                        // switched off regardless of rights.
                        if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                        if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        dgvInventory.ShowAutoSummary = _oldSummaryMode;
                    }
                    else
                    {
                        if (dt.Rows.Count == 0)
                        {
                            dgvInventory.CurrentRow.Cells["colIA_Name"].Value = "";
                            dgvInventory.CurrentRow.Cells["colIB_SelectCode"].Value = "";
                            if (!UseProductCode)
                            {
                                dgvInventory.CurrentCell = dgvInventory["colIA_Lvl", dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory["colIA_Code", dgvInventory.CurrentCell.RowIndex];
                            }
                            try
                            {
                                SoundPlayer Sp = new SoundPlayer(Environment.CurrentDirectory.ToString() + "\\PED.wav");
                                Sp.Play();

                            }
                            catch (Exception) { SoundPlayer Sp = new SoundPlayer(Environment.CurrentDirectory.ToString() + "\\Beep.wav"); Sp.Play(); }
                        }
                    }
                    // Zero-rate validation runs after both the found and the not-found outcomes.
                    // On the not-found path dt has no rows, so Rows[0] throws and the empty catch
                    // ends the check without a message.
                    try
                    {

                        if (dt != null)
                        {
                            double StdSalesPrice = Convert.ToDouble(dt.Rows[0]["colIE_Rate"]?.ToString() ?? "0");
                            long ProdcutId = Convert.ToInt64(dt.Rows[0]["colIA_ID"]?.ToString() ?? "0");
                            string _colIC_ID = dgvInventory.CurrentRow?.Cells["colIC_ID"]?.Value?.ToString();

                            // Setting "Y" only warns, and only when the rate is zero or less and
                            // colIC_ID in the grid is empty.
                            if (ZenbeVia.Settings.InventorySettings.ZeroMultiRateValidate == "Y" && StdSalesPrice <= 0 && string.IsNullOrEmpty(_colIC_ID))
                            {
                                General.ShowMessageBox(string.Format("This product is zero rate,Please market the price as 0.05 for this product ({0}).", ProdcutId), "Web Cash", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            // Setting "E" removes the current grid row under the same conditions
                            // and then informs the user. A missing current row (index -1) skips
                            // the removal.
                            if (ZenbeVia.Settings.InventorySettings.ZeroMultiRateValidate == "E" && StdSalesPrice <= 0 && string.IsNullOrEmpty(_colIC_ID))
                            {
                                int _RowIndex = dgvInventory.CurrentRow?.Index ?? -1;
                                if (_RowIndex >= 0)
                                {
                                    dgvInventory.Rows.RemoveAt(_RowIndex);
                                    General.ShowMessageBox("This product's rate is zero marked not to sell.Item has been removed", "Web Cash", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                        }

                    }
                    catch (Exception)
                    {
                    }
                }
                }
                finally
                {
                    // Restores the summary mode saved before the fill, whether the method returned
                    // early, finished normally or threw.
                    dgvInventory.ShowAutoSummary = _oldSummaryMode;
                }
            }
        }

        #endregion

    }
}
