/*
 * Holds the state, controls and construction of a sales quotation entry form. The parameterless
 * constructor only builds the controls. The other two constructors store the voucher type, voucher
 * prefix, form type and form code that the form's caption and grid key are built from. They then
 * run the same setup calls, pre-fill the item grid with blank rows, and disable saving, editing
 * and deleting when the main settings turn off inventory transaction entry. The voucher-number
 * constructor also loads an existing voucher. setdatatable gives dtTemp its column layout, and
 * getChildOf follows a chain of linked invoice forms down to its last form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic.PowerPacks;
using ZenleTo;
using static ZenbeVia.Settings;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set from the VoucherType constructor argument and joined with FORMTYPE to form the
        /// grid's GridViewCode, so each voucher type and form type pair gets its own grid key.
        /// </summary>
        private string VOUCHERTYPE;
        /// <summary>
        /// Set from the VouchePrefix argument; the same value is copied into txtVrPrefix so the
        /// prefix is both stored and shown.
        /// </summary>
        private string VOUCHERPREFIX;
        /// <summary>
        /// Reset to 0 at the top of every constructor before InitializeComponent runs.
        /// </summary>
        private int RandomKey;
        /// <summary>
        /// Public and reset to 0 in every constructor, so a caller reading it right after
        /// construction always sees 0.
        /// </summary>
        public long LastfreerowVchNo;
        /// <summary>
        /// Set from the FormType argument; it is appended to the caption after " :: " and to the
        /// grid code after VOUCHERTYPE.
        /// </summary>
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;
        private string GuId_Transaction = "";
        private int pnlvisiblecnt = 0;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private long AccTransMasterID = 0L;
        private long InvTransMasterID = 0L;
        private bool isPostedTransaction = false;
        private long _ProductBatchID = 0L;
        private DateTime PrevTransDate;
        /// <summary>
        /// obParent and obChild can link instances of this form into a chain; getChildOf walks the
        /// obChild field of frmSalesInvoices instances, not these fields.
        /// </summary>
        public frmSalesQuotationGlobal obParent = null;
        public frmSalesQuotationGlobal obChild = null;
        /// <summary>
        /// Created empty at construction, so code that reads it before it is filled finds a table
        /// with no rows rather than null.
        /// </summary>
        private DataTable dtProductMaster = new DataTable();
        /// <summary>
        /// Also created empty here, so it is non-null from the start.
        /// </summary>
        private DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Set to true by the voucher-number constructor just before it loads the stored voucher,
        /// and left true afterwards.
        /// </summary>
        private bool isInvokingTrans = false;
        private bool IsSaveClicked = false;
        private long PartyAccTransDetailID = 0L;
        private long PartyCashRcvdTransDetailID = 0L;
        private long OldLedgerID = 0L;
        private int PrivilageCardID = 0;
        private DataSet DsBillWiseTrans = null;
        /// <summary>
        /// Only the voucher-number constructor sets this, and it does so before
        /// InitializeComponent, so it is already true while the designer code and the voucher load
        /// run; the other constructors leave it false.
        /// </summary>
        private bool Constructor = false;
        /// <summary>
        /// Public scratch table that has no columns until setdatatable adds them; the parameterless
        /// constructor never calls setdatatable, so there it stays columnless.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        /// <summary>
        /// Public flag that defaults to false, so callers must set it themselves.
        /// </summary>
        public bool CloseAfterSave = false;
        private bool IsLoading = false;
        private bool IsBoth = false;
        private string Msg = "";
        /// <summary>
        /// Field initialisers run before any constructor body, so this format string is fetched
        /// from General.GetNumericFormat once per instance, before InitializeComponent.
        /// </summary>
        public string DecimalPoints = ZenbeVia.General.GetNumericFormat();
        private bool CalculateThreadIsWorking = false;
        public bool loginStatus = false;
        private bool ItemSearch = false;
        private bool isExel = false;
        private string Vchrtype = "";
        /// <summary>
        /// Designer container that stays null unless the designer code assigns it.
        /// </summary>
        private IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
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
        private ZenbeVia.Windows.Forms.Label label1;
        private ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.Label lblRound;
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
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;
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
        private ShapeContainer shapeContainer1;
        private RectangleShape rectangleShape1;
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
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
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
        private ToolStripDropDownButton btnLoad;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem duplicateVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.TextBox txtRefNumber;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ToolStripMenuItem mnuPrintInvoice2;
        private ToolStripMenuItem mnuPrintInvoice3;
        private ToolStripMenuItem printStdToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSearchPopupWindowAutomatically;
        private ZenbeVia.Windows.Forms.TextBox txtNotes2;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.TextBox txtNotes1;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenbeVia.Windows.Forms.Label lblTaxOnDiscount;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private ZenbeVia.Windows.Forms.Button btnLoadRFQ;
        private ZenbeVia.Windows.Forms.TextBox txtRFQNo;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableSalesMan;
        private ZenbeVia.Windows.Forms.CheckBox chkCodeSearch;
        private ToolStripButton tsbSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRound;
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
        private DataGridViewTextBoxColumn Customer_LSP;
        private DataGridViewTextBoxColumn Memo;
        private DataGridViewButtonColumn MemoEditor;
        private DataGridViewTextBoxColumn ArabicName;
        private DataGridViewTextBoxColumn SGSTPerc;
        private DataGridViewTextBoxColumn SGSTAmt;
        private DataGridViewTextBoxColumn CGSTPerc;
        private DataGridViewTextBoxColumn CGSTAmt;
        private DataGridViewTextBoxColumn IGSTPerc;
        private DataGridViewTextBoxColumn IGSTAMt;
        private DataGridViewTextBoxColumn CessPerc;
        private DataGridViewTextBoxColumn CessAmt;
        private DataGridViewTextBoxColumn AddnlCessPerc;
        private DataGridViewTextBoxColumn AddnlCessAmt;
        private DataGridViewTextBoxColumn MRP;
        private ZenbeVia.Windows.Forms.RLButton rlButton1;
        private ToolStripMenuItem voucherPrefixToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableVrPrefix;
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private ZenbeVia.Windows.Forms.Button btnLoadOrder;
        private ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Button btnExcel;
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        private BackgroundWorker backgroundWorker1;
        private LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.Button btnpnlclear;
        private ZenbeVia.Windows.Forms.Button btnPnlClose;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.ComboBox cbprefix;
        private ZenbeVia.Windows.Forms.ComboBox cbvouchertype;
        private FormTypeCombo cbFormType;
        private ZenbeVia.Windows.Forms.TextBox txtPIVno;
        private ZenbeVia.Windows.Forms.Label label51;
        private ZenbeVia.Windows.Forms.Label label52;
        private ZenbeVia.Windows.Forms.Label label53;
        private ZenbeVia.Windows.Forms.Button btnPdf;

        /// <summary>
        /// Builds the controls only; no voucher type, prefix or form type is stored, so
        /// VOUCHERTYPE, VOUCHERPREFIX and FORMTYPE stay null and dtTemp keeps no columns.
        /// </summary>
        public frmSalesQuotationGlobal()
        {
            RandomKey = 0;
            LastfreerowVchNo = 0L;
            InitializeComponent();
        }

        /// <summary>
        /// Opens a fresh entry form for the given voucher type and prefix without loading a
        /// voucher; Title and FormType build the caption and FormCode is stored on the base form.
        /// </summary>
        public frmSalesQuotationGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            RandomKey = 0;
            LastfreerowVchNo = 0L;
            InitializeComponent();
            // FormType is trimmed before it is compared, so a null FormType throws a
            // NullReferenceException here, while a value of only spaces counts as empty.
            if (FormType.Trim() == "")
            {
                // For example, Title "Sales Quotation" with FormType "" gives the caption "Sales
                // Quotation", with no trailing separator.
                Text = Title;
            }
            else
            {
                // With FormType "Retail" the caption becomes "Sales Quotation :: Retail"; the
                // untrimmed FormType is used, so any spaces around it stay in the caption.
                Text = Title + " :: " + FormType;
            }

            // FormCode is a member inherited from the base form, so the parameter has to be
            // qualified with this to tell the two apart.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            // The refresh handler is called directly with a null sender and null event args, so it
            // must not rely on either of them.
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            // The key is plain concatenation with no separator, for example voucher type "SQ" and
            // form type "A" give "SQA"; with an empty FormType the key is just the voucher type.
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 500 blank rows up front so item lines can be typed straight into the grid
            // without a new row being added for each entry.
            dgvInventory.Rows.Add(500);
            SetUserRights();
            setdatatable();
            // When the main settings turn off inventory transaction entry, these three buttons are
            // disabled after the other setup, so the form can still be opened but not saved,
            // edited or deleted.
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            InitializeSummaryColumns();
            // The chained assignment sets txtAddress to an empty string and then gives
            // txtPartyName that same empty string, clearing both fields as the last step of
            // construction.
            txtPartyName.Text = (txtAddress.Text = "");
        }

        /// <summary>
        /// Opens the form for an existing voucher; VoucherNo is passed to LoadInvTransMaster, and
        /// InvokeUsingVoucherNumber, which defaults to true, is passed on with it.
        /// </summary>
        public frmSalesQuotationGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            RandomKey = 0;
            LastfreerowVchNo = 0L;
            // Setting this before InitializeComponent marks the instance as being built by this
            // constructor for the whole of the designer setup.
            Constructor = true;
            InitializeComponent();
            // Unlike the other constructor, this one always adds the separator, so an empty
            // FormType gives a caption such as "Sales Quotation :: " with a trailing separator.
            Text = Title + " :: " + FormType;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            // Summary columns are set up here before the grid code is assigned, which is the
            // reverse of the order used in the fresh-entry constructor.
            InitializeSummaryColumns();
            // The requested number is written into the voucher number box before the load, so it
            // is already shown while LoadInvTransMaster runs.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Pre-adds 1000 blank rows rather than the 500 used for a fresh entry.
            dgvInventory.Rows.Add(1000);
            // The salesman list is refreshed before the voucher is loaded, so the voucher's
            // salesman can be matched against current entries.
            cbSalesMan.RefreshEmployees();
            SetUserRights();
            // dtTemp receives its columns before the load, so the load can fill it.
            setdatatable();
            // Raised before the call so that code running during the load can tell it was started
            // by opening an existing voucher.
            isInvokingTrans = true;
            // Only VoucherNo and InvokeUsingVoucherNumber come from the caller; every other
            // argument is a fixed false or an empty string.
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, false, "", "", "", false);
            isInvokingTrans = true;
            // The settings check runs after the load, so the buttons end up disabled even if the
            // load turned them on.
            if (!MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Adds seven columns of type string to dtTemp; ProductBatchID is stored as a string here
        /// too. Adding a column name that already exists throws DuplicateNameException, so this can
        /// only run once for a given dtTemp.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("PCode", typeof(string));
            dtTemp.Columns.Add("Product", typeof(string));
            dtTemp.Columns.Add("BarCode", typeof(string));
            dtTemp.Columns.Add("ProductBatchID", typeof(string));
            dtTemp.Columns.Add("Description", typeof(string));
            dtTemp.Columns.Add("Arabic", typeof(string));
            dtTemp.Columns.Add("Memo", typeof(string));
        }

        /// <summary>
        /// Follows obChild links recursively and returns the last form in the chain. For example,
        /// if A.obChild is B and B.obChild is null, getChildOf(A) calls getChildOf(B), which
        /// returns B. A null TempForm causes an exception that is caught, and then null is
        /// returned.
        /// </summary>
        private frmSalesInvoices getChildOf(frmSalesInvoices TempForm)
        {
            frmSalesInvoices result;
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
                // Any exception during the walk, such as reading obChild on a null form, is turned
                // into a null result instead of reaching the caller.
                result = null;
            }

            return result;
        }
    }
}
