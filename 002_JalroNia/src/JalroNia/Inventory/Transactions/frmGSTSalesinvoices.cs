/*
 * Declares a Windows Forms sales-invoice form, frmGSTSalesinvoices, deriving from
 * ZenbeVia.Windows.Forms.Form, as a partial class whose declarations the compiler merges into one
 * type. This declaration holds per-instance state: flags, ids, running amounts, and public fields
 * that code outside the class can set, such as the pending-order strings and the parent and child
 * form links. It also declares the control fields and the grid-column fields that the form's
 * layout works with. Field initializers run when an instance is created, before the constructor
 * body, whose only step is calling InitializeComponent. Every control and column field starts as
 * null, as any C# reference field does, until something assigns it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using Microsoft.Win32;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Timers;
using System.Drawing.Printing;
using TaxProEWB.API;
using TaxProEInvoice.API;
using JalroNia.Properties;
using ZenbeVia.Windows.Forms;
using Newtonsoft.Json;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// VOUCHERTYPE, VOUCHERPREFIX and FORMTYPE have no initializer, so each starts as null
        /// rather than an empty string. Code that concatenates or compares them before they are
        /// assigned must allow for null.
        /// </summary>
        string VOUCHERTYPE;
        string VOUCHERPREFIX;
         /// <summary>
         /// Starts at zero for every new instance. Because it is an instance field, each open form
         /// keeps its own value.
         /// </summary>
         double SchemeDiscount = 0;
        string FORMTYPE;
        /// <summary>
        /// This field and IsAccUpdate start as true. ShowPrintConfirmation is the only other bool
        /// field here that starts true; every other bool flag in this declaration starts false.
        /// </summary>
        bool AllowStockUpdate = true;
        bool IsAccUpdate = true;
       
        /// <summary>
        /// Plain int counter that starts at zero for each instance.
        /// </summary>
        int pnlvisiblecnt = 0;
        bool isEdit = false;
        bool IsRowEdit = false;

        // For Accounts Transactions:
        long AccTransMasterID = 0;
        /// <summary>
        /// Like AccTransMasterID above, this long starts at 0 for a new instance. Each form
        /// instance has its own copy, so two open invoices never share these ids.
        /// </summary>
        long InvTransMasterID = 0;
        bool isPostedTransaction = false;
        
        /// <summary>
        /// Instance long with a starting value of 0.
        /// </summary>
        long _ProductBatchID = 0;
        /// <summary>
        /// No initializer, so this DateTime holds DateTime.MinValue until it is assigned. Any
        /// comparison against it before assignment compares against that minimum date.
        /// </summary>
        DateTime PrevTransDate;
       bool CreditStopped = false;
        /// <summary>
        /// obParent and obChild are public references typed as this same form class, so one
        /// instance can point to another in either direction. Both start null, and code that reads
        /// them must check for null first.
        /// </summary>
        public frmGSTSalesinvoices obParent = null;
        public frmGSTSalesinvoices obChild = null;
        /// <summary>
        /// Static, so one DataTable is shared by every instance of this form, not one per form. It
        /// has no initializer and stays null until some code assigns it, and an assignment made
        /// through one instance is seen by all the others.
        /// </summary>
        static DataTable dtProductMaster;
        /// <summary>
        /// A new, empty DataSet is created for each form instance when the instance is constructed,
        /// so it is never null at first use. DsBillWiseTrans is different and starts as null.
        /// </summary>
        DataSet dsPartyMaster = new DataSet();
        bool isInvokingTrans = false;
        bool IsSaveClicked = false;
        /// <summary>
        /// These long and int fields all start at zero for each new instance.
        /// </summary>
        long PartyAccTransDetailID = 0;
        long PartyCashRcvdTransDetailID = 0;
        long OldLedgerID = 0;
        int PrivilageCardID = 0;
        /// <summary>
        /// Starts null, unlike dsPartyMaster, which gets an empty DataSet when the form is created.
        /// </summary>
        DataSet DsBillWiseTrans = null;

        /// <summary>
        /// Bool named Constructor. It starts false.
        /// </summary>
        bool Constructor = false;
        /// <summary>
        /// Public, so code outside the class can read it or replace it. It starts as a new
        /// DataTable with no columns and no rows.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        /// <summary>
        /// Public flag that starts false, so a caller can set it on an instance after construction.
        /// </summary>
        public bool CloseAfterSave = false;
        bool IsLoading = false;

        bool IsBoth = false;
       
        /// <summary>
        /// Address2 and Address3 are public strings that start empty rather than null, so appending
        /// to them before any assignment does not need a null check.
        /// </summary>
        public string Address2 = "";
        public string Address3 = "";

        /// <summary>
        /// One of the few bool fields that start true. Compare chkShowPrintConfirmation, a separate
        /// checkbox control field declared further down.
        /// </summary>
        bool ShowPrintConfirmation = true;

        /// <summary>
        /// RedeemAmt, PreviouseGrandTotal, sbCashReceived and sbBillDiscount are doubles that each
        /// start at 0 for every new instance.
        /// </summary>
        double RedeemAmt = 0;

        double PreviouseGrandTotal = 0;

        double sbCashReceived = 0;
        double sbBillDiscount = 0;
        bool isSalesBookingLoaded = false;

        /// <summary>
        /// Public bool that starts false. Outside code can set it on an instance before the form is
        /// shown.
        /// </summary>
        public bool IsAuthorised = false;

        bool blnDetailsNotCleared = false;

        bool ItemSearch = false;

        double OldQuoteVatPercentage = 0;

        bool IsWindowLoaded = false;
        /// <summary>
        /// Double that starts at 0, like the other amount fields in this declaration.
        /// </summary>
        double nla_Stdsalesprice = 0;

        bool IsCSI = false;
        /// <summary>
        /// Gets a new DataTable with no columns or rows when the form is created. Msg on the next
        /// line likewise starts as an empty string rather than null.
        /// </summary>
        DataTable dtCouponDetails = new DataTable();
        string Msg = "";

        /// <summary>
        /// Public flag that starts false.
        /// </summary>
        public bool cashcredit = false;

        bool CalculateThreadIsWorking = false;

        /// <summary>
        /// Public flag that starts false.
        /// </summary>
        public bool loginStatus=false;

        bool TransactionLoadFinished = false;

        /// <summary>
        /// Public strings that start empty. They are writable from outside the class, so a caller
        /// can fill them on an instance after construction and before the form is shown.
        /// </summary>
        public string StrPendingOrdListMasterIDs="";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";
        /// <summary>
        /// Evaluated once per instance, when the field initializers run during construction. It
        /// holds midnight of the day the form was created and does not change if the form stays
        /// open past midnight, unless code assigns it again.
        /// </summary>
        public DateTime dtpPendingRefDate = DateTime.Today.Date;

        bool ReverseDiscountClicked = false;

        /// <summary>
        /// Container reference that starts null. The field initializer sets nothing else here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Each control field from here on has no initializer and holds null until it is assigned.
        /// Reading a property of one before InitializeComponent has run in the constructor would
        /// throw a NullReferenceException.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// Typed as ZenleTo.AccLedgerCombo. cbBankAccount further down uses the same type.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        /// <summary>
        /// cbSalesMan, cbDeliveryman and cbDriver all share the ZenleTo.EmployeeCombo type.
        /// </summary>
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        /// <summary>
        /// Typed as ZenbeVia NumericTextBox, unlike the plain ZenbeVia TextBox used for
        /// txtNetAmount two lines below.
        /// </summary>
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
        private ZenbeVia.Windows.Forms.Label lblIGST;
        private ZenbeVia.Windows.Forms.Label lblTotIGST;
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
        /// <summary>
        /// txtPINo is an IntegerTextBox, while txtSalesmanInc and txtDueDays are NumericTextBox
        /// fields. This mirrors the split between integer and numeric entry boxes used elsewhere in
        /// the field list.
        /// </summary>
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
        /// <summary>
        /// Types from Microsoft.VisualBasic.PowerPacks, which the using directive at the top of the
        /// file brings in.
        /// </summary>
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
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPBalance;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
        /// <summary>
        /// Public, unlike most control fields here, so code holding a reference to the form can
        /// reach this box directly.
        /// </summary>
        public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.Button btnPending;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSalesman;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderCardNo;
        private ZenbeVia.Windows.Forms.Label lblOrdCardNo;
        private ZenbeVia.Windows.Forms.CheckBox chkQtyAfterBarcode;
        private ZenbeVia.Windows.Forms.Button btnTender;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;
        /// <summary>
        /// IntegerTextBox, the same type as the other voucher-number boxes txtDeliveryVNO,
        /// txtQuotVNO and txtOrderVNO declared below.
        /// </summary>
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
        /// <summary>
        /// ToolStripDropDownButton; the ToolStripMenuItem fields that follow have the standard
        /// menu-item type.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Button btnHide;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscPerc;
        private ZenbeVia.Windows.Forms.TextBox txtRefNumber;
        private ZenbeVia.Windows.Forms.Label lblLastBillAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPrintConfirmation;
        private ZenbeVia.Windows.Forms.Button btnLastRow;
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
        private ZenbeVia.Windows.Forms.CheckBox chkVouhcerPrefixNo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintInvoice2;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintInvoice3;
        private ZenbeVia.Windows.Forms.Button btnApplydiscountstoItems;
        /// <summary>
        /// rbCredit and rbCash are radio buttons. Separately, btnCredit and btnCash are declared as
        /// ordinary buttons further down.
        /// </summary>
        private ZenbeVia.Windows.Forms.RadioButton rbCredit;
        private ZenbeVia.Windows.Forms.RadioButton rbCash;
        private ZenbeVia.Windows.Forms.Panel pnlWarehouseStock;
        private ZenbeVia.Windows.Forms.Label lblWarehouseStockProductName;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseStock;
        private ZenbeVia.Windows.Forms.Button btnStockList;
        private ZenbeVia.Windows.Forms.Panel pnlCashCredit;
        private ZenbeVia.Windows.Forms.Button btnCredit;
        private ZenbeVia.Windows.Forms.Button btnCash;
        private ZenbeVia.Windows.Forms.Label lblCouponAmt;
        private ZenbeVia.Windows.Forms.Label label51;
        private System.Windows.Forms.ToolStripMenuItem printAddressLabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuGiftCoupons;
        private ZenbeVia.Windows.Forms.Label lblChecking;
        private ZenbeVia.Windows.Forms.CheckBox chkTemporaryGSTNumber;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkShowCustomerSelectionAfterSales;
        private System.Windows.Forms.ToolStripMenuItem mnuLoadCustomerDetails;
        /// <summary>
        /// txtAddress, txtPartyName, txtMobileNo and txtVatNumber are public, so code outside the
        /// class can read or write them directly. Like every control field here, they are null
        /// until assigned.
        /// </summary>
        public ZenbeVia.Windows.Forms.TextBox txtAddress;
        public ZenbeVia.Windows.Forms.TextBox txtPartyName;
        public ZenbeVia.Windows.Forms.TextBox txtMobileNo;
        public ZenbeVia.Windows.Forms.TextBox txtVatNumber;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintPackingSlips;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSearchPopupWindowAutomatically;
        private ZenbeVia.Windows.Forms.Label lblTotSGST;
        private ZenbeVia.Windows.Forms.Label lblCGST;
        private ZenbeVia.Windows.Forms.Label lblTotCGST;
        private ZenbeVia.Windows.Forms.Label label52;
        /// <summary>
        /// The fields from here to SchemeType are DataGridView column objects. Most are
        /// DataGridViewTextBoxColumn. Qty is a ZenbeVia DataGridViewNumericTextBoxColumn, RemoveCol
        /// and Image are link columns, and Serial, GrossConvert, btnFlavor and IMF are button
        /// columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        /// <summary>
        /// The only column field typed as ZenbeVia DataGridViewNumericTextBoxColumn; every other
        /// value column here is a standard text-box column.
        /// </summary>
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
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddCess;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CCess;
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
        /// <summary>
        /// Link column. Clicks on it arrive through the grid's CellContentClick event rather than
        /// as text edits.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        /// <summary>
        /// Button column. Like GrossConvert, btnFlavor and IMF, it reports clicks through the
        /// grid's cell-click events instead of holding editable text.
        /// </summary>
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
        private System.Windows.Forms.DataGridViewTextBoxColumn NLA_SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BoxQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemType;
        private System.Windows.Forms.DataGridViewTextBoxColumn Location;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefBranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActualPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeType;
        /// <summary>
        /// The cess label fields come in total and caption pairs, matching lblTotSGST and lblCGST
        /// declared above.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblTotCess;
        private ZenbeVia.Windows.Forms.Label lblCess;
        private ZenbeVia.Windows.Forms.Label lblTotCCess;
        private ZenbeVia.Windows.Forms.Label lblCCess;
        private ZenbeVia.Windows.Forms.Label lblTotAddCess;
        private ZenbeVia.Windows.Forms.Label lblAddCess;

        #region INITIALIZATION

        /// <summary>
        /// Field initializers have already run when this body starts, so InitializeComponent sees
        /// the defaults above, such as the empty DataSet and DataTables and the true flags. Its
        /// call is the constructor's only step, and any control field is safe to use only after it
        /// returns.
        /// </summary>
        public frmGSTSalesinvoices()
        {
            InitializeComponent();
        }

        #endregion
        /// <summary>
        /// Declared after the constructor region, but field order does not matter here because the
        /// field has no initializer. Like the other column fields, it is null until assigned.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn CessAmt;
    }
}
