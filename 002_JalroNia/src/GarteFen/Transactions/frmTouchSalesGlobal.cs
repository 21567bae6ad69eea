/*
 * Declares the state of a Windows Forms form that derives from ZenbeVia.Windows.Forms.Form. The
 * state covers a serial port, data sets and data tables, many flags and string settings, payment
 * figures held as doubles, identifiers held as longs, and the grids, panels, buttons, touch text
 * boxes and timers that make up its layout. Fields with initializers get their values when an
 * instance is constructed, before the constructor body runs. Every other field starts at its type
 * default: 0 for numbers, false for bools, null for references and Color.Empty for the one Color
 * field. Two fields are static, so one value is shared by every instance in the process;
 * everything else belongs to a single form instance.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using JalroNia.EInvoice;
using JalroNia.General.Themes;
using JalroNia.Inventory;
using JalroNia.Inventory.Transactions;
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using WpfSecondDisplay;
using SCM = System.ComponentModel;
using static System.Windows.Forms.LinkLabel;
using System.Data.SqlClient;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Built with the parameterless SerialPort constructor, so it starts with that class's
        /// defaults (port COM1, 9600 baud, 8 data bits, no parity, one stop bit). It stays closed
        /// until Open is called. Each form instance creates its own port object, and opening a
        /// physical port that another handle already holds fails with an exception instead of
        /// sharing it.
        /// </summary>
        SerialPort serialPort = new SerialPort();
        private string Msg;
        /// <summary>
        /// Typed as the base ZenbeVia form, so it can hold any form derived from it, including
        /// another instance of this class. It is null until assigned, so members read through it
        /// before assignment throw NullReferenceException.
        /// </summary>
        private ZenbeVia.Windows.Forms.Form frmForm;
        /// <summary>
        /// A public field rather than a property, so any code holding a reference to the form can
        /// set it directly and no validation or change notification runs. It starts false.
        /// </summary>
        public bool IsAuthorisedtoModify;
        bool OnlyDirectBilling;

        int RandomKey;
        /// <summary>
        /// Stays null until a DataSet is assigned. Unlike the UPIs field further down, it has no
        /// initializer, so its Tables collection cannot be read until something sets it.
        /// </summary>
        System.Data.DataSet dsPartyMaster;
        int PanelProductHeight;
        /// <summary>
        /// Null until an array is assigned. Reading Length or indexing it before then throws, and
        /// once assigned, its length fixes the valid indexes at 0 through Length minus one.
        /// </summary>
        string[] SEATS;
        bool isEdit;
        #region Instance Variables

        /// <summary>
        /// These three strings have no initializer, so they start null rather than empty. Comparing
        /// them with == against a literal is fine while they are null, but calling an instance
        /// method such as Trim or Equals on them throws.
        /// </summary>
        string VOUCHERTYPE;
        string VOUCHERPREFIX;
        string FORMTYPE;


        /// <summary>
        /// Both identifiers are 64-bit longs that start at 0. Nothing in these declarations ties
        /// them to each other, so any pairing between the two values is kept only by the code that
        /// assigns them.
        /// </summary>
        long AccTransMasterID;
        long InvTransMasterID;
        bool isPostedTransaction;

        /// <summary>
        /// Also 64-bit longs that start at 0, declared next to the master identifiers above and
        /// with the same default.
        /// </summary>
        long PartyAccTransDetailID;
        long PartyCashRcvdTransDetailID;

        /// <summary>
        /// Amounts here are doubles, which are binary floating point, so a value such as 0.1 is
        /// stored approximately. A sum of several amounts can therefore differ from the exact
        /// decimal total in its last digits. All eight start at 0.0.
        /// </summary>
        double TotcashAmt;
        double TotcardAmt;
        double coupon;
        double fx;
        double preCoupon;
        double adjustAmt;
        double cardOnly;
        double UPIOnly;

        /// <summary>
        /// Ledger identifiers held as longs that start at 0. The payment-settlement region further
        /// down declares a separate UPILedgerID field alongside these.
        /// </summary>
        long UPIledger;
        long BankCardledger;

        /// <summary>
        /// Two more double totals that start at 0.0, distinct from the TotcashAmt and TotcardAmt
        /// pair declared above.
        /// </summary>
        double TotalUPIAmount;
        double TotalCardAmount;

        bool cardLedgeer;
        /// <summary>
        /// Initialized to false explicitly, which is the same value a bool field gets by default.
        /// The other bools in this block have no initializer.
        /// </summary>
        bool IsTransButtonclicked = false;

        /// <summary>
        /// These four ints start at 0. That is also the first valid index of any zero-based
        /// collection, so the value alone does not show whether one of them has been assigned or
        /// still holds its default.
        /// </summary>
        int RowIndex;
        int CashCpnIndex;
        int BankCardIndex;
        int BankUPIIndex;

        #endregion

        #region ComboBoxID
        /// <summary>
        /// The two identifiers are ints starting at 0, and the two bools start false.
        /// chkholdsummary is private, while the bools around it carry no modifier; in a class that
        /// also defaults to private, so both have the same access.
        /// </summary>
        int PrevDeliveryManID;
        int PrevSalesManID;
        bool ShowProductStock;
        private bool chkholdsummary;
        #endregion
        /// <summary>
        /// The four public address strings start as empty strings rather than null, so string
        /// methods can be called on them before any assignment without throwing. Other classes can
        /// overwrite them directly.
        /// </summary>
        public string Address1 = "";
        public string Address2 = "";
        public string Address3 = "";
        public string Address4 = "";

        #region SplitingTableData
        /// <summary>
        /// Two ints and a long starting at 0, and two strings starting null. Like the fields above,
        /// they hold nothing until code assigns them, and their values persist between uses for the
        /// life of the form instance.
        /// </summary>
        long SplitingInvTransMasterID;
        int SplitingTableID;
        string SplitingTableNumber;

        string MergeTableNumber;
        int MergeTableID;
        int selectedProductGroupID;

        #endregion
        /// <summary>
        /// The int fields start at 0, the three strings start null, and isTableLoaded starts false.
        /// None of them is reset automatically; a value stays until something assigns a new one.
        /// </summary>
        int activeItemGridRow;
        int pendingOrderTableID;
        string pendingOrderToken;
        string pendingOrderTableNumber;
        bool isTableLoaded;
        string TableNo;
        string SeatNo;
        string ImageLocationPath;
        /// <summary>
        /// The DataTable fields in this block have no initializer, so each is null until a table is
        /// assigned. Reading Rows or Columns, or calling Select, on one that is still null throws
        /// NullReferenceException.
        /// </summary>
        private System.Data.DataTable dtProducts;
        private System.Data.DataTable dtProductsAll;
        private System.Data.DataTable dtGroups;
        private System.Data.DataTable dtGroupCategory;
        private System.Data.DataTable dtProductPrices;
        private System.Data.DataTable dtSittingTable;

        /// <summary>
        /// Two more DataTables that start null, declared apart from the group above and with the
        /// same rule.
        /// </summary>
        private System.Data.DataTable dtMargeTableMasterIDs;
        private System.Data.DataTable dtMasterIDsToInactive;
        /// <summary>
        /// Starts null. The DataTable below it also starts null.
        /// </summary>
        private string ZeroPriceWaring_Value;
        private System.Data.DataTable dtProductDescriptions;
        /// <summary>
        /// A run of private bools with no initializer, so every one of them starts false and
        /// changes only when code assigns it.
        /// </summary>
        bool IsBoth;
        bool IsLoggedIn;
        bool IsTableSelected;
        bool IsSeatSelected;
        bool IsFirstLoad;
        bool IsbtnBillingActive;
        bool IsContinue;
        bool PrintAfterSave;
        bool IsKOTPrintingPC;
        bool blnHideBillingOption;
        bool IsBillingPC;
        /// <summary>
        /// ProductButtonHeight starts at 0, and Default_Serv_Type starts null. CreatedForPending is
        /// public, so other classes can set it before or after the form is shown.
        /// </summary>
        int ProductButtonHeight;
        string Default_Serv_Type;
        public bool CreatedForPending;
        bool DisableCardPayment;
        /// <summary>
        /// Static, so a single counter is shared by every instance of this form in the process
        /// rather than each instance keeping its own. The "= 0" matches the default for an int, and
        /// because the field is static it is initialized once for the type, not once per instance.
        /// </summary>
        private static int OpenedWindowCount = 0;
        /// <summary>
        /// Both identifiers start at 0 explicitly. The same value would come from the int default.
        /// </summary>
        private int CouponID = 0;
        private int PrivlageCardID = 0;
        /// <summary>
        /// Tip and charge amounts held as doubles that start at 0.0, with the same binary
        /// floating-point rounding noted for the totals above.
        /// </summary>
        private double cash_tip;
        private double card_tip;
        private double Delivery_Charge_Amt;
        /// <summary>
        /// Explicitly initialized to false, the default for a bool.
        /// </summary>
        private bool DisablePaymentPopupForCreditParties = false;
        /// <summary>
        /// Public fields, so callers outside the class can set the unit identifier, rate and name
        /// directly. The identifier starts at 0, the rate at 0.0 and the name at null. The three
        /// are plain fields, so nothing keeps them consistent with one another when only some are
        /// set.
        /// </summary>
        public int MULTI_UNIT_ID = 0;
        public double MULTI_UNIT_RATE;
        public string MULTI_UNIT_NAME;

        #region Settings
        /// <summary>
        /// The settings block is public fields. Any code holding the form can change them at any
        /// time with no side effect, and those initialized to false here start with the same value
        /// the other bools get by default.
        /// </summary>
        public bool blnShowWaiterAfterSave = false;
        public bool blnDisableAutoIncrementQty;
        public bool blnShowRateBeforeTax = false;
        public bool blnSettleBillwithLastSelectedEmployee;
        public bool blnEnablePaylaterOption;
        public bool blnEnableCouterShift;
        public bool ShowRePrintConfirmation;
        /// <summary>
        /// Starts null, because it has no initializer, unlike the empty-string address fields.
        /// </summary>
        public string ProductViewStyle;
        /// <summary>
        /// Public int that starts at 0 explicitly.
        /// </summary>
        public int DefaultPriceCategoryId = 0;
        public bool PrintKOTFromBilling = false;
        public bool PrintKOTFromOrder = false;
        public bool PrintKitchenWiseFromOrder;
        public bool PrintKitchenWiseFromBilling = false;
        public bool EnableCodesearchFiltering = false;
        public bool ComboModelProductSearch = false;
        public bool DoNotPopuPaymentWindowInBilling;
        public bool ShowGroupCategory = false;
        /// <summary>
        /// A System.Drawing.Color struct with no initializer, so it starts as default(Color). That
        /// equals Color.Empty: IsEmpty is true and its alpha, red, green and blue components are
        /// all 0.
        /// </summary>
        System.Drawing.Color BrownColor;
        /// <summary>
        /// Each form instance constructs its own RPOSThemes object, so the field is never null
        /// after construction and is not shared between instances.
        /// </summary>
        RPOSThemes RPOStheme = new RPOSThemes();
        #endregion

        string TelephoneCallingNumber;
        public string Notes1;
        public string Notes2;
        /// <summary>
        /// The only int field in this file initialized to -1 rather than left at 0.
        /// </summary>
        int originalExStyle = -1;
        /// <summary>
        /// The only bool field in this file that is initialized to true; every other bool
        /// initializer here sets false.
        /// </summary>
        bool enableFormLevelDoubleBuffering = true;
        bool HoldSummaryUntilNextBill = false;
        /// <summary>
        /// Two longs that start at 0 explicitly, followed by bools that start false.
        /// </summary>
        long LastSelectedGroupID = 0;
        long LastSelectedGroupCategoryID = 0;
        bool PageLoaded = false;
        bool IsReturnFromPaymentPanel = false;
        bool IsInvoiceVoucher = false;
        /// <summary>
        /// Public strings with no initializer, so they start null and can be set by other classes
        /// directly.
        /// </summary>
        public string _LoadSettlement;
        public string _AddItems_TakeAway_Delivery;
        public string _AddItems_Clicked;
        bool backupMessageShown;
        /// <summary>
        /// Starts at 0 explicitly. The bools after it start false.
        /// </summary>
        int LastSelectedWaiterID = 0;
        bool GroupResized = false;
        bool IsAssignValuesToPaymentWIndows;
        bool WrongWeight;
        bool IsCodeExists;
        bool ItemAddedUpdate;
        bool IsRateZero;
        /// <summary>
        /// Public strings that start null. Each can be read or replaced by any class holding a
        /// reference to the form.
        /// </summary>
        public string SI_VoucherNuber;
        public string TSI_TokenNumber;
        public string TSI_Inout;
        public string SI_VoucherType;
        public string PREV_VoucherType;
        bool IsSettlementTransaction = false;
        /// <summary>
        /// A reference to a frmTelephonePickup instance. It is null until one is assigned, so each
        /// instance of this form holds at most one such reference at a time.
        /// </summary>
        frmTelephonePickup obj;
        private bool blnCallOnProgress = false;

        #region Display Settings
        /// <summary>
        /// Static, so one WindowSecondDisplay reference is shared by every instance of this form in
        /// the process. It starts null, and a value assigned through one instance is seen by all
        /// the others.
        /// </summary>
        static WindowSecondDisplay SDWPF;
        /// <summary>
        /// Starts false explicitly. SettledFigures is a string array that starts null, and
        /// SDBillDetailsTimer is an int counter that starts at 0.
        /// </summary>
        bool SDBillDetailsShow = false;
        string[] SettledFigures;
        int SDBillDetailsTimer = 0;
        #endregion
        /// <summary>
        /// Starts null because it has no initializer.
        /// </summary>
        private string DecimalPoints;

        #region Payment Settelment

        /// <summary>
        /// Public, and initialized to a new Button, so reading its properties before any other
        /// button is assigned does not throw. Replacing it swaps the reference only; the button it
        /// held before is not disposed by the assignment.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button ActiveButton = new ZenbeVia.Windows.Forms.Button();
        /// <summary>
        /// Starts as a new, empty DataSet with no tables, so the field itself is never null after
        /// construction. Any table read from it by index or name must be added or filled first.
        /// </summary>
        private System.Data.DataSet UPIs = new System.Data.DataSet();
        /// <summary>
        /// UPILedgerID and PaymentTypeIDS are longs that start at 0, and dgvSettlementRowIndex is
        /// an int that starts at 0.
        /// </summary>
        private long UPILedgerID;
        private long PaymentTypeIDS;
        private int dgvSettlementRowIndex;
        #endregion

        #region Calender Events
        /// <summary>
        /// A fixed array of 16 ints, all 0 at construction. Valid indexes are 0 through 15, and any
        /// index outside that range throws IndexOutOfRangeException.
        /// </summary>
        private int[] buffer = new int[16];

        /// <summary>
        /// An int that starts at 0 explicitly. Its value is not bounded by its declaration, so
        /// indexing buffer with it is valid only while it stays between 0 and 15.
        /// </summary>
        private int pointer = 0;

        #endregion
        /// <summary>
        /// From here on, the fields hold the form's controls. Each is null until an instance is
        /// created and assigned to it, so members of a control cannot be used before that
        /// assignment.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.Button btnBilling;
        private ZenbeVia.Windows.Forms.Button btnOrder;
        private ZenbeVia.Windows.Forms.Panel pnlTransType;
        private ZenbeVia.Windows.Forms.Panel pnlGrid;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Most grids in this file are ZenbeVia.Windows.Forms.DataGridView. The column fields typed
        /// System.Windows.Forms.DataGridView…Column further down are standard WinForms column
        /// classes.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvItems;
        private ZenbeVia.Windows.Forms.Panel pnlTotal;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.TouchTextBox txtGrandtotal;
        private ZenbeVia.Windows.Forms.TouchTextBox txtBillDisc;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Panel pnlItem;
        private ZenbeVia.Windows.Forms.Panel pnlKeyboard;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Button btnBackSpaceTbBill;
        private ZenbeVia.Windows.Forms.Button btnNumCancelTbBill;
        private ZenbeVia.Windows.Forms.Button btnNumDeleteTbBill;
        private ZenbeVia.Windows.Forms.Button btnAddTbBill;
        private ZenbeVia.Windows.Forms.Button btnPointTbBill;
        private ZenbeVia.Windows.Forms.Button btnNum0TbBill;
        private ZenbeVia.Windows.Forms.Button btnEnterTbBill;
        private ZenbeVia.Windows.Forms.Button btnNum6TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum4TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum5TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum9TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum7TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum8TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum3TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum1TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum2TbBill;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.ComboBox cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.Label lblPlaces;
        private ZenbeVia.Windows.Forms.Label lblWaiter;
        private ZenbeVia.Windows.Forms.Label lblNoGst;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.CheckBox chkBillNumber;
        private ZenbeVia.Windows.Forms.Label lblOrderNo1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Button btnLoadOrder;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.Button btnLoadOrderByTableNo;
        private ZenbeVia.Windows.Forms.TouchTextBox txtTaxPercentage;
        private ZenbeVia.Windows.Forms.Panel pnlGroup;
        private ZenbeVia.Windows.Forms.Button btnAllGroupsTbBill;
        private ZenbeVia.Windows.Forms.Button btnAllProductTbBill;
        private ZenbeVia.Windows.Forms.Panel pnlDescriptionGrid;
        private ZenbeVia.Windows.Forms.Button btnSelectDescription;
        private ZenbeVia.Windows.Forms.DataGridView dgvDescription;
        private ZenbeVia.Windows.Forms.GroupBox gpbTables;
        private ZenbeVia.Windows.Forms.Label lblSelectedSeat;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoSeatSelect;
        private ZenbeVia.Windows.Forms.Button btnSetTableAndSeat;
        private ZenbeVia.Windows.Forms.GroupBox grpBxSeats;
        private ZenbeVia.Windows.Forms.Button btnSeatH;
        private ZenbeVia.Windows.Forms.Button btnSeatG;
        private ZenbeVia.Windows.Forms.Button btnSeatF;
        private ZenbeVia.Windows.Forms.Button btnSeatE;
        private ZenbeVia.Windows.Forms.Button btnSeatD;
        private ZenbeVia.Windows.Forms.Button btnSeatC;
        private ZenbeVia.Windows.Forms.Button btnSeatB;
        private ZenbeVia.Windows.Forms.Button btnSeatA;
        private ZenbeVia.Windows.Forms.Panel pnlTables;
        private ZenbeVia.Windows.Forms.Button btnSittingTable;
        private ZenbeVia.Windows.Forms.Label lblTokenToset;
        private ZenbeVia.Windows.Forms.Panel pnlMerge;
        private ZenbeVia.Windows.Forms.DataGridView dgvTablesToMerge;
        private ZenbeVia.Windows.Forms.Button btnKeyBoard;
        /// <summary>
        /// Standard DataGridViewTextBoxColumn fields. Each is a column object only; it holds no
        /// cell data itself, since cell values belong to the rows of whichever grid the column is
        /// added to.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn MTableNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MeTableID;
        private ZenbeVia.Windows.Forms.Button btnDeliveryPending;
        private ZenbeVia.Windows.Forms.Button btnShowItemToMerge;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.ComboBox cbMSeatsFrom1;
        private ZenbeVia.Windows.Forms.DataGridView dgvItemToMerge;
        private System.Windows.Forms.DataGridViewTextBoxColumn MSiNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn MAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn MProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTableID;
        private ZenbeVia.Windows.Forms.ComboBox cbMSeatsFrom2;
        private ZenbeVia.Windows.Forms.Button btnSaveMerge;
        private ZenbeVia.Windows.Forms.Button btnMergeClose;
        private ZenbeVia.Windows.Forms.Button btnfrmTableClose;
        private ZenbeVia.Windows.Forms.Button btnPendingOrder;
        private ZenbeVia.Windows.Forms.Button btnAddLess;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.Panel pnlSubAction;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnPrint;
        private ZenbeVia.Windows.Forms.Button btnDelete;
        private ZenbeVia.Windows.Forms.Button btnEdit;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Button btnNextMergeSeat1;
        private ZenbeVia.Windows.Forms.Button btnNextMergeSeat2;
        private ZenbeVia.Windows.Forms.Panel pnlPendingOrder;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderItems;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderTokens;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderTables;
        private System.Windows.Forms.DataGridViewTextBoxColumn PendingTables;
        private System.Windows.Forms.DataGridViewTextBoxColumn PendingTbId;
        private ZenbeVia.Windows.Forms.Button btnPendingOrdClose;
        private ZenbeVia.Windows.Forms.Button btnLoadPendingOrdrItems;
        private ZenbeVia.Windows.Forms.Label lblSeat;
        private ZenbeVia.Windows.Forms.Button btnPndngOrdrNextSeat;
        private ZenbeVia.Windows.Forms.ComboBox cbPendingOrdrTableSeats;
        private System.Windows.Forms.DataGridViewTextBoxColumn PSI;
        private System.Windows.Forms.DataGridViewTextBoxColumn PItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn PProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTableID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TokenNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn TokenTableId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TokenTableNo;
        private ZenbeVia.Windows.Forms.UpDownButton upDownBtn;
        private ZenbeVia.Windows.Forms.CheckBox chkTableWise;
        private ZenbeVia.Windows.Forms.Button btnUp;
        private ZenbeVia.Windows.Forms.Button btnDown;
        private ZenbeVia.Windows.Forms.Label label43;
        /// <summary>
        /// Typed as ZenleTo.AccLedgerCombo, a library type from the ZenleTo namespace, not one of
        /// the ZenbeVia combo boxes used elsewhere in the file.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private ZenbeVia.Windows.Forms.Panel pnlFirst;
        private ZenbeVia.Windows.Forms.Button btnBackToMain;
        private System.Windows.Forms.PictureBox pbLogo;
        private ZenbeVia.Windows.Forms.Button btnContinue;
        private ZenbeVia.Windows.Forms.CheckBox chkShowTables;
        private ZenbeVia.Windows.Forms.TouchTextBox txtNoOfGuests;
        private ZenbeVia.Windows.Forms.TouchTextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.TouchTextBox txtBillNum;
        private ZenbeVia.Windows.Forms.TouchTextBox txtTokenNostoSet;
        private ZenbeVia.Windows.Forms.TouchTextBox txtQtyTbBill;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCodeTbBill;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCardAmt;
        private ZenbeVia.Windows.Forms.TouchTextBox txtGridItemData;
        private ZenbeVia.Windows.Forms.Panel pnlNumbers;
        /// <summary>
        /// TouchButton is unqualified here. Inside namespace GarteFen.Transactions it resolves to
        /// GarteFen.Transactions.TouchButton before any type brought in by the using directives, so
        /// it is the same type as the fully qualified declarations further down.
        /// </summary>
        private TouchButton tbtnNosDot;
        private TouchButton tbtnDigit7;
        private TouchButton tbtnNos9;
        private TouchButton tbtnNos7;
        private TouchButton tbtnDigit9;
        private TouchButton tbtndigit8;
        private TouchButton tbtnNos4;
        private TouchButton tbtnNos3;
        private TouchButton tbtnNos2;
        private TouchButton tbtnNos8;
        private TouchButton tbtnNos1;
        private TouchButton tbtnBack;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDailyVNo;
        private ZenbeVia.Windows.Forms.Label lblDVrNo;
        private ZenbeVia.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.Button btnGroupShow;
        private ZenbeVia.Windows.Forms.Panel pnlPayment;
        private ZenbeVia.Windows.Forms.Button btnCurrency50;
        private ZenbeVia.Windows.Forms.Button btnCurrency100;
        private ZenbeVia.Windows.Forms.Button btnEnter;
        private ZenbeVia.Windows.Forms.Button btnNextCustomer;
        private ZenbeVia.Windows.Forms.Panel pnlQty;
        private ZenbeVia.Windows.Forms.Button btnQtyChangeCancel;
        private ZenbeVia.Windows.Forms.Button btnChangeQty;
        private ZenbeVia.Windows.Forms.TouchTextBox txtQty;
        private ZenbeVia.Windows.Forms.Label label5;
        /// <summary>
        /// Four more unqualified TouchButton fields, all the GarteFen.Transactions type.
        /// </summary>
        private TouchButton btnEatTypeDelivery;
        private TouchButton btnEatTypeParcel;
        private TouchButton btnEatTypeIN;
        private TouchButton btnEatTypeOUT;
        private ZenbeVia.Windows.Forms.Button btnMore;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.Button btnOccupaid;
        private ZenbeVia.Windows.Forms.Button btnVacant;
        private TouchButton btnOrderPending;
        private ZenbeVia.Windows.Forms.PictureBox picLogo;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private ZenbeVia.Windows.Forms.Label lblAddress;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSupervisorPassword;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPrice;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnChangePrice;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchProducts;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.Button btnClearSearch;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Button btnSettlement;
        private ZenbeVia.Windows.Forms.Label lblNamesearch;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPCode;
        private ZenbeVia.Windows.Forms.Label lblQty;
        private ZenbeVia.Windows.Forms.TouchTextBox txtQtyCode;
        public ZenbeVia.Windows.Forms.TouchTextBox txtAddress;
        public ZenbeVia.Windows.Forms.TouchTextBox txtMobileNo;
        public ZenbeVia.Windows.Forms.TouchTextBox txtNameTbBill;
        public ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Button btnMerge;
        private ZenbeVia.Windows.Forms.Button btnSplit;
        private ZenbeVia.Windows.Forms.Button btnTableShift;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.Label label28;
        /// <summary>
        /// Uses the standard System.Windows.Forms.CheckBox rather than the
        /// ZenbeVia.Windows.Forms.CheckBox used for most other check boxes, so the two kinds are
        /// different types even though they share a name.
        /// </summary>
        private System.Windows.Forms.CheckBox chkMore;
        private ZenbeVia.Windows.Forms.Button btnTokenNumber;
        private ZenbeVia.Windows.Forms.TouchTextBox touchTextBox1;
        private ZenbeVia.Windows.Forms.Button btnClearDescription;
        private ZenbeVia.Windows.Forms.Button btnDescriptionScrollUp;
        private ZenbeVia.Windows.Forms.Button btnDescriptionScrollDown;
        private ZenbeVia.Windows.Forms.Label lblRate;
        private ZenbeVia.Windows.Forms.TouchTextBox txtRateCode;
        private ZenbeVia.Windows.Forms.TouchTextBox txtOpenProduct;
        private ZenbeVia.Windows.Forms.Label lblOpenProduct;
        /// <summary>
        /// A DataGridViewCheckBoxColumn. A checkbox click changes the cell's value only when the
        /// edit is committed, for example when the cell loses focus or CommitEdit is called, so
        /// reading the value right after a click can return the old state.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private ZenbeVia.Windows.Forms.Panel pnlSplit;
        private ZenbeVia.Windows.Forms.Button btnNextToSeat;
        private ZenbeVia.Windows.Forms.Button btnNextFromSeat;
        private ZenbeVia.Windows.Forms.RadioButton rbtnInvoiceToSeat;
        private ZenbeVia.Windows.Forms.RadioButton rbtnInvoiceFromSeat;
        private ZenbeVia.Windows.Forms.Button btnSplitClose;
        private ZenbeVia.Windows.Forms.Button btnShowItemToSplit;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.ComboBox cbSplitingSeatTo;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cbSplitingSeatFrom;
        private ZenbeVia.Windows.Forms.Button btnSaveSplitTables;
        private ZenbeVia.Windows.Forms.DataGridView dgvSplitingTables;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tables;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableID;
        private ZenbeVia.Windows.Forms.DataGridView dgvItemToSplit;
        /// <summary>
        /// The first column here is ZenbeVia's DataGridViewNumericTextBoxColumn; the columns after
        /// it are standard text box columns.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SSI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn STableID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltUnitID;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.TouchTextBox txtNewDesc;
        private ZenbeVia.Windows.Forms.Button btnOtherMenu;
        private ZenbeVia.Windows.Forms.Button btnDeliveryList;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchDescription;
        private ZenbeVia.Windows.Forms.Button btnDeleteRow;
        public ZenbeVia.Windows.Forms.TouchTextBox txtRemarks;
        public ZenbeVia.Windows.Forms.TouchTextBox txtTokenNo;
        public ZenbeVia.Windows.Forms.ComboBox cbEatType;
        private ZenbeVia.Windows.Forms.Button btnPrintedBills;
        public ZenbeVia.Windows.Forms.TouchTextBox txtSeatNo;
        public ZenbeVia.Windows.Forms.TouchTextBox txtTableNoTbBill;
        private ZenbeVia.Windows.Forms.TouchTextBox txtAmtBalanceTbBill;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.Panel pnlLogo;
        public ZenbeVia.Windows.Forms.Button btnPartySearch;
        /// <summary>
        /// One of three ZenbeVia timers declared in this file, alongside tmrTelephonePickup and
        /// tmrGeneral.
        /// </summary>
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Button btnLoginLogout;
        public ZenbeVia.Windows.Forms.TouchTextBox txtShortCode;
        public ZenbeVia.Windows.Forms.ComboBox cbwaiter;
        private ZenbeVia.Windows.Forms.Label lblUserName;
        private ZenbeVia.Windows.Forms.Panel pnlProductComboModel;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDescription2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtRate2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtQty2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCode2;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.Button btnClearSearch2;
        private ZenbeVia.Windows.Forms.TouchTextBox txtProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductList;
        private ZenbeVia.Windows.Forms.Button btnTakeAwayList;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.TouchTextBox txtGrossTotal;
        private ZenbeVia.Windows.Forms.TouchTextBox touchTextBox3;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDescription;
        /// <summary>
        /// Another standard System.Windows.Forms.CheckBox, like chkMore, rather than the ZenbeVia
        /// check box type.
        /// </summary>
        private System.Windows.Forms.CheckBox chkInsearch;
        private ZenbeVia.Windows.Forms.Button btnPrivilage_CouponsSummary;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCouponAmount;
        private ZenbeVia.Windows.Forms.Panel pnlPrevilageCard;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.TouchTextBox txtNetPrevPoints;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.TouchTextBox txtRedeemPoints;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.TouchTextBox txtAddPrevPoints;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.TouchTextBox txtOldPrevPoints;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPrevCardHolderName;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPrevCardNumber;
        private ZenbeVia.Windows.Forms.Button btnShowPrevCardDetails;
        private ZenbeVia.Windows.Forms.Button btnPrevilageCancel;
        private ZenbeVia.Windows.Forms.Button btnPrevilageUpdate;
        /// <summary>
        /// A standard TabControl with two standard TabPage fields. SelectedTab or SelectedIndex
        /// shows which page is in front.
        /// </summary>
        private System.Windows.Forms.TabControl tabPrevilage_Coupon;
        private System.Windows.Forms.TabPage tabPrevilageCard;
        private System.Windows.Forms.TabPage tabCoupons;
        private ZenbeVia.Windows.Forms.Button btnCouponAmountCancel;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCouponNumber;
        private ZenbeVia.Windows.Forms.Button btnCouponAmontUpdate;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.Button btnShowCouponDetails;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCouponHolderName;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCouponBalance;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label lblRedeemAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkLargeView;
        private ZenbeVia.Windows.Forms.CheckBox chkGuest;
        private ZenbeVia.Windows.Forms.CheckBox chkChangeImage;
        public ZenbeVia.Windows.Forms.TouchTextBox txtLargeViewSearch;
        private ZenbeVia.Windows.Forms.DataGridView dgvDescription2;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSearchDescription2;
        /// <summary>
        /// A second standard checkbox column, with the same rule about commits as the select
        /// column.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description2;
        private ZenbeVia.Windows.Forms.Button btnPriceIncrement;
        private ZenbeVia.Windows.Forms.Button btnPricedecrement;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenbeVia.Windows.Forms.Label label52;
        /// <summary>
        /// Declared as ZenbeVia.Windows.Forms.TextBox, unlike the many TouchTextBox fields around
        /// it.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private ZenbeVia.Windows.Forms.Panel pnlGroupCategory;
        private ZenbeVia.Windows.Forms.Button btnGroupCategory;
        private ZenbeVia.Windows.Forms.Button btnViewSettings;
        private ZenbeVia.Windows.Forms.Button btnDecrementQty;
        private ZenbeVia.Windows.Forms.Button btnQtyIncrement;
        private ZenbeVia.Windows.Forms.Button btnClearPrice;
        private ZenbeVia.Windows.Forms.Timer tmrTelephonePickup;
        private ZenbeVia.Windows.Forms.CheckBox chkCometActive;
        public ZenbeVia.Windows.Forms.Button btnPrevItems;
        public ZenbeVia.Windows.Forms.TouchTextBox txtAdAmt1TbBill;
        private ZenbeVia.Windows.Forms.LinkLabel linkInsertRow;
        private ZenbeVia.Windows.Forms.Timer tmrGeneral;
        public ZenbeVia.Windows.Forms.Button setDeiveryTime;
        private ZenbeVia.Windows.Forms.Button btnKitchenStatus;
        private ZenbeVia.Windows.Forms.Label lblNotes;
        public ZenbeVia.Windows.Forms.TouchTextBox txtNotes1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        /// <summary>
        /// A DataGridViewLinkColumn. Clicking the link text in one of its cells raises the grid's
        /// CellContentClick event rather than navigating anywhere.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductGroupID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VATPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Name_ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn HSNCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessAmt;
        /// <summary>
        /// Typed as ZenleTo.TaxInfoLookupEdit, not as a text box, despite the txt prefix on its
        /// name.
        /// </summary>
        private ZenleTo.TaxInfoLookupEdit txtTaxValue;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.Panel pnlItemScroll;
        private ZenbeVia.Windows.Forms.Button btnItemscrollUp;
        private ZenbeVia.Windows.Forms.Button btnItemScrollDown;
        private ZenbeVia.Windows.Forms.Panel pnlsettlmenttype;
        private ZenbeVia.Windows.Forms.Panel PnlUPI;
        private ZenbeVia.Windows.Forms.Label label19;
        /// <summary>
        /// A DevExpress XtraEditors LabelControl, one of six such labels in this file, mixed in
        /// among the ZenbeVia labels.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.Button button3;
        private ZenbeVia.Windows.Forms.Button btnUPIadd;
        private ZenbeVia.Windows.Forms.TouchTextBox txtUPITotal;
        private ZenbeVia.Windows.Forms.Label label53;
        /// <summary>
        /// ZenleTo.UPICombo and, below, ZenleTo.BankCard are further ZenleTo control types,
        /// separate from the AccLedgerCombo fields.
        /// </summary>
        private ZenleTo.UPICombo cbUPI;
        private ZenbeVia.Windows.Forms.Panel pnlcard;
        private ZenbeVia.Windows.Forms.CheckBox chkmoreCard;
        private ZenbeVia.Windows.Forms.DataGridView dgvBankcard;
        private ZenleTo.BankCard cbBankcards;
        private ZenbeVia.Windows.Forms.Label label54;
        private ZenbeVia.Windows.Forms.TouchTextBox txtcardTotal;
        private ZenbeVia.Windows.Forms.Button btnbankcardadd;
        private ZenbeVia.Windows.Forms.Button button2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.Label label51;
        private ZenbeVia.Windows.Forms.DataGridView dgvUPI;
        private ZenbeVia.Windows.Forms.CheckBox chkmoreUPI;
        private ZenbeVia.Windows.Forms.Button btnApplyCards;
        private ZenbeVia.Windows.Forms.Button btnApplyUPI;
        private ZenbeVia.Windows.Forms.CheckBox chkledger;
        private ZenleTo.AccLedgerCombo cbledgerbank;
        private ZenbeVia.Windows.Forms.Label label16;
        public ZenbeVia.Windows.Forms.TouchTextBox txtUPIDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ledger;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPIDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPITypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPItype;
        /// <summary>
        /// The @ prefix lets the field be named remove, a contextual keyword in C#. The field's
        /// actual name is remove.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn @remove;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardType;
        /// <summary>
        /// A second link column, with the same CellContentClick behavior as RemoveCol.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn remove2;
        private ZenbeVia.Windows.Forms.Label label21;
        public ZenbeVia.Windows.Forms.TouchTextBox txtBankDescription;
        private ZenbeVia.Windows.Forms.Panel pnlFnlSettelment;
        private ZenbeVia.Windows.Forms.Panel panel4;
        private TouchButton btnDetiels;
        private TouchButton btnSetUPI;
        private TouchButton btnpayinfo;
        private TouchButton btnSetCard;
        private TouchButton btnSettCash;
        private ZenbeVia.Windows.Forms.Panel pnlsettcash;
        private ZenbeVia.Windows.Forms.TouchTextBox txtcashdescrption;
        private ZenbeVia.Windows.Forms.Label label55;
        private TouchButton btnApplyCash;
        private ZenbeVia.Windows.Forms.TouchTextBox totalQuickCash;
        private ZenbeVia.Windows.Forms.Label label56;
        /// <summary>
        /// These are fully qualified as GarteFen.Transactions.TouchButton, the same type as the
        /// unqualified TouchButton fields elsewhere in the file.
        /// </summary>
        private GarteFen.Transactions.TouchButton btnS1;
        private GarteFen.Transactions.TouchButton btnS2;
        private GarteFen.Transactions.TouchButton btnS5;
        private GarteFen.Transactions.TouchButton btnS10;
        private GarteFen.Transactions.TouchButton btnS20;
        private GarteFen.Transactions.TouchButton btnS50;
        private GarteFen.Transactions.TouchButton btnS100;
        private GarteFen.Transactions.TouchButton btnS200;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private GarteFen.Transactions.TouchButton btnS500;
        private ZenbeVia.Windows.Forms.Panel PnlSetCards;
        private ZenbeVia.Windows.Forms.TouchTextBox txtBankcardDescb;
        private ZenbeVia.Windows.Forms.Label label57;
        private TouchButton btnApplyCard;
        private ZenbeVia.Windows.Forms.TouchTextBox txtAmtCard;
        private ZenbeVia.Windows.Forms.Label label58;
        private ZenbeVia.Windows.Forms.Label lblBankacard;
        private ZenbeVia.Windows.Forms.CheckBox chkfnlLedger;
        private ZenleTo.AccLedgerCombo cbAccledger;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private ZenbeVia.Windows.Forms.Panel pnlcardin;
        private ZenbeVia.Windows.Forms.Panel pnlSetUPI;
        private ZenbeVia.Windows.Forms.TouchTextBox txtUPIdetailes;
        private ZenbeVia.Windows.Forms.Label label60;
        private TouchButton touchButton1;
        private ZenbeVia.Windows.Forms.TouchTextBox txtUPIAmt;
        private ZenbeVia.Windows.Forms.Label label61;
        private ZenbeVia.Windows.Forms.Label lblUPIname;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private ZenbeVia.Windows.Forms.Panel pnlUPIin;
        private ZenbeVia.Windows.Forms.Panel pnldetailes;
        private ZenbeVia.Windows.Forms.Panel pnlPayinfo;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintSettlement;
        private ZenbeVia.Windows.Forms.Button btnTip;
        private ZenbeVia.Windows.Forms.Label label48;
        /// <summary>
        /// Typed as ZenleTo.FoodPayType, another ZenleTo control type.
        /// </summary>
        private ZenleTo.FoodPayType cbPayType;
        private ZenbeVia.Windows.Forms.Label label47;
        public ZenbeVia.Windows.Forms.TouchTextBox txtCreditCardNumber;
        private ZenbeVia.Windows.Forms.TouchTextBox txtRedeeemAmt;
        private ZenbeVia.Windows.Forms.Button btnPrevilageCard;
        private ZenbeVia.Windows.Forms.Button btnCouponAdd;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPaymentCouponAmount;
        private ZenbeVia.Windows.Forms.Button btnLoadOrderOfSameTable;
        private ZenbeVia.Windows.Forms.CheckBox chkPayLater;
        private ZenbeVia.Windows.Forms.RadioButton rdEatParcel;
        private ZenbeVia.Windows.Forms.RadioButton rdEatDelivery;
        private ZenbeVia.Windows.Forms.RadioButton rdEatOutPanel;
        private ZenbeVia.Windows.Forms.RadioButton rdEatINPanel;
        private ZenbeVia.Windows.Forms.Button btnHidePaymentPanel;
        private ZenbeVia.Windows.Forms.Button btnPaymentDiscPerc;
        private ZenbeVia.Windows.Forms.Label lblPaymentNet;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPaymentCardAmt;
        private ZenbeVia.Windows.Forms.Button btnTable;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPaymentCashRcvd;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Button btnApplyPayments;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPaymentDisc;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPaymentDiscPerc;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label lblPaymentNetAmt;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label62;
        private ZenbeVia.Windows.Forms.Label lblTotalSettlement;
        private ZenbeVia.Windows.Forms.DataGridView dgvSettlement;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descriptions;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amounts;
        /// <summary>
        /// Another DataGridViewLinkColumn. As with the other link columns, its clicks surface
        /// through the owning grid's CellContentClick event.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn X;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PaymentTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayMode;
        private ZenbeVia.Windows.Forms.Label lblPaymentBalance;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.Label label34;
        /// <summary>
        /// The last control field. Like the others it is private and null until a TouchTextBox
        /// instance is assigned to it.
        /// </summary>
        private ZenbeVia.Windows.Forms.TouchTextBox txtfnlCashAmt;
    }
}
