/*
 * Fills the current row of dgvInventory from a product lookup keyed by what was typed into its
 * Particulars or Code cell. One products query is narrowed by a chain of DataView row filters:
 * name or code first, then name, code, print field and barcode, and finally a separate
 * unit-barcode query. A single match writes product, tax, price and unit cells. It then applies
 * the price-category and party last-rate prices for SM vouchers, runs the stock check that enables
 * or disables Save, derives pre-tax prices, and either moves the cursor or merges the entry into
 * an existing row. Several matches open a batch grid. No match opens a search popup or clears the
 * row, and the grid's auto summary is off for the whole update and restored in a finally block.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Linq;
using ZenbeVia;
using DataTable = System.Data.DataTable;
using System.Security.Cryptography;
using System.IO.Compression;
using DevExpress.XtraPrinting;
using System.Web;
using DevExpress.XtraEditors;
using CsvHelper;
using DevExpress.XtraReports.UI;
using ZenbeVia.Windows.Forms;
using System.Net.Http;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode picks whether the lookup is driven by the Code cell or by the Particulars
        /// text. Every read and write goes through dgvInventory.CurrentRow, so a current row must
        /// exist before this is called.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {

            {
                // With the supplier-code option on, the Particulars text is mapped to a product
                // code. Only a result longer than four characters overwrites the Code cell, so an
                // empty or short result leaves the typed code in place.
                if (chkUseSupplierProductCode.Checked)
                {
                    string productcode = "";
                    productcode = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells["Particulars"].FormattedValue.ToString());
                    if (productcode.Length > 4)
                    {
                        dgvInventory.CurrentRow.Cells["Code"].Value = productcode;
                    }
                }
                double from_conversion =  0;
                DataView v = new DataView();
                double rate = 0;
                string tpm = dgvInventory.CurrentRow.Cells["Code"].FormattedValue.ToString();
                string tpm_code = "";
                // tpm_code falls back to the Particulars text when its own cell is empty, and is
                // passed as the second lookup key in both branches below.
                tpm_code = dgvInventory.CurrentRow.Cells["tpm_code"].FormattedValue.ToString();
                if (tpm_code == "") tpm_code = dgvInventory.CurrentRow.Cells["Particulars"].FormattedValue.ToString();
                Int64 wid = 1;
                // The warehouse id defaults to 1. With warehouses maintained, "0" is prefixed to
                // the selected value, so a null selection converts to 0 and a selection of 5
                // converts from "05" to 5.
                if (Settings.InventorySettings.MaintainWarehouse) wid = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                // Both branches call the same lookup. With UseProductCode the first key is empty,
                // so only tpm_code drives the search; otherwise the Particulars text is passed
                // too. The table's DefaultView is kept so that RowFilter can narrow it repeatedly
                // without querying again.
                if (UseProductCode)
                {
                    
                    v = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode("", tpm_code, wid, VOUCHERTYPE,false).DefaultView;
                }
                else
                {
                    v = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["Particulars"].FormattedValue.ToString(), tpm_code, wid, VOUCHERTYPE, false).DefaultView;
                }
                // The auto summary is switched off while cells are written one by one, and
                // restored when the method leaves, early returns included.
                bool autoSummary = dgvInventory.ShowAutoSummary;
                dgvInventory.ShowAutoSummary = false;
                try
                {
                // The first filter matches the product name for text entry or the product code for
                // code entry. In the code filter single quotes are doubled, so O'Neil becomes
                // 'O''Neil' inside the filter expression.
                if (!UseProductCode)
                {
                    v.RowFilter = "pm_productname='" + General.Val(dgvInventory.CurrentRow.Cells["Particulars"].Value.ToString()) + "'";
                }
                else
                {
                    v.RowFilter = "pm_productcode='" + dgvInventory.CurrentRow.Cells["Code"].Value.ToString().Replace("'", "''") + "'";
                }
                DataTable dt = new DataTable();
                dt = v.ToTable();
                // Code search only: with no match, popup search enabled and text in txtData, the
                // popup opens on the Code column and the method stops. With a match,
                // multi-warehouse billing on and no warehouse yet chosen in the popup, it opens on
                // Particulars instead, so a warehouse can be picked.
                if (UseProductCode)
                {
                    if (dt.Rows.Count == 0)
                    {
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("Code");
                            return;
                        }
                    }
                    else
                    {
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("Particulars");
                            return;
                        }
                    }
                }
                // Fallback chain: each filter runs only when every earlier one found nothing. The
                // order is product name, product code, print field, then the pup_barcode column,
                // all on the same view. RowFilter is emptied before each new expression is
                // assigned.
                if (dt.Rows.Count == 0)
                {
                    v.RowFilter = "";
                    v.RowFilter = "pm_productname='" + dgvInventory.CurrentRow.Cells["Particulars"].Value.ToString().Replace("'", "''") + "'";
                    dt = v.ToTable();
                }
                if (dt.Rows.Count == 0)
                {
                    v.RowFilter = "";
                    v.RowFilter = "pm_productcode='" + dgvInventory.CurrentRow.Cells["Code"].Value.ToString().Replace("'", "''") + "'";
                    dt = v.ToTable();
                }
                if (dt.Rows.Count == 0)
                {
                    v.RowFilter = "";
                    v.RowFilter = "pm_printfield='" + dgvInventory.CurrentRow.Cells["Particulars"].Value.ToString().Replace("'", "''") + "'";
                    dt = v.ToTable();
                }
                if (dt.Rows.Count == 0)
                {
                    v.RowFilter = "";
                    v.RowFilter = "pup_barcode='" + dgvInventory.CurrentRow.Cells["Particulars"].Value.ToString().Replace("'", "''") + "'";
                    dt = v.ToTable();
                }
                // fromduring records that the match came from the unit-barcode query. It later
                // stops the unit-of-measure lookup from replacing that query's conversion factor.
                bool fromduring = false;
                // Last resort: units are queried by the Barcode cell and the selected warehouse.
                // Exactly one hit takes its upc_conversion as the conversion factor. More than one
                // hit returns without touching the row.
                if (dt.Rows.Count == 0)
                {
                    dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                    if (dt.Rows.Count == 1)
                    {
                        from_conversion = General.Val(dt.Rows[0]["upc_conversion"].ToString());
                        fromduring = true;
                    }
                    else if (dt.Rows.Count > 1)
                    {
                        return;
                    }

                }
                // Still nothing found: with popup search on and text typed, the popup opens on
                // Particulars and the method stops. Otherwise control reaches the final branch,
                // which clears the row.
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("Particulars");
                        return;
                    }
                }
                // Several matches go to the batch grid, keyed by the first row's product id and a
                // "name,code" text, so the user picks one.
                if (dt.Rows.Count > 1)
                {
                    LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["pm_productid"].ToString()),dt.Rows[0]["pm_productname"].ToString() + "," + dt.Rows[0]["pm_productcode"].ToString());
                }
                else if (dt.Rows.Count == 1)
                {
                    // With the duplicate warning on and auto-increment off, CheckDuplicateItem can
                    // stop the method before any cell is written. With auto-increment on,
                    // duplicates are instead merged into the earlier row further below.
                    if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                        if (CheckDuplicateItem(dt.Rows[0]["pm_productname"].ToString(), dt.Rows[0]["pm_productcode"].ToString())) return;
                    // The single match fills the row's product, HSN, tax category, price, unit and
                    // every tax and cess cell. The barcode goes into the Barcode cell's Tag rather
                    // than its Value.
                    dgvInventory.CurrentRow.Cells["Particulars"].Value = dt.Rows[0]["pm_productname"].ToString();
                    dgvInventory.CurrentRow.Cells["Code"].Value = dt.Rows[0]["pm_productcode"].ToString();
                    dgvInventory.CurrentRow.Cells["HSNCode"].Value = dt.Rows[0]["pm_hsnid"].ToString();
                    dgvInventory.CurrentRow.Cells["TaxCategory"].Value = dt.Rows[0]["pm_taxcategoryid"].ToString();
                    dgvInventory.CurrentRow.Cells["prd_hsn_code"].Value = dt.Rows[0]["hsn_code"].ToString();
                    dgvInventory.CurrentRow.Cells["Barcode"].Tag = dt.Rows[0]["upc_barcode"].ToString();
                    dgvInventory.CurrentRow.Cells["SP"].Value = dt.Rows[0]["upc_rate"].ToString();
                    dgvInventory.CurrentRow.Cells["MRP"].Value = dt.Rows[0]["upc_maxretailprice"].ToString();
                    dgvInventory.CurrentRow.Cells["upc_salesmaxretailprice"].Value = dt.Rows[0]["upc_maxretailprice"].ToString();
                    dgvInventory.CurrentRow.Cells["Rate"].Value = dt.Rows[0]["upc_rate"].ToString();
                    dgvInventory.CurrentRow.Cells["UnitsofMeasure"].Value = dt.Rows[0]["upc_unittype"].ToString();
                    dgvInventory.CurrentRow.Cells["CGST"].Value = dt.Rows[0]["cgst"].ToString();
                    dgvInventory.CurrentRow.Cells["SGST"].Value = dt.Rows[0]["pm_sgst"].ToString();
                    dgvInventory.CurrentRow.Cells["IGST"].Value = dt.Rows[0]["pm_igst"].ToString();
                    dgvInventory.CurrentRow.Cells["sgst"].Value = dt.Rows[0]["pm_sgst"].ToString();
                    dgvInventory.CurrentRow.Cells["Cess"].Value = dt.Rows[0]["pm_cess"].ToString();
                    dgvInventory.CurrentRow.Cells["pm_tax1"].Value = dt.Rows[0]["pm_tax1"].ToString();
                    dgvInventory.CurrentRow.Cells["pm_tax2"].Value = dt.Rows[0]["pm_tax2"].ToString();
                    dgvInventory.CurrentRow.Cells["pm_cess1"].Value = dt.Rows[0]["pm_cess1"].ToString();
                    dgvInventory.CurrentRow.Cells["pm_cess2"].Value = dt.Rows[0]["pm_cess2"].ToString();
                    dgvInventory.CurrentRow.Cells["pm_cess3"].Value = dt.Rows[0]["pm_cess3"].ToString();
                    dgvInventory.CurrentRow.Cells["pm_addcess"].Value = dt.Rows[0]["pm_addcess"].ToString();
                    dgvInventory.CurrentRow.Cells["pm_addcess"].Tag = "";
                    dgvInventory.CurrentRow.Cells["CESS%"].Value = dt.Rows[0]["pm_addcess"].ToString();
                    // GrossAmount takes pm_productrate. The PM pre-tax Rate further below is
                    // derived from this cell.
                    dgvInventory.CurrentRow.Cells["GrossAmount"].Value = dt.Rows[0]["pm_productrate"].ToString();
                    dgvInventory.CurrentRow.Cells["CESS"].Value = dt.Rows[0]["pm_addcess"].ToString();
                    dgvInventory.CurrentRow.Cells["pm_addcess"].Value = dt.Rows[0]["pm_addcess"].ToString();
                    dgvInventory.CurrentRow.Cells["cess"].Value = dt.Rows[0]["pm_addcess"].ToString();
                    dgvInventory.CurrentRow.Cells["CessPerPiece"].Value = dt.Rows[0]["pm_addcess"].ToString();
                    // When the match has a positive conversion, did not come from the unit-barcode
                    // query, and its unit id differs from its "Uom Id", the conversion unit's
                    // details are loaded. Its unm_name is shown as the unit and its unit_convert
                    // becomes the factor. Conversion first gets upc_conversion, and the later
                    // from_conversion step replaces it when that factor is positive.
                    if (Convert.ToInt32(dt.Rows[0]["upc_conversion"].ToString()) > 0 && !fromduring && dt.Rows[0]["upc_uomid"].ToString() != dt.Rows[0]["Uom Id"].ToString())
                    {
                        DataSet dtst = new DataSet();
                        dtst = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0]["upc_conversionunit"].ToString(), dt.Rows[0]["upc_uomid"].ToString());
                        if (dtst.Tables[0].Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["UnitsofMeasure"].Value = dtst.Tables[0].Rows[0]["unm_name"].ToString();
                            from_conversion = Convert.ToDouble(dtst.Tables[0].Rows[0]["unit_convert"].ToString());
                        }
                        dgvInventory.CurrentRow.Cells["Conversion"].Value = dt.Rows[0]["upc_conversion"].ToString();
                    }
                    // In the global app with a form type set, HSN and percent cells come from the
                    // match. Vouchers other than SM copy the SGST and IGST percents and set
                    // CGSTPER to 0. The invoiceroll and server_branch forms also zero the sales
                    // and purchase GST percents and take the purchase HSN code. SM zeroes all
                    // these percent cells and the HSN code.
                    if (General.IS_APP_GLOBAL && FORMTYPE != "")
                    {
                        dgvInventory.CurrentRow.Cells["gst_hsncode"].Value = dt.Rows[0]["gst_hsncode"].ToString();
                        dgvInventory.CurrentRow.Cells["sgstpercent"].Value = dt.Rows[0]["sgstper"].ToString();
                        dgvInventory.CurrentRow.Cells["igstpercent"].Value = dt.Rows[0]["igstper"].ToString();
                        dgvInventory.CurrentRow.Cells["cgstpercent"].Value = dt.Rows[0]["cgstper"].ToString();
                        if (VOUCHERTYPE != "SM")
                        {
                            dgvInventory.CurrentRow.Cells["SGSTPER"].Value = dt.Rows[0]["sgstper"].ToString();
                            dgvInventory.CurrentRow.Cells["IGSTPER"].Value = dt.Rows[0]["igstper"].ToString();
                            dgvInventory.CurrentRow.Cells["CGSTPER"].Value = 0;
                            if (FORMTYPE.ToLower() == "invoiceroll" || FORMTYPE.ToLower() == "server_branch")
                            {
                                dgvInventory.CurrentRow.Cells["SALES_gstper"].Value = 0;
                                dgvInventory.CurrentRow.Cells["purchase_gstper"].Value = 0;
                                dgvInventory.CurrentRow.Cells["gst_hsncode_purchase"].Value = dt.Rows[0]["gst_hsncode_purchase"].ToString();
                            }
                            dgvInventory.CurrentRow.Cells["cgstpercent"].Value = dt.Rows[0]["cgstper"].ToString();
                            dgvInventory.CurrentRow.Cells["gst_hsncode"].Value = dt.Rows[0]["gst_hsncode"].ToString();
                        }
                        else
                        {
                            dgvInventory.CurrentRow.Cells["SGSTPER"].Value = 0;
                            dgvInventory.CurrentRow.Cells["IGSTPER"].Value = 0;
                            dgvInventory.CurrentRow.Cells["CGSTPER"].Value = 0;
                            dgvInventory.CurrentRow.Cells["prd_gst"].Value = 0;
                            dgvInventory.CurrentRow.Cells["cgstpercent"].Value = 0;
                            dgvInventory.CurrentRow.Cells["gst_hsncode"].Value = 0;
                        }
                    }
                    // IGST is rewritten as a number in the app's numeric format, replacing the raw
                    // text written earlier.
                    dgvInventory.CurrentRow.Cells["IGST"].Value = ZenbeVia.General.Val(dt.Rows[0]["pm_igst"].ToString()).ToString(General.GetNumericFormat());

                    // The default quantity of 1 goes in only when Qty shows empty, so an entered
                    // quantity is kept.
                    if (Settings.InventorySettings.SetDefaultQty)
                    {
                        if (dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() == "")
                        {
                            dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                        }
                    }
                    // A positive factor from either the unit-barcode query or the unit details
                    // lookup becomes the row's Conversion.
                    if (from_conversion > 0) dgvInventory.CurrentRow.Cells["Conversion"].Value = from_conversion.ToString();
                    // Stock is fetched only while its column is visible, by product code and the
                    // selected warehouse.
                    if (dgvInventory.Columns["Stock"].Visible)
                    {
                        dgvInventory.CurrentRow.Cells["Stock"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["Code"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                    }
                    // PM sets Rate from pm_productrate and SM sets SP from upc_rate, each
                    // formatted. When rate is positive, the base price is multiplied by it
                    // instead.
                    if (VOUCHERTYPE == "PM")
                    {
                        if (rate > 0)
                        {
                            double r = ZenbeVia.General.Val(dt.Rows[0]["pm_productrate"].ToString());
                            dgvInventory.CurrentRow.Cells["Rate"].Value = r * rate;
                        }
                        else dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["pm_productrate"].ToString()).ToString(General.GetNumericFormat());
                    }
                    else if (VOUCHERTYPE == "SM")
                    {
                        if (rate > 0)
                        {
                            double r = ZenbeVia.General.Val(dt.Rows[0]["upc_rate"].ToString());
                            dgvInventory.CurrentRow.Cells["SP"].Value = r * rate;
                        }
                        else dgvInventory.CurrentRow.Cells["SP"].Value = ZenbeVia.General.Val(dt.Rows[0]["upc_rate"].ToString()).ToString(General.GetNumericFormat());
                    }
                    dgvInventory.CurrentRow.Cells["RackName"].Value = dt.Rows[0]["PPMrk_location"].ToString();
                    double i = 0;

                    i = 0;
                    // For SM, the item id, the selected price category and the value in the batch
                    // cue column look up a category price. A nonzero price replaces SP and brings
                    // in the category discount as discountpercent. A zero price leaves SP as it
                    // is.
                    if (VOUCHERTYPE == "SM")
                    {
                        i = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["item_id"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[GetBatchNumberCueColumnIndex()].Value));
                    }
                    if (i != 0)
                    {
                        dgvInventory.CurrentRow.Cells["SP"].Value = i;
                        double ii = 0;
                        ii = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["item_id"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[GetBatchNumberCueColumnIndex()].Value));
                        dgvInventory.CurrentRow.Cells["discountpercent"].Value = ii;
                    }
                
                    // The party's last sales rate for this code and batch overrides SP when
                    // positive. Because it runs after the category price, it takes precedence over
                    // it.
                    if (Settings.InventorySettings.LoadCustomerLastRate && VOUCHERTYPE == "SM")
                    {
                        double price = 0;
                        price = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["Code"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["Batch"].Value.ToString());
                        if (ZenbeVia.General.Val(price) > 0)
                        {
                            dgvInventory.CurrentRow.Cells["SP"].Value = price;
                        }
                    }
                    // MRP is set again from upc_salesmaxretailprice, which holds the match's
                    // maximum retail price.
                    dgvInventory.CurrentRow.Cells["MRP"].Value = dgvInventory.CurrentRow.Cells["upc_salesmaxretailprice"].Value;
                    double rate1 = 0;
                    double total = 0;
                    // total adds the IGST, CGST, SGST, cess and pm_addcess percents read from the
                    // row's cells. The Price step below uses it.
                    total = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["IGST"].Value.ToString());
                    total = total + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CGST"].Value.ToString());
                    total = total + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SGST"].Value.ToString());
                    total = total + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["cess"].Value.ToString());
                    total = total + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["pm_addcess"].Value.ToString());
                    // An Is_Withoutstock_Item of 0 marks a stock-tracked item. For SM with such an
                    // item, a Stock Tag that is null or "0" turns off the row skin so the tomato
                    // colour shows, and disables Save. Any other Tag restores white and enables
                    // Save. Other vouchers or non-stock items simply enable Save.
                    int num =  System.Convert.ToInt32(dt.Rows[0]["Is_Withoutstock_Item"].ToString());
                    if ((VOUCHERTYPE == "SM") && (num == 0))
                    {
                        if ((dgvInventory.CurrentRow.Cells["Stock"].Tag == null) || (dgvInventory.CurrentRow.Cells["Stock"].Tag.ToString() == "0"))
                        {
                            dgvInventory.RowSkinActive = false;
                            dgvInventory.CurrentRow.DefaultCellStyle.BackColor = Color.Tomato;
                            this.btnSave.Enabled = false;
                        }
                        else
                        {
                            this.dgvInventory.RowSkinActive = true;
                            this.dgvInventory.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                            this.btnSave.Enabled = true;
                        }
                    }
                    else
                    {
                        this.btnSave.Enabled = true;
                    }

                    // Price is Rate with the total percent removed. For example, a Rate of 118
                    // with a total of 18 gives 118 / 1.18 = 100. Prefixing "0" lets an empty Rate
                    // read as 0.
                    if (total > 0)
                    {
                        rate1 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["Rate"].Value.ToString()) / ((100 + total) / 100);
                        dgvInventory.CurrentRow.Cells["Price"].Value = rate1.ToString(General.GetNumericFormat());
                    }
                    // Outside SM, SP is set to Rate here. SM keeps the SP from the category price
                    // and last-rate steps above.
                    if (VOUCHERTYPE != "SM") dgvInventory.CurrentRow.Cells["SP"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;
                    // total1 adds SGST, CGST, IGST, cess, pm_tax1 and pm_tax2 from the formatted
                    // cell text. Unlike total, it includes pm_tax1 and pm_tax2 and leaves out
                    // pm_addcess.
                    double rate2 = 0;
                    double total1 = 0;
                    total1 = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["SGST"].FormattedValue.ToString());
                    total1 += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["CGST"].FormattedValue.ToString());
                    total1 += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["IGST"].FormattedValue.ToString());
                    total1 += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["cess"].FormattedValue.ToString());
                    total1 += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["pm_tax1"].FormattedValue.ToString());
                    total1 += ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["pm_tax2"].FormattedValue.ToString());

                    // For PM with "rate before tax" checked and a positive total1, Rate becomes
                    // GrossAmount without tax. For example, a GrossAmount of 112 with a total1 of
                    // 12 gives 112 / 1.12 = 100.
                    if(VOUCHERTYPE== "PM")
                    {
                        if (total1 > 0 && chkShowRateBeforeTax.Checked && VOUCHERTYPE == "PM")
                        {
                            rate2 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["GrossAmount"].Value.ToString()) / ((100 + total1) / 100);
                            dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.GetFormattedValue(rate2);
                        }
                        else
                        {
                            if (total1 > 0 && chkShowRateBeforeTax.Checked && VOUCHERTYPE == "PM")
                            {
                                rate2 = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["GrossAmount"].Value.ToString()) / ((100 + total1) / 100);
                                dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.GetFormattedValue(rate2);
                            }
                        }
                    }
                    // Row headers are numbered from 1, so row index 0 shows "1".
                    dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                    // Without qty-after-barcode, the cursor moves to the first writable column of
                    // the next row. Otherwise the entry may be merged into an earlier row or the
                    // cursor moves within this row.
                    if (!chkQtyAfterBarcode.Checked)
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                    }
                    else
                    {
                        Int64 cbc = 0;
                        cbc = dgvInventory.FirstFreeRow;
                        // Auto-increment scans the rows before the first free row, skipping the
                        // current one, for the same product code. pm_purchasediscount is read as
                        // marker text, cmd, which decides how a found row is updated.
                        if (chkAutoIncrement.Checked)
                        {
                            string cmd = dt.Rows[0]["pm_purchasediscount"].ToString();
                            string cnt = dt.Rows[0]["pm_productcode"].ToString();
                            for (int i1 = 0; i1 < cbc; i1++)
                            {
                                if (i1 == dgvInventory.CurrentRow.Index) continue;
                                if (dgvInventory.Rows[i1].Cells["Code"].FormattedValue.ToString() == cnt)
                                {
                                    // Empty marker: the earlier row gets either its increment
                                    // column bumped or Qty + 1. Its amount is recalculated, the
                                    // current row is cleared, the cursor goes back to that row,
                                    // txtData is emptied and the method ends.
                                    if (cmd == "")
                                    {
                                        int cr = dgvInventory.CurrentRow.Index;
                                        if (ZenbeVia.Settings.InventorySettings.IncrementOnNumericPart)
                                        {
                                            // The increment column is named by the current row's
                                            // icl cell. GetLengthOfDigits characters are cut from
                                            // the end, and GetValueOfDigits plus one is appended.
                                            // If they gave 9 and 2 for "A09", the result would be
                                            // "A10".
                                            string prevvalueofincrementcolumn = dgvInventory.Rows[i1].Cells[dgvInventory.CurrentRow.Cells["icl"].Value.ToString()].Value?.ToString();
                                            int valueofdigits = GetValueOfDigits(prevvalueofincrementcolumn);
                                            valueofdigits++;
                                            string incerementedvalue = prevvalueofincrementcolumn.Substring(0, prevvalueofincrementcolumn.Length - GetLengthOfDigits(prevvalueofincrementcolumn)) + valueofdigits;
                                            dgvInventory.Rows[i1].Cells[dgvInventory.CurrentRow.Cells["icl"].Value.ToString()].Value = incerementedvalue;
                                        }
                                        else
                                        dgvInventory.Rows[i1].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i1].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i1];
                                        CalculateRowAmount();
                                        dgvInventory.ClearRow(cr);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, cr];
                                        txtData.Text = "";
                                        return;
                                    }
                                    else if (dgvInventory.Rows[i1].Cells["ParticularsMore"].FormattedValue.ToString().IndexOf(cmd) == -1)
                                    {
                                        int cr = dgvInventory.CurrentRow.Index;
                                        if (General.IsDecimalnumber(cmd))
                                        {
                                            dgvInventory.Rows[i1].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i1].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                        }
                                        else
                                        {
                                            dgvInventory.Rows[i1].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i1].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                            dgvInventory.Rows[i1].Cells["ParticularsMore"].Value = dgvInventory.Rows[i1].Cells["ParticularsMore"].Value?.ToString() + " " + cmd;
                                        }
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i1];
                                        CalculateRowAmount();
                                        dgvInventory.ClearRow(cr);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, cr];
                                        return;
                                    }
                                        else
                                    {
                                        // Marker already present: a message gives the earlier
                                        // row's 1-based number, and the current entry is
                                        // discarded.
                                        General.ShowMessageBox("Product Already Exist At Sno : " + (i1 + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                        txtData.Text = "";
                                        return;
                                    }
                                }
                            }
                        }
                        // No merge happened: the cursor moves to the next visible column right of
                        // the batch cue column. If there is none (-1), it goes to the first
                        // writable column of the first free row.
                        int coli = dgvInventory.GetNextVisibleColumn("R", dgvInventory.Columns[GetBatchNumberCueColumnIndex()].Index);
                        if (coli != -1)
                        {
                            dgvInventory.CurrentCell = dgvInventory[coli, dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                        }
                    }

                    // The user's rights and the main settings can still disable Save after the
                    // stock check above.
                    if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                    // With inventory transaction entry turned off in the main settings, Save, Edit
                    // and Delete are all disabled, whatever the earlier checks decided.
                    if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    dgvInventory.ShowAutoSummary = autoSummary;
                }
                else
                {
                    if (dt.Rows.Count > 1)
                    {
                        return;
                    }
                    else if (dt.Rows.Count == 0)
                    {
                        // Reached only with no match and no popup shown. Code and Particulars are
                        // emptied, and focus returns to whichever cell drove the search.
                        dgvInventory.CurrentRow.Cells["Code"].Value = "";
                        dgvInventory.CurrentRow.Cells["Particulars"].Value = "";
                        if (!UseProductCode)
                        {
                            dgvInventory.CurrentCell = dgvInventory["Particulars", dgvInventory.CurrentCell.RowIndex];
                        }
                        else
                        {
                            dgvInventory.CurrentCell = dgvInventory["Code", dgvInventory.CurrentCell.RowIndex];
                        }
                    }
                }
                }
                finally
                {
                    // Runs on every exit from the try, including the early returns after popups,
                    // merges and duplicate checks, so the grid's auto summary is never left
                    // switched off.
                    dgvInventory.ShowAutoSummary = autoSummary;
                }
            }
        }
    }
}
