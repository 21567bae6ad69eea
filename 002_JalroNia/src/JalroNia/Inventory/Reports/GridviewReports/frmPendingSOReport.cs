/*
 * Shows pending sales orders in a grid, filtered by branch, date range, voucher type and an
 * optional customer, using the ss_s_PendingSORpt stored procedure. The dialog form fills the
 * public fields and then shows this form. On load the title is built from those fields and the
 * query runs. When rows come back, the table is bound, a blank row is appended, and that last row
 * gets the column totals in bold. Refresh reruns the query with the same fields, and Options
 * reopens the dialog prefilled from them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmPendingSOReport : ReportForm
    {
        /// <summary>
        /// -1 means no customer filter; the dialog replaces it only when a party is checked and a
        /// value is selected.
        /// </summary>
        public long CustomerID = -1;
        public DateTime dtFrom, dtTo;
        public string CustomerName = "";
        DataSet ds = new DataSet();
        int gridRow=0;
        public string VType;
        public frmPendingSOReport()
        {
            InitializeComponent();
            ReportCode = "MI0191";
            this.dgvReport.ControlCode = "MI0191";
            dgvReport.GridViewCode = "MI0191";
            this.Text = "Pending SOs";                     
            if (this.CloseFormIfOpened) CloseOpenedForm(this.Name); 
            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
      

        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPendingSalesOrderReportDialog frmPendingSO = new frmPendingSalesOrderReportDialog(); 
            if (!ActivateIfOpened(frmPendingSO.Name))
            {
                // The current filters are copied into the dialog, so its Show button builds a
                // fresh report form that starts from the same settings.
                frmPendingSO.dtpFrom.Value = dtFrom;
                frmPendingSO.dtpTo.Value = dtTo;
                // Only a positive id preselects and checks a party; the -1 default leaves the
                // party box unchecked.
                if (CustomerID > 0)
                {
                    frmPendingSO.cbParty.refreshAccountLedgers();
                    frmPendingSO.cbParty.SelectedValue = CustomerID;
                    frmPendingSO.chkParty.Checked = true;
                }
                frmPendingSO.ShowDialog(); 
            }
        }


        void btnRefresh_Click(object sender, EventArgs e)
        {
            GetPendingSOReport();
        }

        /// <summary>
        /// Any exception makes this return false, and both callers ignore the result, so a failed
        /// query shows nothing to the user.
        /// </summary>
        private bool GetPendingSOReport()
        { 
            try
            {
                object[,] values = 
                { 
                   { "@BranchId",ZenbeVia.General.BRANCHID},
                   { "@CustomerId",  CustomerID },
                   { "@voucherType", VType },
                   { "@dateFrom",  dtFrom },
                   { "@dateTo",  dtTo } 
                }; 
                ds = ZenbeVia.DB.ExecuteQuery_SP("ss_s_PendingSORpt", values);
                // With no rows the grid is bound to the empty result and no total row is written.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // formatReport must run first, because it binds the table and appends the
                    // blank row that calculateSummary fills with totals.
                    formatReport(ds.Tables[0]);
                    calculateSummary();
                }
                else
                {
                    dgvReport.DataSource = ds.Tables[0];
                }
                return true;
            }
            catch (Exception)
            {
                return false;

            }
        }

        void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int i = 0;
                // The totals go into the last grid row. For example, 3 result rows plus the
                // appended blank row give 4 rows, so i = 3.
                i = dgvReport.Rows.Count - 1;
               
                dgvReport.Rows[i].Cells["SONo"].Value = "TOTAL";
                // Currency columns use the currency format and weight columns use the numeric
                // format; SONo carries the TOTAL label.
                dgvReport.Rows[i].Cells["ThisSOInClosingStockINR"].Value = dgvReport.CalculateColumnSum("ThisSOInClosingStockINR").ToString(ZenbeVia.General.GetCurrencyFormat());
                dgvReport.Rows[i].Cells["ThisSOInClosingStockWT"].Value = dgvReport.CalculateColumnSum("ThisSOInClosingStockWT").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[i].Cells["ThisSOInOrderWT"].Value = dgvReport.CalculateColumnSum("ThisSOInOrderWT").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[i].Cells["ThisSOInOrderINR"].Value = dgvReport.CalculateColumnSum("ThisSOInOrderINR").ToString(ZenbeVia.General.GetCurrencyFormat());
                dgvReport.SetRowBold(i);
            }
        }
        private void formatReport(DataTable dt)
        {
            // Errors while binding or adding the row are swallowed, so the caller still goes on to
            // calculateSummary.
            try
            {
                if (dt.Rows.Count > 0)
                {
                    dgvReport.DataSource = dt;
                     
                    DataRow dr = dt.NewRow();
                    
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception)
            {
            }
        }

        private void InitializeGrid()
        { 
             
        }

        private void frmPendingSOReport_Load(object sender, EventArgs e)
        {
            // Dates are shown as day/month/year; CustomerName stays empty when no party was
            // chosen.
            lblReportTitle.Text = "Pending SO Report for " + this.dtFrom.ToString("dd/MM/yyyy") + " to " + dtTo.ToString("dd/MM/yyyy") + " Party : " + CustomerName;
            GetPendingSOReport();
            InitializeGrid();
        }
       
    }
}
