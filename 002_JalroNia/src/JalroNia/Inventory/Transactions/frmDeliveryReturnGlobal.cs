/*
 * Sets up an inventory voucher entry form from the voucher type, prefix, form type, form code and
 * title passed to its constructors. Both full constructors store these values, run the refresh
 * handler, choose which ledger kinds the party combo lists and fill dgvInventory with empty rows.
 * They then apply user rights and build dtTemp's columns, and turn off save, edit and delete when
 * inventory transaction entry is disabled in the main settings. The second constructor then loads
 * a stored voucher through LoadInvTransMaster. ShowPDTTransactions loads a PDT record and leaves
 * the form in add mode, and these steps share state through private fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Variables
        /// <summary>
        /// Voucher type given to the constructors; it is compared with
        /// InventoryVoucherType.DELIVERYRETURN to pick the party ledger filter and joined with
        /// FORMTYPE to form dgvInventory's GridViewCode.
        /// </summary>
        string VOUCHERTYPE = "";
        /// <summary>
        /// Prefix given to the constructors; they also copy it into txtVrPrefix so it shows on
        /// screen.
        /// </summary>
        string VOUCHERPREFIX = "";
        int RandomKey = 0;
        /// <summary>
        /// Being readonly, it can only be set here or in a constructor. Only the general
        /// constructor sets it, to MastersFormType.DELETEMARK, and only for DELIVERYRETURN, so it
        /// stays null for every other voucher type and for forms built by the loading constructor.
        /// </summary>
        readonly string originvtype = null;
        /// <summary>
        /// Read once when the form object is created; being public, callers may overwrite it
        /// afterwards.
        /// </summary>
        public string DecimalPoints = ZenbeVia.General.GetNumericFormat();
        string FORMTYPE = "";
        string StockUpdate = "";
        bool IsAccUpdate = false;
        /// <summary>
        /// Master ID of the record shown by ShowPDTTransactions; it keeps that value after the load
        /// while InvTransMasterID is reset to 0.
        /// </summary>
        long PDTInvTransMasterID = 0;
        int pnlvisiblecnt = 0;
        /// <summary>
        /// ShowPDTTransactions sets this to false so the form is in add mode rather than edit mode.
        /// </summary>
        bool isEdit = false;
        bool IsRowEdit = false;
        long AccTransMasterID = 0;
        /// <summary>
        /// ShowPDTTransactions sets this to 0 after its load, overwriting whatever value was left
        /// there.
        /// </summary>
        long InvTransMasterID = 0;
        bool isPostedTransaction = false;
        private long _ProductBatchID = 0;
        private DateTime PrevTransDate = DateTime.Today;
        private bool CalculateThreadIsWorking = false;
        public long LastfreerowVchNo = 0;
        string GuId_Transaction = "";
        /// <summary>
        /// Public links between forms; getChildOf walks an obChild link of the same name, but on
        /// frmGoodsDelivery objects rather than on this form type.
        /// </summary>
        public frmDeliveryReturnGlobal obParent = null;
        public frmDeliveryReturnGlobal obChild = null;
        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Set to true by the loading constructor, both before and after its load, and by
        /// ShowPDTTransactions.
        /// </summary>
        bool isInvokingTrans = false;
        bool IsSaveClicked = false;
        long PartyAccTransDetailID = 0;
        long PartyCashRcvdTransDetailID = 0;
        long OldLedgerID = 0;
        int PrivilageCardID = 0;
        DataSet DsBillWiseTrans = null;
        /// <summary>
        /// True only for forms built by the loading constructor, which sets it before
        /// InitializeComponent; the other constructors leave it false.
        /// </summary>
        bool Constructor = false;
        /// <summary>
        /// Public table whose seven string columns are added by setdatatable. Only the two full
        /// constructors call that, so a form built with the parameterless constructor has a table
        /// with no columns.
        /// </summary>
        public DataTable dtTemp = new DataTable();

        public bool CloseAfterSave = false;
        private bool IsLoading;
        private bool IsBoth = false;
        private string Msg = "";
        public bool loginStatus = false;
        #endregion
        #region Initialize,Load Options

        /// <summary>
        /// Builds only the designer controls, so the voucher fields keep their defaults,
        /// dgvInventory gets no extra rows and dtTemp gets no columns.
        /// </summary>
        public frmDeliveryReturnGlobal()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The Constructor for General Use
        /// </summary>
        /// <param name="VoucherType">      /// To set the type of voucher </param>
        /// <param name="FormType">     /// To set the form type</param>
        /// <param name="FormCode">     /// To set the form code</param>
        /// <param name="Title">     /// To set the title of the Form</param>
        public frmDeliveryReturnGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // With Title "Delivery Return" and FormType "Retail" the caption reads "Delivery
            // Return - Retail Form"; a blank or whitespace-only FormType leaves the caption as
            // just the title.
            if (FormType.Trim() == "") this.Text = Title; else this.Text = Title + " - " + FormType + " Form";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // The refresh handler is called with a null sender and null event args, before the
            // ledger filter and form settings are applied.
            btnRefresh_Click(null, null);

            // For delivery returns, SetAccLedgerType chooses the ledger kinds and label44 is
            // relabelled as the original delivery number. Every other voucher type limits the
            // party combo to cash, bank and supplier ledgers.
            if (VOUCHERTYPE == InventoryVoucherType.DELIVERYRETURN)
            {

                originvtype = MastersFormType.DELETEMARK;
                label44.Text = "Original Delivery No";
                SetAccLedgerType();
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers;
            }
           InitializeFormSettings();
            // Voucher type and form type are joined with no separator, so "A" and "B" give the
            // code "AB".
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Creates 500 empty rows in advance; the loading constructor creates 1000.
            dgvInventory.Rows.Add(500);

            cbSalesMan.RefreshEmployees();

            SetUserRights();
            // setdatatable adds its columns by name, so it must run only once per form; a second
            // call would throw DuplicateNameException from DataColumnCollection.Add.
            setdatatable();

            // This global setting is checked after SetUserRights, so it turns save, edit and
            // delete off no matter what the earlier steps left enabled.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            InitializeSummaryColumns();
            // The party name and address boxes are cleared as the last step, so they start empty
            // even if earlier setup wrote to them.
            txtPartyName.Text = txtAddress.Text = "";
        }

        /// <summary>
        /// The constructor to Load the form object with a record sets
        /// </summary>
        /// <param name="VoucherType">   /// To set the type of voucher</param>
        /// <param name="FormType">     /// To Set the Form type</param>
        /// <param name="FormCode">     /// To Set the form code</param>
        /// <param name="Title">        /// To Set the title of the Form</param>
        /// <param name="VoucherNo">        ///To Set the Voucher number to be loaded</param>
        public frmDeliveryReturnGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            // Set before InitializeComponent so the flag is already true while the rest of the
            // setup runs.
            Constructor = true;
            InitializeComponent();
            // Unlike the general constructor, the caption always includes the form type, so a
            // blank FormType gives a caption ending in " -  Form".
            this.Text = Title + " - " + FormType + " Form";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // Here SetAccLedgerType is applied for every voucher type and originvtype is never
            // assigned, so it stays null.
            SetAccLedgerType();

            btnRefresh_Click(null, null);

            InitializeFormSettings();
            InitializeSummaryColumns();
            // The requested number is written into txtVrNumber before LoadInvTransMaster runs.
            txtVrNumber.Text = VoucherNo.ToString();

            dgvInventory.GridViewCode = VoucherType + FormType;
            dgvInventory.Rows.Add(1000);

            cbSalesMan.RefreshEmployees();

            SetUserRights();
            setdatatable();
            //FOR DICSPAY THE DATA OF THAT VOUCHER IN THE GRID
            isInvokingTrans = true;
            // VoucherNo and the InvokeUsingVoucherNumber flag are passed to LoadInvTransMaster
            // unchanged; ShowPDTTransactions calls the same loader with false and a master ID.
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, "", "", "", "", false);

            // Set to true again after the load, overwriting any value the load left.
            isInvokingTrans = true; 
            // Checked after the load, so save, edit and delete end up disabled whenever inventory
            // transaction entry is switched off, whatever the load set.
            if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Gives dtTemp seven columns, all typed string, including Gross and VoucherNumber; no rows
        /// are added here.
        /// </summary>
        private void setdatatable()
        {
            dtTemp.Columns.Add("ROWNO", typeof(string));
            dtTemp.Columns.Add("GuId_Trans", typeof(string));
            dtTemp.Columns.Add("Source_VouNo", typeof(string));
            dtTemp.Columns.Add("VoucherTypeID", typeof(string));
            dtTemp.Columns.Add("VoucherNumber", typeof(string));
            dtTemp.Columns.Add("Prefix", typeof(string));
            dtTemp.Columns.Add("Gross", typeof(string));
        }

        /// <summary>
        /// Loads the PDT record tagged "FROM PDT", then unlinks the form from any stored voucher.
        /// It zeroes InvTransMasterID, sets isInvokingTrans, calls GetNextVrNo and sets the toolbar
        /// for a new entry.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            this.PDTInvTransMasterID = MasterID;
            LoadInvTransMaster(false, false, PDTInvTransMasterID, "FROM PDT", "", "", "", false);
            // Zeroed after the load so the form no longer carries a stored voucher's master ID,
            // while PDTInvTransMasterID keeps the source record's ID.
            this.InvTransMasterID = 0;
            isInvokingTrans = true;
            // Runs only after InvTransMasterID has been cleared.
            GetNextVrNo();
            // The form is left in add mode, so delete, edit and print stay off, and save is
            // enabled only when the user holds the add right and inventory entry is switched on.
            isEdit = false;
            btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
            if (ZenbeVia.UserRights.HasAddRight(FormCode) && ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry) btnSave.Enabled = true;
            // EnableControls runs after the buttons are set; then the data box and the batch panel
            // are hidden.
            EnableControls();
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }
        #endregion
        /// <summary>
        /// Follows obChild links recursively until it reaches a form with no child and returns that
        /// form. For example, A whose child is B, where B has no child, returns B. Any exception,
        /// including a null TempForm, returns null, and the recursion depth equals the length of
        /// the chain.
        /// </summary>
        private frmGoodsDelivery getChildOf(frmGoodsDelivery TempForm)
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
        private void SetAccLedgerType()
        {
            // With ShowAccountPayableInSales off the party combo lists cash, bank and customer
            // ledgers; with it on, supplier ledgers are added as well.
            if (!ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// The constructors set its GridViewCode and add empty rows to it (500 in the general
        /// constructor, 1000 in the loading constructor).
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
        /// The constructors set its AccLedgerType, either directly or through SetAccLedgerType.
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
        /// Holds the prefix passed to the constructors.
        /// </summary>
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        /// <summary>
        /// Save, edit and delete are disabled by the constructors when inventory transaction entry
        /// is switched off; ShowPDTTransactions enables save only with the add right.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnClear;
        /// <summary>
        /// ShowPDTTransactions hides this panel after loading.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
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
        /// <summary>
        /// The loading constructor writes the requested voucher number here before the load.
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
        private ZenbeVia.Windows.Forms.TextBox txtQuotationNo;
        private ZenbeVia.Windows.Forms.Label label22;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private ZenbeVia.Windows.Forms.TextBox txtGDNo;
        /// <summary>
        /// For delivery returns the general constructor changes its text to "Original Delivery No".
        /// </summary>
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.TextBox txtGDPrefix;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.Label label1;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn CGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn SGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGSTPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn IGST;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn CessAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddnlCessAmt;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private ZenbeVia.Windows.Forms.ClearButton clearButton1;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenleTo.FormTypeCombo cbqutaion;
        private ZenleTo.FormTypeCombo cborder;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Button btnLoadQuot;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtQuotVNO;
        private ZenbeVia.Windows.Forms.Button btnLoadOrder;
        private ZenbeVia.Windows.Forms.TextBox txtOrderVNO;
        private ZenbeVia.Windows.Forms.Label label51;
        private ZenbeVia.Windows.Forms.Label label53;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.ComboBox txtQuotPrefix;
        private ZenbeVia.Windows.Forms.ComboBox txtOrderPrefix;
        #endregion
    }
}
