/*
 * Saves a point-of-sale voucher from the cash panel. It recalculates totals, validates them, then
 * saves inside a database transaction that commits only when the saved master ID is positive and
 * the value check passes. After a new voucher commits, the follow-up steps are the optional
 * e-invoice, action log, SMS messages, authorization entries, credit-note marking, printing and
 * resetting the form for the next bill, while an edited voucher only logs, optionally prints and
 * resets. Helpers sum a batch's quantity in base units, toggle the quantity controls, check rates
 * against MRP, build SMS payloads and copy the last bill's totals. The form fields Msg, isEdit,
 * GuId_Transaction and the voucher labels carry state between these steps.
 */
using JalroNia.General;
using CydaVo.Masters;
using ZenbeVia;
using CydaVo;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.General.Classes;
using JalroNia.Inventory;
using JalroNia.Inventory.Transactions;
using Microsoft.Win32;
using System;
using System.Data;
using System.Security.Cryptography;
using System.Windows.Interop;
using System.Windows.Forms;
using JalroNia.EInvoice.KSA;
using JalroNia.EInvoice;
using System.Net.Http;
using Newtonsoft.Json;
using System.Linq.Expressions;
using JalroNia.Inventory.Reports;
using Settings = ZenbeVia.Settings;
using InventoryTransactionMaster = IxdeNex.Transaction.InventoryTransactionMaster;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sums the quantity of one batch over grid rows RowNumber through TotalRows inclusive, so
        /// TotalRows must be a valid row index. Each matching row contributes (QtyTotal minus its
        /// Tag value) times the product's unit conversion factor, e.g. QtyTotal 5, Tag 2 and factor
        /// 12 add (5 - 2) * 12 = 36. UnitID is not read.
        /// </summary>
        private decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber, int TotalRows)
        {
            decimal returnValue = 0;
            for (int i = RowNumber; i <= TotalRows; i++)
            {
                // Batch IDs are compared as text, so a row whose ProductBatchID cell is blank or
                // formatted differently does not match.
                if (ProductBatchID.ToString() == dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString())
                {
                    decimal Qty = General.ValDecimal(dgvInventory.Rows[i].Cells["QtyTotal"].FormattedValue);
                    // The value held in the cell's Tag is subtracted, so only the quantity above
                    // it is counted for this row.
                    decimal chkQBChanged = General.ValDecimal(dgvInventory.Rows[i].Cells["QtyTotal"].Tag);
                    Qty = Qty - chkQBChanged;

                    // On a matching row, ProductID and ProductBatchID must hold integer values;
                    // Convert.ToInt32 throws on a non-numeric string and on a null cell value.
                    double CF = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString()));
                    // The conversion factor comes back as a double and is cast to decimal before
                    // multiplying.
                    Qty *= (decimal)CF;
                    returnValue += Qty;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Sets Enabled on the add, minus, increment and quantity-text controls together, so
        /// passing true enables all four and false disables them.
        /// </summary>
        private void DisableQtyChange(bool IsEnable)
        {
            btnAddQty.Enabled = btnMinusQty.Enabled = txtQty.Enabled = btnIncrementQty.Enabled = IsEnable;
        }

        /// <summary>
        /// Checks rates only when the ShowRateWarnings setting equals "TRUE" in any letter case;
        /// otherwise it returns true without looking at the grid.
        /// </summary>
        private bool validateForMultipayment()
        {
            if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "TRUE")
            {

                // Only rows before FirstFreeRow are checked, which leaves out the empty entry row.
                int RowCount = dgvInventory.FirstFreeRow;
                for (int i = 0; i < RowCount; i++)
                {
                    double Rate2 = General.Val(dgvInventory.Rows[i].Cells["Rate2"].FormattedValue);
                    double CostRate = General.Val(dgvInventory.Rows[i].Cells["CostRate"].FormattedValue);

                    double MRPRate = General.Val(dgvInventory.Rows[i].Cells["MRPRate"].FormattedValue);
                    double MRR = General.Val(dgvInventory.Rows[i].Cells["MRR"].FormattedValue);
                    // A row with MRPRate of zero or less skips the check entirely.
                    if (MRPRate > 0)
                    {
                        // When a cost rate is present it is used, e.g. CostRate 10, MRPRate 1 and
                        // MRR 9 give 10 > 9, so the check stops at that row and reports serial i +
                        // 1.
                        if (CostRate * MRPRate > MRR && CostRate > 0)
                        {
                            General.ShowMessageBox("Rate is greater than MRP at serial " + (i + 1) + ". Correct the Amounts to proceed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                        else if (Rate2 * MRPRate > MRR && CostRate == 0 && dgvInventory.Rows[i].Cells["IsServiceItem"].FormattedValue.ToString() != "1")
                        {
                            // This branch covers rows with no cost rate, which are judged by
                            // Rate2, and service items (IsServiceItem "1") are exempt from it.
                            General.ShowMessageBox("Rate is greater than MRP at serial " + (i + 1) + ". Correct the Amounts to proceed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// If the system code is unregistered, the user may register it now; declining or still
        /// being unregistered skips the e-invoice. A signing key not yet loaded is loaded below.
        /// </summary>
        private void SendToZatcaEinvoice(long InvMasterID)
        {
            if (!new EinvSysCodes().IsSystemCodeRegistered(General.SYSTEMCODE))
            {
                if (General.ShowMessageBox("System Code is not registered to send E-Invoice request to Authority, Register Now? ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    new frmEinvoiceSysCodes(true).ShowDialog();
                    // Registration is checked again after the dialog closes, and the e-invoice is
                    // skipped if the code is still unregistered.
                    if (!new EinvSysCodes().IsSystemCodeRegistered(General.SYSTEMCODE))
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }

            EInvoiceResponseModel resp = new EInvoiceResponseModel();
            // PrivateKey is read from EGSCertifiacate itself, so a key loaded by an earlier call
            // is reused and the configuration is loaded only when none is present.
            if (EGSCertifiacate.PrivateKey == null)
            {
                EGSCertifiacate.GetConfigData(General.SYSTEMCODE, true);
            }

            // If loading the configuration still leaves no key, the method ends without sending
            // and without a message.
            if (EGSCertifiacate.PrivateKey != null)
            {
                //send to Authority
                EInvoice inv = new EInvoice();
                inv.InvTransactionMasterID = InvMasterID;
                inv.BranchID = General.BRANCHID;
                // Each call gets a fresh upper-case GUID as the invoice UUID.
                inv.UUID = Guid.NewGuid().ToString().ToUpper();
                DataSet dsDetails = inv.SelectEInvoiceDetails();
                string OriginalQR = "";
                if (OriginalQR == "")
                {
                    // GetAwaiter().GetResult() blocks the UI thread until the asynchronous request
                    // finishes.
                    resp = inv.GenerateEInvoice(InvMasterID, "", "", false).GetAwaiter().GetResult();
                    if (resp.IsSuccess)
                    {
                        // Success and failure messages appear only when CUSTOMER_TYPE is "5"; for
                        // other customer types the result is not shown.
                        if (CUSTOMER_TYPE == "5") General.ShowMessageBox("E-Invoice Success", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        if (CUSTOMER_TYPE == "5") General.ShowMessageBox("E-Invoice Failed", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void btnCashPnlApply_Click(object sender, EventArgs e)
        {
            // The cash-received text is parsed and written back in the numeric format before
            // CalculateTotal, so the totals and the balance include it.
            double a = 0;
            a = General.Val(txtCashRcvd.Text);
            lblFinalCashRcvd.Text = a.ToString(General.GetNumericFormat());
            txtQuickCashAmt.Text = a.ToString(General.GetNumericFormat());
            CalculateTotal();

            // When validation fails nothing is saved, but the window is still maximized and focus
            // returns to the barcode box below.
            if (Validate())
            {
                General.ShowPoleDisplay("Grand Total: " + lblGrandTotal.Text, "Balance : " + lblFinalBalance.Text);
                // A non-empty SYNCSTATUS blocks saving; the check sits before BeginTrans, so there
                // is nothing to roll back on this exit.
                if (General.SYNCSTATUS != "")
                {
                    General.ShowMessageBox("You can't Save Voucher as there was a Database syncing. You will be able to save Vouchers once Database Sync is completed. Thank You", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // Msg is cleared so the rollback branches show either a message set during this
                // attempt or the default text.
                Msg = "";
                if (!DB.BeginTrans(""))
                {
                    General.ShowMessageBox("Transaction unable to Start. Please Retry.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // Random.Next excludes its upper bound, so RandomKey falls between 1001 and
                // 999998.
                RandomKey = new Random().Next(1001, 999999);
                // The transaction GUID is created only when empty, so repeated clicks keep the
                // same value until something clears it.
                if (GuId_Transaction == "") GuId_Transaction = Guid.NewGuid().ToString().ToUpper();
                if (!isEdit)
                {
                    // Save returns the new master ID, and any value of zero or less is treated as
                    // a failed save.
                    long j = Save();
                    InvMasterIDForReprint = j;
                    bool CheckRes = false;
                    CheckRes = General.CheckTransactionValuesCorrect(General.BRANCHID, j);
                    // The mismatch text is set only when the save produced an ID, so a failed save
                    // keeps whatever Msg holds or falls back to the default message.
                    if (!CheckRes && j > 0) Msg = "Transaction Value Mismatch. Please re-save the voucher";

                    // Both conditions must hold; if either fails the transaction is rolled back
                    // and Msg is shown.
                    if (j > 0 & CheckRes)
                    {
                        if (DB.CommitTrans())
                        {
                            // The e-invoice is sent only after the commit, only with the KSA
                            // setting on, only for FORMTYPE "TChr" and only for SINV or CHRG
                            // vouchers.
                            if (Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "TChr" && (VOUCHERTYPE == "SINV" || VOUCHERTYPE == "CHRG")) SendToZatcaEinvoice(j);

                            string Voucher = "";
                            // Returns the description used in the action log and fills Voucher
                            // through the ref parameter with the number shown on the form.
                            string DescID = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(j, ref Voucher);

                            General.SaveUserActions("Voucher No. " + DescID, FormCode + "_SV", FormCode, "");
                            lblVoucherNum.Text = Voucher;

                            if (Settings.MainSettings.SendSMS)
                            {
                                SendSMS(Voucher);
                                //send extra sms if there is a privalege point
                                if(General.Val(lblAddPrvAmount.Text) + General.Val(txtRedeem.Text) > 0)
                                {
                                    // The privilege-point SMS goes out only when points added plus
                                    // points redeemed is greater than zero.
                                    SendPrivilegePointSMS(Voucher);
                                }
                                if (new JalroNia.General.Addons().IsAddonInstalled(Addons.AddonList.VoucherSMSLink))
                                {
                                    // With the voucher-link addon, a PDF of the voucher is
                                    // produced and then uploaded together with the customer and
                                    // bill details.
                                    pdfPrintVoucher_Std(j);
                                    BriterelSMS s = new BriterelSMS();
                                    s.ToMobileNumber = txtMobileNo.Text;
                                    s.CustomerName = txtPartyName.Text;
                                    s.BillNumber = Voucher;
                                    s.Bill_Amount = lblGrandTotal.Text;
                                    s.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                                    new UploadInvoiceFiles().UploadInvFiles(s);
                                    // The PDF-for-SMS flag is cleared once the upload call
                                    // returns.
                                    General.PDF_CREATING_FOR_SMS = false;
                                }
                            }

                            try
                            {
                                // Any exception from the discount authorization entry is
                                // discarded, so printing and the form reset still run.
                                if (Settings.InventorySettings.SetAuthorizationinSales)
                                {
                                    // A discount authorization row is written only when the bill
                                    // discount is positive, using the employee and action IDs
                                    // captured during discount authentication.
                                    if (General.Val(lblBillDiscount.Text) > 0)
                                    {
                                        object[,] args = {
                                            { "Param_BranchID", General.BRANCHID },
                                            { "Param_UserID", DiscAuthenticationEmpID },
                                            { "Param_CounterID", General.COUNTERID },
                                            { "Param_Remarks", VOUCHERTYPE+" "+FORMTYPE+" No."+lblVchrPrefix.Text+lblVoucherNum.Text },
                                            { "Param_ActionID", DiscAuthenticationID },
                                            { "Param_TransitApp", FormCode},
                                            { "Param_Machine", Environment.MachineName},
                                        };
                                        DB.ExecuteScalar_SP("PosAuthenticationEntrySave", args);
                                    }
                                }
                            }
                            catch (Exception) { }

                            try
                            {

                                if (Settings.InventorySettings.SetAuthorizationinSales)
                                {
                                    // A credit-sale authorization row is written only when an
                                    // authorizing user ID was recorded, and its failures are
                                    // discarded in the same way.
                                    if (General.Val(CreditSaleAuthorizedUserID) > 0)
                                    {
                                        object[,] args = {
                                            { "Param_BranchID", General.BRANCHID },
                                            { "Param_UserID", CreditSaleAuthorizedUserID },
                                            { "Param_CounterID", General.COUNTERID },
                                            { "Param_Remarks", VOUCHERTYPE+" "+FORMTYPE+" No."+lblVchrPrefix.Text+lblVoucherNum.Text },
                                            { "Param_ActionID", CreditAuthenticationID },
                                            { "Param_TransitApp", FormCode},
                                            { "Param_Machine", Environment.MachineName},
                                        };
                                        DB.ExecuteScalar_SP("PosAuthenticationEntrySave", args);
                                    }
                                }
                            }
                            catch (Exception) { }

                            // The credit note is marked as invoiced only when both the credit-note
                            // amount and the sales-return voucher number are positive.
                            if (General.Val(lblCRNAmount.Text) > 0 && General.Val(txtSRVchrNo.Text) > 0)
                            {
                                SetCreditNoteInvoiced();
                            }
                            if (chkPrintAfterSave.Checked) PrintVoucher(j, false);
                            if (!chkPrintAfterSave.Checked)
                            {
                                // Without print-after-save, the user is asked whether to print,
                                // with No as the default button.
                                if (General.ShowMessageBox("Print Receipt? ", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                                {
                                    PrintVoucher(j, false);
                                }
                            }
                            // Runs before ClearControls so that the copied totals belong to the
                            // bill just saved.
                            ShowLastBillDetails();
                            ClearControls(true);
                            isInvokingTrans = false;


                            // With CloseAfterSave the form closes; otherwise the bill details are
                            // cloned and the last-bill display timer restarts from zero.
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
                            this.Activate();
                            this.BringToFront();
                        }
                        else
                        {
                            DB.RollbackTrans();
                            if (Msg == "") Msg = "Transaction Was Rollback because of corrupt data.";

                            General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        if (Msg == "") Msg = "Transaction Was Rollback because of corrupt data.";

                        General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    // The edit path skips the e-invoice, SMS, authorization entries and
                    // credit-note marking, and it does not update InvMasterIDForReprint.
                    long j = Save();
                    bool CheckRes = false;
                    CheckRes = General.CheckTransactionValuesCorrect(General.BRANCHID, j);
                    if (!CheckRes && j > 0) Msg = "Transaction Value Mismatch. Please re-save the voucher";
                    if (j > 0 & CheckRes)
                    {
                        if (DB.CommitTrans())
                        {

                            General.SaveUserActions("Updated " + VOUCHERTYPE + " " + FORMTYPE + " No." + lblVchrPrefix.Text + lblVoucherNum.Text, FormCode + "_SE", FormCode, "");

                            if (chkPrintAfterSave.Checked) PrintVoucher(j, false);
                            this.Activate();
                            this.BringToFront();
                            ShowLastBillDetails();
                            ClearControls(true);
                            isInvokingTrans = false;
                            isEdit = false;
                            pnlLastBillDetails.Visible = true;

                        }
                        else
                        {
                            // On the edit path Msg has no default text, so the box shows only what
                            // was set during this attempt.
                            DB.RollbackTrans();
                            General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
            // Runs after every path, saved or not, so the cashier is returned to barcode entry.
            WindowState = FormWindowState.Maximized;
            this.BringToFront();
            txtBarcode.Focus();
        }

        void SendSMS(String VoucherNumber)
        {
            try
            {
                BriterelSMS SMS = new BriterelSMS();
                SMS.CustomerName = txtPartyName.Text;
                SMS.BillNumber = VoucherNumber;
                SMS.Bill_Amount = lblGrandTotal.Text;
                SMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                if (VOUCHERTYPE == "SINV")
                {
                    SMS.PrevilegePointAdded = lblAddPrvAmount.Text;
                    SMS.PrevilegePointBalance = (Convert.ToDouble(txtPrevOldBalance.Text) + Convert.ToDouble(lblAddPrvAmount.Text) - Convert.ToDouble(txtRedeem.Text)).ToString(General.GetNumericFormat());
                }
                else if (VOUCHERTYPE == "PRAB")
                {
                    // For PRAB the added points are reported as a negative number: the text is
                    // prefixed with a minus sign, made absolute and negated, so "20" becomes -20.
                    SMS.PrevilegePointAdded = (-1 * Math.Abs(Convert.ToDouble("-" + lblAddPrvAmount.Text))).ToString();
                    // For PRAB the added points are subtracted from the old balance, e.g. 100 - 20
                    // - 5 = 75.
                    SMS.PrevilegePointBalance = (Convert.ToDouble(txtPrevOldBalance.Text) - Convert.ToDouble(lblAddPrvAmount.Text) - Convert.ToDouble(txtRedeem.Text)).ToString(General.GetNumericFormat());
                }
                SMS.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                SMS.PrevilegePointRedeem = txtRedeem.Text;
                SMS.PrevilegeCardNumber = txtLoyaltyCardNo.Text;
                // The account balance is that of the ledger selected in the party combo box.
                SMS.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                // "Sale" selects which message is sent to the number in the mobile box.
                SMS.SendSMS("Sale", txtMobileNo.Text, true);
            }
            catch (Exception Ex) { }
            return;
        }

        /// <summary>
        /// Builds the same payload as SendSMS and sends it with the "PrivilegePoints" key, with the
        /// same point arithmetic and the same swallowing of parse failures.
        /// </summary>
        void SendPrivilegePointSMS(String VoucherNumber)
        {
            try
            {
                BriterelSMS SMS = new BriterelSMS();
                SMS.CustomerName = txtPartyName.Text;
                SMS.BillNumber = VoucherNumber;
                SMS.Bill_Amount = lblGrandTotal.Text;
                SMS.TransactionDate = dtpTransDate.Value.Date.ToShortDateString();
                if (VOUCHERTYPE == "SINV")
                {
                    SMS.PrevilegePointAdded = lblAddPrvAmount.Text;
                    SMS.PrevilegePointBalance = (Convert.ToDouble(txtPrevOldBalance.Text) + Convert.ToDouble(lblAddPrvAmount.Text) - Convert.ToDouble(txtRedeem.Text)).ToString(General.GetNumericFormat());
                }
                else if (VOUCHERTYPE == "PRAB")
                {
                    SMS.PrevilegePointAdded = (-1 * Math.Abs(Convert.ToDouble("-" + lblAddPrvAmount.Text))).ToString();
                    SMS.PrevilegePointBalance = (Convert.ToDouble(txtPrevOldBalance.Text) - Convert.ToDouble(lblAddPrvAmount.Text) - Convert.ToDouble(txtRedeem.Text)).ToString(General.GetNumericFormat());
                }
                SMS.PrevilegePointOldBalance = txtPrevOldBalance.Text;
                SMS.PrevilegePointRedeem = txtRedeem.Text;
                SMS.PrevilegeCardNumber = txtLoyaltyCardNo.Text;
                SMS.Account_Balance = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbParty.SelectedValue));
                SMS.SendSMS("PrivilegePoints", txtMobileNo.Text, true);
            }
            catch (Exception Ex) { }
            return;
        }

        /// <summary>
        /// Copies this bill's balance, card, cash, credit-note and grand-total labels into the
        /// last-bill panel, and formats the UPI total into LastBillUPIAmt.
        /// </summary>
        void ShowLastBillDetails()
        {
            lblLastBillBalance.Text = lblFinalBalance.Text;
            lblLastBillCardAmt.Text = lblCardAmt.Text;
            lblLastBillCashRecvd.Text = lblFinalCashRcvd.Text;
            lblLastBillCreditNote.Text = lblCRNAmount.Text;
            lblLastBillGrandTotal.Text = lblGrandTotal.Text;
            LastBillUPIAmt = TotalUPIAmount.ToString(ZenbeVia.General.GetNumericFormat());
        }

    }
}
