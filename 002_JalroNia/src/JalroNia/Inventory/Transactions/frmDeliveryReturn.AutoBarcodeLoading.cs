/*
 * Looks up the code typed into the current row of the delivery/purchase return grid and fills that
 * row with the matching product's details, rate, tax and stock. The lookup first filters a single
 * product query in memory by several code columns in turn, then falls back to a unit-barcode
 * table. It may instead hand off to the product search popup or the multi-product batch grid. A
 * single match is written into the row, and its rate is derived by voucher type, price category,
 * party history and VAT. Focus then moves on, or the line merges into an earlier row of the same
 * item.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;

using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Resolves the current row's entry to one product row. With UseProductCode false, the
        /// first filter compares the barcode cell numerically against ProductCode. With true, it
        /// matches the product-code cell text against AutoBarCode. Both modes then share the same
        /// barcode fallbacks.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            #region variable declaration
            // Unit multiplier applied to the base rate. It stays 0 for the plain product, so the
            // rate is used unmultiplied. It is set from Qty_In_Base or the substituted unit's
            // base_qty.
            double vr_cost;
            DataView dv;
            Double QtyPack;
            // The grid summary is switched off while cells are written and restored when the
            // lookup finishes, early returns included.
            bool gridSummary = dgvInventory.ShowAutoSummary;

            #endregion

            #region Use Autbarcode using Supplier ProductCode
            {

                // Optionally translates a supplier's product code into the internal barcode before
                // any lookup, so every later step reads the translated value.
                if (chkUseSupplierProductCode.Checked == true)
                {
                    var autobarcode = "";
                    autobarcode = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells[ColIndex.Barcode].FormattedValue.ToString());
                    // Only results longer than 4 characters replace the cell. A shorter or empty
                    // result leaves the typed code in place.
                    if (autobarcode.Length > 4)
                    {
                        dgvInventory.CurrentRow.Cells[ColIndex.Barcode].Value = autobarcode;
                    }
                }
            }

            #endregion

            #region Getting the Item Using barcode
            vr_cost = 0;
            dv = new DataView();
            QtyPack = 0;
            string autobarcnu = dgvInventory.CurrentRow.Cells[ColIndex.Barcode].FormattedValue.ToString();
            string upcessar = "";
            // Second search key for the product query. When the product-code cell is empty, the
            // barcode text is sent in both positions.
            upcessar = dgvInventory.CurrentRow.Cells[ColIndex.ProductCode].FormattedValue.ToString();
            if (upcessar == "") upcessar = dgvInventory.CurrentRow.Cells[ColIndex.Barcode].FormattedValue.ToString();
            // Without warehouse maintenance the query uses warehouse 1. The "0" prefix makes a
            // null selection parse as 0, and "12" becomes "012", which is 12.
            long warehouseId = 1;
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                warehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

            // One query supplies every candidate row. The filters below narrow this in-memory view
            // without querying again, until the unit-barcode fallback.
            dv = new Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells[ColIndex.Barcode].FormattedValue.ToString(), upcessar, warehouseId, VOUCHERTYPE, false).DefaultView;
            dgvInventory.ShowAutoSummary = false;
            try
            {

            if (UseProductCode == false)
            {
                // The value is converted with General.Val and compared without quotes, as a
                // numeric filter on ProductCode.
                dv.RowFilter = "ProductCode=" + General.Val(dgvInventory.CurrentRow.Cells[ColIndex.Barcode].Value.ToString()).ToString();
            }
            else
            {
                // Doubling single quotes keeps an apostrophe in the code inside the DataView
                // string literal instead of ending it.
                dv.RowFilter = "AutoBarCode='" + dgvInventory.CurrentRow.Cells[ColIndex.ProductCode].Value.ToString().Replace("'", "''") + "'";
            }
            DataTable dt = dv.ToTable();
            // In product-code mode the popup decision is made before the barcode fallbacks run.
            if (UseProductCode == true)
            {
                if (dt.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("");
                        return;
                    }
                }
                else
                {
                    // Even with a match, multi-warehouse billing with the popup enabled reopens
                    // the popup while no warehouse has been recorded from it (id 0) and the data
                    // box holds text.
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling == true)
                        if (ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim() != "")
                        {
                            ShowProductSearchPopupWindow("");
                            return;
                        }
                }
            }
            // The fallbacks run in order BarCode, AutoBarCode, BarCode3, BarCode4, all against the
            // barcode cell. Each runs only while the previous one found nothing, so the first
            // column with a hit wins.
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "BarCode='" + dgvInventory.CurrentRow.Cells[ColIndex.Barcode].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "AutoBarCode='" + dgvInventory.CurrentRow.Cells[ColIndex.Barcode].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "BarCode3='" + dgvInventory.CurrentRow.Cells[ColIndex.Barcode].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            if (dt.Rows.Count == 0)
            {
                dv.RowFilter = "";
                dv.RowFilter = "BarCode4='" + dgvInventory.CurrentRow.Cells[ColIndex.Barcode].Value.ToString().Replace("'", "''") + "'";
                dt = dv.ToTable();
            }
            // Marks a row that came from the unit-barcode table. That row already carries its
            // unit, so the IS_SERIALISED unit substitution below is skipped.
            bool m_active_row = false;

            if (dt.Rows.Count == 0)
            {

                // Last lookup: barcodes assigned to product units. A single hit supplies its
                // Qty_In_Base as the multiplier, for example a pack of 12 scales a rate of 5 to
                // 60.
                dt = new Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[ColIndex.Barcode].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
                if (dt.Rows.Count == 1)
                {
                    vr_cost = General.Val(dt.Rows[0]["Qty_In_Base"].ToString());
                    m_active_row = true;
                }
                else
                {
                    // An ambiguous unit barcode abandons the lookup without changing the row. The
                    // finally block still restores the grid summary.
                    if (dt.Rows.Count > 1)
                    {
                        return;
                    }
                }

            }
            // If nothing matched anywhere, the popup opens only when enabled and the data box is
            // not blank. Otherwise the else branch at the end clears the row's codes.
            if (dt.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("");
                    return;
                }
            }
            // Several matches go to the batch grid, keyed by the first row's BarCode and labelled
            // TaxTypeCode + "[" + ItemDescription. The current row is left unfilled.
            if (dt.Rows.Count > 1)
            {
                LoadBatchGridToShowMultiProducts(Convert.ToInt64(dt.Rows[0]["BarCode"].ToString()), dt.Rows[0]["TaxTypeCode"].ToString() + "[" + dt.Rows[0]["ItemDescription"].ToString());
            }
            else if (dt.Rows.Count == 1)
            {
                // The duplicate warning applies only without auto-increment. With auto-increment
                // on, a repeat item is merged into its earlier row further down.
                if (chkDuplicationMessage.Checked == true && chkAutoIncrement.Checked == false)
                    if (CheckDuplicateItem(dt.Rows[0]["ProductCode"].ToString(), dt.Rows[0]["UnitID"].ToString()) == true) return;
                // The grid's ProductCode column receives the TaxTypeCode field, while ItemCode
                // receives ProductCode. The auto-increment scan compares ItemCode.
                dgvInventory.CurrentRow.Cells["ProductCode"].Value = dt.Rows[0]["TaxTypeCode"].ToString();
                dgvInventory.CurrentRow.Cells["ItemDescription"].Value = dt.Rows[0]["ItemDescription"].ToString();


                dgvInventory.CurrentRow.Cells["BarCode"].Value = dt.Rows[0]["BarCode"].ToString();
                dgvInventory.CurrentRow.Cells["ItemCode"].Value = dt.Rows[0]["ProductCode"].ToString();
                dgvInventory.CurrentRow.Cells["ItemName"].Value = dt.Rows[0]["ItemName"].ToString();
                dgvInventory.CurrentRow.Cells["ProductID"].Value = dt.Rows[0]["ProductID"].ToString();
                dgvInventory.CurrentRow.Cells["UnitCode"].Value = dt.Rows[0]["UnitCode"].ToString();
                dgvInventory.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["UnitID"].ToString();
                dgvInventory.CurrentRow.Cells["Qty"].Tag = "0";
                dgvInventory.CurrentRow.Cells["CESSTax"].Value = dt.Rows[0]["CESSTaxOnVAT"].ToString();
                dgvInventory.CurrentRow.Cells["SalesPrice"].Value = dt.Rows[0]["SalesRate"].ToString();
                dgvInventory.CurrentRow.Cells["HSNCode"].Value = dt.Rows[0]["HSNCode"].ToString();
                dgvInventory.CurrentRow.Cells["BatchNo"].Value = dt.Rows[0]["BatchNo"].ToString();
                dgvInventory.CurrentRow.Cells["SurchargeTax"].Value = dt.Rows[0]["SurchargeTaxOnVAT"].ToString();
                dgvInventory.CurrentRow.Cells["CustomTariffNo"].Value = dt.Rows[0]["CustomTariffNo"].ToString();
                // A positive IS_SERIALISED is used here as a unit id. When it differs from the
                // row's unit and the row did not come from the unit table, the line switches to
                // that unit and its base_qty becomes the multiplier. UnitID changes even if no
                // unit details return, and UnitCode then keeps the original unit.
                if (Convert.ToInt32(dt.Rows[0]["IS_SERIALISED"].ToString()) > 0 && m_active_row == false)
                    if (dt.Rows[0]["UnitID"].ToString() != dt.Rows[0]["IS_SERIALISED"].ToString())
                    {
                        DataSet ds = new DataSet();
                        ds = new UnitofMeasures().LoadUnitDetails(dt.Rows[0]["ProductID"].ToString(), dt.Rows[0]["IS_SERIALISED"].ToString());
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            dgvInventory.CurrentRow.Cells["UnitCode"].Value = ds.Tables[0].Rows[0]["UnitCode"].ToString();
                            vr_cost = Convert.ToDouble(ds.Tables[0].Rows[0]["base_qty"].ToString());
                        }

                        dgvInventory.CurrentRow.Cells["UnitID"].Value = dt.Rows[0]["IS_SERIALISED"].ToString();

                    }




                dgvInventory.CurrentRow.Cells["AvaQty"].Value = General.Val(dt.Rows[0]["AvaQty"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                // The default quantity of 1 fills only an empty Qty cell, so a quantity typed
                // earlier is kept.
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty == true)
                {
                    if (dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString() == "")
                    {
                        dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                    }
                }
                if (QtyPack > 0)
                    dgvInventory.CurrentRow.Cells["Qty"].Value = QtyPack.ToString();
                if (dgvInventory.Columns["ActualStock"].Visible == true)
                {
                    dgvInventory.CurrentRow.Cells["ActualStock"].Value = new Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), cbWarehouse.SelectedValue.ToString());

                }
                // The base rate is purchase rate for PurReturn and sales rate for DelReturn. For
                // example, purchase rate 10 with multiplier 12 gives Rate 120, stored unformatted.
                // Other voucher types leave Rate untouched here.
                if (VOUCHERTYPE == "PurReturn")
                {
                    if (vr_cost > 0)
                    {
                        double dcost = General.Val(dt.Rows[0]["PurchaseRate"].ToString());
                        dgvInventory.CurrentRow.Cells["Rate"].Value = dcost * vr_cost;
                    }
                    else dgvInventory.CurrentRow.Cells["Rate"].Value = General.Val(dt.Rows[0]["PurchaseRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else if (VOUCHERTYPE == "DelReturn")
                {
                    if (vr_cost > 0)
                    {
                        double dSalcost = General.Val(dt.Rows[0]["SalesRate"].ToString());
                        dgvInventory.CurrentRow.Cells["Rate"].Value = dSalcost * vr_cost;
                    }
                    else dgvInventory.CurrentRow.Cells["Rate"].Value = General.Val(dt.Rows[0]["SalesRate"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }


                dgvInventory.CurrentRow.Cells["VATTax"].Value = dt.Rows[0]["VATTax"].ToString();

                // The price-category price is fetched only for PurReturn. For DelReturn it stays
                // 0, so the rate above stands.
                double saleprice = 0;
                if (VOUCHERTYPE == "PurReturn")
                {
                    saleprice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                }


                // A non-zero category price replaces the rate computed above and brings that
                // category's discount percentage with it.
                if (!(saleprice == 0))
                {
                    dgvInventory.CurrentRow.Cells["Rate"].Value = saleprice;
                    double saledisc = 0;
                    saledisc = new Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                    dgvInventory.CurrentRow.Cells["DiscountPerc"].Value = saledisc;
                }


                // The party's last sales rate is applied after the category price, so a positive
                // last rate wins over both earlier rates.
                if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate == true && VOUCHERTYPE == "PurReturn")
                {
                    Double SalesRat = 0;
                    Products PR = new Products();
                    SalesRat = PR.GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                    if (General.Val(SalesRat) > 0)
                    {
                        dgvInventory.CurrentRow.Cells["Rate"].Value = SalesRat;
                    }



                }
                // Copies the rate chosen so far into AutoBarCode. That copy is the VAT-inclusive
                // amount the tax is extracted from below.
                dgvInventory.CurrentRow.Cells["AutoBarCode"].Value = dgvInventory.CurrentRow.Cells["Rate"].Value;

                double Mrate; double Vatper;
                Mrate = 0; Vatper = 0;

                // The "0" prefix turns an empty or null VAT cell into 0, which skips the
                // extraction. "18" becomes "018", which is 18.
                Vatper = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["VATTax"].Value);

                if (VOUCHERTYPE == "PurReturn")
                {
                    if (Vatper > 0)
                    {
                        // Removes the VAT from the inclusive rate: 118 at 18% gives 118 / 1.18 =
                        // 100.
                        Mrate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["AutoBarCode"].Value) / (1 + (Vatper / 100));
                        dgvInventory.CurrentRow.Cells["Rate"].Value = Mrate.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                }

                // Row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();
                // Without quantity-after-barcode entry, the cursor moves to the first writable
                // column of the next row.
                if (chkQtyAfterBarcode.Checked == false)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                }
                else
                {
                    long focusRow = 0;
                    // Only rows before the first free row are scanned for an earlier line of the
                    // same item.
                    focusRow = dgvInventory.FirstFreeRow;
                    int free_idx;
                    if (chkAutoIncrement.Checked == true)
                    {
                        string batchNo = dt.Rows[0]["BatchNo"].ToString();
                        string itemCode = dt.Rows[0]["ProductCode"].ToString();
                        // Only the first earlier row with the same ItemCode is acted on, because
                        // each branch inside returns.
                        for (int i = 0; i < focusRow; i++)
                        {
                            if (i == dgvInventory.CurrentRow.Index) continue;
                            if (dgvInventory.Rows[i].Cells["ItemCode"].FormattedValue.ToString() != itemCode) continue;

                            // Without a batch, the earlier row's Qty rises by one; an empty Qty
                            // reads as "0", so it becomes 1. The cursor moves to that row before
                            // CalculateRowAmount(-1), then the just-scanned row is cleared and the
                            // cursor returns to it.
                            if (batchNo == "")
                            {
                                int currentIndex = dgvInventory.CurrentRow.Index;
                                dgvInventory.Rows[i].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                CalculateRowAmount(-1);
                                dgvInventory.ClearRow(currentIndex);
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, currentIndex];
                                txtData.Text = "";
                                return;
                            }
                            // A batch not yet listed on the earlier row is appended to its
                            // comma-separated batches along with the quantity increment. Only a
                            // whole listed batch counts as present.
                            if (Array.IndexOf(dgvInventory.Rows[i].Cells["BatchNo"].FormattedValue.ToString().Split(','), batchNo) == -1)
                            {
                                int currentIndex = dgvInventory.CurrentRow.Index;
                                dgvInventory.Rows[i].Cells["Qty"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Qty"].Value?.ToString()) + 1).ToString();
                                dgvInventory.Rows[i].Cells["BatchNo"].Value = dgvInventory.Rows[i].Cells["BatchNo"].Value?.ToString() + "," + batchNo;
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
                                CalculateRowAmount(-1);
                                dgvInventory.ClearRow(currentIndex);
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, currentIndex];
                                return;
                            }
                            // The same item and batch already listed on the earlier row is
                            // refused. The current row is cleared instead of merged.
                            ZenbeVia.General.ShowMessageBox("This item is already entered in row " + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
                            txtData.Text = "";
                            return;
                        }
                    }
                    // With quantity-after-barcode entry, focus goes to the next visible column
                    // named RATE after ItemDescription on this row. A result of -1 falls back to
                    // the first free row.
                    free_idx = dgvInventory.GetNextVisibleColumn("RATE", dgvInventory.Columns["ItemDescription"].Index);
                    if (free_idx != -1)
                    {
                        dgvInventory.CurrentCell = dgvInventory[free_idx, dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                    }
                }
                // Saving is enabled only for users with add rights. The setting check below can
                // disable save, edit and delete again even after that.
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                // Restores the grid summary on the success path. The finally block restores it
                // once more for every exit.
                dgvInventory.ShowAutoSummary = gridSummary;
            }
            else
            {
                if (dt.Rows.Count > 1)
                {

                    return;
                }
                // No match and no popup: the row's item codes are blanked. In barcode mode focus
                // moves to ItemDescription, and in product-code mode it returns to the barcode
                // column for another try.
                if (dt.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells["ItemCode"].Value = "";
                    dgvInventory.CurrentRow.Cells["ProductCode"].Value = "";
                    if (UseProductCode == false)
                    {
                        dgvInventory.CurrentCell = dgvInventory["ItemDescription", dgvInventory.CurrentCell.RowIndex];
                    }
                    else
                    {
                        dgvInventory.CurrentCell = dgvInventory[ColIndex.Barcode, dgvInventory.CurrentCell.RowIndex];
                    }



                }

            }

            }
            finally
            {
                // Runs on every exit, including the early returns, so the summary never stays
                // switched off.
                dgvInventory.ShowAutoSummary = gridSummary;
            }

            #endregion
        }
        #endregion
    }
}
