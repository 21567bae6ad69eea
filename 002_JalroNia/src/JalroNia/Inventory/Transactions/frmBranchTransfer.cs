/*
 * Builds the WinForms window for entering an inventory voucher, such as a branch transfer or, when
 * the voucher type is "PI", a purchase-style voucher that can pull lines from other documents.
 * Each constructor first runs InitializeComponent. The string-taking constructors then store the
 * title, form code, voucher prefix and type, reset the form through btnRefresh_Click and pick a
 * starting warehouse. They also apply user rights and register the grid's summary and user-entry
 * columns. The overload that takes a voucher number then pre-fills the grid with rows and loads
 * that voucher through LoadInvTransMaster. The private fields hold per-instance state that the
 * form's handlers share.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenleTo;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Net.Http;
using System.Net.Http.Headers;
using ClosedXML.Excel;
using Newtonsoft.Json;
using Microsoft.AspNetCore.StaticFiles;
using WpfSecondDisplay;
using Newtonsoft.Json.Serialization;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the two string-taking constructors; the parameterless and bool constructors
        /// leave both null, so checks such as VOUCHERTYPE == "PI" are false for them.
        /// </summary>
        string VOUCHERTYPE, VOUCHERPREFIX;
        Int32 RandomKey = 0 ;
        /// <summary>
        /// Public so a caller can assign it after construction; none of the constructors here set
        /// it, so it stays 0 and "" unless the caller does.
        /// </summary>
        public long CurrentBrnachID = 0;
        public string CurrentBranchName = "";

        bool AllowStockUpdate = true;

        long PDTInvTransMasterID = 0;

        bool IsAccUpdate = false;
        DateTime PrevTransDate = new DateTime();
        int pnlvisiblecnt = 0;

        /// <summary>
        /// isEdit and IsRowEdit both start false for every new instance; no constructor here
        /// changes them.
        /// </summary>
        bool isEdit = false, IsRowEdit = false;
        /// <summary>
        /// The three transaction master ids start at 0 for every new instance; none of the
        /// constructors here assign them.
        /// </summary>
        long AccTransMasterID = 0, InvTransMasterID = 0, RejectedInvTransMasterID = 0;

        long RefBranchID = 0;
        long AccMasterID = 0;

        /// <summary>
        /// Public and never set by a constructor, so the IBT mode and its source branch id and name
        /// are whatever the caller assigns before use.
        /// </summary>
        public bool IsIBTTransfer = false;
        public long FromBranchID = 0;
        public string FromBranchName = "";

        long _ProductBatchID = 0;

        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// The voucher-number constructor sets this true before adding grid rows and again after
        /// LoadInvTransMaster. The second assignment leaves it true whatever the load did to it.
        /// The other constructors leave it false.
        /// </summary>
        bool isInvokingTrans = false;
        bool IsSaveClicked = false;
        long PartyAccTransDetailID = 0, PartyCashRcvdTransDetailID = 0;
        long OldLedgerID = 0;

        DataSet DsBillWiseTrans = null;
        public long RefInvTransactionMasterID = 0;
        /// <summary>
        /// Public, so a caller can preset these ids after construction; every constructor leaves
        /// them at 0.
        /// </summary>
        public long BTITransMasterID = 0, BTOTransMasterID = 0;
        public int BTIBranchID = 0;
        /// <summary>
        /// Only the bool constructor assigns this, copying its argument; all other constructors
        /// leave it false.
        /// </summary>
        bool iSBTOModify = false;
        bool IsPurchase_Changing_ToBTO = false;
        bool IsPriceProtectionTrans = false;

        private string Msg = "";
        public bool isAnotherVocherLoaded = false;
        string PIVoucherType = "";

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
        private Microsoft.VisualBasic.PowerPacks.RectangleShape rectangleShape1;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkCashRcvd;
        private ZenleTo.BranchCombo cbBranch;
        private System.Windows.Forms.ToolStripButton tsbProductSummary;
        private ZenbeVia.Windows.Forms.Button BtnLoadPrd;
        private ZenbeVia.Windows.Forms.CheckBox chkBranch;
        private ZenbeVia.Windows.Forms.Button btnRefreshInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.Button btnLoadPIITems;
        private ZenbeVia.Windows.Forms.TextBox txtPIVno;
        private ZenbeVia.Windows.Forms.Label lblPIBTI;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Button btnLoadBTI;
        private ZenbeVia.Windows.Forms.Button btnOS;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoIncrement;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenleTo.WarehouseCombo cbToBrWarehouse;
        private ZenbeVia.Windows.Forms.Label label9;
        public System.Windows.Forms.ToolStripButton btnLoad;
        private ZenbeVia.Windows.Forms.CheckBox chkSkipNonMandatoryFields;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Button btnPIImport;
        private ZenbeVia.Windows.Forms.Button btnLoadGR;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.FormTypeCombo cbFormType;
        private System.Windows.Forms.ToolStripDropDownButton btnApproveReject;
        private System.Windows.Forms.ToolStripMenuItem mnuApprove;
        private System.Windows.Forms.ToolStripMenuItem mnuReject;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateNew;
        private System.Windows.Forms.ToolStripMenuItem mnuCancelRejecated;
        private ZenbeVia.Windows.Forms.Label lblApprovalStatus;
        private System.Windows.Forms.ToolStripButton btnClone;
        private ZenbeVia.Windows.Forms.Label lblPDTVerifiedStatus;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToBranchStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromBrStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private ZenbeVia.Windows.Forms.Button btnLoadPOItems;
        private ZenbeVia.Windows.Forms.Button btnLoadBranchRequest;
        private ZenbeVia.Windows.Forms.CheckBox chkUserSalesPriceForTransfer;
        private ZenbeVia.Windows.Forms.CheckBox chkBTOUsingMSP;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;

        /// <summary>
        /// Lightest constructor: it sets no voucher type, prefix or form code, does not call
        /// btnRefresh_Click or SetUserRights, and applies no warehouse defaults. It only registers
        /// the grid columns and then refreshes the combos.
        /// </summary>
        public frmBranchTransfer()
        {
            InitializeComponent();
            InitializeSummaryColumns();
            RefreshCombo();
        }

        /// <summary>
        /// Same steps as the parameterless constructor, but it stores the BTO-modify flag right
        /// after InitializeComponent. The flag is therefore set before InitializeSummaryColumns and
        /// RefreshCombo run.
        /// </summary>
        public frmBranchTransfer(bool ISBTOModify)
        {
            InitializeComponent();
            this.iSBTOModify = ISBTOModify;
            InitializeSummaryColumns();
            RefreshCombo();
        }

        /// <summary>
        /// Constructor for a new voucher of a given type. Title "Transfer" with FormType "B"
        /// becomes "Transfer (B)". A FormType that is empty or only whitespace gives just
        /// "Transfer".
        /// </summary>
        public frmBranchTransfer(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();

            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " (" + FormType + ")";
            }

            // FormCode, the prefix and the type are all stored before btnRefresh_Click and
            // SetUserRights run, so those calls already see this voucher's settings.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            // The prefix goes both into the field and into the read-only-looking prefix box, so
            // the screen and the stored value start equal.
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // Calls the refresh handler directly with null sender and event args, so that handler
            // must not depend on either argument. It runs before RefreshCombo here.
            btnRefresh_Click(null, null);
            RefreshCombo();

            // The starting warehouse is chosen in this order: a preset warehouse id above 0 wins
            // and locks the combo. Otherwise, a counter warehouse is used when sales counters are
            // allowed and its id is above 0. Otherwise the inventory default is used. Example:
            // preset 0, counters allowed, counter id 3 selects warehouse 3. When MaintainWarehouse
            // is false, none of this runs and the combo keeps its designer visibility.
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
                    if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;

                        // With a counter warehouse, the combo is locked only when the database id,
                        // after trimming, is exactly "BTH". For any other id the counter warehouse
                        // is just a default the user can change.
                        if (General.DBID_VALUE.Trim() == "BTH")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }

            // The refresh-inventory button is switched on only under the common-inventory setting;
            // otherwise its enabled state is left as the designer set it.
            if (Settings.InventorySettings.MaintainAllBranchWithCommonInventory)
            {
                btnRefreshInventory.Enabled = true;
            }

            // Concatenates the two codes, so "PI" with form type "A" gives "PIA"; each pairing of
            // voucher type and form type gets its own grid code. A blank form type gives just the
            // voucher type.
            dgvInventory.GridViewCode = VoucherType + FormType;

            // Runs after FormCode has been assigned above, so the rights lookup sees this form's
            // code.
            SetUserRights();

            // Called after GridViewCode has been set, so the summary and user-entry columns are
            // registered on a grid that already carries this voucher's code.
            InitializeSummaryColumns();

            // The exact match on "PI" reveals the label, the voucher-number box and the buttons
            // for loading BTI, PI, PO and GR items together; every other voucher type keeps them
            // at their designer visibility.
            if (VOUCHERTYPE == "PI")
            {
                lblPIBTI.Visible = txtPIVno.Visible = btnLoadBTI.Visible = btnLoadPIITems.Visible = btnLoadPOItems.Visible = btnLoadGR.Visible = true;
            }

            // Unlike the "BTH" check above, this compares the database id without trimming, so
            // only an exact "TIQ" locks the transaction date.
            if (General.DBID_VALUE == "TIQ")
            {
                dtpTransDate.Enabled = false;
            }
        }

        /// <summary>
        /// Constructor that opens an existing voucher by number. Unlike the overload above, it
        /// always appends the form type in parentheses, so a blank form type gives "Title ()". It
        /// also does not call RefreshCombo, does not show the PI-only controls and does not apply
        /// the "TIQ" date lock.
        /// </summary>
        public frmBranchTransfer(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, Int64 VoucherNo)
        {
            InitializeComponent();

            this.Text = Title + " (" + FormType + ")";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // Resets the form through the refresh handler before the warehouse defaults and the
            // voucher load, so the load works on a cleared form.
            btnRefresh_Click(null, null);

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
                    if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;

                        if (General.DBID_VALUE.Trim() == "BTH")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }

            if (Settings.InventorySettings.MaintainAllBranchWithCommonInventory)
            {
                btnRefreshInventory.Enabled = true;
            }

            // Registers the summary and user-entry columns before any rows are added or the
            // voucher is loaded into the grid.
            InitializeSummaryColumns();

            // The requested number is written into the voucher-number box before
            // LoadInvTransMaster runs. A value such as 125 appears as "125".
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Raised before the bulk row insert and the load. Handlers that check this flag can
            // then tell that the grid is being filled by code, not typed into.
            isInvokingTrans = true;
            // Pre-creates 1000 empty grid rows in one call, so the loaded voucher's lines have
            // rows ready without growing the grid one row at a time.
            dgvInventory.Rows.Add(1000);
            // Refreshes the salesman list before the voucher is loaded, so a salesman stored on
            // the voucher can be matched in the combo.
            cbSalesMan.RefreshEmployees();

            // Rights are applied before the load, after FormCode and the voucher type are in
            // place.
            SetUserRights();

            // Loads the voucher whose number was placed in txtVrNumber, passing null and false as
            // the two arguments.
            LoadInvTransMaster(null, false);
            isInvokingTrans = true;
        }

        /// <summary>
        /// Configures the inventory grid. Qty becomes the required column, and auto-summary is
        /// turned on for the quantity and amount columns. Rate, UnitPrice, Total, ProductID and
        /// Free are registered as user-entry columns. The approval label is cleared and column
        /// sorting is disabled. The constructors shown each call this once.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // The column is looked up by name, so the grid must have a column named exactly "Qty".
            // If it does not, the indexer returns null and reading Index throws a
            // NullReferenceException.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Qty"].Index;
            dgvInventory.ShowAutoSummary = true;

            // These seven columns are the ones whose values the grid totals automatically;
            // DiscPerc is among them, so the percentages are added up as well.
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("DiscPerc");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("Total");

            // Total is registered both here and in the summary list above, so it is both a totaled
            // column and a column the user can type into.
            dgvInventory.AddUserEntryColumns("Rate");
            dgvInventory.AddUserEntryColumns("UnitPrice");
            dgvInventory.AddUserEntryColumns("Total");
            dgvInventory.AddUserEntryColumns("ProductID");
            dgvInventory.AddUserEntryColumns("Free");

            // Cleared on every initialization, so a new or reloaded form starts with no approval
            // status shown until something sets it again.
            lblApprovalStatus.Text = "";

            // Sorting is turned off for every column, including those added in the designer. The
            // visible line order then stays the order in which the lines were entered or loaded.
            foreach (DataGridViewColumn c in dgvInventory.Columns)
            {
                c.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
    }
}
