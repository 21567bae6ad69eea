/*
 * Sets up the tax-on-expenses voucher entry form. Four constructors all reset the same field
 * defaults, build the controls and load cost centres. The three parameterised ones also keep the
 * voucher type, prefix, form type and form code in fields, set the title, apply user rights and
 * show the discount controls for certain voucher types. The form code and voucher type must be
 * stored before SetUserRights and the grid layout key are set, since both read those fields. The
 * cash-ledger overload also records a ledger and amount. The voucher-number overload writes that
 * number into txtVrNumber, calls LoadAccTransMaster and sets IsInvoker.
 */
using CsvHelper;
using CsvHelper.Configuration;
using DevExpress.Data;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Form code that SetUserRights passes to each UserRights check; the parameterised
		/// constructors assign it before calling that method.
		/// </summary>
		private string FORMCODE;

		/// <summary>
		/// Voucher type from the caller. It is compared against fixed strings to decide whether the
		/// cheque-printing and discount controls show, and it is joined with FORMTYPE to form the
		/// grid's layout code.
		/// </summary>
		private string VOUCHERTYPE;

		private string VOUCHERPREFIX;

		private DateTime PrevTransDate;

		/// <summary>
		/// When this is blank after Trim, the title is the plain Title; otherwise it is placed
		/// between two fixed strings after the Title.
		/// </summary>
		private string FORMTYPE;

		private string DRCR;

		private bool isEdit;

		private bool IsRowEdit;

		private long AccTransMasterID;

		private DataTable DtLedgerCodes;

		private string BillwiseStrings;

		private long AccTransDetailsID;

		private long AccTransDetailsIDCr;

		private bool IsInvoker;

		/// <summary>
		/// Starts at -1 in every constructor; only the cash-ledger overload replaces it, with its
		/// CashLedgerID argument.
		/// </summary>
		private long LedgerID;

		/// <summary>
		/// Starts at 0 in every constructor; the cash-ledger overload later overwrites it with its
		/// Amount argument.
		/// </summary>
		private double Amount;

		private string BillWiseRemarks;

		private DataSet dsLedgerDetails;

		private bool CostCenterVisible;

		/// <summary>
		/// Numeric format string read once from General.GetNumericFormat while the form is built;
		/// public, so code outside the form can read or replace it.
		/// </summary>
		public string DecimalPoints;

		private List<string> Attchmentlist;

		private IContainer components;

		/// <summary>
		/// The controls from here down are created and laid out by InitializeComponent, so every
		/// constructor calls it before touching any of them.
		/// </summary>
		private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;

		private ZenbeVia.Windows.Forms.Label lblTitle;

		private ZenbeVia.Windows.Forms.DataGridView dgvAccounts;

		private ZenbeVia.Windows.Forms.NumericTextBox txtTotAmount;

		private ZenbeVia.Windows.Forms.Label label12;

		private ZenbeVia.Windows.Forms.Label label13;

		private ZenbeVia.Windows.Forms.Panel pnlMasters;

		private ZenbeVia.Windows.Forms.TextBox txtLedgerCode;

		private ZenbeVia.Windows.Forms.TextBox txtRefNo;

		private ZenleTo.AccLedgerCombo cbMasterAccount;

		private ZenleTo.AccLedgerCombo cbLedger;

		private System.Windows.Forms.Button btnAdd;

		private ZenbeVia.Windows.Forms.Label label10;

		private ZenbeVia.Windows.Forms.Label lblMasterAccount;

		private ZenbeVia.Windows.Forms.TextBox txtNarration;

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

		private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;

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

		private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;

		private System.Windows.Forms.ToolStripButton btnSettings;

		private ZenbeVia.Windows.Forms.Panel pnlSettings;

		private ZenbeVia.Windows.Forms.CheckBox chkRdlcPrint;

		private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;

		private ZenbeVia.Windows.Forms.Label lblPaymentDays;

		private ZenbeVia.Windows.Forms.Button btnLedgerSearch;

		private ZenbeVia.Windows.Forms.CheckBox chkSyncClient;

		private ZenbeVia.Windows.Forms.CheckBox chkDiscount;

		public ZenbeVia.Windows.Forms.NumericTextBox txtDiscount;

		private System.Windows.Forms.Button btnPrintCheque;

		private ZenbeVia.Windows.Forms.CheckBox chkPrintCheque;

		public ZenbeVia.Windows.Forms.TextBox txtRemarks;

		private ZenbeVia.Windows.Forms.CheckBox chkPrintWithBillwise;

		public ZenbeVia.Windows.Forms.TextBox txtTAXInvoiceNo;

		public ZenbeVia.Windows.Forms.TextBox txtTaxNo;

		public ZenbeVia.Windows.Forms.TextBox txtPartyName;

		public ZenbeVia.Windows.Forms.NumericTextBox txtTaxAmt;

		public ZenbeVia.Windows.Forms.NumericTextBox txtTaxPerc;

		private ZenbeVia.Windows.Forms.Label label9;

		private ZenbeVia.Windows.Forms.Label label4;

		private ZenbeVia.Windows.Forms.Label label2;

		private ZenbeVia.Windows.Forms.Label label15;

		private ZenbeVia.Windows.Forms.DateTimePicker dtpInvoiceDate;

		private ZenbeVia.Windows.Forms.Label label14;

		private ZenbeVia.Windows.Forms.Label label11;

		private System.Windows.Forms.ToolStripButton btnRefresh;

		private ZenbeVia.Windows.Forms.Label lblCostCentre;

		private ZenleTo.costCenterCombo cbCostCentre;

		public ZenbeVia.Windows.Forms.NumericTextBox txtTaxableAmt;

		private ZenbeVia.Windows.Forms.Label label16;

		private ZenleTo.ProjectCombo cbProject;

		private ZenbeVia.Windows.Forms.Label lblProject;

		/// <summary>
		/// Columns of dgvAccounts. Besides ledger, amount and Dr/Cr, they hold each line's cheque,
		/// narration, billwise, discount, tax, project and cost-centre values, and RemoveCol is a
		/// link column.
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

		private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;

		private System.Windows.Forms.DataGridViewTextBoxColumn Discount;

		private System.Windows.Forms.DataGridViewTextBoxColumn chequePayableTo;

		private System.Windows.Forms.DataGridViewButtonColumn Billwise;

		private System.Windows.Forms.DataGridViewTextBoxColumn PartyName;

		private System.Windows.Forms.DataGridViewTextBoxColumn TaxNo;

		private System.Windows.Forms.DataGridViewTextBoxColumn TaxInvoiceNo;

		private System.Windows.Forms.DataGridViewTextBoxColumn InvoiceDate;

		private System.Windows.Forms.DataGridViewTextBoxColumn TaxPerc;

		private System.Windows.Forms.DataGridViewTextBoxColumn TaxAmt;

		private System.Windows.Forms.DataGridViewTextBoxColumn ProjectMasterID;

		private System.Windows.Forms.DataGridViewTextBoxColumn CostCentreID;

		private System.Windows.Forms.DataGridViewTextBoxColumn TaxableAmt;

		private System.Windows.Forms.DataGridViewTextBoxColumn ProjectID;

		private System.Windows.Forms.DataGridViewTextBoxColumn ProjectName;

		private System.Windows.Forms.DataGridViewTextBoxColumn Incentives;

		private ZenbeVia.Windows.Forms.Button btnpartylist;

		private ZenbeVia.Windows.Forms.LinkLabel lnkAttachments;

		/// <summary>
		/// Parameterless constructor: it sets the defaults, builds the controls and loads cost
		/// centres. It sets no voucher type, prefix or form code and does not call SetUserRights,
		/// so the toolbar buttons keep whatever state InitializeComponent gave them.
		/// </summary>
		public frmTaxOnExpensesTransaction()
		{
			isEdit = false;
			IsRowEdit = false;
			AccTransMasterID = 0L;
			DtLedgerCodes = new DataTable();
			BillwiseStrings = "";
			AccTransDetailsID = 0L;
			AccTransDetailsIDCr = 0L;
			IsInvoker = false;
			LedgerID = -1L;
			Amount = 0.0;
			BillWiseRemarks = "";
			dsLedgerDetails = new DataSet();
			CostCenterVisible = false;
			DecimalPoints = General.GetNumericFormat();
			Attchmentlist = new List<string>();
			components = null;
			// Must run before cbCostCentre is used on the next line, because this call creates
			// that control.
			InitializeComponent();
			cbCostCentre.RefreshCostCentres();
			// Index -1 leaves no cost centre selected once the list is loaded.
			cbCostCentre.SelectedIndex = -1;
		}

		/// <summary>
		/// Overload that takes a cash ledger ID and an amount. It does the same setup as the
		/// six-argument overload and then stores these two values in LedgerID and Amount.
		/// </summary>
		public frmTaxOnExpensesTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr, long CashLedgerID, double Amount)
		{
			isEdit = false;
			IsRowEdit = false;
			AccTransMasterID = 0L;
			DtLedgerCodes = new DataTable();
			BillwiseStrings = "";
			AccTransDetailsID = 0L;
			AccTransDetailsIDCr = 0L;
			IsInvoker = false;
			LedgerID = -1L;
			// this. is needed because the Amount parameter hides the field; the field is zeroed
			// here and given the parameter's value further down.
			this.Amount = 0.0;
			BillWiseRemarks = "";
			dsLedgerDetails = new DataSet();
			CostCenterVisible = false;
			DecimalPoints = General.GetNumericFormat();
			Attchmentlist = new List<string>();
			components = null;
			InitializeComponent();
			cbCostCentre.RefreshCostCentres();
			cbCostCentre.SelectedIndex = -1;
            // Cheque-printing checkbox and button stay visible only when the voucher type equals
            // one fixed string; any other type hides both.
            if (VoucherType != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(172118))
            {
                chkPrintCheque.Visible = (btnPrintCheque.Visible = false);
            }
            cbMasterAccount.refreshAccountLedgers();
            if (FormType.Trim() == "")
            {
                // Text and lblTitle receive the same string, so the window caption and the heading
                // match.
                lblTitle.Text = (Text = Title);
            }
            else
            {
                // Title and FormType are joined with one fixed string between them and another
                // after FormType, and the result goes to both caption and heading.
                lblTitle.Text = (Text = Title + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2736) + FormType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2742));
            }
            FORMCODE = FormCode;
			VOUCHERPREFIX = VouchePrefix;
			txtVrPrefix.Text = VouchePrefix;
			VOUCHERTYPE = VoucherType;
			DRCR = DrCr;
			FORMTYPE = FormType;
			// Grid layout key is the plain concatenation, so voucher type "A" with form type "B"
			// gives "AB", and a blank form type gives just the voucher type.
			dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;
			SetUserRights();
			// SetUserRights may have enabled Edit, Delete and Print, but this line turns all four
			// buttons off again, so a new voucher starts with them disabled; btnAdd keeps whatever
			// SetUserRights left.
			btnSave.Enabled = (btnEdit.Enabled = (btnDelete.Enabled = (btnPrint.Enabled = false)));
			txtLedgerCode.Select();
			// Caller's ledger and amount replace the -1 and 0 defaults only here, after rights and
			// focus have been set.
			LedgerID = CashLedgerID;
			this.Amount = Amount;
            // Discount checkbox and amount box are shown for five listed voucher types here; the
            // other two parameterised overloads test these five plus one more.
            if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(330486) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39932) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(172118) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39940) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(330544))
			{
				chkDiscount.Visible = (txtDiscount.Visible = true);
			}
			RefreshLedgerDetails();
			// A positive PRESET_COSTCENTER_ID selects that cost centre and disables the combo so
			// it cannot be changed; zero or negative leaves the choice open.
			if (General.PRESET_COSTCENTER_ID > 0)
			{
				cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
				cbCostCentre.Enabled = false;
			}
		}

		/// <summary>
		/// Same steps as the cash-ledger overload, but LedgerID and Amount keep their -1 and 0
		/// defaults.
		/// </summary>
		public frmTaxOnExpensesTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr)
		{
			isEdit = false;
			IsRowEdit = false;
			AccTransMasterID = 0L;
			DtLedgerCodes = new DataTable();
			BillwiseStrings = "";
			AccTransDetailsID = 0L;
			AccTransDetailsIDCr = 0L;
			IsInvoker = false;
			LedgerID = -1L;
			Amount = 0.0;
			BillWiseRemarks = "";
			dsLedgerDetails = new DataSet();
			CostCenterVisible = false;
			DecimalPoints = General.GetNumericFormat();
			Attchmentlist = new List<string>();
			components = null;
			InitializeComponent();
			cbCostCentre.RefreshCostCentres();
			cbCostCentre.SelectedIndex = -1;
			if (VoucherType != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(172118))
			{
				chkPrintCheque.Visible = (btnPrintCheque.Visible = false);
			}
			cbMasterAccount.refreshAccountLedgers();
			if (FormType.Trim() == "")
			{
				lblTitle.Text = (Text = Title);
			}
			else
			{
				lblTitle.Text = (Text = Title + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2736) + FormType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2742));
			}
			FORMCODE = FormCode;
			VOUCHERPREFIX = VouchePrefix;
			txtVrPrefix.Text = VouchePrefix;
			VOUCHERTYPE = VoucherType;
			DRCR = DrCr;
			FORMTYPE = FormType;
			dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;
			SetUserRights();
			btnSave.Enabled = (btnEdit.Enabled = (btnDelete.Enabled = (btnPrint.Enabled = false)));
			txtLedgerCode.Select();
            if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(330486) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39932) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(172118) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39940) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(330544) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187996))
			{
				chkDiscount.Visible = (txtDiscount.Visible = true);
			}
			RefreshLedgerDetails();
			if (General.PRESET_COSTCENTER_ID > 0)
			{
				cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
				cbCostCentre.Enabled = false;
			}
		}

		/// <summary>
		/// Overload for opening a given voucher number: after the shared setup it calls Initialize,
		/// fills txtVrNumber and calls LoadAccTransMaster.
		/// </summary>
		public frmTaxOnExpensesTransaction(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, string DrCr, long VoucherNo)
		{
			isEdit = false;
			IsRowEdit = false;
			AccTransMasterID = 0L;
			DtLedgerCodes = new DataTable();
			BillwiseStrings = "";
			AccTransDetailsID = 0L;
			AccTransDetailsIDCr = 0L;
			IsInvoker = false;
			LedgerID = -1L;
			Amount = 0.0;
			BillWiseRemarks = "";
			dsLedgerDetails = new DataSet();
			CostCenterVisible = false;
			DecimalPoints = General.GetNumericFormat();
			Attchmentlist = new List<string>();
			components = null;
			InitializeComponent();
			cbCostCentre.RefreshCostCentres();
			cbCostCentre.SelectedIndex = -1;
            if (VoucherType != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(172118))
            {
                chkPrintCheque.Visible = (btnPrintCheque.Visible = false);
            }
            cbMasterAccount.refreshAccountLedgers();
            // Only this overload loads the employee list into cbEmployee.
            cbEmployee.RefreshEmployees();
            if (FormType.Trim() == "")
            {
                lblTitle.Text = (Text = Title);
            }
            else
            {
                lblTitle.Text = (Text = Title + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2736) + FormType + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2742));
            }
            FORMCODE = FormCode;
			VOUCHERPREFIX = VouchePrefix;
			txtVrPrefix.Text = VouchePrefix;
			VOUCHERTYPE = VoucherType;
			DRCR = DrCr;
			FORMTYPE = FormType;
			// Initialize runs after the voucher fields are set. The number is then written to
			// txtVrNumber, so the text box already holds it when LoadAccTransMaster is called.
			Initialize();
			txtVrNumber.Text = VoucherNo.ToString();
			LoadAccTransMaster();
			dgvAccounts.GridViewCode = VOUCHERTYPE + FORMTYPE;
			// Unlike the other overloads, no line switches the buttons off after SetUserRights, so
			// Edit, Delete and Print keep the state the user's rights gave them.
			SetUserRights();
			txtLedgerCode.Select();
			// IsInvoker becomes true only here, after the voucher has been loaded; every other
			// constructor leaves it false.
			IsInvoker = true;
            if (VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(330486) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39932) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(172118) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39940) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(330544) || VOUCHERTYPE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187996))
			{
				chkDiscount.Visible = (txtDiscount.Visible = true);
			}
			// No preset cost-centre lock is applied in this overload, so cbCostCentre stays
			// enabled whatever PRESET_COSTCENTER_ID holds.
			RefreshLedgerDetails();
		}

		/// <summary>
		/// Sets toolbar availability from the financial-year status and the user's rights for
		/// FORMCODE, so FORMCODE must be assigned before this runs. Save, Edit, Delete and Print
		/// are first switched off, and then only the matching branch may turn some back on.
		/// </summary>
		private void SetUserRights()
		{
			btnSave.Enabled = false;
			btnEdit.Enabled = false;
			btnDelete.Enabled = false;
			btnPrint.Enabled = false;
			// When FINACIALYEARSTATUS equals one fixed string, Add, Edit, Delete and Save are
			// disabled; Print stays off from the first step.
			if (General.FINACIALYEARSTATUS == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(94326))
			{
				btnAdd.Enabled = false;
				btnEdit.Enabled = false;
				btnDelete.Enabled = false;
				btnSave.Enabled = false;
			}
			else
			{
				// Otherwise Edit, Delete and Print are each enabled only if UserRights grants that
				// right for FORMCODE; Save is never enabled here, and btnAdd is left as it was.
				if (UserRights.HasEditRight(FORMCODE))
				{
					btnEdit.Enabled = true;
				}
				if (UserRights.HasDeleteRight(FORMCODE))
				{
					btnDelete.Enabled = true;
				}
				if (UserRights.HasPrintRight(FORMCODE))
				{
					btnPrint.Enabled = true;
				}
			}
		}
	}
}
