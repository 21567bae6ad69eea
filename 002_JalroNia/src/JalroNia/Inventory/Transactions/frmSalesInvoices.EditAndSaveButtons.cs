/*
 * Drives the sales invoice form's Edit and Save buttons. btnEdit_Click checks the lock,
 * authorisation, transaction date and whether another session holds the record, then marks this
 * session as the holder and sets isEdit, isEditBill and blnCreateCreditNoteAutomatically.
 * btnSave_Click reads those flags to choose its path: a new bill (optionally preceded by
 * SaveCreditNote) or an in-place edit through Save(). Either path runs inside one database
 * transaction that is verified, then committed or rolled back. Only after a commit do e-invoicing,
 * user-action logging, SMS, printing and form reset run.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraReports;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using JalroNia.EInvoice.KSA;
using JalroNia.General.Classes;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using System.Xml.Serialization;
using DevExpress.XtraEditors;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Puts the loaded invoice into edit mode after passing each guard in turn; any guard that
        /// fails returns before the controls are unlocked.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {

            // Restores the voucher prefix and number of the loaded bill so the authorisation key
            // built below refers to that voucher and not to text typed since loading.
            chkVouhcerPrefixNo.Checked = false;
            txtVrNumber.Text = Current_Loaded_Vno;
            txtVrPrefix.Text = Current_Loaded_Prefix;

            // A locked bill can still be edited when the credit-note-on-edit setting is on,
            // because that mode saves a credit note plus a new bill instead of changing the locked
            // one.
            if (chkIsLocked.Checked && !chkIsLocked.Enabled && !ZenbeVia.Settings.MainSettings.CreateCreditNoteAutomaticallyOnSalesEdit)
            { 
                ZenbeVia.General.ShowMessageBox("This bill has been locked. You can't edit or delete this transaction", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return; 
            }

            if (pnlSearch.Visible == true) { pnlSearch.Visible = false; }

            // IsAuthorised is reset before the dialog opens, so an earlier approval cannot carry
            // over; the edit goes on only if it is true once ShowDialog returns.
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales && !(ZenbeVia.Settings.MainSettings.CreateCreditNoteAutomaticallyOnSalesEdit))
            {
                IsAuthorised = false;
                string PageKey = VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text;
                PelneTo.frmAuthorisations frm = new PelneTo.frmAuthorisations(this, PageKey, "EDIT");
                frm.ShowDialog();
                if (IsAuthorised == false) { return; }
            }

            // A return value of 0 from the date check stops the edit with no state changed.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0) { return; }
            

            // An empty string from SelectTransactionEditMode means no other session holds this
            // "RI" master ID; otherwise it returns ';'-separated details of the holder.
            IxdeNex.Transaction.InventoryTransactionMaster objINV = new IxdeNex.Transaction.InventoryTransactionMaster();
            objINV.TType = "RI";
            objINV.InvTransactionMasterID = InvTransMasterID;
            string tmp = "";
            tmp = objINV.SelectTransactionEditMode();
            if (tmp == "")
            {
                isEdit = true;
                isEditBill = true;
                // Keeps the pre-edit grand total and party for later comparison; TryParse leaves
                // OldPartyledID at 0 when no party is selected.
                PreviouseGrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                long.TryParse(Convert.ToString(cbParty.SelectedValue), out OldPartyledID);
                EnableControls();
                // Save is enabled only with the edit right, so without it the form shows editable
                // controls that cannot be saved.
                if (ZenbeVia.UserRights.HasEditRight(FormCode)) btnSave.Enabled = true;
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;

                // Records machine, user and time as the edit-mode holder, which is the text
                // another session's SelectTransactionEditMode later reports.
                objINV.EditRemarks = Environment.MachineName + "-" + ZenbeVia.General.LOGGED_USERNAME + "-" + DateTime.Now;
                objINV.UpdateTransactionEditMode();
                // Pending-list pulls, draft mode and invoice conversion are switched off while the
                // bill is being edited.
                pendingGoodsDeliveryListToolStripMenuItem.Enabled = false;
                pendingOrderListToolStripMenuItem.Enabled = false;
                chkDraftMode.Enabled = false;
                btnConvertToInvoice.Visible = false;
            }
            else
            {
                // Field 1 is shown as the holder and field 0 as when it was opened; field 2 is
                // appended as-is.
                string[] TT = tmp.Split(';');
                ZenbeVia.General.ShowMessageBox("This Transaction is opened by " + TT[1] + " on " + TT[0] + "\n                                                          Options are Disabled" + TT[2], "Already in Edit Mode", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
            // Runs after the edit-mode check whatever its result; for SALES it clears isEdit so
            // btnSave_Click takes the new-bill branch and calls SaveCreditNote first.
            if (ZenbeVia.Settings.MainSettings.CreateCreditNoteAutomaticallyOnSalesEdit && FORMTYPE == "SALES")
            {
                isEdit = false;
                blnCreateCreditNoteAutomatically = true;
            }
        }
        
        /// <summary>
        /// Calls USP_JobTrackPrintDetails with TYPE 0, the current branch and the saved master ID
        /// as the target; the other flags are false and ColorID is 0.
        /// </summary>
        private void SaveJobTrackPrintDetails(long InvMasterID)
        {
            object[,] values = {
                                {"@TYPE",0},                                
                                {"@BRANCHID",ZenbeVia.General.BRANCHID},
                                {"@INV_MASTERID_TO",InvMasterID},
                                {"@INV_MASTERID_FROM",false},
                                {"@REMOVE",false},
                                {"@IsReopening",false},
                                {"@ColorID",0}
                               };
            ZenbeVia.DB.ExecuteQuery_SP("USP_JobTrackPrintDetails", values);
        }
        /// <summary>
        /// Validates, tenders, saves and commits the bill. All database writes before CommitTrans
        /// share one transaction, so a failed step rolls back the credit note, the bill and
        /// converted-order updates together.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {            
            this.Msg = "";
            // Lets the label and cleared message repaint before validation starts.
            Application.DoEvents();
            lblChecking.Text = "Validating Data";
            // A non-empty sync status blocks saving; its text is shown to the user.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox(ZenbeVia.General.SYNCSTATUS, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
                     
            IsSaveClicked = true;
            isEditBill = false;
            // A failed Validate() or a Tender() result other than 1 ends the save silently, before
            // any transaction is opened.
            if (Validate())
            {
                // Next's upper bound is exclusive, so RandomKey falls in 1001..999998. The GUID is
                // made only when empty, so a retried save keeps the same one.
                RandomKey = new Random().Next(1001, 999999);
                if (this.GuId_Transaction == "") { this.GuId_Transaction = Guid.NewGuid().ToString().ToUpper(); }
                lblChecking.Text = "Trying to Compress The Transaction Data";
                ZenbeVia.General.ShowPoleDisplay("Tender Amount :" + lblGrandTotal.Text, "");
                if (Tender() == 1)
                {

                    // Replays the discount key-up handler with null arguments when a bill discount
                    // exists, so anything it derives is current before Save reads the form.
                    if (ZenbeVia.General.Val(txtBillDiscount.Text) > 0) txtBillDiscount_KeyUp(null, null);

                    // Checked again right before the transaction opens, so a status set while
                    // Tender ran still stops the save.
                    if (ZenbeVia.General.SYNCSTATUS != "")
                    {
                        ZenbeVia.General.ShowMessageBox(ZenbeVia.General.SYNCSTATUS, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }

                    // From here each branch ends in CommitTrans or RollbackTrans.
                    if (!ZenbeVia.DB.BeginTrans(""))
                    {
                        ZenbeVia.General.ShowMessageBox("Unable to Begin Transaction\nPlease check sql local instance(BriterelDB) is running or not", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                        return;
                    }
                    lblChecking.Text = "Saving Transaction Now";
                    // isEdit is false both for new bills and for edits done by the credit-note
                    // route, where btnEdit_Click cleared it.
                    if (!isEdit)
                    {
                        long MID = 0;

                        // If SaveCreditNote returns false, Save is skipped and MID stays 0. The
                        // MID check below then rolls back whatever the credit note wrote.
                        if (this.blnCreateCreditNoteAutomatically && this.InvTransMasterID > 0)
                        {
                            bool blnTrue = this.SaveCreditNote();
                            if (blnTrue)
                            {
                                MID = Save();
                            }

                        }
                        else
                        {
                            MID = Save();

                        }
                        bool CheckTransVal = false;
                        // Compares stored values for the new master ID. Msg is replaced only when
                        // an ID exists, so a save that returned 0 keeps whatever Msg held.
                        CheckTransVal = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, MID);
                        if (CheckTransVal == false && MID > 0) { this.Msg = "Internal Verification Failed for this Transaction. please send db to data review"; }
                        lblChecking.Text = "compressing task increased";
                        //Save Transaction if Not cancelled
                        if (MID > 1 & CheckTransVal == true)
                        {
                            // Extra job-track record for this database ID, written inside the open
                            // transaction.
                            if (ZenbeVia.General.DBID_VALUE.Trim() == "6920")
                            {
                                this.SaveJobTrackPrintDetails(MID);
                            }
                            // Orders collected for conversion are updated before commit, so they
                            // succeed or fail with the bill.
                            if (this.StrPendingOrdListMasterIDs != "")
                            {
                                lblChecking.Text = "Updaing Converted Transactions";
                                SaveConvertedTransactions(MID);
                                lblChecking.Text = "Task Completed";
                            }
                            //Commit The Saved Transaction
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                // Everything below runs after commit and cannot undo the saved
                                // bill.
                                btnSave.Enabled = false;
                                // E-invoice submission needs the setting, a SALES form and a
                                // loaded private key; if any is missing the bill is saved without
                                // it.
                                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "SALES"
                                    && EGSCertifiacate.PrivateKey != null)
                                    SendToZatcaEinvoice(MID);

                                // UPDATE USERACTIONS TABLE IN PURE GCC WITH INVTRANSMASTERID IF OPERATION IS SAVE
                                long invTransactionMasterID = MID;
                                // SelectVoucherDetailsByInvMasterID returns one voucher string and
                                // fills voutchernumber through ref; both go into the user-action
                                // log.
                                var InventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                                string voutchernumber = "";
                                string Vouchernumber = InventoryTransactionMaster.SelectVoucherDetailsByInvMasterID(invTransactionMasterID, ref voutchernumber);

                                ZenbeVia.General.SaveUserActions(VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text, Vouchernumber, FormCode, voutchernumber);

                                if (ZenbeVia.Settings.MainSettings.SendSMS)
                                {
                                    this.SendSMS(voutchernumber);
                                    // The points message is sent only when added plus redeemed
                                    // points exceed 0, e.g. 0 added and 20 redeemed gives 20.
                                    if (ZenbeVia.General.Val(txtAddPrvAmount.Text) + ZenbeVia.General.Val(txtRedeem.Text) > 0)
                                    {
                                        this.SendPrivilegePointSMS(voutchernumber);
                                    }


                                    // The addon path makes a PDF of the bill, uploads it with the
                                    // customer and bill details, then clears PDF_CREATING_FOR_SMS.
                                    if (new JalroNia.General.Addons().IsAddonInstalled("SMS Promotions"))
                                    {
                                        this.pdfPrintVoucher_Std(MID);
                                        var upload = new ZenbeVia.BriterelSMS();
                                        upload.ToMobileNumber = this.txtMobileNo.Text;
                                        upload.CustomerName = this.txtPartyName.Text;
                                        upload.BillNumber = voutchernumber;
                                        upload.Bill_Amount = this.lblGrandTotal.Text;
                                        upload.TransactionDate = this.dtpTransDate.Value.Date.ToShortDateString();
                                        new JalroNia.General.Classes.UploadInvoiceFiles().UploadInvFiles(upload);
                                        ZenbeVia.General.PDF_CREATING_FOR_SMS = false;
                                    }
                                }

                                // For this database ID printing ignores the print checkboxes. The
                                // Invoice_Bill.repx template is used with the form type; otherwise
                                // "SM3" with an empty form type. Print details are inserted before
                                // the PrintTrans that prints.
                                if (ZenbeVia.General.DBID_VALUE.Trim() == "7022")
                                {

                                    if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\Reports\\Invoice_Bill.repx"))
                                    {
                                        var objpt = new JalroNia.Accounts.Transactions.PrintTrans();
                                        objpt.InsertInvPrintDetails(MID, AccTransMasterID, DateTime.Today, "Bill", this.FORMTYPE);
                                        new JalroNia.Accounts.Transactions.PrintTrans(MID, "Bill", this.FORMTYPE, true, false, DateTime.Today.ToShortDateString(), this.chkPrintPreview.Checked);
                                    }
                                    else
                                    {
                                        var objpt = new JalroNia.Accounts.Transactions.PrintTrans();
                                        objpt.InsertInvPrintDetails(MID, AccTransMasterID, DateTime.Today, "SM3", this.FORMTYPE);
                                        new JalroNia.Accounts.Transactions.PrintTrans(MID, "SM3", "", true, false, DateTime.Today.ToShortDateString(), this.chkPrintPreview.Checked);
                                    }

                                }
                                else
                                {
                                    // Elsewhere the bill prints when "print after save" is ticked,
                                    // or when the user confirms the prompt. A declined prompt logs
                                    // the action using the prefix and number only.
                                    bool blnPrintBill = false;
                                    if (chkPrintAfterSave.Checked) { blnPrintBill = true; PrintVoucher(MID); }
                                    if (!chkPrintAfterSave.Checked && ShowPrintConfirmation)
                                    {
                                        if (ZenbeVia.General.ShowMessageBox("Do you want Print the Invoice?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information) == DialogResult.Yes)
                                        {
                                            PrintVoucher(MID);
                                            blnPrintBill = true;
                                        }
                                        else
                                        {
                                            blnPrintBill = false;
                                            ZenbeVia.General.SaveUserActions(VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text, txtVrPrefix.Text + txtVrNumber.Text, FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                                        }
                                    }
                                    if (blnPrintBill)
                                    {
                                        // Pack slips print on a separate thread only when the bill
                                        // printed and multi-warehouse billing is on; MID is passed
                                        // as the thread argument.
                                        if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling == true)
                                        {
                                            var ersi = new System.Threading.Thread(this.PrintPackSlipThread);
                                            ersi.Start(MID);
                                        }
                                    }
                                }

                                // Sales-return linkage runs after commit. A failure, including a
                                // non-numeric SRvouxhernumber in Convert.ToInt64, is only shown
                                // and leaves the bill saved.
                                try
                                {
                                    if (ZenbeVia.General.Val(txtSRAmount.Text) > 0)
                                    {
                                        var objINVTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                                        objINVTransactionMaster.UpdateInvTransactionMasterIsInvoiced("SLR", Convert.ToInt64(SRvouxhernumber), true, Srformtype, SRvouxherprifix);
                                        objINVTransactionMaster.InsertSRAmountDetails("SLR", Convert.ToInt64(SRvouxhernumber), Srformtype, SRvouxherprifix, MID);
                                    }
                                }
                                catch (Exception exSR)
                                {
                                    ZenbeVia.General.ShowMessageBox(exSR.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                }

                                // Without clearing, the form stays on the saved bill read-only,
                                // and InvTransMasterID points at the new master ID.
                                if (chkClearDetailsAfterSave.Checked)
                                {

                                    ClearControls(true, true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    InvTransMasterID = MID;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                    this.dgvInventory.Enabled = false;

                                }

                                isInvokingTrans = false;//means Clicked By Browser                               
                                // CloseAfterSave first disables the child button in the parent
                                // form, then closes this form.
                                if (CloseAfterSave)
                                {
                                    this.disablebtnChildInParentForm();
                                    Close();
                                }
                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                if (this.Msg != "") ZenbeVia.General.ShowMessageBox(this.Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (this.Msg != "") ZenbeVia.General.ShowMessageBox(this.Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                        }
                    }
                    else
                    {                        
                        // Edit branch: Save() updates the existing bill; there is no credit note,
                        // converted-order update, SMS or sales-return step here.
                        long MID = 0;
                        //Save and Get Transaction Master ID
                        MID = Save();
                        //Check Data Values are match
                        bool CheckTransVal = false;
                        CheckTransVal = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, MID);
                        if (CheckTransVal == false && MID > 0) { this.Msg = "Internal Verification Failed for this Transaction. please send db to data review"; }

                        // An edit counts as saved for any MID above 0 that passes verification;
                        // otherwise the transaction is rolled back.
                        if (MID > 0 & CheckTransVal == true)
                        {                           
                            //Commit the Saved Transaction
                            if (ZenbeVia.DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "SALES"
                                    && EGSCertifiacate.PrivateKey != null)
                                    SendToZatcaEinvoice(MID);

                                //UPDATE USERACTIONS TABLE IN PURE GCC WITH INVTRANSMASTERID IF OPERATION IS SAVE   							
                                ZenbeVia.General.SaveUserActions(VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text, "Edited : " + txtVrPrefix.Text + txtVrNumber.Text, "Bill", txtVrPrefix.Text + txtVrNumber.Text);
                                // For this database ID the template path prints only when "print
                                // after save" is ticked. Without the template, "SM3" prints
                                // regardless of the checkbox.
                                if (ZenbeVia.General.DBID_VALUE.Trim() == "6920")
                                {
                                    this.SaveJobTrackPrintDetails(MID);
                                    if (File.Exists(System.Windows.Forms.Application.StartupPath + "\\Reports\\Invoice_Bill.repx"))
                                    {
                                        if (chkPrintAfterSave.Checked)
                                        {
                                            var objpt = new JalroNia.Accounts.Transactions.PrintTrans();
                                            objpt.InsertInvPrintDetails(MID, AccTransMasterID, DateTime.Today, "Bill", this.FORMTYPE);
                                            new JalroNia.Accounts.Transactions.PrintTrans(MID, "Bill", this.FORMTYPE, true, false, DateTime.Today.ToShortDateString(), this.chkPrintPreview.Checked);
                                        }
                                    }
                                    else
                                    {
                                        var objpt = new JalroNia.Accounts.Transactions.PrintTrans();
                                        objpt.InsertInvPrintDetails(MID, AccTransMasterID, DateTime.Today, "SM3", this.FORMTYPE);
                                        new JalroNia.Accounts.Transactions.PrintTrans(MID, "SM3", "", true, false, DateTime.Today.ToShortDateString(), this.chkPrintPreview.Checked);
                                    }
                                }
                                else
                                {
                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(MID);
                                }

                                // Reset rules match the new-bill branch; isEdit is cleared so the
                                // next save counts as a new bill unless Edit is pressed again.
                                if (chkClearDetailsAfterSave.Checked)
                                {

                                    ClearControls(true, true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    InvTransMasterID = MID;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                    this.dgvInventory.Enabled = false;
                                }
                                isInvokingTrans = false;
                                isEdit = false;
                            }
                            else
                            {
                                // CommitTrans returned false, so the work is rolled back and any
                                // pending message is shown.
                                ZenbeVia.DB.RollbackTrans();
                                if (this.Msg != "") ZenbeVia.General.ShowMessageBox(this.Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }

                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (this.Msg != "") ZenbeVia.General.ShowMessageBox(this.Msg, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                        }

                    }
                }
            }
        }

    }
}
