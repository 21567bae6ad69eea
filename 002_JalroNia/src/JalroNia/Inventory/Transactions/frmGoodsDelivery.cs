/*
 * Builds a WinForms goods-delivery voucher window on the ZenbeVia form base, with an editable line
 * grid, party and salesman pickers, amount summary fields and toolbar actions. The two working
 * constructors run the same setup chain: window title, form code, voucher type, prefix and form
 * type, then the party ledger filter, a refresh, form settings, the grid view code and pre-added
 * blank rows, user rights, and the temporary product table. The second constructor also puts a
 * voucher number in the number box, loads that voucher through LoadInvTransMaster, and marks the
 * instance with the Constructor and isInvokingTrans flags. Forms can be chained through obParent
 * and obChild, and getChildOf walks that chain down to its last form. InitializeSummaryColumns
 * registers the grid columns that get footer totals and user-entry status, and turns off header
 * sorting on every column.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.General;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ZenleTo;
using DevExpress.XtraEditors;
using System.Drawing.Design;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        #region Variables
        /// <summary>
        /// Voucher type code, set from the VoucherType argument of both voucher constructors; it
        /// stays null when the parameterless constructor is used.
        /// </summary>
        private string VOUCHERTYPE;
        /// <summary>
        /// Voucher prefix from the constructor; the same value is also shown in txtVrPrefix.
        /// </summary>
        private string VOUCHERPREFIX;
        int RandomKey;
        /// <summary>
        /// Form type from the constructor; it is added to the window title and to the grid view
        /// code.
        /// </summary>
        string FORMTYPE;
        private bool IsLoading;
        DataTable dtProductMaster = new DataTable();
        bool AllowStockUpdate = true;
        private bool IsBoth;
        private bool IsInvoiced;
        private string Msg = "";
        bool IsAccUpdate = false;
        Double OldQuoteVatPercentage = 0;
        bool CreditStopped = false;
        private int pnlvisiblecnt = 0;
        private bool CalculateThreadIsWorking;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        public bool loginStatus = false;
        long AccTransMasterID = 0;
        long InvTransMasterID = 0;
        /// <summary>
        /// Parent link in a chain of delivery forms; obChild points the other way, and getChildOf
        /// follows obChild until it finds a form with no child.
        /// </summary>
        public frmGoodsDelivery obParent = null;
        public frmGoodsDelivery obChild = null;
        private bool isPostedTransaction = false;
        private long _ProductBatchID = 0;
        DataSet dsPartyMaster = new DataSet();
        private bool isInvokingTrans;
        private bool IsSaveClicked = false;
        long PartyAccTransDetailID = 0;
        long PartyCashRcvdTransDetailID = 0;
        private DateTime PrevTransDate;
        Double PreviouseGrandTotal = 0;
        long OldLedgerID = 0;
        private string GuId_Transaction = "";
        int PrivilageCardID = 0;
        DataSet DsBillWiseTrans = null;
        /// <summary>
        /// Public scratch table for product lines. setdatatable adds its seven string columns, so
        /// it has no columns until a voucher constructor has run.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        public bool CloseAfterSave = false;
        //-------------------------------------------------------
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";
        //--------------------------------------------------------

        #endregion Variables
        #region Controls
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// Main line-entry grid. The constructors pre-add 500 blank rows, or 1000 when a voucher is
        /// loaded, and InitializeSummaryColumns sets its totals and sorting.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnClear;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkIsLocked;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private System.Windows.Forms.ToolStripButton btnSpeedTest;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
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
        private ZenleTo.EmployeeCombo cbDeliveryman;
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
        private ZenleTo.EmployeeCombo cbDriver;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpPurchase;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPINo;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.Button btnMore;
        private ZenbeVia.Windows.Forms.Label lblpnlClose;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkCashRcvd;
        private System.Windows.Forms.ToolStripButton tsbProductSummary;
        private System.Windows.Forms.ToolStripButton tsbPartySummary;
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
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Button btnMannaulInvNumber;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private System.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.Label lblBillBalance;
        private ZenbeVia.Windows.Forms.TextBox txtQuotePrefix;
        private ZenbeVia.Windows.Forms.Button btnQuoteNo;
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.TextBox txtRefNumber;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem markAsInvoicedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pendingOrdersToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkVouhcerPrefixNo;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSearchPopupWindowAutomatically;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenbeVia.Windows.Forms.Label lblTaxOnDiscount;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        /// <summary>
        /// Product-code column; InitializeSummaryColumns looks this column up by the name "PCode"
        /// and uses its index as the grid's RequiredColumnIndex.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn SMCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdjQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Customer_LSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Memo;
        private System.Windows.Forms.DataGridViewButtonColumn MemoEditor;
        private ZenbeVia.Windows.Forms.Button BtnToExcel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        #endregion Controls
        #region Constructors

        /// <summary>
        /// Parameterless constructor, which only builds the controls. VOUCHERTYPE, VOUCHERPREFIX
        /// and FORMTYPE stay null, and no rows, rights, summary columns or dtTemp columns are set
        /// up.
        /// </summary>
        public frmGoodsDelivery()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Constructor for a new, empty voucher. FormType must not be null, because Trim is called
        /// on it before anything else is set.
        /// </summary>
        public frmGoodsDelivery(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // Builds the window title. For example, Title "Delivery" with FormType "Retail" gives
            // "Delivery - Retail Mode", while a blank or all-space FormType leaves just
            // "Delivery".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + " Mode";
            }
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // Runs before the refresh call, so cbParty's ledger type is already set when
            // btnRefresh_Click executes.
            SetAccLedgerType();
            // The click handler is called directly with null sender and event args, so it must not
            // depend on either argument.
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            // The grid code joins the two strings with no separator. For example, "GD" plus
            // "Retail" gives "GDRetail", so each form type of one voucher type gets its own code.
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Pre-adds 500 empty rows so lines can be typed straight into the grid; the loading
            // constructor adds 1000 instead.
            dgvInventory.Rows.Add(500);
            SetUserRights();
            // Must run only once per instance, because a second call would try to add the same
            // dtTemp column names again.
            setdatatable();
            // When the main setting turns off inventory entry maintenance, Save, Edit and Delete
            // are disabled. This runs after SetUserRights, so it overrides whatever that call set
            // for these buttons.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Summary columns are registered after the rows are added in this constructor, while
            // the loading constructor registers them before adding rows.
            InitializeSummaryColumns();
            // Clears both party text boxes at the end of setup, so they start empty for a new
            // voucher whatever the earlier calls left in them.
            txtPartyName.Text = txtAddress.Text = "";
        }
        /// <summary>
        /// Constructor that opens an existing voucher. VoucherNo and the InvokeUsingVoucherNumber
        /// flag, which defaults to true, are passed to LoadInvTransMaster as its second and third
        /// arguments.
        /// </summary>
        public frmGoodsDelivery(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            // Set before InitializeComponent, so the flag is already true while the controls are
            // built and during every later step of this constructor.
            Constructor = true;
            InitializeComponent();
            // Unlike the new-voucher constructor, the mode suffix is always added here. A blank
            // FormType gives "Delivery -  Mode", with two spaces.
            this.Text = Title + " - " + FormType + " Mode";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            InitializeSummaryColumns();
            // The number is placed in txtVrNumber before the load call, so it is already in the
            // box when LoadInvTransMaster runs.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            dgvInventory.Rows.Add(1000);
            // Only this constructor refreshes the salesman combo explicitly before a voucher is
            // loaded into the form.
            cbSalesMan.RefreshEmployees();
            SetUserRights();
            setdatatable();
            // isInvokingTrans is already true while LoadInvTransMaster runs and is set to true
            // again afterwards, so it stays true for this instance.
            isInvokingTrans = true; ;
            // Loads the voucher with false as the first and last arguments. This happens after
            // rights, grid rows and dtTemp columns are set up.
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, false);
            isInvokingTrans = true;
            // The permission check runs after the load, so the buttons end up disabled whatever
            // state LoadInvTransMaster left them in.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// Defines the dtTemp schema with seven columns, all typed string, including the ID and
        /// quantity columns. A second call would throw DuplicateNameException because the names
        /// repeat.
        /// </summary>
        void setdatatable()
        {
            dtTemp.Columns.Add("PCode", typeof(string));
            dtTemp.Columns.Add("Barcode", typeof(string));
            dtTemp.Columns.Add("ProductBatchID", typeof(string));
            dtTemp.Columns.Add("Product", typeof(string));
            dtTemp.Columns.Add("ProductID", typeof(string));
            // The quantity column is named "Quantity" here but "Qty" in the grid, so the names
            // don't match one to one when moving data between them.
            dtTemp.Columns.Add("Quantity", typeof(string));
            dtTemp.Columns.Add("Unit", typeof(string));
        }
        #endregion Constructors
        #region Properties

        /// <summary>
        /// Field initializers run before any constructor body, so this false value is in place
        /// before the loading constructor sets it to true.
        /// </summary>
        private bool Constructor = false;
        #endregion Properties
//-----------------------------------------------------------------
        #region ChildCode
        private frmGoodsDelivery getChildOf(frmGoodsDelivery TempForm)
        {
            // Recursively follows obChild and returns the first form whose obChild is null. For
            // example, with A→B→C, getChildOf(A) calls getChildOf(B), then getChildOf(C), and
            // returns C; a form with no child returns itself. There is no depth limit, so the
            // chain must end.
            try
            {
                if (TempForm.obChild == null) return TempForm;
                return getChildOf(TempForm.obChild);
            }
            catch (Exception exp)
            {
                // Any exception, such as a null TempForm causing a NullReferenceException, is
                // swallowed and the caller gets null, so callers must handle a null result.
                return null;
            }

        }
        #endregion ChildCode
        #region Methods
        /// <summary>
        /// Picks which ledger groups cbParty lists. When ShowAccountPayableInSales is on, suppliers
        /// are added to cash, bank, customers and employees.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            }
        }
        private void InitializeSummaryColumns()
        {
            // Columns["PCode"] returns null when no column has that name, which would throw here;
            // the designer-declared PCode column is what this line relies on.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["PCode"].Index;
            dgvInventory.ShowAutoSummary = true;
            // Registers the footer-total columns: Qty, Total, NetValue, Discount, VatAmount and
            // BatchNo.
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Total");

            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("BatchNo");

            // Registers the columns marked for user entry. BatchNo is in both this list and the
            // summary list.
            dgvInventory.AddUserEntryColumns("Margin");
            dgvInventory.AddUserEntryColumns("MinSalePrice");
            dgvInventory.AddUserEntryColumns("AdjQty");
            dgvInventory.AddUserEntryColumns("BatchNo");
            dgvInventory.AddUserEntryColumns("Size");
            dgvInventory.AddUserEntryColumns("Memo");


            // Sets every grid column to NotSortable, so clicking a header never reorders rows and
            // lines stay in the order they were entered.
            foreach (System.Windows.Forms.DataGridViewColumn Column in this.dgvInventory.Columns)
            {
                {
                    Column.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
                }
            }
        }

    #endregion Methods
    }
}
