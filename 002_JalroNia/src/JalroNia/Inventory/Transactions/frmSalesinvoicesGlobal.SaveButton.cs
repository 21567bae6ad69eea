/*
 * Handles the Save click on the sales invoice form. After sync, validation, tender and
 * credit-customer checks, it opens a database transaction, calls Save and commits or rolls back
 * depending on the returned ID and the commit result. New invoices and edits of existing ones,
 * chosen by isEdit, follow separate paths with different post-commit steps. New invoices can send
 * SMS and upload a PDF, print by database-specific rules, record sales-return amounts, print gate
 * passes and start a packing-slip thread, while edits log the edit and print. Both paths can then
 * open the e-way bill and e-invoice dialogs and either clear the form or lock it on the saved
 * record. Work done after the commit, including voucher-number updates and printing, is outside
 * the transaction, so failures there leave the invoice saved.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Nothing is committed unless the flow reaches CommitTrans. Exits before that point come
        /// from an active sync, a false Validate, Tender not returning 1, Blockcreditcostomer
        /// returning 0 or a failed BeginTrans.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Msg is cleared first because the rollback branches below show Msg only when it is
            // non-empty, so text left from an earlier click is never repeated.
            Msg = "";
            // DoEvents lets pending window messages run before the status label changes.
            // lblChecking then carries progress text while this handler runs synchronously on the
            // UI thread.
            Application.DoEvents();
            lblChecking.Text = "Checking... Tax.";

            // A non-empty SYNCSTATUS means, per the message, that the global-server connection is
            // still in progress, and the save is refused outright. The same check is repeated
            // after the tender step, just before the transaction is opened.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Still Connecting with the Global Server. Please try after some time.",
                    "Please Wait...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                // IsSaveClicked is raised before validation and stays true even if Validate fails
                // or a later step exits.
                IsSaveClicked = true;

                isEditBill = false;
                // When Validate returns false the handler ends without showing anything itself.
                if (this.Validate())
                {
                    // Random.Next treats its upper bound as exclusive, so RandomKey falls in 1001
                    // to 999998. A new key is drawn on every click that passes validation, even if
                    // the save later rolls back.
                    RandomKey = new Random().Next(1001, 999999);
                    // The GUID is created only when none exists yet, so a retry after a rollback
                    // keeps the same transaction GUID. ToUpper turns it into upper-case hex in the
                    // usual 8-4-4-4-12 grouping.
                    if (GuId_Transaction == "")
                        GuId_Transaction = Guid.NewGuid().ToString().ToUpper();

                    lblChecking.Text = "Checking... E-Bill.";
                    // The pole display receives the grand total exactly as lblGrandTotal shows it,
                    // before tendering starts.
                    ZenbeVia.General.ShowPoleDisplay("GRAND TOTAL : " + lblGrandTotal.Text, "");
                    // Only a return of 1 from Tender continues. Any other value ends the handler
                    // with nothing saved and no message from here.
                    if (Tender() == 1)
                    {
                        // A return of 0 from Blockcreditcostomer stops the save; any other value
                        // lets it continue.
                        if (Blockcreditcostomer() == 0)
                        {
                            return;
                        }
                        // When a bill discount is entered, its KeyUp handler is invoked directly
                        // with a null sender and null event args, so whatever it derives from the
                        // discount is refreshed before saving. That handler therefore has to cope
                        // with null arguments.
                        if (ZenbeVia.General.Val(txtBillDiscount.Text) > 0)
                            txtBillDiscount_KeyUp(null, null);

                        // This is re-checked because the tender and discount steps run in between;
                        // a sync that started meanwhile also blocks the save.
                        if (ZenbeVia.General.SYNCSTATUS != "")
                        {
                            ZenbeVia.General.ShowMessageBox("Still Connecting with the Global Server. Please try after some time.",
                                "Please Wait...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            // From here on, every path must end in either CommitTrans or
                            // RollbackTrans. A failed BeginTrans only shows a message, so no
                            // rollback is attempted in that case.
                            if (!ZenbeVia.DB.BeginTrans(""))
                            {
                                ZenbeVia.General.ShowMessageBox("Trasaction could not be started.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else
                            {
                                lblChecking.Text = "Checking... E-Invoice.";
                                // isEdit picks the path: false saves a new invoice, true re-saves
                                // an existing one. Both paths call Save but differ in the ID they
                                // accept as success and in their post-commit steps.
                                if (!isEdit)
                                {
                                    long InID = 0;
                                    // Save's return value is used as the saved record's ID. This
                                    // new-entry path treats only values above 1 as success, so 0,
                                    // 1 and negative values all lead to rollback.
                                    InID = Save();
                                    bool bShowMsg = true;
                                    if (!bShowMsg && InID > 0)
                                        Msg = "Saving cannot be done fr above reasons (1) Another user modified / deleted the same transactions (2) Concurrent issue with database connection";
                                    lblChecking.Text = "Checking... Data Sync";

                                    if (InID > 1 && bShowMsg)
                                    {
                                        // For the VD database, job-track print details are written
                                        // while the transaction is still open, before the commit.
                                        // The edit path writes them only after its commit.
                                        if (ZenbeVia.General.DBID_VALUE.Trim() == "VD")
                                        {
                                            SaveJobTrackPrintDetails(InID);
                                        }

                                        // When StrPendingOrdListMasterIDs is non-empty,
                                        // SaveConvertedTransactions runs with the new ID before
                                        // the commit, and the status label is blanked once it
                                        // returns.
                                        if (StrPendingOrdListMasterIDs != "")
                                        {
                                            lblChecking.Text = "Conversion of Transactions.";
                                            SaveConvertedTransactions(InID);
                                            lblChecking.Text = "";
                                        }
                                        // Steps inside this block run only after a successful
                                        // commit and are not part of the transaction. If
                                        // CommitTrans returns false, the else branch still calls
                                        // RollbackTrans and shows Msg.
                                        if (ZenbeVia.DB.CommitTrans())
                                        {
                                            // Save is disabled straight after the commit so the
                                            // same form contents cannot be saved a second time
                                            // while the later prints and dialogs run.
                                            btnSave.Enabled = false;
                                            string strVrNo = "";
                                            // SelectVoucherDetailsByInvMasterID returns a
                                            // description that is used in the user-action log, and
                                            // it fills strVrNo by reference. strVrNo then serves
                                            // as the bill number for the log, the SMS messages and
                                            // the upload.
                                            string str = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InID, ref strVrNo);
                                            // The voucher number update runs after the commit,
                                            // outside the transaction.
                                            UpdateVoucherNumberAfterSave(InID);
                                            ZenbeVia.General.SaveUserActions("Saving " + str, "Save", FormCode, strVrNo);

                                            // All SMS work, including the PDF upload below,
                                            // depends on the SendSMS setting. The privilege-point
                                            // SMS is sent only when txtAddPrvAmount plus txtRedeem
                                            // exceeds 0. For example, 0 added and 25 redeemed
                                            // gives 25, so the SMS goes out.
                                            if (ZenbeVia.Settings.MainSettings.SendSMS)
                                            {
                                                SendSMS(strVrNo);
                                                if (ZenbeVia.General.Val(txtAddPrvAmount.Text) + ZenbeVia.General.Val(txtRedeem.Text) > 0)
                                                {
                                                    SendPrivilegePointSMS(strVrNo);
                                                }
                                                // With the PW1ADDONSMALL addon installed, a PDF of
                                                // the voucher is produced first. A BriterelSMS
                                                // carrying the mobile number, party name, bill
                                                // number, grand total text and transaction date is
                                                // then passed to UploadInvFiles.
                                                // PDF_CREATING_FOR_SMS is set back to false once
                                                // that call returns.
                                                if (new JalroNia.General.Addons().IsAddonInstalled("PW1ADDONSMALL"))
                                                {
                                                    pdfPrintVoucher_Std(InID);
                                                    ZenbeVia.BriterelSMS briterelSMS = new ZenbeVia.BriterelSMS();
                                                    briterelSMS.ToMobileNumber = txtMobileNo.Text;
                                                    briterelSMS.CustomerName = txtPartyName.Text;
                                                    briterelSMS.BillNumber = strVrNo;
                                                    briterelSMS.Bill_Amount = lblGrandTotal.Text;
                                                    // ToShortDateString formats with the current
                                                    // culture, so this date text depends on the
                                                    // machine's regional settings.
                                                    briterelSMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                                                    new JalroNia.General.Classes.UploadInvoiceFiles().UploadInvFiles(briterelSMS);
                                                    ZenbeVia.General.PDF_CREATING_FOR_SMS = false;
                                                    briterelSMS = null;
                                                }
                                            }

                                            // The YA database takes its own printing route and
                                            // skips everything in the else branch below:
                                            // print-after-save, the print prompt, the sales-return
                                            // update, the gate pass and the packing slip.
                                            if (ZenbeVia.General.DBID_VALUE.Trim() == "YA")
                                            {
                                                // If YA_POSPrint.exe is present in the Addons folder
                                                // under the startup path, print details are recorded
                                                // with PW and FORMTYPE; otherwise they are recorded
                                                // with POS2. In both cases a second PrintTrans is
                                                // constructed with arguments and not kept, so only
                                                // its constructor's work is used.
                                                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Addons\\YA_POSPrint.exe"))
                                                {
                                                    JalroNia.Accounts.Transactions.PrintTrans printTrans = new JalroNia.Accounts.Transactions.PrintTrans();
                                                    printTrans.InsertInvPrintDetails(InID, AccTransMasterID, DateTime.Today, "PW", FORMTYPE, "");
                                                    new JalroNia.Accounts.Transactions.PrintTrans(InID, "PW", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                                                    printTrans = null;
                                                }
                                                else
                                                {
                                                    JalroNia.Accounts.Transactions.PrintTrans printTrans = new JalroNia.Accounts.Transactions.PrintTrans();
                                                    printTrans.InsertInvPrintDetails(InID, AccTransMasterID, DateTime.Today, "POS2", FORMTYPE, "");
                                                    new JalroNia.Accounts.Transactions.PrintTrans(InID, "POS2", "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                                                    printTrans = null;
                                                }
                                            }
                                            else
                                            {
                                                // This flag tracks whether the invoice was printed
                                                // in this block; the packing-slip thread further
                                                // down starts only when it is true.
                                                bool blnPackingSlipprinted = false;
                                                // When IsConsoldateSO is true, nothing prints from
                                                // here. Print-after-save and the confirmation prompt
                                                // below exclude each other through
                                                // chkPrintAfterSave, so the invoice prints at most
                                                // once in this block.
                                                if (chkPrintAfterSave.Checked && IsConsoldateSO == false)
                                                {
                                                    blnPackingSlipprinted = true;
                                                    PrintVoucher(InID, false, "");
                                                }

                                                if (chkPrintAfterSave.Checked == false && ShowPrintConfirmation &&  IsConsoldateSO == false)
                                                {
                                                    if (ZenbeVia.General.ShowMessageBox("Are you sure to print this Invoice?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                                    {
                                                        PrintVoucher(InID, false, "");
                                                        blnPackingSlipprinted = true;
                                                    }
                                                    else
                                                    {
                                                        blnPackingSlipprinted = false;
                                                        // Declining the prompt is logged as a user action
                                                        // that carries the voucher type, the form type and
                                                        // the prefix plus number taken from the text boxes.
                                                        ZenbeVia.General.SaveUserActions("Not printed " + VOUCHERTYPE + " Numbered " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Sales Void Print Debug Data", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                                                    }
                                                }
                                                // The sales-return update runs after the commit. Any
                                                // exception, including a failed Convert.ToInt64 on
                                                // SRvouxhernumber, is shown in a message box, while
                                                // the invoice stays saved and the handler carries
                                                // on.
                                                try
                                                {
                                                    // Only a positive SR amount triggers this step. The
                                                    // referenced ST voucher, identified by number,
                                                    // Srformtype and SRvouxherprifix, is flagged as
                                                    // invoiced, and then its amount details are stored
                                                    // against the new InID.
                                                    if (ZenbeVia.General.Val(txtSRAmount.Text) > 0)
                                                    {
                                                        IxdeNex.Transaction.InventoryTransactionMaster inventoryTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                                                        inventoryTransMaster.UpdateInvTransactionMasterIsInvoiced("ST", Convert.ToInt64(SRvouxhernumber), true, Srformtype, SRvouxherprifix);
                                                        inventoryTransMaster.InsertSRAmountDetails("ST", Convert.ToInt64(SRvouxhernumber), Srformtype, SRvouxherprifix, InID);
                                                        inventoryTransMaster = null;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                }
                                                // Gate pass printing needs the PrintGatePass
                                                // setting, the checkbox, IsConsoldateSO false, and
                                                // CheckIsGatePassRequired returning true for the new
                                                // ID. It prints the GatePass_QR layout without
                                                // preview and logs it, and any failure is reported
                                                // like the block above.
                                                try
                                                {
                                                    if (ZenbeVia.Settings.MainSettings.PrintGatePass && chkPrintGatepass.Checked && IsConsoldateSO == false)
                                                    {
                                                        IxdeNex.Transaction.InventoryTransactionMaster inventoryTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                                                        if (inventoryTransMaster.CheckIsGatePassRequired(InID))
                                                        {
                                                            new JalroNia.Accounts.Transactions.PrintTrans(InID, "GatePass_QR", "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, false, 0, false, false, "");
                                                            ZenbeVia.General.SaveUserActions("Gate Pass Printed For " + txtVrPrefix.Text + txtVrNumber.Text, "", FormCode, "");
                                                        }
                                                        inventoryTransMaster = null;
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                }
                                                // The packing slip prints on a new thread that
                                                // receives InID boxed as its start parameter, so
                                                // PrintPackSlipThread must take an object; the
                                                // handler continues without waiting for it. Setting
                                                // t to null only drops the local reference. A new
                                                // Thread is a foreground thread by default, so it
                                                // runs to completion and keeps the process alive
                                                // until it ends.
                                                if (blnPackingSlipprinted && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling && IsConsoldateSO == false)
                                                {
                                                    Thread t = new Thread(PrintPackSlipThread);
                                                    t.Start(InID);
                                                    t = null;
                                                }
                                            }
                                            // Both branches open the same dialog with ShowDialog.
                                            // With automation checked and EnableEWB on, it gets
                                            // the GENERATEEWAN mode; otherwise it gets an empty
                                            // mode. InvTransMasterID is passed as it stands here,
                                            // since it is assigned InID only in the not-cleared
                                            // branch below. Errors from the dialog are shown in a
                                            // message box, not rethrown.
                                            if (chkEwayBill.Checked == true)
                                            {
                                                if ((chkewbautomation.Checked == true) && (ZenbeVia.Settings.InventorySettings.EnableEWB))
                                                {
                                                    try
                                                    {
                                                        string eway = "GENERATEEWAN";
                                                        new frmEWayBillEntry(InID, InvTransMasterID, eway).ShowDialog();
                                                        eway = null;
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                    }
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        new frmEWayBillEntry(InID, InvTransMasterID, "").ShowDialog();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                    }
                                                }
                                            }
                                            // The e-invoice dialog opens only when the party
                                            // ledger is not under cash or bank. Convert.ToInt64 on
                                            // a null SelectedValue gives 0, and this block has no
                                            // try, so other conversion errors are not caught here.
                                            if (chkEInvoice.Checked == true)
                                            {
                                                CydaVo.Masters.AccountLedgers accountLedgers = new CydaVo.Masters.AccountLedgers();
                                                if (accountLedgers.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                                                {
                                                    new FrmEInvoiceDetails(InID, InvTransMasterID, VOUCHERTYPE).ShowDialog();
                                                }
                                                else
                                                    ZenbeVia.General.ShowMessageBox("Ledger selected Under Cash or Bank. So it is not a Applicable on this transactions", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            }

                                            // Either the form is cleared for the next bill, or it
                                            // is locked on the saved record. Locking disables the
                                            // buttons and the grid, points InvTransMasterID at the
                                            // new ID and raises blnDetailsNotCleared.
                                            if (chkClearDetailsAfterSave.Checked)
                                            {
                                                ClearControls(true, true);
                                            }
                                            else
                                            {
                                                btnPrint.Enabled = btnDelete.Enabled = btnEdit.Enabled = btnSave.Enabled = false;
                                                InvTransMasterID = InID;
                                                txtData.Visible = false;
                                                blnDetailsNotCleared = true;
                                                dgvInventory.Enabled = false;
                                            }
                                            isInvokingTrans = false;
                                            // isInvokingTrans is reset before closing, but isEdit
                                            // is reset only after Close returns, on the already
                                            // closed form.
                                            if (CloseAfterSave)
                                            {
                                                disablebtnChildInParentForm();
                                                Close();
                                            }
                                            isEdit = false;
                                            strVrNo = null;
                                            str = null;
                                        }
                                        else
                                        {
                                            // A failed commit is followed by an explicit rollback,
                                            // and Msg is shown only if something set it after it
                                            // was cleared at the start.
                                            ZenbeVia.DB.RollbackTrans();
                                            if (Msg != "")
                                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        }
                                    }
                                    else
                                    {
                                        // Save returned 1 or less, so the transaction is rolled
                                        // back and none of the post-commit steps run.
                                        ZenbeVia.DB.RollbackTrans();
                                        if (Msg != "")
                                            ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }
                                else
                                {
                                    long InID = 0;
                                    // The edit path accepts any ID above 0, unlike the new-entry
                                    // path. It also runs neither the converted-transaction step
                                    // nor the job-track step before its commit.
                                    InID = Save();
                                    bool bShowMsg = true;
                                    if (!bShowMsg && InID > 0)
                                        Msg = "Saving cannot be done fr above reasons (1) Another user modified / deleted the same transactions (2) Concurrent issue with database connection";
                                    if (InID > 0 && bShowMsg)
                                    {
                                        if (ZenbeVia.DB.CommitTrans())
                                        {
                                            btnSave.Enabled = false;
                                            // The edit log uses the prefix and number from the
                                            // text boxes instead of looking the voucher up. This
                                            // path has no SMS, sales-return, gate pass, packing
                                            // slip or close-after-save step.
                                            ZenbeVia.General.SaveUserActions("Editing " + VOUCHERTYPE + " Bill Number " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "Edit", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                                            UpdateVoucherNumberAfterSave(InID);
                                            // For VD, job-track details are written here, after
                                            // the commit. With VD_POSPrint.exe present, a PW print
                                            // happens only when print-after-save is checked;
                                            // without it, the POS2 print happens regardless of
                                            // that checkbox.
                                            if (ZenbeVia.General.DBID_VALUE.Trim() == "VD")
                                            {
                                                SaveJobTrackPrintDetails(InID);
                                                if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Addons\\VD_POSPrint.exe"))
                                                {
                                                    if (chkPrintAfterSave.Checked)
                                                    {
                                                        JalroNia.Accounts.Transactions.PrintTrans printTrans = new JalroNia.Accounts.Transactions.PrintTrans();
                                                        printTrans.InsertInvPrintDetails(InID, AccTransMasterID, DateTime.Today, "PW", FORMTYPE, "");
                                                        new JalroNia.Accounts.Transactions.PrintTrans(InID, "PW", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                                                        printTrans = null;
                                                    }
                                                }
                                                else
                                                {
                                                    JalroNia.Accounts.Transactions.PrintTrans printTrans = new JalroNia.Accounts.Transactions.PrintTrans();
                                                    printTrans.InsertInvPrintDetails(InID, AccTransMasterID, DateTime.Today, "POS2", FORMTYPE, "");
                                                    new JalroNia.Accounts.Transactions.PrintTrans(InID, "POS2", "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                                                    printTrans = null;
                                                }
                                            }
                                            else
                                            {
                                                // Other databases print only when print-after-save
                                                // is checked; edits get no confirmation prompt.
                                                if (chkPrintAfterSave.Checked)
                                                    PrintVoucher(InID, false, "");
                                            }

                                            if (chkEwayBill.Checked == true)
                                            {
                                                // dtpTransDate.Text is parsed with the current
                                                // culture. If parsing fails, the age check is
                                                // skipped and the e-way bill dialog still opens.
                                                String dt = dtpTransDate.Text;
                                                DateTime dtbilldate;

                                                if (DateTime.TryParse(dt, out dtbilldate))
                                                {
                                                    // DateTime.Now includes the time of day, so a bill
                                                    // dated 180 days back at midnight is 180.5 days old
                                                    // at noon and is refused. Returning here leaves the
                                                    // edit committed but skips the e-invoice dialog, the
                                                    // clearing or locking of the form, and the
                                                    // isInvokingTrans and isEdit resets.
                                                    if ((DateTime.Now - dtbilldate).TotalDays > 180)
                                                    {
                                                        ZenbeVia.General.ShowMessageBox("You cannot generate E-Way Bill for this bill, Because the Bill is older in time frame.<br>E-Way Bill can only be generated for bills created within 180 days.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                        return;
                                                    }
                                                }
                                                if ((chkewbautomation.Checked == true) && (ZenbeVia.Settings.InventorySettings.EnableEWB))
                                                {
                                                    try
                                                    {
                                                        string eway = "GENERATEEWAN";
                                                        new frmEWayBillEntry(InID, InvTransMasterID, eway).ShowDialog();
                                                        eway = null;
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                    }
                                                }
                                                else
                                                {
                                                    try
                                                    {
                                                        new frmEWayBillEntry(InID, InvTransMasterID, "").ShowDialog();
                                                    }
                                                    catch (Exception ex)
                                                    {
                                                        ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                    }
                                                }
                                                dt = null;
                                            }
                                            // The same cash-or-bank rule applies as for new
                                            // invoices, and a null party value likewise converts
                                            // to 0.
                                            if (chkEInvoice.Checked == true)
                                            {
                                                CydaVo.Masters.AccountLedgers accountLedgers = new CydaVo.Masters.AccountLedgers();
                                                if (accountLedgers.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                                                {
                                                    new FrmEInvoiceDetails(InID, InvTransMasterID, VOUCHERTYPE).ShowDialog();
                                                }
                                                else
                                                    ZenbeVia.General.ShowMessageBox("Ledger selected Under Cash or Bank. So it is not a Applicable on this transactions", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            }
                                            // This is the same clear-or-lock choice as in the
                                            // new-entry path, with no close-after-save step after
                                            // it.
                                            if (chkClearDetailsAfterSave.Checked)
                                            {
                                                ClearControls(true, true);
                                            }
                                            else
                                            {
                                                btnPrint.Enabled = btnDelete.Enabled = btnEdit.Enabled = btnSave.Enabled = false;
                                                InvTransMasterID = InID;
                                                txtData.Visible = false;
                                                blnDetailsNotCleared = true;
                                                dgvInventory.Enabled = false;
                                            }
                                            isInvokingTrans = false;
                                            isEdit = false;

                                        }
                                        else
                                        {
                                            // The commit failed, so the edit is rolled back, and
                                            // Msg is shown only if it was set.
                                            ZenbeVia.DB.RollbackTrans();
                                            if (Msg != "")
                                                ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        }
                                    }
                                    else
                                    {
                                        // Save returned 0 or less, so the edit is rolled back
                                        // without any post-commit step.
                                        ZenbeVia.DB.RollbackTrans();
                                        if (Msg != "")
                                            ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

    }
}
