/*
 * Builds a voucher-entry form with a product line grid, party, branch and warehouse pickers, an
 * amount summary, toolbar buttons and settings panels, and keeps in its fields the voucher
 * identity (type, prefix, form type) plus the inventory and accounts transaction IDs it works
 * with. All four constructors follow one pattern: reset every state field to its default, run
 * InitializeComponent, then apply their arguments. The two constructors that take a voucher type
 * also set the title and FormCode, run the refresh handler, choose a warehouse from settings, set
 * the grid's code and apply user rights. The one that also takes a voucher number then fills the
 * grid with empty rows and loads that voucher, showing Save only when it is the main instance.
 */
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Form = ZenbeVia.Windows.Forms.Form;
using Panel = ZenbeVia.Windows.Forms.Panel;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using Label = ZenbeVia.Windows.Forms.Label;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using ToolStrip = ZenbeVia.Windows.Forms.ToolStrip;
using Button = ZenbeVia.Windows.Forms.Button;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : Form
    {
        /// <summary>
        /// Set only by the two constructors that take a voucher type, from the same argument that
        /// is joined with the form type to build the grid's GridViewCode. With the parameterless or
        /// bool constructor it is never assigned and stays null.
        /// </summary>
        private string VOUCHERTYPE;
        /// <summary>
        /// Gets the same value as txtVrPrefix.Text in the voucher constructors; the field and the
        /// text box are two separate copies of that argument.
        /// </summary>
        private string VOUCHERPREFIX;
        private int RandomKey;
        /// <summary>
        /// Holds the numeric format string that General.GetNumericFormat returns at the moment the
        /// form is built. It is public, so a caller may replace it after construction.
        /// </summary>
        public string DecimalPoints;
        /// <summary>
        /// Public so the code that opens the form can set it after construction; every constructor
        /// first resets it to 0 and CurrentBranchName to an empty string.
        /// </summary>
        public long CurrentBrnachID;
        public string CurrentBranchName;
        private bool AllowStockUpdate;
        private long PDTInvTransMasterID;
        /// <summary>
        /// Like VOUCHERTYPE, this is assigned only by the voucher constructors and stays null
        /// otherwise; the same argument also appears in the window title.
        /// </summary>
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;
        private string GuId_Transaction;
        private DateTime PrevTransDate;
        private int pnlvisiblecnt;
        private bool isEdit;
        private bool IsRowEdit;
        /// <summary>
        /// The transaction and ledger master IDs below all start at 0 in every constructor, before
        /// any voucher is loaded.
        /// </summary>
        private long AccTransMasterID;
        private long InvTransMasterID;
        private long RejectedInvTransMasterID;
        private long AccMasterID;
        /// <summary>
        /// Public and false by default; only a caller can switch it on, since no constructor sets
        /// it to true.
        /// </summary>
        public bool IsIBTTransfer;
        public long FromBranchID;
        public string FromBranchName;
        private long _ProductBatchID;
        public string StrPendingOrdListMasterIDs;
        public string StrPendingOrdListBranchIDs;
        public string StrPendingOrdListVoucherNumbers;
        /// <summary>
        /// Created empty in each constructor, as is dsPartyMaster, unlike DsBillWiseTrans, which
        /// starts as null. Code that reads DsBillWiseTrans therefore has to test it for null first.
        /// </summary>
        private DataTable dtProductMaster;
        private DataSet dsPartyMaster;
        /// <summary>
        /// False after the first three constructors. The voucher-number constructor raises it
        /// before it fills the grid and loads the voucher, and the flag is still true when that
        /// constructor returns.
        /// </summary>
        private bool isInvokingTrans;
        private bool IsSaveClicked;
        private long PartyAccTransDetailID;
        private long PartyCashRcvdTransDetailID;
        private long OldLedgerID;
        private DataSet DsBillWiseTrans;
        public long RefInvTransactionMasterID;
        public long BTITransMasterID;
        public long BTOTransMasterID;
        public int BTIBranchID;
        /// <summary>
        /// False after every constructor except the bool one, which copies its argument in after
        /// InitializeComponent.
        /// </summary>
        private bool iSBTOModify;
        private bool IsPurchase_Changing_ToBTO;
        private bool IsPriceProtectionTrans;
        private string Msg;
        public bool isAnotherVocherLoaded;
        public bool isAnotherVocher;
        private string PIVoucherType;
        private int Isclick;
        /// <summary>
        /// Designer component container; it starts as null and is filled only if components are
        /// added to it.
        /// </summary>
        private System.ComponentModel.IContainer components = (System.ComponentModel.IContainer)null;
        private Panel pnlMasters;
        private TextBox txtRefNo;
        private Label lblSalesman;
        private Label label8;
        private DateTimePicker dtpTransDate;
        private Label label3;
        private DataGridView dgvInventory;
        private CheckBox chkPrintAfterSave;
        private Label label2;
        private TextBox txtAddress;
        private Label lbladdress;
        private TextBox txtPartyName;
        private Label label5;
        private DateTimePicker dtpRefDate;
        private Label label4;
        private EmployeeCombo cbSalesMan;
        private ProductCombo cbProduct;
        private Panel pnlAmountSummary;
        private Label lblGrandTotal;
        private Label label20;
        private Label label19;
        private NumericTextBox txtBillDiscount;
        private Label label18;
        private TextBox txtNetAmount;
        private UpDownButton upDownButton1;
        private IntegerTextBox txtVrNumber;
        private TextBox txtVrPrefix;
        private UnitCombo cbUnit;
        private ToolStrip tsButtons;
        private ToolStripButton btnSave;
        private ToolStripButton btnEdit;
        private ToolStripButton btnPrint;
        private ToolStripButton btnRemoveLine;
        private ToolStripButton btnClose;
        private ToolStripButton btnDelete;
        private ToolStripButton btnBarcode;
        private ToolStripButton btnClear;
        private Panel pnlProductBatches;
        private DataGridView dgvProductBatches;
        private DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private Label label1;
        private ToolStripButton btnSettings;
        private Panel pnlSettings;
        private CloseButton btnClosePnlSettings;
        private Label lblRemarks;
        private TextBox txtRemarks;
        private Label lblAdditionalAmount;
        private NumericTextBox txtAdditionalAmount;
        private CheckBox chkUseBarcode;
        private Label lblRound;
        private NumericTextBox txtRoundAmt;
        private CheckBox chkRoundOff;
        private ToolStripButton btnRefresh;
        private Label label7;
        private NumericTextBox txtSRAmount;
        private CheckBox chkIsLocked;
        private CheckBox chkDiscAmtReadOnly;
        private NumericTextBox txtCashRcvd;
        private WarehouseCombo cbWarehouse;
        private Label lblWarehouse;
        private Label label10;
        private PriceCategoryCombo cbPriceCategory;
        private ProductUnitCombo cbProductUnits;
        private Label lblproductName;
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
        /// PowerPacks container that hosts rectangleShape1, since PowerPacks shapes are drawn
        /// inside a ShapeContainer rather than placed straight on the form.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private CheckBox chkDuplicationMessage;
        private CheckBox chkCashRcvd;
        private BranchCombo cbBranch;
        private ToolStripButton tsbProductSummary;
        private Button BtnLoadPrd;
        private CheckBox chkBranch;
        private Button btnRefreshInventory;
        private CheckBox chkPrintPreview;
        private TextBox txtPIVno;
        private Label lblPIBTI;
        /// <summary>
        /// Column objects from here down to attrEmployeeID are kept as fields, so their properties
        /// can be reached directly rather than looked up by column name.
        /// </summary>
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn ProductBatchID;
        private DataGridViewTextBoxColumn Product;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn Brand;
        private DataGridViewTextBoxColumn BrandID;
        private DataGridViewNumericTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Unit;
        private DataGridViewTextBoxColumn UnitID;
        private DataGridViewTextBoxColumn RatePlusTax;
        private DataGridViewTextBoxColumn UnitPrice;
        private DataGridViewTextBoxColumn Gross;
        private DataGridViewTextBoxColumn DiscPerc;
        private DataGridViewTextBoxColumn Discount;
        private DataGridViewTextBoxColumn NetValue;
        private DataGridViewTextBoxColumn VatPerc;
        private DataGridViewTextBoxColumn VatAmount;
        private DataGridViewTextBoxColumn Total;
        private DataGridViewTextBoxColumn Margin;
        private DataGridViewTextBoxColumn SalesPrice;
        private DataGridViewTextBoxColumn Size;
        private DataGridViewTextBoxColumn StickerQty;
        private DataGridViewTextBoxColumn Cost;
        private DataGridViewTextBoxColumn BatchCreated;
        private DataGridViewTextBoxColumn BarcodePrinted;
        private DataGridViewLinkColumn RemoveCol;
        private DataGridViewTextBoxColumn MRP;
        private DataGridViewTextBoxColumn PurchasePrice;
        private DataGridViewTextBoxColumn Stock;
        private DataGridViewTextBoxColumn ProductDescription;
        private DataGridViewButtonColumn Serial;
        private DataGridViewTextBoxColumn ToBranchStock;
        private DataGridViewTextBoxColumn FromBrStock;
        private DataGridViewTextBoxColumn Free;
        private DataGridViewTextBoxColumn ArabicName;
        private DataGridViewTextBoxColumn CGSTPerc;
        private DataGridViewTextBoxColumn CGST;
        private DataGridViewTextBoxColumn SGSTPerc;
        private DataGridViewTextBoxColumn SGST;
        private DataGridViewTextBoxColumn IGSTPerc;
        private DataGridViewTextBoxColumn IGST;
        private DataGridViewTextBoxColumn CessPerc;
        private DataGridViewTextBoxColumn CessAmt;
        private DataGridViewTextBoxColumn AddnlCessPerc;
        private DataGridViewTextBoxColumn AddnlCessAmt;
        private DataGridViewTextBoxColumn GDTransDetailsID;
        private DataGridViewTextBoxColumn RefBranchID;
        private DataGridViewTextBoxColumn SMCode;
        private DataGridViewTextBoxColumn Salesman;
        private DataGridViewTextBoxColumn BOX;
        private DataGridViewTextBoxColumn PIECES;
        private DataGridViewTextBoxColumn BQTY;
        private DataGridViewTextBoxColumn clmPreviousRate;
        private DataGridViewTextBoxColumn NetAmount;
        private DataGridViewTextBoxColumn clmInlasID;
        private DataGridViewTextBoxColumn clmInlasName;
        private DataGridViewTextBoxColumn clmInsapID;
        private DataGridViewTextBoxColumn clmInsapName;
        private DataGridViewTextBoxColumn clmgLedgerID;
        private DataGridViewTextBoxColumn clmgLedgerName;
        private DataGridViewTextBoxColumn clmgLedgerAlias;
        private DataGridViewTextBoxColumn clmDepartmentID;
        private DataGridViewTextBoxColumn clmCostCenterID;
        private DataGridViewTextBoxColumn clmCostCategoryID;
        private DataGridViewTextBoxColumn clmNetRate;
        private DataGridViewTextBoxColumn FromBinID;
        private DataGridViewTextBoxColumn FromBinName;
        private DataGridViewTextBoxColumn clmLineTotal;
        private DataGridViewTextBoxColumn clmID;
        private DataGridViewTextBoxColumn attrTransSectionID;
        private DataGridViewTextBoxColumn attrOrderMasterID;
        private DataGridViewTextBoxColumn attrOrder;
        private DataGridViewTextBoxColumn attrOrderDetailID;
        private DataGridViewTextBoxColumn attrLocationID;
        private DataGridViewTextBoxColumn attrPCSorBOX;
        private DataGridViewTextBoxColumn attrActualRate;
        private DataGridViewTextBoxColumn attrAvgRate;
        private DataGridViewTextBoxColumn attrVat;
        private DataGridViewTextBoxColumn attrSalesTax;
        private DataGridViewTextBoxColumn attrOtherTax;
        private DataGridViewTextBoxColumn attrPrate1;
        private DataGridViewTextBoxColumn attrPrate2;
        private DataGridViewTextBoxColumn attrPrate3;
        private DataGridViewTextBoxColumn attrPrate4;
        private DataGridViewTextBoxColumn attrXMLPacking;
        private DataGridViewTextBoxColumn attrBatchNo;
        private DataGridViewTextBoxColumn attrMfgDate;
        private DataGridViewTextBoxColumn attrExpDate;
        private DataGridViewTextBoxColumn attrPacking;
        private DataGridViewTextBoxColumn attrRemarks;
        private DataGridViewTextBoxColumn attrFreeAmount;
        private DataGridViewTextBoxColumn attrStatus;
        private DataGridViewTextBoxColumn attrEmployeeID;
        private CheckBox chkEwayBill;
        private UpDownButton updnGridScroll;
        private CheckBox chkAutoIncrement;
        private CheckBox chkAutoCalculation;
        private WarehouseCombo cbToBrWarehouse;
        private Label label9;
        private CheckBox chkSkipNonMandatoryFields;
        private CheckBox chkInSearch;
        private Label label11;
        private FormTypeCombo cbFormType;
        private ToolStripDropDownButton btnApproveReject;
        private ToolStripMenuItem mnuApprove;
        private ToolStripMenuItem mnuReject;
        private ToolStripMenuItem mnuCreateNew;
        private ToolStripMenuItem mnuCancelRejecated;
        private Label lblApprovalStatus;
        private ToolStripButton btnClone;
        private Label lblPDTVerifiedStatus;
        private CheckBox chkUserSalesPriceForTransfer;
        private CheckBox chkBTOUsingMSP;
        private TaxInfoLookupEdit lblTotTax;
        private Label label28;
        private ComboBox cbvouchertype;
        private Label label38;
        private Button button1;
        private ComboBox cbprefix;
        private CheckBox chkewbautomation;
        private ToolStripDropDownButton btnLoad;
        private ToolStripMenuItem MnuTempload;
        private ToolStripMenuItem pendingGoodsReceiptToolStripMenuItem;
        private AccLedgerCombo cbParty;
        private ToolStripButton btnsaveE;
        private Button btnRefrshSync;

        /// <summary>
        /// Builds the form without a voucher type, prefix, form type or form code. Those fields
        /// stay unset, and only the summary columns and combo boxes are prepared.
        /// </summary>
        public frmBranchTransferGlobal()
        {
            // This block of defaults is repeated in all four constructors. A new field that needs
            // a starting value must be added to each copy, or the form will behave differently
            // depending on how it was opened.
            this.RandomKey = 0;
            this.DecimalPoints = General.GetNumericFormat();
            this.CurrentBrnachID = 0L;
            this.CurrentBranchName = "";
            this.AllowStockUpdate = true;
            this.PDTInvTransMasterID = 0L;
            this.GuId_Transaction = "";
            this.pnlvisiblecnt = 0;
            this.isEdit = false;
            this.IsRowEdit = false;
            this.AccTransMasterID = 0L;
            this.InvTransMasterID = 0L;
            this.RejectedInvTransMasterID = 0L;
            this.AccMasterID = 0L;
            this.IsIBTTransfer = false;
            this.FromBranchID = 0L;
            this.FromBranchName = "";
            this._ProductBatchID = 0L;
            this.StrPendingOrdListMasterIDs = "";
            this.StrPendingOrdListBranchIDs = "";
            this.StrPendingOrdListVoucherNumbers = "";
            // Created empty rather than left null, so code that reads the product table or party
            // set can use them before any data has been loaded.
            this.dtProductMaster = new DataTable();
            this.dsPartyMaster = new DataSet();
            this.isInvokingTrans = false;
            this.IsSaveClicked = false;
            this.PartyAccTransDetailID = 0L;
            this.PartyCashRcvdTransDetailID = 0L;
            this.OldLedgerID = 0L;
            this.DsBillWiseTrans = (DataSet)null;
            this.BTITransMasterID = 0L;
            this.BTOTransMasterID = 0L;
            this.BTIBranchID = 0;
            this.iSBTOModify = false;
            this.IsPurchase_Changing_ToBTO = false;
            this.IsPriceProtectionTrans = false;
            this.Msg = "";
            this.isAnotherVocherLoaded = false;
            this.isAnotherVocher = false;
            this.PIVoucherType = "";
            this.Isclick = 0;
            
            // Every control touched below is used only after this call, so the summary column and
            // combo setup must stay after it.
            this.InitializeComponent();
            this.InitializeSummaryColumns();
            this.RefreshCombo();
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but it also records the caller's
        /// ISBTOModify flag.
        /// </summary>
        public frmBranchTransferGlobal(bool ISBTOModify)
        {
            this.RandomKey = 0;
            this.DecimalPoints = General.GetNumericFormat();
            this.CurrentBrnachID = 0L;
            this.CurrentBranchName = "";
            this.AllowStockUpdate = true;
            this.PDTInvTransMasterID = 0L;
            this.GuId_Transaction = "";
            this.pnlvisiblecnt = 0;
            this.isEdit = false;
            this.IsRowEdit = false;
            this.AccTransMasterID = 0L;
            this.InvTransMasterID = 0L;
            this.RejectedInvTransMasterID = 0L;
            this.AccMasterID = 0L;
            this.IsIBTTransfer = false;
            this.FromBranchID = 0L;
            this.FromBranchName = "";
            this._ProductBatchID = 0L;
            this.StrPendingOrdListMasterIDs = "";
            this.StrPendingOrdListBranchIDs = "";
            this.StrPendingOrdListVoucherNumbers = "";
            this.dtProductMaster = new DataTable();
            this.dsPartyMaster = new DataSet();
            this.isInvokingTrans = false;
            this.IsSaveClicked = false;
            this.PartyAccTransDetailID = 0L;
            this.PartyCashRcvdTransDetailID = 0L;
            this.OldLedgerID = 0L;
            this.DsBillWiseTrans = (DataSet)null;
            this.BTITransMasterID = 0L;
            this.BTOTransMasterID = 0L;
            this.BTIBranchID = 0;
            this.iSBTOModify = false;
            this.IsPurchase_Changing_ToBTO = false;
            this.IsPriceProtectionTrans = false;
            this.Msg = "";
            this.isAnotherVocherLoaded = false;
            this.isAnotherVocher = false;
            this.PIVoucherType = "";
            this.Isclick = 0;
            
            this.InitializeComponent();
            // Placed after the reset to false above and after InitializeComponent, so the argument
            // is the value that remains.
            this.iSBTOModify = ISBTOModify;
            this.InitializeSummaryColumns();
            this.RefreshCombo();
        }

        /// <summary>
        /// Opens a new voucher of the given type. Title, form code, prefix and form type come from
        /// the arguments, and the rest of the setup comes from inventory and accounts settings.
        /// </summary>
        public frmBranchTransferGlobal(
          string VoucherType,
          string VouchePrefix,
          string FormType,
          string FormCode,
          string Title)
        {
            this.RandomKey = 0;
            this.DecimalPoints = General.GetNumericFormat();
            this.CurrentBrnachID = 0L;
            this.CurrentBranchName = "";
            this.AllowStockUpdate = true;
            this.PDTInvTransMasterID = 0L;
            this.GuId_Transaction = "";
            this.pnlvisiblecnt = 0;
            this.isEdit = false;
            this.IsRowEdit = false;
            this.AccTransMasterID = 0L;
            this.InvTransMasterID = 0L;
            this.RejectedInvTransMasterID = 0L;
            this.AccMasterID = 0L;
            this.IsIBTTransfer = false;
            this.FromBranchID = 0L;
            this.FromBranchName = "";
            this._ProductBatchID = 0L;
            this.StrPendingOrdListMasterIDs = "";
            this.StrPendingOrdListBranchIDs = "";
            this.StrPendingOrdListVoucherNumbers = "";
            this.dtProductMaster = new DataTable();
            this.dsPartyMaster = new DataSet();
            this.isInvokingTrans = false;
            this.IsSaveClicked = false;
            this.PartyAccTransDetailID = 0L;
            this.PartyCashRcvdTransDetailID = 0L;
            this.OldLedgerID = 0L;
            this.DsBillWiseTrans = (DataSet)null;
            this.BTITransMasterID = 0L;
            this.BTOTransMasterID = 0L;
            this.BTIBranchID = 0;
            this.iSBTOModify = false;
            this.IsPurchase_Changing_ToBTO = false;
            this.IsPriceProtectionTrans = false;
            this.Msg = "";
            this.isAnotherVocherLoaded = false;
            this.isAnotherVocher = false;
            this.PIVoucherType = "";
            this.Isclick = 0;
            // Controls are created before the title and txtVrPrefix are set below; these
            // assignments would fail if they were moved above this call.
            this.InitializeComponent();
            // FormType is trimmed, so it must not be null. With Title "Transfer" and FormType "A"
            // the caption is "Transfer - A " with a trailing space; a FormType of "  " trims to
            // empty and the caption is just "Transfer".
            if (FormType.Trim() == "")
                this.Text = Title;
            else
                this.Text = Title + " - " + FormType + " ";
            // FormCode, the prefix, the voucher type and the form type are all stored before the
            // refresh handler runs below, so that handler already sees them.
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // The click handler is called directly with null for both sender and event args, so
            // the handler must not rely on either value.
            this.btnRefresh_Click((object)null, (EventArgs)null);
            // Runs after the refresh handler here, while the parameterless constructors call it
            // straight after InitializeComponent.
            this.RefreshCombo();
            // When warehouses are maintained, the warehouse combo and its label are shown, and the
            // preselected warehouse follows a fixed order: a preset warehouse first, then the
            // counter warehouse, then the default warehouse from inventory settings.
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                this.cbWarehouse.Visible = true;
                this.lblWarehouse.Visible = true;
                // A preset warehouse ID above 0 wins and locks the combo. For example, with a
                // preset of 3 the combo selects 3 and is disabled, whatever the counter settings
                // are.
                if (General.PRESETWAREHOUSEID > 0L)
                {
                    this.cbWarehouse.SelectedValue = (object)General.PRESETWAREHOUSEID;
                    this.cbWarehouse.Enabled = false;
                }
                else if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0L)
                {
                    // Reached only when there is no preset, sales counters are allowed and a
                    // counter warehouse above 0 exists. For example, preset 0 and counter 5
                    // selects warehouse 5.
                    this.cbWarehouse.SelectedValue = (object)General.COUNTERWISEWAREHOUSEID;
                    // The counter warehouse is locked only when the trimmed database ID equals
                    // this literal; for any other ID it stays preselected but can still be
                    // changed.
                    if (General.DBID_VALUE.Trim() == "HELLO")
                        this.cbWarehouse.Enabled = false;
                }
                else
                    this.cbWarehouse.SelectedValue = (object)Settings.InventorySettings.defaultWareHouse;
            }
            // Enabled only when every branch shares common inventory. Otherwise the button keeps
            // the state that InitializeComponent gave it.
            if (Settings.InventorySettings.MaintainAllBranchWithCommonInventory)
                this.btnRefreshInventory.Enabled = true;
            // Plain concatenation with no separator: voucher type "X" and form type "Y" give
            // GridViewCode "XY".
            this.dgvInventory.GridViewCode = VoucherType + FormType;
            // User rights are applied after the warehouse and button states above, so anything
            // they disable is not switched back on by the earlier steps.
            this.SetUserRights();
            this.InitializeSummaryColumns();
            // Exact, untrimmed comparison. For any other database ID the constructor returns here,
            // and because this is the last step, only the lock on the transaction date is skipped.
            if (!(General.DBID_VALUE == "KMPH"))
                return;
            // Locks the transaction date picker, so the date shown after construction cannot be
            // changed by the user.
            this.dtpTransDate.Enabled = false;
        }

        /// <summary>
        /// Opens an existing voucher by number. IsMain defaults to false, and in that case the Save
        /// button is hidden and disabled.
        /// </summary>
        public frmBranchTransferGlobal(
          string VoucherType,
          string VouchePrefix,
          string FormType,
          string FormCode,
          string Title,
          long VoucherNo,
          bool IsMain = false)
        {
            this.RandomKey = 0;
            this.DecimalPoints = General.GetNumericFormat();
            this.CurrentBrnachID = 0L;
            this.CurrentBranchName = "";
            this.AllowStockUpdate = true;
            this.PDTInvTransMasterID = 0L;
            this.GuId_Transaction = "";
            this.pnlvisiblecnt = 0;
            this.isEdit = false;
            this.IsRowEdit = false;
            this.AccTransMasterID = 0L;
            this.InvTransMasterID = 0L;
            this.RejectedInvTransMasterID = 0L;
            this.AccMasterID = 0L;
            this.IsIBTTransfer = false;
            this.FromBranchID = 0L;
            this.FromBranchName = "";
            this._ProductBatchID = 0L;
            this.StrPendingOrdListMasterIDs = "";
            this.StrPendingOrdListBranchIDs = "";
            this.StrPendingOrdListVoucherNumbers = "";
            this.dtProductMaster = new DataTable();
            this.dsPartyMaster = new DataSet();
            this.isInvokingTrans = false;
            this.IsSaveClicked = false;
            this.PartyAccTransDetailID = 0L;
            this.PartyCashRcvdTransDetailID = 0L;
            this.OldLedgerID = 0L;
            this.DsBillWiseTrans = (DataSet)null;
            this.BTITransMasterID = 0L;
            this.BTOTransMasterID = 0L;
            this.BTIBranchID = 0;
            this.iSBTOModify = false;
            this.IsPurchase_Changing_ToBTO = false;
            this.IsPriceProtectionTrans = false;
            this.Msg = "";
            this.isAnotherVocherLoaded = false;
            this.isAnotherVocher = false;
            this.PIVoucherType = "";
            this.Isclick = 0;
            // Controls exist from here on; the title, the prefix box and the voucher number box
            // below all depend on them.
            this.InitializeComponent();
            // Unlike the other voucher constructor, the form type is not checked for blank. With
            // Title "Transfer" and an empty FormType the caption is "Transfer" followed by three
            // spaces.
            this.Text = Title + " " + FormType + "  ";
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // The refresh handler runs with null sender and args, as in the other voucher
            // constructor. This constructor does not call RefreshCombo; only the salesman combo is
            // refreshed further down.
            this.btnRefresh_Click((object)null, (EventArgs)null);
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                this.cbWarehouse.Visible = true;
                this.lblWarehouse.Visible = true;
                if (General.PRESETWAREHOUSEID > 0L)
                {
                    this.cbWarehouse.SelectedValue = (object)General.PRESETWAREHOUSEID;
                    this.cbWarehouse.Enabled = false;
                }
                else if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0L)
                {
                    this.cbWarehouse.SelectedValue = (object)General.COUNTERWISEWAREHOUSEID;
                    if (General.DBID_VALUE.Trim() == "HELLO")
                        this.cbWarehouse.Enabled = false;
                }
                else
                    this.cbWarehouse.SelectedValue = (object)Settings.InventorySettings.defaultWareHouse;
            }
            if (Settings.InventorySettings.MaintainAllBranchWithCommonInventory)
                this.btnRefreshInventory.Enabled = true;
            // Summary columns are set up before the voucher number is written and the voucher is
            // loaded, so they already exist when the load runs.
            this.InitializeSummaryColumns();
            // The number is written as plain digits, so voucher 125 appears as "125". It is in
            // place before LoadInvTransMaster runs below.
            this.txtVrNumber.Text = VoucherNo.ToString();
            this.dgvInventory.GridViewCode = VoucherType + FormType;
            // Raised before the bulk row add and the load, so every step from here to the end of
            // the constructor runs with the flag set.
            this.isInvokingTrans = true;
            // Adds 1000 empty rows to the inventory grid at once, before any voucher data is
            // loaded into it.
            this.dgvInventory.Rows.Add(1000);
            // Only the salesman combo is refreshed here, instead of the full RefreshCombo used by
            // the other constructors.
            this.cbSalesMan.RefreshEmployees();
            // Only the main instance shows an enabled Save button; any other caller gets a form on
            // which Save is hidden and disabled.
            if (IsMain)
            {
                this.btnSave.Visible = true;
                this.btnSave.Enabled = true;
            }
            else
            {
                this.btnSave.Visible = false;
                this.btnSave.Enabled = false;
            }
            // Rights are applied after the Save button state is set, so they run on top of the
            // IsMain choice.
            this.SetUserRights();
            // Runs last, after the voucher number, type, prefix, form type and rights are all set.
            // It receives only null and false, so everything it needs must already be in the
            // form's fields and controls.
            this.LoadInvTransMaster(null, false);
            // The flag is set true again after the load, so it is true when the constructor
            // returns; nothing in this constructor lowers it.
            this.isInvokingTrans = true;
        }
    }
}
