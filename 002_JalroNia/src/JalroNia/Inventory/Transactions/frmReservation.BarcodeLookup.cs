/*
 * Looks up the product for the current row of the inventory grid and fills that row from the
 * result, keyed either by the scanned barcode or by the typed product code. Long barcodes that
 * begin with "2" are rewritten first. Candidate products are then fetched for the row's code, name
 * and warehouse. That set is narrowed in memory by ProductCode and then by BarCode1 to BarCode4,
 * with a units-by-barcode query as the last fallback. A single match fills the row's names, codes,
 * units, MRP, rate, discount and tax, then moves focus. With auto-increment on, a scan that
 * matches an earlier row adds to that row's quantity and clears the scanned row instead.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using ClosedXML.Excel;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrintingLinks;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPrinting;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode picks the search key: false uses the BarCode cell, true uses the
        /// ProductCode cell. The method can return early at several points, and each of them still
        /// passes through the finally block below.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            // qty stays 0 unless the units fallback returns exactly one row, and vBatchSize is set
            // only by the barcode rewrite; both later change what goes into the Qty and MRP cells.
            double qty = 0; System.Data.DataView dv = new System.Data.DataView(); double vBatchSize = 0;

            string barcode = dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString();
            // Only barcodes longer than 13 characters whose first character is "2" go through the
            // rewrite; the rewritten barcode, passed back by ref, replaces the cell text before
            // any lookup.
            if (barcode.Length > 13 && barcode.Substring(0,1) == "2")
            {
                GetQtyAndBarcodeWhegingBarcode(ref barcode, ref vBatchSize);
                dgvInventory.CurrentRow.Cells["BarCode"].Value = barcode;
            }
            String Name = "";
            Name = dgvInventory.CurrentRow.Cells["ProductName"].FormattedValue.ToString();
            if (Name == "")
                Name = dgvInventory.CurrentRow.Cells["txtDescription"].FormattedValue.ToString();

            // Without warehouse maintenance the warehouse is fixed at 1. Otherwise the "0" prefix
            // turns an empty or null selection into "0", and a selection of "5" into "05", which
            // converts to 5.
            long warehouse = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                warehouse = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

 
            // A single query fetches the candidate set, and every later match is made by changing
            // the RowFilter on this view instead of querying again.
            dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["ProductCode"].FormattedValue.ToString(), Name, warehouse, VOUCHERTYPE).DefaultView;

            // Auto summary is switched off while the row is filled and restored when the method
            // ends, on every path.
            bool autoSummaryOrder = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            try
            {

            if (!UseProductCode)
            {
                // In barcode mode the filter is unquoted, so ProductCode is compared as a number
                // with the value Val reads from the barcode text.
                dv.RowFilter = "ProductCode = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString());
            }
            else
            {
                // Single quotes are doubled so that a code such as A'B becomes 'A''B' and the
                // filter expression still parses.
                dv.RowFilter = "ProductCode = '" + dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString().Replace("'", "''") + "'"; 
            }

            
            DataTable dt = dv.ToTable();
            // The fallback chain tries BarCode1, then BarCode2, BarCode3 and BarCode4, and stops
            // at the first filter that yields rows. Each step clears the previous filter before it
            // sets its own.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                // The key comes from the ProductCode cell in product-code mode and from the
                // BarCode cell otherwise, so both modes can match an alternate barcode.
                dv.RowFilter = "BarCode1 = '" + dgvInventory.CurrentRow.Cells[UseProductCode ? "ProductCode" : "BarCode"].FormattedValue.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "BarCode2 = '" + dgvInventory.CurrentRow.Cells[UseProductCode ? "ProductCode" : "BarCode"].FormattedValue.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "BarCode3 = '" + dgvInventory.CurrentRow.Cells[UseProductCode ? "ProductCode" : "BarCode"].FormattedValue.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "BarCode4 = '" + dgvInventory.CurrentRow.Cells[UseProductCode ? "ProductCode" : "BarCode"].FormattedValue.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                // As a last resort the barcode is looked up by unit. One row supplies qty from its
                // Qty column, which is later used to scale MRP, and more than one row ends the
                // method without filling anything.
                dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["BarCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                    qty = ZenbeVia.General.Val(dt.Rows[0]["Qty"].ToString());
                else if (dt.Rows.Count > 1)
                {
                    return;
                }
            }


            // Several matches open the multi-product grid for the first row's ProductId, labelled
            // as code-name, e.g. "P01-Soap".
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["ProductId"].ToString()), dt.Rows[0]["ProductCode"].ToString() + "-" + dt.Rows[0]["ProductName"].ToString());
            }
            else if (dt.Rows.Count == 1)
            {
                // The duplicate check runs only when duplicate messages are on and auto-increment
                // is off, because auto-increment handles repeats itself further down.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                    if (CheckDuplicateItem(dt.Rows[0]["ProductCode"].ToString(), dt.Rows[0]["ProductName"].ToString())) return;

                dgvInventory.CurrentRow.Cells["ProductName"].Value = dt.Rows[0]["ProductName"].ToString();
                dgvInventory.CurrentRow.Cells["txtInventoryDescription"].Value = dt.Rows[0]["ProductName"].ToString();
                // The cell is set to BarCode1 whichever barcode matched, so the auto-increment
                // scan below compares rows by their primary barcode.
                dgvInventory.CurrentRow.Cells["BarCode"].Value = dt.Rows[0]["BarCode1"].ToString();
                dgvInventory.CurrentRow.Cells["UnitList"].Value = dt.Rows[0]["UnitList"].ToString();
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["txtForeignItemMasterId"].Value = dt.Rows[0]["ForeignItemMasterId"].ToString();
                dgvInventory.CurrentRow.Cells["txtCompanyName"].Value = dt.Rows[0]["CompanyName"].ToString();
                dgvInventory.CurrentRow.Cells["txtField8"].Value = dt.Rows[0]["Field8"].ToString();

                dgvInventory.CurrentRow.Cells["UnitOfMeasurement"].Tag = "1";
                dgvInventory.CurrentRow.Cells["txtProductId"].Value = dt.Rows[0]["ProductId"].ToString();

                dgvInventory.CurrentRow.Cells["ProductForeignName"].Value = dt.Rows[0]["ProductForeignName"].ToString();
                dgvInventory.CurrentRow.Cells["txtField11"].Value = dt.Rows[0]["Field11"].ToString();
                dgvInventory.CurrentRow.Cells["txtField12"].Value = dt.Rows[0]["Field12"].ToString();

                // This is called before the pricing steps that read SchemeDiscount.
                LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["ProductId"].ToString()));

                dgvInventory.CurrentRow.Cells["TaxPercentage"].Value = ZenbeVia.General.Val(dt.Rows[0]["TaxPercentage"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                // A default quantity of 1 is written only into an empty txtQty cell, so a quantity
                // already typed is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["txtQty"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["txtQty"].Value = "1";
                    }
                }

                // A positive batch size from the barcode rewrite goes into the Qty column, which
                // is separate from txtQty.
                if (vBatchSize > 0) dgvInventory.CurrentRow.Cells["Qty"].Value = vBatchSize.ToString();

                if (dgvInventory.Columns["MRP"].Visible)
                {
                    dgvInventory.CurrentRow.Cells["chkReservedMRP"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductId"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }
                // When the units fallback gave a quantity, MRP is scaled by it and stored
                // unformatted, e.g. MRP 10 with qty 12 gives 120; otherwise the formatted unit MRP
                // is stored.
                if (qty > 0)
                {
                    double mrpQty = ZenbeVia.General.Val(dt.Rows[0]["MRP"].ToString());
                    dgvInventory.CurrentRow.Cells["MRP"].Value = mrpQty * qty;
                }
                else
                    dgvInventory.CurrentRow.Cells["MRP"].Value = ZenbeVia.General.Val(dt.Rows[0]["MRP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["txtUnit"].Value = dt.Rows[0]["Unit"].ToString();
                double nRate = 0;

                // The sales price comes from the selected price category for this product and
                // unit. A non-zero price sets Rate and the category discount. With schemes on, the
                // larger of the category discount and SchemeDiscount wins, e.g. 5 against 8 gives
                // 8.
                nRate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtUnit"].Value));
                if (nRate != 0)
                {
                    dgvInventory.CurrentRow.Cells["Rate"].Value = nRate;
                    double ndiscount = 0;
                    ndiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["txtUnit"].Value));
                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        if (ndiscount < SchemeDiscount)
                        { ndiscount = SchemeDiscount; }
                    }
                    dgvInventory.CurrentRow.Cells["Discount"].Value = ndiscount;
                }
                else
                {
                    // When there is no category price, the discount is SchemeDiscount under
                    // schemes and "0" without them.
                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        dgvInventory.CurrentRow.Cells["Discount"].Value = SchemeDiscount;
                    }
                    else
                    {
                        dgvInventory.CurrentRow.Cells["Discount"].Value = "0";
                    }
                }
                // The party's last sales rate replaces originalSalesRate only when it is positive,
                // and otherwise the cell keeps its earlier value.
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                {
                    double nLastCustomerRate = 0;
                    nLastCustomerRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["ProductId"].Value.ToString());
                    if (ZenbeVia.General.Val(nLastCustomerRate) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["originalSalesRate"].Value = nLastCustomerRate;
                    }
                }
                // Rate is copied from originalSalesRate here, so this value, not the category
                // price written above, is the Rate the row ends with.
                dgvInventory.CurrentRow.Cells["Rate"].Value = dgvInventory.CurrentRow.Cells["originalSalesRate"].Value;

                double nTax = 0, nt = 0;

                // The tax percentage is read as a number, e.g. "5.00" gives 5.
                nt = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["TaxPercentage"].Value.ToString());
                // TaxableValue is written only for a positive tax rate. The "0" prefix makes an
                // empty MRP convert to 0 and turns "105" into "0105", which converts to 105.
                if (nt > 0)
                {
                    // The taxable value is taken out of MRP using nt, e.g. MRP 105 with nt 5
                    // gives 105 / 1.05 = 100.
                    nTax = (Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["MRP"].Value.ToString()) / (1 + ((nt / 100))));
                    dgvInventory.CurrentRow.Cells["TaxableValue"].Value = nTax.ToString(ZenbeVia.General.GetNumericFormat());
                }

                // The pole display is sent the product code and the final rate.
                ZenbeVia.General.ShowPoleDisplay(dgvInventory.CurrentRow.Cells["ProductCode"].Value.ToString(), " " + dgvInventory.CurrentRow.Cells["Rate"].Value.ToString());
                // Row headers are numbered from 1, so index 0 shows "1".
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // Without quantity-after-barcode, focus jumps to the first writable column of the
                // next row, ready for the next scan.
                if (!chkQtyAfterBarcode.Checked)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                else
                {
                    if (chkAutoIncrement.Checked)
                    {

                        //Get Quantity
                        string qtyValue = dt.Rows[0]["Qty"].ToString();
                        string code = dt.Rows[0]["BarCode1"].ToString();
                        int incCode = 0;
                        // Every row before FirstFreeRow is compared by BarCode cell with the
                        // matched BarCode1. The scanned row is skipped so that it can't match
                        // itself.
                        while (incCode < dgvInventory.FirstFreeRow)
                        {
                            if (incCode == dgvInventory.CurrentRow.Index)
                            {
                                incCode++;
                                continue;
                            }

                            if (dgvInventory.Rows[incCode].Cells["BarCode"].FormattedValue.ToString() == code)
                            {
                                // With no Qty value, the earlier row's txtQty goes up by one, e.g.
                                // "3" to "4", or empty to "1". That row is made current so
                                // CalculateRowAmount works on it, then the scanned row is cleared
                                // and focus returns to it.
                                if (qtyValue == "")
                                {
                                    int rr = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[incCode].Cells["txtQty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[incCode].Cells["txtQty"].Value?.ToString()) + 1).ToString();
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, incCode];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(rr);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, rr];
                                    txtData.Text = "";
                                    return;
                                }

                                else
                                {
                                    // With a Qty value, the batch list is checked. A new value
                                    // adds 1 and is appended to the list. A value already listed
                                    // shows a message and drops the scan. Listed values are
                                    // compared whole, so "12" is not present in "112".
                                    if (!dgvInventory.Rows[incCode].Cells["txtBatchNumber"].FormattedValue.ToString().Split(',').Contains(qtyValue))
                                    {
                                        // This follows the same merge steps as the empty-Qty case,
                                        // and also appends the Qty value to the earlier row's
                                        // comma-separated batch list.
                                        int rr = dgvInventory.CurrentRow.Index;
                                        dgvInventory.Rows[incCode].Cells["txtQty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[incCode].Cells["txtQty"].Value?.ToString()) + 1).ToString();
                                        dgvInventory.Rows[incCode].Cells["txtBatchNumber"].Value = (dgvInventory.Rows[incCode].Cells["txtBatchNumber"].Value?.ToString() + "," + qtyValue);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, incCode];
                                        CalculateRowAmount();
                                        dgvInventory.ClearRow(rr);
                                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, rr];
                                        return;
                                    }
                                    else
                                    {
                                        // The message gives the earlier row's position counted
                                        // from 1, and the scanned row is cleared so that the
                                        // repeat isn't entered.
                                        ZenbeVia.General.ShowMessageBox("Bar Code Already Exists in Row:" + (incCode + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                        txtData.Text = "";
                                        return;
                                    }
                                }
                            }
                            incCode++;
                        }
                    }
                    // Focus goes to the Qty column, searched relative to the MRP column. A result
                    // of -1 means no such column was found, and focus then goes to the first
                    // writable column of the first free row.
                    int nIndex = dgvInventory.GetNextVisibleColumn("Qty", dgvInventory.Columns["MRP"].Index);
                    if (nIndex != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[nIndex, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                    }
                }

                // Save is enabled only for users with add rights. When the entry setting is off,
                // the next block disables Save, Edit and Delete whatever those rights are.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;

                if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                dgvInventory.ShowAutoSummary = autoSummaryOrder;
            }
            else
            {
                // Reaching here with no rows means nothing matched. The name and barcode are
                // cleared and focus moves to the other key column: ProductCode after a failed
                // barcode, BarCode after a failed product code.
                if (dt.Rows.Count > 1)
                {
                    //If Multiple Product found do not go further
                    return;
                }
                else if (dt.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells["ProductName"].Value = "";
                    dgvInventory.CurrentRow.Cells["BarCode"].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory["ProductCode", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["BarCode", dgvInventory.CurrentCell.RowIndex];
                    }
                }
            }
            }
            finally
            {
                dgvInventory.ShowAutoSummary = autoSummaryOrder;
            }




        }
    }
}
