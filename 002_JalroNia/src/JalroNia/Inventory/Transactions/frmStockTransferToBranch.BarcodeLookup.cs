/*
 * Resolves the code scanned or typed into the current row of the inventory grid to a single
 * product and fills that row for a transfer to another branch. One product query fills a DataView,
 * and row filters are then tried one after another on the same view until some column matches.
 * More than one match opens the batch grid, and no match can open the item search popup. A single
 * match fills the row's codes, taxes, rates and stock, adjusts the price by pack units, price
 * category and tax, and then either merges the scan into an earlier row for the same product or
 * moves the caret on. All of this works on dgvInventory's current row and reads the form's
 * checkboxes, combo boxes, VOUCHERTYPE, FORMTYPE and the ZenbeVia settings.
 */
using System;
using System.Windows.Forms;
using System.Data;
using IxdeNex;
using DevExpress.XtraGrid.Columns;
using bmp = System.Drawing.Bitmap;
using IxdeNex.Reports;
using DevExpress.XtraReports.UI;
using System.Drawing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// With UseProductCode set, only the clmBarcode text is sent to the product query, and
        /// matching starts with the BarCode column. Otherwise the clmSIdentifier text is sent too,
        /// and matching starts with ProductSerialNo. Every branch reads dgvInventory.CurrentRow, so
        /// a row must be current when this is called.
        /// </summary>
        void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView dv = new DataView();
            string strBarcode = "";
            // The barcode cell is read first. When it is blank, the identifier cell is used as the
            // barcode argument instead.
            strBarcode = dgvInventory.CurrentRow.Cells["clmBarcode"].FormattedValue.ToString();
            if (strBarcode == "")
                strBarcode = dgvInventory.CurrentRow.Cells["clmSIdentifier"].FormattedValue.ToString();
            // Warehouse 1 is used unless warehouses are maintained. When they are, the "0" prefix
            // turns a null or empty selection into "0", which gives warehouse 0, and a value such
            // as "5" becomes "05", which gives 5.
            long wid = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                wid = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            if (UseProductCode)
            {
                dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", strBarcode, wid, VOUCHERTYPE).DefaultView;
            }
            else
            {
                dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["clmSIdentifier"].FormattedValue.ToString(), strBarcode, wid, VOUCHERTYPE).DefaultView;
            }
            // The grid summary is turned off while cells are filled and restored whenever the
            // method leaves, by any path. This avoids a summary update on every cell write.
            bool b = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            try
            {
            if (!UseProductCode)
            {
                // The identifier is matched as a number here, through ZenbeVia.General.Val, and
                // not as text.
                dv.RowFilter = "ProductSerialNo=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["clmSIdentifier"].Value.ToString());
            }
            else
            {
                // The barcode is placed into the filter as a quoted text value, so letters and
                // leading zeros are matched as typed.
                dv.RowFilter = "BarCode='" + dgvInventory.CurrentRow.Cells["clmBarcode"].Value.ToString().Replace("'", "''") + "' and DC=0";
            }
            // ToTable copies only the rows that pass the current filter. dt is the working result
            // that every later step tests and reads.
            DataTable dt = dv.ToTable();
            // In product-code mode the search popup replaces automatic filling in two cases. The
            // first is when nothing matched and the entry box holds text. The second is when
            // multi-warehouse billing is on and the popup has no last chosen warehouse, which is
            // ID 0. Each return passes through the finally block, which restores the summary.
            if (UseProductCode)
            {
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("SerialNo");
                        return;
                    }
                }
                else
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("SerialNo");
                        return;
                    }
                }
            }

            // From here each lookup runs only while the previous one left zero rows, so the first
            // column that matches wins. The order is Barcode (formatted identifier), SerialNo2,
            // CompanyCode, Barcode (raw identifier), ProductCode, model, Title. Every filter also
            // requires DC=0.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Barcode='" + dgvInventory.CurrentRow.Cells["clmSIdentifier"].FormattedValue.ToString().Replace("'", "''") + "' and DC=0";
                dt = dv.ToTable();
            }
            // Set when the match came through SerialNo2. It later changes what goes into clmSNo,
            // clmCompany, the unit count and the rate.
            bool blnUseSerialNo2 = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "SerialNo2='" + dgvInventory.CurrentRow.Cells["clmSIdentifier"].Value.ToString().Replace("'", "''") + "' and DC=0";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    blnUseSerialNo2 = true;
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "SerialNo2='" + dgvInventory.CurrentRow.Cells["clmSIdentifier"].Value.ToString().Replace("'", "''") + "' and DC=0";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    blnUseSerialNo2 = true;
            }

            // Set when the match came through CompanyCode. Its block runs after the SerialNo2
            // block, so its values win when both flags are set.
            bool blnUseCompanyBarcode = false;
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "CompanyCode='" + dgvInventory.CurrentRow.Cells["clmSIdentifier"].Value.ToString().Replace("'", "''") + "' and DC=0";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    blnUseCompanyBarcode = true;
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "CompanyCode='" + dgvInventory.CurrentRow.Cells["clmSIdentifier"].Value.ToString().Replace("'", "''") + "' and DC=0";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                    blnUseCompanyBarcode = true;
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Barcode='" + dgvInventory.CurrentRow.Cells["clmSIdentifier"].Value.ToString().Replace("'", "''") + "' and DC=0";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "ProductCode='" + dgvInventory.CurrentRow.Cells["clmSIdentifier"].Value.ToString().Replace("'", "''") + "' and DC=0";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "model='" + dgvInventory.CurrentRow.Cells["clmSIdentifier"].Value.ToString().Replace("'", "''") + "' and DC=0";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Title='" + dgvInventory.CurrentRow.Cells["clmSIdentifier"].Value.ToString().Replace("'", "''") + "' and DC=0";
                dt = dv.ToTable();
                // A single match by Title can also set the two flags, from the row's own IDs.
                // BrandID equal to CategoryID sets the SerialNo2 flag, and BrandID equal to
                // GroupID sets the company flag. Both can hold at once.
                if (dt.Rows.Count == 1)
                {
                    if (Convert.ToInt32(dt.Rows[0]["BrandID"].ToString()) == Convert.ToInt32(dt.Rows[0]["CategoryID"].ToString()))
                    {
                        blnUseSerialNo2 = true;
                    }
                    if (Convert.ToInt32(dt.Rows[0]["BrandID"].ToString()) == Convert.ToInt32(dt.Rows[0]["GroupID"].ToString()))
                    {
                        blnUseCompanyBarcode = true;
                    }
                }
            }
            double dblUnits = 0;
            bool blnUnits = false;
            // As a last resort the identifier is looked up as a unit barcode in the selected
            // warehouse. One row supplies the pack unit count, and that same row then flows into
            // the filling steps below, where its columns are read under the same names. More than
            // one row abandons the scan.
            if (dt.Rows.Count == 0)
            {
                dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["clmSIdentifier"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                {
                    dblUnits = ZenbeVia.General.Val(dt.Rows[0]["Units"].ToString());
                    blnUnits = true;
                }
                else if (dt.Rows.Count > 1)
                {
                    return;
                }
            }
            if (dt.Rows.Count > 1)
            {
                // Several matches are handed to the batch grid with the first row's product ID and
                // a label made as ShortName:UPCCommodityCode. For example, "Soap" and "3401" give
                // "Soap:3401".
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["productid"].ToString()), dt.Rows[0]["ShortName"].ToString() + ":" + dt.Rows[0]["UPCCommodityCode"].ToString());
            }
            else if (dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    // With no match, the popup opens only when that setting is on and the entry
                    // box is not blank. Otherwise the row is left as it was.
                    ShowProductSearchPopupWindow("SerialNo");
                }
            }
            else if (dt.Rows.Count == 1)
            {
                // The duplicate prompt runs only without auto-increment, because auto-increment
                // merges repeated products itself further down. A true result from
                // CheckDuplicateItem abandons the scan.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                    if (CheckDuplicateItem(dt.Rows[0]["productid"].ToString(), dt.Rows[0]["ProductCode"].ToString()))
                        return;

                dgvInventory.CurrentRow.Cells["clmProductCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["clmProductId"].Value = dt.Rows[0]["productid"].ToString();
                // The identifier cell now holds the product ID. The auto-increment scan below
                // compares other rows' identifiers against ProductID, so it relies on this value.
                dgvInventory.CurrentRow.Cells["clmSIdentifier"].Value = dt.Rows[0]["productid"].ToString();
                dgvInventory.CurrentRow.Cells["clmProductName"].Value = dt.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["clmProductShortName"].Value = dt.Rows[0]["ShortName"].ToString();
                dgvInventory.CurrentRow.Cells["clmBarcode"].Value = dt.Rows[0]["Barcode"].ToString();
                dgvInventory.CurrentRow.Cells["clmSNo"].Value = dt.Rows[0]["ProductSerialNo"].ToString();
                dgvInventory.CurrentRow.Cells["clmProductMRP"].Value = dt.Rows[0]["MRP"].ToString();
                dgvInventory.CurrentRow.Cells["clmCGST"].Value = dt.Rows[0]["CGST"].ToString();
                dgvInventory.CurrentRow.Cells["clmSGST"].Value = dt.Rows[0]["SGST"].ToString();
                dgvInventory.CurrentRow.Cells["clmIGST"].Value = dt.Rows[0]["IGST"].ToString();
                dgvInventory.CurrentRow.Cells["clmDiscountPercentage"].Value = dt.Rows[0]["DiscountPercentage"].ToString();
                dgvInventory.CurrentRow.Cells["clmUpdationKey"].Value = dt.Rows[0]["UpdationKey"].ToString();
                // For SerialNo2 matches, the serial column shows the barcode and the company
                // column shows SerialNo2. The CompanyCode value becomes both the unit count and
                // the rate.
                if (blnUseSerialNo2)
                {
                    dgvInventory.CurrentRow.Cells["clmSNo"].Value = dt.Rows[0]["Barcode"].ToString();
                    dgvInventory.CurrentRow.Cells["clmCompany"].Value = dt.Rows[0]["SerialNo2"].ToString();
                    dblUnits = ZenbeVia.General.Val(dt.Rows[0]["CompanyCode"].ToString());
                    dgvInventory.CurrentRow.Cells["clmProductMRP"].Value = ZenbeVia.General.Val(dt.Rows[0]["CompanyCode"].ToString());
                }
                if (blnUseCompanyBarcode)
                {
                    dgvInventory.CurrentRow.Cells["clmSNo"].Value = dt.Rows[0]["Barcode"].ToString();
                    dgvInventory.CurrentRow.Cells["clmCompany"].Value = dt.Rows[0]["CompanyID"].ToString();
                    dblUnits = ZenbeVia.General.Val(dt.Rows[0]["CompanyCode"].ToString());
                    dgvInventory.CurrentRow.Cells["clmProductMRP"].Value = ZenbeVia.General.Val(dt.Rows[0]["CompanyCode"].ToString());
                }
                // A default quantity of 1 is written only into a blank quantity cell, so a
                // quantity entered before the scan is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["clmQty"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["clmQty"].Value = "1";
                    }
                }
                // Stock figures are fetched only when the branch stock column is visible.
                // clmBranchStock comes from the branch chosen in cbBranch, and clmStock comes from
                // the current BRANCHID. Any exception here is ignored, the stock cells keep their
                // old values, and filling goes on.
                try
                {
                    if (dgvInventory.CurrentRow.Cells["clmBranchStock"].Visible)
                    {
                        string stock = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["clmProductId"].Value.ToString(), dgvInventory.CurrentRow.Cells["clmBarcode"].Value.ToString(), cbBranch.SelectedValue.ToString());
                        dgvInventory.CurrentRow.Cells["clmBranchStock"].Value = stock;
                        string stock2 = new IxdeNex.Masters.Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["clmProductId"].Value.ToString(), dgvInventory.CurrentRow.Cells["clmBarcode"].Value.ToString(), ZenbeVia.General.BRANCHID.ToString());
                        dgvInventory.CurrentRow.Cells["clmStock"].Value = stock2;
                    }
                }
                catch (Exception)
                {

                }
                // The rate is replaced by the formatted SRate. This overwrites the MRP and
                // CompanyCode values written above, but dblUnits keeps the value taken from them.
                dgvInventory.CurrentRow.Cells["clmProductMRP"].Value = ZenbeVia.General.Val(dt.Rows[0]["SRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["clmProductHSNCode"].Value = dgvInventory.CurrentRow.Cells["clmProductMRP"].Value.ToString();
                // This block runs only when IS_APP_GLOBAL is set and FORMTYPE is not empty. There,
                // landing cost starts from MRP. For voucher type "CR", taxes, discount and the
                // excluding-tax selling rate are zeroed. For "local" or "economy" customers
                // (compared in lower case), taxes are zeroed and MRP becomes both the selling rate
                // and the rate. Any other customer type takes the product's taxes and discount,
                // and its net rate comes from PurRate.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "")
                {
                    dgvInventory.CurrentRow.Cells["clmLandingCostExcludingTax"].Value = dt.Rows[0]["MRP"].ToString();
                    if (VOUCHERTYPE != "CR")
                    {
                        if (lblCustomerType.Text.ToLower() == "local" || lblCustomerType.Text.ToLower() == "economy")
                        {
                            dgvInventory.CurrentRow.Cells["clmCGST"].Value = 0;
                            dgvInventory.CurrentRow.Cells["clmIGST"].Value = 0;
                            dgvInventory.CurrentRow.Cells["clmSellingRateExcludingTax"].Value = dt.Rows[0]["MRP"].ToString();
                            dgvInventory.CurrentRow.Cells["clmSGST"].Value = 0;
                            dgvInventory.CurrentRow.Cells["clmDiscountPercentage"].Value = 0;
                            dgvInventory.CurrentRow.Cells["clmProductMRP"].Value = dt.Rows[0]["MRP"].ToString();
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["clmCGST"].Value = dt.Rows[0]["CGST"].ToString();
                            dgvInventory.CurrentRow.Cells["clmDiscountPercentage"].Value = dt.Rows[0]["DiscountPercentage"].ToString();
                            dgvInventory.CurrentRow.Cells["clmNetRate"].Value = dt.Rows[0]["PurRate"].ToString();
                            dgvInventory.CurrentRow.Cells["clmSGST"].Value = dt.Rows[0]["SGST"].ToString();
                            dgvInventory.CurrentRow.Cells["clmIGST"].Value = dt.Rows[0]["IGST"].ToString();
                            dgvInventory.CurrentRow.Cells["clmSellingRateExcludingTax"].Value = 0;
                        }
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["clmCGST"].Value = 0;
                        dgvInventory.CurrentRow.Cells["clmIGST"].Value = 0;
                        dgvInventory.CurrentRow.Cells["clmIGST"].Value = 0;
                        dgvInventory.CurrentRow.Cells["clmIGST"].Value = 0;
                        dgvInventory.CurrentRow.Cells["clmSellingRateExcludingTax"].Value = 0;
                        dgvInventory.CurrentRow.Cells["clmSGST"].Value = 0;
                        dgvInventory.CurrentRow.Cells["clmDiscountPercentage"].Value = 0;
                    }
                }
                // The batch cell is reset to 0, and the price category lookup below receives that
                // 0.
                dgvInventory.CurrentRow.Cells["clmBatchAndSerialNo"].Value = 0;
                // The two price checkboxes apply in order. When both are checked and both prices
                // are positive, the sales price (SRate) wins because it is written last.
                if (chkBTOUsingMSP.Checked && ZenbeVia.General.Val(dt.Rows[0]["MRP"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells["clmProductMRP"].Value = ZenbeVia.General.Val(dt.Rows[0]["MRP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                if (chkUserSalesPriceForTransfer.Checked && ZenbeVia.General.Val(dt.Rows[0]["SRate"].ToString()) > 0)
                {
                    dgvInventory.CurrentRow.Cells["clmProductMRP"].Value = ZenbeVia.General.Val(dt.Rows[0]["SRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // A pack unit count multiplies the rate. For example, a rate of 12.50 with 6 units
                // gives 75, written as an unformatted number.
                if (dblUnits > 0)
                {
                    double dblRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["clmProductMRP"].Value);
                    dgvInventory.CurrentRow.Cells["clmProductMRP"].Value = dblRate * dblUnits;
                }
                double DCPrice = 0;
                // A non-zero price for the selected price category sets both selling rate columns.
                // A null category selection converts to 0.
                DCPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["clmProductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["clmBatchAndSerialNo"].Value));
                if (DCPrice != 0)
                {
                    dgvInventory.CurrentRow.Cells["clmSellingRateExcludingTax"].Value = DCPrice;
                    dgvInventory.CurrentRow.Cells["clmSellingRateIncludingTax"].Value = DCPrice;
                }

                // dblMRP is the sum of the selling rate including tax and the CGST, SGST, IGST and
                // CESS cells. It stays 0 unless IS_APP_GLOBAL is set, and then neither adjustment
                // below runs.
                double dblTAX = 0;
                double dblMRP = 0;
                if (ZenbeVia.General.IS_APP_GLOBAL)
                {
                    dblMRP= ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["clmSellingRateIncludingTax"].Value.ToString());
                    dblMRP += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["clmCGST"].Value.ToString());
                    dblMRP += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["clmSGST"].Value.ToString());
                    dblMRP += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["clmIGST"].Value.ToString());
                    dblMRP += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["clmCESS"].Value.ToString());
                }
                if (dblMRP > 0 && chkShowRateBeforeTax.Checked)
                {
                    // Rate-before-tax mode divides the landing cost by (1 + dblMRP/100). For
                    // example, a landing cost of 118 with dblMRP 18 gives 118 / 1.18 = 100, which
                    // becomes the rate. The "0" prefix turns an empty cell into 0.
                    dblTAX = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["clmLandingCostExcludingTax"].Value.ToString()) / (1 + dblMRP / 100);
                    dgvInventory.CurrentRow.Cells["clmProductMRP"].Value = ZenbeVia.General.GetFormattedValue(dblTAX);
                }
                if (dblMRP > 0 && !chkShowRateBeforeTax.Checked) //Exclude Tax
                {
                    double MRP;
                    // Otherwise the rate is grossed up into the landing cost. For example, a rate
                    // of 100 with dblMRP 18 gives 100 × 1.18 = 118.
                    MRP = (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["clmProductMRP"].Value.ToString()) * (1 + dblMRP / 100));
                    dgvInventory.CurrentRow.Cells["clmLandingCostExcludingTax"].Value = ZenbeVia.General.GetFormattedValue(MRP);
                }
                // Row headers are numbered from one, so index 4 shows "5".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                long iMaxRow = 0;

                // With auto-increment on, the rows before FirstFreeRow are scanned, and the
                // current row is skipped, for an earlier row whose identifier equals this
                // product's ID.
                iMaxRow = dgvInventory.FirstFreeRow;
                if (chkAutoIncrement.Checked)
                {
                    string strUSN = dt.Rows[0]["UpdationKey"].ToString();
                    string strPCode = dt.Rows[0]["ProductID"].ToString();
                    for (int i = 0; i < iMaxRow; i++)
                    {
                        if (i == dgvInventory.CurrentRow.Index)
                        {
                        }
                        else if (dgvInventory.Rows[i].Cells["clmSIdentifier"].FormattedValue.ToString() == strPCode)
                        {
                            // Without an updation key, the earlier row's quantity rises by one. A
                            // blank quantity becomes 1 and "3" becomes 4. The current cell moves
                            // to that row before CalculateRowAmount(-1) is called, and only then
                            // is the scanned row cleared, reselected and the entry box emptied.
                            if (strUSN == "")
                            {
                                int iMRow = dgvInventory.CurrentRow.Index;
                                dgvInventory.Rows[i].Cells["clmQty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["clmQty"].Value?.ToString()) + 1).ToString();
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                CalculateRowAmount(-1);
                                dgvInventory.ClearRow(iMRow);
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, iMRow];
                                txtData.Text = "";
                                return;
                            }
                            // If a key is present, it is appended as ";#BS:key" only when the row
                            // does not already hold it as a key. A key that is already there is reported
                            // along with the one-based row number, and the scan is discarded.
                            if (Array.IndexOf(dgvInventory.Rows[i].Cells["clmBatchAndSerialNo"].FormattedValue.ToString().Split(new string[] { ";#BS:" }, StringSplitOptions.None), strUSN) == -1)
                            {
                                int iMRow = dgvInventory.CurrentRow.Index;
                                dgvInventory.Rows[i].Cells["clmQty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["clmQty"].Value?.ToString()) + 1).ToString();
                                // For example, a cell holding "0;#BS:K1" that takes key K2 becomes
                                // "0;#BS:K1;#BS:K2".
                                dgvInventory.Rows[i].Cells["clmBatchAndSerialNo"].Value = dgvInventory.Rows[i].Cells["clmBatchAndSerialNo"].Value?.ToString() + ";#BS:" + strUSN;
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                CalculateRowAmount(-1);
                                dgvInventory.ClearRow(iMRow);
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, iMRow];
                                return;
                            }
                            else
                            {
                                // The message shows the one-based number of the row that already
                                // holds the key.
                                ZenbeVia.General.ShowMessageBox(Messages.GetMessage(243) + (i + 1), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                txtData.Text = "";
                                return;
                            }
                        }
                    }
                }
                // The caret moves to the next visible column after the product name. When the
                // search returns -1, it goes instead to the first writable column of the next row.
                int iNextColumn = dgvInventory.GetNextVisibleColumn("clmQty", dgvInventory.Columns["clmProductName"].Index);
                if (iNextColumn != -1)
                    dgvInventory.CurrentCell = dgvInventory[iNextColumn, dgvInventory.CurrentCell.RowIndex];
                else
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                // The add right enables Save, and the "SR" check after it disables Save again for
                // that voucher type, so the order of these two checks matters.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                if (VOUCHERTYPE == "SR")
                    btnSave.Enabled = false;
                dgvInventory.ShowAutoSummary = b;
            }
            else
            {
                if (dt.Rows.Count > 1)
                {
                    return;
                }
                else if (dt.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells["clmSIdentifier"].Value = "";
                    dgvInventory.CurrentRow.Cells["clmBarcode"].Value = "";
                    if (!UseProductCode)
                        dgvInventory.CurrentCell = dgvInventory["clmProductName", dgvInventory.CurrentCell.RowIndex];
                    else
                        dgvInventory.CurrentCell = dgvInventory["clmSIdentifier", dgvInventory.CurrentCell.RowIndex];
                }
            }
            }
            finally
            {
                // The summary setting read before filling is restored on every exit, including the
                // early returns and any exception thrown above.
                dgvInventory.ShowAutoSummary = b;
            }
        }
    }
}
