/*
 * Saves a GST sales invoice and handles the follow-up steps for the same form: SMS messages,
 * printing, clearing or locking the form, and the startup set-up run when the form is first shown.
 * The save path checks for a running sync and then validates. It takes tender, opens a database
 * transaction, calls Save, and commits or rolls back. Only after a commit does it log, send SMS,
 * print and reset the UI. Flags such as isEdit, isInvokingTrans and blnDetailsNotCleared are
 * shared with the rest of the partial class and are reset here after a successful save. A margin
 * helper, parent/child form linking and a product-list refresh loop are also in the file.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;
using JalroNia.Accounts.Transactions;
using CydaVo.Masters;

using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.IO;
using System.Linq.Expressions;
using JalroNia.Inventory.Masters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using WpfSecondDisplay;
using System.Threading;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        private void btnSave_Click(object sender, EventArgs e)
        {
            // lblChecking shows a step marker (later "#SV1" to "#SV5"), and DoEvents repaints it
            // at once, so if the save stalls the last step reached stays visible.
            lblChecking.Text = "Save"; Application.DoEvents();

            // Any non-empty SYNCSTATUS blocks the save before validation starts, so nothing is
            // written while a sync is running.
            if (General.SYNCSTATUS != "")
            {
                General.ShowMessageBox("Updation is in progress", "Cannot update data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }

            // Set before Validate runs so that other code in the class can tell a save is in
            // progress.
            IsSaveClicked = true;
            if (Validate())
            {
                lblChecking.Text = "#SV1"; Application.DoEvents();

                General.ShowPoleDisplay("Total" + " " + lblGrandTotal.Text, "");
                // The save goes on only when Tender returns 1; any other result ends the click
                // with the transaction never opened.
                if (Tender() == 1)
                {
                    // A positive bill discount is applied again through its key-up handler, with
                    // null arguments, so the totals being saved include it.
                    if (General.Val(txtBillDiscount.Text) > 0)
                        txtBillDiscount_KeyUp(null, null);


                    // SYNCSTATUS is checked again just before the transaction opens, so a sync
                    // that began during validation or tendering still blocks the save.
                    if (General.SYNCSTATUS != "")
                    {
                        General.ShowMessageBox("Updation is in progress", "Cannot update data", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }

                    // If BeginTrans fails, nothing has been written yet, so the method can return
                    // at once. From here on, every branch below ends in either CommitTrans or
                    // RollbackTrans.
                    if (!DB.BeginTrans(""))
                    {
                        General.ShowMessageBox("Current file is in use, please try later", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        return;
                    }
                    lblChecking.Text = "#SV2"; Application.DoEvents();

                    if (!isEdit)
                    {
                        // NEW INVOICE
                        Int64 t = 0;
                        // Save returns the new inventory master ID, and Msg carries any error text
                        // for the rollback branches.
                        t = Save();
                        lblChecking.Text = "#SV3"; Application.DoEvents();
                        // For a new invoice only a value above 1 counts as success. Anything else
                        // falls to the rollback below.
                        if (t > 1)
                        {
                            if (General.DBID_VALUE.Trim() == "3")
                            {
                                // When DBID_VALUE is "3", job-track print details are written
                                // inside the open transaction, so a later rollback undoes them
                                // too.
                                SaveJobTrackPrintDetails(t);
                            }

                            // A non-empty StrPendingOrdListMasterIDs means the invoice was made
                            // from pending orders. Those conversions are saved in the same
                            // transaction, so they commit or roll back together with the invoice.
                            if (StrPendingOrdListMasterIDs != "")
                            {
                                lblChecking.Text = "#SV4"; Application.DoEvents();
                                SaveConvertedTransactions(t);
                                lblChecking.Text = "#SV5"; Application.DoEvents();
                            }



                            // Logging, SMS and printing all come after a successful commit, so a
                            // rolled-back invoice is never printed or messaged.
                            if (DB.CommitTrans())
                            {
                                btnSave.Enabled = false;

                                string strM = "";
                                // The lookup fills strM by reference with the voucher number. That
                                // value is used both in the activity log and as the bill number in
                                // the SMS.
                                string strData = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(t, ref strM);
                                General.SaveUserActions("SALES E" + strData, ZenbeVia.Enumerations.ActivityType.InsertNewRecord, FormCode, strM);

                                // Example: 20 points added and 0 redeemed gives 20 > 0, so the
                                // privilege-point SMS goes out after the normal one. With 0 and 0,
                                // only the sales SMS is sent.
                                if (ZenbeVia.Settings.MainSettings.SendSMS)
                                {
                                    SendSMS(strM);

                                    // SMS PRIVILEGE POINT if amount available in addprvamt or redeem
                                    if (General.Val(txtAddPrvAmount.Text) + General.Val(txtRedeem.Text) > 0)
                                    {
                                        SendPrivilegePointSMS(strM);

                                    }
                                }

                                // When DBID_VALUE is "2", the invoice prints every time, whatever
                                // chkPrintAfterSave says. The A5 .repx layout is used if that file
                                // exists under the working directory; otherwise the .rpt report is
                                // used.
                                if (General.DBID_VALUE.Trim() == "2")
                                {
                                    if (System.IO.File.Exists("Reports/Listing-GSTSalesInvoiceA5.repx"))
                                    {
                                        PrintTrans obPrint = new PrintTrans();
                                        obPrint.InsertInvPrintDetails(t, AccTransMasterID, DateTime.Today, "Reports//GSTCrystalReport.rpt", FORMTYPE, "");
                                        new PrintTrans(t, "Reports//Listing-GSTSalesInvoiceA5.repx", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                                    }
                                    else
                                    {
                                        PrintTrans obPrint = new PrintTrans();
                                        obPrint.InsertInvPrintDetails(t, AccTransMasterID, DateTime.Today, "Reports//gstsalesinvoice.rpt", FORMTYPE, "");
                                        new PrintTrans(t, "Reports//gstsalesinvoice.rpt", "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");

                                    }
                                }
                                else
                                {
                                    // Records whether the invoice was printed, because packing
                                    // slips are only printed after an invoice print.
                                    bool blnPackSlipPrinting = false;
                                    if (chkPrintAfterSave.Checked)
                                    {
                                        // PRINT INVOICE
                                        blnPackSlipPrinting = true;
                                        PrintVoucher(t, false, "");
                                    }
                                    // The prompt appears only when auto-print is off and
                                    // ShowPrintConfirmation is on. Answering No logs a "not
                                    // printed after save" action for the voucher.
                                    if (!chkPrintAfterSave.Checked && ShowPrintConfirmation)
                                    {
                                        if ((General.ShowMessageBox("Do you want to print voucher?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly)) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            PrintVoucher(t, false, "");
                                            blnPackSlipPrinting = true;
                                        }
                                        else
                                        {
                                            blnPackSlipPrinting = false;
                                            ZenbeVia.General.SaveUserActions("VOUCHER" + VOUCHERTYPE + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.Enumerations.ActivityType.VoucherNotPrintedAfterSave, FormCode, (txtVrPrefix.Text + txtVrNumber.Text));
                                        }

                                    }


                                    // Packing slips print on a new thread, with the master ID
                                    // passed as the thread argument. A new Thread is a foreground
                                    // thread by default, so the process stays alive until it
                                    // finishes.
                                    if (blnPackSlipPrinting && ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                                    {
                                        Thread myThread = new Thread(new ParameterizedThreadStart(PrintPackSlipThread));
                                        myThread.Start(t);
                                    }
                                }

                                // Either the form is cleared for the next bill, or it is locked:
                                // the buttons and grid are disabled and InvTransMasterID keeps the
                                // saved ID.
                                if (chkClearDetailsAfterSave.Checked)
                                {
                                    ClearControls(true, true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    InvTransMasterID = t;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                    dgvInventory.Enabled = false;
                                }
                                isInvokingTrans = false;
                                // Before closing, the parent and child form references are
                                // relinked so that neither form is left pointing at this one in a
                                // broken way.
                                if (CloseAfterSave == true)
                                {
                                    disablebtnChildInParentForm();
                                    Close();
                                }
                                isEdit = false;




                            }
                            else
                            {
                                // The commit failed, so the transaction is rolled back. Msg is
                                // shown only when Save left text in it.
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            }

                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);

                        }
                    }
                    else
                    {
                        //Edited Invoice
                        Int64 t = 0;

                        // For an edit, any positive ID counts as success.
                        t = Save();
                        if (t > 0)
                        {
                            if (DB.CommitTrans())
                            {
                                btnSave.Enabled = false;
                                General.SaveUserActions("VOUCHER" + VOUCHERTYPE + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, ZenbeVia.Enumerations.ActivityType.UpdateRecord, FormCode, (txtVrPrefix.Text + txtVrNumber.Text));

                                // For an edit with DBID_VALUE "3", job-track details are saved
                                // after the commit, outside the transaction. The A5 layout prints
                                // only if chkPrintAfterSave is checked, while the .rpt fallback
                                // prints whatever that box says.
                                if (General.DBID_VALUE.Trim() == "3")
                                {
                                    SaveJobTrackPrintDetails(t);

                                    if (System.IO.File.Exists("Reports/Listing-GSTSalesInvoiceA5.repx"))
                                    {
                                        if (chkPrintAfterSave.Checked)
                                        {
                                            PrintTrans obPrint = new PrintTrans();
                                            obPrint.InsertInvPrintDetails(t, AccTransMasterID, DateTime.Today, "Reports//GSTCrystalReport.rpt", FORMTYPE, "");
                                            new PrintTrans(t, "Reports//Listing-GSTSalesInvoiceA5.repx", FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");
                                        }

                                    }
                                    else
                                    {
                                        PrintTrans obPrint = new PrintTrans();
                                        obPrint.InsertInvPrintDetails(t, AccTransMasterID, DateTime.Today, "Reports//gstsalesinvoice.rpt", FORMTYPE, "");
                                        new PrintTrans(t, "Reports//gstsalesinvoice.rpt", "", true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0, false, false, "");

                                    }
                                }
                                else
                                {
                                    // CHECK FOR PRINT AFTER SAVE
                                    if (chkPrintAfterSave.Checked)
                                        PrintVoucher(t, false, "");
                                }

                                // Same clear-or-lock choice as for a new invoice. The edit path
                                // has no pack-slip or close-after-save step.
                                if (chkClearDetailsAfterSave.Checked)
                                {
                                    ClearControls(true, true);
                                }
                                else
                                {
                                    btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                                    InvTransMasterID = t;
                                    txtData.Visible = false;
                                    blnDetailsNotCleared = true;
                                    dgvInventory.Enabled = false;
                                }
                                isInvokingTrans = false;
                                isEdit = false;
                            }
                            else
                            {
                                DB.RollbackTrans();
                                if (Msg != "")
                                    General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            }

                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg != "")
                                General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Fills the SMS object from the form and sends it with the "SalesInvoice" template. Any
        /// exception is caught and discarded, so a failed send does not affect the save, which has
        /// already been committed.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            try
            {
                BriterelSMS obSMS = new BriterelSMS();
                obSMS.CustomerName = txtPartyName.Text;
                obSMS.BillNumber = VoucherNumber;
                obSMS.Bill_Amount = lblGrandTotal.Text;
                obSMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                obSMS.PrevilegePointAdded = txtAddPrvAmount.Text;
                obSMS.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                obSMS.PrevilegePointRedeem = txtRedeem.Text;
                // Closing balance = old balance + added − redeemed. For example, 100 + 20 − 30
                // gives "90".
                obSMS.PrevilegePointBalance = (General.Val(txtPrevOldBalance.Text) + General.Val(txtAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString();
                obSMS.PrevilegeCardNumber = txtCardNo.Text;
                // The party's ledger balance is read fresh from the database. Convert.ToInt64 on a
                // null SelectedValue gives 0.
                obSMS.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                obSMS.SendSMS("SalesInvoice", txtMobileNo.Text, true);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the same fields as SendSMS, but takes the customer name from txtPCardCustomer and
        /// uses the "PrivilegePoint" template. Errors are discarded in the same way.
        /// </summary>
        private void SendPrivilegePointSMS(string VoucherNumber)
        {
            try
            {
                BriterelSMS obSMS = new BriterelSMS();
                obSMS.CustomerName = txtPCardCustomer.Text;
                obSMS.BillNumber = VoucherNumber;
                obSMS.Bill_Amount = lblGrandTotal.Text;
                obSMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                obSMS.PrevilegePointAdded = txtAddPrvAmount.Text;
                obSMS.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                obSMS.PrevilegePointRedeem = txtRedeem.Text;
                obSMS.PrevilegePointBalance = (General.Val(txtPrevOldBalance.Text) + General.Val(txtAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString();
                obSMS.PrevilegeCardNumber = txtCardNo.Text;
                obSMS.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                obSMS.SendSMS("PrivilegePoint", txtMobileNo.Text, true);
            }
            catch (Exception)
            {
            }
        }

        #region Events

        /// <summary>
        /// Empty handler; clicking it does nothing.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// Empty handler; editing the margin text does nothing here.
        /// </summary>
        private void txtMargin_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recomputes the current row's MSRP from its unit cost and markup percent, then writes it
        /// back to the grid as formatted text.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double dblSubtotal = General.Val(dgvInventory.CurrentRow.Cells[Col.SubTotal].Value);
            double dblQty = General.Val(dgvInventory.CurrentRow.Cells[Col.Qty].Value);
            double dblMargin = General.Val(dgvInventory.CurrentRow.Cells[Col.MSRPMarkup].Value);
            double dblMSRP = General.Val(dgvInventory.CurrentRow.Cells[Col.MSRP].Value);

            // A zero quantity is treated as 1, which avoids dividing by zero, so the whole
            // subtotal is used as the unit value.
            if (dblQty == 0) dblQty = 1;

            dblSubtotal = dblSubtotal / dblQty;

            if (dblSubtotal != 0)
            {
                // Example: a subtotal of 500 for a quantity of 5 gives a unit value of 100. A 20%
                // markup then gives 100 + 20 = 120.
                dblMSRP = dblSubtotal + (dblSubtotal * dblMargin / 100);
            }
            else
            {
                // A zero unit value gives MSRP 0 whatever the markup.
                dblMSRP = 0;
            }

            dblMSRP = General.Round(dblMSRP);



            dgvInventory.CurrentRow.Cells[Col.MSRP].Value = dblMSRP.ToString(General.GetNumericFormat());
        }

        #region Methods

       

        /// <summary>
        /// Links the parent and child forms directly to each other, or clears the link on whichever
        /// side exists. When both are null, nothing changes.
        /// </summary>
        private void disablebtnChildInParentForm()
        {

            if (obParent != null)
            {
                if (obChild != null)
                {
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    obParent.obChild = null;
                }
            }
            else
            {
                if (obChild != null)
                {
                    obChild.obParent = null;
                }
            }
        }

        #endregion

        #region Form Events

        private void btnBarcode_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks for confirmation only when the grand total is non-zero; an empty bill is cleared
        /// without asking. isInvokingTrans is reset only in the confirmed branch.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if(General.Val(lblGrandTotal.Text)!=0)
            {
            if (General.ShowMessageBox("Are you sure you wish to clear all the entries in the details?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.Yes)
            {
                this.Focus();
                ClearControls(true, true);
                isInvokingTrans = false;
            }
            else
            {
                this.Focus();
            }
            }
            else
            {
                ClearControls(true, true);
            }
        }
        #endregion

        /// <summary>
        /// Runs once the form is visible. It marks the window as loaded, recalculates totals for an
        /// invoked transaction, and applies settings to the controls. TransactionLoadFinished is
        /// set only as the very last step.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            IsWindowLoaded = true;
            lblChecking.Text = "";

            // A transaction loaded from elsewhere already has rows in the grid, so the summary row
            // and totals are recalculated here to match them.
            if (isInvokingTrans)
            {

                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            ShowProductInfoPopus();
            // When DBID_VALUE is "6", cash, card, sales-return and delivery-loading controls are
            // disabled and cash-received is unchecked.
            if (General.DBID_VALUE == "6")
            {
                chkCashRcvd.Enabled = false;
                chkCashRcvd.Checked = false;
                txtCashRcvd.Enabled = false;
                txtCardAmt.Enabled = false;
                txtSRAmount.Enabled = false;
                txtDeliveryVNO.Enabled = btnLoadDelivery.Enabled = txtDeliveryPrefix.Enabled = false;
            }
            // When the setting is on, the checkbox is forced on and locked. Otherwise
            // ShowRateBeforeTax applies the user's choice.
            if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;
            }
            else
                ShowRateBeforeTax();
            ShowSetAutoIncrementQty();
            ShowSetDefaultCashReceived();

            ShowClearDetailsAfterSave();
            AskConfirmationForRemoveitem();
            ShowSelectedPartyDetailsOnlySalesInfo();
            setIntialFocusToCustomer();
            QtyDecimalPoint();
            AllowExcessCashReceipt();
            ShowCustomersAfterSales();
            EnableSalesMan();
            BlockZeroFigureEntry();
            EnableCodeSearchInNameColumn();
            ShowSearchPopupWindowAutomatically();

            // The default customer is set only for a fresh invoice, so an invoked transaction
            // keeps its own party.
            if (!isInvokingTrans)
            {
                if (General.DBID_VALUE.Trim() == "5" || General.DBID_VALUE.Trim() == "10")
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }
            txtData.Visible = false;
            SetNewBillStartingFocus();

            // This step runs after the DBID "6" block, so for these two form codes cash-received
            // ends up checked even though it is disabled.
            if (FormCode == ZenbeVia.General.FormCode.GSTSalesInvoice || FormCode == ZenbeVia.General.FormCode.GSTSALESINVOICE2)
            {
                chkCashRcvd.Checked = true;
            }

            // Comes after the form-code step, so when DBID_VALUE is "8", cash-received ends up
            // unchecked whatever the form code.
            if (General.DBID_VALUE.Trim() == "8")
            {
                chkCashRcvd.Checked = false;
            }



            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
                mnuPrintPackingSlips.Visible = true;
            TransactionLoadFinished = true;

        }

        /// <summary>
        /// Reloads dtProductMaster every 300,000 ms (5 × 60 × 1000, which is five minutes). The
        /// loop never ends and Sleep blocks the thread it runs on, so the method does not return to
        /// its caller.
        /// </summary>
        private void LoadFirstItem()
        {
            while (true)
            {
                dtProductMaster = new Products().GetProductsForSalesTransactions("",false,"",false);
                System.Threading.Thread.Sleep(5*60*1000);

            }

        }
        }
}
