/*
 * Saves a delivery challan entered on this form and then runs the follow-up work after the save.
 * btnSave_Click checks the sync status and the form's validation, runs Tender, opens a database
 * transaction and calls Save for a master id. It commits when the id is above 0 and rolls back
 * otherwise. After a commit it logs the action, may send SMS, prints, opens e-way bill and
 * e-invoice dialogs, and then clears or locks the form. New and edited challans take separate
 * paths that share the Msg, isEdit, InvTransMasterID and GuId_Transaction fields. The rest of the
 * file holds the SMS builders, a per-row margin recalculation, parent/child form unlinking and the
 * New button.
 */
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using JalroNia.General;
using JalroNia.General.Classes;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Transactions;
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region SaveButtonClick
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Msg is emptied first so that a rollback further down shows only text set during this
            // attempt; a rollback with Msg still empty shows no message at all.
            Msg = "";
            // Pending window messages are processed before the checks start and before the status
            // label changes.
            System.Windows.Forms.Application.DoEvents();
            lblChecking.Text = "Checking Sync Status...";
            // Any non-empty sync status blocks the save before validation or any database work, so
            // nothing needs undoing here.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Sync is in progress. Unable to save transaction.", "SYNC", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                return;
            }
            // The flag is set before Validate runs and stays set whatever Validate or Tender
            // return.
            IsSaveClicked = true;
            if (this.Validate())
            {
                // Random.Next excludes its upper bound, so the key falls between 1001 and 999998
                // and is drawn again on every save attempt.
                RandomKey = new Random().Next(1001, 999999);
                // For New Record
                if (GuId_Transaction == "")
                    GuId_Transaction = Guid.NewGuid().ToString().ToUpper();

                lblChecking.Text = "Calculating Discount...";
                General.ShowPoleDisplay("Net   " + lblGrandTotal.Text, "");

                // The save goes on only when Tender returns exactly 1; any other value leaves the
                // form as it is with no transaction opened.
                if (Tender() == 1)
                {
                    if (General.Val(txtBillDiscount.Text) > 0)
                    {
                        // When a bill discount is present, its KeyUp handler is run with null
                        // arguments so the discount is worked out again from the current totals
                        // before Save reads them.
                        txtBillDiscount_KeyUp(null, null);
                    }

                    // The sync status is read a second time just before the transaction opens;
                    // returning here still leaves no transaction open.
                    if (General.SYNCSTATUS != "")
                    {
                        General.ShowMessageBox("Sync is in progress. Unable to save transaction.", "SYNC", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }

                    // If the transaction cannot be started, the method returns before Save, so
                    // there is nothing to roll back.
                    if (!DB.BeginTrans(""))
                    {
                        General.ShowMessageBox("", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    else
                    {
                        lblChecking.Text = "Saving...";
                    }

                    // New challans and edits both call Save, but they differ in what runs inside
                    // the transaction and what runs after the commit.
                    if (!isEdit)
                    {
                        long NewMasterID = 0;
                        // Save returns the master id of the stored challan; the commit and all
                        // later steps rely on it being above 0.
                        NewMasterID = Save();
                        bool IsSavedDetails = true;
                        if (!IsSavedDetails && NewMasterID > 0)
                            Msg = "";
                        lblChecking.Text = "Comitting Inventory Transactions...";

                        // A new note needs an id above 0, as on the edit path below.
                        if (NewMasterID > 0 && IsSavedDetails)
                        {

                            #region Save JobTrack Print Details
                            // On the new path, job-track print details are written before the
                            // commit, inside the same transaction as the challan, and only when
                            // the database id is "411".
                            if (General.DBID_VALUE.Trim() == "411")
                            {
                                SaveJobTrackPrintDetails(NewMasterID);
                            }
                            #endregion

                            // Pending quotations or orders picked for this challan are converted
                            // inside the transaction, so a failed commit also undoes the
                            // conversion.
                            if (StrPendingOrdListMasterIDs != "")
                            {
                                lblChecking.Text = "Converting Quotation / Order to Invoice...";
                                SaveConvertedTransactions(NewMasterID);

                                lblChecking.Text = "checking Selected Subscription...";
                            }

                            // Only a successful commit leads to logging, SMS, printing and the
                            // rest; a failed commit rolls back and shows Msg if it was set.
                            if (DB.CommitTrans())
                            {
                                // Save is disabled at once so the committed challan cannot be
                                // saved a second time from the same screen.
                                btnSave.Enabled = false;

                                //===============saving action in useractionlog========================
                                string VoucherNumber = "";
                                // The lookup returns one voucher string, used in the log text, and
                                // fills VoucherNumber by reference; that filled value is used as
                                // the voucher number in the log and in every SMS.
                                string VoucherNumber1 = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(NewMasterID, ref VoucherNumber);
                                General.SaveUserActions("Trans " + VoucherNumber1, "Saved", FormCode, VoucherNumber);

                                //==================sending SMS==============================
                                if (ZenbeVia.Settings.MainSettings.SendSMS == true)
                                {

                                    // All SMS work happens after the commit, and both SMS helpers
                                    // swallow their own exceptions, so a failed message never
                                    // undoes or interrupts the saved challan.
                                    SendSMS(VoucherNumber);

                                    // The privilege-point SMS goes out only when points added plus
                                    // points redeemed is above 0; for example 0 added and 0
                                    // redeemed sends nothing.
                                    if (General.Val(txtAddPrvAmount.Text) + General.Val(txtRedeem.Text) > 0)
                                    {
                                        SendPrivilegePointSMS(VoucherNumber);
                                    }
                                    // With the SMSPDF add-on installed, a PDF of the voucher is
                                    // built first and then uploaded with the customer, bill and
                                    // date details. The PDF_CREATING_FOR_SMS flag is reset
                                    // afterwards.
                                    if (new Addons().IsAddonInstalled("SMSPDF") == true)
                                    {
                                        pdfPrintVoucher_Std(NewMasterID);
                                        ZenbeVia.BriterelSMS sms = new ZenbeVia.BriterelSMS();
                                        sms.ToMobileNumber = txtMobileNo.Text;
                                        sms.CustomerName = txtPartyName.Text;
                                        sms.BillNumber = VoucherNumber;
                                        sms.Bill_Amount = lblGrandTotal.Text;
                                        sms.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                                        new UploadInvoiceFiles().UploadInvFiles(sms);
                                        General.PDF_CREATING_FOR_SMS = false;


                                    }


                                }


                                // For database id "411", printing ignores the print-after-save and
                                // confirmation options and always runs one of the two report calls
                                // below.
                                if (General.DBID_VALUE.Trim() == "411")
                                {

                                    // Whether LogTimeSettings.xml exists in the options folder
                                    // picks the report. With the file present it is "Report2" with
                                    // FORMTYPE; without it, "RXDGS1" with an empty form type. In
                                    // both cases a print record is inserted first.
                                    if (System.IO.File.Exists(General.OptionsPath + "\\LogTimeSettings.xml") == true)
                                    {
                                        JalroNia.Accounts.Transactions.PrintTrans PT = new PrintTrans();
                                        PT.InsertInvPrintDetails(NewMasterID, this.AccTransMasterID, DateTime.Today, "Report2", FORMTYPE, "");
                                        // The second PrintTrans instance is built with the report
                                        // name and the print-preview choice and is not stored.
                                        new JalroNia.Accounts.Transactions.PrintTrans(NewMasterID, "Report2", FORMTYPE, true
                                          , false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                                    }
                                    else
                                    {
                                        JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
                                        PT.InsertInvPrintDetails(NewMasterID, this.AccTransMasterID, DateTime.Today, "RXDGS1", FORMTYPE, "");
                                        new JalroNia.Accounts.Transactions.PrintTrans(NewMasterID, "RXDGS1", "", true
                                          , false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                                    }
                                }
                                else
                                {

                                    // printed records whether a voucher print was sent; only then
                                    // can the pack slip print below start.
                                    bool printed = false;
                                    if (chkPrintAfterSave.Checked)
                                    {
                                        printed = true;
                                        PrintVoucher(NewMasterID, false, "");
                                    }
                                    // The user is asked only when automatic printing is off and
                                    // confirmation is turned on. Answering No writes another
                                    // user-action entry, in addition to the one logged after the
                                    // commit.
                                    if (chkPrintAfterSave.Checked == false && ShowPrintConfirmation == true)
                                    {
                                        if (ZenbeVia.General.ShowMessageBox("Do you want to Print?", "Print", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                        {
                                            PrintVoucher(NewMasterID, false, "");
                                            printed = true;
                                        }
                                        else
                                        {
                                            printed = false;
                                            General.SaveUserActions("Save " + VOUCHERTYPE + " - " + FORMTYPE + " :" + txtVrPrefix.Text + txtVrNumber.Text, "Saved", FormCode, txtVrPrefix.Text + txtVrNumber.Text);
                                        }
                                    }



                                    // ==================== Package Silp Printing ====================================
                                    if (printed == true && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling == true)
                                    {
                                        // The pack slip prints on a separate thread, with the
                                        // master id passed as its start argument, so the rest of
                                        // this handler does not wait for it.
                                        Thread thPrintPkSlip = new Thread(PrintPackSlipThread);
                                        thPrintPkSlip.Start(NewMasterID);
                                    }
                                    //==========================================================

                                }

                                // ============================= SENDING EWAY BILL =================================

                                if (chkEwayBill.Checked == true)
                                {
                                    // Both branches open the same e-way bill dialog with an empty
                                    // card number; automation and the EWB setting only pick which
                                    // branch runs. Any exception is shown in a message box rather
                                    // than ending the handler.
                                    if (chkewbautomation.Checked == true && ZenbeVia.Settings.InventorySettings.EnableEWB == true)
                                    {

                                        try
                                        {
                                            string PrevilegeCardNo = "";

                                            // InvTransMasterID at this point still holds its value
                                            // from before this save; it is set to the new id only
                                            // further down, when the details are kept on screen.
                                            frmEWayBillEntry ewb = new frmEWayBillEntry(NewMasterID, InvTransMasterID, PrevilegeCardNo);
                                            ewb.ShowDialog();
                                        }
                                        catch (Exception E)
                                        {
                                            General.ShowMessageBox(E.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            frmEWayBillEntry ewb = new frmEWayBillEntry(NewMasterID, InvTransMasterID, "");
                                            ewb.ShowDialog();
                                        }
                                        catch (Exception E)
                                        {

                                            General.ShowMessageBox(E.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                                        }
                                    }
                                }

                                // ============================= SENDING E Invoice =================================
                                if (chkEInvoice.Checked == true)
                                {
                                    // The e-invoice dialog opens only when the selected party's
                                    // ledger is not under cash or bank. Convert.ToInt64 reads the
                                    // party combo's selected value as the ledger id.
                                    if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                                    {
                                        FrmEInvoiceDetails einvc = new FrmEInvoiceDetails(NewMasterID, InvTransMasterID, VOUCHERTYPE);
                                        einvc.ShowDialog();
                                    }
                                    else
                                        General.ShowMessageBox("Party A/c Name Can Not be Cash or Bank Name", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                //=============================================================

                                if (chkClearDetailsAfterSave.Checked == true)
                                {
                                    // With clear-after-save on, the form is reset for a new entry.
                                    // Otherwise the saved challan stays on screen in read-only
                                    // form.
                                    ClearControls(true, true);
                                }
                                else
                                {
                                    // The action buttons and the grid are disabled, and
                                    // InvTransMasterID keeps the new id so the displayed challan
                                    // stays tied to its stored record.
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;


                                    InvTransMasterID = NewMasterID;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;

                                    dgvInventory.Enabled = false;
                                }

                                isInvokingTrans = false;
                                // Before closing, this form is unlinked from its parent and child
                                // forms. isEdit is still cleared after the Close call.
                                if (CloseAfterSave)
                                {
                                    disablebtnChildInParentForm();
                                    this.Close();
                                }
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }


                        }
                        else
                        {
                            // Save returned an id of 0 or less, so the whole transaction is
                            // undone.
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }

                    }
                    else
                    {
                        // On the edit path nothing beyond Save runs before the commit: there is no
                        // job-track write and no order conversion inside the transaction.
                        long NewMasterID = 0;
                        NewMasterID = Save();
                        bool IsSavedDetails = true;
                        if (!IsSavedDetails && NewMasterID > 0)
                            Msg = "";
                        // An id of 0 or less from Save sends the edit to the rollback in the outer
                        // else.
                        if (NewMasterID > 0 && IsSavedDetails)
                        {
                            if (DB.CommitTrans())
                            {
                                btnSave.Enabled = false;

                                // The edit is logged with "Report2" as the form code, where the
                                // new path uses FormCode. The voucher text is built from the
                                // prefix and number boxes instead of the database lookup.
                                General.SaveUserActions("Edit " + VOUCHERTYPE + " - " + FORMTYPE + " :" + txtVrPrefix.Text + txtVrNumber.Text, "Edited", "Report2", txtVrPrefix.Text + txtVrNumber.Text);

                                #region Save JobTrack Print Details
                                // For database id "411", job-track print details are written after
                                // the commit, so they are outside the challan's transaction on
                                // this path.
                                if (General.DBID_VALUE.Trim() == "411")
                                {
                                    SaveJobTrackPrintDetails(NewMasterID);
                                    if (System.IO.File.Exists(General.OptionsPath + "\\LogTimeSettings.xml") == true)
                                    {
                                        // With LogTimeSettings.xml present, an edited challan
                                        // prints only when print-after-save is checked. Without
                                        // the file, the "RXDGS1" report prints with no check.
                                        if (chkPrintAfterSave.Checked == true)
                                        {
                                            JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
                                            PT.InsertInvPrintDetails(NewMasterID, this.AccTransMasterID, DateTime.Today, "Report2", FORMTYPE, "");
                                            new JalroNia.Accounts.Transactions.PrintTrans(NewMasterID, "Report2", FORMTYPE, true
                                              , false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                                        }
                                    }
                                    else
                                    {
                                        JalroNia.Accounts.Transactions.PrintTrans PT = new JalroNia.Accounts.Transactions.PrintTrans();
                                        PT.InsertInvPrintDetails(NewMasterID, this.AccTransMasterID, DateTime.Today, "RXDGS1", FORMTYPE, "");
                                        new JalroNia.Accounts.Transactions.PrintTrans(NewMasterID, "RXDGS1", "", true
                                          , false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                                    }
                                }
                                #endregion
                                else
                                {
                                    // Other databases print an edited challan only when
                                    // print-after-save is checked. There is no confirmation
                                    // prompt, no SMS and no pack slip on this path.
                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(NewMasterID, false, "");
                                }

                                // ============================= SENDING EWAY BILL =================================

                                if (chkEwayBill.Checked == true)
                                {
                                    // The e-way bill dialog is handled the same way as for a new
                                    // challan, with exceptions shown in a message box.
                                    if (chkewbautomation.Checked == true && ZenbeVia.Settings.InventorySettings.EnableEWB == true)
                                    {
                                        try
                                        {
                                            string PrevilegeCardNo = "";

                                            frmEWayBillEntry ewb = new frmEWayBillEntry(NewMasterID, InvTransMasterID, PrevilegeCardNo);
                                            ewb.ShowDialog();
                                        }
                                        catch (Exception E)
                                        {
                                            General.ShowMessageBox(E.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                              MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            frmEWayBillEntry ewb = new frmEWayBillEntry(NewMasterID, InvTransMasterID, "");
                                            ewb.ShowDialog();
                                        }
                                        catch (Exception E)
                                        {

                                            General.ShowMessageBox(E.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                                        }
                                    }
                                }
                                //=============================================================

                                // ============================= SENDING E Invoice =================================

                                if (chkEInvoice.Checked == true)
                                {
                                    // The e-invoice dialog again depends on the party's ledger not
                                    // being under cash or bank.
                                    if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                                    {
                                        FrmEInvoiceDetails einvc = new FrmEInvoiceDetails(NewMasterID, InvTransMasterID, VOUCHERTYPE);
                                        einvc.ShowDialog();
                                    }
                                    else
                                        General.ShowMessageBox("Party A/c Name Can Not be Cash or Bank Name", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                          MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }

                                //=============================================================

                                if (chkClearDetailsAfterSave.Checked == true)
                                {
                                    // The form is cleared or locked exactly as on the new path,
                                    // but it does not close afterwards even when CloseAfterSave is
                                    // set.
                                    ClearControls(true, true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;

                                    InvTransMasterID = NewMasterID;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;

                                    dgvInventory.Enabled = false;
                                }

                                isInvokingTrans = false;
                                // Clearing isEdit makes the next save on this form take the
                                // new-challan path.
                                isEdit = false;
                            }
                            else
                            {
                                // The commit failed, so the transaction is rolled back and Msg is
                                // shown only if something filled it.
                                DB.RollbackTrans();
                                if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            // Save returned an id of 0 or less on an edit, so the transaction is
                            // rolled back.
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                   MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }


            }
        }
        //------------------BELOW FUNCTION IS USED TO SEND SMS---------------------------------------//
        private void SendSMS(string VoucherNumber)
        {
            try
            {
                // A general transaction SMS is built from the form's current values and sent with
                // the "TransactionEntry" template to the number in the mobile box.
                ZenbeVia.BriterelSMS sms = new ZenbeVia.BriterelSMS();

                sms.CustomerName = txtPartyName.Text;
                sms.BillNumber = VoucherNumber;
                sms.Bill_Amount = lblGrandTotal.Text;
                sms.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                sms.PrevilegePointAdded = txtAddPrvAmount.Text;
                sms.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                sms.PrevilegePointRedeem = txtRedeem.Text;
                // The new point balance is old balance plus points added minus points redeemed;
                // for example 120 + 30 − 50 gives 100. Each text box is read through General.Val.
                sms.PrevilegePointBalance = (General.Val("" + txtPrevOldBalance.Text)
                                            + General.Val("" + txtAddPrvAmount.Text)
                                            - General.Val("" + txtRedeem.Text)).ToString();
                sms.PrevilegeCardNumber = txtCardNo.Text;
                // The party's ledger balance is looked up again at send time, so it includes the
                // challan that was just committed.
                sms.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                sms.SendSMS("TransactionEntry", txtMobileNo.Text, true);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Builds the privilege-point SMS. Unlike SendSMS, the customer name comes from the
        /// privilege-card customer box.
        /// </summary>
        private void SendPrivilegePointSMS(string VoucherNumber)
        {
            try
            {
                ZenbeVia.BriterelSMS sms = new ZenbeVia.BriterelSMS();

                sms.CustomerName = txtPCardCustomer.Text;
                sms.BillNumber = VoucherNumber;
                sms.Bill_Amount = lblGrandTotal.Text;
                sms.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                sms.PrevilegePointAdded = txtAddPrvAmount.Text;
                sms.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                sms.PrevilegePointRedeem = txtRedeem.Text;
                sms.PrevilegePointBalance = (Convert.ToDouble("" + txtPrevOldBalance.Text)
                                            + Convert.ToDouble("" + txtAddPrvAmount.Text)
                                            - Convert.ToDouble("" + txtRedeem.Text)).ToString();
                sms.PrevilegeCardNumber = txtCardNo.Text;
                sms.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                // The same "TransactionEntry" template and mobile number are used as in SendSMS;
                // any exception is swallowed.
                sms.SendSMS("TransactionEntry", txtMobileNo.Text, true);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        #region Save Calculations
        /// <summary>
        /// Recalculates a value for the grid's current row from cell 5 (cost value), cell 8 (MRP)
        /// and cell 11 (margin percent), and writes the result back over cell 11.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double CostValue = 0, MRP = 0, Margin = 0, Cost = 0;

            // A current row must be selected; the method reads dgvInventory.CurrentRow with no
            // null check.
            CostValue = General.Val(dgvInventory.CurrentRow.Cells[5].Value);
            MRP = General.Val(dgvInventory.CurrentRow.Cells[8].Value);
            Margin = General.Val(dgvInventory.CurrentRow.Cells[11].Value);

            // An MRP of 0 is replaced by 1, so the division below leaves the cost value unchanged
            // instead of dividing by zero.
            if (MRP == 0) MRP = 1;
            // Cost value 50 and MRP 100 give a ratio of 0.5.
            CostValue = CostValue / MRP;//CostValue/MRP
            // A non-zero ratio has the margin added on top: 0.5 with a margin of 20 gives 0.5 +
            // 0.1 = 0.6. A zero ratio yields 0 whatever the margin.
            if (CostValue != 0)
            {
                //Cost = cost + margin% *cost
                Cost = CostValue + ((CostValue * Margin) / 100);
            }
            else
            {
                Cost = 0;
            }

            Cost = General.Round(Cost);


            // The rounded result is formatted with the application's numeric format and replaces
            // the margin that was read from the same cell.
            dgvInventory.CurrentRow.Cells[11].Value = Cost.ToString(General.GetNumericFormat());
        }

        #endregion


        #region code to disable previous list view when it is a child control then the prev form will be null and if 
        //it is child then it should not be null in parent form
        private void disablebtnChildInParentForm()
        {
            //if we are clicking the parent form close navigation in frmACctransaction then we will have to set it as null
            //both in the parent and child form viz. if we double click acc transaction we will have child as null and parent contains the acc transactionform object
            //so if we are closing parent form we will have to set the parent alone as null
            if (obParent != null)
            {
                // This form sits in a chain of linked forms; splicing its parent and child to each
                // other keeps the chain intact after this form closes.
                if (obChild != null)
                {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    // With no child present, only the parent's forward link is cleared.
                    obParent.obChild = null;

                }
            }
            else
            {
                if (obChild != null)
                {
                    // With no parent present, only the child's back link is cleared.
                    obChild.obParent = null;
                }
            }
        }
        #endregion

        #region Part of Tag for Selecting Last Inserted Data
        private void btnNew_Click(object sender, EventArgs e)
        {
            // A confirmation is asked only when the grand total is non-zero. A zero total clears
            // the form at once without asking.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Do you want to clear the details?", "Clear", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    this.Focus();
                    ClearControls(true, true);
                    // After a confirmed clear, isInvokingTrans is reset. The direct clear on a
                    // zero total leaves it as it was.
                    isInvokingTrans = false;
                }
                else
                {
                    // Declining keeps all entered details; focus just returns to the form.
                    this.Focus();
                }
            }
            else
            {
                ClearControls(true, true);
            }
        }
        #endregion

    }
}
