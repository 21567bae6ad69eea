/*
 * Lists the pending transactions for one product under the salesman, route, ledger and date
 * filters handed over by the console report, and opens the underlying sale invoice on
 * double-click. The constructor stores the filters in private fields that GetConsoleDetaileData
 * reads on Load and on Refresh; that method rebinds the grid and calls HideColumns.
 * InvokeTransaction reads voucher details from the current row and passes them to a
 * TransactionInvoker, which shows the transaction form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmconsoleDetailReport : ReportForm
    {

        #region variables

        int ProductID;
        int SalesManId;
        int RouteIDs;
        int LedgerID;
        DateTime frmdtpto;
        DateTime dtpfrm;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Filters are fixed at construction; Refresh reruns the same query rather than taking new
        /// values.
        /// </summary>
        public frmconsoleDetailReport(int ProductIDS, int salesManaID, int RouteID, int SelectedpartyLedgerID, DateTime dtpto, DateTime dtpfrom)
        {

            InitializeComponent();
            MdiParent = ZenbeVia.General.objFrmMain;
            ProductID = ProductIDS;
            SalesManId = salesManaID;
            RouteIDs = RouteID;
            LedgerID = SelectedpartyLedgerID;
            frmdtpto = dtpto;
            dtpfrm = dtpfrom;
            lblReportTitle.Text = "CONSOLE DETAIL REPORT";
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            ReportCode = "729E7C19-2CD1-4419-BF2C-A6D7B4E70BE3";
            this.FormCode = "C88B5E31-C0B7-451A-BCC6-FF555142406D";
            dgvReport.ControlCode = "3BF07174-F1B3-4E90-97CA-1C98F4DB9344";
            dgvReport.GridViewCode = "62810A3D-3CEF-4D5D-9600-398376D7A406";
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                GetConsoleDetaileData();
            }
            catch (Exception ex)
            {
            }
        }
        private void GetConsoleDetaileData()
        {
            try
            {
                DataView dv = new DataView();
                InventoryTransactionMaster objInventoryTrans = new InventoryTransactionMaster();
                // Errors in the query or the column lookups below are caught and discarded in this
                // method, so the grid keeps its previous contents and the callers, including Load,
                // see no exception.
                DataSet DS = objInventoryTrans.SelectPendingTransProductfroConsoleDetiles(ZenbeVia.General.BRANCHID, ProductID, SalesManId, RouteIDs, LedgerID, frmdtpto, dtpfrm);
                dv = DS.Tables[0].DefaultView;

                DataTable tbl = new DataTable();
                tbl = dv.ToTable();
                dgvReport.DataSource = tbl;
                HideColumns();
                dgvReport.Columns["PendingQuantity"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

            }
            catch (Exception ex)
            {
            }
        }
        private void HideColumns()
        {
            try
            {
                // Voucher fields stay in the grid, hidden, because InvokeTransaction reads
                // VoucherPrefix and FinancialYearID from the current row; Contains skips any name
                // the result lacks instead of throwing.
                string[] columns = { "VoucherNo", "VoucherPrefix", "VoucherType", "FinancialYearID", "BranchID" };
                foreach (string column in columns)
                {
                    if (dgvReport.Columns.Contains(column))
                    {
                        dgvReport.Columns[column].Visible = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        private void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix, VoucherType, VoucherNo, VoucherForm;
                string cmbVoucher = "";
                VoucherForm = dgvReport.CurrentRow.Cells["VoucherForm"].FormattedValue.ToString();
                // Voucher type is fixed, so every row opens as a sale invoice whatever the hidden
                // VoucherType column holds.
                VoucherType = "Sale Invoice";
                VoucherPrefix = dgvReport.CurrentRow.Cells["VoucherPrefix"].FormattedValue.ToString();
                cmbVoucher = dgvReport.CurrentRow.Cells["Column1"].FormattedValue.ToString();
                cmbVoucher = dgvReport.CurrentRow.Cells["Column1"].FormattedValue.ToString();
                // The voucher number is the text before the first space of Column1; for "125 A"
                // VoucherNo becomes "125".
                string[] sp = cmbVoucher.Split(' ');
                VoucherNo = sp[0];
                // An empty cell makes Convert.ToInt64 throw, which the catch below discards, so
                // nothing opens.
                long FinancialYearID = Convert.ToInt64("" + dgvReport.CurrentRow.Cells["FinancialYearID"].FormattedValue.ToString());
                // The invoker is created only when Val of the token is greater than zero, so a
                // token Val gives as zero or less opens nothing.
                if (ZenbeVia.General.Val(VoucherNo) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker objInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    objInvoker.VoucherForm = VoucherForm;
                    objInvoker.VoucherPrefix = VoucherPrefix;
                    objInvoker.VoucherType = VoucherType;
                    objInvoker.FinancialYearID = FinancialYearID;
                    objInvoker.VoucherNumber = Convert.ToInt64(VoucherNo);
                    objInvoker.ShowTransactionForm();

                }
            }
            catch (Exception ex)
            {

            }

        }
        #endregion
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // Works from the current row rather than e.RowIndex, so a double-click on a header
                // cell acts on whichever row is selected.
                InvokeTransaction();

            }
            catch (Exception ex)
            {
            }


        }

        private void frmconsoleDetailReport_Load(object sender, EventArgs e)
        {
            GetConsoleDetaileData();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// FormCode is blanked here and then replaced in the constructor; Load is hooked here so
        /// the query runs on first show.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            this.cbSearchType.Size = new System.Drawing.Size(132, 23);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.FormCode = "";
            this.Name = "frmconsoleDetailReport";
            this.Text = "Console Detail Report";
            this.Load += new System.EventHandler(this.frmconsoleDetailReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
