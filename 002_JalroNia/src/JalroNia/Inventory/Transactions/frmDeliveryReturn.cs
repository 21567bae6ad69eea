/*
 * Sets up an inventory voucher entry form for a return or delivery voucher: a grid of product
 * lines, party and salesman pickers, amount summary fields, and toolbar actions. The full
 * constructors take the voucher type, prefix, form type, form code and title, and run the same
 * order of steps. First they build the controls, then store the voucher identity, refresh, choose
 * which ledgers the party picker lists, and apply form settings. After that they pre-fill the grid
 * with blank rows, apply user rights and build the helper table dtTemp. The longer constructor
 * also loads an existing transaction by voucher number or master ID. ShowPDTTransactions loads
 * lines from another master and then resets the form to a new, unsaved voucher. Save, edit and
 * delete are switched off whenever the global inventory-entry setting is off.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using ZenleTo;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {
		#region " Local Variables "
		/// <summary>
		/// Holds the voucher type passed to the constructor. It is compared exactly, case included,
		/// with "Sales Return Without Stock", and joined with FORMTYPE to form the grid's code.
		/// </summary>
		string VOUCHERTYPE;
		/// <summary>
		/// Set once from the constructor argument and copied into txtVrPrefix at the same time.
		/// </summary>
		string VOUCHERPREFIX;
		int RandomKey =0;//Variable for unique entry of transaction
		string FORMTYPE;
        string StockUpdate;
        bool IsAccUpdate;
        /// <summary>
        /// Starts at 0. ShowPDTTransactions stores here the master ID whose lines it loaded, so the
        /// source stays known after InvTransMasterID is cleared.
        /// </summary>
        long PDTInvTransMasterID = 0;
		private int pnlvisiblecnt;
        bool isEdit;
        bool IsRowEdit;
		long AccTransMasterID;
		/// <summary>
		/// ShowPDTTransactions sets this to 0 right after loading, together with isEdit = false.
		/// This leaves the loaded lines unattached to any existing master ID.
		/// </summary>
		long InvTransMasterID;
		
        bool isPostedTransaction;
		long _ProductBatchID;
		DateTime PrevTransDate;
        string GuId_Transaction="";
		
        /// <summary>
        /// Public links that let instances of this form chain to each other, like the parent/child
        /// chain getChildOf walks for frmGoodsDelivery.
        /// </summary>
        public frmDeliveryReturn obParent = null;
        public frmDeliveryReturn obChild = null;


        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();

        /// <summary>
        /// Set to true both in the constructor that loads an existing voucher and in
        /// ShowPDTTransactions, so it marks forms filled from a stored transaction.
        /// </summary>
        bool isInvokingTrans = false;
        bool IsSaveClicked = false;
        long PartyAccTransDetailID = 0;
        long PartyCashRcvdTransDetailID = 0;
        long OldLedgerID = 0;
        int PrivilageCardID = 0;
        DataSet DsBillWiseTrans;
        #endregion

        /// <summary>
        /// Set to true only in the constructor that loads a voucher. With the other constructors it
        /// keeps the language default of false.
        /// </summary>
        bool Constructor;

        public bool CloseAfterSave = false;
        bool IsLoading = false;
        bool IsBoth = false;
        string Msg = "";
        /// <summary>
        /// Being readonly, it can only be assigned in a constructor. It becomes "Sales Return Note"
        /// only for the "Sales Return Without Stock" voucher type and stays null otherwise,
        /// including with the loading constructor.
        /// </summary>
        readonly string originvtype = null;
        public string StrPendingOrdListVoucherNumbers = "";
        bool CalculateThreadIsWorking = false;
        public bool loginStatus = false;

        #region " Controls "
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
        private ZenbeVia.Windows.Forms.Label label2;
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
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private ZenbeVia.Windows.Forms.TextBox txtGDNo;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.TextBox txtGDPrefix;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierReferenceProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefTransDtailId;
        private ZenbeVia.Windows.Forms.Button BtnToExcel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        #endregion

		#region " Constructor "
		/// <summary>
		/// Column layout is added by setdatatable. Adding a column name that already exists throws,
		/// so setdatatable must run only once per instance.
		/// </summary>
		public  DataTable dtTemp= new DataTable();
        /// <summary>
        /// Builds only the controls; none of the voucher setup runs, so every voucher field keeps
        /// its default (strings null, IDs 0).
        /// </summary>
        public frmDeliveryReturn()
		{
			this.InitializeComponent();
		}

        /// <summary>
        /// FormType must not be null, because Trim is called on it. Title, FormCode and the prefix
        /// are stored before the refresh handler runs.
        /// </summary>
        public frmDeliveryReturn(string VoucherType, string VouchePrefix,string FormType, string FormCode, string Title)
		{
			this.InitializeComponent();

            // A blank or all-space FormType gives the bare title. Otherwise the title is
            // decorated, e.g. Title "Return", FormType "Cash" gives "Return - Cash Invoice".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + " Invoice";
            }
			this.FormCode = FormCode;
			VOUCHERPREFIX = VouchePrefix;
			// Keeps the on-screen prefix box in step with VOUCHERPREFIX from the start.
			txtVrPrefix.Text = VouchePrefix; 
			VOUCHERTYPE = VoucherType;
			FORMTYPE = FormType;

			// Calls the refresh handler directly with null sender and event args. This happens
			// before the ledger type and form settings below are applied.
			this.btnRefresh_Click(null,null);

            // Only this exact voucher type relabels the reference field and lets SetAccLedgerType
            // pick a customer-based party list.
            if (VOUCHERTYPE =="Sales Return Without Stock")
            {

                originvtype = "Sales Return Note";
                label44.Text = "SRS No.";
                SetAccLedgerType();
                    
            }
            else
            {
                // Every other voucher type lists cash, bank and supplier ledgers in the party
                // picker, whatever the inventory settings say.
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }

            InitializeFormSettings();

			
			// The grid code is the plain concatenation of both strings, e.g. "Sales Return Without
			// Stock" + "Cash" gives "Sales Return Without StockCash".
			dgvInventory.GridViewCode = VoucherType + FormType;
            // Pre-creates 500 blank entry rows. The loading constructor pre-creates 1000 instead.
            dgvInventory.Rows.Add(500);
            cbSalesMan.RefreshEmployees();
			this.SetUserRights();
			// Must follow InitializeComponent and run only once, because it adds fixed-name
			// columns to dtTemp.
			this.setdatatable();

            

            // The global switch overrides any rights granted by SetUserRights just above, because
            // it runs afterwards and only ever disables.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

            InitializeSummaryColumns();

            // The chained assignment blanks both the party name and the address after all setup
            // steps have run.
            txtPartyName.Text = txtAddress.Text = "";

            

			}

        /// <summary>
        /// Unlike the other full constructor, this one always builds the title with FormType, so an
        /// empty FormType yields "Title -  Invoice". It always applies SetAccLedgerType whatever
        /// the voucher type. It also sets up summary columns before adding grid rows.
        /// </summary>
        public frmDeliveryReturn(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            // Flagged before InitializeComponent, so the flag is already true while controls are
            // being created.
            Constructor = true;
            this.InitializeComponent();

            this.Text = Title + " - " + FormType + " Invoice";

            this.FormCode = FormCode;
            VOUCHERPREFIX= VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            SetAccLedgerType();



            this.btnRefresh_Click(null, null);
            InitializeFormSettings();
            InitializeSummaryColumns();

            // The requested number is placed in the voucher-number box before the load call below.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            dgvInventory.Rows.Add(1000);
            cbSalesMan.RefreshEmployees();
            
            this.SetUserRights();
            this.setdatatable();


            isInvokingTrans = true;
            // InvokeUsingVoucherNumber picks whether VoucherNo is treated as a voucher number or
            // as a master ID. The empty last argument contrasts with the "PDT Code" key that
            // ShowPDTTransactions passes.
            this.LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, "");
            isInvokingTrans = true;



        
            // Checked after the load, so a loaded voucher is still shown when inventory entry is
            // off but cannot be saved, edited or deleted.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }

        }

        /// <summary>
        /// Builds dtTemp with seven string-typed columns: product code, barcode, product ID,
        /// supplier code, warehouse ID, Arabic name and reference detail ID. ID-like values are
        /// also stored as strings.
        /// </summary>
        private void setdatatable()
        {

            dtTemp.Columns.Add("PCode", typeof(string));
             dtTemp.Columns.Add("BarCode", typeof(string));
             dtTemp.Columns.Add("ProductID", typeof(string));
             dtTemp.Columns.Add("SupplierReferenceProductCode", typeof(string));
             dtTemp.Columns.Add("WarehouseID", typeof(string));
             dtTemp.Columns.Add("ArabicName", typeof(string));
             dtTemp.Columns.Add("RefTransDtailID", typeof(string));
        }

        #endregion

        /// <summary>
        /// Loads lines from the given master using the "PDT Code" key, then turns the form into a
        /// fresh voucher. It clears the master ID, takes the next voucher number, leaves edit mode,
        /// and re-enables entry.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;


            this.LoadInvTransMaster(false, false, MasterID, "PDT Code");

            InvTransMasterID = 0;
            isInvokingTrans = true;
            // Runs after the load and the master-ID reset, so the voucher number it produces is
            // the one left on screen.
            GetNextVrNo();
            this.isEdit = false;
            // Edit, delete and print are switched off because nothing has been saved yet for this
            // new voucher.
            this.btnEdit.Enabled = this.btnDelete.Enabled=this.btnPrint.Enabled = false;
            // Save is enabled only for users with add rights on this form, and only while
            // inventory entry is switched on globally. Otherwise it keeps whatever state it had.
            if (ZenbeVia.UserRights.HasAddRight(this.FormCode) && ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)  this.btnSave.Enabled = true;

            // Re-enables the entry controls after the button states above are set.
            EnableControls();

            // Hides the free-text box and the batch-selection panel, which could otherwise stay
            // open from the load.
            txtData.Visible = false;
            pnlProductBatches.Visible = false;

        }

        /// <summary>
        /// Follows obChild links recursively and returns the last form in the chain, e.g. A→B→C
        /// returns C, and a form with no child returns itself. Any exception, such as a null
        /// argument, makes it return null.
        /// </summary>
        frmGoodsDelivery getChildOf(frmGoodsDelivery TempForm)
        {
            try
            {
                if (TempForm.obChild == null)
                    return TempForm;
                else
                    return getChildOf(TempForm.obChild);
            }
            catch (Exception)
            {
                return null;
            }

        }

        /// <summary>
        /// With ShowAccountPayableInSales off, the party picker lists cash, bank and customer
        /// ledgers. With it on, suppliers are added as well.
        /// </summary>
        void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Marks Product as the column a row needs to count as filled, enables automatic totals for
        /// six price and amount columns, and registers seven columns as user-entry columns.
        /// </summary>
        void InitializeSummaryColumns()
        {
            this.dgvInventory.RequiredColumnIndex = this.dgvInventory.Columns["Product"].Index;

            this.dgvInventory.ShowAutoSummary = true;

            this.dgvInventory.AddSummaryColumns("RatePlusTax");
            this.dgvInventory.AddSummaryColumns("UnitPrice");
            this.dgvInventory.AddSummaryColumns("Gross");
            this.dgvInventory.AddSummaryColumns("DiscPerc");
            this.dgvInventory.AddSummaryColumns("Discount");
            this.dgvInventory.AddSummaryColumns("NetValue");

            this.dgvInventory.AddUserEntryColumns("ProductBatchID");
            this.dgvInventory.AddUserEntryColumns("ProductDescription");

            this.dgvInventory.AddUserEntryColumns("Stock");
            this.dgvInventory.AddUserEntryColumns("BatchNo");
            this.dgvInventory.AddUserEntryColumns("WarehouseID");
            this.dgvInventory.AddUserEntryColumns("ArabicName");
            this.dgvInventory.AddUserEntryColumns("RefTransDtailId");

            
            // Turns sorting off for every grid column, so clicking a header never reorders the
            // entered lines.
            foreach (DataGridViewColumn Col in dgvInventory.Columns)
            {
                Col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
    }
}
