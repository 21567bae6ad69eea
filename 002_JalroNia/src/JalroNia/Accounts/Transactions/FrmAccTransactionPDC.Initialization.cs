/*
 * Sets up a voucher-entry form for accounts transactions when it loads, and holds helpers for
 * bill-wise text and printing. The load handler calls Initialize first. Initialize, when the form
 * is not opened by an invoker, does the following in order: it sets the dates, fills the grid with
 * blank rows, and calls InitializeFormControls, which adapts labels, columns and the ledger filter
 * to VOUCHERTYPE and reloads the ledger combo. It then fetches the next voucher number and picks a
 * default cash ledger for sales vouchers. Settings-driven options and a pharma-database override
 * of the employee and cash ledger run afterwards, whether or not the form has an invoker.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class FrmAccTransactionPDC : ZenbeVia.Windows.Forms.Form
    {
        #region member functions

        /// <summary>
        /// Builds a text summary of the bill-wise references for one transaction detail row in the
        /// current branch, one line per row returned by the stored procedure.
        /// </summary>
        private string LoadBillwiseTransactions(long AccTransactionDetailID)
        {
            DataSet MyDataSet = new DataSet();

            // Parameter name and value pairs for the stored procedure; the branch comes from the
            // global session, so results are scoped to the logged-in branch.
            Object[,] obj = {
                { "@BranchID", General.BRANCHID},
                { "@AccTransDetailID", AccTransactionDetailID}
            };
            string RetVal = "";
            try
            {

                MyDataSet = DB.ExecuteQuery_SP("acc_Billwise_Get", obj);
                // Each row adds "BTCode , RefNo" and a CRLF, so two rows with codes X and Y and
                // refs 1 and 2 give "X , 1\r\nY , 2\r\n", trailing line break included; no rows
                // give an empty string.
                for (int i = 0; i < MyDataSet.Tables[0].Rows.Count; i++)
                {
                    RetVal += MyDataSet.Tables[0].Rows[i]["BTCode"].ToString()
                                    + " , ";
                    RetVal += MyDataSet.Tables[0].Rows[i]["RefNo"].ToString();
                    RetVal += "\r\n";

                }
            }
            catch (Exception Ex)
            {
            }
            // Any error in the query or loop is swallowed, so the caller gets whatever text was
            // built before the failure, possibly empty, with no sign that it is incomplete.
            return RetVal;
        }

        private bool Delete()
        {
            return true;
        }

        private void CalculateSum()
        {
        }

        private void LoadDetails()
        {
        }

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Prints the saved voucher identified by its master id, then records the print in the user
        /// action log.
        /// </summary>
        private void PrintVoucher(long AccTransMasterID, bool IsReprint = false)
        {
            // The PrintTrans instance is not kept, so all printing work has to happen inside its
            // constructor. The date passed is today's date in short format, not the transaction
            // date. The preview flag follows chkPrintPreview.
            new PrintTrans(AccTransMasterID, VOUCHERTYPE, FORMTYPE, false, false,
                DateTime.Today.ToShortDateString(),
                chkPrintPreview.Checked, 1, IsReprint);

            // The log key is the prefix and number joined with no separator, matching the key used
            // when the form is loaded.
            General.SaveUserActions("Printed Voucher-" + VOUCHERTYPE + "-" + FORMTYPE + "-" + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        #endregion


        #region Events

        /// <summary>
        /// Load order matters: Initialize fills txtVrNumber through GetNextVrNo before the load is
        /// logged, so the log entry carries the new voucher number, except for invoked forms, where
        /// Initialize skips that step.
        /// </summary>
        private void frmAccTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("Loaded " + FORMTYPE, "Load", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // isPDC is only set after Initialize, so nothing inside Initialize can depend on it.
            this.isPDC = (VOUCHERTYPE == "RC_PDC" || VOUCHERTYPE == "RC_PDC_CANCEL");
            if (VOUCHERTYPE == "JV")
            {
                ShowKeepNarrationForJV(); this.chkKeepNarrationForJV.Visible = true;
            }
            // Assumes cbCheckStatus already has at least one item; on an empty list, setting index
            // 0 throws.
            cbCheckStatus.SelectedIndex = 0;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Runs once per form load. A second call would shift the narration controls again and add
        /// another 1000 grid rows.
        /// </summary>
        private void Initialize()
        {
            // The foreign-currency checkbox is shown only when the multi-currency setting is on.
            chkFC.Visible = Settings.AccountsSettings.MaintainMultiCurrencyTransactions;
            lblGroupName.Text = "";
            if (!IsInvoker)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                // Pre-creates 1000 empty grid rows so row 0 exists for the current-cell assignment
                // below and entry never needs to add rows.
                dgvAccounts.Rows.Add(1000);
                btnBillWise.Visible = Settings.AccountsSettings.MaintainBillwiseAccount;
                dgvAccounts.CurrentCell = dgvAccounts.Rows[0].Cells[0];
                // Must come before any cbMasterAccount.SelectedValue assignment below, because it
                // sets the ledger type and reloads the combo's ledger list at its end.
                InitializeFormControls();

                if (!IsInvoker)
                {
                    // The employee list is loaded here so the later SelectedValue assignment by
                    // employee id can find a matching item.
                    cbEmployee.RefreshEmployees();

                    // Get Next Vr Number
                    GetNextVrNo();

                    // If Sales Counter
                    if (VOUCHERTYPE == "CREDITSALES" || VOUCHERTYPE == "CASHSALES")
                    {
                        // For sales vouchers, the counter's cash ledger is used only when one is
                        // set (above 0) and sales counters are allowed. Otherwise the default cash
                        // ledger is used.
                        if (General.COUNTERWISECASHLEDGERID > 0L && Settings.AccountsSettings.AllowSalesCounter)
                        {
                            cbMasterAccount.SelectedValue = General.COUNTERWISECASHLEDGERID;
                            // The combo is locked only when a cash ledger is assigned to the
                            // counter, so a counter ledger without an assignment stays changeable.
                            if (General.COUNTERASSIGNEDCASHLEDGERID > 0L)
                            {
                                cbMasterAccount.Enabled = false;
                            }
                        }
                        else
                        {
                            cbMasterAccount.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                        }
                    }


                }
                chkPrintAfterSave.Checked = Settings.AccountsSettings.PrintAccAftersave;
                btnBillWise.Visible = Settings.AccountsSettings.MaintainBillwiseAccount;
                if (VOUCHERTYPE == "CASHSALES" || VOUCHERTYPE == "CREDITSALES")
                {
                    // Sales vouchers always hide discount entry, even though earlier per-type
                    // setup may have shown it.
                    chkDiscount.Visible = txtDiscount.Visible = false;
                }
                // The employee is preselected as a string id when the session has one; an id of 0
                // or less leaves the selection untouched.
                if (General.EMPLOYEEID > 0)
                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();


                mnuPrintPaymentReceiptAdvice.Visible = true;

                // Project controls are only ever made visible here, never hidden, so they keep
                // their designer state when the setting is off.
                if (Settings.AccountsSettings.MaintainProjectSite)
                    lblProject.Visible = cbProject.Visible = true;
            }
            // Runs for invoked and normal forms alike, unlike the block above.
            ShowSttings();

            // Pharma-database branch. It runs after the normal setup, so its choices replace the
            // ones made above, including for invoked forms.
            if (General.DBID_VALUE == General.PHARMADBID)
            {
                if (General.EMPLOYEEID > 0) // added for pharma incentive calculation
                {
                    try
                    {
                        // An employee id not present in the combo must not stop loading, so any
                        // failure while selecting it is ignored.
                        cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                    }
                    catch (Exception Ex)
                    {
                    }
                }


                if (VOUCHERTYPE == "CASHSALES" || VOUCHERTYPE == "CREDITSALES")
                {
                    int cashid = 0;
                    CydaVo.Masters.UserLedgers users = new CydaVo.Masters.UserLedgers();
                    // Looks up the cash ledger linked to the logged-in user; a positive result
                    // wins over both the counter ledger and the default, while the combo's enabled
                    // state set earlier is left as it was.
                    cashid = users.GetUserLedgerbyUserID(Convert.ToInt32(General.USERID));
                    if (cashid > 0)
                    {
                        cbMasterAccount.SelectedValue = cashid;
                    }
                    else
                    {
                        cbMasterAccount.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;

                    }
                }
            }
        }

        /// <summary>
        /// Applies the stored user options for edit confirmation and for clearing details after
        /// save, in that order.
        /// </summary>
        private void ShowSttings()
        {
            ShowConfirmationForEditOnAccounts();
            ShowClearDetailsAfterSave();
        }

        /// <summary>
        /// Asks the shared voucher numbering for the next number for this form and voucher type
        /// under the current prefix, and writes only the number back to the form; the prefix
        /// textbox is not changed.
        /// </summary>
        private void GetNextVrNo()
        {
            string retPrefix = "";
            // Starts at 1 and is passed by reference, so the call fills in the number that is
            // displayed.
            Int64 retVrNo = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref retPrefix, ref retVrNo);
            txtVrNumber.Text = retVrNo.ToString();
        }

        private void InitializeFormControls()
        {// Controls are Initialized based on the VOUCHERTYPE
            // Any exception from a case is swallowed. The steps of that case after the failure are
            // skipped, but the ledger refresh after the try still runs.
            try
            {
                // A voucher type with no case leaves the layout as designed and only reloads
                // ledgers, using the designer's ledger type.
                switch (VOUCHERTYPE)
                {
                    // Cash receipt: limits the master combo to cash-in-hand ledgers and moves the
                    // party combo to the JV debit/credit position. It shows discount and cost
                    // centre and hides cheque entry.
                    case "CR":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CashInHand;
                        lblMasterAccount.Text = "&Debit A/c :";
                        lblEmployee.Text = "&Credit A/c :";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        // The narration is moved left and widened by the same amount, so its right
                        // edge stays fixed while it takes over the space of the debit/credit
                        // combo. Because this is relative, running it twice would shift it twice.
                        this.txtNarration.Left -= this.cbDebitCredit.Width;
                        this.txtNarration.Width += this.cbDebitCredit.Width;
                        this.lblNarration.Left -= this.cbDebitCredit.Width;
                        chkDiscount.Visible = txtDiscount.Visible = cbCostCentre.Visible = lblCostCentre.Visible = true;
                        lblChequeNo.Visible = false;
                        txtChequeNo.Visible = false;
                        dtpChequeDate.Visible = false;
                        break;
                    case "CP":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CashInHand;
                        lblMasterAccount.Text = "&On A/c :";
                        lblEmployee.Text = "&Party  :";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        this.txtNarration.Left -= this.cbDebitCredit.Width;
                        this.txtNarration.Width += this.cbDebitCredit.Width;
                        this.lblNarration.Left -= this.cbDebitCredit.Width;
                        chkDiscount.Visible = txtDiscount.Visible = cbCostCentre.Visible = lblCostCentre.Visible = true;
                        lblChequeNo.Visible = false;
                        txtChequeNo.Visible = false;
                        dtpChequeDate.Visible = false;
                        break;
                    // Purchase and sales vouchers filter the master combo to purchase or sales
                    // accounts and show discount, leaving cheque controls as designed.
                    case "PURCHASES":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.Purchase_Account;
                        lblMasterAccount.Text = "&On A/c :          ";
                        lblEmployee.Text = "  &Party";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        this.txtNarration.Left -= this.cbDebitCredit.Width;
                        this.txtNarration.Width += this.cbDebitCredit.Width;
                        this.lblNarration.Left -= this.cbDebitCredit.Width;
                        chkDiscount.Visible = txtDiscount.Visible = true;
                        break;
                    case "SALES":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.Sales_Account;
                        lblMasterAccount.Text = "&On A/c :      ";
                        lblEmployee.Text = "&Party       ";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        this.txtNarration.Left -= this.cbDebitCredit.Width;
                        this.txtNarration.Width += this.cbDebitCredit.Width;
                        this.lblNarration.Left -= this.cbDebitCredit.Width;
                        chkDiscount.Visible = txtDiscount.Visible = true;
                        break;
                    // Bank receipt: bank ledgers only, both amount columns shown and cheque number
                    // and date visible.
                    case "BR":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
                        lblMasterAccount.Text = "&Credit A/c :";
                        lblEmployee.Text = "&Party  :";
                        chkDiscount.Visible = txtDiscount.Visible = true;
                        this.txtNarration.Left -= cbDebitCredit.Width;
                        this.txtNarration.Width += this.cbDebitCredit.Width;
                        this.lblNarration.Left -= this.cbDebitCredit.Width;
                        dgvAccounts.Columns["DebitColumn"].Visible = true;
                        dgvAccounts.Columns["CreditColumn"].Visible = true;
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        lblChequeNo.Visible = true;
                        txtChequeNo.Visible = true;
                        dtpChequeDate.Visible = true;
                        break;
                    // Post-dated cheque payment uses the bank receipt layout and also clears any
                    // ledger selection, so no ledger is preselected.
                    case "PC_PDC":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
                        lblMasterAccount.Text = "&Credit A/c :";
                        lblEmployee.Text = "&Party  :";
                        chkDiscount.Visible = txtDiscount.Visible = true;
                        this.txtNarration.Left -= this.cbDebitCredit.Width;
                        this.txtNarration.Width += this.cbDebitCredit.Width;
                        this.lblNarration.Left -= this.cbDebitCredit.Width;
                        cbLedger.SelectedIndex = -1;
                        dgvAccounts.Columns["DebitColumn"].Visible = true;
                        dgvAccounts.Columns["CreditColumn"].Visible = true;
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        lblChequeNo.Visible = true;
                        txtChequeNo.Visible = true;
                        dtpChequeDate.Visible = true;
                        break;
                    // Bank payment: same layout as bank receipt with different labels.
                    case "BP":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
                        lblMasterAccount.Text = "&Debit A/c :    ";
                        lblEmployee.Text = "&Party         ";
                        this.txtNarration.Left -= this.cbDebitCredit.Width;
                        this.txtNarration.Width += this.cbDebitCredit.Width;
                        this.lblNarration.Left -= this.cbDebitCredit.Width;
                        dgvAccounts.Columns["DebitColumn"].Visible = true;
                        dgvAccounts.Columns["CreditColumn"].Visible = true;
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        chkDiscount.Visible = txtDiscount.Visible = true;
                        lblChequeNo.Visible = true;
                        txtChequeNo.Visible = true;
                        dtpChequeDate.Visible = true;
                        break;
                    // Post-dated bank receipt: same as the bank layout, then clears the ledger
                    // selection at the end.
                    case "BR_PDC":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.BankAccount;
                        lblMasterAccount.Text = "&Credit A/c :  ";
                        lblEmployee.Text = "&Party       ";
                        this.txtNarration.Left -= this.cbDebitCredit.Width;
                        this.txtNarration.Width += this.cbDebitCredit.Width;
                        this.lblNarration.Left -= this.cbDebitCredit.Width;
                        dgvAccounts.Columns["DebitColumn"].Visible = true;
                        dgvAccounts.Columns["CreditColumn"].Visible = true;
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        chkDiscount.Visible = txtDiscount.Visible = true;
                        lblChequeNo.Visible = true;
                        txtChequeNo.Visible = true;
                        dtpChequeDate.Visible = true;
                        cbLedger.SelectedIndex = -1;
                        break;
                    // Debit and credit notes restrict the master combo to customers and suppliers
                    // and only relabel and reposition. Cheque and discount controls stay as
                    // designed.
                    case "DEBITNOTE":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CustomerAndSupplier;
                        lblMasterAccount.Text = "&On A/c :            ";
                        lblEmployee.Text = "&Party  :           ";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        this.txtNarration.Left -= this.cbDebitCredit.Width;
                        this.txtNarration.Width += this.cbDebitCredit.Width;
                        this.lblNarration.Left -= this.cbDebitCredit.Width;
                        break;
                    case "CREDITNOTE":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.CustomerAndSupplier;
                        lblMasterAccount.Text = "&On A/c :   ";
                        lblEmployee.Text = "&Party  :  ";
                        lblEmployee.Left = cbEmployee.Left = lblJVDebitCredit.Left;
                        this.txtNarration.Left -= this.cbDebitCredit.Width;
                        this.txtNarration.Width += this.cbDebitCredit.Width;
                        this.lblNarration.Left -= this.cbDebitCredit.Width;
                        break;
                    // Journal voucher: any ledger type. The narration is placed at the
                    // debit/credit combo's left edge as an absolute position, and the JV
                    // debit/credit selector is shown.
                    case "JV":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        lblMasterAccount.Text = " &T/X      ";
                        lblEmployee.Text = "         ";
                        lblNarration.Left = cbDebitCredit.Left;
                        txtNarration.Left = cbDebitCredit.Left;
                        lblJVDebitCredit.Visible = cbJVDebitCredit.Visible = true;
                        // Selects the first entry only when the list has items, avoiding an
                        // out-of-range index on an empty list.
                        if (cbJVDebitCredit.Items.Count > 0)
                            cbJVDebitCredit.SelectedIndex = 0;
                        break;
                    // Bill-wise petty cash hides the master account controls and moves the party
                    // combo to their left position. It shows the debit column and the Dr/Cr
                    // selector instead.
                    case "PC_BILLWISE":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        lblMasterAccount.Text = "&T/X      ";
                        dgvAccounts.Columns["DebitColumn"].Visible = true;
                        lblDrCr.Visible = cbDebitCredit.Visible = true;
                        lblEmployee.Text = "";
                        lblMasterAccount.Visible = lblMasterLedgerBal.Visible = cbMasterAccount.Visible = false;
                        lblEmployee.Left = cbEmployee.Left = lblMasterAccount.Left;
                        break;
                    // Bill-wise bank payment swaps the debit and credit columns for bill and paid
                    // amount columns.
                    case "BP_BILLWISE":
                        cbMasterAccount.AccLedgerType = AccLedgerCombo.LedgerType.All;
                        lblMasterAccount.Text = "&Credit A/c : ";
                        dgvAccounts.Columns["DebitColumn"].Visible = false;
                        dgvAccounts.Columns["BillAmountColumn"].Visible = true;
                        dgvAccounts.Columns["PaidAmountColumn"].Visible = true;
                        dgvAccounts.Columns["CreditColumn"].Visible = false;
                        // The bill amount column takes the credit column's display slot and the
                        // paid amount column goes right after it, so they appear where the credit
                        // column would have been.
                        dgvAccounts.Columns["BillAmountColumn"].DisplayIndex = dgvAccounts.Columns["CreditColumn"].DisplayIndex;
                        dgvAccounts.Columns["PaidAmountColumn"].DisplayIndex = dgvAccounts.Columns["BillAmountColumn"].DisplayIndex + 1;
                        lblDrCr.Visible = cbDebitCredit.Visible = true;
                        lblEmployee.Text = "";
                        lblMasterAccount.Visible = lblMasterLedgerBal.Visible = cbMasterAccount.Visible = false;
                        lblEmployee.Left = cbEmployee.Left = lblMasterAccount.Left;
                        break;
                }
            }
            catch (Exception Ex)
            {
            }
            // Reloads the master ledger list using the ledger type just chosen above. Callers that
            // set cbMasterAccount.SelectedValue must do so only after this has run.
            cbMasterAccount.refreshAccountLedgers();

        }

        #endregion
    }
}
