/*
 * Shows the stock ledger of one product by calling the stock book procedure once for each of the
 * product's batches in the branch. The per-batch results are combined into one table bound to the
 * grid. Callers set the public fields and then show the form; Load and Refresh both run
 * generateReport with the current field values. Options hands those values back to
 * frmStockLedgerDialog and closes this report.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Stock ledger of one product: every inward and outward movement of its batches in the
    /// branch between FromDate and ToDate, from the stock book the product summary also shows.
    /// With ShowBatchwise only the batch of Autobarcode is listed. The stock reports open it on a
    /// double-click; frmStockLedgerDialog opens it from the menu.
    /// </summary>
    public partial class frmStockLedgerReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Public so that callers can set the options before Show; generateReport reads them on
        /// every run.
        /// </summary>
        public long ProductID;
        public long WarehouseID;
        public bool ShowBatchwise;
        public string Autobarcode = "";
        public string Warehouse = "";
        public string ProductName1 = "";
        public DateTime FromDate;
        public DateTime ToDate;

        public frmStockLedgerReport()
        {
            InitializeComponent();
            // Defaults that a caller replaces before the form loads.
            FromDate = General.FINANCIALPERIODFROM;
            ToDate = DateTime.Today;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            // The report runs on the first showing, so fields set after Show take effect only on
            // Refresh.
            this.Load += new EventHandler(frmStockLedgerReport_Load);
        }

        private void frmStockLedgerReport_Load(object sender, EventArgs e)
        {
            generateReport();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Only when ActivateIfOpened returns false for the dialog's name is the new dialog filled
        /// with this report's options and shown, and this report closed; otherwise this report
        /// stays open.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmStockLedgerDialog dlg = new frmStockLedgerDialog();
            if (!ActivateIfOpened(dlg.Name, ""))
            {
                dlg.dtpFromDate.Value = FromDate;
                dlg.dtpToDate.Value = ToDate;
                dlg.cbProduct.SelectedValue = ProductID;
                // A WarehouseID of 0 means no warehouse filter, so the checkbox stays unticked and
                // the combo disabled.
                if (WarehouseID > 0)
                {
                    dlg.chkWarehouse.Checked = true;
                    dlg.cbWarehouse.SelectedValue = WarehouseID;
                }
                dlg.MdiParent = this.MdiParent;
                dlg.Show();
                this.Close();
            }
        }

        /// <summary>
        /// The product's batches in this branch; with ShowBatchwise only the one of Autobarcode.
        /// </summary>
        private DataTable GetBatches()
        {
            DataTable batches = new DataTable();
            string query = "SELECT ProductBatchID FROM Master_ProductBatch WHERE ProductID = @ProductID AND BranchID = @BranchID";
            // Without ShowBatchwise or without an Autobarcode, every batch of the product in the
            // branch is returned.
            if (ShowBatchwise && !string.IsNullOrEmpty(Autobarcode))
                query += " AND AutoBarcode = @AutoBarcode";
            using (SqlConnection con = new SqlConnection(DB.DB_Connectionstring))   // the open connection's own string no longer holds the password
            using (SqlCommand cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@ProductID", ProductID);
                cmd.Parameters.AddWithValue("@BranchID", General.BRANCHID);
                // This condition must match the one that extended the query, so the parameter is
                // added exactly when the SQL names it.
                if (ShowBatchwise && !string.IsNullOrEmpty(Autobarcode))
                    cmd.Parameters.AddWithValue("@AutoBarcode", Autobarcode);
                new SqlDataAdapter(cmd).Fill(batches);
            }
            return batches;
        }

        public void generateReport()
        {
            // For example, product "Rice" and warehouse "Main" give "Stock Ledger : Rice (Main)
            // From …". With no warehouse, the bracket part is dropped.
            lblReportTitle.Text = "Stock Ledger : " + ProductName1 + (Warehouse != "" ? " (" + Warehouse + ")" : "") + " From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            this.Text = lblReportTitle.Text;
            try
            {
                DataTable ledger = null;
                // One stored-procedure call is made per batch, so a product with three batches
                // costs three round trips.
                foreach (DataRow batch in GetBatches().Rows)
                {
                    // WarehouseID is passed even when it is 0, leaving the procedure to read 0 as
                    // no warehouse filter.
                    object[,] param = { { "@BranchID", General.BRANCHID }, { "@FromDate", FromDate.Date }, { "@ToDate", ToDate.Date },
                                        { "@ProductBatchID", Convert.ToInt64(batch["ProductBatchID"]) }, { "@WarehouseID", WarehouseID } };
                    DataSet ds = DB.ExecuteQuery_SP("S_Rpt_StockBook", param);
                    if (ds.Tables.Count == 0)
                        continue;
                    // The first result is copied to supply the schema and rows, and later batches
                    // are merged into that copy.
                    if (ledger == null)
                        ledger = ds.Tables[0].Copy();
                    else
                        ledger.Merge(ds.Tables[0]);
                }
                // With no batches, or no result tables, ledger stays null and the grid is bound to
                // null.
                dgvReport.DataSource = ledger;
            }
            catch (Exception ex)
            {
                // Any failure, from either query, is shown as a message, and the grid keeps
                // whatever it showed before this run.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, 0, false);
            }
        }
    }
}
