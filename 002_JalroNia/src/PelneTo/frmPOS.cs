/*
 * Builds a point-of-sale form that starts each instance on a sales-invoice voucher type
 * (PosCols.VT.SINV) for retail customers, and holds the per-bill state and screen controls that
 * the rest of the partial class works on. The constructor sets up the controls and hooks a grid
 * event. It sets FORMTYPE to "RESTAURANT" when KeyFile.dll sits in a Bin folder under the startup
 * directory's grandparent. In multi-counter mode it builds more frmPOS instances through
 * creatingObject, and each of their constructors may build the next one. Static fields
 * (OpenedFormCount, the pos1 to pos4 slots, dsProducts, SDWPF, UnsavedTransactionCount) are shared
 * by every instance in the process, so all counter forms see one count and one product DataSet.
 * Each child form gets a link back to the form that built it and is handed that form's parent and
 * child navigation buttons.
 */
using Newtonsoft.Json;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq.Expressions;
using System.Management;
using System.Net.NetworkInformation;
using System.Threading;
using System.Web;
using System.Windows;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        #region Constructor
        /// <summary>
        /// Set to PosCols.VT.SINV in the constructor before the multi-counter block, so every
        /// instance has it, including forms whose constructor returns early.
        /// </summary>
        private string VOUCHERTYPE = string.Empty;
        /// <summary>
        /// Set to PosCols.CUSTOMERTYPE.RETAIL in the constructor, also before any early return.
        /// </summary>
        private string CUSTOMER_TYPE = string.Empty;
        private string VOUCHERPREFIX = string.Empty;
        /// <summary>
        /// "GENERAL" by default and "RESTAURANT" when the KeyFile.dll check in the constructor
        /// succeeds; it is decided once per instance, at construction.
        /// </summary>
        private string FORMTYPE = string.Empty;
        private bool Activate = false;
        private bool AllowStockUpdate = false;
        private int RandomKey = 0;
        private bool IsAccUpdate = false;
        private int pnlvisiblecnt = 0;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        private bool isPostedTransaction = false;
        private long _ProductBatchID = 0;
        /// <summary>
        /// No initializer, so it holds DateTime.MinValue, the default for DateTime, until something
        /// assigns it.
        /// </summary>
        private DateTime PrevTransDate;
        private double SchemeDiscount = 0;
        /// <summary>
        /// Each instance gets its own empty list when the form is constructed, so gift entries are
        /// never shared between counter forms.
        /// </summary>
        List<JalroNia.Inventory.Transactions.Class.GiftModel> GiftModels = new List<JalroNia.Inventory.Transactions.Class.GiftModel>();
        double totalbankAmt = 0;


        long GiftProductBatchID = 0;
        bool GiftClaimed = false;
        bool giftAvoid = false;
        long OldLedgerID = 0;

        long GiftBatchID = 0;
        double GiftProductQty = 0;
        double GiftProductPrice = 0;
        #region MultiPOS
        /// <summary>
        /// Set by creatingObject on each child to the form whose constructor built it. With
        /// CounterCount 3, the form in slot 2 points to the form in slot 1, and that one points to
        /// the form whose constructor ran at count 1. The chain therefore goes one step at a time
        /// and does not all lead back to a single root.
        /// </summary>
        public frmPOS obParent;
        public frmPOS obChild;
        private bool isInvokingTrans = false;
        bool IsSaveClicked = false;

        long PartyAccTransDetailID = 0;
        long PartyCashRcvdTransDetailID = 0;
        string GuId_Transaction = "";


        #endregion

        public int PrivilageCardID = 0;
        private DataSet DsBillWiseTrans = null;
        /// <summary>
        /// Set true at the top of the constructor, before the multi-counter block, so it is true on
        /// every instance, including those that return early.
        /// </summary>
        private bool Constructor = false;
        public bool CloseAfterSave = false;
        #region
        /// <summary>
        /// Set true by creatingObject on each child, after the child's constructor has finished.
        /// The constructor itself leaves it false.
        /// </summary>
        private bool IsLoading = false;
        /// <summary>
        /// Like IsLoading, set true only on forms built through creatingObject; a form created with
        /// a plain new frmPOS() keeps false here.
        /// </summary>
        private bool IsBoth = false;
        /// <summary>
        /// Starts at -1, which is not a valid DataGridView row index, because rows are numbered
        /// from 0.
        /// </summary>
        int RowNumber = -1;
        /// <summary>
        /// Also starts at -1, below the first grid row index of 0.
        /// </summary>
        int GiftProductRow = -1;
        int LastSelectedRowNumber = 0;
        bool DiscountAthenticated = false;
        double DiscountAthenticatedAmount = 0;
        bool HasUnSavedTransactions = false;
        /// <summary>
        /// Static, so one value is shared by every frmPOS in the process, including all counter
        /// forms.
        /// </summary>
        public static int UnsavedTransactionCount = 0;
        private bool cardLedgeer = false;
        int DiscAuthenticationEmpID = 0;

        #endregion NBC
        #endregion

        #region Scheme Discount Block

        #endregion

        #region Methods
        private long InvMasterIDForReprint = 0;
        public bool IsSalesOrder = false;
        public  bool IsPrivilageCardDisc = false;
        public long SalesOrderVchNo = 0;
        public long SOTransMasterID = 0;



        private string Msg = String.Empty;
        bool CreditStopped = false;

        #endregion
        private long UPIledger = 0;
        private long BankCardledger = 0;
        private double TotalUPIAmount = 0;
        private double TotalCardAmount = 0;
        public double RedeemPoint = 0;
        public bool IsAllinOnePosted = false;
        private int BankCardIndex = 0;
        private int BankUPIIndex = 0;
        #region UPI
        #endregion
        #region frmPOS Validations
        public string PrevilageCardNumber = string.Empty;



        /// <summary>
        /// Static count that the multi-counter block both tests and raises. The constructor only
        /// ever increments it, and only when the multi-counter test passes. Once it reaches
        /// PosSettings.CounterCount the test fails, and that is what stops new forms from building
        /// further counters.
        /// </summary>
        public static int OpenedFormCount = 0;
        private bool IsCreditSale = false;

        public double LoyaltyCardPerc = 0;
        /// <summary>
        /// The form is ready for use when this returns. In multi-counter mode, one call can build a
        /// whole chain of further counter forms before it returns.
        /// </summary>
        public frmPOS()
        {
            // Must come first, because the grid event hookup below and the control settings in
            // creatingObject all use controls that InitializeComponent creates.
            InitializeComponent();
            Constructor = true;
            this.Name = "frmPOS";
            #region InitializeGrid

            SetRenderingBoolean(true);
            // The handler is attached in code here, so every instance gets it, including counter
            // forms whose constructor returns early from the multi-counter block.
            dgvInventory.CurrentCellDirtyStateChanged += new EventHandler(dgvInventory_CurrentCellDirtyStateChanged);
            #endregion
            FORMTYPE = "GENERAL";
            // GetParent(StartupPath) gives the startup directory's parent, and .Parent goes up one
            // more level. With a startup path of C:\A\B\C, the check is for C:\A\Bin\KeyFile.dll.
            if (System.IO.File.Exists((((System.IO.Directory.GetParent(System.Windows.Forms.Application.StartupPath)).Parent).FullName) + "\\Bin\\KeyFile.dll"))
            {
                this.FORMTYPE = "RESTAURANT";
            }
            
            // Both the voucher and customer type are set before the multi-counter block, so they
            // are in place even when that block returns early.
            this.VOUCHERTYPE = PosCols.VT.SINV;
            this.CUSTOMER_TYPE = PosCols.CUSTOMERTYPE.RETAIL;
            #region MultiPOS
            // All four terms must hold. With CounterCount 1, or 5 or more, the block is skipped
            // entirely: no counter forms are built and the constructor preloads no products. The
            // last term stops a form built once the count has reached CounterCount from building
            // more.
            if (PosCols.IsMultiCounterPOSInstalled && PosSettings.CounterCount > 1 && PosSettings.CounterCount <= 4 && OpenedFormCount < PosSettings.CounterCount)
            {
                // OpenedFormCount is read, then counted up before any child is built, so a child's
                // constructor sees the new count and builds the next slot's counter, if any, rather
                // than one into the same slot again. The first form (count 0) matches no case and
                // creates no child form. A count of n fills the static slot pos followed by n.
                switch (OpenedFormCount++)
                {
                    // Passing the static slot by ref lets creatingObject's assignment land in pos1
                    // itself, so the new form stays reachable there after the call.
                    case 1: creatingObject(ref pos1, ref btnGoToParent, ref btnGoToChild); break;
                    case 2: creatingObject(ref pos2, ref btnGoToParent, ref btnGoToChild); break;
                    case 3: creatingObject(ref pos3, ref btnGoToParent, ref btnGoToChild); break;
                    case 4: creatingObject(ref pos4, ref btnGoToParent, ref btnGoToChild); break;
                }

                // Every constructor call that leaves the count short of CounterCount returns here;
                // a call whose counters brought it up to CounterCount goes on to load products.
                // With CounterCount 3, the call made at count 0 returns (now 1), and the call made
                // at count 1 builds the counters in slots 1 and 2 (now 3) and continues, as does the
                // child built at count 2. Any step added after this block runs only on such calls.
                if (OpenedFormCount != PosSettings.CounterCount)
                {
                    // ShowCounterForms is called only when POSForm.objPOSForm has been set;
                    // otherwise the early return happens without showing anything.
                    if (POSForm.objPOSForm != null)
                        POSForm.ShowCounterForms();

                    // Returning here skips the product load below, so only the calls that complete
                    // the set of counters fill dsProducts.
                    return;
                }


                // dsProducts is static, so this assignment replaces the product DataSet for every
                // frmPOS instance. The fill uses PosCols.DefaultPriceCategoryID directly, not this
                // instance's DefaultPriceCategoryId field.
                dsProducts = new DataSet();
                dsProducts = ProceduresC.GetProductstoPOS(PosCols.DefaultPriceCategoryID);

            }



            #endregion
        }

        /// <summary>
        /// Builds one counter form into the slot passed by ref and configures it. Because the
        /// child's constructor runs first and may build the next counter itself, every setting here
        /// is applied after the whole sub-chain below that child has been built.
        /// </summary>
        private void creatingObject(ref frmPOS posForm, ref ZenbeVia.Windows.Forms.Button goToParent, ref ZenbeVia.Windows.Forms.Button goToChild)
        {
            // This call re-enters the constructor. Any deeper counters, and the name-count they
            // raise, are complete before the next line runs.
            posForm = new frmPOS();
            posForm.IsLoading = true;
            posForm.IsBoth = true;
            // Links the child to the form running this method. That is the form whose constructor
            // reached the switch, not necessarily the first form in the chain.
            posForm.obParent = this;
            // OpenedFormCount already counts this child and any counters its constructor built, so
            // the child is named POS followed by that count. This overwrites the "frmPOS" name set
            // in the constructor.
            posForm.Name = "POS" + Convert.ToString(OpenedFormCount);
            // The child's navigation button fields are pointed at this form's button objects. From
            // then on the parent and the child refer to the same two controls through these
            // fields. The ref parameters are only read here.
            posForm.btnGoToParent = goToParent;
            posForm.btnGoToChild = goToChild;
            // The next three settings copy PosCols flags onto the child's return button and
            // rate-before-tax checkbox. They only show whether the feature is on; they do not
            // change how the child works.
            posForm.btnPosReturn.Visible = PosCols.IsBlueBarMultiCounterPosReturn;
            posForm.chkShowRateBeforeTax.Checked = PosCols.IsShowRateBeforeTaxMCPOS;
            posForm.chkShowRateBeforeTax.Visible = PosCols.IsConsiderTAXForItemPOSOnly;
            // Runs on the child after its navigation buttons have been replaced above, so it sees
            // the shared buttons.
            posForm.ShortCutKeys();
            // The page count and the page are both read from this form's tabControl1. The second
            // page is chosen when there is more than one page, otherwise the first.
            posForm.tabControl1.SelectedTab = tabControl1.TabPages.Count > 1 ? tabControl1.TabPages[1] : tabControl1.TabPages[0];
            // Registers the finished child with Main.MainForm, after all of its settings above
            // have been applied.
            Main.MainForm.AddWindow(posForm);
            // With forced full screen, each child opens maximized and its close button is hidden,
            // so it cannot be closed from that button.
            if (PosCols.IsBlueBarMultiCounterPOSForceFullScreenWindow)
            {
                posForm.WindowState = FormWindowState.Maximized;
                posForm.btnClose.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// Static slots for counter forms 1 to 4, filled only through creatingObject. The form
        /// whose constructor starts the chain is never put into a slot by the constructor.
        /// </summary>
        private static frmPOS pos1;
        private static frmPOS pos2;
        private static frmPOS pos3;
        private static frmPOS pos4;
        /// <summary>
        /// Static and shared by every instance. It stays null until a constructor call completes
        /// the set of counters, so single-counter setups get nothing from the constructor here.
        /// </summary>
        private static DataSet dsProducts;

        long FreeItemBatchID = 0;
        long MinQty = 0;
        string SelectedProductBatchID = string.Empty;
        bool ISPOSTransaction = false;
        /// <summary>
        /// Field initializers run before the constructor body, so this copies
        /// PosCols.DefaultPriceCategoryID as it stands when each form is created. Later changes to
        /// the setting do not reach forms that already exist.
        /// </summary>
        public int DefaultPriceCategoryId = PosCols.DefaultPriceCategoryID;

        #region Winform.Form Events

        #region Load

        /// <summary>
        /// Starts at -1, a value kept apart from any style value that is later read.
        /// </summary>
        private int originalExStyle = -1;
        private bool enableFormLevelDoubleBuffering = true;
        private bool WrongWeight = false;
        public bool IsAuthorised = false;
        /// <summary>
        /// Public and null until set from outside or by other members; other classes can assign a
        /// grid of sales orders here.
        /// </summary>
        public System.Windows.Forms.DataGridView dgvMultiSO = null;
        public bool HasMultiSOSelected = false;
        private long CrediNoteTransID = 0;
        private bool blnAskAuthorizationforHold = false;

        #endregion
        #region Shown
        #endregion
        private bool isCellclick = false;
        #region Closing


        #endregion


        #endregion

        /// <summary>
        /// Static, so one second-display window reference is shared by all counter forms in the
        /// process.
        /// </summary>
        static WpfSecondDisplay.WindowSecondDisplay SDWPF = null;
        bool SDBillDetailsShow = false;
        string LastBillUPIAmt = "";
        int SDBillDetailsTimer = 0;


        
        private string DecimalPoints = "";

        /// <summary>
        /// Designer container for components such as the timers and the image list;
        /// InitializeComponent fills it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblNetAmount;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label7;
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
        private ZenbeVia.Windows.Forms.Button btnDigit00;
        private ZenbeVia.Windows.Forms.Button btnPoint;
        private ZenbeVia.Windows.Forms.Button btnDigit0;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.Panel pnlTab;
        /// <summary>
        /// creatingObject sets a child's selected page here, choosing it by this form's page count.
        /// </summary>
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ZenbeVia.Windows.Forms.Button btnVoidItem;
        private ZenbeVia.Windows.Forms.Button btnCard;
        private ZenbeVia.Windows.Forms.RoundedButton btnFinish;
        private System.Windows.Forms.TabPage tabPage2;
        private ZenbeVia.Windows.Forms.Label lblProductName;
        private ZenbeVia.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage QuickCash;
        private ZenbeVia.Windows.Forms.Button btn1;
        private ZenbeVia.Windows.Forms.Button btn2;
        private ZenbeVia.Windows.Forms.Button btn5;
        private ZenbeVia.Windows.Forms.Button btn10;
        private ZenbeVia.Windows.Forms.Button btn20;
        private ZenbeVia.Windows.Forms.Button btn50;
        private ZenbeVia.Windows.Forms.Button btn100;
        private ZenbeVia.Windows.Forms.Button btn500;
        private ZenbeVia.Windows.Forms.Button btn1000;
        private System.Windows.Forms.TabPage Details;
        private ZenbeVia.Windows.Forms.Panel pnlDiscount;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label lblDiscPnlTotal;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPnlDisc;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscPnlPerc;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Button btnDiscPnlApply;
        private ZenbeVia.Windows.Forms.Label lblDiscPnlBalance;
        private ZenbeVia.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabSettings;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenleTo.AccLedgerCombo cbParty;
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
        /// Its CurrentCellDirtyStateChanged handler is subscribed in the constructor rather than
        /// here.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.CheckBox chkQtyAfterBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSalesman;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.TouchTextBox txtQuickCashAmt;
        private ZenbeVia.Windows.Forms.Button btnQuickCashApply;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label lblCRNAmount;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.Label lblRoundAmt;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private ZenbeVia.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtData;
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
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenleTo.AccLedgerCombo cbCreditCardBankAccount;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCardPnlAmnt;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.Label lblCardTotal;
        private ZenbeVia.Windows.Forms.Label lblQuickCashBalance;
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
        private ZenbeVia.Windows.Forms.Panel pnlVoidItem;
        private ZenbeVia.Windows.Forms.TouchTextBox txtVoidBarcode;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TouchTextBox txtCrCardDetails;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.StatusBar statusBar;
        private ZenbeVia.Windows.Forms.Panel pnlNonBarcodeItem;
        private ZenbeVia.Windows.Forms.DataGridView dgvNonBarCodeItem;
        private ZenbeVia.Windows.Forms.TouchTextBox txtNonBCodeItemSearch;
        private ZenbeVia.Windows.Forms.Panel pnlNonBCBatch;
        private ZenbeVia.Windows.Forms.DataGridView dgvNonBCBatch;
        private ZenbeVia.Windows.Forms.Button btnCharacterKB;
        private System.Windows.Forms.DataGridViewTextBoxColumn NonBCItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn NonBCProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NonBCBatchID;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscAuthenticationPswd;
        private ZenbeVia.Windows.Forms.Label lblDiscAuthPwsd;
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
        /// <summary>
        /// In forms built by creatingObject, this field and btnGoToChild are replaced by the
        /// building form's own button objects.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnGoToParent;
        private ZenbeVia.Windows.Forms.Button btnGoToChild;
        private ZenbeVia.Windows.Forms.Button button41;
        private System.Windows.Forms.ImageList imageList1;
        private ZenbeVia.Windows.Forms.Panel pnlFirst;
        private ZenbeVia.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.PictureBox pbLogo;
        private ZenbeVia.Windows.Forms.Button btnBackToMain;
        private ZenbeVia.Windows.Forms.Button btnSetCashRcvd;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSRVchrNo;
        private ZenbeVia.Windows.Forms.Button btnLoadSRAmount;
        private ZenbeVia.Windows.Forms.TouchTextBox txtBarcode;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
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
        private ZenbeVia.Windows.Forms.Panel pnlAuthorization;
        private ZenbeVia.Windows.Forms.TouchTextBox txtAuthorize;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.Button btnAuthorize;
        private ZenbeVia.Windows.Forms.Button btnNextCustomer;
        private ZenbeVia.Windows.Forms.Button btnCash;
        /// <summary>
        /// These hold buttons are public, so code outside the form can reach them directly.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button btnHold2;
        public ZenbeVia.Windows.Forms.Button btnHold1;
        public ZenbeVia.Windows.Forms.Button btnHold3;
        public ZenbeVia.Windows.Forms.Button btnHold4;
        /// <summary>
        /// Public; creatingObject hides it on children when forced full screen is on.
        /// </summary>
        public ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private ZenbeVia.Windows.Forms.Button btnShiftOpenClose;
        private ZenbeVia.Windows.Forms.Panel pnlSalesOrder;
        private ZenbeVia.Windows.Forms.TouchTextBox txtSalesOrderNumber;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.Button btnKBEnter;
        private ZenbeVia.Windows.Forms.Button btnAddQty;
        private ZenbeVia.Windows.Forms.Button btnMinusQty;
        private ZenbeVia.Windows.Forms.Button btnLoyaltyCardNo;
        private ZenbeVia.Windows.Forms.LinkLabel llbParty;
        private ZenbeVia.Windows.Forms.Label lblCreditSaleInfo;
        private ZenbeVia.Windows.Forms.Button btnPrivilageCard;
        private ZenbeVia.Windows.Forms.Panel pnlPrivilageCard;
        private ZenbeVia.Windows.Forms.TouchTextBox txtPrivilageCardNo;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Button btnShowGrandTotal;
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
        /// The totals and payment labels from here on are public, so other classes can read and
        /// write them without going through the form's methods.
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
        public ZenleTo.EmployeeCombo cbSalesMan;
        public ZenbeVia.Windows.Forms.TouchTextBox txtCashRcvd;
        public ZenbeVia.Windows.Forms.TouchTextBox txtPartyName;
        public ZenbeVia.Windows.Forms.Label txtPrevOldBalance;
        public ZenbeVia.Windows.Forms.TouchTextBox txtMobileNo;
        private ZenbeVia.Windows.Forms.TextBox txtShortCut;
        private ZenbeVia.Windows.Forms.Button btnSync;
        private ZenbeVia.Windows.Forms.Button btnInvReport;
        private ZenbeVia.Windows.Forms.Button btnStockList;
        private ZenbeVia.Windows.Forms.CheckBox chkIsReturnItem;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.CheckBox chkInvoiceMultiSO;
        private ZenbeVia.Windows.Forms.Button btnCreditNote;
        private ZenbeVia.Windows.Forms.Button btnCoupons;
        private ZenbeVia.Windows.Forms.Button btnIncrementQty;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.TouchTextBox txtLedCode;
        /// <summary>
        /// Its Visible flag on child forms comes from PosCols.IsBlueBarMultiCounterPosReturn, set
        /// in creatingObject.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnPosReturn;
        /// <summary>
        /// On child forms, Checked comes from PosCols.IsShowRateBeforeTaxMCPOS and Visible from
        /// PosCols.IsConsiderTAXForItemPOSOnly.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Button btnApplydiscountstoItems;
        public ZenbeVia.Windows.Forms.Button btnLock;
        private ZenbeVia.Windows.Forms.Label lblCouponAmountTotal;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Button btnEditMaster;
        private ZenbeVia.Windows.Forms.Button btnOrder;
        private System.Windows.Forms.TabPage tabFastMovingItem;
        private System.Windows.Forms.RadioButton rdFastKeyboard5;
        private System.Windows.Forms.RadioButton rdFastKeyboard4;
        private System.Windows.Forms.RadioButton rdFastKeyboard3;
        private System.Windows.Forms.RadioButton rdFastKeyboard2;
        private System.Windows.Forms.RadioButton rdFastKeyboard1;
        private ZenbeVia.Windows.Forms.Button btnUnit4;
        private ZenbeVia.Windows.Forms.Button btnUnit3;
        private ZenbeVia.Windows.Forms.Button btnUnit2;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn SINO;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        /// <summary>
        /// The only grid column here declared as a numeric text box column type; the other text
        /// columns use the plain DataGridViewTextBoxColumn.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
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
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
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
        private System.Windows.Forms.Button btnPartySearch;
        private System.Windows.Forms.LinkLabel lblAddNewPrivCard;
        private ZenbeVia.Windows.Forms.Label lblCustomerType;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenbeVia.Windows.Forms.Label label52;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private System.Windows.Forms.LinkLabel lblPrevMobileNo;
        private ZenbeVia.Windows.Forms.Timer tmrGeneral;
        private ZenbeVia.Windows.Forms.Button btnSendAmountToSwipingMachine;
        private ZenbeVia.Windows.Forms.Panel pnlsettlmenttype;
        private ZenbeVia.Windows.Forms.Panel PnlUPI;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.Button btnApplyUPI;
        public ZenbeVia.Windows.Forms.TouchTextBox txtUPIDescription;
        private ZenbeVia.Windows.Forms.CheckBox chkmoreUPI;
        private ZenbeVia.Windows.Forms.DataGridView dgvUPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ledger;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPIDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPITypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPItype;
        /// <summary>
        /// The @ prefix lets the field be named remove, a word C# also uses for event accessors.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn @remove;
        private ZenleTo.UPICombo cbUPI;
        private ZenbeVia.Windows.Forms.Label label53;
        private ZenbeVia.Windows.Forms.TouchTextBox txtUPITotal;
        private ZenbeVia.Windows.Forms.Button btnUPIadd;
        private ZenbeVia.Windows.Forms.Button btnUPICanl;
        private ZenbeVia.Windows.Forms.Label label42;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.Panel pnlbankcard;
        private ZenbeVia.Windows.Forms.Label label47;
        public ZenbeVia.Windows.Forms.TouchTextBox txtBankDescrpition;
        private ZenbeVia.Windows.Forms.CheckBox chkledger;
        private ZenleTo.AccLedgerCombo cbledgerbank;
        private ZenbeVia.Windows.Forms.Button btnApplyCards;
        private ZenbeVia.Windows.Forms.CheckBox chkmoreCard;
        private ZenbeVia.Windows.Forms.DataGridView dgvBankcard;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardType;
        private System.Windows.Forms.DataGridViewLinkColumn remove2;
        private ZenleTo.BankCard cbBankcards;
        private ZenbeVia.Windows.Forms.Label label54;
        private ZenbeVia.Windows.Forms.TouchTextBox txtcardTotal;
        private ZenbeVia.Windows.Forms.Button btnbankcardadd;
        private ZenbeVia.Windows.Forms.Button btnBankCnl;
        private ZenbeVia.Windows.Forms.Label label51;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.Button btnUPIshow;
        private ZenbeVia.Windows.Forms.Button btnbankShow;
        private System.Windows.Forms.Button btnGift;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so that handler
        /// cannot touch the form's controls directly; it has to marshal back to the UI thread
        /// first.
        /// </summary>
        private System.ComponentModel.BackgroundWorker BWGiftChecker;
    }
}
