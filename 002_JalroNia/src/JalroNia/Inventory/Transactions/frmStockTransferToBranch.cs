/*
 * Declares the state, controls and constructors of a Windows Forms inventory voucher window that
 * carries branch and to-branch warehouse selectors, a product grid with GST columns, and e-invoice
 * and e-way bill sessions. Every constructor builds the controls first, then fills the combo
 * boxes, prepares the summary columns and applies settings. Only the five-argument constructor
 * also stores the voucher type, prefix and form type, switches outgoing HTTPS to TLS 1.2, hooks
 * the sessions' token-refresh events, runs the refresh handler and picks a default warehouse. Most
 * plain fields start at zero, false, empty or null.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using Dapper;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraReports.UI;
using System.Net;
using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Drawing;
using TaxProEInvoice.API;
using TaxProEWB.API;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Both sessions are built as each form is created, with different boolean arguments. Only
        /// the five-argument constructor subscribes to their RefreshAuthTokenCompleted events. A
        /// form made by either of the other constructors therefore gets no display handler on these
        /// sessions. EWBSession is public, so code outside the form can reach it.
        /// </summary>
        eInvoiceSession eInvSession = new eInvoiceSession(false, false);
        public EWBSession EWBSession = new EWBSession(true, true);
        /// <summary>
        /// VOUCHERTYPE and VOUCHERPREFIX are assigned only in the five-argument constructor. After
        /// the other two constructors they stay null.
        /// </summary>
        string VOUCHERTYPE, VOUCHERPREFIX, VOUCHERPREFIX2;
        int RandomKey = 0;
        bool LoadedFromPI = false;
        /// <summary>
        /// The field initializer reads the numeric format once per form instance at construction. A
        /// later change to the general setting does not reach a form that is already open.
        /// </summary>
        public string DecimalPoints = ZenbeVia.General.GetNumericFormat();
        /// <summary>
        /// These are public, so the code that creates the form can set the current branch. They
        /// start at zero and an empty string.
        /// </summary>
        public long CurrentBrnachID = 0;
        public string CurrentBranchName = "";
        bool AllowStockUpdate = true;
        long PDTInvTransMasterID = 0;
        /// <summary>
        /// FORMTYPE holds the form type given to the five-argument constructor. The same value is
        /// added to the window title and joined to the voucher type to make the grid's view code.
        /// </summary>
        string FORMTYPE;
        double TCSPerc = 0;
        /// <summary>
        /// These fields have no initializer, so StockUpdate starts null, IsAccUpdate starts false
        /// and PrevTransDate starts as DateTime.MinValue.
        /// </summary>
        string StockUpdate;
        bool IsAccUpdate;
        DateTime PrevTransDate;
        int pnlvisiblecnt = 0;
        bool isEdit = false;
        bool IsRowEdit = false;
        long AccTransMasterID = 0;
        long InvTransMasterID = 0;
        long RejectedInvTransMasterID = 0;
        long RefBranchID = 0;
        long AccMasterID = 0;
        /// <summary>
        /// These are public, so the creating code can flag the transfer and name its source branch.
        /// They default to false, 0 and an empty string.
        /// </summary>
        public bool IsIBTTransfer=false;
        public long FromBranchID = 0;
        public string FromBranchName = "";
        long _ProductBatchID = 0;
        bool IsSetToPI = false;

        /// <summary>
        /// Both are created empty at construction, so they are never null when first read.
        /// DsBillWiseTrans, by contrast, starts null.
        /// </summary>
        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();

        bool isInvokingTrans = false;
        bool IsSaveClicked = false;
        long PartyAccTransDetailID = 0;
        long PartyCashRcvdTransDetailID = 0;
        long OldLedgerID = 0;

        DataSet DsBillWiseTrans = null;

        /// <summary>
        /// These public link IDs can be set by whoever creates the form. All of them start at zero.
        /// </summary>
        public long RefInvTransactionMasterID = 0;

        public long BTITransMasterID = 0;
        public long BTOTransMasterID = 0;
        public int BTIBranchID = 0;

        /// <summary>
        /// This flag is set only by the one-argument constructor. The other two constructors leave
        /// it false.
        /// </summary>
        bool iSBTOModify = false;
        bool IsPurchase_Changing_ToBTO = false;
        bool IsPriceProtectionTrans = false;
        string Msg = "";
        public bool isAnotherVocherLoaded = false;
        string PIVoucherType = "";
        int Isclick = 0;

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
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkIsLocked;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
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
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkCashRcvd;
        private ZenleTo.BranchCombo cbBranch;
        private System.Windows.Forms.ToolStripButton tsbProductSummary;
        private ZenbeVia.Windows.Forms.Button BtnLoadPrd;
        private ZenbeVia.Windows.Forms.CheckBox chkBranch;
        private ZenbeVia.Windows.Forms.Button btnRefreshInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.TextBox txtPIVno;
        private ZenbeVia.Windows.Forms.Label lblPIBTI;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenleTo.WarehouseCombo cbToBrWarehouse;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.CheckBox chkSkipNonMandatoryFields;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private System.Windows.Forms.ToolStripDropDownButton btnApproveReject;
        private System.Windows.Forms.ToolStripMenuItem mnuApprove;
        private System.Windows.Forms.ToolStripMenuItem mnuReject;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateNew;
        private System.Windows.Forms.ToolStripMenuItem mnuCancelRejecated;
        private ZenbeVia.Windows.Forms.Label lblApprovalStatus;
        private System.Windows.Forms.ToolStripButton btnClone;
        private ZenbeVia.Windows.Forms.Label lblPDTVerifiedStatus;
        private ZenbeVia.Windows.Forms.CheckBox chkUserSalesPriceForTransfer;
        private ZenbeVia.Windows.Forms.CheckBox chkBTOUsingMSP;
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.CheckBox chkTemporaryVATNumber;
        public ZenbeVia.Windows.Forms.TextBox txtVatNumber;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.Button btnPrefix;
        private ZenbeVia.Windows.Forms.CheckBox chkEInvoice;
        private ZenbeVia.Windows.Forms.CheckBox chkEwayBill;
        private ZenbeVia.Windows.Forms.Button btnewaybill;
        private ZenbeVia.Windows.Forms.Button btnCancelEinvoice;
        private ZenbeVia.Windows.Forms.CheckBox chkewbautomation;
        private ZenbeVia.Windows.Forms.TitleLabel lblewbill;
        private ZenbeVia.Windows.Forms.TitleLabel lbleinvoice;
        private ZenbeVia.Windows.Forms.Label lblCustomerType;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private ZenbeVia.Windows.Forms.ComboBox cbfrmtype;
        private ZenbeVia.Windows.Forms.CheckBox chkNotSetDefaultCustomer;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.TextBox txtShipStateCode;
        private ZenbeVia.Windows.Forms.Label label78;
        private ZenbeVia.Windows.Forms.TextBox txtShipPincode;
        private ZenbeVia.Windows.Forms.Label label79;
        private ZenbeVia.Windows.Forms.TextBox txtShipLocation;
        private ZenbeVia.Windows.Forms.Label label77;
        private ZenbeVia.Windows.Forms.TextBox txtShipAddress2;
        private ZenbeVia.Windows.Forms.Label label73;
        private ZenbeVia.Windows.Forms.Label label76;
        private ZenbeVia.Windows.Forms.TextBox txtShipAddress1;
        private ZenbeVia.Windows.Forms.TextBox txtShipGSTIN;
        private ZenbeVia.Windows.Forms.Label label72;
        private ZenbeVia.Windows.Forms.TextBox txtShipTradeName;
        private ZenbeVia.Windows.Forms.Label label75;
        private ZenbeVia.Windows.Forms.Label label74;
        private ZenbeVia.Windows.Forms.TextBox txtShipLegalName;
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer2;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox txtVoucher;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.ComboBox cbprefixPI;
        private ZenbeVia.Windows.Forms.CheckBox chkeway;
        private System.Windows.Forms.ToolStripButton btnsaveE;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Button btnExcel;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem voucherPrefixToolStripMenuItem;
        private ZenbeVia.Windows.Forms.NumericTextBox lblTotTCS;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.Label lblNetGrandTotal;
        private ZenbeVia.Windows.Forms.Label label58;
        /// <summary>
        /// These are typed references to the grid's columns. They cover the per-line quantity,
        /// unit, price, discount, tax split and cess amounts, stock figures and a link column used
        /// to remove a line.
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
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToBranchStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromBrStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn HSNCode;
        private ZenbeVia.Windows.Forms.Button btnRefrshSync;
        private ZenbeVia.Windows.Forms.CheckBox chkDummyBill;
        private ZenbeVia.Windows.Forms.NumericTextBox txttotQty;
        private ZenbeVia.Windows.Forms.Label label39;

        /// <summary>
        /// The parameterless constructor builds the controls, prepares the summary columns, fills
        /// the combos and applies settings, in that order. It sets no voucher type, prefix or form
        /// type and attaches no session handlers. Here the summary columns are prepared before
        /// RefreshCombo, while the five-argument constructor prepares them after it.
        /// </summary>
        public frmStockTransferToBranch()
        {
            InitializeComponent();
            InitializeSummaryColumns();
            RefreshCombo();
            initializeSettings();
        }

        /// <summary>
        /// This constructor runs the same steps as the parameterless one. It also stores
        /// ISBTOModify into iSBTOModify, and it does so before the summary columns and settings are
        /// prepared.
        /// </summary>
        public frmStockTransferToBranch(bool ISBTOModify)
        {
            InitializeComponent();
            iSBTOModify = ISBTOModify;
            InitializeSummaryColumns();
            RefreshCombo();
            initializeSettings();

        }

        /// <summary>
        /// This is the full constructor. Callers must pass a non-null FormType, because its Trim
        /// call below throws on null. The steps run in a fixed order: controls, combos, protocol,
        /// event hooks, title and codes, refresh, ledgers, warehouse, party filter, grid code,
        /// rights, summary columns, settings, and finally the date lock.
        /// </summary>
        public frmStockTransferToBranch(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            // This call has to come first. Every later line touches controls that
            // InitializeComponent creates, and they are null until it has run.
            InitializeComponent();
            RefreshCombo();
            // ServicePointManager.SecurityProtocol is static, so this sets TLS 1.2 for the whole
            // process, not just for this form. It is set before the refresh and any later session
            // call.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The handlers go on this instance's own session objects. Whenever a session finishes
            // refreshing its auth token, the matching display handler runs.
            eInvSession.RefreshAuthTokenCompleted += RefreshLoginDetailsDisplay;
            EWBSession.RefreshAuthTokenCompleted += RefreshLoginDetailsDisplayEWB;

            // If FormType is blank or only whitespace, the title is used alone. Otherwise the form
            // type is appended: Title "Transfer" with FormType "B" gives "Transfer - B".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = (Title + " - " + FormType);
            }
            this.FormCode = FormCode;
            // The prefix is kept in VOUCHERPREFIX and is also shown in txtVrPrefix.
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            // Selecting index 0 assumes cbfrmtype already holds at least one item by this point.
            this.cbfrmtype.SelectedIndex = 0;
            FORMTYPE = FormType;
            // The click handler is called directly with a null sender and null args. It runs after
            // the voucher type, prefix and form type are stored, so it can see them. It runs
            // before the warehouse block below, which always sets the warehouse whenever
            // warehouses are maintained.
            btnRefresh_Click(null, null);
            // The account ledgers are reloaded only if pnlMasters is enabled at this moment, after
            // the refresh above has run.
            if (this.pnlMasters.Enabled) this.cbParty.refreshAccountLedgers();
            
            // When warehouses are maintained, the combo and its label are made visible and a
            // warehouse is picked in this order. A preset warehouse wins and locks the combo.
            // Failing that, the counter warehouse is used if sales counters are allowed. Failing
            // both, the inventory default is used. For example, preset 0 with counters allowed and
            // counter warehouse 3 gives warehouse 3, which the user can still change. When
            // warehouses are not maintained, this block leaves the combo untouched.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                // Only a preset ID greater than zero counts as set. Zero or less falls through to
                // the counter and default checks.
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
              
                else
                {
                    // Both conditions must hold. With counters allowed but a counter warehouse ID
                    // of zero, the inventory default is used instead.
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // The counter warehouse is locked only for one specific database
                        // identifier, compared after trimming. For every other database it stays
                        // editable.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "VALRONIA")
                        { cbWarehouse.Enabled = false; }
                    }
                    else
                    {
                        // The default warehouse is applied without locking the combo.
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }

            // This limits the party combo to cash, bank and customer ledgers. It is set after the
            // conditional ledger reload above has already run.
            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;

            // The inventory refresh button is enabled only when all branches share a common
            // inventory. Otherwise it keeps the state the designer gave it.
            if (ZenbeVia.Settings.InventorySettings.MaintainAllBranchWithCommonInventory)
            {
                btnRefreshInventory.Enabled = true;
            }

            // The grid view code is the voucher type followed directly by the form type, with no
            // separator. For example, "ST" and "B" give "STB", while a blank form type adds
            // nothing.
            dgvInventory.GridViewCode = VoucherType + FormType;
            // User rights are applied after the title, form code and grid code are set, and before
            // the summary columns and settings are prepared.
            SetUserRights();
            InitializeSummaryColumns();
            initializeSettings();


            // For one specific database identifier, compared without trimming, the transaction
            // date picker is disabled. The date therefore stays at whatever value it holds after
            // all the steps above.
            if (ZenbeVia.General.DBID_VALUE == "DORVIBEX")
            {
                dtpTransDate.Enabled = false;
            }
          
           
        }
    }
}
