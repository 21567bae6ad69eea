/*
 * Handles the keys and buttons of a bank transaction voucher form. Voucher-number navigation
 * reloads the master through LoadAccTransMaster. Save, edit and delete share the isEdit, isLocked
 * and AccTransMasterID state. Save and delete run their database work between DB.BeginTrans and
 * either CommitTrans or RollbackTrans, and log a user action with code 1 (insert), 2 (update), 3
 * (delete) or 5 (close). Edit and delete first ask InventoryTransactionMaster whether another
 * session already holds the voucher in edit mode. IsBillwiseTransAdjustmentExists maps the voucher
 * type and debit/credit choice to a Payment or Receipt reference type and asks a stored procedure
 * for matching adjustments.
 */
using System;
using System.Data;
using ZenbeVia;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class FrmAccTransactionBank : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Pressing Enter in the amount box moves focus: for voucher types VRBPA and VRBPAA it goes
        /// to the debit/credit combo, and for every other type it goes to the narration.
        /// </summary>
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {                
                if (VOUCHERTYPE != "VRBPA" && VOUCHERTYPE != "VRBPAA")
                {
                    txtNarration.Focus();
                }
                else
                {
                    cbDebitCredit.Focus();
                }
            }
        }
        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The Down key steps the voucher number back and Up steps it forward, each then reloading
        /// the voucher. Up has no upper bound. For the arrow keys any exception from the load is
        /// swallowed, but the Return path is not wrapped, so its exceptions reach the caller.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    // Down only acts while the number is above 1, so the number never drops below
                    // 1. For example "5" becomes "4" and is reloaded, while "1" is left unchanged
                    // and nothing is loaded.
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadAccTransMaster(false);
                        }
                        catch (Exception) { }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadAccTransMaster(false);
                    }
                    catch (Exception) { }
                    break;
                case Keys.Return:
                    LoadAccTransMaster(false);
                    break;
            }
        }

        /// <summary>
        /// The spin buttons reuse the KeyUp logic by sending a synthetic Up or Down key, so both
        /// paths navigate the same way.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception) { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception) { }
        }
        private void btnLoad_Click(object sender, EventArgs e)
        {
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvAccounts);
        }
        /// <summary>
        /// Saves the voucher as a new or edited record inside one database transaction. It commits
        /// only when Save returns a positive master ID and rolls back otherwise.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            long AccTransactionMasterID = 0;

            // Any non-empty sync status blocks saving before validation or a transaction starts.
            if (General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox(CommonMessages.DATAADDITION_NOT_ALLOWED_IN_SYNC_DATABASE(), CommonMessages.SYNC_DB_ACTIONS(), MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }


            // Validation runs before the transaction opens, so a failed check leaves no open
            // transaction behind.
            if (!Validate()) { return; }
            // Random.Next treats its upper bound as exclusive, so RandomKey falls in 1001 to
            // 999998.
            RandomKey = new Random().Next(1001, 999999);
            if (!ZenbeVia.DB.BeginTrans(""))
            {
                ZenbeVia.General.ShowMessageBox(CommonMessages.UNABLE_TO_BEGINTRANS(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }


            // Both branches call the same Save. They differ only in the logged action code ("1"
            // here, "2" for edits) and in the print choice, where only the new-voucher branch also
            // checks IsGarvitorPOSReceipt.
            if (!isEdit)
            {
                AccTransactionMasterID = Save();
                // A result of zero or less from Save means the save failed, and the transaction is
                // rolled back.
                if (AccTransactionMasterID > 0)
                {
                    if (DB.CommitTrans())
                    {
                        // 1 for insert transaction
                        ZenbeVia.General.SaveUserActions("VR" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "1", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                        // Printing runs only after a successful commit, with the committed master
                        // ID.
                        if (chkPrintAfterSave.Checked)
                        {
                            // When the database ID trims to "BAH" and the voucher is not a
                            // Garvitor POS receipt, the payment/receipt advice prints. Otherwise
                            // the standard voucher prints without the print-button flag.
                            if (General.DBID_VALUE.Trim() == "BAH" && !IsGarvitorPOSReceipt)
                            {
                                PrintPaymentReceiptAdvice(AccTransactionMasterID);
                            }
                            else
                            {
                                PrintVoucher(AccTransactionMasterID,false);
                            }
                        }

                        if (mnuClearDetailsAfterSave.Checked)
                        {
                            ClearControls();
                        }
                        else
                        {
                            // When details are kept on screen, the action buttons and master panel
                            // are disabled. blnDetailsNotCleared records that the form still shows
                            // the saved voucher.
                            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                            pnlMasters.Enabled = false;
                            blnDetailsNotCleared = true;
                        }
                        // isEdit is reset so the next save is treated as new unless Edit is
                        // pressed again.
                        isEdit = false;
                    }
                    else
                    {
                        // If the commit fails, the transaction is rolled back and the form state
                        // is left as it was.
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
            else
            {
                AccTransactionMasterID = Save();

                if (AccTransactionMasterID > 0)
                {
                    if (DB.CommitTrans())
                    {
                        // Action code "2" records an update.
                        ZenbeVia.General.SaveUserActions("VR" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "2", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                        if (chkPrintAfterSave.Checked)
                        {
                            // Unlike the new-voucher branch, this choice depends only on the "BAH"
                            // database ID.
                            if (General.DBID_VALUE.Trim() == "BAH")
                            {
                                PrintPaymentReceiptAdvice(AccTransactionMasterID);
                            }
                            else
                            {
                                PrintVoucher(AccTransactionMasterID,false);
                            }
                        }

                        if (mnuClearDetailsAfterSave.Checked)
                        {
                            ClearControls();
                        }
                        else
                        {
                            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                            pnlMasters.Enabled = false;
                            blnDetailsNotCleared = true;
                        }
                        isEdit = false;
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    DB.RollbackTrans();
                }
            }
        }
        /// <summary>
        /// Switches the loaded voucher into edit mode. It first checks the transaction date and the
        /// lock, then claims the voucher's edit-mode record so other sessions see it as being
        /// edited.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            //..checking Valid Transaction Date
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            { return; }

            // Check whether this transaction is editable
            if (isLocked)
            {
                General.ShowMessageBox(CommonMessages.PAYMENT_CONFIRMED_CANNOT_EDIT(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            // The "ACCTRANS" type with this voucher's master ID identifies the edit-mode record.
            // An empty result from SelectTransactionEditMode means no other session holds it.
            IxdeNex.Transaction.InventoryTransactionMaster oMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            oMaster.TType = "ACCTRANS";
            oMaster.InvTransactionMasterID = AccTransMasterID;
            string res = "";
            res = oMaster.SelectTransactionEditMode();
            if (res == "")
            {
                isEdit = true;
                EnableControls();
                // Save is re-enabled only for users with edit rights on FORMCODE. Delete, Print
                // and Edit are disabled regardless.
                if (UserRights.HasEditRight(FORMCODE))
                    btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                // The claim is stored as "machine - user - time" so a blocked session can show who
                // holds the voucher.
                oMaster.EditRemarks = Environment.MachineName + " - " + General.LOGGED_USERNAME + " - " + DateTime.Now.ToString();
                oMaster.UpdateTransactionEditMode();
            }
            else
            {
                // The holder text is split on ';' and read as machine, user and start time in that
                // order. A result with fewer than three parts would throw IndexOutOfRangeException
                // here.
                string[] msg = res.Split(';');
                General.ShowMessageBox(CommonMessages.TRANS_EDITING_NOT_ALLOWED() + "\nUser:" + msg[1] + "\nMachine:" + msg[0] + "\nStart Time: " + msg[2], CommonMessages.TRANS_EDIT_NOTALLOWED_HEADER(), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Deletes the loaded voucher after checking the lock, the edit-mode claim, the closed date
        /// and the date range, and after the user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (isLocked)
            {
                General.ShowMessageBox(CommonMessages.PAYMENT_CONFIRMED_CANNOT_DELETE(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }


            IxdeNex.Transaction.InventoryTransactionMaster oMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            oMaster.TType = "ACCTRANS";
            oMaster.InvTransactionMasterID = AccTransMasterID;
            string res = "";
            res = oMaster.SelectTransactionEditMode();
            if (res == "")
            {
                // Check date is Closed
                IxdeNex.Transaction.InvAccTransactions oInvAccTrans = new IxdeNex.Transaction.InvAccTransactions();
                // Deletion is refused when the account closing date is on or after the voucher's
                // previous transaction date. For example, a closing date of the 31st blocks a
                // voucher dated the 31st or earlier.
                DateTime dtClosedDate = oInvAccTrans.GetClosedDate("ACC");
                if (dtClosedDate.Date >= PrevTransDate)
                {
                    ZenbeVia.General.ShowMessageBox(CommonMessages.TRANS_DATE_IS_CLSOED(), CommonMessages.WARNING, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                // The date currently in the picker is also checked, so both the old and the shown
                // dates must be open.
                if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                {
                    ZenbeVia.General.ShowMessageBox(CommonMessages.TRANS_DATE_IS_CLSOED(), CommonMessages.WARNING, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;

                }

                // Delete confirmation message
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    // The transaction opens only after the user confirms, so declining leaves
                    // nothing to roll back.
                    if (!DB.BeginTrans(""))
                    {
                        ZenbeVia.General.ShowMessageBox(CommonMessages.UNABLE_TO_BEGINTRANS(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }


                    if (DeleteAccTransaction())
                    {
                        // Action code "3" records the delete, and it is logged before the commit.
                        ZenbeVia.General.SaveUserActions("VR" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "3", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                        DB.CommitTrans();
                        ClearControls();
                    }
                    else
                    {
                        DB.RollbackTrans();
                    }
                }
            }
            else
            {
                string[] msg = res.Split(';');
                ZenbeVia.General.ShowMessageBox(CommonMessages.TRANS_EDITING_NOT_ALLOWED() + "\nUser:" + msg[1] + "\nMachine:" + msg[0] + "\nStart Time: " + msg[2], CommonMessages.TRANS_EDIT_NOTALLOWED_HEADER(), MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The print button passes true as the second argument, whereas printing after a save
            // passes false.
            PrintVoucher(AccTransMasterID, true);
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }
        /// <summary>
        /// Disposes the form only if the user confirms. The close action "5" is logged whether or
        /// not the form was disposed.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            // 5 for closed
            ZenbeVia.General.SaveUserActions("VR" + VOUCHERTYPE + "-" + FORMTYPE, "5", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        private void lnkEdit_Click(object sender, EventArgs e)
        {
            EnableCombo();
        }

        /// <summary>
        /// Returns true when the stored procedure reports adjustments of the matching
        /// Payment/Receipt type for the ledger in the current branch. Any exception also returns
        /// true, so a failed check counts as adjustments existing.
        /// </summary>
        private bool IsBillwiseTransAdjustmentExists(string LedgerID)
        {
            System.Data.DataSet dsAdj = new System.Data.DataSet();
            string typeAgainstRef;
            try
            {
                typeAgainstRef = "";
                // Voucher types not listed leave typeAgainstRef empty, and that empty string is
                // passed to the procedure and used in the row filter.
                switch (VOUCHERTYPE)
                {
                    case "VRCHM":
                        {
                            typeAgainstRef = "Payment";
                            break;
                        }
                    case "VRCHMA":
                        {
                            typeAgainstRef = "Payment";
                            break;
                        }
                    case "VRRCTBILL":
                        {
                            typeAgainstRef = "Receipt";
                            break;
                        }
                    case "VRBRC":
                        {
                            typeAgainstRef = "Receipt";
                            break;
                        }
                    case "VRBRCA":
                        {
                            typeAgainstRef = "Receipt";
                            break;
                        }
                    case "VRRCT":
                        {
                            typeAgainstRef = "Receipt";
                            break;
                        }
                    case "VRRCTBRC":
                        {
                            typeAgainstRef = "Receipt";
                            break;
                        }
                    case "VRBPA":
                    case "VRBPAA":
                        {
                            // For VRBPA and VRBPAA, DR maps to Payment and any other combo text,
                            // including empty, maps to Receipt.
                            if (cbDebitCredit.Text == "DR")
                            {
                                typeAgainstRef = "Payment";
                            }
                            else
                            {
                                typeAgainstRef = "Receipt";
                            }
                            break;
                        }
                    case "VRJV":
                    case "VRJVS":
                        {
                            // Journal vouchers use the opposite mapping: DR maps to Receipt and
                            // any other text maps to Payment.
                            if (cbJVDebitCredit.Text == "DR")
                            {
                                typeAgainstRef = "Receipt";
                            }
                            else
                            {
                                typeAgainstRef = "Payment";
                            }
                            break;
                        }
                }


                // projRefID is always sent as 0, and the branch comes from the logged-in branch.
                object[,] Params = new object[,]
				{
					{
						"ledgerID", LedgerID
					},
					{
						"BranchID", General.BRANCHID
					},
					{
						"typeAgainstRef", typeAgainstRef
					},
					{
						"projRefID", 0
					}
				};
                dsAdj = DB.ExecuteQuery_SP("stp_AccTransPostedChck", Params);
                DataView oView = new DataView();

                oView = dsAdj.Tables[0].DefaultView;
                // The returned rows are filtered again on typeAgainstRef, with the value placed
                // inside single quotes in the filter expression.
                oView.RowFilter = "typeAgainstRef= '" + typeAgainstRef + "'";

                DataTable oDT = new DataTable();
                oDT = oView.ToTable();
                // Any remaining row means an adjustment exists.
                if (oDT.Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception)
            { return true; }
        }
    }
}
