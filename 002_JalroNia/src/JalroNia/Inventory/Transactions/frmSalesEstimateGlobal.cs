/*
 * Sets up a Windows Forms voucher-entry form for sales estimates, along with its state fields and
 * designer control fields. Each voucher constructor first builds the controls, then stores the
 * voucher type, prefix and form type. Next it calls the refresh handler, points the party combo at
 * cash, bank, supplier and customer ledgers, and keys the inventory grid by voucher type plus form
 * type. It finally sets up the grid's summary and user-entry columns. The constructor that takes a
 * voucher number also puts that number in the number box and loads the stored transaction before
 * it enables editing.
 */
#region NameSpaces

using Dapper;
using ZenbeVia;
using System;
using System.Transactions;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using Microsoft.VisualBasic;
using Newtonsoft.Json.Linq;
using TaxProEInvoice.API;
using CsvHelper;
using System.Dynamic;
using TaxProEWB.API;

using System.Diagnostics.Eventing.Reader;

#endregion


namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesEstimateGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the voucher constructors and left null by the parameterless one. It is
        /// joined with FORMTYPE to form the inventory grid's view code.
        /// </summary>
        private string VOUCHERTYPE;
        /// <summary>
        /// Holds the same prefix the constructors also write into txtVrPrefix, so the field and the
        /// box start out equal but can later diverge if the box is edited.
        /// </summary>
        private string VOUCHERPREFIX;
        private bool IsCreditable;
        /// <summary>
        /// Also shapes the window title: the first voucher constructor appends " - " and this value
        /// only when its trimmed text is non-empty.
        /// </summary>
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;
        bool isEditBill;

        private ZenbeVia.Windows.Forms.TitleLabel lblSRAmount;
        /// <summary>
        /// Public and starts at 0, so other code can read or set it before or after any voucher is
        /// loaded.
        /// </summary>
        public long LastfreerowVchNo = 0;
        private long PostCashMasterID = 0;

        #region Variable Declaration
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private int pnlvisiblecnt = 0;
        private long PartyBankRcvdTransDetailID = 0;
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        bool CreditStopped = false;
        private long _ProductBatchID = 0;
        private System.Data.DataTable dtProductMaster = new System.Data.DataTable();
        private System.Data.DataSet dsPartyMaster = new System.Data.DataSet();
        bool isInvokingTrans = false;
        bool IsLoadFromOtherInvoies = false;
        private long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID = 0;
        /// <summary>
        /// The 0F float literal is widened to a double of value 0, so the field starts at zero like
        /// the other totals.
        /// </summary>
        double PreviouseGrandTotal = 0F;
        long OldLedgerID = 0;
        string Msg = "";
        int COUNTERID = 0;
        public string COUNTERNAME = "";
        /// <summary>
        /// Field initializers run before any constructor body, so the numeric format is fetched
        /// once per form instance, before InitializeComponent builds the controls.
        /// </summary>
        public string DecimalPoints = ZenbeVia.General.GetNumericFormat();
        /// <summary>
        /// Starts as null, so any read before it is assigned must allow for a missing data set.
        /// </summary>
        private System.Data.DataSet DsBillWiseTrans = null;
        private bool isExel = false;
        private string Vchrtype = "";
        #endregion

        #region Controls
        /// <summary>
        /// Control fields stay null until InitializeComponent runs, which is why every constructor
        /// calls it before touching any control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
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
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.CheckBox chkRound;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voucherPrefixToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableVrPrefix;
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkshowTaxInclusive;
        private ZenbeVia.Windows.Forms.Button btnExcel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.Button btnpnlclear;
        private ZenbeVia.Windows.Forms.Button btnPnlClose;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.Button btnloadAllVchr;
        private ZenbeVia.Windows.Forms.ComboBox cbprefix;
        private ZenbeVia.Windows.Forms.ComboBox cbvouchertype;
        private ZenleTo.FormTypeCombo cbFormType;
        private ZenbeVia.Windows.Forms.TextBox txtPIVno;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.CheckBox chkCashRcvd;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;
        private ZenbeVia.Windows.Forms.DataGridView dgvBankcard;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn bankAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CardType;
        private System.Windows.Forms.DataGridViewLinkColumn remove2;
        private ZenbeVia.Windows.Forms.DataGridView dgvUPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Ledger;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPIDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPITypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount2;
        private System.Windows.Forms.DataGridViewTextBoxColumn UPItype;
        /// <summary>
        /// The @ prefix lets the contextual keyword remove serve as this column field's name. The
        /// field is still referred to as remove.
        /// </summary>
        private System.Windows.Forms.DataGridViewLinkColumn @remove;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private ZenbeVia.Windows.Forms.Label lblBillBalance;
        private ZenbeVia.Windows.Forms.CheckBox chkTender;
        private ZenbeVia.Windows.Forms.CheckBox chkDummyBill;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn BASE_COMPUTED_TAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn BASE_COMPUTED;
        private System.Windows.Forms.DataGridViewTextBoxColumn BASE_COMPUTED_EXCESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn BASE_EXCESS;
        private System.Windows.Forms.DataGridViewTextBoxColumn EXCESS_SPECIAL_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn LINE_TITLE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private ZenbeVia.Windows.Forms.Button btnPdf;
        private ZenbeVia.Windows.Forms.Label lblCounterName;
        private System.Windows.Forms.ToolStripButton toolstripSync;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        #endregion

        /// <summary>
        /// Builds the controls only: voucher type, prefix and form type stay null, and the grid
        /// gets no summary columns, view code or unsortable setting.
        /// </summary>
        public frmSalesEstimateGlobal()
        {
            InitializeComponent();
        }

        #region Constructor With Vouchers

        /// <summary>
        /// Opens a blank voucher of the given type, as opposed to the overload that also loads an
        /// existing voucher number.
        /// </summary>
        public frmSalesEstimateGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();

            // Trimming makes an all-space form type count as empty: Title "Estimate" with FormType
            // "  " gives just "Estimate", while FormType "X" gives "Estimate - X". A null FormType
            // throws on Trim.
            if (FormType.Trim() == "")
                this.Text = Title;
            else
                this.Text = Title + " - " + FormType;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            // The prefix is shown in the text box before the refresh handler runs, so the handler
            // sees it already filled in.
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The click handler is called directly with null sender and event args, so it must not
            // depend on either. It runs after the voucher fields above are set, so it can read
            // them.
            btnRefresh_Click(null, null);
            // The ledger type is set before refreshAccountLedgers so that the refresh runs with
            // this ledger kind already chosen.
            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            cbParty.refreshAccountLedgers();
            // Only this constructor calls RefreshCombo; the voucher-number overload below does
            // not.
            RefreshCombo();
            // The grid code is the plain concatenation: VoucherType "A" with FormType "B" gives
            // "AB", and an empty FormType leaves just the voucher type.
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Summary columns are set up last, once InitializeComponent has created the grid
            // columns they look up by name.
            InitializeSummaryColumns();

        }
        #endregion

        #region Constructor With Voucher Number

        /// <summary>
        /// Opens an existing voucher for viewing or editing. The number arrives as a long and is
        /// written into the number box before the load.
        /// </summary>
        public frmSalesEstimateGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            // Here the separator is always added, so Title "Estimate" with an empty FormType gives
            // "Estimate - ", unlike the trimmed check in the other constructor.
            this.Text = Title + " - " + FormType;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            btnRefresh_Click(null, null);
            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            cbParty.refreshAccountLedgers();
            // In this overload the summary columns are set up before the number box is filled and
            // the voucher is loaded, so the grid is configured before any loaded rows arrive.
            InitializeSummaryColumns();
            // The number is passed as text, so 125 becomes "125". LoadInvTransMaster is given only
            // empty strings and false, not this number, so anything it needs about the voucher
            // number must come from form state such as this box.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;


            #region Voucher Specific

            // The load runs after the prefix, type, form type and number are all in place, and
            // before isInvokingTrans is set. Code reached during the load therefore still sees
            // isInvokingTrans as false.
            LoadInvTransMaster("", "", "", "", false);
            // Set only after the load returns, which marks the form as opened on an existing
            // voucher for the code that runs after construction.
            isInvokingTrans = true;
            // The edit button is enabled only on this path, once a voucher has been loaded.
            btnEdit.Enabled = true;
            #endregion
        }
        #endregion

        /// <summary>
        /// Configures the inventory grid's summary totals, user-entry columns and sorting, and
        /// needs InitializeComponent to have run first. All columns are found by their Name
        /// strings, so renaming a grid column silently breaks these lookups or makes the BarCode
        /// lookup throw.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // Columns["BarCode"] returns null when no column has that name, and reading Index on
            // it would then throw a NullReferenceException during construction.
            dgvInventory.RequiredColumnIndex = this.dgvInventory.Columns["BarCode"].Index;

            // Auto summary is switched on before the summary columns are registered below.
            dgvInventory.ShowAutoSummary = true;
            // Each call registers one column by name, and these are totalled in the grid's summary
            // row.
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("RatePlusTax");
            dgvInventory.AddSummaryColumns("NetAmount");
            dgvInventory.AddSummaryColumns("MRP");
            dgvInventory.AddSummaryColumns("PurchasePrice");
            dgvInventory.AddSummaryColumns("UnitPrice");
            dgvInventory.AddSummaryColumns("WeightInKg");
            dgvInventory.AddSummaryColumns("WeightInGrms");

            // These columns are registered with the grid as user-entry columns through
            // AddUserEntryColumns. PurchasePrice, UnitPrice and RatePlusTax appear in both lists.
            dgvInventory.AddUserEntryColumns("PurchasePrice");
            dgvInventory.AddUserEntryColumns("SalesPrice");
            dgvInventory.AddUserEntryColumns("Margin");
            dgvInventory.AddUserEntryColumns("UnitPrice");
            dgvInventory.AddUserEntryColumns("RatePlusTax");
            dgvInventory.AddUserEntryColumns("Cost");
            
            // Every column present at this point is made unsortable, so header clicks do not
            // reorder the voucher's rows. Columns added later keep whatever sort mode they are
            // given.
            foreach(System.Windows.Forms.DataGridViewColumn dgv in dgvInventory.Columns)
            {
                dgv.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        

    }
}
