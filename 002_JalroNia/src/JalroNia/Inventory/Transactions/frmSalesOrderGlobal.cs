/*
 * A partial WinForms form for entering and viewing sales vouchers, with sales quotes handled as a
 * special case. Each constructor resets its per-instance state and builds the controls through
 * InitializeComponent. The typed constructors then store the voucher type, prefix, form type and
 * FormCode, pick which party ledgers to list, refresh lookups, register grid summary columns and
 * apply the user's rights. The constructor that takes a voucher number also loads that voucher and
 * pads the grid with blank rows. Order matters: control settings come after InitializeComponent,
 * and SetUserRights comes after FormCode is assigned.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.Win32;
using Newtonsoft.Json;
using ZenleTo;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using TaxProEWB.API;
using Color = System.Drawing.Color;
using Timer = System.Windows.Forms.Timer;
using Form = ZenbeVia.Windows.Forms.Form;
using Panel = ZenbeVia.Windows.Forms.Panel;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using ToolStrip = ZenbeVia.Windows.Forms.ToolStrip;
using Button = ZenbeVia.Windows.Forms.Button;
using GroupBox = ZenbeVia.Windows.Forms.GroupBox;

namespace JalroNia.Inventory.Transactions
{    
    using General = ZenbeVia.General;
	public partial class frmSalesOrderGlobal : Form
	{
		/// <summary>
		/// Compared with General.CON_V_SALES_QUOTE to switch the party list, and joined with
		/// FORMTYPE to build the grid's GridViewCode.
		/// </summary>
		private string VOUCHERTYPE;

		/// <summary>
		/// The prefix passed to the constructor, also copied into txtVrPrefix so it is visible on
		/// screen.
		/// </summary>
		private string VOUCHERPREFIX;

		private int RandomKey;

		/// <summary>
		/// The form type given at construction. When it is blank, the simpler constructor leaves it
		/// out of the window title.
		/// </summary>
		private string FORMTYPE;

		private string StockUpdate;

		private bool IsAccUpdate;

		private double OldQuoteVatPercentage;

		private string Address2;

		private string Address3;

		private bool isEdit;

		private bool IsRowEdit;

		private long AccTransMasterID;

		private long InvTransMasterID;

		private bool CreditStopped;

		public long LastfreerowVchNo;

		private string GuId_Transaction;

		private long _ProductBatchID;

		private DataTable dtProductMaster;

		private DataSet dsPartyMaster;

		private bool isInvokingTrans;

		private bool ShowPrintConfirmation;

		private string Msg;

		private bool IsInvoiced;

		/// <summary>
		/// Numeric format string taken from General.GetNumericFormat() when the form is built. It
		/// is public, so other code can read the format this form uses.
		/// </summary>
		public string DecimalPoints;

		private int SELECTED_PARTY_ID;

		private long LastWarehouseID;

		private double SchemeDiscount;

		private bool IsSaveClicked;

		private bool blnDetailsNotCleared;

		private bool ItemSearch;

		private bool isExel;

		private string Vchrtype;

		private IContainer components;

		private Panel pnlMasters;

		private TextBox txtRefNo;

		private ZenbeVia.Windows.Forms.Label lblSalesman;

		private ZenbeVia.Windows.Forms.Label label8;

		private DateTimePicker dtpTransDate;

		private ZenbeVia.Windows.Forms.Label label3;

		private DataGridView dgvInventory;

		private CheckBox chkPrintAfterSave;

		private ZenbeVia.Windows.Forms.Label label2;

		private TextBox txtAddress;

		private ZenbeVia.Windows.Forms.Label label6;

		private TextBox txtPartyName;

		private ZenbeVia.Windows.Forms.Label label5;

		private DateTimePicker dtpRefDate;

		private ZenbeVia.Windows.Forms.Label label4;

		private AccLedgerCombo cbParty;

		private ZenbeVia.Windows.Forms.Label lblParty;

		private EmployeeCombo cbEmployee;

		private ProductCombo cbProduct;

		private Panel pnlAmountSummary;

		private ZenbeVia.Windows.Forms.Label lblGrandTotal;

		private ZenbeVia.Windows.Forms.Label label20;

		private ZenbeVia.Windows.Forms.Label label19;

		private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;

		private ZenbeVia.Windows.Forms.Label label18;

		private TextBox txtNetAmount;

		private UpDownButton upDownButton1;

		private IntegerTextBox txtVrNumber;

		private TextBox txtVrPrefix;

		private UnitCombo cbUnit;

		private ToolStrip tsButtons;

		private ToolStripButton btnSave;

		private ToolStripButton btnEdit;

		private ToolStripButton btnPrint;

		private ToolStripButton btnRemoveLine;

		private ToolStripButton btnClose;

		private ToolStripButton btnDelete;

		private ToolStripButton btnBarcode;

		private ToolStripButton btnClear;

		private Panel pnlProductBatches;

		private DataGridView dgvProductBatches;

		private DataGridView dgvProduct;

		private System.Windows.Forms.TextBox txtData;

		private ZenbeVia.Windows.Forms.Label label1;

		private ToolStripButton btnSettings;

		private Panel pnlSettings;

		private CloseButton btnClosePnlSettings;

		private ZenbeVia.Windows.Forms.Label lblRemarks;

		private TextBox txtRemarks;

		private ZenbeVia.Windows.Forms.Label lblAdditionalAmount;

		private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;

		private CheckBox chkUseBarcode;

		private ZenbeVia.Windows.Forms.Label lblRound;

		private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;

		private ToolStripButton btnRefresh;

		private ZenbeVia.Windows.Forms.Label label7;

		private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;

		private ZenbeVia.Windows.Forms.Button btnPartySearch;

		private ZenbeVia.Windows.Forms.Label label10;

		private PriceCategoryCombo cbPriceCategory;

		private ProductUnitCombo cbProductUnits;

		private ZenbeVia.Windows.Forms.Label lblproductName;

		private CheckBox chkResizeGrid;

		private WarehouseCombo cbWarehouse;

		private ZenbeVia.Windows.Forms.Label lblWarehouse;

		private ToolStripButton btnProductSummary;

		private ToolStripButton btnPartySummary;

		private IntegerTextBox txtOrderCardNo;

		private ZenbeVia.Windows.Forms.Label lblOrdCardNo;

		private UpDownButton updnGridScroll;

		private ToolStripDropDownButton btnLoad;

		private ToolStripMenuItem loadToolStripMenuItem;

		private ToolStripMenuItem duplicateOrderToolStripMenuItem;

		private CheckBox chkInSearch;

		private Panel pnlProductInfo;

		private CheckBox chkShowSelectedPartyDetailsOnly;

		private Button btnCLosePnlProductInfo;

		private ZenbeVia.Windows.Forms.Label label48;

		private ZenbeVia.Windows.Forms.Label label49;

		private DataGridView dgvSalesDetails;

		private DataGridView dgvPurchaseDetails;

		private CheckBox chkShowProductInfoPopus;

		private TextBox txtMobileNo;

		private ZenbeVia.Windows.Forms.Label lblMobile;

		private CheckBox chkAskConfirmationForRemoveitem;

		private CheckBox chkBlockNonStockItems;

		private CheckBox chkClearDetailsAfterSave;

		private CheckBox chkShowRateBeforeTax;

		private ToolStripButton btnSetApproved;

		private Panel pnlBatchUnitDetails;

		private DataGridView dgvProductUnitDetails;

		private CheckBox chkShowSearchPopupWindowAutomatically;

		private GroupBox groupBox1;

		private ZenbeVia.Windows.Forms.Label label11;

		private ZenbeVia.Windows.Forms.Label label9;

		private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;

		private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;

		private Button btnVisionDetails;

		private Button btnBilldiscountDownTaxRate;

		private ZenbeVia.Windows.Forms.Label lblTaxOnDiscount;

		private TextBox txtTaxOnDisc;

		private Button btnLoadSQ;

		private TextBox txtSQNo;

		private ZenbeVia.Windows.Forms.Label label45;

		private ToolStripMenuItem printInvoice2ToolStripMenuItem;

		private ToolStripMenuItem printInvoice3ToolStripMenuItem;

		private CheckBox chkEnableSalesMan;

		private ToolStripButton tsbSearch;

		private Panel pnlSearch;

		private TextBox txtFindBarcode;

		private ZenbeVia.Windows.Forms.Label lblFindBarcode;

		private CheckBox chkCodeSearch;

		private TaxInfoLookupEdit lblTotTax;

		private CheckBox chkRound;

		private DataGridViewTextBoxColumn BarCode;

		private DataGridViewTextBoxColumn PCode;

		private DataGridViewTextBoxColumn ProductBatchID;

		private DataGridViewTextBoxColumn Product;

		private DataGridViewTextBoxColumn ProductID;

		private DataGridViewTextBoxColumn Brand;

		private DataGridViewTextBoxColumn BrandID;

		private DataGridViewNumericTextBoxColumn Qty;

		private DataGridViewTextBoxColumn Unit;

		private DataGridViewTextBoxColumn Free;

		private DataGridViewTextBoxColumn UnitID;

		private DataGridViewTextBoxColumn RatePlusTax;

		private DataGridViewTextBoxColumn UnitPrice;

		private DataGridViewTextBoxColumn Gross;

		private DataGridViewTextBoxColumn DiscPerc;

		private DataGridViewTextBoxColumn Discount;

		private DataGridViewTextBoxColumn NetValue;

		private DataGridViewTextBoxColumn VatPerc;

		private DataGridViewTextBoxColumn VatAmount;

		private DataGridViewTextBoxColumn Total;

		private DataGridViewTextBoxColumn Margin;

		private DataGridViewTextBoxColumn SalesPrice;

		private DataGridViewTextBoxColumn Size;

		private DataGridViewTextBoxColumn StickerQty;

		private DataGridViewTextBoxColumn Cost;

		private DataGridViewTextBoxColumn BatchCreated;

		private DataGridViewTextBoxColumn BarcodePrinted;

		private DataGridViewLinkColumn RemoveCol;

		private DataGridViewTextBoxColumn ProductDescription;

		private DataGridViewTextBoxColumn StockDetails;

		private DataGridViewTextBoxColumn AdjQty;

		private DataGridViewTextBoxColumn PurchasePrice;

		private DataGridViewTextBoxColumn BatchNo;

		private DataGridViewTextBoxColumn ArabicName;

		private DataGridViewButtonColumn Serial;

		private DataGridViewTextBoxColumn WarehouseID;

		private DataGridViewTextBoxColumn Customer_LSP;

		private DataGridViewTextBoxColumn MinSalePrice;

		private DataGridViewTextBoxColumn SGSTPerc;

		private DataGridViewTextBoxColumn SGST;

		private DataGridViewTextBoxColumn CGSTPerc;

		private DataGridViewTextBoxColumn CGST;

		private DataGridViewTextBoxColumn IGSTPerc;

		private DataGridViewTextBoxColumn IGST;

		private DataGridViewTextBoxColumn CessPerc;

		private DataGridViewTextBoxColumn CessAmt;

		private DataGridViewTextBoxColumn AddnlCessPerc;

		private DataGridViewTextBoxColumn AddnlCessAmt;

		private DataGridViewTextBoxColumn MRP;

		private RLButton rlButton1;

		private CheckBox chkPrintPreview;

		private ToolStripMenuItem voucherPrefixToolStripMenuItem;

		private CheckBox chkEnableVrPrefix;

		private ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;

		private Panel pnlLoadVoucher;

		private ZenbeVia.Windows.Forms.Label label13;

		private ZenbeVia.Windows.Forms.Label label14;

		private ZenbeVia.Windows.Forms.Label label15;

		private ZenbeVia.Windows.Forms.Button btnExcel;

		private ZenbeVia.Windows.Forms.ProgressBar progressBar1;

		private BackgroundWorker backgroundWorker1;

		private DevExpress.XtraEditors.LabelControl labelControl1;

		private ZenbeVia.Windows.Forms.Button btnpnlclear;

		private ZenbeVia.Windows.Forms.Button btnPnlClose;

		private ZenbeVia.Windows.Forms.Label label44;

		private ZenbeVia.Windows.Forms.Button btnloadAllVchr;

		private ZenbeVia.Windows.Forms.ComboBox cbprefix;

		private ZenbeVia.Windows.Forms.ComboBox cbvouchertype;

		private FormTypeCombo cbFormType;

		private ZenbeVia.Windows.Forms.TextBox txtPIVno;

		private ZenbeVia.Windows.Forms.Label label17;

		private ZenbeVia.Windows.Forms.Label label21;

		private ZenbeVia.Windows.Forms.Label label22;

		private ZenbeVia.Windows.Forms.Button btnPdf;

		private ToolStripButton toolstripSync;

		public frmSalesOrderGlobal()
		{
			RandomKey = 0;
			OldQuoteVatPercentage = 0.0;
			Address2 = "";
			Address3 = "";
			isEdit = false;
			IsRowEdit = false;
			AccTransMasterID = 0L;
			InvTransMasterID = 0L;
			CreditStopped = false;
			LastfreerowVchNo = 0L;
			GuId_Transaction = "";
			_ProductBatchID = 0L;
			// Both containers start empty here. Nothing in these constructors fills them.
			dtProductMaster = new DataTable();
			dsPartyMaster = new DataSet();
			isInvokingTrans = false;
			// Defaults to true, so print confirmation is on unless something later turns it off.
			ShowPrintConfirmation = true;
			Msg = "";
			IsInvoiced = false;
			DecimalPoints = General.GetNumericFormat();
			SELECTED_PARTY_ID = 0;
			LastWarehouseID = 0L;
			SchemeDiscount = 0.0;
			IsSaveClicked = false;
			blnDetailsNotCleared = false;
			ItemSearch = false;
			isExel = false;
			Vchrtype = "";
			// InitializeComponent creates every control. No control may be touched before this
			// call, or it is still null.
			InitializeComponent();
		}

		/// <summary>
		/// Sets up a new entry screen for one voucher type. FormType must not be null because Trim
		/// is called on it. A FormType that is empty or all whitespace produces a title without a
		/// suffix.
		/// </summary>
		public frmSalesOrderGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
		{
			RandomKey = 0;
			OldQuoteVatPercentage = 0.0;
			Address2 = "";
			Address3 = "";
			isEdit = false;
			IsRowEdit = false;
			AccTransMasterID = 0L;
			InvTransMasterID = 0L;
			CreditStopped = false;
			LastfreerowVchNo = 0L;
			GuId_Transaction = "";
			_ProductBatchID = 0L;
			dtProductMaster = new DataTable();
			dsPartyMaster = new DataSet();
			isInvokingTrans = false;
			ShowPrintConfirmation = true;
			Msg = "";
			IsInvoiced = false;
			DecimalPoints = General.GetNumericFormat();
			SELECTED_PARTY_ID = 0;
			LastWarehouseID = 0L;
			SchemeDiscount = 0.0;
			IsSaveClicked = false;
			blnDetailsNotCleared = false;
			ItemSearch = false;
			isExel = false;
			Vchrtype = "";
			InitializeComponent();
			if (FormType.Trim() == "")
			{
				Text = Title;
			}
			else
			{
				// Example: Title "Sales Order" and FormType "B2B" give the window text "Sales
				// Order - B2B ", including the trailing space.
				Text = Title + " - " + FormType + " ";
			}

			// Must be assigned before SetUserRights, because every add, edit, delete and print
			// right is looked up by this code.
			this.FormCode = FormCode;
			VOUCHERPREFIX = VouchePrefix;
			txtVrPrefix.Text = VouchePrefix;
			VOUCHERTYPE = VoucherType;
			FORMTYPE = FormType;
			// The warehouse combo and its label appear only when warehouses are maintained, and
			// they preselect the default warehouse. Otherwise they keep their designer visibility.
			if (InventorySettings.MaintainWarehouse)
			{
				cbWarehouse.Visible = true;
				lblWarehouse.Visible = true;
				cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
			}

			// Picks the party ledger filter from inventory settings. The sales-quote branch below
			// may replace it.
			SetAccLedgerType();
			// Calls the click handler directly with a null sender and null event args, so the
			// handler must not depend on either one.
			btnRefresh_Click(null, null);
      
			// For sales quotes, party search is hidden and the party list switches to branch
			// receivable/payable ledgers. This runs after SetAccLedgerType, so the quote filter
			// wins.
			if (VOUCHERTYPE == General.CON_V_SALES_QUOTE)
			{
				btnPartySearch.Visible = false;
				cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Branch_Recv_Payable;
			}

			// Reloads the party ledgers only after the ledger type is final, so the list matches
			// the filter chosen above.
			cbParty.refreshAccountLedgers();
			// The code is the plain concatenation of the two strings. For example, voucher type
			// "X" and form type "Y" give "XY".
			dgvInventory.GridViewCode = VoucherType + FormType;
			InitializeSummaryColumns();
			SetUserRights();
			// Turns off save, edit and delete for everyone when the global setting disables entry.
			// Neither this nor SetUserRights ever enables a button, so a button stays enabled only
			// if every check allows it.
			if (!MainSettings.MaintainInventoryTransactionsEntry)
			{
				btnSave.Enabled = false;
				btnEdit.Enabled = false;
				btnDelete.Enabled = false;
			}
		}

		/// <summary>
		/// Opens an existing voucher by number. The steps match the other typed constructor, plus
		/// an employee refresh, a voucher load and grid padding.
		/// </summary>
		public frmSalesOrderGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
		{
			RandomKey = 0;
			OldQuoteVatPercentage = 0.0;
			Address2 = "";
			Address3 = "";
			isEdit = false;
			IsRowEdit = false;
			AccTransMasterID = 0L;
			InvTransMasterID = 0L;
			CreditStopped = false;
			LastfreerowVchNo = 0L;
			GuId_Transaction = "";
			_ProductBatchID = 0L;
			dtProductMaster = new DataTable();
			dsPartyMaster = new DataSet();
			isInvokingTrans = false;
			ShowPrintConfirmation = true;
			Msg = "";
			IsInvoiced = false;
			DecimalPoints = General.GetNumericFormat();
			SELECTED_PARTY_ID = 0;
			LastWarehouseID = 0L;
			SchemeDiscount = 0.0;
			IsSaveClicked = false;
			blnDetailsNotCleared = false;
			ItemSearch = false;
			isExel = false;
			Vchrtype = "";
			InitializeComponent();
			// Unlike the other constructor, the form type is always appended. A blank FormType
			// with Title "Sales Order" gives "Sales Order -  ".
			Text = Title + " - " + FormType + " ";
			this.FormCode = FormCode;
			VOUCHERPREFIX = VouchePrefix;
			txtVrPrefix.Text = VouchePrefix;
			VOUCHERTYPE = VoucherType;
			FORMTYPE = FormType;
			if (InventorySettings.MaintainWarehouse)
			{
				cbWarehouse.Visible = true;
				lblWarehouse.Visible = true;
				cbWarehouse.SelectedValue = InventorySettings.defaultWareHouse;
			}

			SetAccLedgerType();
			btnRefresh_Click(null, null);
      
			if (VOUCHERTYPE == General.CON_V_SALES_QUOTE)
			{
				btnPartySearch.Visible = false;
				cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Branch_Recv_Payable;
			}

			cbParty.refreshAccountLedgers();
			cbEmployee.RefreshEmployees();
			InitializeSummaryColumns();
			// The requested number is put in the voucher number box before LoadInvTransMaster is
			// called.
			txtVrNumber.Text = VoucherNo.ToString();
			dgvInventory.GridViewCode = VoucherType + FormType;
			LoadInvTransMaster(false, true, 0L, "", "", "", false, "", false, false);
			SetUserRights();
			// Adds 1000 empty rows after the load, leaving room to enter more lines.
			dgvInventory.Rows.Add(1000);
			// Only this constructor sets the flag to true. It happens after the voucher load and
			// row padding have finished.
			isInvokingTrans = true;
			if (!MainSettings.MaintainInventoryTransactionsEntry)
			{
				btnSave.Enabled = false;
				btnEdit.Enabled = false;
				btnDelete.Enabled = false;
			}
		}

		/// <summary>
		/// Configures the main grid's totals and entry behaviour. Each constructor calls it once,
		/// after the controls exist.
		/// </summary>
		private void InitializeSummaryColumns()
		{
			// Ties the grid's required column to the Product column by looking up its index by
			// name. If that column were renamed, the lookup would fail.
			dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;
			dgvInventory.ShowAutoSummary = true;
			// These columns get automatic totals. Quantities, tax parts, discount and line total
			// are all summed through the grid's summary support.
			dgvInventory.AddSummaryColumns("Free");
			dgvInventory.AddSummaryColumns("Qty");
			dgvInventory.AddSummaryColumns("Gross");
			dgvInventory.AddSummaryColumns("VatAmount");
			dgvInventory.AddSummaryColumns("Discount");
			dgvInventory.AddSummaryColumns("SGST");
			dgvInventory.AddSummaryColumns("SGST");
			dgvInventory.AddSummaryColumns("CGST");
			dgvInventory.AddSummaryColumns("IGST");
			dgvInventory.AddSummaryColumns("CessAmt");
			dgvInventory.AddSummaryColumns("AddnlCessAmt");
			dgvInventory.AddSummaryColumns("Total");
			// Registers the columns the user types into directly, such as unit, rates, discount
			// percentage, batch number and sales price.
			dgvInventory.AddUserEntryColumns("Unit");
			dgvInventory.AddUserEntryColumns("RatePlusTax");
			dgvInventory.AddUserEntryColumns("UnitPrice");
			dgvInventory.AddUserEntryColumns("DiscPerc");
			dgvInventory.AddUserEntryColumns("BatchNo");
			dgvInventory.AddUserEntryColumns("SalesPrice");
			// Turns off header sorting on every column, so clicking a header never reorders the
			// entry rows.
			foreach (DataGridViewColumn column in dgvInventory.Columns)
			{
				column.SortMode = DataGridViewColumnSortMode.NotSortable;
			}

			// Preselects the logged-in employee only when a positive employee id is set. Any
			// exception from the assignment is caught and ignored, so a failed selection cannot
			// stop the form from being built.
			if (General.EMPLOYEEID > 0)
			{
				try
				{
					cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Sets the rate-before-tax checkbox from the first line of a fixed file path.
		/// Convert.ToBoolean accepts "True" or "False" in any letter case. An empty file makes
		/// ReadLine return null, which Convert.ToBoolean turns into false. Other text, or a missing
		/// file, throws, and the catch leaves the checkbox unchanged.
		/// </summary>
		private void ShowRateBeforeTax()
		{
			try
			{
				var str = "";
				var sr = new StreamReader("C:\\winerp\\Bins\\ShowRatebeforeTax.txt");
				str = sr.ReadLine();
				sr.Close();
				chkShowRateBeforeTax.Checked = Convert.ToBoolean(str);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Chooses which ledgers the party combo lists. Cash, bank and customers are always
		/// included, and suppliers are added only when ShowAccountPayableInSales is on.
		/// </summary>
		private void SetAccLedgerType()
		{
			if (!InventorySettings.ShowAccountPayableInSales)
			{
				cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
			}
			else
			{
				cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
			}
		}

		/// <summary>
		/// Disables toolbar actions the current user may not perform. It only sets Enabled to false
		/// or hides buttons and never re-enables them, so calling it again cannot undo an earlier
		/// restriction.
		/// </summary>
		private void SetUserRights()
		{
			// A financial year with status "L" disables edit, delete and save without checking any
			// user rights. In that branch the print and product-summary buttons are left as they
			// are.
			if (General.FINACIALYEARSTATUS == "L")
			{
				btnEdit.Enabled = false;
				btnDelete.Enabled = false;
				btnSave.Enabled = false;
			}
			else
			{
				// Product summary is a show right tied to a fixed key rather than to FormCode, so
				// it is controlled separately from the voucher form's own rights.
				if (!UserRights.HasShowRight("PRODUCTSUMMARY"))
				{
					btnProductSummary.Visible = false;
				}

				// Each remaining right is checked on its own against FormCode. Add controls Save,
				// and edit, delete and print control their matching buttons.
				if (!UserRights.HasAddRight(FormCode))
				{
					btnSave.Enabled = false;
				}

				if (!UserRights.HasEditRight(FormCode))
				{
					btnEdit.Enabled = false;
				}

				if (!UserRights.HasDeleteRight(FormCode))
				{
					btnDelete.Enabled = false;
				}

				if (!UserRights.HasPrintRight(FormCode))
				{
					btnPrint.Enabled = false;
				}
			}
		}
	}
}
