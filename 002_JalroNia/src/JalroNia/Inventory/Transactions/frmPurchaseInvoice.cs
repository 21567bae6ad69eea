/*
 * Holds the per-instance state of a form built on ZenbeVia.Windows.Forms.Form, along with its two
 * constructors. The state is a set of scalar flags and IDs, in-memory DataTable and DataSet
 * caches, and references to the form's controls and grid columns. Both constructors call
 * InitializeComponent first; the parameterless one stops there. The other stores a branch flag,
 * then runs SetAccLedgerType, the refresh handler and RefreshCombo, loads active parties into
 * dsPartyMaster, reloads the party, debit and code ledger combos, preselects a default debit
 * ledger from inventory settings, and finally calls InitializeSummaryColumns. The starting values
 * of the fields are what any later code reads until it assigns them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using ZenleTo;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Xml.Serialization;
using System.Data.Common;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region User variables

        /// <summary>
        /// VOUCHERTYPE, VOUCHERPREFIX and, further down, FORMTYPE and StockUpdate have no
        /// initializer, so they start as null rather than as an empty string. Any comparison,
        /// concatenation or method call made before they are assigned sees null.
        /// </summary>
        string VOUCHERTYPE;
        string VOUCHERPREFIX;
        int RandomKey = 0;
        string FORMTYPE;
        string StockUpdate;
        /// <summary>
        /// IsAccUpdate has no initializer and starts false, whereas AllowStockUpdate on the next
        /// line starts true, so code branching on the two must not assume they share a default.
        /// </summary>
        bool IsAccUpdate;
        bool AllowStockUpdate = true;
        /// <summary>
        /// Starts as an empty string rather than null, unlike the uninitialized strings above, so
        /// string members can be called on it before any assignment without a
        /// NullReferenceException.
        /// </summary>
        string GuId_Transaction = "";
        /// <summary>
        /// isEdit and IsRowEdit both start false, so a newly constructed form begins with neither
        /// flag set.
        /// </summary>
        bool isEdit = false;
        bool IsRowEdit = false;
        int pnlvisiblecnt = 0;
        /// <summary>
        /// AccTransMasterID and InvTransMasterID start at 0, and that is the value any reader sees
        /// until an ID is stored here.
        /// </summary>
        long AccTransMasterID = 0;
        long InvTransMasterID = 0;
        bool isPostedTransaction = false;
        /// <summary>
        /// Has no initializer, so it holds DateTime.MinValue until assigned, and any comparison
        /// with a real date before then is made against that minimum.
        /// </summary>
        DateTime PrevTransDate;
        long _ProductBatchID = 0L;
        /// <summary>
        /// Created as an empty table with no columns and no rows, so a read before it is filled
        /// finds zero rows rather than a null reference.
        /// </summary>
        System.Data.DataTable dtProductMaster = new System.Data.DataTable();
        /// <summary>
        /// The initializer creates an empty DataSet, and the constructor taking
        /// BranchChangeToMainBranch replaces it with the result of LoadActiveParties. A form built
        /// with the parameterless constructor keeps the empty set, which has no tables, so indexing
        /// Tables[0] on it throws.
        /// </summary>
        System.Data.DataSet dsPartyMaster = new System.Data.DataSet();
        bool isInvokingTrans = false;
        /// <summary>
        /// PartyAccTransDetailID, PartyCashRcvdTransDetailID and OldLedgerID all start at 0 and are
        /// not set by either constructor.
        /// </summary>
        long PartyAccTransDetailID = 0;
        long PartyCashRcvdTransDetailID = 0;
        long OldLedgerID = 0;
        /// <summary>
        /// Explicitly null, unlike the DataTable and DataSet fields above that start as empty
        /// objects, so reading its Tables before something assigns it raises
        /// NullReferenceException.
        /// </summary>
        System.Data.DataSet DsBillWiseTrans = null;
        /// <summary>
        /// dtTemp and dtBat are public and start as empty DataTables, so any object holding the
        /// form can read, fill or replace them directly.
        /// </summary>
        public System.Data.DataTable dtTemp = new System.Data.DataTable();
        public System.Data.DataTable dtBat = new System.Data.DataTable();
        /// <summary>
        /// A public double starting at 0, readable and writable from outside the class, like the
        /// public txtAdditionalAmount control declared further down.
        /// </summary>
        public double AddlAmt = 0;
        /// <summary>
        /// Defaults to false, and only the constructor that takes a flag changes it; it is assigned
        /// there before any of that constructor's loading calls run.
        /// </summary>
        bool blnBranchChangeToMainBranch = false;
        bool ItemSearch = false;
        /// <summary>
        /// IsAuthorised and GRNMasterID are public, starting at false and 0L, so a caller can set
        /// them on the instance after it is constructed.
        /// </summary>
        public bool IsAuthorised = false;
        public long GRNMasterID = 0L;
        /// <summary>
        /// A public string initialized to a fixed literal. It is neither readonly nor const, so any
        /// holder of the form can overwrite it.
        /// </summary>
        public string UserRightsFormCode = "USER_RIGHTS_FORM_CODE";
        /// <summary>
        /// Starts as an empty list, so items can be added without a null check.
        /// </summary>
        private List<string> Attchmentlist = new List<string>();
        private string Msg = "";
        /// <summary>
        /// StrPendingOrdListMasterIDs and StrPendingOrdListVoucherNumbers are public strings that
        /// start empty rather than null, so callers can assign them on the instance at any time.
        /// </summary>
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The control references from here on have no initializer and are null until assigned.
        /// Both constructors call InitializeComponent before touching any control. The second
        /// constructor then uses cbParty, cbDebitLedger and cbPartyCode straight away, so those
        /// three must be set by then or a NullReferenceException follows.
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
        private ZenbeVia.Windows.Forms.Label label1;
        /// <summary>
        /// cbParty has the same AccLedgerCombo type as cbDebitLedger and cbSchemeDiscPostingAc,
        /// which is why the constructor can call refreshAccountLedgers on both cbParty and
        /// cbDebitLedger.
        /// </summary>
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
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        /// <summary>
        /// The number is held in an IntegerTextBox and the prefix in a plain TextBox on the next
        /// line, so the two parts are read and set through separate controls.
        /// </summary>
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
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
        /// <summary>
        /// The grid column fields begin here. Most of them are DataGridViewTextBoxColumn, which
        /// stores and edits cell values as text without limiting input to numbers.
        /// </summary>
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn MRP;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn ProductBatchID;
        private DataGridViewTextBoxColumn Product;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn Brand;
        private DataGridViewTextBoxColumn BrandID;
        /// <summary>
        /// Qty is the only column in the whole class declared with the ZenbeVia numeric column
        /// type. UnitPrice, Gross, Discount, Total and the other amount columns are plain text
        /// columns.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Free;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn Gross;
        private DataGridViewTextBoxColumn DiscPerc;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn NetValue;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn Stock;
        private DataGridViewTextBoxColumn ManualBarcode;
        private DataGridViewTextBoxColumn StockDetails;
        private DataGridViewTextBoxColumn Margin;
        private DataGridViewTextBoxColumn SalesPrice;
        private DataGridViewTextBoxColumn LPR;
        private DataGridViewTextBoxColumn LPC;
        private DataGridViewTextBoxColumn StickerQty;
        private DataGridViewTextBoxColumn Profit;
        private DataGridViewTextBoxColumn Size;
        private DataGridViewTextBoxColumn VatPerc;
        private DataGridViewTextBoxColumn VatAmount;
        private DataGridViewTextBoxColumn CST;
        private DataGridViewTextBoxColumn CSTPerc;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn BatchNo;
        private DataGridViewTextBoxColumn MfdDate;
        private DataGridViewTextBoxColumn ExpDate;
        private DataGridViewTextBoxColumn ExpDays;
        /// <summary>
        /// BD and btnPrintBarcode are button columns, and RemoveCol below is a link column. In a
        /// DataGridView, clicking such a cell raises CellContentClick instead of entering edit
        /// mode, so their effect comes from an event handler, not from an edited cell value.
        /// </summary>
        private DataGridViewButtonColumn BD;
        private DataGridViewButtonColumn btnPrintBarcode;
        private DataGridViewTextBoxColumn BarcodePrinted;
        private DataGridViewTextBoxColumn BatchCreated;
        private DataGridViewLinkColumn RemoveCol;
        private DataGridViewTextBoxColumn ProductDescription;
        /// <summary>
        /// Serial is another button column, as are GrossConvert, btnPrintBarcodeStd and MemoEditor
        /// further down.
        /// </summary>
        private DataGridViewButtonColumn Serial;
        private DataGridViewTextBoxColumn MinSalePrice;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private DataGridViewTextBoxColumn TagQty;
        private DataGridViewTextBoxColumn BarcodeTagPrinted;
        private DataGridViewTextBoxColumn BarcodeUnit2Printed;
        private DataGridViewTextBoxColumn BarcodeUnit3Printed;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private DataGridViewTextBoxColumn Location;
        private DataGridViewTextBoxColumn GRTransDetailsID;
        private DataGridViewTextBoxColumn ArabicName;
        /// <summary>
        /// This is the button whose Click handler the second constructor also calls directly,
        /// passing null for both arguments.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private DataGridViewTextBoxColumn SupplierReferenceProductCode;
        private DataGridViewTextBoxColumn POTransDetailsID;
        private DataGridViewTextBoxColumn RatePlusTax;
        private DataGridViewTextBoxColumn AdditionalExpense;
        private DataGridViewTextBoxColumn UnitPriceFC;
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
        /// <summary>
        /// sizeName, sizeQty, sizeRate and SizeMargin use the fully qualified System.Windows.Forms
        /// type name. It is the same type as the DataGridViewTextBoxColumn fields above, which rely
        /// on the using directive. SizeMargin is distinct from txtSizeMargin because C# names are
        /// case-sensitive and the two differ.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SizeMargin;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeRateDiff;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Button btnSizeClose;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSameProductCode;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        /// <summary>
        /// A separate LedgerCodeCombo that the constructor refreshes through its own
        /// refreshAccLedgerCodeCombo call, after the two account ledger combos.
        /// </summary>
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
        /// <summary>
        /// shapeContainer1 and rectangleShape1 come from the Microsoft.VisualBasic.PowerPacks
        /// library, so the project must reference that assembly for this class to compile.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAddAmont;
        /// <summary>
        /// Unlike nearly every other control field this text box is public, so other objects
        /// holding the form can read or change its contents directly.
        /// </summary>
        public ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private System.Windows.Forms.ToolStripButton btnProductSumary;
        private System.Windows.Forms.ToolStripButton btnSwitchBTO;
        private ZenbeVia.Windows.Forms.TitleLabel lblPosted;
        private ZenleTo.DummyProductCodeCombo cbDummyCode;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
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
        private ZenbeVia.Windows.Forms.CheckBox chkDummyCombo;
        private ZenbeVia.Windows.Forms.TextBox txtBatchNo;
        private ZenbeVia.Windows.Forms.Label lblBatchNo;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenleTo.BarcodeLabelCombo barcodeLabelCombo1;
        private ZenbeVia.Windows.Forms.CheckBox chkCashPaid;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashPaid;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Panel pnlImport;
        private ZenleTo.CurrencyCombo cbCurrency;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenleTo.ColourCombo cbColour;
        private ZenleTo.WarrantyInfoCombo cbWarranty;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.Button btnLoadPO;
        private DataGridViewTextBoxColumn NosQty;
        private DataGridViewTextBoxColumn TotalAddExpense;
        private DataGridViewButtonColumn GrossConvert;
        private DataGridViewTextBoxColumn GrossFC;
        private DataGridViewTextBoxColumn UnitID2;
        private DataGridViewTextBoxColumn Unit2Qty;
        private DataGridViewTextBoxColumn Unit2SalesRate;
        private DataGridViewTextBoxColumn Unit2MRP;
        private DataGridViewTextBoxColumn Unit2MBarcode;
        private DataGridViewTextBoxColumn Unit2StickerQty;
        private DataGridViewTextBoxColumn UnitID3;
        private DataGridViewTextBoxColumn Unit3Qty;
        private DataGridViewTextBoxColumn Unit3SalesRate;
        private DataGridViewTextBoxColumn Unit3MRP;
        private DataGridViewTextBoxColumn Unit3MBarcode;
        private DataGridViewTextBoxColumn Unit3StickerQty;
        private ZenbeVia.Windows.Forms.Button btnGRNPrint;
        private ZenbeVia.Windows.Forms.Button btnUndoEditMode;
        private ZenbeVia.Windows.Forms.Button btnLoadGRn;
        private ZenbeVia.Windows.Forms.TextBox txtGRNo;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenleTo.BrandCombo cbBrand;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkRound;
        private ZenbeVia.Windows.Forms.Button btnSet;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.NumericTextBox txtExchangeRate;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private DataGridViewTextBoxColumn Warranty;
        private DataGridViewTextBoxColumn Colour;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private System.Windows.Forms.ToolStripButton tsbPartySummary;
        private ZenbeVia.Windows.Forms.Label lblLedgerBal;
        private System.Windows.Forms.ToolStripButton tspSearch;
        private ZenbeVia.Windows.Forms.Label lblGrandTotalFC;
        private ZenbeVia.Windows.Forms.Label lblTotFC;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private DataGridViewTextBoxColumn Unit2;
        private DataGridViewTextBoxColumn Unit3;
        private DataGridViewButtonColumn btnPrintBarcodeStd;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPurchaserOnlyInPurchaser;
        private ZenleTo.costCenterCombo cbCostCentre;
        private ZenbeVia.Windows.Forms.Label lblCostCentre;
        private ZenbeVia.Windows.Forms.Button btnApplydiscountstoItems;
        private ZenbeVia.Windows.Forms.CheckBox chkSetDefaultQty;
        private ZenbeVia.Windows.Forms.CheckBox chkTemporaryVATNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVatNumber;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem MnuTempload;
        private System.Windows.Forms.ToolStripMenuItem pendingGoodsReceiptToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNumber;
        private System.Windows.Forms.ToolStripMenuItem pendingPurchaseOrderListToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkIsLocked;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ActualSalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SortOrder;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.ToolStripMenuItem removeBlankRowsToolStripMenuItem;
        private ZenleTo.ProjectCombo cbProject;
        private ZenbeVia.Windows.Forms.Label lblProject;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectDebitAccount;
        /// <summary>
        /// Gets its item list from refreshAccountLedgers in the constructor and then a preselected
        /// value taken from InventorySettings.defaultPurchaseAccount.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbDebitLedger;
        private ZenbeVia.Windows.Forms.Button btnSortByRowNumber;
        private ZenbeVia.Windows.Forms.CheckBox chkCodeSearch;
        private DataGridViewTextBoxColumn ProfitPercentage;
        private DataGridViewTextBoxColumn SchemeDiscount;
        private System.Windows.Forms.ToolStripMenuItem prinInvoice2ToolStripMenuItem;
        private DataGridViewTextBoxColumn Memo;
        private DataGridViewButtonColumn MemoEditor;
        private System.Windows.Forms.ToolStripMenuItem printInvoice3ToolStripMenuItem;
        private ZenbeVia.Windows.Forms.LinkLabel lnkAttachments;
        private System.Windows.Forms.Button btnAdditionalAmtPlusMinus;
        private ZenbeVia.Windows.Forms.Button BtnToExcel;
        private ZenbeVia.Windows.Forms.TextBox txtNotes2;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.TextBox txtNotes1;
        private ZenbeVia.Windows.Forms.Label label47;
        /// <summary>
        /// A BackgroundWorker runs its DoWork handler on a thread-pool thread, so that handler must
        /// not touch these controls directly. ProgressChanged and RunWorkerCompleted come back on
        /// the UI thread when RunWorkerAsync is called from it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ZenleTo.AccLedgerCombo cbSchemeDiscPostingAc;
        private ZenbeVia.Windows.Forms.Label label49;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds only the controls. No data is loaded and no ledger combo is refreshed,
        /// blnBranchChangeToMainBranch stays false, and dsPartyMaster keeps the empty DataSet from
        /// its initializer.
        /// </summary>
        public frmPurchaseInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls and then loads the form's starting data in a fixed sequence. Any
        /// exception from these calls escapes the constructor, so the form is never created; one
        /// example is a failed conversion of the default purchase account.
        /// </summary>
        public frmPurchaseInvoice(bool BranchChangeToMainBranch)
        {
            InitializeComponent();
            // Assigned before SetAccLedgerType and the refresh handler run, so if either reads the
            // flag it sees the caller's value rather than the false default.
            blnBranchChangeToMainBranch = BranchChangeToMainBranch;
            SetAccLedgerType();
            // Calls the refresh button's Click handler directly with null for both sender and
            // EventArgs, so that handler must not dereference either parameter. It runs before
            // RefreshCombo and before every party and ledger load that follows.
            btnRefresh_Click(null, null);
            RefreshCombo();
            // Replaces the empty DataSet from the field initializer with the result from a newly
            // created Parties instance, and the earlier object is simply dropped.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            // Runs only after the refresh handler and RefreshCombo have both returned, then
            // cbDebitLedger is reloaded the same way.
            cbParty.refreshAccountLedgers();
            cbDebitLedger.refreshAccountLedgers();
            // The default is assigned only after cbDebitLedger's list was reloaded on the line
            // above. Convert.ToInt64 turns a null setting into 0 and throws FormatException for a
            // non-numeric string or OverflowException beyond the long range. For example, a
            // setting of "12" assigns 12L as the selected value.
            cbDebitLedger.SelectedValue = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            // The code combo is reloaded after both account ledger combos, using its own refresh
            // method rather than refreshAccountLedgers.
            cbPartyCode.refreshAccLedgerCodeCombo();
            // Called last, once the flag is stored and every combo and dsPartyMaster have been
            // loaded.
            InitializeSummaryColumns();
        }

        #endregion
    }
}
