/*
 * Sets up a voucher-entry form, built on ZenbeVia.Windows.Forms.Form, with an inventory grid,
 * party and branch selectors, warehouse pickers and many optional reference fields, and holds the
 * state fields the rest of the partial class shares. Every constructor first runs
 * InitializeComponent and then configures the controls. The two voucher constructors store the
 * voucher type, prefix and form type, call btnRefresh_Click directly, pick a warehouse from the
 * global settings, build the grid's GridViewCode and apply user rights. The constructor that also
 * takes a voucher number goes further: it pre-sizes the grid and loads that existing voucher
 * through LoadInvTransMaster.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        #region Variables

        /// <summary>
        /// Voucher type and prefix are assigned only by the constructors that take a VoucherType
        /// argument; the two shorter constructors leave both null.
        /// </summary>
        private string VOUCHERTYPE;
        private string VOUCHERPREFIX;
        private int RandomKey = 0;
        /// <summary>
        /// A field initializer, so it runs before any constructor body and captures whatever
        /// General.GetNumericFormat returns at the moment the form is created.
        /// </summary>
        public string DecimalPoints = General.GetNumericFormat();
        /// <summary>
        /// Name kept as spelled; it is public, so code outside the form can set it after
        /// construction.
        /// </summary>
        public long CurrentBrnachID = 0;
        public string CurrentBranchName = "";
        /// <summary>
        /// Starts true; nothing in the constructors changes it.
        /// </summary>
        bool AllowStockUpdate = true;
        Int64 PDTInvTransMasterID = 0;
        private string FORMTYPE;
        private string StockUpdate;
        private bool LoadedFromPI = false;
        private bool IsAccUpdate;
        private DateTime PrevTransDate;
        private int pnlvisiblecnt = 0;
        private bool isEdit = false;
        private bool IsRowEdit = false;
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        private long RejectedInvTransMasterID = 0;
        private long RefBranchID = 0;
        private long AccMasterID = 0;
        /// <summary>
        /// Public together with FromBranchID and FromBranchName, so a caller can set them after
        /// construction.
        /// </summary>
        public bool IsIBTTransfer = false;
        public long FromBranchID = 0;
        public string FromBranchName = "";
        private long _ProductBatchID = 0;
        /// <summary>
        /// Set from the optional Isset argument of the voucher-number constructor; it stays false
        /// for all other constructors.
        /// </summary>
        private bool IsSetToPI = false;
        /// <summary>
        /// Created empty together with dsPartyMaster, so both are non-null from construction, while
        /// DsBillWiseTrans starts as null.
        /// </summary>
        private DataTable dtProductMaster = new DataTable();
        private DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// The voucher-number constructor sets this to true before loading the voucher and sets it
        /// to true again afterwards, so it is true when that constructor returns regardless of what
        /// the load did to it.
        /// </summary>
        private bool isInvokingTrans = false;
        private bool IsSaveClicked = false;
        private long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID = 0;
        private long OldLedgerID = 0;
        private DataSet DsBillWiseTrans = null;
        /// <summary>
        /// Public IDs that a caller can set; RefInvTransactionMasterID has no initializer, so it
        /// starts at the long default of 0.
        /// </summary>
        public long RefInvTransactionMasterID;
        public long BTITransMasterID = 0;
        public long BTOTransMasterID = 0;
        public int BTIBranchID = 0;
        private string GuId_Transaction = "";
        /// <summary>
        /// Set only by the constructor that takes a bool; every other constructor leaves it false.
        /// </summary>
        private bool iSBTOModify = false;
        private bool IsPurchase_Changing_ToBTO = false;
        private bool IsPriceProtectionTrans = false;
        private string Msg = "";
        public bool isAnotherVocherLoaded = false;
        private string PIVoucherType = "";
        private int Isclick = 0;

        /// <summary>
        /// Parameterless constructor: it creates the controls and prepares the summary columns and
        /// combos, but sets no voucher type, prefix or title.
        /// </summary>
        public frmStockTransferToBranchSE()
        {
            // Runs first because the control fields stay null until InitializeComponent creates
            // them, and the following calls work with those controls.
            InitializeComponent();
            InitializeSummaryColumns();
            RefreshCombo();
        }

        /// <summary>
        /// Same as the parameterless constructor, except that it stores the modify flag; the flag
        /// is assigned after InitializeComponent and before the summary columns and combos are
        /// prepared.
        /// </summary>
        public frmStockTransferToBranchSE(bool ISBTOModify)
        {
            InitializeComponent();
            iSBTOModify = ISBTOModify;
            InitializeSummaryColumns();
            RefreshCombo();
        }

        /// <summary>
        /// Main entry for a new voucher of a given type and prefix; FormType must not be null,
        /// because Trim is called on it.
        /// </summary>
        public frmStockTransferToBranchSE(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // Title rule: with a blank form type only the title is shown; otherwise they are
            // joined with " - ", so Title "Transfer" and FormType "B" give "Transfer - B".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType;
            }
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // The refresh handler is called directly with a null sender and null event arguments,
            // so it must not depend on either.
            btnRefresh_Click(null, null);
            // Ledgers are reloaded only while the master panel is enabled, so a disabled master
            // panel skips this refresh.
            if (pnlMasters.Enabled) cbParty.refreshAccountLedgers();
            RefreshCombo();
            // Warehouse choice when warehouses are maintained, in priority order: a preset
            // warehouse ID above zero wins and locks the combo; otherwise, if the sales counter is
            // allowed and a counter-wise ID above zero exists, that ID is used; otherwise the
            // default warehouse from the inventory settings is used.
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    // Both conditions must hold: with the sales counter allowed but
                    // COUNTERWISEWAREHOUSEID equal to 0, control falls through to the default
                    // warehouse.
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // The counter-wise warehouse is locked only when the trimmed DBID_VALUE
                        // equals SVCOMDB; in every other case the user can still change it.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == ZenbeVia.General.SVCOMDB)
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


            // The inventory refresh button is enabled only under the common-inventory setting;
            // otherwise it keeps whatever state the designer gave it.
            if (Settings.InventorySettings.MaintainAllBranchWithCommonInventory)
            {
                btnRefreshInventory.Enabled = true;
            }

            // The grid code is the plain concatenation of voucher type and form type; with
            // FormType "" it is just the voucher type.
            dgvInventory.GridViewCode = VoucherType + FormType;
            SetUserRights();
            InitializeSummaryColumns();
            // Plain equality, with no Trim here, unlike the SVCOMDB comparison above; when it
            // matches, the transaction date cannot be edited.
            if (General.DBID_VALUE == General.CynevioMBZ_ERP)
            {

                dtpTransDate.Enabled = false;
                
               
            }

        }

        /// <summary>
        /// Opens an existing voucher by number. The title always uses ": " as separator, so an
        /// empty FormType produces "Title: ". The optional flag ends up in IsSetToPI.
        /// </summary>
        public frmStockTransferToBranchSE(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool Isset = false)
        {
            InitializeComponent();
            this.Text = Title + ": " + FormType;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            IsSetToPI = Isset;
            // As in the other voucher constructor, the refresh handler is invoked with null
            // arguments before the party combo is configured.
            btnRefresh_Click(null, null);

            // The ledger type is assigned before refreshAccountLedgers, so the refresh that
            // follows runs with this ledger type already in place.
            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Branch_Recv_Payable;
            if (pnlMasters.Enabled) cbParty.refreshAccountLedgers();
            // Same warehouse priority as the five-argument constructor: preset ID, then
            // counter-wise ID when the sales counter is allowed, then the default warehouse.
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        if (ZenbeVia.General.DBID_VALUE.Trim() == ZenbeVia.General.SVCOMDB)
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


            if (Settings.InventorySettings.MaintainAllBranchWithCommonInventory)
            {
                btnRefreshInventory.Enabled = true;
            }
            // Unlike the five-argument constructor, this one does not call RefreshCombo.
            InitializeSummaryColumns();
            // The requested voucher number is placed in the number box before LoadInvTransMaster
            // runs.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;

            isInvokingTrans = true;
            // Adds 1000 empty rows to the inventory grid before the voucher is loaded, rather than
            // letting rows grow one at a time.
            dgvInventory.Rows.Add(1000);
            // Salesman employees are refreshed and user rights applied before loading, so both are
            // in place when LoadInvTransMaster runs.
            cbSalesMan.RefreshEmployees();
            SetUserRights();
            // Called with a null first argument and false as the second.
            LoadInvTransMaster(null, false);
            isInvokingTrans = true;
           
        }
        #endregion

        /// <summary>
        /// Designer container; controls that are components are added to it and released with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        /// <summary>
        /// Main line-item grid; its GridViewCode is set by the two voucher constructors and the
        /// voucher-number constructor fills it with 1000 rows.
        /// </summary>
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
        /// <summary>
        /// Holds the voucher number; the voucher-number constructor writes the requested number
        /// into it, and txtVrPrefix shows the prefix passed to the voucher constructors.
        /// </summary>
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
        /// <summary>
        /// Warehouse picker, shown only when warehouses are maintained and possibly locked by the
        /// constructors' warehouse rules; lblWarehouse is toggled with it.
        /// </summary>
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
        /// <summary>
        /// Shape container from Microsoft.VisualBasic.PowerPacks that hosts rectangleShape1 on the
        /// form.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer shapeContainer1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkCashRcvd;
        private ZenleTo.BranchCombo cbBranch;
        private System.Windows.Forms.ToolStripButton tsbProductSummary;
        private ZenbeVia.Windows.Forms.Button BtnLoadPrd;
        private ZenbeVia.Windows.Forms.CheckBox chkBranch;
        /// <summary>
        /// Enabled by the voucher constructors only when all branches share common inventory.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnRefreshInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.TextBox txtPIVno;
        private ZenbeVia.Windows.Forms.Label lblPIBTI;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenleTo.WarehouseCombo cbToBrWarehouse;
        private ZenbeVia.Windows.Forms.Label label9;
        public System.Windows.Forms.ToolStripButton btnLoad;
        private ZenbeVia.Windows.Forms.CheckBox chkSkipNonMandatoryFields;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        /// <summary>
        /// Drop-down button whose menu items are approve, reject, create new and cancel rejected.
        /// </summary>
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
        /// <summary>
        /// The columns from here to colTaxName belong to a grid and cover code, barcode, batch,
        /// quantity, unit, prices, discounts, VAT, GST and cess split, stock figures and pack
        /// details.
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
        private System.Windows.Forms.DataGridViewTextBoxColumn colConvRatio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBarCodeCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBatchName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBatchNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDispatchQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPackName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPackQuantity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPack;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReffMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReffRowNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTaxName;
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        /// <summary>
        /// Party ledger combo; the voucher-number constructor sets its ledger type to
        /// Branch_Recv_Payable before refreshing it.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.CheckBox chkTemporaryVATNumber;
        /// <summary>
        /// Public, unlike most controls here, so code outside the form can reach the VAT number
        /// box.
        /// </summary>
        public ZenbeVia.Windows.Forms.TextBox txtVatNumber;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.TextBox txtVoucher;
        private ZenbeVia.Windows.Forms.Button btnExcel;
        /// <summary>
        /// Background worker declared alongside progressBar1.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Button btnRefrshSync;
        private ZenbeVia.Windows.Forms.CheckBox chkDummyBill;
        private ZenleTo.FormTypeCombo cbFormtype;
        private ZenbeVia.Windows.Forms.ComboBox cbprefixPI;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.NumericTextBox txttotQty;
        private ZenbeVia.Windows.Forms.Label label39;
    }
}
