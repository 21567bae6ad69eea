/*
 * Runs a stored procedure that lists fast moving products for the current branch, a date range and
 * an optional sales route, and shows the first result table in the report grid with a bold totals
 * row at the bottom. Callers set the public fields before the form loads. Load builds the title
 * from those fields and produces the report, and Refresh produces it again. Each run detaches the
 * grid, fetches the data, appends a blank row, binds the table, and then fills that last row with
 * column sums. Options opens a dialog that is pre-filled with this form's dates and route.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmFastMovingProducts : ZenbeVia.Windows.Forms.ReportForm
    {
    
        /// <summary>
        /// FromDate and ToDate feed both the title text and the query's date parameters, which
        /// receive only their date part.
        /// </summary>
        public DateTime FromDate, ToDate,FromDateSales,ToDateSales;
        public string BranchName, SalesRoute; public long BranchID, SalesRouteID;

        public frmFastMovingProducts()
        {
            BranchName = "";
            SalesRoute = "";
            this.BranchID = 0;
            // -1 means no sales route. It is passed to the procedure as is, and the Options dialog
            // ticks its route checkbox only when the value differs from -1.
            this.SalesRouteID = -1;

            InitializeComponent();

            dgvReport.GridViewCode = "Slow_Moving_ProductsGridviewDesign";
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvReport_KeyDown);



        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmUnsoldProductsDialog dlg = new frmUnsoldProductsDialog();
            dlg.FromDate = this.FromDate;
            dlg.ToDate = this.ToDate;
            dlg.Type = "moving";
            dlg.cbSalesRoute.SelectedValue = this.SalesRouteID;
            if (SalesRouteID != -1)
            {
                dlg.chkSalesRoute.Checked = true;
            }
                dlg.ShowDialog();

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {

            generateReport();
        }
        private void generateReport()
        {

            // Detaching the old table means Rows.Clear below runs on an unbound grid. If the
            // procedure returns no rows, the grid stays empty and no totals row is made.
            dgvReport.DataSource = null;

            DataSet dsSummary = new DataSet();
            dsSummary = getSummaryReport();

            if (dsSummary.Tables[0].Rows.Count > 0)
            {
                dgvReport.Rows.Clear();
                formatReport(dsSummary);
                calculateSummary();
            }
        }

        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();
            object[,] xParam = { { "@Branch_ID", General.BRANCHID }, { "@From_Date", FromDate .Date}, { "@To_Date", ToDate .Date}, { "@Sales_route_id", SalesRouteID } };
            ds = ZenbeVia.DB.ExecuteQuery_SP("spFast_Moving_Products", xParam);
            return ds;

        }

        private void formatReport(DataSet ds)
        {
            try
            {
                // The blank row added before binding becomes the grid's last row, which
                // calculateSummary turns into the totals row.
                ds.Tables[0].Rows.Add(ds.Tables[0].NewRow());
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.LoadGridViewDesignSettings();

            }
            catch (Exception)
            {

            }


            // These lookups sit outside the try, so the bound table must contain QuantityDesc and
            // NetAmount columns.
            dgvReport.Columns["QuantityDesc"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["NetAmount"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int SummaryTotalsRowNo = 0;
                // For example, 5 data rows plus the appended blank row give 6 grid rows, so index
                // 5 holds the totals.
                SummaryTotalsRowNo = dgvReport.Rows.Count - 1;
                dgvReport.Rows[SummaryTotalsRowNo].Cells["ProductName"].Value = "TOTALS";
                dgvReport.Columns["NetAmount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["AverageProfit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                dgvReport.Rows[SummaryTotalsRowNo].Cells["NetAmount"].Value = dgvReport.CalculateColumnSum("NetAmount").ToString();
                dgvReport.Rows[SummaryTotalsRowNo].Cells["AverageProfit"].Value = dgvReport.CalculateColumnSum("AverageProfit").ToString();
                dgvReport.SetRowBold(SummaryTotalsRowNo);
            }


        }

        private void frmFastMovingProducts_Load(object sender, EventArgs e)
        {
            this.Text = lblReportTitle.Text = "Fast Moving Products";

            // With the default BranchID of 0 this test passes, so " at " and BranchName are
            // appended even when no branch name was set.
            if (BranchID > -1)
            {
                lblReportTitle.Text = lblReportTitle.Text + " at " + BranchName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (SalesRoute != "")
            {

                lblReportTitle.Text = lblReportTitle.Text + " @ " + SalesRoute;
            }
            // Both dates are shown as a two-digit day, a three-letter month and a four-digit year.
            lblReportTitle.Text = lblReportTitle.Text + " From " + FromDate.ToString("dd-MMM-yyyy") + " To " + ToDate.ToString("dd-MMM-yyyy");

            generateReport();
        }

        private void frmFastMovingProducts_Shown(object sender, EventArgs e)
        {
           
            // Bolds the last row, the totals row, again once the form is first displayed, after
            // Load has already built the report.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }

           
        }
        
    }
}
