/*
 * Handles party and button work for the delivery challan form: looking up a party's code, checking
 * a party's credit limit and credit days, and handling close, print, delete and edit. Edit and
 * delete first check the lock box, then ask an InventoryTransactionMaster set to "DSP" whether
 * another user holds the voucher; edit then marks it as held. Edit also stores the current grand
 * total in PreviouseGrandTotal, which the credit check subtracts so that only the change is
 * counted. Delete runs inside a DB transaction that is committed or rolled back. Printing takes
 * one of three paths, chosen by DBID_VALUE and a key file.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo;
using System.Data;
using System.Data.SqlClient;
using System.Data.Sql;
using CydaVo.Transactions;
using System.Security.Cryptography;
using System.IO;
using IxdeNex.Transaction;
using ZenleTo;

using System.Threading;
using System.Collections.Concurrent;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region "Auto Code Generation"

        /// <summary>
        /// Filters the party master's default view down to the selected party and returns the CODE
        /// of the first matching row. An empty string comes back on any failure, such as no
        /// selection or no matching row.
        /// </summary>
        string GetPartyCode()
        {
            DataView dvParty; DataTable dtParty;
            try
            {
                dvParty = new DataView();
                dtParty = new DataTable();
                dvParty = dsPartyMaster.Tables[0].DefaultView;
                // strLedger_Id is the left side of the filter expression and the selected ledger
                // id is appended to it, so the filter is a plain string concatenation.
                dvParty.RowFilter = ZenbeVia.General.strLedger_Id + cbParty.SelectedValue.ToString();
                dtParty = dvParty.ToTable();
                return dtParty.Rows[0]["CODE"].ToString();
            }
            catch (Exception) { }
            return "";
        }
        #endregion


        /// <summary>
        /// Returns true when the party is over its credit limit or has dues past its credit days,
        /// and leaves the reason in Msg. The credit limit is checked first. The credit-days check
        /// runs only when the limit was not exceeded, so at most one of the two messages is
        /// written.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID, ref string Msg)
        {
            // This local dataset hides the form-level dsPartyMaster used by GetPartyCode, so
            // loading it here leaves the form's party list unchanged.
            DataSet dsPartyMaster = new DataSet();
            bool CreditLimitExceeded = false; double TotalAmt = 0;
            double Parties_Creditlimit = 0, PartiesDue = 0; int creditdays = 0;
            try
            {
                CydaVo.Masters.Parties Pty = new CydaVo.Masters.Parties();
                dsPartyMaster = Pty.LoadPartiesByLedgerID(PartyledID);
                if (dsPartyMaster.Tables[0].Rows.Count > 0)
                {

                    Parties_Creditlimit = ZenbeVia.General.Val(dsPartyMaster.Tables[0].Rows[0]["CREDITLIMIT"].ToString());
                    // An empty or non-numeric value reads as zero, so no credit-days rule applies
                    // and the credit limit is still checked.
                    creditdays = Convert.ToInt32(ZenbeVia.General.Val(dsPartyMaster.Tables[0].Rows[0]["CREDITDAYS"].ToString()));
                    // A limit of zero or below skips the balance check, so such a party can only
                    // fail on credit days.
                    if (Parties_Creditlimit > 0)
                    {
                        CydaVo.Masters.AccountLedgers objLedger = new CydaVo.Masters.AccountLedgers();
                        TotalAmt = objLedger.GetLedgerBalance(PartyledID);
                        // Adds only this voucher's change to the ledger balance. For example, with
                        // a balance of 40000, a grand total of 15000 and a total of 5000 when
                        // editing began, TotalAmt is 50000. That does not exceed a limit of 50000,
                        // because the test is strict.
                        TotalAmt += General.Val(lblGrandTotal.Text) - PreviouseGrandTotal;
                        if (TotalAmt > Parties_Creditlimit)
                        {
                            CreditLimitExceeded = true;
                            // Appends to whatever text the caller passed in.
                            Msg = Msg + "And Credit Limit (" + Parties_Creditlimit.ToString() + ")";
                            if (creditdays > 0)
                            {
                                // When credit days are also set, this replaces the whole message
                                // instead of appending to it.
                                Msg = "(Credit Limit : " + Parties_Creditlimit.ToString() + " and " + " Credit Days : " + creditdays.ToString() + ")";
                            }
                        }
                        else CreditLimitExceeded = false;
                    }
                    // The early return keeps the credit-days branch from clearing the flag or
                    // overwriting the message.
                    if (CreditLimitExceeded) return CreditLimitExceeded;
                    if (creditdays > 0)
                    {
                        CydaVo.Masters.AccountLedgers objLedger = new CydaVo.Masters.AccountLedgers();
                        // Any positive due amount counts as an overdue breach.
                        PartiesDue = objLedger.GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (PartiesDue > 0)
                        {
                            // Replaces Msg, starting on a new line.
                            Msg = Environment.NewLine + "is Exceeded the Credit Days Limit of " + creditdays.ToString() + " Days";
                            CreditLimitExceeded = true;
                        }
                        else
                        {
                            CreditLimitExceeded = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // An exception returns the flag as it stood when the error occurred, which is
                // false if the error came before any check.
                return CreditLimitExceeded;
            }
            return CreditLimitExceeded;
        }
        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }
        private void btnGet_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Leaving the batch grid hides its panel, so the batch list goes away once focus moves off
        /// it.
        /// </summary>
        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }
        private void CreateProductBatch()
        {
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes) Close();
            // The user action is logged whether or not the close was confirmed.
            ZenbeVia.General.SaveUserActions("EDIT_" + VOUCHERTYPE + "_" + FORMTYPE, "NONE", VOUCHERTYPE + "_" + FORMTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// Before printing, a demo install is checked for expiry. Any exception during printing is
        /// swallowed and no message is shown.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.IsDemoVersion)
                {
                    // The day count from the software date to the expiry date must lie between 0
                    // and 30. For example, an expiry 10 days ahead gives 10 and printing goes on;
                    // 40 days ahead or a date already past locks the form.
                    if (Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate).Subtract(General.SoftwareDate).TotalDays) < 0 ||
                        Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate).Subtract(General.SoftwareDate).TotalDays) > 30)
                    {

                        dtpTransDate.Enabled = false; btnSave.Enabled = false; dgvInventory.Enabled = false;
                        General.ShowMessageBox("Software Expired......", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }

                // An empty DBID_VALUE takes the direct PrintTrans path, and otherwise PrintVoucher
                // is used.
                if (ZenbeVia.General.DBID_VALUE.Trim() == "")
                {
                    if (File.Exists(Environment.CurrentDirectory + @"\Demo.key"))
                    {
                        Accounts.Transactions.PrintTrans objRptTran3 = new Accounts.Transactions.PrintTrans();

                        // With the key file present, the print record is stored with an empty
                        // prefix, and FORMTYPE is passed on to PrintTrans.
                        objRptTran3.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, "", FORMTYPE, "");

                        new Accounts.Transactions.PrintTrans(InvTransMasterID, "", FORMTYPE, true, false, DateTime.Today.ToShortDateString(),
                        chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                    }
                    else
                    {
                        Accounts.Transactions.PrintTrans objRptTran3 = new Accounts.Transactions.PrintTrans();

                        // Without the key file, the voucher prefix is stored, the form type passed
                        // to PrintTrans is empty, and its ninth argument is true.
                        objRptTran3.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, DateTime.Today, "", FORMTYPE, VOUCHERPREFIX);

                        new Accounts.Transactions.PrintTrans(InvTransMasterID, "", "", true, false, DateTime.Today.ToShortDateString(),
                        chkPrintPreview.Checked, 1, true, "", false, false, false, 0, false, false, "");
                    }
                }
                else
                {
                    PrintVoucher(InvTransMasterID, true, "");
                }


            }
            catch (Exception) { }
        }



        /// <summary>
        /// The object parameter fits a parameterized thread start. Pack slips print only when
        /// multi-warehouse billing is enabled: one PrintTrans call for each distinct warehouse on
        /// the voucher's sales or PIN rows that are not MEMO, in the current branch.
        /// </summary>
        void PrintPackSlipThread(object _InvTransMasterID)
        {

            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                DataSet dsWarehouse = new DataSet();
                try
                {

                    // The id goes through Convert.ToInt64 before it is put into the SQL, so a
                    // non-numeric argument throws here and the catch ignores it.
                    dsWarehouse = DB.ExecuteQuery("SELECT DISTINCT WAREHOUSE_ID FROM ACC_INVENTORY_TRANS_MASTER WHERE APPLICATION_TYPE='INV' AND TRASACTION_TYPE IN('SAL','PIN') AND VTYPE<>'MEMO' AND INV_TRANS_MASTER_ID=" + Convert.ToInt64(_InvTransMasterID).ToString() + " AND BRANCH_ID=" + General.BRANCHID.ToString());
                    if (dsWarehouse.Tables[0].Rows.Count > 0)
                    {
                        int Wh = 0;
                        for (int i = 0; i < dsWarehouse.Tables[0].Rows.Count; i++)
                        {
                            Wh = Convert.ToInt32(dsWarehouse.Tables[0].Rows[i][0].ToString());
                            // The warehouse id is passed both as text and as a number, to print
                            // that warehouse's slip.
                            new Accounts.Transactions.PrintTrans(Convert.ToInt64(_InvTransMasterID), "" + Wh.ToString(), "", true, false, DateTime.Today.ToShortDateString(),
                              false, 1, false, "", false, false, true, Wh, false, false, "");
                            // Pauses one second between warehouses, so each slip is sent one at a
                            // time.
                            System.Threading.Thread.Sleep(1000);

                        }
                    }

                }
                catch (Exception)
                {


                }

            }
        }
        #region Delete Transaction
        /// <summary>
        /// Checks run in this order: lock, edit-in-use, period closing, date validity, user
        /// confirmation, then a transactional delete.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

              
            if (chkIsLocked.Checked && chkIsLocked.Enabled == false)
            {
                General.ShowMessageBox("This Voucher is Locked........", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            InventoryTransactionMaster IMaster = new InventoryTransactionMaster();
            IMaster.TType = "DSP";
            IMaster.InvTransactionMasterID = InvTransMasterID;
            string InUseTrans = "";
            InUseTrans = IMaster.SelectTransactionEditMode();
            if (InUseTrans == "")
            {
                // An unsaved voucher (id 0) does nothing.
                if (InvTransMasterID > 0)
                {

                    // A closing date on or after the voucher's previous date blocks the delete.
                    if (new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("PERIOD_CLOSING").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("This Voucher is in closing period", "Posting not allowed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) { General.ShowMessageBox("Invalid Transaction Date", "Posting not allowed", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false); return; }

                    if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // If the transaction cannot start, only the message is shown and nothing
                        // is deleted.
                        if (DB.BeginTrans("") == false)
                        {
                            General.ShowMessageBox("Connection settings Connection not set", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            if (DeleteInvTransaction())
                            {
                                // Converted transactions are removed and the action is logged
                                // inside the same transaction, so a commit applies all of them
                                // together.
                                IMaster.DeleteConvertedTransactions(InvTransMasterID);
                                General.SaveUserActions("DELETE_" + VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text, "DELETE", "DELETE_" + VOUCHERTYPE + "_" + FORMTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                DB.CommitTrans();

                                ClearControls(true, true);
                            }
                            else
                            {
                                // A failed delete rolls back, leaving the voucher as it was.
                                DB.RollbackTrans();
                            }
                        }
                    }
                }
            }
            else
            {
                // The in-use text is split on semicolons: the first part is the system time, the
                // second the user and the third the computer.
                string[] str = InUseTrans.Split(';');
                General.ShowMessageBox("Cannot delete this transaction as it is being updated by " + str[1] + " with system time " + str[0] + " In Computer" + str[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion
        #region Edit Transaction
        /// <summary>
        /// Puts the loaded voucher's prefix and number back first, so the lock check, the
        /// authorization key and the logs all refer to that voucher.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            chkVouhcerPrefixNo.Checked = false;
            txtVrNumber.Text = Current_Loaded_Vno;
            txtVrPrefix.Text = Current_Loaded_Prefix;
            if (chkIsLocked.Checked && chkIsLocked.Enabled == false)
            {
                General.ShowMessageBox("This Voucher is Locked........", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (pnlSearch.Visible == true) pnlSearch.Visible = false;

            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {
                // The flag is reset before the dialog opens, so closing the dialog without
                // approval leaves it false and the edit stops.
                IsAuthorised = false;
                string strTransaction = "INVTRANS_EDIT_" + VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text;
                PelneTo.frmAuthorisations frmauth = new PelneTo.frmAuthorisations(this, strTransaction, FormCode);
                frmauth.ShowDialog();
                if (!IsAuthorised) { return; }
            }



            // An invalid date stops the edit silently, unlike delete, which shows a message.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                return;
            }
            InventoryTransactionMaster IMaster = new InventoryTransactionMaster();
            IMaster.TType = "DSP";
            IMaster.InvTransactionMasterID = InvTransMasterID;
            string InUseTrans = "";
            InUseTrans = IMaster.SelectTransactionEditMode();
            if (InUseTrans == "")
            {
                isEdit = true;
                // Captures the total from before the edit for checkthePartyCreditLimit.
                PreviouseGrandTotal = General.Val(lblGrandTotal.Text);
                EnableControls();
                // Save is turned on only when the user holds the edit right, while print, edit and
                // delete are always turned off.
                if (UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                // Records the machine, user and time as the holder of the voucher, so other users'
                // edit and delete calls see it as in use.
                IMaster.EditRemarks = Environment.MachineName + " " + General.LOGGED_USERNAME + " " + System.DateTime.Now.ToString();
                IMaster.UpdateTransactionEditMode();


                pendingGoodsDeliveryListToolStripMenuItem.Enabled = false;
                pendingOrderListToolStripMenuItem.Enabled = false;
                chkDraftMode.Enabled = false;
                btnConvertToInvoice.Visible = false;  
               
            }
            else
            {
                string[] str = InUseTrans.Split(';');
                General.ShowMessageBox("Cannot edit this transaction as it is being updated by " + str[1] + " with system time " + str[0] + " In Computer" + str[2], "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        #endregion

        #region  Private Printing
        /// <summary>
        /// Inserts a print-tracking row for the voucher in the current branch through a stored
        /// procedure. The print count starts at zero, every print flag is false and the account
        /// master id is 0.
        /// </summary>
        private void SaveJobTrackPrintDetails(long InvMasterID)
        {
            object[,] values = {
                {"PRINTCOUNT",0},

                {"BRANCH_ID",General.BRANCHID},
                {"INV_TRANS_MASTER_ID",InvMasterID},
                 {"EDIT_PRINT",false},
                   {"PRINT_3INCH",false},
                     {"PRINT_A4",false},
                        {"ACC_TRANS_MASTER_ID",0} };
            DB.ExecuteQuery_SP("SP_ACC_INVENTORY_TRANS_MASTER_PRINT_INSERT", values);
        }
        #endregion
    }
}
