/*
 * Saves, splits and merges touch-sales vouchers, and reloads a stored voucher into the form by
 * voucher number or token number. Each save button follows the same pattern: it validates, opens a
 * database transaction, and runs a chain of helpers that return a positive master ID on success.
 * It then commits, or rolls back when the ID is zero or less, and afterwards logs the user action
 * and resets the form. Split and Merge first inactivate every master ID listed in the shared
 * dtMargeTableMasterIDs table, then write new master and detail records. btnShowItemToMerge_Click
 * fills that table for merges.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.Inventory.Reports;
using JalroNia.Accounts.Transactions;
using ZenleTo;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (Validate())
                {
                    // GuId_Transaction is kept once it is set. Only an empty value is replaced,
                    // with a fresh upper-case GUID, before the transaction starts.
                    if (GuId_Transaction == "")
                        GuId_Transaction = Guid.NewGuid().ToString().ToUpper();
                    // Everything Save writes runs inside this transaction. Save returns the new
                    // master ID, and any value of zero or less is treated as failure and rolled
                    // back.
                    DB.BeginTrans("");


                    // A new voucher gets extra steps after commit: the action is logged, the
                    // voucher is printed if requested, and the item grid is cleared. The edit
                    // branch below only commits and clears the controls.
                    if (isEdit == false)
                    {
                        long sceletonMasterID = Save();
                        if (sceletonMasterID > 0)
                        {
                            DB.CommitTrans();
                            ZenbeVia.General.SaveUserActions(VOUCHERTYPE + "-" + FORMTYPE + "-" + txtBillNum.Text, ZenbeVia.General.UserAction.Add, FormCode, "");

                            // Printing runs after CommitTrans, so a kitchen print row inserted by
                            // PrintVoucher is written outside the saved transaction.
                            if (chkPrintAfterSave.Checked == true)
                                PrintVoucher(sceletonMasterID);
                            ClearControls(true);

                            GridContentClear(ref dgvItems);
                            // Reset so the next save is treated as a new voucher.
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        long sceletonMasterID = Save();
                        if (sceletonMasterID > 0)
                        {
                            DB.CommitTrans();
                            ClearControls(true);

                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Records a kitchen print request for the given master through a stored procedure, tagged
        /// with branch, voucher type and form. The result is whatever ExecuteNonQuery_SP reports.
        /// </summary>
        public bool InsertKitchenPrint(long InvTransactionMasterID)
        {

            DataSet paramDs = new DataSet();
            // Two-column array of parameter name and value pairs, the form DB expects for
            // stored-procedure calls.
            var SqlParamArray = new object[,]
            {
                { "BranchID", ZenbeVia.General.BRANCHID },
                { "InvTransactionMasterID", InvTransactionMasterID },
                { "VoucherType" , VOUCHERTYPE },
                { "VoucherForm" , FORMTYPE }
            };
            return DB.ExecuteNonQuery_SP("spInvTransactionKitchenPrint_Insert", SqlParamArray);
        }
        private void PrintVoucher(long InvTransMasterID)
        {            
            // Only sales invoices are sent to PrintTrans, with today's short date and the preview
            // checkbox. Every other voucher type is queued as a kitchen print instead.
            if (VOUCHERTYPE == SALES_VOUCHER_TYPE.SALES__INVOICE.ToString())
            {
                new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked);
            }
            else
            {
                InsertKitchenPrint(InvTransMasterID);
            }

            ZenbeVia.General.SaveUserActions(VOUCHERTYPE + "-" + FORMTYPE + "-" + txtBillNum.Text, ZenbeVia.General.UserAction.Add, FormCode, "");
           
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list receives cbParty by reference and is restricted to sundry debtors.
            // ShowDialog blocks until it closes, and focus then returns to the party box.
            frmLedgerList frm_Ledger = new frmLedgerList(ref this.cbParty);

            frm_Ledger.AccType = ACC_TYPE.SUNDRY_DEBTORS.ToString();
            frm_Ledger.ShowDialog();
            cbParty.Focus();
        }

        /// <summary>
        /// Commits a table split. After a successful commit it logs the action, resets the form,
        /// calls the billing handler and reloads split items for billing, then hides the split
        /// panel if it is showing. A failed ValidateSplit does nothing, with no message.
        /// </summary>
        private void btnSaveSplitTables_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateSplit())
                {
                    DB.BeginTrans("");
                    // Split returns the master ID of the "SeatTo" record, or -1 when any step
                    // fails.
                    long sceletonMasterID = Split();
                    if (sceletonMasterID > 0)
                    {
                        DB.CommitTrans();
                        ZenbeVia.General.SaveUserActions(VOUCHERTYPE + "-" + FORMTYPE + "-" + txtBillNum.Text, ZenbeVia.General.UserAction.Add, FormCode, "");

                        ClearControls(true);
                        isEdit = false;
                        btnBilling_Click(null, null);
                        LoadSplitingItemAndMasterDetailsForBilling();
                        if (frmSplit.Visible)
                        {
                            frmSplit.Hide();
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            catch (Exception)
            { }
        }
        /// <summary>
        /// Inactivates the masters listed in dtMargeTableMasterIDs, then saves the "SeatFrom" side
        /// and, only if that succeeds, the "SeatTo" side. For example, with no rows in the table,
        /// isSucceeded stays false, nothing is written and -1 is returned, so the caller rolls
        /// back.
        /// </summary>
        private long Split()
        {
            long result = -1;
            bool isSucceeded = false;
            IxdeNex.Transaction.InventoryTransactionMaster ObjinvtransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            for (int i = 0; i < dtMargeTableMasterIDs.Rows.Count; i++)
            {
                // Each call overwrites isSucceeded, so the outcome for the last row alone decides
                // whether the new records are saved.
                isSucceeded = ObjinvtransactionMaster.InActivateSplit_Merge(Convert.ToInt64(dtMargeTableMasterIDs.Rows[i]["InvTransactionMasterID"]), 1);
            }
            if (isSucceeded == true)
            {
                if (SaveSeatFrom() > 0)
                {
                    long resultseatTo = SaveSeatTo();
                    if (resultseatTo > 0)
                        result = resultseatTo;
                }
            }
            return result;
        }
        /// <summary>
        /// Totals the "SeatFrom" rows, writes a master for the seat chosen in cbSplitingSeatFrom,
        /// then writes its details. The master ID is returned only when the detail save also
        /// returns a positive value; otherwise it returns -1.
        /// </summary>
        private long SaveSeatFrom()
        {
            long result = -1;
            double grandtotal = 0;
            grandtotal = CalulateSplitTableGrantTotal("SeatFrom");
            long resultSplitMaster = SaveSplitInvTranMaster(ref cbSplitingSeatFrom, grandtotal);
            if (resultSplitMaster > 0)
            {
                if (SaveSplitTableFromSeatTransDetails(resultSplitMaster) > 0)
                {
                    result = resultSplitMaster;
                }
            }
            else
            { }
            return result;


        }
        /// <summary>
        /// Same steps as SaveSeatFrom for the "SeatTo" side, using cbSplitingSeatTo and its own
        /// detail writer. Its master ID becomes the overall split result.
        /// </summary>
        private long SaveSeatTo()
        {
            long result = -1;
            double grandtotal = 0;
            grandtotal = CalulateSplitTableGrantTotal("SeatTo");
            long resultSplitMaster = SaveSplitInvTranMaster(ref cbSplitingSeatTo, grandtotal);
            if (resultSplitMaster > 0)
            {
                if (SaveSplitTableToSeatTransDetails(resultSplitMaster) > 0)
                {
                    result = resultSplitMaster;
                }
            }
            else
            { }
            return result;
        }
        /// <summary>
        /// Writes one merged master, then its details. It returns the master ID only if both writes
        /// report success.
        /// </summary>
        private long SaveMergeSeatTo()
        {
            long result = -1;
            long resultInvTranMaster = SaveMergeInvTranMaster();
            if (resultInvTranMaster > 0)
            {
                if (SaveMergeInvTransDetails(resultInvTranMaster) > 0)
                {
                    result = resultInvTranMaster;
                }
            }
            else
            { }
            return result;


        }
        /// <summary>
        /// Uses the same inactivation pass as Split, then saves a single merged record in place of
        /// the inactivated ones. The merged master ID, or -1, goes back to btnSaveMerge_Click.
        /// </summary>
        private long Merge()
        {
            long result = -1;
            bool isSucceeded = false;
            IxdeNex.Transaction.InventoryTransactionMaster ObjinvtransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            for (int i = 0; i < dtMargeTableMasterIDs.Rows.Count; i++)
            {
                isSucceeded = ObjinvtransactionMaster.InActivateSplit_Merge(Convert.ToInt64(dtMargeTableMasterIDs.Rows[i]["InvTransactionMasterID"]), 1);
            }
            if (isSucceeded == true)
            {
                long resultseatTo = SaveMergeSeatTo();
                if (resultseatTo > 0)
                    result = resultseatTo;
            }
            return result;
        }

        /// <summary>
        /// Commits a merge. Unlike the split save, a failed ValidateMerge shows the message asking
        /// the user to pick at least two items.
        /// </summary>
        private void btnSaveMerge_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateMerge())
                {
                    DB.BeginTrans("");
                    long sceletonMasterID = Merge();
                    if (sceletonMasterID > 0)
                    {
                        DB.CommitTrans();
                        ZenbeVia.General.SaveUserActions(VOUCHERTYPE + "-" + FORMTYPE + "-" + txtBillNum.Text, ZenbeVia.General.UserAction.Add, FormCode, "");

                        ClearControls(true);
                        // Re-runs the merge button handler with null arguments after the form has
                        // been cleared.
                        btnMerge_Click(null, null);
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox(ERROR_MESSAGE.SELECT_ATLEAST_TWO_ITEMS.GetStringValue(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            { }


        }

        /// <summary>
        /// Looks up the vouchers on MergeTableID for the two chosen seats and lists them in
        /// dgvItemToMerge. Both stored procedures receive the same parameter array.
        /// </summary>
        private void btnShowItemToMerge_Click(object sender, EventArgs e)
        {

            DataSet dsItem = new DataSet();
            DataSet dsMasterIDs = new DataSet();
            var SqlParamArray = new object[,]
            {
                { "BranchID", ZenbeVia.General.BRANCHID },
                { "TableID" , MergeTableID },
                { "SeatNoFrom1",cbMSeatsFrom1.Text },
                { "SeatNoFrom2",cbMSeatsFrom2.Text },
                { "SeatNoTo",""}
            };
            dsMasterIDs = DB.ExecuteQuery_SP("spGetInvTransMasteIDsTableMasterID", SqlParamArray);
            dsItem = DB.ExecuteQuery_SP("spGetInvTransactionMerge", SqlParamArray);
            // The master ID list is stored even when no items come back. Merge later inactivates
            // exactly these IDs.
            dtMargeTableMasterIDs = dsMasterIDs.Tables[0];
            if (dsItem.Tables[0].Rows.Count > 0)
            {
                // If the grid already holds a row for this table, the grid is reset to 15 blank
                // rows and the method returns without listing anything. A repeat click for the
                // same table therefore clears the list.
                for (int k = 0; k < dgvItemToMerge.Rows.Count; k++)
                {
                    if (MergeTableID == Convert.ToInt64(dgvItemToMerge.Rows[k].Cells["TableID"].Value))
                    {
                        dgvItemToMerge.Rows.Clear();
                        dgvItemToMerge.Refresh();
                        dgvItemToMerge.Rows.Add(15);
                        return;
                    }
                }
                for (int i = 0; i < dsItem.Tables[0].Rows.Count; i++)
                {
                    // Rows are written into the next free grid row rather than appended. Sno is
                    // one-based, so free row 0 gets "1" and row 3 gets "4".
                    int nextAvailableRow = dgvItemToMerge.FirstFreeRow;
                    dgvItemToMerge.Rows[nextAvailableRow].Cells["Sno"].Value = (nextAvailableRow + 1).ToString();
                    dgvItemToMerge.Rows[nextAvailableRow].Cells["Tables"].Value = dsItem.Tables[0].Rows[i]["Tables"].ToString();
                    dgvItemToMerge.Rows[nextAvailableRow].Cells["VoucherNo"].Value = dsItem.Tables[0].Rows[i]["VoucherNumber"].ToString();
                    dgvItemToMerge.Rows[nextAvailableRow].Cells["InvTransMasterID"].Value = dsItem.Tables[0].Rows[i]["InvTransactionMasterID"].ToString();
                    dgvItemToMerge.Rows[nextAvailableRow].Cells["TableID"].Value = dsItem.Tables[0].Rows[i]["TableID"].ToString();
                    dgvItemToMerge.Rows[nextAvailableRow].Cells["Seats"].Value = dsItem.Tables[0].Rows[i]["SeatNo"].ToString();
                    dgvItemToMerge.Rows[nextAvailableRow].Cells["SeatID"].Value = dsItem.Tables[0].Rows[i]["SeatID"].ToString();
                    // The grid column is named GrownTotal; it is filled from the GrandTotal field.
                    dgvItemToMerge.Rows[nextAvailableRow].Cells["GrownTotal"].Value = dsItem.Tables[0].Rows[i]["GrandTotal"].ToString();

                }
            }
        }

        /// <summary>
        /// Loads a voucher by number into the form in view mode. Controls, the item grid and
        /// InvTransMasterID are reset first, so a failed lookup leaves an empty form. It returns
        /// true only when a master with a positive ID is found and its details are loaded; no rows,
        /// or any exception while filling the form, returns false.
        /// </summary>
        private bool LoadInvTransMaster(string VType, string voucherNumber)
        {
            ClearControls(false);
            GridContentClear(ref dgvItems);
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster ObjInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            ObjInvTransMaster.VoucherNumber = voucherNumber;
            ObjInvTransMaster.VoucherPrefix = "";
            ObjInvTransMaster.VoucherType = VType;
            ObjInvTransMaster.VoucherForm = FORMTYPE;
            ZenbeVia.General.SaveUserActions(VOUCHERTYPE + "-" + FORMTYPE + "-" + txtBillNum.Text, ZenbeVia.General.UserAction.Add, FORMTYPE, "");
            ds = ObjInvTransMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbwaiter.SelectedValue = ds.Tables[0].Rows[0]["WaiterLedgerID"].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                    txtPlaceTbBill.Text = ds.Tables[0].Rows[0]["Place"].ToString();
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    txtTableNoTbBill.ControlValue = ds.Tables[0].Rows[0]["TableID"].ToString();
                    txtTableNoTbBill.Text = ds.Tables[0].Rows[0]["TableNo"].ToString();
                    txtTokenNo.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                    txtSeatNo.Text = ds.Tables[0].Rows[0]["SeatNo"].ToString();
                    // Amounts are passed through General.Val and shown in the application's
                    // numeric format.
                    txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["CashRecieved"]).ToString(General.GetNumericFormat());
                    txtBillDisc.Text = General.Val(ds.Tables[0].Rows[0]["Discount"]).ToString(General.GetNumericFormat());
                    txtAdAmt1TbBill.Text = General.Val(ds.Tables[0].Rows[0]["KOTAddInfo_1"]).ToString(General.GetNumericFormat());

                    // A found voucher is read-only until Edit is pressed. Save is disabled; Edit,
                    // Delete and Print are enabled; the other controls are locked.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        DisableControls();
                        loadInvTransactionDetails("");
                        return true;
                    }
                }



                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the header of the vouchers that share a token number. Unlike LoadInvTransMaster,
        /// it leaves InvTransMasterID at 0 and does not change the button states. Items are loaded
        /// through the token-based detail loader.
        /// </summary>
        private bool LoadInvTransMasterByTokenNumber(string VType, string TokenNumber)
        {
            ClearControls(false);
            GridContentClear(ref dgvItems);
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster ObjInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            ObjInvTransMaster.TokenNumber = TokenNumber;
            ObjInvTransMaster.VoucherPrefix = "";
            ObjInvTransMaster.VoucherType = VType;
            ObjInvTransMaster.VoucherForm = FORMTYPE;
            ZenbeVia.General.SaveUserActions(VType + "-" + FORMTYPE + "-" + TokenNumber, ZenbeVia.General.UserAction.Add, FORMTYPE, "");
            ds = ObjInvTransMaster.LoadInvTransactionMasterByTokenNumber();
            // All rows returned for the token are kept in dtMasterIDsToInactive. Only the first
            // row fills the header controls.
            dtMasterIDsToInactive = ds.Tables[0];
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    cbwaiter.SelectedValue = ds.Tables[0].Rows[0]["WaiterLedgerID"].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                    dtpDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                    txtPlaceTbBill.Text = ds.Tables[0].Rows[0]["Place"].ToString();
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    txtTableNoTbBill.ControlValue = ds.Tables[0].Rows[0]["TableID"].ToString();
                    txtTableNoTbBill.Text = ds.Tables[0].Rows[0]["TableNo"].ToString();
                    txtTokenNo.Text = ds.Tables[0].Rows[0]["TokenNumber"].ToString();
                    txtSeatNo.Text = ds.Tables[0].Rows[0]["SeatNo"].ToString();
                    txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["CashRecieved"]).ToString(General.GetNumericFormat());
                    txtBillDisc.Text = General.Val(ds.Tables[0].Rows[0]["Discount"]).ToString(General.GetNumericFormat());
                    txtAdAmt1TbBill.Text = General.Val(ds.Tables[0].Rows[0]["KOTAddInfo_1"]).ToString(General.GetNumericFormat());
                    // Returns true only when the loaded row carries a non-empty token number. In
                    // that case the details for that token are loaded; otherwise the method
                    // reports false.
                    if (txtTokenNo.Text != "")
                    {
                        loadInvTransactionDetailsByTokenNumber(TokenNumber);

                        return true;
                    }
                }

                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
