/*
 * Resolves the code typed or scanned into the current row of dgvInventory to one product and fills
 * that row for the sales invoice. Candidate rows are fetched once by code, rate type, warehouse
 * and VOUCHERTYPE. They are then narrowed by a chain of DataView filters over different columns,
 * with flags recording which column matched, and fall back to a unit-barcode lookup and to
 * weighing-scale decoding with a second query. No match opens the search popup or rejects the
 * scan; several matches open the batch grid. A single match fills the row's cells, then applies
 * price-category rates, scheme discounts, special prices, the customer's last rate and tax, and
 * finally either merges the item into an earlier row or moves focus. The method shares form state
 * (nla_Stdsalesprice, SchemeDiscount, txtData, the party and price-category combos), and restores
 * ShowAutoSummary in a finally block on every exit.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using PelneTo;
using DevExpress.XtraReports.UI;
using System.Net.Http;
using TaxProEWB.API;
using Newtonsoft.Json.Linq;
using System.Security.Cryptography;
using IxdeNex.Masters;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Linq;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// UseProductCode picks the first filter. When false, the ProductName cell is read as a
        /// number and matched against Barcode. When true, the ProductCode cell's text is matched,
        /// and the popup branches for that mode become reachable.
        /// </summary>
        public void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // Reset on each call so a value from a previous row cannot carry over. It is set only
            // on the DBID_VALUE "ZCC12" paths below and is copied into Stdsalesrate near the end
            // of the merge branch.
            nla_Stdsalesprice = 0;
            // The three guards catch a row other than the first whose current cell reads "NEW" in
            // any letter case, in the Qty, BatchRef or ProductName column. The marker is cleared,
            // focus steps back to the previous row and no lookup runs. The index > 0 test is
            // needed because row 0 has no previous row to step back to.
            if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString().ToUpper() == "NEW" && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Qty")
            {
                dgvInventory.CurrentCell.Value = "";
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["ProductCode"].Index, dgvInventory.CurrentCell.RowIndex - 1];
            }
            else if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells["BatchRef"].FormattedValue.ToString().ToUpper() == "NEW" && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BatchRef")
            {
                dgvInventory.CurrentCell.Value = "";
                // With ProductCode read-only, focus stays in the cleared BatchRef cell.
                if (!dgvInventory.Columns["ProductCode"].ReadOnly)
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["ProductCode"].Index, dgvInventory.CurrentCell.RowIndex - 1];
            }
            else if (dgvInventory.CurrentRow.Index > 0 && dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString().ToUpper() == "NEW" && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName")
            {
                dgvInventory.CurrentCell.Value = "";
                // If ProductCode is read-only, focus goes to the previous row's ProductName
                // instead. If both columns are read-only, focus stays where it is.
                if (!dgvInventory.Columns["ProductCode"].ReadOnly)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["ProductCode"].Index, dgvInventory.CurrentCell.RowIndex - 1];
                }
                else
                {
                    if (!dgvInventory.Columns["ProductName"].ReadOnly)
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["ProductName"].Index, dgvInventory.CurrentCell.RowIndex - 1];
                }
            }
            else
            {

                double QtyVal = 0;
                DataView dv = new DataView();
                double wqty = 0;
                double wprice = 0;
                // Keeps the raw text as entered. The weighing-scale branches rewrite this copy by
                // ref and write it back into the ProductCode cell.
                string Barcode = dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString();
                string RateType = "";
                // The row's own rate type wins; a blank one falls back to the Ledger_RateType
                // cell.
                RateType = dgvInventory.CurrentRow.Cells["RateType"].FormattedValue.ToString();
                if (RateType == "")
                    RateType = dgvInventory.CurrentRow.Cells["Ledger_RateType"].FormattedValue.ToString();
                // Warehouse precedence is 1 by default, then the warehouse combo when
                // MaintainWarehouse is on, then the row's Warehouse tag when multi-warehouse
                // billing is on and the tag is above 0. Example: combo 3 and tag "7" give 7; a
                // null tag reads as "0", so the combo's 3 stays.
                long WarehouseID = 1;
              if(ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    // The "0" prefix turns a null SelectedValue into "0" (0) and turns "12" into
                    // "012" (12).
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                //Item wise Warehouse
              if(ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                {
                    if(Convert.ToInt64("0"+ dgvInventory.CurrentRow.Cells["Warehouse"].Tag?.ToString()) > 0)
                    {
                        WarehouseID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["Warehouse"].Tag?.ToString());
                    }
                }
                // The lookup query runs once here. Every filter below narrows this same view
                // instead of querying again; only the unit and weighing fallbacks fetch new rows.
                dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), RateType, WarehouseID, VOUCHERTYPE).DefaultView;
                bool oldShowAutoSummary = dgvInventory.ShowAutoSummary;
                // The auto summary is switched off while cells are rewritten and restored when
                // the method leaves this block, including on the early returns.
                dgvInventory.ShowAutoSummary = false;
                try
                {
                if (UseProductCode == false)
                {
                    // The ProductName cell's value passes through General.Val and is compared
                    // unquoted, as a number.
                    dv.RowFilter = "Barcode = " + General.Val(dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString()).ToString();
                }
                else
                {
                    // The code is quoted with single quotes doubled, as DataView filter
                    // expressions require. Example: O'K becomes 'O''K'. Every text filter below
                    // escapes the same way.
                    dv.RowFilter = "Barcode = '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                }

                 // ToTable copies only the rows that pass the filter into a new table. The row
                 // count of dt drives every later decision.
                 System.Data.DataTable dt = dv.ToTable();
               
                    
                   
                if (UseProductCode == true)
                {
                    if (dt.Rows.Count==0)
                    {
                        // In product-code mode, no match with popup search on and text in txtData
                        // opens the popup on "ProductName" and stops; the finally block still
                        // restores the summary.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("ProductName");
                            return;
                        }
                    }
                  
                    else
                    {
                        // Even a match goes to the popup on "ProductCode1" when multi-warehouse
                        // billing and popup search are on and the last item popup left the
                        // warehouse ID at 0.
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch==0 && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("ProductCode1");
                            return;
                        }
                    }
                }
                // PopupOpened records a BCF match. Once it is set, the unit and weighing fallbacks
                // and the unit-details lookup near the end are skipped.
                bool PopupOpened = false;
                // A null ProductCode becomes "" because every filter below calls Value.ToString()
                // on this cell.
                if(dgvInventory.CurrentRow.Cells["ProductCode"].Value==null)
                {
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = "";
                }
                //BCF
                if (dt.Rows.Count == 0)
                {
                    dv.RowFilter = "";
                    dv.RowFilter = "BCF = '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                    dt = dv.ToTable();
                    if (dt.Rows.Count > 0)
                        PopupOpened = true;
                }
                    //HSN
                    bool HSNFound = false;
                if (dt.Rows.Count == 0)
                {
                    dv.RowFilter = "";
                    dv.RowFilter = "HSN = '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                    dt = dv.ToTable();
                    if (dt.Rows.Count > 0)
                        HSNFound = true;
                }
                // PRMID
                if (dt.Rows.Count == 0)
                {
                    dv.RowFilter = "";
                    dv.RowFilter = "PermanentID = '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                    dt = dv.ToTable();
                    if (dt.Rows.Count > 0)
                        HSNFound = true;
                }
                //CategoryCode
                   bool CategoryCodeFound=false;
                   if (dt.Rows.Count == 0)
                   {
                       dv.RowFilter = "";
                       dv.RowFilter = "CategoryCode = '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                       dt = dv.ToTable();
                       if (dt.Rows.Count > 0)
                           CategoryCodeFound = true;
                   }
                //External Code
                if (dt.Rows.Count == 0)
                {
                    dv.RowFilter = "";
                    dv.RowFilter = "ExternalCode = '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                    dt = dv.ToTable();
                    if (dt.Rows.Count > 0)
                        CategoryCodeFound = true;
                }
                if (dt.Rows.Count == 0)
                {
                    dv.RowFilter = "";
                    // Here Barcode is matched as quoted text, unlike the numeric match at the top,
                    // so a non-numeric barcode can still resolve.
                    dv.RowFilter = "Barcode = '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                    dt = dv.ToTable();
                }
                if (dt.Rows.Count == 0)
                {
                    dv.RowFilter = "";
                    dv.RowFilter = "BatchCode = '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                    dt = dv.ToTable();
                }
                if(dt.Rows.Count == 0)
                {
                    dv.RowFilter = "";
                    dv.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'";
                    dt = dv.ToTable();
                    // The flags are derived only for a single ProductCode match. The conversions
                    // throw on non-numeric BarCode, ProductID or ProductCode values.
                    if(dt.Rows.Count == 1)
                    {
                        // The columns are compared as integers, so leading zeros do not matter:
                        // BarCode "0042" and ProductCode "42" set HSNFound. Both flags can end up
                        // set here.
                        if (Convert.ToInt64(dt.Rows[0]["BarCode"].ToString()) == Convert.ToInt64(dt.Rows[0]["ProductCode"].ToString()))
                        {
                            HSNFound = true;
                        }
                        if (Convert.ToInt32(dt.Rows[0]["ProductID"].ToString()) == Convert.ToInt32(dt.Rows[0]["ProductCode"].ToString()))
                        {
                            CategoryCodeFound = true;
                        }
                    }
                }
                   bool UnitFound =false;
                // Unit-barcode fallback, tried only when nothing matched and the ProductCode cell
                // is not blank. It receives the combo's warehouse value, not WarehouseID. One row
                // takes its Qty as QtyVal and switches dv to that table. Several rows return at
                // once, leaving the row as typed.
                if (dt.Rows.Count == 0 && dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString() != "")
                {
                    dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue?.ToString());
                    if(dt.Rows.Count == 1)
                    {
                        QtyVal = General.Val(dt.Rows[0]["Qty"].ToString());
                        UnitFound = true;
                        dv = dt.DefaultView;
                    }
                    else if(dt.Rows.Count > 1)
                    {
                        return;
                    }

                }
                    // Together the two conditions run weighing-scale decoding only when there is
                    // still no match, no BCF or unit match, and the business type is one of the
                    // two listed values.
                    if (dt.Rows.Count == 0)
                    if(!PopupOpened && !UnitFound && (ZenbeVia.Settings.MainSettings.BusinessType == "BAKERY & SWEETS" || ZenbeVia.Settings.MainSettings.BusinessType == "SUPERMARKET"))
                {
                    // Branch order decides the format. The configured scale types are checked
                    // first for 13-character codes, then the prefix rules. Example: with no type
                    // configured, a 13-character code starting "28" takes the quantity branch,
                    // because "28" is tested before the single "2" price branch.
                    if (Barcode.Length ==13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "WBN - SWADEESHI")
                    {
                        General.GetQtyAndBarcodeWhegingBarcode(ref Barcode, ref wqty);
                        // The decoded code goes back into the ProductCode cell, so the second
                        // query below looks up the decoded form.
                        dgvInventory.CurrentRow.Cells["ProductCode"].Value = Barcode;
                    }
                    else if (Barcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "WBST02 - RICE SWADEESHI")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref wprice, true, ref wqty);
                        // The price helpers can leave wqty at 0; it is raised to 1 so the item
                        // counts as one unit. A positive wqty later fills StdTax and stops
                        // auto-increment merging.
                        if (wqty == 0d)
                            wqty = 1d;
                        dgvInventory.CurrentRow.Cells["ProductCode"].Value = Barcode;
                    }
                    else if (Barcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "WBUYPO1DY07 - MIXED AMIRTHAM")
                    {
                        // PFix is the first character read as a digit. A non-digit throws, the
                        // exception is ignored and PFix stays 0, which takes the quantity branch.
                        // Example: "3…" decodes quantity and "7…" decodes price.
                        int PFix = 0;
                        try
                        {
                            PFix = Convert.ToInt32(Barcode.Substring(0, 1));
                        }
                        catch (Exception)
                        {
                        }
                        if (PFix>=0 && PFix <6)
                        {
                            General.GetQtyAndBarcodeWhegingBarcode(ref Barcode, ref wqty);
                            dgvInventory.CurrentRow.Cells["ProductCode"].Value = Barcode;
                        }
                        else if (PFix >= 6 && PFix < 10)
                        {
                            General.GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref wprice, true, ref wqty);
                            if (wqty == 0d)
                                wqty = 1d;
                            dgvInventory.CurrentRow.Cells["ProductCode"].Value = Barcode;
                        }
                    }
                    else if (Barcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "WBSRODC01 - BRHEARTBAKES")
                    {
                            General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref Barcode, ref wprice, true, ref wqty);
                            if (wqty == 0d)
                                wqty = 1d;
                            dgvInventory.CurrentRow.Cells["ProductCode"].Value = Barcode;
                    }
                    else if (Barcode.Length == 14 && Barcode.Substring(0, 3) == "284")
                    {
                        General.GetQtyAndBarcodeWhegingBarcode(ref Barcode, ref wqty, false);
                        dgvInventory.CurrentRow.Cells["ProductCode"].Value = Barcode;
                    }
                    else if (Barcode.Length == 14 && Barcode.Substring(0, 2) == "29")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref wprice, false, ref wqty);
                        if (wqty == 0d)
                            wqty = 1d;
                        dgvInventory.CurrentRow.Cells["ProductCode"].Value = Barcode;
                    }
                    else if (Barcode.Length == 13 && Barcode.Substring(0, 2) == "28")
                    {
                        General.GetQtyAndBarcodeWhegingBarcode(ref Barcode, ref wqty, false);
                        dgvInventory.CurrentRow.Cells["ProductCode"].Value = Barcode;
                    }
                    else if (Barcode.Length == 13 && Barcode.Substring(0, 1) == "2")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref wprice, false, ref wqty);
                        if (wqty == 0d)
                            wqty = 1d;
                        dgvInventory.CurrentRow.Cells["ProductCode"].Value = Barcode;
                    }
                    else if (Barcode.Length > 14 && Barcode.Substring(0, 2) == "26")
                    {
                        General.GetPriceAndBarcodeWhegingBarcode(ref Barcode, ref wprice, false, ref wqty);
                        if (wqty == 0d)
                            wqty = 1d;
                        dgvInventory.CurrentRow.Cells["ProductCode"].Value = Barcode;
                    }
                    // The second query runs after every branch, even when no branch matched and
                    // the code is unchanged. dt then holds every row the query returns, with no
                    // filter applied, and the match flags stay false.
                    dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), RateType, WarehouseID, VOUCHERTYPE).DefaultView;
                    dt = dv.ToTable();
                   
                    // Under the weighing-items-only setting, a single result whose IsWhiging is
                    // false is rejected like an unmatched scan. Zero or several results pass on to
                    // the checks below.
                    if(ZenbeVia.Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems && dt.Rows.Count == 1)
                    {
                        if (!Convert.ToBoolean(dt.Rows[0]["IsWhiging"].ToString()))
                        {
                            dgvInventory.CurrentCell.Value = "";
                            txtData.Text = "";
                            try
                            {
                                // The sound path is built from the current working directory. A
                                // missing or unreadable file throws inside the try block and is
                                // ignored, so only the sound is lost.
                                System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + "\\Resources\\Stop_Sound.wav");
                                simpleSound.Load(); simpleSound.Play();
                            }
                            catch (Exception)
                            {
                            }
                            if (ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcodeInSales)
                            {
                                frmStopScanning frm = new frmStopScanning();
                                frm.ShowDialog();
                            }
                            return;
                        }
                    }
                }
                // The popup gets the first chance at an empty result: with popup search on and
                // text in txtData, it opens on "ProductCode" and returns before the cell is
                // cleared.
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("ProductCode");
                        return;
                    }
                }
                if (dt.Rows.Count == 0)
                {
                    // An unmatched scan clears the typed cell and txtData so the next scan starts
                    // clean. The sound is loaded before it plays, as .NET's Play loads it:
                    // Mono loads it on the playing thread, where a missing file would end the program.
                    dgvInventory.CurrentCell.Value = "";
                    txtData.Text = "";
                    try
                    {
                        System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + "\\Resources\\Stop_Sound.wav");

                        simpleSound.Load(); simpleSound.Play();
                    }
                    catch (Exception)
                    {
                    }
                    // The stop dialog is modal, so scanning halts until it is closed.
                    if (ZenbeVia.Settings.InventorySettings.StopScanningOnWrongBarcodeInSales)
                    {
                        frmStopScanning frm = new frmStopScanning();
                        frm.ShowDialog();
                    }
                }
                else if (dt.Rows.Count > 1)
                {
                    // With several matches, the batch grid opens for the first row's ProductID,
                    // labelled "code - name" (ProductCode A12 and ProductName Rice give "A12 -
                    // Rice"). The row itself is not filled here.
                    LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()), dt.Rows[0]["ProductCode"].ToString() + " - " + dt.Rows[0]["ProductName"].ToString());
                    return;
                }
                else if (dt.Rows.Count == 1)
                {
                    // The duplicate check runs only when duplication messages are on and
                    // auto-increment is off; with auto-increment, repeats are merged in the loop
                    // near the end instead. A true result stops the load.
                    if (chkDuplicationMessage.Checked == true && chkAutoIncrement.Checked == false)
                        if (CheckDuplicateItem(dt.Rows[0]["ProductID"].ToString(), dt.Rows[0]["BatchCode"].ToString()) == true)
                            return;
                    // An expiry date on or before today counts as expired, so a date equal to
                    // today also prompts. Button2 (No) is the default, so pressing Enter declines,
                    // and No returns with the row unfilled.
                    if (Convert.ToDateTime(dt.Rows[0]["ExpiryDate"].ToString()) <= DateTime.Today.Date)
                    {
                        try
                        {
                            System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + "\\Resources\\Stop_Sound.wav");

                            simpleSound.Load(); simpleSound.Play();
                        }
                        catch (Exception)
                        {
                        }
                        if (General.ShowMessageBox("Product Expired on " + Convert.ToDateTime(dt.Rows[0]["ExpiryDate"].ToString()).ToShortDateString() + ", Proceed with sales?", "Briterel ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    // With BlockHoldItems on, a positive count from CheckHoldItems shows a message
                    // and stops the load.
                    if (ZenbeVia.Settings.InventorySettings.BlockHoldItems)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            int i = CheckHoldItems(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()));
                            if (i > 0)
                            {
                                General.ShowMessageBox("Cannot update. Item is Locked", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return;
                            }
                        }
                    }
                    // The cell mapping does not follow the column names. The ProductCode cell
                    // receives ProductID, PCode and BatchRef receive the product code, and
                    // PermanentID receives Barcode. Later steps rely on this: the unit-quantity
                    // lookup converts the ProductCode cell to Int32 as a product ID.
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["ProductID"].ToString();
                    dgvInventory.CurrentRow.Cells["Product"].Value = dgvInventory.CurrentRow.Cells["ProductName"].Value = dt.Rows[0]["ProductName"].ToString();
                    dgvInventory.CurrentRow.Cells["PCode"].Value = dgvInventory.CurrentRow.Cells["BatchRef"].Value = dt.Rows[0]["ProductCode"].ToString();
                    dgvInventory.CurrentRow.Cells["Qty"].Value = dt.Rows[0]["Qty"].ToString();
                    dgvInventory.CurrentRow.Cells["PermanentID"].Value = dt.Rows[0]["Barcode"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                    dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dt.Rows[0]["ProductBatchID"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["UnitID"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitName"].Value = dt.Rows[0]["UnitName"].ToString();
                    dgvInventory.CurrentRow.Cells["Warehouse"].Value = dt.Rows[0]["WarehouseName"].ToString();
                    dgvInventory.CurrentRow.Cells["Brand"].Value = dt.Rows[0]["CategoryName"].ToString();
                    dgvInventory.CurrentRow.Cells["ExpiryDate"].Value = dt.Rows[0]["ExpiryDate"].ToString();
                    dgvInventory.CurrentRow.Cells["StdCost"].Value = dt.Rows[0]["GRate"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitPrice"].Value = dgvInventory.CurrentRow.Cells["Stdsalesprice"].Value = dt.Rows[0]["Rate"].ToString();
                    dgvInventory.CurrentRow.Cells["Basic_MRP"].Value = dt.Rows[0]["MRP"].ToString();
                    // The Unit cell first takes the Qty column. The HSN and CategoryCode branches
                    // replace it with UnitID, and the unit-details lookup further down may replace
                    // it again. The unit-quantity lookup then reads it as an Int32.
                    dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["Qty"].ToString();
                    if(HSNFound)
                    {
                        dgvInventory.CurrentRow.Cells["Location"].Value = dt.Rows[0]["Location"].ToString();
                        dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["UnitID"].ToString();
                        // The two flag blocks run in sequence. If both flags are set (possible
                        // from the ProductCode match), the CategoryCode block runs second, so its
                        // Location, Unit and QtyVal values win.
                        QtyVal = General.Val(dt.Rows[0]["Qty"].ToString());
                        dgvInventory.CurrentRow.Cells["Stdsalesprice"].Value = General.Val(dt.Rows[0]["UnitPrice"].ToString()).ToString(General.GetNumericFormat());
                    }
                    if (CategoryCodeFound)
                    {
                        dgvInventory.CurrentRow.Cells["Location"].Value = dt.Rows[0]["CSRate"].ToString();
                        dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["UnitID"].ToString();
                        QtyVal = General.Val(dt.Rows[0]["HSN"].ToString());
                        dgvInventory.CurrentRow.Cells["Stdsalesrate"].Value = General.Val(dt.Rows[0]["Rate"].ToString()).ToString(General.GetNumericFormat());
                    }
                    if(UnitFound && General.Val(dt.Rows[0]["HSN"].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Stdsalesrate"].Value = General.Val(dt.Rows[0]["GRate"].ToString()).ToString(General.GetNumericFormat());
                    }
                    // A blank or zero quantity is filled from the HSN column, but only when
                    // BatchCode is numerically above 0.
                    if (General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value) == 0 && General.Val(dt.Rows[0]["BatchCode"].ToString()) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Qty"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["HSN"].ToString())).ToString();
                    }
                    dgvInventory.CurrentRow.Cells["Amount"].Tag = "Yes";
                    dgvInventory.CurrentRow.Cells["Mfg"].Value = dt.Rows[0]["MasterProductCode"].ToString();
                    dgvInventory.CurrentRow.Cells["Dis1"].Value = dt.Rows[0]["Barcode"].ToString();
                    dgvInventory.CurrentRow.Cells["Batch"].Value = dt.Rows[0]["Status"].ToString();
                    if (QtyVal > 0)
                    {
                        // Dis = BatchCode × QtyVal; for example, 12 and 2 give 24. Dis is later
                        // read by the category discount lookup and the special scheme price
                        // lookup.
                        dgvInventory.CurrentRow.Cells["Dis"].Value = General.Val(dt.Rows[0]["BatchCode"].ToString()) * QtyVal;
                    }
                    dgvInventory.CurrentRow.Cells["StdMRP"].Value = dt.Rows[0]["Rate"].ToString();
                    dgvInventory.CurrentRow.Cells["SPRate"].Value = "MRP";
                    double dtuomdet = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString()), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value.ToString()));
                    dgvInventory.CurrentRow.Cells["UnitQty"].Value = dtuomdet.ToString();
                    dgvInventory.CurrentRow.Cells["CessPercentage"].Value = General.Val(dt.Rows[0]["CessPercentage"].ToString()).ToString(General.GetNumericFormat());
                    // Items with no positive scheme percentage get red Malath and Sec_sales_rate
                    // cells. Otherwise the colours are copied from the Qty and Amount cells, so a
                    // row reused after a red item loses the red.
                    if (General.Val(dt.Rows[0]["SchemePercentage"].ToString()) <= 0)
                    {
                        dgvInventory.CurrentRow.Cells["Malath"].Style.ForeColor = Color.Red;
                        dgvInventory.CurrentRow.Cells["Sec_sales_rate"].Style.ForeColor = Color.Red;
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["Malath"].Style.ForeColor = dgvInventory.CurrentRow.Cells["Qty"].Style.ForeColor;
                        dgvInventory.CurrentRow.Cells["Sec_sales_rate"].Style.ForeColor = dgvInventory.CurrentRow.Cells["Amount"].Style.ForeColor;
                    }
                    // Puts 1 into a quantity that is still blank after the steps above.
                    if (ZenbeVia.Settings.InventorySettings.SetDefaultQty == true)
                    {
                        if (dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() == "")
                        {
                            dgvInventory.CurrentRow.Cells["Qty"].Value = 1;
                        }
                    }
                    if (wqty > 0)
                        dgvInventory.CurrentRow.Cells["StdTax"].Value = wqty.ToString();
                    // Stock position is fetched only when its column is visible, which avoids the
                    // call otherwise.
                    if (dgvInventory.Columns["StockPosition"].Visible == true)
                    {
                        dgvInventory.CurrentRow.Cells["StockPosition"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString(), WarehouseID.ToString());
                    }

                    // Quantity-based amounts depend on the matched column. In the CategoryCode
                    // case, with MRP 0, Rate 40 and an HSN quantity of 2.5, Basic_MRP becomes 100
                    // and Qty becomes "2.5".
                    if (HSNFound)
                    {
                        if (General.Val(dt.Rows[0]["Qty"].ToString()) == 0)
                        {
                            if (QtyVal > 0)
                            {
                                double sr = General.Val(dt.Rows[0]["MRP"].ToString());
                                double sr1 = General.Val(dt.Rows[0]["CostPrice"].ToString());
                                dgvInventory.CurrentRow.Cells["Malath"].Value = sr * QtyVal;
                                dgvInventory.CurrentRow.Cells["Sec_sales_rate"].Value = sr1 * QtyVal;
                                dgvInventory.CurrentRow.Cells["Qty"].Value = QtyVal.ToString();
                            }
                        }
                    }
                    else if (CategoryCodeFound)
                    {
                        if (General.Val(dt.Rows[0]["MRP"].ToString()) == 0)
                        {
                            if (QtyVal > 0)
                            {
                                double sr = General.Val(dt.Rows[0]["Rate"].ToString());
                                double sr1 = General.Val(dt.Rows[0]["GRate"].ToString());
                                dgvInventory.CurrentRow.Cells["Basic_MRP"].Value = sr * QtyVal;
                                dgvInventory.CurrentRow.Cells["Sec_sales_rate"].Value = sr1 * QtyVal;
                                dgvInventory.CurrentRow.Cells["Qty"].Value = QtyVal.ToString();
                            }
                        }
                    }
                    else
                    {
                        // In the plain case, a unit-barcode match with a positive UnitPrice shows
                        // that price. Otherwise a positive QtyVal gives Rate × QtyVal and CSRate ×
                        // QtyVal, and anything else shows Rate alone.
                        if (UnitFound && General.Val(dt.Rows[0]["UnitPrice"].ToString()) > 0)
                        {
                            dgvInventory.CurrentRow.Cells["Basic_MRP"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["UnitPrice"].ToString())).ToString();
                        }
                        else if (QtyVal>0)
                        {
                            double sr = General.Val(dt.Rows[0]["Rate"].ToString());
                            double sr1 = General.Val(dt.Rows[0]["CSRate"].ToString());
                            dgvInventory.CurrentRow.Cells["Basic_MRP"].Value = sr * QtyVal;
                            dgvInventory.CurrentRow.Cells["Amount"].Value = sr1 * QtyVal;
                            if (ZenbeVia.General.DBID_VALUE == "ZCC12")
                                nla_Stdsalesprice = sr * QtyVal;
                            dgvInventory.CurrentRow.Cells["Qty"].Value = QtyVal.ToString();
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["Basic_MRP"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["Rate"].ToString())).ToString();
                            if (ZenbeVia.General.DBID_VALUE == "ZCC12")
                                nla_Stdsalesprice = General.Val(dt.Rows[0]["Rate"].ToString());
                        }
                    }

                    // These writes come after the branches above, so Sec_sales_rate here replaces
                    // what a branch wrote. Example: Rate 40, CostPrice 30 and QtyVal 2 give
                    // Check_QTY 80, Sec_sales_rate 60 and Discount 2.
                    if (QtyVal > 0)
                    {
                        double sr = General.Val(dt.Rows[0]["Rate"].ToString());
                        double sr1 = General.Val(dt.Rows[0]["CostPrice"].ToString());
                        dgvInventory.CurrentRow.Cells["Sec_sales_rate"].Value=sr1* QtyVal;
                        dgvInventory.CurrentRow.Cells["Check_QTY"].Value=sr* QtyVal;
                        dgvInventory.CurrentRow.Cells["Discount"].Value=QtyVal;
                    }
                    // The unit-details lookup runs only for a match through none of the flagged
                    // paths with BatchCode above 0. SpecialPrice and MRP are compared as text, so
                    // "10" and "10.00" count as different.
                    if (Convert.ToInt32(dt.Rows[0]["BatchCode"].ToString()) > 0 && PopupOpened == false && UnitFound!=true&& HSNFound!=true && CategoryCodeFound!=true && dt.Rows[0]["SpecialPrice"].ToString() != dt.Rows[0]["MRP"].ToString())
                    {
                        DataSet dsUnit = new DataSet();
                        dsUnit = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0]["Barcode"].ToString(), dt.Rows[0]["UnitName"].ToString());
                        if (dsUnit.Tables[0].Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["Unit"].Value = dsUnit.Tables[0].Rows[0]["UnitID"].ToString();
                            // QtyVal now holds the unit's UnitQty; only the price and quantity
                            // writes in this block use the new value.
                            QtyVal = Convert.ToDouble(dsUnit.Tables[0].Rows[0]["UnitQty"].ToString());
                            if (Convert.ToDouble(dsUnit.Tables[0].Rows[0]["ReorderLevel"]) > 0)
                            {
                                dgvInventory.CurrentRow.Cells["UnitPrice"].Value = Convert.ToDouble(dsUnit.Tables[0].Rows[0]["ReorderLevel"]).ToString(General.GetNumericFormat());
                            }
                            else
                            {
                                if (QtyVal > 0)
                                    dgvInventory.CurrentRow.Cells["Stdsalesprice"].Value = General.GetFormattedValue(General.Val(dt.Rows[0]["GRate"].ToString()) * QtyVal).ToString();
                            }
                        }
                        // The Stdsalesrate value written here is replaced a little further down,
                        // when it is copied from Stdsalesprice.
                        dgvInventory.CurrentRow.Cells["Stdsalesrate"].Value = dt.Rows[0]["ExpiryDate"].ToString();
                        if (QtyVal > 0)
                        {
                            dgvInventory.CurrentRow.Cells["Malath"].Value = General.Val(dt.Rows[0]["StockQty"].ToString()) * QtyVal;
                            dgvInventory.CurrentRow.Cells["Sec_sales_rate"].Value = General.Val(dt.Rows[0]["SaleRate"].ToString()) * QtyVal;
                            dgvInventory.CurrentRow.Cells["Discount"].Value= QtyVal;
                        }
                    }
                    if (ZenbeVia.General.DBID_VALUE == "BMC002")
                    {
                        dgvInventory.CurrentRow.Cells["ewb1"].Value = Convert.ToDouble(dt.Rows[0]["CessAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else
                    {
                        // Quotation forms carry MRP and CessAmount into Taxd and KFCP. Other forms
                        // zero Weight. With DBID_VALUE "BMC002", only ewb1 is written.
                        if (FORMTYPE == "Quotation" || InitialFormType == "BMC QUOTATION")
                        {
                            dgvInventory.CurrentRow.Cells["Taxd"].Value = Convert.ToDouble(dt.Rows[0]["MRP"]).ToString(ZenbeVia.General.GetNumericFormat());
                            dgvInventory.CurrentRow.Cells["KFCP"].Value = Convert.ToDouble(dt.Rows[0]["CessAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                            if (ZenbeVia.General.DBID_VALUE == "KAM01" && OldQuoteVatPercentage > 0)
                            {
                                dgvInventory.CurrentRow.Cells["Check_Taxd"].Value = OldQuoteVatPercentage.ToString(ZenbeVia.General.GetNumericFormat());
                            }
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["Weight"].Value = "0";
                        }
                    }
                    double salesrate = 0;
                    // A nonzero price-category rate replaces the scheme discount logic. The
                    // discount lookup runs only when no category rate exists. The "0" prefixes read a
                    // cell that a cleared grid left blank ("") as 0, as they read a new row's unset one.
                    salesrate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["NLA"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["Location"].Value));
                    double discount = 0;
                    if (salesrate == 0)
                    {
                        discount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["Dis"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Qty"].Value));
                        dgvInventory.CurrentRow.Cells["Discount"].Value = discount;
                    }
                    // nnnn starts as the row's CostPrice cell, read as 0 when blank, and replaces
                    // any stock figure in StockPosition.
                    double nnnn = 0d;

                    nnnn = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["CostPrice"].Value);
                    dgvInventory.CurrentRow.Cells["StockPosition"].Value = nnnn;
                    // A nonzero category rate goes into Malath, and nnnn switches to Check_QTY.
                    // Amount receives the scheme discount when one applies, and 0 otherwise.
                    if (salesrate != 0)
                    {
                        dgvInventory.CurrentRow.Cells["Malath"].Value = salesrate;
                        nnnn = Convert.ToDouble(dgvInventory.CurrentRow.Cells["Check_QTY"].Value);
                        if (ZenbeVia.General.DBID_VALUE == "ZCC12")
                            nla_Stdsalesprice = salesrate;
                        if (ZenbeVia.Settings.InventorySettings.MaintainSchemes == true)
                        {
                            // SchemeDiscount is form state filled by LoadSchemeDiscount. It must
                            // be read only after that call, and it keeps its value until the next
                            // call.
                            LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["ProductID"].ToString()));
                            if (SchemeDiscount > 0)
                            {
                                discount = SchemeDiscount;
                                dgvInventory.CurrentRow.Cells["Weight_QTY"].Value = "SCHEME";
                                dgvInventory.CurrentRow.Cells["Sec_StockPosition"].Value = nnnn;
                            }
                        }
                        dgvInventory.CurrentRow.Cells["Amount"].Value = discount;
                    }
                    // The second scheme pass is keyed by the result's MarkupType column. The
                    // SchemeDiscount it leaves decides whether the special-price path below runs.
                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes == true)
                    {
                        bool SchemeApplied = false;
                        LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["MarkupType"].ToString()));
                        if (SchemeDiscount > 0)
                        {
                            discount = SchemeDiscount;
                            dgvInventory.CurrentRow.Cells["Employee_Discount"].Value = "SCH";
                            SchemeApplied = true;
                        }
                        dgvInventory.CurrentRow.Cells["Employee_Discount"].Value = discount;
                        if (SchemeDiscount == 0)
                        {
                            double MPrice = 0;
                            bool LoadSPrice = true;
                            System.Data.DataTable dtSpPrice = new System.Data.DataTable();
                            dtSpPrice = SelectQtyLimitSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["NLa_Qty"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["ledger_IGST"].Value));
                            // A special price row stores its limit, price and free quantity and
                            // marks Mfg "CUST"; that mark later stops LoadSpecialSchemePrice from
                            // running.
                            if (dtSpPrice.Rows.Count > 0)
                            {
                                dgvInventory.CurrentRow.Cells["PRate"].Value = dtSpPrice.Rows[0]["QtyLimit"].ToString();
                                dgvInventory.CurrentRow.Cells["Barcode"].Value = dtSpPrice.Rows[0]["Price"].ToString();
                                dgvInventory.CurrentRow.Cells["Warehouse"].Value = dtSpPrice.Rows[0]["FreeQty"].ToString();
                                dgvInventory.CurrentRow.Cells["Mfg"].Value = "CUST";
                            }
                            else
                            {
                                dgvInventory.CurrentRow.Cells["CategoryCode"].Value = "0";
                                dgvInventory.CurrentRow.Cells["MarkupType"].Value = "0";
                                dgvInventory.CurrentRow.Cells["Employee_Discount"].Value = "";
                            }
                            // Mfg always holds a string here, from MasterProductCode or "CUST".
                            // The limit check applies only when Mfg is not "MRP", prQty is 0 and
                            // Sec_QTY is positive. Reaching the limit skips the special price and
                            // counts as a scheme, which also skips the quantity discount.
                            if (dgvInventory.CurrentRow.Cells["Mfg"].Value.ToString().Equals("MRP") == false)
                            {
                                if (Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["prQty"].Value?.ToString()) == 0)
                                {
                                    if (Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["Sec_QTY"].Value?.ToString()) > 0)
                                    {
                                        if (CheckSpecialSpriceLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["Sec_QTY"].Value?.ToString()), dgvInventory.CurrentRow.Index))
                                        {
                                            LoadSPrice = false;
                                            SchemeApplied = true;
                                        }
                                    }
                                }
                            }
                            if (LoadSPrice == true && dgvInventory.CurrentRow.Cells["Mfg"].Value.ToString().Equals("CUST") == false)
                            {
                                MPrice = LoadSpecialSchemePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["Dis"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                                // A positive special price is written into Qty, marked "CUST" in
                                // Employee_Discount, and Amount takes nnnn.
                                if (MPrice > 0)
                                {
                                    dgvInventory.CurrentRow.Cells["Qty"].Value = MPrice.ToString(General.GetNumericFormat());
                                    dgvInventory.CurrentRow.Cells["Employee_Discount"].Value = "CUST";
                                    dgvInventory.CurrentRow.Cells["Amount"].Value = nnnn;
                                }
                            }
                            if (ZenbeVia.General.DBID_VALUE == "ZCC12")
                            {
                                if (MPrice > 0)
                                    dgvInventory.CurrentRow.Cells["MFG_Date"].Value = "CUSTOM";
                            }
                            // Runs only when no special price and no scheme applied. An "MRP"
                            // BatchCode cell goes to the exact-limit check. Otherwise the
                            // quantity-discount scheme is applied only when both MaxQty and MIN
                            // are above 0, with blanks read as 0 through the "0" prefix.
                            if (MPrice == 0 && SchemeApplied == false)
                            {
                                if (dgvInventory.CurrentRow.Cells["BatchCode"].Value.ToString().Equals("MRP"))
                                {
                                    if (Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["Check_QTY"].Value?.ToString()) > 0)
                                    {
                                        ApplySpecialSpriceExactQtyLimitReached(Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["PRate"].Value?.ToString()),dgvInventory.CurrentRow.Index);
                                    }
                                }
                                else
                                {
                                    System.Data.DataTable dtQtyDis = new System.Data.DataTable();
                                    dtQtyDis = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductCode"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Unit"].Value));
                                    if (dtQtyDis.Rows.Count > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["RowNumber"].Value = dtQtyDis.Rows[0]["MIN"].ToString();
                                        dgvInventory.CurrentRow.Cells["StockPosition"].Value = dtQtyDis.Rows[0]["PerRate"].ToString();
                                        dgvInventory.CurrentRow.Cells["PRate"].Value = "SCHEM";
                                        if (Convert.ToInt32("0" + dtQtyDis.Rows[0]["MaxQty"].ToString()) > 0 && Convert.ToInt32("0" + dtQtyDis.Rows[0]["MIN"].ToString()) > 0)
                                        {
                                            ApplyQtyDiscount(Convert.ToInt32("0" + dtQtyDis.Rows[0]["MIN"].ToString()), Convert.ToInt32("0" + dtQtyDis.Rows[0]["MaxQty"].ToString()), dgvInventory.CurrentRow.Index);
                                            dgvInventory.CurrentRow.Cells["MemberPrice"].Value = "Y";
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Stdsalesrate mirrors Stdsalesprice at this point, replacing the values the
                    // CategoryCode, unit and unit-details steps wrote.
                    dgvInventory.CurrentRow.Cells["Stdsalesrate"].Value = dgvInventory.CurrentRow.Cells["Stdsalesprice"].Value;
                    dgvInventory.CurrentRow.Cells["Basic_Rate"].Value = General.GetFormattedValue("0");
                    bool ratebeforetax = false;

                    // The last rate is looked up only when the setting is on and the party is
                    // neither the default customer nor a cash or bank ledger.
                    if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate == true)
                    {
                        if (Convert.ToInt64(cbParty.SelectedValue) != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID)
                        {
                            if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false && new CydaVo.Masters.AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                            {
                                double Lrate = 0;
                                // A failed lookup is ignored and leaves Lrate at 0, so nothing is
                                // applied.
                                try
                                {
                                    Lrate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["Unit"].Value.ToString());
                                }
                                catch (Exception)
                                {
                                }
                                // A positive last rate goes into Employee_Discount when that
                                // column is visible, and into Mfg otherwise. ratebeforetax then
                                // selects the second tax case below and suppresses the third.
                                if (ZenbeVia.General.Val(Lrate) > 0)
                                {
                                    if(dgvInventory.Columns["Employee_Discount"].Visible)
                                    {
                                        dgvInventory.CurrentRow.Cells["Employee_Discount"].Value = Lrate;
                                    }
                                    else
                                    {
                                        dgvInventory.CurrentRow.Cells["Mfg"].Value = Lrate;
                                    }
                                    ratebeforetax = true;
                                }
                            }
                        }
                    }
                    // wprice comes only from the weighing price helpers.
                    if (wprice > 0)
                    {
                        dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = General.GetFormattedValue(wprice);
                        dgvInventory.CurrentRow.Cells["ReorderLevel"].Value = General.GetFormattedValue(wprice);
                    }
                    double SalesRate, ReorderTax;
                    SalesRate = 0;
                    ReorderTax = 0;
                    // Prefixing "0" lets an empty or unset tax cell convert to 0.
                    ReorderTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Taxd"].Value?.ToString());
                    // Tax handling is skipped for DBID_VALUE "HHH1". On a plain form (both form
                    // types empty, not draft), the tax is zeroed, so none of the three tax cases
                    // below run.
                    if (ZenbeVia.General.DBID_VALUE != "HHH1")
                    {
                        if (FORMTYPE == "" && InitialFormType == "" && chkDraftMode.Checked == false)
                        {
                            ReorderTax = 0;
                            dgvInventory.CurrentRow.Cells["Taxd"].Value = 0;
                        }
                        // Example: Dis1 100 at 5% with show-rate-before-tax off gives
                        // Sec_StockPosition 105.
                        if ((ReorderTax > 0) && (chkShowRateBeforeTax.Checked == false))
                        {
                            double Comp = 0;
                            Comp = General.Val(dgvInventory.CurrentRow.Cells["Dis1"].Value.ToString()) * (1 + ReorderTax / 100);
                            dgvInventory.CurrentRow.Cells["Sec_StockPosition"].Value = General.GetFormattedValue(Comp);
                        }
                        else if (ReorderTax > 0 && chkShowRateBeforeTax.Checked == true && ratebeforetax == true)
                        {
                            double Comp = 0;
                            Comp = General.Val(dgvInventory.CurrentRow.Cells["WIght_Price"].Value.ToString()) * (1 + ReorderTax / 100);
                            dgvInventory.CurrentRow.Cells["Basic_MRP"].Value = General.GetFormattedValue(Comp);
                        }
                        // Example: Group_sales_Rate 105 at 5% gives 105 / 1.05 = 100 in
                        // StockPosition.
                        if (ReorderTax > 0 && chkShowRateBeforeTax.Checked == true && ratebeforetax == false)
                        {
                            SalesRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Group_sales_Rate"].Value.ToString()) / (1 + ReorderTax / 100);
                            dgvInventory.CurrentRow.Cells["StockPosition"].Value = General.GetFormattedValue(SalesRate);


                        }
                    }
                    // Branch stock transfers priced at cost take the StockPosition value as their
                    // rate.
                    if (FORMTYPE == "Stock Transfer To Branch" && ZenbeVia.Settings.InventorySettings.UseCostForStockTransferToBranch == true)
                    {
                        dgvInventory.CurrentRow.Cells["Sec_sales_rate"].Value = dgvInventory.CurrentRow.Cells["StockPosition"].Value;
                    }
                    ZenbeVia.General.ShowPoleDisplay(dgvInventory.CurrentRow.Cells["Qty"].Value.ToString(), "," + dgvInventory.CurrentRow.Cells["Amount"].Value?.ToString());

                    // Row headers are 1-based: index 4 shows "5".
                    dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                    if (chkShowProductInfoPopus.Checked)
                    {
                        RefreshProductInfo(dt.Rows[0]["Barcode"].ToString());

                    }
                    // Without qty-after-barcode and auto-increment, the amount is computed at
                    // once. A taxed row then jumps to the next row's first writable column;
                    // otherwise focus goes to Qty on the same row.
                    if (chkQtyAfterBarcode.Checked == false && chkAutoIncrement.Checked == false)
                    {
                        CalculateRowAmount();
                        if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Taxd"].Value) > 0)
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["Qty"].Index, dgvInventory.CurrentCell.RowIndex];
                        }
                    }
                    else
                    {
                        bool IgnoreChecking = false;
                        // Weighed or price-coded items are never merged into an earlier row.
                        if (wqty > 0 || wprice > 0)
                            IgnoreChecking = true;
                        long lastRow = 0;
                        lastRow = dgvInventory.FirstFreeRow;
                        // Merging compares rows only up to FirstFreeRow and skips the current row.
                        // A row matches when its ProductName text equals MasterProductCode and its
                        // Malath text equals the current row's StockPosition.
                        if (chkAutoIncrement.Checked == true && IgnoreChecking == false && dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue == "")
                        {
                            string saleitem = dt.Rows[0]["Barcode"].ToString();
                            string bcode = dt.Rows[0]["MasterProductCode"].ToString();
                            string selectedwh = dgvInventory.Rows[dgvInventory.CurrentRow.Index].Cells["StockPosition"].FormattedValue.ToString();
                            for (int i = 0; i < lastRow; i++)
                            {
                                if (i == dgvInventory.CurrentRow.Index)
                                {

                                }
                                else if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() == bcode && selectedwh == dgvInventory.Rows[i].Cells["Malath"].FormattedValue.ToString())
                                {
                                    if (saleitem == "")
                                    {
                                        int CurrentRow;
                                        CurrentRow = dgvInventory.CurrentRow.Index;
                                        double UQty = 1;
                                        if (wqty > 0)
                                            UQty = wqty;
                                        dgvInventory.Rows[i].Cells["Malath"].Value = ((Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["StockPosition"].Value?.ToString())) + UQty).ToString();
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                        DataGridViewRow Nrow = dgvInventory.Rows[i];
                                        // Example: current row 5 and match at 2. ClearRow(5) runs,
                                        // RemoveAt(2) shifts the cleared row to 4, and Insert at 4
                                        // puts the merged row there, pushing the cleared row back
                                        // to 5. Focus then lands on row 5, the blank row.
                                        dgvInventory.ClearRow(CurrentRow);
                                        dgvInventory.Rows.RemoveAt(i);
                                        dgvInventory.Rows.Insert(CurrentRow - 1, Nrow);
                                        CalculateRowAmount(CurrentRow - 1);
                                        ReArrangeRowNumber(i, CurrentRow);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, CurrentRow];
                                        txtData.Text = "";
                                        return;
                                    }
                                    else
                                    {
                                        // The test is a substring search of row i's Qty text, so
                                        // "A1" also counts as found inside "A12". If the item is
                                        // not found, its quantity is added and saleitem is
                                        // appended to WIght_Price with a space ("A1" becomes "A1
                                        // A2"). If it is found, the 1-based row number is reported
                                        // and the current row is cleared.
                                        if (dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString().IndexOf(saleitem) == -1)
                                        {
                                            double UQty = 1;
                                            if (wqty > 0)
                                                UQty = wqty;
                                            int wh = dgvInventory.CurrentRow.Index;
                                            dgvInventory.Rows[i].Cells["StockPosition"].Value = ((Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Check_QTY"].Value?.ToString())) + UQty).ToString(); 
                                            dgvInventory.Rows[i].Cells["WIght_Price"].Value = dgvInventory.Rows[i].Cells["WIght_Price"].Value?.ToString() + " " + saleitem;
                                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                            CalculateRowAmount();
                                            DataGridViewRow Nrow = dgvInventory.Rows[i];
                                            dgvInventory.ClearRow(wh);
                                            dgvInventory.Rows.RemoveAt(i);
                                            dgvInventory.Rows.Insert(wh - 1, Nrow);
                                            ReArrangeRowNumber(i, wh);
                                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, wh];
                                            return;
                                        }
                                        else
                                        {
                                            ZenbeVia.General.ShowMessageBox("Item already entered in Row No: " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                            txtData.Text = "";
                                            return;
                                        }
                                    }
                                }
                            }
                        }
                        // Stdsalesrate takes nla_Stdsalesprice, which is 0 unless a "ZCC12" path
                        // set it.
                        dgvInventory.CurrentRow.Cells["Stdsalesrate"].Value = nla_Stdsalesprice;
                        int nextColumn;
                        // -1 means no next column. A numeric ProductName above 0 under
                        // auto-increment forces -1.
                        nextColumn = dgvInventory.GetNextVisibleColumn("Qty", dgvInventory.Columns["ProductCode"].Index);
                        if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["ProductName"].Value) > 0 && chkAutoIncrement.Checked == true)
                        {
                            nextColumn = -1;
                        }
                        if (nextColumn != -1)
                        {
                            dgvInventory.CurrentCell = dgvInventory[nextColumn, dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            // With no next column, a numeric BatchRef above 0 sends focus to the
                            // first free row for the next scan; otherwise focus goes to Qty on the
                            // same row.
                            if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BatchRef"].Value) > 0)
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns["Qty"].Index, dgvInventory.CurrentCell.RowIndex];
                            }
                        }
                    }
                    if (ZenbeVia.UserRights.HasAddRight(this.FormCode))
                        btnSave.Enabled = true;
                    // Runs after the add-right check, so this setting overrides it and disables
                    // save, edit and delete.
                    if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    dgvInventory.ShowAutoSummary = oldShowAutoSummary;
                }
                else
                {
                    if (dt.Rows.Count > 1)
                    {
                        return;
                    }
                    if (dt.Rows.Count == 0)
                    {
                        dgvInventory.CurrentRow.Cells["Amount"].Value = "";
                        dgvInventory.CurrentRow.Cells["Sec_sales_rate"].Value = "";
                        if (UseProductCode == false)
                        {
                            dgvInventory.CurrentCell = dgvInventory["ProductName", dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory["ProductCode", dgvInventory.CurrentCell.RowIndex];
                        }
                        try
                        {
                            string selectedsource = "";
                            System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + "\\Resources\\Stop_Sound.wav");
                            simpleSound.Play();
                        }
                        catch (Exception)
                        {
                            System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer(Environment.CurrentDirectory.ToString() + "\\Resources\\Stop_Sound.wav");
                            simpleSound.Play();
                        }
                    }
                }
                }
                finally
                {
                    dgvInventory.ShowAutoSummary = oldShowAutoSummary;
                }
            }
        }
    }
}
