/*
 * Handles the approval, rejection, cloning, export and resync actions of a stock transfer form,
 * plus a stored pricing setting and party lookup. The reject, cancel-notification and status
 * handlers act only when InvTransMasterID holds a loaded transaction, calling
 * InventoryTransactionMaster and then closing or resetting the form. Create-new, clone and the
 * voucher lookup button set InvTransMasterID to 0 and isEdit to false and fetch the next voucher
 * number, so the displayed data no longer points at the saved record. Excel export runs on
 * backgroundWorker1, which reports progress into progressBar1 and hides it when done. A hidden
 * refresh button, revealed by repeated label clicks, reopens the record for editing after checking
 * the edit lock.
 */
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using Newtonsoft.Json;
    using IxdeNex.Masters;
    using IxdeNex.Reports;
    using IxdeNex.Transaction;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Windows.Forms;

    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Rejection is done inside frmRejectTransactions; afterwards General.TRANSACTION_SUCCESS
        /// decides only whether a user-action log entry is written.
        /// </summary>
        private void mnuReject_Click(object sender, EventArgs e)
        {
            if (this.InvTransMasterID > 0L)
            {
                new frmRejectTransactions(this.InvTransMasterID, this.VOUCHERTYPE).ShowDialog();
                if (General.TRANSACTION_SUCCESS)
                {
                    General.SaveUserActions("stock transfer notification rejected" + this.VOUCHERTYPE + "-" + this.FORMTYPE + "-" + this.txtVrPrefix.Text + this.txtVrNumber.Text, "stock transfer notification Reject", this.VOUCHERTYPE, this.txtVrPrefix.Text + this.txtVrNumber.Text);
                }
                // The approve and reject controls are hidden and the form closed whether or not
                // the rejection succeeded.
                this.btnApproveReject.Visible = this.mnuApprove.Visible = false;
                base.Close();
                this.ClearControls(true);
            }
        }

        /// <summary>
        /// The loaded transaction's ID is kept in RejectedInvTransMasterID before InvTransMasterID
        /// is zeroed, the gate pass number goes back to "Automatic" and a fresh voucher number is
        /// fetched; Save is enabled only for users with add rights.
        /// </summary>
        private void mnuCreateNew_Click(object sender, EventArgs e)
        {
            this.isEdit = false;
            this.RejectedInvTransMasterID = this.InvTransMasterID;
            this.InvTransMasterID = 0L;
            this.txtGatePassNo.Text = "Automatic";
            this.AllowStockUpdate = true;
            this.EnableControls();
            this.GetNextVrNo();
            if (UserRights.HasAddRight(this.FormCode))
            {
                this.btnSave.Enabled = true;
            }
        }

        private void mnuCancelRejecated_Click(object sender, EventArgs e)
        {
            // Because of the short-circuit, no confirmation is shown for an unsaved form, whose ID
            // is 0.
            if ((this.InvTransMasterID > 0L) && 
                (General.ShowMessageBox("Do you really want to cancel the accepted/rejected notification?", 
                                        "Cancel accept/reject notification", 
                                        MessageBoxButtons.YesNo, 
                                        MessageBoxIcon.Asterisk, 
                                        MessageBoxDefaultButton.Button1, 
                                        MessageBoxOptions.DefaultDesktopOnly, 
                                        false) == DialogResult.Yes))
            {
                // Passes false for the loaded transaction, then confirms to the user and closes
                // the form.
                new InventoryTransactionMaster().UpdateAcceptRejectNotification(this.InvTransMasterID, false);
                General.ShowMessageBox("Accepted/rejected notification cancelled", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                base.Close();
            }
        }

        /// <summary>
        /// Shows who handled the transaction, read from the first row of the first table returned
        /// by SelectApproveRejectTransactionUsers; any exception is silently ignored.
        /// </summary>
        private void lblApprovalStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.InvTransMasterID > 0L)
                {
                    DataSet set = new DataSet();
                    set = new InventoryTransactionMaster().SelectApproveRejectTransactionUsers(this.InvTransMasterID);
                    string message = "";
                    if (set.Tables.Count > 0)
                    {
                        if (set.Tables[0].Rows.Count > 0)
                        {
                            // AcceptRejectStatus "1" shows the received status and receiver; any
                            // other value shows approval status, approver and RejectedReason under
                            // the "Configuration" label.
                            if (set.Tables[0].Rows[0]["AcceptRejectStatus"].ToString() == "1")
                            {
                                message = "Status: " + set.Tables[0].Rows[0]["ReceivedStatus"].ToString() + " by " + set.Tables[0].Rows[0]["ReceivedStatusByName"].ToString();
                            }
                            else
                            {
                                message = "Status: " + set.Tables[0].Rows[0]["ApprovalStatus"].ToString() + " by " + set.Tables[0].Rows[0]["ApprovedBy"].ToString();
                                message = message + Environment.NewLine + "Configuration: " + set.Tables[0].Rows[0]["RejectedReason"].ToString();
                            }
                            General.ShowMessageBox(message, "Branch Authorisation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            // A table with no rows sets the message but shows no box.
                            message = "Status: ";
                        }
                    }
                    else
                    {
                        // Reached only when the call returns no tables at all.
                        message = "Status: " + "Configuration not defined";
                        General.ShowMessageBox(message, "Branch Authorisation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the entered header and grid data but detaches it from the saved record: ID zeroed,
        /// edit mode off, date reset to General.SoftwareDate, delete/print/edit disabled, a new
        /// voucher number fetched and the panels unlocked.
        /// </summary>
        private void btnClone_Click(object sender, EventArgs e)
        {
            this.InvTransMasterID = 0L;
            this.isEdit = false;
            this.dtpTransDate.Value = General.SoftwareDate;
            this.btnDelete.Enabled = this.btnPrint.Enabled = this.btnEdit.Enabled = false;
            if (UserRights.HasAddRight(this.FormCode))
            {
                this.btnSave.Enabled = true;
            }
            this.GetNextVrNo();
            this.pnlMasters.Enabled = this.pnlAmountSummary.Enabled = true;
        }

        private void chkAutoIncrement_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkDuplicationMessage_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads the first line of Settings\UseSalesPriceForTransfer.Txt under the application
        /// folder into the checkbox; an empty file gives a null line, which Convert.ToBoolean turns
        /// into false, while a missing file or text other than "True"/"False" leaves the checkbox
        /// unchanged.
        /// </summary>
        private  void ReadUseSalesPriceForTransfer()
        {
            try
            {
                string str = "";
                StreamReader reader = new StreamReader(Application.StartupPath + @"\Settings\UseSalesPriceForTransfer.Txt");
                str = reader.ReadLine();
                reader.Close();
                // Changing Checked here fires chkUserSalesPriceForTransfer_CheckedChanged, which
                // writes the same value back to the file.
                this.chkUserSalesPriceForTransfer.Checked = Convert.ToBoolean(str);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each change overwrites the settings file with "True" or "False"; write failures are
        /// ignored, so the setting then just isn't kept.
        /// </summary>
        private void chkUserSalesPriceForTransfer_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter writer = new StreamWriter(Application.StartupPath + @"\Settings\UseSalesPriceForTransfer.Txt");
                writer.WriteLine(this.chkUserSalesPriceForTransfer.Checked.ToString());
                writer.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The VAT number can be typed only while a temporary VAT number is chosen.
        /// </summary>
        private void chkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
        {
            this.txtVatNumber.Enabled = this.chkTemporaryVATNumber.Checked;
        }

        /// <summary>
        /// Reloads all active parties on each selection and filters them by LedID equal to the
        /// selected value; name and address are cleared first, but the VAT number and price
        /// category keep their old values when no party matches.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                this.txtPartyName.Text = this.txtAddress.Text = "";
                System.Data.DataView view = new System.Data.DataView();
                System.Data.DataTable table = new System.Data.DataTable();
                this.dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
                view = this.dsPartyMaster.Tables[0].DefaultView;
                // A null SelectedValue throws here and the handler exits silently.
                view.RowFilter = "LedID = " + this.cbParty.SelectedValue.ToString();
                table = view.ToTable();
                if (table.Rows.Count <= 0)
                    return;
                this.txtPartyName.Text = table.Rows[0]["LedName"].ToString();
                this.txtAddress.Text = table.Rows[0]["LedAddress"].ToString();
                this.txtVatNumber.Text = table.Rows[0]["TINNo"].ToString();
                this.cbPriceCategory.SelectedValue = table.Rows[0]["PriceType"].ToString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Loads an existing voucher by form type, prefix and number; when one is found it becomes
        /// a template, with its ID cleared, edit mode off and a new voucher number fetched,
        /// otherwise the form is left as Getdatas set it.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            this.Getdatas(FORM_TYPE, this.cbprefixPI.Text, this.cbFormtype.Text.ToString(), this.txtVoucher.Text,true);
            if (this.InvTransMasterID > 0L)
            {
                if (!UserRights.HasAddRight(this.FormCode))
                {
                    this.btnSave.Enabled = false;
                }
                else
                {
                    this.btnSave.Enabled = true;
                }
                this.InvTransMasterID = 0;
                this.isEdit = false;
                this.GetNextVrNo();
            }
        }

        /// <summary>
        /// Runs on the worker thread; the worker is passed by ref so ToExcelFast can report
        /// progress through it.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                dgvInventory.ToExcelFast(Text, ref backgroundWorker1);
            }
            catch (Exception)
            {
            }
        }

        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {

                // A percentage outside the bar's Minimum–Maximum range throws and is ignored.
                progressBar1.Value = e.ProgressPercentage;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Hides the bar when the export ends, whether it succeeded or not.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                progressBar1.Visible = false;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // A net amount above zero is taken as the sign that a transaction is loaded;
                // starting a worker that is already busy throws and is swallowed.
                if (General.Val(this.txtNetAmount.Text) > 0)
                {
                    this.progressBar1.Visible = true;
                    this.backgroundWorker1.RunWorkerAsync();
                   
                }
                else
                {
                    General.ShowMessageBox("Please select any transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception)
            {
            }
        }

        private void label11_Click(object sender, EventArgs e)
        {
            // From the 16th click on (Isclick > 15) the refresh button is shown.
            this.Isclick++;
            this.btnRefrshSync.Visible = this.Isclick > 15;
        }

        /// <summary>
        /// A date rejected by ValiddateTransactionDate (returning 0) stops the refresh before any
        /// edit lock is checked.
        /// </summary>
        private void btnRefrshSync_Click(object sender, EventArgs e)
        {
            try
            {

                if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                {
                    return;
                }

                IxdeNex.Transaction.InventoryTransactionMaster masterClass =
                     new IxdeNex.Transaction.InventoryTransactionMaster();
                masterClass.TType = this.VOUCHERTYPE;
                masterClass.InvTransactionMasterID = InvTransMasterID;
                string strmsg = "";
                strmsg = masterClass.SelectTransactionEditMode();
                // An empty string means no one holds the edit lock, so the form enters edit mode
                // and records machine, user and time in EditRemarks as the new lock.
                if (strmsg == "")
                {
                    isEdit = true;
                    this.DisableControls();
                    if (UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = true;
                    btnSave.Visible = true;
                    btnSave.Enabled = UserRights.HasAddRight(FormCode);
                    btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                    masterClass.EditRemarks = Environment.MachineName + "," + General.LOGGED_USERNAME + "," + DateTime.Now.ToString();
                    masterClass.UpdateTransactionEditMode();
                }
                else
                {
                    // The lock text is read as semicolon-separated parts: index 1 is the editor, 0
                    // the opener and 2 the login time; fewer than three parts throws and is
                    // swallowed.
                    string[] str = strmsg.Split(';');
                    General.ShowMessageBox("This record is in edit mode by: " + str[1] + ",already opened by " + str[0] + ",Login Time: " + str[2], "Transaction Edit Mode", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }


            }
            catch (Exception)
            {
            }
        }

        private void cbFormtype_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The prefix combo is passed by ref so GetVoucherPrefix can refill it for the
                // selected form type.
                InventoryTransactionMaster.GetVoucherPrefix(General.STOCK_TRANSFER_TO_BRANCH_SE, this.cbFormtype.Text, ref this.cbprefixPI);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Releases designer components before the base form; any exception during disposal is
        /// suppressed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {

                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception)
            {
            }
        }


    }
}
