/*
 * Turns the code typed or scanned into txtBarcode into a priced line on the dgvInventory grid, at
 * the grid row given by RowNumber. It searches one product query result under a fixed order of
 * keys: barcode or product code, batch numbers, product ids, new barcode, batch code, then unit
 * barcodes, and last weighing-scale barcode formats. Flags set along the way record which key
 * matched, and they choose which columns later take the batch, quantity, price and discount. A
 * single match fills the row and applies price-category, scheme, special-price, free-item and slab
 * rules. RowNumber then advances and the transaction is saved temporarily. Zero matches, several
 * matches, missing rights, failed checks and exceptions all end the call early, clearing the
 * barcode and often playing a sound.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using ZenbeVia;
using IxdeNex.Masters;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Media;
using IxdeNex.Reports;
using System.Timers;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
       
        /// <summary>
        /// Handles one scan. With UseProductCode set, the first search matches ProductCode as text
        /// instead of BarCode as a number. IsschemeRefresh is passed unchanged to QtySlabOffer near
        /// the end. The method works against form state shared with the rest of the partial class:
        /// RowNumber, txtBarcode, txtQty, chkIsReturnItem, VOUCHERTYPE, FORMTYPE and the grid.
        /// Nothing is returned; callers see the outcome through the grid, RowNumber and the cleared
        /// text box.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false, bool IsschemeRefresh = false)
        {
            // Without add rights the user only gets a message, and no lookup or grid change takes
            // place.
            if (!UserRights.HasAddRight(this.FormCode))
            {
                General.ShowMessageBox(ZenbeVia.MessageCatalog.Common.NO_ADD_RIGHTS, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // A negative RowNumber would make every Rows[RowNumber] access below throw, so it
                // is raised to the first row.
                if (RowNumber < 0) RowNumber = 0;
                // When a gift has been claimed and gift-on-billing is enabled, a false result from
                // giftchecker stops the scan before any grid change.
                if (GiftClaimed)
                {
                    if (ZenbeVia.Settings.InventorySettings.GiftOnBilling)
                        if (!giftchecker()) return;
                }
                // Hides the last-bill summary panel so the new line is what the cashier sees.
                pnlLastBillDetails.Visible = false;
                try
                {
                    // Qty starts at 1 and is changed only when a positive quantity is written to
                    // the row. The pole display later multiplies by it. dblRate stays 0 unless a
                    // unit, product-wise or batch-wise match supplies a conversion factor.
                    double dblRate = 0; double Qty = 1;
                    DataView dv = new DataView();
                    double weighingQty = 0;
                    double weighingRate = 0;
                    // Three copies of the scan are kept. strBarCode is rewritten by the
                    // weighing-barcode parsers. strBarCode_ keeps the text as scanned for the
                    // BarCode cell. strBarCodeOriginal is passed to the product query as the
                    // second code.
                    string strBarCode, strBarCode_, strBarCodeOriginal;
                    strBarCode = txtBarcode.Text;
                    strBarCode_ = txtBarcode.Text;
                    // Runs before any lookup, so it works on the grid as it stood before this
                    // scan; the timer field is reset at the same point.
                    CloneBillDetails(false);
                    SDBillDetailsTimer = 0;

                    // With auto-increment on, a true result from AutoIncrementQty means the scan
                    // was taken care of there, so the text is cleared and no new line is built.
                    // Return scans skip this step and always get their own line.
                    if (chkAutoIncrement.Checked && !chkIsReturnItem.Checked)
                    {
                        if (AutoIncrementQty(txtBarcode.Text))
                        {
                            txtBarcode.Text = "";
                            return;
                        }
                    }

                    // Keeps spare rows under the current one. For example, with RowNumber 3 and 7
                    // rows, 7 < 8 adds one row. At most one row is added per scan.
                    if (dgvInventory.Rows.Count < RowNumber + 5)
                    {
                        dgvInventory.Rows.Add(1);
                    }

                    // Codes longer than 13 characters made only of digits, so 14 digits or more,
                    // go to the QR-code loader, and this method stops.
                    if (txtBarcode.Text.Length > 13 && System.Text.RegularExpressions.Regex.IsMatch(txtBarcode.Text, "^[0-9]*$"))
                    {
                        LoadProductsByQRCode(txtBarcode.Text);
                        return;
                    }
                    strBarCodeOriginal = "";
                    strBarCodeOriginal = txtBarcode.Text;
                    Int64 intWarehouseId = 1;
                    // Putting "0" in front makes an empty or null selection convert to 0 rather
                    // than throw. A value of "12" becomes "012", which is 12. A zero result falls
                    // back to warehouse 1 on the next line.
                    if (Settings.InventorySettings.MaintainWarehouse) intWarehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                    if (intWarehouseId == 0) intWarehouseId = 1;
                    // One query returns the candidate rows for this code, warehouse, voucher type
                    // and return flag. The RowFilter steps below narrow this DataView without
                    // querying again.
                    dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(txtBarcode.Text, strBarCodeOriginal, intWarehouseId, VOUCHERTYPE, chkIsReturnItem.Checked).DefaultView;
                    DataTable dt = new System.Data.DataTable(); DataTable dt1 = new DataTable();
                    // The grid's auto summary is switched off while the row is filled and put back
                    // near the end of the single-match path.
                    bool ShowAutoSummary = dgvInventory.ShowAutoSummary;
                    dgvInventory.ShowAutoSummary = false;
                    if(!UseProductCode)
                    {
                        // The BarCode filter is numeric and unquoted, built from General.Val of
                        // the text. The filters after it quote the text and double any single
                        // quote so the filter expression stays valid.
                        dv.RowFilter = "BarCode=" + General.Val(txtBarcode.Text).ToString();
                    }
                    else
                    {
                        dv.RowFilter = "ProductCode='" + txtBarcode.Text.Replace("'", "''") + "'";
                    }
                    dt1 = dv.ToTable();
                    bool BatchWise = false;
                    // Each later filter runs only while dt1 is still empty, so the first key that
                    // matches wins. The flags set here (BatchWise, ProductWise, BatchWiseNB)
                    // decide which cells are filled below. dv keeps the last filter applied, and
                    // dt is later read from it.
                    if(dt1.Rows.Count==0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "BatchNo='" + txtBarcode.Text.Replace("'", "''") + "'";
                        dt1 = dv.ToTable();
                        if (dt1.Rows.Count > 0) BatchWise = true;
                    }
                    bool ProductWise = false;
                    if (dt1.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductId='" + txtBarcode.Text.Replace("'", "''") + "'";
                        dt1 = dv.ToTable();
                        if (dt1.Rows.Count > 0) ProductWise = true;
                    }
                    // A match on newbarcode is treated the same as a product-id match, so the row
                    // later takes BatchId1, the row quantity and the newbarcode value.
                    if (dt1.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "newbarcode='" + txtBarcode.Text.Replace("'", "''") + "'";
                        dt1 = dv.ToTable();
                        if (dt1.Rows.Count > 0) ProductWise = true;
                    }
                    bool BatchWiseNB = false;
                    if (dt1.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "BatchNoNonBarCoded='" + txtBarcode.Text.Replace("'", "''") + "'";
                        dt1 = dv.ToTable();
                        if (dt1.Rows.Count > 0) BatchWiseNB = true;
                    }
                    if (dt1.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "BatchCode='" + txtBarcode.Text.Replace("'", "''") + "'";
                        dt1 = dv.ToTable();
                        if (dt1.Rows.Count > 0) BatchWiseNB = true;
                    }
                    if (dt1.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductId='" + txtBarcode.Text.Replace("'", "''") + "'";
                        dt1 = dv.ToTable();
                    }
                    if (dt1.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "SalesProductId='" + txtBarcode.Text.Replace("'", "''") + "'";
                        dt1 = dv.ToTable();
                    }
                    // For a single ProductCode match, ProductWise is set when the row's ProductId
                    // equals its SalesProductId, and BatchWiseNB is set from the BatchId
                    // comparison. When both flags are set, the row gets both the product-wise and
                    // the batch-wise cell values.
                    if (dt1.Rows.Count == 0)
                    {
                        dv.RowFilter = "";
                        dv.RowFilter = "ProductCode='" + txtBarcode.Text.Replace("'", "''") + "'";
                        dt1 = dv.ToTable();
                        if (dt1.Rows.Count == 1)
                        {
                            if (Convert.ToInt32(dt1.Rows[0]["ProductId"].ToString()) == Convert.ToInt32(dt1.Rows[0]["SalesProductId"].ToString()))
                            {
                                ProductWise = true;
                            }
                            if (Convert.ToInt32(dt1.Rows[0]["BatchId"].ToString()) == Convert.ToInt32(dt1.Rows[0]["BatchId"].ToString()))
                            {
                                BatchWiseNB = true;
                            }
                        }
                    }

                    bool isunit = false;
                    bool isnewbarcode = false;
                    if (dt1.Rows.Count == 0)
                    {
                        // If none of the product keys matched, the code is tried as a unit
                        // barcode. One hit supplies the unit rate in dblRate and replaces dv, so
                        // dt below comes from the unit table. Several hits end the scan without a
                        // message or any grid change.
                        dt1 = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(txtBarcode.Text, intWarehouseId.ToString());
                        if (dt1.Rows.Count == 1)
                        {
                            dblRate = General.Val(dt1.Rows[0]["Rate"].ToString());
                            isunit = true;
                            dv = dt1.DefaultView;
                        }
                        else if (dt1.Rows.Count > 1)
                        {
                            return;
                        }
                    }

                    // Weighing-scale parsing is tried only when nothing matched, and the match was
                    // neither batch-wise nor by unit. Each format branch works on strBarCode and
                    // the weighingQty or weighingRate passed by ref. It writes the product part
                    // back to txtBarcode and the weight or count to txtQty, and the query is then
                    // run again with that text.
                    if (dt1.Rows.Count == 0)
                        if (!BatchWise && !isunit)
                            if (Settings.MainSettings.BusinessType != "Retail" || Settings.MainSettings.BusinessType != "Small Business" || Settings.MainSettings.BusinessType != "Large Business")
                            {
                                WrongWeight = false;
                                // WrongWeight is cleared before parsing and checked after it, so a
                                // true value here means the parser rejected this barcode. The scan
                                // is then dropped.
                                if (strBarCode.Length == 13 && Settings.InventorySettings.WeighingScaleBarcodeType == "30-S:04 D:05")
                                {
                                    General.GetQtyAndBarcodeWhegingBarcode(ref strBarCode, ref weighingQty, true);
                                    if (WrongWeight)
                                    {
                                        txtBarcode.Text = "";
                                        return;
                                    }
                                    txtBarcode.Text = General.Val(strBarCode).ToString();
                                    txtQty.Text = weighingQty.ToString();
                                }
                                else if (strBarCode.Length == 13 && Settings.InventorySettings.WeighingScaleBarcodeType == "30-S:06 N:07")
                                {
                                    // Price-type barcodes can yield a rate and no quantity, so a
                                    // zero quantity becomes 1 and the line still counts one item.
                                    General.GetPriceAndBarcodeWhegingBarcode(ref strBarCode, ref weighingRate, true, ref weighingQty);
                                    if (weighingQty == 0) weighingQty = 1;
                                    txtBarcode.Text = General.Val(strBarCode).ToString();
                                    txtQty.Text = weighingQty.ToString();
                                }
                                else if (strBarCode.Length == 13 && Settings.InventorySettings.WeighingScaleBarcodeType == "Mixed 0-5 Wt & 6-9 Rate")
                                {
                                    // In the mixed layout the first digit selects the decoding: 0
                                    // to 5 is read as weight, 6 to 9 as price. A non-digit first
                                    // character leaves the indicator at 0, so it goes down the
                                    // weight branch.
                                    int WeightorPriceIndicator = 0;
                                    try
                                    {
                                        WeightorPriceIndicator = Convert.ToInt32(strBarCode.Substring(0, 1));
                                    }
                                    catch (Exception ex) { }
                                    if (WeightorPriceIndicator >= 0 && WeightorPriceIndicator < 6)
                                    {
                                        General.GetQtyAndBarcodeWhegingBarcode(ref strBarCode, ref weighingQty, true);
                                        if (WrongWeight)
                                        {
                                            txtBarcode.Text = "";
                                            return;
                                        }
                                        txtBarcode.Text = General.Val(strBarCode).ToString();
                                        txtQty.Text = weighingQty.ToString();
                                    }
                                    else if (WeightorPriceIndicator >= 6 && WeightorPriceIndicator < 10)
                                    {
                                        General.GetPriceAndBarcodeWhegingBarcode(ref strBarCode, ref weighingRate, true, ref weighingQty);
                                        if (weighingQty == 0) weighingQty = 1;
                                        txtBarcode.Text = General.Val(strBarCode).ToString();
                                        txtQty.Text = weighingQty.ToString();
                                    }
                                }
                                else if (strBarCode.Length == 13 && Settings.InventorySettings.WeighingScaleBarcodeType == "Rate Calculation Barcode without Start bit")
                                {
                                    General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref strBarCode, ref weighingRate, true, ref weighingQty);
                                    if (weighingQty == 0) weighingQty = 1;
                                    txtBarcode.Text = General.Val(strBarCode).ToString();
                                    txtQty.Text = weighingQty.ToString();
                                }
                                else if (strBarCode.Length == 13 && strBarCode.Substring(0, 2) == "70")
                                {
                                    General.GetQtyAndBarcodeWhegingBarcode(ref strBarCode, ref weighingQty, false);
                                    txtBarcode.Text = General.Val(strBarCode).ToString();
                                    txtQty.Text = weighingQty.ToString();
                                }
                                else if (strBarCode.Length == 13 && strBarCode.Substring(0, 1) == "2")
                                {
                                    General.GetPriceAndBarcodeWhegingBarcode(ref strBarCode, ref weighingRate, false, ref weighingQty);
                                    if (weighingQty == 0) weighingQty = 1;
                                    txtBarcode.Text = General.Val(strBarCode).ToString();
                                    txtQty.Text = weighingQty.ToString();
                                }
                                // This chain starts a new if, so it is tested separately from the
                                // 13-digit chain above. The "200" prefix is tested before "20"
                                // because every "200" code also starts with "20".
                                if (strBarCode.Length == 14 && strBarCode.Substring(0, 3) == "200")
                                {
                                    General.GetQtyAndBarcodeWhegingBarcode(ref strBarCode, ref weighingQty, false);
                                    txtBarcode.Text = General.Val(strBarCode).ToString();
                                    txtQty.Text = weighingQty.ToString();
                                }
                                else if (strBarCode.Length == 14 && strBarCode.Substring(0, 2) == "20")
                                {
                                    General.GetPriceAndBarcodeWhegingBarcode(ref strBarCode, ref weighingRate, false, ref weighingQty);
                                    if (weighingQty == 0) weighingQty = 1;
                                    txtBarcode.Text = strBarCode;
                                    txtQty.Text = weighingQty.ToString();
                                }
                                else if (strBarCode.Length > 14 && strBarCode.Substring(0, 2) == "02")
                                {
                                    General.GetPriceAndBarcodeWhegingBarcode(ref strBarCode, ref weighingRate, false, ref weighingQty);
                                    if (weighingQty == 0) weighingQty = 1;
                                    txtBarcode.Text = strBarCode;
                                    txtQty.Text = weighingQty.ToString();
                                }

                                // The query is run again with the rewritten text and no RowFilter.
                                // dv then holds every row this query returns, and dt below is
                                // built from that.
                                dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(txtBarcode.Text, strBarCodeOriginal, intWarehouseId, VOUCHERTYPE, chkIsReturnItem.Checked).DefaultView;
                                dt1 = dv.ToTable();

                                // With this setting on, a single product that is not flagged
                                // IsWeighingScale is refused. Barcode and quantity are cleared, a
                                // sound plays, and the stop-scanning dialog may block further
                                // scans until it is closed.
                                if (Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems)
                                    if (dt1.Rows.Count == 1)
                                    {
                                        if (!Convert.ToBoolean(dt1.Rows[0]["IsWeighingScale"].ToString()))
                                        {
                                            txtBarcode.Text = "";
                                            txtQty.Text = 0.ToString();
                                            try
                                            {
                                                SoundPlayer WRONGBARCODE = new SoundPlayer(Environment.CurrentDirectory.ToString() + "\\WRONGBARCODE.wav");
                                                WRONGBARCODE.Play();
                                            }
                                            catch (Exception ex)
                                            {
                                            }
                                            if (ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcode)
                                                new frmStopScanning().ShowDialog();
                                            return;
                                        }
                                    }
                            }
                    // dt comes from whichever view dv holds now: the filtered query, the unit
                    // table or the re-run weighing query. It is not taken from dt1.
                    dt = dv.ToTable();
                    // No match clears the input and plays the invalid-barcode sound. The blocking
                    // stop-scanning dialog opens when the database id has this specific value or
                    // the stop-on-wrong-barcode setting is on.
                    if (dt.Rows.Count == 0)
                    {
                        txtBarcode.Text = "";
                        try
                        {
                            SoundPlayer WRONGBARCODE = new SoundPlayer(Environment.CurrentDirectory.ToString() + "\\invalidbarcode.wav");
                            WRONGBARCODE.Play();
                        }
                        catch (Exception ex)
                        {
                        }
                        if (General.DBID_VALUE == "ardhraerp2K21producttransfer" || Settings.InventorySettings.StopScanningOnWrongBarcode)
                            new frmStopScanning().ShowDialog();
                        return;
                    }
                    else if (dt.Rows.Count > 1)
                    {
                        // Several matching rows mean the batch must be chosen by hand. The first
                        // call shows the non-barcoded batch panel loaded for the first row's
                        // ProductId. A repeat scan while the panel is open hides it instead. Both
                        // cases return without filling the row.
                        if (pnlNonBCBatch.Visible == false)
                        {
                            HideAllPanels();
                            pnlNonBCBatch.Visible = true;
                            ShowPanel(this.pnlNonBCBatch);
                            long Productid = Convert.ToInt64(dt.Rows[0].Field<Int64>("ProductId"));
                            loadNonBarCodeBatchDetails(Productid);
                        }
                        else
                        {
                            pnlNonBCBatch.Visible = false;
                        }
                        return;
                    }
                    else if (dt.Rows.Count == 1)
                    {
                        // A sales-return scan can require authorisation. The dialog is given this
                        // form, and the scan goes on only if IsAuthorised is true once the dialog
                        // closes. IsAuthorised is reset to false first so an earlier approval is
                        // not reused.
                        if (chkIsReturnItem.Checked && VOUCHERTYPE == "SALES")
                        {
                            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                            {
                                IsAuthorised = false;
                                string barcodeAuthor = "BarCode: " + txtBarcode.Text;
                                frmAuthorisations frm = new frmAuthorisations(this, barcodeAuthor, "SALESRETURN");
                                frm.ShowDialog();
                                if (IsAuthorised == false)
                                {
                                    txtBarcode.Text = "";
                                    txtBarcode.Focus();
                                    return;
                                }
                            }
                        }
                        // The counter goes up only when the form moves from saved to unsaved, not
                        // on every scan.
                        if (!HasUnSavedTransactions)
                        {
                            HasUnSavedTransactions = true;
                            UnsavedTransactionCount++;
                        }
                        // A false result from the quantity-limit check stops here. The row may
                        // already have been marked unsaved by the step above.
                        if (!ProductQtyLimitinSales())
                        {
                            return;
                        }
                        // An expiry date on or before today plays a sound and asks whether to bill
                        // anyway. The default button is No, so pressing Enter keeps the expired
                        // item off the bill.
                        if (Convert.ToDateTime(dt.Rows[0]["ExpDate"].ToString()) <= DateTime.Today.Date)
                        {
                            try
                            {
                                SoundPlayer WRONGBARCODE = new SoundPlayer(Environment.CurrentDirectory.ToString() + "\\EXPIREDPRODUCT.wav");
                                WRONGBARCODE.Play();
                            }
                            catch (Exception ex)
                            {
                            }
                            if (General.ShowMessageBox("The Selected Item has Expired on " + Convert.ToDateTime(dt.Rows[0]["ExpDate"].ToString()).ToShortDateString() + "." + Environment.NewLine + "Do you want to continue Billing", "Warning!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                            {
                                return;
                            }
                        }
                        // Product identity and batch columns are copied from the single matched
                        // row. The flag-specific blocks below may overwrite BatchId, BatchNo, Qty,
                        // TotalQty and BarCode.
                        lblExpDate.Text = "Exp: " + Convert.ToDateTime(dt.Rows[0]["ExpDate"].ToString()).ToShortDateString();
                        dgvInventory.Rows[RowNumber].Cells["ProductId"].Value = dt.Rows[0]["ProductId"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["BatchID"].Value = dt.Rows[0]["BatchId"].ToString();
                        lblProductName.Text = dt.Rows[0]["ProductName"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["UnitId"].Value = dt.Rows[0]["UnitId"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["ProductCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["ProductName"].Value = dt.Rows[0]["ProductName"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["BatchNoNonBarCoded"].Value = dt.Rows[0]["BatchNoNonBarCoded"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["SalesProductId"].Value = dt.Rows[0]["SalesProductId"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["HSNCode"].Value = dt.Rows[0]["HSNCode"].ToString();
                        // SelectedProductBatchID is assigned just before
                        // LoadUnitofSelectedProducts runs, so it holds this scan's batch during
                        // that call.
                        SelectedProductBatchID = dt.Rows[0]["BatchId"].ToString();
                        LoadUnitofSelectedProducts();
                        dgvInventory.Rows[RowNumber].Cells["BatchNo"].Value = dt.Rows[0]["BatchNo"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["BatchNoManual"].Value = dt.Rows[0]["BatchNoNonBarCoded"].ToString();
                        dgvInventory.Rows[RowNumber].Cells["Description"].Value = dt.Rows[0]["Description"].ToString();

                        // The column name CONVERSIONFRACTOR is used exactly as it stands in the
                        // result set; SmallestConv may be replaced below for unit matches.
                        dgvInventory.Rows[RowNumber].Cells["SmallestConv"].Value = General.Val(dt.Rows[0]["CONVERSIONFRACTOR"].ToString()).ToString(General.GetNumericFormat());

                        // The Malayalam name is copied only when the interface language is
                        // Malayalam, the ColMalayalam column is hidden and the name is not empty.
                        if (ZenbeVia.MultiLang.LanguageName.ToUpper() == "MALAYALAM")
                        {
                            if (!dgvInventory.Columns["ColMalayalam"].Visible && dt.Rows[0]["ProductNameMalayalam"].ToString() != "")
                            {
                                dgvInventory.Rows[RowNumber].Cells["ColMalayalam"].Value = dt.Rows[0]["ProductNameMalayalam"].ToString();
                            }
                        }

                        dgvInventory.Rows[RowNumber].Cells["UOMConvFactor"].Value = dt.Rows[0]["ConversionFactor"].ToString();
                        // Gets the text as scanned, before any weighing rewrite. Product-wise,
                        // batch-wise and unit-barcode matches then replace it with their own code.
                        dgvInventory.Rows[RowNumber].Cells["BarCode"].Value = strBarCode_;
                        dgvInventory.Rows[RowNumber].Cells["ExpDate"].Value = dt.Rows[0]["ExpDate"].ToString();

                        // For product-wise matches the row's ConversionFactor becomes dblRate,
                        // which scales price, MRP and discounts below. The row's Qty goes into the
                        // Qty cell, while the batch-wise block puts it into TotalQty.
                        if (ProductWise)
                        {
                            dgvInventory.Rows[RowNumber].Cells["BatchId"].Value = dt.Rows[0]["BatchId1"].ToString();
                            dgvInventory.Rows[RowNumber].Cells["BatchNo"].Value = dt.Rows[0]["BatchNo"].ToString();
                            dblRate = Convert.ToDouble(General.Val(dt.Rows[0]["ConversionFactor"].ToString()));
                            dgvInventory.Rows[RowNumber].Cells["Qty"].Value = General.Val(dt.Rows[0]["Qty"].ToString()).ToString(General.GetNumericFormat());
                            dgvInventory.Rows[RowNumber].Cells["BarCode"].Value = dt.Rows[0]["newbarcode"].ToString();
                        }
                        if (BatchWiseNB)
                        {
                            dgvInventory.Rows[RowNumber].Cells["BatchId"].Value = dt.Rows[0]["BatchId1"].ToString();
                            dgvInventory.Rows[RowNumber].Cells["BatchNo"].Value = dt.Rows[0]["BatchNo"].ToString();
                            dblRate = Convert.ToDouble(General.Val(dt.Rows[0]["ConversionFactor"].ToString()));
                            dgvInventory.Rows[RowNumber].Cells["TotalQty"].Value = General.Val(dt.Rows[0]["Qty"].ToString()).ToString(General.GetNumericFormat());
                            dgvInventory.Rows[RowNumber].Cells["BarCode"].Value = dt.Rows[0]["BatchNoNonBarCoded"].ToString();
                        }
                        // Unit-barcode matches with a positive conversion factor replace
                        // SmallestConv with the unit's factor.
                        if (isunit && General.Val(dt.Rows[0]["ConversionFactor"].ToString()) > 0)
                        {
                            dgvInventory.Rows[RowNumber].Cells["SmallestConv"].Value = General.Val(dt.Rows[0]["ConversionFactor"].ToString()).ToString(General.GetNumericFormat());
                        }
                        // Product-wise lines are priced per pack only when no scheme discount
                        // comes from the data or sits on the row. For example, Rate 50 and Mrp 60
                        // with factor 12 give Price 600 and MRP 720.
                        if (ProductWise)
                        {
                            if (General.Val(dt.Rows[0]["SchemeDiscount"].ToString()) == 0 && General.ValDecimal(dgvInventory.Rows[RowNumber].Cells["SchemeAmount"].Value) == (decimal)0)
                            {
                                if (dblRate > 0)
                                {
                                    double Rate = General.Val(dt.Rows[0]["Rate"].ToString());
                                    double MRP = General.Val(dt.Rows[0]["Mrp"].ToString());
                                    dgvInventory.Rows[RowNumber].Cells["Price"].Value = Rate * dblRate;
                                    dgvInventory.Rows[RowNumber].Cells["MRP"].Value = MRP * dblRate;
                                }
                            }
                        }
                        else if (BatchWiseNB)
                        {
                            if (General.ValDecimal(dt.Rows[0]["SchemeDiscount"].ToString()) == (decimal)0 && General.ValDecimal(dgvInventory.Rows[RowNumber].Cells["ColSchemeAmount"].Value) == (decimal)0)
                            {
                                if (dblRate > 0)
                                {
                                    double Rate = General.Val(dt.Rows[0]["Rate"].ToString());
                                    double MRP = General.Val(dt.Rows[0]["Mrp"].ToString());
                                    dgvInventory.Rows[RowNumber].Cells["ColAmount"].Value = Rate * dblRate;
                                    dgvInventory.Rows[RowNumber].Cells["ColMRP"].Value = MRP * dblRate;
                                }
                            }
                        }
                        else
                        {
                            if (isunit && General.Val(dt.Rows[0]["MRP"].ToString()) > 0)
                            {
                                dgvInventory.Rows[RowNumber].Cells["MRP"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["MRP"].ToString())).ToString();
                            }
                            else if (dblRate > 0)
                            {
                                double Rate = General.Val(dt.Rows[0]["Rate"].ToString());
                                double MRP = General.Val(dt.Rows[0]["Mrp"].ToString());
                                dgvInventory.Rows[RowNumber].Cells["Price"].Value = Rate * dblRate;
                                dgvInventory.Rows[RowNumber].Cells["MRP"].Value = MRP * dblRate;
                            }
                            else
                            {
                                dgvInventory.Rows[RowNumber].Cells["Price"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["Rate"].ToString())).ToString();
                            }
                        }

                        // Discounts are scaled by the same factor as the price. For example,
                        // DiscountInRs 2 with factor 12 gives DiscRs 24, and the percentage is
                        // multiplied by 12 as well.
                        if (dblRate > 0)
                        {
                            double Discount = General.Val(dt.Rows[0]["DiscountPercentage"].ToString());
                            double DiscountInRs = General.Val(dt.Rows[0]["DiscountInRs"].ToString());
                            dgvInventory.Rows[RowNumber].Cells["DiscRs"].Value = DiscountInRs * dblRate;
                            dgvInventory.Rows[RowNumber].Cells["DiscPer"].Value = Discount * dblRate;
                        }
                        // Applies only to plain barcode matches that set none of the flags and
                        // whose BarCode differs from newbarcode. The UOM's unit details for this
                        // barcode then set the unit, a new dblRate and TotalQty. A BarCode value
                        // that does not parse as Int32 throws here and ends in the outer catch.
                        if (Convert.ToInt32(dt.Rows[0]["BarCode"].ToString()) > 0 && !isunit && !ProductWise && !BatchWiseNB && !BatchWise && !isnewbarcode && !dt.Rows[0]["barcode"].ToString().Equals(dt.Rows[0]["newbarcode"].ToString()))
                        {
                            DataSet dsUnits = new DataSet();
                            dsUnits = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0]["UOMId"].ToString(), dt.Rows[0]["BarCode"].ToString());
                            if (dsUnits.Tables[0].Rows.Count > 0)
                            {
                                dgvInventory.Rows[RowNumber].Cells["Unit"].Value = dsUnits.Tables[0].Rows[0]["Unit"].ToString();
                                // Example: a unit Qty of 6 and a row Qty of 2 give TotalQty 12. A
                                // positive unit Rate becomes the MRP; otherwise Price is set to
                                // MRP times 6.
                                dblRate = Convert.ToDouble(dsUnits.Tables[0].Rows[0]["Qty"].ToString());
                                dgvInventory.Rows[RowNumber].Cells["TotalQty"].Value = General.Val(dt.Rows[0]["Qty"].ToString()) * dblRate;
                                if (Convert.ToDouble(dsUnits.Tables[0].Rows[0]["Rate"]) > 0)
                                {
                                    dgvInventory.Rows[RowNumber].Cells["MRP"].Value = General.GetFormattedValue(Convert.ToDouble(dsUnits.Tables[0].Rows[0]["Rate"])).ToString();
                                }
                                else
                                {
                                    if (dblRate > 0) dgvInventory.Rows[RowNumber].Cells["Price"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["MRP"].ToString()) * dblRate).ToString();
                                }
                            }
                            dgvInventory.Rows[RowNumber].Cells["BarCode"].Value = dt.Rows[0]["newbarcode"].ToString();
                        }
                        // ConsolidateID gets "1" as both its Tag and its Value, and the UOM
                        // conversion and plan-pack id are copied over.
                        dgvInventory.Rows[RowNumber].Cells["ConsolidateID"].Tag = "1";
                        dgvInventory.Rows[RowNumber].Cells["ConsolidateID"].Value = "1";
                        dgvInventory.Rows[RowNumber].Cells["ColUOMConv"].Value = General.Val(dt.Rows[0]["SmallestConv"].ToString()).ToString(General.GetNumericFormat());
                        dgvInventory.Rows[RowNumber].Cells["PlanPackId"].Value = dt.Rows[0]["PlanPackId"].ToString();

                        // With default quantity on, an empty Qty cell gets 1. A scale weight on
                        // the next line replaces it.
                        if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                        {
                            if (dgvInventory.Rows[RowNumber].Cells["Qty"].FormattedValue.ToString() == "")
                            {
                                dgvInventory.Rows[RowNumber].Cells["Qty"].Value = "1";
                                Qty = 1;
                            }
                        }
                        if (weighingQty > 0) dgvInventory.Rows[RowNumber].Cells["Qty"].Value = weighingQty.ToString();

                        // The entered quantity is taken off the balance before the comparison.
                        // Example: balance 10 and scan 3 give 7, and 3 >= 7 is false, so there is
                        // no warning. Scanning 6 gives 4, and 6 >= 4 shows the warning. Any error
                        // here is ignored.
                        try
                        {
                            double QTYLimit = General.Val(txtQty.Text);
                            double BLQty = General.Val(dgvInventory.Rows[RowNumber].Cells["BalanceQty"].Value);
                            BLQty -= QTYLimit;
                            if (QTYLimit >= BLQty)
                            {
                                General.ShowMessageBox("Stock Might goes Negative." + Environment.NewLine + "Balance Qty is: " + BLQty.ToString() + Environment.NewLine + "Trying to scan qty: " + QTYLimit.ToString(General.GetNumericFormat()), "Stock Limit Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                        // A quantity over 999 needs confirmation. Answering No leaves the Qty cell
                        // with the value set above.
                        if (General.Val(txtQty.Text) > 0)
                        {
                            if (General.Val(txtQty.Text) > 999)
                            {
                                if (General.ShowMessageBox("Qty Scaned is over 999 Nos. Do you want to continue Billing", "Warning!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    dgvInventory.Rows[RowNumber].Cells["Qty"].Value = txtQty.Text;
                                    Qty = General.Val(txtQty.Text);
                                }
                            }
                            else
                            {
                                dgvInventory.Rows[RowNumber].Cells["Qty"].Value = txtQty.Text;
                                Qty = General.Val(txtQty.Text);
                            }

                        }
                        // A sales return gets a negative quantity equal to the row's Unit_Conv
                        // value. The checkbox is then cleared so the next scan is an ordinary
                        // sale.
                        if (chkIsReturnItem.Checked && VOUCHERTYPE == "SALES")
                        {
                            dgvInventory.Rows[RowNumber].Cells["Qty"].Value = General.Val(dgvInventory.Rows[RowNumber].Cells["Unit_Conv"].Value) * -1;
                            chkIsReturnItem.Checked = false;
                        }
                        // POS forms, or forms with no FORMTYPE, keep the real batch code. Other
                        // form types get the fixed text shown.
                        if (FORMTYPE == "" || FORMTYPE == "POS")
                        {
                            dgvInventory.Rows[RowNumber].Cells["BatchCode"].Value = dt.Rows[0]["BatchCode"].ToString();
                        }
                        else
                        {
                            dgvInventory.Rows[RowNumber].Cells["BatchCode"].Value = "BY DEFALT";
                        }

                        // In global mode the row's price columns are filled from the query row.
                        // Debit notes have those columns and MrpDbl set to zero.
                        if (General.IS_APP_GLOBAL)
                        {
                            dgvInventory.Rows[RowNumber].Cells["MrpDbl"].Value = dt.Rows[0]["MRPWithoutTaxTemp"].ToString();
                            if (VOUCHERTYPE != "DEBITNOTE")
                            {
                                dgvInventory.Rows[RowNumber].Cells["ColBillingRate"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["Rate"].ToString())).ToString();
                                dgvInventory.Rows[RowNumber].Cells["NRate"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["basecost"].ToString())).ToString();
                                dgvInventory.Rows[RowNumber].Cells["RateSalesPrice"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["WholeSale"].ToString())).ToString();
                                dgvInventory.Rows[RowNumber].Cells["OGMRP"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["MRPWithoutTax"].ToString())).ToString();
                            }
                            else
                            {
                                dgvInventory.Rows[RowNumber].Cells["ColBillingRate"].Value = 0;
                                dgvInventory.Rows[RowNumber].Cells["NRate"].Value = 0;
                                dgvInventory.Rows[RowNumber].Cells["RateSalesPrice"].Value = 0;
                                dgvInventory.Rows[RowNumber].Cells["OGMRP"].Value = 0;
                                dgvInventory.Rows[RowNumber].Cells["OGMRP"].Value = 0;
                                dgvInventory.Rows[RowNumber].Cells["MrpDbl"].Value = 0;
                            }
                        }

                        double rate = 0;
                        // The price-category rate is looked up from the row's ProductId, the
                        // selected category and the Unit cell. Zero means the category has no
                        // rate, and its discount goes into DiscRs in place of the earlier value.
                        rate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["Unit"].Value));
                        double Ogmrp = 0;
                        Ogmrp = Convert.ToDouble(dgvInventory.Rows[RowNumber].Cells["OGMRP"].Value);
                        double discount = 0;
                        if (rate == 0)
                        {
                            discount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["Unit"].Value));
                            dgvInventory.Rows[RowNumber].Cells["DiscRs"].Value = discount;
                        }

                        // ColMRP takes the OGMRP value from above. When the category has a rate,
                        // RateSalesPrice takes that rate, and ColBillingRate, and with it Ogmrp,
                        // takes the Rate cell.
                        dgvInventory.Rows[RowNumber].Cells["ColMRP"].Value = Ogmrp;
                        if (rate != 0)
                        {
                            dgvInventory.Rows[RowNumber].Cells["RateSalesPrice"].Value = rate;
                            Ogmrp = Convert.ToDouble(dgvInventory.Rows[RowNumber].Cells["Rate"].Value);
                            dgvInventory.Rows[RowNumber].Cells["ColBillingRate"].Value = Ogmrp;
                        }

                        // To Set the Calculated value;
                        dgvInventory.Rows[RowNumber].Cells["CalculatedRate"].Value = dgvInventory.Rows[RowNumber].Cells["ColBillingRate"].Value;

                        // Lines priced or weighed from a scale barcode are marked MANUAL, and all
                        // other lines SCAN.
                        if (weighingRate > 0 || weighingQty > 0)
                        {
                            dgvInventory.Rows[RowNumber].Cells["TransType"].Value = "MANUAL";
                        }
                        else
                        {
                            dgvInventory.Rows[RowNumber].Cells["TransType"].Value = "SCAN";
                        }

                        // A rate read from the barcode is stored as the fixed, no-discount rate.
                        if (weighingRate > 0)
                        {
                            dgvInventory.Rows[RowNumber].Cells["NODiscRs"].Value = General.GetFormattedValue(weighingRate);
                            dgvInventory.Rows[RowNumber].Cells["FixedRate"].Value = General.GetFormattedValue(weighingRate);
                        }
                        // Captured after every discount source above, so DefaultDiscRs holds the
                        // discount that came with the scan.
                        dgvInventory.Rows[RowNumber].Cells["DefaultDiscRs"].Value = dgvInventory.Rows[RowNumber].Cells["DiscRs"].Value;

                        // The four tax cell percentages are added up. Shown tax-inclusive, a Rate
                        // of 100 with 18 total gives ColTotal 118. Shown before tax, an MRP of 118
                        // divided by 1.18 gives a Rate of 100. The division runs only when the
                        // total is positive, so it never divides by zero.
                        double totaltax = 0;
                        double totalvalue = 0;
                        totalvalue = General.Val(dgvInventory.Rows[RowNumber].Cells["IGST"].Value.ToString());
                        totalvalue += General.Val(dgvInventory.Rows[RowNumber].Cells["SGST"].Value.ToString());
                        totalvalue += General.Val(dgvInventory.Rows[RowNumber].Cells["CGST"].Value.ToString());
                        totalvalue += General.Val(dgvInventory.Rows[RowNumber].Cells["CESS"].Value.ToString());
                        if (totalvalue > 0 && !chkShowRateBeforeTax.Checked)
                        {
                            double calculatedvalue = 0;
                            calculatedvalue = General.Val(dgvInventory.Rows[RowNumber].Cells["Rate"].Value.ToString()) * (1 + (totalvalue / 100));
                            dgvInventory.Rows[RowNumber].Cells["ColTotal"].Value = General.GetFormattedValue(calculatedvalue);
                        }
                        if (totalvalue > 0 && chkShowRateBeforeTax.Checked)
                        {
                            totaltax = General.Val(dgvInventory.Rows[RowNumber].Cells["MRP"].Value.ToString()) / (1 + (totalvalue / 100));
                            if (totaltax > 0) dgvInventory.Rows[RowNumber].Cells["Rate"].Value = General.GetFormattedValue(totaltax);
                        }

                        // SINo is the row index plus one, so the first grid row is 1.
                        dgvInventory.Rows[RowNumber].Cells["SINo"].Value = (dgvInventory.Rows[RowNumber].Index + 1).ToString();
                        LastSelectedRowNumber = RowNumber;
                        // With quantity-after-barcode off, focus moves to the first writable
                        // column of the next row, and the calculation, scheme, display and
                        // RowNumber steps below do not run.
                        if (!chkQtyAfterBarcode.Checked)
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                        }
                        else
                        {
                            // Qty After barcode

                            string ReferenceNo = "", SlNo = "";
                            if (chkAutoIncrement.Checked)
                            {
                                ReferenceNo = dgvInventory.Rows[RowNumber].Cells["ReferenceNo"].FormattedValue.ToString();
                                SlNo = dgvInventory.Rows[RowNumber].Cells["Slno"].FormattedValue.ToString();
                            }

                            // Row amounts are worked out before schemes are checked, so the scheme
                            // and limit checks below see the current amounts.
                            CalculateRowAmount(RowNumber);

                            if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                            {
                                bool IsSchemeApplied = false;
                                bool IsOnBillSpecialPriceApplied = false;
                                // The checks below read the SchemeDiscount field after this call
                                // for the scheme header of the matched row.
                                LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["SchemeHeaderId"].ToString()));
                                if (SchemeDiscount > 0)
                                {
                                    discount = SchemeDiscount;
                                    dgvInventory.Rows[RowNumber].Cells["CalculatedRate"].Value = "SCHEME DISCOUNT";
                                    IsSchemeApplied = true;
                                }

                                // Under a scheme discount, a quantity-limit scheme for the product
                                // sets the header id and calculation type. Without one, the row
                                // falls back to a percentage discount with no header.
                                if (SchemeDiscount > 0)
                                {
                                    DataTable DT = new DataTable();
                                    DT = SelectQtyLimitScheme(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductId"].Value));
                                    if (DT.Rows.Count > 0)
                                    {
                                        dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value = DT.Rows[0]["HeaderId"].ToString();
                                        dgvInventory.Rows[RowNumber].Cells["ColDop"].Value = DT.Rows[0]["CalcType"].ToString();
                                        dgvInventory.Rows[RowNumber].Cells["ColFromQtyBrk"].Value = "1";
                                    }
                                    else
                                    {
                                        dgvInventory.Rows[RowNumber].Cells["ColDop"].Value = "PERCENTAGE";
                                        dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value = "";
                                    }
                                    // These steps run only when CalledByGridCellValidate is "Y"
                                    // and a header id is present. The "0" prefix turns an empty or
                                    // null id into 0. A reached special-price limit marks the
                                    // scheme applied. Otherwise the discount becomes DiscPer and
                                    // the row is calculated again.
                                    if (dgvInventory.Rows[RowNumber].Cells["CalledByGridCellValidate"].Value.ToString().Equals("Y"))
                                        if (Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value?.ToString()) > 0)
                                        {
                                            if (CheckSpecialSpriceLimitReached(Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value?.ToString()), RowNumber))
                                            {
                                                IsOnBillSpecialPriceApplied = true;
                                                IsSchemeApplied = true;
                                            }
                                            else
                                            {
                                                dgvInventory.Rows[RowNumber].Cells["DiscPer"].Value = discount.ToString(General.GetNumericFormat());
                                                CalculateRowAmount(RowNumber);
                                            }
                                        }
                                    // A line still labelled RATE after an on-bill special price is
                                    // relabelled so the scheme source shows.
                                    if (IsOnBillSpecialPriceApplied && dgvInventory.Rows[RowNumber].Cells["CalculatedRate"].Value.ToString().Equals("RATE"))
                                    {
                                        dgvInventory.Rows[RowNumber].Cells["CalculatedRate"].Value = "SP-SCHEME DISCOUNT";
                                    }
                                    // The exact quantity-limit rule is applied to lines validated
                                    // from the grid that carry a scheme header.
                                    if (dgvInventory.Rows[RowNumber].Cells["CalledByGridCellValidate"].Value != null)
                                    {
                                        if (dgvInventory.Rows[RowNumber].Cells["CalledByGridCellValidate"].Value.ToString().Equals("Y"))
                                        {
                                            if (Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value?.ToString()) > 0)
                                            {
                                                ApplyExactQtyLimitReached(Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value?.ToString()), RowNumber);
                                            }
                                        }
                                    }
                                }

                                // With no scheme discount, a special-price quantity limit for the
                                // product and unit is looked up. A hit labels the row S-QTYLIMIT
                                // and stores the header, calculation type and starting quantity. A
                                // miss clears those three cells.
                                if (SchemeDiscount == 0)
                                {
                                    double SchemePrice = 0;
                                    bool SpecialPriceSetCorrectly = true;
                                    DataTable dtF = new DataTable();
                                    dtF = SelectQtyLimitSpecialSchemePrice(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductId"].Value), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["Unit"].Value));
                                    if (dtF.Rows.Count > 0)
                                    {
                                        dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value = dtF.Rows[0]["HeaderId"].ToString();
                                        dgvInventory.Rows[RowNumber].Cells["ColDop"].Value = dtF.Rows[0]["CalcType"].ToString();
                                        dgvInventory.Rows[RowNumber].Cells["ColFromQtyBrk"].Value = dtF.Rows[0]["FromClmnQty"].ToString();
                                        dgvInventory.Rows[RowNumber].Cells["CalculatedRate"].Value = "S-QTYLIMIT";
                                    }
                                    else
                                    {
                                        dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value = "";
                                        dgvInventory.Rows[RowNumber].Cells["ColDop"].Value = "";
                                        dgvInventory.Rows[RowNumber].Cells["ColFromQtyBrk"].Value = "";
                                    }
                                    // For rows not labelled S-QTYLIMIT, with no free quantity and
                                    // a header id, a reached special-price limit stops the special
                                    // scheme price below and marks a scheme as applied.
                                    if (!dgvInventory.Rows[RowNumber].Cells["CalculatedRate"].Value.ToString().Equals("S-QTYLIMIT"))
                                        if (Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["FreeQty"].Value?.ToString()) == 0 && Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value?.ToString()) > 0)
                                        {
                                            if (CheckSpecialSpriceLimitReached(Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value?.ToString()), RowNumber))
                                            {
                                                SpecialPriceSetCorrectly = false;
                                                IsSchemeApplied = true;
                                            }
                                        }
                                    // A positive special scheme price for the product and unit is
                                    // applied by SetSchemePrice, which is passed the original MRP.
                                    if (SpecialPriceSetCorrectly)
                                        if (!dgvInventory.Rows[RowNumber].Cells["CalculatedRate"].Value.ToString().Equals("QTYLIMIT"))
                                        {
                                            SchemePrice = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductId"].Value), Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["Unit"].Value));

                                            if (SchemePrice > 0)
                                            {
                                                SetSchemePrice(SchemePrice, Ogmrp);
                                            }
                                        }
                                    // For one specific database id, a row given a special price is
                                    // relabelled SP-SCHEME.
                                    if (General.DBID_VALUE == "ardhraerp3K31")
                                    {
                                        if (SchemePrice > 0) dgvInventory.Rows[RowNumber].Cells["CalculatedRate"].Value = "SP-SCHEME";
                                    }
                                    // With no special price and no scheme applied, grid-validated
                                    // rows with a header get the exact-quantity special-price
                                    // rule. Other rows get free-item offers, single or multiple as
                                    // EnableMultiFOC decides.
                                    if (SchemePrice == 0)
                                        if (!IsSchemeApplied)
                                        {
                                            if (dgvInventory.Rows[RowNumber].Cells["CalledByGridCellValidate"].Value.ToString().Equals("Y"))
                                            {
                                                if (Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value?.ToString()) > 0)
                                                {
                                                    ApplySpecialSpriceExactQtyLimitReached(Convert.ToInt32("0" + dgvInventory.Rows[RowNumber].Cells["TempHeaderId"].Value?.ToString()), RowNumber);
                                                }
                                            }
                                            else
                                            {
                                                if (!Settings.InventorySettings.EnableMultiFOC)
                                                {
                                                    BuyOneGetOne(false, RowNumber);
                                                }
                                                else
                                                {
                                                    /********** Buy one get many****************/
                                                    BuyoneGetMulti(RowNumber);
                                                }
                                            }
                                        }
                                }
                            }
                            // Quantity slab offers are checked whether or not schemes are
                            // maintained, and IsschemeRefresh is passed to them.
                            QtySlabOffer(RowNumber, IsschemeRefresh);

                            // Builds the customer pole-display text. For example, "NQR 25.00"
                            // becomes "NQR 25" and "NQR 12.50" becomes "NQR 12.5". If adding the
                            // bill total makes the text longer than 20 characters, the whole text
                            // is replaced by the line rate times Qty.
                            string strDisplay = "";
                            strDisplay = "NQR " + (General.Val(dgvInventory.Rows[RowNumber].Cells["NetRate"].Value.ToString()) * Qty).ToString(General.GetNumericFormatWithoutComma());
                            if (strDisplay.Substring(strDisplay.Length - 3, 3) == ".00")
                            {
                                strDisplay = strDisplay.Substring(0, strDisplay.Length - 3);
                            }
                            else if (strDisplay.Substring(strDisplay.Length - 1, 1) == "0")
                            {
                                strDisplay = strDisplay.Substring(0, strDisplay.Length - 1);
                            }
                            strDisplay = strDisplay + ", BQR " + General.Val(lblGrandTotal.Text).ToString(General.GetNumericFormatWithoutComma());
                            if (strDisplay.Length > 20)
                            {
                                strDisplay = "RATE " + (General.Val(dgvInventory.Rows[RowNumber].Cells["Rate"].Value.ToString()) * Qty).ToString(General.GetNumericFormatWithoutComma());
                            }
                            General.ShowPoleDisplay(dgvInventory.Rows[RowNumber].Cells["ProductName"].Value.ToString(), strDisplay);
                            // Selection moves from the previous row to this one. RowNumber then
                            // advances, so the next scan fills the following row, and the barcode
                            // box is cleared for it.
                            if (RowNumber > 0)
                            {
                                dgvInventory.Rows[RowNumber - 1].Selected = false;
                            }
                            dgvInventory.Rows[RowNumber].Selected = true;
                            RowNumber++;
                            CloneValues();
                            txtBarcode.Text = "";
                        }

                        // If the row lies past the visible rows, the grid scrolls so it can be
                        // seen. For example, RowNumber 15 with 12 rows shown puts row 3 at the
                        // top.
                        dgvInventory.ShowAutoSummary = ShowAutoSummary;
                        int DisplayedCount;
                        DisplayedCount = dgvInventory.DisplayedRowCount(false);
                        if (RowNumber > DisplayedCount) dgvInventory.FirstDisplayedScrollingRowIndex = RowNumber - DisplayedCount;
                        // When not editing a saved bill and the grand total is positive, the grid
                        // is saved as a temporary transaction.
                        if (!isEdit)
                        {
                            if (General.Val(lblGrandTotal.Text) > 0)
                            {
                                General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any exception in the lookup clears the barcode and plays the wrong-barcode
                    // sound without showing a message. Grid cells written before the failure stay
                    // as they are.
                    txtBarcode.Text = "";
                    try
                    {
                        SoundPlayer WRONGBARCODE = new SoundPlayer(Environment.CurrentDirectory.ToString() + "\\WRONGBARCODE.wav");
                        WRONGBARCODE.Play();
                    }
                    catch (Exception ex1)
                    {
                    }
                }
            }
        }
    }
}
