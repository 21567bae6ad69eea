/*
 * Runs the entry side of a bank voucher form: it resets the voucher, checks the entry controls and
 * writes them into rows of the dgvAccounts grid, deletes and renumbers rows, and keeps the total
 * and balance labels current. btnAdd_Click is the main path. It may first divert to the bill-wise
 * dialog, then validates in a fixed order, writes the current row in edit mode or the first free
 * row otherwise, and then calls ClearEntryControls, CalculateTotal and SaveTransactionTemporary.
 * IsRowEdit is shared state: it picks the target row and is reset by btnAdd_Click,
 * ClearEntryControls and ClearControls. Selecting a ledger refreshes its balance, cost centre
 * visibility, code, group, party bank names and projects.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;


namespace JalroNia.Accounts.Transactions
{
    public partial class FrmAccTransactionBank : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Resets the form to a new voucher. Edit mode is undone first, and the voucher-level
        /// state, buttons and entry controls are cleared after that. The master account handler is
        /// called directly with null arguments so the master balance label matches the current
        /// selection. The default cost centre is set here and may be replaced by the preset cost
        /// centre near the end.
        /// </summary>
        private void ClearControls()
        {

            UndoEditMode();

            IsGarvitorPOSReceipt = false;
            // Scrolls the grid back to the top before ClearGridView runs further down.
            dgvAccounts.FirstDisplayedScrollingRowIndex = 0;
            AccTransMasterID = 0;
            txtLedgerCode.Text = "";
            RandomKey = 0;
            cbLedger.SelectedIndex = -1;
            txtRemarks.Text = "";
            AccTransDetailsID = 0;
            txtCommonNarration.Text = "";

            lblGroupName.Text = "";
            Online_Trans = "";
            AccTransDetailsIDCr = 0;
            txtAmount.Enabled = true;
            BillwiseFailedRow = 0;
            PreviousNarration = "";
            // Chained assignment sets both first-ledger IDs to 0.
            FirstCreditLedgerid = FirstDebitLedgerID = 0;
            ChequeStatus = "N";
            txtExchangeRate.Text = "1";
            cbCurrency.SelectedIndex = -1;
            txtRefNo.Text = "";
            dtpChequeDate.Value = System.DateTime.Today;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtNarration.Text = "";
            txtAmount.Text = "";
            txtNameOnCheque.Text = "";

            btnAdd.Text = "Add";
            txtTotAmount.Text = "0.00";
            txtDiscount.Text = "0.00";
            cbBankNames.Items.Clear();
            cbBankNames.Text = "";

            GetNextVrNo();


            cbMasterAccount_SelectedIndexChanged(null, null);


            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;


            // Rows[0] must still exist after ClearGridView, because the next line puts the current
            // cell on it.
            dgvAccounts.ClearGridView();
            dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];
            // Save, Edit, Delete and Print stay disabled until btnAdd_Click adds a row and turns
            // Save back on for users who have the add right.
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            EnableControls();
            txtLedgerCode.Select();

            isEdit = false;
            IsRowEdit = false;
            isLocked = false;
            mnuUnlockVoucher.Visible = false;
            EnableCombo();
            // The counter cash ledger is preselected only when a counter ledger ID is set, sales
            // counters are allowed and the voucher is a PAYMENT or RECEIPT. The master account is
            // then locked only if a counter-assigned cash ledger also exists.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                if ((VOUCHERTYPE == "PAYMENT") || (VOUCHERTYPE == "RECEIPT"))
                {
                    cbMasterAccount.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                    if (ZenbeVia.General.COUNTERASSIGNEDCASHLEDGERID > 0)
                        cbMasterAccount.Enabled = false;
                }
            }
            if (ZenbeVia.General.EMPLOYEEID > 0)
                cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

            // A preset cost centre replaces the default chosen above and locks the combo.
            // ClearEntryControls repeats this rule after each row.
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
        }

        /// <summary>
        /// Adds the entry controls as a grid row, or updates the row being edited. When bill-wise
        /// entry is mandatory and the ledger has bill-wise adjustments, the bill-wise dialog opens
        /// instead and the method returns. For a new row this happens only while no bill-wise
        /// details are entered. For an edited row it happens only while the amount box is enabled.
        /// Validation then checks, in order, the ledger, a nonzero amount, the master account and,
        /// when it is visible, the cost centre.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.AccountsSettings.BillwiseMandatory)
            {
                if (!IsRowEdit)
                {
                    if (txtBillWiseDetails.Text == "")
                    {
                        if (cbLedger.SelectedValue != null && IsBillwiseTransAdjustmentExists(cbLedger.SelectedValue.ToString()))
                        {
                            btnBillWise_Click(null, null);
                            return;
                        }
                    }
                }
                else
                {
                    if (txtAmount.Enabled == true)
                    {
                        if (cbLedger.SelectedValue != null && IsBillwiseTransAdjustmentExists(cbLedger.SelectedValue.ToString()))
                        {
                            btnBillWise_Click(null, null);
                            return;
                        }
                    }
                }
            }

            if (cbLedger.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Select Ledger", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbLedger.Focus();
            }
            else if (ZenbeVia.General.Val(txtAmount.Text) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Enter Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtAmount.Select();
            }
            else if (ZenbeVia.General.Val(txtAmount.Text) == 0 && ZenbeVia.General.Val(txtTotAmount.Text) != 0)
            {
                if (ZenbeVia.UserRights.HasAddRight(FORMCODE)) btnSave.Enabled = true;
                if (ZenbeVia.General.ShowSaveMessage() == System.Windows.Forms.DialogResult.Yes)
                {

                    if (btnSave.Enabled) btnSave_Click(null, null);
                }
                else
                {
                    txtLedgerCode.Focus();
                }
            }
            else if (cbMasterAccount.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Select " + lblMasterAccount.Text + "", "Required!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbMasterAccount.Select();
            }
            else if (cbCostCentre.Visible && cbCostCentre.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Select CostCentre", "Required!", MessageBoxButtons.OK, MessageBoxIcon.Stop, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbCostCentre.Focus();
            }
            else
            {
                // An edited row keeps its position, and a new entry goes to the grid's first free
                // row.
                int RowIndex;
                if (IsRowEdit)
                {
                    RowIndex = dgvAccounts.CurrentRow.Index;
                }
                else
                {
                    RowIndex = dgvAccounts.FirstFreeRow;
                }
                try
                {
                    // The serial number is the 1-based position, so row index 2 shows "3".
                    dgvAccounts.Rows[RowIndex].Cells["Slno"].Value = (RowIndex + 1).ToString();
                    dgvAccounts.Rows[RowIndex].Cells["LedgerCode"].Value = txtLedgerCode.Text;
                    dgvAccounts.Rows[RowIndex].Cells["Ledger"].Value = cbLedger.Text;
                    dgvAccounts.Rows[RowIndex].Cells["LedgerID"].Value = cbLedger.SelectedValue.ToString();
                    dgvAccounts.Rows[RowIndex].Cells["Narration"].Value = txtNarration.Text;
                    if (pnlFC.Visible)
                    {
                        // In foreign currency mode, Amount holds the converted value and AmountFC
                        // holds the typed amount. For example, 100 at rate 3.5 stores 350 in
                        // Amount and 100 in AmountFC. Otherwise both cells hold the typed text
                        // unchanged.
                        dgvAccounts.Rows[RowIndex].Cells["Amount"].Value = (ZenbeVia.General.Val(txtAmount.Text) * ZenbeVia.General.Val(txtExchangeRate.Text)).ToString(ZenbeVia.General.GetCurrencyFormat());
                        dgvAccounts.Rows[RowIndex].Cells["AmountFC"].Value = txtAmount.Text;
                    }
                    else
                    {
                        dgvAccounts.Rows[RowIndex].Cells["Amount"].Value = txtAmount.Text;
                        dgvAccounts.Rows[RowIndex].Cells["AmountFC"].Value = txtAmount.Text;
                    }

                    dgvAccounts.Rows[RowIndex].Cells["NameOnCheque"].Value = txtNameOnCheque.Text;
                    dgvAccounts.Rows[RowIndex].Cells["Discount"].Value = txtDiscount.Text;
                    dgvAccounts.Rows[RowIndex].Cells["CheckStatus"].Value = ChequeStatus;
                    dgvAccounts.Rows[RowIndex].Cells["ChequeNumber"].Value = txtChequeNo.Text;
                    // The cheque date picker is used only while it is visible. Otherwise the row
                    // takes the transaction date.
                    if (dtpChequeDate.Visible)
                        dgvAccounts.Rows[RowIndex].Cells["ChequeDate"].Value = dtpChequeDate.Value.ToShortDateString();
                    else
                        dgvAccounts.Rows[RowIndex].Cells["ChequeDate"].Value = dtpTransDate.Value.ToShortDateString();
                    dgvAccounts.Rows[RowIndex].Cells["RefNo"].Value = "Not Available";
                    dgvAccounts.Rows[RowIndex].Cells["DrCr"].Value = cbDebitCredit.Text;

                    dgvAccounts.Rows[RowIndex].Cells["BillwiseTransactions"].Value = txtBillWiseDetails.Text;

                    // The selected cost centre value is prefixed with "0" and parsed as a number,
                    // so no selection gives 0. A non-numeric value makes Convert.ToInt64 throw,
                    // and the catch below then leaves the row partly filled.
                    dgvAccounts.Rows[RowIndex].Cells["CostCentreID"].Value = Convert.ToInt64("0" + cbCostCentre.SelectedValue?.ToString()).ToString();

                    if (cbProject.Visible)
                    {
                        dgvAccounts.Rows[RowIndex].Cells["ProjectID"].Value = Convert.ToInt64("0" + cbProject.SelectedValue?.ToString()).ToString();
                        dgvAccounts.Rows[RowIndex].Cells["ProjectName"].Value = cbProject.Text;
                    }

                    dgvAccounts.Rows[RowIndex].Cells["BankName"].Value = cbBankNames.Text;
                    // The side test is trimmed and case-insensitive, so "Dr " counts as debit and
                    // any other text becomes credit. The side column copies the Amount cell, so in
                    // foreign currency mode it holds the converted value.
                    if (cbDebitCredit.Text.ToLower().Trim() == "dr")
                    {
                        dgvAccounts.Rows[RowIndex].Cells["Debit"].Value = dgvAccounts.Rows[RowIndex].Cells["Amount"].Value;
                        dgvAccounts.Rows[RowIndex].Cells["Credit"].Value = "";
                    }
                    else
                    {
                        dgvAccounts.Rows[RowIndex].Cells["Credit"].Value = dgvAccounts.Rows[RowIndex].Cells["Amount"].Value;
                        dgvAccounts.Rows[RowIndex].Cells["Debit"].Value = "";
                    }
                    // ClearEntryControls runs before PreviousNarration is read, so
                    // PreviousNarration gets the narration left after clearing. That text survives
                    // only for PAYMENT or RECEIPT with the keep-narration box ticked, and is empty
                    // otherwise.
                    ClearEntryControls();
                    PreviousNarration = txtNarration.Text;
                    cbLedger.SelectedIndex = -1;
                    // The row after RowIndex must exist. If it does not, the exception goes to the
                    // empty catch and the total, Save button and temporary save below are skipped.
                    dgvAccounts.CurrentCell = dgvAccounts.Rows[RowIndex + 1].Cells[0];
                    CalculateTotal();
                    DisableCombo();
                    if (ZenbeVia.UserRights.HasAddRight(FORMCODE)) btnSave.Enabled = true;
                    IsRowEdit = false;
                    btnAdd.Text = "Add";
                    // The whole grid is passed by reference together with the voucher and form
                    // types after every add or update.
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvAccounts);
                    txtLedgerCode.Focus();
                    txtBillWiseDetails.Text = "";
                }
                catch (Exception ex)
                {
                }
            }
        }

        /// <summary>
        /// Calculate Total Amount
        /// </summary>
        private void CalculateTotal()
        {
            // The total is the sum of the Debit column, so Dr 500 plus Cr 200 gives 500. PRINTING
            // vouchers sum Amount instead, which would give 700. The total uses the numeric
            // format, whereas row amounts use the currency format.
            if (VOUCHERTYPE != "PRINTING")
            {
                txtTotAmount.Text = dgvAccounts.CalculateColumnSum("Debit").ToString(ZenbeVia.General.GetNumericFormat());
            }
            else
            {
                txtTotAmount.Text = dgvAccounts.CalculateColumnSum("Amount").ToString(ZenbeVia.General.GetNumericFormat());
            }
            dgvAccounts.ShowAutoSummary = true;
            dgvAccounts.CalculateAutoSummary();
        }

        /// <summary>
        /// Convert.ToInt64 turns a null SelectedValue into 0, so with no master account selected
        /// the balance is asked for ledger 0.
        /// </summary>
        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblMasterLedgerBal.Text = (new CydaVo.Masters.AccountLedgers()).GetLedgerBalanceString(Convert.ToInt64(cbMasterAccount.SelectedValue));

        }

        private void ShowBalance()
        {

        }

        /// <summary>
        /// With no ledger selected, LedgerID becomes 0 and the same lookups still run for 0. The
        /// cost centre is shown when the ledger allows one, and the MaintainCostCenter setting
        /// forces it visible for every ledger.
        /// </summary>
        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {

            long LedgerID = 0;
            LedgerID = Convert.ToInt64(cbLedger.SelectedValue);
            lblLedgerBal.Text = (new CydaVo.Masters.AccountLedgers()).GetLedgerBalanceString(LedgerID);
            CostCenterVisible = (new CydaVo.Masters.AccountLedgers()).CheckIsCostCentreApplicable(LedgerID);
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter) CostCenterVisible = true;
            lblCostCentre.Visible = CostCenterVisible;
            cbCostCentre.Visible = CostCenterVisible;

            ShowLedgerDetails(LedgerID);
            if (cbBankNames.Visible)
            {
                ShowPartyBankNames(LedgerID);
            }

            // The project text is cleared before the projects for the newly selected ledger are
            // loaded.
            if (cbProject.Visible)
            {
                cbProject.Text = "";
                cbProject.LoadProjectsByLedgerID(LedgerID);
            }
        }

        /// <summary>
        /// Offers the two cheque-payable-at values from the first returned row as bank names. If no
        /// row is returned, the existing items are left as they are. Any exception is swallowed.
        /// </summary>
        private void ShowPartyBankNames(long LedgerID)
        {
            try
            {
                DataSet dsPartyBank = new CydaVo.Masters.AccountLedgers().SelectPartyBankNames(LedgerID);
                if (dsPartyBank.Tables[0].Rows.Count > 0)
                {
                    cbBankNames.Items.Clear();
                    cbBankNames.Items.Add(dsPartyBank.Tables[0].Rows[0]["AC_LEDGERS_CHEQPAYABLEAT1"].ToString());
                    cbBankNames.Items.Add(dsPartyBank.Tables[0].Rows[0]["AC_LEDGERS_CHEQPAYABLEAT2"].ToString());
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Looks up the ledger in the cached dsLedgerDetails by PK_SLNO. The filter is set on the
        /// table's shared DefaultView and stays there after this call. ToTable copies the matching
        /// rows. When nothing matches, Rows[0] throws and the catch leaves the code and group
        /// labels unchanged.
        /// </summary>
        private void ShowLedgerDetails(long ledgerid)
        {
            DataView v = new DataView();
            v = dsLedgerDetails.Tables[0].DefaultView;
            v.RowFilter = "PK_SLNO=" + ledgerid;
            DataTable dtResult = v.ToTable();
            try
            {
                txtLedgerCode.Text = dtResult.Rows[0]["Code"].ToString();
                lblGroupName.Text = dtResult.Rows[0]["GroupName"].ToString();
            }
            catch (Exception ex)
            {
            }
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            // The words label uses the Million variant when the number format setting is INDIAN,
            // and the plain variant for any other setting.
            if (ZenbeVia.Settings.MainSettings.ShowNumberFormat == "INDIAN")

                lblAmountInWords.Text = new ZenbeVia.AmountInWords().GetAmountInWords_Million(txtAmount.Text, true);
            else
                lblAmountInWords.Text = new ZenbeVia.AmountInWords().GetAmountInWords(txtAmount.Text);
        }

        /// <summary>
        /// Removes the row and appends one blank row, so the grid keeps the same number of rows.
        /// Serial numbers are then rewritten from the deleted index until the first row with a zero
        /// LedgerID. For example, deleting index 0 of three filled rows renumbers the old second
        /// and third rows to "1" and "2" and stops at the blank third row. CalculateTotal then
        /// refreshes the total.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvAccounts.Rows.RemoveAt(Row);
                dgvAccounts.Rows.Add(1);
                for (int tmpRow = Row; tmpRow < dgvAccounts.Rows.Count; tmpRow++)
                {
                    if (ZenbeVia.General.Val(dgvAccounts.Rows[tmpRow].Cells["LedgerID"].Value) == 0.0)
                    {
                        break;
                    }
                    dgvAccounts.Rows[tmpRow].Cells["Slno"].Value = (tmpRow + 1).ToString();
                }
                // The current cell moves to the first writable column of the row that now sits at
                // the deleted index.
                dgvAccounts.CurrentCell = dgvAccounts[dgvAccounts.FirstVisibleWritableColumnIndex, Row];
                CalculateTotal();
                ClearEntryControls();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Resets only the per-row inputs and leaves the voucher-level fields alone. Amount and
        /// discount are reset to "0.00" rather than emptied. Resetting IsRowEdit makes the next add
        /// go to a free row.
        /// </summary>
        private void ClearEntryControls()
        {
            try
            {
                txtLedgerCode.Text = "";
                lblGroupName.Text = "";
                cbLedger.SelectedIndex = -1;
                txtAmount.Text = txtDiscount.Text = "0.00";
                cbBankNames.Items.Clear();
                cbBankNames.Text = "";
                // Narration is kept between rows only for PAYMENT or RECEIPT vouchers with the
                // keep-narration box ticked. Every other voucher type always clears it.
                if ((VOUCHERTYPE == "PAYMENT") || (VOUCHERTYPE == "RECEIPT"))
                {
                    if (chkKeepNarrationForJV.Checked == false)
                    {
                        txtNarration.Text = "";
                    }
                }
                else
                {
                    txtNarration.Text = "";
                }
                txtChequeNo.Text = "";
                IsRowEdit = false;
                txtAmount.Enabled = true;
                if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                {
                    cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                    cbCostCentre.Enabled = false;
                }
                else
                {
                    cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
                }
            }
            catch (Exception ex)
            {
            }
        }
    }
}
