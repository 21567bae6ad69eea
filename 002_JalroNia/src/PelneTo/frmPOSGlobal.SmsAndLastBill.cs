/*
 * Validates and saves a point-of-sale bill, then does the follow-up work after a save.
 * btnCashPnlApply_Click recalculates totals, opens a DB transaction and calls Save(). It commits
 * or rolls back depending on the returned master ID and, for edits, a balance check. After a
 * commit it sends SMS, logs approvals, prints, fills the last-bill panel and clears the form.
 * Other methods check each grid row's arithmetic, total one batch's quantity in base units, keep
 * the credit-note panel balance current, and guard voucher navigation against discarding an
 * unsaved bill.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Data.SqlClient;
using JalroNia.General.Classes;
using JalroNia.General;
namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns true only if every filled row, from 0 up to FirstFreeRow, has Qty × Rate within
        /// 0.09 of its final amount. For example, Qty 3 and Rate 10.50 give 31.50, so 31.45 passes
        /// (difference 0.05) and 31.35 fails (0.15). A row with both Qty and Rate at zero first
        /// asks whether to continue, and answering No stops the check. Any exception also returns
        /// false, so a grid read error blocks the save.
        /// </summary>
        private bool CheckZeroQtyAndPrice()
        {
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["ColQty"].FormattedValue.ToString()) == 0)
                    {
                        if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["ColRate"].FormattedValue.ToString()) == 0)
                        {
                            // The default button is No, so pressing Enter at this prompt cancels
                            // rather than accepts the zero row.
                            if (ZenbeVia.General.ShowMessageBox("Qty and Rate cannot be zero in row no " + (i + 1).ToString() + ". Do you want to Save?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) return false;
                        }
                    }
                    decimal Qty = 0;
                    decimal Rate = 0;
                    decimal Final_Amount = 0;

                    Qty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells["colQty"].FormattedValue.ToString());
                    Rate = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells["ColRate"].FormattedValue.ToString());
                    Final_Amount = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells["ColFinalAmount"].FormattedValue.ToString());
                    decimal ErrorDiffInAmt = 0;
                    ErrorDiffInAmt = decimal.Parse(".09");
                    // A zero/zero row the user chose to keep still reaches this check, so it
                    // passes only when its final amount is also within 0.09 of zero.
                    if (Math.Abs(((Qty * Rate) - Final_Amount)) > ErrorDiffInAmt)
                    {
                        ZenbeVia.General.ShowMessageBox("Amount Calculation mistake in Row No." + (i + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Sums the quantity of one product batch over rows RowNumber through TotalRows inclusive,
        /// converted to base units. IDs are compared as formatted strings. Each matching row counts
        /// only its change from the quantity kept in the ColPOSTotalQty tag, multiplied by the unit
        /// ratio. Example: Qty 5, tag 2 and ratio 12 add (5 − 2) × 12 = 36.
        /// </summary>
        private decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber, int TotalRows)
        {
            decimal QtyOfParticularItem = 0;
            for (int i = RowNumber; i <= TotalRows; i++)
            {
                if (ProductBatchID.ToString() == dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString())
                {
                    decimal Qty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells["ColQty"].FormattedValue);
                    decimal OldQty = ZenbeVia.General.ValDecimal(dgvInventory.Rows[i].Cells["ColPOSTotalQty"].Tag);
                    Qty = Qty - OldQty;
                    Double Ratio = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ColUnit"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString()));
                    Qty = Qty * (decimal)Ratio;
                    QtyOfParticularItem = QtyOfParticularItem + Qty;
                }
            }
            return QtyOfParticularItem;
        }

        /// <summary>
        /// Sets all four quantity controls to the same Enabled state; passing true enables them.
        /// </summary>
        private void DisableQtyChange(bool IsEnable)
        {
            btnMinusQty.Enabled = btnAddQty.Enabled = txtQty.Enabled = btnIncrementQty.Enabled = IsEnable;
        }

        private void btnCashPnlApply_Click(object sender, EventArgs e)
        {
            double Amt = 0;
            Amt = ZenbeVia.General.Val(txtCashRcvd.Text);

            // Totals are recalculated before Validate() so validation and the pole display use
            // current figures.
            CalculateTotal();
            if (Validate())
            {
                ZenbeVia.General.ShowPoleDisplay("Grand Tot " + lblGrandTotal.Text, "Balance " + lblFinalBalance.Text);


                // A non-empty SYNCSTATUS blocks saving. It is checked before the transaction
                // opens, so nothing needs rolling back.
                if (ZenbeVia.General.SYNCSTATUS != "")
                {
                    ZenbeVia.General.ShowMessageBox("Please update your software to the latest version to continue", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                // Msg is cleared so a later error message reflects only this attempt.
                Msg = "";
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Error Opening DB transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }

                // Random.Next excludes its upper bound, so RandomKey falls in 1001–999998.
                RandomKey = (new Random()).Next(1001, 999999);
                // An existing GuId_Transaction is kept, so a retry after a failed save reuses the
                // same identifier.
                if (GuId_Transaction == "") GuId_Transaction = Guid.NewGuid().ToString().ToUpper();
                if (!isEdit)
                {
                    // Save() runs inside the open transaction. Its master ID is kept for
                    // reprinting even if the commit later fails.
                    Int64 InvMasterID = Save();
                    InvMasterIDForReprint = InvMasterID;
                    bool IsTransSaveSuccess = true;

                    if (!IsTransSaveSuccess && InvMasterID > 0) Msg = "Problem in updating Balance. Please contact Briterel";
                    // A new bill, like an edit below, needs a master ID greater than 0. The
                    // non-short-circuit & evaluates both sides, but both are plain bools here.
                    if (InvMasterID > 0 & IsTransSaveSuccess)
                    {
                        // Everything below runs only after a successful commit. The SMS,
                        // approval-log and credit-note steps therefore sit outside the bill's
                        // transaction, and their failure cannot undo the saved bill.
                        if (DB.CommitTrans())
                        {

                            string voucherNo = "";
                            // The voucher number shown on the form comes from the saved master
                            // record through the ref argument.
                            string VoucherNumber = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvMasterID, ref voucherNo);
                            ZenbeVia.General.SaveUserActions("Saved Invoice  : " + VoucherNumber, ZenbeVia.General.LOGGED_USERNAME, this.FormCode);
                            lblVoucherNum.Text = voucherNo;
                            if (ZenbeVia.Settings.MainSettings.SendSMS)
                            {
                                SendSMS(voucherNo);
                                // The points SMS is sent only when points were added or redeemed;
                                // for example, 0 added and 0 redeemed skips it.
                                if (ZenbeVia.General.Val(lblAddPrvAmount.Text) + ZenbeVia.General.Val(txtRedeem.Text) > 0)
                                {
                                    SendPrivilegePointSMS(voucherNo);
                                }
                                // With this addon present, a PDF of the voucher is built and
                                // uploaded with the customer and bill details. The
                                // PDF_CREATING_FOR_SMS flag is then reset.
                                if (new JalroNia.General.Addons().IsAddonInstalled("TaxProIB"))
                                {
                                    pdfPrintVoucher_Std(InvMasterID);
                                    ZenbeVia.BriterelSMS pl = new ZenbeVia.BriterelSMS();
                                    pl.ToMobileNumber = txtMobileNo.Text;
                                    pl.CustomerName = txtPartyName.Text;
                                    pl.BillNumber = voucherNo;
                                    pl.Bill_Amount = lblGrandTotal.Text;
                                    pl.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                                    new JalroNia.General.Classes.UploadInvoiceFiles().UploadInvFiles(pl);
                                    ZenbeVia.General.PDF_CREATING_FOR_SMS = false;
                                }
                            }
                            // Each approval log has its own try block, so a failure writing the
                            // discount approval does not stop the credit-sale approval or the
                            // printing that follows.
                            try
                            {
                                if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                                {
                                    // A discount approval is logged only when the bill discount is
                                    // positive. It records the employee who authorised it and the
                                    // full voucher label.
                                    if (ZenbeVia.General.Val(lblBillDiscount.Text) > 0)
                                    {
                                        object[,] objLog = { { "V_BRANCHID", ZenbeVia.General.BRANCHID },
                                    { "V_AUTHORISEDID", DiscAuthenticationEmpID },
                                    { "V_COUNTERID", ZenbeVia.General.COUNTERID },
                                    { "V_REMARKS", VOUCHERTYPE +" - "+ FORMTYPE+" "+lblVchrPrefix.Text+lblVoucherNum.Text },
                                    { "V_FORMCODE", "SALES" },
                                    { "V_INVOICEID", FormCode },
                                    { "V_HOSTNAME", Environment.MachineName } };
                                        ZenbeVia.DB.ExecuteScalar_SP("[SP_InvoiceDiscountApprovals]", objLog);
                                    }
                                }
                            }
                            catch(Exception ex)
                            {

                            }
                            try
                            {
                                if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                                {
                                    // The credit-sale approval uses the same stored procedure and
                                    // parameters as the discount log, with
                                    // CreditSaleAuthorizedUserID as the authoriser.
                                    if (ZenbeVia.General.Val((object)CreditSaleAuthorizedUserID) > 0)
                                    {
                                        object[,] objLog = { { "V_BRANCHID", ZenbeVia.General.BRANCHID },
                                    { "V_AUTHORISEDID", CreditSaleAuthorizedUserID },
                                    { "V_COUNTERID", ZenbeVia.General.COUNTERID },
                                    { "V_REMARKS", VOUCHERTYPE +" - "+ FORMTYPE+" "+lblVchrPrefix.Text+lblVoucherNum.Text},
                                    { "V_FORMCODE", "SALES" },
                                    { "V_INVOICEID", FormCode },
                                    { "V_HOSTNAME", Environment.MachineName } };
                                        ZenbeVia.DB.ExecuteScalar_SP("[SP_InvoiceDiscountApprovals]", objLog);
                                    }
                                }
                            }
                            catch(Exception ex)
                            {

                            }
                            // The returned credit note is marked invoiced only when both a
                            // credit-note amount and a sales-return voucher number are positive.
                            if (ZenbeVia.General.Val(lblCRNAmount.Text) > 0 && ZenbeVia.General.Val(txtSRVchrNo.Text) > 0)
                            {
                                SetCreditNoteInvoiced();
                            }
                            // Print after Save prints without asking. Otherwise the user is asked,
                            // and the default answer is No.
                            if (chkPrintAfterSave.Checked) PrintVoucher(InvMasterID, false);
                            if (!chkPrintAfterSave.Checked)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Do you wish to print the Voucher", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                                {
                                    PrintVoucher(InvMasterID, false);
                                }
                            }

                            // The last-bill panel is filled from the current labels before the
                            // form is cleared, so it shows the bill just saved.
                            ShowLastBillDetails();
                            ClearControls(true);
                            isInvokingTrans = false;

                            // The form either closes or stays open and clones the bill details.
                            // When it stays open, it restarts the timer counter for the
                            // bill-details display at zero.
                            if (CloseAfterSave)
                            {
                                disablebtnChildInParentForm();
                                Close();
                            }
                            else
                            {
                                CloneBillDetails(true);
                                SDBillDetailsShow = true;
                                SDBillDetailsTimer = 0;
                            }
                            isEdit = false;
                            pnlLastBillDetails.Visible = true;
                            pnlLastBillDetails.BringToFront();
                            WindowState = FormWindowState.Maximized;
                            Activate();
                            this.BringToFront();
                        }
                        else
                        {
                            // A failed commit is rolled back, and Msg falls back to a generic
                            // message if nothing set it.
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg == "") Msg = "Error saving new Transaction";
                            ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        // This path covers a master ID of 0 or less. The transaction is rolled
                        // back, so no partial bill remains.
                        ZenbeVia.DB.RollbackTrans();
                        if (Msg == "") Msg = "Error Saving Transaction Master";
                        ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    Int64 InvMasterID = Save();
                    bool IsTransSaveSuccess = false;
                    // Edits must also pass a balance check on the saved values before commit. A
                    // positive master ID that fails the check sets the balance error message.
                    IsTransSaveSuccess = ZenbeVia.General.CheckTransactionValuesCorrect(ZenbeVia.General.BRANCHID, InvMasterID);
                    if (!IsTransSaveSuccess && InvMasterID > 0) Msg = "Problem in updating Balance. Please contact Briterel";
                    if (InvMasterID > 0 & IsTransSaveSuccess)
                    {
                        if (DB.CommitTrans())
                        {
                            ZenbeVia.General.SaveUserActions("Edited Invoice  : " + VOUCHERTYPE + " - " + FORMTYPE + " " + lblVchrPrefix.Text + lblVoucherNum.Text, ZenbeVia.General.LOGGED_USERNAME, this.FormCode);
                            // Unlike a new bill, an edit is printed only when Print after Save is
                            // checked, with no prompt.
                            if (chkPrintAfterSave.Checked) PrintVoucher(InvMasterID, false);
                            Activate();
                            this.BringToFront();
                            ShowLastBillDetails();
                            ClearControls(true);
                            isInvokingTrans = false;
                            isEdit = false;
                            pnlLastBillDetails.Visible = true;
                        }
                        else
                        {
                            // Both edit failure paths roll back and show Msg as it stands.
                            ZenbeVia.DB.RollbackTrans();
                            ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                        ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            // These lines run whether or not validation passed, so focus always returns to the
            // barcode box for the next scan.
            WindowState = FormWindowState.Maximized;
            this.BringToFront();
            txtBarcode.Focus();
        }

        /// <summary>
        /// Builds the sales SMS from the form and sends it to the entered mobile number. For SALES,
        /// the points balance is old + added − redeemed: old 100, added 15, redeemed 20 gives 95.
        /// For SALESRETURN, the added points are reported as negative and subtracted. Other voucher
        /// types leave both points fields unset. Exceptions are swallowed so an SMS failure does
        /// not affect the committed bill.
        /// </summary>
        private void SendSMS(string VoucherNumber)
        {
            try
            {
                ZenbeVia.BriterelSMS pl = new ZenbeVia.BriterelSMS();
                pl.CustomerName = txtPartyName.Text;
                pl.BillNumber = VoucherNumber;
                pl.Bill_Amount = lblGrandTotal.Text;
                pl.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                if (VOUCHERTYPE == "SALES")
                {
                    pl.PrevilegePointAdded = lblAddPrvAmount.Text;
                    pl.PrevilegePointBalance = (Convert.ToDouble(txtPrevOldBalance.Text) + Convert.ToDouble(lblAddPrvAmount.Text) - Convert.ToDouble(txtRedeem.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else if (VOUCHERTYPE == "SALESRETURN")
                {
                    // Prefixing "-" then taking the negative absolute value always gives a
                    // negative figure. For example, "15" becomes -15.
                    pl.PrevilegePointAdded = (-1 * Math.Abs(Convert.ToDouble("-" + lblAddPrvAmount.Text))).ToString();
                    pl.PrevilegePointBalance = (Convert.ToDouble(txtPrevOldBalance.Text) - Convert.ToDouble(lblAddPrvAmount.Text) - Convert.ToDouble(txtRedeem.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                }
                pl.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                pl.PrevilegePointRedeem = txtRedeem.Text;
                pl.PrevilegeCardNumber = txtLoyaltyCardNo.Text;
                // The party's current ledger balance is read after commit, so it includes this
                // bill.
                pl.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                pl.SendSMS("Sales Transaction", txtMobileNo.Text, true);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same payload and points arithmetic as SendSMS, but sent under the privilege-points
        /// template name. btnCashPnlApply_Click calls it only when points were added or redeemed.
        /// </summary>
        private void SendPrivilegePointSMS(string VoucherNumber)
        {
            try
            {
                ZenbeVia.BriterelSMS pl = new ZenbeVia.BriterelSMS();
                pl.CustomerName = txtPartyName.Text;
                pl.BillNumber = VoucherNumber;
                pl.Bill_Amount = lblGrandTotal.Text;
                pl.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                if (VOUCHERTYPE == "SALES")
                {
                    pl.PrevilegePointAdded = lblAddPrvAmount.Text;
                    pl.PrevilegePointBalance = (Convert.ToDouble(txtPrevOldBalance.Text) + Convert.ToDouble(lblAddPrvAmount.Text) - Convert.ToDouble(txtRedeem.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                }
                else if (VOUCHERTYPE == "SALESRETURN")
                {
                    pl.PrevilegePointAdded = (-1 * Math.Abs(Convert.ToDouble("-" + lblAddPrvAmount.Text))).ToString();
                    pl.PrevilegePointBalance = (Convert.ToDouble(txtPrevOldBalance.Text) - Convert.ToDouble(lblAddPrvAmount.Text) - Convert.ToDouble(txtRedeem.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                }
                pl.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                pl.PrevilegePointRedeem = txtRedeem.Text;
                pl.PrevilegeCardNumber = txtLoyaltyCardNo.Text;
                pl.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                pl.SendSMS("Previlege Points Update", txtMobileNo.Text, true);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Copies the current bill totals into the last-bill labels and stores the UPI amount, in
        /// the numeric format, in LastBillUPIAmt.
        /// </summary>
        private void ShowLastBillDetails()
        {
            lblLastBillBalance.Text = lblFinalBalance.Text;
            lblLastBillCardAmt.Text = lblCardAmt.Text;
            lblLastBillCashRecvd.Text = lblFinalCashRcvd.Text;
            lblLastBillCreditNote.Text = lblCRNAmount.Text;
            lblLastBillGrandTotal.Text = lblGrandTotal.Text;
            LastBillUPIAmt = UPIOnly.ToString(ZenbeVia.General.GetNumericFormat());
        }

        /// <summary>
        /// Updates the credit-note panel balance as the amount is typed, but only when the grand
        /// total is positive. The current credit-note amount is added back before subtracting the
        /// typed amount. Example: final balance 500, existing credit note 100 and typed 250 give
        /// 350. Parse errors are swallowed, leaving the previous balance shown.
        /// </summary>
        private void txtCreditNotePnlAmt_TextChanged(object sender, EventArgs e)
        {
            double Amt = 0;
            double Limit = 0;
            try
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    double Amount = ZenbeVia.General.Val(lblFinalBalance.Text) + ZenbeVia.General.Val(lblCRNAmount.Text);
                    lblCreditNotePnlBalance.Text = (Amount - ZenbeVia.General.Val(txtCreditNotePnlAmt.Text)).ToString(ZenbeVia.General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns true when the caller should abort navigation. The prompt appears only if there
        /// are unsaved changes and the bill has a positive total or any grid rows. Answering No
        /// returns true. Answering Yes proceeds, unless sales authorisation is required and the
        /// dialog leaves IsAuthorised false.
        /// </summary>
        private bool CheckHasUnSavedTransactions()
        {
            if (HasUnSavedTransactions && (ZenbeVia.General.Val(lblGrandTotal.Text) > 0 || dgvInventory.FirstFreeRow > 0))
            {
                if (ZenbeVia.General.ShowMessageBox("Do you wish to select other Transaction ..........", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                    {
                        // IsAuthorised is reset before the dialog, which is given this form. A
                        // stale true from an earlier authorisation therefore cannot let navigation
                        // through.
                        IsAuthorised = false;
                        string AName = "Do you wish to  Discard  \nVoucher No  :" + lblGrandTotal.Text.ToString();
                        frmAuthorisations frmAuth = new frmAuthorisations(this, AName, "SALES");
                        frmAuth.ShowDialog();
                        if (!IsAuthorised) return true;
                    }
                }
                else
                {
                    return true;
                }
            }
            return false;
        }

        private void btnPrevVchr_Click(object sender, EventArgs e)
        {
            if (CheckHasUnSavedTransactions()) return;
            // The voucher number is only decremented while it is 2 or more, so it never goes below
            // 1. It then reloads that voucher, and load errors are swallowed.
            if (Convert.ToInt64(lblVoucherNum.Text) >= 2) lblVoucherNum.Text = (Convert.ToInt64(lblVoucherNum.Text) - 1).ToString();
            try
            {
                LoadInvTransMaster(false, true);
            }
            catch (Exception ex)
            {

            }
        }
    }
}
