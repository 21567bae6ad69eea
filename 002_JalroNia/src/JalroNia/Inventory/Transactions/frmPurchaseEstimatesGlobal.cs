/*
 * A purchase-estimate voucher entry form with a product grid, party and product combos, and
 * summary and option panels. Every constructor first resets the same working fields (IDs to 0,
 * flags to false, fresh empty tables and strings) and then calls InitializeComponent. The two
 * parameterised constructors then store the voucher type, prefix and form type, apply application
 * settings and user rights, load party data and refresh the combos. The constructor that also
 * takes a voucher number pre-sizes the grid, puts the number in txtVrNumber and calls
 * LoadInvTransMaster with empty filters.
 */
using System;
using System.Windows.Forms;
using ClosedXML.Excel;
using System.Data.OleDb;
using Newtonsoft.Json;



namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimatesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the parameterised constructors; after the parameterless constructor it stays
        /// null, like VOUCHERPREFIX and FORMTYPE.
        /// </summary>
        private string VOUCHERTYPE;
        /// <summary>
        /// Filled from ZenbeVia.General.GetNumericFormat() at the start of every constructor,
        /// before InitializeComponent. It is public, so outside code can replace the format after
        /// construction.
        /// </summary>
        public string DecimalPoints;
        private int RandomKey;
        private string VOUCHERPREFIX;
        private string FORMTYPE;
        private string StockUpdate;
        private int MinQty;
        /// <summary>
        /// A float starting at 2 in every constructor, although it is used here only as a whole
        /// number.
        /// </summary>
        private float ColumnNo;
        private bool IsAccUpdate;
        /// <summary>
        /// Public and reset to 0 by every constructor, so its value survives only as long as this
        /// form instance.
        /// </summary>
        public long LastfreerowVchNo;
        private string Refernece;
        /// <summary>
        /// isEdit and IsRowEdit both start false in every constructor. Each new form instance
        /// therefore begins out of edit mode.
        /// </summary>
        private bool isEdit;
        private bool IsRowEdit;
        private int pnlvisiblecnt;
        /// <summary>
        /// AccTransMasterID and InvTransMasterID are zeroed by every constructor. Loading an
        /// existing voucher goes through LoadInvTransMaster, which runs only after these resets.
        /// </summary>
        private long AccTransMasterID;
        private long InvTransMasterID;
        bool isPostedTransaction;
        bool IsVoucherFromTransfer;
        long IntransIDs;
        int branchidd;
        private long _ProductBatchID;
        /// <summary>
        /// A new empty DataTable is created in each constructor, so each form instance has its own
        /// product table.
        /// </summary>
        private System.Data.DataTable dtProductMaster;
        /// <summary>
        /// Starts as an empty DataSet. The parameterised constructors replace it with the result of
        /// LoadActiveParties(), so only the parameterless constructor leaves it empty.
        /// </summary>
        System.Data.DataSet dsPartyMaster;
        /// <summary>
        /// False after the parameterless constructor and the five-argument one. The voucher-number
        /// constructor resets it to false and then sets it to true before adding grid rows and
        /// calling LoadInvTransMaster, so any handler that checks it during that load sees true.
        /// </summary>
        private bool isInvokingTrans;

        private long PartyAccTransDetailID;
        private long PartyCashRcvdTransDetailID;
        private long OldLedgerID;
        public bool IsAuthorised;
        /// <summary>
        /// Starts null rather than as an empty DataSet, so any code that reads it must handle null.
        /// </summary>
        private System.Data.DataSet DsBillWiseTrans;

        /// <summary>
        /// dtTemp and dtBat are public and start as new empty DataTables. The parameterised
        /// constructors call setdatatable() last, after these tables already exist.
        /// </summary>
        public System.Data.DataTable dtTemp;
        public System.Data.DataTable dtBat;

        /// <summary>
        /// Public additional amount, zeroed in every constructor.
        /// </summary>
        public double AddlAmt;

        string Msg;
        /// <summary>
        /// Two public strings declared together. Every constructor resets both to "", so both hold
        /// text only if something sets them after construction.
        /// </summary>
        public string StrPendingOrdListMasterIDs, StrPendingOrdListVoucherNumbers;
        bool isExel;
        /// <summary>
        /// One of the two fields set by a declaration initializer, along with components. That
        /// initializer runs before any constructor body.
        /// </summary>
        private string Vchrtype = "";

        /// <summary>
        /// Stays null unless InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The control fields from here to the end of the list have no initializers, so each is
        /// null until assigned. Every constructor touches controls such as txtVrPrefix, btnSize,
        /// cbWarehouse and dgvInventory only after calling InitializeComponent.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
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
        private ZenbeVia.Windows.Forms.Label lblTotTax1;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Button btnSize;
        private ZenbeVia.Windows.Forms.Panel pnlSize;
        private ZenbeVia.Windows.Forms.Button btnSizeApply;
        private ZenbeVia.Windows.Forms.DataGridView dgvSize;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeMargin;
        private ZenbeVia.Windows.Forms.TextBox txtSizeTo;
        private ZenbeVia.Windows.Forms.TextBox txtSizeStep;
        private ZenbeVia.Windows.Forms.TextBox txtSizeFrom;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.ComboBox cbSizeTypes;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Button btnSizeGenerate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeRateDiff;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Button btnSizeClose;
        /// <summary>
        /// Column fields for the size grid dgvSize. btnSize is hidden in the parameterised
        /// constructors unless the business type is "FOOTWEAR INDUSTRY".
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SizeMargin;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSameProductCode;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenleTo.LedgerCodeCombo cbPartyCode;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.Button btnMore;
        private ZenbeVia.Windows.Forms.Panel pnlMore;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDueDays;
        private ZenbeVia.Windows.Forms.Label lblpnlClose;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesmanInc;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.Label label36;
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
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.TextBox txtOrderNo;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrder;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.TextBox txtDespatchNo;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatch;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label12;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
        public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private System.Windows.Forms.ToolStripButton btnProductSumary;
        private System.Windows.Forms.ToolStripButton btnPartySummary;
        private ZenbeVia.Windows.Forms.TitleLabel lblPosted;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenleTo.DummyProductCodeCombo cbDummyCode;
        private ZenbeVia.Windows.Forms.CheckBox chkDummyCombo;
        private ZenbeVia.Windows.Forms.Panel pnlBatch;
        private ZenbeVia.Windows.Forms.Button btnSetBatch;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMRP;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtExpDays;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpMfr;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpDate;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.TextBox txtBatchNo;
        private ZenbeVia.Windows.Forms.Label lblBatchNo;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenleTo.BarcodeLabelCombo barcodeLabelCombo1;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Button btnSortByRowNumber;
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voucherPrefixToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableVrPrefix;
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkDummyBill;
        private ZenbeVia.Windows.Forms.CheckBox chkshowTaxInclusive;
        private System.Windows.Forms.ToolStripMenuItem pendingGoodsReceiptListToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pendingPurchaseOrderListToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Button btnExcel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvValue;
        private ZenbeVia.Windows.Forms.Label label57;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.Button btnpnlclear;
        private ZenbeVia.Windows.Forms.Button btnPnlClose;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.Button btnloadAllVchr;
        private ZenbeVia.Windows.Forms.ComboBox cbprefix;
        private ZenbeVia.Windows.Forms.ComboBox cbvouchertype;
        private ZenleTo.FormTypeCombo cbFormType;
        private ZenbeVia.Windows.Forms.TextBox txtPIVno;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.CheckBox chkDummyBillWithInventory;
        private ZenbeVia.Windows.Forms.Button btnPdf;
        private ZenbeVia.Windows.Forms.Label label51;
        private ZenleTo.BarcodeLabelComboDevExpress cbbarcodeLabelDevexpress;
        private ZenbeVia.Windows.Forms.NumericTextBox lblprintCols;
        /// <summary>
        /// Column fields for the product grids. The constructor that loads a voucher adds 200 rows
        /// to dgvInventory before the load.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ManualBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewButtonColumn BD;
        private System.Windows.Forms.DataGridViewButtonColumn btnPrintBarcode;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn MfdDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ExpDays;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNumber;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn POTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRTransDetailsID;
        private System.Windows.Forms.DataGridViewButtonColumn MR;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit3;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewButtonColumn btnPrintBarcodeStd;
        private System.Windows.Forms.DataGridViewTextBoxColumn POBilledQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn POUDC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn POPOBilledQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PONoOfPackages;
        private System.Windows.Forms.DataGridViewTextBoxColumn POPackingTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn POGodown;
        private System.Windows.Forms.DataGridViewTextBoxColumn PONUQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn POSANo;
        private System.Windows.Forms.DataGridViewTextBoxColumn POSAMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PODueDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn POPODate;
        private System.Windows.Forms.DataGridViewTextBoxColumn POPOPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn PORemarks;



        /// <summary>
        /// Parameterless constructor: it resets the working fields and builds the controls, nothing
        /// more. It sets no voucher type, prefix, form type or title, applies no settings or
        /// rights, and loads no parties.
        /// </summary>
        public frmPurchaseEstimatesGlobal()
        {
            // Read before InitializeComponent, so the format is already available if anything
            // during control setup uses DecimalPoints.
            this.DecimalPoints = ZenbeVia.General.GetNumericFormat();

            this.RandomKey = 0;
            this.MinQty = 0;
            this.ColumnNo = 2;
            LastfreerowVchNo = 0;
            Refernece = "";
            isEdit = false;
            IsRowEdit = false;
            pnlvisiblecnt = 0;


            AccTransMasterID = 0;
            InvTransMasterID = 0;
            isPostedTransaction = false;
            IsVoucherFromTransfer = false;
            IntransIDs = 0;
            _ProductBatchID = 0;
            // Each constructor creates its own empty containers here instead of sharing instances.
            dtProductMaster = new System.Data.DataTable();

            dsPartyMaster = new System.Data.DataSet();
            isInvokingTrans = false;


            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            this.IsAuthorised = false;
            // Kept null here, matching the other constructors.
            DsBillWiseTrans = null;
            dtTemp = new System.Data.DataTable();
            dtBat = new System.Data.DataTable();
            AddlAmt = 0;
            Msg = "";

            StrPendingOrdListMasterIDs = "";
            StrPendingOrdListVoucherNumbers = "";
            isExel = false;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Constructor for a new voucher. It builds the form, stores the voucher identity, applies
        /// settings, refreshes lookups and rights, and ends with setdatatable() and the
        /// dummy-product refresh. It loads no existing voucher and adds no grid rows.
        /// </summary>
        public frmPurchaseEstimatesGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            this.DecimalPoints = ZenbeVia.General.GetNumericFormat();

            this.RandomKey = 0;
            this.MinQty = 0;
            this.ColumnNo = 2;
            LastfreerowVchNo = 0;
            Refernece = "";
            isEdit = false;
            IsRowEdit = false;
            pnlvisiblecnt = 0;


            AccTransMasterID = 0;
            InvTransMasterID = 0;
            isPostedTransaction = false;
            IsVoucherFromTransfer = false;
            IntransIDs = 0;
            _ProductBatchID = 0;

            dtProductMaster = new System.Data.DataTable();

            dsPartyMaster = new System.Data.DataSet();

            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;



            isInvokingTrans = false;

            this.IsAuthorised = false;
            DsBillWiseTrans = null;
            dtTemp = new System.Data.DataTable();
            dtBat = new System.Data.DataTable();

            AddlAmt = 0;

            Msg = "";
            StrPendingOrdListMasterIDs = "";
            StrPendingOrdListVoucherNumbers = "";
            isExel = false;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The brackets are added only when FormType has non-blank text. For example, Title
            // "Estimate" with FormType "  " gives "Estimate", while FormType "A" gives "Estimate
            // [A]". A null FormType throws at Trim().
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " [" + FormType + "]";
            }

            this.FormCode = FormCode;

            // The prefix is kept in two places: the VOUCHERPREFIX field and the txtVrPrefix box.
            // Code that changes one does not update the other.
            this.VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;

            this.VOUCHERTYPE = VoucherType;


            
            // btnSize stays visible only when BusinessType equals "FOOTWEAR INDUSTRY" exactly,
            // because the string comparison is case-sensitive.
            if (ZenbeVia.Settings.MainSettings.BusinessType != "FOOTWEAR INDUSTRY") btnSize.Visible = false;

            // The checkbox takes the LoadDummyProducts setting once, at construction; later
            // changes to the setting do not reach an open form.
            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;


            // FORMTYPE, VOUCHERTYPE and VOUCHERPREFIX are all set before SetAccLedgerType and the
            // refresh call, so both of them see the values passed to this constructor.
            this.FORMTYPE = FormType;

            SetAccLedgerType();
            // The click handler is called directly with null sender and args, so btnRefresh_Click
            // must not rely on either argument.
            btnRefresh_Click(null, null);
            // The warehouse combo is refreshed whether or not warehouses are maintained. Only its
            // visibility and default selection depend on the setting.
            cbWarehouse.RefreshWarehouse(true);

            // When MaintainWarehouse is false this block is skipped, so the combo and label keep
            // their designer visibility and no default warehouse is selected.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
            {

                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }

            // Replaces the empty DataSet created above, which is then discarded. The party combos
            // are refreshed right after this load.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            // The grid code joins the two strings with no separator. VoucherType "X" with FormType
            // "Y" gives "XY", and so does "XY" with "", so different pairs can produce the same
            // code.
            dgvInventory.GridViewCode = VoucherType + FormType;

            // Called after the grid code is set. In the voucher-number constructor it comes before
            // the code is set.
            InitializeSummaryColumns();

            // Runs after the controls are built and the settings applied.
            SetUserRights();

            // Placed after SetUserRights, so when MaintainInventoryTransactionsEntry is false
            // these three buttons end up disabled whatever SetUserRights did to them. When the
            // setting is true, their state is whatever SetUserRights left.
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Runs near the end, after dtTemp and dtBat were created as empty tables above.
            setdatatable();
            cbDummyCode.RefreshDummyProducts();
        }

        /// <summary>
        /// Constructor for an existing voucher number. It resets the same fields as the other
        /// constructors and applies the same settings. It then sets isInvokingTrans, adds 200 grid
        /// rows, refreshes employees and party data, and calls LoadInvTransMaster before rights are
        /// applied.
        /// </summary>
        public frmPurchaseEstimatesGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            this.DecimalPoints = ZenbeVia.General.GetNumericFormat();

            this.RandomKey = 0;
            this.MinQty = 0;
            this.ColumnNo = 2;
            LastfreerowVchNo = 0;
            Refernece = "";
            isEdit = false;
            IsRowEdit = false;
            pnlvisiblecnt = 0;


            AccTransMasterID = 0;
            InvTransMasterID = 0;


            _ProductBatchID = 0;
            dtProductMaster = new System.Data.DataTable();

            dsPartyMaster = new System.Data.DataSet();


            isPostedTransaction = false;
            IsVoucherFromTransfer = false;
            IntransIDs = 0;
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            this.IsAuthorised = false;
            DsBillWiseTrans = null;
            dtTemp = new System.Data.DataTable();
            dtBat = new System.Data.DataTable();
            isInvokingTrans = false;
            AddlAmt = 0;

            Msg = "";

            StrPendingOrdListMasterIDs = "";
            StrPendingOrdListVoucherNumbers = "";

            isExel = false;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Unlike the five-argument constructor, this one always adds the bracketed form type.
            // An empty FormType gives "Title []".
            this.Text = Title + " [" + FormType + "]";

            this.FormCode = FormCode;

            this.VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;


            this.VOUCHERTYPE = VoucherType;
            // FORMTYPE is set immediately after VOUCHERTYPE here, still before SetAccLedgerType
            // and the refresh call run.
            this.FORMTYPE = FormType;

            // Same footwear-only check as in the five-argument constructor.
            if (ZenbeVia.Settings.MainSettings.BusinessType != "FOOTWEAR INDUSTRY") btnSize.Visible = false;
                       

            chkDummyCombo.Checked = ZenbeVia.Settings.InventorySettings.LoadDummyProducts;

            // Same setup order as the five-argument constructor: ledger type, then refresh handler
            // with null arguments, then warehouse combo.
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            cbWarehouse.RefreshWarehouse(true);
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
            {

                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }

            // Runs before txtVrNumber is filled and before the grid gets its rows.
            InitializeSummaryColumns();
            // The voucher number goes into the text box before LoadInvTransMaster is called, so
            // the load sees the requested number there. For example, VoucherNo 125 is shown as
            // "125".
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;


            // Set to true before rows are added and the voucher is loaded. This constructor never
            // sets it back to false, so it is still true when construction ends.
            isInvokingTrans = true;
            // Adds 200 empty rows to dgvInventory before loading, so the grid already has rows
            // when LoadInvTransMaster runs.
            dgvInventory.Rows.Add(200);

            // Only this constructor refreshes the employee combo, before loading the voucher.
            cbEmployee.RefreshEmployees();
            // The party DataSet and both party combos are reloaded before LoadInvTransMaster, so
            // party lookups made during the load use current data.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();

            // Called with four empty strings and false. It runs after the voucher number, grid
            // rows, employees and parties are ready, and before SetUserRights.
            LoadInvTransMaster("", "", "", "", false); 

            // Rights are applied after the voucher is loaded, so whatever SetUserRights sets on
            // the controls overrides the state the load left.
            SetUserRights();

            // As in the other parameterised constructor, this runs after SetUserRights, so the
            // setting has the last word on Save, Edit and Delete.
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Runs after the voucher load. Tables that setdatatable builds are therefore not in
            // place while LoadInvTransMaster runs.
            setdatatable();
            cbDummyCode.RefreshDummyProducts();
        }
    }
}
