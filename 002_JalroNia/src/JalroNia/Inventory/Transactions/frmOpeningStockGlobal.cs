/*
 * Runs an opening-stock voucher entry form: a pre-filled inventory grid where text typed into the
 * floating txtData box is copied into the current cell and used as a live product lookup, shown in
 * a panel placed just under that cell. The new-voucher constructor fetches the next voucher
 * number. The existing-voucher constructor sets the given number, raises isInvokingTrans and loads
 * the stored master. Both constructors set up the grid columns and then cut back the toolbar
 * buttons by user rights and financial-year state. The Load handler runs Initialize, which fills
 * in defaults only when no existing voucher is being opened, and then logs the open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmOpeningStockGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Declarations

        /// <summary>
        /// Set by the constructors; type plus form type becomes the grid's GridViewCode, and both
        /// are passed with the prefix box text to the last-voucher-number lookup.
        /// </summary>
        string VOUCHERTYPE;
        string VOUCHERPREFIX;
        string FORMTYPE;

        /// <summary>
        /// Raised only by the existing-voucher constructor; Initialize checks it so a loaded
        /// voucher does not get default dates, extra rows or a fresh number on Load.
        /// </summary>
        bool isInvokingTrans;
        bool isEdit;

        /// <summary>
        /// Set at the very start of the existing-voucher constructor, before InitializeComponent,
        /// so it already reads true while the designer builds the controls.
        /// </summary>
        bool isLoadedPage;

        long InvTransMasterID;

        DataTable dtItemMaster = new DataTable();

        private string Msg = "";

        private int RandomKey;

        string GuId_Transaction = "";

        bool ItemSearch;

        #endregion

        #region Designer Fields

        /// <summary>
        /// The string keys used later ("Rate", "Qty", "Total", "Product", "Margin", "PCode",
        /// "BarCode") are matched against these columns' Name properties, so renaming a column
        /// breaks those lookups.
        /// </summary>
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

        #region Constructors

      /// <summary>
      /// Builds only the designer controls: voucher type, prefix and form type stay null, and no
      /// rights or summary columns are applied, though the Load handler still runs Initialize.
      /// </summary>
      public frmOpeningStockGlobal()
        {
            InitializeComponent();
       }

      public frmOpeningStockGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            // A blank or whitespace form type gives the bare title; otherwise e.g. Title "Opening
            // Stock" with FormType "G" gives "Opening Stock (G)".
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " (" + FormType + ")";
            }
            // InitializeComponent has to run first because every line below touches controls it
            // creates.
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            dgvInventory.GridViewCode = VoucherType + FormType;

            cbEmployee.RefreshEmployees();

            // Starts the grid with 5000 blank rows; for a new voucher, Initialize on Load adds 500
            // more.
            dgvInventory.Rows.Add(5000);

            InitializeSummaryColumns();

            // Runs after the other button setup so its disabling is the last word; it only ever
            // turns buttons off.
            SetUserRights();

            // Uses the prefix just placed in txtVrPrefix; Initialize repeats this lookup on Load.
            GetNextVrNo();


        }

        //An existing voucher
        public frmOpeningStockGlobal(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            isLoadedPage = true;
            InitializeComponent();

            // Unlike the new-voucher constructor, the bracketed form type is always appended here,
            // even when it is blank.
            this.Text = Title + " (" + FormType + ")";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;

            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;

            // GetNextVrNo is not called on this path, so the passed number stays in the box while
            // LoadInvTransMaster runs.
            txtVrNumber.Text = VoucherNo.ToString();

          
            dgvInventory.GridViewCode = VoucherType + FormType;

            isInvokingTrans = true;
            dgvInventory.Rows.Add(5000);


            cbEmployee.RefreshEmployees();

            InitializeSummaryColumns();
            SetUserRights();
            // Runs last, after the rows exist and the rights have been applied.
            LoadInvTransMaster();


        }

        /// <summary>
        /// Sets up the grid columns: warehouse controls are shown only when warehouses are
        /// maintained, and otherwise keep their designer visibility. Qty and Total get running sums
        /// in the summary row, and five columns are registered for user entry. Columns["Rate"]
        /// returns null if no column has that Name, so the index lookup then throws.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                lblWarehouse.Visible = true;
                cbWarehouse.Visible = true;
            }


            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Rate"].Index;

            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Total");

            dgvInventory.ShowSummaryRow = true;

            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("Rate");
            dgvInventory.AddUserEntryColumns("Total");
            dgvInventory.AddUserEntryColumns("Margin");

            dgvInventory.SortDisplayOrderColumns();

            // Every column is made non-sortable so a header click cannot reorder the entered rows.
            foreach (DataGridViewColumn x in dgvInventory.Columns)
            {
                x.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

        }

        /// <summary>
        /// Unlocks entry for editing; Edit and Delete are set to the opposite state of Save, and
        /// all three are set without the rights checks in SetUserRights.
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
        /// Mirror of EnableControls; it also hides txtData and the lookup panel so no search
        /// dropdown stays open over the locked grid.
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

        private void SetUserRights()
        {
            // A closed financial year blocks Save, Edit and Delete but leaves Print alone; the
            // match is against the exact string "CLOSED".
            if (ZenbeVia.General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // Each right is checked on its own against FormCode, so a user may, for example,
                // be able to save but not delete.
                if (!ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode))
                    btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode))
                    btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode))
                    btnPrint.Enabled = false;

            }
        }
        #endregion

        private void Initialize()
        {
            // Skipped for an existing voucher so its loaded values are not overwritten.
            if (!isInvokingTrans)
            {
                // Defaults the date to the start of the current financial period.
                dtpOpDate.Value = ZenbeVia.General.FINANCIALPERIODFROM;
                
                cbEmployee.RefreshEmployees();
                // The current user's employee ID is converted to a string before being set as
                // SelectedValue.
                cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

                dgvInventory.Rows.Add(500);
                // Puts the cursor in row 0 at the first visible scrollable column so typing can
                // start straight away.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];


                // Fetches the number again using whatever prefix is now in the box.
                GetNextVrNo();
            }
        }

        /// <summary>
        /// Makes the down arrow act like pressing Down in the voucher-number box; any exception
        /// from that handler is discarded.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {

            }
        }

     

        /// <summary>
        /// Takes the prefix and number back from the shared last-voucher lookup through ref;
        /// whatever comes back fills both boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string prefix = "";
            // If the lookup leaves these untouched, the boxes end up as "" and "1".
            long number = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref prefix, ref number);
            txtVrPrefix.Text = prefix;
            txtVrNumber.Text = number.ToString();
        }

       


        private void frmOpeningStockGlobal_Load(object sender, EventArgs e)
        {
            Initialize();
            // Logged after Initialize so the record carries the number just fetched, e.g. prefix
            // "OS" and number "12" give "OS12".
            ZenbeVia.General.SaveUserActions("Opening Closing", "Opening -Load", "OPC->Open", txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only on Yes; the action log below is written either way.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();

            ZenbeVia.General.SaveUserActions("Sales Transactions" + VOUCHERTYPE + " - " + FORMTYPE, "Close", "BACK->Close", txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// Handles typing in the floating editor according to which grid column is current.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Product":
                      // With popup item search turned on, the handler returns before touching the
                      // cell, leaving the search to that popup.
                      if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return; 

                        // The cell mirrors the editor text before any search, so it holds what was
                        // typed even when nothing matches.
                        dgvInventory.CurrentCell.Value = txtData.Text; 
                       

                        // Blank text and the "TextNoMatchFound" marker start no search.
                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "TextNoMatchFound")
                        {
                            if (txtData.Text.Trim() == "") return;
                            string theFilter="";
                            // With in-search checked and more than two characters, the filter gets
                            // a leading wildcard: "rice" becomes "%rice", but "ri" stays "ri". The
                            // length counts untrimmed text.
                            if (chkInSearch.Checked && txtData.Text.Length > 2)
                            {
                                theFilter ="%" + txtData.Text;
                            }
                            else
                            {
                                theFilter = txtData.Text;
                            }

                            if (ZenbeVia.Settings.InventorySettings.AdvancedProductSearching)
                            {

                                // Spaces become wildcards, so "%red rice" becomes "%red%rice" and
                                // matches words with text between them.
                                theFilter = theFilter.Replace(' ', '%');
                            }
                            DataTable dtSuppList = new DataTable();
                            dtSuppList = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions(theFilter, false);
                           
                            // ToTable(true, ...) keeps only distinct rows over these seven
                            // columns, so results that differ only in other columns show once.
                            dgvProduct.DataSource = dtSuppList.DefaultView.ToTable(true, "ProductID", "Product", "BarCode", "PCode", "BrandID", "Brand", "ArabicName");
                          

                            // The cell rectangle is relative to the grid, so the grid's Top is
                            // added to drop the panel just below the current cell.
                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            // Only the product list is shown; the batch grid stays hidden.
                            dgvProductBatches.Visible = false;

                            // For a list 600 pixels wide this gives 300 for Product and 180 for
                            // BarCode; the saved design settings are loaded after these widths are
                            // set.
                            dgvProduct.Columns["Product"].Width = Convert.ToInt32(dgvProduct.Width * 0.5);
                            dgvProduct.Columns["BarCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.3);
                            dgvProduct.Columns["PCode"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();

                        }
                        break;
                // Same lookup as the Product case, but the raw text is passed with no wildcard
                // changes and with true as the second argument.
                case "LayawayNumber":
                        if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch) return; 

                        dgvInventory.CurrentCell.Value = txtData.Text; 
                        

                        if (txtData.Text.Trim() != "" && txtData.Text.Trim() != "TextNoMatchFound")
                        {
                            if (txtData.Text.Trim() == "") return;
                            DataTable dtSuppList = new DataTable();
                            dtSuppList = new IxdeNex.Masters.Products().GetProductsForPurchaseTransactions(txtData.Text, true);
                           
                            dgvProduct.DataSource = dtSuppList.DefaultView.ToTable(true, "ProductID", "Product", "BarCode", "PCode", "BrandID", "Brand", "ArabicName");

                            pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                            pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                            pnlProductBatches.Visible = dgvProduct.Visible = true;
                            dgvProduct.Width = pnlProductBatches.Width;
                            dgvProductBatches.Visible = false;

                            dgvProduct.Columns["Product"].Width = Convert.ToInt32(dgvProduct.Width * 0.5);
                            dgvProduct.Columns["BarCode"].Width = Convert.ToInt32(dgvProduct.Width * 0.3);
                            dgvProduct.Columns["PCode"].Visible = false;
                            dgvProduct.LoadGridViewDesignSettings();



                        }
                    break;
               
            }



        }
    }
}
