/*
 * Resolves the product typed or scanned into the current grid row and fills that row from the
 * product master. It loads candidate products for the row's code, unit and warehouse, then narrows
 * them by product id or code, falling back through barcode, the LOC9 value, the names in LOC0 and
 * LOC1, and finally a unit lookup by barcode. When nothing matches and popup search is enabled
 * with text in txtData, it hands off to ShowProductSearchPopupWindow, and several matches go to
 * LoadBatchGridToShowMultiProducts. A single match writes product fields, rates, the
 * price-category rate and discount, and a tax-exclusive rate into the row, then moves focus,
 * optionally merging into an earlier row with the same barcode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        
        /// <summary>
        /// UseProductCode chooses the first filter. False matches Product_Id against the row's uid
        /// cell, and true matches Pcode against its BarCode cell. True also lets the popup search
        /// open before the fallback filters run.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {


            double dPurRatio = 0;
            DataView dv = new DataView();
            double dMrpRate = 0;
            string sUnit = dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString();

            // The Unit cell is preferred, and an empty Unit falls back to bill_unit so the master
            // query still gets a unit.
            string sUnit1 = "";
            sUnit1 = dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString();
            if (sUnit1 == "")
                sUnit1 = dgvInventory.CurrentRow.Cells["bill_unit"].FormattedValue.ToString();

            // Without warehouse maintenance every lookup uses warehouse 1. With it, "0" is
            // prefixed so an empty or null selection converts to 0; for example, a selected value
            // of "7" becomes "07" and converts to 7.
            long iWarehouseId = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                iWarehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

            // One query fetches all candidates for the LOC2 code. Every filter below works on this
            // same view until the unit-by-barcode query.
            dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["LOC2"].FormattedValue.ToString(), sUnit1, iWarehouseId, VOUCHERTYPE, false).DefaultView;

            // The summary display is turned off while cells are written, and this saved state is
            // put back at the end of the single-match path.
            bool showAutoSummaryState = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;
            if (UseProductCode == false)
            {
                // Val turns a blank or non-numeric uid into a number, so the filter expression
                // stays a valid comparison.
                dv.RowFilter = "Product_Id = " + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["uid"].Value.ToString()).ToString();
            }
            else
            {
                // Single quotes are doubled so a code containing an apostrophe stays inside the
                // string literal of the RowFilter expression.
                dv.RowFilter = "Pcode = '" + dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString().Replace("'", "''") + "'";
            }
            DataTable dt = dv.ToTable();

            // In product-code mode the popup opens with "0" when nothing matched. It opens with
            // "1" when there is a match but multi-warehouse billing is on and no warehouse has
            // been picked from the popup yet, meaning LastSelectedWarehouseIDOfItemPopupsSearch is
            // 0. Both cases need UsePopupWindowForItemSearch and non-blank txtData.
            if (UseProductCode)
            {
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                   {
                        ShowProductSearchPopupWindow("0");
                        return;
                    }
                }
                else
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("1");
                        return;
                    }
                }
            }
            // Each fallback runs only if every earlier filter left no rows. It clears the previous
            // filter and tries the next column in turn: Barcode, then Pall against LOC9, then
            // PName against LOC0, then PName against LOC1. The first filter that yields rows wins.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Barcode = '" + dgvInventory.CurrentRow.Cells["Barcode"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Pall = '" + dgvInventory.CurrentRow.Cells["LOC9"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "PName = '" + dgvInventory.CurrentRow.Cells["LOC0"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "PName = '" + dgvInventory.CurrentRow.Cells["LOC1"].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                // The last resort queries units by barcode and the selected warehouse. One row
                // gives its Conversion as the purchase ratio used for Rate below, and more than
                // one row ends the method with the row unchanged.
                dt = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                    dPurRatio = ZenbeVia.General.Val(dt.Rows[0]["Conversion"].ToString());
                else if (dt.Rows.Count > 1)
                {                 
                     return;
                }

            }

            // If nothing has matched yet, the popup opens with "3" when enabled and txtData has
            // text. Otherwise execution reaches the no-match branch at the end.
            if (dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("3");
                    return;
                }
            }


            // With several matches, the first row's id and a "name[code]" label are passed to the
            // batch grid so the user can pick one.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["product_id"].ToString()), dt.Rows[0]["pname"].ToString() + "[" + dt.Rows[0]["productcode"].ToString() + "]");
            }
            else if (dt.Rows.Count == 1)
            {

                // With the duplication message on and auto-increment off, CheckDuplicateItem
                // decides whether to stop before the row is filled. With auto-increment on,
                // duplicates are handled by the merge loop further down instead.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked) if (CheckDuplicateItem(dt.Rows[0]["product_id"].ToString(), dt.Rows[0]["barcode"].ToString())) return;

                dgvInventory.CurrentRow.Cells["uid"].Value = dt.Rows[0]["product_id"].ToString();
                dgvInventory.CurrentRow.Cells["Barcode"].Value = dt.Rows[0]["barcode"].ToString();
                dgvInventory.CurrentRow.Cells["LOC2"].Value = dt.Rows[0]["productcode"].ToString();
                dgvInventory.CurrentRow.Cells["LOC3"].Value = dt.Rows[0]["pname"].ToString();
                dgvInventory.CurrentRow.Cells["LOC4"].Value = dt.Rows[0]["sizes"].ToString();
                dgvInventory.CurrentRow.Cells["LOC5"].Value = dt.Rows[0]["colors"].ToString();
                dgvInventory.CurrentRow.Cells["LOC6"].Value = dt.Rows[0]["brands"].ToString();
                dgvInventory.CurrentRow.Cells["LOC7"].Value = dt.Rows[0]["category"].ToString();
                dgvInventory.CurrentRow.Cells["Qty"].Tag = "0";
                dgvInventory.CurrentRow.Cells["LOC8"].Value = dt.Rows[0]["model"].ToString();
                dgvInventory.CurrentRow.Cells["LOC9"].Value = dt.Rows[0]["pall"].ToString();
                dgvInventory.CurrentRow.Cells["GstRate"].Value = dt.Rows[0]["GstRate"].ToString();
                dgvInventory.CurrentRow.Cells["Unit"].Value = dt.Rows[0]["unit"].ToString();
                dgvInventory.CurrentRow.Cells["Unit_1"].Value = dt.Rows[0]["unit_1"].ToString();
                dgvInventory.CurrentRow.Cells["Warehouse"].Value = dt.Rows[0]["warehouse"].ToString();
                dgvInventory.CurrentRow.Cells["Mrp"].Value = dt.Rows[0]["Mrp"].ToString();
                // bill_qty is formatted with the shared numeric format. SetDefaultQty then puts 1
                // only where the formatted Qty is empty.
                dgvInventory.CurrentRow.Cells["Qty"].Value = ZenbeVia.General.Val(dt.Rows[0]["bill_qty"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                    }
                }
                if (dMrpRate > 0)
                    dgvInventory.CurrentRow.Cells["LOC3"].Value = dMrpRate.ToString();
                if (dgvInventory.Columns["stock"].Visible == true)
                {
                    dgvInventory.CurrentRow.Cells["stock"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["BarCode"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
                }
                // When the product has a second unit of measure (uom_id_2 above 0) and unit
                // differs from unit_1, the unit details supply bill_unit and a Conversion that
                // replaces any ratio set earlier. Unit_1 then gets the base unit. Convert.ToInt32
                // throws on an empty uom_id_2.
                if (Convert.ToInt32(dt.Rows[0]["uom_id_2"].ToString()) > 0 && dt.Rows[0]["unit"].ToString() != dt.Rows[0]["unit_1"].ToString())
                {

                    DataSet ds = new DataSet();

                    ds = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dt.Rows[0]["unit_id_2"].ToString(), dt.Rows[0]["uom_id_2"].ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells["bill_unit"].Value = ds.Tables[0].Rows[0]["Description"].ToString();
                        dPurRatio = Convert.ToDouble(ds.Tables[0].Rows[0]["Conversion"].ToString());
                    }

                    dgvInventory.CurrentRow.Cells["Unit_1"].Value = dt.Rows[0]["unit"].ToString();
                }

                // A positive ratio scales the master rate for the billing unit; for example, rate
                // 10 with Conversion 12 gives 120. Without a ratio the master rate is stored
                // formatted, and dRate keeps the unscaled master rate either way.
                if (dPurRatio > 0)
                {
                    double df = ZenbeVia.General.Val(dt.Rows[0]["rate"].ToString());
                    dgvInventory.CurrentRow.Cells["Rate"].Value = df * dPurRatio;

                }
                else
                    dgvInventory.CurrentRow.Cells["Rate"].Value = ZenbeVia.General.Val(dt.Rows[0]["rate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["dRate"].Value = dt.Rows[0]["rate"].ToString();
                double nPurchaseRate = 0;
#region  Selecting sales Rate
                nPurchaseRate = 0;

                // A non-zero price-category price replaces dRate and brings its discount with it.
                // Zero leaves dRate as the master rate and Discount untouched. The Barcode cell
                // goes through Convert.ToInt32, which throws for a barcode that is not a 32-bit
                // integer.
                nPurchaseRate = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["uid"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Barcode"].Value));
                if (nPurchaseRate != 0)
                {
                    dgvInventory.CurrentRow.Cells["dRate"].Value = nPurchaseRate;
                    double dPDiscount = 0;
                    dPDiscount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["uid"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["Barcode"].Value));
                    dgvInventory.CurrentRow.Cells["Discount"].Value = dPDiscount;
                }

#endregion

                // The party's last rate is looked up by product code, party and LOC8, and a
                // positive result is written into LOC8.
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate)
                {
                    double dLastSalesRate = 0;
                    dLastSalesRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["LOC2"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["LOC8"].Value.ToString());
                    if (ZenbeVia.General.Val((object)dLastSalesRate) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["LOC8"].Value = dLastSalesRate;
                    }
                }
                dgvInventory.CurrentRow.Cells["Temp_Qty"].Value = dgvInventory.CurrentRow.Cells["Qty"].Value;
                #region Readonly Amount field calculation
                double dVat = 0;
                double dbill_rate = 0;
                // The tax-exclusive rate divides dRate by 1 + GstRate/100. For example, dRate 118
                // with GstRate 18 gives 118 / 1.18 = 100 in LOC101. A GstRate of 0 skips this and
                // leaves LOC101 as it was.
                dbill_rate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["GstRate"].Value);
                if (dbill_rate > 0)
                {
                    dVat = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dRate"].Value) / (1 + dbill_rate / 100);
                    dgvInventory.CurrentRow.Cells["LOC101"].Value = dVat.ToString(ZenbeVia.General.GetNumericFormat());
                } 
                #endregion
                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Without quantity-after-barcode, focus jumps to the first writable column of the
                // next row, ready for the next scan.
                if (chkQtyAfterBarcode.Checked == false)
                {

                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                // To Check the Duplicate Items and Increase the Qty
                else
                {
                    long LastRow = 0;
                    LastRow = dgvInventory.FirstFreeRow;
                    // Auto-increment scans the rows before FirstFreeRow, skipping the current row,
                    // for the same barcode. If the product code is empty, the earlier row's Qty
                    // goes up by 1. If that row's LOC2 does not contain the code, Qty also goes up
                    // by 1 and "/code" is appended to its LOC8. Otherwise a message names the
                    // earlier row's 1-based number. In all three cases the current row is cleared
                    // and the method returns.
                    if (chkAutoIncrement.Checked == true)
                    {
                        string LOC2 = dt.Rows[0]["productcode"].ToString();
                        string sBarCode = dt.Rows[0]["barcode"].ToString();

                        for (int i = 0; i <= LastRow - 1; i++)
                        {
                            if (i == dgvInventory.CurrentRow.Index)
                            {
                                continue;
                            }
                            // The earlier row's barcode is compared with the new product's barcode.
                            if (dgvInventory.Rows[i].Cells["Barcode"].FormattedValue.ToString() == sBarCode)
                            {
                                if (LOC2 == "")
                                {
                                    int iUnlinkRowIndex = dgvInventory.CurrentRow.Index;
                                    // The "0" prefix makes an empty Qty count as 0; for example,
                                    // "5" becomes "05", then 5 + 1 gives "6".
                                    dgvInventory.Rows[i].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                    // Focus moves to the earlier row before CalculateRowAmount,
                                    // then back to the cleared row so the next entry lands there.
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(iUnlinkRowIndex);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, iUnlinkRowIndex];
                                    txtData.Text = "";
                                    return;

                                    // Row Already Exists
                                }
                                else if (dgvInventory.Rows[i].Cells["LOC2"].FormattedValue.ToString().IndexOf(LOC2) == -1)
                                {
                                    int iUnlinkRowIndex = dgvInventory.CurrentRow.Index;
                                    dgvInventory.Rows[i].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                    dgvInventory.Rows[i].Cells["LOC8"].Value = dgvInventory.Rows[i].Cells["LOC8"].Value?.ToString() + "/" + LOC2;                                    
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                    CalculateRowAmount();
                                    dgvInventory.ClearRow(iUnlinkRowIndex);
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, iUnlinkRowIndex];
                                    return;

                                }
                                else
                                {
                                    ZenbeVia.General.ShowMessageBox(" Item Already Exists in Row. No: " + (i + 1), "", System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                                    dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                    txtData.Text = "";
                                    return;
                                    // Row Already Exists                                    
                                }
                            }
                        }
                    }

                    // With no duplicate, focus goes to the next visible column after Qty in this
                    // row. A result of -1 means none is visible, so focus goes to the first free
                    // row instead.
                    int columnIndex = 0;
                    columnIndex = dgvInventory.GetNextVisibleColumn("uid", dgvInventory.Columns["Qty"].Index);
                    if (columnIndex != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[columnIndex, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                    }
                }
                // Save is enabled with add rights. MaintainInventoryTransactionsEntry being off
                // then disables save, edit and delete regardless of rights.
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }
                dgvInventory.ShowAutoSummary = showAutoSummaryState ? true : false;
            }
            else if (dt.Rows.Count > 1)
            {
             return;
            }

            else if (dt.Rows.Count == 0)
            {
                // With no match at all, name and barcode are blanked and focus returns to the
                // lookup cell, LOC2 in id mode or Barcode in code mode, so the user can retype.
                dgvInventory.CurrentRow.Cells["LOC0"].Value = "";
                dgvInventory.CurrentRow.Cells["Barcode"].Value = "";

                if (!UseProductCode)
                {
                    dgvInventory.CurrentCell = dgvInventory["LOC2", dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory["Barcode", dgvInventory.CurrentCell.RowIndex];
                }
            }

        }

        
    }
}
