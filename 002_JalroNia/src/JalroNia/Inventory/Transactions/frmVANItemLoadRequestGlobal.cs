/*
 * Lets a user choose a warehouse, load its products with an editable quantity, and save the rows
 * with a positive quantity as one master record plus one detail per row inside a single database
 * transaction. VOUCHERTYPE and RightName drive numbering, the add-right check, loading and saving.
 * In the five-argument constructor, this() has already numbered and checked rights with the
 * defaults before those fields are overridden. Showing a saved voucher makes the grid read-only
 * and disables Save. Clear turns editing back on and takes a fresh number.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IxdeNex.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Item load request of a van: the products of a warehouse (Products.LoadProductsForItemLoadRequest)
    /// with the quantity asked for each. Saved as a "StockTransferIn" voucher that moves no stock;
    /// the dispatch made against it later (frmsSalesToDamage) reads it back through
    /// LoadItemLoadRequestDetails. Opened with a voucher number (TransactionInvoker) it shows that
    /// request.
    /// </summary>
    public partial class frmVANItemLoadRequestGlobal : ZenbeVia.Windows.Forms.Form
    {
        private string VOUCHERTYPE = "StockTransferIn";
        private string RightName = "StockTransferIn";
        /// <summary>
        /// Quantity is the only editable grid column and the filter that picks rows to save.
        /// </summary>
        private const string QuantityColumn = "Quantity";

        public frmVANItemLoadRequestGlobal()
        {
            InitializeComponent();
            // A SoftwareDate of DateTime.MinValue counts as unset, so today's date is used
            // instead.
            dtpTransDate.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            ClearControls();
        }

        /// <summary>
        /// Shows a saved request. ConvertKey names the conversion the voucher came from
        /// ("StockTransferInToStockTransferIn"); RightName is the right that allows a new save.
        /// </summary>
        public frmVANItemLoadRequestGlobal(string VoucherType, string VoucherPrefix, string ConvertKey, string RightName, long VoucherNumber)
            : this()
        {
            if (!string.IsNullOrEmpty(VoucherType)) VOUCHERTYPE = VoucherType;
            if (!string.IsNullOrEmpty(RightName)) this.RightName = RightName;
            // If no voucher is found, the fresh number that this() assigned stays on screen.
            LoadVoucher(VoucherPrefix, VoucherNumber);
        }

        private void ClearControls()
        {
            dgvItems.DataSource = null;
            // The prefix is emptied before GetNextVrNo because the current prefix text is passed
            // into the number lookup.
            txtRemarks.Text = "";
            txtVrPrefix.Text = "";
            GetNextVrNo();
            btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(RightName);
        }

        private void GetNextVrNo()
        {
            string prefix = "";
            long No = 1;
            // prefix and No start as "" and 1 and are passed by ref. Whatever they hold on return
            // is shown.
            General.getLastVoucherNumber("", VOUCHERTYPE, txtVrPrefix.Text, true, ref prefix, ref No);
            txtVrPrefix.Text = prefix;
            txtVrNumber.Text = No.ToString();
        }

        private void LoadVoucher(string VoucherPrefix, long VoucherNumber)
        {
            InventoryTransactionMaster master = new InventoryTransactionMaster();
            master.VoucherType = VOUCHERTYPE;
            master.VoucherForm = "";
            master.VoucherPrefix = VoucherPrefix;
            master.VoucherNumber = VoucherNumber.ToString();
            DataSet ds = master.LoadInvTransactionMasterByVouchNo(false, 0);
            // No matching voucher leaves the form as ClearControls set it.
            if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow row = ds.Tables[0].Rows[0];
            long masterID = Convert.ToInt64(row["InvTransactionMasterID"].ToString());
            txtVrPrefix.Text = VoucherPrefix;
            txtVrNumber.Text = VoucherNumber.ToString();
            if (row.Table.Columns.Contains("TransactionDate") && row["TransactionDate"] != DBNull.Value)
                dtpTransDate.Value = Convert.ToDateTime(row["TransactionDate"]);
            cbWarehouse.SelectedValue = row["FromGoDownID"].ToString();
            txtRemarks.Text = row["Remarks"].ToString();
            DataSet details = master.LoadItemLoadRequestDetails(masterID);
            if (details.Tables.Count > 0)
                dgvItems.DataSource = details.Tables[0];
            // Locks the shown request against edits and a repeat save until Clear is pressed.
            dgvItems.ReadOnly = true;
            btnSave.Enabled = false;
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (cbWarehouse.SelectedValue == null)
            {
                // With no warehouse chosen the focus moves to the combo and nothing loads.
                cbWarehouse.Focus();
                return;
            }
            DataTable dt = new Products().LoadProductsForItemLoadRequest(cbWarehouse.SelectedValue.ToString());
            // When the product query returns no Quantity column, a double column is added, so
            // every row starts with no quantity.
            if (!dt.Columns.Contains(QuantityColumn))
                dt.Columns.Add(QuantityColumn, typeof(double));
            dgvItems.ReadOnly = false;
            dgvItems.DataSource = dt;
            // Every column except Quantity is made read-only, so only quantities can be typed.
            foreach (DataGridViewColumn col in dgvItems.Columns)
                col.ReadOnly = col.Name != QuantityColumn;
        }

        private static string Cell(DataRow row, string column)
        {
            // A missing column yields "" instead of an exception, so rows lacking ProductBatchID
            // or ItemRate still reach General.Val.
            return row.Table.Columns.Contains(column) ? row[column].ToString() : "";
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataTable dt = dgvItems.DataSource as DataTable;
            if (dt == null || cbWarehouse.SelectedValue == null)
                return;
            // Commits the cell being edited so its typed quantity is in the DataTable before
            // filtering.
            dgvItems.EndEdit();
            // Only rows with a quantity above zero are saved. Quantities 5, blank and 0 keep just
            // the first row.
            DataRow[] rows = Array.FindAll(dt.Select(), r => General.Val(Cell(r, QuantityColumn)) > 0);
            if (rows.Length == 0)
            {
                General.ShowMessageBox("Enter the quantity of the items to load", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (!ZenbeVia.DB.BeginTrans(""))
            {
                General.ShowMessageBox("Database busy try again", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            long warehouseID = Convert.ToInt64(cbWarehouse.SelectedValue.ToString());
            DateTime date = dtpTransDate.Value.Date;
            InventoryTransactionMaster master = new InventoryTransactionMaster();
            master.VoucherType = VOUCHERTYPE;
            master.VoucherForm = "";
            master.VoucherPrefix = txtVrPrefix.Text;
            master.VoucherNumber = txtVrNumber.Text;
            master.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
            // Every date field of the master gets the same day, with the time part dropped.
            master.TransactionDate = master.TransactionTime = master.OrderDate = master.QuotationDate = date;
            master.DueDate = master.DeliveryDate = master.PurchaseInvoiceDate = master.DespatchDate = date;
            master.FromWarehouseID = warehouseID;
            master.Remarks = txtRemarks.Text;
            // Both master and details are saved with StockUpdate false, so no stock is moved.
            master.StockUpdate = false;
            long masterID = master.SaveMaster();
            bool saved = masterID > 0;
            // The loop stops at the first failed detail. saved then stays false and the whole
            // transaction is rolled back.
            for (int i = 0; saved && i < rows.Length; i++)
            {
                InventoryTransactionsDetails detail = new InventoryTransactionsDetails();
                detail.InvTransactionMasterID = masterID;
                detail.VoucherType = VOUCHERTYPE;
                detail.ProductID = Convert.ToInt64(General.Val(Cell(rows[i], "ProductID")));
                detail.ProductBatchID = Convert.ToInt64(General.Val(Cell(rows[i], "ProductBatchID")));
                detail.UnitID = Convert.ToInt32(General.Val(Cell(rows[i], "UnitID")));
                detail.Quantity = General.Val(Cell(rows[i], QuantityColumn));
                detail.UnitPrice = General.Val(Cell(rows[i], "ItemRate"));
                // Gross, net value and net amount all equal quantity × price, so 4 × 12.5 gives
                // 50.
                detail.GrossValue = detail.NetAmount = detail.NetValue = detail.Quantity * detail.UnitPrice;
                detail.WareHouseID = warehouseID;
                detail.StockUpdate = false;
                saved = detail.SaveDetails() > 0;
            }
            // A failed commit also falls into the rollback branch. On success ClearControls
            // empties the grid and fetches the next number.
            if (saved && ZenbeVia.DB.CommitTrans())
            {
                General.ShowMessageBox("Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                ClearControls();
            }
            else
            {
                ZenbeVia.DB.RollbackTrans();
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clear re-enables grid editing that LoadVoucher switched off. ClearControls then
            // re-checks the add right for Save.
            dgvItems.ReadOnly = false;
            ClearControls();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
