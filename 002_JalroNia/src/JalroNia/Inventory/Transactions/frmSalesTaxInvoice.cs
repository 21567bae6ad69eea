/*
 * Partial Windows Forms class for a sales tax invoice entry screen: it declares the screen's
 * working state and its controls, and configures the screen through a constructor that takes a
 * voucher type, voucher prefix, form type, form code and title. The constructor runs in a fixed
 * order. It builds the controls, sets the caption and voucher fields, and picks the party ledger
 * filter from FORMTYPE and the inventory settings. It then refreshes lookups, applies form
 * settings, pre-fills the item grid, applies user rights and finally disables saving when the main
 * settings forbid inventory entry. State such as FORMTYPE is shared between the constructor and
 * SetAccLedgerType, so FORMTYPE must be assigned before the ledger filter is chosen.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia;
using ZenbeVia;
using ZenleTo;
using DevExpress.XtraReports.UI;
using System.Data.SqlClient;
using Newtonsoft.Json;
using static ZenbeVia.Settings;
using System.Drawing.Imaging;
using Dapper;
using System.Security.Cryptography;
using System.Timers;
using System.Net.Http;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region Variables and objects
        /// <summary>
        /// Voucher type and prefix are assigned only by the parameterized constructor; after the
        /// parameterless constructor both stay null.
        /// </summary>
        private string VOUCHERTYPE, VOUCHERPREFIX;
        /// <summary>
        /// Starts at zero; being a double, it holds fractional amounts.
        /// </summary>
        private double SchemeDiscount = 0;
        /// <summary>
        /// Set by the parameterized constructor and read by SetAccLedgerType, which compares it
        /// with "T Sale"; it stays null when the parameterless constructor is used.
        /// </summary>
        private string FORMTYPE;
        /// <summary>
        /// Both flags start true, so their behavior is on until something turns it off.
        /// </summary>
        private bool AllowStockUpdate = true;
        private bool IsAccUpdate = true;
        /// <summary>
        /// Counter that starts at zero.
        /// </summary>
        int pnlvisiblecnt = 0;
        /// <summary>
        /// Edit-mode flags start false, so a freshly built form is not in edit mode.
        /// </summary>
        private bool isEdit = false;
        private bool IsRowEdit = false;
        /// <summary>
        /// Master record IDs start at zero; as longs they stay zero until a value is assigned.
        /// </summary>
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        /// <summary>
        /// Starts false, so a new form is not marked as posted.
        /// </summary>
        private bool isPostedTransaction = false;
        /// <summary>
        /// Public links to other instances of this same form type; both start null, and any code
        /// that follows them must check for null first.
        /// </summary>
        public frmSalesTaxInvoice obParent = null;
        public frmSalesTaxInvoice obChild = null;
        /// <summary>
        /// Created empty when the form is built, so it is never null, but it has no tables until
        /// something fills it.
        /// </summary>
        System.Data.DataSet dsPartyMaster = new DataSet();
        private long _ProductBatchID = 0;
        /// <summary>
        /// Value-type field with no initializer, so it holds DateTime.MinValue until assigned.
        /// </summary>
        DateTime PrevTransDate;
        /// <summary>
        /// Flags that start false.
        /// </summary>
        bool isInvokingTrans = false;
        bool IsSaveClicked = false;
        /// <summary>
        /// Detail and ledger IDs start at zero, as does the card ID.
        /// </summary>
        private long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID = 0;
        private long OldLedgerID = 0;
        private int PrivilageCardID = 0;
        /// <summary>
        /// Starts null, unlike dsPartyMaster, so readers must check for null before touching its
        /// tables.
        /// </summary>
        private System.Data.DataSet DsBillWiseTrans = null;
        bool Constructor = false;
        /// <summary>
        /// Public DataTable created empty at construction, so outside code can reach it without a
        /// null check; it has no columns until some are added.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        /// <summary>
        /// Public flag that starts false and can be set from outside the form.
        /// </summary>
        public bool CloseAfterSave = false;
        private bool IsLoading = false;
        private bool IsBoth = false;
        /// <summary>
        /// Both start as empty strings rather than null, so they can be concatenated or compared
        /// without a null check.
        /// </summary>
        private string Address2 = "";
        private string Address3 = "";
        /// <summary>
        /// Starts true.
        /// </summary>
        private bool ShowPrintConfirmation = true;
        /// <summary>
        /// Amounts that start at zero.
        /// </summary>
        double RedeemAmt = 0;
        private double PreviouseGrandTotal = 0;

        /// <summary>
        /// Start at zero and false.
        /// </summary>
        double sbCashReceived = 0;
        double sbBillDiscount = 0;
        bool isSalesBookingLoaded = false;
        /// <summary>
        /// Public and false by default, so callers can read or set it from outside.
        /// </summary>
        public bool IsAuthorised = false;
        bool blnDetailsNotCleared = false;
        private bool ItemSearch = false;
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        string Msg = "";
        /// <summary>
        /// Starts false.
        /// </summary>
        private bool CalculateThreadIsWorking = false;
        public bool loginStatus = false;
        /// <summary>
        /// Public strings that start empty, not null, so outside code can append to them or test
        /// their length directly.
        /// </summary>
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        #endregion

        #region Controls
        /// <summary>
        /// Container for designer components; null until something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// The constructor uses dgvInventory, txtVrPrefix, btnPartySearch, cbParty, cbSalesMan, the
        /// toolstrip buttons, txtPartyName and txtAddress. All of them must be non-null once
        /// InitializeComponent returns, or the constructor throws a NullReferenceException.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// Party combo whose AccLedgerType is chosen by SetAccLedgerType during construction.
        /// </summary>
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
        /// <summary>
        /// Save, edit and delete are the three buttons the constructor disables when the main
        /// settings turn off inventory entry.
        /// </summary>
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
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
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
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private ZenbeVia.Windows.Forms.Button btnLoadDeliveryQuot;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryQuotePref;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtDeliveryQuotVNO;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.Button btnLoadDelivery;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtDeliveryVNO;
        private ZenbeVia.Windows.Forms.Button btnLoadQuot;
        private ZenbeVia.Windows.Forms.TextBox txtQuotPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtQuotVNO;
        private ZenbeVia.Windows.Forms.Button btnLoadOrder;
        private ZenbeVia.Windows.Forms.TextBox txtOrderPrefix;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderVNO;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label44;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Button btnHide;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscPerc;
        private ZenbeVia.Windows.Forms.TextBox txtRefNumber;
        private ZenbeVia.Windows.Forms.Label lblLastBillAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPrintConfirmation;
        private ZenbeVia.Windows.Forms.Button btnLastRow;
        private System.Windows.Forms.Button button2;
        private ZenbeVia.Windows.Forms.Panel pnlRedeem;
        private ZenbeVia.Windows.Forms.Button btnRedeem100;
        private ZenbeVia.Windows.Forms.Button btnRedeem200;
        private ZenbeVia.Windows.Forms.Button btnRedeem0;
        private ZenbeVia.Windows.Forms.Button btnRedeem150;
        private ZenbeVia.Windows.Forms.Button btnRedeem50;
        private ZenbeVia.Windows.Forms.Label lblRedeemPoints;
        private ZenbeVia.Windows.Forms.Button btnPrevilageReset;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private System.Windows.Forms.ToolStripMenuItem pendingOrderListToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkSetDefaultCashRcvd;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkAskConfirmationForRemoveitem;
        private System.Windows.Forms.ToolStripMenuItem pendingGoodsDeliveryListToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkClearDetailsAfterSave;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableVrPrefix;
        private ZenbeVia.Windows.Forms.CheckBox chkIntialFocusToCustomer;
        private ZenbeVia.Windows.Forms.ComboBox cbQtyDecimalPoint;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.CheckBox chkExcessCashRcpt;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableSalesMan;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockZeroEntry;
        private ZenbeVia.Windows.Forms.CheckBox chkCodeSearch;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenbeVia.Windows.Forms.Label lblCostCentre;
        /// <summary>
        /// Item grid columns. Qty uses the numeric column type from the same forms library.
        /// RemoveCol and Image are link columns, and Serial, GrossConvert, btnFlavor and IMF are
        /// button columns, so clicks on them arrive as cell click events rather than edits.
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
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        private System.Windows.Forms.DataGridViewButtonColumn GrossConvert;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GDTransDetailsID;
        private System.Windows.Forms.DataGridViewButtonColumn btnFlavor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flavors;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeQtyLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeFreeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeProcessed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewLinkColumn Image;
        private System.Windows.Forms.DataGridViewButtonColumn IMF;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private ZenbeVia.Windows.Forms.CheckBox chkVouhcerPrefixNo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private System.Windows.Forms.ToolStripMenuItem printInvoice2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printInvoice3ToolStripMenuItem;
        #endregion

        /// <summary>
        /// Builds only the controls. None of the voucher fields are set, SetAccLedgerType is not
        /// called and no rows are added to the grid, so the form is not configured for a voucher.
        /// </summary>
        public frmSalesTaxInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Main constructor. The steps must stay in order: controls first, then the caption and
        /// voucher fields, the ledger filter, refreshes and settings, grid rows, rights, and
        /// finally the settings check that can disable buttons.
        /// </summary>
        public frmSalesTaxInvoice(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {


            // Must run first, because every later step touches controls that are created here.
            InitializeComponent();


            // Trim is called on FormType directly, so a null FormType throws here. A blank or
            // whitespace-only FormType gives a caption of just the title. For example, Title
            // "Sales" with FormType "Retail" gives "Sales - Retail", while FormType "  " gives
            // "Sales".
            if (FormType.Trim() == "") { this.Text = Title; }
            else { this.Text = Title + " - " + FormType; }
            // Unlike the caption check, this comparison is neither trimmed nor case-insensitive,
            // so only the exact text "Order" hides the party search button.
            if (FormType == "Order")
                btnPartySearch.Visible = false;

            // Stores the form code on the form's FormCode member, so it is available to anything
            // that reads it later.
            this.FormCode = FormCode;
            // The prefix is kept in a field and also shown in the prefix text box, so the two
            // start out equal.
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            // FORMTYPE must be assigned before SetAccLedgerType runs on the next call, because
            // that method reads it. Moving this line below the call would make the "T Sale" check
            // compare null and never match.
            FORMTYPE = FormType;


            // Chooses which ledgers the party combo offers, before any refresh loads data into it.
            SetAccLedgerType();

            // Calls the refresh click handler directly with a null sender and null event args, so
            // that handler must not dereference either argument.
            btnRefresh_Click(null, null);

            // Reloads the employees in the salesman combo.
            cbSalesMan.RefreshEmployees();
            // Applies form settings after the refresh and before the grid code and rows are set.
            InitializeFormSettings();
            // The code is the two strings joined with no separator. For example, VoucherType "X"
            // with FormType "YZ" and VoucherType "XY" with FormType "Z" both produce "XYZ".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Pre-adds 500 blank rows. This works only while the grid has no DataSource; with a
            // data-bound grid, Rows.Add throws an InvalidOperationException.
            dgvInventory.Rows.Add(500);            
            // User rights are applied before the settings check below, so that check has the last
            // word: it can disable save, edit or delete even when the rights enabled them.
            SetUserRights();
            setdatatable();
            // When inventory transaction entry is turned off in the main settings, save, edit and
            // delete are disabled, whatever the user rights allowed.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }


            // Runs after the buttons are configured.
            InitializeSummaryColumns();
            // Chained assignment that clears both text boxes. It runs last, so it wipes any text
            // the earlier refreshes or settings put into them.
            txtPartyName.Text = txtAddress.Text = "";
        }

        /// <summary>
        /// Sets the party combo's ledger filter from two settings. ShowAccountPayableInSales false
        /// gives Cash_Bank_Customers, and true adds suppliers. The "T Sale" taxi case then
        /// overrides either result. Both string checks are exact and case-sensitive.
        /// </summary>
        private void SetAccLedgerType()
        {
            // First choice depends only on the inventory setting. For example, with the setting
            // false and form type "Retail", the result stays Cash_Bank_Customers.
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
            { cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers; }
            else { cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers; }
            // Only when FORMTYPE is exactly "T Sale" and BusinessType is exactly "TAXI" does this
            // replace the earlier choice with Cash_Bank, whatever ShowAccountPayableInSales says.
            // If either value differs, for example "taxi" in lower case, the first choice stands.
            if (FORMTYPE == "T Sale" && MainSettings.BusinessType=="TAXI")
            { cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank; }
        }
    }
}
