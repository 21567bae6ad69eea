/*
 * Lists the products stocked in a chosen warehouse in a grid, lets the user edit the rows, and
 * posts the rows with differences as inventory transactions. btnShow_Click fills the grid through
 * LoadProductsByWarehouse, and CellValueChanged keeps one computed column up to date while the
 * user types. btnSave_Click sorts grid rows into dtExcess and dtShotrage, then for each table that
 * has rows it sets StockType and calls Save. Save writes a master record (SaveInvTranMaster) and
 * then its detail lines (SaveInvTransDetails), and btnSave_Click commits or rolls back through
 * ZenbeVia.DB. StockType, the two tables, the godown IDs and the voucher counters are form state
 * shared by these methods, and the voucher counters are first filled in the Load handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Summary description for frmStockAdjuster.
    /// </summary>
    public class frmStockAdjuster : ZenbeVia.Windows.Forms.Form
    {
        #region Controls

        /// <summary>
        /// Designer container, disposed in Dispose when the form is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenleTo.WarehouseCombo cbWareHouse;
        private ZenbeVia.Windows.Forms.Label label5;
        private System.Windows.Forms.ToolStripButton btnClear;
        private ZenbeVia.Windows.Forms.DataGridView dgvStockAdjuster;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn PhysicalQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SystemStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Difference;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private new System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private new System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profit;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromWhouseStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToWhouseStock;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        #endregion

        #region Variables
        /// <summary>
        /// Selects which table, voucher type and warehouse direction the save methods use.
        /// btnSave_Click assigns it just before each Save call, and both SaveInvTranMaster and
        /// SaveInvTransDetails compare against it.
        /// </summary>
        private string StockType = "";
        /// <summary>
        /// Rows for the first save pass, built by btnSave_Click from grid rows where one cell
        /// converts to a positive integer, and read by SaveInvTransDetails.
        /// </summary>
        private DataTable dtExcess = new DataTable();
        /// <summary>
        /// Rows for the second save pass, built from the remaining grid rows where another cell is
        /// non-zero.
        /// </summary>
        private DataTable dtShotrage = new DataTable();
        /// <summary>
        /// Starts at 1 and is replaced from the first result table of the stored procedure in
        /// SaveInvTranMaster, before it is used as the source warehouse of an excess posting.
        /// </summary>
        private int ExcessGodownID = 1;
        /// <summary>
        /// Starts at 1 and is replaced from the second result table of the same stored procedure,
        /// then used as the destination warehouse of a shortage posting.
        /// </summary>
        private int ShortageGodownID = 1;

        /// <summary>
        /// Filled from getLastVoucherNumber when the form loads, and incremented after each
        /// committed excess save so later saves in the same session get the next number.
        /// </summary>
        private long ExcessVrNo = 1;
        /// <summary>
        /// Filled the same way for the shortage voucher kind, and incremented after each committed
        /// shortage save.
        /// </summary>
        private long ShortageVrNo = 1;
        #endregion

        #region Constructor Function
        /// <summary>
        /// Only builds the controls. All event handlers are attached inside InitializeComponent, so
        /// the handlers below run only through that wiring.
        /// </summary>
        public frmStockAdjuster()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        #endregion

        #region Functions

        /// <summary>
        /// Rebuilds the grid from scratch for the selected warehouse, so any quantities already
        /// typed are lost. One more row than the product count is added, which leaves a blank row
        /// at the end. For example, 3 products give 4 grid rows, and the last one stays empty.
        /// </summary>
        private void btnShow_Click(object sender, System.EventArgs e)
        {
            dgvStockAdjuster.Rows.Clear();
            // A negative SelectedIndex means no warehouse is picked. The user gets a message, and
            // the grid stays empty because it was already cleared above.
            if (cbWareHouse.SelectedIndex < 0)
            {
                ZenbeVia.General.ShowMessageBox(JMvVQg.giusmRWwAFN(1100), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();
            DataSet d = new DataSet();
            // SelectedValue is converted to text and then to an int. A non-numeric value throws
            // here, outside any try block.
            d = objProducts.LoadProductsByWarehouse(Convert.ToInt32(cbWareHouse.SelectedValue.ToString()));
            if (d.Tables[0].Rows.Count > 0)
            {
                // Rows.Add(int) appends that many empty rows in one call, and the loop below fills
                // them by index.
                dgvStockAdjuster.Rows.Add(d.Tables[0].Rows.Count + 1);
                for (int i = 0; i < d.Tables[0].Rows.Count; i++)
                {
                    // If any assignment in this block throws, the remaining cells of row i are
                    // left unfilled and the loop moves on to the next product instead of stopping.
                    try
                    {
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(1193)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(8013)].ToString();
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(3898)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(1269)].ToString();
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(8693)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(8632)].ToString();
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(8346)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(6101)].ToString();
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(4871)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(4960)].ToString();
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(1193)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(5996)].ToString();
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(3585)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(3623)].ToString();
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(8346)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(317)].ToString();
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(6185)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(618)].ToString();
                        // Every loaded row starts with this cell at 0, whatever the source data
                        // holds.
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(3889)].Value = 0;
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(8879)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(4285)].ToString();
                        // The negation has its own try block, so a value that cannot be parsed
                        // leaves this cell unset while the rest of the row still fills. For
                        // example, "12.5" is written as "-12.5".
                        try
                        {
                            dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(6101)].Value = (0 - Convert.ToDouble(d.Tables[0].Rows[i][sVv5MZ.PesJ5C(8013)].ToString())).ToString();
                        }
                        catch (Exception)
                        {
                        }
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(6863)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(1625)].ToString();
                        dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(3477)].Value = d.Tables[0].Rows[i][sVv5MZ.PesJ5C(6633)].ToString();

                    }
                    catch (Exception)
                    {
                    }

                }
            }
        }

        /// <summary>
        /// Fills the warehouse combo, then reads the last voucher number for two voucher kinds.
        /// These are the starting values of ExcessVrNo and ShortageVrNo.
        /// </summary>
        private void frmStockAdjuster_Load(object sender, System.EventArgs e)
        {
            cbWareHouse.RefreshWarehouse(true);
            String str = "";
            Int64 LstVNo = 1;
            // LstVNo and str are passed by ref and reused. The second call overwrites LstVNo, so
            // each value is copied to its field right after its own call.
            ZenbeVia.General.getLastVoucherNumber("", sVv5MZ.PesJ5C(3915), "", false, ref str, ref LstVNo);
            ExcessVrNo = LstVNo;
            ZenbeVia.General.getLastVoucherNumber("", sVv5MZ.PesJ5C(5484), "", false, ref str, ref LstVNo);
            ShortageVrNo = LstVNo;
        }

        private void dgvStockAdjuster_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (this.dgvStockAdjuster.Columns[e.ColumnIndex].Name == sVv5MZ.PesJ5C(8661))
            {
                // The values are read from and written to CurrentRow, not to the row index carried
                // in e.
                dgvStockAdjuster.CurrentRow.Cells[sVv5MZ.PesJ5C(4189)].Value = (Convert.ToDouble(dgvStockAdjuster.CurrentRow.Cells[sVv5MZ.PesJ5C(3915)].Value) - Convert.ToDouble(dgvStockAdjuster.CurrentRow.Cells[sVv5MZ.PesJ5C(224)].Value)).ToString();
            }
        }

        /// <summary>
        /// Moves the grid rows into the two tables, then saves each non-empty table as a separate
        /// transaction.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // DataTable.Clear removes rows but keeps columns. On every save after the first, the
            // column names already exist, so the first Columns.Add throws and the catch below
            // leaves the existing schema in place.
            dtShotrage.Clear();
            dtExcess.Clear();
            try
            {
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(2826));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(6334));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(6742));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(858));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(2543));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(2201));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(7301));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(4814));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(4166));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(7593));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(8013));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(2026));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(5947));
                dtExcess.Columns.Add(sVv5MZ.PesJ5C(7801));

                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(960));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(6011));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(5796));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(3173));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(3912));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(3294));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(5745));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(7987));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(7305));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(2615));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(4189));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(3585));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(224));
                dtShotrage.Columns.Add(sVv5MZ.PesJ5C(288));
            }
            catch (Exception)
            {

            }

            // Each counter is the index of the row just appended to its table, so cells can be set
            // by name on that row.
            int counterExcess = 0;
            int counterShortage = 0;

            // Every grid row is checked, including the blank trailing row. Convert.ToInt64 of a
            // null cell gives 0, so a blank row passes neither test and goes into neither table.
            for (int i = 0; i < dgvStockAdjuster.Rows.Count; i++)
            {
                if (Convert.ToInt64(dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(9108)].Value) > 0)
                {
                    // Rows.Add(1) appends a row with 1 in its first column. The named columns are
                    // then filled one by one from the grid cells.
                    dtExcess.Rows.Add(1);
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(960)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(5266)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(6749)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(9451)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(6732)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(1122)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(618)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(6672)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(3602)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(1876)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(7593)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(397)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(6334)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(8095)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(817)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(7993)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(7169)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(8346)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(1193)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(8660)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(8915)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(4187)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(9273)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(4166)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(7814)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(4187)].Value;
                    dtExcess.Rows[counterExcess][sVv5MZ.PesJ5C(7801)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(7801)].Value;
                    counterExcess++;
                }
                else if (Convert.ToInt64(dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(4189)].Value) != 0)
                {
                    dtShotrage.Rows.Add(1);
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(3912)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(8735)].Value;
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(3294)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(1122)].Value;
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(3925)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(3076)].Value;
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(5745)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(3602)].Value;
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(2525)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(2063)].Value;
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(2609)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(1078)].Value;
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(8175)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(3076)].Value;
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(7585)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(4871)].Value;
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(5846)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(3585)].Value;
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(8186)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(4187)].Value;
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(2358)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(7593)].Value;
                    // The quantity is stored negated. For example, a cell holding -4 becomes "4"
                    // in the table.
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(6813)] = (Convert.ToDouble(dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(253)].Value) * -1).ToString();
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(3480)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(288)].Value;
                    dtShotrage.Rows[counterShortage][sVv5MZ.PesJ5C(2633)] = dgvStockAdjuster.Rows[i].Cells[sVv5MZ.PesJ5C(8013)].Value;
                    counterShortage++;
                }
            }

            #region Excess Save
            // Excess rows are posted before shortage rows. Each pass commits or rolls back on its
            // own, so one pass can succeed while the other fails.
            if (dtExcess.Rows.Count > 0)
            {
                // StockType has to be assigned before Save, because both save methods decide on it
                // what to write.
                StockType = sVv5MZ.PesJ5C(133);
                long i = Save();
                // Save returns the new master ID when the master and all its detail lines were
                // written, and -1 otherwise.
                if (i > 0)
                {
                    ZenbeVia.DB.CommitTrans();
                    ExcessVrNo++;
                    // The grid is cleared only after a commit. If the save fails, the rows stay in
                    // the grid so the user can try again.
                    dgvStockAdjuster.Rows.Clear();
                }
                else
                {
                    // On failure the voucher counter is not advanced, so the next attempt reuses
                    // the same number.
                    ZenbeVia.DB.RollbackTrans();
                }
            }

            #endregion
            #region Shortage Save
            if (dtShotrage.Rows.Count > 0)
            {
                // The same steps as the excess pass, with the shortage value in StockType so the
                // save methods pick dtShotrage.
                StockType = sVv5MZ.PesJ5C(2606);
                long i = Save();
                if (i > 0)
                {
                    ZenbeVia.DB.CommitTrans();
                    ShortageVrNo++;
                    dgvStockAdjuster.Rows.Clear();
                }
                else
                {
                    ZenbeVia.DB.RollbackTrans();
                }
            }
            #endregion
        }

        /// <summary>
        /// Saves in two steps: the master first, then the details, only when the master returned a
        /// positive ID. The result is the master ID on full success and -1 in every other case,
        /// including an exception while writing details. SaveInvTranMaster catches its own
        /// exceptions and returns 0.
        /// </summary>
        private long Save()
        {
            long lngReturn = -1;
            long InvMasterID = SaveInvTranMaster();
            if (InvMasterID > 0)
            {
                try
                {
                    if (SaveInvTransDetails(InvMasterID) > 0)
                    {
                        lngReturn = InvMasterID;
                    }
                }
                catch (Exception)
                {
                    lngReturn = -1;
                }
            }
            return lngReturn;
        }

        /// <summary>
        /// Builds and saves a single master record for the current StockType. Nearly every field
        /// gets a fixed zero, empty or default value, and the dates come from dtpTransDate. It
        /// returns SaveMaster's result, or 0 if anything throws, including an empty result from the
        /// stored procedure.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long lngReturn = 0;
            IxdeNex.Transaction.InventoryTransactionMaster objInvTranMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                DataSet d = new DataSet();
                // The stored procedure takes the current branch ID as its only parameter.
                System.Object[,] aParam = { { sVv5MZ.PesJ5C(2678), ZenbeVia.General.BRANCHID } };
                d = ZenbeVia.DB.ExecuteQuery_SP(sVv5MZ.PesJ5C(6861), aParam);

                // The first row of the first result table gives ExcessGodownID, and the first row
                // of the second table gives ShortageGodownID. If either table has no rows, an
                // exception is thrown and the method returns 0.
                ExcessGodownID = Convert.ToInt32(d.Tables[0].Rows[0][sVv5MZ.PesJ5C(2821)].ToString());
                ShortageGodownID = Convert.ToInt32(d.Tables[1].Rows[0][sVv5MZ.PesJ5C(8362)].ToString());

                objInvTranMaster.InvTransactionMasterID = 0;
                objInvTranMaster.TransactionDate = dtpTransDate.Value;
                objInvTranMaster.ActiveStatus = true;

                string str;
                // The chained assignment gives all four address lines the empty string. The local
                // str only ends the chain.
                objInvTranMaster.Address4 = objInvTranMaster.Address3 = objInvTranMaster.Address2 = objInvTranMaster.Address1 = str = "";
                objInvTranMaster.AdjustmentAmount = 0;
                objInvTranMaster.AdjustMentType = sVv5MZ.PesJ5C(976);
                double dbl;
                // Sets four amount fields to 0 in one chain. dbl is a throwaway local.
                objInvTranMaster.Amount = objInvTranMaster.BillDiscount = objInvTranMaster.CashReceived = objInvTranMaster.CashReturned = dbl = 0;
                objInvTranMaster.PartyName = "";
                objInvTranMaster.DeliveryDate = dtpTransDate.Value.Date;
                objInvTranMaster.DeliveryManID = 0;
                objInvTranMaster.DeliveryNoteNumber = "";
                objInvTranMaster.DespatchDocumentNumber = "";
                // DriverID copies DeliveryManID, which was set to 0 just above.
                objInvTranMaster.DriverID = objInvTranMaster.DeliveryManID;
                objInvTranMaster.DueDays = 0;
                objInvTranMaster.EmployeeID = 1;
                objInvTranMaster.EmployeeIncentive = 0;
                objInvTranMaster.GatePassNo = "";
                long lng;
                // Ledger IDs and the order number are all set to 0 through the chain.
                objInvTranMaster.InventoryLedgerID = objInvTranMaster.LedgerID = objInvTranMaster.OrderNumber = lng = 0;
                objInvTranMaster.PurchaseInvoiceNumber = "";
                objInvTranMaster.QuotationNumber = 0;
                objInvTranMaster.ReferalAgentID = 0;
                objInvTranMaster.Remarks = sVv5MZ.PesJ5C(3832);
                objInvTranMaster.RoundAmount = 0;
                // SalesManID copies EmployeeID, which is 1.
                objInvTranMaster.SalesManID = objInvTranMaster.EmployeeID;
                objInvTranMaster.EmployeeIncentive = 0;
                objInvTranMaster.DueDate = dtpTransDate.Value;
                objInvTranMaster.OrderDate = dtpTransDate.Value;
                objInvTranMaster.PurchaseInvoiceDate = dtpTransDate.Value;
                objInvTranMaster.QuotationDate = dtpTransDate.Value;
                objInvTranMaster.DespatchDate = dtpTransDate.Value;
                // If StockType matches neither branch, the warehouse and voucher fields are not
                // set by this method.
                if (StockType == sVv5MZ.PesJ5C(3290))
                {
                    objInvTranMaster.FromWarehouseID = ExcessGodownID;
                    // SelectedValue?.ToString() gives null when nothing is selected, and string
                    // concatenation treats null as empty. The whole string is then parsed as an
                    // Int64, which throws if it is not numeric. An exception here is caught below
                    // and the method returns 0.
                    objInvTranMaster.ToWarehouseID = Convert.ToInt64(sVv5MZ.PesJ5C(2885) + cbWareHouse.SelectedValue?.ToString());
                    // The voucher numbers are read once, when the form loads, and are advanced
                    // after each committed save.
                    objInvTranMaster.VoucherNumber = ExcessVrNo.ToString();
                    objInvTranMaster.VoucherPrefix = "";
                    objInvTranMaster.VoucherType = sVv5MZ.PesJ5C(5314);
                }
                else if (StockType == sVv5MZ.PesJ5C(8542))
                {
                    // For a shortage, stock moves from the selected warehouse into
                    // ShortageGodownID. For an excess (the branch above), it moves from
                    // ExcessGodownID into the selected warehouse.
                    objInvTranMaster.FromWarehouseID = Convert.ToInt64(sVv5MZ.PesJ5C(236) + cbWareHouse.SelectedValue?.ToString());
                    objInvTranMaster.ToWarehouseID = ShortageGodownID;
                    objInvTranMaster.VoucherNumber = ShortageVrNo.ToString();
                    objInvTranMaster.VoucherPrefix = "";
                    objInvTranMaster.VoucherType = sVv5MZ.PesJ5C(4164);
                }
                objInvTranMaster.DespatchDocumentNumber = "";
                objInvTranMaster.VoucherForm = "";
                // TotalGross appears twice in the chain. All the named totals end up at 0.
                objInvTranMaster.GrandTotal = objInvTranMaster.TotalGross = objInvTranMaster.VatAmount = objInvTranMaster.TotalDiscount = objInvTranMaster.TotalGross = dbl = 0;
                objInvTranMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                // The value from SaveMaster becomes the master ID, and Save treats only a positive
                // value as success.
                lngReturn = objInvTranMaster.SaveMaster();
            }
            catch (Exception)
            {
                lngReturn = 0;
            }

            return lngReturn;
        }

        /// <summary>
        /// Writes one detail record for each row of the table chosen by StockType, reusing the same
        /// details object for every line. Stops at the first line that fails and returns its
        /// result, otherwise the result of the last SaveDetails call. An empty table returns 0, and Save()
        /// treats that as a failure.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long lngReturn = 0;
            // A single details object is reused for every line. Each iteration assigns its fields
            // again before calling SaveDetails.
            IxdeNex.Transaction.InventoryTransactionsDetails objInvDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            objInvDetails.InvTransactionMasterID = MasterID;
            DataTable dt = new DataTable();
            // If StockType matches neither branch, dt stays the new empty table, the loop never
            // runs, and the method returns 0.
            if (StockType == sVv5MZ.PesJ5C(4485))
            {
                dt = dtExcess;
                objInvDetails.VoucherType = sVv5MZ.PesJ5C(3865);
            }
            else if (StockType == sVv5MZ.PesJ5C(317))
            {
                dt = dtShotrage;
                objInvDetails.VoucherType = sVv5MZ.PesJ5C(484);
            }
            for (int iCounter = 0; iCounter < dt.Rows.Count; iCounter++)
            {
                // A blank value in this column ends the loop early, so the rows after it are not
                // saved. The result then stays at the previous line's value, or 0 if this is the
                // first row.
                if (dt.Rows[iCounter][sVv5MZ.PesJ5C(4870)].ToString() == "")
                {
                    break;
                }
                // Convert.ToInt64 on an empty or non-numeric string throws, and nothing in this
                // method catches it, so the exception reaches Save().
                objInvDetails.ProductBatchID = Convert.ToInt64(dt.Rows[iCounter][sVv5MZ.PesJ5C(4871)].ToString());
                objInvDetails.ProductID = Convert.ToInt64(dt.Rows[iCounter][sVv5MZ.PesJ5C(3032)].ToString());
                objInvDetails.Quantity = ZenbeVia.General.Val(dt.Rows[iCounter][sVv5MZ.PesJ5C(2268)].ToString());
                objInvDetails.UnitPrice = 0;
                objInvDetails.UnitID = Convert.ToInt32(dt.Rows[iCounter][sVv5MZ.PesJ5C(5082)].ToString());
                objInvDetails.DiscountPer1 = 0;
                objInvDetails.DiscountAmt1 = 0;
                objInvDetails.CostPerItem = ZenbeVia.General.Val(dt.Rows[iCounter][sVv5MZ.PesJ5C(4947)].ToString());
                objInvDetails.VatPercentage = 0;
                objInvDetails.TotalVatAmount = 0;
                objInvDetails.GrossValue = 0;
                objInvDetails.NetValue = 0;
                objInvDetails.NetAmount = 0;
                objInvDetails.ProductDescription = "";
                objInvDetails.InvStatus = "";
                objInvDetails.MarginPer = 0;
                objInvDetails.MarginAmt = 0;
                objInvDetails.StdSalesPrice = ZenbeVia.General.Val(dt.Rows[iCounter][sVv5MZ.PesJ5C(9439)].ToString());
                objInvDetails.Specification = "";
                objInvDetails.CostPerItem = 0;
                objInvDetails.TotalProfit = 0;
                objInvDetails.BarcodeQty = 0;
                // Stays 0 when StockType matches neither branch below.
                long WarehouseID = 0;
                if (StockType == sVv5MZ.PesJ5C(5573))
                {
                    objInvDetails.FromWarehouseID = ExcessGodownID;
                    // Built the same way as in SaveInvTranMaster: a string is concatenated with
                    // the selected warehouse value, then the text is parsed as a number.
                    objInvDetails.ToWarehouseID = Convert.ToInt32(sVv5MZ.PesJ5C(4947) + cbWareHouse.SelectedValue?.ToString());
                    WarehouseID = Convert.ToInt32(sVv5MZ.PesJ5C(5409) + cbWareHouse.SelectedValue?.ToString());

                }
                else if (StockType == sVv5MZ.PesJ5C(4162))
                {
                    // For a shortage line the selected warehouse is the source and
                    // ShortageGodownID the destination, which matches the master record.
                    objInvDetails.FromWarehouseID = Convert.ToInt32(sVv5MZ.PesJ5C(1145) + cbWareHouse.SelectedValue?.ToString());
                    objInvDetails.ToWarehouseID = ShortageGodownID;
                    WarehouseID = Convert.ToInt32(sVv5MZ.PesJ5C(7188) + cbWareHouse.SelectedValue?.ToString());
                }
                objInvDetails.WareHouseID = WarehouseID;
                lngReturn = objInvDetails.SaveDetails();
                // Stops at the first line that SaveDetails does not report as positive, so Save
                // sees that failing result.
                if (lngReturn <= 0)
                {
                    break;
                }
            }
            return lngReturn;
        }

        /// <summary>
        /// Deletes the clicked grid row when the click lands on the link column. The ColumnIndex
        /// check skips clicks that report no column.
        /// </summary>
        private void dgvStockAdjuster_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvStockAdjuster.Columns[e.ColumnIndex].Name == sVv5MZ.PesJ5C(6186))
                {
                    // Only the grid row is removed. dtExcess and dtShotrage are rebuilt from the
                    // grid on the next save, so the deleted line is not posted.
                    dgvStockAdjuster.Rows.RemoveAt(e.RowIndex);
                }
            }
        }

        /// <summary>
        /// Closes the form, and the Dispose override below then releases the components container.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empties the grid only. The voucher counters, the godown IDs and the tables keep their
        /// current values.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            dgvStockAdjuster.Rows.Clear();
        }

        /// <summary>
        /// Calls the Show handler directly with null arguments, which it never reads. This reloads
        /// the grid for the current warehouse and discards typed quantities.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            btnShow_Click(null, null);
        }
        #endregion

        #region Dispose Function
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, not during
            // finalization. The base class always gets the call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockAdjuster));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnLoad = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDate = new ZenbeVia.Windows.Forms.Label();
            this.cbWareHouse = new ZenleTo.WarehouseCombo();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.dgvStockAdjuster = new ZenbeVia.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PhysicalQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SystemStock = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Difference = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FromWhouseStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ToWhouseStock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.pnlMasters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockAdjuster)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSettings
            // 
            this.btnSettings.Image = global::JalroNia.Properties.Resources.settings;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = sVv5MZ.PesJ5C(7188);
            this.btnSettings.Size = new System.Drawing.Size(69, 20);
            this.btnSettings.Text = sVv5MZ.PesJ5C(6016);
            this.btnSettings.Visible = false;
            // 
            // btnBarcode
            // 
            this.btnBarcode.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Name = sVv5MZ.PesJ5C(2672);
            this.btnBarcode.Size = new System.Drawing.Size(70, 20);
            this.btnBarcode.Text = sVv5MZ.PesJ5C(6830);
            this.btnBarcode.Visible = false;
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = sVv5MZ.PesJ5C(4549);
            this.btnRemoveLine.Size = new System.Drawing.Size(95, 20);
            this.btnRemoveLine.Text = sVv5MZ.PesJ5C(2162);
            this.btnRemoveLine.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Image = global::JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = sVv5MZ.PesJ5C(8379);
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Text = sVv5MZ.PesJ5C(1262);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font(sVv5MZ.PesJ5C(9376), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(142, 225);
            this.txtData.Name = sVv5MZ.PesJ5C(7898);
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 132;
            this.txtData.Visible = false;
            // 
            // btnLoad
            // 
            this.btnLoad.Image = global::JalroNia.Properties.Resources.Redo;
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = sVv5MZ.PesJ5C(1189);
            this.btnLoad.Size = new System.Drawing.Size(53, 20);
            this.btnLoad.Text = sVv5MZ.PesJ5C(2809);
            this.btnLoad.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = sVv5MZ.PesJ5C(3420);
            this.btnRefresh.Size = new System.Drawing.Size(66, 20);
            this.btnRefresh.Text = sVv5MZ.PesJ5C(9400);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = sVv5MZ.PesJ5C(7396);
            this.btnPrint.Size = new System.Drawing.Size(52, 20);
            this.btnPrint.Text = sVv5MZ.PesJ5C(1151);
            this.btnPrint.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font(sVv5MZ.PesJ5C(9376), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = sVv5MZ.PesJ5C(1759);
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = sVv5MZ.PesJ5C(7285);
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = sVv5MZ.PesJ5C(5716);
            this.btnEdit.Size = new System.Drawing.Size(47, 20);
            this.btnEdit.Text = sVv5MZ.PesJ5C(9832);
            this.btnEdit.Visible = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = sVv5MZ.PesJ5C(5112);
            this.btnDelete.Size = new System.Drawing.Size(60, 20);
            this.btnDelete.Text = sVv5MZ.PesJ5C(1366);
            this.btnDelete.Visible = false;
            // 
            // pnlMasters
            // 
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.btnShow);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.lblDate);
            this.pnlMasters.Controls.Add(this.cbWareHouse);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Location = new System.Drawing.Point(0, 45);
            this.pnlMasters.Name = sVv5MZ.PesJ5C(4886);
            this.pnlMasters.Size = new System.Drawing.Size(840, 46);
            this.pnlMasters.TabIndex = 135;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject(sVv5MZ.PesJ5C(1165))));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(375, 3);
            this.btnShow.Name = sVv5MZ.PesJ5C(1026);
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 121;
            this.btnShow.Tag = sVv5MZ.PesJ5C(7735);
            this.btnShow.Text = sVv5MZ.PesJ5C(1722);
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = sVv5MZ.PesJ5C(3822);
            this.dtpTransDate.Font = new System.Drawing.Font(sVv5MZ.PesJ5C(9376), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(695, 3);
            this.dtpTransDate.Name = sVv5MZ.PesJ5C(4155);
            this.dtpTransDate.Size = new System.Drawing.Size(138, 21);
            this.dtpTransDate.TabIndex = 3;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.Font = new System.Drawing.Font(sVv5MZ.PesJ5C(9376), 10F);
            this.lblDate.Location = new System.Drawing.Point(628, 5);
            this.lblDate.Name = sVv5MZ.PesJ5C(3575);
            this.lblDate.Size = new System.Drawing.Size(36, 17);
            this.lblDate.TabIndex = 120;
            this.lblDate.Text = sVv5MZ.PesJ5C(5467);
            // 
            // cbWareHouse
            // 
            this.cbWareHouse.AllowEmptyString = true;
            this.cbWareHouse.AllowNonListItem = false;
            this.cbWareHouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWareHouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWareHouse.AutoFocusToPreviousControl = true;
            this.cbWareHouse.AutoFoucsToNextControl = true;
            this.cbWareHouse.ControlCode = null;
            this.cbWareHouse.ControlValue = null;
            this.cbWareHouse.FormattingEnabled = true;
            this.cbWareHouse.HasControlKeyPressed = false;
            this.cbWareHouse.Location = new System.Drawing.Point(140, 6);
            this.cbWareHouse.Name = sVv5MZ.PesJ5C(24);
            this.cbWareHouse.RefreshOnFocus = false;
            this.cbWareHouse.Size = new System.Drawing.Size(189, 21);
            this.cbWareHouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWareHouse.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(sVv5MZ.PesJ5C(9376), 10F);
            this.label5.Location = new System.Drawing.Point(44, 7);
            this.label5.Name = sVv5MZ.PesJ5C(8644);
            this.label5.Size = new System.Drawing.Size(75, 17);
            this.label5.TabIndex = 117;
            this.label5.Text = sVv5MZ.PesJ5C(8918);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = sVv5MZ.PesJ5C(7889);
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = sVv5MZ.PesJ5C(8418);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // dgvStockAdjuster
            // 
            this.dgvStockAdjuster.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvStockAdjuster.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStockAdjuster.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(sVv5MZ.PesJ5C(251), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStockAdjuster.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStockAdjuster.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStockAdjuster.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.PhysicalQty,
            this.Unit,
            this.SystemStock,
            this.ProductID,
            this.Difference,
            this.Cost,
            this.Brand,
            this.BrandID,
            this.MRP,
            this.UnitID,
            this.Rate,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.VatPerc,
            this.VatAmount,
            this.Total,
            this.Margin,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Profit,
            this.BatchCreated,
            this.BarcodePrinted,
            this.FromWhouseStock,
            this.ToWhouseStock,
            this.RemoveCol});
            this.dgvStockAdjuster.ControlCode = null;
            this.dgvStockAdjuster.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font(sVv5MZ.PesJ5C(9406), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockAdjuster.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStockAdjuster.FirstVisibleWritableColumnIndex = 0;
            this.dgvStockAdjuster.GridViewCode = null;
            this.dgvStockAdjuster.LastKey = System.Windows.Forms.Keys.None;
            this.dgvStockAdjuster.Location = new System.Drawing.Point(1, 96);
            this.dgvStockAdjuster.MoveToNextOnEnterKey = true;
            this.dgvStockAdjuster.Name = sVv5MZ.PesJ5C(1707);
            this.dgvStockAdjuster.RequiredColumnIndex = 0;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(sVv5MZ.PesJ5C(7419), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStockAdjuster.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvStockAdjuster.RowHeadersWidth = 30;
            this.dgvStockAdjuster.ShowAutoSummary = false;
            this.dgvStockAdjuster.ShowCellErrors = false;
            this.dgvStockAdjuster.ShowSummaryRow = false;
            this.dgvStockAdjuster.Size = new System.Drawing.Size(839, 386);
            this.dgvStockAdjuster.TabIndex = 131;
            this.dgvStockAdjuster.UserNavigation = true;
            this.dgvStockAdjuster.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockAdjuster_CellContentClick);
            this.dgvStockAdjuster.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvStockAdjuster_CellValueChanged);
            // 
            // PCode
            // 
            this.PCode.HeaderText = sVv5MZ.PesJ5C(4086);
            this.PCode.Name = sVv5MZ.PesJ5C(7955);
            this.PCode.ReadOnly = true;
            this.PCode.Width = 50;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = sVv5MZ.PesJ5C(2707);
            this.BarCode.Name = sVv5MZ.PesJ5C(4325);
            this.BarCode.Width = 60;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = sVv5MZ.PesJ5C(2535);
            this.ProductBatchID.Name = sVv5MZ.PesJ5C(7065);
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = sVv5MZ.PesJ5C(2611);
            this.Product.Name = sVv5MZ.PesJ5C(1122);
            this.Product.ReadOnly = true;
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 200;
            // 
            // PhysicalQty
            // 
            this.PhysicalQty.HeaderText = sVv5MZ.PesJ5C(2254);
            this.PhysicalQty.Name = sVv5MZ.PesJ5C(4838);
            // 
            // Unit
            // 
            this.Unit.HeaderText = sVv5MZ.PesJ5C(1068);
            this.Unit.Name = sVv5MZ.PesJ5C(1433);
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            // 
            // SystemStock
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = sVv5MZ.PesJ5C(365);
            dataGridViewCellStyle5.NullValue = null;
            this.SystemStock.DefaultCellStyle = dataGridViewCellStyle5;
            this.SystemStock.HeaderText = sVv5MZ.PesJ5C(1431);
            this.SystemStock.Name = sVv5MZ.PesJ5C(4877);
            this.SystemStock.ReadOnly = true;
            this.SystemStock.Width = 75;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = sVv5MZ.PesJ5C(724);
            this.ProductID.Name = sVv5MZ.PesJ5C(1496);
            this.ProductID.Visible = false;
            // 
            // Difference
            // 
            this.Difference.HeaderText = sVv5MZ.PesJ5C(3282);
            this.Difference.Name = sVv5MZ.PesJ5C(6440);
            this.Difference.ReadOnly = true;
            // 
            // Cost
            // 
            this.Cost.HeaderText = sVv5MZ.PesJ5C(140);
            this.Cost.Name = sVv5MZ.PesJ5C(5897);
            this.Cost.Width = 60;
            // 
            // Brand
            // 
            this.Brand.HeaderText = sVv5MZ.PesJ5C(4531);
            this.Brand.Name = sVv5MZ.PesJ5C(8614);
            this.Brand.ReadOnly = true;
            this.Brand.Width = 120;
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = sVv5MZ.PesJ5C(447);
            this.BrandID.Name = sVv5MZ.PesJ5C(8251);
            this.BrandID.Visible = false;
            // 
            // MRP
            // 
            this.MRP.HeaderText = sVv5MZ.PesJ5C(2139);
            this.MRP.Name = sVv5MZ.PesJ5C(5386);
            this.MRP.ReadOnly = true;
            this.MRP.Width = 65;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = sVv5MZ.PesJ5C(5930);
            this.UnitID.Name = sVv5MZ.PesJ5C(2250);
            this.UnitID.Visible = false;
            // 
            // Rate
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = sVv5MZ.PesJ5C(4324);
            this.Rate.DefaultCellStyle = dataGridViewCellStyle6;
            this.Rate.HeaderText = sVv5MZ.PesJ5C(1926);
            this.Rate.Name = sVv5MZ.PesJ5C(6254);
            this.Rate.Visible = false;
            this.Rate.Width = 60;
            // 
            // Gross
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = sVv5MZ.PesJ5C(4319);
            dataGridViewCellStyle7.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle7;
            this.Gross.HeaderText = sVv5MZ.PesJ5C(6543);
            this.Gross.Name = sVv5MZ.PesJ5C(4575);
            this.Gross.ReadOnly = true;
            this.Gross.Visible = false;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = sVv5MZ.PesJ5C(1873);
            dataGridViewCellStyle8.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle8;
            this.DiscPerc.HeaderText = sVv5MZ.PesJ5C(6303);
            this.DiscPerc.Name = sVv5MZ.PesJ5C(1929);
            this.DiscPerc.Visible = false;
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = sVv5MZ.PesJ5C(5489);
            dataGridViewCellStyle9.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle9;
            this.Discount.HeaderText = sVv5MZ.PesJ5C(1788);
            this.Discount.Name = sVv5MZ.PesJ5C(7523);
            this.Discount.Visible = false;
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = sVv5MZ.PesJ5C(5083);
            dataGridViewCellStyle10.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle10;
            this.NetValue.HeaderText = sVv5MZ.PesJ5C(1431);
            this.NetValue.Name = sVv5MZ.PesJ5C(2953);
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = sVv5MZ.PesJ5C(2129);
            dataGridViewCellStyle11.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle11;
            this.VatPerc.HeaderText = sVv5MZ.PesJ5C(2478);
            this.VatPerc.Name = sVv5MZ.PesJ5C(3067);
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = sVv5MZ.PesJ5C(655);
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle13;
            this.VatAmount.HeaderText = sVv5MZ.PesJ5C(3699);
            this.VatAmount.Name = sVv5MZ.PesJ5C(7622);
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            // 
            // Total
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle12.Format = sVv5MZ.PesJ5C(655);
            dataGridViewCellStyle12.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle12;
            this.Total.HeaderText = sVv5MZ.PesJ5C(6845);
            this.Total.Name = sVv5MZ.PesJ5C(62);
            this.Total.ReadOnly = true;
            this.Total.Visible = false;
            this.Total.Width = 75;
            // 
            // Margin
            // 
            this.Margin.HeaderText = sVv5MZ.PesJ5C(2851);
            this.Margin.Name = sVv5MZ.PesJ5C(5343);
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = sVv5MZ.PesJ5C(4780);
            this.SalesPrice.Name = sVv5MZ.PesJ5C(1118);
            this.SalesPrice.Width = 60;
            // 
            // Size
            // 
            this.Size.HeaderText = sVv5MZ.PesJ5C(4521);
            this.Size.Name = sVv5MZ.PesJ5C(4533);
            this.Size.Visible = false;
            this.Size.Width = 30;
            // 
            // StickerQty
            // 
            this.StickerQty.HeaderText = sVv5MZ.PesJ5C(7339);
            this.StickerQty.Name = sVv5MZ.PesJ5C(7248);
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // Profit
            // 
            this.Profit.HeaderText = sVv5MZ.PesJ5C(6604);
            this.Profit.Name = sVv5MZ.PesJ5C(6249);
            this.Profit.ReadOnly = true;
            this.Profit.Visible = false;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = sVv5MZ.PesJ5C(3644);
            this.BatchCreated.Name = sVv5MZ.PesJ5C(5601);
            this.BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = sVv5MZ.PesJ5C(7152);
            this.BarcodePrinted.Name = sVv5MZ.PesJ5C(344);
            this.BarcodePrinted.Visible = false;
            // 
            // FromWhouseStock
            // 
            this.FromWhouseStock.HeaderText = sVv5MZ.PesJ5C(8565);
            this.FromWhouseStock.Name = sVv5MZ.PesJ5C(2962);
            this.FromWhouseStock.Visible = false;
            this.FromWhouseStock.Width = 80;
            // 
            // ToWhouseStock
            // 
            this.ToWhouseStock.HeaderText = sVv5MZ.PesJ5C(7144);
            this.ToWhouseStock.Name = sVv5MZ.PesJ5C(802);
            this.ToWhouseStock.Visible = false;
            this.ToWhouseStock.Width = 80;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = sVv5MZ.PesJ5C(6492);
            this.RemoveCol.Name = sVv5MZ.PesJ5C(2553);
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = sVv5MZ.PesJ5C(5608);
            this.RemoveCol.ToolTipText = sVv5MZ.PesJ5C(5748);
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnClear,
            this.btnPrint,
            this.btnRefresh,
            this.btnLoad,
            this.btnBarcode,
            this.btnSettings,
            this.btnRemoveLine,
            this.btnClose});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = sVv5MZ.PesJ5C(336);
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(840, 36);
            this.tsButtons.TabIndex = 134;
            this.tsButtons.Text = sVv5MZ.PesJ5C(4690);
            // 
            // frmStockAdjuster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 482);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.dgvStockAdjuster);
            this.Controls.Add(this.tsButtons);
            this.KeyPreview = true;
            this.Name = sVv5MZ.PesJ5C(6430);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = sVv5MZ.PesJ5C(7897);
            this.Load += new System.EventHandler(this.frmStockAdjuster_Load);
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStockAdjuster)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
