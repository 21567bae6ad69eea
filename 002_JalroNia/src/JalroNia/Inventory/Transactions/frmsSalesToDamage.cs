/*
 * Runs an inventory damage voucher form that moves products between a source and a destination
 * warehouse, with the lines entered in the dgvInventory grid. One constructor opens a new voucher
 * and fetches the next number; the other opens an existing voucher by number through
 * LoadInvTransMaster. The voucher type string, set before InitializeForm runs, decides which
 * warehouses are preset and locked and which buttons and labels show. ShowPDTTransactions reuses a
 * loaded transaction as the content of a new voucher. The financial-year status and the user's
 * rights for FormCode decide which toolbar buttons stay enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.Inventory.Transactions;
using ZenbeVia.Windows.Forms;
using System.Net.Http.Headers;
using System.Net.Http;
using JalroNia.Inventory.Transactions.Class;
using Newtonsoft.Json.Linq;
using CsvHelper.Configuration;
using CsvHelper;
using System.Security.Cryptography.X509Certificates;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmsSalesToDamage : ZenbeVia.Windows.Forms.Form
    {
        #region "Variable"
        /// <summary>
        /// Holds one of "INVDAM", "INVDAMRET", "INVDAMIMP" or "INVDAMOFF" in the branches below,
        /// and is passed to getLastVoucherNumber as the voucher type.
        /// </summary>
        string VOUCHERTYPE = "";
        string VOUCHERPREFIX = "";
        /// <summary>
        /// Set to true only by ShowPDTTransactions, after a transaction has been pulled in as the
        /// template for a new voucher.
        /// </summary>
        bool isInvokingTrans = false;
        /// <summary>
        /// False when opened for a new voucher and true when opened on an existing voucher number.
        /// </summary>
        bool isLoadedPage = false;
        bool isEdit = false;//to identify the operation status
        /// <summary>
        /// Reset to 0 in ShowPDTTransactions, so the loaded lines are not tied to the master they
        /// came from.
        /// </summary>
        long InvTransMasterID = 0;
        long RejectedInvTransMasterID = 0;
        /// <summary>
        /// Set before LoadInvTransMaster(false, true) so that call knows which transaction to read.
        /// </summary>
        long PDTInvTransMasterID = 0;
        long ILRInvTransMasterID = 0;
        List<SalesEdit> salesEdits = new List<SalesEdit>();
        DataTable dtItemMaster = new DataTable();
        string Msg = "";
        bool AllowStockUpdate = true;
        string GatePassNo;
        int RandomKey = 0;
        string GuId_Transaction = "";
        bool ItemSearch = false;
        #endregion
        #region "New & Edit Load"
        /// <summary>
        /// Opens the form for a new voucher. VOUCHERTYPE and FormCode are set before
        /// InitializeForm, which branches on the type and checks rights by FormCode. The prefix
        /// text is set before GetNextVrNo, which passes it to the number lookup.
        /// </summary>
        public frmsSalesToDamage(string VoucherType, string VouchePrefix, string FormCode, string Title)
        {
            InitializeComponent();
            isLoadedPage = false;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            this.Text = Title;
            dgvInventory.GridViewCode = VoucherType;
            InitializeForm();
            GetNextVrNo();
            SetUserRights();
            // Only the INVDAM type keeps the add-product button.
            if (VOUCHERTYPE != "INVDAM")
            {
                btnAddProduct.Visible = false;
            }
            // The import type loads lines from a file instead. It hides the destination combo, the
            // ILR reference box and their labels, and relabels label5 as the source warehouse.
            if (VOUCHERTYPE == "INVDAMIMP")
            {
                btnLoadExcel.Visible = true;
                btnAddProduct.Visible = false;
                label1.Visible = cbToGoDown.Visible = false;
                label5.Text = "From Godown";
                txtILRRefNo.Visible = false;
                label3.Visible = false;
            }
            // For the "A4" database the date cannot be changed on a new voucher.
            if (ZenbeVia.General.DBID_VALUE == "A4")
            {
                dtpTransDate.Enabled = false;
            }
        }
        /// <summary>
        /// Opens an existing voucher. VOUCHERTYPE comes from VType, while the grid layout code
        /// comes from VoucherType, so the two may differ. No next number is fetched; the given
        /// number is shown, and LoadInvTransMaster(false, false) then fills the form.
        /// </summary>
        public frmsSalesToDamage(string VoucherType, string VouchePrefix, string FormCode, string VType, string Title, long VoucherNo)
        {
            InitializeComponent();
            isLoadedPage = true;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            VOUCHERTYPE = VType;
            this.Text = Title;
            dgvInventory.GridViewCode = VoucherType;
            InitializeForm();
            txtVrPrefix.Text = VouchePrefix;
            txtVrNumber.Text = VoucherNo.ToString();
            LoadInvTransMaster(false, false);
            SetUserRights();
        }
        /// <summary>
        /// Fills both warehouse combos, pre-adds the grid rows and summary setup, then presets the
        /// warehouses for the voucher type. Any type not matched below leaves both combos as they
        /// are after the refresh.
        /// </summary>
        private void InitializeForm()
        {
            cbFromGoDown.RefreshWarehouse(true);
            cbToGoDown.RefreshWarehouse(true);
            chkInSearch.Checked = true;
            // The duplicate-product warning checkbox starts from the inventory setting, and the
            // user can change it on this form.
            chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
            SetUserRights();
            // Adds 1000 blank rows up front, so line entry works on rows that already exist.
            dgvInventory.Rows.Add(1000);
            InitializeSummaryColumns();
            // The presets pick warehouses by display text, so they rely on warehouses with exactly
            // these names being in the combo lists.
            if (VOUCHERTYPE == "INVDAMRET")
            {
                cbToGoDown.Text = "DAMAGED GODOWN";
                cbFromGoDown.Text = "OFFROAD PICK";
                cbToGoDown.Enabled = false;
            }
            else if (VOUCHERTYPE == "INVDAM")
            {
                cbToGoDown.Text = "DAMAGED GODOWN";
                cbFromGoDown.Text = "CENTRAL GODOWN";

                cbToGoDown.Enabled = false;
            }
            else if (VOUCHERTYPE == "INVDAMIMP")
            {
                cbFromGoDown.Text = "DAMAGED GODOWN-ERS";
                cbToGoDown.Text = "CENTRAL GODOWN";
                cbFromGoDown.Enabled = false;
            }
            else if (VOUCHERTYPE == "INVDAMOFF")
            {
                cbFromGoDown.Text = "OFFROAD PICK";
                cbToGoDown.Text = "OFFROAD PICK DAMAGE";
                // The destination combo is switched to stock warehouses and reloaded after its
                // text was set.
                cbToGoDown.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
                cbToGoDown.RefreshWarehouse(true);
                // The source warehouse is chosen in this order: the preset ID if positive, then
                // the counter warehouse if sales counters are allowed and its ID is positive,
                // otherwise the default warehouse. Example: preset 0, counters allowed, counter ID
                // 5 gives source 5, which is locked only on "A4".
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbFromGoDown.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbFromGoDown.Enabled = false;
                }
                else
                {
                    if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbFromGoDown.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                        if(General.DBID_VALUE.Trim() == "A4")
                        {
                            cbFromGoDown.Enabled = false;
                        }
                        
                    }
                    else
                    {
                        cbFromGoDown.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;  
                    }
                   
                }
            }
        }
        /// <summary>
        /// Loads the transaction given by MasterID into the form and recalculates totals. It then
        /// clears InvTransMasterID and takes a fresh voucher number, so saving creates a new
        /// voucher instead of overwriting the source. Edit, delete and print are turned off because
        /// nothing saved is shown yet.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;
            LoadInvTransMaster(false, true);
            CalculateTotal();
            InvTransMasterID = 0;
            isInvokingTrans = true;
            GetNextVrNo();
            isEdit = false;
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            // Save is turned back on only when the financial year is not "N" and the user has add
            // rights for FormCode. Otherwise it keeps whatever state SetUserRights left.
            if (ZenbeVia.General.FINACIALYEARSTATUS != "N" && ZenbeVia.UserRights.HasAddRight(FormCode))
                btnSave.Enabled = true;

            EnableControls();
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
        }

        /// <summary>
        /// Locks the header panel and the grid and hides the product lookup box and the batch
        /// panel, while Updwnbtn stays enabled.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            Updwnbtn.Enabled = true;
        }

        /// <summary>
        /// Marks Product as the column a line needs before it counts, and adds a summary row
        /// totalling Gross, NetValue, Total and Qty. It also lists the columns the user may type
        /// into.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.ShowSummaryRow = true;
            dgvInventory.AddUserEntryColumns("SalesPrice");
            dgvInventory.AddUserEntryColumns("MRP");
            dgvInventory.AddUserEntryColumns("UnitPrice");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("Cost");
            dgvInventory.AddUserEntryColumns("Size");
            dgvInventory.SortDisplayOrderColumns();

            // Turning off header sorting keeps the lines in the order they were entered.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Only ever disables buttons and never re-enables them, so calling it again cannot undo a
        /// restriction. A closed year ("N") blocks save, edit and delete but leaves print to the
        /// print right alone.
        /// </summary>
        void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "N")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }
        #endregion
        #region "Inventory Transactions Master"
        /// <summary>
        /// Asks getLastVoucherNumber for the next prefix and number for this voucher type, starting
        /// from the current prefix text. Number starts at 1 and both values come back by reference
        /// into the two boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string pfix = "";
            long number = 1;
            ZenbeVia.General.getLastVoucherNumber("", VOUCHERTYPE, txtVrPrefix.Text, true, ref pfix, ref number);
            txtVrPrefix.Text = pfix;
            txtVrNumber.Text = number.ToString();
        }



        #endregion

        #region "Controls"
        /// <summary>
        /// Container the designer uses for components that must be disposed with the form.
        /// </summary>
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
        /// <summary>
        /// Destination warehouse combo. It is preset and locked for INVDAMRET and INVDAM, and
        /// hidden for INVDAMIMP.
        /// </summary>
        private ZenleTo.WarehouseCombo cbToGoDown;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        /// <summary>
        /// Source warehouse combo. It is preset for each type and locked for INVDAMIMP, and for
        /// INVDAMOFF when a preset warehouse applies.
        /// </summary>
        private ZenleTo.WarehouseCombo cbFromGoDown;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.UpDownButton Updwnbtn;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label2;
        /// <summary>
        /// Main line grid. Its GridViewCode is set from the voucher type passed to the constructor,
        /// and it is given 1000 rows in InitializeForm.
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
        private ZenbeVia.Windows.Forms.Button btnLoadSalesedit;
        /// <summary>
        /// Columns of dgvInventory. InitializeSummaryColumns looks several of them up by name
        /// (Product, Gross, NetValue, Total, Qty, SalesPrice, MRP, UnitPrice, Cost, Size), so
        /// renaming one means changing those strings too.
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
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.DataGridViewTextBoxColumn saleDetiledID;
        private ZenbeVia.Windows.Forms.RLButton rlButton1;
        private ZenbeVia.Windows.Forms.Label label4;
        #endregion

    }
}
