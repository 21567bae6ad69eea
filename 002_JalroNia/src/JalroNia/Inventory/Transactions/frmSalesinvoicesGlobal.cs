/*
 * Holds the state of a sales invoice window built on ZenbeVia.Windows.Forms.Form, declared here as
 * fields only, with no methods. Plain fields carry voucher, party, scheme, posting and draft flags
 * and identifiers, so a maintainer can see every value the form tracks between events. The later
 * regions keep references to the window's controls, menu items, a background worker and the
 * columns of the item grids. Fields with no initializer start at the language default: null, zero,
 * false, or DateTime.MinValue for the DateTime fields. A few are public so code outside the class
 * can read or set them.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.Data;
using TaxProEInvoice.API;
using TaxProEWB.API;

using ZenleTo;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Transactions.Class;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region All - Declarations
        #region Private Declarations
        /// <summary>
        /// Unset text fields such as this one start as null, not as an empty string, so code that
        /// reads them before assignment must allow for null.
        /// </summary>
        private string VOUCHERPREFIX;
        private double SchemeDiscount;
        private bool GiftClaimed;
        private bool RefreshQuantitySlab;
        private bool quantitySlabFlag;
        private string CUSTOMER_TYPE;
        /// <summary>
        /// Starts at 0 like every numeric field without an initializer; nothing in these
        /// declarations gives it another value.
        /// </summary>
        private int RandomKey;
        private bool isSchmeApplyed;
        private string customerType;
        private string FORMTYPE;
        private double TCSPerc;

        private bool LimitReaches;

        #region Printing Cash Memo Memebers

        /// <summary>
        /// Identifier fields of type long start at 0 until assigned.
        /// </summary>
        private long PostCashMasterID;
        private bool AllowStockUpdate;
        private bool IsAccUpdate;
        private bool IsCreditable;
        private int pnlvisiblecnt;

        #endregion

        private bool isEdit;
        private bool SIFromINT;
        private long GiftProductBatchID;
        private double GiftProductPrice;
        private bool isEditBill;
        private bool IsRowEdit;
        private bool IsSalesDetailed;
        private long TaxID;

        private long CategoryID;
        private long DetailID;
        private long AccTransMasterID;
        private long InvTransMasterID;
        private bool isPostedTransaction;

        private long _ProductBatchID;

        private double TotQtyScheme;
        /// <summary>
        /// DateTime is a value type, so until assigned this holds DateTime.MinValue rather than
        /// null, and a comparison against it will treat any real date as later.
        /// </summary>
        private DateTime PrevTransDate;
        private bool IsCreatedFromNewVoucher;
        /// <summary>
        /// Public and initially null, so code outside the class can set it before the form uses it.
        /// </summary>
        public string DecimalPoints;

        private bool CreditStopped;
        #endregion

        #region Public Declarations
        /// <summary>
        /// Both links have this same form type, so one invoice window can hold references to
        /// another instance of itself; each stays null until assigned, and a form stored here stays
        /// reachable for as long as this form is.
        /// </summary>
        public frmSalesinvoicesGlobal obParent;   // Pointing to Parent Form
        public frmSalesinvoicesGlobal obChild;    // Pointing to Child Form
        private bool IsConsumableBilling;

        #endregion
        /// <summary>
        /// Static, so a single table is shared by every instance of this form in the process,
        /// including linked parent and child windows; a change made through one instance is seen by
        /// all of them.
        /// </summary>
        private static DataTable dtProductMaster;

        private DataSet dsPartyMaster;

        private bool isInvokingTrans;
        private bool IsSaveClicked;
        private long PartyAccTransDetailID;
        private long PartyCashRcvdTransDetailID;
        private long PartyBankRcvdTransDetailID;
        private long SalesDraftTransactionMasterID;

        private string SRvouxhernumber;
        private string SRvouxherprifix;
        private string Srformtype;
        public long SalesOrderVchNo;
        private long OldLedgerID;
        private int PrivilageCardID;
        #endregion

        /// <summary>
        /// Null until a DataSet is assigned.
        /// </summary>
        private DataSet DsBillWiseTrans;

        /// <summary>
        /// Despite its name this is an ordinary bool field, not a constructor; it starts false.
        /// </summary>
        private bool Constructor;

        /// <summary>
        /// Public, so the table can be replaced or read from outside the class; it is null until
        /// assigned.
        /// </summary>
        public DataTable dtTemp;

        /// <summary>
        /// Public flag that starts false; outside code can set it before or while the form is used.
        /// </summary>
        public bool CloseAfterSave;


        private bool IsLoading;
        private bool IsBoth;

        public string Address2;
        public string Address3;
        private bool ShowPrintConfirmation;
        private double RedeemAmt;
        private double PreviouseGrandTotal;
        private double sbCashReceived;
        private double sbBillDiscount;
        private bool isSalesBookingLoaded;
        public bool IsAuthorised;

        private string GuId_Transaction;

        private bool blnDetailsNotCleared;
        private bool ItemSearch;
        /// <summary>
        /// The explicit 0 matches the default a double field would get anyway.
        /// </summary>
        private double OldQuoteVatPercentage = 0;
        private bool IsWindowLoaded;
        private double nla_Stdsalesprice;
        private double ADVANCE_AMT_FROM_SO;
        private string Current_Loaded_Prefix;
        private string Current_Loaded_Vno;
        /// <summary>
        /// This and the other fields typed with a full System.Windows.Forms name use the framework
        /// types directly. The file does not import System.Windows.Forms, so unqualified names such
        /// as TextBox, CheckBox, Label, Button, Panel and ComboBox resolve through the using
        /// directives and enclosing namespaces instead. Removing the qualifier from a declaration
        /// can therefore change which type it uses.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem printAddressLabelToolStripMenuItem;
        private string InitialVrType;
        private string InitialFormType;
        private string InitialVrPrefix;
        private string InitialTitle;
        private bool IsConsoldateSO;
        /// <summary>
        /// The explicit false matches the default for a bool field.
        /// </summary>
        private bool IsCSI = false;

        private int COUNTERID;
        public string COUNTERNAME;

        /// <summary>
        /// A field initializer runs once for each instance, so every form gets its own session
        /// object, created with both constructor arguments false before any constructor body runs.
        /// </summary>
        private eInvoiceSession eInvSession = new eInvoiceSession(false, false);
        /// <summary>
        /// Public: code outside the form may set or read the session.
        /// </summary>
        public EWBSession EWBSession = new EWBSession(true, true);
        private CheckBox chkTemporaryVATNumber;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        /// <summary>
        /// Starts as an empty DataTable with no columns or rows, so the field is never null after
        /// construction, unlike the other tables declared here.
        /// </summary>
        private System.Data.DataTable dtCouponDetails = new System.Data.DataTable();
        private string Msg;
        /// <summary>
        /// These four text boxes are public, so code outside the class can read or write the party
        /// name, address, mobile and VAT number fields directly.
        /// </summary>
        public TextBox txtAddress;
        public TextBox txtPartyName;
        public TextBox txtMobileNo;
        public TextBox txtVatNumber;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPackingSlips;
        private CheckBox chkShowSearchPopupWindowAutomatically;
        private System.Windows.Forms.ToolStripMenuItem mnuCloneVoucher;
        private ProjectCombo cbProject;
        private Label lblProject;
        public bool cashcredit;
        private Label lblSoTotalAdvance;
        private Label lblCustomerType;
        private Label label2;
        private System.Windows.Forms.ToolTip toolTip1;
        private Label lblTaxOnDiscount;
        private TextBox txtTaxOnDisc;
        private Button btnBilldiscountDownTaxRate;
        private AccLedgerCombo cbCreditAccount;
        private CheckBox chkSelectCreditAccount;
        private CheckBox chkDraftMode;
        private Button btnDraftList;
        private System.Windows.Forms.ToolStripButton btnConvertToInvoice;
        private Button btnPrivlegeApply;
        private Button btnBranchStock;
        private System.Windows.Forms.ToolStripMenuItem mnuSaveTemporary;
        private System.Windows.Forms.LinkLabel lblAddNewPrivCard;
        private CheckBox chkNotSetDefaultCustomer;
        private TaxInfoLookupEdit lblTotTax;
        private CheckBox chkTaxOnMRP;
        private CheckBox chkTaxOnFreeItem;
        private GroupBox groupBox1;
        private TextBox txtShipStateCode;
        private Label label78;
        private TextBox txtShipPincode;
        private Label label79;
        private TextBox txtShipLocation;
        private Label label77;
        private TextBox txtShipAddress2;
        private Label label73;
        private Label label76;
        private TextBox txtShipAddress1;
        private TextBox txtShipGSTIN;
        private Label label72;
        private TextBox txtShipTradeName;
        private Label label75;
        private Label label74;
        private TextBox txtShipLegalName;
        private CheckBox chkEwayBill;
        /// <summary>
        /// A DevExpress ComboBoxEdit keeps its choices in Properties.Items rather than in an Items
        /// property on the control.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit cbEwayBillMethod;
        private System.Windows.Forms.ToolStripMenuItem voucherPrefixToolStripMenuItem;
        private Label label8;
        private Label label6;
        private Label label4;
        private CheckBox chkEInvoice;
        private CheckBox chkewbautomation;
        private Button btnewaybill;
        private Button btnCancelEinvoice;
        private TitleLabel lblewbill;
        private TitleLabel lbleinvoice;
        private ComboBox CbSupplyType;

        private CheckBox chkPrintGatepass;
        /// <summary>
        /// The grid is declared with an unqualified type, while its column fields below use the
        /// System.Windows.Forms column types. The remove field is a link column, so its cells show
        /// as links and a click raises the grid's CellContentClick event.
        /// </summary>
        private DataGridView dgvUPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ledger;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPIDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPITypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPItype;
        private System.Windows.Forms.DataGridViewLinkColumn remove;
        /// <summary>
        /// Same layout as the grid above: four text columns plus a remove2 link column whose clicks
        /// reach the grid's CellContentClick event.
        /// </summary>
        private DataGridView dgvBankcard;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardType;
        private System.Windows.Forms.DataGridViewLinkColumn remove2;
        private Button btnSrAmtPnlsShow;
        private Panel pnlloadSalesRT;
        private Label label54;
        private Label label55;
        private Label label56;
        private FormTypeCombo cbSRformtype;
        private Button btnloadSr;
        private TextBox txtVuchnum;
        /// <summary>
        /// A DevExpress LabelControl, unlike the plain Label fields elsewhere in the class.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTitle;
        /// <summary>
        /// Public, so the prefix list can be read or filled from outside; it is a separate field
        /// from the private cbprefix declared further down.
        /// </summary>
        public ComboBox cmbPrefix;
        private Button btncloseSr;
        private TitleLabel lblSRAmount;
        private Button btnExcel;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so that handler must
        /// not touch these controls directly. ProgressChanged and RunWorkerCompleted are raised on
        /// the creating thread's context when the worker was started from the UI thread, and that
        /// is where progressBar1 can be updated.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ProgressBar progressBar1;
        private Label lblNetGrandTotal;
        private Label label58;
        private Label label59;
        private NumericTextBox lblTotTCS;

        private bool CalculateThreadIsWorking;
        /// <summary>
        /// Maps a string key to a double quantity. It has no initializer, so it is null until
        /// assigned, and a lookup or Add before then throws NullReferenceException.
        /// </summary>
        private Dictionary<string, double> freeQtyDictionary;
        public bool loginStatus;
        private bool TransactionLoadFinished;
        /// <summary>
        /// These public strings start null and can be set from outside before the form reads them;
        /// dtpPendingRefDate is a DateTime, not a picker control, and defaults to
        /// DateTime.MinValue.
        /// </summary>
        public string StrPendingOrdListMasterIDs;
        public string StrPendingOrdListBranchIDs;
        public string StrPendingOrdListVoucherNumbers;
        public string StrPendingRefNo;
        public DateTime dtpPendingRefDate;
        private bool ReverseDiscountClicked;
        private bool isExel;
        private string Vchrtype;

        #region Controls

        /// <summary>
        /// The standard container for non-visual components. Components added to it are disposed
        /// together when the container is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnlMasters;
        private TextBox txtMannualInvoiceNumber;
        private Label lblSalesman;
        private Label lblMInvNumber;
        private Label label3;
        private CheckBox chkPrintAfterSave;
        private Label lblAddress;
        private Label label5;
        private DateTimePicker dtpRefDate;
        private Label lblRefNo;
        private AccLedgerCombo cbParty;
        private Label lblParty;
        private EmployeeCombo cbSalesMan;
        private ProductCombo cbProduct;
        private Panel pnlAmountSummary;
        private Label lblGrandTotal;
        private Label label20;
        private Label label19;
        private NumericTextBox txtBillDiscount;
        private Label label18;
        private TextBox txtNetAmount;
        private TextBox txtVrPrefix;
        private UnitCombo cbUnit;
        private ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnClear;
        private Label label1;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private Panel pnlSettings;
        private CloseButton btnClosePnlSettings;
        private Label lblRemarks;
        private TextBox txtRemarks;
        private CheckBox chkUseBarcode;
        private Label lblRound;
        private NumericTextBox txtRoundAmt;
        private CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private Label label7;
        private NumericTextBox txtSRAmount;
        private CheckBox chkIsLocked;
        private CheckBox chkDiscAmtReadOnly;
        private System.Windows.Forms.ToolStripButton btnSpeedTest;
        private NumericTextBox txtCashRcvd;
        private Button btnPartySearch;
        private Label label10;
        private PriceCategoryCombo cbPriceCategory;
        private ProductUnitCombo cbProductUnits;
        private CheckBox chkResizeGrid;
        private Panel pnlMore;
        private TextBox txtDespatchNo;
        private Label label14;
        private DateTimePicker dtpDespatch;
        private Label label13;
        private Label label12;
        private Label label21;
        private TextBox txtOrderNo;
        private Label label16;
        private DateTimePicker dtpOrder;
        private Label label17;
        private Label label15;
        private EmployeeCombo cbDeliveryman;
        private Label label27;
        private TextBox txtDeliveryNo;
        private Label label24;
        private DateTimePicker dtpDelivery;
        private Label label25;
        private Label label26;
        private TextBox txtQuotationNo;
        private Label label22;
        private DateTimePicker dtpQuotation;
        private Label label23;
        private DateTimePicker dtpDueDate;
        private Label label35;
        private Label lblDueDate;
        private TextBox txtGatePassNo;
        private Label label34;
        private Label label33;
        private EmployeeCombo cbDriver;
        private Label label32;
        private DateTimePicker dtpPurchase;
        private Label label31;
        private IntegerTextBox txtPINo;
        private Label label30;
        private Label label29;
        private NumericTextBox txtSalesmanInc;
        private Label label37;
        private VehicleCombo cbVehicle;
        private Label label36;
        private Button btnMore;
        private Label lblpnlClose;
        private NumericTextBox txtDueDays;
        /// <summary>
        /// Visual Basic PowerPacks shapes such as rectangleShape1 are drawn only when they sit in a
        /// ShapeContainer's Shapes collection, so the two fields go together.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private CheckBox chkDuplicationMessage;
        private CheckBox chkCashRcvd;
        private System.Windows.Forms.ToolStripButton tsbProductSummary;
        private System.Windows.Forms.ToolStripButton tsbPartySummary;
        private TitleLabel lblPosted;
        private CheckBox chkPrintPreview;
        private Panel pnlPrivilage;
        private NumericTextBox txtRedeem;
        private Label label41;
        private NumericTextBox txtAddPrvAmount;
        private Label label40;
        private NumericTextBox txtPrevOldBalance;
        private Label label39;
        private TextBox txtPCardMobileNo;
        private Label label38;
        private TextBox txtPCardAddress;
        private Label label28;
        private TextBox txtPCardCustomer;
        private Label label11;
        private TextBox txtCardNo;
        private Label lbl;
        private Button btnPrivilageCard;
        private Label lblPrivilageClose;
        private Label lblMobile;
        private NumericTextBox txtPBalance;
        private Label label42;
        /// <summary>
        /// Public, so outside code can read or set the additional amount box.
        /// </summary>
        public NumericTextBox txtAdditionalAmount;
        private Button btnPending;
        private CheckBox chkHoldSalesman;
        private IntegerTextBox txtOrderCardNo;
        private Label lblOrdCardNo;
        private CheckBox chkQtyAfterBarcode;
        private Button btnTender;
        private Label label43;
        private NumericTextBox txtCardAmt;
        private UpDownButton upDownButton1;
        private Label lblWarehouse;
        private Label lblLedgerBal;
        private Button btnMannaulInvNumber;
        private UpDownButton updnGridScroll;
        private AccLedgerCombo cbBankAccount;
        private System.Windows.Forms.Button button1;
        private CheckBox chkAutoCalculation;
        private Label lblBillBalance;
        private Panel pnlLoadVoucher;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private NumericTextBox txtBillDiscPerc;
        private TextBox txtRefNumber;
        private Label lblLastBillAmount;
        private CheckBox chkShowPrintConfirmation;
        private Button btnLastRow;
        private Panel pnlRedeem;
        private Button btnRedeem100;
        private Button btnRedeem200;
        private Button btnRedeem0;
        private Button btnRedeem150;
        private Button btnRedeem50;
        private Label lblRedeemPoints;
        private Button btnPrevilageReset;
        private Panel pnlProductInfo;
        private Button btnCLosePnlProductInfo;
        private Label label48;
        private Label label49;
        private DataGridView dgvSalesDetails;
        private DataGridView dgvPurchaseDetails;
        private CheckBox chkShowProductInfoPopus;
        private CheckBox chkShowSelectedPartyDetailsOnly;
        private System.Windows.Forms.ToolStripMenuItem pendingOrderListToolStripMenuItem;
        private CheckBox chkSetDefaultCashRcvd;
        private TextBox txtFindBarcode;
        private Label lblFindBarcode;
        private CheckBox chkAskConfirmationForRemoveitem;
        private System.Windows.Forms.ToolStripMenuItem pendingGoodsDeliveryListToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private Panel pnlSearch;
        private CheckBox chkEnableVrPrefix;
        private CheckBox chkIntialFocusToCustomer;
        private ComboBox cbQtyDecimalPoint;
        private Label label50;
        private CheckBox chkExcessCashRcpt;
        private CheckBox chkEnableSalesMan;
        private CheckBox chkBlockZeroEntry;
        private CheckBox chkCodeSearch;
        private costCenterCombo cbCostCentre;
        private Label lblCostCentre;
        private CheckBox chkVouhcerPrefixNo;
        private CheckBox chkShowRateBeforeTax;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintInvoice2;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintInvoice3;
        private Button btnApplydiscountstoItems;
        private RadioButton rbCredit;
        private RadioButton rbCash;
        private Panel pnlWarehouseStock;
        private Label lblWarehouseStockProductName;
        private DataGridView dgvWarehouseStock;
        private Button btnStockList;
        private Panel pnlCashCredit;
        private Button btnCredit;
        private Button btnCash;
        private Label lblCouponAmt;
        private Label label51;
        private System.Windows.Forms.ToolStripMenuItem mnuGiftCoupons;
        private Label lblChecking;
        private CheckBox chkShowCustomerSelectionAfterSales;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadCustomerDetails;
        private Panel pnlBatchUnitDetails;
        private DataGridView dgvProductUnitDetails;
        private RLButton rlButton1;
        private Button btnloadAllVchr;
        /// <summary>
        /// A private combo box separate from the public cmbPrefix declared above; the two names
        /// differ, so each refers to its own control.
        /// </summary>
        private ComboBox cbprefix;
        private ComboBox cbvouchertype;
        private FormTypeCombo cbFormType;
        private TextBox txtPIVno;
        private Label label44;
        private Button btnpnlclear;
        private Button btnPnlClose;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CheckBox chkDummyBill;
        private Button btnPdf;
        private BarcodeLabelCombo barcodeLabelCombo1;
        private Label lblCounterName;
        private Label label45;
        private Button btnJV;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Button btnadd;
        private System.Windows.Forms.ToolStripButton toolstripSync;

        #endregion

        #region Inventory Grid Columns

        /// <summary>
        /// Most item grid columns are text box columns. Serial, GrossConvert, btnFlavor, IMF,
        /// btnPrintBarcode and MemoEditor are button columns, and RemoveCol and Image are link
        /// columns. A click on a cell in a button or link column raises the owning grid's
        /// CellContentClick event, where the column can be told apart by its index or name.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn SMCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesMan;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        /// <summary>
        /// A link column, so the cell text shows as a hyperlink rather than as editable text.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        /// <summary>
        /// The first button column in this region; its cells render as push buttons, and their
        /// clicks reach CellContentClick rather than starting an edit.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        private System.Windows.Forms.DataGridViewButtonColumn GrossConvert;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GDTransDetailsID;
        private System.Windows.Forms.DataGridViewButtonColumn btnFlavor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flavors;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeQtyLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeFreeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeProcessed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewLinkColumn Image;
        private System.Windows.Forms.DataGridViewButtonColumn IMF;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NLA_SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BoxQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefBranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActualPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeType;
        private System.Windows.Forms.DataGridViewButtonColumn btnPrintBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Customer_LSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Memo;
        private System.Windows.Forms.DataGridViewButtonColumn MemoEditor;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitDiscount;
        /// <summary>
        /// Tax values come as pairs of a percentage column and an amount column for SGST, CGST,
        /// IGST, Cess and AddnlCess, all plain text columns, so their cells hold whatever values
        /// are written into them.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn HSNCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxCategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCategoryID;
        /// <summary>
        /// The last grid column field; like the other columns here it is null until an instance is
        /// created and assigned.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransactionDetailID;

        #endregion
    } 
}
