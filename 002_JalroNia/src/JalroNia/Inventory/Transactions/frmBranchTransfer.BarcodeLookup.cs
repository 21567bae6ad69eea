/*
 * Fills the current row of the branch-transfer grid (dgvInventory) with one product's details,
 * found from that row's barcode, product ID or code. It queries products once for the warehouse
 * and voucher type. It then narrows that view with a chain of row filters, trying a looser field
 * each time no row matches, and falls back to a units-by-barcode query. With one match it copies
 * the product fields into the row and picks the rate from the ticked pricing options. It then
 * either merges the row into an earlier row for the same product or moves the cursor on. With
 * several matches it hands off to the batch grid, and with none it may open the search popup.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using IxdeNex;
using IxdeNex.Masters;
using ZenbeVia;
using System.Xml.XPath;
using System.Web;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraEditors;
using static ZenbeVia.General;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode selects the lookup mode: true matches the current row's colProductCode
        /// against Code, false matches colProductID against ID. Every cell read and written belongs
        /// to dgvInventory.CurrentRow, so a current row must exist before this is called.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false) {
            DataView dv = new DataView();

            // The barcode cell wins; an empty barcode falls back to the product ID text as the
            // lookup key.
            string BarCode = "";
            BarCode = dgvInventory.CurrentRow.Cells["colBarCode"].FormattedValue.ToString();
            if (BarCode == "") BarCode = dgvInventory.CurrentRow.Cells["colProductID"].FormattedValue.ToString();

            // Warehouse 1 is used unless warehouses are maintained. Prefixing "0" turns a selected
            // value of "5" into "05", which is 5, and an empty selection into "0", which is 0.
            long WarehouseId = 1;
            if (InventorySettings.MaintainWarehouse) WarehouseId = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

            // In product-code mode the code argument is blank, so the query relies on BarCode
            // alone. Otherwise the row's product code is passed as well.
            if (UseProductCode) {
                dv = new Products().GetProductsForSalesTransactionsByCode("", BarCode, WarehouseId, VOUCHERTYPE, false).DefaultView;
            } else {
                dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["colProductCode"].FormattedValue.ToString(), BarCode, WarehouseId, VOUCHERTYPE, false).DefaultView;
            }

            // The grid's auto summary stays off while cells are filled and is switched back on
            // only at the end of the single-match branch.
            bool showAutoSummary = dgvInventory.ShowAutoSummary;
            dgvInventory.ShowAutoSummary = false;

            if (!UseProductCode)
            {
                // The ID filter uses the numeric value of colProductID, so the row filter compares
                // a number rather than quoted text.
                dv.RowFilter = "ID=" + Val(dgvInventory.CurrentRow.Cells["colProductID"].Value.ToString()).ToString();
            }
            else
            {
                dv.RowFilter = "Code='" + dgvInventory.CurrentRow.Cells["colProductCode"].Value.ToString() + "'";
            }

            DataTable dt = dv.ToTable();

            // In product-code mode the search popup can replace the normal flow. This happens when
            // nothing matched, or when multi-warehouse billing is on and no warehouse has been
            // chosen in the item popup yet. In both cases the search text must be non-blank.
            if (UseProductCode)
            {
                if (dt.Rows.Count == 0)
                {
                    if(InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim()!="") {
                        ShowProductSearchPopupWindow("2");
                        return;
                    }
                }
                else
                {
                    if (InventorySettings.UsePopupWindowForItemSearch && InventorySettings.EnableMultiWarehouseBilling && General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim()!="") {
                        ShowProductSearchPopupWindow("2");
                        return;
                    }
                }
            }

            // From here each step runs only while no row has matched, and each replaces the
            // previous filter instead of adding to it. The order is HSN (formatted, then raw
            // value), Name, CategoryId, BatchCode, Color_Label, FirstUnit_Remarks, MRP, then
            // SalesPrice. The first filter that yields rows decides the result.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "HSNCode='" + dgvInventory.CurrentRow.Cells["colHSNCode"].FormattedValue.ToString() + "'";
                dt = dv.ToTable();
            }
            bool byHSNandMRP = false;

            // A match on the raw HSN value or on Name sets byHSNandMRP, which later copies the
            // rate and conversion factor from the match.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "HSNCode='" + dgvInventory.CurrentRow.Cells["colHSNCode"].Value.ToString() + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) byHSNandMRP = true;
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Name='" + dgvInventory.CurrentRow.Cells["colProductCode"].Value.ToString() + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) byHSNandMRP = true;
            }

            // A match on CategoryId or BatchCode sets byCategoryandSubCategoryandMRP, which later
            // copies product type, category name and conversion factor.
            bool byCategoryandSubCategoryandMRP = false;

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "CategoryId='" + dgvInventory.CurrentRow.Cells["colCategoryId"].Value.ToString() + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) byCategoryandSubCategoryandMRP = true;
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "BatchCode='" + dgvInventory.CurrentRow.Cells["colBatchCode"].Value.ToString() + "'";
                dt = dv.ToTable();
                if (dt.Rows.Count > 0) byCategoryandSubCategoryandMRP = true;
            }

            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "Color_Label='" + dgvInventory.CurrentRow.Cells["colColor"].Value.ToString() + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "FirstUnit_Remarks='" + dgvInventory.CurrentRow.Cells["colSize"].Value.ToString() + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "MRP=" + dgvInventory.CurrentRow.Cells["colMRP"].Value.ToString() + "";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "SalesPrice=" + dgvInventory.CurrentRow.Cells["colRate"].Value.ToString() + "";
                dt = dv.ToTable();
                if (dt.Rows.Count == 1)
                {
                    // For a single SalesPrice match, the flags depend on whole-number comparisons.
                    // MRP "120" with SalesPrice "120" sets byHSNandMRP. AVGPurchasePrice equal to
                    // SalesPrice sets the category flag. Both flags can be set together.
                    if (System.Convert.ToInt32(dt.Rows[0]["MRP"].ToString()) == System.Convert.ToInt32(dt.Rows[0]["SalesPrice"].ToString()))
                    {
                        byHSNandMRP = true;
                    }
                    if (System.Convert.ToInt32(dt.Rows[0]["AVGPurchasePrice"].ToString()) == System.Convert.ToInt32(dt.Rows[0]["SalesPrice"].ToString()))
                    {
                        byCategoryandSubCategoryandMRP = true;
                    }
                }
            }

            double conversionFactor = 0;
            bool byXL = false;

            // When every filter failed, the barcode is looked up in the product-units data for the
            // selected warehouse. One row supplies the conversion factor. More than one row ends
            // the method with the grid row untouched.
            if (dt.Rows.Count == 0) //Check in XL
            {
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["colBarCode"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());

                if (dt.Rows.Count == 1)
                {
                    conversionFactor = Val(dt.Rows[0]["ConversionFactor"].ToString());
                    byXL = true;
                }
                else if (dt.Rows.Count > 1)
                {
                    return;
                }

            }

            // Several matches go to the batch grid with the first row's ID and a "BarCode,Code"
            // key, for example "890123,P01".
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(System.Convert.ToInt64(dt.Rows[0]["ID"].ToString()), dt.Rows[0]["BarCode"].ToString() + "," + dt.Rows[0]["Code"].ToString());
            }
            else if (dt.Rows.Count == 0)
            {
                if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim()!="") ShowProductSearchPopupWindow("2"); else { }
            }
            else if (dt.Rows.Count == 1)
            {
                // The duplicate check runs only when auto-increment is off. With auto-increment
                // on, duplicates are merged further below instead.
                if (chkDuplicationMessage.Checked && !chkAutoIncrement.Checked)
                    if (CheckDuplicateItem(dt.Rows[0]["Code"].ToString(), dt.Rows[0]["ID"].ToString()))
                        return;

                dgvInventory.CurrentRow.Cells["colProductCode"].Value = dt.Rows[0]["Code"].ToString();
                dgvInventory.CurrentRow.Cells["colProductID"].Value = dt.Rows[0]["ID"].ToString();
                dgvInventory.CurrentRow.Cells["colBarCode"].Value = dt.Rows[0]["BarCode"].ToString();
                dgvInventory.CurrentRow.Cells["colHSNCode"].Value = dt.Rows[0]["HSNCode"].ToString();

                dgvInventory.CurrentRow.Cells["colCategoryId"].Value = dt.Rows[0]["CategoryId"].ToString();
                dgvInventory.CurrentRow.Cells["colSubCategoryId"].Value = dt.Rows[0]["SubCategoryId"].ToString();

                dgvInventory.CurrentRow.Cells["colMRP"].Value = dt.Rows[0]["MRP"].ToString();
                // The transfer rate starts as the average purchase price. The options below may
                // override it.
                dgvInventory.CurrentRow.Cells["colRate"].Value = dt.Rows[0]["AVGPurchasePrice"].ToString();
                dgvInventory.CurrentRow.Cells["colBatchCode"].Value = dt.Rows[0]["BatchCode"].ToString();

                dgvInventory.CurrentRow.Cells["colColor"].Value = dt.Rows[0]["Color_Label"].ToString();
                dgvInventory.CurrentRow.Cells["colSize"].Value = dt.Rows[0]["FirstUnit_Remarks"].ToString();

                dgvInventory.CurrentRow.Cells["colProduct"].Value = dt.Rows[0]["Description"].ToString();

                dgvInventory.CurrentRow.Cells["colHNSDescription"].Value = dt.Rows[0]["HSNDescription"].ToString();

                if (byCategoryandSubCategoryandMRP)
                {
                    dgvInventory.CurrentRow.Cells["colProductType"].Value = dt.Rows[0]["ProductType"].ToString();
                    dgvInventory.CurrentRow.Cells["colProductCategory"].Value = dt.Rows[0]["CategoryName"].ToString();
                    conversionFactor = System.Convert.ToDouble(Val(dt.Rows[0]["ConversionFactor"].ToString()));
                    dgvInventory.CurrentRow.Cells["colUnits"].Value = Val(dt.Rows[0]["ConversionFactor"].ToString());
                }
                if (byHSNandMRP)
                {
                    dgvInventory.CurrentRow.Cells["colHSNCode"].Value = dt.Rows[0]["HSNCode"].ToString();
                    dgvInventory.CurrentRow.Cells["colRate"].Value = dt.Rows[0]["AVGPurchasePrice"].ToString();
                    conversionFactor = System.Convert.ToDouble(Val(dt.Rows[0]["ConversionFactor"].ToString()));
                    dgvInventory.CurrentRow.Cells["colUnits"].Value = Val(dt.Rows[0]["ConversionFactor"].ToString());
                }

                // A default quantity of 1 is written only into an empty quantity cell, so a
                // quantity already typed is kept.
                if (InventorySettings.SetDefaultQty)
                {
                    if (dgvInventory.CurrentRow.Cells["colQty"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["colQty"].Value = "1";
                    }
                }

                // Stock is looked up only when the stock column is visible. The source uses the
                // row's warehouse and the selected branch. The destination uses the row's
                // to-warehouse and the global BRANCHID. Any exception here is swallowed, leaving
                // the stock cells as they were, and filling continues.
                try
                {
                    if (dgvInventory.CurrentRow.Cells["colProdStock"].Visible)
                    {
                        //Current Stock
                        string stock = new Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["colProductID"].Value.ToString(), dgvInventory.CurrentRow.Cells["colWarehouseID"].Value.ToString(), cbBranch.SelectedValue.ToString());
                        dgvInventory.CurrentRow.Cells["colProdStock"].Value = stock;

                        //Stock of Destination Branch
                        string toBranchStock = new Products().GetBranchProductStock(dgvInventory.CurrentRow.Cells["colProductID"].Value.ToString(), dgvInventory.CurrentRow.Cells["colToWarehouseID"].Value.ToString(), General.BRANCHID.ToString());
                        dgvInventory.CurrentRow.Cells["colBranchStock"].Value = toBranchStock;
                    }
                }
                catch (Exception err) { }


                // The units cell is rewritten with the formatted conversion factor whichever flags
                // were set.
                dgvInventory.CurrentRow.Cells["colUnits"].Value = Val(dt.Rows[0]["ConversionFactor"].ToString()).ToString(GetNumericFormat());
                dgvInventory.CurrentRow.Cells["colTaxPercentage"].Value = 0;

                // The rate overrides apply in order, and only positive prices count. Market
                // selling price replaces the rate, then sales price replaces that when its box is
                // also ticked.
                if (chkBTOUsingMSP.Checked && Val(dt.Rows[0]["MarketSellingPrice"].ToString())>0d)  dgvInventory.CurrentRow.Cells["colRate"].Value = Val(dt.Rows[0]["MarketSellingPrice"].ToString()).ToString(GetNumericFormat());
                if (chkUserSalesPriceForTransfer.Checked && Val(dt.Rows[0]["SalesPrice"].ToString()) > 0d) dgvInventory.CurrentRow.Cells["colRate"].Value = Val(dt.Rows[0]["SalesPrice"].ToString()).ToString(GetNumericFormat());

                // The conversion factor is non-zero only when the units lookup or one of the flags
                // supplied it. For example, a quantity of 3 with a factor of 12 gives a pack
                // quantity of 36.
                if (conversionFactor > 0)
                {
                    double Qty = Val(dgvInventory.CurrentRow.Cells["colQty"].Value);
                    dgvInventory.CurrentRow.Cells["colPackQty"].Value = Qty * conversionFactor;
                }

                if(chkShowProductInfoPopus.Checked) {
                    RefreshProductInfo(dt.Rows[0]["ID"].ToString());
                }
                // A non-zero price-category price takes precedence over the sales price set above
                // and also brings its discount. A zero result leaves the rate and discount
                // unchanged.
                if(chkUserSalesPriceForTransfer.Checked) {
                    double p = 0;
                    p= new Products().GetProductPriceCategorySalesPrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colBatchID"].Value));
                    if (p!=0) {
                        dgvInventory.CurrentRow.Cells["colRate"].Value = p;
                        double d = 0;
                        d= new Products().GetProductPriceCategorySalesDiscount(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["colBatchID"].Value));                        
                        dgvInventory.CurrentRow.Cells["colDiscountPer"].Value = d;
                    }
                }


                // The row header shows a 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                                

                long firstFreeRow = 0;
                firstFreeRow = dgvInventory.FirstFreeRow;

                // With auto-increment on, earlier filled rows (below FirstFreeRow, skipping this
                // row) are searched for the same product ID. On a hit the quantity is added to
                // that row and this row is cleared. Only the first hit is acted on.
                if (chkAutoIncrement.Checked)
                {
                    string barcode = dt.Rows[0]["BarCode"].ToString();
                    string productID = dt.Rows[0]["ID"].ToString();

                    for (int i = 0; i < firstFreeRow; i++)
                    {
                        if (i == dgvInventory.CurrentRow.Index) continue;

                        if (dgvInventory.Rows[i].Cells["colProductID"].FormattedValue.ToString() == productID)
                        {
                            // With no barcode on the product, every repeat adds 1 to the existing
                            // row's quantity. "0" plus an empty cell gives 0, so the quantity
                            // becomes 1. The cursor is moved to that row so CalculateRowAmount
                            // works on it, and is then moved back to the cleared row.
                            if (barcode == "")
                            {
                                int currentrowindex = dgvInventory.CurrentRow.Index;
                                dgvInventory.Rows[i].Cells["colQty"].Value = (System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["colQty"].Value?.ToString()) + 1).ToString();
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                CalculateRowAmount();
                                dgvInventory.ClearRow(currentrowindex);
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, currentrowindex];
                                txtData.Text = "";
                                return;
                            }
                            else if (Array.IndexOf(dgvInventory.Rows[i].Cells["colBarCode"].FormattedValue.ToString().Split(' '), barcode) == -1)
                            {
                                int currentrowindex = dgvInventory.CurrentRow.Index;
                                dgvInventory.Rows[i].Cells["colQty"].Value = (System.Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["colQty"].Value?.ToString()) + 1).ToString();
                                dgvInventory.Rows[i].Cells["colBarCode"].Value = dgvInventory.Rows[i].Cells["colBarCode"].Value?.ToString() + " " + barcode;
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                CalculateRowAmount();
                                dgvInventory.ClearRow(currentrowindex);
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, currentrowindex];
                                return;
                            }
                            else
                            {
                                // Scanning a barcode already in that row is refused: it reports
                                // the 1-based row (i = 1 shows "Row 2") and clears the current
                                // row.
                                General.ShowMessageBox("Duplication at Row " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                                txtData.Text = "";
                                return;
                            }
                        }
                    }
                }
                
                // The cursor moves to the next visible column after quantity. If there is none, it
                // goes to the first writable column of the next row.
                int nextvisiblecolumn = dgvInventory.GetNextVisibleColumn("6", dgvInventory.Columns["colQty"].Index);
                if (nextvisiblecolumn != -1)
                {
                    dgvInventory.CurrentCell = dgvInventory[nextvisiblecolumn, dgvInventory.CurrentCell.RowIndex];
                }
                else
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }

                // The save button is enabled only with add rights, and a voucher type of "V"
                // always leaves it disabled because that check runs second.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (VOUCHERTYPE == "V") btnSave.Enabled = false;

                dgvInventory.ShowAutoSummary = showAutoSummary;
            }
            else
            {
                if (dt.Rows.Count > 1)
                {                    
                    return;
                }
                else if (dt.Rows.Count == 0)
                {
                    // With no match, the product ID and barcode cells are blanked and the cursor
                    // returns to the column the lookup mode reads from: barcode for ID lookups,
                    // product for code lookups.
                    dgvInventory.CurrentRow.Cells["colProductID"].Value = "";
                    dgvInventory.CurrentRow.Cells["colBarCode"].Value = "";
                    if (!UseProductCode)
                    {
                        dgvInventory.CurrentCell = dgvInventory["colBarCode", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory["colProduct", dgvInventory.CurrentCell.RowIndex];
                    }

                }

            }
        }
    }
}
