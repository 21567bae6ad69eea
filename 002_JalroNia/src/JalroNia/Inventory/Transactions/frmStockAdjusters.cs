/*
 * A Windows Forms screen for entering stock adjustment vouchers. The constructor builds the
 * controls, sets the voucher type and form code, and picks a default warehouse. It also prepares
 * an inventory grid of blank rows with shortage and excess totals, fetches the next voucher number
 * and applies the user's rights. Entry then runs through key presses in the txtData text box,
 * which write into the current inventory grid cell, move between columns or cycle units. On Enter
 * in the Product column, a key press copies the chosen product and opens its batch list through
 * LoadProductBatchGrid. The VOUCHERTYPE field links these steps, since both the warehouse default
 * and the numbering lookup depend on it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using Environment = System.Environment;
using File = System.IO.File;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockAdjusters : ZenbeVia.Windows.Forms.Form
    {
        #region - Class Variables

        /// <summary>
        /// Voucher type text. InitializeForm compares it with fixed strings to pick the default
        /// warehouse, and GetNextVrNo passes it to the voucher number lookup, so it must be set
        /// before either of them runs.
        /// </summary>
        string VOUCHERTYPE;
        string VOUCHERPREFIX;
        bool isInvokingTrans = false;
        bool isEdit = false;
        Int64 InvTransMasterID = 0;
        private DataTable dtItemMaster = new DataTable();
        private DataSet dsSet = new DataSet();

        int ShortageWarehouseID = 0;
        int ExcessWarehouseID = 0;
        #endregion

        #region - Controls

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
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenleTo.WarehouseCombo cbWareHouse;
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
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowMultiUnit;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Button btnSetToZero;
        private ZenbeVia.Windows.Forms.CheckBox ckbNegative;
        private ZenbeVia.Windows.Forms.CheckBox ckbPositive;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ZenbeVia.Windows.Forms.Label lblCount;
        private System.Windows.Forms.ToolStripButton tsLoadNonEnteredStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Excess;
        private System.Windows.Forms.DataGridViewTextBoxColumn Shortage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.ToolStripButton tsVarienceReport;
        private ZenbeVia.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.Button btnLoadStockCount;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtStockCountVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtStockCountPrefix;
        private ZenbeVia.Windows.Forms.Label lblStockCount;
        private ZenbeVia.Windows.Forms.Button btnLoadExcel;
        private System.Windows.Forms.ToolStripButton tsbSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkCodeSearch;

        #endregion

        #region - Constructor
        /// <summary>
        /// Order matters here. The controls must exist before anything touches them, and FormCode
        /// must be set before any rights check, including the one InitializeForm makes. VOUCHERTYPE
        /// and the cleared prefix must also be in place before InitializeForm and GetNextVrNo read
        /// them.
        /// </summary>
        public frmStockAdjusters()
        {
            InitializeComponent();
            FormCode = FormCodes.STOCK_ADJUSTMENTS;
            VOUCHERPREFIX = "";
            txtVrPrefix.Text = "";
            VOUCHERTYPE = "Stock Adjusment";
            this.Text = "Stock Adjustment";
            dgvInventory.GridViewCode = "fmStock001";
            InitializeForm();
            GetNextVrNo();
            SetUserRights();
            // The transaction date starts at the application's software date rather than the
            // machine clock.
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
        }

        private bool ItemSearch = false;

        #endregion

        #region - InitializeForm

        /// <summary>
        /// Loads the warehouse list, copies the duplication-message setting into its checkbox and
        /// lays out the grid before choosing the default warehouse. When called from the
        /// constructor, VOUCHERTYPE already holds "Stock Adjusment", so the stock-adjust default is
        /// selected. The other branches apply only when the field holds one of their strings, and
        /// the "Personal Use" branch also locks the warehouse choice.
        /// </summary>
        private void InitializeForm()
        {
            cbWareHouse.RefreshWarehouse(true);
            chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
            SetUserRights();

            // Adds 1000 empty rows up front, so entry fills existing rows instead of growing the
            // grid one row at a time.
            dgvInventory.Rows.Add(1000);

            InitializeSummaryColumns();

            if (VOUCHERTYPE == "Damage Entry")
            {
                cbWareHouse.Text = ZenbeVia.Settings.InventorySettings.DefaultDamageEntryWarehouse;
            }
            else if (VOUCHERTYPE == "Stock Adjusment")
            {
                cbWareHouse.Text = ZenbeVia.Settings.InventorySettings.DefaultStockAdjustWarehouse;
            }
            else if (VOUCHERTYPE == "Personal Use")
            {
                cbWareHouse.Text = ZenbeVia.Settings.InventorySettings.DefaultPersonalWarehouse;
                cbWareHouse.Enabled = false;
            }
            else if (VOUCHERTYPE == "Product Issue For Sale")
            {
                cbWareHouse.Text = ZenbeVia.Settings.InventorySettings.DefaultPersonalWarehouse;
            }
        }
        #endregion

        #region - EnableControls
        /// <summary>
        /// Only re-enables the header panel and the grid. The txtData editor and the batch panel
        /// that DisableControls hides stay hidden until other code shows them again.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
        }
        #endregion

        #region - DisableControls
        /// <summary>
        /// Locks the header panel and the grid, and hides the txtData editor and the batch panel so
        /// that neither stays on screen over a locked grid.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }
        #endregion

        #region - InitializeSummaryColumns

        /// <summary>
        /// Configures the totals and the user-entry columns of the inventory grid. The
        /// ProductDescription column must exist, because its index is read straight from the column
        /// lookup, and a missing column would make this line throw.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductDescription"].Index;


            dgvInventory.ShowAutoSummary = true;

            // Shortage and Excess get totals in the summary row that is switched on below.
            dgvInventory.AddSummaryColumns("Shortage");
            dgvInventory.AddSummaryColumns("Excess");
            dgvInventory.AddSummaryColumns("Taxable");
            dgvInventory.AddSummaryColumns("TaxAmount");

            dgvInventory.ShowSummaryRow = true;

            // These four columns are registered as user-entry columns before the display order is
            // sorted.
            dgvInventory.AddUserEntryColumns("PCode");
            dgvInventory.AddUserEntryColumns("BarCode");
            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("ProductDescription");

            dgvInventory.SortDisplayOrderColumns();

            // Clicking a header can't sort the grid, so rows keep the order in which they were
            // entered.
            foreach (DataGridViewColumn column in dgvInventory.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        #endregion

        #region - SetUserRights

        /// <summary>
        /// Only ever disables buttons and never enables them, so calling it twice, as the
        /// constructor and InitializeForm both do, gives the same result. A locked financial year
        /// blocks save, edit and delete outright and leaves print as it is. Otherwise each button
        /// follows its own right for FormCode.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "Locked")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }
        #endregion

        #region - GetNextVrNo
        /// <summary>
        /// To Get the Next Stock Adjustment Voucher Number
        /// </summary>
        private void GetNextVrNo()
        {
            // Fallback values: if the lookup leaves the ref arguments unchanged, the form shows an
            // empty prefix and number 1.
            string VrPrefix = "";
            Int64 Vrno = 1;

            // The current prefix text is passed in, which is why the constructor clears
            // txtVrPrefix before calling this.
            ZenbeVia.General.getLastVoucherNumber("", VOUCHERTYPE, txtVrPrefix.Text, false, ref VrPrefix, ref Vrno);

            txtVrPrefix.Text = VrPrefix;
            txtVrNumber.Text = Vrno.ToString();
        }
        #endregion

        #region - txtData_KeyDown
        /// <summary>
        /// Drives keyboard entry for the inventory grid through txtData. Arrow keys move between
        /// grid cells, Space cycles the unit in the Unit column, and Enter commits the text to the
        /// current cell according to that cell's column. Every exception is caught and discarded,
        /// so a failure ends the key handling silently, with any earlier steps already applied.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right and Left leave the cell only when the caret is already at the end or
                    // the start of the text, so otherwise the arrows still move within the text.
                    // Setting e.Handled stops the text box from also moving the caret.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn(); e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn(); e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // With the batch panel open, Down moves into the product list instead of to
                    // the next grid row.
                    if (!pnlProductBatches.Visible)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space steps to the product's next unit only in the Unit column and only when
                    // multiple units are allowed. The combo is given the row's batch and current
                    // unit. When NextUnitID differs from the current unit, the row takes the new
                    // unit ID, its name and the combo's standard-unit purchase price as Rate. An
                    // empty UnitID or ProductBatchID cell makes the conversion throw, and the
                    // catch absorbs it.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Unit")
                    {
                        if (chkAllowMultiUnit.Checked)
                        {
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                            int UID = cbProductUnits.NextUnitID;

                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != UID)
                            {
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = UID;
                                dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                            }
                        }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "BarCode":
                            // The typed barcode is stored in the cell before the lookup runs; an
                            // empty entry just moves on to the next column.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true, 0);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }

                            // Marking the key handled keeps Enter from reaching the text box, and
                            // the summary row display is set on again after the cell changes.
                            e.Handled = true;
                            dgvInventory.ShowAutoSummary = true;
                            break;
                        case "PCode":
                            // Same flow as the BarCode case, except that the lookup is called with
                            // false as its first argument.
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(false, 0);
                            else
                                dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            dgvInventory.ShowAutoSummary = true;
                            break;
                        case "Product":
                            // Enter does nothing here unless the product list is visible.
                            if (!dgvProduct.Visible)
                                break;

                            if (dgvProduct.Rows.Count > 0)
                            {
                                Int64 pID = 0;
                                var discount = "";
                                // If the product list has no current row, its first row is used.
                                var rowIndex = dgvProduct.CurrentRow == null ? 0 : dgvProduct.CurrentRow.Index;

                                // The product's ID and name go into the current inventory row, and
                                // the row's BatchId value is what LoadProductBatchGrid receives.
                                discount = dgvProduct.Rows[rowIndex].Cells["dgvpcmDiscount"].Value.ToString();
                                dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[rowIndex].Cells["ProductId"].Value;
                                dgvInventory.CurrentRow.Cells["ProductDescription"].Value = dgvProduct.Rows[rowIndex].Cells["Product"].Value;
                                pID = Convert.ToInt64(dgvProduct.Rows[rowIndex].Cells["BatchId"].Value);

                                LoadProductBatchGrid(pID);

                                // The product row's dgvpcmDiscount value is written to the Unit
                                // cell after the batch grid has loaded.
                                dgvInventory.CurrentRow.Cells["Unit"].Value = discount;

                                // When batches were found, the batch grid takes focus and the
                                // product list is hidden; when none were found, the product list
                                // stays open.
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();

                                    dgvProduct.Visible = false;
                                }
                            }

                            e.Handled = true;
                            dgvInventory.ShowAutoSummary = true;
                            break;
                        case "Qty":
                            // The quantity text goes through General.Val and is stored in the
                            // currency format, then entry moves on to the next column.
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        case "ProductDescription":
                            dgvInventory.CurrentCell.Value = txtData.Text;
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region - LoadProductBatchGrid
        /// <summary>
        /// Fills the batch grid for one product and returns true only when at least one batch row
        /// was loaded. The grid is emptied first, so a product without batches or a failed load
        /// leaves no earlier product's batches in it.
        /// </summary>
        private bool LoadProductBatchGrid(Int64 ProductID)
        {
            try
            {
                // Unbinding first means that an empty result or an exception leaves the grid
                // empty.
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                Int64 warehouseId = 0;

                // Both branches read the selected warehouse, and Convert.ToInt64 turns a null
                // SelectedValue into 0.
                if (cbWareHouse.Enabled)
                    warehouseId = Convert.ToInt64(cbWareHouse.SelectedValue);
                else
                    warehouseId = Convert.ToInt64(cbWareHouse.SelectedValue);

                // Batches are requested for the given ID in the chosen warehouse.
                ds = new Products().GetProductBatches(ProductID, warehouseId);

                // Both the table and its rows are checked before the grid is filled.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        // The grid is stretched to the full width of the panel and aligned to its
                        // left edge, and the barcode and code columns are hidden from the list.
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["BarCode"].Visible = false;
                        dgvProductBatches.Columns["PCode"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }

            return false;
        }
        #endregion
    }
}
