/*
 * Saves a sales return voucher, sends it to the e-invoice service when configured, and sets up the
 * form when it is first shown. Saving runs a sync-status check, an optional authorisation dialog,
 * then Validate, and then Save, a balance check and any converted-transaction save inside one
 * database transaction. E-invoicing, the user-action log, printing and clearing the form all run
 * only after that transaction has committed. The form-shown handler restores checkbox preferences,
 * applies per-database defaults and recomputes totals when the form was opened from another
 * transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;

using ZenbeVia;
using System.Data.SqlClient;
using System.IO;
using JalroNia.Accounts.Transactions;
using ZenbeVia.Windows;
using WpfSecondDisplay;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty sync status blocks saving entirely and shows that status to the user.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                General.ShowMessageBox(General.SYNCSTATUSMSG, General.SYNCSTATUS);
                return;
            }

            // Msg is cleared first so that a rollback shows only a message set during this save
            // attempt.
            Msg = "";
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == true)
            {
                // IsAuthorised is reset before the dialog opens, so saving continues only if it
                // becomes true while the dialog is shown.
                IsAuthorised = false;
                // The key combines the voucher type, form type, prefix and number, so each voucher
                // is authorised separately.
                string tablename = "SalesReturnsVoucher" + VOUCHERTYPE + FORMTYPE + txtVrPrefix.Text + txtVrNumber.Text;
                PelneTo.frmAuthorisations frmAuth = new PelneTo.frmAuthorisations(this, tablename, FormCode);
                frmAuth.ShowDialog();
                if (IsAuthorised == false)
                {
                    return;
                }
            }
            IsSaveClicked = true;
            if (Validate())
            {
                
                // Random.Next excludes its upper bound, so the key lies between 1001 and 999998.
                RandomKey = new Random().Next(1001, 999999);
                // The GUID is generated only when empty, so repeated save attempts on the same
                // entry reuse it.
                if (GuId_Transaction == "") GuId_Transaction = Guid.NewGuid().ToString().ToUpper();
                // If the transaction cannot be opened, only a message is shown and nothing is
                // written.
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Some error in BeginTrans. Please Contact Contoso Support", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else if (!isEdit)
                {
                    // Save returns the new master ID; a value of zero or less means it failed, and
                    // the voucher is committed only when the ID is positive and the branch balance
                    // check passes.
                    long InvMasterID = Save();
                    bool TransactionValue = false;
                    TransactionValue = General.CheckTransactionValuesCorrect(General.BRANCHID, InvMasterID);
                    // The out-of-balance message is set only when Save itself succeeded, so a save
                    // failure is not reported as an imbalance.
                    if (!TransactionValue && InvMasterID > 0) Msg = "Transaction out of balance";
                    if (InvMasterID > 0 & TransactionValue)
                    {
                        // Converted transactions are written inside the same database transaction,
                        // so a later rollback undoes them together with the return.
                        if (DRInvTransMasterID > 0) SaveConvertedTransactions(InvMasterID);
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            bool issaletransaction = false;
                            if (CUSTOMER_TYPE == "S") issaletransaction = true;
                            // E-invoicing runs after the commit, so an e-invoice failure never
                            // undoes the saved return. The second argument is the ShowMessage
                            // flag, so the success or failure message appears only when the
                            // customer type is "S".
                            if (Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "SR" && EInvoice.KSA.EGSCertifiacate.PrivateKey != null) SendToZatcaEinvoice(InvMasterID, issaletransaction);
                            // The voucher details are read back after the commit so that the log
                            // entry reflects the stored record.
                            string VchDetails = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvMasterID);

                            General.SaveUserActions("New Sales Return was Added\n" + VchDetails, GetFormCode(), FormCode, "");



                            // With print-after-save unchecked, the user is asked instead, so every
                            // successful save either prints or offers to print.
                            if (chkPrintAfterSave.Checked) PrintVoucher(InvMasterID, false, "");
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (General.ShowMessageBox("Do you want to print the voucher?", UserMessages.Save, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    PrintVoucher(InvMasterID, false, "");
                                }
                            }


                            // The form is reset and returned to new-entry mode only after a
                            // successful commit; on failure the entered data stays for correction.
                            ClearControls(true);
                            isEdit = false;


                        }
                        else
                        {
                            // A failed commit is rolled back, and Msg is shown only if something
                            // set it.
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    // The edit path follows the new-entry path. It differs in three ways: the
                    // e-invoice condition checks the customer type instead of the KSA setting,
                    // e-invoice messages are never shown, and the log records the voucher prefix
                    // and number.
                    long InvMasterID = Save();
                    bool TransactionValue = false;
                    TransactionValue = General.CheckTransactionValuesCorrect(General.BRANCHID, InvMasterID);
                    if (!TransactionValue && InvMasterID > 0) Msg = "Transaction out of balance";
                    if (InvMasterID > 0 & TransactionValue)
                    {
                        if (DRInvTransMasterID > 0) SaveConvertedTransactions(InvMasterID);
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            // ShowMessage is false here, so an edited return's e-invoice result is
                            // not reported to the user.
                            if (CUSTOMER_TYPE == "S" && FORMTYPE == "SR" && EInvoice.KSA.EGSCertifiacate.PrivateKey != null) SendToZatcaEinvoice(InvMasterID, false);
                            General.SaveUserActions("Sales Return\n(" + VOUCHERTYPE + FORMTYPE + ") was Edited" + txtVrPrefix.Text + txtVrNumber.Text, GetFormCode(), FormCode, txtVrPrefix.Text + txtVrNumber.Text);


                            if (chkPrintAfterSave.Checked) PrintVoucher(InvMasterID, false, "");
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (General.ShowMessageBox("Do you want to print the voucher?", UserMessages.Save, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    PrintVoucher(InvMasterID, false, "");
                                }
                            }


                            ClearControls(true);
                            isEdit = false;


                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg != "") General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                    }
                }
                 
            }
        }

        private void SendToZatcaEinvoice(long InvMasterID, bool ShowMessage = true)
        {
            // If the system code is unregistered, the user may open the configuration dialog;
            // registration is checked again afterwards, and the method returns unless it now
            // succeeds.
            if(!new EInvoice.EinvSysCodes().IsSystemCodeRegistered(General.SYSTEMCODE))
            { 
                if (General.ShowMessageBox("System code is not registered in E invoice Database, Do you want configure the E-Invoice?", "E Invoice", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    new EInvoice.frmEinvoiceSysCodes(true).ShowDialog();
                    if (!new EInvoice.EinvSysCodes().IsSystemCodeRegistered(General.SYSTEMCODE))
                    {
                        return;
                    }
                }
                else
                    return;
            }


            EInvoice.KSA.EInvoiceResponseModel Resp = new EInvoice.KSA.EInvoiceResponseModel();
            // The certificate configuration is loaded only when no private key is held yet; if
            // loading still yields no key, no e-invoice is generated and no message is shown.
            if (EInvoice.KSA.EGSCertifiacate.PrivateKey == null)
            {
                EInvoice.KSA.EGSCertifiacate.GetConfigData(General.SYSTEMCODE, true);
            }
            if (EInvoice.KSA.EGSCertifiacate.PrivateKey != null)
            {
                JalroNia.EInvoice.KSA.EInvoice einv = new JalroNia.EInvoice.KSA.EInvoice();
                einv.InvTransactionMasterID = InvMasterID;
                einv.BranchID = General.BRANCHID;
                // Each call assigns a fresh UUID, so regenerating for the same voucher produces a
                // different identifier.
                einv.UUID = Guid.NewGuid().ToString().ToUpper();
                DataSet ds = einv.SelectEInvoiceDetails();
                string errormessage = "";
                if (errormessage == "")
                {
                    // GetAwaiter().GetResult() blocks the UI thread until the asynchronous
                    // generation finishes, and any exception surfaces unwrapped rather than as an
                    // AggregateException.
                    Resp = einv.GenerateEInvoice(InvMasterID, "", "", false).GetAwaiter().GetResult();
                    if (Resp.IsSuccess)
                    {
                        if (ShowMessage) General.ShowMessageBox("E-Invoice was generated!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                    else
                    {
                        if (ShowMessage) General.ShowMessageBox("Following errors occured while generating E-invoice ", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the current row's sales rate from its unit cost plus a percentage margin. For
        /// example, rate 200, quantity 4 and margin 10 give a unit cost of 50 and a sales rate of
        /// 55, stored as "55.00".
        /// </summary>
        private void CalculateMarginPerRow()
        {

            double SalesRate = 0, BilledQty = 0, Margin = 0, CurrentPrice = 0;

            CurrentPrice = General.Val(dgvInventory.CurrentRow.Cells["cRate"].Value);
            BilledQty = General.Val(dgvInventory.CurrentRow.Cells["cQty"].Value);
            // A zero quantity is treated as 1 to avoid division by zero, so the rate is used as
            // the unit cost.
            if (BilledQty == 0) BilledQty = 1;
            CurrentPrice /= BilledQty;
            Margin = General.Val(dgvInventory.CurrentRow.Cells["_cMargin"].Value);
            SalesRate = General.Val(dgvInventory.CurrentRow.Cells["cSalesRate"].Value);
            if (CurrentPrice != 0)
            {
                SalesRate = CurrentPrice + (CurrentPrice * Margin / 100.0);
            }
            else { SalesRate = 0; }
            // Math.Round uses banker's rounding to a whole number, so 52.5 becomes 52 and 53.5
            // becomes 54.
            SalesRate = Math.Round(SalesRate);
            dgvInventory.CurrentRow.Cells["cSalesRate"].Value = SalesRate.ToString("0.00");

        }


        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }


        private void btnNew_Click(object sender, EventArgs e)
        {
            // A non-zero grand total is taken as a sign of entered data, so the user must confirm
            // before it is cleared.
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Some details are filled. Do you wish to clear?", "Clear Entry", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls(true);
                }
            }
            else
            {
                ClearControls(true);
            }
        }

        private void ShowProductInfoPopus()
        {
            try
            {
                string Value = "";
                // Reads only the first line of a file in the working directory and parses it as
                // True or False. Any exception, such as a missing file or other text, leaves the
                // checkbox unchanged.
                StreamReader Reader = new StreamReader("IProductInfoForm.txt");
                Value = Reader.ReadLine();
                Reader.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(Value);
            }
            catch (Exception)
            {
            }
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            
            // The summary row is enabled before the totals are recalculated further down, which
            // depend on its auto summary.
            dgvInventory.ShowSummaryRow = true;
            if (UserRights.HasAddRight(FormCode)) chkSelectDebitAccount.Enabled = true;
            ShowProductInfoPopus();
            ShowSetDefaultCashPaid();
            // When the setting is on, the rate-before-tax checkbox is forced on and locked;
            // otherwise ShowRateBeforeTax decides its state.
            if (Settings.InventorySettings.ShowRateBeforeTax == true)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else
            {
                ShowRateBeforeTax();
            }
            ShowLoadLastSoldSerialwisePrice();
            
            if (General.DBID_VALUE.Trim() == "3576")
            {
                // The chained assignment sets all three values to false, turning off and disabling
                // cash payment for this database ID.
                chkCashPaid.Checked = chkCashPaid.Enabled = txtCashPaid.Enabled = false;
            }
            // A form opened from another transaction already has rows, so its summaries and totals
            // are recomputed here.
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            if (General.DBID_VALUE == "3919")
            {
                lblReturnPayable.Visible = cbReturnPayable.Visible = true;
                // Selects the highest active ledger ID whose FromDate to ToDate range includes
                // today.
                cbReturnPayable.SelectedValue = Convert.ToInt64(DB.ExecuteScalar("SELECT MAX(LedgerID) as LedgerID FROM Ledger WHERE Deactivated='False' AND @Today BETWEEN FromDate AND ToDate", new object[,] { { "Today", DateTime.Today } }));
            }
           
            // The default customer is applied only for these database IDs, and only when no
            // invoking transaction has already supplied a party.
            if (!isInvokingTrans)  
            {
                if (General.DBID_VALUE.Trim() == "3745" || General.DBID_VALUE.Trim() == "3326")
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }
            if (!isEdit)
            {
                dgvInventory.Focus();
            }

            // The label, button and textbox for tax on discount all share the visibility of the
            // tax-on-bill-discount setting.
            lblTaxOnDiscount.Visible = btnBilldiscountDownTaxRate.Visible = txtTaxOnDisc.Visible = ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount;

            
            EnableCodeSearchInNameColumn();
        }
      
    }
}
