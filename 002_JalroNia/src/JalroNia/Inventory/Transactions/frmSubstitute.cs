/*
 * Sets up a voucher entry form for inventory transactions: the fields hold the voucher identity
 * and the working state of the open transaction, and the two constructors configure the screen
 * before it is shown. Both constructors follow the same order: build the controls, set the title
 * and voucher identity, refresh, restrict the party combo, load combos, apply inventory settings,
 * key the grid and pre-add blank rows, then apply user rights and the global entry setting. The
 * second constructor also fills in a voucher number and then loads that existing transaction. The
 * user rights and the global setting can only disable the save, edit, delete and print buttons,
 * never enable them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {
        #region Global Variables

        /// <summary>
        /// Defaults to "ST" and is overwritten only by the constructors that take a voucher type,
        /// so the parameterless constructor keeps "ST".
        /// </summary>
        string VOUCHERTYPE = "ST";
        /// <summary>
        /// Stays null unless a parameterized constructor runs; those constructors also copy it into
        /// txtVrPrefix.
        /// </summary>
        string VOUCHERPREFIX;
        string FORMTYPE;
        string StockUpdate;
        bool IsAccUpdate;
        int pnlvisiblecnt = 0;
        bool isEdit;
        bool IsRowEdit;
        long AccTransMasterID;
        long InvTransMasterID;
        bool isPostedTransaction;
        public bool loginStatus;
        private long _ProductBatchID;
        /// <summary>
        /// Created empty at construction, so code reading it before any data is loaded sees an
        /// empty table rather than null.
        /// </summary>
        private DataTable dtProductMaster = new DataTable();
        /// <summary>
        /// Created empty at construction in the same way, so it is never null before a load.
        /// </summary>
        private DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Set to true only by the constructor that opens an existing voucher, just before that
        /// voucher is loaded.
        /// </summary>
        bool isInvokingTrans = false;
        bool IsSaveClicked = false;

        long PartyAccTransDetailID;
        long PartyCashRcvdTransDetailID;
        long OldLedgerID;
        int PrivilageCardID;
        DataSet DsBillWiseTrans = null;
        #endregion

        #region Controls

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
        private ZenleTo.EmployeeCombo cbSalesMan;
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
        private System.Windows.Forms.ToolStripButton btnLoad;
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
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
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
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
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
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn CSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CST;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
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
        #endregion

        /// <summary>
        /// Only builds the controls. It applies no voucher prefix, settings, user rights or summary
        /// columns, and VOUCHERTYPE keeps its "ST" default.
        /// </summary>
        public frmSubstitute()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This Constructor is used to call this form from main menu, which creates new transaction
        /// </summary>
        /// <param name="VoucherType">Code of voucher (like "SI"  for sales invoice)</param>
        /// <param name="VouchePrefix">Prefix of voucher(like "SVR")</param>
        /// <param name="FormType">FormType for which voucher is creating (ex: "POS","Restaurant")</param>
        /// <param name="FormCode">Privilage code for this form</param>
        /// <param name="Title">Title of the form</param>
        public frmSubstitute(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            // Must run first, because every step below reads or writes controls that it creates.
            InitializeComponent();
            // Calls Trim on FormType, so FormType must not be null. For example, Title "Stock"
            // with FormType "" gives "Stock", and with FormType "POS" gives "Stock ( POS ) ".
            if (FormType.Trim() == "")
            {
                Text = Title;
            }
            else
            {
                Text = Title + " ( " + FormType + " ) ";
            }
            // Sets FormCode before SetUserRights runs, because each rights check looks up this
            // code.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The click handler is invoked directly with a null sender and null arguments, so it
            // must not rely on either. It runs only after the voucher type, prefix and form type
            // fields have been set.
            btnRefresh_Click(null, null);

            // Limits the party combo to cash, bank and customer ledgers. This is set before
            // RefreshCombo runs.
            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;

            RefreshCombo();
            InitializeFormSettings();
            // Joins the voucher type and form type with no separator. For example, "ST" and "POS"
            // give the grid code "STPOS".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 500 blank rows up front, so the user types into existing rows. The constructor
            // that opens an existing voucher adds 200 rows instead.
            dgvInventory.Rows.Add(500);
            // Rights are applied before the global setting check below. Each step can only disable
            // buttons, so a button that either one turns off stays off.
            SetUserRights();
            // When inventory transaction entry is switched off globally, save, edit and delete are
            // disabled even if the user has those rights. Print is left as SetUserRights set it.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Called last in this constructor. The constructor that opens an existing voucher
            // calls it before it sets the voucher number.
            InitializeSummaryColumns();
        }

        /// <summary>
        /// Opens an existing voucher. It runs the same setup as the constructor above, then puts
        /// VoucherNo into txtVrNumber and loads the stored transaction.
        /// </summary>
        public frmSubstitute(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            // Unlike the other constructor, it does not check for an empty FormType. An empty
            // value gives a title such as "Stock ()", and a null value becomes an empty string.
            Text = Title + " (" + FormType + ")";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            btnRefresh_Click(null, null);

            cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;

            RefreshCombo();
            InitializeFormSettings();
            InitializeSummaryColumns();
            // The voucher number is placed in the text box before LoadInvTransMaster is called,
            // which takes no argument of its own.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Raised before the rows are added and before the load, and it is never reset in this
            // constructor.
            isInvokingTrans = true;
            dgvInventory.Rows.Add(200);
            // The salesman combo is refreshed explicitly only in this constructor, ahead of the
            // rights check and the load.
            cbSalesMan.RefreshEmployees();
            SetUserRights();
            // Runs after SetUserRights, so the voucher loads with the buttons already limited by
            // the user's rights. The global entry setting check comes after the load.
            LoadInvTransMaster();
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// Configures the entry grid's running totals and its editable columns. It must run after
        /// InitializeComponent, because it looks columns up by name.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // Columns["ProductID"] must exist, otherwise reading Index throws. The index it stores
            // marks the ProductID column as the required column on the grid.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductID"].Index;
            dgvInventory.ShowAutoSummary = true;
            // Summary columns are registered by name strings, so these names must match the grid's
            // column lookup for the totals to appear.
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("VATAmount");
            dgvInventory.AddSummaryColumns("CST");
            dgvInventory.AddSummaryColumns("Total");


            // User entry columns are registered by the text given here. Some entries, such as
            // "Rate + Tax" and "Disc %", are header-style text rather than the column names used
            // for the summaries.
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("Rate + Tax");
            dgvInventory.AddUserEntryColumns("Disc %");
            dgvInventory.AddUserEntryColumns("VAT %");
            dgvInventory.AddUserEntryColumns("CST %");

            // Turns off sorting on every column, including any created at design time, so clicking
            // a header never reorders the rows that were entered.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        /// <summary>
        /// Shows only the optional controls that the current settings allow. It never hides
        /// anything, so when a setting is off the control keeps its design-time visibility.
        /// </summary>
        private void InitializeFormSettings()
        {
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                // The warehouse combo gets its default only when warehouses are maintained.
                // Otherwise SelectedValue is left as it is.
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;

            }
            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                // The privilege card button is shown when the main setting allows privilege cards.
                // It is not hidden here when they are not allowed.
                btnPrivilageCard.Visible = true;
            }


        }
        /// <summary>
        /// Disables the action buttons the current user may not use. It only turns buttons off, so
        /// buttons disabled earlier stay disabled.
        /// </summary>
        private void SetUserRights()
        {
            // The check is an exact, case-sensitive comparison with "Closed". A closed financial
            // year disables save, edit and delete regardless of rights, but leaves print enabled.
            if (General.FINACIALYEARSTATUS == "Closed")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // In an open year, each right is checked on its own against FormCode. For example,
                // a user with add and print rights but no edit or delete right keeps only Save and
                // Print enabled.
                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode))
                    btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode))
                    btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode))
                    btnPrint.Enabled = false;
            }
        }
    }
}
