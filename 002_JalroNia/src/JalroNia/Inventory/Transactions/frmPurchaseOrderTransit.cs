/*
 * Sets up a Windows Forms screen for purchase order transit vouchers. The voucher constructors
 * store the title, voucher prefix, voucher type, form type and form code, then configure the party
 * ledger filter, the warehouse and privilege-card controls, the line grid's summary and entry
 * columns and a scratch DataTable. They also set the enabled state of save, edit, delete and print
 * from settings and user rights. Each constructor binds the transit status combo from the
 * Inv.TransitStatus table. The voucher-number constructor also loads an existing transaction
 * through LoadInvTransMaster while isInvokingTrans is set. Forms can be linked through obParent
 * and obChild, and getChildOf follows the obChild links to the last form.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        private string FORMTYPE;
        /// <summary>
        /// The new modifier hides an inherited member named StockUpdate, so code in this class that
        /// uses StockUpdate reads this private string and not the base class member.
        /// </summary>
        private new string StockUpdate;
        private bool IsAccUpdate;
        private int pnlvisiblecnt = 0;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        private bool isPostedTransaction = false;
        private long _ProductBatchID = 0;
        private DateTime PrevTransDate;
        /// <summary>
        /// Public so another form instance can set the link; getChildOf walks obChild links until
        /// it reaches a form whose obChild is null.
        /// </summary>
        public frmPurchaseOrderTransit obParent = null;
        public frmPurchaseOrderTransit obChild = null;
        private DataTable dtProductMaster = new DataTable();
        private DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Only the voucher-number constructor sets this, once before and once after
        /// LoadInvTransMaster, so it is true once that constructor finishes.
        /// </summary>
        private bool isInvokingTrans = false;
        private bool IsSaveClicked = false;
        private long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID = 0;
        private long OldLedgerID = 0;
        private int PrivilageCardID = 0;
        private DataSet DsBillWiseTrans = null;
        /// <summary>
        /// True only for forms built by the voucher-number constructor, which sets it before
        /// InitializeComponent; the other two constructors leave it false.
        /// </summary>
        private bool Constructor = false;
        /// <summary>
        /// Public scratch table whose seven string columns come from setdatatable; the
        /// parameterless constructor never calls setdatatable, so the table has no columns in that
        /// case.
        /// </summary>
        public DataTable dtTemp = new DataTable();
        public bool CloseAfterSave = false;
        private bool IsLoading = false;
        private bool IsBoth = false;
        private bool CalculateThreadIsWorking = false;
        public bool loginStatus = false;
        private long OrderMasterID = 0;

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
        private ZenbeVia.Windows.Forms.TextBox txtPoNumber;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.TextBox txtRefNumber;
        private ZenbeVia.Windows.Forms.Label label44;
        /// <summary>
        /// Grid column fields whose names match the column names used by InitializeSummaryColumns,
        /// such as PCode, Qty, RatePlusTax, Gross and VatAmount.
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
        private ZenbeVia.Windows.Forms.Button btnChangeStatus;
        private ZenbeVia.Windows.Forms.ComboBox cbStatus;

        /// <summary>
        /// Only builds the designer controls and binds the status combo; it sets no voucher type,
        /// prefix, form code or user rights.
        /// </summary>
        public frmPurchaseOrderTransit()
        {
            InitializeComponent();
            LoadTransitStatus();
        }

        // Load Transit Status
        private void LoadTransitStatus()
        {
            // Any exception, such as a failed query, is swallowed, and cbStatus keeps whatever
            // data source it already had.
            try
            {
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery("Select TS_ID, TS_Desc from Inv.TransitStatus order by TS_ID");
                // Binds only when the query returns at least one row; an empty result leaves the
                // combo unchanged rather than bound to an empty table.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cbStatus.DataSource = ds.Tables[0];
                    // With TS_ID as the ValueMember, SelectedValue yields the status id while the
                    // list shows TS_Desc.
                    cbStatus.ValueMember = "TS_ID";
                    cbStatus.DisplayMember = "TS_Desc";
                }
            }
            catch (Exception ex) { }
        }

        public frmPurchaseOrderTransit(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // Trim makes a whitespace-only FormType count as blank: with Title "Transit", a
            // FormType of " " gives "Transit", and a FormType of "B" gives "Transit - B".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType;
            }
            // FormCode is assigned before SetUserRights runs, because every add, edit, delete and
            // print right check there is made against it.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // Picks the party ledger filter before the rest of the setup runs.
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            // The grid code is the voucher type followed by the form type, so voucher type "X"
            // with form type "Y" gives "XY", and each combination gets its own code.
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 500 blank rows up front; the voucher-number constructor adds 1000.
            dgvInventory.Rows.Add(500);
            SetUserRights();
            setdatatable();
            // Runs after SetUserRights, and both steps only ever disable buttons, so save, edit or
            // delete stays disabled if either the setting or the user's rights turn it off.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            // Sets up the summary and entry columns after the 500 rows have been added.
            InitializeSummaryColumns();
            // The chained assignment clears both the party name and address boxes in one
            // statement.
            txtPartyName.Text = txtAddress.Text = "";
            // The voucher-number constructor binds cbStatus too, before its load.
            LoadTransitStatus(); // Load Transit Status
        }
        public frmPurchaseOrderTransit(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            // Set before InitializeComponent so the flag already reads true during every step this
            // constructor runs.
            Constructor = true;
            InitializeComponent();
            // Unlike the other voucher constructor, this one adds the separator without checking
            // FormType, so a blank FormType gives a title ending in " - ".
            this.Text = Title + " - " + FormType;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            InitializeFormSettings();
            InitializeSummaryColumns();
            // The requested number is placed in txtVrNumber before the transaction is loaded.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Pre-adds 1000 blank rows, twice as many as the other voucher constructor.
            dgvInventory.Rows.Add(1000);
            cbSalesMan.RefreshEmployees();
            SetUserRights();
            setdatatable();
            LoadTransitStatus();
            isInvokingTrans = true;
            // Loads the requested voucher. VoucherNo and InvokeUsingVoucherNumber are passed
            // through, and the flag defaults to true when the caller omits it.
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, false);
            // Set again after the load, so isInvokingTrans is true when the constructor finishes
            // whatever the load did to it.
            isInvokingTrans = true;
            // This check comes after the load and after SetUserRights, and it can only disable
            // save, edit and delete; it never re-enables them.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Adds seven string-typed columns to dtTemp. A second call on the same table would fail
        /// with a DuplicateNameException, so each constructor that uses it calls it exactly once.
        /// </summary>
        private void setdatatable()
        {
           
            dtTemp.Columns.Add("VoucherNo", typeof(string));
            dtTemp.Columns.Add("ItemName", typeof(string));
            dtTemp.Columns.Add("ItemCode", typeof(string));
            dtTemp.Columns.Add("Quantity", typeof(string));
            dtTemp.Columns.Add("Rate", typeof(string));  
            dtTemp.Columns.Add("Amount", typeof(string));
            dtTemp.Columns.Add("IsSelect", typeof(string));  
        }

        /// <summary>
        /// Chooses which ledgers the party combo offers: without ShowAccountPayableInSales it lists
        /// cash, bank and customer ledgers, and with it supplier ledgers are added as well.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Follows obChild recursively and returns the first form with no child. For A whose
        /// obChild is B, where B.obChild is null, getChildOf(A) returns B, and a form with no child
        /// returns itself.
        /// </summary>
        private frmPurchaseOrderTransit getChildOf(frmPurchaseOrderTransit TempForm)
        {
            try
            {
                if (TempForm.obChild == null) return TempForm;
                return getChildOf(TempForm.obChild);
            }
            catch (Exception ex) { return null; }
        }

        private void InitializeSummaryColumns()
        {
            // Hands the grid the index of the PCode column as its RequiredColumnIndex; the name
            // lookup needs a column called PCode to exist.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["PCode"].Index;
            dgvInventory.ShowAutoSummary = true;
            // Registers six columns for the grid's automatic summary: Qty, RatePlusTax, Gross,
            // NetValue, Total and VatAmount.
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("RatePlusTax");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("VatAmount");
            // Registers the columns meant for user entry: quantity, unit, free quantity, rate with
            // tax, purchase price and sales price.
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("Unit");
            dgvInventory.AddUserEntryColumns("Free");
            dgvInventory.AddUserEntryColumns("RatePlusTax");
            dgvInventory.AddUserEntryColumns("PurchasePrice");
            dgvInventory.AddUserEntryColumns("SalesPrice");
            // Every column, including the summary and entry columns, is set to NotSortable, so
            // clicking a header never reorders the lines already entered.
            foreach (DataGridViewColumn column in dgvInventory.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
        }

        private void InitializeFormSettings()
        {
            // The warehouse controls are shown only when MaintainWarehouse is on; otherwise this
            // method leaves their visibility as the designer set it.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                // A preset warehouse id above zero is selected and locked by disabling the combo.
                // Zero or less falls back to the default warehouse, and the combo stays editable.
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
            }
            // The privilege card button is only ever made visible here and is never hidden, so
            // with the setting off it keeps its designer visibility.
            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
        }

        private void SetUserRights()
        {
            // The comparison is an exact, case-sensitive match on "POSTED". For a posted year,
            // save, edit and delete are disabled without consulting any rights, and print and the
            // summary buttons keep their current state.
            if (ZenbeVia.General.FINACIALYEARSTATUS == "POSTED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                //button show right with appropriate permissions
                if (!ZenbeVia.UserRights.HasShowRight("SALOPSHOWSUMMARYPRODUCT")) tsbProductSummary.Visible = false;
                // The two summary buttons use fixed right codes and are hidden, while the form
                // buttons are checked against FormCode and are only disabled; none of them is ever
                // re-enabled here.
                if (!ZenbeVia.UserRights.HasShowRight("SALOPSHOWSUMMARYPARTY")) tsbPartySummary.Visible = false;
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }
    }
}
