/*
 * Holds the instance state of the frmPOSGlobal form together with its controls. The state is a mix
 * of flags, counters, record identifiers, money totals held as double, and DataTable/DataSet
 * caches. A few static members are shared by every instance of the form. The controls are touch
 * text boxes, digit and letter keypad buttons, payment panels, tab pages and several DataGridViews
 * with their column objects. Nothing here runs code except field initializers, so each value
 * starts at its initializer or at the language default (0, false or null) until the form's other
 * members assign it. The imported namespaces define overlapping control names, which is why most
 * control fields spell out their full namespace.
 */
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using GarteFen.Transactions;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using JalroNia.Inventory.Transactions;
using JalroNia.Inventory.Transactions.Class;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Web.UI.WebControls;
using System.Windows.Controls;
using System.Windows.Forms;
using DataGridView = System.Windows.Forms.DataGridView;
using DataGridViewCell = System.Windows.Forms.DataGridViewCell;
using WpfSecondDisplay;
using System.ServiceProcess;
using System.Windows.Markup;
using System.Dynamic;
using DevExpress.XtraPrinting;
using Microsoft.Win32;
namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Fields
        /// <summary>
        /// VOUCHERTYPE, CUSTOMER_TYPE and VOUCHERPREFIX start as null. Code that calls string
        /// methods on them needs them assigned first.
        /// </summary>
        private String VOUCHERTYPE;
        private String CUSTOMER_TYPE;
        private String VOUCHERPREFIX;

        /// <summary>
        /// Explicitly false, which is also the default for the other bool flags declared without an
        /// initializer.
        /// </summary>
        bool RefreshQuantitySlab = false;
        bool quantitySlabFlag;
        bool AllowStockUpdate;
        /// <summary>
        /// Starts at 0, like every int, long and double field here without an initializer.
        /// </summary>
        int RandomKey;
        int TempRowNumber;
        bool LimitReaches;
        double TotQtyScheme;
        /// <summary>
        /// IsAccUpdate and the totalbankAmt accumulator below both start at their defaults, false
        /// and 0.0.
        /// </summary>
        bool IsAccUpdate;
        double totalbankAmt;

        /// <summary>
        /// A plain int counter starting at 0. Incrementing past int.MaxValue would wrap to a
        /// negative value, because unchecked arithmetic is the C# default.
        /// </summary>
        int pnlvisiblecnt;

        /// <summary>
        /// obParent and obChild are public references to other frmPOSGlobal instances. Through them
        /// one form can reach another form's public fields and controls. Both are null until
        /// assigned, so every access through them must allow for null.
        /// </summary>
        public frmPOSGlobal obParent;
        public frmPOSGlobal obChild;

        /// <summary>
        /// Holds a user identifier as int, while the master IDs below are long.
        /// </summary>
        int CreditSaleAuthorizedUserID;

        /// <summary>
        /// IsRowEdit starts false.
        /// </summary>
        bool IsRowEdit;
        /// <summary>
        /// AccTransMasterID and InvTransMasterID are declared in one statement; each starts at 0.
        /// </summary>
        long AccTransMasterID, InvTransMasterID;
        /// <summary>
        /// isPostedTransaction starts false.
        /// </summary>
        bool isPostedTransaction;
        /// <summary>
        /// A long batch identifier. SelectedProductBatchID further down keeps a batch identifier as
        /// text instead, so the two cannot be compared without converting one.
        /// </summary>
        long _ProductBatchID;

        /// <summary>
        /// Explicitly 0, the same as the long default.
        /// </summary>
        long GiftBatchID = 0;
        /// <summary>
        /// Field initializers run when each form object is created, before its constructor body.
        /// PrevTransDate therefore holds the local clock time at construction, not at any later
        /// sale, until reassigned.
        /// </summary>
        DateTime PrevTransDate = DateTime.Now;
        double GiftProductQty;
        double GiftProductPrice;

        /// <summary>
        /// FOCList is null until a list is assigned; calling Add or Count on it before then throws
        /// NullReferenceException.
        /// </summary>
        List<FOCModel> FOCList;

        /// <summary>
        /// GuId_Transaction is a string and starts null.
        /// </summary>
        string GuId_Transaction;
        int RowNumber;
        int GiftProductRow;
        double SchemeDiscount;



        /// <summary>
        /// dtProductMaster belongs to one form instance, unlike the static dsProducts below, which
        /// all instances share.
        /// </summary>
        DataTable dtProductMaster;
        /// <summary>
        /// dsPartyMaster starts null.
        /// </summary>
        DataSet dsPartyMaster;

        bool isInvokingTrans;
        bool IsSaveClicked;

        /// <summary>
        /// PartyAccTransDetailID and PartyCashRcvdTransDetailID are separate long identifiers, each
        /// starting at 0.
        /// </summary>
        long PartyAccTransDetailID;
        long PartyCashRcvdTransDetailID;
        /// <summary>
        /// cardLedgeer starts false.
        /// </summary>
        bool cardLedgeer;
        /// <summary>
        /// Explicitly initialised to 0.
        /// </summary>
        long OldLedgerID = 0;





        /// <summary>
        /// Public, so code holding a reference to this form can read or set it directly.
        /// </summary>
        public int PrivilageCardID = 0;

        /// <summary>
        /// DsBillWiseTrans starts null.
        /// </summary>
        DataSet DsBillWiseTrans;
        /// <summary>
        /// Constructor is the one bool flag here that starts true before any constructor runs. It
        /// reads true from object creation until some code clears it.
        /// </summary>
        bool Constructor = true;
        /// <summary>
        /// dtTemp is public and null until a table is assigned.
        /// </summary>
        public DataTable dtTemp;
        /// <summary>
        /// CloseAfterSave is public and starts false; callers can set it on a form they hold.
        /// </summary>
        public bool CloseAfterSave = false;

        /// <summary>
        /// IsLoading explicitly starts false.
        /// </summary>
        bool IsLoading = false;
        bool IsBoth;

        /// <summary>
        /// TotcashAmt through UPIOnly are eight double accumulators, all starting at 0.0. Doubles
        /// store binary fractions, so a value such as 0.1 is held approximately.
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
        /// −1 is below every valid DataGridView row index, which starts at 0, so this value matches
        /// no row until a real index is stored.
        /// </summary>
        int LastSelectedRowNumber = -1;

        /// <summary>
        /// DiscountAthenticated and DiscountAthenticatedAmount are declared together and start at
        /// false and 0.
        /// </summary>
        bool DiscountAthenticated = false;
        double DiscountAthenticatedAmount = 0;


        bool HasUnSavedTransactions = false;
        /// <summary>
        /// UnsavedTransactionCount is static, so one counter is shared by every frmPOSGlobal in the
        /// process. It keeps its value after individual forms close.
        /// </summary>
        public static int UnsavedTransactionCount = 0;
        /// <summary>
        /// DiscAuthenticationEmpID is an int employee identifier starting at 0.
        /// </summary>
        int DiscAuthenticationEmpID = 0;

        /// <summary>
        /// dtNBCitems starts null.
        /// </summary>
        DataTable dtNBCitems;

       


        /// <summary>
        /// InvMasterIDForReprint is a long master identifier starting at 0.
        /// </summary>
        long InvMasterIDForReprint;


        /// <summary>
        /// IsSalesOrder through SOTransMasterID are public, so another form or class holding this
        /// instance can set them before the form uses them.
        /// </summary>
        public bool IsSalesOrder = false;
        public bool IsPrivilageCardDisc = false;
        public long SalesOrderVchNo = 0;
        public long SOTransMasterID;
        string Msg;
        /// <summary>
        /// UPIledger and BankCardledger are separate from UPILedgerID further down. The names
        /// differ in spelling and case, and C# treats them as distinct fields.
        /// </summary>
        long UPIledger = 0;
        long BankCardledger = 0;

        /// <summary>
        /// TotalUPIAmount and TotalCardAmount are separate fields from UPIOnly, cardOnly and
        /// TotcardAmt above; each keeps its own value.
        /// </summary>
        double TotalUPIAmount;
        double TotalCardAmount;



        /// <summary>
        /// RedeemPoint is a public double starting at 0.
        /// </summary>
        public double RedeemPoint = 0;

        /// <summary>
        /// IsAllinOnePosted is public and starts false.
        /// </summary>
        public bool IsAllinOnePosted = false;
        /// <summary>
        /// BankCardIndex and BankUPIIndex both start at 0, which is also the first valid index.
        /// Their starting value alone does not separate a chosen first entry from nothing chosen,
        /// unlike the −1 in LastSelectedRowNumber.
        /// </summary>
        int BankCardIndex;
        int BankUPIIndex;
        /// <summary>
        /// PrevilageCardNumber is a public string that starts null.
        /// </summary>
        public string PrevilageCardNumber;


        /// <summary>
        /// OpenedFormCount is static, so every instance reads and writes the same count. It
        /// outlives each closed form.
        /// </summary>
        public static int OpenedFormCount = 0;


        /// <summary>
        /// IsCreditSale starts false; LoyaltyCardPerc is public and starts at 0.
        /// </summary>
        bool IsCreditSale;
        public double LoyaltyCardPerc = 0;

        /// <summary>
        /// pos1 to pos4 are four static slots of the form's own type. Whatever they reference is
        /// reachable from every instance and stays alive after the form that stored it closes,
        /// until the slot is cleared.
        /// </summary>
        static frmPOSGlobal pos1;
        static frmPOSGlobal pos2;
        static frmPOSGlobal pos3;
        static frmPOSGlobal pos4;


        /// <summary>
        /// dsProducts is a single static DataSet shared by all instances. Once any form assigns it,
        /// every other frmPOSGlobal sees the same object.
        /// </summary>
        static DataSet dsProducts;
        #endregion

        /// <summary>
        /// FreeItemBatchID is a private long batch identifier starting at 0.
        /// </summary>
        private long FreeItemBatchID;

        /// <summary>
        /// MinQty is a long, unlike the double quantity fields, so it holds whole numbers only. A
        /// fractional value would have to be cast or rounded before storing.
        /// </summary>
        private long MinQty;
        /// <summary>
        /// dtFreeQty and dtCouponDetails start null.
        /// </summary>
        private DataTable dtFreeQty;
        private DataTable dtCouponDetails;



        /// <summary>
        /// SelectedProductBatchID keeps a batch identifier as a string, starting null.
        /// </summary>
        string SelectedProductBatchID;



        /// <summary>
        /// ISPOSTransaction is explicitly true at creation.
        /// </summary>
        bool ISPOSTransaction = true;
        /// <summary>
        /// originalExStyle and enableFormLevelDoubleBuffering are two declarations on one line.
        /// originalExStyle starts at 0; enableFormLevelDoubleBuffering starts true.
        /// </summary>
        int originalExStyle; bool enableFormLevelDoubleBuffering = true;
        /// <summary>
        /// WrongWeight starts false.
        /// </summary>
        private bool WrongWeight = false;
        /// <summary>
        /// freeQtyDictionary is created empty with the default string comparer, which is ordinal
        /// and case-sensitive. Keys differing only in case are separate entries. Reading a missing
        /// key with the indexer throws KeyNotFoundException; TryGetValue returns false instead.
        /// </summary>
        private Dictionary<string, double> freeQtyDictionary = new Dictionary<string, double>();
        /// <summary>
        /// IsAuthorised is public and starts false.
        /// </summary>
        public bool IsAuthorised = false;
        string CreditMsg;
        /// <summary>
        /// isMaxHeightSet and MAxdgvheight start at false and 0.
        /// </summary>
        bool isMaxHeightSet;
        int MAxdgvheight;
        /// <summary>
        /// Through the DataGridView alias this is the plain WinForms grid, not the ZenbeVia grid
        /// used by dgvInventory and the others. Code that uses ZenbeVia-only members cannot use it.
        /// It is public and null until assigned.
        /// </summary>
        public DataGridView dgvMultiSO;
        /// <summary>
        /// HasMultiSOSelected is public and starts false.
        /// </summary>
        public bool HasMultiSOSelected = false;
        /// <summary>
        /// CrediNoteTransID is a long identifier starting at 0.
        /// </summary>
        long CrediNoteTransID;
        /// <summary>
        /// blnAskAuthorizationforHold is one of the few flags here that start true.
        /// </summary>
        bool blnAskAuthorizationforHold = true;
        /// <summary>
        /// RedeemDiscountAmt is a double starting at 0.
        /// </summary>
        double RedeemDiscountAmt;

        /// <summary>
        /// SDWPF is a static reference to a WindowSecondDisplay, so the field holds at most one
        /// such window for the whole process. That window is shared by every instance and kept
        /// alive after the forms close.
        /// </summary>
        private static WindowSecondDisplay SDWPF;

        /// <summary>
        /// SDBillDetailsShow starts false.
        /// </summary>
        bool SDBillDetailsShow;
        string LastBillUPIAmt = "";

        /// <summary>
        /// ActiveButton is typed as the plain WinForms Button, not the ZenbeVia Button used by most
        /// button fields. It can hold any control deriving from System.Windows.Forms.Button. It is
        /// public and starts null.
        /// </summary>
        public System.Windows.Forms.Button ActiveButton;
        /// <summary>
        /// UPIs starts null; UPILedgerID and PaymentTypeIDS below both start at 0.
        /// </summary>
        DataSet UPIs;
        long UPILedgerID = 0;
        long PaymentTypeIDS = 0;
        /// <summary>
        /// dgvSettlementRowIndex starts at 0, which is a valid row index.
        /// </summary>
        int dgvSettlementRowIndex;

        /// <summary>
        /// SDBillDetailsTimer starts at 4 rather than the int default of 0.
        /// </summary>
        int SDBillDetailsTimer = 4;

        /// <summary>
        /// DecimalPoints is stored as a string, so it must be parsed before use as a count.
        /// </summary>
        string DecimalPoints;

        /// <summary>
        /// An IContainer disposes each component added to it when the container itself is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblNetAmount;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label7;
        /// <summary>
        /// pnlGNkeyboard is the panel hosting the digit, point, 00, X, Clear and Enter buttons
        /// declared next.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlGNkeyboard;
        private ZenbeVia.Windows.Forms.Button btnClear;
        private ZenbeVia.Windows.Forms.Button btnX;
        private ZenbeVia.Windows.Forms.Button btnEnter;
        private ZenbeVia.Windows.Forms.Button btnDigit3;
        private ZenbeVia.Windows.Forms.Button btnDigit2;
        private ZenbeVia.Windows.Forms.Button btnDigit1;
        private ZenbeVia.Windows.Forms.Button btnDigit6;
        private ZenbeVia.Windows.Forms.Button btnDigit5;
        private ZenbeVia.Windows.Forms.Button btnDigit4;
        private ZenbeVia.Windows.Forms.Button btnDigit9;
        private ZenbeVia.Windows.Forms.Button btnDigit8;
        private ZenbeVia.Windows.Forms.Button btnDigit7;
        /// <summary>
        /// btnDigit00 sits alongside the single digits 0 to 9 and the point button on the numeric
        /// keypad.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnDigit00;
        private ZenbeVia.Windows.Forms.Button btnPoint;
        private ZenbeVia.Windows.Forms.Button btnDigit0;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.Panel pnlTab;
        /// <summary>
        /// tabControl1 and tabControl2 are ZenbeVia TabControls, while the pages declared here are
        /// plain System.Windows.Forms.TabPage objects.
        /// </summary>
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZenbeVia.Windows.Forms.Button btnVoidItem;
        /// <summary>
        /// btnFinish is a ZenbeVia RoundedButton, a different type from the ordinary ZenbeVia
        /// Button.
        /// </summary>
        private ZenbeVia.Windows.Forms.RoundedButton btnFinish;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Label lblProductName;
        private ZenbeVia.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage Details;
        /// <summary>
        /// pnlDiscount groups the discount amount and percent touch boxes, the total and balance
        /// labels, and the apply button.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlDiscount;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label lblDiscPnlTotal;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPnlDisc;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscPnlPerc;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Button btnDiscPnlApply;
        private ZenbeVia.Windows.Forms.Label lblDiscPnlBalance;
        private ZenbeVia.Windows.Forms.Label label12;
        /// <summary>
        /// tabSettings is a WinForms TabPage; pnlSettings below holds the settings checkboxes.
        /// </summary>
        private System.Windows.Forms.TabPage tabSettings;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label15;
        /// <summary>
        /// cbParty is a ZenleTo.AccLedgerCombo, the same type as cbledgerbank and cbAccledger
        /// further down.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbParty;
        /// <summary>
        /// cbWarehouse and cbPriceCategory are ZenleTo combos, each typed for its own kind of list.
        /// </summary>
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        /// <summary>
        /// dgvInventory is a ZenbeVia DataGridView; the column fields from SINO to ColSchemeName
        /// are the column objects for a grid.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        /// <summary>
        /// chkAutoIncrement through chkAutoCalculation are ZenbeVia CheckBoxes grouped in
        /// pnlSettings.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.CheckBox chkQtyAfterBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSalesman;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label lblCRNAmount;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.Label lblRoundAmt;
        private ZenbeVia.Windows.Forms.Label label20;
        /// <summary>
        /// txtData is a plain WinForms TextBox, not a TouchTextBox like most input boxes here.
        /// </summary>
        private System.Windows.Forms.TextBox txtData;
        /// <summary>
        /// pnlCash, pnlCard and pnlCreditNote each pair an amount box or label with balance and
        /// total labels and an apply button.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlCash;
        private ZenbeVia.Windows.Forms.Button btnCashPnlApply;
        private ZenbeVia.Windows.Forms.Label lblCashPanelBalance;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.Label lblCashRcvd;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.Label lblCashTotal;
        private ZenbeVia.Windows.Forms.Panel pnlCard;
        private ZenbeVia.Windows.Forms.Button btnCardApply;
        private ZenbeVia.Windows.Forms.Label lblCardPnlBalance;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCardPnlAmnt;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.Label lblCardTotal;
        private ZenbeVia.Windows.Forms.Button btnDiscount;
        private ZenbeVia.Windows.Forms.TouchTextBox txtQty;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Panel pnlCreditNote;
        private ZenbeVia.Windows.Forms.Button btnCreditNoteApply;
        private ZenbeVia.Windows.Forms.Label lblCreditNotePnlBalance;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCreditNotePnlAmt;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label lblCreditNotePnlTotal;
        private ZenbeVia.Windows.Forms.Label lblStartTime;
        private ZenbeVia.Windows.Forms.Label lblCurrentTime;
        private ZenbeVia.Windows.Forms.Label lblCounterName;
        private ZenbeVia.Windows.Forms.Label lblLoggedUser;
        private ZenbeVia.Windows.Forms.Label lblDateTime;
        private ZenbeVia.Windows.Forms.Button btnLoyaltyCard;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.TouchTextBox txtAddress;
        private ZenbeVia.Windows.Forms.TouchTextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.TouchTextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnNextVchr;
        private ZenbeVia.Windows.Forms.Button btnPrevVchr;
        private ZenbeVia.Windows.Forms.Label lblMainBalance;
        private ZenbeVia.Windows.Forms.Label lblVoucherNum;
        private ZenbeVia.Windows.Forms.Label lblVchrPrefix;
        private ZenbeVia.Windows.Forms.Button btnItemlookup;
        private ZenbeVia.Windows.Forms.Button btnShowDiscPerc;
        /// <summary>
        /// pnlVoidItem holds txtVoidBarcode, a separate barcode input from txtBarcode.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlVoidItem;
        private ZenbeVia.Windows.Forms.TouchTextBox txtVoidBarcode;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCrCardDetails;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.StatusBar statusBar;
        /// <summary>
        /// pnlNonBarcodeItem holds dgvNonBarCodeItem and its search box; pnlNonBCBatch holds
        /// dgvNonBCBatch.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlNonBarcodeItem;
        private ZenbeVia.Windows.Forms.DataGridView dgvNonBarCodeItem;
        private ZenbeVia.Windows.Forms.TouchTextBox txtNonBCodeItemSearch;
        private ZenbeVia.Windows.Forms.Panel pnlNonBCBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvNonBCBatch;
        private ZenbeVia.Windows.Forms.Button btnCharacterKB;
        /// <summary>
        /// NonBCItem, NonBCProductID and NonBCBatchID are plain WinForms text columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn NonBCItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn NonBCProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NonBCBatchID;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscAuthenticationPswd;
        private ZenbeVia.Windows.Forms.Label lblDiscAuthPwsd;
        /// <summary>
        /// pnlChrKeyBoard hosts the letter keypad buttons that follow, including Caps, BackSpace,
        /// Clear and Enter. Their names mix btnKB plus a letter with numbered buttonN names.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlChrKeyBoard;
        private ZenbeVia.Windows.Forms.Button button27;
        private ZenbeVia.Windows.Forms.Button btnKBP;
        private ZenbeVia.Windows.Forms.Button btnKBO;
        private ZenbeVia.Windows.Forms.Button button14;
        private ZenbeVia.Windows.Forms.Button button20;
        private ZenbeVia.Windows.Forms.Button button21;
        private ZenbeVia.Windows.Forms.Button btnKBI;
        private ZenbeVia.Windows.Forms.Button btnKBU;
        private ZenbeVia.Windows.Forms.Button button9;
        private ZenbeVia.Windows.Forms.Button button10;
        private ZenbeVia.Windows.Forms.Button button11;
        private ZenbeVia.Windows.Forms.Button button6;
        private ZenbeVia.Windows.Forms.Button button7;
        private ZenbeVia.Windows.Forms.Button btnKBQ;
        private ZenbeVia.Windows.Forms.Button btnKBY;
        private ZenbeVia.Windows.Forms.Button btnKBT;
        private ZenbeVia.Windows.Forms.Button btnKBR;
        private ZenbeVia.Windows.Forms.Button btnKBE;
        private ZenbeVia.Windows.Forms.Button btnKBW;
        private ZenbeVia.Windows.Forms.Button btnA;
        private ZenbeVia.Windows.Forms.Button button55;
        private ZenbeVia.Windows.Forms.Button btnCaps;
        private ZenbeVia.Windows.Forms.Button button49;
        private ZenbeVia.Windows.Forms.Button button51;
        private ZenbeVia.Windows.Forms.Button button52;
        private ZenbeVia.Windows.Forms.Button button53;
        private ZenbeVia.Windows.Forms.Button button28;
        private ZenbeVia.Windows.Forms.Button button24;
        private ZenbeVia.Windows.Forms.Button button22;
        private ZenbeVia.Windows.Forms.Button button23;
        private ZenbeVia.Windows.Forms.Button button15;
        private ZenbeVia.Windows.Forms.Button button16;
        private ZenbeVia.Windows.Forms.Button button17;
        private ZenbeVia.Windows.Forms.Button button12;
        private ZenbeVia.Windows.Forms.Button button13;
        private ZenbeVia.Windows.Forms.Button btnZ;
        private ZenbeVia.Windows.Forms.Button button30;
        private ZenbeVia.Windows.Forms.Button button31;
        private ZenbeVia.Windows.Forms.Button btnKBL;
        private ZenbeVia.Windows.Forms.Button button33;
        private ZenbeVia.Windows.Forms.Button btnKBM;
        private ZenbeVia.Windows.Forms.Button btnKBK;
        private ZenbeVia.Windows.Forms.Button btnKBJ;
        private ZenbeVia.Windows.Forms.Button btnKBN;
        private ZenbeVia.Windows.Forms.Button btnKBB;
        private ZenbeVia.Windows.Forms.Button btnKBV;
        private ZenbeVia.Windows.Forms.Button btnKBC;
        private ZenbeVia.Windows.Forms.Button btnKBX;
        private ZenbeVia.Windows.Forms.Button btnKBZ;
        private ZenbeVia.Windows.Forms.Button btnKBH;
        private ZenbeVia.Windows.Forms.Button btnKBG;
        private ZenbeVia.Windows.Forms.Button btnKBF;
        private ZenbeVia.Windows.Forms.Button btnKBD;
        private ZenbeVia.Windows.Forms.Button btnKBS;
        private ZenbeVia.Windows.Forms.Button btnKBA;
        private ZenbeVia.Windows.Forms.Button btnBackSpace;
        private ZenbeVia.Windows.Forms.Button btnClearKB;
        private ZenbeVia.Windows.Forms.Button button38;
        private ZenbeVia.Windows.Forms.Button btnReprint;
        private ZenbeVia.Windows.Forms.Button btnGoToParent;
        private ZenbeVia.Windows.Forms.Button btnGoToChild;
        private ZenbeVia.Windows.Forms.Button button41;
        /// <summary>
        /// imageList1 is a WinForms ImageList.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// pnlFirst holds btnContinue and pbLogo, a plain WinForms PictureBox.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlFirst;
        private ZenbeVia.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.PictureBox pbLogo;
        private ZenbeVia.Windows.Forms.Button btnBackToMain;
        private ZenbeVia.Windows.Forms.Button btnSetCashRcvd;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSRVchrNo;
        private ZenbeVia.Windows.Forms.Button btnLoadSRAmount;
        /// <summary>
        /// txtBarcode is a TouchTextBox separate from txtVoidBarcode and txtNonBCodeItemSearch.
        /// </summary>
        private ZenbeVia.Windows.Forms.TouchTextBox txtBarcode;
        /// <summary>
        /// timer1 and tmrGeneral are both ZenbeVia Timers.
        /// </summary>
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        /// <summary>
        /// pnlLoyaltyCards holds the loyalty card number box, its apply button and several labels.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlLoyaltyCards;
        private ZenbeVia.Windows.Forms.TouchTextBox txtLoyaltyCardNo;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.Button btnLoyaltyCardsApply;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.Label lblAddPrCd;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.Label lblLoyaltyCardHolder;
        private ZenbeVia.Windows.Forms.Button btnPrintPrevBill;
        /// <summary>
        /// pnlAuthorization holds txtAuthorize and btnAuthorize.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlAuthorization;
        private ZenbeVia.Windows.Forms.TouchTextBox txtAuthorize;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.Button btnAuthorize;
        private ZenbeVia.Windows.Forms.Button btnNextCustomer;
        /// <summary>
        /// btnHold1 to btnHold4 are public, so code outside this class can change their text,
        /// visibility or handlers. There are four hold buttons and four static pos slots.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button btnHold2;
        public ZenbeVia.Windows.Forms.Button btnHold1;
        public ZenbeVia.Windows.Forms.Button btnHold3;
        public ZenbeVia.Windows.Forms.Button btnHold4;
        /// <summary>
        /// btnClose is public like the hold buttons.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Button btnShiftOpenClose;
        /// <summary>
        /// pnlSalesOrder holds txtSalesOrderNumber.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlSalesOrder;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSalesOrderNumber;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.Button btnKBEnter;
        private ZenbeVia.Windows.Forms.Button btnAddQty;
        private ZenbeVia.Windows.Forms.Button btnMinusQty;
        private ZenbeVia.Windows.Forms.Button btnLoyaltyCardNo;
        /// <summary>
        /// llbParty is a ZenbeVia LinkLabel, while lblAddNewPrivCard and lblPrevMobileNo are
        /// System.Windows.Forms LinkLabels.
        /// </summary>
        private ZenbeVia.Windows.Forms.LinkLabel llbParty;
        private ZenbeVia.Windows.Forms.Label lblCreditSaleInfo;
        private ZenbeVia.Windows.Forms.Button btnPrivilageCard;
        /// <summary>
        /// pnlPrivilageCard holds txtPrivilageCardNo.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlPrivilageCard;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPrivilageCardNo;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Button btnShowGrandTotal;
        /// <summary>
        /// pnlLastBillDetails groups the last-bill labels and its own close button.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlLastBillDetails;
        private ZenbeVia.Windows.Forms.Label lblLastBillBalance;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.Label lblLastBillCashRecvd;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.Label lblLastBillCardAmt;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label lblLastBillCreditNote;
        private ZenbeVia.Windows.Forms.Button btnpnlLastBillDetailsClose;
        private ZenbeVia.Windows.Forms.Label lblLastBillGrandTotal;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.Label lblExpDate;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Button btnOpenCashDrawer;
        /// <summary>
        /// lblGrandTotal through txtMobileNo are public, so another object holding this form can
        /// read or overwrite these totals and inputs directly.
        /// </summary>
        public ZenbeVia.Windows.Forms.Label lblGrandTotal;
        public ZenbeVia.Windows.Forms.Label lblBillDiscPerc;
        public ZenbeVia.Windows.Forms.Label lblCardAmt;
        public ZenbeVia.Windows.Forms.Label lblFinalCashRcvd;
        public ZenbeVia.Windows.Forms.Label lblBillDiscount;
        public ZenbeVia.Windows.Forms.Label lblFinalBalance;
        public ZenbeVia.Windows.Forms.Label lblLoyaltyBalance;
        public ZenbeVia.Windows.Forms.TouchTextBox txtRedeem;
        public ZenbeVia.Windows.Forms.Label lblAddPrvAmount;
        /// <summary>
        /// cbSalesMan is a public ZenleTo.EmployeeCombo.
        /// </summary>
        public ZenleTo.EmployeeCombo cbSalesMan;
        public ZenbeVia.Windows.Forms.TouchTextBox txtCashRcvd;
        public ZenbeVia.Windows.Forms.TouchTextBox txtPartyName;
        /// <summary>
        /// txtPrevOldBalance is declared as a Label despite its prefix, so it is not an editable
        /// text box.
        /// </summary>
        public ZenbeVia.Windows.Forms.Label txtPrevOldBalance;
        public ZenbeVia.Windows.Forms.TouchTextBox txtMobileNo;
        /// <summary>
        /// txtShortCut is a ZenbeVia TextBox, distinct from both TouchTextBox and the WinForms
        /// TextBox txtData.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtShortCut;
        private ZenbeVia.Windows.Forms.Button btnSync;
        private ZenbeVia.Windows.Forms.Button btnInvReport;
        private ZenbeVia.Windows.Forms.CheckBox chkIsReturnItem;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.CheckBox chkInvoiceMultiSO;
        private ZenbeVia.Windows.Forms.Button btnCreditNote;
        private ZenbeVia.Windows.Forms.Button btnCoupons;
        private ZenbeVia.Windows.Forms.Button btnIncrementQty;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.TouchTextBox txtLedCode;
        private ZenbeVia.Windows.Forms.Button btnPosReturn;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        /// <summary>
        /// cbProductUnits is a ZenleTo.ProductUnitCombo.
        /// </summary>
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Button btnApplydiscountstoItems;
        /// <summary>
        /// btnLock is public.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button btnLock;
        private ZenbeVia.Windows.Forms.Label lblCouponAmountTotal;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Button btnOrder;
        /// <summary>
        /// tabFastMovingItem is a plain WinForms TabPage holding the radio buttons and the product
        /// and unit buttons that follow.
        /// </summary>
        private System.Windows.Forms.TabPage tabFastMovingItem;
        /// <summary>
        /// RadioButton is fully qualified because WPF's System.Windows.Controls, also imported,
        /// defines a RadioButton too.
        /// </summary>
        private System.Windows.Forms.RadioButton rdFastKeyboard5;
        private System.Windows.Forms.RadioButton rdFastKeyboard4;
        private System.Windows.Forms.RadioButton rdFastKeyboard3;
        private System.Windows.Forms.RadioButton rdFastKeyboard2;
        private System.Windows.Forms.RadioButton rdFastKeyboard1;
        private ZenbeVia.Windows.Forms.Button btnUnit4;
        private ZenbeVia.Windows.Forms.Button btnUnit3;
        private ZenbeVia.Windows.Forms.Button btnUnit2;
        /// <summary>
        /// btnProduct1 to btnProduct12 and btnUnit1 to btnUnit6 are ZenbeVia Buttons on the
        /// fast-moving item tab.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnProduct12;
        private ZenbeVia.Windows.Forms.Button btnProduct11;
        private ZenbeVia.Windows.Forms.Button btnProduct10;
        private ZenbeVia.Windows.Forms.Button btnProduct9;
        private ZenbeVia.Windows.Forms.Button btnProduct8;
        private ZenbeVia.Windows.Forms.Button btnProduct7;
        private ZenbeVia.Windows.Forms.Button btnProduct6;
        private ZenbeVia.Windows.Forms.Button btnProduct5;
        private ZenbeVia.Windows.Forms.Button btnProduct4;
        private ZenbeVia.Windows.Forms.Button btnUnit1;
        private ZenbeVia.Windows.Forms.Button btnProduct3;
        private ZenbeVia.Windows.Forms.Button btnProduct2;
        private ZenbeVia.Windows.Forms.Button btnProduct1;
        private ZenbeVia.Windows.Forms.Button btnUnit5;
        private ZenbeVia.Windows.Forms.Button btnUnit6;
        private ZenbeVia.Windows.Forms.Button btnRedeem200;
        private ZenbeVia.Windows.Forms.Button btnRedeem100;
        private ZenbeVia.Windows.Forms.Button btnRedeem150;
        private ZenbeVia.Windows.Forms.Button btnRedeem50;
        /// <summary>
        /// btnPartySearch is a plain WinForms Button, unlike the neighbouring ZenbeVia buttons.
        /// </summary>
        private System.Windows.Forms.Button btnPartySearch;
        private System.Windows.Forms.LinkLabel lblAddNewPrivCard;
        private ZenbeVia.Windows.Forms.Label lblCustomerType;
        /// <summary>
        /// btnBilldiscountDownTaxRate and txtTaxOnDisc are a ZenbeVia Button and a ZenbeVia
        /// TextBox.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenbeVia.Windows.Forms.Label label52;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private System.Windows.Forms.LinkLabel lblPrevMobileNo;
        private ZenbeVia.Windows.Forms.Timer tmrGeneral;
        private ZenbeVia.Windows.Forms.Button btnSendAmountToSwipingMachine;
        /// <summary>
        /// SINO to ColSchemeName are column objects; their field order is not necessarily their
        /// display order in a grid.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn SINO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        /// <summary>
        /// Qty is the only column in this set of a ZenbeVia type, DataGridViewNumericTextBoxColumn;
        /// the rest are WinForms columns.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        /// <summary>
        /// Unit is a DataGridViewLinkColumn. Its cells draw as links, and clicking one raises the
        /// grid's CellContentClick event.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn Unit;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        /// <summary>
        /// Serial is a DataGridViewButtonColumn; a click on its cell button also raises
        /// CellContentClick.
        /// </summary>
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        /// <summary>
        /// RemoveCol is another link column, handled through the same CellContentClick event as
        /// Unit.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchaseCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemType;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeQtyLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeFreeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeProcessed;
        private System.Windows.Forms.DataGridViewTextBoxColumn ScannedBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ISWeighingScaleBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsSchemeItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActualPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SchemeType;
        private System.Windows.Forms.DataGridViewTextBoxColumn HSNCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cess;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdditionalTaxPercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxPercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn TaxMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SERemarksID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Remarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpiryDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn OrderDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitConversion;
        private System.Windows.Forms.DataGridViewTextBoxColumn GiftID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GiftLineNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn GiftDisc;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceBreakUpMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductSKU;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreeBilledQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreeStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreeStockQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn FreeStockQtyMaster;
        private System.Windows.Forms.DataGridViewTextBoxColumn QtyDecimalPoints;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActualQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn UOMPacking;
        private System.Windows.Forms.DataGridViewTextBoxColumn BasePriceLevel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvProductColOfferDiscountPercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvProductColSchemeValueP;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvProductColSchemeValueN;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvProductColBillDiscPercentage;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvProductColMrpNet;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvProductColSpecialSchemePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColSchemeName;
        /// <summary>
        /// lblTotTax is a ZenleTo.TaxInfoLookupEdit, not a label, despite its prefix.
        /// </summary>
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.Button btnUPIshow;
        private ZenbeVia.Windows.Forms.Button btnbankShow;
        /// <summary>
        /// pnlsettlmenttype, PnlUPI and pnlbankcard are ZenbeVia Panels for the settlement and UPI
        /// and card entry areas.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlsettlmenttype;
        private ZenbeVia.Windows.Forms.Panel PnlUPI;
        private ZenbeVia.Windows.Forms.Button btnApplyUPI;
        private ZenbeVia.Windows.Forms.CheckBox chkmoreUPI;
        /// <summary>
        /// dgvUPI is a ZenbeVia grid; Ledger through remove further down are plain WinForms column
        /// objects.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvUPI;
        /// <summary>
        /// cbUPI is a ZenleTo.UPICombo and cbBankcards a ZenleTo.BankCard.
        /// </summary>
        private ZenleTo.UPICombo cbUPI;
        private ZenbeVia.Windows.Forms.Label label53;
        private ZenbeVia.Windows.Forms.TouchTextBox txtUPITotal;
        private ZenbeVia.Windows.Forms.Button btnUPIadd;
        private ZenbeVia.Windows.Forms.Button btnUPICanl;
        private ZenbeVia.Windows.Forms.Label label27;
        /// <summary>
        /// lblTitle, labelControl1 to labelControl4 are DevExpress LabelControls, the reason for
        /// the DevExpress.XtraEditors import.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.Panel pnlbankcard;
        private ZenbeVia.Windows.Forms.Button btnApplyCards;
        private ZenbeVia.Windows.Forms.CheckBox chkmoreCard;
        private ZenleTo.BankCard cbBankcards;
        private ZenbeVia.Windows.Forms.Label label54;
        private ZenbeVia.Windows.Forms.TouchTextBox txtcardTotal;
        private ZenbeVia.Windows.Forms.Button btnbankcardadd;
        private ZenbeVia.Windows.Forms.Button btnBankCnl;
        private ZenbeVia.Windows.Forms.Label label51;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenleTo.AccLedgerCombo cbledgerbank;
        private ZenbeVia.Windows.Forms.CheckBox chkledger;
        private ZenbeVia.Windows.Forms.Label label36;
        public ZenbeVia.Windows.Forms.TouchTextBox txtBankDescrpition;
        private ZenbeVia.Windows.Forms.Label label24;
        public ZenbeVia.Windows.Forms.TouchTextBox txtUPIDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ledger;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPIDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPITypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPItype;
        private System.Windows.Forms.DataGridViewLinkColumn remove;
        private System.Windows.Forms.Button btnGift;
        /// <summary>
        /// BWGiftChecker is a public BackgroundWorker. Its DoWork handler runs on a thread-pool
        /// thread, so it must not touch these controls directly. ProgressChanged and
        /// RunWorkerCompleted are raised through the synchronization context captured when
        /// RunWorkerAsync is called, which is the UI thread when called from the form.
        /// </summary>
        public System.ComponentModel.BackgroundWorker BWGiftChecker;
        /// <summary>
        /// pnlFnlSettelment and panel1 are ZenbeVia Panels.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlFnlSettelment;
        private ZenbeVia.Windows.Forms.Panel panel1;
        /// <summary>
        /// These buttons use TouchButton from GarteFen.Transactions. Both that namespace and
        /// JalroNia.Inventory.Transactions are imported, so the full name is needed to
        /// choose between them.
        /// </summary>
        private GarteFen.Transactions.TouchButton btnSetUPI;
        private GarteFen.Transactions.TouchButton btnSetCoupons;
        private GarteFen.Transactions.TouchButton btnSetCard;
        private GarteFen.Transactions.TouchButton btnSettCash;
        /// <summary>
        /// pnlsettcash, pnlSetUPI and pnlUPIin are ZenbeVia Panels for the cash and UPI settlement
        /// areas.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlsettcash;
        private ZenbeVia.Windows.Forms.Panel pnlSetUPI;
        private ZenbeVia.Windows.Forms.Panel pnlUPIin;
        /// <summary>
        /// This TouchButton comes from JalroNia.Inventory.Transactions, a different type
        /// from the GarteFen.Transactions TouchButton used for the settlement buttons above.
        /// </summary>
        private GarteFen.Transactions.TouchButton btnS500;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        /// <summary>
        /// btnS1 through btnS200 are declared as GarteFen.Transactions.TouchButton, the same type
        /// as btnS500 and the settlement buttons.
        /// </summary>
        private GarteFen.Transactions.TouchButton btnS1;
        private GarteFen.Transactions.TouchButton btnS2;
        private GarteFen.Transactions.TouchButton btnS5;
        private GarteFen.Transactions.TouchButton btnS10;
        private GarteFen.Transactions.TouchButton btnS20;
        private GarteFen.Transactions.TouchButton btnS50;
        private GarteFen.Transactions.TouchButton btnS100;
        private GarteFen.Transactions.TouchButton btnS200;
        /// <summary>
        /// totalQuickCash is a TouchTextBox; btnApplyCash below is also a GarteFen TouchButton.
        /// </summary>
        private ZenbeVia.Windows.Forms.TouchTextBox totalQuickCash;
        private ZenbeVia.Windows.Forms.Label label42;
        private GarteFen.Transactions.TouchButton btnApplyCash;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private ZenbeVia.Windows.Forms.Label lblUPIname;
        /// <summary>
        /// touchButton1 is declared as GarteFen.Transactions.TouchButton.
        /// </summary>
        private GarteFen.Transactions.TouchButton touchButton1;
        private ZenbeVia.Windows.Forms.TouchTextBox txtUPIAmt;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.TouchTextBox txtUPIdetailes;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.TouchTextBox txtcashdescrption;
        private ZenbeVia.Windows.Forms.Label label55;
        /// <summary>
        /// PnlSetCards and pnlcardin are ZenbeVia Panels; chkfnlLedger and cbAccledger sit with
        /// them.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel PnlSetCards;
        private ZenbeVia.Windows.Forms.Panel pnlcardin;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private ZenbeVia.Windows.Forms.Label label56;
        private ZenbeVia.Windows.Forms.CheckBox chkfnlLedger;
        private ZenleTo.AccLedgerCombo cbAccledger;
        private ZenbeVia.Windows.Forms.TouchTextBox txtBankcardDescb;
        private ZenbeVia.Windows.Forms.Label label57;
        /// <summary>
        /// btnApplyCard is a GarteFen TouchButton, separate from btnApplyCards and btnCardApply.
        /// </summary>
        private GarteFen.Transactions.TouchButton btnApplyCard;
        private ZenbeVia.Windows.Forms.TouchTextBox txtAmtCard;
        private ZenbeVia.Windows.Forms.Label label58;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// dgvBankcard is a ZenbeVia grid; bankLedger through remove2 are plain WinForms column
        /// objects.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvBankcard;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardType;
        private System.Windows.Forms.DataGridViewLinkColumn remove2;
        private ZenbeVia.Windows.Forms.Label label60;
        /// <summary>
        /// lblTotalSettlement is a ZenbeVia Label.
        /// </summary>
        private ZenbeVia.Windows.Forms.Label lblTotalSettlement;
        /// <summary>
        /// dgvSettlement is a ZenbeVia grid; Sl through PayMode are WinForms column objects, with X
        /// as a link column.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvSettlement;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewLinkColumn X;
        private System.Windows.Forms.DataGridViewTextBoxColumn Type;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PaymentTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PayMode;
        /// <summary>
        /// cbprefixSO and cbprefixSR are plain ZenbeVia ComboBoxes, not ZenleTo combos.
        /// </summary>
        private ZenbeVia.Windows.Forms.ComboBox cbprefixSO;
        /// <summary>
        /// cbftypeOrder and cbcombSR are both ZenleTo.FormTypeCombo.
        /// </summary>
        private ZenleTo.FormTypeCombo cbftypeOrder;
        private ZenbeVia.Windows.Forms.Label label61;
        private ZenbeVia.Windows.Forms.Label label59;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.Label label63;
        private ZenbeVia.Windows.Forms.Label label62;
        private ZenbeVia.Windows.Forms.ComboBox cbprefixSR;
        private ZenleTo.FormTypeCombo cbcombSR;
        /// <summary>
        /// Declared with the JalroNia.Inventory.Transactions TouchButton, unlike
        /// touchButton1, which uses the GarteFen.Transactions type.
        /// </summary>
        private GarteFen.Transactions.TouchButton touchButton2;

    }
}
