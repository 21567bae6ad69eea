/*
 * Shows a grid of pending products for one branch, filtered by salesman, route, party ledger and a
 * date range, and opens a per-product detail report on double-click. Load and Refresh both call
 * GetConsoleData, which queries the inventory transaction layer and rebinds the grid; any error it
 * passes on is discarded by those handlers. The public filter fields are read on each query and
 * forwarded unchanged to the detail form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmConsoleReport : ReportForm
    {
        #region Variables
    
        public Int64 ShowLastTransMasterID = 0;
        public List<Int64> InvMastersRpt = new List<Int64>();
        public int salesManaID;
        public int SelectedpartyLedgerID;
        public int salesManID;
        public int RouteID = -1;
        public DateTime dtpfrom;
        public DateTime dtpto;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public frmConsoleReport()
        {
            InitializeComponent();
            this.MdiParent = ZenbeVia.General.objFrmMain; ;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            // Set after InitializeComponent, which blanks FormCode, so these values are the ones
            // that stand.
            this.ReportCode = "C26BF89A-CFEE-49E5-BED4-757CA0F94930";
            this.FormCode = "E2904C5E-43D9-4CE5-B938-33EB1B515328";
            dgvReport.ControlCode = "87B8B3BF-3CD0-4ADA-AB4F-CC2F2C94A650";
            dgvReport.GridViewCode = "1921883E-C8D1-4782-B09D-2EC60767B87C";
            lblReportTitle.Text = "CONSOLE REPORT";
        }
        private void GetConsoleData()
        {
            try
            {
                DataView dv = new DataView();
                IxdeNex.Transaction.InventoryTransactionMaster objInventoryTrans = new IxdeNex.Transaction.InventoryTransactionMaster();
                // Date arguments go in as dtpto then dtpfrom, the same order used when opening the
                // detail form.
                DataSet DS = objInventoryTrans.SelectPendingTransProductfroConsole(ZenbeVia.General.BRANCHID, salesManaID, RouteID, SelectedpartyLedgerID, dtpto, dtpfrom);
                dv = DS.Tables[0].DefaultView;
                DataTable tbl = new DataTable();
                tbl = dv.ToTable();
                dgvReport.DataSource = tbl;
                // ProductId is hidden but kept, since the double-click handler reads it; a missing
                // column makes this lookup throw, and the catch passes that on.
                dgvReport.Columns["ProductId"].Visible = false;
                dgvReport.Columns["Column1"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

            }
            catch (Exception ex)
            {
                throw;
            }
        }
        #endregion
        private void frmConsoleReport_Load(object sender, EventArgs e)
        {
            try
            {
                GetConsoleData();
            }
            catch (Exception ex)
            {
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                GetConsoleData();

            }
            catch (Exception ex)
            {
            }
        }
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // Reads the hidden ProductId of the current row rather than e.RowIndex, prefixing
                // DefaultReportNoneValue before conversion; the detail form gets the same filters
                // as this report.
                int ProductId = Convert.ToInt32(ZenbeVia.General.DefaultReportNoneValue + dgvReport.CurrentRow.Cells["ProductId"].FormattedValue.ToString());
                frmconsoleDetailReport frm = new frmconsoleDetailReport(ProductId, salesManaID, RouteID, SelectedpartyLedgerID, dtpto, dtpfrom);
                frm.Show();

            }
            catch (Exception ex)
            {
                throw;
            }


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
        /// Load is hooked here, so the first query runs when the form is first shown.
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
            this.Name = "frmConsoleReport";
            this.Text = "Console Report";
            this.Load += new System.EventHandler(this.frmConsoleReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
