/*
 * Handles the events of an accounts voucher entry form. The voucher type in VOUCHERTYPE decides
 * how rows are entered: whether a bill-wise allocation dialog opens, where focus goes next, and
 * which advice report prints. Pressing Enter in the narration or cheque date field can reach
 * btnBillWise_Click, which ends by adding the row through btnAdd_Click or by moving to the cost
 * centre. A few user options are saved as "True"/"False" text in small files in the working
 * directory by the menu and checkbox handlers, and the Show... methods read them back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using JalroNia.Inventory.Transactions;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
       /// <summary>
       /// Opens the bill-wise allocation dialog for the current row if the chosen ledger uses
       /// bill-wise tracking, then finishes the row. For "Cash Receipts - Daily" and "Cash Payments
       /// - Daily" the master account is checked and passed; for every other type the row's ledger
       /// is used. The dialog gets amount plus discount, so amount 100 and discount 5 pass 105.
       /// </summary>
       private void btnBillWise_Click(object sender, EventArgs e)
        {
            try
            {
                // Voucher types not named in the switch pass an empty type string to the dialog.
                string type = "";

                switch (VOUCHERTYPE)
                {
                    case "Cash Payments - Daily":
                    case "Cash Payments":
                    case "Bank Payments":
                    case "PDC Issued":
                        type = "Dr";
                        break;

                    case "Cash Receipts - Daily":
                    case "Cash Receipts":
                    case "Bank Receipts":
                    case "PDC Received":
                        type = "None";
                        break;

                    // For card vouchers the type string depends on the cbDebitCredit selection.
                    case "Card Receipts":
                    case "Card Payments":
                        if (cbDebitCredit.Text == "Debit")
                        {
                            type = "Dr";
                        }
                        else
                        {
                            type = "Debit";
                        }
                        break;

                    // For EMD/ENMD vouchers the journal debit/credit selector picks the type:
                    // "Debit" gives "None" and any other choice gives "Dr".
                    case "EMD/ENMD":
                        if (cbJVDebitCredit.Text == "Debit")
                        {
                            type = "None";
                        }
                        else
                        {
                            type = "Dr";
                        }
                        break;
                }

                if (VOUCHERTYPE == "Cash Receipts - Daily" || VOUCHERTYPE == "Cash Payments - Daily")
                {
                    if (new AccountLedgers().IsLedgerBillwiseApplicable(cbMasterAccount.SelectedValue.ToString()))
                    {
                        frmBillwise Billwise = new frmBillwise(this, txtBillWiseDetails.Text, General.Val(txtAmount.Text) + General.Val(txtDiscount.Text), cbMasterAccount.SelectedValue.ToString(), type, cbLedger.Text, AccTransDetailsID);
                        Billwise.ShowDialog();

                        // When bill-wise details are mandatory and some were entered, the amount
                        // is locked so it cannot be edited away from the allocated figure.
                        if (Settings.AccountsSettings.BillwiseMandatory && txtBillWiseDetails.Text != "")
                        {
                            txtAmount.Enabled = false;
                        }

                        // With no cost centre shown, the row is added at once and focus goes back
                        // to ledger code for the next line. Otherwise the row is finished from the
                        // cost centre field.
                        if (!cbCostCentre.Visible)
                        {
                            btnAdd_Click(null, null);
                            txtLedgerCode.Focus();
                        }
                        else
                        {
                            cbCostCentre.Focus();
                        }
                        //If Billwise is not applicable, then Save the Row
                    }
                    else
                    {
                        if (!cbCostCentre.Visible)
                        {
                            btnAdd_Click(null, null);
                            txtLedgerCode.Focus();
                        }
                        else
                        {
                            cbCostCentre.Focus();
                        }
                    }
                }
                else
                {
                    if (new AccountLedgers().IsLedgerBillwiseApplicable(cbLedger.SelectedValue.ToString()))
                    {
                        frmBillwise Billwise = new frmBillwise(this, txtBillWiseDetails.Text, General.Val(txtAmount.Text) + General.Val(txtDiscount.Text), cbLedger.SelectedValue.ToString(), type, cbLedger.Text, AccTransDetailsID);
                        Billwise.ShowDialog();

                        if (Settings.AccountsSettings.BillwiseMandatory && txtBillWiseDetails.Text != "")
                        {
                            txtAmount.Enabled = false;
                        }

                        if (!cbCostCentre.Visible)
                        {
                            btnAdd_Click(null, null);
                            txtLedgerCode.Focus();
                        }
                        else
                        {
                            cbCostCentre.Focus();
                        }
                    }
                    else
                    {
                        if (!cbCostCentre.Visible)
                        {
                            btnAdd_Click(null, null);
                            txtLedgerCode.Focus();
                        }
                        else
                        {
                            cbCostCentre.Focus();
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, such as a null SelectedValue when no ledger is picked, leaves the
                // row unadded and only moves focus.
                if (!cbCostCentre.Visible)
                {
                    btnAdd.Focus();
                }
                else
                {
                    cbCostCentre.Focus();
                }
            }
        }

        private void dgvAccounts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the row header give ColumnIndex -1 and are ignored, so only the delete
            // button column removes a row.
            if (e.ColumnIndex > -1)
            {
                if (dgvAccounts.Columns[e.ColumnIndex].Name == "grdBtnDelete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        private void txtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next step; Down arrow refills the narration with
            // PreviousNarration.
            if (e.KeyCode == Keys.Return)
            {
                if (Settings.AccountsSettings.MaintainBillwiseAccount && btnBillWise.Visible)
                {
                    // Bank and PDC vouchers go to the cheque number first instead of straight to
                    // the bill-wise dialog. The cheque date's Enter handler opens the dialog
                    // later.
                    if (VOUCHERTYPE != transTypes.BankPayments && VOUCHERTYPE != transTypes.BankReceipts &&
                        VOUCHERTYPE != transTypes.PDCIssued && VOUCHERTYPE != transTypes.PDCReceived)
                    {
                        btnBillWise_Click(null, null);
                    }
                    else
                    {
                        txtChequeNo.Focus();
                    }

                    if (VOUCHERTYPE == transTypes.PDCIssued || VOUCHERTYPE == transTypes.PDCReceived)
                    {
                        txtChequeNo.Focus();
                    }
                }
                else if (Settings.AccountsSettings.MaintainCostCenter && cbCostCentre.Visible)
                {
                    cbCostCentre.Focus();
                }
                else
                {
                    btnAdd.Focus();
                }

                // For PDC vouchers focus always ends on the cheque number, overriding the cost
                // centre or Add focus set above.
                if (VOUCHERTYPE == transTypes.PDCIssued || VOUCHERTYPE == transTypes.PDCReceived)
                {
                    txtChequeNo.Focus();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                txtNarration.Text = PreviousNarration;
            }
        }

        private void cbLedger_Enter(object sender, EventArgs e)
        {
            cbLedger.Select();
        }

        private void chkDiscount_CheckedChanged(object sender, EventArgs e)
        {
            txtDiscount.Enabled = chkDiscount.Checked;
        }

        /// <summary>
        /// Prints one cheque per grid row, using the master account as the drawer and the row's
        /// ledger as the party. The loop returns at the first row with a blank ledger, so later
        /// rows are not printed.
        /// </summary>
        private void btnPrintCheque_Click(object sender, EventArgs e)
        {
            PrintTrans pt = new PrintTrans();

            for (int i = 0; i < dgvAccounts.Rows.Count; i++)
            {
                if (dgvAccounts.Rows[i].Cells["grdLedger"].FormattedValue.ToString() == "")
                {
                    return;
                }

                string Party = "";
                Party = dgvAccounts.Rows[i].Cells["grdLedger"].FormattedValue.ToString();
                if (Party == "") Party = dgvAccounts.Rows[i].Cells["grdLedger"].FormattedValue.ToString();

                // The amount is converted from the cell's formatted text, so it must parse as a
                // number in the current culture.
                pt.PrintCheque(cbMasterAccount.Text, 
                    Party, 
                    Convert.ToDouble(dgvAccounts.Rows[i].Cells["grdAmount"].FormattedValue.ToString()), 
                        dgvAccounts.Rows[i].Cells["grdChequeNo"].FormattedValue.ToString(), 
                        dgvAccounts.Rows[i].Cells["grdChequeDate"].FormattedValue.ToString(), chkPrintPreview.Checked);

                // One user-action log entry is written per printed row.
                General.SaveUserActions("User has Printed Voucher No  : " + VOUCHERTYPE + " : " + FORMTYPE + " : " + txtVrPrefix.Text + txtVrNumber.Text, "V", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
        }

        private void btnLoadAccTransByRefNo_Click(object sender, EventArgs e)
        {
            // Loads a saved voucher by reference number; nothing happens when the field is empty.
            if (txtRefNo.Text != "")
                LoadAccTransMaster(true);
        }

        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtLedgerCode.Focus();
            }
        }

        private void frmAccTransaction_KeyDown(object sender, KeyEventArgs e)
        {
            // F5 saves only when Save is enabled, so it follows the same user-right and mode
            // checks as the button.
            if (e.KeyCode == Keys.F5)
            {
                if (btnSave.Enabled)
                {
                    btnSave_Click(null, null);
                }
            }

            // Ctrl+D opens document properties for the current voucher number. A non-numeric
            // number makes Convert.ToInt64 throw, and the error is silently ignored.
            if (e.KeyCode == Keys.D)
            {
                if (e.Control)
                {
                    try
                    {
                        if (txtVrNumber.Text != "")
                        {
                            JalroNia.General.frmDocumentProperties frmProp = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text),
                                VOUCHERPREFIX, "");
                            frmProp.ShowDialog();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private void frmAccTransaction_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Leaves edit mode whenever the form closes.
            UndoEditMode();
        }

        private void label2_Click(object sender, EventArgs e)
        {
            txtRemarks.Focus();
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls the grid up one row, stopping at the top.
            if (dgvAccounts.FirstDisplayedScrollingRowIndex > 0)
                dgvAccounts.FirstDisplayedScrollingRowIndex = dgvAccounts.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the first displayed row is above FirstFreeRow, so
            // the view does not run past the filled rows.
            if (dgvAccounts.FirstFreeRow > dgvAccounts.FirstDisplayedScrollingRowIndex)
                dgvAccounts.FirstDisplayedScrollingRowIndex = dgvAccounts.FirstDisplayedScrollingRowIndex + 1;
        }

        private void btnRefresh_Click_1(object sender, EventArgs e)
        {
            // Reloads both ledger lists and restores the previous selections by ID. A null
            // selection converts to 0, and any error is ignored.
            try
            {
                long CurrentLedgerID = 0, CurrentMasterAccountID = 0;
                CurrentLedgerID = Convert.ToInt64(cbLedger.SelectedValue);
                cbLedger.refreshAccountLedgers();
                cbLedger.SelectedValue = CurrentLedgerID;

                CurrentMasterAccountID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                cbMasterAccount.refreshAccountLedgers();
                cbMasterAccount.SelectedValue = CurrentMasterAccountID;

                RefreshLedgerDetails();
            }
            catch (Exception)
            {
            }
        }

        private void frmAccTransaction_Resize(object sender, EventArgs e)
        {
            // Keeps a minimum height of 620 and pins the bottom panel 40 pixels above the form's
            // bottom edge. At height 700 with a 100-pixel panel, the panel's Top is 560; with the
            // grid at Top 80, its height becomes 560 - 80 - 20 = 460.
            if (this.Height < 620) this.Height = 620;

            //To keep the bottom alignment
            pnlBottom.Top = this.Height - pnlBottom.Height - 40;
            dgvAccounts.Height = pnlBottom.Top - dgvAccounts.Top - 20;
        }

        private void btnCreateNewVoucher_Click(object sender, EventArgs e)
        {
            // Resets to a new voucher: ID 0 and not editing, so Save inserts instead of updating.
            // Edit, delete and print are disabled, and Save is enabled only for users with the add
            // right.
            AccTransMasterID = 0; isEdit = false;
            dtpTransDate.Value = General.SoftwareDate;
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            dgvAccounts.Enabled = true;

            // Blanks the ledger cell of each filled row, up to FirstFreeRow.
            for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
            {
                dgvAccounts.Rows[i].Cells["grdLedger"].Value = ""; 
            }

            DataSet ds = new DataSet();
            // The voucher prefix comes from a stored procedure keyed by branch, voucher type and
            // financial year. Its first table must have at least one row, or the indexer throws.
            object[,] param = new object[,] { { "@BranchID", General.BRANCHID }, { "@VoucherType", VOUCHERTYPE }, { "@FinancialYearID", General.FINANCIALYEARID } };
            ds = ZenbeVia.DB.ExecuteQuery_SP("prcAccTransactionMasterGetVoucherPrefix", param);
            txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();

            GetNextVrNo();

            pnlMasters.Enabled = true;
        }

        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the exchange rate to the chosen currency. A rate of 0 is shown as 1 so
            // later multiplication does not zero the amounts.
            ExchangeRates er = new ExchangeRates();
            er.ToCurrency = cbCurrency.Text;
            double Rate = 1;
            Rate = er.GetCurrencyExchangeRate();
            if (Rate == 0) Rate = 1;
            txtExchangeRate.Text = Rate.ToString(ZenbeVia.General.GetNumericFormat());
        }

        private void chkFC_CheckedChanged(object sender, EventArgs e)
        {
            // Shows the foreign-currency panel only while FC is ticked.
            pnlFC.Visible = chkFC.Checked;
        }

        private void cbLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the amount only when a ledger is actually selected.
                if (cbLedger.SelectedIndex > -1)
                    txtAmount.Focus();
            }
        }

        private void dtpChequeDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the cheque date runs the bill-wise step, which bank and PDC vouchers
                // skipped from the narration field.
                btnBillWise_Click(null, null);
            }
        }

        private void txtCommonNarration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtLedgerCode.Focus();
            }
        }

        /// <summary>
        /// Saves the checkbox state as "True"/"False" text in a file under the working directory;
        /// write errors are ignored.
        /// </summary>
        private void chkKeepNarrationForJV_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                //Write File
                StreamWriter SW = new StreamWriter("_KeepNarrationForJV.dll");
                SW.WriteLine(chkKeepNarrationForJV.Checked.ToString());
                SW.Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reads the first line of the saved option file into the checkbox. A missing file or
        /// unparsable text leaves the checkbox as it was.
        /// </summary>
        void ShowKeepNarrationForJV()
        {
            try
            {
                string Str = "";
                StreamReader SR = new StreamReader("_KeepNarrationForJV.dll");
                Str = SR.ReadLine();
                SR.Close();
                chkKeepNarrationForJV.Checked = Convert.ToBoolean(Str);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same read pattern as ShowKeepNarrationForJV, for the clear-details-after-save menu
        /// option.
        /// </summary>
        void ShowClearDetailsAfterSave()
        {
            try
            {
                string Str = "";
                StreamReader SR = new StreamReader("_ClearDetailsAfterSave.dll");
                Str = SR.ReadLine();
                SR.Close();
                mnuClearDetailsAfterSave.Checked = Convert.ToBoolean(Str);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same read pattern, for the edit-confirmation menu option.
        /// </summary>
        void ShowConfirmationForEditOnAccounts()
        {
            try
            {
                string Str = "";
                StreamReader SR = new StreamReader("_ConfirmationForEditOnAccounts.dll");
                Str = SR.ReadLine();
                SR.Close();
                mnuShowConfirmationForEdit.Checked = Convert.ToBoolean(Str);
            }
            catch (Exception)
            {
            }
        }

        private void mnuClearDetailsAfterSave_Click(object sender, EventArgs e)
        {
            // Toggles the check first so the file gets the new state, which the Show method reads
            // on the next load.
            mnuClearDetailsAfterSave.Checked = !mnuClearDetailsAfterSave.Checked;
            try
            {
                //Write File
                StreamWriter SW = new StreamWriter("_ClearDetailsAfterSave.dll");
                SW.WriteLine(mnuClearDetailsAfterSave.Checked.ToString());
                SW.Close();
            }
            catch (Exception)
            {
            }
        }

        private void mnuShowConfirmationForEdit_Click(object sender, EventArgs e)
        {
            // Toggles, then saves to the file read by ShowConfirmationForEditOnAccounts.
            mnuShowConfirmationForEdit.Checked = !mnuShowConfirmationForEdit.Checked;
            try
            {
                //Write File
                StreamWriter SW = new StreamWriter("_ConfirmationForEditOnAccounts.dll");
                SW.WriteLine(mnuShowConfirmationForEdit.Checked.ToString());
                SW.Close();
            }
            catch (Exception)
            {
            }
        }

        private void cbCostCentre_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void mnuPrintPaymentReceiptAdvice_Click(object sender, EventArgs e)
        {
            // Only a saved voucher (nonzero master ID) can print an advice.
            if (AccTransMasterID == 0)
                return;

            PrintPaymentReceiptAdvice(AccTransMasterID);
        }

        /// <summary>
        /// Picks the report by voucher type: payment types give "PaymentAdvice", receipt types give
        /// "ReceiptAdvice", and any other type keeps "PaymentReceiptAdvice". Report errors are
        /// ignored.
        /// </summary>
        private void PrintPaymentReceiptAdvice(long _AccTransactionMasterID)
        {
            string ReportName = "PaymentReceiptAdvice";
            string RCPTPayAdvType = "RPT";
            
            if (VOUCHERTYPE == transTypes.CashPayments || VOUCHERTYPE == transTypes.BankPayments || VOUCHERTYPE == transTypes.PDCIssued)
            {
                ReportName = "PaymentAdvice";
            }
            else if (VOUCHERTYPE == transTypes.CashReceipts || VOUCHERTYPE == transTypes.BankReceipts || VOUCHERTYPE == transTypes.PDCReceived)
            {
                ReportName = "ReceiptAdvice";
            }
            
            try
            {
                Accounts.DevExpressReports.frmPaymentReceiptAdvice zfrmPaymentReceiptAdvice = new DevExpressReports.frmPaymentReceiptAdvice(RCPTPayAdvType, ReportName);
                zfrmPaymentReceiptAdvice.AccTransactionMasterID = _AccTransactionMasterID;
                zfrmPaymentReceiptAdvice.ShowReport();
                zfrmPaymentReceiptAdvice.Show();
            }
            catch (Exception)
            {

            }
        }

        private void frmAccTransaction_Shown(object sender, EventArgs e)
        {
            // Only "PDC Issued" vouchers get light blue alternating rows; every other case leaves
            // the style alone.
            switch (VOUCHERTYPE)
            {
                case "Cash Payments":
                case "Bank Payments":
                    break;

                case "PDC Issued":
                    dgvAccounts.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;
                    break;

                default:
                    break;
            }

            // The attachments link is shown only when attachments are not stored as blobs and
            // neither of the two General version flags is set.
            if (Settings.MainSettings.FileAttachmentMethod != attachmentMethod.Blob)
            {
                if (!General.ISSOFTBILLVERSION && !General.IS_EASYBIZ_VERSION)
                {
                    lnkAttachments.Visible = true;
                }
            }
        }

        private void mnuUnlockVoucher_Click(object sender, EventArgs e)
        {
            // Unlocks the currently loaded voucher by its master ID and then confirms it to the
            // user.
            AccTransactionMaster atm = new AccTransactionMaster();
            atm.UnlockAccTransactionMaster(AccTransMasterID);
            General.ShowMessageBox("Voucher Unlocked", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        /// <summary>
        /// Returns true when the current row's cheque number is already recorded for this branch,
        /// and false when the stored procedure's count is 0. With no current cell, or after an
        /// error, it returns true.
        /// </summary>
        bool ValidatePDC()
        {
            try
            {
                if (dgvAccounts.CurrentCell != null)
                {
                    string PDCNo = dgvAccounts.CurrentRow.Cells["grdChequeNo"].FormattedValue.ToString();
                    object[,] param = new object[,] { { "@BranchID", General.BRANCHID }, { "@PDCNo", PDCNo } };

                    if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("prcAccTransactionDetailsExistsPDC", param)).ToString() == "0")
                    {
                        //No Duplicate Bill
                        return false;
                    }

                    return true;
                }
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return true;
        }
    }
}
