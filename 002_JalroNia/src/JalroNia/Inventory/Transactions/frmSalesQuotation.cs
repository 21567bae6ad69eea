/*
 * Sets up a sales quotation entry window on the shared form base. Its constructors store the
 * voucher type, voucher prefix and form type, build the window title, then run a fixed series of
 * setup calls: pick the party ledger list, call the refresh handler, apply form settings, size the
 * item grid, apply user rights and build a scratch table. The second constructor also puts a
 * voucher number in the number box and loads that voucher through LoadInvTransMaster. VOUCHERTYPE
 * and FORMTYPE are joined into the grid's layout code. The rest of the class declares the controls
 * and item grid columns the form works with.
 */
using System;
using System.Data;
using System.Drawing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Management;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Voucher type from the constructor; joined with FORMTYPE to make
        /// dgvInventory.GridViewCode.
        /// </summary>
        string VOUCHERTYPE;
        /// <summary>
        /// Voucher prefix from the constructor; the same value is also shown in txtVrPrefix.
        /// </summary>
        string VOUCHERPREFIX;
        int RandomKey = 0;
        /// <summary>
        /// Form type from the constructor; it shapes the window title and the second half of the
        /// grid layout code.
        /// </summary>
        string FORMTYPE;
        string StockUpdate;
        bool IsAccUpdate = false;
        string GuId_Transaction = "";
        int pnlvisiblecnt = 0;
        bool isEdit = false;
        bool IsRowEdit = false;
        long AccTransMasterID = 0;
        long InvTransMasterID = 0;
        bool isPostedTransaction = false;
        long _ProductBatchID = 0;
        private System.DateTime PrevTransDate;
        /// <summary>
        /// Public links that let instances of this form be chained from parent to child; a null
        /// obChild marks the last form in a chain.
        /// </summary>
        public frmSalesQuotation obParent = null;
        public frmSalesQuotation obChild = null;
        /// <summary>
        /// Starts as an empty table with no columns; nothing in the constructors fills it.
        /// </summary>
        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Set to true only by the voucher-number constructor, around its call to
        /// LoadInvTransMaster, and left true afterwards.
        /// </summary>
        bool isInvokingTrans = false;
        bool IsSaveClicked = false;
        long PartyAccTransDetailID = 0;
        long PartyCashRcvdTransDetailID = 0;
        long OldLedgerID = 0;
        int PrivilageCardID = 0;
        DataSet DsBillWiseTrans = null;
        /// <summary>
        /// Set to true only in the voucher-number constructor, and before InitializeComponent, so
        /// it already holds for every setup call that constructor makes.
        /// </summary>
        bool Constructor = false;
        /// <summary>
        /// Only builds the controls; none of the voucher setup runs, so VOUCHERTYPE, VOUCHERPREFIX
        /// and FORMTYPE stay null and dtTemp gets no columns.
        /// </summary>
        public frmSalesQuotation()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Main constructor for a new, empty quotation; the order of the setup calls below matters
        /// where noted.
        /// </summary>
        public frmSalesQuotation(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // Trim makes a form type made only of spaces count as empty, so the title is then just
            // Title with nothing added.
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                // Otherwise the form type is placed between two single characters and appended to
                // the title.
                this.Text = Title + (char)(((0x70 ^ 0x46 ^ 0x17) << 7) | (0x2B ^ 0x7A ^ 0x2B)) + FormType + (char)(((0x7A ^ 0x15 ^ 0x53) << 5) | (0xA0 ^ 0xC7 ^ 0x67));
            }
            // Stores the form code on the base form's FormCode property.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // Sets the party combo's ledger list from settings before the refresh handler and the
            // later setup calls run.
            SetAccLedgerType();
            // Calls the refresh button handler directly with a null sender and null event args, so
            // that handler must not depend on either argument.
            btnRefresh_Click(null, null);//Refresh
            InitializeFormSettings();
            // Joins voucher type and form type with no separator, e.g. voucher type "SQ" with form
            // type "B" gives "SQB", and with a blank form type just "SQ".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Pre-adds 500 empty rows to the item grid; the voucher-number constructor adds 1000
            // instead.
            dgvInventory.Rows.Add(500);
            SetUserRights();
            // Adds dtTemp's columns; it must run once per instance, because adding a column name
            // that already exists makes DataTable throw.
            setdatatable();
            // Because this runs after SetUserRights, save, edit and delete end up disabled
            // whenever the inventory entry setting is off, whatever rights were applied.
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Summary and user-entry columns are set up after the rows exist and after rights are
            // applied.
            InitializeSummaryColumns();
            // Clears the party name and address boxes as the last step of setup.
            txtPartyName.Text = txtAddress.Text = "";
        }
        /// <summary>
        /// Opens an existing quotation. InvokeUsingVoucherNumber defaults to true and is passed
        /// straight to LoadInvTransMaster together with VoucherNo.
        /// </summary>
        public frmSalesQuotation(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            Constructor = true;
            InitializeComponent();
            // Unlike the main constructor, the form type is always wrapped into the title here,
            // even when it is blank.
            this.Text = Title + (char)(((0xD6 ^ 3 ^ 0x59) << 3) | (0x2D ^ 0x51 ^ 0x64)) + FormType + (char)(((0x30 ^ 0x69 ^ 0x62) << 1) | (0x96 ^ 0xC1 ^ 0x22));
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);//Refresh
            InitializeFormSettings();
            // Here the summary columns are configured before the grid rows are added, the reverse
            // of the main constructor's order.
            InitializeSummaryColumns();
            // The voucher number is written into the number box before the load call runs.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            dgvInventory.Rows.Add(1000);
            // Only this constructor refreshes the salesman combo's employee list, and it does so
            // before the voucher is loaded.
            cbSalesMan.RefreshEmployees();
            SetUserRights();
            setdatatable();
            // The flag is raised before LoadInvTransMaster runs, so the load happens with it set.
            isInvokingTrans = true;
            // Passes false, the caller's InvokeUsingVoucherNumber choice, the voucher number and
            // false, in that order.
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, false);
            isInvokingTrans = true;
            // In this path the setting is checked after the voucher has loaded, so those three
            // buttons are disabled on the loaded voucher too.
            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Adds seven string columns to dtTemp, each named by one character built from an integer
        /// expression; Type.GetType("System.String") resolves to the same type as typeof(string).
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add(((char)(((0xB5 ^ 0x9C ^ 0x15) << 5) | (0x2D ^ 0xC ^ 0x30))).ToString(), System.Type.GetType("System.String"));
            dtTemp.Columns.Add(((char)(((0x4A ^ 0xC ^ 0x6) << 3) | (0xFF ^ 0x8B ^ 0x15))).ToString(), System.Type.GetType("System.String"));
            dtTemp.Columns.Add(((char)((((0x1A ^ 0x3E ^ 0x16) << 1) ^ 0x32 ^ 0x6B) << 5 | (0x9A ^ 0xB2 ^ 0x28) & 0x3F)).ToString(), System.Type.GetType("System.String"));
            dtTemp.Columns.Add(((char)(((0x61 >> 1 ^ 0x6F ^ 0x26) >> 2) & 0x3F | (((0xF0 >> 1 ^ 0x13 ^ 0x33) << 2 | 0x45 ^ 0x8E ^ 0xC3) << 1) & 0xFF)).ToString(), System.Type.GetType("System.String"));
            dtTemp.Columns.Add(((char)(((0xE8 << 1 ^ 0x1D2 ^ 0x14 ^ 0x93) - (0x76 << 1 ^ 0xEC ^ 0x92 ^ 0x12)) % 0x100 | (((0xDE >> 2 ^ 0x51 ^ 0x6) << 3 ^ 0xA1 ^ 0x71) << 1) ^ 0x7A)).ToString(), System.Type.GetType("System.String"));
            dtTemp.Columns.Add(((char)(((0xC0 << 3 ^ 0x136 ^ 0x14 ^ 0x7F) - (0xBE << 3 ^ 0x5FE ^ 0x15D ^ 0x321)) % 0x100 | (((0x34 ^ 0x46 ^ 0x33) << 6 | (0x15 << 5 ^ 0x11C ^ 0xE8)) ^ 0x48 ^ 0xA))).ToString(), System.Type.GetType("System.String"));
            dtTemp.Columns.Add(((char)(((0x5 << 2 ^ 0x3F ^ 0x25 ^ 0x26 ^ 0x52 ^ 0x2F ^ 0x42) << 4 | (0xC >> 2 ^ 0xA ^ 0x5F) & 0xF) & 0xFF)).ToString(), System.Type.GetType("System.String"));
        }

        /// <summary>
        /// Public scratch table; field initializers run before any constructor body, so it already
        /// exists when setdatatable adds its columns.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        /// <summary>
        /// Public flag, false unless set from outside this class.
        /// </summary>
        public bool CloseAfterSave = false;
        private bool IsLoading = false;
        private bool IsBoth = false;
        private string Msg = "";
        private bool CalculateThreadIsWorking = false;
        public bool loginStatus = false;
        private bool ItemSearch = false;

        /// <summary>
        /// Follows obChild links recursively and returns the last form in the chain, e.g. for A to
        /// B to C with C.obChild null, a call on A returns C. A null argument makes the obChild
        /// access throw, and the catch turns that into a null result.
        /// </summary>
        frmSalesInvoices getChildOf(frmSalesInvoices TempForm)
        {
            try
            {
                if (TempForm.obChild == null) { return TempForm; }
                else { return this.getChildOf(TempForm.obChild); }
            }
            catch (Exception ex) { return null; }
        }
        /// <summary>
        /// Marks one grid column as required by looking it up by name; the name must match an
        /// existing column, since a missing name gives a null column whose Index access throws
        /// here. It then registers eight summary columns and six user-entry columns.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[((char)(((0x16 >> 3 ^ 0x18 ^ 0x20) << 1) | (0x5C ^ 0x69 ^ 0x38))).ToString()].Index;
            // Turns on the grid's automatic summary, which works with the summary columns
            // registered below.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns(((char)(((0x8F >> 1 ^ 0x7D ^ 0x5D) << 1) | (0xC2 >> 1 ^ 0x5A ^ 0x2E))).ToString());
            dgvInventory.AddSummaryColumns(((char)(((0x32 ^ 0x67) << 2) ^ 0xFC ^ 0x30)).ToString());
            dgvInventory.AddSummaryColumns(((char)(((0x12 >> 2 ^ 0x31) << 3) ^ 0x129 ^ 0x13A)).ToString());
            dgvInventory.AddSummaryColumns(((char)(((0x86 >> 3 ^ 0x54 ^ 0x58) << 2) | (0xAC ^ 0x50 ^ 0x10))).ToString());
            dgvInventory.AddSummaryColumns(((char)(((0x9D >> 3 ^ 0x7D ^ 0xB) << 6) ^ 0x1325 ^ 0x131D)).ToString());
            dgvInventory.AddSummaryColumns(((char)(((0x1F ^ 0x18) << 5 | (0xF ^ 0x36) & 0x1F) & 0xFF)).ToString());
            dgvInventory.AddSummaryColumns(((char)(((0x36 ^ 0x11 ^ 0x20) << 3 | (0xBE >> 3 ^ 0x35) & 7) & 0xFF)).ToString());
            // The user-entry columns are registered separately from the summary columns; the one
            // at the end of the list is again a summary column.
            dgvInventory.AddUserEntryColumns(((char)(((0x13 >> 2 ^ 0x5C) << 3) | 0x3B ^ 0x3F)).ToString());
            dgvInventory.AddUserEntryColumns(((char)(((0x75 ^ 0x10) << 4) ^ 0xCB0 ^ 0xCB2)).ToString());
            dgvInventory.AddUserEntryColumns(((char)(((0x9A ^ 0xD) << 4) ^ 0x534 ^ 0x52F)).ToString());
            dgvInventory.AddUserEntryColumns(((char)(((0x43 ^ 0x38 ^ 0xF) << 6) ^ 0x18F4 ^ 0x1904)).ToString());
            dgvInventory.AddUserEntryColumns(((char)(((0x55 ^ 0x22) << 3) | (0x68 ^ 0x48 ^ 0x24))).ToString());
            dgvInventory.AddUserEntryColumns(((char)(((0x85 ^ 0xB ^ 0x7D) << 3) | (0x9C << 2 ^ 0x4A ^ 0x79))).ToString());
            dgvInventory.AddSummaryColumns(((char)(((0x44 ^ 0x74 ^ 0xF) << 7) & 0x1F00 | (0x23 ^ 0x2D ^ 0x33))).ToString());


            // Turns off header-click sorting on every column, so rows stay in the order they were
            // entered.
            foreach (System.Windows.Forms.DataGridViewColumn dc in dgvInventory.Columns)
            {
                dc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Reads the first line of a small settings file into the code-search checkbox. An empty
        /// file gives a null line, which Convert.ToBoolean turns into false. Text such as "1", or a
        /// missing file, throws, and the empty catch then leaves the checkbox as it was.
        /// </summary>
        private void EnableCodeSearchInNameColumn()
        {
            try
            {
                string strStatus = "";
                // The file path is built from three single characters joined together.
                System.IO.StreamReader sr = new System.IO.StreamReader(((char)(((0x12 >> 1 ^ 0x6E ^ 0x29) << 6) | (0xB2 ^ 0x91 ^ 0x35))).ToString() + (char)((((0x26 >> 3 ^ 0x51) << 7 | 0x3C ^ 0x8D ^ 0x40) & 0x3F) | (((0x14 ^ 0x4C ^ 0xF) << 6 | (0xE2 << 1 ^ 0x2E ^ 0xC1)) << 1)) + (char)(((0x88 >> 3 ^ 0x1F) << 4) | 0x79 ^ 0x40));
                strStatus = sr.ReadLine();
                sr.Close();
                // Convert.ToBoolean accepts "True" or "False" in any letter case, with surrounding
                // spaces allowed.
                chkCodeSearch.Checked = System.Convert.ToBoolean(strStatus);
            }
            catch (System.Exception ex)
            {

            }
        }

        /// <summary>
        /// Chooses which ledgers the party combo lists: cash, bank and customers by default, with
        /// suppliers added when the setting to show accounts payable in sales is on.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales == false)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Container for components that need disposal; it starts as null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// Main item grid; its layout code, row count, required column and summary columns are set
        /// by the constructors and InitializeSummaryColumns.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        /// <summary>
        /// Party selector whose ledger list is chosen by SetAccLedgerType.
        /// </summary>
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
        /// <summary>
        /// Shows the voucher prefix passed to either constructor.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        /// <summary>
        /// Save, edit and delete are the three buttons disabled when the inventory entry setting is
        /// off.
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
        private ZenbeVia.Windows.Forms.Label label2;
        /// <summary>
        /// Voucher number box; the voucher-number constructor writes VoucherNo into it before
        /// loading.
        /// </summary>
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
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
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.TextBox txtRefNumber;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintInvoice2;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintInvoice3;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSearchPopupWindowAutomatically;
        private ZenbeVia.Windows.Forms.TextBox txtNotes2;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.TextBox txtNotes1;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenbeVia.Windows.Forms.Label lblTaxOnDiscount;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        /// <summary>
        /// The columns below belong to the item grid; InitializeSummaryColumns looks columns up by
        /// their names, not by these field names.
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Customer_LSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Memo;
        private System.Windows.Forms.DataGridViewButtonColumn MemoEditor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private ZenbeVia.Windows.Forms.Button btnLoadRFQ;
        private ZenbeVia.Windows.Forms.TextBox txtRFQNo;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableSalesMan;
        /// <summary>
        /// Checkbox whose state EnableCodeSearchInNameColumn reads from the settings file.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkCodeSearch;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        /// <summary>
        /// Last item grid column; like the others, InitializeSummaryColumns makes it not sortable.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;

    }
}
