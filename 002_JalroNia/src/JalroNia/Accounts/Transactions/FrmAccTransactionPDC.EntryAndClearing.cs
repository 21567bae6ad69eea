/*
 * Manages the line-entry grid of an accounts voucher form that carries cheque details.
 * btnAdd_Click validates the entry controls and writes one line into dgvAccounts, either into the
 * first free row or over the row being edited, then totals the grid and resets the entry controls.
 * ClearControls resets the whole voucher for a new entry, including the next voucher number,
 * dates, currency and button states, while ClearControlForNew clears only the lines, narration and
 * totals. Both first call UndoEditMode, which uses AccTransMasterID, so they run it before setting
 * that id to 0. Choosing a ledger fills its balance, alias code, group, bank names and projects,
 * and can lock the amount box when bill-wise details are mandatory.
 */
namespace JalroNia.Accounts.Transactions
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using CydaVo.Masters;
    using ZenbeVia;
    public partial class FrmAccTransactionPDC : ZenbeVia.Windows.Forms.Form
    { 
        /// <summary>
        /// Acts only while isEdit is set, marking the transaction identified by the current
        /// AccTransMasterID with type "PO" and empty edit remarks. Because it reads
        /// AccTransMasterID, callers must run it before resetting that id to 0.
        /// </summary>
        private void UndoEditMode()
        {
            if (this.isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster master = new IxdeNex.Transaction.InventoryTransactionMaster();
               
                master.TType = "PO";
                master.InvTransactionMasterID = this.AccTransMasterID;
                master.EditRemarks = "";
                master.UpdateTransactionEditMode();
            }
        }
        /// <summary>
        /// Lighter reset than ClearControls: it empties lines, narration and totals and sets the
        /// master id to 0, but keeps the voucher number, dates, master account and lock state, and
        /// leaves isEdit as it was.
        /// </summary>
        private void ClearControlForNew()
        {
            UndoEditMode();
            this.txtRemarks.Text = this.txtCommonNarration.Text = "";
            this.dgvAccounts.FirstDisplayedScrollingRowIndex = 0;
            this.txtNarration.Text = "";
            this.txtAmount.Text = "";
            this.btnAdd.Text = "&Add";
            this.txtTotAmount.Text = "0";
            this.txtDiscount.Text = ("0");
            this.txtAmount.Enabled = true;
            this.dgvAccounts.ClearGridView();
            // Expects the grid to keep at least one row after ClearGridView; row 0 becomes current
            // so the next added line starts at the top.
            this.dgvAccounts.CurrentCell = this.dgvAccounts.Rows[0].Cells[0];
            this.AccTransMasterID = 0;
            // Only for this database id is the employee reset from the logged-in employee; any
            // exception from selecting it is ignored, so the combo keeps its old value.
            if (ZenbeVia.General.DBID_VALUE == "AARTI")
            {
                if (ZenbeVia.General.EMPLOYEEID > 0)
                {
                    try
                    {
                        this.cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                    }
                    catch (Exception) { }
                }
            }
        }
        /// <summary>
        /// Full reset for a new voucher: flags, ids, currency, cheque fields, grid and buttons are
        /// cleared, a fresh voucher number is fetched and the user presets for employee, cost
        /// centre and counter cash ledger are applied again.
        /// </summary>
        private void ClearControls()
        {
            UndoEditMode();
            this.IsGarvitorPOSReceipt = false;
            this.dgvAccounts.FirstDisplayedScrollingRowIndex = 0;
            this.AccTransMasterID = 0L;
            this.txtLedgerCode.Text = "";
            this.RandomKey = 0;
            this.cbLedger.SelectedIndex = -1;
            this.txtRemarks.Text = this.txtCommonNarration.Text = "";
            this.AccTransDetailsID = 0L;
            this.lblGroupName.Text = "";
            this.Online_Trans = "";
            this.AccTransDetailsIDCr = 0L;
            this.txtAmount.Enabled = true;
            this.BillwiseFailedRow = 0;
            this.PreviousNarration = "";
            this.FirstCreditLedgerid = this.FirstDebitLedgerID = 0L;
            this.ChequeStatus = "P";
            this.txtExchangeRate.Text = ("1");
            this.cbCurrency.SelectedIndex = -1;
            this.txtRefNo.Text = "";
            this.dtpChequeDate.Value = System.DateTime.Today;
            this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
           this.txtNarration.Text = "";
            this.txtAmount.Text = "";
            this.txtNameOnCheque.Text = "";
            this.btnAdd.Text = "&Add";
            this.txtTotAmount.Text = ("0");
            this.txtDiscount.Text =("0");
            this.cbBankNames.Items.Clear();
            this.cbBankNames.Text = "";
            this.GetNextVrNo();
            // Called directly so the master ledger balance label is refreshed for whatever the
            // master combo now holds.
            this.cbMasterAccount_SelectedIndexChanged(null, null);
            // This default cost centre can be replaced further down when a preset cost centre
            // exists.
            this.cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            this.IsEntryControl = false;
            this.dgvAccounts.ClearGridView();
            this.dgvAccounts.CurrentCell = this.dgvAccounts.Rows[0].Cells[0];
            this.statusChanged = false;
           
          // Save, edit, print and delete stay disabled until a line is added; btnAdd_Click
          // re-enables Save for users with add rights.
          this.btnDelete.Enabled = this.btnPrint.Enabled =
                this.btnEdit.Enabled = this.btnSave.Enabled = false;
            this.EnableControls();
            this.IsCleared = false;
            this.IsBounced = false;
            this.txtLedgerCode.Select();
            this.isEdit = false;
            this.IsRowEdit = false;
            this.isLocked = false;
            this.mnuUnlockVoucher.Visible = false;
            this.EnableCombo();
            // For JOURNAL and SALES vouchers the counter's cash ledger is preselected as master
            // account, and the combo is locked only when a counter-assigned cash ledger is also
            // set.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                if (VOUCHERTYPE == "JOURNAL" || VOUCHERTYPE == "SALES")
                {
                    this.cbMasterAccount.SelectedValue = (long)ZenbeVia.General.COUNTERWISECASHLEDGERID;
                    if (ZenbeVia.General.COUNTERASSIGNEDCASHLEDGERID > 0)
                    {
                        this.cbMasterAccount.Enabled = false;
                    }
                }
            }
            if (ZenbeVia.General.EMPLOYEEID > 0) cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
            // A preset cost centre overrides the default chosen above and locks the combo so lines
            // cannot use another one.
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }

        }

        /// <summary>
        /// Doubles as a save prompt: with an empty or zero amount but a non-zero total it offers to
        /// save the voucher instead of adding a line. Otherwise checks run in order ledger, amount,
        /// master account, then cost centre when visible, and the first failure shows a message,
        /// focuses that control and adds nothing.
        /// </summary>
        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            if (ZenbeVia.Settings.AccountsSettings.BillwiseMandatory)
            {
                if (!IsRowEdit)
                {
                        if (txtBillWiseDetails.Text == "")
                        {
                            // With no ledger selected the lookup is skipped, so the empty-ledger
                            // check below reports it.
                            if (this.cbLedger.SelectedValue != null && this.IsBillwiseTransAdjustmentExists(this.cbLedger.SelectedValue.ToString()))
                            {
                                this.btnBillWise_Click(null, null);
                                return;
                            }
                        }
                }
                else
                {
                    // When editing a row, the bill-wise dialog is reopened only while the amount
                    // box is editable; cbLedger_SelectedIndexChanged disables it for bill-wise
                    // ledgers.
                    if (txtAmount.Enabled)
                    {
                        if (this.IsBillwiseTransAdjustmentExists(this.cbLedger.SelectedValue.ToString()))
                        {
                            this.btnBillWise_Click(null, null);
                            return;
                        }
                    }
                }
            }
            if (this.cbLedger.Text == "")
            {

                ZenbeVia.General.ShowMessageBox("Ledger Selection", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.cbLedger.Focus();
            }
            else if (ZenbeVia.General.Val(this.txtAmount.Text) == 0 && ZenbeVia.General.Val(this.txtTotAmount.Text) != 0)
            {
                if (ZenbeVia.UserRights.HasAddRight(this.FORMCODE))
                    btnSave.Enabled = true;
                if (ZenbeVia.General.ShowSaveMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    if (btnSave.Enabled)
                        btnSave_Click(null, null);
                }
                else
                {
                    this.txtLedgerCode.Focus();
                }
            }
            else if (ZenbeVia.General.Val(this.txtAmount.Text) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.txtAmount.Select();
            }
            
            else if (this.cbMasterAccount.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Please select " + this.lblMasterAccount.Text + " account!", "Account Master Ledger", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.cbMasterAccount.Select();
            }
            else if (cbCostCentre.Visible && cbCostCentre.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Select the Cost Centre ", "Cost Centre  ", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.cbCostCentre.Focus();
            }
           
            else
            {
                // An edited row is overwritten in place at the current row; a new line goes into
                // the grid's first free row.
                int FirstRow;
                if (this.IsRowEdit)
                {
                    FirstRow = this.dgvAccounts.CurrentRow.Index;
                }
                else
                {
                    FirstRow = this.dgvAccounts.FirstFreeRow;
                }
                try
                {
                    // The serial shown is 1-based, so row index 0 displays "1".
                    this.dgvAccounts.Rows[FirstRow].Cells["Column1"].Value = (FirstRow + 1).ToString();
                    this.dgvAccounts.Rows[FirstRow].Cells["txtLedgerCode"].Value = this.txtLedgerCode.Text;
                    this.dgvAccounts.Rows[FirstRow].Cells["cbLedger"].Value = this.cbLedger.Text;
                    this.dgvAccounts.Rows[FirstRow].Cells["LedgerID"].Value = cbLedger.SelectedValue.ToString();
                    this.dgvAccounts.Rows[FirstRow].Cells["Narration"].Value = txtNarration.Text;
                    // Only the first letter of the cheque status text is stored; ValidateStatus
                    // reads these single letters back.
                    this.dgvAccounts.Rows[FirstRow].Cells["CheckStatus"].Value = cbCheckStatus.Text.Substring(0, 1);
                    this.dgvAccounts.Rows[FirstRow].Cells["CqPayMode"].Value = cbpaymentType.Text;
                    this.dgvAccounts.Rows[FirstRow].Cells["BankCharge"].Value = txtBankCharge.Text;
                    if (this.pnlFC.Visible)
                    {
                        // With the foreign-currency panel shown, Amount holds the converted value
                        // and FCAmount the typed one, e.g. 100 at rate 82.5 stores 8250 in
                        // currency format and FCAmount 100; without it both cells hold the typed
                        // amount.
                        this.dgvAccounts.Rows[FirstRow].Cells["Amount"].Value = (ZenbeVia.General.Val(txtAmount.Text) * ZenbeVia.General.Val(txtExchangeRate.Text)).ToString(ZenbeVia.General.GetCurrencyFormat());
                        this.dgvAccounts.Rows[FirstRow].Cells["FCAmount"].Value = txtAmount.Text;
                    }
                    else
                    {
                        this.dgvAccounts.Rows[FirstRow].Cells["Amount"].Value = txtAmount.Text;
                        this.dgvAccounts.Rows[FirstRow].Cells["FCAmount"].Value = txtAmount.Text;
                    }
                    this.dgvAccounts.Rows[FirstRow].Cells["txtNameOnCheque"].Value = this.txtNameOnCheque.Text;
                    this.dgvAccounts.Rows[FirstRow].Cells["txtDiscount"].Value = this.txtDiscount.Text;
                    this.dgvAccounts.Rows[FirstRow].Cells["txtChequeNo"].Value = this.txtChequeNo.Text;

                    // The cheque date is stored as a short date string only when the picker is
                    // visible, otherwise as an empty string.
                    if (this.dtpChequeDate.Visible)
                        dgvAccounts.Rows[FirstRow].Cells["dtpChequeDate"].Value = (dtpChequeDate.Value.ToShortDateString());
                    else
                    this.dgvAccounts.Rows[FirstRow].Cells["dtpChequeDate"].Value = "";

                    this.dgvAccounts.Rows[FirstRow].Cells["txtSeqNo"].Value = "0";
                    this.dgvAccounts.Rows[FirstRow].Cells["DebitCredit"].Value = this.cbDebitCredit.Text;
                    this.dgvAccounts.Rows[FirstRow].Cells["BillwiseDetails"].Value = txtBillWiseDetails.Text;
                    // Prefixing "0" keeps the cost-centre id non-empty so the conversion succeeds
                    // when nothing is selected: an empty selection yields 0, and id 5 is stored as
                    // 5, which editing the line selects again.
                    this.dgvAccounts.Rows[FirstRow].Cells["CostCentreID"].Value = System.Convert.ToInt64("0" + cbCostCentre.SelectedValue?.ToString()).ToString();
                    if (cbProject.Visible)
                    {
                        // Same as the cost centre: no project stores 0 and project 7 stores 7.
                        this.dgvAccounts.Rows[FirstRow].Cells["ProjectID"].Value = System.Convert.ToInt64("0" + cbProject.SelectedValue?.ToString()).ToString();
                        this.dgvAccounts.Rows[FirstRow].Cells["ProjectName"].Value = cbProject.Text;
                    }
                    this.dgvAccounts.Rows[FirstRow].Cells["txtBankName"].Value = cbBankNames.Text;
                    // The converted amount goes to exactly one of ColDebit or ColCredit, and the
                    // other is blanked; CalculateTotal sums one of these columns depending on the
                    // voucher type.
                    if (cbDebitCredit.Text.ToLower().Trim() == "debit")
                    {
                        this.dgvAccounts.Rows[FirstRow].Cells["ColDebit"].Value = this.dgvAccounts.Rows[FirstRow].Cells["Amount"].Value;
                        this.dgvAccounts.Rows[FirstRow].Cells["ColCredit"].Value = "";
                    }
                    else
                    {
                        this.dgvAccounts.Rows[FirstRow].Cells["ColCredit"].Value = this.dgvAccounts.Rows[FirstRow].Cells["Amount"].Value;
                        this.dgvAccounts.Rows[FirstRow].Cells["ColDebit"].Value = "";
                    }
                    this.ClearEntryControls();
                    this.PreviousNarration = this.txtNarration.Text;
                    this.cbLedger.SelectedIndex = -1;
                    // Moves the cursor to the row after the one just written; if that row does not
                    // exist, the exception is caught and the steps below, including totals and the
                    // temporary save, do not run for this line.
                    this.dgvAccounts.CurrentCell = this.dgvAccounts.Rows[FirstRow + 1].Cells[0];
                    this.CalculateTotal();
                    // Once a line exists DisableCombo runs; ClearControls re-enables it through
                    // EnableCombo.
                    this.DisableCombo();
                    if (ZenbeVia.UserRights.HasAddRight(this.FORMCODE))
                        btnSave.Enabled = true;
                    this.IsRowEdit = false;
                    this.btnAdd.Text = "&Add";
                    // The grid is stored temporarily after each added line, keyed by voucher type
                    // and form type.
                    ZenbeVia.General.SaveTransactionTemporary(this.VOUCHERTYPE, this.FORMTYPE, ref this.dgvAccounts);
                    this.txtLedgerCode.Focus();
                    txtBillWiseDetails.Text = "";
                }
                catch (Exception) { }
            }
        }
        /// <summary>
        /// Scans the lines' cheque statuses, stopping at the first row whose status is empty, and
        /// returns false when both "P" and "B" were seen. Example: statuses P, R, then an empty row
        /// return true; P and B return false. It also clears statusChanged, leaves the last scanned
        /// status in checkStatus and, on an exception, shows its message and returns false.
        /// </summary>
        private bool ValidateStatus()
        {
            try
            {
                this.statusChanged = false;
                if (this.dgvAccounts.Rows.Count > 0)
                {
                    bool bCancelled = false;
                    bool bCleared = false;
                    bool bBounced = false;
                    foreach (DataGridViewRow dr in this.dgvAccounts.Rows)
                    {
                        if (dr.Cells["CheckStatus"].FormattedValue.ToString() == "")
                        {
                            break;
                        }
                        this.checkStatus = dr.Cells["CheckStatus"].FormattedValue.ToString();
                        if (this.checkStatus == "P")
                            bCancelled = true;
                        else if (this.checkStatus == "R")
                            bCleared = true;
                        else if (this.checkStatus == "B")
                            bBounced = true;
                    }
                    if ((bCancelled && (bBounced)))
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                 ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
        }
        /// <summary>
        /// SALES vouchers total the credit column and all other types the debit column; lines with
        /// debits 500 and 250 give 750 in the numeric format. The grid's summary row is then
        /// recalculated as well.
        /// </summary>
        private void CalculateTotal()
        {
            if (VOUCHERTYPE != "SALES")
            {
                this.txtTotAmount.Text = this.dgvAccounts.CalculateColumnSum("ColDebit").ToString(ZenbeVia.General.GetNumericFormat());
            }
            else
            {
                this.txtTotAmount.Text = this.dgvAccounts.CalculateColumnSum("ColCredit").ToString(ZenbeVia.General.GetNumericFormat());
            }
            this.dgvAccounts.ShowAutoSummary = true;
            this.dgvAccounts.CalculateAutoSummary();
        }

        private void cbMasterAccount_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Convert.ToInt64 turns a null selection into 0, so with no master account the balance
            // is requested for ledger id 0.
            this.lblMasterLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(System.Convert.ToInt64(this.cbMasterAccount.SelectedValue));
        }

        /// <summary>
        /// Refreshes everything tied to the chosen ledger. The first try covers balance,
        /// cost-centre visibility, alias code, bank names and projects; the bill-wise lock sits in
        /// a separate try so it still runs when the first part fails.
        /// </summary>
        private void cbLedger_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                long ledgerid = 0;
                ledgerid = System.Convert.ToInt64(this.cbLedger.SelectedValue);
                this.lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(ledgerid);
                // The cost centre is shown when the ledger itself applies it or when the
                // MaintainCostCenter setting forces it for every ledger.
                CostCenterVisible = new AccountLedgers().CheckIsCostCentreApplicable(ledgerid);
                if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
                    CostCenterVisible = true;
                this.lblCostCentre.Visible = this.CostCenterVisible;
                this.cbCostCentre.Visible = this.CostCenterVisible;
                this.ShowLedgerDetails(ledgerid);
                if (this.cbBankNames.Visible)
                {
                    this.ShowPartyBankNames(ledgerid);
                }
                if (this.cbProject.Visible)
                {
                    this.cbProject.Text = "";
                    this.cbProject.LoadProjectsByLedgerID((long)ledgerid);
                }
            }
            catch (Exception) { }
            try
            {
                if(ZenbeVia.Settings.AccountsSettings.BillwiseMandatory)
                {
                    // For a bill-wise ledger with the bill-wise button visible, the amount is set
                    // to 0 and locked; any other ledger unlocks it. With no ledger selected,
                    // ToString throws and the amount box keeps its state.
                    if (btnBillWise.Visible && new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(this.cbLedger.SelectedValue.ToString()))
                    {
                        this.txtAmount.Text = "0";
                        this.txtAmount.Enabled=false;
                    }
                    else this.txtAmount.Enabled=true;
                }
            }
            catch (Exception)
            {
            }
        }

        
        /// <summary>
        /// Only the first returned row is used, giving two items, its Description and its Address.
        /// When the lookup returns no rows the existing items stay; ClearEntryControls and
        /// ClearControls are what empty the list.
        /// </summary>
        private void ShowPartyBankNames(long LedgerID)
        {
            try
            {
                DataSet dsLedger = new AccountLedgers().SelectPartyBankNames(LedgerID);
                if (dsLedger.Tables[0].Rows.Count > 0)
                {
                    this.cbBankNames.Items.Clear();
                    this.cbBankNames.Items.Add(dsLedger.Tables[0].Rows[0]["Description"].ToString());
                    this.cbBankNames.Items.Add(dsLedger.Tables[0].Rows[0]["Address"].ToString());
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Filters the cached ledger details by id through the table's DefaultView, so the filter
        /// remains set on that view afterwards. When no row matches, Rows[0] throws and the code
        /// and group labels keep their previous text.
        /// </summary>
        private void ShowLedgerDetails(long ledgerid)
        {
            System.Data.DataView accdtl = new System.Data.DataView();
            accdtl = this.dsLedgerDetails.Tables[0].DefaultView;
            accdtl.RowFilter = "LedgerID=" + ledgerid.ToString();
            System.Data.DataTable dtLedDet = accdtl.ToTable();
            try
            {
                this.txtLedgerCode.Text = dtLedDet.Rows[0]["AliasCode"].ToString();
                this.lblGroupName.Text = dtLedDet.Rows[0]["GroupName"].ToString();
            }
            catch (Exception) { }
        }

        private void txtAmount_TextChanged(object sender, System.EventArgs e)
        {
            // The "INDIAN" number format uses the Million variant of the words conversion; every
            // other format uses the plain one.
            if (ZenbeVia.Settings.MainSettings.ShowNumberFormat == "INDIAN")
                this.lblAmountInWords.Text = new ZenbeVia.AmountInWords().GetAmountInWords_Million(this.txtAmount.Text, true);
            else
                this.lblAmountInWords.Text = new ZenbeVia.AmountInWords().GetAmountInWords(this.txtAmount.Text);

        }

        private void DeleteRow(int Row)
        {
            try
            {
                this.dgvAccounts.Rows.RemoveAt(Row);
                this.dgvAccounts.Rows.Add(1);
                for (int i = Row; i < this.dgvAccounts.Rows.Count; i++)
                {
                    if (ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["Amount"].Value) == 0)
                    {
                        break;
                    }
                    this.dgvAccounts.Rows[i].Cells["Column1"].Value = (i + 1).ToString();
                }
                // The cursor stays at the same index, which now holds the line that followed the
                // deleted one.
                dgvAccounts.CurrentCell = dgvAccounts[dgvAccounts.FirstVisibleWritableColumnIndex, Row];
                this.CalculateTotal();
                ClearEntryControls();
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Resets only the per-line entry controls and leaves the grid, totals and voucher header
        /// alone. For CONTRA vouchers the narration is kept when the keep-narration box is checked,
        /// and every other type always clears it.
        /// </summary>
        private void ClearEntryControls()
        {
            try
            {
                this.txtLedgerCode.Text = "";
                this.lblGroupName.Text = "";
                this.cbLedger.SelectedIndex = -1;
                this.txtAmount.Text = this.txtDiscount.Text = ("0");
                this.cbCheckStatus.SelectedIndex = 0;
                this.txtBankCharge.Text = "0";
                cbBankNames.Items.Clear();
                cbBankNames.Text = "";
                if (this.VOUCHERTYPE == "CONTRA")
                {
                    if (!this.chkKeepNarrationForJV.Checked)
                    {
                        this.txtNarration.Text = "";
                    }
                }
                else
                {
                    this.txtNarration.Text = "";
                }
                this.txtChequeNo.Text = "";
                this.IsRowEdit = false;
                this.txtAmount.Enabled = true;
                // Same cost-centre rule as ClearControls: a preset id is selected and locked,
                // otherwise the default cost centre is selected and the combo's enabled state is
                // left alone.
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
            catch (Exception) { }
        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
        }
    }
}
