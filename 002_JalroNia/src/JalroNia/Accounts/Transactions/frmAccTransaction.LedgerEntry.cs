/*
 * Holds the line-entry side of a voucher form: resetting the whole voucher, checking and writing
 * one ledger line into the dgvAccounts grid, keeping totals current, and reacting to ledger and
 * master-account choices. A line is built from the entry controls. Choosing a ledger in cbLedger
 * fills its code, group, balance, cost centre, bank names and projects. btnAdd_Click then writes
 * those values to the first free row, or to the current row while IsRowEdit is set. After that it
 * clears the entry controls through ClearEntryControls and recalculates through CalculateTotal.
 * DeleteRow and ClearControls undo that work per row or for the whole voucher, and reset the same
 * shared fields such as IsRowEdit, PreviousNarration and ChequeStatus.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Masters;
using DevExpress.XtraEditors;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using CydaVo;


namespace JalroNia.Accounts.Transactions
{
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region Private Methods

        /// <summary>
        /// Resets the voucher to a new, empty entry: fields, flags, cheque defaults, the next
        /// voucher number, and the grid with its current cell on row 0. It then reapplies counter,
        /// employee and cost-centre presets.
        /// </summary>
        private void ClearControls()
        {
            UndoEditMode();
            IsGarvitorPOSReceipt = false;

            // Scrolls the grid back to the top before its rows are cleared.
            dgvAccounts.FirstDisplayedScrollingRowIndex = 0;

            AccTransMasterID = 0;
            txtLedgerCode.Text = "";
            Attchmentlist.Clear();
            RandomKey = 0;
            cbLedger.SelectedIndex = -1;
            txtRemarks.Text = txtCommonNarration.Text = "";
            AccTransDetailsID = 0;
            lblGroupName.Text = "";
            Online_Trans = "";
            AccTransDetailsIDCr = 0;
            txtAmount.Enabled = true;
            BillwiseFailedRow = 0;

            PreviousNarration = "";


            FirstCreditLedgerid = FirstDebitLedgerID = 0;

            // New lines start with the post-dated cheque status until something else sets
            // ChequeStatus.
            ChequeStatus = CommonData.CHEQUESTATUS_PDC;

            txtExchangeRate.Text = "1";
            cbCurrency.SelectedIndex = -1;
            txtRefNo.Text = "";

            dtpChequeDate.Value = DateTime.Today;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;

            txtNarration.Text = "";
            txtAmount.Text = "";
            txtNameOnCheque.Text = "";

            btnAdd.Text = "Add";
            txtTotAmount.Text = "0.00";
            txtDiscount.Text = "0.00";

            cbBankNames.Items.Clear();
            cbBankNames.Text = "";

            // The next voucher number is fetched here, so every reset shows a fresh number.
            GetNextVrNo();
            // Called with null arguments only to refresh the master account balance label for the
            // now-empty selection.
            cbMasterAccount_SelectedIndexChanged(null, null);

            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;

            //Clear Rows
            dgvAccounts.ClearGridView();
            // The grid is cleared first, so row 0 is the first free row that the next Add will
            // fill.
            dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];


            // Save, edit, delete and print stay disabled until a line is added or a voucher is
            // loaded.
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            EnableControls();
            txtLedgerCode.Select();
            isEdit = false;
            IsRowEdit = false;
            isLocked = false;
            mnuUnlockVoucher.Visible = false;
            EnableCombo();

            // For receipts and payments at a sales counter, the counter's cash ledger is
            // preselected as master account. It is locked only when a cash ledger is assigned to
            // the counter.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                if (VOUCHERTYPE == "RECEIPT" || VOUCHERTYPE == "PAYMENT")
                {
                    cbMasterAccount.SelectedValue = Convert.ToInt64(ZenbeVia.General.COUNTERWISECASHLEDGERID);
                    if (ZenbeVia.General.COUNTERASSIGNEDCASHLEDGERID > 0)
                    {
                        cbMasterAccount.Enabled = false;
                    }
                }
            }
            if (ZenbeVia.General.EMPLOYEEID > 0)
                cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            else
            {
                if (ZenbeVia.General.DBID_VALUE == "299")
                {
                    cbCostCentre.SelectedIndex = -1;
                    cbCostCentre.SelectedValue = 0;
                }
            }
        }

        #endregion

        #region Control Events

        /// <summary>
        /// Checks the entry controls and then writes them as one grid row. When the amount is zero
        /// but the voucher already has a total, Add acts as a request to save instead.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When bill-wise details are mandatory and the ledger has bill-wise adjustments, Add
            // opens the bill-wise dialog and returns without adding. For a new line this happens
            // only while no details are entered. For an edited line it happens only while the
            // amount box is enabled.
            if (ZenbeVia.Settings.AccountsSettings.BillwiseMandatory)
            {
                if (cbLedger.Text != "")
                {
                    if (!IsRowEdit)
                    {
                        if (txtBillWiseDetails.Text == "")
                        {
                            if (IsBillwiseTransAdjustmentExists(cbLedger.SelectedValue.ToString()))
                            {
                                btnBillWise_Click(null, null);
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (txtAmount.Enabled)
                        {
                            if (IsBillwiseTransAdjustmentExists(cbLedger.SelectedValue.ToString()))
                            {
                                btnBillWise_Click(null, null);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Please select ledger", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    cbLedger.Focus();
                    return;
                }
            }

            if (cbLedger.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Please Select Ledger", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbLedger.Focus(); return;
            }
            else if (ZenbeVia.General.Val(txtAmount.Text) == 0 && ZenbeVia.General.Val(txtTotAmount.Text) != 0)
            {
                if (ZenbeVia.UserRights.HasAddRight(FORMCODE))
                    btnSave.Enabled = true;
                if (ZenbeVia.General.ShowSaveMessage() == DialogResult.Yes)
                {
                    if (btnSave.Enabled)
                        btnSave_Click(null, null);
                }
                else
                { txtLedgerCode.Focus(); }
                return;
            }
            else if (ZenbeVia.General.Val(txtAmount.Text) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Please Enter Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtAmount.Select(); return;
            }

            else if (cbMasterAccount.SelectedIndex == -1)
            {

                ZenbeVia.General.ShowMessageBox("Please Select " + lblMasterAccount.Text + " for particular transaction", "Master Account", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbMasterAccount.Select();
                return;
            }
            else if (cbCostCentre.Visible && cbCostCentre.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Please Select CostCentre", "Accounts", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbCostCentre.Focus(); return;
            }
            else
            {
                // An edited line overwrites its own row, and a new line goes into the grid's first
                // free row. HidSno is the 1-based position, so index 2 gets "3".
                int index;
                if (IsRowEdit) { index = dgvAccounts.CurrentRow.Index; }
                else { index = dgvAccounts.FirstFreeRow; }


                try
                {
                    dgvAccounts.Rows[index].Cells["HidSno"].Value = (index + 1).ToString();
                    dgvAccounts.Rows[index].Cells["DgvCmbLedgerCode"].Value = txtLedgerCode.Text;
                    dgvAccounts.Rows[index].Cells["Particulars"].Value = cbLedger.Text;
                    dgvAccounts.Rows[index].Cells["LedgerID"].Value = cbLedger.SelectedValue.ToString();
                    dgvAccounts.Rows[index].Cells["Remarks"].Value = txtNarration.Text;

                    if (pnlFC.Visible)
                    {
                        // Foreign-currency lines store the converted figure in Amount and keep the
                        // typed figure separately. For example, 100 at rate 3.75 stores 375
                        // formatted as currency in Amount and 100 in HidRealAmountBaseCurrency.
                        dgvAccounts.Rows[index].Cells["Amount"].Value = (ZenbeVia.General.Val(txtAmount.Text) * ZenbeVia.General.Val(txtExchangeRate.Text)).ToString(ZenbeVia.General.GetCurrencyFormat());
                        dgvAccounts.Rows[index].Cells["HidRealAmountBaseCurrency"].Value = txtAmount.Text;
                    }
                    else
                    {
                        dgvAccounts.Rows[index].Cells["Amount"].Value = txtAmount.Text;
                        dgvAccounts.Rows[index].Cells["HidRealAmountBaseCurrency"].Value = txtAmount.Text;
                    }

                    dgvAccounts.Rows[index].Cells["NameOnCheque"].Value = txtNameOnCheque.Text;
                    dgvAccounts.Rows[index].Cells["Discount"].Value = txtDiscount.Text;
                    dgvAccounts.Rows[index].Cells["CheckStatus"].Value = ChequeStatus;
                    dgvAccounts.Rows[index].Cells["ChequeNumber"].Value = txtChequeNo.Text;

                    // When the cheque date picker is hidden, a fixed date text is written, so the
                    // cell is never empty. The transaction date cell always gets a fixed text.
                    if (dtpChequeDate.Visible) dgvAccounts.Rows[index].Cells["HidChequeDate"].Value = dtpChequeDate.Value.ToShortDateString();
                    else dgvAccounts.Rows[index].Cells["HidChequeDate"].Value = "07-07-2007";

                    dgvAccounts.Rows[index].Cells["HidTransDate"].Value = "02-07-2007";
                    dgvAccounts.Rows[index].Cells["HidDebitCredit"].Value = cbDebitCredit.Text;


                    dgvAccounts.Rows[index].Cells["BillWiseDetails"].Value = txtBillWiseDetails.Text;


                    // The cost centre id is stored with "0" prefixed as text and then parsed.
                    // For example, cost centre 5 stays 5 and no selection gives 0.
                    dgvAccounts.Rows[index].Cells["CostCentreID"].Value = Convert.ToInt64("0" + cbCostCentre.SelectedValue).ToString(); ;
                    dgvAccounts.Rows[index].Cells["DgvLedgerCostCentre"].Value = cbCostCentre.Text;

                    // Project cells are filled only while the project combo is shown, so otherwise
                    // an edited row keeps its earlier project values.
                    if (cbProject.Visible)
                    {
                        dgvAccounts.Rows[index].Cells["ProjectID"].Value = Convert.ToInt64("0" + cbProject.SelectedValue).ToString(); ;
                        dgvAccounts.Rows[index].Cells["DgvLedgerProject"].Value = cbProject.Text;
                    }


                    dgvAccounts.Rows[index].Cells["BankName"].Value = cbBankNames.Text;


                    // The Debit or Credit cell copies the Amount cell, so in foreign-currency mode
                    // it holds the converted figure. The other side is blanked.
                    if (cbDebitCredit.Text.ToLower().Trim() == "credit")
                    {
                        dgvAccounts.Rows[index].Cells["Credit"].Value = dgvAccounts.Rows[index].Cells["Amount"].Value;
                        dgvAccounts.Rows[index].Cells["Debit"].Value = "";
                    }
                    else
                    {
                        dgvAccounts.Rows[index].Cells["Debit"].Value = dgvAccounts.Rows[index].Cells["Amount"].Value;
                        dgvAccounts.Rows[index].Cells["Credit"].Value = "";
                    }

                    // PreviousNarration is read after ClearEntryControls has run. It therefore
                    // keeps the narration only for a journal with "keep narration" checked, and is
                    // empty otherwise.
                    ClearEntryControls();
                    PreviousNarration = txtNarration.Text;
                    cbLedger.SelectedIndex = -1;

                    // Moves to the row after the one written, then recalculates totals, locks the
                    // master combos and enables save for users with add rights.
                    dgvAccounts.CurrentCell = dgvAccounts.Rows[index + 1].Cells[0];
                    CalculateTotal();
                    DisableCombo();
                    if (ZenbeVia.UserRights.HasAddRight(FORMCODE))
                        btnSave.Enabled = true;
                    IsRowEdit = false;

                    btnAdd.Text = "Add";
                    // After each added line the grid is saved as a temporary transaction for this
                    // voucher and form type.
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvAccounts);

                    txtLedgerCode.Focus();
                    txtBillWiseDetails.Text = "";
                }
                catch (Exception)
                {
                }

            }
        }

        /// <summary>
        /// Non-journal vouchers total the Amount column. Journals total only the Credit column,
        /// because each side is entered as separate lines. A journal with a 500 debit line and a
        /// 500 credit line shows 500.
        /// </summary>
        private void CalculateTotal()
        {
            if (VOUCHERTYPE != "JOURNAL")
            {

                txtTotAmount.Text = dgvAccounts.CalculateColumnSum("Amount").ToString(ZenbeVia.General.GetNumericFormat());
            }
            else
            {
                txtTotAmount.Text = dgvAccounts.CalculateColumnSum("Credit").ToString(ZenbeVia.General.GetNumericFormat());
            }
            // Also turns on and refreshes the grid's own summary row.
            dgvAccounts.ShowAutoSummary = true;
            dgvAccounts.CalculateAutoSummary();
        }


        /// <summary>
        /// Shows the balance of the chosen master account. A null selection converts to ledger id
        /// 0.
        /// </summary>
        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblMasterLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(Convert.ToInt64(cbMasterAccount.SelectedValue));
        }
        /// <summary>
        /// Fills everything tied to the chosen ledger. It runs on each selection change, including
        /// the reset to -1, where Convert.ToInt64 turns the null value into 0.
        /// </summary>
        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
            long LEDGER_ID = 0;

            LEDGER_ID = Convert.ToInt64(cbLedger.SelectedValue);


            lblLedgerBal.Text = new AccountLedgers().GetLedgerBalanceString(LEDGER_ID);
            // Cost centre is shown when the ledger needs one, or always when the
            // MaintainCostCenter setting is on.
            CostCenterVisible = new AccountLedgers().CheckIsCostCentreApplicable(LEDGER_ID);

            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter) CostCenterVisible = true;
            lblCostCentre.Visible = CostCenterVisible;
            cbCostCentre.Visible = CostCenterVisible;

            if (cbCostCentre.Visible)
            {
                try
                {

                    // The ledger's own cost centre is preferred, with the default cost centre as
                    // fallback. Errors while loading it are ignored, leaving the previous
                    // selection.
                    int ledgerCostCentreId = new AccountLedgers().GetCostCenterIdByLegerId(LEDGER_ID);
                    if (ledgerCostCentreId > 0)
                    {
                        cbCostCentre.SelectedValue = ledgerCostCentreId;
                    }
                    else
                    {
                        cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
                    }
                }
                catch (Exception)
                {

                }
            }

            ShowLedgerDetails(LEDGER_ID);

            if (cbBankNames.Visible)
            {
                ShowPartyBankNames(LEDGER_ID);
            }

            if (cbProject.Visible)
            {
                cbProject.Text = "";
                cbProject.LoadProjectsByLedgerID(LEDGER_ID);
            }

        }
        /// <summary>
        /// Loads up to two bank names, BANK_NAME and BANK_NAME1, from the first returned row only.
        /// When nothing is returned, the list keeps whatever it held before, and errors are
        /// ignored.
        /// </summary>
        private void ShowPartyBankNames(long LedgerID)
        {
            try
            {
                DataSet dsBankNames = new AccountLedgers().SelectPartyBankNames(LedgerID);
                if (dsBankNames.Tables[0].Rows.Count > 0)
                {
                    cbBankNames.Items.Clear();
                    cbBankNames.Items.Add(dsBankNames.Tables[0].Rows[0]["BANK_NAME"].ToString());
                    cbBankNames.Items.Add(dsBankNames.Tables[0].Rows[0]["BANK_NAME1"].ToString());
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Looks up the ledger in the cached dsLedgerDetails table rather than querying again. The
        /// row filter stays set on the table's default view after return.
        /// </summary>
        private void ShowLedgerDetails(long ledgerid)
        {
            DataView dv = new DataView();
            dv = dsLedgerDetails.Tables[0].DefaultView;
            dv.RowFilter = "LEDGER_ID=" + ledgerid;
            DataTable dtLedgerDetails = dv.ToTable();
            // With no matching row, reading Rows[0] throws and is swallowed, so the code and group
            // labels keep their previous text.
            try
            {
                txtLedgerCode.Text = dtLedgerDetails.Rows[0]["LEDGER_CODE"].ToString();
                lblGroupName.Text = dtLedgerDetails.Rows[0]["ACC_GROUP"].ToString();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Shows the amount in words, using the million-style wording when ShowNumberFormat is
        /// "Million".
        /// </summary>
        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.ShowNumberFormat == "Million")
                lblAmountInWords.Text = new ZenbeVia.AmountInWords().GetAmountInWords_Million(txtAmount.Text, true);
            else
                lblAmountInWords.Text = new ZenbeVia.AmountInWords().GetAmountInWords(txtAmount.Text);
        }

        /// <summary>
        /// Removes a row and appends one blank row, so the grid keeps its row count. Serial numbers
        /// are renumbered from the deleted position down to the first row whose amount is zero.
        /// Deleting index 1 of four filled rows gives the shifted rows numbers 2 and 3.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvAccounts.Rows.RemoveAt(Row); dgvAccounts.Rows.Add(1);

                for (int i = Row; i < dgvAccounts.Rows.Count; i++)
                {
                    if (ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["Amount"].Value) == 0) { break; }
                    dgvAccounts.Rows[i].Cells["HidSno"].Value = (i + 1).ToString();
                }
                // The current cell is placed on the first writable column of the row that now sits
                // where the deleted one was.
                dgvAccounts.CurrentCell = dgvAccounts[dgvAccounts.FirstVisibleWritableColumnIndex, Row];
                CalculateTotal();
                ClearEntryControls();


            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Clears only the per-line controls, leaving voucher-level fields and the grid untouched.
        /// It also ends row editing and re-enables the amount box.
        /// </summary>
        private void ClearEntryControls()
        {
            try
            {
                txtLedgerCode.Text = "";
                lblGroupName.Text = "";
                cbLedger.SelectedIndex = -1;

                txtAmount.Text =
                    txtDiscount.Text = "0.00";
                cbBankNames.Items.Clear();
                cbBankNames.Text = "";

                // A journal keeps its narration for the next line while chkKeepNarrationForJV is
                // checked. Other voucher types always clear it.
                if (VOUCHERTYPE == "JOURNAL")
                {
                    if (!chkKeepNarrationForJV.Checked)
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

                // A preset cost centre is reapplied and locked after every line. Otherwise the
                // default cost centre is restored.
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
            catch (Exception)
            {

            }
        }

        private void dgvAccounts_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
        }


        #endregion

    }
}
