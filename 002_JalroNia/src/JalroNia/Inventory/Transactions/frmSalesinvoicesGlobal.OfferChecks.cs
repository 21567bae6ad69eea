/*
 * Checks the sales grid's current row against offer schemes stored in the database and writes the
 * results back into the row's cells. BuyOneGetOne and BuyoneGetMulti read the row's ProductBatchID
 * and UnitID, fetch a scheme table, and stamp scheme columns on the row. They then hand the
 * quantities to ApplyQtyDiscount or MultiFOCCheckingList. The loader methods each call one stored
 * procedure with the branch ID and return the first result table, or an empty table or zero when
 * there are no rows or any exception occurs. CheckQtySlabOffers reprices rows from a quantity-slab
 * price based on the total quantity of a product batch across the grid.
 * CheckSpecialSpriceLimitReached compares a running quantity total with a limit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.Inventory.Masters;
using JalroNia.Dashboard;
using DevExpress.XtraReports.UI;
using WpfSecondDisplay;
using System.Net.NetworkInformation;
using System.ServiceProcess;
using System.Data;
using ZenbeVia;
using System.Net.Http.Headers;
using System.Net.Http;
using JalroNia.Inventory.Transactions.Class;
using System.Security.Cryptography;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Applies a quantity (buy X get Y) scheme to the current row; only the first scheme row
        /// returned is used, and isQty is passed through unchanged to ApplyQtyDiscount.
        /// </summary>
        private void BuyOneGetOne(bool isQty = false)
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                // LoadQtyDiscountScheme returns an empty table on no match or on failure, so the
                // Rows.Count check below covers both cases.
                dt = LoadQtyDiscountScheme(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                if (dt.Rows.Count > 0)
                {
                    dgvInventory.CurrentRow.Cells["QtySchemeCode"].Value = dt.Rows[0]["QtySchemeCode"].ToString();
                    dgvInventory.CurrentRow.Cells["QtySchemeQtyDiscount"].Value = dt.Rows[0]["QtyDiscount"].ToString();
                    // The direct (long) unboxing needs both FOC columns to arrive as Int64; any
                    // other type or a DB null throws InvalidCastException, which ends here in the
                    // catch's message box.
                    long tPID = (long)dt.Rows[0]["FOCProductBatchID"];
                    long tUnitIdFoc = (long)dt.Rows[0]["FOCUnitID"];
                    // The FOC flags are kept as strings and reset before any discount is applied.
                    dgvInventory.CurrentRow.Cells["IsFoc"].Value = "False";
                    dgvInventory.CurrentRow.Cells["FocValueType"].Value = "Fixed";
                    
                    // Prefixing "0" lets an empty or DBNull value parse as zero, e.g. "" becomes
                    // "0" giving 0 and "3" becomes "03" giving 3; both quantities must be positive
                    // or the row keeps its scheme code but gets no discount.
                    if (Convert.ToInt32("0" + dt.Rows[0]["FOCQty"].ToString()) > 0 && Convert.ToInt32("0" + dt.Rows[0]["BuyQty"].ToString()) > 0)
                    {
                        ApplyQtyDiscount(Convert.ToInt32("0" + dt.Rows[0]["FOCQty"].ToString()), Convert.ToInt32("0" + dt.Rows[0]["BuyQty"].ToString()), dgvInventory.CurrentRow.Index, tPID, tUnitIdFoc, isQty);
                        // The applied flag is set only after ApplyQtyDiscount returns without
                        // throwing.
                        dgvInventory.CurrentRow.Cells["QtyDiscountApplied"].Value = "True";
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Every failure is reported as an information box with an empty caption and is not
                // rethrown, so callers continue as if nothing happened.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }



        /// <summary>
        /// Applies a multi free-of-charge scheme to the current row, or re-checks an earlier
        /// multi-FOC entry for that row when no scheme matches any more.
        /// </summary>
        private void BuyoneGetMulti()
        {
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                dt = LoadMulitFoc(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                if (dt.Rows.Count > 0)
                {
                    dgvInventory.CurrentRow.Cells["QtySchemeCode"].Value = dt.Rows[0]["QtySchemeCode"].ToString();
                    dgvInventory.CurrentRow.Cells["QtySchemeQtyDiscount"].Value = dt.Rows[0]["QtyDiscount"].ToString();
                    dgvInventory.CurrentRow.Cells["IsFoc"].Value = "False";
                    dgvInventory.CurrentRow.Cells["FocValueType"].Value = "Fixed";
                    // Passes 0, the scheme's product ID, the row's current Qty and the scheme's
                    // qualifying quantity; Convert.ToInt64 rounds a fractional Qty to a whole
                    // number.
                    MultiFOCCheckingList(0, Convert.ToInt64(dt.Rows[0]["SchemeProductID"].ToString()), Convert.ToInt64(dgvInventory.CurrentRow.Cells["Qty"].Value), Convert.ToInt64(dt.Rows[0]["SchemeQty"].ToString()));
                }
                else
                {
                    // Runs only when FOCList already holds an entry for this grid row index marked
                    // isMultiFOCApplied, so rows that never got a multi-FOC are left alone.
                    if (FOCList.Where(c => c.index == dgvInventory.CurrentRow.Index && c.isMultiFOCApplied == true).ToList().Count > 0)
                    {
                        CheckIsMultiFOCProductByList(Convert.ToInt64(dgvInventory.CurrentRow.Cells["Qty"].Value), dgvInventory.CurrentRow.Index, false);
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
        }



        /// <summary>
        /// Returns the IsHold value of the first result row for this batch in the current branch;
        /// no rows or any error both yield 0.
        /// </summary>
        private int CheckHoldItems(long PBatchID)
        {
            int HoldValue = 0;
            try
            {
                object[,] aParameters = {
                                    { "BranchID", ZenbeVia.General.BRANCHID },
                                    { "ProductBatchID", PBatchID}
                                   };
                DataSet dsState = new DataSet();
                // check_HoldItem is called with BranchID and ProductBatchID only; the rows' first
                // table is read.
                dsState = ZenbeVia.DB.ExecuteQuery_SP("check_HoldItem", aParameters);
                if (dsState.Tables[0].Rows.Count > 0)
                {
                    HoldValue = Convert.ToInt32(dsState.Tables[0].Rows[0]["IsHold"].ToString());
                }
            }
            catch (Exception)
            {
                HoldValue = 0;
            }
            return HoldValue;
        }


        /// <summary>
        /// Returns the special price for a batch and unit on the application's SoftwareDate; 0
        /// stands for both "no special price" and "lookup failed".
        /// </summary>
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double SpecialDiscount = 0;
            try
            {
                object[,] aParameters = {
                                    { "BranchID", ZenbeVia.General.BRANCHID },
                                    { "ProductBatchID", ProductBatchID},
                                     {"UnitID",UnitID},
                                     {"SoftwareDate",ZenbeVia.General.SoftwareDate}
                                   };
                DataSet dsState = new DataSet();
                dsState = ZenbeVia.DB.ExecuteQuery_SP("load_productspecialdiscount", aParameters);
                if (dsState.Tables[0].Rows.Count > 0)
                {
                    // Only the first row's Price is read, even if the procedure returns several.
                    SpecialDiscount = Convert.ToDouble(dsState.Tables[0].Rows[0]["Price"].ToString());
                }
            }
            catch (Exception)
            {
                SpecialDiscount = 0;
            }
            return SpecialDiscount;
        }


        /// <summary>
        /// Returns the quantity discount scheme rows for a batch and unit; when nothing matches or
        /// the call fails, the result is a new table with no columns, so callers must check
        /// Rows.Count before reading any column.
        /// </summary>
        private System.Data.DataTable LoadQtyDiscountScheme(long ProductBatchID, int UnitID)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                object[,] aParameters = {
                                    { "BranchID", ZenbeVia.General.BRANCHID },
                                    { "ProductBatchID", ProductBatchID},
                                    {"UnitID",UnitID},
                                    {"SoftwareDate",ZenbeVia.General.SoftwareDate}
                                   };
                DataSet dsState = new DataSet();
                dsState = ZenbeVia.DB.ExecuteQuery_SP("LOAD_QUANTITY_DISCOUNT_SCHEME_SCMN", aParameters);
                if (dsState.Tables[0].Rows.Count > 0)
                {
                    // The table returned is the one held by the DataSet, not a copy of it.
                    dt = dsState.Tables[0];
                }
            }
            catch (Exception)
            {

            }
            return dt;
        }


        /// <summary>
        /// Same pattern as LoadQtyDiscountScheme but against the multi-FOC scheme procedure;
        /// BuyoneGetMulti reads SchemeProductID and SchemeQty from its first row.
        /// </summary>
        private DataTable LoadMulitFoc(long ProductBatchID, int UnitID)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                object[,] aParameters = {
                                    { "BranchID", ZenbeVia.General.BRANCHID },
                                    { "ProductBatchID", ProductBatchID},
                                    {"UnitID",UnitID},
                                    {"SoftwareDate",ZenbeVia.General.SoftwareDate}
                                   };
                DataSet dsState = new DataSet();
                dsState = ZenbeVia.DB.ExecuteQuery_SP("load_quantity_multi_foc_scheme", aParameters);
                if (dsState.Tables[0].Rows.Count > 0)
                {
                    dt = dsState.Tables[0];
                }
            }
            catch (Exception)
            {

            }
            return dt;
        }


        /// <summary>
        /// Same empty-table-on-failure pattern for quantity-limited special prices, keyed by batch,
        /// unit and SoftwareDate.
        /// </summary>
        private DataTable SelectQtyLimitSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            DataTable dtNew = new DataTable();
            try
            {
                object[,] aParameters = {
                                    { "BranchID", ZenbeVia.General.BRANCHID },
                                    { "ProductBatchID", ProductBatchID},
                                    {"UnitID",UnitID},
                                    {"SoftwareDate",ZenbeVia.General.SoftwareDate}
                                   };
                DataSet dsState = new DataSet();
                dsState = ZenbeVia.DB.ExecuteQuery_SP("load_quantitylimit_specialdiscount", aParameters);
                if (dsState.Tables[0].Rows.Count > 0)
                {
                    dtNew = dsState.Tables[0];
                }
            }
            catch (Exception)
            {

            }
            return dtNew;
        }
        /// <summary>
        /// Unlike the other loaders, this lookup is keyed only by a product ID passed as "PID",
        /// without a unit.
        /// </summary>
        private DataTable SelectQtyLimitScheme(long PID)
        {
            DataTable dtNew = new DataTable();
            try
            {
                object[,] aParameters = {
                                    { "BranchID", ZenbeVia.General.BRANCHID },
                                    { "PID", PID},
                                    {"SoftwareDate",ZenbeVia.General.SoftwareDate}
                                   };

                DataSet dsState = new DataSet();
                dsState = ZenbeVia.DB.ExecuteQuery_SP("load_qtylimitschemediscount", aParameters);
                if (dsState.Tables[0].Rows.Count > 0)
                {
                    dtNew = dsState.Tables[0];
                }
            }
            catch (Exception)
            {

            }
            return dtNew;
        }

        /// <summary>
        /// Reprices every grid row of the current batch once a quantity slab price applies, or, on
        /// a quantity change that falls below the lowest slab, reloads those rows' product details.
        /// </summary>
        private void CheckQtySlabOffers(bool isQtyChange = false, int RemoveRowIndex = -1)
        {
            DataGridViewCell CurrentCell = null;
            try
            {
                // The Products check gates everything; when it returns 0 the grid and CurrentCell
                // are left untouched.
                if (new Products().CheckProductQtySlabOffer( Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value)) > 0)
                {
                    // The current cell is saved because the reload branch moves CurrentCell; it is
                    // restored at the end and in the catch.
                    CurrentCell = dgvInventory.CurrentCell;
                    // Quantities are summed over all rows with the same ProductBatchID, whatever
                    // their unit; e.g. two rows of 2 and 3 give a TotalQty of 5 for the slab
                    // lookup.
                    double TotalQty = dgvInventory.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["ProductBatchID"].Value.ToString() == dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()).Sum(x => Convert.ToDouble(x.Cells["Qty"].Value));
                    double QQPrice = 0;
                    QQPrice = new Products().SelectProductQtySlabOffer(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value), TotalQty);
                    // Only same-batch rows whose QtySlabOfferApplied is neither "#" nor true are
                    // processed, so rows already repriced are skipped on later passes.
                    List<DataGridViewRow> list = new List<DataGridViewRow>(dgvInventory.Rows.Cast<DataGridViewRow>().Where(x => x.Cells["ProductBatchID"].Value.ToString() == dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString()
                    && x.Cells["QtySlabOfferApplied"].Value.ToString() != "#" && Convert.ToBoolean(x.Cells["QtySlabOfferApplied"].Value) == false));
                    if (list.Count > 0)
                    {
                        int i = 0;
                        foreach (DataGridViewRow row in list)
                        {
                            // A positive QQPrice means TotalQty reached a slab.
                            if (QQPrice > 0)
                            {
                                double TAmt = 0;
                                TAmt = ZenbeVia.General.Val("0" + dgvInventory.Rows[row.Index].Cells["QtySchemeValue"].Value.ToString());
                                TAmt += ZenbeVia.General.Val("0" + dgvInventory.Rows[row.Index].Cells["BuyonegetOneQty"].Value.ToString());
                                TAmt += ZenbeVia.General.Val("0" + dgvInventory.Rows[row.Index].Cells["BuyonegetMultiQty"].Value.ToString());
                                TAmt += ZenbeVia.General.Val("0" + dgvInventory.Rows[row.Index].Cells["QtySlabOfferBuyonegetOneQty"].Value.ToString());
                                TAmt += ZenbeVia.General.Val("0" + dgvInventory.Rows[row.Index].Cells["SpecialDiscount"].Value.ToString());
                                // A row whose displayed price already equals the slab price is
                                // skipped, so its amount is not recalculated.
                                if (ZenbeVia.General.Val(dgvInventory.Rows[row.Index].Cells["Price"].FormattedValue.ToString()) == QQPrice)
                                    continue;
                                // OldPrice keeps the numeric value, while Price is written as text
                                // with six decimals, e.g. 12.5 becomes "12.500000".
                                dgvInventory.Rows[row.Index].Cells["OldPrice"].Value = QQPrice;
                                dgvInventory.Rows[row.Index].Cells["Price"].Value = QQPrice.ToString("0.000000");
                                // Marks the row so the filter above excludes it next time, then
                                // recomputes its amount from the new price.
                                dgvInventory.Rows[row.Index].Cells["QtySlabOfferApplied"].Value = "True";
                                CalculateRowAmount(row.Index);
                            }
                            else
                            {
                                // The reload happens only on a quantity change when
                                // CheckIsQtyLessthanLeastSlab returns 0 for the batch total; the
                                // IDs are read from whatever row is current at that moment.
                                if (isQtyChange && new Products().CheckIsQtyLessthanLeastSlab(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value), TotalQty)==0)
                                {
                                    try
                                    {
                                        DataGridViewCell TempCurrentCell = dgvInventory.Rows[row.Index].Cells[dgvInventory.Columns["MRP"].Index];
                                        // LoadProductDetailsByAutoBarcode works on the current
                                        // cell, so the cursor is moved to this row's
                                        // ProductShortName column before the call.
                                        dgvInventory.CurrentCell = dgvInventory.Rows[row.Index].Cells[dgvInventory.Columns["ProductShortName"].Index];
                                        // RefreshQuantitySlab is raised only for the duration of
                                        // the reload, and errors from it are swallowed so the
                                        // other rows are still processed.
                                        RefreshQuantitySlab = true;
                                        LoadProductDetailsByAutoBarcode(false, true);
                                        RefreshQuantitySlab = false;
                                    }
                                    catch (Exception) { }
                                }
                            }
                            i++;
                        }
                    }
                    // On a quantity change, quantitySlabFlag is true only while CurrentCell is
                    // being restored.
                    if (isQtyChange)
                    quantitySlabFlag = true;
                    dgvInventory.CurrentCell = CurrentCell;
                    if (isQtyChange)
                    quantitySlabFlag = false;
                }
            }
            catch (Exception)
            {
                dgvInventory.CurrentCell = CurrentCell;
            }
        }

        /// <summary>
        /// Returns true when the total Qty of rows 0 through RowNumber with the same batch and unit
        /// as RowNumber exceeds QtyLimit; e.g. limit 5 with earlier quantities 3 and 4 gives 7,
        /// returns true and sets TotQtyScheme to 7, while a total of exactly 5 returns false.
        /// </summary>
        private bool CheckSpecialSpriceLimitReached(int QtyLimit, int RowNumber)
        {
            bool Return = false;
            try
            {
                double CurrentTotQty = 0;
                long PBatchID = 0;
                int UnitID = 0;
                PBatchID = Convert.ToInt64(dgvInventory.Rows[RowNumber].Cells["ProductBatchID"].Value);
                UnitID = Convert.ToInt32(dgvInventory.Rows[RowNumber].Cells["UnitID"].Value);
                int CurrentRow = dgvInventory.CurrentRow.Index;
                // Rows after RowNumber are not counted, so the result depends on row order.
                for (int i = 0; i <= RowNumber; i++)
                {
                    if (Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == PBatchID && Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID)
                    {
                        CurrentTotQty = CurrentTotQty + ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Qty"].Value);
                    }
                }
                if (CurrentTotQty > QtyLimit)
                {
                    Return = true;
                    // TotQtyScheme is updated only when the limit is exceeded; otherwise it keeps
                    // its previous value, and any exception returns false.
                    TotQtyScheme = CurrentTotQty;
                }
            }
            catch (Exception) { }
            return Return;
        }
    }
}
