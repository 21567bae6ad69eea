/*
 * Drives the bank voucher form's line entry, printing and a few saved preferences. Pressing Enter
 * moves focus from the narration through the bill-wise dialog or the cost centre to the add
 * button. btnBillWise_Click adds the line at once when no cost centre is shown. Toolbar and menu
 * handlers start a new voucher, reload the ledger lists, print cheques or advice, and unlock the
 * voucher, all keyed on the shared VOUCHERTYPE and AccTransMasterID fields. Three menu and
 * checkbox options are kept as one True/False line each in text files in the working directory.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;

using CydaVo.Masters;
using CydaVo.Transactions;
using JalroNia.Accounts.DevExpressReports;
using JalroNia.General;
using System.Windows.Forms.VisualStyles;

namespace JalroNia.Accounts.Transactions
{
    public partial class FrmAccTransactionBank : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the bill-wise allocation dialog when the relevant ledger needs it, then moves the
        /// user to the next step of line entry. For PN and PP vouchers the check and the dialog use
        /// the master bank account; for every other type they use the line ledger chosen in
        /// cbLedger.
        /// </summary>
        private void btnBillWise_Click(object sender, EventArgs e)
        {
            // Any failure here, such as a null SelectedValue when no ledger is picked, only moves
            // focus to the add button or the cost centre, so nothing is added.
            try
            {
                String DebitCredit = "";
                if (VOUCHERTYPE == "PN" || VOUCHERTYPE == "PP")
                {
                    if (new AccountLedgers().IsLedgerBillwiseApplicable(cbMasterAccount.SelectedValue.ToString()))
                    {
                        // The dialog gets the gross amount, amount plus discount, so 1000 with a
                        // discount of 50 is passed as 1050.
                        frmBillwise frmb = new frmBillwise(this, txtBillWiseDetails.Text, ZenbeVia.General.Val(txtAmount.Text) + ZenbeVia.General.Val(txtDiscount.Text), cbMasterAccount.SelectedValue.ToString(), DebitCredit, cbLedger.Text, AccTransDetailsID);
                        frmb.ShowDialog();
                        // When bill-wise is mandatory and the dialog filled in the details, the
                        // amount is locked so it cannot drift from the allocated bills.
                        if (Settings.AccountsSettings.BillwiseMandatory == true && txtBillWiseDetails.Text != "")
                        {
                            txtAmount.Enabled = false;
                        }
                        // With no cost centre to pick, the line is added straight away and focus
                        // goes back to the ledger code for the next line.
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
                        // Ledger is not bill-wise, so the same add-or-cost-centre step runs
                        // without the dialog.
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
                    // Non-PN/PP branch: after the dialog it neither adds the line nor moves focus,
                    // so the user continues from the form.
                    if (new AccountLedgers().IsLedgerBillwiseApplicable(cbLedger.SelectedValue.ToString()))
                    {
                        frmBillwise frmb = new frmBillwise(this, txtBillWiseDetails.Text, ZenbeVia.General.Val(txtAmount.Text) + ZenbeVia.General.Val(txtDiscount.Text), cbLedger.SelectedValue.ToString(), DebitCredit, cbLedger.Text, AccTransDetailsID);
                        frmb.ShowDialog();
                        if (Settings.AccountsSettings.BillwiseMandatory == true && txtBillWiseDetails.Text != "")
                        {
                            txtAmount.Enabled = false;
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
            catch (Exception)
            {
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

        private void dgvAccounts_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index comes from a click on the row header, which has no named
            // column.
            if (e.ColumnIndex > -1)
            {
                if (this.dgvAccounts.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter picks the next step in this order of priority: bill-wise dialog, then cost
            // centre, then the add button.
            if (e.KeyCode == Keys.Return)
            {
                if (Settings.AccountsSettings.MaintainBillwiseAccount == true && btnBillWise.Visible == true)
                {
                    if (VOUCHERTYPE != "PN" || VOUCHERTYPE != "PP")
                    {
                        btnBillWise_Click(null, null);
                    }
                }
                else if (Settings.AccountsSettings.MaintainCostCenter == true && cbCostCentre.Visible == true)
                {
                    cbCostCentre.Focus();
                }
                else
                {
                    btnAdd.Focus();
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

        private void txtNarration_TextChanged(object sender, EventArgs e)
        {
        }

        private void chkDiscount_CheckedChanged(object sender, EventArgs e)
        {
            txtDiscount.Enabled = chkDiscount.Checked;
        }

        /// <summary>
        /// Prints one cheque per filled grid row, starting from the top, and logs each print as a
        /// user action.
        /// </summary>
        private void btnPrintCheque_Click(object sender, EventArgs e)
        {
            PrintTrans _PrintTrans = new PrintTrans();
            String BankName = "";
            for (int i = 0; i < dgvAccounts.Rows.Count; i++)
            {
                // The first row with an empty ledger ends the whole loop, so rows after a blank
                // row are never printed.
                if (dgvAccounts.Rows[i].Cells["Ledger"].FormattedValue.ToString() == "")
                {
                    return;
                }
                BankName = "";
                // The payee name comes from the Cheque cell, or from Narration when that is empty.
                BankName = dgvAccounts.Rows[i].Cells["Cheque"].FormattedValue.ToString();
                if (BankName == "")
                    BankName = dgvAccounts.Rows[i].Cells["Narration"].FormattedValue.ToString();

                _PrintTrans.PrintCheque(cbMasterAccount.Text,
                    BankName,
                    Convert.ToDouble(dgvAccounts.Rows[i].Cells["OppositeAmount"].FormattedValue.ToString()),
                    dgvAccounts.Rows[i].Cells["ChequeDate"].FormattedValue.ToString(),
                    dgvAccounts.Rows[i].Cells["Ledger"].FormattedValue.ToString(),
                    chkPrintPreview.Checked);
                ZenbeVia.General.SaveUserActions("Print " + VOUCHERTYPE + " Voucher for " + FORMTYPE + " # " + txtVrPrefix.Text + txtVrNumber.Text, "Print Cheque", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
        }

        private void btnLoadAccTransByRefNo_Click(object sender, EventArgs e)
        {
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

        /// <summary>
        /// F5 saves only while Save is enabled. Ctrl+D opens the document properties for the
        /// current voucher number.
        /// </summary>
        private void frmAccTransaction_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F5)
            {
                if (btnSave.Enabled == true)
                {
                    btnSave_Click(null, null);
                }
            }

            if (e.KeyCode == Keys.D)
            {
                if (e.Control)
                {
                    try
                    {
                        // A voucher number that is not numeric makes Convert.ToInt64 throw, and
                        // the empty catch just skips the dialog.
                        if (txtVrNumber.Text != "")
                        {
                            General.frmDocumentProperties frmdp = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, "");
                            frmdp.ShowDialog();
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
            UndoEditMode();
        }

        private void label2_Click(object sender, EventArgs e)
        {
            txtRemarks.Focus();
        }

        /// <summary>
        /// Scrolls the grid one row up but stops at the top row.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, String ButtonName)
        {
            if (dgvAccounts.FirstDisplayedScrollingRowIndex > 0)
                dgvAccounts.FirstDisplayedScrollingRowIndex = dgvAccounts.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolls one row down only while the first visible row is still above FirstFreeRow, so
        /// the view does not go past the entered lines.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, String ButtonName)
        {
            if (dgvAccounts.FirstFreeRow > dgvAccounts.FirstDisplayedScrollingRowIndex)
                dgvAccounts.FirstDisplayedScrollingRowIndex = dgvAccounts.FirstDisplayedScrollingRowIndex + 1;
        }

        /// <summary>
        /// Reloads both ledger lists and keeps the selections. Each id is saved, the list is
        /// refreshed, and the id is put back. Convert.ToInt64 turns a null selection into 0.
        /// </summary>
        private void btnRefresh_Click_1(object sender, EventArgs e)
        {
            try
            {
                long acid = 0;
                acid = Convert.ToInt64(cbLedger.SelectedValue);
                cbLedger.refreshAccountLedgers();
                cbLedger.SelectedValue = acid;

                acid = Convert.ToInt64(cbMasterAccount.SelectedValue);
                cbMasterAccount.refreshAccountLedgers();
                cbMasterAccount.SelectedValue = acid;

                RefreshLedgerDetails();
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Keeps a minimum height of 620 and fits the layout to the form. For a height of 700 and a
        /// 100 px bottom panel, the panel top becomes 560 and a grid starting at 80 gets a height
        /// of 460.
        /// </summary>
        private void frmAccTransaction_Resize(object sender, EventArgs e)
        {
            if (this.Height < 620)
                this.Height = 620;
            pnlBottom.Top = this.Height - pnlBottom.Height - 40;
            dgvAccounts.Height = pnlBottom.Top - dgvAccounts.Top - 20;
        }

        /// <summary>
        /// Resets the form to add a new voucher: the master id becomes 0, edit mode ends, and the
        /// date becomes the software date. Save is enabled only for users with the add right.
        /// </summary>
        private void btnCreateNewVoucher_Click(object sender, EventArgs e)
        {
            AccTransMasterID = 0;
            isEdit = false;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;

            btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
            if (UserRights.HasAddRight(FormCode) == true)
                btnSave.Enabled = true;
            dgvAccounts.Enabled = true;
            // Clears OppositeDebitCredit on every filled row so the kept lines are not tied to the
            // previous voucher's sides.
            for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
            {
                dgvAccounts.Rows[i].Cells["OppositeDebitCredit"].Value = "";
            }

            DataSet dsvrprefix = new DataSet();
            object[,] param = {{"BRANCHID",ZenbeVia.General.BRANCHID },
                                  {"VOUCHERTYPE",VOUCHERTYPE},
                                  {"FINANCIALYEARID",ZenbeVia.General.FINANCIALYEARID }
                                  };
            // The prefix for this branch, voucher type and financial year comes from the first row
            // of the stored procedure's first table and is set before GetNextVrNo runs.
            dsvrprefix = DB.ExecuteQuery_SP("spFetchVrPrefixInBankReceipt", param);
            txtVrPrefix.Text = dsvrprefix.Tables[0].Rows[0]["Prefix"].ToString();
            GetNextVrNo();
            pnlMasters.Enabled = true;
        }

        /// <summary>
        /// Looks up the rate for the chosen currency. A rate of 0 is shown as 1, formatted with the
        /// application's numeric format.
        /// </summary>
        private void cbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            ExchangeRates rate = new ExchangeRates();
            rate.ToCurrency = cbCurrency.Text;
            double ExchangeRate = 1;
            ExchangeRate = rate.GetCurrencyExchangeRate();
            if (ExchangeRate == 0)
                ExchangeRate = 1;
            txtExchangeRate.Text = ExchangeRate.ToString(ZenbeVia.General.GetNumericFormat());
        }

        private void chkFC_CheckedChanged(object sender, EventArgs e)
        {
            pnlFC.Visible = chkFC.Checked;
        }

        private void cbLedger_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (cbLedger.SelectedIndex > -1)
                    txtAmount.Focus();
            }
        }

        private void dtpChequeDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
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
        /// Saves the checkbox state as True or False, overwriting KeepNarrationForJV.txt. A write
        /// failure is ignored, so the state is not kept.
        /// </summary>
        private void chkKeepNarrationForJV_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                System.IO.StreamWriter SW = new System.IO.StreamWriter("KeepNarrationForJV.txt");
                SW.WriteLine(chkKeepNarrationForJV.Checked.ToString());
                SW.Close();
                return;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Restores the checkbox from the first line of its file. A missing file or text that is
        /// not a boolean leaves it as it is; an empty file reads as null, which Convert.ToBoolean
        /// turns into false.
        /// </summary>
        private void ShowKeepNarrationForJV()
        {
            try
            {
                String _KeepNarrationForJV = "";
                System.IO.StreamReader SR = new System.IO.StreamReader("KeepNarrationForJV.txt");
                _KeepNarrationForJV = SR.ReadLine();
                SR.Close();
                chkKeepNarrationForJV.Checked = Convert.ToBoolean(_KeepNarrationForJV);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Same restore pattern for the clear-details-after-save menu item.
        /// </summary>
        private void ShowClearDetailsAfterSave()
        {
            try
            {
                String _ClearDetailsAfterSave = "";
                System.IO.StreamReader SR = new System.IO.StreamReader("ClearDetailsAfterSave.txt");
                _ClearDetailsAfterSave = SR.ReadLine();
                SR.Close();
                mnuClearDetailsAfterSave.Checked = Convert.ToBoolean(_ClearDetailsAfterSave);
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Same restore pattern for the edit-confirmation menu item.
        /// </summary>
        private void ShowConfirmationForEditOnAccounts()
        {
            try
            {
                String _ShowConfirmationForAccounts = "";
                System.IO.StreamReader SR = new System.IO.StreamReader("ShowConfirmationForEditOnAccounts.txt");
                _ShowConfirmationForAccounts = SR.ReadLine();
                SR.Close();
                mnuShowConfirmationForEdit.Checked = Convert.ToBoolean(_ShowConfirmationForAccounts);
            }
            catch (Exception)
            {
                return;
            }
        }

        private void mnuClearDetailsAfterSave_Click(object sender, EventArgs e)
        {
            // The check is toggled before writing, so the file holds the new state. If writing
            // fails, the menu stays toggled only for this session.
            mnuClearDetailsAfterSave.Checked = !mnuClearDetailsAfterSave.Checked;
            try
            {
                System.IO.StreamWriter SW = new System.IO.StreamWriter("ClearDetailsAfterSave.txt");
                SW.WriteLine(mnuClearDetailsAfterSave.Checked.ToString());
                SW.Close();
                return;
            }
            catch (Exception)
            {
                return;
            }
        }

        private void mnuShowConfirmationForEdit_Click(object sender, EventArgs e)
        {
            // Toggled first and then saved, as with the clear-details option.
            mnuShowConfirmationForEdit.Checked = !mnuShowConfirmationForEdit.Checked;
            try
            {
                System.IO.StreamWriter SW = new System.IO.StreamWriter("ShowConfirmationForEditOnAccounts.txt");
                SW.WriteLine(mnuShowConfirmationForEdit.Checked.ToString());
                SW.Close();
                return;
            }
            catch (Exception)
            {
                return;
            }
        }

        private void cbCostCentre_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void mnuPrintPaymentReceiptAdvice_Click(object sender, System.EventArgs e)
        {
            // Nothing to print until a voucher is saved or loaded, since the id is 0.
            if (AccTransMasterID == 0) return;
            PrintPaymentReceiptAdvice(this.AccTransMasterID);
        }

        private void PrintPaymentReceiptAdvice(long _AccTransactionMasterID)
        {
            // This local hides the field, so the report always gets the type "APR". The header
            // text is chosen from the form's own type through this.VOUCHERTYPE. Types other than
            // PN, PP, RN and RP keep the payment header.
            String VOUCHERTYPE = "APR";
            String _Header = "PAYMENT ADVICE";
            if (this.VOUCHERTYPE == "PN" || this.VOUCHERTYPE == "PP")
            {
                _Header = "PAYMENT ADVICE";
            }
            else if (this.VOUCHERTYPE == "RN" || this.VOUCHERTYPE == "RP")
            {
                _Header = "RECEIPT ADVICE";
            }

            try
            {
                frmPaymentReceiptAdvice frmprint = new frmPaymentReceiptAdvice(VOUCHERTYPE, _Header);
                frmprint.AccTransactionMasterID = _AccTransactionMasterID;
                frmprint.ShowReport();
                frmprint.Show();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Gives PV, SJ and CN vouchers a light blue colour on alternating grid rows. Other types
        /// keep the default style.
        /// </summary>
        private void frmAccTransaction_Shown(object sender, EventArgs e)
        {
            switch (VOUCHERTYPE)
            {
                case "PV":
                case "SJ":
                case "CN":
                    dgvAccounts.AlternatingRowsDefaultCellStyle.BackColor = Color.LightBlue;
                    break;

                default:
                    break;
            }
        }

        private void mnuUnlockVoucher_Click(object sender, EventArgs e)
        {
            // Unlocks the current master record and then always shows the success message.
            AccTransactionMaster acm = new AccTransactionMaster();
            acm.UnlockAccTransactionMaster(AccTransMasterID);

            ZenbeVia.General.ShowMessageBox("Unlocked Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        private void pnlMasters_Paint(object sender, PaintEventArgs e)
        {
        }

        private void cbCostCentre_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in a visible cost centre box moves to the add button. Focus followed by
                // Select makes sure the button is both focused and active.
                if (cbCostCentre.Visible == true)
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        btnAdd.Focus();
                        btnAdd.Select();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Frees the designer's components when disposing and then lets the base form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
