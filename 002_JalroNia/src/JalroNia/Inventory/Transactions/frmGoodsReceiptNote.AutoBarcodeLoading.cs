/*
 * Fills the current row of the goods receipt grid from product and batch data, found by matching
 * the row's barcode or code fields against several product-code columns. The method first picks a
 * warehouse and queries candidate products. It then narrows the result with a chain of filters,
 * each tried only when the previous one found nothing, and falls back to a unit-barcode lookup.
 * One match writes its batch, price, tax and unit details into the row. Several matches open a
 * batch picker, and none may open a search popup. The grid's auto summary stays off while cells
 * are written.
 */
using System;
using System.Data;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNote: ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// UseProductCode chooses the first filter. When false, the row's ProductID cell is matched
        /// against nProductID. When true, the PCode cell is matched against "product code.batch
        /// number". It can return early for a popup, a duplicate, or several unit matches; the
        /// finally block still restores the auto summary.
        /// </summary>
        private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
        {
            DataView oView = new DataView();

            string str;
            // Stays 1 unless one of the warehouse settings below replaces it.
            long lWarehouse = 1;

            // A matched auto barcode is written into the BarCode cell, so the lookups below use it
            // instead of whatever was typed there.
            if (chkUseSupplierProductCode.Checked)
            {
                string BC = "";
                BC = GetAutobarcodeUsingSupplierProductCode(dgvInventory.CurrentRow.Cells[PCode.Index].FormattedValue.ToString());
                // Results of four characters or fewer are not treated as a match, and the BarCode
                // cell keeps its value.
                if (BC.Length > 4)
                {
                    // We found the autobarcode
                    dgvInventory.CurrentRow.Cells[BarCode.Index].Value = BC; // Set the AutoBarcode
                }
            }

            str = "";
            str = dgvInventory.CurrentRow.Cells[BarCode.Index].FormattedValue.ToString();
            // The product query receives the auto barcode, or the manual barcode when the auto
            // barcode cell is empty.
            if (str == "") str = dgvInventory.CurrentRow.Cells[ManualBarcode.Index].FormattedValue.ToString();

            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                lWarehouse = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                // A warehouse already chosen on this row (its Tag greater than 0) takes priority
                // over the form's warehouse combo.
                if (System.Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[colWarehouse.Index].Tag?.ToString()) > 0)
                {
                    lWarehouse = System.Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[colWarehouse.Index].Tag?.ToString());
                }
            }
            // This result holds every candidate row; each filter below selects from it without
            // another query, until the unit-barcode fallback.
            oView = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactionsByCode(dgvInventory.CurrentRow.Cells[PCode.Index].FormattedValue.ToString(), str, lWarehouse.ToString()).DefaultView;

            bool bSaveShowAutoSummary = dgvInventory.ShowAutoSummary;
            // Auto summary is turned off while the cells are written, and put back on every
            // exit from the method.
            dgvInventory.ShowAutoSummary = false;
            // Each early return below still passes through finally, so the grid's auto summary is
            // restored on every path.
            try
            {

            bool bUnitTry = true;

            if (UseProductCode == false)
            {
                // Val turns the ProductID cell text into a number, so the filter compares
                // numerically against nProductID.
                oView.RowFilter = "nProductID=" + ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ProductID.Index].Value.ToString()).ToString();
            }
            else
            {
                // Single quotes are doubled so the typed code stays inside the filter literal. For
                // example, a PCode of P100.B2 matches a row with product code P100 and batch B2.
                oView.RowFilter = "cProductCode+'.'+cBatchNumber='" + dgvInventory.CurrentRow.Cells[PCode.Index].FormattedValue.ToString().Replace("'", "''") + "'";
            }
            DataTable oTable;
            oTable = oView.ToTable();
            // Two popups are only for code entry. One opens when nothing matched. The other opens
            // to pick a warehouse when matches exist but no warehouse has been picked in the item
            // popup yet.
            if (UseProductCode)
            {
                if (oTable.Rows.Count == 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                    {
                        ShowProductSearchPopupWindow("cProductCode");
                        return;
                    }
                }
                else
                {
                    // we found products for the productcode given
                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch == 0 && txtData.Text.Trim()!="")
                    {
                        ShowProductSearchPopupWindow("nWarehouseID");
                        return;
                    }
                }

            }
            // Lets check whether it is a product code;
            if (oTable.Rows.Count == 0)
            {
                // From here, each filter runs only while nothing has matched. The order sets
                // precedence: product code, then alternate codes 1 to 3, with the auto and manual
                // barcode both tried at each level.
                oView.RowFilter = "";
                oView.RowFilter = "cProductCode='" + dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString().Replace("'", "''") + "'";
                oTable = oView.ToTable();
            }

            // USECODE marks a match through the manual barcode as product code, or the auto
            // barcode as first alternate code; only then are tax category fields copied below.
            bool USECODE = false;
            if (oTable.Rows.Count == 0)
            {
                oView.RowFilter = "";
                oView.RowFilter = "cProductCode='" + dgvInventory.CurrentRow.Cells[ManualBarcode.Index].Value.ToString().Replace("'", "''") + "'";
                oTable = oView.ToTable();
                if (oTable.Rows.Count > 0) USECODE = true;
            }

            if (oTable.Rows.Count == 0)
            {
                oView.RowFilter = "";
                oView.RowFilter = "cAlternateCode='" + dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString().Replace("'", "''") + "'";
                oTable = oView.ToTable();
                if (oTable.Rows.Count > 0) USECODE = true;
            }

            // USEALTCODE marks a match on the manual barcode as first or second alternate code;
            // only then are cess category fields copied below.
            bool USEALTCODE = false;
            if (oTable.Rows.Count == 0)
            {
                oView.RowFilter = "";
                oView.RowFilter = "cAlternateCode='" + dgvInventory.CurrentRow.Cells[ManualBarcode.Index].Value.ToString().Replace("'", "''") + "'";
                oTable = oView.ToTable();
                if (oTable.Rows.Count > 0) USEALTCODE = true;
            }

            if (oTable.Rows.Count == 0)
            {
                oView.RowFilter = "";
                oView.RowFilter = "cAlternateCode2='" + dgvInventory.CurrentRow.Cells[ManualBarcode.Index].Value.ToString().Replace("'", "''") + "'";
                oTable = oView.ToTable();
                if (oTable.Rows.Count > 0) USEALTCODE = true;
            }

            if (oTable.Rows.Count == 0)
            {
                oView.RowFilter = "";
                oView.RowFilter = "cAlternateCode2='" + dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString().Replace("'", "''") + "'";
                oTable = oView.ToTable();
            }

            if (oTable.Rows.Count == 0)
            {
                oView.RowFilter = "";
                oView.RowFilter = "cAlternateCode3='" + dgvInventory.CurrentRow.Cells[ManualBarcode.Index].Value.ToString().Replace("'", "''") + "'";
                oTable = oView.ToTable();

            }

            if (oTable.Rows.Count == 0)
            {
                oView.RowFilter = "";
                oView.RowFilter = "cAlternateCode3='" + dgvInventory.CurrentRow.Cells[BarCode.Index].Value.ToString().Replace("'", "''") + "'";
                oTable = oView.ToTable();

            }

            // nUOM ends up as the multiplier applied to the prices below. It can be set by the
            // unit-barcode lookup, by nTaxSum for either flag, or by the base conversion of a
            // unit.
            double nUOM = 0;
            if (oTable.Rows.Count == 0)
            {
                // The filtered table is replaced by unit-barcode rows, so every later column read
                // uses this result when the code-based filters found nothing.
                oTable = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells[ManualBarcode.Index].FormattedValue.ToString(), lWarehouse.ToString());
                // A single unit match supplies its unit id as the multiplier. Two or more matches
                // are ambiguous, and the method returns with the row unchanged.
                if (oTable.Rows.Count == 1) nUOM = ZenbeVia.General.Val(oTable.Rows[0]["iUnitID"].ToString());
                else if (oTable.Rows.Count > 1)
                {
                    return;
                }
                // Once the unit fallback has run, the unit conversion step further down is
                // skipped.
                bUnitTry = false;
            }
            // The barcode popup opens only when the popup setting is on and txtData holds
            // non-blank text; otherwise the row is cleared further down.
            if (oTable.Rows.Count == 0)
            {
                if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                {
                    ShowProductSearchPopupWindow("BARCODE");
                    return;
                }
            }

            if (oTable.Rows.Count > 1)
            {
                // Several matches go to the batch picker, which is given the first row's product
                // id and a "name - code" caption.
                LoadBatchGridToShowMultiProducts(System.Convert.ToInt64(oTable.Rows[0]["nProductID"].ToString()), oTable.Rows[0]["cProductName"].ToString() + " - " + oTable.Rows[0]["cProductCode"].ToString());
            }
            else if (oTable.Rows.Count == 1)
            {
                // Check For Dup.
                if (chkDuplicationMessage.Checked)
                    if (CheckDuplicateItem(oTable.Rows[0]["nBatchID"].ToString(), oTable.Rows[0]["nProductID"].ToString()))
                        return;

                // The ProductID cell takes the batch id and PCode takes the batch number, while
                // the product code goes to the reference column.
                dgvInventory.CurrentRow.Cells[ProductID.Index].Value = oTable.Rows[0]["nBatchID"].ToString();
                dgvInventory.CurrentRow.Cells[PCode.Index].Value = oTable.Rows[0]["cBatchNumber"].ToString();
                dgvInventory.CurrentRow.Cells[colReference.Index].Value = oTable.Rows[0]["cProductCode"].ToString();
                dgvInventory.CurrentRow.Cells[ProductDescription.Index].Value = oTable.Rows[0]["cProductName"].ToString();
                dgvInventory.CurrentRow.Cells[colPOBatchID.Index].Value = oTable.Rows[0]["nPOBatchID"].ToString();
                dgvInventory.CurrentRow.Cells[colMRPCost.Index].Value = oTable.Rows[0]["nMRP"].ToString();

                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty) dgvInventory.CurrentRow.Cells[Qty.Index].Value = 1;
                dgvInventory.CurrentRow.Cells[ManualBarcode.Index].Value = oTable.Rows[0]["cBarcode"].ToString();
                dgvInventory.CurrentRow.Cells[BarCode.Index].Value = oTable.Rows[0]["cAutoBarcode"].ToString();
                dgvInventory.CurrentRow.Cells[colAlternate.Index].Value = oTable.Rows[0]["cAlternateCode"].ToString();
                dgvInventory.CurrentRow.Cells[Gross.Index].Value = oTable.Rows[0]["NetCost"].ToString();
                dgvInventory.CurrentRow.Cells[NetValue.Index].Value = oTable.Rows[0]["NetPurchaseCost"].ToString();
                dgvInventory.CurrentRow.Cells[colBatchCode.Index].Value = oTable.Rows[0]["cBatchCode"].ToString();
                // Dates are parsed from their string form, so an empty or unparsable dPKD or
                // dExpiryDate throws here. The manufacture date fills MfdDate, ExpDate is cleared,
                // and the expiry date fills the MRP column.
                dgvInventory.CurrentRow.Cells[MfdDate.Index].Value = System.Convert.ToDateTime(oTable.Rows[0]["dPKD"].ToString()).ToShortDateString();
                dgvInventory.CurrentRow.Cells[ExpDate.Index].Value = "";
                dgvInventory.CurrentRow.Cells[MRP.Index].Value = System.Convert.ToDateTime(oTable.Rows[0]["dExpiryDate"].ToString()).ToShortDateString();
                dgvInventory.CurrentRow.Cells[colMRPPercent.Index].Value = System.Convert.ToDouble(oTable.Rows[0]["nMRPPercentage"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[colMRPRate.Index].Value = System.Convert.ToDouble(oTable.Rows[0]["nMRP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                dgvInventory.CurrentRow.Cells[colHSN.Index].Value = oTable.Rows[0]["cHSNCode"].ToString();
                dgvInventory.CurrentRow.Cells[WarehouseID.Index].Value = oTable.Rows[0]["nWarehouseID"].ToString();
                dgvInventory.CurrentRow.Cells[colWarehouse.Index].Value = oTable.Rows[0]["cWarehouseName"].ToString();
                dgvInventory.CurrentRow.Cells[BatchNo.Index].Value = oTable.Rows[0]["cBatchNo"].ToString();
                dgvInventory.CurrentRow.Cells[colProductTypeID.Index].Value = oTable.Rows[0]["nProductType"].ToString();
                dgvInventory.CurrentRow.Cells[colProductType.Index].Value = oTable.Rows[0]["cProductTypeName"].ToString();

                // Both this block and the next read the same nProductTaxCategory and nTaxSum
                // columns. They differ only in whether tax or cess cells receive them, and each
                // sets nUOM to the tax sum.
                if (USECODE)
                {
                    dgvInventory.CurrentRow.Cells[colTaxCategoryID.Index].Value = oTable.Rows[0]["nProductTaxCategory"].ToString();
                    dgvInventory.CurrentRow.Cells[colTaxCategory.Index].Value = oTable.Rows[0]["cProductTaxCatName"].ToString();
                    nUOM = System.Convert.ToDouble(ZenbeVia.General.Val(oTable.Rows[0]["nTaxSum"].ToString()));
                    dgvInventory.CurrentRow.Cells[VatPerc.Index].Value = ZenbeVia.General.Val(oTable.Rows[0]["nTaxSum"].ToString());
                }

                if (USEALTCODE)
                {
                    dgvInventory.CurrentRow.Cells[colCessCategoryID.Index].Value = oTable.Rows[0]["nProductTaxCategory"].ToString();
                    dgvInventory.CurrentRow.Cells[colCessCategory.Index].Value = oTable.Rows[0]["cProductTaxCatName"].ToString();
                    nUOM = System.Convert.ToDouble(ZenbeVia.General.Val(oTable.Rows[0]["nTaxSum"].ToString()));
                    dgvInventory.CurrentRow.Cells[colCessPercent.Index].Value = ZenbeVia.General.Val(oTable.Rows[0]["nTaxSum"].ToString());
                }

                // Unit conversion runs when the product has a unit of measure and the barcode's
                // unit differs from the product unit code. Both a unit-barcode match and a match
                // through USECODE or USEALTCODE skip it.
                if (System.Convert.ToInt32(oTable.Rows[0]["nUOMID"].ToString()) > 0 && oTable.Rows[0]["cBarcodeUnit"].ToString() != oTable.Rows[0]["cUnitCode"].ToString() && bUnitTry)
                {
                    System.Data.DataSet ods = new System.Data.DataSet();
                    ods = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(oTable.Rows[0]["cUOM"].ToString(), oTable.Rows[0]["nBaseCurrency"].ToString());
                    if (ods.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.CurrentRow.Cells[UnitID.Index].Value = ods.Tables[0].Rows[0]["nUnitID"].ToString();
                        nUOM = System.Convert.ToDouble(ods.Tables[0].Rows[0]["nBaseConversion"].ToString());
                    }
                    // Qty is set to iUnitID whether or not any unit details were found.
                    dgvInventory.CurrentRow.Cells[Qty.Index].Value = oTable.Rows[0]["iUnitID"].ToString();
                }

                // Stock is fetched only when its column is shown, so hidden grids avoid the extra
                // query.
                if (dgvInventory.Columns[Stock.Index].Visible == true)
                {
                    dgvInventory.CurrentRow.Cells[Stock.Index].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells[PCode.Index].Value.ToString(), lWarehouse.ToString());
                }

                // With a multiplier, prices are scaled: NetCost 10 and nUOM 12 give a gross of
                // 120. Otherwise the unscaled NetCost and the formatted NetPurchaseCost are used.
                if (nUOM > 0)
                {
                    double sellingp = ZenbeVia.General.Val(oTable.Rows[0]["NetMRPCost"].ToString());
                    dgvInventory.CurrentRow.Cells[NetValue.Index].Value = sellingp * nUOM;

                    double gprice = ZenbeVia.General.Val(oTable.Rows[0]["NetCost"].ToString());
                    dgvInventory.CurrentRow.Cells[Gross.Index].Value = gprice * nUOM;
                }
                else
                {
                    dgvInventory.CurrentRow.Cells[Gross.Index].Value = ZenbeVia.General.Val(oTable.Rows[0]["NetCost"].ToString());
                    dgvInventory.CurrentRow.Cells[NetValue.Index].Value = ZenbeVia.General.Val(oTable.Rows[0]["NetPurchaseCost"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                }

                // Check Price Categories
                double priceplist = 0.00;

                // The ProductID cell holds the batch id written above, and Qty is the value set
                // above. A nonzero price-category price replaces the gross; zero keeps the
                // computed one.
                priceplist = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(System.Convert.ToInt64(dgvInventory.CurrentRow.Cells[ProductID.Index].Value), System.Convert.ToInt32(cbPriceCategory.SelectedValue), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells[Qty.Index].Value));
                if (priceplist != 0)
                {
                    dgvInventory.CurrentRow.Cells[Gross.Index].Value = priceplist;
                }

                dgvInventory.CurrentRow.Cells[colReturnable.Index].Value = ZenbeVia.General.Val(oTable.Rows[0]["nPackingCost"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

                dgvInventory.CurrentRow.Cells[colIsOASProduct.Index].Value = oTable.Rows[0]["cIsOASProduct"].ToString();

                // The EPCG cell is set to "No" only for false, no or n, compared after trimming
                // and upper-casing; any other value leaves the cell as it was.
                if (oTable.Rows[0]["cIsApplicableForEPCG"].ToString().ToUpper().Trim() == "FALSE" || oTable.Rows[0]["cIsApplicableForEPCG"].ToString().ToUpper().Trim() == "NO" || oTable.Rows[0]["cIsApplicableForEPCG"].ToString().ToUpper().Trim() == "N")
                {
                    dgvInventory.CurrentRow.Cells[colIsEPCG.Index].Value = "No";
                }

                // The row header shows the 1-based row number.
                dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

                // Focus moves to the next visible column after colAlternate. If there is none
                // (-1), it moves to the first writable column of the first free row.
                int ncell = dgvInventory.GetNextVisibleColumn(BatchNo.Name, dgvInventory.Columns[colAlternate.Index].Index);
                if (ncell != -1)
                    dgvInventory.CurrentCell = dgvInventory[ncell, dgvInventory.CurrentCell.RowIndex];
                else
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];

                // Save depends on the user's add right. When inventory transaction entry is turned
                // off, save, edit and delete are disabled even if that right allowed save.
                if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
                if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                {
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                }

                dgvInventory.ShowAutoSummary = bSaveShowAutoSummary;
            }
            else
            {
                // This branch is reached with no match. The ProductID and description are cleared,
                // and focus returns to the alternate-code cell, or the product-code cell for code
                // entry, so the user can type again.
                if (oTable.Rows.Count > 1)
                {
                    return;
                }
                if (oTable.Rows.Count == 0)
                {
                    dgvInventory.CurrentRow.Cells[ProductID.Index].Value = "";
                    dgvInventory.CurrentRow.Cells[ProductDescription.Index].Value = "";

                    if (!UseProductCode)
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns[colAlternate.Index].Index, dgvInventory.CurrentCell.RowIndex];
                    else
                        dgvInventory.CurrentCell = dgvInventory[dgvInventory.Columns[PCode.Index].Index, dgvInventory.CurrentCell.RowIndex];
                }
            }
            }
            finally
            {
                // Puts back the auto summary state saved before the cells were written.
                dgvInventory.ShowAutoSummary = bSaveShowAutoSummary;
            }
        }
    }
}
