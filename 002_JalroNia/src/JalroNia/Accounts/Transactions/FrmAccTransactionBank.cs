/*
 * A Windows Forms voucher-entry screen for account transactions. The voucher type string chosen at
 * construction (such as CASHPAYMENT, CASHRECEIPT, JOURNAL or JOURNALVOUCHER) decides which cheque
 * controls show and which checks Validate applies. The constructors reset the per-voucher state
 * fields and set up the form. The seven-argument constructor also loads an existing voucher by
 * number and applies the user's rights. Validate runs ordered checks: demo expiry, transaction
 * date, closed period, non-zero total, the master ledger not repeated in the grid, a Dr/Cr choice
 * for journals, and balanced totals for journal vouchers. It stops at the first failure.
 * EnableControls and DisableControls switch the entry panel and the grid on and off together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;

using static ZenbeVia.General;
using CydaVo.Transactions;
using Microsoft.SqlServer.Management.Smo;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex;


namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class FrmAccTransactionBank : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The constructors that take a voucher type set these public fields. The parameterless
        /// constructor leaves them null, which makes the string comparisons in Validate fall
        /// through to their non-cash, non-journal branches.
        /// </summary>
        public string FORMCODE;
        public string VOUCHERTYPE;
        public string VOUCHERPREFIX;
        private int RandomKey;
        public string FORMTYPE;
        public string DRCR;
        /// <summary>
        /// In edit mode, Validate rejects the save when this date is on or before the store's
        /// closed date.
        /// </summary>
        private DateTime PrevTransDate;
        /// <summary>
        /// When true, Validate can ask for an update confirmation and also checks PrevTransDate
        /// against the closed date.
        /// </summary>
        private bool isEdit;
        private bool IsRowEdit;
        private long AccTransMasterID;
        private DataTable DtLedgerCodes;
        private string BillwiseStrings;
        private long AccTransDetailsID;
        private long AccTransDetailsIDCr;
        private string ChequeStatus;
        private bool IsInvoker;
        private bool CostCenterVisible;
        private bool blnDetailsNotCleared;
        /// <summary>
        /// Holds the result of RefreshLedgerDetails. The constructors first set it to an empty
        /// DataSet, which that call then replaces.
        /// </summary>
        private DataSet dsLedgerDetails;
        private bool isLocked;
        private string Online_Trans;
        /// <summary>
        /// Only the CASHRECEIPT branch of Validate fills this field and FirstCreditLedgerid, and it
        /// fills each one only while it is still zero. Both parse the grid's LedgerCode cell, not
        /// LedgerID.
        /// </summary>
        private long FirstDebitLedgerID;
        private long FirstCreditLedgerid;
        private bool IsGarvitorPOSReceipt;
        private int BillwiseFailedRow;
        private string PreviousNarration;

        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.DataGridView dgvAccounts;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtLedgerCode;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenleTo.AccLedgerCombo cbMasterAccount;
        private ZenleTo.AccLedgerCombo cbLedger;
        private System.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblMasterAccount;
        private ZenbeVia.Windows.Forms.Label lblNarration;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblEmployee;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.Label lblAmountInWords;
        private ZenbeVia.Windows.Forms.TextBox txtChequeNo;
        private ZenbeVia.Windows.Forms.Label lblChequeNo;
        private ZenbeVia.Windows.Forms.Label lblMasterLedgerBal;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpChequeDate;
        private ZenbeVia.Windows.Forms.ComboBox cbDebitCredit;
        private ZenbeVia.Windows.Forms.Label lblDrCr;
        private ZenbeVia.Windows.Forms.Label lblJVDebitCredit;
        private ZenbeVia.Windows.Forms.ComboBox cbJVDebitCredit;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.LinkLabel lnkEdit;
        private System.Windows.Forms.Button btnBillWise;
        public ZenbeVia.Windows.Forms.TextBox txtBillWiseDetails;
        public ZenbeVia.Windows.Forms.NumericTextBox txtAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscount;
        public ZenbeVia.Windows.Forms.NumericTextBox txtDiscount;
        private ZenbeVia.Windows.Forms.Label lblCostCentre;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenbeVia.Windows.Forms.Button btnLoadAccTransByRefNo;
        public ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.TextBox txtCommonNarration;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnPrintCheque;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintCheque;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotAmount;
        private ZenbeVia.Windows.Forms.Label lblTot;
        private System.Windows.Forms.ToolStripButton btnCreateNewVoucher;
        private ZenbeVia.Windows.Forms.Panel pnlFC;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.NumericTextBox txtExchangeRate;
        private ZenleTo.CurrencyCombo cbCurrency;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.CheckBox chkFC;
        private ZenbeVia.Windows.Forms.Label lblNameOnCheque;
        public ZenbeVia.Windows.Forms.TextBox txtNameOnCheque;
        public ZenbeVia.Windows.Forms.TextBox txtNarration;
        private ZenbeVia.Windows.Forms.Label lblGroupName;
        private ZenbeVia.Windows.Forms.CheckBox chkKeepNarrationForJV;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem mnuClearDetailsAfterSave;
        private System.Windows.Forms.ToolStripMenuItem mnuShowConfirmationForEdit;
        private ZenbeVia.Windows.Forms.ComboBox cbBankNames;
        private ZenbeVia.Windows.Forms.Label lblBankName;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPaymentReceiptAdvice;
        private System.Windows.Forms.ToolStripMenuItem mnuUnlockVoucher;
        private ZenleTo.ProjectCombo cbProject;
        private ZenbeVia.Windows.Forms.Label lblProject;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SlNoCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerIDCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerCodeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerCol;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn AmountCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn DrCrCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChqNoCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChqDateCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn NarrationCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn BillwiseDetailsCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccTransactionDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn CostCentreID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CheckStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn AmountFC;
        private System.Windows.Forms.DataGridViewTextBoxColumn NameOnCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Debit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Credit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProjectName;

        /// <summary>
        /// Every constructor resets the same state fields to the same values before
        /// InitializeComponent. A new field needs its reset added to all three constructors.
        /// </summary>
        public FrmAccTransactionBank()
        {
            RandomKey = 0;
            isEdit = false;
            IsRowEdit = false;
            AccTransMasterID = 0;
            DtLedgerCodes = new DataTable();
            BillwiseStrings = "";
            AccTransDetailsID = 0;
            AccTransDetailsIDCr = 0;
            ChequeStatus = "";
            IsInvoker = false;
            CostCenterVisible = false;
            blnDetailsNotCleared = false;
            dsLedgerDetails = new DataSet();
            isLocked = false;
            Online_Trans = "";
            FirstDebitLedgerID = 0L;
            FirstCreditLedgerid = 0L;
            IsGarvitorPOSReceipt = false;
            BillwiseFailedRow = 0;
            PreviousNarration = "";
            components = null;
            InitializeComponent();
            cbCostCentre.RefreshCostCentres();
            // Clears any selection the refresh may leave, so no cost centre is preselected.
            cbCostCentre.SelectedIndex = -1;
        }        
        /// <summary>
        /// Builds an empty entry form for a new voucher. Save, edit, delete and print start
        /// disabled.
        /// </summary>
        public FrmAccTransactionBank(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr)
        {
            RandomKey = 0;
            isEdit = false;
            IsRowEdit = false;
            AccTransMasterID = 0;
            DtLedgerCodes = new DataTable();
            BillwiseStrings = "";
            AccTransDetailsID = 0;
            AccTransDetailsIDCr = 0;
            ChequeStatus = "";
            IsInvoker = false;
            CostCenterVisible = false;
            blnDetailsNotCleared = false;
            dsLedgerDetails = new DataSet();
            isLocked = false;
            Online_Trans = "";
            FirstDebitLedgerID = 0L;
            FirstCreditLedgerid = 0L;
            IsGarvitorPOSReceipt = false;
            BillwiseFailedRow = 0;
            PreviousNarration = "";
            components = null;
            InitializeComponent();
            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedIndex = -1;
            // Only CASHPAYMENT keeps the cheque-print, name-on-cheque and bank-name controls.
            // Every other voucher type hides them.
            if (VoucherType != "CASHPAYMENT")
            {
                btnPrintCheque.Visible = chkPrintCheque.Visible = false;
                lblNameOnCheque.Visible = txtNameOnCheque.Visible = false;
                lblBankName.Visible = cbBankNames.Visible = false;
            }
            // An empty or blank FormType gives just the title. For example, Title "Payment" with
            // FormType "Bank" gives "Payment : Bank Mode".
            if (FormType.Trim() == "")
                Text = lblTitle.Text = Title;
            else
                Text = lblTitle.Text = Title + " : " + FormType + " Mode";
            // This runs before the voucher fields below are assigned, so RefreshLedgerDetails must
            // not depend on them.
            RefreshLedgerDetails();

            FORMCODE = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            DRCR = DrCr;
            FORMTYPE = FormType;

            // The grid's layout key is the voucher type joined to the form type with no separator.
            // For example, "JOURNAL" plus "" gives "JOURNAL".
            dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;

            txtLedgerCode.Select();

            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = btnSave.Enabled = false;

            // Registers the summary columns after the grid code is set, as the seven-argument
            // constructor also does.
            setupSummaryRow();

            lblGroupName.Text = "";
            this.FormCode = FormCode;
            // A preset cost centre overrides the cleared selection above and locks the combo, so
            // every line uses it.
            if (PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
        }       
        /// <summary>
        /// Opens the existing voucher whose number is VoucherNo, then turns on the buttons that the
        /// user's rights allow.
        /// </summary>
        public FrmAccTransactionBank(string VoucherType, string VouchePrefix, string FormType, string FormCode,string Title, string DrCr, long VoucherNo)
        {
            RandomKey = 0;
            isEdit = false;
            IsRowEdit = false;
            AccTransMasterID = 0;
            DtLedgerCodes = new DataTable();
            BillwiseStrings = "";
            AccTransDetailsID = 0;
            AccTransDetailsIDCr = 0;
            ChequeStatus = "";
            IsInvoker = false;
            CostCenterVisible = false;
            blnDetailsNotCleared = false;
            dsLedgerDetails = new DataSet();
            isLocked = false;
            Online_Trans = "";
            FirstDebitLedgerID = 0L;
            FirstCreditLedgerid = 0L;
            IsGarvitorPOSReceipt = false;
            BillwiseFailedRow = 0;
            PreviousNarration = "";
            components = null;
            InitializeComponent();


            // The cheque-print controls show only for CASHPAYMENT on the Enterprise5 product
            // version. Bank names show for CASHPAYMENT on any version.
            if (VoucherType != "CASHPAYMENT")
            {
                btnPrintCheque.Visible = chkPrintCheque.Visible = false;
                lblBankName.Visible = cbBankNames.Visible = false;
            }
            else
            {
                if (PRODUCTVERSION != "Enterprise5")
                    btnPrintCheque.Visible = chkPrintCheque.Visible = false;
            }

            // Initialize runs before the employee and cost-centre lists are refreshed, and the
            // cost-centre selection is cleared after that refresh.
            Initialize();

            cbEmployee.RefreshEmployees();
            cbCostCentre.RefreshCostCentres();
            cbCostCentre.SelectedIndex = -1;

            if (FormType.Trim() == "")
                Text = lblTitle.Text = Title;
            else
                Text = lblTitle.Text = Title + " : " + FormType + " Mode";

            // All of the voucher fields and the number box are filled before
            // InitializeFormControls, LoadAccTransMaster and SetUserRights run. SetUserRights
            // reads FORMCODE for its rights lookups, so moving these assignments below it would
            // check rights against a null code.
            FORMCODE = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            DRCR = DrCr;
            FORMTYPE = FormType;
            // The number is written as text into the integer box, which is where the loaded
            // voucher is identified from.
            txtVrNumber.Text = VoucherNo.ToString();

            InitializeFormControls();
            LoadAccTransMaster(false);

            dgvAccounts.GridViewCode = (VOUCHERTYPE + FORMTYPE);

            SetUserRights();
            txtLedgerCode.Select();
            // Set only after the load and the rights setup, so it is false while those calls run.
            IsInvoker = true;

            RefreshLedgerDetails();

            setupSummaryRow();
        }
        /// <summary>
        /// Column 1 is the grid's required column. The five named columns get running totals in the
        /// summary row. Validate's journal-voucher balance check compares the Debit and Credit
        /// sums.
        /// </summary>
        private void setupSummaryRow()
        {

            dgvAccounts.RequiredColumnIndex = 1;
            dgvAccounts.AddSummaryColumns("Amount");
            dgvAccounts.AddSummaryColumns("Discount");
            dgvAccounts.AddSummaryColumns("AmountFC");
            dgvAccounts.AddSummaryColumns("Debit");
            dgvAccounts.AddSummaryColumns("Credit");
        }
        /// <summary>
        /// Replaces the whole ledger DataSet with a fresh query result rather than merging into it.
        /// </summary>
        private void RefreshLedgerDetails()
        {
            dsLedgerDetails = new CydaVo.Masters.AccountLedgers().SelectLedgerDetails() ;
        }

        /// <summary>
        /// Save is disabled in both branches, so this method never turns it on. Edit, delete and
        /// print are all cleared first and then re-enabled only for the rights the user holds on
        /// FORMCODE.
        /// </summary>
        private void SetUserRights()
        {
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;

            // A financial year with status "C" blocks adding, editing, deleting and saving lines,
            // whatever the rights. Print also stays off because of the reset above.
            if (FINACIALYEARSTATUS == "C")
            {
                btnAdd.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnSave.Enabled = false;
            }
            else
            {
                if (ZenbeVia.UserRights.HasEditRight(FORMCODE)) btnEdit.Enabled = true;
                if (ZenbeVia.UserRights.HasDeleteRight(FORMCODE)) btnDelete.Enabled = true;
                if (ZenbeVia.UserRights.HasPrintRight(FORMCODE)) btnPrint.Enabled = true;
            }
        }         

        /// <summary>
        /// This declaration hides Form.Validate(). Calls made inside this class reach these voucher
        /// checks, while a call through a Form reference reaches the base method instead. It
        /// returns true only after every check below passes, in order, and most failures show a
        /// message first.
        /// </summary>
        bool Validate()
        {
            // A demo build refuses dates past the expiry date or more than 30 days after the
            // software date. For example, an expiry on the 10th with a transaction on the 12th
            // gives -2 days and fails. Once expired, the date picker, Save and Add stay disabled.
            if (General.IsDemoVersion)
            {
                if (Convert.ToInt32(Convert.ToDateTime(General.DEMO_ExpiryDate).Subtract(dtpTransDate.Value.Date).TotalDays) < 0 ||
                                                    Convert.ToInt32(Convert.ToDateTime(dtpTransDate.Value.Date).Subtract(General.SoftwareDate).TotalDays) > 30)
                {
                    dtpTransDate.Enabled = false;
                    btnSave.Enabled = btnAdd.Enabled = false;
                    ZenbeVia.General.ShowMessageBox("Application Expired: Please contact your IT Support", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // For cash receipts, the summary is recalculated first. Then rows up to the first free
            // row are scanned, and the first debit row and first credit row each record their
            // ledger code.
            if (VOUCHERTYPE == "CASHRECEIPT")
            {
                dgvAccounts.CalculateAutoSummary();
                for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
                {
                    // A row whose Debit is zero or blank counts as a credit row.
                    if (Val(dgvAccounts.Rows[i].Cells["Debit"].FormattedValue) > 0)
                    {
                        if (FirstDebitLedgerID == 0) FirstDebitLedgerID = Convert.ToInt64("0" + dgvAccounts.Rows[i].Cells["LedgerCode"].FormattedValue?.ToString());
                    }
                    else
                    {
                        // This value is parsed from the LedgerCode cell, as on the debit side. The "0"
                        // prefix covers an empty cell.
                        if (FirstCreditLedgerid == 0) FirstCreditLedgerid = Convert.ToInt64("0" + dgvAccounts.Rows[i].Cells["LedgerCode"].FormattedValue?.ToString());
                    }
                    // Scanning stops once both sides are known. For example, with a credit row
                    // coded 105 followed by a debit row coded 12, the credit field becomes 105,
                    // the debit field becomes 12, and the loop ends at the second row. A
                    // non-numeric code makes Convert.ToInt64 throw a FormatException.
                    if (FirstCreditLedgerid > 0 && FirstDebitLedgerID > 0) { break; }
                }
            }


            // The update prompt appears only when editing with the menu option checked. Answering
            // No cancels the save before any date check runs.
            if (isEdit && mnuShowConfirmationForEdit.Checked)
            {
                if (ZenbeVia.General.ShowMessageBox("Are you sure you want to Update", "Update Master", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                {
                    return false;
                }
            }

            // Each of the two calls re-evaluates the date. A result of 0 rejects the date with a
            // message, 2 rejects it silently, and any other value lets validation continue.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Invalid Transaction Date, please verify TRANSACTION DATE", "Login", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 2)
            {
                return false;
            }

            DateTime cl_date = new InvAccTransactions().GetClosedDate(General.STOREID);
            // The transaction date must fall strictly after the store's closed date. If the closed
            // date is the 31st, a voucher dated the 31st fails and one dated the next day passes.
            if (cl_date.Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Transaction date is not valid, please verify TRANSACTION DATE", "Login", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (isEdit)
            {
                if (cl_date.Date >= PrevTransDate)
                {
                    ZenbeVia.General.ShowMessageBox("Old Transaction date is not valid,You not allowed to Edit \n Please recreate new voucher ", "Login", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            // A zero or blank total blocks the save for every voucher type.
            if (Val(txtTotAmount.Text) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Please Program Error !! Amount not correct", "Amount:  Save", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // Outside the cash voucher types, the selected master ledger must not appear as a
            // line. Its ID is normalised through long to a plain string, and then compared as text
            // with each row's LedgerID cell.
            if (VOUCHERTYPE != "CASHPAYMENT" && VOUCHERTYPE != "CASHRECEIPT")
            {
                for (int i = 0; i < dgvAccounts.Rows.Count; i++)
                {
                    if (Convert.ToInt64("0" + cbMasterAccount.SelectedValue?.ToString()).ToString() == dgvAccounts.Rows[i].Cells["LedgerID"].FormattedValue.ToString())
                    {
                        // The message reports the 1-based row. For example, master ledger 45 found
                        // in the third row reports "3".
                        ZenbeVia.General.ShowMessageBox("Sorry This " + (i + 1).ToString(), "Ledger", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }

            // Journal and opening-journal entries must pick a side in the Dr/Cr combo. Any
            // non-empty text is accepted.
            if (VOUCHERTYPE == "JOURNAL" || VOUCHERTYPE == "OPENINGJOURNAL")
            {
                if (cbJVDebitCredit.Text == "")
                {
                    ZenbeVia.General.ShowMessageBox("Please select Debit / Credit", "Debit / Credit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }


            // Both column sums are rounded to the configured decimal places before comparing, so
            // residue below that precision does not block the save. For example, with 2 places, a
            // debit of 100.004 and a credit of 100.00 both become 100.00 and pass. Note that
            // DGVDrCrFC holds the credit total here.
            if (VOUCHERTYPE == "JOURNALVOUCHER")
            {
                double DGVDrCr = 0;
                double DGVDrCrFC = 0;
                DGVDrCr = System.Math.Round(dgvAccounts.CalculateColumnSum("Debit"), ZenbeVia.Settings.MainSettings.decimalPoints);
                DGVDrCrFC = System.Math.Round(dgvAccounts.CalculateColumnSum("Credit"), ZenbeVia.Settings.MainSettings.decimalPoints);

                if (DGVDrCr != DGVDrCrFC)
                {
                    ZenbeVia.General.ShowMessageBox("Total Debit and Total Credit Amounts are not Equal", "Debit Credit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Re-enables the master entry panel and the accounts grid together. DisableControls is its
        /// exact inverse.
        /// </summary>
        void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvAccounts.Enabled = true;
        }
        
        void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvAccounts.Enabled = false;
        }                
    }
}
