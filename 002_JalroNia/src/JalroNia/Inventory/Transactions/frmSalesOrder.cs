/*
 * A Windows Forms entry screen for sales orders and quotes; this part holds the form's state
 * fields, its designer control fields, its two constructors and the setup helpers they call. Both
 * constructors store the voucher type, prefix and form type, show the warehouse picker when
 * warehouses are maintained, pick which ledgers the party combo offers, prepare the grid's summary
 * and entry columns, and apply user rights. The second constructor also fills in a voucher number,
 * calls LoadInvTransMaster(false) and pads the grid with blank rows. The order of setup steps
 * matters: the party ledger type must be settled before the ledgers are refreshed, and FormCode
 * must be assigned before the rights checks read it.
 */
using System;
using ZenbeVia;
using System.Data;
using System.IO;
using System.Management;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.Drawing;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Compared with "SALESQUOTE" in the constructors, and joined with FORMTYPE to form the
        /// grid's GridViewCode.
        /// </summary>
        private string VOUCHERTYPE;
        /// <summary>
        /// Holds the same prefix that the constructors also put into txtVrPrefix.
        /// </summary>
        private string VOUCHERPREFIX;
        int RandomKey = 0;
        /// <summary>
        /// Appended to the window title and to the grid's GridViewCode.
        /// </summary>
        private string FORMTYPE;
        private string StockUpdate;
        private bool IsAccUpdate;
        double OldQuoteVatPercentage = 0;
        string Address2 = "";
        string Address3 = "";
        bool isEdit = false;
        bool IsRowEdit = false;
        long AccTransMasterID = 0;
        long InvTransMasterID = 0;
        bool CreditStopped = false;
        private long _ProductBatchID = 0;
        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();
        /// <summary>
        /// Set to true only by the constructor that opens a given voucher number, after that
        /// voucher has been loaded and the grid padded.
        /// </summary>
        bool isInvokingTrans = false;
        bool ShowPrintConfirmation = true;
        string Msg = "";
        bool IsInvoiced = false;
        string GuId_Transaction = "";
        int SELECTED_PARTY_ID = 0;
        int SelectedPartiesDefaultPriceCategoryID = 0;
        public bool IsAuthorised = false;
        private long LastWarehouseID = 0;
        double SchemeDiscount = 0;
        bool IsSaveClicked = false;
        bool blnDetailsNotCleared = false;
        bool ItemSearch = false;

        /// <summary>
        /// Designer-owned container for components that need disposing along with the form.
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
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.ToolStripButton btnProductSummary;
        private System.Windows.Forms.ToolStripButton btnPartySummary;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderCardNo;
        private ZenbeVia.Windows.Forms.Label lblOrdCardNo;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateOrderToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.TextBox txtMobileNo;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.CheckBox chkAskConfirmationForRemoveitem;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockNonStockItems;
        private ZenbeVia.Windows.Forms.CheckBox chkClearDetailsAfterSave;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private System.Windows.Forms.ToolStripButton btnSetApproved;
        private ZenbeVia.Windows.Forms.Panel pnlBatchUnitDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductUnitDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSearchPopupWindowAutomatically;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCardAmt;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.Button btnVisionDetails;
        /// <summary>
        /// Grid column fields for dgvInventory; InitializeSummaryColumns finds columns by name
        /// string, and the string indexer on DataGridView columns returns null for an unknown name,
        /// so a renamed ProductID column would throw when its Index is read.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdjQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Customer_LSP;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private ZenbeVia.Windows.Forms.Button btnBilldiscountDownTaxRate;
        private ZenbeVia.Windows.Forms.Label lblTaxOnDiscount;
        private ZenbeVia.Windows.Forms.TextBox txtTaxOnDisc;
        private ZenbeVia.Windows.Forms.Button btnLoadSQ;
        private ZenbeVia.Windows.Forms.TextBox txtSQNo;
        private ZenbeVia.Windows.Forms.Label label45;
        private System.Windows.Forms.ToolStripMenuItem printInvoice2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printInvoice3ToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableSalesMan;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkCodeSearch;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.TextBox txtSQVrPrefix;
        private ZenbeVia.Windows.Forms.Button btnLoadExcel;
        private ZenbeVia.Windows.Forms.Panel pnlPartyColor;

        public frmSalesOrder()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Opens the form empty, ready for a new voucher; FormType must not be null because it is
        /// trimmed.
        /// </summary>
        public frmSalesOrder(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // A blank or whitespace-only form type leaves the title as given; otherwise Title
            // "Sales Order" with FormType "Retail" becomes "Sales Order - Retail ".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + " ";
            }
            // FormCode is assigned here, before SetUserRights, because every rights check in that
            // method is keyed on it.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            // The warehouse combo and its label are only shown, and preset to the default
            // warehouse, when warehouses are maintained; otherwise they keep their designer
            // visibility.
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
            }
            // SetAccLedgerType picks the party ledger filter from settings first, so the quote
            // branch below can override it.
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            // For quotes the party search button is hidden and the party list switches to branch
            // receivable/payable ledgers, replacing whatever SetAccLedgerType chose.
            if (VOUCHERTYPE == "SALESQUOTE")
            {
                btnPartySearch.Visible = false;
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Branch_Recv_Payable;
            }
            // Called only after the ledger type has its final value for this voucher type.
            cbParty.refreshAccountLedgers();
            // Keys the grid by voucher type plus form type, e.g. "SALESQUOTE" with an empty form
            // type gives "SALESQUOTE".
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
            SetUserRights();
            // When inventory transaction entry is switched off globally, save, edit and delete are
            // disabled after the rights checks; both steps only ever disable buttons, so neither
            // re-enables what the other turned off.
            if (Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// Opens the form for an existing voucher number. Unlike the other constructor, the title
        /// always gets the form type suffix, so an empty form type yields "Title -  ", and FormType
        /// may be null here since it is not trimmed.
        /// </summary>
        public frmSalesOrder(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + " - " + FormType + " ";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
            }
            SetAccLedgerType();
            btnRefresh_Click(null, null);
            if (VOUCHERTYPE == "SALESQUOTE")
            {
                btnPartySearch.Visible = false;
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Branch_Recv_Payable;
            }
            cbParty.refreshAccountLedgers();
            // Employees are refreshed before InitializeSummaryColumns, which may then preselect
            // the logged-in employee in this combo.
            cbEmployee.RefreshEmployees();
            InitializeSummaryColumns();
            // The voucher number is written into txtVrNumber before LoadInvTransMaster(false) is
            // called; concatenating with "" turns the long into its decimal text, e.g. 1045
            // becomes "1045".
            this.txtVrNumber.Text = VoucherNo + "";
            dgvInventory.GridViewCode = VoucherType + FormType;
            LoadInvTransMaster(false);
            SetUserRights();
            // Adds 1000 blank rows to the grid after the voucher has been loaded.
            dgvInventory.Rows.Add(1000);
            isInvokingTrans = true;
            // Same global entry switch as in the other constructor, applied last so it wins over
            // the user's rights.
            if (Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
        /// <summary>
        /// Configures dgvInventory: ProductID is the column that marks a row as required, seven
        /// numeric columns get automatic totals, six columns are flagged for user entry, and header
        /// sorting is turned off on every column so clicking a header cannot reorder the lines.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductID"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Free");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("Total");

            dgvInventory.AddUserEntryColumns("PCode");
            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("Unit");
            dgvInventory.AddUserEntryColumns("Free");
            dgvInventory.AddUserEntryColumns("RatePlusTax");

            // Runs over all columns, including hidden ones, after the summary and entry lists are
            // set.
            foreach (System.Windows.Forms.DataGridViewColumn c in dgvInventory.Columns)
            {
                c.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
            // Only a positive logged-in employee id is preselected; the value is passed as a
            // string.
            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                // Any exception from setting the selected employee is swallowed, so a failure
                // leaves the combo as it was and the constructor carries on.
                try
                {
                    cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Reads the first line of ShowRateBeforeTax.txt from the current working directory and
        /// uses it to tick or untick the show-rate-before-tax box.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string strshowRateBeforeTax = "";
                StreamReader streamReaderShowRateBeforeTax = new StreamReader("ShowRateBeforeTax.txt");
                // ReadLine returns null for an empty file, and Convert.ToBoolean treats a null
                // string as false, so an empty file unticks the box.
                strshowRateBeforeTax = streamReaderShowRateBeforeTax.ReadLine();
                streamReaderShowRateBeforeTax.Close();
                // Convert.ToBoolean accepts only "True" or "False", ignoring case and surrounding
                // spaces; any other text such as "1" throws FormatException, which the catch
                // swallows along with a missing file, leaving the checkbox unchanged.
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(strshowRateBeforeTax);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Chooses which ledgers the party combo lists for sales; quote forms override this choice
        /// afterwards in the constructors.
        /// </summary>
        private void SetAccLedgerType()
        {
            // With the setting off, parties are limited to cash, bank and customer ledgers; with
            // it on, supplier ledgers are added, so payable accounts can be billed too.
            if (Settings.InventorySettings.ShowAccountPayableInSales == false)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }
        /// <summary>
        /// Applies rights by disabling or hiding toolbar buttons; nothing here turns a button back
        /// on, so it can only narrow what the designer and earlier setup allowed.
        /// </summary>
        private void SetUserRights()
        {
            // A locked financial year disables save, edit and delete outright without looking at
            // the user's rights; print and product summary are left as they are in that case.
            if (General.FINACIALYEARSTATUS == "LOCKED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The product summary button is hidden rather than disabled, and depends on the
                // fixed STOCKUPDATE right instead of this form's FormCode.
                if (!UserRights.HasShowRight(@"STOCKUPDATE")) btnProductSummary.Visible = false;
                // Add, edit, delete and print rights are each checked against FormCode, so
                // FormCode must already be set when this runs, as both constructors ensure.
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }
    }
}
