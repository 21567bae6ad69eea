/*
 * A Windows Forms purchase-order entry screen, declared as a partial class, that sets itself up
 * from a voucher type, prefix and form type. Each constructor first builds the controls, then the
 * two parameterised ones assign the voucher identity, run the refresh handler, load ledgers,
 * warehouses and the grid's summary setup, and apply per-form user rights. The voucher-number
 * constructor also pre-sizes the grid and loads an existing voucher. ShowPDTTransactions loads a
 * stored transaction and then resets the form into new-entry state. Every constructor ends by
 * filling the status combo from MasterExepenseType, and GetInvoiceStatus selects the stored status
 * of the voucher shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using JalroNia.Dashboard;
using ClosedXML.Excel;
using DevExpress.Utils;
using ZenleTo;
using Dapper;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {
        string VOUCHERTYPE;
        /// <summary>
        /// Mirrors txtVrPrefix.Text at construction, but GetInvoiceStatus reads the text box rather
        /// than this field, so a prefix typed later is what the lookup uses.
        /// </summary>
        string VOUCHERPREFIX;
        string FORMTYPE;
        string StockUpdate;
        bool IsAccUpdate;
        int RandomKey = 0;
        public long LastfreerowVchNo = 0;
        string POApprovedString = "";

        bool isExel = false;
        bool isEdit;
        bool IsRowEdit;
        long AccTransMasterID;
        long InvTransMasterID;
        /// <summary>
        /// Assigned only by ShowPDTTransactions, just before LoadInvTransMaster is called with true
        /// as its first argument.
        /// </summary>
        long PDTInvTransMasterID;
        private string GuId_Transaction = "";
        long _ProductBatchID = 0;

        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();

        /// <summary>
        /// False by default; the voucher-number constructor and ShowPDTTransactions both set it to
        /// true.
        /// </summary>
        private bool isInvokingTrans = false;
        /// <summary>
        /// These public strings start empty and are not written anywhere in the code here, so any
        /// values come from outside the form.
        /// </summary>
        public string StrPendingOrdListMasterIDs = "";
        public string StrPendingOrdListBranchIDs = "";
        public string StrPendingOrdListVoucherNumbers = "";
        public string StrPendingRefNo = "";

        /// <summary>
        /// Evaluated once, when the instance is created and before any constructor body runs, so
        /// later changes to the numeric format are not picked up by this form.
        /// </summary>
        private string DecimalPoints = ZenbeVia.General.GetNumericFormat();
        string Vchrtype = "";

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
        private ZenbeVia.Windows.Forms.Button btnSize;
        private ZenbeVia.Windows.Forms.Panel pnlSize;
        private ZenbeVia.Windows.Forms.Button btnSizeApply;
        private ZenbeVia.Windows.Forms.DataGridView dgvSize;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeMargin;
        private ZenbeVia.Windows.Forms.TextBox txtSizeTo;
        private ZenbeVia.Windows.Forms.TextBox txtSizeStep;
        private ZenbeVia.Windows.Forms.TextBox txtSizeFrom;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.ComboBox cbSizeTypes;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Button btnSizeGenerate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSizeRateDiff;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.Button btnSizeClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn sizeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SizeMargin;
        private ZenbeVia.Windows.Forms.CheckBox chkHoldSameProductCode;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private System.Windows.Forms.ToolStripButton btnProductSummary;
        private System.Windows.Forms.ToolStripButton btnApprovePO;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenleTo.ColourCombo cbColour;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private ZenbeVia.Windows.Forms.Label lblPOApprovalStatus;
        private ZenbeVia.Windows.Forms.ComboBox cbStatus;
        private ZenbeVia.Windows.Forms.Button btnChangeStatus;
        private ZenbeVia.Windows.Forms.Button btnParty;
        private ZenbeVia.Windows.Forms.CheckBox chkRound;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printStdToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private System.Windows.Forms.ToolStripMenuItem mnuConsolidatedPurchaseOrder;
        private System.Windows.Forms.ToolStripMenuItem mnuPendingPurchaseOrders;
        private ZenbeVia.Windows.Forms.CheckBox chkUseSupplierProductCode;
        private ZenbeVia.Windows.Forms.Button btnSortByRowNumber;
        private System.Windows.Forms.ToolStripMenuItem printInvoice2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printInvoice3ToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenleTo.TaxInfoLookupEdit lblTotTax;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.RLButton rlButton1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Colour;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn POTransDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RefBranchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SupplierReferenceProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RowNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn HSNCode;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.ToolStripMenuItem voucherPrefixToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableVrPrefix;
        private ZenbeVia.Windows.Forms.Panel pnlLoadVoucher;
        private ZenbeVia.Windows.Forms.ClearButton clearButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Button btnLoadQuot;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtQuotVNO;
        private System.Windows.Forms.ToolStripMenuItem createInvoiceFromOtherVoucherToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private ZenbeVia.Windows.Forms.Button btnExcel;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ZenbeVia.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenbeVia.Windows.Forms.ComboBox cbprefix;
        private ZenbeVia.Windows.Forms.ComboBox cbvouchertype;
        private ZenleTo.FormTypeCombo cbFormType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Button btnPdf;

        /// <summary>
        /// Runs only InitializeComponent and the status load. It sets no voucher type, prefix,
        /// rights or grid summary columns, so those fields stay at their defaults.
        /// </summary>
        public frmPurchaseOrdersGlobal()
        {
            InitializeComponent();
            LoadTransitStatus();
        }
        /// <summary>
        /// Fills cbStatus from MasterExepenseType, showing Expense and using ExpenseTypeID as the
        /// value. The combo is bound only when at least one row comes back; an empty result, or any
        /// exception including a missing result table, leaves it as it was.
        /// </summary>
        void LoadTransitStatus()
        {
            try
            {
                DataSet ds = new DataSet();
                ds = ZenbeVia.DB.ExecuteQuery("Select ExpenseTypeID, Expense from MasterExepenseType ");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // DataSource is assigned before ValueMember and DisplayMember, so the member
                    // names are applied to an already-bound list.
                    cbStatus.DataSource = ds.Tables[0];
                    cbStatus.ValueMember = "ExpenseTypeID";
                    cbStatus.DisplayMember = "Expense";
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void GetInvoiceStatus()
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] param = {
              { "@VchNo", Convert.ToInt64(txtVrNumber.Text) },
              { "@VoucherType", this.FORMTYPE },
              { "@Prefix", "" },
              { "@Prefix2", txtVrPrefix.Text },
              { "@FINANCIALYEARID", ZenbeVia.General.FINANCIALYEARID },
              { "@BranchID", ZenbeVia.General.BRANCHID }
          };
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_GetMaster_InvTrans", param);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first returned row is used. Its ExpenseTypeID is set as the
                    // combo's selected value.
                    cbStatus.SelectedValue = ds.Tables[0].Rows[0]["ExpenseTypeID"];
                }
                else
                {
                    // Clearing the selection when no voucher matches keeps a status from a
                    // previously shown voucher from carrying over.
                    cbStatus.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Builds a form for new entries. A FormType that is blank or only whitespace gives just
        /// the Title, for example "Purchase Order"; otherwise "Purchase Order - LOCAL" for FormType
        /// "LOCAL". A null FormType throws at Trim.
        /// </summary>
        public frmPurchaseOrdersGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType;
            }

            // FormCode keys every rights check in SetUserRights and ShowPDTTransactions, so it
            // must be assigned before SetUserRights runs.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;


            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // The refresh handler is called directly with null sender and arguments, after the
            // voucher type, prefix and form type have been assigned.
            btnRefresh_Click(null, null);

            SetAccLedgerType();
            cbParty.refreshAccountLedgers();
            // The code is the plain concatenation, for example "PO" + "LOCAL" gives "POLOCAL". An
            // empty FormType leaves just the voucher type.
            dgvInventory.GridViewCode = VoucherType + FormType;

            // Rights are applied after the refresh and ledger load, but before the warehouse
            // refresh and summary-column setup.
            SetUserRights();
            cbWarehouse.RefreshWarehouse(true);
            InitializeSummaryColumns();
            LoadTransitStatus();
           
        }

        /// <summary>
        /// Opens an existing voucher by number. Unlike the other constructor, the title always
        /// appends " - " + FormType, so an empty FormType gives "Purchase Order - ".
        /// </summary>
        public frmPurchaseOrdersGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + " - " + FormType;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;


            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            btnRefresh_Click(null, null);

            SetAccLedgerType();
            cbParty.refreshAccountLedgers();
            InitializeSummaryColumns();

            // The requested number is placed in the text box before LoadInvTransMaster is called.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            isInvokingTrans = true;

            // Adds 1000 empty rows to the grid before the voucher is loaded.
            dgvInventory.Rows.Add(1000);
            cbEmployee.RefreshEmployees();

            cbWarehouse.RefreshWarehouse(true);
            // Called with false as the first argument, while ShowPDTTransactions passes true for
            // its load.
            LoadInvTransMaster(false, "", "", "", false);

            // In this constructor rights are applied after the voucher has been loaded, later than
            // in the new-entry constructor.
            SetUserRights();
            LoadTransitStatus();
        }

        /// <summary>
        /// Loads the transaction with the given master ID, then leaves the form in new-entry state:
        /// InvTransMasterID is zero, a fresh voucher number is fetched and isEdit is false. These
        /// resets come after the load, so whatever the load set for them is overwritten.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster(true, "", "", "", false);
            InvTransMasterID = 0;
            isInvokingTrans = true;
            GetNextVrNo();
            isEdit = false;
            // Delete, edit and print stay off until the entry has been saved. Save is turned on
            // only when the financial year is open and the user holds the add right for this form.
            btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
            if (ZenbeVia.General.FINACIALYEARSTATUS != "CLOSED" && ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            EnableControls();
            // The text entry box and the product lookup grid are hidden after the load.
            txtData.Visible = false;
            dgvProduct.Visible = false;
        }

        /// <summary>
        /// A closed financial year disables edit, delete and save, whatever rights the user holds,
        /// and leaves print and product summary untouched. Otherwise each missing right disables or
        /// hides its own button. The method never enables anything, so a button the user has rights
        /// for keeps its current state. For example, a user with the add right but no delete right
        /// keeps save as it was and gets delete disabled.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!ZenbeVia.UserRights.HasShowRight("PRODUCTSUMMARY")) btnProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Marks PCode as the grid's required column, registers the totalled columns and the
        /// user-entry columns, and turns off header sorting. The "PCode" lookup returns null if
        /// that column is absent, and reading Index on it then throws.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["PCode"].Index;
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.AddSummaryColumns("Brand");
            this.dgvInventory.AddSummaryColumns("Product");
            this.dgvInventory.AddSummaryColumns("Unit");
            this.dgvInventory.AddSummaryColumns("Qty");
            this.dgvInventory.AddSummaryColumns("Unitprice");
            this.dgvInventory.AddSummaryColumns("Gross");
            this.dgvInventory.AddSummaryColumns("DiscPerc");
            this.dgvInventory.AddSummaryColumns("Discount");
            this.dgvInventory.AddSummaryColumns("NetValue");
            this.dgvInventory.AddSummaryColumns("VatPerc");
            this.dgvInventory.AddSummaryColumns("VatAmount");
            this.dgvInventory.AddSummaryColumns("Total");
            this.dgvInventory.AddUserEntryColumns("Cost");
            this.dgvInventory.AddUserEntryColumns("MRP");
            this.dgvInventory.AddUserEntryColumns("SalesPrice");
            this.dgvInventory.AddUserEntryColumns("Margin");
            this.dgvInventory.AddUserEntryColumns("Profit");

            foreach (DataGridViewColumn dc in dgvInventory.Columns)
            {
                // With every column not sortable, clicking a header cannot reorder the rows.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // Rounding is unchecked only when the configured decimal places exceed two, for
            // example 3. At 2 or fewer the checkbox keeps its designer state.
            if (ZenbeVia.Settings.MainSettings.decimalPoints > 2) chkRound.Checked = false;
        }
    }
}
