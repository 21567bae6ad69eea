/*
 * Fills the sales invoice grid with the pending lines of one or more earlier orders, whose IDs
 * arrive as comma-separated strings in StrPendingOrdListMasterIDs and StrPendingOrdListBranchIDs.
 * LoadMultiOrderList first shows the total and advance of the first order in a label. It then
 * takes each positive master ID, fetches that order's pending detail rows for the branch at the
 * same position, and writes them into the grid from its first free row. Each row gets salesman
 * details and is priced by CalculateRowAmount, and the grid totals are refreshed after each order.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Data;
using DevExpress.XtraGrid.Columns;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex.Reports;
using ValraTo.Masters;
using System.IO.Compression;
using SevenZip;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using System.Xml.Serialization;
using System.Linq.Expressions;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Net.Http;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using System.ServiceProcess;
using System.Management;
using ClosedXML.Excel;
using Newtonsoft.Json.Linq;
using DevExpress.XtraEditors;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesinvoicesGlobal
    {
        private void LoadMultiOrderList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                // The appended "0" turns a comma-terminated list such as "12,15," into "12,15,0",
                // so every element converts to a number. The last 0 is then skipped by the
                // positive-ID test below.
                if (StrPendingOrdListMasterIDs != "") { StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + "0"; }
                string[] MasterIDs = StrPendingOrdListMasterIDs.Split(',');
                // Branch IDs line up with master IDs by position. cnt is the shared index into
                // both arrays.
                string[] BranchIDs = StrPendingOrdListBranchIDs.Split(',');
                DataSet dsGetList = new DataSet();
                InventoryTransactionMaster invTranMaster = new InventoryTransactionMaster();
                // cnt starts at -1 because it is incremented at the top of the loop, so the first
                // master ID reads BranchIDs[0].
                int cnt = -1;

                // The current branch is the fallback when no usable branch ID exists at a
                // position.
                int findBranchID = (int)General.BRANCHID;

                // The label stays hidden unless the first order carries an advance.
                lblSoTotalAdvance.Visible = false;

                if (MasterIDs[0]!="")
                {
                    // Only the first order's header is read here, and only its first returned row
                    // is used.
                    DataSet dsSOV = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(Convert.ToInt64("0" + MasterIDs[0]));
                    txtCashRcvd.Text = txtCardAmt.Text = "0";
                    // The advance is cash received plus tendered amount of the first order, for
                    // example 500 + 200 = 700. It is kept in the ADVANCE_AMT_FROM_SO field, not in
                    // a local.
                    ADVANCE_AMT_FROM_SO = General.Val(dsSOV.Tables[0].Rows[0]["CASH_RCVD"].ToString()) + General.Val(dsSOV.Tables[0].Rows[0]["TND_AMT"].ToString());
                    if (ADVANCE_AMT_FROM_SO > 0)
                    {
                        double SOTotal = General.Val(dsSOV.Tables[0].Rows[0]["TOT_AMT"].ToString());
                        // With a total of 5000 and an advance of 700, the label reads "Total:
                        // 5000+Advance: 700=4300" in the numeric format from GetNumericFormat. The
                        // shown result is total minus advance.
                        lblSoTotalAdvance.Text = "Total: " + SOTotal.ToString(General.GetNumericFormat()) + "+" + "Advance: " + ADVANCE_AMT_FROM_SO.ToString(General.GetNumericFormat()) + "=" + (SOTotal - ADVANCE_AMT_FROM_SO).ToString(General.GetNumericFormat());
                        lblSoTotalAdvance.Visible = true;
                    }
                }
                foreach (string param in MasterIDs)
                {

                    cnt++;
                    // Zero and negative entries, including the appended 0, load nothing. An
                    // element that is not a number throws here.
                    if (Convert.ToInt64(param) > 0)
                    {
                        try
                        {
                            // A missing position in BranchIDs, or a value that is not a number,
                            // ends in the catch and falls back to the current branch.
                            findBranchID = Convert.ToInt32(BranchIDs[cnt]);

                        }
                        catch (Exception){

                            findBranchID = (int)General.BRANCHID;
                        }
                        dsGetList = invTranMaster.SelectPendingTransDeatilsByMasterID(findBranchID, Convert.ToInt64(param));
                        int ctr = 0;
                        // Rows from each order are written after the rows already filled, so
                        // several orders stack one after another in the grid.
                        ctr = dgvInventory.FirstFreeRow;
                        int ctrRow = 0;
                        Employees objEmp = new Employees();
                        for (int row = 0; row < dsGetList.Tables[0].Rows.Count; row++)
                        {
                            ctrRow = row + ctr;
                            // The row header shows a 1-based row number.
                            dgvInventory.Rows[ctrRow].HeaderCell.Value = (ctrRow + 1).ToString();
                            dgvInventory.Rows[ctrRow].Cells["SORDER_MASTER_ID"].Value = dsGetList.Tables[0].Rows[row]["SORDER_MASTER_ID"].ToString();
                            // The branch used for the query is stored first. In global mode it is
                            // overwritten with the branch from the row itself.
                            dgvInventory.Rows[ctrRow].Cells["BRANCH_ID"].Value = findBranchID.ToString();
                            dgvInventory.Rows[ctrRow].Cells["SORDER_TRAN_ID"].Value = dsGetList.Tables[0].Rows[row]["SORDER_TRAN_ID"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["PROFILE_ID"].Value = dsGetList.Tables[0].Rows[row]["PROFILE_ID"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["ITEM_ID"].Value = dsGetList.Tables[0].Rows[row]["ITEM_ID"].ToString();
                            // Quantity comes from PENDING_QTY, so only the part of each line not
                            // yet invoiced is loaded.
                            dgvInventory.Rows[ctrRow].Cells["QUANTITY"].Value = dsGetList.Tables[0].Rows[row]["PENDING_QTY"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["WEIGHT_GROSS"].Value = dsGetList.Tables[0].Rows[row]["WEIGHT_GROSS"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["WEIGHT_STONE"].Value = dsGetList.Tables[0].Rows[row]["WEIGHT_STONE"].ToString();
                            // Several grid columns take their values from differently numbered
                            // source columns (FIELD_01 from FIELD_02, FIELD_03 from FIELD_04, and
                            // so on). Keep this mapping when adding columns.
                            dgvInventory.Rows[ctrRow].Cells["FIELD_01"].Value = dsGetList.Tables[0].Rows[row]["FIELD_02"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["FIELD_03"].Value = dsGetList.Tables[0].Rows[row]["FIELD_04"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["FIELD_05"].Value = dsGetList.Tables[0].Rows[row]["FIELD_05"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["FIELD_06"].Value = dsGetList.Tables[0].Rows[row]["FIELD_06"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["FIELD_07"].Value = dsGetList.Tables[0].Rows[row]["FIELD_08"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["FIELD_09"].Value = dsGetList.Tables[0].Rows[row]["FIELD_09"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["FIELD_10"].Value = dsGetList.Tables[0].Rows[row]["FIELD_10"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["FIELD_11"].Value = dsGetList.Tables[0].Rows[row]["FIELD_12"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["FIELD_13"].Value = dsGetList.Tables[0].Rows[row]["FIELD_13"].ToString();
                            // In global mode, extra columns are copied and the ID cells are
                            // written again from the row. If any of them fails, the empty catch
                            // skips the rest of this block, but the row still goes on.
                            if (General.IS_APP_GLOBAL)
                            {
                                try
                                {
                                    dgvInventory.Rows[ctrRow].Cells["WEIGHT_NET"].Value = dsGetList.Tables[0].Rows[row]["WEIGHT_NET"].ToString();
                                    dgvInventory.Rows[ctrRow].Cells["BRANCH_ID"].Value = dsGetList.Tables[0].Rows[row]["BRANCH_ID"].ToString();
                                    dgvInventory.Rows[ctrRow].Cells["SORDER_MASTER_ID"].Value = dsGetList.Tables[0].Rows[row]["SORDER_MASTER_ID"].ToString();
                                    dgvInventory.Rows[ctrRow].Cells["SORDER_TRAN_ID"].Value = dsGetList.Tables[0].Rows[row]["SORDER_TRAN_ID"].ToString();
                                    dgvInventory.Rows[ctrRow].Cells["PROFILE_ID"].Value = dsGetList.Tables[0].Rows[row]["PROFILE_ID"].ToString();
                                    dgvInventory.Rows[ctrRow].Cells["ITEM_ID"].Value = dsGetList.Tables[0].Rows[row]["ITEM_ID"].ToString();
                                    dgvInventory.Rows[ctrRow].Cells["SNO"].Value = dsGetList.Tables[0].Rows[row]["SNO"].ToString();
                                    dgvInventory.Rows[ctrRow].Cells["PARTY_NAME"].Value = dsGetList.Tables[0].Rows[row]["PARTY_NAME"].ToString();
                                    dgvInventory.Rows[ctrRow].Cells["CALCULATION"].Value = dsGetList.Tables[0].Rows[row]["CALCULATION"].ToString();
                                    dgvInventory.Rows[ctrRow].Cells["CALCULATION_VALUE"].Value = dsGetList.Tables[0].Rows[row]["CALCULATION_VALUE"].ToString();
                                    dgvInventory.Rows[ctrRow].Cells["BOOKING_NO"].Value = dsGetList.Tables[0].Rows[row]["BOOKING_NO"].ToString();
                                    dgvInventory.Rows[ctrRow].Cells["BOOKING_DATE"].Value = dsGetList.Tables[0].Rows[row]["BOOKING_DATE"].ToString();

                                }
                                catch (Exception) { }
                            }
                            // These columns are copied in both modes. None of them sits inside a
                            // try, so a missing source column here stops the whole load.
                            dgvInventory.Rows[ctrRow].Cells["remarks"].Value = dsGetList.Tables[0].Rows[row]["remarks"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["narration"].Value = dsGetList.Tables[0].Rows[row]["narration"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["TRANS_JSON"].Value = dsGetList.Tables[0].Rows[row]["TRANS_JSON"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["WEB_TRANSFERRED"].Value = dsGetList.Tables[0].Rows[row]["WEB_TRANSFERRED"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["SIZE_ID"].Value = dsGetList.Tables[0].Rows[row]["SIZE_ID"].ToString();

                            dgvInventory.Rows[ctrRow].Cells["STUD_WEIGHT"].Value = dsGetList.Tables[0].Rows[row]["STUD_WEIGHT"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["CERTIFICATE_NO"].Value = dsGetList.Tables[0].Rows[row]["CERTIFICATE_NO"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["PARAM11"].Value = dsGetList.Tables[0].Rows[row]["PARAM11"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["PARAM12"].Value = dsGetList.Tables[0].Rows[row]["PARAM12"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["FIELD_14"].Value = dsGetList.Tables[0].Rows[row]["FIELD_14"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["FIELD_15"].Value = dsGetList.Tables[0].Rows[row]["FIELD_15"].ToString();
                            dgvInventory.Rows[ctrRow].Cells["FIELD_16"].Value = dsGetList.Tables[0].Rows[row]["FIELD_17"].ToString();
                            // These four cells get fixed values rather than values from the
                            // fetched row.
                            dgvInventory.Rows[ctrRow].Cells["FIELD_18"].Value = "VALUE_01";
                            dgvInventory.Rows[ctrRow].Cells["FIELD_19"].Value = "VALUE_01";
                            dgvInventory.Rows[ctrRow].Cells["FIELD_20"].Value = "VALUE_02";
                            dgvInventory.Rows[ctrRow].Cells["FIELD_21"].Value = "VALUE_03";
                            dgvInventory.Rows[ctrRow].Cells["FIELD_22"].Value = dsGetList.Tables[0].Rows[row]["FIELD_23"].ToString();
                            // An error on any of these optional columns silently skips the rest of
                            // the block. For FIELD_26, the Tag holds the source FIELD_26 and the
                            // visible Value holds FIELD_27.
                            try
                            {
                                dgvInventory.Rows[ctrRow].Cells["FIELD_24"].Value = dsGetList.Tables[0].Rows[row]["FIELD_25"].ToString();
                                dgvInventory.Rows[ctrRow].Cells["FIELD_26"].Tag = dsGetList.Tables[0].Rows[row]["FIELD_26"].ToString();
                                dgvInventory.Rows[ctrRow].Cells["FIELD_26"].Value = dsGetList.Tables[0].Rows[row]["FIELD_27"].ToString();
                            }
                            catch (Exception) { }

                            DataSet dsEmp = new DataSet();
                            // The "0" prefix makes an empty salesman ID convert to 0 instead of
                            // failing.
                            objEmp.EmployeeID = Convert.ToInt64("0" + dsGetList.Tables[0].Rows[row]["SMAN_ID"].ToString());
                            try
                            {
                                // If the lookup fails or returns no row, the salesman cells are
                                // left as they were.
                                dsEmp = objEmp.LoadEmployeeById();
                                dgvInventory.Rows[ctrRow].Cells["SMAN"].Value = dsEmp.Tables[0].Rows[0]["LAST_NAME"].ToString();
                                dgvInventory.Rows[ctrRow].Cells["SMAN_ID_MID"].Value = dsEmp.Tables[0].Rows[0]["MERCHANDISER_ID"].ToString();
                                // The cell shows MERCHANDISER_ID, while its Tag keeps the salesman
                                // ID.
                                dgvInventory.Rows[ctrRow].Cells["SMAN_ID_MID"].Tag = dsEmp.Tables[0].Rows[0]["SMAN_ID"].ToString();


                            }
                            catch (Exception)
                            {

                            }
                            // The row amount is calculated only after every cell of the row has
                            // been filled.
                            CalculateRowAmount(ctrRow);
                        }
                        // Summaries and the invoice total are recalculated once per order, after
                        // all of its rows are written.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
                txtData.Visible = false;
                // Save is enabled only when the user has add rights for this form. Otherwise its
                // state is left unchanged.
                if (UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;

                // Remarks are replaced by the voucher numbers of the loaded orders.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }
    }
}
