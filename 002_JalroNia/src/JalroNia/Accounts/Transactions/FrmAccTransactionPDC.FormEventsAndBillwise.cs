/*
 * Handles the voucher-entry screen's keyboard flow, cheque and advice printing, and bill-wise
 * allocation, all branching on the form's VOUCHERTYPE string. Pressing Enter in most entry fields
 * either moves focus to the next field or commits the line through btnAdd_Click(null, null). That
 * makes btnAdd_Click the common sink for the narration, bank charge, payment type and bill-wise
 * paths. Three user preferences are kept as a single "True"/"False" line in text files with
 * relative paths, so they resolve against the process's current directory. Each preference has a
 * Show* reader and a click or checked handler that writes it. Voucher state such as
 * AccTransMasterID and isEdit is shared with the other parts of the class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using System.Data;
using ZenbeVia;
using CydaVo.Masters;
using CydaVo.Transactions;
using DevExpress.XtraGrid.Columns;
using Dapper;
using ZenbeVia.Windows.Forms;
using JalroNia.General;

namespace JalroNia.Accounts.Transactions
{
    public partial class FrmAccTransactionPDC : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// On Enter, the settings decide focus first. With bill-wise on and its button visible,
        /// only PMT and RCPT move to the cheque number, and other types leave focus where it is.
        /// Otherwise focus goes to the cost centre when that is enabled and visible, and to Add
        /// when it is not.
        /// </summary>
        private void txtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (ZenbeVia.Settings.AccountsSettings.MaintainBillwiseAccount && btnBillWise.Visible)
                {
                    if ((VOUCHERTYPE == "PMT") || (VOUCHERTYPE == "RCPT"))
                    {
                        txtChequeNo.Focus();
                    }
                }
                else
                    if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter && cbCostCentre.Visible)
                    {
                        cbCostCentre.Focus();
                    }
                    else
                    {
                        btnAdd.Focus();
                    }

                // This check runs after the branch above, whatever that branch chose, so for the
                // two PDC types the cheque number field always ends up with focus.
                if ((VOUCHERTYPE == "PMTPDC") || (VOUCHERTYPE == "RCPTPDC"))
                {
                    txtChequeNo.Focus();
                }
            }
            else if (e.KeyCode == Keys.Down)
            {
                // Down arrow replaces the typed text with the previous narration rather than
                // appending to it.
                txtNarration.Text = PreviousNarration;
            }
        }

        private void cbLedger_Enter(object sender, EventArgs e)
        {
            cbLedger.Select();
        }

        /// <summary>
        /// When the box is unchecked the text box is disabled, and a disabled control does not take
        /// focus, so the Focus call only has an effect on checking.
        /// </summary>
        private void chkDiscount_CheckedChanged(object sender, EventArgs e)
        {
            txtDiscount.Enabled = chkDiscount.Checked;
            txtDiscount.Focus();
        }

        /// <summary>
        /// Prints one cheque per grid row, from the top down, and logs one user action for each
        /// cheque printed.
        /// </summary>
        private void btnPrintCheque_Click(object sender, EventArgs e)
        {
            PrintTrans print = new PrintTrans();

            for (int i = 0; i < dgvAccounts.Rows.Count; i++)
            {
                // A blank ledger cell is treated as the end of the entered rows; return leaves the
                // whole handler, so no row below a blank one is printed.
                if (dgvAccounts.Rows[i].Cells["dgvLedger"].FormattedValue.ToString() == "")
                {
                    return;
                }
                string ledger = "";
                // The ledger ID is preferred; the displayed ledger name is used only when the ID
                // cell is empty.
                ledger = dgvAccounts.Rows[i].Cells["dgvLedgerID"].FormattedValue.ToString();
                if (ledger == "")
                    ledger = dgvAccounts.Rows[i].Cells["dgvLedger"].FormattedValue.ToString();

                print.PrintCheque(cbMasterAccount.Text, ledger, Convert.ToDouble(dgvAccounts.Rows[i].Cells["dgvAmount"].FormattedValue.ToString()), dgvAccounts.Rows[i].Cells["dgvExchangeRate"].FormattedValue.ToString(), dgvAccounts.Rows[i].Cells["dgvNarration"].FormattedValue.ToString(), chkPrintPreview.Checked);

                ZenbeVia.General.SaveUserActions("VOUCHERTYPE=" + VOUCHERTYPE + ", FORMTYPE=" + FORMTYPE + ", VoucherPrefix=" + txtVrPrefix.Text + ", VoucherNumber=" + txtVrNumber.Text, "Print Cheque", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
        }

        private void btnLoadAccTransByRefNo_Click(object sender, EventArgs e)
        {
            // Does nothing while the reference number box is empty.
            if (txtRefNo.Text != "") LoadAccTransMaster(true);
        }

        /// <summary>
        /// KeyData includes modifiers, so only a bare Enter jumps to the ledger code; Shift+Enter
        /// or Ctrl+Enter do not.
        /// </summary>
        private void cbEmployee_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                txtLedgerCode.Focus();
            }
        }

        /// <summary>
        /// F5 saves only when the Save button is enabled, so the shortcut follows the same rights
        /// and state as the button. Ctrl+D opens document properties for the current voucher.
        /// </summary>
        private void frmAccTransaction_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                if (btnSave.Enabled)
                {
                    btnSave_Click(null, null);
                }
            }

            // Keys.D is paired with the Control check, so a plain D keystroke is ignored here.
            if (e.KeyCode == Keys.D)
            {
                if (e.Control)
                {
                    try
                    {
                        // A voucher number that is not numeric makes Convert.ToInt64 throw; the
                        // empty catch then means no dialog appears and no message is shown.
                        if (txtVrNumber.Text != "")
                        {
                            frmDocumentProperties p = new frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, "");
                            p.ShowDialog();
                        }
                    }
                    catch (Exception ee)
                    {
                    }
                }
            }
        }

        private void frmAccTransaction_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close attempt, before the form actually closes.
            UndoEditMode();
        }

        private void label2_Click(object sender, EventArgs e)
        {
            txtRemarks.Focus();
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up by one row and stops at the first row.
            if (dgvAccounts.FirstDisplayedScrollingRowIndex > 0) dgvAccounts.FirstDisplayedScrollingRowIndex--;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down by one row only while the top visible row is above FirstFreeRow, so the
            // view cannot move past the first unused row.
            if (dgvAccounts.FirstFreeRow > dgvAccounts.FirstDisplayedScrollingRowIndex) dgvAccounts.FirstDisplayedScrollingRowIndex++;
        }

        /// <summary>
        /// Reloads both ledger lists and puts back the previously selected IDs, then refreshes the
        /// ledger details. Any exception is discarded, and the steps after the failing one are
        /// skipped.
        /// </summary>
        private void btnRefresh_Click_1(object sender, EventArgs e)
        {
            try
            {
                long selectedID = 0;

                // The ID is read before the reload because refreshAccountLedgers rebuilds the list
                // the selection belongs to.
                selectedID = Convert.ToInt64(cbLedger.SelectedValue);
                cbLedger.refreshAccountLedgers();
                cbLedger.SelectedValue = selectedID;
                selectedID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                cbMasterAccount.refreshAccountLedgers();
                cbMasterAccount.SelectedValue = selectedID;

                RefreshLedgerDetails();
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// Enforces a minimum height of 620. It keeps the bottom panel 40 px above the form's
        /// bottom edge and stretches the grid to end 20 px above that panel. For example, with
        /// height 700, a panel height of 100 and the grid top at 80, the panel top becomes 560 and
        /// the grid height becomes 460.
        /// </summary>
        private void frmAccTransaction_Resize(object sender, EventArgs e)
        {
            if (this.Height < 620) this.Height = 620;
            pnlBottom.Top = this.Height - pnlBottom.Height - 40;
            dgvAccounts.Height = pnlBottom.Top - dgvAccounts.Top - 20;
        }

        /// <summary>
        /// Resets the form to a new, unsaved voucher. It clears the master ID and edit flag, sets
        /// the date to the software date, and disables print, edit and delete. It then loads the
        /// voucher prefix for this branch, voucher type and financial year before asking for the
        /// next number.
        /// </summary>
        private void btnCreateNewVoucher_Click(object sender, EventArgs e)
        {
            AccTransMasterID = 0;
            isEdit = false;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
            // Save is turned on only with the add right; without it, Save keeps whatever state it
            // already had.
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            dgvAccounts.Enabled = true;

            // Only rows below FirstFreeRow are in use, so only their TDS link is cleared.
            for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
            {
                dgvAccounts.Rows[i].Cells["TdsDetailsID"].Value = "";
            }
            DataSet dsPrefix = new DataSet();
            object[,] arrPara = new object[,] { { "@iBranchID", ZenbeVia.General.BRANCHID }, { "@cVoucherType", VOUCHERTYPE }, { "@iFinancialYearID", ZenbeVia.General.FINANCIALYEARID } };
            dsPrefix = DB.ExecuteQuery_SP("spGetVoucherPrefix", arrPara);
            // Reads the first row of the first table without checking it exists, so an empty
            // result throws here and nothing in this handler catches it.
            txtVrPrefix.Text = dsPrefix.Tables[0].Rows[0]["VoucherPrefix"].ToString();
            GetNextVrNo();
            pnlMasters.Enabled = true;

        }
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Looks up the rate for the selected currency and shows it in the application's
            // numeric format.
            ExchangeRates objExRate = new ExchangeRates();

            objExRate.ToCurrency = cbCurrency.Text;
            double ExRate = 1;
            ExRate = objExRate.GetCurrencyExchangeRate();
            // A rate of 0 is displayed as 1.
            if (ExRate == 0) ExRate = 1;
            txtExchangeRate.Text = ExRate.ToString(ZenbeVia.General.GetNumericFormat());
        }

        private void chkFC_CheckedChanged(object sender, EventArgs e)
        {
            pnlFC.Visible = chkFC.Checked;
        }

        private void cbLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves to the amount only when a ledger is selected; at index -1 focus
                // stays.
                if (cbLedger.SelectedIndex > -1) txtAmount.Focus();
            }
        }

        private void dtpChequeDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cbCheckStatus.Focus();
            }
        }

        private void txtCommonNarration_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The catch below rethrows, so errors from the add go on to the caller
                    // unchanged.
                    btnAdd_Click(null, null);
                }
            }
            catch (Exception ee)
            {
                throw;
            }
        }

        /// <summary>
        /// Stores the checkbox state as "True" or "False" in a file in the current directory; write
        /// errors are silently ignored.
        /// </summary>
        private void chkKeepNarrationForJV_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter sr = new System.IO.StreamWriter("KeepNarrationForJV.txt");
                sr.WriteLine(chkKeepNarrationForJV.Checked.ToString());
                sr.Close();
            }
            catch (Exception ee)
            {

            }

        }

        /// <summary>
        /// Restores the checkbox from the file's first line. A missing file or unparsable text
        /// leaves the box unchanged. An empty file makes ReadLine return null, which
        /// Convert.ToBoolean turns into false.
        /// </summary>
        private void ShowKeepNarrationForJV()
        {
            try
            {
                string str = "";
                System.IO.StreamReader sr = new System.IO.StreamReader("KeepNarrationForJV.txt");
                str = sr.ReadLine();
                sr.Close();
                chkKeepNarrationForJV.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ee)
            {
            }
        }

        private void ShowClearDetailsAfterSave()
        {
            try
            {
                string str = "";
                // This file name must stay spelled the same as the one written in
                // mnuClearDetailsAfterSave_Click, or the setting will not be read back.
                System.IO.StreamReader sr = new System.IO.StreamReader("ClearDetailsAfteSave.txt");
                str = sr.ReadLine();
                sr.Close();
                mnuClearDetailsAfterSave.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// Same read pattern as above, for the edit-confirmation menu item.
        /// </summary>
        private void ShowConfirmationForEditOnAccounts()
        {
            try
            {
                string str = "";
                System.IO.StreamReader sr = new System.IO.StreamReader("ConfirmationForEditOnAccounts.txt");
                str = sr.ReadLine();
                sr.Close();
                mnuShowConfirmationForEdit.Checked = Convert.ToBoolean(str);
            }
            catch (Exception ee)
            {
            }
        }

        /// <summary>
        /// The menu item's Checked state is flipped in code, not automatically, and the new value
        /// is then persisted.
        /// </summary>
        private void mnuClearDetailsAfterSave_Click(object sender, EventArgs e)
        {
            mnuClearDetailsAfterSave.Checked = !mnuClearDetailsAfterSave.Checked;
            try
            {
                System.IO.StreamWriter sr = new System.IO.StreamWriter("ClearDetailsAfteSave.txt");
                sr.WriteLine(mnuClearDetailsAfterSave.Checked.ToString());
                sr.Close();
            }
            catch (Exception ee)
            {

            }
        }

        /// <summary>
        /// Same toggle-and-persist pattern as mnuClearDetailsAfterSave_Click, for the
        /// edit-confirmation file.
        /// </summary>
        private void mnuShowConfirmationForEdit_Click(object sender, EventArgs e)
        {
            mnuShowConfirmationForEdit.Checked = !mnuShowConfirmationForEdit.Checked;
            try
            {
                System.IO.StreamWriter sr = new System.IO.StreamWriter("ConfirmationForEditOnAccounts.txt");
                sr.WriteLine(mnuShowConfirmationForEdit.Checked.ToString());
                sr.Close();
            }
            catch (Exception ee)
            {

            }
        }

        private void cbCostCentre_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void mnuPrintPaymentReceiptAdvice_Click(object sender, EventArgs e)
        {
            // A master ID of 0 means no voucher is loaded, so there is nothing to print.
            if (AccTransMasterID == 0) return;
            PrintPaymentReceiptAdvice(AccTransMasterID);
        }

        /// <summary>
        /// Picks the report template from the voucher type. Payment types use the payment advice,
        /// receipt types use the receipt advice, and any other type keeps the payment advice
        /// template. The first constructor argument is the string PMT for every voucher type; only
        /// the template path varies.
        /// </summary>
        private void PrintPaymentReceiptAdvice(long _AccTransactionMasterID)
        {
            string voucherType = "PMT";
            string jasperFile = "Accounts/AccountsPaymentAdvice.jasper";
            if ((VOUCHERTYPE == "PMT") || (VOUCHERTYPE == "CNPMT") || (VOUCHERTYPE == "PMTOl"))
            {
                jasperFile = "Accounts/AccountsPaymentAdvice.jasper";
            }
            else if ((VOUCHERTYPE == "RCPT") || (VOUCHERTYPE == "CNRCPT") || (VOUCHERTYPE == "RCPTOl"))
            {
                jasperFile = "Accounts/AccountsReceiptAdvice.jasper";
            }
            try
            {
                JalroNia.Accounts.DevExpressReports.frmPaymentReceiptAdvice frm = new JalroNia.Accounts.DevExpressReports.frmPaymentReceiptAdvice(voucherType, jasperFile);
                frm.AccTransactionMasterID = _AccTransactionMasterID;
                // The report is built before the window is shown; any failure is discarded and no
                // window appears.
                frm.ShowReport();
                frm.Show();
            }
            catch (Exception ee)
            {
            }
        }

        private void frmAccTransaction_Shown(object sender, EventArgs e)
        {
            // Only the three journal types get light blue alternating rows; every other type keeps
            // the default style.
            switch (VOUCHERTYPE)
            {
                case "JV":
                case "CNJV":
                case "JVERP5":
                    {
                        dgvAccounts.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;
                        break;
                    }
            }
        }

        private void mnuUnlockVoucher_Click(object sender, EventArgs e)
        {
            AccTransactionMaster cls = new AccTransactionMaster();
            // Unlocks by the current master ID, and the message is shown once the call returns
            // without throwing.
            cls.UnlockAccTransactionMaster(AccTransMasterID);
            ZenbeVia.General.ShowMessageBox("Voucher Unlocked", "", MessageBoxButtons.OK
                                               , MessageBoxIcon.Asterisk
                                               , MessageBoxDefaultButton.Button1
                                               , MessageBoxOptions.DefaultDesktopOnly
                                               , false);
        }

        /// <summary>
        /// Looks up the account group of the current row's ledger code. It returns false only when
        /// the result equals 501. It returns true when there is no current cell and when the lookup
        /// fails, after showing the error text.
        /// </summary>
        private bool ValidatePDC()
        {
            try
            {
                if (dgvAccounts.CurrentCell != null)
                {
                    string ledgerCode = dgvAccounts.CurrentRow.Cells["dgvLedgerID"].FormattedValue.ToString();
                    object[,] arrPara = new object[,] { { "@iBranchID", ZenbeVia.General.BRANCHID }, { "@cLedgerCode", ledgerCode } };
                    // The scalar is converted to an int and then back to text, so the comparison
                    // is against its integer form.
                    if (Convert.ToInt32(DB.ExecuteScalar_SP("spGetAccountGroupByLedgerCode", arrPara)).ToString() == "501")
                    {
                        return false;
                    }
                    return true;
                }
            }
            catch (Exception ee)
            {
                ZenbeVia.General.ShowMessageBox(ee.Message, "", MessageBoxButtons.OK
                                                                    , MessageBoxIcon.Asterisk
                                                                    , MessageBoxDefaultButton.Button1
                                                                    , MessageBoxOptions.DefaultDesktopOnly
                                                                    , false);
            }
            return true;
        }

        /// <summary>
        /// Enter moves to Add only while the cost centre is visible; both Focus and Select are
        /// called on the button.
        /// </summary>
        private void cbCostCentre_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (cbCostCentre.Visible)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        btnAdd.Focus();
                        btnAdd.Select();
                    }
                }
            }
            catch (Exception ee)
            {
            }

        }

        private void txtBankCharge_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnAdd_Click(null, null);
                }
            }
            catch (Exception ee)
            {
                throw;
            }
        }

        private void cbCheckStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ee)
            {
                throw;
            }
        }

        /// <summary>
        /// Enter adds the line here only when bank charge is disabled; when it is enabled, the add
        /// is left to Enter in txtBankCharge_KeyDown.
        /// </summary>
        private void cbpaymentType_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtBankCharge.Enabled == false)
                    {
                        btnAdd_Click(null, null);
                    }
                }
            }
            catch (Exception ee)
            {
                throw;
            }
        }

        /// <summary>
        /// Opens the bill-wise allocation dialog for the current line, then either commits the line
        /// or moves on to the cost centre. The debit or credit side comes from the voucher type.
        /// Types not listed leave it as an empty string.
        /// </summary>
        private void btnBillWise_Click(object sender, EventArgs e)
        {
            try
            {
                string crdr = "";
                switch (VOUCHERTYPE)
                {
                    case "PMT":
                    case "PMTPDC":
                    case "CNPMT":
                    case "CNPMTPDC":
                    case "PMTOl":
                    case "CNPMTOl":
                    case "ERP5payments":
                        crdr = "Dr";
                        break;
                    case "RCPT":
                    case "RCPTPDC":
                    case "CNRCPT":
                    case "RCPTOl":
                    case "CNRCPTOl":
                    case "ERP5Receipts":
                        crdr = "Cr";
                        break;
                    case "JV":
                    case "CNJV":
                        // For journal vouchers only the exact text "Dr" gives debit; any other
                        // text, including empty, gives credit.
                        if (cbDebitCredit.Text == "Dr")
                        { crdr = "Dr"; }
                        else { crdr = "Cr"; }
                        break;
                    // For this journal type the default runs the other way: only the exact text
                    // "Cr" gives credit.
                    case "JVERP5":
                        if (cbJVDebitCredit.Text == "Cr")
                        { crdr = "Cr"; }
                        else { crdr = "Dr"; }
                        break;

                }


                // For the two PDC types, the bill-wise check and the dialog use the master
                // account, not the line ledger, and pass false as the last argument.
                if (VOUCHERTYPE == "PMTPDC" || VOUCHERTYPE == "RCPTPDC")
                {
                    if (new AccountLedgers().IsLedgerBillwiseApplicable(cbMasterAccount.SelectedValue.ToString()))
                    {
                        // The amount offered for allocation is amount plus discount, for example
                        // 1000 and 50 give 1050.
                        JalroNia.Accounts.Transactions.frmBillwise f = new JalroNia.Accounts.Transactions.frmBillwise(this, txtBillWiseDetails.Text, ZenbeVia.General.Val(txtAmount.Text) + ZenbeVia.General.Val(txtDiscount.Text), cbMasterAccount.SelectedValue.ToString(), crdr, cbLedger.Text, AccTransDetailsID,false);
                        f.ShowDialog();

                        // Checked after the modal dialog closes; when bill-wise is mandatory and
                        // details exist, the amount is locked so it cannot drift from the
                        // allocation.
                        if (Settings.AccountsSettings.BillwiseMandatory && txtBillWiseDetails.Text != "")
                        {
                            txtAmount.Enabled = false;
                        }

                        // With the cost centre hidden the line is committed at once; otherwise the
                        // cost centre takes focus, and its Enter handler moves on to Add.
                        if (cbCostCentre.Visible == false)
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
                        if (cbCostCentre.Visible == false)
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
                    // If no ledger is selected, SelectedValue.ToString() throws, and the catch
                    // below only moves focus without adding the line.
                    if (new AccountLedgers().IsLedgerBillwiseApplicable(cbLedger.SelectedValue.ToString()))
                    {
                        JalroNia.Accounts.Transactions.frmBillwise f = new JalroNia.Accounts.Transactions.frmBillwise(this, txtBillWiseDetails.Text, ZenbeVia.General.Val(txtAmount.Text) + ZenbeVia.General.Val(txtDiscount.Text), cbLedger.SelectedValue.ToString(), crdr, cbLedger.Text, AccTransDetailsID,isPDC);
                        f.ShowDialog();

                        if (Settings.AccountsSettings.BillwiseMandatory && txtBillWiseDetails.Text != "")
                        {
                            txtAmount.Enabled = false;
                        }

                        if (cbCostCentre.Visible == false)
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
                        if (cbCostCentre.Visible == false)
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
            catch (Exception ee)
            {
                // On any error focus goes to Add or the cost centre, and no line is added.
                if (cbCostCentre.Visible == false)
                {
                    btnAdd.Focus();
                }
                else
                {
                    cbCostCentre.Focus();
                }
            }
        }

        private void chkDiscount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key pressed on the discount checkbox moves focus to the discount box, not
                // only Enter.
                txtDiscount.Focus();
            }
            catch (Exception ee)
            {
            }
        }
    }
}
