/*
 * Sets up a Windows Forms entry screen for goods receipt notes, built on the ZenbeVia form and
 * control types. The fields hold per-instance state for editing, for linking to account and
 * inventory transaction IDs, for batches and for pending orders. Both settings-driven constructors
 * call InitializeComponent first, then label the form, store the voucher prefix and type, and set
 * control visibility and the default warehouse from application settings. The constructor that
 * takes a voucher number also writes that number into txtVrNumber and raises isInvokingTrans
 * before it calls LoadInvTransMaster("WITHLOCATION"). User rights are applied after that load.
 */
using CydaVo;
using CydaVo.Masters;
using IxdeNex;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UF = ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNote : UF.Form
    {
        /// <summary>
        /// Holds the prefix passed to the settings constructors; the same value is also copied into
        /// txtVrPrefix.Text.
        /// </summary>
        private string VOUCHERPREFIX;
        private int RandomKey = 0;
        private string StockUpdate;
        private bool IsAccUpdate;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private int pnlvisiblecnt = 0;
        /// <summary>
        /// Transaction master IDs start at zero; nothing in these constructors assigns them.
        /// </summary>
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        private long PDTInvTransMasterID = 0;
        private bool isPostedTransaction = false;
        long _ProductBatchID = 0;
        /// <summary>
        /// Created empty at construction, so the table exists before any other code fills it.
        /// </summary>
        DataTable dtProductMaster = new DataTable();
        /// <summary>
        /// Starts as an empty DataSet so it is never null; the settings constructors replace it
        /// with the result of Parties().LoadActiveParties(), while the parameterless constructor
        /// leaves it empty.
        /// </summary>
        DataSet dsPartyMaster = new DataSet();

        /// <summary>
        /// False by default; only the constructor that takes a voucher number sets it to true,
        /// before it loads the stored transaction.
        /// </summary>
        bool isInvokingTrans = false;

        //transactionIDs
        private long PartyAccTransDetailID = 0; // for party a/c
        private long PartyCashRcvdTransDetailID = 0; //if sales a/c
        private long OldLedgerID = 0; // for creditor's selected
        /// <summary>
        /// Unlike the other data containers in this class, this one starts as null rather than as
        /// an empty instance.
        /// </summary>
        DataSet DsBillWiseTrans = null;

        /// <summary>
        /// Both tables are public and created empty when the form instance is built, so outside
        /// callers can reach them without a null check.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        public DataTable dtBat = new DataTable();
        bool IsInvoiced = false;
        public double AddlAmt = 0;
        String Msg = "";



        // store guid while saving first record in a transaction to next subsequent records for acc & inv transactions
        string GuId_Transaction = "";

        //pending orders
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";
        /// <summary>
        /// The initializer runs for each new form instance, so the date is the day the form was
        /// created, with its time part at midnight.
        /// </summary>
        public System.DateTime dtpPendingRefDate = System.DateTime.Today.Date;

        // Controls
        private System.ComponentModel.IContainer components = null;
        private UF.Panel pnlMasters;
        private UF.TextBox txtRefNo;
        private UF.Label lblSalesman;
        private UF.Label label8;
        private UF.Label label3;
        private UF.Label label2;
        private UF.Label label6;
        private UF.Label label5;
        private UF.DateTimePicker dtpRefDate;
        private UF.Label label4;
        private ZenleTo.AccLedgerCombo cbParty;
        private UF.Label lblParty;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenleTo.ProductCombo cbProduct;
        private UF.Panel pnlAmountSummary;
        private UF.Label lblGrandTotal;
        private UF.Label label20;
        private UF.Label label19;
        private UF.NumericTextBox txtBillDiscount;
        private UF.Label label18;
        private UF.TextBox txtNetAmount;
        private UF.UpDownButton upDownButton1;
        private ZenleTo.UnitCombo cbUnit;
        private UF.ToolStrip tsButtons;
        private ToolStripButton btnSave;
        private ToolStripButton btnEdit;
        private ToolStripButton btnPrint;
        private ToolStripButton btnRemoveLine;
        private ToolStripButton btnClose;
        private ToolStripButton btnDelete;
        private ToolStripButton btnBarcode;
        private ToolStripButton btnClear;
        private System.Windows.Forms.TextBox txtData;
        private UF.Label label1;
        private UF.Label lblTotTax;
        private ToolStripButton btnSettings;
        private UF.Panel pnlSettings;
        private UF.CloseButton btnClosePnlSettings;
        private UF.Label lblRemarks;
        private UF.TextBox txtRemarks;
        private UF.CheckBox chkUseBarcode;
        private UF.Label lblRound;
        private UF.NumericTextBox txtRoundAmt;
        private UF.CheckBox chkRoundOff;
        private ToolStripButton btnRefresh;
        private UF.Button btnSize;
        private UF.Panel pnlSize;
        private UF.Button btnSizeApply;
        private UF.DataGridView dgvSize;
        private UF.NumericTextBox txtSizeMargin;
        private UF.TextBox txtSizeTo;
        private UF.TextBox txtSizeStep;
        private UF.TextBox txtSizeFrom;
        private UF.Label label9;
        private UF.ComboBox cbSizeTypes;
        private UF.Label label7;
        private UF.Button btnSizeGenerate;
        private UF.NumericTextBox txtSizeRateDiff;
        private UF.Label label10;
        private UF.CheckBox chkResizeGrid;
        private UF.Button btnSizeClose;
        private DataGridViewTextBoxColumn sizeName;
        private DataGridViewTextBoxColumn sizeQty;
        private DataGridViewTextBoxColumn sizeRate;
        private DataGridViewTextBoxColumn SizeMargin;
        private UF.CheckBox chkHoldSameProductCode;
        private UF.Label lblCode;
        private ZenleTo.LedgerCodeCombo cbPartyCode;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private UF.Label lblWarehouse;
        private UF.Button btnPartySearch;
        private UF.Label label11;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private UF.Button btnMore;
        private UF.Panel pnlMore;
        private UF.NumericTextBox txtDueDays;
        private UF.Label lblpnlClose;
        private UF.NumericTextBox txtSalesmanInc;
        private UF.Label label37;
        private ZenleTo.VehicleCombo cbVehicle;
        private UF.Label label36;
        private UF.DateTimePicker dtpDueDate;
        private UF.Label label35;
        private UF.Label lblDueDate;
        private UF.TextBox txtGatePassNo;
        private UF.Label label34;
        private UF.Label label33;
        private ZenleTo.EmployeeCombo cbDriver;
        private UF.Label label32;
        private UF.DateTimePicker dtpPurchase;
        private UF.Label label31;
        private UF.IntegerTextBox txtPINo;
        private UF.Label label30;
        private UF.Label label29;
        private ZenleTo.EmployeeCombo cbDeliveryman;
        private UF.Label label27;
        private UF.TextBox txtDeliveryNo;
        private UF.Label label24;
        private UF.DateTimePicker dtpDelivery;
        private UF.Label label25;
        private UF.Label label26;
        private UF.TextBox txtQuotationNo;
        private UF.Label label22;
        private UF.DateTimePicker dtpQuotation;
        private UF.Label label23;
        private UF.Label label21;
        private UF.TextBox txtOrderNo;
        private UF.Label label16;
        private UF.DateTimePicker dtpOrder;
        private UF.Label label17;
        private UF.Label label15;
        private UF.TextBox txtDespatchNo;
        private UF.Label label14;
        private UF.DateTimePicker dtpDespatch;
        private UF.Label label13;
        private UF.Label label12;
        /// <summary>
        /// Shape types from the Microsoft.VisualBasic.PowerPacks library, kept as fields next to
        /// the ordinary controls.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private UF.LinkLabel lnkAddAmont;
        public UF.NumericTextBox txtAdditionalAmount;
        private ToolStripButton btnProductSumary;
        private ToolStripButton btnPartySummary;
        private UF.TitleLabel lblPosted;
        private UF.CheckBox chkPrintPreview;
        private ZenleTo.DummyProductCodeCombo cbDummyCode;
        private UF.CheckBox chkDummyCombo;
        private UF.Panel pnlBatch;
        private UF.Button btnSetBatch;
        private UF.NumericTextBox txtMRP;
        private UF.Label label41;
        private UF.IntegerTextBox txtExpDays;
        private UF.Label label40;
        private UF.DateTimePicker dtpMfr;
        private UF.DateTimePicker dtpExpDate;
        private UF.Label label39;
        private UF.Label label38;
        private UF.TextBox txtBatchNo;
        private UF.Label lblBatchNo;
        private UF.Label label28;
        private ZenleTo.BarcodeLabelCombo barcodeLabelCombo1;
        private UF.CheckBox chkCashPaid;
        private UF.NumericTextBox txtCashPaid;
        private UF.CheckBox chkInSearch;
        private UF.UpDownButton updnGridScroll;
        private UF.Panel pnlImport;
        private ZenleTo.CurrencyCombo cbCurrency;
        private UF.Button btnSet;
        private UF.Label label43;
        private UF.Label label42;
        private UF.NumericTextBox txtExchangeRate;
        private ZenleTo.ColourCombo cbColour;
        private ZenleTo.WarrantyInfoCombo cbWarranty;
        private UF.CheckBox chkAutoCalculation;
        private UF.Button btnLoadPO;
        private ZenleTo.LocationCombo cbLocation;
        private UF.Button btnSetExpDateAsBatch;
        private UF.CheckBox chkDuplicationMessage;
        private UF.Button btnLoadPurchaseOrder;
        private UF.TextBox txtPurchaseOrderNumber;
        private UF.Label label44;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem loadToolStripMenuItem;
        private ToolStripMenuItem printStdToolStripMenuItem;
        private ToolStripMenuItem mnuPendingPurchaseOrders;
        private UF.CheckBox chkUseSupplierProductCode;
        private UF.Panel pnlBatchUnitDetails;
        private UF.DataGridView dgvProductUnitDetails;
        private UF.Button btnSortByRowNumber;
        /// <summary>
        /// Grid columns declared as fields; the constructors instead look up the colPrevRate column
        /// by name through dgvInventory.Columns.
        /// </summary>
        private DataGridViewTextBoxColumn PCode;
        private DataGridViewTextBoxColumn MRP;
        private DataGridViewTextBoxColumn BarCode;
        private DataGridViewTextBoxColumn ProductBatchID;
        private DataGridViewTextBoxColumn Product;
        private DataGridViewTextBoxColumn ProductID;
        private DataGridViewTextBoxColumn Brand;
        private DataGridViewTextBoxColumn BrandID;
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
        private DataGridViewButtonColumn BD;
        private DataGridViewButtonColumn btnPrintBarcode;
        private DataGridViewTextBoxColumn BarcodePrinted;
        private DataGridViewTextBoxColumn BatchCreated;
        private DataGridViewLinkColumn RemoveCol;
        private DataGridViewTextBoxColumn ProductDescription;
        private DataGridViewButtonColumn Serial;
        private DataGridViewTextBoxColumn MinSalePrice;
        private DataGridViewTextBoxColumn AdditionalExpense;
        private DataGridViewTextBoxColumn UnitPriceFC;
        private DataGridViewTextBoxColumn Colour;
        private DataGridViewTextBoxColumn Warranty;
        private DataGridViewTextBoxColumn Location;
        private DataGridViewTextBoxColumn ArabicName;
        private DataGridViewTextBoxColumn POTransDetailsID;
        private DataGridViewTextBoxColumn RefBranchID;
        private DataGridViewTextBoxColumn SupplierReferenceProductCode;
        private DataGridViewTextBoxColumn WarehouseID;
        private DataGridViewTextBoxColumn RowNumber;
        private UF.Button BtnToExcel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;



        /// <summary>
        /// Initializer
        /// </summary>
        public frmGoodsReceiptNote()
        {
            // Only builds the controls; no settings, title, voucher prefix or party data are
            // applied, so every field keeps its initializer value.
            InitializeComponent();
        }

        /// <summary>
        /// Initializer with settings
        /// </summary>
        public frmGoodsReceiptNote(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // FormType is trimmed before the test, so a blank or whitespace-only value leaves only
            // the title. For example, Title "Goods Receipt" with FormType "IMPORTPURCHASE" gives
            // "Goods Receipt (IMPORTPURCHASE)". A null FormType would throw at Trim.
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " (" + FormType + ")";
            }
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            // The prefix is kept in the field and also shown in the prefix text box.
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;

            // The size button stays visible only when the business type is exactly "TEXTILE".
            if (Settings.MainSettings.BusinessType != "TEXTILE")
                btnSize.Visible = false;


            chkDummyCombo.Checked = Settings.InventorySettings.LoadDummyProducts;
            FORMTYPE = FormType;

            // btnRefresh_Click is called directly with a null sender and null event args, not
            // through a real click.
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            // Blank rows are added only when the grid holds fewer than 500 rows, and then 500 more
            // are added. An empty grid ends with 500 rows; a grid with 499 rows ends with 999.
            if (dgvInventory.Rows.Count < 500) dgvInventory.Rows.Add(500);
            cbEmployee.RefreshEmployees();

            // Warehouse choice runs in this order. A preset warehouse ID above zero wins and locks
            // the combo. Otherwise, for any business type other than "BUSINESS", the counter-wise
            // warehouse is used when sales counters are allowed and its ID is above zero, and the
            // default warehouse is used if not. When the type is "BUSINESS" and nothing is preset,
            // no warehouse is selected here.
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }

                else
                {
                    if (Settings.MainSettings.BusinessType != "BUSINESS")
                    {
                        if (Settings.AccountsSettings.AllowSalesCounter
                            && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                            // The counter-wise warehouse is locked only when the trimmed database
                            // identifier equals one specific value; in every other case it stays
                            // editable.
                            if (General.DBID_VALUE.Trim() == "ATLAS")
                            {
                                cbWarehouse.Enabled = false;
                            }
                        }
                        else
                        {
                            cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                        }
                    }
                }
            }

            // The active parties are loaded into dsPartyMaster before the party and party-code
            // combos are refreshed.
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();

            // The grid code joins the voucher type and the form type with nothing between them.
            // For example, "PR" and "IMPORTPURCHASE" give "PRIMPORTPURCHASE"; a blank form type
            // gives just "PR".
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
            SetUserRights();
            // This check runs after SetUserRights, so whatever that call enabled, the save, edit
            // and delete buttons end up disabled when the inventory-entry setting is off.
            if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false; ;
            }

            setdatatable();
            cbDummyCode.RefreshDummyProducts();

            // Only the "IMPORTPURCHASE" form type shows the import panel and the colPrevRate grid
            // column; every other form type hides both.
            if (FORMTYPE == "IMPORTPURCHASE")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["colPrevRate"].Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["colPrevRate"].Visible = false;
            }
        }

        /// <summary>
        /// Initializer with settings and voucher number
        /// </summary>
        public frmGoodsReceiptNote(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            // Unlike the settings-only constructor, this one always appends the form type in
            // parentheses, even when FormType is blank.
            this.Text = Title + " (" + FormType + ")";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            if (Settings.MainSettings.BusinessType != "TEXTILE")
                btnSize.Visible = false;


            chkDummyCombo.Checked = Settings.InventorySettings.LoadDummyProducts;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            // RefreshCombo is called only by this constructor, after the refresh handler has run.
            RefreshCombo();

            // Uses the same warehouse selection order as the settings-only constructor: a preset
            // ID locks the combo, then the counter-wise warehouse, then the default warehouse,
            // with no selection for the "BUSINESS" type.
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (Settings.MainSettings.BusinessType != "BUSINESS")
                    {
                        if (Settings.AccountsSettings.AllowSalesCounter
                            && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                            if (General.DBID_VALUE.Trim() == "ATLAS")
                            {
                                cbWarehouse.Enabled = false;
                            }
                        }
                        else
                        {
                            cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                        }
                    }
                }
            }

            InitializeSummaryColumns();
            // The voucher number is written to txtVrNumber before LoadInvTransMaster is called
            // further down.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 1000 rows every time, with no check of how many rows the grid already has; the
            // settings-only constructor adds 500, and only to a grid with fewer than 500 rows.
            dgvInventory.Rows.Add(1000);

            // The employee list, party data and both party combos are refreshed before the stored
            // transaction is loaded.
            cbEmployee.RefreshEmployees();
            dsPartyMaster = new Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
            cbPartyCode.refreshAccLedgerCodeCombo();
            // The flag is raised before LoadInvTransMaster runs, so it is already true while the
            // load is in progress.
            isInvokingTrans = true;
            // Loads the stored transaction using the "WITHLOCATION" argument, after the voucher
            // number, warehouse and combos have been set.
            LoadInvTransMaster("WITHLOCATION");


            // Rights are applied only after the transaction has loaded, and the inventory-entry
            // setting check that follows can still disable save, edit and delete.
            SetUserRights();
            if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            setdatatable();
            cbDummyCode.RefreshDummyProducts();

            isInvokingTrans = true;
            // As in the other settings constructor, only "IMPORTPURCHASE" shows the import panel
            // and the colPrevRate column.
            if (FORMTYPE == "IMPORTPURCHASE")
            {
                pnlImport.Visible = true;
                dgvInventory.Columns["colPrevRate"].Visible = true;
            }
            else
            {
                pnlImport.Visible = false;
                dgvInventory.Columns["colPrevRate"].Visible = false;
            }
        }

    }
}
