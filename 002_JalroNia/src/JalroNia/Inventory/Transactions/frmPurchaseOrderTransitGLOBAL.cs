/*
 * Builds a purchase-order transit entry form: its fields hold the voucher identity, the edit and
 * load state flags, cached party and product data, and the designer controls for the header, item
 * grid, totals and option panels. The two parameterized constructors run much the same setup. They
 * set the voucher identity, the party ledger type, a refresh, the form settings, the grid code and
 * pre-added rows, user rights and the temp table. The one that takes a voucher number then loads
 * that transaction through LoadInvTransMaster. Every constructor calls LoadTransitStatus to fill
 * the status combo from the PO rows of StatusMaster. Forms can be chained through obParent and
 * obChild, and getChildOf follows that chain to its last form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// Voucher identity, set once by the parameterized constructors; the parameterless
		/// constructor leaves these three strings null.
		/// </summary>
		private string VOUCHERTYPE;
		private string VOUCHERPREFIX;
		/// <summary>
		/// Filled by the field initializer, so the numeric format is already read before
		/// InitializeComponent runs in any constructor.
		/// </summary>
		public string DecimalPoints = ZenbeVia.General.GetNumericFormat();
		private string FORMTYPE;
		private string StockUpdate;
		private bool IsAccUpdate;
		public long LastfreerowVchNo = 0L;
		private int pnlvisiblecnt = 0;
		private bool isEdit = false;
		private bool IsRowEdit = false;
		private long AccTransMasterID = 0L;
		private long InvTransMasterID = 0L;
		private bool isPostedTransaction = false;
		private long _ProductBatchID = 0L;
		private DateTime PrevTransDate;
		/// <summary>
		/// Links that chain forms of this same type; getChildOf walks obChild links until it
		/// reaches a form whose obChild is null.
		/// </summary>
		public frmPurchaseOrderTransitGLOBAL obParent = null;
		public frmPurchaseOrderTransitGLOBAL obChild = null;
		private DataTable dtProductMaster = new DataTable();
		private DataSet dsPartyMaster = new DataSet();
		private bool isInvokingTrans = false;
		private bool IsSaveClicked = false;
		private long PartyAccTransDetailID = 0L;
		private long PartyCashRcvdTransDetailID = 0L;
		private long OldLedgerID = 0L;
		private int PrivilageCardID = 0;
		private DataSet DsBillWiseTrans = null;
		/// <summary>
		/// Set to true only by the voucher-loading constructor, and before InitializeComponent.
		/// This means it is already true while the designer code builds the controls.
		/// </summary>
		private bool Constructor = false;
		/// <summary>
		/// Public scratch table whose seven string columns are added by setdatatable; it starts
		/// with no columns.
		/// </summary>
		public DataTable dtTemp = new DataTable();
		public bool CloseAfterSave = false;
		private bool IsLoading = false;
		private bool IsBoth = false;
		private bool isFromCreateFromOtherVocuher = false;
		private bool CalculateThreadIsWorking = false;
		public bool loginStatus = false;
		private long OrderMasterID = 0L;
		private IContainer components = null;
		private ZenbeVia.Windows.Forms.Panel pnlMasters;
		private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
		private ZenbeVia.Windows.Forms.Label lblSalesman;
		private ZenbeVia.Windows.Forms.Label label8;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
		private ZenbeVia.Windows.Forms.Label label3;
		private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
		private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
		private ZenbeVia.Windows.Forms.CheckBox chkInclusiveTax;
		private ZenbeVia.Windows.Forms.TextBox txtAddress;
		private ZenbeVia.Windows.Forms.Label label6;
		private ZenbeVia.Windows.Forms.TextBox txtPartyName;
		private ZenbeVia.Windows.Forms.Label label5;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
		private ZenbeVia.Windows.Forms.Label label4;
		private AccLedgerCombo cbParty;
		private ZenbeVia.Windows.Forms.Label lblParty;
		private EmployeeCombo cbSalesMan;
		private ProductCombo cbProduct;
		private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
		private ZenbeVia.Windows.Forms.Label lblGrandTotal;
		private ZenbeVia.Windows.Forms.Label label20;
		private ZenbeVia.Windows.Forms.Label label19;
		private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
		private ZenbeVia.Windows.Forms.Label label18;
		private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
		private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
		private UnitCombo cbUnit;
		private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
		private ToolStripButton btnSave;
		private ToolStripButton btnEdit;
		private ToolStripButton btnPrint;
		private ToolStripButton btnRemoveLine;
		private ToolStripButton btnClose;
		private ToolStripButton btnDelete;
		private ToolStripButton btnBarcode;
		private ToolStripButton btnClear;
		private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
		private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
		private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
		private System.Windows.Forms.TextBox txtData;
		private ToolStripButton btnSettings;
		private ZenbeVia.Windows.Forms.Panel pnlSettings;
		private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
		private ZenbeVia.Windows.Forms.Label lblRemarks;
		private ZenbeVia.Windows.Forms.TextBox txtRemarks;
		private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
		private ZenbeVia.Windows.Forms.Label lblRound;
		private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
		private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
		private ToolStripButton btnRefresh;
		private ZenbeVia.Windows.Forms.Label label7;
		private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
		private ZenbeVia.Windows.Forms.CheckBox chkIsLocked;
		private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
		private ToolStripButton btnSpeedTest;
		private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
		private ZenbeVia.Windows.Forms.Button btnPartySearch;
		private ZenbeVia.Windows.Forms.Label label10;
		private PriceCategoryCombo cbPriceCategory;
		private ProductUnitCombo cbProductUnits;
		private ZenbeVia.Windows.Forms.Label lblproductName;
		private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
		private ZenbeVia.Windows.Forms.Panel pnlMore;
		private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
		private ZenbeVia.Windows.Forms.Label label14;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
		private ZenbeVia.Windows.Forms.Label label13;
		private ZenbeVia.Windows.Forms.Label label12;
		private ZenbeVia.Windows.Forms.Label label21;
		private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
		private ZenbeVia.Windows.Forms.Label label16;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
		private ZenbeVia.Windows.Forms.Label label17;
		private ZenbeVia.Windows.Forms.Label label15;
		private EmployeeCombo cbDeliveryman;
		private ZenbeVia.Windows.Forms.Label label27;
		private ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;
		private ZenbeVia.Windows.Forms.Label label24;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;
		private ZenbeVia.Windows.Forms.Label label25;
		private ZenbeVia.Windows.Forms.Label label26;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpQuotation;
		private ZenbeVia.Windows.Forms.Label label23;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpDueDate;
		private ZenbeVia.Windows.Forms.Label label35;
		private ZenbeVia.Windows.Forms.Label lblDueDate;
		private ZenbeVia.Windows.Forms.TextBox txtGatePassNo;
		private ZenbeVia.Windows.Forms.Label label34;
		private ZenbeVia.Windows.Forms.Label label33;
		private EmployeeCombo cbDriver;
		private ZenbeVia.Windows.Forms.Label label32;
		private ZenbeVia.Windows.Forms.DateTimePicker dtpPurchase;
		private ZenbeVia.Windows.Forms.Label label31;
		private ZenbeVia.Windows.Forms.IntegerTextBox txtPINo;
		private ZenbeVia.Windows.Forms.Label label30;
		private ZenbeVia.Windows.Forms.Label label29;
		private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
		private ZenbeVia.Windows.Forms.Label label37;
		private VehicleCombo cbVehicle;
		private ZenbeVia.Windows.Forms.Label label36;
		private ZenbeVia.Windows.Forms.Button btnMore;
		private ZenbeVia.Windows.Forms.Label lblpnlClose;
		private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
		private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
		private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
		private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
		private ZenbeVia.Windows.Forms.CheckBox chkCashRcvd;
		private ToolStripButton tsbProductSummary;
		private ToolStripButton tsbPartySummary;
		private ZenbeVia.Windows.Forms.TitleLabel lblPosted;
		private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
		private ZenbeVia.Windows.Forms.Panel pnlPrivilage;
		private ZenbeVia.Windows.Forms.NumericTextBox txtRedeem;
		private ZenbeVia.Windows.Forms.Label label41;
		private ZenbeVia.Windows.Forms.NumericTextBox txtAddPrvAmount;
		private ZenbeVia.Windows.Forms.Label label40;
		private ZenbeVia.Windows.Forms.NumericTextBox txtPrevOldBalance;
		private ZenbeVia.Windows.Forms.Label label39;
		private ZenbeVia.Windows.Forms.TextBox txtPCardMobileNo;
		private ZenbeVia.Windows.Forms.Label label38;
		private ZenbeVia.Windows.Forms.TextBox txtPCardAddress;
		private ZenbeVia.Windows.Forms.Label label28;
		private ZenbeVia.Windows.Forms.TextBox txtPCardCustomer;
		private ZenbeVia.Windows.Forms.Label label11;
		private ZenbeVia.Windows.Forms.TextBox txtCardNo;
		private ZenbeVia.Windows.Forms.Label lbl;
		private ZenbeVia.Windows.Forms.Label label9;
		private ZenbeVia.Windows.Forms.Button btnPrivilageCard;
		private ZenbeVia.Windows.Forms.Label lblPrivilageClose;
		private ZenbeVia.Windows.Forms.TextBox txtMobileNo;
		private ZenbeVia.Windows.Forms.Label lblMobile;
		private ZenbeVia.Windows.Forms.NumericTextBox txtPBalance;
		private ZenbeVia.Windows.Forms.Label label42;
		private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
		public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
		private ZenbeVia.Windows.Forms.Button btnPending;
		private ZenbeVia.Windows.Forms.CheckBox chkHoldSalesman;
		private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderCardNo;
		private ZenbeVia.Windows.Forms.Label lblOrdCardNo;
		private ZenbeVia.Windows.Forms.CheckBox chkQtyAfterBarcode;
		private ZenbeVia.Windows.Forms.Button btnTender;
		private ZenbeVia.Windows.Forms.Label label43;
		private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;
		private ZenbeVia.Windows.Forms.Label label2;
		private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
		private WarehouseCombo cbWarehouse;
		private ZenbeVia.Windows.Forms.Label lblWarehouse;
		private ZenbeVia.Windows.Forms.Label lblLedgerBal;
		private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
		private ZenbeVia.Windows.Forms.Button btnMannaulInvNumber;
		private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
		private AccLedgerCombo cbBankAccount;
		private System.Windows.Forms.Button button1;
		private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
		private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
		private ZenbeVia.Windows.Forms.Label lblBillBalance;
		private ZenbeVia.Windows.Forms.TextBox txtQuotePrefix;
		private ZenbeVia.Windows.Forms.Button btnQuoteNo;
		private ZenbeVia.Windows.Forms.TextBox txtPoNumber;
		private ZenbeVia.Windows.Forms.Label label22;
		private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
		private ZenbeVia.Windows.Forms.TextBox txtRefNumber;
		private ZenbeVia.Windows.Forms.Label label44;
		private DataGridViewTextBoxColumn PCode;
		private DataGridViewTextBoxColumn BarCode;
		private DataGridViewTextBoxColumn ProductBatchID;
		private DataGridViewTextBoxColumn Product;
		private DataGridViewTextBoxColumn ProductID;
		private DataGridViewTextBoxColumn Brand;
		private DataGridViewTextBoxColumn BrandID;
		private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
		private DataGridViewTextBoxColumn Unit;
		private DataGridViewTextBoxColumn UnitID;
		private DataGridViewTextBoxColumn RatePlusTax;
		private DataGridViewTextBoxColumn UnitPrice;
		private DataGridViewTextBoxColumn Gross;
		private DataGridViewTextBoxColumn DiscPerc;
		private DataGridViewTextBoxColumn Discount;
		private DataGridViewTextBoxColumn NetValue;
		private DataGridViewTextBoxColumn Total;
		private DataGridViewTextBoxColumn StockDetails;
		private DataGridViewTextBoxColumn MBarcode;
		private DataGridViewTextBoxColumn Margin;
		private DataGridViewTextBoxColumn VatPerc;
		private DataGridViewTextBoxColumn VatAmount;
		private DataGridViewTextBoxColumn CSTPerc;
		private DataGridViewTextBoxColumn CST;
		private DataGridViewTextBoxColumn SalesPrice;
		private DataGridViewTextBoxColumn Size;
		private DataGridViewTextBoxColumn StickerQty;
		private DataGridViewTextBoxColumn Cost;
		private DataGridViewTextBoxColumn BatchCreated;
		private DataGridViewTextBoxColumn BarcodePrinted;
		private DataGridViewTextBoxColumn SMCode;
		private DataGridViewTextBoxColumn SalesMan;
		private DataGridViewTextBoxColumn PurchasePrice;
		private DataGridViewTextBoxColumn Stock;
		private DataGridViewLinkColumn RemoveCol;
		private DataGridViewTextBoxColumn MinSalePrice;
		private DataGridViewTextBoxColumn Free;
		private DataGridViewTextBoxColumn ProductDescription;
		private DataGridViewButtonColumn Serial;
		private DataGridViewTextBoxColumn AdjQty;
		private DataGridViewTextBoxColumn BatchNo;
		private ZenbeVia.Windows.Forms.Button btnChangeStatus;
		private ZenbeVia.Windows.Forms.ComboBox cbStatus;
		private DataGridViewTextBoxColumn CGSTPerc;
		private DataGridViewTextBoxColumn CGST;
		private DataGridViewTextBoxColumn SGSTPerc;
		private DataGridViewTextBoxColumn SGST;
		private DataGridViewTextBoxColumn IGSTPerc;
		private DataGridViewTextBoxColumn IGST;
		private DataGridViewTextBoxColumn CessPerc;
		private DataGridViewTextBoxColumn CessAmt;
		private DataGridViewTextBoxColumn AddnlCessPerc;
		private DataGridViewTextBoxColumn AddnlCessAmt;
		private DataGridViewTextBoxColumn FCNetAmount;
		private DataGridViewTextBoxColumn FCGrossAmount;
		private TaxInfoLookupEdit lblTotTax;
		private ZenbeVia.Windows.Forms.Label label1;
		private DataGridViewTextBoxColumn MRP;
		private ToolStripDropDownButton btnLoad;
		private ToolStripMenuItem MnuTempload;
		private ToolStripMenuItem voucherPrifiexToolStripMenuItem;
		private ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
		private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
		private ZenbeVia.Windows.Forms.ClearButton clearButton1;
		private ZenbeVia.Windows.Forms.Label label47;
		private ZenbeVia.Windows.Forms.Label label48;
		private ZenbeVia.Windows.Forms.Label label49;
		private FormTypeCombo cborder;
		private ZenbeVia.Windows.Forms.CloseButton closeButton1;
		private ZenbeVia.Windows.Forms.Button btnLoadOrder;
		private ZenbeVia.Windows.Forms.TextBox txtOrderVNO;
		private ZenbeVia.Windows.Forms.Label label53;
		private ZenbeVia.Windows.Forms.ComboBox txtOrderPrefix;
		private DevExpress.XtraEditors.LabelControl labelControl1;

		/// <summary>
		/// Designer-only construction: no voucher type, prefix or grid rows are set, and only the
		/// status combo is bound.
		/// </summary>
		public frmPurchaseOrderTransitGLOBAL()
		{
			InitializeComponent();
			LoadTransitStatus();
		}

		/// <summary>
		/// Binds cbStatus to the status codes kept for form type PO, listed in Code order, with
		/// StatusID as the value and Code as the text.
		/// </summary>
		private void LoadTransitStatus()
		{
			try
			{
				DataSet dataSet = new DataSet();
				// The query result replaces the empty DataSet created on the previous line; only
				// its first table is read.
				dataSet = ZenbeVia.DB.ExecuteQuery("SELECT StatusID, Code FROM StatusMaster WHERE FormType='PO' ORDER BY Code");
				// With no matching rows the combo keeps whatever data source it already had, so an
				// empty StatusMaster leaves the list unchanged rather than cleared.
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					// DataSource is assigned before ValueMember and DisplayMember, so the members
					// name columns of the table just bound.
					cbStatus.DataSource = dataSet.Tables[0];
					cbStatus.ValueMember = "StatusID";
					cbStatus.DisplayMember = "Code";
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Opens the form for a new entry of the given voucher type and form type; no existing
		/// transaction is loaded.
		/// </summary>
		public frmPurchaseOrderTransitGLOBAL(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
		{
			InitializeComponent();
			// The title gets a bracketed form type only when FormType is not blank. For example,
			// Title "Order" with FormType " " stays "Order", while FormType "T" gives "Order [T]".
			if (FormType.Trim() == "")
			{
				Text = Title;
			}
			else
			{
				Text = string.Concat(new string[]
				{
					Title,
					" [",
					FormType,
					"]"
				});
			}
			// FormCode goes to the base form, which owns that property.
			base.FormCode = FormCode;
			VOUCHERPREFIX = VouchePrefix;
			txtVrPrefix.Text = VouchePrefix;
			VOUCHERTYPE = VoucherType;
			FORMTYPE = FormType;
			// The party ledger type is set before the refresh handler runs, so it is already in
			// place when that handler does its work.
			SetAccLedgerType();
			// The click handler is called directly with a null sender and null event args.
			btnRefresh_Click(null, null);
			InitializeFormSettings();
			// The grid code joins the voucher type and the form type with no separator; for
			// example, "A" and "B" give "AB".
			dgvInventory.GridViewCode = VoucherType + FormType;
			// Pre-adds 500 empty rows to the item grid; the voucher-loading constructor adds 1000.
			dgvInventory.Rows.Add(500);
			SetUserRights();
			// Each instance calls setdatatable once on its fresh dtTemp, so the column names never
			// collide.
			setdatatable();
			// When the main settings turn off inventory transaction entry, the save, edit and
			// delete buttons are disabled after all the other setup.
			if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
			{
				btnSave.Enabled = false;
				btnEdit.Enabled = false;
				btnDelete.Enabled = false;
			}
			InitializeSummaryColumns();
			// A chained assignment that sets both the party name and the address to the empty
			// string.
			txtPartyName.Text = (txtAddress.Text = "");
			// The status list is bound last, after user rights and the temp table are set up.
			LoadTransitStatus();
		}

		/// <summary>
		/// Opens the form and loads one existing transaction, identified by VoucherNo.
		/// InvokeUsingVoucherNumber is passed through to LoadInvTransMaster to choose how that
		/// number is used.
		/// </summary>
		public frmPurchaseOrderTransitGLOBAL(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
		{
			Constructor = true;
			InitializeComponent();
			// Unlike the other constructor, the brackets are always added here, so an empty
			// FormType gives a title such as "Order []".
			Text = string.Concat(Title, " [", FormType, "]");
			base.FormCode = FormCode;
			VOUCHERPREFIX = VouchePrefix;
			txtVrPrefix.Text = VouchePrefix;
			VOUCHERTYPE = VoucherType;
			FORMTYPE = FormType;
			SetAccLedgerType();
			btnRefresh_Click(null, null);
			InitializeFormSettings();
			// Here the summary columns are set up before the grid code and rows, and before the
			// voucher is loaded.
			InitializeSummaryColumns();
			// The voucher number is shown in the number box before the transaction is loaded.
			txtVrNumber.Text = VoucherNo.ToString();
			dgvInventory.GridViewCode = VoucherType + FormType;
			dgvInventory.Rows.Add(1000);
			// The salesman list is refreshed before user rights and data loading, so it is filled
			// when the loaded transaction is shown.
			cbSalesMan.RefreshEmployees();
			SetUserRights();
			setdatatable();
			LoadTransitStatus();
			// isInvokingTrans is true while LoadInvTransMaster runs and stays true afterwards.
			isInvokingTrans = true;
			// Loads the transaction for VoucherNo, passing InvokeUsingVoucherNumber through; all
			// the other flags are false and all the strings are empty.
			LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, false, "", "", "", false, false);
			isInvokingTrans = true;
			// The settings check runs after loading, so the buttons are disabled even when a
			// voucher was opened.
			if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
			{
				btnSave.Enabled = false;
				btnEdit.Enabled = false;
				btnDelete.Enabled = false;
			}
		}

		/// <summary>
		/// Adds seven string-typed columns to dtTemp, including the price and total columns. A
		/// second call on the same table would throw, because DataColumnCollection rejects a column
		/// name that is already in use.
		/// </summary>
		private void setdatatable()
		{
			dtTemp.Columns.Add("pCode", typeof(string));
			dtTemp.Columns.Add("ProductName", typeof(string));
			dtTemp.Columns.Add("Unit", typeof(string));
			dtTemp.Columns.Add("UnitPrice", typeof(string));
			dtTemp.Columns.Add("NetValue", typeof(string));
			dtTemp.Columns.Add("Total", typeof(string));
			dtTemp.Columns.Add("StockDetails", typeof(string));
		}

		/// <summary>
		/// Chooses which ledgers the party combo offers. When the inventory setting to show
		/// accounts payable in sales is on, suppliers are listed along with cash, bank and customer
		/// ledgers; otherwise only cash, bank and customer ledgers are listed.
		/// </summary>
		private void SetAccLedgerType()
		{
			if (ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
			{
				cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
			}
			else
			{
				cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
			}
		}

		/// <summary>
		/// Follows obChild links recursively from TempForm and returns the first form in the chain
		/// that has no child. For a chain A to B to C, getChildOf(A) returns C, and a form with no
		/// child returns itself.
		/// </summary>
		private frmPurchaseOrderTransitGLOBAL getChildOf(frmPurchaseOrderTransitGLOBAL TempForm)
		{
			frmPurchaseOrderTransitGLOBAL result;
			try
			{
				if (TempForm.obChild == null)
				{
					result = TempForm;
				}
				else
				{
					result = getChildOf(TempForm.obChild);
				}
			}
			catch (Exception)
			{
				// Any exception inside the walk, such as a null TempForm at the start, gives a
				// null result instead of propagating to the caller.
				result = null;
			}
			return result;
		}
	}
}
