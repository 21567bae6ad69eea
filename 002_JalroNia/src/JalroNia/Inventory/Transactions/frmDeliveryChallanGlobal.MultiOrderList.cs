/*
 * Fills the delivery challan grid from one or more pending orders whose master IDs and branch IDs
 * arrive as comma-separated strings on the form. For the first order it reads the stored master
 * record and, when an advance was paid, shows the total, advance and balance amounts. Then, for
 * each order ID, it fetches that order's pending detail rows for its branch and appends them to
 * the grid from the first free row. It fills in the salesman for each row and recalculates row and
 * grid totals. Finally it hides the data box, enables saving for users with add rights, and copies
 * the voucher numbers into the remarks.
 */
using System;
using System.Data;

using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using CydaVo;
using ValraTo;
using ValraTo.Masters;
using ClosedXML.Excel;
using Newtonsoft.Json;

using Dapper;
using SpanapiWrapper;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions {
    using General = ZenbeVia.General;
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form {

        /// <summary>
        /// Does nothing when no pending order IDs are set. The order IDs, branch IDs and voucher
        /// numbers must already be stored in the form's fields before this runs.
        /// </summary>
        private void LoadMultiOrderList() {
            if (StrPendingOrdListMasterIDs != "") {
                // The trailing comma makes Split return one extra empty entry, which the loop
                // below skips. For example, "12,15" becomes "12,15," and splits into "12", "15"
                // and "". The field itself keeps the added comma.
                StrPendingOrdListMasterIDs += ",";
                string[] SONumbers = StrPendingOrdListMasterIDs.Split(',');
                // Branch IDs are matched to order IDs by position. A missing or non-numeric entry
                // falls back to the current branch at the lookup inside the loop.
                String[] BranchIDs = StrPendingOrdListBranchIDs.Split(',');
                DataSet DS = new DataSet();
                InventoryTransactionMaster ITM = new InventoryTransactionMaster();
                // Starts at -1 and is incremented before use, so it equals the current position in
                // SONumbers. Skipped empty entries still advance it, which keeps it aligned with
                // BranchIDs.
                int idx = -1;
                int BID = (int)General.BRANCHID;

                lblSoTotalAdvance.Visible = false;

                // Only the first order's advance is read and displayed, even when several orders
                // are loaded.
                if (SONumbers[0] != "") {
                    // load advance amount for SO
                    var tmpDSSOAdv = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(Convert.ToInt64(SONumbers[0]));
                    // Cash and card received are reset to zero, because the order's advance is
                    // carried in ADVANCE_AMT_FROM_SO instead.
                    txtCashRcvd.Text = txtCardAmt.Text = "0.00";
                    // The advance is the order's cash received plus its card amount. For example,
                    // 300 cash and 200 card give an advance of 500.
                    ADVANCE_AMT_FROM_SO = General.Val(tmpDSSOAdv.Tables[0].Rows[0]["CASHRECEIVED"].ToString()) + General.Val(tmpDSSOAdv.Tables[0].Rows[0]["CARDAMOUNT"].ToString());
                    double TOAMT = 0;
                    if (ADVANCE_AMT_FROM_SO > 0) {
                        TOAMT = General.Val(tmpDSSOAdv.Tables[0].Rows[0]["AMOUNTROUNDOFF"].ToString());
                        // The balance is AMOUNTROUNDOFF minus the advance. For example, a total of
                        // 1200 with an advance of 500 shows a balance of 700.
                        lblSoTotalAdvance.Text = "TOTAL AMOUNT:  " + TOAMT.ToString(General.GetNumericFormat()) + "          " +
                            "ADVANCE AMOUNT:  " + ADVANCE_AMT_FROM_SO.ToString(General.GetNumericFormat()) + "      " +
                            "BALANCE AMOUNT:  " + (TOAMT - ADVANCE_AMT_FROM_SO).ToString(General.GetNumericFormat());

                        lblSoTotalAdvance.Visible = true;
                    }
                }

                foreach (string tmpMasterID in SONumbers) {
                    idx++;
                    // Empty and non-positive IDs are skipped. A non-numeric ID makes
                    // Convert.ToInt64 throw here.
                    if (tmpMasterID != "" && Convert.ToInt64(tmpMasterID) > 0) {
                        try { BID = Convert.ToInt32(BranchIDs[idx]); } catch (Exception) { BID = (int)General.BRANCHID; }
                        DS = ITM.SelectPendingTransDeatilsByMasterID(BID, Convert.ToInt64(tmpMasterID));

                        var firstRow = 0;
                        // Read once per order, so each order's rows follow those already in the
                        // grid. For example, with firstRow 3, detail row 0 goes to grid row 3 and
                        // gets header "4".
                        firstRow = dgvInventory.FirstFreeRow;
                        int rNum = 0;

                        // A single Employees object is reused for every row, and its EmployeeID is
                        // overwritten before each lookup.
                        Employees Emp = new Employees();

                        for (int row = 0; row < DS.Tables[0].Rows.Count; row++) {
                            rNum = row + firstRow;

                            dgvInventory.Rows[rNum].HeaderCell.Value = (rNum + 1).ToString();
                            dgvInventory.Rows[rNum].Cells["REF_TYPE"].Value = DS.Tables[0].Rows[row]["REF_TYPE"].ToString();
                            dgvInventory.Rows[rNum].Cells["BRANCHID"].Value = BID.ToString();
                            dgvInventory.Rows[rNum].Cells["REF_NUMBER"].Value = DS.Tables[0].Rows[row]["REF_NUMBER"].ToString();
                            dgvInventory.Rows[rNum].Cells["GODOWN_ID"].Value = DS.Tables[0].Rows[row]["GODOWN_ID"].ToString();
                            dgvInventory.Rows[rNum].Cells["LOTNUMBER"].Value = DS.Tables[0].Rows[row]["LOTNUMBER"].ToString();
                            dgvInventory.Rows[rNum].Cells["ITEM_ID"].Value = DS.Tables[0].Rows[row]["ITEM_ID"].ToString();
                            dgvInventory.Rows[rNum].Cells["BATCHNUMBER"].Value = DS.Tables[0].Rows[row]["BATCHNUMBER"].ToString();
                            dgvInventory.Rows[rNum].Cells["COMPANY_ID"].Value = DS.Tables[0].Rows[row]["COMPANY_ID"].ToString();
                            dgvInventory.Rows[rNum].Cells["DESIGN_ID"].Value = DS.Tables[0].Rows[row]["DESIGN_ID"].ToString();
                            dgvInventory.Rows[rNum].Cells["COLOR_ID"].Value = DS.Tables[0].Rows[row]["COLOR_ID"].ToString();
                            dgvInventory.Rows[rNum].Cells["SIZE_ID"].Value = DS.Tables[0].Rows[row]["SIZE_ID"].ToString();
                            dgvInventory.Rows[rNum].Cells["MANUFACTURINGDATE"].Value = DS.Tables[0].Rows[row]["MANUFACTURINGDATE"].ToString();
                            dgvInventory.Rows[rNum].Cells["EXPIRYDATE"].Value = DS.Tables[0].Rows[row]["EXPIRYDATE"].ToString();
                            dgvInventory.Rows[rNum].Cells["SERIALNUMBER"].Value = DS.Tables[0].Rows[row]["SERIALNUMBER"].ToString();
                            dgvInventory.Rows[rNum].Cells["EMPLOYEE_ID"].Value = DS.Tables[0].Rows[row]["EMPLOYEE_ID"].ToString();
                            dgvInventory.Rows[rNum].Cells["ISACTIVE_S"].Value = DS.Tables[0].Rows[row]["ISACTIVE_S"].ToString();
                            dgvInventory.Rows[rNum].Cells["UNIT_ID"].Value = DS.Tables[0].Rows[row]["UNIT_ID"].ToString();
                            try {
                                // The order-tracking columns are filled only for the global app
                                // when FORMTYPE is set. Any exception, such as a missing column,
                                // is swallowed so the remaining cells still get filled.
                                if (General.IS_APP_GLOBAL && FORMTYPE != "") {

                                    dgvInventory.Rows[rNum].Cells["ORDERNUMBER"].Value = DS.Tables[0].Rows[row]["ORDERNUMBER"].ToString();
                                    dgvInventory.Rows[rNum].Cells["REFERENCE_NUMBER"].Value = DS.Tables[0].Rows[row]["REFERENCE_NUMBER"].ToString();
                                    dgvInventory.Rows[rNum].Cells["ORDER_SRNO"].Value = DS.Tables[0].Rows[row]["ORDER_SRNO"].ToString();
                                    dgvInventory.Rows[rNum].Cells["BATCH_SRNO"].Value = DS.Tables[0].Rows[row]["BATCH_SRNO"].ToString();
                                    dgvInventory.Rows[rNum].Cells["LOT_SRNO"].Value = DS.Tables[0].Rows[row]["LOT_SRNO"].ToString();
                                    dgvInventory.Rows[rNum].Cells["TRANS_TYPE"].Value = DS.Tables[0].Rows[row]["TRANS_TYPE"].ToString();
                                    dgvInventory.Rows[rNum].Cells["DGPS_IN_MASTERID"].Value = DS.Tables[0].Rows[row]["DGPS_IN_MASTERID"].ToString();
                                    dgvInventory.Rows[rNum].Cells["ORDERDETAILSID"].Value = DS.Tables[0].Rows[row]["INVTRANSDETAILS_ID"].ToString();
                                    dgvInventory.Rows[rNum].Cells["IN_DETAILSID"].Value = DS.Tables[0].Rows[row]["SOURCE_DETAILS_ID"].ToString();
                                    dgvInventory.Rows[rNum].Cells["VOUCHER_NUMBER"].Value = DS.Tables[0].Rows[row]["SOURCE_DETAILS_ID"].ToString();
                                }
                            } catch (Exception ex) { }
                            // This runs after the block above, so IN_DETAILSID ends up holding the
                            // row's IN_DETAILSID column, replacing the SOURCE_DETAILS_ID value
                            // written there.
                            dgvInventory.Rows[rNum].Cells["IN_DETAILSID"].Value = DS.Tables[0].Rows[row]["IN_DETAILSID"].ToString();
                            // These reference columns tie each grid row back to its source order
                            // master, detail row, branch, date and transaction type.
                            dgvInventory.Rows[rNum].Cells["REF_ORDER_ID"].Value = DS.Tables[0].Rows[row]["INVTRANSMASTER_ID"].ToString();
                            dgvInventory.Rows[rNum].Cells["REF_ORDERNUMBER"].Value = DS.Tables[0].Rows[row]["REF_NUMBER"].ToString();
                            dgvInventory.Rows[rNum].Cells["REF_ORDER_DETAILS_ID"].Value = DS.Tables[0].Rows[row]["INVTRANSDETAILS_ID"].ToString();
                            dgvInventory.Rows[rNum].Cells["REF_BRANCH_ID"].Value = DS.Tables[0].Rows[row]["REF_BRANCH_ID"].ToString();
                            dgvInventory.Rows[rNum].Cells["REF_ORDER_DATE"].Value = DS.Tables[0].Rows[row]["REF_ORDER_DATE"].ToString();
                            dgvInventory.Rows[rNum].Cells["REF_TRANS_TYPE"].Value = DS.Tables[0].Rows[row]["REF_TRANS_TYPE"].ToString();
                            dgvInventory.Rows[rNum].Cells["ASSEMBLY_ID"].Value = DS.Tables[0].Rows[row]["ASSEMBLY_ID"].ToString();
                            dgvInventory.Rows[rNum].Cells["ASSEMBLY_BRANCHID"].Value = DS.Tables[0].Rows[row]["ASSEMBLY_BRANCHID"].ToString();
                            dgvInventory.Rows[rNum].Cells["ASSEMBLY_LOTNUMBER"].Value = DS.Tables[0].Rows[row]["ASSEMBLY_LOTNUMBER"].ToString();
                            dgvInventory.Rows[rNum].Cells["RATE"].Value = DS.Tables[0].Rows[row]["RATE"].ToString();
                            // The quantity is the order's pending quantity. Discount, free flag
                            // and item remarks start cleared for the user to edit.
                            dgvInventory.Rows[rNum].Cells["QTY"].Value = DS.Tables[0].Rows[row]["PENDING_QTY"].ToString();
                            dgvInventory.Rows[rNum].Cells["DISC_PERC"].Value = "0";
                            dgvInventory.Rows[rNum].Cells["DISC_AMOUNT"].Value = "0";
                            dgvInventory.Rows[rNum].Cells["IS_FREE"].Value = "N";
                            dgvInventory.Rows[rNum].Cells["ITEM_REMARKS"].Value = "";
                            try {
                                // The Tag keeps the MULTIUNIT value while the cell shows the unit
                                // name. Errors are swallowed, so rows without these columns still
                                // load.
                                dgvInventory.Rows[rNum].Cells["MULTIUNIT"].Tag = DS.Tables[0].Rows[row]["MULTIUNIT"].ToString();
                                dgvInventory.Rows[rNum].Cells["MULTIUNIT"].Value = DS.Tables[0].Rows[row]["UNIT_NAME"].ToString();
                            } catch (Exception ex) { }
                            DataSet TempDS = new DataSet();
                            string strEmpID = DS.Tables[0].Rows[row]["EMPLOYEE_ID"].ToString();
                            // An empty EMPLOYEE_ID falls back to employee 1, so the lookup always
                            // runs with a number.
                            Emp.EmployeeID = Convert.ToInt64(strEmpID == "" ? "1" : strEmpID);

                            try {
                                // If the lookup fails or returns no row, the exception is
                                // swallowed and the salesman cells stay as they were.
                                TempDS = Emp.LoadEmployeeById();
                                dgvInventory.Rows[rNum].Cells["SALESMAN_NAME"].Value = TempDS.Tables[0].Rows[0]["EMPLOYEE_NAME"].ToString();
                                dgvInventory.Rows[rNum].Cells["SALESMAN_CODE"].Value = TempDS.Tables[0].Rows[0]["EMPLOYEE_CODE"].ToString();
                                dgvInventory.Rows[rNum].Cells["SALESMAN_CODE"].Tag = TempDS.Tables[0].Rows[0]["EMPLOYEE_ID"].ToString();
                            } catch (Exception ex) { }

                            // Runs last, so the row amount is computed from the rate, quantity and
                            // discount values set above.
                            CalculateRowAmount(rNum);
                        }

                        // Summaries and form totals are recomputed after each order's rows are
                        // added, so they include every order loaded so far.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();

                        CalculateTotal();
                    }
                }

                txtData.Visible = false;
                // Save is enabled only when the user has add rights for this form. Otherwise its
                // state is left unchanged.
                if (UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
                // The remarks box receives the list of voucher numbers of the loaded orders.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }
    }
}
