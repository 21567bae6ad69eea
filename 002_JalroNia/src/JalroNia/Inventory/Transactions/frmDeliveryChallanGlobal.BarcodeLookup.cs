/*
 * Resolves the entry typed or scanned into the current row of the dgvInventory grid to one product
 * and fills that row with its unit, price, discount and scheme values. A row holding the "NEW"
 * marker is handled first: the marker is cleared and focus moves to the previous row instead.
 * Otherwise products are fetched for the chosen warehouse and VOUCHERTYPE and narrowed by a chain
 * of DataView filters, with weighing-scale barcode decoding and a fresh fetch as a last try for
 * two business types. No match leads to a search popup or a failure sound, several matches go to
 * LoadBatchGridToShowMultiProducts, and a single match is priced before focus moves according to
 * the auto-increment and quantity-after-barcode check boxes. The grid's ShowAutoSummary is turned
 * off while the row is filled and put back in the finally block.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Resources;
using System.Linq;
using System.ServiceProcess;
using System.Windows.Forms;
using System.Media;
using System.Numerics;
using Microsoft.Win32;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using CydaVo;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using PelneTo;
using System.Dynamic;
using System.Web;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode switches the lookup from the barcode column to matching the entry against
        /// either the naming series or SLM_CODE, and it also enables the popup paths that only that
        /// mode uses. The method reads dgvInventory.CurrentRow from its first step, so with no
        /// current row the outer catch shows the resulting exception.
        /// </summary>
        public void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Captured before the try so the finally block has a value to restore even if one of
            // the early branches throws before the later capture inside the lookup path.
            bool MaintainAutoSummaryStatus = dgvInventory.ShowAutoSummary;
            try
            {
                nla_Stdsalesprice = 0;
                // Each of the three marker branches needs the current row to be below the first
                // one, since it moves focus to a column in the row above. FormattedValue is
                // upper-cased before comparing, so "New", "new" and "NEW" all match, and the
                // column-name check limits each branch to the column the cursor is in.
                if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells["DJ_SLNO"].FormattedValue.ToString().ToUpper() == "NEW" && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SLNO")
                {
                    // The marker text is erased from the current cell before focus moves, so the
                    // marker does not stay in the grid.
                    dgvInventory.CurrentCell.Value = "";
                    // Moves to DJ_BARCODE of the previous row; for example, with the marker on row
                    // 3, focus lands on row 2 in the barcode column.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["DJ_BARCODE"].Index, dgvInventory.CurrentCell.RowIndex - 1];
                }
                else if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells["DJ_BARCODE"].FormattedValue.ToString().ToUpper() == "NEW" && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BARCODE")
                {
                    dgvInventory.CurrentCell.Value = "";
                    // Focus moves up only when the product combo column is editable; otherwise the
                    // cleared cell simply stays current.
                    if (dgvInventory.Columns["CMB_PRODUCTS"].ReadOnly == false)
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["CMB_PRODUCTS"].Index, dgvInventory.CurrentCell.RowIndex - 1];
                }
                else if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells["DJ_PRODUCT"].FormattedValue.ToString().ToUpper() == "New".ToUpper() && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "CMB_PRODUCTS")
                {
                    dgvInventory.CurrentCell.Value = "";
                    // When products are shown by name, inline item creation is allowed and
                    // CMB_PRODUCTS is editable, the cleared cell keeps focus. In every other case
                    // focus goes to the previous row's PRODUCT_IID, or to PRODUCT_NAME if
                    // PRODUCT_IID is read-only, or nowhere if both are read-only.
                    if (!(ZenbeVia.Settings.InventorySettings.ProductDisplayFormat == "Name" && AllowInlineItemCreation == true && dgvInventory.Columns["CMB_PRODUCTS"].ReadOnly == false))
                    {
                        if (dgvInventory.Columns["PRODUCT_IID"].ReadOnly == false)
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["PRODUCT_IID"].Index, dgvInventory.CurrentCell.RowIndex - 1];
                        else
                        {
                            if (dgvInventory.Columns["PRODUCT_NAME"].ReadOnly == false)
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["PRODUCT_NAME"].Index, dgvInventory.CurrentCell.RowIndex - 1];
                        }

                    }
                }
                else
                {
                    // l_Rate and TransisionQty stay 0 unless a weighing-scale barcode is decoded
                    // or a price match sets them. Later steps test them for values above 0, both
                    // as the multiplier for DJ_BASICAMOUNT and to decide whether the scan counts
                    // as weighing data.
                    double l_Rate = 0;
                    DataView iv = new DataView();
                    double TransisionQty = 0;
                    // pkey comes from the product cell, not the barcode cell; only the
                    // weighing-scale decoding reads it, and that decoding writes its result back
                    // into DJ_BARCODE.
                    string pkey = dgvInventory.CurrentRow.Cells["DJ_PRODUCT"].FormattedValue.ToString();
                    string BarcodeSearchNamingSeries = "";
                    BarcodeSearchNamingSeries = dgvInventory.CurrentRow.Cells["DJ_BARCODE"].FormattedValue.ToString();
                    // An empty barcode falls back to the product cell's text, so the search series
                    // handed to the product query is empty only when both cells are empty.
                    if (BarcodeSearchNamingSeries == "")
                        BarcodeSearchNamingSeries = dgvInventory.CurrentRow.Cells["DJ_PRODUCT"].FormattedValue.ToString();
                    // Warehouse 1 is used when warehouses are not maintained. Prefixing "0" turns
                    // an empty or null selection into 0: a SelectedValue of 3 gives "03" and so 3,
                    // while null gives "0" and so 0.
                    long mWarehouseID = 1;
                    if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) mWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                    // With multi-warehouse billing, a warehouse stored in the row's DJ_WAREHOUSE
                    // tag overrides the header combo, but only when that tag converts to a value
                    // above 0; otherwise the header choice stays.
                    if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling == true)
                    {
                        if (Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["DJ_WAREHOUSE"].Tag) > 0)
                        {
                            mWarehouseID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["DJ_WAREHOUSE"].Tag);
                        }
                    }
                    // Both calls pass BarcodeSearchNamingSeries, the warehouse and VOUCHERTYPE; in
                    // product-code mode the first argument is an empty string instead of the
                    // barcode text. The DataView built here is narrowed by RowFilter below rather
                    // than fetched again, except in the weighing-scale path.
                    if (UseProductCode)
                    {
                        iv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", BarcodeSearchNamingSeries, mWarehouseID, VOUCHERTYPE).DefaultView;
                    }
                    else
                    {
                        iv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["DJ_BARCODE"].FormattedValue.ToString(), BarcodeSearchNamingSeries, mWarehouseID, VOUCHERTYPE).DefaultView;
                    }
                    //Check for Auto Summary Global Setting. If True and currently it is on Auto Summary then SetShowAutoSummary(false)
                    MaintainAutoSummaryStatus = dgvInventory.ShowAutoSummary;
                    // Auto summary stays off while the row is filled. It is put back at the end
                    // of the single-match path and again when the method exits, so an early
                    // return or exception does not leave it off.
                    dgvInventory.ShowAutoSummary = false;
                    // In barcode mode the filter compares SLM_NAMINGSERIES with the result of Val
                    // on the barcode cell rather than the raw text. Product-code mode matches the
                    // raw text against either SLM_NAMINGSERIES or SLM_CODE.
                    if (UseProductCode == false)
                    {
                        iv.RowFilter = "SLM_NAMINGSERIES = '" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value.ToString()) + "'"; ;
                    }
                    else
                    {
                        // Single quotes are doubled because the value sits inside a quoted literal
                        // of the DataView filter expression; an entry such as O'NEIL becomes
                        // 'O''NEIL' and the filter still parses.
                        iv.RowFilter = "SLM_NAMINGSERIES = '" + dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value.ToString().Replace("'", "''") + "' or SLM_CODE='" + dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value.ToString().Replace("'", "''") + "'"; ;
                    }
                    // ToTable copies only the rows the current RowFilter lets through, so
                    // dtProduct.Rows.Count is the number of matches that every later branch tests.
                    DataTable dtProduct = iv.ToTable();
                    if (UseProductCode == true)
                    {
                        // In product-code mode, an empty match with text in txtData and popup
                        // search enabled hands that text to ShowProductSearchPopupWindow and
                        // leaves; the finally block still restores the summary setting.
                        if (dtProduct.Rows.Count == 0)
                        {
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow(txtData.Text);
                                return;
                            }
                        }
                        else
                        {
                            // Even when rows match, multi-warehouse billing with popup search
                            // opens the popup while LastSelectedWarehouseIDOfItemPopupsSearch is
                            // still 0, so a warehouse is picked there before the row is filled.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling == true && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow(txtData.Text);
                                return;
                            }
                        }
                    }
                    // The fallbacks below run in a fixed order, each only when the filters before
                    // it found nothing: product name, sales price, SK_COST, stock quantity, last
                    // purchase price, then naming series by Val again. RowFilter is cleared before
                    // each new filter is set. The flags record which column produced the match and
                    // later decide which price fields are copied.
                    bool ProductMatchedWithProductname = false;
                    if (dtProduct.Rows.Count == 0)
                    {
                        iv.RowFilter = "";
                        // Name matching uses the raw barcode text, so an exact product name typed
                        // into the barcode cell fills the row as if a barcode had matched and sets
                        // ProductMatchedWithProductname.
                        iv.RowFilter = "SLM_NAME = '" + dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value.ToString().Replace("'", "''") + "'";
                        dtProduct = iv.ToTable();
                        if (dtProduct.Rows.Count > 0) ProductMatchedWithProductname = true;
                    }
                    bool ProductMatchedWithSalesMRP = false;
                    if (dtProduct.Rows.Count == 0)
                    {
                        iv.RowFilter = "";
                        // A match here means the entered value equals a product's SLM_SALESPRICE;
                        // ProductMatchedWithSalesMRP then makes the later code copy sales price
                        // fields and recompute totals.
                        iv.RowFilter = "SLM_SALESPRICE = '" + dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value.ToString().Replace("'", "''") + "'";
                        dtProduct = iv.ToTable();
                        if (dtProduct.Rows.Count > 0) ProductMatchedWithSalesMRP = true;
                    }
                    bool ProductMatchedWithSalesMRP2 = false;
                    if (dtProduct.Rows.Count == 0)
                    {
                        iv.RowFilter = "";
                        // Reached only when the sales price filter found nothing, and a match here
                        // keeps the last filter from running, so ProductMatchedWithSalesMRP and
                        // ProductMatchedWithSalesMRP2 are never both true.
                        iv.RowFilter = "SK_COST = '" + dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value.ToString().Replace("'", "''") + "'";
                        dtProduct = iv.ToTable();
                        if (dtProduct.Rows.Count > 0) ProductMatchedWithSalesMRP2 = true;
                    }
                    if (dtProduct.Rows.Count == 0)
                    {
                        iv.RowFilter = "";
                        // The stock quantity and last purchase price filters set no flag, so a
                        // match through them fills the row with the product fields only, without
                        // the price-match extras.
                        iv.RowFilter = "SLM_STOCKQTY = '" + dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value.ToString().Replace("'", "''") + "'";
                        dtProduct = iv.ToTable();
                    }
                    if (dtProduct.Rows.Count == 0)
                    {
                        iv.RowFilter = "";
                        iv.RowFilter = "SLM_LASTPURCHASEPRICE = '" + dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value.ToString().Replace("'", "''") + "'";
                        dtProduct = iv.ToTable();
                    }
                    if (dtProduct.Rows.Count == 0)
                    {
                        iv.RowFilter = "";
                        // This last filter repeats the barcode-mode comparison; in product-code
                        // mode it is the first time Val of the entry is tried. With exactly one
                        // row, it sets the two match flags from comparisons between columns of
                        // that row rather than from the entry.
                        iv.RowFilter = "SLM_NAMINGSERIES = '" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value.ToString()) + "'";
                        dtProduct = iv.ToTable();
                        if (dtProduct.Rows.Count == 1)
                        {
                            // Convert.ToInt32 parses the column text, so these columns must hold
                            // whole-number text here; a decimal, empty or null value throws, and
                            // the outer catch shows it, leaving the row unfilled.
                            if (Convert.ToInt32(dtProduct.Rows[0]["SLM_SALESTAX"].ToString()) == Convert.ToInt32(dtProduct.Rows[0]["DJ_INVGAMOUNT"].ToString()))
                            {
                                ProductMatchedWithProductname = true;
                            }
                            if (Convert.ToInt32(dtProduct.Rows[0]["DJ_TRANSITQTY"].ToString()) == Convert.ToInt32(dtProduct.Rows[0]["DJ_SOPENDINGQTY"].ToString()))
                            {
                                ProductMatchedWithSalesMRP = true;
                            }
                        }
                    }
                    bool PricePatternMatched = false;

                    // The weighing-scale path runs only when every filter found nothing and the
                    // business type is one of the two named. The branches are tested in order, so
                    // the configured 13-character formats take priority over the prefix rules:
                    // with "Enter Weight in QTY", a 13-character entry starting "02" takes the
                    // first branch with the flag true, not the "02" branch with false.
                    if (dtProduct.Rows.Count == 0)
                        if (ProductMatchedWithProductname == false && PricePatternMatched == false && (ZenbeVia.Settings.MainSettings.BusinessType == "Manufacturing" || ZenbeVia.Settings.MainSettings.BusinessType == "Hospital"))
                        {
                            if (pkey.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Enter Weight in QTY")
                            {
                                // pkey and TransisionQty are passed by ref; whatever the helper
                                // leaves in pkey replaces the barcode cell, so the fetch below
                                // searches with it.
                                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref pkey, ref TransisionQty, true);
                                dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value = pkey;
                            }
                            else if (pkey.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "Enter Weight in SalesMRP")
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref pkey, ref l_Rate, true, ref TransisionQty);
                                // A price-type barcode that yields no quantity is counted as one
                                // unit, so the later sales price times TransisionQty is not zero;
                                // for example, 0 becomes 1 and DJ_BASICAMOUNT equals one sales
                                // price.
                                if (TransisionQty == 0)
                                    TransisionQty = 1;
                                dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value = pkey;
                            }
                            else if (pkey.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "AAAAA.QQQQQQ (Qty) (Sample Store)")
                            {
                                // The first character picks the decoder: 0 to 5 reads quantity, 6
                                // to 9 reads price. A non-digit first character throws inside the
                                // try, leaves FirstDigit at 0 and so takes the quantity path; for
                                // example, "7..." goes to the price decoder and "A..." to the
                                // quantity decoder.
                                int FirstDigit = 0;
                                try
                                {
                                    FirstDigit = Convert.ToInt32(pkey.Substring(0, 1));
                                }
                                catch (Exception ex) { }
                                if (FirstDigit >= 0 && FirstDigit < 6)
                                {
                                    ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref pkey, ref TransisionQty, true);
                                    dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value = pkey;
                                }
                                else if (FirstDigit >= 6 && FirstDigit < 10)
                                {
                                    ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref pkey, ref l_Rate, true, ref TransisionQty);
                                    if (TransisionQty == 0)
                                        TransisionQty = 1;
                                    dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value = pkey;
                                }
                            }
                            else if (pkey.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "XXSSSSSQQQQQQFFFFFFD")
                            {
                                // This format uses its own helper, which takes no start flag; the
                                // zero-quantity rule after it is the same as for the other price
                                // formats.
                                ZenbeVia.General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref pkey, ref l_Rate, true, ref TransisionQty);
                                if (TransisionQty == 0)
                                    TransisionQty = 1;
                                dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value = pkey;
                            }
                            else if (pkey.Length == 14 && pkey.Substring(0, 3) == "200")
                            {
                                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref pkey, ref TransisionQty, false);
                                dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value = pkey;
                            }
                            else if (pkey.Length == 14 && pkey.Substring(0, 2) == "22")
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref pkey, ref l_Rate, false, ref TransisionQty);
                                if (TransisionQty == 0)
                                    TransisionQty = 1;
                                dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value = pkey;
                            }
                            else if (pkey.Length == 13 && pkey.Substring(0, 2) == "02")
                            {
                                ZenbeVia.General.GetQtyAndBarcodeWhegingBarcode(ref pkey, ref TransisionQty, false);
                                dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value = pkey;
                            }
                            else if (pkey.Length == 13 && pkey.Substring(0, 1) == "3")
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref pkey, ref l_Rate, false, ref TransisionQty);
                                if (TransisionQty == 0)
                                    TransisionQty = 1;
                                dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value = pkey;
                            }
                            else if (pkey.Length > 14 && pkey.Substring(0, 2) == "23")
                            {
                                ZenbeVia.General.GetPriceAndBarcodeWhegingBarcode(ref pkey, ref l_Rate, false, ref TransisionQty);
                                if (TransisionQty == 0)
                                    TransisionQty = 1;
                                dgvInventory.CurrentRow.Cells["DJ_BARCODE"].Value = pkey;
                            }
                            // The products are fetched again with the possibly rewritten barcode
                            // cell, while BarcodeSearchNamingSeries still holds the text read at
                            // the start. No RowFilter is set on this new view, so every row
                            // returned counts as a match. This fetch runs even when no weighing
                            // rule changed the barcode.
                            iv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["DJ_BARCODE"].FormattedValue.ToString(), BarcodeSearchNamingSeries, mWarehouseID, VOUCHERTYPE).DefaultView;
                            dtProduct = iv.ToTable();
                            // With the weighing-only setting, a single product not flagged
                            // SLM_ISWEIGHINGSCALEITEM is rejected like an unknown barcode: the
                            // cell and txtData are cleared, the failure sound plays, and the
                            // method returns. A result of more than one row skips this check.
                            if (ZenbeVia.Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems == true && dtProduct.Rows.Count == 1)
                            {
                                if (!Convert.ToBoolean(dtProduct.Rows[0]["SLM_ISWEIGHINGSCALEITEM"].ToString()))
                                {
                                    dgvInventory.CurrentCell.Value = "";
                                    txtData.Text = "";
                                    try
                                    {
                                        // The sound file is read from the process's current
                                        // directory; if it is missing or cannot play, the
                                        // exception is caught and the scan goes on without sound.
                                        System.Media.SoundPlayer FailSound = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + "\\BarCodeFailed.wav");
                                        FailSound.Play();
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                    // With StopScanningOnWrongBarcodeInSales, frmStopScanning is
                                    // shown modally, so the method does not return until that
                                    // dialog is closed.
                                    if (ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcodeInSales == true)
                                    {
                                        frmStopScanning locfrmStopScanning = new frmStopScanning();
                                        locfrmStopScanning.ShowDialog();
                                    }
                                    return;
                                }
                            }
                        }
                    // In either mode, an empty result with text in txtData opens the popup search
                    // here, and the failure handling below then does not run.
                    if (dtProduct.Rows.Count == 0)
                    {
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow(txtData.Text);
                            return;
                        }
                    }
                    // The outcome follows from the match count: none clears the entry and signals
                    // failure, several hand over to the multi-product grid, and exactly one fills
                    // the row.
                    if (dtProduct.Rows.Count == 0)
                    {
                        // Clearing the current cell and txtData lets the next scan start from an
                        // empty entry in the same cell.
                        dgvInventory.CurrentCell.Value = "";
                        txtData.Text = "";
                        try
                        {
                            System.Media.SoundPlayer FailSound = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + "\\BarCodeFailed.wav");
                            FailSound.Play();
                        }
                        catch (Exception ex)
                        {

                        }
                        if (ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcodeInSales == true)
                        {
                            frmStopScanning locfrmStopScanning = new frmStopScanning();
                            locfrmStopScanning.ShowDialog();
                        }
                    }
                    else if (dtProduct.Rows.Count > 1)
                    {
                        // Only the first row's SLM_IID and a caption made of its naming series,
                        // two spaces and its name are passed on; the current row itself is not
                        // filled here.
                        LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtProduct.Rows[0]["SLM_IID"].ToString()), dtProduct.Rows[0]["SLM_NAMINGSERIES"].ToString() + "  " + dtProduct.Rows[0]["SLM_NAME"].ToString());
                    }
                    else if (dtProduct.Rows.Count == 1)
                    {
                        // The duplicate check applies only when duplication messages are on and
                        // auto increment is off; with auto increment, repeated scans are merged
                        // further down instead. A true result from CheckDuplicateItem stops the
                        // method without filling the row.
                        if (chkDuplicationMessage.Checked == true && chkAutoIncrement.Checked == false)
                        {
                            if (CheckDuplicateItem(dtProduct.Rows[0]["SLM_IID"].ToString(), dtProduct.Rows[0]["SLM_NAMINGSERIES"].ToString()) == true)
                            {
                                return;
                            }


                        }
                        // The expiry text is parsed with Convert.ToDateTime, so an empty or
                        // non-date value throws and reaches the outer catch. The comparison uses
                        // <=, so an item expiring today already counts as expired. The question
                        // defaults to No, and answering No leaves the row unfilled.
                        if (Convert.ToDateTime(dtProduct.Rows[0]["SLM_EXPIRYDATE"].ToString()) <= System.DateTime.Today.Date)
                        {
                            try
                            {
                                System.Media.SoundPlayer FailSound = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + "\\Alert.wav");
                                FailSound.Play();
                            }
                            catch (Exception ex)
                            {

                            }
                            if (ZenbeVia.General.ShowMessageBox("Item expiry date exceeded, please check. Expiry date : " + Convert.ToDateTime(dtProduct.Rows[0]["SLM_EXPIRYDATE"].ToString()).ToShortDateString() + ". Continue Anyway?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No) { return; }
                        }
                        // With BlockHoldItems, any positive count from CheckHoldItems shows a
                        // message and returns before any product field is written.
                        if (ZenbeVia.Settings.InventorySettings.BlockHoldItems == true)
                        {
                            if (dtProduct.Rows.Count > 0)
                            {
                                int holditems = CheckHoldItems(Convert.ToInt64(dtProduct.Rows[0]["SLM_IID"].ToString()));
                                if (holditems > 0)
                                {
                                    ZenbeVia.General.ShowMessageBox("Selected item hold for few days, please check.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                    return;
                                }
                            }
                        }
                        // The product name, unit name and unit IID are each written into several
                        // columns so that all copies agree; later lookups read PRODUCT_IID and
                        // DJ_UOM_IID back from these cells.
                        dgvInventory.CurrentRow.Cells["DJ_PRODUCT"].Value = dtProduct.Rows[0]["SLM_NAME"].ToString();
                        dgvInventory.CurrentRow.Cells["PRODUCT_IID"].Value = dtProduct.Rows[0]["SLM_IID"].ToString();
                        dgvInventory.CurrentRow.Cells["PRODUCT_NAME"].Value = dtProduct.Rows[0]["SLM_NAME"].ToString();
                        dgvInventory.CurrentRow.Cells["DJ_UOM"].Value = dtProduct.Rows[0]["SLM_UNITNAME"].ToString();
                        dgvInventory.CurrentRow.Cells["DJ_UOM_IID"].Value = dtProduct.Rows[0]["SLM_UOM_IID"].ToString();
                        dgvInventory.CurrentRow.Cells["UNIT_NAME"].Value = dtProduct.Rows[0]["SLM_UNITNAME"].ToString();
                        dgvInventory.CurrentRow.Cells["CMB_UNIT_IID"].Value = dtProduct.Rows[0]["SLM_UOM_IID"].ToString();
                        dgvInventory.CurrentRow.Cells["CMB_UNIT"].Value = dtProduct.Rows[0]["SLM_UNITNAME"].ToString();
                        dgvInventory.CurrentRow.Cells["CMB_UOM_ID"].Value = dtProduct.Rows[0]["SLM_UOM_IID"].ToString();
                        dgvInventory.CurrentRow.Cells["CMB_PRODUCTS"].Value = dtProduct.Rows[0]["SLM_NAME"].ToString();
                        dgvInventory.CurrentRow.Cells["CMB_PACKSIZE"].Value = dtProduct.Rows[0]["SLM_PACKSIZE"].ToString();
                        dgvInventory.CurrentRow.Cells["CMB_MANUFACTURER"].Value = dtProduct.Rows[0]["SLM_MANUFACTURER"].ToString();
                        // For a sales-price match, TransisionQty takes the Val of SLM_SALESPRICE,
                        // and that value then multiplies SLM_SALESPRICE at the first
                        // DJ_BASICAMOUNT step. For example, a sales price of 40 sets TransisionQty
                        // to 40 and DJ_BASICAMOUNT to 1600.
                        if (ProductMatchedWithSalesMRP == true)
                        {
                            dgvInventory.CurrentRow.Cells["CMB_SALESPRICE"].Value = dtProduct.Rows[0]["SLM_SALESPRICE"].ToString();
                            dgvInventory.CurrentRow.Cells["DJ_SALESPRICE"].Value = dtProduct.Rows[0]["SLM_SALESPRICE"].ToString();
                            TransisionQty = Convert.ToDouble(ZenbeVia.General.Val(dtProduct.Rows[0]["SLM_SALESPRICE"].ToString()));
                            dgvInventory.CurrentRow.Cells["CMB_TRANSITHOLDTIME"].Value = ZenbeVia.General.Val(dtProduct.Rows[0]["DJ_DISCOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                            dgvInventory.CurrentRow.Cells["DJ_STOCKID"].Value = dtProduct.Rows[0]["SLM_STOCKID"].ToString();
                        }
                        // For an SK_COST match, TransisionQty is set from SK_COST instead, and the
                        // amount cells are copied from the product row.
                        if (ProductMatchedWithSalesMRP2 == true)
                        {
                            dgvInventory.CurrentRow.Cells["CMB_COST"].Value = dtProduct.Rows[0]["SK_COST"].ToString();
                            dgvInventory.CurrentRow.Cells["DJ_SINCLUSIVERATE"].Value = dtProduct.Rows[0]["SK_COST"].ToString();
                            TransisionQty = Convert.ToDouble(ZenbeVia.General.Val(dtProduct.Rows[0]["SK_COST"].ToString()));
                            dgvInventory.CurrentRow.Cells["DJ_INVGAMOUNT"].Value = ZenbeVia.General.Val(dtProduct.Rows[0]["DJ_INVGAMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                            dgvInventory.CurrentRow.Cells["DJ_NETAMOUNT"].Value = dtProduct.Rows[0]["DJ_NETAMOUNT"].ToString();
                        }
                        if (ProductMatchedWithProductname == false && Convert.ToDouble(dtProduct.Rows[0]["DJ_CSTAMOUNT"].ToString()) > 0)
                        {
                            dgvInventory.CurrentRow.Cells["DJ_VMRP"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(dtProduct.Rows[0]["DJ_CSTAMOUNT"].ToString()));
                        }
                        // This reads the grid's DJ_INVGAMOUNT cell, which the SK_COST branch may
                        // have just filled, together with the product's DJ_DISCOUNT; both
                        // conditions must hold for DJ_INITIALTRANSQTY to be set.
                        if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DJ_INVGAMOUNT"].Value) == 0 && ZenbeVia.General.Val(dtProduct.Rows[0]["DJ_DISCOUNT"].ToString()) > 0)
                        {
                            dgvInventory.CurrentRow.Cells["DJ_INITIALTRANSQTY"].Value = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(dtProduct.Rows[0]["DJ_STOCKCHECKER"].ToString())).ToString();// Formatting qty based on decimal place
                        }
                        // The product combo's tag is reset to an empty string, and brand, volume
                        // and payload are copied as text from the product row.
                        dgvInventory.CurrentRow.Cells["CMB_PRODUCTS"].Tag = "";
                        dgvInventory.CurrentRow.Cells["DJ_BRAND"].Value = dtProduct.Rows[0]["SLM_BRANDS"].ToString();
                        dgvInventory.CurrentRow.Cells["DJ_VOLUME"].Value = dtProduct.Rows[0]["DJ_VOLUME"].ToString();
                        dgvInventory.CurrentRow.Cells["DJ_PAYLOAD"].Value = dtProduct.Rows[0]["DJ_PAYLOAD"].ToString();
                        // A positive TransisionQty, from weighing decoding or a price match, makes
                        // DJ_BASICAMOUNT the sales price times that quantity; for example, 400 ×
                        // 0.75 = 300. With TransisionQty at 0 the cell keeps its earlier value.
                        if (TransisionQty > 0)
                        {
                            dgvInventory.CurrentRow.Cells["DJ_BASICAMOUNT"].Value = (ZenbeVia.General.Val(dtProduct.Rows[0]["SLM_SALESPRICE"].ToString()) * TransisionQty);
                        }
                        dgvInventory.CurrentRow.Cells["DJ_WORKERRATE"].Value = dtProduct.Rows[0]["SLM_WEIGHTPIECE"].ToString();
                        dgvInventory.CurrentRow.Cells["DJ_UOMUQC"].Value = dtProduct.Rows[0]["SLM_WEIGHTLEVEL"].ToString();
                        // DJ_UOMQTY starts at 1, and DJ_ISUOMCONVERSION receives the unit quantity
                        // returned for the product and unit just written. Both IDs are read back
                        // from the cells and converted with Convert.ToInt32, so they must be whole
                        // numbers within int range.
                        dgvInventory.CurrentRow.Cells["DJ_UOMQTY"].Value = "1";
                        double l_uomqty = 0;
                        l_uomqty = Convert.ToDouble(new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["PRODUCT_IID"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["DJ_UOM_IID"].Value.ToString())));
                        dgvInventory.CurrentRow.Cells["DJ_ISUOMCONVERSION"].Value = l_uomqty.ToString();
                        // A stock quantity of zero or less colours the price cells red; otherwise
                        // their colours are copied from the QTY and JOBGAR cells, which replaces
                        // any red left by an earlier product on this row.
                        dgvInventory.CurrentRow.Cells["DJ_PRICE"].Value = ZenbeVia.General.Val(dtProduct.Rows[0]["SLM_PURCHASEPRICE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        if (ZenbeVia.General.Val(dtProduct.Rows[0]["SLM_STOCKQTY"].ToString()) <= 0)
                        {
                            dgvInventory.CurrentRow.Cells["DJ_PRICE"].Style.ForeColor = Color.Red;
                            dgvInventory.CurrentRow.Cells["PRICE"].Style.ForeColor = Color.Red;
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["DJ_PRICE"].Style.ForeColor = dgvInventory.CurrentRow.Cells["QTY"].Style.ForeColor;
                            dgvInventory.CurrentRow.Cells["PRICE"].Style.ForeColor = dgvInventory.CurrentRow.Cells["JOBGAR"].Style.ForeColor;
                        }
                        // SetDefaultQty puts 1 into an empty quantity cell but never overwrites a
                        // quantity already entered.
                        if (ZenbeVia.Settings.InventorySettings.SetDefaultQty == true)
                        {
                            if (dgvInventory.CurrentRow.Cells["DJ_QTY"].FormattedValue.ToString() == "")
                            {
                                dgvInventory.CurrentRow.Cells["DJ_QTY"].Value = "1";
                            }
                        }
                        // A rate decoded from a price barcode replaces DJ_INVGAMOUNT; l_Rate stays
                        // 0 on every path that does not decode one.
                        if (l_Rate > 0)
                            dgvInventory.CurrentRow.Cells["DJ_INVGAMOUNT"].Value = l_Rate.ToString();
                        // Warehouse stock details are fetched only while the QTY column is
                        // visible, using the warehouse chosen at the start of the lookup.
                        if (dgvInventory.Columns["QTY"].Visible == true)
                        {

                            dgvInventory.CurrentRow.Cells["DJ_SLMGODOWNSTOCKDETAILS"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["PRODUCT_IID"].Value.ToString(), mWarehouseID.ToString());
                        }
                        // The rest of this block applies only to sales-price matches, where
                        // TransisionQty already equals the sales price. With a zero SLM_DRUPGAMT,
                        // sales price and SK_COST are each multiplied by it: a sales price of 40
                        // and cost of 30 give 1600 in DJ_BASICAMOUNT, 1200 in DJ_VOLUME and 40 in
                        // DJ_DISCOUNT.
                        if (ProductMatchedWithSalesMRP == true)
                        {
                            if (ZenbeVia.General.Val(dtProduct.Rows[0]["SLM_DRUPGAMT"].ToString()) == 0)
                            {
                                if (TransisionQty > 0)
                                {
                                    double TotalAmount1 = ZenbeVia.General.Val(dtProduct.Rows[0]["SLM_SALESPRICE"].ToString()) * TransisionQty;
                                    double TotalAmount2 = ZenbeVia.General.Val(dtProduct.Rows[0]["SK_COST"].ToString()) * TransisionQty;

                                    dgvInventory.CurrentRow.Cells["DJ_BASICAMOUNT"].Value = TotalAmount1;
                                    dgvInventory.CurrentRow.Cells["DJ_VOLUME"].Value = TotalAmount2;
                                    // nla_Stdsalesprice is reset to 0 at entry and set only for
                                    // this DBID. For this DBID it is written to DJ_BASICAMOUNT
                                    // on the quantity-after-barcode path.
                                    if (ZenbeVia.General.DBID_VALUE == "025") nla_Stdsalesprice = TotalAmount1;
                                    dgvInventory.CurrentRow.Cells["DJ_DISCOUNT"].Value = TransisionQty;
                                }
                            }
                            else
                            {
                                // A non-zero SLM_DRUPGAMT takes this path: on a plain form, with
                                // FORMTYPE and InitialFormType both empty, the cost cell copies
                                // DJ_PRICE; otherwise DJ_BASICAMOUNT copies the cost cell.
                                if (FORMTYPE == "" && InitialFormType == "")
                                {
                                    dgvInventory.CurrentRow.Cells["CMB_COST"].Value = dgvInventory.CurrentRow.Cells["DJ_PRICE"].Value;
                                    // The VAT percentage from OldQuoteVatPercentage is written
                                    // only for this DBID and only when it is positive, formatted
                                    // with QuantityFormat.
                                    if (ZenbeVia.General.DBID_VALUE == "101" && OldQuoteVatPercentage > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["DJ_INVGPERCENTAGE"].Value = OldQuoteVatPercentage.ToString(Settings.MainSettings.QuantityFormat);
                                    }
                                }
                                else
                                {
                                    dgvInventory.CurrentRow.Cells["DJ_BASICAMOUNT"].Value = dgvInventory.CurrentRow.Cells["CMB_COST"].Value;
                                }
                            }
                            // Each iv.ToTable() call builds a new table from the view's current
                            // filter, which is the filter that produced dtProduct, so Rows[0] is
                            // the same product as dtProduct.Rows[0]. When SLM_PARTNO is empty,
                            // SK_FINISHQTY is set to 0 instead of DJ_BASICAMOUNT being written.
                            if (ZenbeVia.General.IS_APP_GLOBAL == true && FORMTYPE != "")
                            {
                                dgvInventory.CurrentRow.Cells["CMB_DISCOUNT"].Value = iv.ToTable().Rows[0]["SLM_WALLPAPERPIXEL"].ToString();
                                dgvInventory.CurrentRow.Cells["DJ_DISCOUNT"].Value = iv.ToTable().Rows[0]["SLM_WALLPAPERPIXEL"].ToString();
                                dgvInventory.CurrentRow.Cells["CMB_COST"].Value = ZenbeVia.General.Val(dtProduct.Rows[0]["SK_COST"].ToString());
                                if (iv.ToTable().Rows[0]["SLM_PARTNO"].ToString() != "") dgvInventory.CurrentRow.Cells["DJ_BASICAMOUNT"].Value = iv.ToTable().Rows[0]["SLM_PARTNO"].ToString(); else dgvInventory.CurrentRow.Cells["SK_FINISHQTY"].Value = "0";
                                dgvInventory.CurrentRow.Cells["PRODUCTCATEGORY"].Value = "0";
                                // The test has the form !(A or B) or C, with FORMTYPE in lower
                                // case compared against three URL-decoded constants: it passes
                                // when FORMTYPE matches neither of the first two, or when it
                                // matches the third. When it passes, the discount and purchase
                                // cells are zeroed and DJ_FREEQTY takes SLM_PARTNO.
                                if (!(FORMTYPE.ToLower() == HttpUtility.UrlDecode("%2540%2574%2572%2561%256E%2573%2566%2565%2572%256E%256F%2574%2561%2573").ToLower() || FORMTYPE.ToLower() == HttpUtility.UrlDecode("%2565%2573%2574%256E%256F%2574%2561%2573").ToLower()) || FORMTYPE.ToLower() == HttpUtility.UrlDecode("%2564%256F%2572%256D%2569%2574%256F%7279").ToLower())
                                {
                                    dgvInventory.CurrentRow.Cells["DJ_FREEQTY"].Value = iv.ToTable().Rows[0]["SLM_PARTNO"].ToString();
                                    dgvInventory.CurrentRow.Cells["DJ_PURCHASEPRICE"].Value = "0";
                                    dgvInventory.CurrentRow.Cells["DJ_CSTAMOUNT"].Value = "0";
                                    dgvInventory.CurrentRow.Cells["CMB_DISCOUNT"].Value = "0";
                                    dgvInventory.CurrentRow.Cells["DJ_DISCOUNT"].Value = "0";
                                }
                            }

                        }
                        // SchemeDiscountApplied and PartyLastBillDiscPer are set inside the
                        // pricing steps and read after them, so their defaults of false and 0 mean
                        // no scheme and no carried discount.
                        bool SchemeDiscountApplied = false;
                        double PartyLastBillDiscPer = 0;
                        // This inner catch shows any error. A failure in pricing leaves the
                        // remaining fields unset.
                        try
                        {
                            // Pricing runs only when PRODUCT_IID holds a positive ID;
                            // Convert.ToInt64 parses the text written there from SLM_IID above.
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCT_IID"].Value) > 0)
                            {
                                double l_price = 0;
                                double l_discount = 0;
                                double l_amount = 0;
                                // The price-category lookup is skipped only when all of these
                                // hold: sales order returned, quote not returned, schemes kept
                                // only for sales, a non-empty FORMTYPE, and FORMTYPE in lower case
                                // differing from the decoded constant.
                                if (!(ValueReturnedInSalesOrderChecked == true && ValueReturnedInSalesQuoteChecked == false && ZenbeVia.Settings.InventorySettings.MaintainSchemeOnlyForSales == true && FORMTYPE != "" && FORMTYPE.ToLower() != HttpUtility.UrlDecode("%2564%256F%2572%256D%2569%2574%256F%7279").ToLower()))
                                {
                                    // The quantity argument comes from DJ_INVGAMOUNT when the VMRP
                                    // column is visible and from DJ_QTY otherwise; the customer's
                                    // last rate is later written to the same cell chosen the same
                                    // way.
                                    if (dgvInventory.Columns["VMRP"].Visible == true)
                                    {
                                        l_price = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCT_IID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["DJ_INVGAMOUNT"].Value));
                                    }
                                    else
                                    {
                                        l_price = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCT_IID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["DJ_QTY"].Value));
                                    }
                                    l_discount = 0;
                                    // A category discount is looked up only when no category price
                                    // was found, and it is written to DJ_DISCOUNT straight away.
                                    if (l_price == 0)
                                    {
                                        l_discount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCT_IID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["CMB_UOM_ID"].Value));
                                        dgvInventory.CurrentRow.Cells["DJ_DISCOUNT"].Value = l_discount;
                                    }
                                    // l_amount starts as the quantity and becomes quantity times
                                    // price when a price exists; for example, a quantity of 3 at
                                    // 20 gives 60, which the scheme step below copies into
                                    // DJ_INVGAMOUNT.
                                    l_amount = Convert.ToDouble(dgvInventory.CurrentRow.Cells["DJ_QTY"].Value);
                                    if (l_price > 0)
                                    {
                                        // PartyLastBillDiscPer is read from DJ_NETAMOUNT here,
                                        // before that cell is overwritten with SK_COST further
                                        // down, so this order has to stay.
                                        PartyLastBillDiscPer = Convert.ToDouble(dgvInventory.CurrentRow.Cells["DJ_NETAMOUNT"].Value);
                                        l_amount = Convert.ToDouble(dgvInventory.CurrentRow.Cells["DJ_QTY"].Value) * l_price;
                                            dgvInventory.CurrentRow.Cells["DJ_PURCHASEPRICE"].Value = l_price;
                                        if (ZenbeVia.General.DBID_VALUE == "025") nla_Stdsalesprice = l_price;
                                        // With schemes maintained and a category price,
                                        // LoadSchemeDiscount runs here and again in the next
                                        // block, so it can run twice for one scan; each time,
                                        // SchemeDiscount is read right after the call.
                                        if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                                        {
                                            LoadSchemeDiscount(Convert.ToInt64(iv.ToTable().Rows[0]["SLM_IID"].ToString()));
                                            if (SchemeDiscount > 0)
                                            {
                                                l_discount = SchemeDiscount;
                                                dgvInventory.CurrentRow.Cells["CMB_DISCOUNT"].Value = "LastQtyAndSales";
                                                dgvInventory.CurrentRow.Cells["DJ_INVGAMOUNT"].Value = l_amount;
                                            }
                                        }
                                        // DJ_DISCOUNT ends as the scheme discount when one is
                                        // positive, and otherwise as 0, because l_discount is only
                                        // looked up when no price was found.
                                        dgvInventory.CurrentRow.Cells["DJ_DISCOUNT"].Value = l_discount;
                                    }
                                    // This block runs with or without a category price. A positive
                                    // SchemeDiscount sets SchemeDiscountApplied, which later rules
                                    // out the party special price and the quantity discount.
                                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes == true)
                                    {
                                        LoadSchemeDiscount(Convert.ToInt64(iv.ToTable().Rows[0]["SLM_IID"].ToString()));
                                        if (SchemeDiscount > 0)
                                        {
                                            l_discount = SchemeDiscount;
                                            dgvInventory.CurrentRow.Cells["CMB_DISCOUNT"].Value = "LastQtyAndSchemes";
                                            SchemeDiscountApplied = true;
                                        }
                                        dgvInventory.CurrentRow.Cells["DJ_DISCOUNT"].Value = l_discount;
                                        // With no scheme discount, the special-scheme chain runs
                                        // in order: a quantity-limit special scheme, a
                                        // party-category limit check, a special price, and finally
                                        // either an exact-quantity special price or a quantity
                                        // discount scheme.
                                        if (SchemeDiscount == 0)
                                        {
                                            double SpecialPrice = 0;
                                            bool ExactQtyLimitReached = true;
                                            DataTable dtSpecialScheme = new DataTable();
                                            dtSpecialScheme = SelectQtyLimitSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCT_IID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["CMB_UNIT_IID"].Value));
                                            // When a quantity-limit scheme exists, its name, ID
                                            // and limit go into the row; otherwise the ID and
                                            // limit are reset to 0 and the scheme name is cleared,
                                            // so values from an earlier product do not remain.
                                            if (dtSpecialScheme.Rows.Count > 0)
                                            {
                                                dgvInventory.CurrentRow.Cells["CMB_DISCOUNT"].Value = dtSpecialScheme.Rows[0]["QLS_SCHEMENAME"].ToString();
                                                dgvInventory.CurrentRow.Cells["DJ_FOLDERID"].Value = dtSpecialScheme.Rows[0]["QLS_SCHEMEID"].ToString();
                                                dgvInventory.CurrentRow.Cells["DJ_INVGAMOUNT"].Value = dtSpecialScheme.Rows[0]["QLS_LIMIT"].ToString();
                                                dgvInventory.CurrentRow.Cells["SK_POS_PROMOCODE"].Value = "0";
                                            }
                                            else
                                            {
                                                dgvInventory.CurrentRow.Cells["DJ_FOLDERID"].Value = "0";
                                                dgvInventory.CurrentRow.Cells["DJ_INVGAMOUNT"].Value = "0";
                                                dgvInventory.CurrentRow.Cells["CMB_DISCOUNT"].Value = "";
                                            }
                                            // A cell holding a DataRowView prints its type name
                                            // through ToString, so comparing with
                                            // "System.Data.DataRowView" tests the value's type
                                            // before the cast. The "0" prefix turns an empty
                                            // SLM_IID into 0, which then fails the > 0 test.
                                            if (dgvInventory.CurrentRow.Cells["CMB_PARTY_CATEGORY"].Value.ToString().Equals("System.Data.DataRowView"))
                                            {
                                                if (Convert.ToInt32("0" + ((DataRowView)dgvInventory.CurrentRow.Cells["CMB_PARTY_CATEGORY"].Value)["SLM_IID"].ToString()) > 0 && SchemeDiscountApplied == false && ExactQtyLimitReached == true)
                                                {
                                                    // When CheckSpecialSpriceLimitReached returns true,
                                                    // ExactQtyLimitReached turns false and
                                                    // SchemeDiscountApplied true, which skips both the
                                                    // special price and the quantity discount below.
                                                    if (CheckSpecialSpriceLimitReached(Convert.ToInt32("0" + ((DataRowView)dgvInventory.CurrentRow.Cells["CMB_PARTY_CATEGORY"].Value)["SLM_IID"].ToString()), dgvInventory.CurrentRow.Index) == true)
                                                    {
                                                        ExactQtyLimitReached = false;
                                                        SchemeDiscountApplied = true;
                                                    }
                                                }
                                            }
                                            // The special price is looked up only when LAYERTIME
                                            // does not hold a DataRowView. A positive price is
                                            // written formatted, marked "SpecialPrice", and
                                            // DJ_VOLUME takes TransisionQty.
                                            if (ExactQtyLimitReached == true && !dgvInventory.CurrentRow.Cells["LAYERTIME"].Value.ToString().Equals("System.Data.DataRowView"))
                                            {
                                                SpecialPrice = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCT_ID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["CMB_UOM_ID"].Value));
                                                if (SpecialPrice > 0)
                                                {
                                                    dgvInventory.CurrentRow.Cells["DJ_SCHEMEAMOUNT"].Value = SpecialPrice.ToString(ZenbeVia.General.GetNumericFormat());
                                                    dgvInventory.CurrentRow.Cells["DJ_SCHEMEADJAMOUNT"].Value = "SpecialPrice";
                                                    dgvInventory.CurrentRow.Cells["DJ_VOLUME"].Value = TransisionQty;
                                                }
                                            }
                                            // For this DBID, a positive special price also
                                            // replaces DJ_DISCOUNT with the text "SpecialPrice".
                                            if (ZenbeVia.General.DBID_VALUE == "014")
                                            {
                                                if (SpecialPrice > 0)
                                                    dgvInventory.CurrentRow.Cells["DJ_DISCOUNT"].Value = "SpecialPrice";
                                            }
                                            // This runs only when neither a special price nor a
                                            // scheme applied: a DataRowView in CMB_SALESPRICE with
                                            // a positive SLM_IID goes to
                                            // ApplySpecialSpriceExactQtyLimitReached, and any
                                            // other value there falls through to the quantity
                                            // discount scheme.
                                            if (SpecialPrice == 0 && SchemeDiscountApplied == false)
                                            {
                                                if (dgvInventory.CurrentRow.Cells["CMB_SALESPRICE"].Value.ToString().Equals("System.Data.DataRowView"))
                                                {
                                                    if (Convert.ToInt32("0" + ((DataRowView)dgvInventory.CurrentRow.Cells["CMB_SALESPRICE"].Value)["SLM_IID"].ToString()) > 0
                                                        )
                                                    {
                                                        ApplySpecialSpriceExactQtyLimitReached(Convert.ToInt32("0" + ((DataRowView)dgvInventory.CurrentRow.Cells["CMB_SALESPRICE"].Value)["SLM_IID"].ToString()), dgvInventory.CurrentRow.Index);
                                                    }
                                                }
                                                else
                                                {
                                                    DataTable dtQtyScheme = new DataTable();
                                                    dtQtyScheme = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCT_ID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["DJ_STATUS"].Value));
                                                    if (dtQtyScheme.Rows.Count > 0)
                                                    {
                                                        dgvInventory.CurrentRow.Cells["CMB_DISCOUNT"].Value = dtQtyScheme.Rows[0]["QLD_ROWID"].ToString();
                                                        dgvInventory.CurrentRow.Cells["CMB_REMARKS"].Value = dtQtyScheme.Rows[0]["QLD_DISCOUNTPERCENTAGE"].ToString();
                                                        dgvInventory.CurrentRow.Cells["DJ_GAPERCENTAGE"].Value = "0";
                                                        // ApplyQtyDiscount is called only when both bounds
                                                        // are above 0; a scheme with QLD_QTYFROM or
                                                        // QLD_QTYTO at 0 leaves its ID and percentage in the
                                                        // row without applying the range. The bounds are
                                                        // parsed with Convert.ToInt32.
                                                        if (Convert.ToInt32(dtQtyScheme.Rows[0]["QLD_QTYFROM"].ToString()) > 0 && Convert.ToInt32(dtQtyScheme.Rows[0]["QLD_QTYTO"].ToString()) > 0)
                                                        {
                                                            ApplyQtyDiscount(Convert.ToInt32(dtQtyScheme.Rows[0]["QLD_QTYFROM"].ToString()), Convert.ToInt32(dtQtyScheme.Rows[0]["QLD_QTYTO"].ToString()), dgvInventory.CurrentRow.Index);
                                                            dgvInventory.CurrentRow.Cells["DJ_SKU"].Value = "Qty";
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }

                                // The flag records whether the customer's last rate replaced the
                                // price, and it chooses between the two rate-before-tax formulas
                                // further down.
                                bool IsLastPriceUpdatedByPartyLastBilledRate = false;
                                // From here on DJ_NETAMOUNT holds the SK_COST cell's value, which
                                // the rate-before-tax division below reads.
                                dgvInventory.CurrentRow.Cells["DJ_NETAMOUNT"].Value = dgvInventory.CurrentRow.Cells["SK_COST"].Value;
                                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                                {
                                    // The last rate is loaded only for a real customer: not the
                                    // default customer ledger, and neither a cash nor a bank
                                    // ledger. The single & evaluates both ledger checks even when
                                    // the first one is already false.
                                    if (Convert.ToInt64(cbParty.SelectedValue) != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID)
                                    {
                                        if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false & new CydaVo.Masters.AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                                        {
                                            double LastSalesRate = 0;
                                            // A failure in GetPartyLastSalesRate is caught and
                                            // leaves LastSalesRate at 0, which skips the update.
                                            try
                                            {
                                                LastSalesRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["PRODUCT"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["DJ_UOM_IID"].Value.ToString());
                                           }
                                            catch (Exception ex)
                                            {

                                            }
                                            if (ZenbeVia.General.Val(LastSalesRate) > 0)
                                            {
                                                // The last rate goes to DJ_INVGAMOUNT when VMRP is
                                                // visible and to DJ_QTY otherwise, matching the
                                                // choice made for the category price lookup.
                                                if (dgvInventory.Columns["VMRP"].Visible == true)
                                                {
                                                    dgvInventory.CurrentRow.Cells["DJ_INVGAMOUNT"].Value = LastSalesRate;
                                                }
                                                else
                                                {
                                                    dgvInventory.CurrentRow.Cells["DJ_QTY"].Value = LastSalesRate;
                                                }
                                                IsLastPriceUpdatedByPartyLastBilledRate = true;
                                            }
                                        }
                                    }
                                }
                                    // A positive PartyLastBillDiscPer, read earlier from
                                    // DJ_NETAMOUNT, is written formatted into both discount cells
                                    // whether or not a last rate was found.
                                    if (PartyLastBillDiscPer > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["DJ_DISCOUNT"].Value = ZenbeVia.General.GetFormattedValue(PartyLastBillDiscPer);
                                        dgvInventory.CurrentRow.Cells["CMB_DISCOUNT"].Value = ZenbeVia.General.GetFormattedValue(PartyLastBillDiscPer);
                                    }

                                // LastSalesamount is a percentage. It starts from DJ_DISCOUNT with
                                // a "0" prefix, so an empty cell gives 0 and "5" gives 5. In the
                                // global app with a form type, it is replaced by the sum of five
                                // cells, for example 2 + 3 + 0 + 1 + 0 = 6.
                                double DiscountValue = 0, LastSalesamount = 0;
                                LastSalesamount = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["DJ_DISCOUNT"].Value.ToString());
                                if (ZenbeVia.General.IS_APP_GLOBAL == true && FORMTYPE != "")
                                {
                                    LastSalesamount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SLM_STOCKID"].Value.ToString());
                                    LastSalesamount = LastSalesamount + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DJ_FOLDERID"].Value.ToString());
                                    LastSalesamount = LastSalesamount + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["LAYERTIME"].Value.ToString());
                                    LastSalesamount = LastSalesamount + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DJ_SCHEMEDISCPER"].Value.ToString());
                                    LastSalesamount = LastSalesamount + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DJ_PRODUCTCENTERPERCENTAGE"].Value.ToString());
                                }
                                if (ZenbeVia.General.DBID_VALUE != "199")//To Avoid Over Costing In DBID 199
                                {
                                    // A plain, non-draft form with no form type drops the
                                    // percentage to 0 and clears DJ_OCPER, so none of the
                                    // adjustments below apply.
                                    if (FORMTYPE == "" && InitialFormType == "" && chkDraftMode.Checked == false)
                                    {
                                        LastSalesamount = 0;
                                        dgvInventory.CurrentRow.Cells["DJ_OCPER"].Value = 0;
                                    }
                                    // Without rate-before-tax, the price is raised by the
                                    // percentage and written to QTY: DJ_INVGAMOUNT 200 at 5 gives
                                    // 200 × 1.05 = 210.
                                    if (LastSalesamount > 0 && !chkShowRateBeforeTax.Checked)
                                    {
                                        double l_PriceAfterDisc = 0;
                                        l_PriceAfterDisc = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DJ_INVGAMOUNT"].Value.ToString()) * (1 + LastSalesamount / 100);
                                        dgvInventory.CurrentRow.Cells["QTY"].Value = ZenbeVia.General.GetFormattedValue(l_PriceAfterDisc);
                                    }
                                    else if (LastSalesamount > 0 && chkShowRateBeforeTax.Checked && IsLastPriceUpdatedByPartyLastBilledRate == true)
                                    {
                                        // With rate-before-tax and a last rate applied,
                                        // PURCHASERATE is raised in the same way and written to
                                        // DJ_STDCOSTPRICE.
                                        double l_PriceAfterDisc = 0;
                                        l_PriceAfterDisc = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PURCHASERATE"].Value.ToString()) * (1 + LastSalesamount / 100);
                                        dgvInventory.CurrentRow.Cells["DJ_STDCOSTPRICE"].Value = ZenbeVia.General.GetFormattedValue(l_PriceAfterDisc);
                                    }
                                    // With rate-before-tax and no last rate, DJ_NETAMOUNT is
                                    // divided instead: 210 at 5 gives 210 / 1.05 = 200 in
                                    // DJ_PURCHASEPRICE. This is a separate if, but its flag test
                                    // excludes the branch above.
                                    if (LastSalesamount > 0 && chkShowRateBeforeTax.Checked && IsLastPriceUpdatedByPartyLastBilledRate == false)
                                    {
                                        double l_PriceAfterDisc = 0;
                                        l_PriceAfterDisc = Convert.ToDouble(dgvInventory.CurrentRow.Cells["DJ_NETAMOUNT"].Value) / (1 + LastSalesamount / 100);
                                        dgvInventory.CurrentRow.Cells["DJ_PURCHASEPRICE"].Value = ZenbeVia.General.GetFormattedValue(l_PriceAfterDisc);
                                    }
                                }
                                // Unlike the lower-cased tests earlier, this compares FORMTYPE
                                // with the decoded constant exactly, so case matters; on a match
                                // with UseCostForStockTransferToBranch, the purchase rate copies
                                // SK_COST.
                                if (FORMTYPE == HttpUtility.UrlDecode("%2573%2574%256F%2572%2561%2567%2565%2577%256F%2572%256B%256F%2572%2564%2565%2572") && ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch)
                                {
                                    dgvInventory.CurrentRow.Cells["PURCHASERATE"].Value = dgvInventory.CurrentRow.Cells["SK_COST"].Value;
                                }
                                // The pole display gets the serial number and a "Qty - " line
                                // built from the Discount cell; a null value in either cell
                                // throws, and the inner catch shows it.
                                ZenbeVia.General.ShowPoleDisplay(dgvInventory.CurrentRow.Cells["SLNO"].Value.ToString(), "Qty - "
                                    + dgvInventory.CurrentRow.Cells["Discount"].Value.ToString());
                                // Row headers are 1-based: the row at index 4 shows "5".
                                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                                if (chkShowProductInfoPopus.Checked == true)
                                {
                                    RefreshProductInfo(dtProduct.Rows[0]["SLM_IID"].ToString());
                                }
                                // With neither quantity-after-barcode nor auto increment, the row
                                // amount is computed and focus moves on: to the first writable
                                // column of the next row when NETAMOUNT is positive, otherwise
                                // back to this row's BARCODE so the entry can be redone.
                                if (chkQtyAfterBarcode.Checked == false && chkAutoIncrement.Checked == false)
                                {
                                    CalculateRowAmount(-1);
                                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["NETAMOUNT"].Value) > 0)
                                    { dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1]; } // Newly Added Row - First Column
                                    else
                                    { dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["BARCODE"].Index, dgvInventory.CurrentCell.RowIndex]; }
                                }
                                else
                                {
                                    // Any decoded or price-derived quantity or rate marks the scan
                                    // as weighing data, and weighing scans never merge with an
                                    // existing row.
                                    bool WeighingScaleActive = false;
                                    if (TransisionQty > 0 || l_Rate > 0) WeighingScaleActive = true;
                                    long FirstFreeRow = 0;
                                    // FirstFreeRow bounds the search, so only rows before it are
                                    // compared with the current scan.
                                    FirstFreeRow = dgvInventory.FirstFreeRow;
                                    if (chkAutoIncrement.Checked == true && WeighingScaleActive == false && dgvInventory.CurrentRow.Cells["DJ_BATCH"].FormattedValue == "")
                                    {
                                        String NamingSeries = dtProduct.Rows[0]["SLM_NAMINGSERIES"].ToString();
                                        String PartyLedgerIID = dtProduct.Rows[0]["SLM_PARTY_LEDGER_IID"].ToString();
                                        String Barcode = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["BARCODE"].FormattedValue.ToString();
                                        // A row merges with the current scan when its DJ_PRODUCT
                                        // text equals the product's SLM_NAMINGSERIES and its
                                        // BARCODE equals the current row's BARCODE; the current
                                        // row itself is skipped. The first such row decides the
                                        // outcome, and the method returns there.
                                        for (int gRow = 0; gRow < FirstFreeRow; gRow++)
                                        {
                                            String CheckNamingSeries = "";
                                            if (gRow == Convert.ToInt32(dgvInventory.CurrentRow.Index))
                                            {
                                                continue;
                                            }
                                            CheckNamingSeries = Convert.ToString(dgvInventory.Rows[gRow].Cells["DJ_PRODUCT"].FormattedValue);
                                            if (CheckNamingSeries == NamingSeries)
                                            {
                                                String Edit_NamingSeries = Convert.ToString(dgvInventory.Rows[gRow].Cells["BARCODE"].FormattedValue);
                                                if (Barcode == Edit_NamingSeries)
                                                {
                                                    // With an empty naming series, the matched row's QTY
                                                    // plus the scanned quantity (1, or TransisionQty
                                                    // when positive) is written to its DJ_CST cell; for
                                                    // example, QTY 2 and a plain scan give "3", and a
                                                    // null QTY converts to 0 and gives "1".
                                                    if (NamingSeries == "")
                                                    {
                                                        int CurrentRowIndex = dgvInventory.CurrentRow.Index;
                                                        double Qty = 1;
                                                        if (TransisionQty > 0)
                                                            Qty = TransisionQty;
                                                        dgvInventory.Rows[gRow].Cells["DJ_CST"].Value = (Convert.ToDouble(dgvInventory.Rows[gRow].Cells["QTY"].Value?.ToString()) + Qty).ToString();
                                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, gRow];
                                                        DataGridViewRow selectedRow = dgvInventory.Rows[gRow];

                                                        if (CurrentRowIndex == 0)
                                                        {
                                                            // Replacement Case : This First Row [FRow] - This Function
                                                            DeleteRowOnAutoQtyInc(0);
                                                        }
                                                        else
                                                        {
                                                            // Replacement Case : Clear [CRow] & Insert On Top   - This Function
                                                            dgvInventory.ClearRow(CurrentRowIndex);
                                                            // Traced with the scan on row 5 and the match on row
                                                            // 2: row 5 is cleared, removing row 2 shifts the
                                                            // cleared row to index 4, and inserting the matched
                                                            // row at 4 puts it directly above the cleared row,
                                                            // which is back at index 5 and receives focus.
                                                            dgvInventory.Rows.RemoveAt(gRow);
                                                            dgvInventory.Rows.Insert(CurrentRowIndex - 1, selectedRow);

                                                            // The amount is recalculated for the moved row at
                                                            // CurrentRowIndex - 1, and ReArrangeRowNumber is
                                                            // given the old and the new positions.
                                                            CalculateRowAmount(CurrentRowIndex - 1);
                                                            ReArrangeRowNumber(gRow, CurrentRowIndex);
                                                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, CurrentRowIndex];
                                                            txtData.Text = "";
                                                        }
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        // Here DJ_QTY holds party ledger IDs joined by "|".
                                                        // Split and Contains compare whole tokens, so "1"
                                                        // does not match "12|15". An ID not yet listed is
                                                        // appended, turning "12|15" into "12|15|17", and the
                                                        // scanned quantity is added to JOBGAR.
                                                        String CheckPartyLedgerIID = Convert.ToString(dgvInventory.Rows[gRow].Cells["DJ_QTY"].FormattedValue);
                                                        if (!CheckPartyLedgerIID.Split('|').Contains(PartyLedgerIID))
                                                        {
                                                          double Qty = 1;

                                                            if (TransisionQty > 0)
                                                                Qty = TransisionQty;
                                                            int CurrentRowIndex = dgvInventory.CurrentRow.Index;
                                                            dgvInventory.Rows[gRow].Cells["JOBGAR"].Value = (Convert.ToDouble(dgvInventory.Rows[gRow].Cells["JOBGAR"].Value?.ToString()) + Qty).ToString();
                                                            dgvInventory.Rows[gRow].Cells["DJ_QTY"].Value = dgvInventory.Rows[gRow].Cells["DJ_QTY"].Value?.ToString() + '|' + PartyLedgerIID;
                                                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, gRow];
                                                            // CalculateRowAmount(-1) runs while focus sits on
                                                            // the matched row, before that row is moved above
                                                            // the cleared current row in the same way as in the
                                                            // case above.
                                                            CalculateRowAmount(-1);

                                                            DataGridViewRow selectedRow = dgvInventory.Rows[gRow];
                                                            dgvInventory.ClearRow(CurrentRowIndex);
                                                            dgvInventory.Rows.RemoveAt(gRow);
                                                            dgvInventory.Rows.Insert(CurrentRowIndex - 1, selectedRow);
                                                            ReArrangeRowNumber(gRow, CurrentRowIndex);
                                                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, CurrentRowIndex];
                                                            return;
                                                        }
                                                        else
                                                        {
                                                            // An ID already listed stops the merge: the message
                                                            // reports the existing row as a 1-based number, and
                                                            // the current row is cleared instead.
                                                            ZenbeVia.General.ShowMessageBox("Selected Batch Number Is Already Exist In The Grid In Row No : " + (gRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                                                            dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                                            txtData.Text = "";
                                                            return;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    if (ZenbeVia.General.DBID_VALUE == "025") dgvInventory.CurrentRow.Cells["DJ_BASICAMOUNT"].Value = nla_Stdsalesprice;
                                    int l_nColIndex;
                                    // GetNextVisibleColumn is called with "RATE" and the AMOUNT
                                    // column's index; the code treats a result of -1 as no column
                                    // to move to.
                                    l_nColIndex = dgvInventory.GetNextVisibleColumn("RATE", dgvInventory.Columns["AMOUNT"].Index);
                                    // With auto increment and a positive DJ_INVGAMOUNT, the result
                                    // is forced to -1, so focus leaves through the branch below
                                    // instead.
                                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DJ_INVGAMOUNT"].Value) > 0 && chkAutoIncrement.Checked == true)
                                    {
                                        l_nColIndex = -1;
                                    }
                                    if (!(l_nColIndex == -1))
                                    {
                                        dgvInventory.CurrentCell = dgvInventory[l_nColIndex, dgvInventory.CurrentCell.RowIndex];
                                    }
                                    else
                                    {
                                        // A positive DJ_JMQTY sends focus to the first writable
                                        // column of the first free row; otherwise it goes to
                                        // DJ_PARTYWISEDISCPERCENTAGE on the same row.
                                        if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["DJ_JMQTY"].Value) > 0)
                                        {
                                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                                        } //New Line Checking
                                        else
                                        {
                                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["DJ_PARTYWISEDISCPERCENTAGE"].Index, dgvInventory.CurrentCell.RowIndex];
                                        }
                                    }
                                }
                                // The save button follows the user's add right, but the order lets
                                // the inventory-entry setting decide last: when
                                // MaintainInventoryTransactionsEntry is false, Save, Edit and
                                // Delete are all disabled whatever the rights.
                                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                                if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                                {
                                    btnSave.Enabled = false; btnEdit.Enabled = false; btnDelete.Enabled = false;
                                }
                                dgvInventory.ShowAutoSummary = MaintainAutoSummaryStatus;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    }
                    else
                    {
                        if (dtProduct.Rows.Count > 1)
                        {
                            return;
                        }
                        else if (dtProduct.Rows.Count == 0)
                        {
                            // These lines clear the product and barcode cells and put focus on
                            // SLNO in barcode mode or on PRODUCT in product-code mode.
                            dgvInventory.CurrentRow.Cells["DJ_PRODUCT"].Value = "";
                            dgvInventory.CurrentRow.Cells["BARCODE"].Value = "";
                            if (UseProductCode == false)
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["SLNO"].Index, dgvInventory.CurrentCell.RowIndex];
                            else
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["PRODUCT"].Index, dgvInventory.CurrentCell.RowIndex];
                            try
                            {
                                System.Media.SoundPlayer FailSound = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + "\\BarCodeFailed.wav");
                                FailSound.Play();
                            }
                            catch (Exception ex)
                            {
                                // The catch tries the same sound file once more; a second failure
                                // escapes to the outer catch, which shows it.
                                System.Media.SoundPlayer FailSound = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + "\\BarCodeFailed.wav");
                                FailSound.Play();
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                // The outer catch shows any error that reaches it with the full exception text,
                // and the method then ends without rethrowing.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                dgvInventory.ShowAutoSummary = MaintainAutoSummaryStatus;
            }
        }
    }
}
