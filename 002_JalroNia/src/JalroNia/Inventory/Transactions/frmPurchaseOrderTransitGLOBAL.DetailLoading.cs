/*
 * Fills the inventory grid of a purchase-order transit form, either from a saved inventory
 * transaction or from the pending products of a transit purchase order, and also deletes the saved
 * transaction, handles grid keys and refreshes the party lists. Both loaders fetch rows by
 * InvTransMasterID and add one grid row per data row. They write cells by column name while auto
 * summary is off, then turn summary back on and call CalculateTotal. Exceptions in either loader
 * are swallowed, so a failure mid-loop leaves the grid partly filled and without recomputed
 * totals.
 */
using ZenbeVia;
using ZenleTo;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Masters;
using ValraTo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds the grid lines of a saved transaction, including the creator's name and code
        /// looked up per row; the strDrCr argument and strNumericFormat are not read.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string strNumericFormat = General.GetNumericFormat();

            try
            {
                DataSet dsTran = new DataSet();
                Employees objHREmployee = new Employees();
                InventoryTransactionMaster objTran = new InventoryTransactionMaster();
                objTran.InvTransactionMasterID = InvTransMasterID;
                // Tables[0] of the result holds one row per transaction line; every column read
                // below must exist in it, or the outer catch ends the load.
                dsTran = objTran.LoadInvTransactionDetailsInvTransactionMasterID();

                // Auto summary stays off while cells are filled and is switched back on after the
                // loop, where the summary is computed once.
                dgvInventory.ShowAutoSummary = false;
                // Adds one blank row per data row; the loop then writes grid row i from data row
                // i, starting at index 0.
                dgvInventory.Rows.Add(dsTran.Tables[0].Rows.Count);
                for (int i = 0; i < dsTran.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number, so data row 0 is labelled "1".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtProductCode"].Value = dsTran.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtItemDescription"].Value = dsTran.Tables[0].Rows[i]["ProductDescription"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtMRP"].Value = dsTran.Tables[0].Rows[i]["nMRP"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtCost"].Value = dsTran.Tables[0].Rows[i]["nPurchaseRate"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtQty"].Value = dsTran.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["dgvProdStockID"].Value = dsTran.Tables[0].Rows[i]["ProdStockID"].ToString();
                    // The stock ID is kept both as the cell value and as the cell's Tag.
                    dgvInventory.Rows[i].Cells["dgvProdStockID"].Tag = dsTran.Tables[0].Rows[i]["ProdStockID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtIDTypeMfgPrice"].Value = dsTran.Tables[0].Rows[i]["nIDTypeMfgPrice"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtBarcode"].Value = dsTran.Tables[0].Rows[i]["Barcode"].ToString();
                    // The "more" button cell carries the line's sDescription text.
                    dgvInventory.Rows[i].Cells["dgvcmdMore"].Value = dsTran.Tables[0].Rows[i]["sDescription"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtUnit"].Value = dsTran.Tables[0].Rows[i]["sUnitName"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtDiscountPerc"].Value = dsTran.Tables[0].Rows[i]["nDiscountPerc"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtBasicValue"].Value = dsTran.Tables[0].Rows[i]["nBasicValue"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtTaxValue"].Value = dsTran.Tables[0].Rows[i]["nTaxValue"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtFreeQty"].Value = dsTran.Tables[0].Rows[i]["Free"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtTaxPerc"].Value = dsTran.Tables[0].Rows[i]["nTaxPerc"].ToString();

                    // In the global build with a form type set, margin, other cost and serial
                    // number are read from the order. The fixed "0", "0" and "" written after this
                    // branch are skipped in that case, so the saved values remain in those
                    // cells.
                    if (General.IS_APP_GLOBAL && FORMTYPE != "")
                    {

                        dgvInventory.Rows[i].Cells["dgvtxtDiscountPerc"].Value = dsTran.Tables[0].Rows[i]["nDiscountPerc"].ToString();
                        dgvInventory.Rows[i].Cells["dgvtxtBasicValue"].Value = dsTran.Tables[0].Rows[i]["nBasicValue"].ToString();
                        dgvInventory.Rows[i].Cells["dgvtxtTaxValue"].Value = dsTran.Tables[0].Rows[i]["nTaxValue"].ToString();
                        dgvInventory.Rows[i].Cells["dgvtxtNetValue"].Value = dsTran.Tables[0].Rows[i]["nNetValue"].ToString();
                        dgvInventory.Rows[i].Cells["dgvtxtRemarks"].Value = dsTran.Tables[0].Rows[i]["sRemarks"].ToString();                            
                        dgvInventory.Rows[i].Cells["dgvtxtMargin"].Value = dsTran.Tables[0].Rows[i]["nMargin"].ToString();
                        dgvInventory.Rows[i].Cells["dgvtxtOtherCost"].Value = dsTran.Tables[0].Rows[i]["nOtherCost"].ToString();
                        dgvInventory.Rows[i].Cells["dgvtxtSerialNo"].Value = dsTran.Tables[0].Rows[i]["tSerialNos"].ToString();
                        // The serial numbers are copied into the tag column as well as the serial
                        // column.
                        dgvInventory.Rows[i].Cells["dgvtxtTag"].Value = dsTran.Tables[0].Rows[i]["tSerialNos"].ToString();
                        dgvInventory.Rows[i].Cells["DGVtxtCostCenterID"].Value = dsTran.Tables[0].Rows[i]["CostCenterID"].ToString();
                        dgvInventory.Rows[i].Cells["DGVtxtCostCenterLevels"].Value = dsTran.Tables[0].Rows[i]["costcenterlevels"].ToString();
                    }
                    else
                    {
                        // Outside the global case, margin, other cost and serial number are not
                        // read from the data; they are set to defaults after the shared columns.
                        dgvInventory.Rows[i].Cells["dgvtxtNetValue"].Value = dsTran.Tables[0].Rows[i]["nNetValue"].ToString();
                        dgvInventory.Rows[i].Cells["dgvtxtRemarks"].Value = dsTran.Tables[0].Rows[i]["sRemarks"].ToString();
                        dgvInventory.Rows[i].Cells["DGVtxtCostCenterID"].Value = dsTran.Tables[0].Rows[i]["CostCenterID"].ToString();
                        dgvInventory.Rows[i].Cells["DGVtxtCostCenterLevels"].Value = dsTran.Tables[0].Rows[i]["costcenterlevels"].ToString();

                    }

                    dgvInventory.Rows[i].Cells["dgvtxtSellingPrice"].Value = dsTran.Tables[0].Rows[i]["nSellingPrice"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtBatchNo"].Value = dsTran.Tables[0].Rows[i]["sBatchNo"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtExpiryDate"].Value = dsTran.Tables[0].Rows[i]["dExpiryDate"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtDiscount"].Value = dsTran.Tables[0].Rows[i]["nDiscount"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtNetAmount"].Value = dsTran.Tables[0].Rows[i]["nItemNetAmount"].ToString();
                    // These three defaults run for every row except in the global build with a
                    // form type set, where the saved values written above are kept.
                    if (!(General.IS_APP_GLOBAL && FORMTYPE != ""))
                    {
                        dgvInventory.Rows[i].Cells["dgvtxtMargin"].Value = "0";
                        dgvInventory.Rows[i].Cells["dgvtxtOtherCost"].Value = "0";
                        dgvInventory.Rows[i].Cells["dgvtxtSerialNo"].Value = "";
                    }
                    dgvInventory.Rows[i].Cells["dgvtxtTaxID"].Value = dsTran.Tables[0].Rows[i]["TaxID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtTaxName"].Value = dsTran.Tables[0].Rows[i]["sTaxName"].ToString();

                    DataSet dsEmployee = new DataSet();
                    // The employee ID is built by string concatenation, not addition: a COMPANYID
                    // of 12 and an EntryBy of "5" give "125", parsed to 125. This conversion sits
                    // outside the inner try, so text that is not a valid Int64 is caught by the
                    // outer catch and stops the whole load.
                    objHREmployee.EmployeeID = Convert.ToInt64(ZenbeVia.General.COMPANYID + dsTran.Tables[0].Rows[i]["EntryBy"].ToString());
                    try
                    {

                        // If the lookup throws, or returns no row so that Rows[0] fails, the inner
                        // catch swallows it and only this row's created-by cells stay empty.
                        dsEmployee = objHREmployee.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells["dgvtxtCreatedBy"].Value = dsEmployee.Tables[0].Rows[0]["sEmployeeName"].ToString();
                        dgvInventory.Rows[i].Cells["dgvcmdCreatedBy"].Value = dsEmployee.Tables[0].Rows[0]["sEmployeeCode"].ToString();
                        // The Tag keeps the raw EntryBy value, without the company prefix used for
                        // the lookup.
                        dgvInventory.Rows[i].Cells["dgvcmdCreatedBy"].Tag = dsTran.Tables[0].Rows[i]["EntryBy"].ToString();
                    }
                    catch (Exception)
                    {

                    }

                }

                dgvInventory.ShowAutoSummary = true;
                // Summary and totals are recalculated only once all rows are filled, so
                // CalculateTotal sees the complete grid.
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

              
                // When LastfreerowVchNo is positive, the current cell moves to the first free row,
                // at the first visible column.
                if (LastfreerowVchNo > 0)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, dgvInventory.FirstFreeRow];
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Fills the grid from the pending products of a transit purchase order. Unlike the
        /// saved-transaction loader, it reads MRP from nRate and cost from nCostPrice, and it fills
        /// no batch, expiry, tax, cost-centre or creator columns; strDrCr and strNumericFormat are
        /// not read.
        /// </summary>
        private void loadPendingGoodsDeliveryProducts(string strDrCr = "")
        {
            string strNumericFormat = General.GetNumericFormat();
            try
            {
                DataSet dsTran = new DataSet();
                Employees objHREmployee = new Employees();

                InventoryTransactionMaster objTran = new InventoryTransactionMaster();
                objTran.InvTransactionMasterID = InvTransMasterID;
                // The master ID is both set on the object and passed to the loader as an argument.
                dsTran = objTran.LoadPendingTransitPurchaseOrderProducts(InvTransMasterID);

                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(dsTran.Tables[0].Rows.Count);
                for (int i = 0; i < dsTran.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtProductCode"].Value = dsTran.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtItemDescription"].Value = dsTran.Tables[0].Rows[i]["ProductDescription"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtMRP"].Value = dsTran.Tables[0].Rows[i]["nRate"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtCost"].Value = dsTran.Tables[0].Rows[i]["nCostPrice"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtQty"].Value = dsTran.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["dgvProdStockID"].Value = dsTran.Tables[0].Rows[i]["ProdStockID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvProdStockID"].Tag = dsTran.Tables[0].Rows[i]["ProdStockID"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtIDTypeMfgPrice"].Value = dsTran.Tables[0].Rows[i]["nIDTypeMfgPrice"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtUnit"].Value = dsTran.Tables[0].Rows[i]["sUnitName"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtDiscountPerc"].Value = dsTran.Tables[0].Rows[i]["nDiscountPerc"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtBasicValue"].Value = dsTran.Tables[0].Rows[i]["nBasicValue"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtTaxValue"].Value = dsTran.Tables[0].Rows[i]["nTaxValue"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtNetValue"].Value = dsTran.Tables[0].Rows[i]["nNetValue"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtRemarks"].Value = dsTran.Tables[0].Rows[i]["sRemarks"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtDiscount"].Value = dsTran.Tables[0].Rows[i]["nDiscount"].ToString();
                    dgvInventory.Rows[i].Cells["dgvtxtNetAmount"].Value = dsTran.Tables[0].Rows[i]["nItemNetAmount"].ToString();
                    // Margin, other cost and serial number always start at their defaults here,
                    // whatever the build or form type.
                    dgvInventory.Rows[i].Cells["dgvtxtMargin"].Value = "0" ;
                    dgvInventory.Rows[i].Cells["dgvtxtOtherCost"].Value = "0"; 
                    dgvInventory.Rows[i].Cells["dgvtxtSerialNo"].Value ="" ;
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // As in the other loader, the summary and totals are computed once, after every
                // row is written.
                CalculateTotal();
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// Deletes the transaction identified by InvTransMasterID and reports success as a bool.
        /// Any exception also returns false, so a caller cannot tell a refused delete from a thrown
        /// one.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            
            try
            {
                InventoryTransactionMaster objTran = new InventoryTransactionMaster();
                objTran.InvTransactionMasterID = InvTransMasterID;

                if (objTran.Delete())
                    return true;
                else
                    return false;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Handles three grid keys. Enter in the product-code column opens the serial form and
        /// returns at once, skipping the checks below. A inserts a row and D deletes one after
        /// confirmation. KeyCode excludes modifiers, so A or D held with Ctrl or Shift also
        /// matches.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "dgvtxtProductCode")
                {
                    ShowProductSerialForm();
                    return;
                } 
            } 



            if (e.KeyCode == Keys.A)
            {
                // Inserts one blank row at the current row's index, pushing the current row and
                // those below it down by one.
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);

            }

            if (e.KeyCode == Keys.D)
            {
                // The row is removed only when the user answers Yes to the delete prompt.
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
            
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The active parties are reloaded into dsPartyMaster first, before the party combo's
            // ledgers and the other combos are refreshed.
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            RefreshCombo();
        }
    }
}
