/*
 * A Windows Forms screen for entering a stock transfer voucher that moves items from one warehouse
 * to another. Each constructor builds the controls, stores the voucher prefix and type, tags the
 * grid with a code and calls InitializeForm. InitializeForm fills both warehouse combos, preloads
 * grid rows, sets up the summary and entry columns and picks default warehouses from the voucher
 * type. The first constructor then fetches the next voucher number. The other two load an existing
 * voucher by number, and the third also prepares it for acceptance. SetUserRights only ever
 * disables buttons, so it is called again after any step that enables one.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using Dapper;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// VOUCHERTYPE chooses the default warehouses in InitializeForm and is passed to the
        /// voucher number lookup in GetNextVrNo. It must therefore be set before either of them
        /// runs.
        /// </summary>
        string VOUCHERTYPE, VOUCHERPREFIX;

        bool isInvokingTrans = false;
        bool isEdit = false;
        long InvTransMasterID = 0;
        System.Data.DataTable dtItemMaster = new System.Data.DataTable();
        /// <summary>
        /// Holds the TempMasterID argument of the third constructor and starts at 0.
        /// </summary>
        long TempTransferMasterID = 0;
        public int ProductCategoryID = 0;

        public bool isStockAlertLoaded = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenleTo.WarehouseCombo cbToGoDown;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenleTo.WarehouseCombo cbFromGoDown;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.UpDownButton Updwnbtn;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Panel pnlBottom;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Button btnAddProduct;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Button btnStockList;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowMultiUnit;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Panel pnlWarehouseStock;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseStock;
        private ZenbeVia.Windows.Forms.Label lblWarehouseStockProductName;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Button btnMannaulInvNumber;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Button btnAccept;
        private ZenbeVia.Windows.Forms.Button btnLoadList;
        /// <summary>
        /// InitializeSummaryColumns finds grid columns by name strings such as "Product", "Qty" and
        /// "UnitPrice". Those strings must keep matching the column names in dgvInventory.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromWhouseStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToWhouseStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlertDetailID;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;


        #region "Constructors"

        /// <summary>
        /// Opens the form for a new voucher. VOUCHERTYPE and the prefix text are set before
        /// InitializeForm and GetNextVrNo because both read them.
        /// </summary>
        public frmTempStockTransfer(string VoucherType, string VouchePrefix, string FormCode, string Title)
        {
            InitializeComponent();
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            this.Text = Title;

            // The grid code here and VOUCHERTYPE both come from the VoucherType argument, unlike
            // in the other two constructors.
            dgvInventory.GridViewCode = VoucherType;
            InitializeForm();
            GetNextVrNo();
            SetUserRights();
        }
        /// <summary>
        /// Opens an existing voucher. VOUCHERTYPE comes from VType, which decides the default
        /// warehouses, while the grid code comes from VoucherType. GetNextVrNo is not called; the
        /// given number is placed in txtVrNumber before LoadInvTransMaster(false) runs.
        /// </summary>
        public frmTempStockTransfer(string VoucherType, string VouchePrefix, string FormCode, string VType, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VType;
            this.Text = Title;

            dgvInventory.GridViewCode = VoucherType;
            InitializeForm();
            txtVrNumber.Text = VoucherNo.ToString();
            LoadInvTransMaster(false);
            SetUserRights();
        }
        /// <summary>
        /// Opens an existing voucher for acceptance. It loads the voucher first and then adjusts
        /// the controls, so these settings are applied after whatever the load sets. Warehouses and
        /// date are locked, while the masters panel and the Accept button are enabled.
        /// </summary>
        public frmTempStockTransfer(string VoucherType, string VouchePrefix, string FormCode, string VType, string Title, long VoucherNo, long TempMasterID)
        {
            InitializeComponent();
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VType;
            this.Text = Title;

            dgvInventory.GridViewCode = VoucherType;
            InitializeForm();
            txtVrNumber.Text = VoucherNo.ToString();
            LoadInvTransMaster(false);
            btnAccept.Enabled = true;
            btnAccept.Visible = true;
            pnlMasters.Enabled = true;
            TempTransferMasterID = TempMasterID;
            cbFromGoDown.Enabled = false;
            cbToGoDown.Enabled = false;
            dtpTransDate.Enabled = false;

            // btnAccept.Enabled was set to true just above, so this branch always runs here and
            // btnLoadList ends up disabled.
            if (btnAccept.Enabled)
            {
                btnLoadList.Enabled = false;
            }

            // This runs after the rights check inside InitializeForm, so SetUserRights is called
            // again below. Edit stays disabled when the user's edit right or the year status
            // forbids it.
            btnEdit.Enabled = true;
            SetUserRights();
        }
        #endregion

        #region "Private Methods"



        /// <summary>
        /// Fills the warehouse combos and then sets the defaults for the voucher type. It must run
        /// after VOUCHERTYPE is assigned, or none of the type branches below will match.
        /// </summary>
        private void InitializeForm()
        {
            // Both combos are filled before their Text is set by the type branches below.
            cbFromGoDown.RefreshWarehouse(true);
            cbToGoDown.RefreshWarehouse(true);

            chkDuplicationMessage.Checked = InventorySettings.ShowProductDuplicationMessage;
            // The constructors call SetUserRights again later, so buttons they enable after this
            // point are still limited by rights.
            SetUserRights();

            // Adds 1000 empty rows up front, so lines are entered straight into existing rows.
            dgvInventory.Rows.Add(1000);

            InitializeSummaryColumns();

            // For example, with "STKTRNS" the From combo shows SHELF and is locked, while To shows
            // REGULAR and stays editable. A type not listed here leaves both combos as filled and
            // enabled.
            if (VOUCHERTYPE == "INVTRF")
            {
                cbToGoDown.Text = "REGULAR";
                cbFromGoDown.Text = "STOCK";
                cbToGoDown.Enabled = false;
                
            }
            else if (VOUCHERTYPE == "INVREV")
            {
                cbToGoDown.Text = "STOCK";
                cbFromGoDown.Text = "REGULAR";
                cbToGoDown.Enabled = false;
                
            }
            else if (VOUCHERTYPE == "STKTRNS")
            {
                cbFromGoDown.Text = "SHELF";
                cbToGoDown.Text = "REGULAR";
                cbFromGoDown.Enabled = false;
                
            }
            else if (VOUCHERTYPE == "STKTRNS1")
            {
                cbFromGoDown.Text = "REGULAR";
                cbToGoDown.Text = "SHELF";
                
                // For STKTRNS1 and STKTRNS3, the To combo's stock type is switched to
                // Stock_WareHouse and it is filled again after its Text has already been set.
                cbToGoDown.StockWarehouse = WarehouseCombo.StockType.Stock_WareHouse;
                cbToGoDown.RefreshWarehouse(true);
            }
            else if (VOUCHERTYPE == "STKTRNS3")
            {
                cbFromGoDown.Text = "RETAIL";
                cbToGoDown.Text = "REGULAR";

                cbToGoDown.StockWarehouse = WarehouseCombo.StockType.Stock_WareHouse;
                cbToGoDown.RefreshWarehouse(true);
            }
        }

        /// <summary>
        /// Re-enables only the masters panel and the grid; it does not show txtData or the batch
        /// panel again.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
        }

        /// <summary>
        /// Besides disabling input, hides the text box and the product batch panel so no lookup
        /// stays open on a locked form.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }

        /// <summary>
        /// Marks Product as the required column and sums Qty and UnitPrice into the summary row. It
        /// also lists the columns the user types into and orders the columns for display.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("UnitPrice");
            dgvInventory.ShowSummaryRow = true;

            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("BarCode");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("Unit");
            dgvInventory.AddUserEntryColumns("UnitPrice");
            dgvInventory.AddUserEntryColumns("Gross");

            dgvInventory.SortDisplayOrderColumns();

            // Turning off sorting on every column keeps grid rows in the order they were entered.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Sets the user rights.
        /// </summary>
        private void SetUserRights()
        {
            // A financial year status of "1" disables Edit, Delete and Save whatever the user's
            // rights are. Print is left as it is in that case. Any other status falls through to
            // the per-right checks below.
            if (General.FINACIALYEARSTATUS == "1")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // Rights only ever disable buttons here, so a button disabled elsewhere stays
                // disabled. This method is called both from InitializeForm and from each
                // constructor.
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

        /// <summary>
        /// Asks General.getLastVoucherNumber for the prefix and number to show. It passes an empty
        /// first argument, the voucher type, the current prefix text and false, and the prefix and
        /// number come back through the ref arguments.
        /// </summary>
        private void GetNextVrNo()
        {
            string tempPrefix = "";
            // Starts at 1 and is passed by ref; whatever value the call leaves here is what
            // txtVrNumber shows.
            long VoucherNumber = 1;
            General.getLastVoucherNumber("", VOUCHERTYPE, txtVrPrefix.Text, false, ref tempPrefix, ref VoucherNumber);
            // The prefix box is overwritten with the prefix returned by the call, replacing the
            // one the constructor wrote.
            txtVrPrefix.Text = tempPrefix;
            txtVrNumber.Text = VoucherNumber.ToString();
        }
        #endregion
    }
}
