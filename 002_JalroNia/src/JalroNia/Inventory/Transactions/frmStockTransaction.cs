/*
 * Sets up a stock voucher entry form whose layout, default warehouses and locked fields depend on
 * the voucher type string passed in. One constructor prepares a blank voucher and asks for the
 * next voucher number. The other fills in a given prefix and number and loads that voucher through
 * LoadInvTransMaster. Both run InitializeForm, which loads the warehouse lists, pre-adds grid
 * rows, sets up summary and entry columns and picks warehouses by type, and then SetUserRights,
 * which can only disable toolbar buttons. ShowPDTTransactions loads lines from another master
 * record and turns them into a new voucher with a fresh number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ZenbeVia;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using JalroNia.Inventory.Transactions.Class;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Voucher type code that picks the warehouse defaults in InitializeForm, the buttons shown
        /// by the first constructor, and the type passed to getLastVoucherNumber.
        /// </summary>
        private string VOUCHERTYPE = "";
        /// <summary>
        /// Prefix passed to the constructor. The prefix box shown to the user can later be replaced
        /// by the prefix that GetNextVrNo gets back.
        /// </summary>
        private string VOUCHERPREFIX = "";
        /// <summary>
        /// Set to true by ShowPDTTransactions once lines from another master have been loaded into
        /// a new voucher.
        /// </summary>
        bool isInvokingTrans = false;
        /// <summary>
        /// False when the form opens for a new voucher, true when it opens on an existing voucher
        /// number through the second constructor.
        /// </summary>
        bool isLoadedPage = false;
        /// <summary>
        /// Cleared by ShowPDTTransactions so that the loaded lines are handled as a new entry and
        /// not as an edit.
        /// </summary>
        private bool isEdit = false;
        /// <summary>
        /// Master id of the voucher on screen; ShowPDTTransactions sets it back to 0 after loading.
        /// </summary>
        private long InvTransMasterID = 0;
        private long RejectedInvTransMasterID = 0;
        /// <summary>
        /// Id of the master record whose lines ShowPDTTransactions loads; it is set before
        /// LoadInvTransMaster is called.
        /// </summary>
        private long PDTInvTransMasterID = 0;
        private long ILRInvTransMasterID = 0;
        private System.Collections.Generic.List<JalroNia.Inventory.Transactions.Class.SalesEdit> salesEdits = new System.Collections.Generic.List<JalroNia.Inventory.Transactions.Class.SalesEdit>();
        private System.Data.DataTable dtItemMaster = new System.Data.DataTable();
        private string Msg = "";
        private bool AllowStockUpdate = true;
        private string GatePassNo = "";
        private int RandomKey = 0;
        private bool ItemSearch = false;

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
        /// <summary>
        /// Main line grid. Its GridViewCode comes from the constructor's VoucherType argument, and
        /// InitializeForm pre-adds 1000 rows to it.
        /// </summary>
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
        private ZenbeVia.Windows.Forms.TextBox txtILRRefNo;
        private ZenbeVia.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private ZenbeVia.Windows.Forms.Label lblApprovalStatus;
        private System.Windows.Forms.ToolStripDropDownButton btnApproveReject;
        private System.Windows.Forms.ToolStripMenuItem mnuApprove;
        private System.Windows.Forms.ToolStripMenuItem mnuReject;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateNew;
        private System.Windows.Forms.ToolStripMenuItem mnuCancelRejecatedST;
        private ZenbeVia.Windows.Forms.Label lblPDTVerifiedStatus;
        private ZenbeVia.Windows.Forms.Button btnLoadExcel;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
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
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private ZenbeVia.Windows.Forms.CheckBox chkUserSalesPriceForStockTransfer;
        private ZenbeVia.Windows.Forms.CheckBox chkEwayBill;

        /// <summary>
        /// Opens a blank voucher. VOUCHERTYPE and the prefix box are assigned before InitializeForm
        /// and GetNextVrNo, because the first branches on the type and the second reads the prefix
        /// box.
        /// </summary>
        public frmStockTransaction(string VoucherType, string VouchePrefix, string FormCode, string Title)
        {
            InitializeComponent();
            this.isLoadedPage = false;
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.txtVrPrefix.Text = VouchePrefix;
            this.VOUCHERTYPE = VoucherType;
            this.Text = Title;
            this.dgvInventory.GridViewCode = VoucherType;
            this.InitializeForm();
            this.GetNextVrNo();
            this.SetUserRights();
            // The add-product button stays visible only for the purchase receipt and purchase
            // order types. The stock-in block below hides it again even in that case.
            if (VOUCHERTYPE != PurchaseReceiptTransaction.VoucherType && VOUCHERTYPE != PurchaseOrderTransaction.VoucherType)
            {
                this.btnAddProduct.Visible = false;
            }
            // For stock-in the target warehouse combo and its label are hidden and the source
            // combo is relabelled "Location", so only one warehouse is picked. The Excel load
            // button is shown only here.
            if (VOUCHERTYPE == ZenbeVia.StockVoucherSettings.StockInVoucherDefault.STOCKIN_TRANSACTION_TYPE)
            {
                this.btnLoadExcel.Visible = true;
                this.btnAddProduct.Visible = false;
                this.label1.Visible = this.cbToGoDown.Visible = false;
                this.label5.Text = "Location";
                this.txtILRRefNo.Visible = false;
                this.label3.Visible = false;
            }
            // For this exact database id the transaction date cannot be changed on a new voucher.
            // The second constructor does not apply this lock.
            if(ZenbeVia.General.DBID_VALUE == "MG_ADMIN")
            {
                this.dtpTransDate.Enabled = false;
            }
        }

        /// <summary>
        /// Opens an existing voucher. GridViewCode comes from VoucherType, but VOUCHERTYPE comes
        /// from VType, so InitializeForm branches on VType. GetNextVrNo, the button hiding and the
        /// date lock of the first constructor are not run here.
        /// </summary>
        public frmStockTransaction(string VoucherType, string VouchePrefix, string FormCode, string VType, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.isLoadedPage = true;
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            this.VOUCHERTYPE = VType;
            this.Text = Title;
            this.dgvInventory.GridViewCode = VoucherType;

            this.InitializeForm();

            // The given prefix and number are written into the header boxes after InitializeForm
            // and before LoadInvTransMaster, so they are in place when the load runs.
            this.txtVrPrefix.Text = VouchePrefix;
            this.txtVrNumber.Text = VoucherNo.ToString();
            this.LoadInvTransMaster(false, false);
            this.SetUserRights();
        }

        /// <summary>
        /// Shared setup for both constructors, run after VOUCHERTYPE is assigned. It loads both
        /// warehouse lists, applies settings, pre-fills the grid and sets default warehouses by
        /// type.
        /// </summary>
        private void InitializeForm()
        {
            this.cbFromGoDown.RefreshWarehouse(true);
            this.cbToGoDown.RefreshWarehouse(true);
            this.chkInSearch.Checked = true;
            this.chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
            this.SetUserRights();
            // Adds 1000 empty rows up front; entry takes place in these rows.
            this.dgvInventory.Rows.Add(1000);
            this.InitializeSummaryColumns();
            // For this database id the multi-unit option starts checked. For other ids it keeps
            // its designer state.
            if (ZenbeVia.General.DBID_VALUE == "AAL1214")
            {
                this.chkAllowMultiUnit.Checked = true;
            }

            // The branches are tested in order and the first match wins. A type that matched an
            // earlier test never reaches a later branch, even when that branch names it too.
            if (VOUCHERTYPE == StockVoucherSettings.StockInVoucherDefault.STOCKIN_TRANSACTION_TYPE)
            {
                // Stock-in uses the stock-in default as the target warehouse and locks it; the
                // target combo is also hidden by the first constructor.
                this.cbToGoDown.Text = StockVoucherSettings.StockInVoucherDefault.WAREHOUSE_NAME;
                this.cbFromGoDown.Text = StockVoucherSettings.StockOutVoucherDefault.WAREHOUSE_NAME;
                this.cbToGoDown.Enabled = false;
            }
            else if (VOUCHERTYPE == StockVoucherSettings.StockOutVoucherDefault.STOCKOUT_TRANSACTION_TYPE || VOUCHERTYPE == StockVoucherSettings.StockInVoucherDefault.STOCKIN_TRANSACTION_TYPE)
            {
                this.cbToGoDown.Text = StockVoucherSettings.StockOutVoucherDefault.WAREHOUSE_NAME;
                this.cbFromGoDown.Text = StockVoucherSettings.StockInVoucherDefault.WAREHOUSE_NAME;
                this.cbToGoDown.Enabled = false;
            }
            else if (VOUCHERTYPE == StockVoucherSettings.StockOutVoucherDefault.STOCKOUT_TRANSACTION_TYPE || VOUCHERTYPE == PurchaseOrderTransaction.VoucherType)
            {
                this.cbFromGoDown.Text = StockVoucherSettings.StockInVoucherDefault.WAREHOUSE_NAME;
                this.cbToGoDown.Text = StockVoucherSettings.StockOutVoucherDefault.WAREHOUSE_NAME;
                this.cbFromGoDown.Enabled = false;
            }
            else if (VOUCHERTYPE == StockVoucherSettings.DEFAULT.STOCK_TRANSFER_VOUCHER_TYPE)
            {
                this.cbFromGoDown.Text = StockVoucherSettings.StockTransferVoucherDefault.FROM_WAREHOUSE_NAME;
                this.cbToGoDown.Text = StockVoucherSettings.StockTransferVoucherDefault.TO_WAREHOUSE_NAME;
                this.cbToGoDown.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
                this.cbToGoDown.RefreshWarehouse(true);

                // The source warehouse is then chosen by id. A preset warehouse id above 0 wins
                // and locks the combo. Otherwise the counter's warehouse is used when sales
                // counters are on and that id is above 0, else the inventory default warehouse.
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    this.cbFromGoDown.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    this.cbFromGoDown.Enabled = false;
                }
                else
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        this.cbFromGoDown.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                        // Only for this trimmed database id is the counter warehouse locked. Other
                        // ids may still change it.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "RENRILIA_ADMIN")
                        {
                            this.cbFromGoDown.Enabled = false;
                        }
                    }
                    else
                    {
                        this.cbFromGoDown.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }

        }

        /// <summary>
        /// Loads the lines of another master record into this form as a new voucher. After
        /// LoadInvTransMaster and CalculateTotal it clears the master id, takes a fresh voucher
        /// number and clears isEdit, so the loaded voucher is not treated as the source record.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            this.PDTInvTransMasterID = MasterID;
            this.LoadInvTransMaster(false, true);
            this.CalculateTotal();
            this.InvTransMasterID = 0;
            isInvokingTrans = true;
            this.GetNextVrNo();
            this.isEdit = false;
            // Edit, delete and print are turned off because the loaded lines are not yet saved
            // under the new number.
            this.btnEdit.Enabled = this.btnDelete.Enabled = this.btnPrint.Enabled = false;
            // Save is turned on here from the add right, unless the financial year is closed.
            if (ZenbeVia.General.FINACIALYEARSTATUS != "1" && ZenbeVia.UserRights.HasAddRight(this.FormCode)) this.btnSave.Enabled = true;
            this.EnableControls();
            this.txtData.Visible = false;
            this.pnlProductBatches.Visible = false;
        }

        /// <summary>
        /// Unlocks the header panel and line grid. Unlike DisableControls, it does not show the
        /// search text box or the batch panel again.
        /// </summary>
        private void EnableControls()
        {
            this.pnlMasters.Enabled = true;
            this.dgvInventory.Enabled = true;
        }

        /// <summary>
        /// Locks the header panel and line grid and hides the product search box and batch panel.
        /// The up-down button stays enabled while the rest is locked.
        /// </summary>
        private void DisableControls()
        {
            this.pnlMasters.Enabled = false;
            this.dgvInventory.Enabled = false;
            this.txtData.Visible = false;
            this.pnlProductBatches.Visible = false;
            this.Updwnbtn.Enabled = true;
        }

        /// <summary>
        /// Configures the line grid once from InitializeForm. It sets the column that marks a row
        /// as required, the columns totalled in the summary row, and the columns the user types
        /// into, then fixes the display order.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // Columns is looked up by name. If "Product" is renamed in the designer, this lookup
            // returns null and .Index throws.
            this.dgvInventory.RequiredColumnIndex = this.dgvInventory.Columns["Product"].Index;
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.AddSummaryColumns("NosQty");
            this.dgvInventory.AddSummaryColumns("Qty");
            this.dgvInventory.AddSummaryColumns("Total");
            this.dgvInventory.AddSummaryColumns("CItemDisc");
            this.dgvInventory.ShowSummaryRow = true;
            this.dgvInventory.AddUserEntryColumns("Serial");
            this.dgvInventory.AddUserEntryColumns("BarCode");
            this.dgvInventory.AddUserEntryColumns("Product");
            this.dgvInventory.AddUserEntryColumns("NosQty");
            this.dgvInventory.AddUserEntryColumns("MRP");
            this.dgvInventory.AddUserEntryColumns("Qty");
            this.dgvInventory.SortDisplayOrderColumns();
            // Every column is set to NotSortable, so a header click does not reorder the voucher
            // lines.
            foreach (System.Windows.Forms.DataGridViewColumn c in this.dgvInventory.Columns)
            {
                c.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Only ever disables buttons and never enables them, so calling it more than once is
        /// harmless. A button stays enabled only if it was enabled before and the rules allow it.
        /// When the financial year status is "1", edit, delete and save are turned off whatever the
        /// rights; print is left as it is.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "1")
            {
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = false;
            }
            else
            {
                if (!(ZenbeVia.UserRights.HasAddRight(this.FormCode))) this.btnSave.Enabled = false;
                if (!(ZenbeVia.UserRights.HasEditRight(this.FormCode))) this.btnEdit.Enabled = false;
                if (!(ZenbeVia.UserRights.HasDeleteRight(this.FormCode))) this.btnDelete.Enabled = false;
                if (!(ZenbeVia.UserRights.HasPrintRight(this.FormCode))) this.btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Starts from prefix "" and number 1 and shows whatever getLastVoucherNumber leaves in
        /// them. If the call does not change them, the prefix box is cleared and the number shows
        /// 1. It reads the current prefix box, so that box must be set first.
        /// </summary>
        private void GetNextVrNo()
        {
            string prefix = "";
            long No = 1;
            ZenbeVia.General.getLastVoucherNumber("", VOUCHERTYPE, (string)(txtVrPrefix.Text), true, ref prefix, ref No);
            this.txtVrPrefix.Text = prefix;
            this.txtVrNumber.Text = No.ToString();
        }
    }
}
