/*
 * Drives the approval workflow of the branch transfer form, plus a few actions that share its
 * state. Approve asks a stored procedure about pending approvals for the current InvTransMasterID
 * and accepts the transaction only when the result is not negative. Reject hands the work to a
 * modal dialog and then reads the shared General.TRANSACTION_SUCCESS flag. Create-new and clone
 * both clear InvTransMasterID and isEdit and fetch the next voucher number. The convert button
 * fills the General.Conv_* fields, checks whether the source voucher was already converted, and
 * loads it by its voucher type. A checkbox setting is kept as one line in a fixed text file.
 */
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using System.IO;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void mnuApprove_Click(object sender, EventArgs e)
        {
            // Any answer other than Yes, including closing the box, returns before the database is
            // touched.
            if (General.ShowMessageBox("Are you sure you want to Approve this transaction?", "Transaction Approval", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes) return;

            // Parameters are name/value pairs; the branch comes from the session-wide
            // General.BRANCHID.
            object[,] spparams = { { "@BranchID", General.BRANCHID }, { "@InventoryTransMasterID", InvTransMasterID } };

            // A negative result means approval levels are still outstanding, so this user cannot
            // give the final one; zero or more lets the accept go ahead.
            int retVal = Convert.ToInt32(DB.ExecuteScalar_SP("Inventory.spGetPendingApprovalsForInventoryTransactionMaster", spparams)); // get all pending approvals for this transaction        
            if (retVal < 0) // No
            {
                ZenbeVia.General.ShowMessageBox("You cannot approve this transaction, further approval is required! (Transaction not approved!)", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes without accepting, so the user must reopen the transaction once
                // the other approvals are in.
                Close();
            }
            else // Yes
            {
                InventoryTransactionMaster cTransactionApproveReject = new InventoryTransactionMaster();

                // Accepts the transaction and passes an empty reason, since nothing is being
                // rejected.
                cTransactionApproveReject.AcceptOrRejectTransactions(InvTransMasterID, "Accept", "");

                // Save user actions
                General.SaveUserActions(General.INSERT + "  Inventory Transaction : " + General.SEPERATOR
                                    + "Voucher Type : " + VOUCHERTYPE + General.SEPERATOR
                                    + "Voucher Form Type : " + FORMTYPE + General.SEPERATOR
                                    + "Voucher Form : " + txtVrPrefix.Text + txtVrNumber.Text,
                                    General.INSERT, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                ZenbeVia.General.ShowMessageBox("Transaction is approved! " + Environment.NewLine + "This is the last approval for this transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Both approval entry points are hidden before closing, so the form shows the
                // approved state.
                btnApproveReject.Visible = mnuApprove.Visible = false;
                Close();
            }
        }

        /// <summary>
        /// Locks the form for a rejected transaction: save, edit and delete are disabled, and print
        /// stays available. The approval menu is shown, but approve and reject are disabled, so
        /// only cancelling the rejection remains. Create-new is disabled for purchase orders; for
        /// other voucher types its state is left as it was.
        /// </summary>
        public void SetViewRejectedTransMode() // view only mode
        {
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
            btnPrint.Enabled = true;

            btnApproveReject.Visible = true;
            mnuApprove.Enabled = mnuReject.Enabled = false;

            if (VOUCHERTYPE==MODULE.PURCHASEORDER) mnuCreateNew.Enabled = false;
            mnuCancelRejecated.Enabled = true;
        }

        private void mnuReject_Click(object sender, EventArgs e)
        {
            // Rejection needs a saved transaction, so an unsaved form (ID 0) does nothing.
            if (InvTransMasterID > 0)
            {
                frmRejectTransactions cFrmReject = new frmRejectTransactions(InvTransMasterID, VOUCHERTYPE);
                // The dialog performs the rejection itself; this handler learns the result only
                // through the shared success flag after the dialog returns.
                cFrmReject.ShowDialog();

                if (General.TRANSACTION_SUCCESS)
                {
                    //Save user actions
                    General.SaveUserActions(General.INSERT + "  Inventory Transaction : " + General.SEPERATOR
                                            + "Voucher Type : " + VOUCHERTYPE + General.SEPERATOR
                                            + "Voucher Form Type : " + FORMTYPE + General.SEPERATOR
                                            + "Voucher Form : " + txtVrPrefix.Text + txtVrNumber.Text,
                                            General.INSERT, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                }
                // Whether or not the rejection succeeded, the approval controls are hidden and the
                // form closes.
                btnApproveReject.Visible = mnuApprove.Visible = false;
                Close();
                ClearControls(true);
            }
        }



        /// <summary>
        /// Starts a new transaction from a rejected one. The rejected ID is kept in
        /// RejectedInvTransMasterID and the current ID is set to 0, so the form no longer refers to
        /// the stored record.
        /// </summary>
        private void mnuCreateNew_Click(object sender, EventArgs e)
        {
            isEdit = false;

            // new edit/rejected transaction
            RejectedInvTransMasterID = InvTransMasterID;
            InvTransMasterID = 0;

            // The gate pass number belongs to the old transaction and is cleared rather than
            // copied.
            txtGatePassNo.Text = string.Empty;

            AllowStockUpdate = true;

            EnableControls();
            // The voucher number is fetched after the ID is cleared, so the new transaction gets
            // its own number.
            GetNextVrNo();

            // Without the add right, save stays disabled as SetViewRejectedTransMode left it.
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
        }

        private void mnuCancelRejecated_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Are you sure you want to cancel rejection?", "Rejected Reason", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes) return;

                InventoryTransactionMaster cInvenTransMaster = new InventoryTransactionMaster();
                // Passing false clears the accept/reject notification for this transaction.
                cInvenTransMaster.UpdateAcceptRejectNotification(InvTransMasterID, false);

                ZenbeVia.General.ShowMessageBox("Rejected notification is closed!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
        }
        /// <summary>
        /// Shows who approved or rejected the current transaction, using only the first row
        /// returned. A status of exactly "Accept" counts as approved; any other value is shown as a
        /// rejection with its reason.
        /// </summary>
        private void lblApprovalStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (InvTransMasterID > 0)
                {
                    DataSet dtInfo = new DataSet();
                    dtInfo = new InventoryTransactionMaster().SelectApproveRejectTransactionUsers(InvTransMasterID);

                    string Msg = "";

                    // An empty DataSet and an empty first table both lead to the same "no records"
                    // message.
                    if (dtInfo.Tables.Count > 0)
                    {
                        if (dtInfo.Tables[0].Rows.Count > 0)
                        {
                            if (dtInfo.Tables[0].Rows[0]["TransactionStatus"].ToString() == "Accept")
                            {
                                Msg = "Approed By : " + dtInfo.Tables[0].Rows[0]["Username"].ToString() + " " + dtInfo.Tables[0].Rows[0]["ApprovedDate"].ToString();
                            }
                            else
                            {
                                Msg = "Rejected By :  " + dtInfo.Tables[0].Rows[0]["Username"].ToString() + " " + dtInfo.Tables[0].Rows[0]["RejectedDate"].ToString();
                                Msg = Msg + Environment.NewLine + "Reason : " + dtInfo.Tables[0].Rows[0]["RejectedReason"].ToString();
                            }
                            General.ShowMessageBox(Msg, "Approval Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            Msg = "No recoreds found";
                            General.ShowMessageBox(Msg, "Approval Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }

                    }
                    else
                    {
                        Msg = "No recoreds found";
                        General.ShowMessageBox(Msg, "Approval Status", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Clones the loaded data into a new transaction. Grid and master values stay; the ID is
        /// cleared and the date is reset to the software date.
        /// </summary>
        private void btnClone_Click(object sender, EventArgs e)
        {
            InvTransMasterID = 0;
            isEdit = false;
            dtpTransDate.Value = General.SoftwareDate;
            // Edit, delete and print need a saved record, which the clone does not have yet.
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            GetNextVrNo();
            // Re-enables the master and summary panels, which a view-only mode may have disabled.
            pnlMasters.Enabled = pnlAmountSummary.Enabled = true;
        }


        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {

        }


        private void chkDuplicationMessage_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Reads only the first line of the settings file. Convert.ToBoolean accepts "True" or
        /// "False" in any case. An empty file yields a null line, which converts to false. Any
        /// other text, or a missing file, throws, and the error is swallowed, leaving the checkbox
        /// unchanged.
        /// </summary>
        private void ReadUseSalesPriceForTransfer()
        {
            try
            {
                string AvalueLine = "";
                StreamReader oFile = new StreamReader(@"c:\Program Files (x86)\Polosys\UseSalesPriceForTransfer.txt");
                AvalueLine = oFile.ReadLine();
                oFile.Close();
                // Changing Checked here fires the CheckedChanged handler below, which writes the
                // same value back to the file.
                chkUserSalesPriceForTransfer.Checked = Convert.ToBoolean(AvalueLine);
            }
            catch (Exception)
            {
            }
        }

        private void chkUserSalesPriceForTransfer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Overwrites the file with "True" or "False"; a write failure, such as missing
                // folder permissions, is silently ignored.
                StreamWriter oFile = new StreamWriter(@"c:\Program Files (x86)\Polosys\UseSalesPriceForTransfer.txt");
                oFile.WriteLine(chkUserSalesPriceForTransfer.Checked.ToString());
                oFile.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Converts another voucher into this form. The conversion details go into the
        /// General.Conv_* fields first, so the duplicate check and the loaders can read them. A
        /// voucher number that is not numeric throws in Convert.ToInt64 and is swallowed, so
        /// nothing loads.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            try
            {
                General.Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                General.Conv_Vouchertype = cbvouchertype.Text;
                General.Conv_VoucherPrefix = cbFormType.Text;
                // Sales invoice is the default conversion target; only the goods request case
                // overrides it.
                General.Conv_VoucherTypeTo = MODULE.SALESINVOICE;
                
                General.Conv_VoucherForm = cbprefix.Text;
                // A result of 0 means the source voucher has not been converted yet; any other
                // value blocks loading.
                if (General.CheckTheTransactionIsConverted() == 0)
                {
                    switch (cbvouchertype.Text)
                    {
                        case MODULE.PURCHASINGINVOICE:
                            {

                                LoadPurchaseInvTransMaster(cbFormType.Text);
                                isAnotherVocherLoaded = true;
                                btnSave.Visible = btnSave.Enabled = true;
                            }
                            break;
                        case MODULE.PURCHASEORDER:
                            {
                                LoadPurchaseOrderTransMaster(cbFormType.Text);
                                btnSave.Visible = btnSave.Enabled = true;
                                isAnotherVocherLoaded = true;
                            }
                            break;

                        // Quotations are loaded with the purchase order loader.
                        case MODULE.QUOTATION:
                            {
                                LoadPurchaseOrderTransMaster(cbFormType.Text);
                                btnSave.Visible = btnSave.Enabled = true;
                                isAnotherVocherLoaded = true;
                            }
                            break;

                        case MODULE.GOODSRECEIPT:
                            {
                                LoadGRInvTransMaster();
                                btnSave.Visible = btnSave.Enabled = true;
                                isAnotherVocherLoaded = true;
                            }
                            break;
                        // Order shipping and branch transfer loads leave the save button as it
                        // was, unlike the other cases.
                        case MODULE.ORDERSHIPPING:
                            {
                                LoadOSInvTransMaster();
                                isAnotherVocherLoaded = true;
                            }
                            break;
                        case MODULE.BRANCHTRANSFER:
                            {
                                LoadBTIInvTransMaster();
                                isAnotherVocherLoaded = true;
                            }
                            break;


                        case MODULE.GOODSREQUEST:
                            {
                                General.Conv_VoucherTypeTo = MODULE.GOODSREQUEST;
                                LoadGoodsRequestTransMaster(cbFormType.Text);
                                btnSave.Visible = btnSave.Enabled = true;
                                isAnotherVocherLoaded = true;
                            }
                            // A voucher type not listed here loads nothing and gives no message.
                            break;
                    }
                }

                else
                {
                    General.ShowMessageBox("Conversion already completed", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {

            }

        }

        private void cbvouchertype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // First link of the chain voucher type, then form type, then prefix: the form type
                // list is rebuilt for the chosen voucher type.
                cbFormType.RefreshFormTypeAsVouchers(cbvouchertype.Text);
            }
            catch (Exception)
            {
            }
        }


        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The prefix list depends on both combos and is filled into cbprefix by reference.
                InventoryTransactionMaster.GetVoucherPrefix(cbvouchertype.Text, cbFormType.Text, ref cbprefix);
            }
            catch (Exception)
            {
            }
        }

        private void MnuTempload_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the temporarily saved rows for this voucher and form type into the grid.
                // Totals are recalculated afterwards because the grid contents changed.
                General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                CalculateTotal();
                txtData.Visible = false;
            }
            catch (Exception)
            {
                // Unlike the other handlers here, errors are rethrown to the caller.
                throw;
            }
        }
    }
}
