/*
 * Fills the invoice grid from one or more pending sales orders whose master IDs and branch IDs
 * arrive as parallel comma-separated strings, and then calls the save handler. The first order's
 * master record decides the advance-amount label, and each order's detail lines are then appended
 * after the grid's first free row. Each row is recalculated as it is filled, and totals are
 * recalculated after each order. Party and salesman fields end up holding the header values of the
 * last order that returned any lines.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ValraTo.Masters;
using IxdeNex.Transaction;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void LoadconsoledateOrderList()
        {
            // An empty ID string skips the whole method, so the grid, the labels and the save call
            // are left untouched.
            if (StrPendingOrdListMasterIDs != "")
            {
                StringBuilder resultMasterId = new StringBuilder(StrPendingOrdListMasterIDs);
                // Appending "0" turns a trailing comma into a final "0" element instead of an
                // empty one, and the "> 0" check in the loop then skips it; for example, "15,27,"
                // becomes "15,27,0" and splits into ["15","27","0"].
                resultMasterId.Append("0");
                string[] OrderMasterIDList = resultMasterId.ToString().Split(',');
                // The branch list is read by the same position as the master list, so the nth
                // branch ID belongs to the nth order.
                string[] OrderBranchIDList = StrPendingOrdListBranchIDs.Split(',');

                DataSet dsPendingOrder = new DataSet();
                InventoryTransactionMaster InvMaster = new InventoryTransactionMaster();

                int masterIndex = -1;
                // This is the default branch, used whenever a matching branch entry cannot be
                // read.
                Int32 BranchID = (int)General.BRANCHID;

                lblSoTotalAdvance.Visible = false;

                // Only the first order's master record feeds the advance figure; advances on later
                // orders in the list are not added.
                if (OrderMasterIDList[0] != "")
                {
                    DataSet dsSoMaster = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(Convert.ToInt64("0" + OrderMasterIDList[0]));

                    // The cash and card boxes are reset, because the advance already taken on the
                    // order is shown separately rather than entered again as payment.
                    txtCashRcvd.Text = txtCardAmt.Text = "0.00";

                    ADVANCE_AMT_FROM_SO = General.Val(dsSoMaster.Tables[0].Rows[0]["CashReceived"].ToString()) + General.Val(dsSoMaster.Tables[0].Rows[0]["CardAmount"].ToString());
                    double SoAmount = 0.0;
                    // The label shows the order amount less the advance; for example, NetAmount
                    // 1000 with cash 300 and card 200 gives an advance of 500 and a label ending
                    // in "= 500" in the numeric format. With no advance, the label stays hidden.
                    if (ADVANCE_AMT_FROM_SO > 0)
                    {
                        SoAmount = General.Val(dsSoMaster.Tables[0].Rows[0]["NetAmount"].ToString());
                        lblSoTotalAdvance.Text = "Adv Amount [So Amt : " + SoAmount.ToString(General.GetNumericFormat()) + " - Advance Amt : " + ADVANCE_AMT_FROM_SO.ToString(General.GetNumericFormat()) + "] = " + (SoAmount - ADVANCE_AMT_FROM_SO).ToString(General.GetNumericFormat());
                        lblSoTotalAdvance.Visible = true;
                    }
                }
                // Layout stays suspended while many cells are written, and it is resumed only at
                // the very end, after the save call.
                dgvInventory.SuspendLayout();

                foreach (var OrderMasterID in OrderMasterIDList)
                {
                    masterIndex++;
                    if (Convert.ToInt64(OrderMasterID) > 0)
                    {
                        try
                        {
                            // A missing entry (index past the end) or a non-numeric branch ID
                            // throws, and the catch falls back to the current branch.
                            BranchID = Convert.ToInt32(OrderBranchIDList[masterIndex]);
                        }
                        catch (Exception)
                        {
                            BranchID = (int)General.BRANCHID;
                        }
                        dsPendingOrder = InvMaster.SelectPendingTransDeatilsByMasterIDForConsoldate(BranchID, Convert.ToInt64(OrderMasterID));
                        int RowCount = 0;
                        // The rows of each order start at the grid's first free row, so several
                        // orders are stacked one after another instead of overwriting each other.
                        RowCount = dgvInventory.FirstFreeRow;

                        int RowIndex = 0;
                        Employees Emp = new Employees();

                        for (int i = 0; i < dsPendingOrder.Tables[0].Rows.Count; i++)
                        {
                            RowIndex = i + RowCount;

                            DataGridViewRow dr = dgvInventory.Rows[RowIndex];
                            // The header shows a one-based row number; for example, FirstFreeRow 3
                            // with i = 0 gives RowIndex 3 and header "4".
                            dr.HeaderCell.Value = (RowIndex + 1).ToString();
                            dr.Cells["PRODUCT_ID"].Value = dsPendingOrder.Tables[0].Rows[i]["ProductID"].ToString();
                            dr.Cells["HEADERID"].Value = BranchID.ToString();
                            dr.Cells["QTY"].Value = dsPendingOrder.Tables[0].Rows[i]["Qty"].ToString();
                            dr.Cells["SALES_RATE"].Value = dsPendingOrder.Tables[0].Rows[i]["SalesRate"].ToString();
                            dr.Cells["GST"].Value = dsPendingOrder.Tables[0].Rows[i]["GSTCalculationMethodIndex"].ToString();
                            dr.Cells["DiscountPercent"].Value = dsPendingOrder.Tables[0].Rows[i]["DiscountPercent"].ToString();
                            dr.Cells["MRP"].Value = dsPendingOrder.Tables[0].Rows[i]["MRP"].ToString();
                            dr.Cells["GST_AMT"].Value = dsPendingOrder.Tables[0].Rows[i]["GSTAmount"].ToString();
                            dr.Cells["LandingCost"].Value = dsPendingOrder.Tables[0].Rows[i]["LandingCost"].ToString();
                            dr.Cells["DiscountAmount"].Value = dsPendingOrder.Tables[0].Rows[i]["DiscountAmount"].ToString();
                            dr.Cells["NetAmount"].Value = dsPendingOrder.Tables[0].Rows[i]["NetAmount"].ToString();
                            // Cess columns are copied only in this mode, and only when FORMTYPE is
                            // set. An exception on any cess field, such as a column the result set
                            // lacks, leaves the remaining cess cells of that row unset.
                            if (General.IS_APP_GLOBAL && FORMTYPE != "")
                            {
                                try
                                {
                                    dr.Cells["CESSONVALUE"].Value = dsPendingOrder.Tables[0].Rows[i]["CESSONVALUE"].ToString();
                                    dr.Cells["CESSONQTY"].Value = dsPendingOrder.Tables[0].Rows[i]["CESSONQTY"].ToString();
                                    dr.Cells["CESS_R"].Value = dsPendingOrder.Tables[0].Rows[i]["CESS_PERCENT"].ToString();
                                    dr.Cells["CESS"].Value = dsPendingOrder.Tables[0].Rows[i]["CESS_AMOUNT"].ToString();
                                    dr.Cells["AddlCESS"].Value = dsPendingOrder.Tables[0].Rows[i]["ADDL_CESS_AMOUNT"].ToString();
                                    dr.Cells["AddlCESS_R"].Value = dsPendingOrder.Tables[0].Rows[i]["ADDL_CESS_PERCENT"].ToString();
                                    dr.Cells["StateCess"].Value = dsPendingOrder.Tables[0].Rows[i]["STATE_CESS_AMOUNT"].ToString();
                                    dr.Cells["StateCess_R"].Value = dsPendingOrder.Tables[0].Rows[i]["STATE_CESS_PERCENT"].ToString();

                                }
                                catch (Exception)
                                {
                                }
                            }
                            dr.Cells["DETAILS_REMARKS"].Value = dsPendingOrder.Tables[0].Rows[i]["DetailsRemarks"].ToString();
                            dr.Cells["ProductInfo"].Value = dsPendingOrder.Tables[0].Rows[i]["ProductInfo"].ToString();
                            dr.Cells["QtyOrd"].Value = dsPendingOrder.Tables[0].Rows[i]["QtyOrd"].ToString();
                            dr.Cells["GSTPercent"].Value = dsPendingOrder.Tables[0].Rows[i]["GSTPercent"].ToString();
                            dr.Cells["ReqDate"].Value = dsPendingOrder.Tables[0].Rows[i]["ReqDate"].ToString();
                            dr.Cells["DateOrd"].Value = dsPendingOrder.Tables[0].Rows[i]["DateOrd"].ToString();
                            dr.Cells["SO_NUM"].Value = dsPendingOrder.Tables[0].Rows[i]["SONum"].ToString();
                            dr.Cells["SODDETAILS_ID"].Value = dsPendingOrder.Tables[0].Rows[i]["SODDetailsID"].ToString();
                            dr.Cells["PUM_ID"].Value = dsPendingOrder.Tables[0].Rows[i]["PUM_ID"].ToString();
                            dr.Cells["SIZE"].Value = dsPendingOrder.Tables[0].Rows[i]["Size"].ToString();
                            dr.Cells["BrandName"].Value = dsPendingOrder.Tables[0].Rows[i]["BrandName"].ToString();
                            dr.Cells["CATEGORYNAME"].Value = dsPendingOrder.Tables[0].Rows[i]["CategoryName"].ToString();
                            dr.Cells["CATEGORYID"].Value = dsPendingOrder.Tables[0].Rows[i]["CategoryID"].ToString();
                            dr.Cells["AVLQTY"].Value = dsPendingOrder.Tables[0].Rows[i]["AVLQTY"].ToString();
                            // This is overwritten on every line, so the remarks end up naming the
                            // sales order of the last line loaded.
                            txtRemarks.Text = "Pending Sales Orders - " + dsPendingOrder.Tables[0].Rows[i]["SONum"].ToString();

                            // Each row is flagged as coming from consolidation. Both pack
                            // quantities are zeroed, so no pack-based quantity is carried over.
                            dr.Cells["IS_CONSOLIDATE"].Value = "1";
                            dr.Cells["ORIGINAL_PACKQTY"].Value = "0";
                            dr.Cells["PACKQTY"].Value = "0";

                            DataSet dsEachProduct = new DataSet();

                            // The "0" prefix makes an empty EmployeeID parse as 0 instead of
                            // throwing. A failed lookup is swallowed, and the employee cell keeps
                            // whatever value it held before.
                            Emp.EmployeeID = Convert.ToInt64("0" + dsPendingOrder.Tables[0].Rows[i]["EmployeeID"].ToString());
                            try
                            {
                                dsEachProduct = Emp.LoadEmployeeById();
                                dr.Cells["EmployeeCode"].Value = dsEachProduct.Tables[0].Rows[0]["EmployeeName"].ToString();
                                dr.Cells["EmployeeCode"].Tag = dsEachProduct.Tables[0].Rows[0]["EmployeeCode"].ToString();
                            }
                            catch (Exception)
                            {
                            }

                            try
                            {
                                // These header values come from row 0 of the current order and are
                                // rewritten on every line. When several orders are loaded, the
                                // party and salesman of the last order with lines win, and any
                                // failure leaves the later fields of this block unchanged.
                                cbParty.SelectedValue = dsPendingOrder.Tables[0].Rows[0]["PartyLedgerID"].ToString();
                                txtPartyName.Text = dsPendingOrder.Tables[0].Rows[0]["LedgerName"].ToString();
                                txtAddress.Text = dsPendingOrder.Tables[0].Rows[0]["Address"].ToString();
                                txtMobileNo.Text = dsPendingOrder.Tables[0].Rows[0]["MobileNo"].ToString();
                                Address2 = dsPendingOrder.Tables[0].Rows[0]["ADDRESS2"].ToString();
                                Address3 = dsPendingOrder.Tables[0].Rows[0]["ADDRESS3"].ToString();
                                cbSalesMan.SelectedValue = dsPendingOrder.Tables[0].Rows[0]["EmployeeID"].ToString();
                            }
                            catch (Exception)
                            {
                            }
                            // Amounts are recalculated from the cells just written, so this call
                            // must come after all of the row's values are set.
                            CalculateRowAmount(RowIndex);
                        }
                        // Summary and totals are refreshed after each order rather than only once,
                        // so the running totals are already up to date when the next order is
                        // loaded.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }

                // The save button is enabled only for users with add rights on this form;
                // otherwise it keeps its current state before the save handler is invoked.
                txtData.Visible = false;
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                // This runs once, after the lines of every order are loaded, and after the save
                // button has been enabled for users with add rights.
                btnSave_Click(null, null);
                // This pairs with the SuspendLayout above and is the last step, so the grid is
                // redrawn only after the save handler has returned.
                dgvInventory.ResumeLayout();
            }
        }
    }
}
