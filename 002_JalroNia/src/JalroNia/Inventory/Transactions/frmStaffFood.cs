/*
 * A Windows Forms entry screen for staff food vouchers. Both constructors store the voucher type,
 * prefix, form type and form code, limit the party combo to salary ledgers, call btnRefresh_Click
 * and the settings, rights and summary-column setup, pre-create blank grid rows and build the
 * dtTemp columns. The second constructor also loads an existing transaction for a given voucher
 * number, with isInvokingTrans set around that load. When the main setting
 * MaintainInventoryTransactionsEntry is off, both constructors turn off Save, Edit and Delete at
 * the end, after every other setup step. Forms can be chained through obParent and obChild, and
 * getChildOf follows that chain to its last form.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using Microsoft.VisualBasic.PowerPacks;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using System.Web.Script.Serialization;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using DevExpress.XtraGrid.Views.Grid;
using JalroNia.Inventory.Masters;
using System.Xml.Serialization;
using System.Web;
using System.Runtime;
using DevExpress.XtraReports.UI;
using System.Security.Cryptography;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStaffFood : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Instance state starts at the defaults given here; none of the fields below are static,
        /// so every open form keeps its own copy.
        /// </summary>
        int RandomKey = 0;
        /// <summary>
        /// These three fields are filled from the constructor arguments and are not reassigned
        /// anywhere in the code shown; FORMTYPE also feeds the window title and the grid view code.
        /// </summary>
        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        private string FORMTYPE;
        /// <summary>
        /// Starts true, unlike the other flags in this block, which start false or zero.
        /// </summary>
        private bool AllowStockUpdate = true;
        bool IsAccUpdate;
        double OldQuoteVatPercentage = 0;
        bool CreditStopped = false;

        int pnlvisiblecnt = 0;

        Boolean isEdit = false;
        Boolean IsRowEdit = false;

        long AccTransMasterID = 0;
        long InvTransMasterID = 0;
        /// <summary>
        /// This ID and its sibling ID stay 0 until a transaction is loaded; the second
        /// constructor's load call is the only load path shown here.
        /// </summary>
        Boolean isPostedTransaction = false;
        long _ProductBatchID = 0;

        System.DateTime PrevTransDate;
        double PreviouseGrandTotal = 0;

        /// <summary>
        /// Public links between forms of this type; getChildOf follows obChild from form to form
        /// until it reaches one whose obChild is null.
        /// </summary>
        public frmStaffFood obParent = null;
        public frmStaffFood obChild = null;
        string GuId_Transaction = "";

        /// <summary>
        /// Both are created empty here, so code that reads them before they are filled sees zero
        /// rows rather than null.
        /// </summary>
        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();

        private bool isInvokingTrans = false;
        private Boolean IsSaveClicked = false;

        long PartyAccTransDetailID = 0;
        long PartyCashRcvdTransDetailID = 0;
        long OldLedgerID = 0;
        int PrivilageCardID = 0;
        DataSet DsBillWiseTrans = null;

        /// <summary>
        /// Set to true only by the voucher-number constructor, before InitializeComponent, so it
        /// already holds true while the designer code runs; the plain constructors leave it false.
        /// </summary>
        bool Constructor = false;
        /// <summary>
        /// Public and created empty; setdatatable gives it its seven columns once per constructor
        /// call.
        /// </summary>
        public DataTable dtTemp = new DataTable();

        /// <summary>
        /// Public so the code that opens the form can set it after construction; it defaults to
        /// false.
        /// </summary>
        public Boolean CloseAfterSave = false;
        bool IsLoading = false;
        bool IsBoth = false;
        bool IsInvoiced = false;
        string Msg = "";
        private bool CalculateThreadIsWorking = false;

        /// <summary>
        /// Public flag, defaulting to false, that code outside this class can set.
        /// </summary>
        public bool loginStatus = false;

        /// <summary>
        /// Public strings that start empty rather than null, so code that appends to them or
        /// compares them does not need a null check.
        /// </summary>
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";

        /// <summary>
        /// Designer container for components that need disposal; the controls declared below are
        /// created by InitializeComponent, so no constructor may touch them before that call.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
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
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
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
        /// <summary>
        /// Column objects whose Name values are used to look up dgvInventory's columns in
        /// InitializeSummaryColumns, so the lookups still work if the designer changes the column
        /// order.
        /// </summary>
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


        /// <summary>
        /// The parameterless constructor only builds the controls. It sets no voucher type, prefix
        /// or form type, and it does not build the dtTemp columns.
        /// </summary>
        public frmStaffFood()
        {
            InitializeComponent();
        }


        /// <summary>
        /// FormType must not be null, because it is trimmed before anything else is checked.
        /// Example: Title "Staff Food" with FormType "Canteen" gives the caption "Staff Food -
        /// Canteen (Alt + N)", while a blank or all-space FormType gives just "Staff Food".
        /// </summary>
        public frmStaffFood(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + " (Alt + N)";
            }

            // The prefix is kept in the field and also shown in txtVrPrefix, so the two match
            // right after construction.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;

            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // The ledger type is set before btnRefresh_Click runs, so any refresh of the party
            // combo inside that handler already uses the salary ledger type.
            SetAccLedgerType();

            // The click handler is called directly with null sender and null event arguments, so
            // it must not depend on either of them.
            btnRefresh_Click(null, null);

            InitializeFormSettings();

            // The view code joins the voucher type and the form type with no separator, so each
            // pair of arguments gets its own grid view code.
            dgvInventory.GridViewCode = VoucherType + FormType;
            // 500 blank rows are created up front for typing; the voucher-number constructor
            // creates 1000 instead.
            dgvInventory.Rows.Add(500);

            SetUserRights();
            // setdatatable must run exactly once per instance, because adding a column name that
            // dtTemp already has throws DuplicateNameException.
            setdatatable();

            // This check runs after SetUserRights, so when the setting is off it overrides any
            // Enabled state that was set earlier for Save, Edit and Delete.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            InitializeSummaryColumns();
            // Party name and address are blanked last, after all the setup calls above.
            txtPartyName.Text = txtAddress.Text = "";
        }

 
        /// <summary>
        /// Opens the form on an existing voucher. InvokeUsingVoucherNumber defaults to true and is
        /// passed straight on to LoadInvTransMaster together with VoucherNo.
        /// </summary>
        public frmStaffFood(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            Constructor = true;
            InitializeComponent();
            // Unlike the other constructor, this one always adds the " - FormType (Alt + N)"
            // suffix, even when FormType is blank.
            this.Text = Title + " - " + FormType + " (Alt + N)";
            this.FormCode = FormCode; 
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            SetAccLedgerType();

            btnRefresh_Click(null, null);
            InitializeFormSettings();
            InitializeSummaryColumns();
            // The voucher box is filled before the grid rows exist and before the load call, so it
            // already shows the requested number while loading runs.
            txtVrNumber.Text = VoucherNo.ToString(); 
            dgvInventory.GridViewCode = VoucherType + FormType;
            dgvInventory.Rows.Add(1000);
            // Employees are refreshed explicitly in this constructor only, before SetUserRights
            // and the transaction load.
            cbSalesMan.RefreshEmployees();

            SetUserRights();
            // dtTemp's columns are added before LoadInvTransMaster, so they exist by the time the
            // load runs.
            setdatatable();
            // isInvokingTrans is set to true just before the load call and set to true again right
            // after it, so the flag is still true once the constructor finishes.
            isInvokingTrans = true;
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, false);
            isInvokingTrans = true;

            // The same setting check as in the other constructor; it runs after the load, so it
            // overrides any Enabled state of these three buttons set earlier in this constructor.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Adds seven string-typed columns to dtTemp, including the IDs and the discount and
        /// quantity fields, so any numeric value in them is held as text.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("PType", typeof(string));
            dtTemp.Columns.Add("PID", typeof(string));
            dtTemp.Columns.Add("BrandID", typeof(string));
            dtTemp.Columns.Add("UnitID", typeof(string));
            dtTemp.Columns.Add("PriceCategoryID", typeof(string));
            dtTemp.Columns.Add("DiscPerc", typeof(string));
            dtTemp.Columns.Add("opqty", typeof(string));
        }

        /// <summary>
        /// Limits the party combo to salary ledgers; both voucher constructors call this before the
        /// refresh handler and the settings setup.
        /// </summary>
        private void SetAccLedgerType()
        {
            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Salaries;
        }

        /// <summary>
        /// Recursively follows obChild until it reaches a form whose obChild is null and returns
        /// that form. Example: if A.obChild is B and B.obChild is null, getChildOf(A) returns B,
        /// and a form with no child returns itself. A null argument throws inside the try and gives
        /// null. The chain must not loop back on itself, because a cycle recurses until the stack
        /// overflows, which this catch cannot handle.
        /// </summary>
        private frmStaffFood getChildOf(frmStaffFood TempForm)
        {
            try
            {
                if (TempForm.obChild == null)
                    return TempForm;
                return getChildOf(TempForm.obChild);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Sets up dgvInventory's summary and data-entry behaviour. Columns are found by their
        /// Name, so the indexes used are the columns' current positions and not their positions in
        /// the designer.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // The index of the PCode column is given to the grid as its RequiredColumnIndex.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[PCode.Name].Index;
            // Turns on automatic summaries and registers six columns: quantity, free quantity,
            // gross, discount, VAT amount and total.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns(Qty.Name);
            dgvInventory.AddSummaryColumns(Free.Name);
            dgvInventory.AddSummaryColumns(Gross.Name);
            dgvInventory.AddSummaryColumns(Discount.Name);
            dgvInventory.AddSummaryColumns(VatAmount.Name);
            dgvInventory.AddSummaryColumns(Total.Name);

            // Registers the seven columns the user fills in, such as barcode, quantity, rate plus
            // tax, discount and description; other columns such as Gross and Total are not in this
            // list.
            dgvInventory.AddUserEntryColumns(BarCode.Name);
            dgvInventory.AddUserEntryColumns(Qty.Name);
            dgvInventory.AddUserEntryColumns(RatePlusTax.Name);
            dgvInventory.AddUserEntryColumns(DiscPerc.Name);
            dgvInventory.AddUserEntryColumns(Discount.Name);
            dgvInventory.AddUserEntryColumns(Free.Name);
            dgvInventory.AddUserEntryColumns(ProductDescription.Name);

            // Every column is made not sortable, so clicking a header never reorders the rows and
            // lines stay in the order they were entered.
            foreach (System.Windows.Forms.DataGridViewColumn _dgvc in dgvInventory.Columns)
            {
                _dgvc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
        }

    }



}
