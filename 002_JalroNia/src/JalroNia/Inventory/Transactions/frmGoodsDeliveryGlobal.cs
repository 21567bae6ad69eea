/*
 * Sets up a goods-delivery transaction form. The constructors store the voucher type, voucher
 * prefix, form type and form code, then set the window title and the party-ledger filter, size the
 * inventory grid and apply user rights and a global inventory-entry setting. One constructor opens
 * a blank entry with 500 grid rows. The other also fills the voucher number box, adds 1000 rows
 * and calls LoadInvTransMaster. Forms can be linked through obParent and obChild, and getChildOf
 * follows obChild links to the last form in the chain. Most private fields hold per-voucher state
 * that starts as zero, false or empty.
 */
using System;
using System.Data;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Private Variables

        /// <summary>
        /// Voucher type passed to the parameterised constructors. Joined with FORMTYPE, it gives
        /// the grid's GridViewCode.
        /// </summary>
        private string VOUCHERTYPE = "";
        /// <summary>
        /// Voucher prefix from the constructors. It is also copied into txtVrPrefix, so the field
        /// and the box start with the same text.
        /// </summary>
        private string VOUCHERPREFIX = "";
        /// <summary>
        /// Read from ZenbeVia.General once per instance. Field initialisers run before any
        /// constructor body, so it is set before InitializeComponent is called.
        /// </summary>
        public string DecimalPoints = ZenbeVia.General.GetNumericFormat();
        private int RandomKey = 0;
        /// <summary>
        /// Form type from the constructors. It is appended in brackets to the window title and
        /// joined to the voucher type for the grid code.
        /// </summary>
        private string FORMTYPE = "";
        private bool AllowStockUpdate = true;
        private bool IsAccUpdate = false;
        private double OldQuoteVatPercentage = 0;
        private bool CreditStopped = false;
        private int pnlvisiblecnt = 0;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        /// <summary>
        /// The accounting master ID and, below it, the inventory master ID of the current voucher.
        /// Both are zero until assigned.
        /// </summary>
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        private bool isPostedTransaction = false;
        private long _ProductBatchID = 0;
        /// <summary>
        /// Not initialised here, so it holds the default DateTime value until something assigns it.
        /// </summary>
        private DateTime PrevTransDate;
        private double PreviouseGrandTotal = 0;
        public long LastfreerowVchNo = 0;
        private string GuId_Transaction = "";
        /// <summary>
        /// Links between forms. getChildOf starts at a form, follows obChild step by step and
        /// returns the first form whose obChild is null.
        /// </summary>
        public frmGoodsDeliveryGlobal obParent = null;
        public frmGoodsDeliveryGlobal obChild = null;
        /// <summary>
        /// Created empty with the form instance, so it is never null, unlike DsBillWiseTrans.
        /// </summary>
        private DataTable dtProductMaster = new DataTable();
        private DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Set to true by the voucher-loading constructor before it loads a voucher. It is set true
        /// again after the load, so it stays true afterwards.
        /// </summary>
        private bool isInvokingTrans = false;
        private bool IsSaveClicked = false;
        private long PartyAccTransDetailID = 0, PartyCashRcvdTransDetailID = 0;
        private long OldLedgerID = 0;
        private int PrivilageCardID = 0;
        /// <summary>
        /// Has no initialiser, so it is null until something assigns it.
        /// </summary>
        private DataSet DsBillWiseTrans;
        /// <summary>
        /// Set to true only by the voucher-loading constructor, as its first statement. The other
        /// two constructors leave it false.
        /// </summary>
        private bool Constructor = false;
        /// <summary>
        /// Public table with no columns until a constructor calls setdatatable, which adds seven
        /// string columns.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        /// <summary>
        /// Public flag, false by default. Because it is public, the code that creates the form can
        /// set it from outside.
        /// </summary>
        public bool CloseAfterSave = false;
        private bool IsLoading = false;
        private bool IsBoth = false;
        private bool IsInvoiced = false;
        string Msg = "";
        private bool CalculateThreadIsWorking = false;
        public bool loginStatus = false;
        /// <summary>
        /// These four public strings start empty and can be assigned from outside the form.
        /// </summary>
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";
        private string Vchrtype = "";
        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// Line grid. Both parameterised constructors set its GridViewCode and pre-add blank rows
        /// to it.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        /// <summary>
        /// Cleared together with txtAddress as the last step of the blank-entry constructor.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// Party ledger combo. SetAccLedgerType sets which kinds of ledger it lists.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        /// <summary>
        /// The voucher-loading constructor calls RefreshEmployees on this combo before it loads the
        /// voucher.
        /// </summary>
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        /// <summary>
        /// Receives the voucher prefix in both parameterised constructors.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        /// <summary>
        /// btnSave, btnEdit and btnDelete are disabled by both parameterised constructors when
        /// MaintainInventoryTransactionsEntry is false.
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
        /// <summary>
        /// The voucher-loading constructor fills this box with the voucher number as text before
        /// calling LoadInvTransMaster.
        /// </summary>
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
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTransDocNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSalesOrderDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTotalQuantityTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvBagTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPacketTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvSalesSpecficationNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvHSNCodeTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvItmAssessbleAmtTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvTaxCodeTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvUOMNoTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLocationTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvItemRemarksTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvExpiryDateTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvStatusTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDeliveryStatusTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvOrderTypeTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMfgDateTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvLotNoTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvDepartmentTxt;
        private System.Windows.Forms.DataGridViewTextBoxColumn Memo;
        private System.Windows.Forms.DataGridViewButtonColumn MemoEditor;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.Button btnpnlclear;
        private ZenbeVia.Windows.Forms.Button btnPnlClose;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnloadAllVchr;
        private ZenbeVia.Windows.Forms.ComboBox cbprefix;
        private ZenbeVia.Windows.Forms.ComboBox cbvouchertype;
        private ZenleTo.FormTypeCombo cbFormType;
        private ZenbeVia.Windows.Forms.TextBox txtPIVno;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label label47;
        #endregion

        #region constructor

        /// <summary>
        /// Builds the designer controls only. The voucher fields keep their empty defaults, dtTemp
        /// gets no columns and no grid rows are pre-added.
        /// </summary>
        public frmGoodsDeliveryGlobal()
        {
            // InitializeComponent assigns the control fields, so it has to run before anything
            // touches a control.
            InitializeComponent();
        }

        /// <summary>
        /// Prepares a blank entry form for the given voucher type, prefix, form type and form code,
        /// under the given title.
        /// </summary>
        public frmGoodsDeliveryGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            // Called first so that txtVrPrefix, cbParty and dgvInventory exist before the lines
            // below use them.
            InitializeComponent();
            // A form type of only spaces counts as empty. For example, Title "Delivery" with
            // FormType "B2B" gives "Delivery [B2B]", while FormType "  " gives just "Delivery".
            if (FormType.Trim() != "")
            {
                this.Text = Title + " [" + FormType + "]";
            }
            else
            {
                this.Text = Title;
            }
            // The form code, prefix, voucher type and form type are stored before the setup calls
            // below, so those calls already see the final values.
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // Chooses which ledgers the party combo lists before the refresh handler runs.
            SetAccLedgerType();
            // The click handler is called directly with a null sender and null event args. It
            // therefore has to work without either of them.
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            // Voucher type and form type are joined with no separator. For example, "GD" and "B2B"
            // give "GDB2B".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Pre-creates 500 empty rows in the grid. The voucher-loading constructor adds 1000
            // instead.
            dgvInventory.Rows.Add(500);
            SetUserRights();
            // Called once per instance. A second call would throw DuplicateNameException, because
            // dtTemp already has columns with those names.
            setdatatable();
            // Runs after SetUserRights, so when the setting is off, the Save, Edit and Delete
            // buttons end up disabled whatever the rights call did to them.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            InitializeSummaryColumns();
            // Chained assignment that sets both party name and address to the empty string as the
            // last step of construction.
            txtPartyName.Text = txtAddress.Text = "";

        }
        /// <summary>
        /// Opens an existing voucher. It repeats the blank-entry setup and then calls
        /// LoadInvTransMaster. InvokeUsingVoucherNumber defaults to true and is passed straight to
        /// that call.
        /// </summary>
        public frmGoodsDeliveryGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            // Set before InitializeComponent, so the flag is already true during every step this
            // constructor runs.
            Constructor = true;
            InitializeComponent();
            // Here the form type is bracketed into the title with no blank check on FormType.
            this.Text = Title + " [" + FormType + "]";
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            // Summary columns are initialised before the voucher number is shown and before grid
            // rows are added. This is earlier than in the blank-entry constructor.
            InitializeSummaryColumns();
            // The voucher number is shown before the load call. For example, VoucherNo 125 appears
            // as "125" in txtVrNumber.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 1000 blank rows before loading, so the grid already holds rows when
            // LoadInvTransMaster runs.
            dgvInventory.Rows.Add(1000);
            // Refreshes the salesman combo's employee list before the voucher is loaded.
            this.cbSalesMan.RefreshEmployees();
            SetUserRights();
            setdatatable();
            // isInvokingTrans is true while LoadInvTransMaster runs and is assigned true again
            // after it returns.
            isInvokingTrans = true;
            // Passes VoucherNo and the InvokeUsingVoucherNumber flag, together with fixed false
            // values and four empty strings, in the order the call lists them.
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, false, "", "", "", "", false);
            isInvokingTrans = true;
            // Checked after the load, so when the setting is off, disabling Save, Edit and Delete
            // is the last thing this constructor does to those buttons.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        #endregion

        /// <summary>
        /// Defines the schema of dtTemp: seven columns, all typed string, including Qty, MRP and
        /// Net. Values stored in them are therefore text, not numbers. Each parameterised
        /// constructor calls this method exactly once.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("Code", typeof(string));
            dtTemp.Columns.Add("Product", typeof(string));
            dtTemp.Columns.Add("Unit", typeof(string));
            dtTemp.Columns.Add("Qty", typeof(string));
            dtTemp.Columns.Add("MRP", typeof(string));
            dtTemp.Columns.Add("Salesman", typeof(string));
            dtTemp.Columns.Add("Net", typeof(string));
        }

        /// <summary>
        /// Picks the ledger list for cbParty from the ShowAccountPayableInSales setting. When the
        /// setting is off, suppliers are left out. When it is on, suppliers are listed along with
        /// cash, bank, customers and employees.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
            {
                this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers_Employees;
            }
            else
            {
                this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers_Employees;
            }
        }

        /// <summary>
        /// Walks the obChild chain recursively and returns the last form, the one whose obChild is
        /// null. For example, with A.obChild = B and B.obChild = null, getChildOf(A) calls
        /// getChildOf(B), which returns B. A form with no child returns itself.
        /// </summary>
        private frmGoodsDeliveryGlobal getChildOf(frmGoodsDeliveryGlobal TempForm)
        {
            // If TempForm is null, reading obChild throws NullReferenceException. The catch below
            // turns that into a null result, so a caller can get null back.
            try
            {
                if (TempForm.obChild == null)
                {
                    return TempForm;
                }
                else
                {
                    return getChildOf(TempForm.obChild);
                }
            }
            catch (System.Exception)
            {
                // default of a class type is null, so any caught exception yields a null form.
                return default(frmGoodsDeliveryGlobal);
            }
        }

    }
}
