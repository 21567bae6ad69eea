/*
 * Holds the working state and control references of the account transaction voucher form, and the
 * three constructors that prepare it. Each constructor first resets the same working fields to
 * empty defaults (zero IDs, false flags, empty strings, new DataTable, DataSet and list), then
 * calls InitializeComponent, so no control is touched before it exists. The six-argument
 * constructor sets up a blank voucher for a voucher type, prefix and form type. The seven-argument
 * one also writes a voucher number into txtVrNumber, loads it through LoadAccTransMaster and
 * applies user rights. Both store the voucher and form types, whose concatenation becomes the
 * grid's GridViewCode, and both register grid summary columns through setupSummaryRow.
 */
using System.Collections.Generic;
using CydaVo.Masters;
using ZenbeVia;
using System;

// ReSharper disable once CheckNamespace
namespace JalroNia.Accounts.Transactions
{
    public partial class frmAccTransaction : ZenbeVia.Windows.Forms.Form
    {
        #region "Variable Declaration"

        /// <summary>
        /// Taken from the FormCode constructor argument. SetUserRights passes it to the UserRights
        /// checks, so it must be assigned before that method runs, as the seven-argument
        /// constructor does.
        /// </summary>
        private string FORMCODE;
        /// <summary>
        /// Joined with FORMTYPE, with no separator, to form dgvAccounts.GridViewCode.
        /// </summary>
        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        private int RandomKey;
        private string FORMTYPE;
        private string DRCR;
        private bool IsCleared;
        private bool IsBounced;
        private DateTime PrevTransDate;
        private bool isEdit;
        private bool IsRowEdit;
        private long AccTransMasterID;
        /// <summary>
        /// Created empty in every constructor, so a new form never holds a null table here.
        /// </summary>
        private System.Data.DataTable DtLedgerCodes;
        private string BillwiseStrings;
        private long AccTransDetailsID;
        private long AccTransDetailsIDCr;
        private string ChequeStatus;
        private bool IsInvoker;
        private bool CostCenterVisible;
        private bool blnDetailsNotCleared;
        /// <summary>
        /// Starts as an empty DataSet and is replaced by RefreshLedgerDetails. The parameterless
        /// constructor never calls that method, so there it stays empty.
        /// </summary>
        private System.Data.DataSet dsLedgerDetails;
        private bool isLocked;
        private string Online_Trans;
        private long FirstDebitLedgerID;
        private long FirstCreditLedgerid;
        /// <summary>
        /// A fresh empty list for each form instance.
        /// </summary>
        private List<string> Attchmentlist;
        private bool IsGarvitorPOSReceipt;
        private int BillwiseFailedRow;
        private string PreviousNarration;

        #endregion

        #region "Controls"

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The voucher lines grid. Its GridViewCode and summary columns are set by the constructors
        /// and setupSummaryRow.
        /// </summary>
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
        /// <summary>
        /// These text boxes are public, unlike most controls here, so code outside this class can
        /// read or set them.
        /// </summary>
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
        private ZenbeVia.Windows.Forms.LinkLabel lnkAttachments;
        /// <summary>
        /// The grid column fields below. setupSummaryRow refers to AmountCol, Debit, Credit,
        /// Discount and AccTransactionDetailsID by string, so those strings must be kept in step if
        /// these columns are renamed.
        /// </summary>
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
        private System.Windows.Forms.DataGridViewTextBoxColumn CostCenter;
        /// <summary>
        /// Shown only by the six-argument constructor, for Journal vouchers when DBID_VALUE is
        /// "bompos". Otherwise it keeps its designer visibility.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuImportFromExcel;

        #endregion

        /// <summary>
        /// Parameterless constructor: resets state, builds the controls and loads cost centres with
        /// nothing selected. It sets no voucher type, prefix or form code, and adds no summary
        /// columns.
        /// </summary>
        public frmAccTransaction()
        {
            RandomKey = 0;
            IsCleared = false;
            IsBounced = false;
            isEdit = false;
            IsRowEdit = false;
            AccTransMasterID = 0;
            DtLedgerCodes = new System.Data.DataTable();
            BillwiseStrings = "";
            AccTransDetailsID = 0;
            AccTransDetailsIDCr = 0;
            ChequeStatus = "";
            IsInvoker = false;
            CostCenterVisible = false;
            blnDetailsNotCleared = false;
            dsLedgerDetails = new System.Data.DataSet();
            isLocked = false;
            Online_Trans = "";
            FirstDebitLedgerID = 0;
            FirstCreditLedgerid = 0;
            Attchmentlist = new List<string>();
            IsGarvitorPOSReceipt = false;
            BillwiseFailedRow = 0;
            PreviousNarration = "";

            // Must come after the field resets and before any control access; cbCostCentre and the
            // other controls exist only after this call.
            InitializeComponent();

            cbCostCentre.RefreshCostCentres();
            // Clears the selection that the refresh may have left, so no cost centre is
            // preselected.
            cbCostCentre.SelectedIndex = -1;
        }

        /// <summary>
        /// Prepares a blank voucher. The toolbar buttons stay disabled because SetUserRights is not
        /// called here.
        /// </summary>
        public frmAccTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr)
        {
            RandomKey = 0;
            IsCleared = false;
            IsBounced = false;
            isEdit = false;
            IsRowEdit = false;
            AccTransMasterID = 0;
            DtLedgerCodes = new System.Data.DataTable();
            BillwiseStrings = "";
            AccTransDetailsID = 0;
            AccTransDetailsIDCr = 0;
            ChequeStatus = "";
            IsInvoker = false;
            CostCenterVisible = false;
            blnDetailsNotCleared = false;
            dsLedgerDetails = new System.Data.DataSet();
            isLocked = false;
            Online_Trans = "";
            FirstDebitLedgerID = 0;
            FirstCreditLedgerid = 0;
            Attchmentlist = new List<string>();
            IsGarvitorPOSReceipt = false;
            BillwiseFailedRow = 0;
            PreviousNarration = "";

            InitializeComponent();

            cbCostCentre.RefreshCostCentres();
            // Cheque and bank controls make sense only for Receipt and Payment. For any other
            // voucher type, for example Journal, all six are hidden.
            if (VoucherType != ZenbeVia.VoucherType.Receipt && VoucherType != ZenbeVia.VoucherType.Payment)
            {
                chkPrintCheque.Visible = btnPrintCheque.Visible = txtNameOnCheque.Visible= lblNameOnCheque.Visible =  cbBankNames.Visible =  lblBankName.Visible = false;
            }
            // FormType must not be null because Trim is called on it. With Title "Payment" and
            // FormType "Cash" the caption becomes "Payment (Cash)"; a blank FormType leaves just
            // "Payment".
            if (FormType.Trim() == "")
            {

                lblTitle.Text = this.Text = Title;
            }
            else
            {
                lblTitle.Text = this.Text = Title + " (" + FormType + ")";
            }
            // Loads ledger details before any voucher data is entered.
            RefreshLedgerDetails();
            // Clears any ledger the combo picked while it was being built.
            cbLedger.SelectedValue = -1;
            FORMCODE = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            DRCR = DrCr;
            FORMTYPE = FormType;
            // For example, voucher type "JV" and form type "Cash" give "JVCash", so each voucher
            // and form type pair has its own grid code.
            this.dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;
            if(VoucherType == ZenbeVia.VoucherType.Journal && ZenbeVia.General.DBID_VALUE == "bompos")
            {
                mnuImportFromExcel.Visible = true;
            }
            // Puts the focus on the ledger code box so entry starts there.
            txtLedgerCode.Select();
            // Save, Edit, Delete and Print stay off on a new blank voucher.
            btnSave.Enabled = btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;

            setupSummaryRow();
            lblGroupName.Text = "";
            // Assigns the FormCode member, which is separate from the FORMCODE field set above.
            this.FormCode = FormCode;
            // A preset cost centre is forced and locked. With no preset, the "blitz" database
            // first clears the index and then sets the value to 0.
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
            {
                this.cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                this.cbCostCentre.Enabled = false;
            }
            else
            {
                if (ZenbeVia.General.DBID_VALUE == "blitz")
                {
                    this.cbCostCentre.SelectedIndex = -1;
                    this.cbCostCentre.SelectedValue = 0;
                }
            }
        }

        /// <summary>
        /// Opens an existing voucher: it sets up the controls, stores the voucher identity, fills
        /// in the number, loads the voucher, then applies rights.
        /// </summary>
        public frmAccTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr, long VoucherNo)
        {
            RandomKey = 0;
            IsCleared = false;
            IsBounced = false;
            isEdit = false;
            IsRowEdit = false;
            AccTransMasterID = 0;
            DtLedgerCodes = new System.Data.DataTable();
            BillwiseStrings = "";
            AccTransDetailsID = 0;
            AccTransDetailsIDCr = 0;
            ChequeStatus = "";
            IsInvoker = false;
            CostCenterVisible = false;
            blnDetailsNotCleared = false;
            dsLedgerDetails = new System.Data.DataSet();
            isLocked = false;
            Online_Trans = "";
            FirstDebitLedgerID = 0;
            FirstCreditLedgerid = 0;
            Attchmentlist = new List<string>();
            IsGarvitorPOSReceipt = false;
            BillwiseFailedRow = 0;
            PreviousNarration = "";

            InitializeComponent();

            // Non-cheque voucher types hide four cheque and bank controls. The name-on-cheque box
            // and its label keep their designer visibility here.
            if (VoucherType != ZenbeVia.VoucherType.Receipt && VoucherType != ZenbeVia.VoucherType.Payment)
            {
                chkPrintCheque.Visible = btnPrintCheque.Visible =  cbBankNames.Visible =  lblBankName.Visible = false;
            }
            else
            {
                // Even for Receipt and Payment, cheque printing is shown only when PRODUCTVERSION
                // is exactly "Pro".
                if (ZenbeVia.General.PRODUCTVERSION != "Pro")
                {
                    chkPrintCheque.Visible = btnPrintCheque.Visible = false;
                }           
            }


            Initialize();

            cbEmployee.RefreshEmployees();
            // Employees and cost centres are loaded before the voucher, so the combos have items
            // ready when its values are loaded.
            cbCostCentre.RefreshCostCentres();

            if (FormType.Trim() == "")
            {
                lblTitle.Text = this.Text = Title;
            }
            else
            {
                lblTitle.Text = this.Text = Title + " (" + FormType + ")";
            }

            // These fields are assigned before InitializeFormControls and LoadAccTransMaster run,
            // so those calls see this voucher's type, prefix and code.
            this.FORMCODE = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.DRCR = DrCr;
            this.FORMTYPE = FormType;
            // The number must be in the text box before LoadAccTransMaster is called below.
            txtVrNumber.Text = VoucherNo.ToString();

          InitializeFormControls();
          LoadAccTransMaster(false);

          dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;
          // Runs after loading. It disables everything first and then re-enables buttons according
          // to the rights stored under FORMCODE.
          SetUserRights();
          txtLedgerCode.Select();

          // Only this constructor sets IsInvoker, which marks a form opened for a specific voucher
          // number.
          IsInvoker = true;

          // Here ledger details are fetched after the voucher is loaded, whereas the six-argument
          // constructor fetches them earlier.
          RefreshLedgerDetails();
          setupSummaryRow();
       
         }

        /// <summary>
        /// Marks column index 1 as required and registers five columns for the grid summary row.
        /// The strings must match the grid column names.
        /// </summary>
        private void setupSummaryRow()
        {
            dgvAccounts.RequiredColumnIndex = 1;
            dgvAccounts.AddSummaryColumns("AmountCol");
            dgvAccounts.AddSummaryColumns("Debit");
            dgvAccounts.AddSummaryColumns("Credit");
            dgvAccounts.AddSummaryColumns("Discount");
            dgvAccounts.AddSummaryColumns("AccTransactionDetailsID");
        }

        /// <summary>
        /// Each call replaces the whole DataSet with a fresh result from AccountLedgers, discarding
        /// the previous one.
        /// </summary>
        private void RefreshLedgerDetails()
        {
            dsLedgerDetails = new AccountLedgers().SelectLedgerDetails();
        }

        /// <summary>
        /// Starts with Save, Edit, Delete and Print all disabled, then enables only what the year
        /// status and rights allow. Save is never enabled here. For example, in an open year a user
        /// with only the edit right gets Edit enabled, while Delete, Print and Save stay off.
        /// </summary>
        private void SetUserRights()
        {
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            // The comparison is exact and case-sensitive. A closed year also disables btnAdd, so
            // no lines can be added.
            if (ZenbeVia.General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnAdd.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (UserRights.HasEditRight(FORMCODE)) btnEdit.Enabled = true;
                if (UserRights.HasDeleteRight(FORMCODE)) btnDelete.Enabled = true;
                if (UserRights.HasPrintRight(FORMCODE)) btnPrint.Enabled = true;
            }
        }
    }
}
