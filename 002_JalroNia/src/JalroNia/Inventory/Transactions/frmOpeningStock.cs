/*
 * Drives a Windows form for entering and viewing opening-stock vouchers in the inventory module.
 * One constructor prepares a new voucher and fetches the next voucher number. The other opens an
 * existing voucher number and calls LoadInvTransMaster. The voucher type, prefix and form type
 * passed in are kept in fields and reused for numbering, for the grid's layout code and for
 * user-action logging. Typing into the txtData editing box over the PCode or PDescription column
 * runs a product lookup. The results appear in a popup panel placed under the current cell.
 * Toolbar state is driven by SetUserRights and the EnableControls/DisableControls pair.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmOpeningStock : ZenbeVia.Windows.Forms.Form
    {
        #region "Private Variables"
        /// <summary>
        /// Voucher type passed to the constructor. It is combined with FORMTYPE for the grid layout
        /// code and the close-action log, and is passed to voucher numbering.
        /// </summary>
        private string VOUCHERTYPE;
        /// <summary>
        /// Prefix passed to the constructor. It is copied into txtVrPrefix, whose text is what
        /// GetNextVrNo actually sends and overwrites.
        /// </summary>
        private string VOUCHERPREFIX;
        /// <summary>
        /// Form type passed to the constructor. A blank value drops the " - ... Window" suffix from
        /// the title, but only in the new-voucher constructor.
        /// </summary>
        private string FORMTYPE;
        /// <summary>
        /// Set to true only by the constructor that opens an existing voucher, so that Initialize
        /// leaves the loaded date, employee, rows and number untouched.
        /// </summary>
        private bool isInvokingTrans = false;
        private bool isEdit = false;
        private Int64 InvTransMasterID = 0;
        /// <summary>
        /// False when the form is opened for a new voucher, true when it is opened on an existing
        /// voucher number.
        /// </summary>
        private bool isLoadedPage = false;
        private DataTable dtItemMaster = new DataTable();
        private string Msg = "";
        private int RandomKey;
        private string GuId_Transaction = "";
        private bool ItemSearch = false;
        #endregion

        #region "Controls"
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOpDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.UpDownButton Updwnbtn;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Button btnSize;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.Button btnProductLoad;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.ProgressBar pb1;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Button btnLoadExcel;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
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
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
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
        private System.Windows.Forms.DataGridViewButtonColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArabicName;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        #endregion

        #region "Constructor"

        /// <summary>
        /// Only builds the controls; the voucher type, prefix, form type and form code stay unset.
        /// </summary>
        public frmOpeningStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the form for a new voucher. With Title "Opening Stock" and FormType "Main" the
        /// caption becomes "Opening Stock - Main Window"; a blank or all-space FormType leaves just
        /// "Opening Stock".
        /// </summary>
        public frmOpeningStock(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            isLoadedPage = false;
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {

                this.Text = Title + " - " + FormType + " Window";
            }
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            // The prefix box must be filled before GetNextVrNo below, because that method reads
            // the prefix from the box and not from the field.
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // Grid layout code built by concatenation, for example VoucherType "A" and FormType
            // "B" give "AB", so each type/form pair keeps its own grid design.
            dgvInventory.GridViewCode = VoucherType + FormType;
            cbEmployee.RefreshEmployees();
            // Pre-creates 5000 blank entry rows; Initialize adds 500 more on Load for a new
            // voucher, giving 5500.
            dgvInventory.Rows.Add(5000);
            InitializeSummaryColumns();
            // Rights are applied after the grid setup and before numbering; they only ever disable
            // buttons here.
            SetUserRights();
            // Numbering runs here and runs again from Initialize when the form loads, because
            // isInvokingTrans is still false.
            GetNextVrNo();
           
        }
        /// <summary>
        /// Opens an existing voucher by number. The caption always gets the " - FormType Window"
        /// suffix, even when FormType is blank.
        /// </summary>
        public frmOpeningStock(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            isLoadedPage = true;
            this.Text = Title + " - " + FormType + " Window";
            this.FormCode = FormCode;
            this.VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            this.FORMTYPE = FormType;
            // The requested number is placed in the box before LoadInvTransMaster runs as the last
            // step.
            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Marks this form as opened on an existing voucher so the Load handler's Initialize
            // call skips defaults and renumbering.
            isInvokingTrans = true;
            dgvInventory.Rows.Add(5000);
            cbEmployee.RefreshEmployees();
            InitializeSummaryColumns();
            SetUserRights();
            LoadInvTransMaster();
           
            
        }
        #endregion

        #region "Methods"

        /// <summary>
        /// Shows the warehouse picker only when warehouses are maintained. It then configures the
        /// entry grid: PCode as the required column, footer totals for NetValue and Total, the
        /// user-entry columns and the display order.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            if (InventorySettings.MaintainWarehouse)
            {
                lblWarehouse.Visible = true; cbWarehouse.Visible = true;
            }
            // Rows are judged by the PCode column, so a row counts as filled only when it has a
            // product code.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["PCode"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.ShowSummaryRow = true;
            dgvInventory.AddUserEntryColumns("PCode");
            dgvInventory.AddUserEntryColumns("QTY");
            dgvInventory.AddUserEntryColumns("Unit");
            dgvInventory.AddUserEntryColumns("Cost");
            dgvInventory.AddUserEntryColumns("SalesPrice");
            dgvInventory.SortDisplayOrderColumns();
            // Column-header sorting is turned off on every column so rows stay in the order they
            // were entered.
            foreach (DataGridViewColumn dc in dgvInventory.Columns)
            {
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
            }


        }

        /// <summary>
        /// Puts the form into entry mode. The grid, summary panel, dates, warehouse, employee and
        /// remarks become editable, Save is on, and Edit and Delete are off.
        /// </summary>
        private void EnableControls()
        {

            dgvInventory.Enabled = true;

            pnlAmountSummary.Enabled = true;
            btnSave.Enabled = true;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            dtpTransDate.Enabled = true;
            dtpOpDate.Enabled = true;
            cbWarehouse.Enabled = true;
            cbEmployee.Enabled = true;
            txtRemarks.Enabled = true;
        }
        /// <summary>
        /// Mirror of EnableControls for view mode. It also hides the txtData editing box and the
        /// product popup, so no half-finished lookup stays on screen.
        /// </summary>
        private void DisableControls()
        {
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
            btnSave.Enabled = false;
            btnEdit.Enabled = true;
            btnDelete.Enabled = true;
            dtpTransDate.Enabled = false;
            dtpOpDate.Enabled = false;
            cbWarehouse.Enabled = false;
            cbEmployee.Enabled = false;
            txtRemarks.Enabled = false;
        }
        /// <summary>
        /// When the financial-year status string equals "Un-Locked", Save, Edit and Delete are all
        /// disabled. Otherwise each button is disabled when the user lacks the matching add, edit,
        /// delete or print right for this FormCode. Nothing is re-enabled here.
        /// </summary>
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == "Un-Locked")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = false;
                if (!UserRights.HasEditRight(this.FormCode))
                    btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(this.FormCode))
                    btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(this.FormCode))
                    btnPrint.Enabled = false;
            }
        }
        /// <summary>
        /// Runs from the Load handler and applies defaults only for a new voucher.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                // Sets the opening date to the start of the financial period and the employee to
                // the logged-in employee.
                dtpOpDate.Value = General.FINANCIALPERIODFROM;
                cbEmployee.RefreshEmployees();
                cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                dgvInventory.Rows.Add(500);
                // Focuses the first row in the leftmost displayed column so entry can start
                // straight away.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                GetNextVrNo();
            }

        }
        /// <summary>
        /// Forwards a down click on the spinner to the voucher-number box's KeyUp handler as a Down
        /// key. Any exception from it is swallowed.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
                //do nothing
            }
        }
        
       
        /// <summary>
        /// Asks General.getLastVoucherNumber for the next prefix and number, starting from an empty
        /// prefix and number 1 passed by reference. Whatever comes back is written to both boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string VoucherPrefix = "";
            Int64 VoucherNo = 1;
            // The prefix argument is the current box text, not VOUCHERPREFIX.
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref VoucherPrefix, ref VoucherNo);
            txtVrPrefix.Text = VoucherPrefix;
            txtVrNumber.Text = VoucherNo.ToString();
        }
        #endregion

        #region "Control Events"

        #region "Form Events"
        private void frmOpeningStock_Load(object sender, EventArgs e)
        {
            Initialize();
            // Logs an OPEN action whose reference is the prefix and number joined, for example
            // prefix "OS" and number 12 give "OS12".
            General.SaveUserActions("OPD", "OPEN", this.FormCode, txtVrPrefix.Text + txtVrNumber.Text);
        }
        /// <summary>
        /// Disposes the form only when the user answers Yes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            // This log call runs whether or not the user confirmed. Its action key joins
            // VOUCHERTYPE and FORMTYPE with a hyphen after the literal prefix.
            General.SaveUserActions("OPD" + VOUCHERTYPE + "-" + FORMTYPE, "CLOSE", this.FormCode, txtVrPrefix.Text + txtVrNumber.Text);
        }



        #endregion

        #region "Grid Events"

        /// <summary>
        /// Reacts to typing in the editing box laid over the current grid cell. It branches on the
        /// current column's name: PCode and PDescription run a product lookup, and every other
        /// column is ignored.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "PCode":
                    // When the separate popup search window is configured, this inline lookup is
                    // skipped entirely, including copying the text into the cell.
                    if (InventorySettings.UsePopupWindowForItemSearch) return;
                    // The typed text is copied into the cell before the search, so the cell holds
                    // it even when no lookup runs.
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Empty text and the placeholder "F2 For Search" do not search, and the bare
                    // text "F2" leaves without searching.
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "F2 For Search")
                    {
                        if (txtData.Text.Trim() == "F2") return;
                        string findBarcode = "";
                        // A contains-style search needs the checkbox and at least three
                        // characters. "abc" becomes "%abc", while "ab" is sent as typed.
                        if (chkInSearch.Checked && txtData.Text.Length > 2)
                        {
                            findBarcode = "%" + txtData.Text; 
                        }
                        else
                        {
                            findBarcode = txtData.Text;
                        }

                        if (InventorySettings.AdvancedProductSearching)
                        {
                            // With advanced searching the wildcard is rewritten, so "%abc" becomes
                            // "*abc".
                            findBarcode = findBarcode.Replace("%", "*");
                        }
                        
                        DataTable Allproducts = new DataTable();
                        // The code search passes false as the second argument; the description
                        // search below passes true.
                        Allproducts = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions(findBarcode, false);
                        // ToTable with distinct set to true keeps one row per unique combination
                        // of the seven listed columns. Duplicate rows coming back from the product
                        // query are collapsed.
                        dgvProduct.DataSource = Allproducts.DefaultView.ToTable(true, new string[] { "ParentProductCode", "PDescription", "BarCode", "MRP", "PriceLevelA", "PPCode", "Rate" });

                        // Places the popup directly below the current cell: its top is the grid's
                        // top plus the cell's bottom edge, and its left matches the cell's left
                        // edge.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        dgvProduct.Visible = pnlProductBatches.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        // Only the product list is shown; the batch grid stays hidden at this
                        // stage.
                        dgvProductBatches.Visible = false;
                        // The description gets half the grid width and the barcode 30 percent. At
                        // width 600 that is 300 and 180.
                        dgvProduct.Columns["PDescription"].Width = Convert.ToInt32(dgvProduct.Width * 0.5);
                        dgvProduct.Columns["BarCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.3);
                        dgvProduct.Columns["ParentProductCode"].Visible = false;
                        // Saved design settings are applied after the widths and hidden column
                        // have been set.
                        dgvProduct.LoadGridViewDesignSettings();
                    }
                    return;
                // Description search passes the typed text without the "%" prefix or wildcard
                // rewrite used for codes.
                case "PDescription":
                    if (InventorySettings.UsePopupWindowForItemSearch) return;
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "F2 For Search")
                    {
                        if (txtData.Text.Trim() == "F2") return;
                        DataTable Allproducts = new DataTable();
                        Allproducts = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions(txtData.Text, true);
                        dgvProduct.DataSource = Allproducts.DefaultView.ToTable(true, "ParentProductCode", "PDescription", "BarCode", "MRP", "PriceLevelA", "PPCode", "Rate");

                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        dgvProduct.Visible = pnlProductBatches.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        dgvProduct.Columns["PDescription"].Width = Convert.ToInt32(dgvProduct.Width * 0.5);
                        dgvProduct.Columns["BarCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.3);
                        dgvProduct.Columns["ParentProductCode"].Visible = false;
                        dgvProduct.LoadGridViewDesignSettings();
                    }

                    break;

                // Text changes in any other column are not used for lookup.
                default:
                    return;

            }
        }
        #endregion

        #endregion

    }
}
