/*
 * Builds an aging grid of receivable balances for a date range, optionally limited to one sales
 * route, and opens a ledger report when a row is double-clicked. btnShow_Click calls GetReport,
 * which packs the filter controls into name/value pairs for a stored-procedure call. It then binds
 * the first returned table, fills a trailing total row and formats the amount columns. The
 * double-click handler reads the hidden LEDGERID column that btnShow_Click leaves in the grid, so
 * it only finds a ledger after a report has been shown.
 */
using System;
using System.Data;

using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmPeriodwiseARReport : ReportForm2
    {
        /// <summary>
        /// The route list is loaded once here, and only dtpFrom is given a start value: one month
        /// before today.
        /// </summary>
        public frmPeriodwiseARReport()
        {
            InitializeComponent();
            cbSalesRoute.RefreshSalesRoute();
            dtpFrom.Value=DateTime.Today.AddMonths(-1);
            ShowSummaryRow = true;
            dgvReport.MouseDoubleClick += DgvReport_MouseDoubleClick; ;
        }

        /// <summary>
        /// Opens the ledger report for the clicked row's ledger over the same dates, with opening
        /// balance on and summary, cash-sales and pending-cheque options off. When ActivateIfOpened
        /// returns true, the new instance is dropped without being set up.
        /// </summary>
        private void DgvReport_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {               
                frmLedgerReport frm = new frmLedgerReport();

                if (!ActivateIfOpened(frm.Name, ""))
                {
                    frm.dtpFrom.Value = dtpFrom.Value.Date;
                    frm.dtpTo.Value = dtpTo.Value.Date;
                    // The cell goes through ToString, so on the blank total row an empty DBNull
                    // value gives "" and Convert.ToInt64 throws FormatException, which the empty
                    // catch swallows.
                    frm.cbLedger.SelectedValue = Convert.ToInt64(dgvReport.CurrentRow.Cells["LEDGERID"].Value.ToString());
                    frm.chkShowSummary.Checked = false;
                    frm.chkOpeningBal.Checked = true;
                    frm.chkIgnoreCashsales.Checked = false;
                    frm.chkShowPendingCheques.Checked = false;
                    // ShowDialog blocks this form until the ledger report closes.
                    frm.ShowDialog();
                }

            }
            catch (Exception)
            {
            }
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            DataSet FG = new DataSet();
            DataTable dtReport = new DataTable();

            FG = GetReport();
            dtReport = FG.Tables[0];

            lblReportTitle.Text = "Periodwise Outstanding Report [From " + dtpFrom.Value.Date.ToShortDateString() + " To " + dtpTo.Value.Date.ToShortDateString();

            //Add a dummy row to show summation
            dtReport.Rows.Add(dtReport.NewRow());
            
            // The dummy row was just added, so the count is at least 1 and this block always runs.
            if (dtReport.Rows.Count > 0)
            {
                dgvReport.GridViewCode = "Arpt";
                dgvReport.RequiredColumnIndex = 1;
                dgvReport.ShowSummaryRow = true;
                ISFirsttime = true;
                SetDataTable(dtReport);
                // The last grid row is the dummy row. Cells are looked up by the column names the
                // procedure returns, so a renamed column throws here.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["LEDGERNAME"].Value = "TOTAL";
                // "g29" prints the sum without a fixed number of decimals, so a sum of 1500.50
                // shows as 1500.5.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["31 Days - 60 days"].Value = dgvReport.CalculateColumnSum("31 Days - 60 days").ToString("g29");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["29 Days - 60 days"].Value = dgvReport.CalculateColumnSum("29 Days - 60 days").ToString("g29");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["61 Days - 90 days"].Value = dgvReport.CalculateColumnSum("61 Days - 90 days").ToString("g29");
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["91 Days - 120 days"].Value = dgvReport.CalculateColumnSum("91 Days - 120 days").ToString("g29");

                //To hide the first column .This column is added to the report for identifying the ledgerid. instead of this I need
                //the hidden column at the end of the report. Currently this column is used in double click to show the details 
                dgvReport.Columns["LEDGERID"].Visible = false;

                dgvReport.Columns["31 Days - 60 days"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["29 Days - 60 days"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["61 Days - 90 days"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["91 Days - 120 days"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Periodwise Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["BALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // This bolds the total row so it stands out from the ledger rows.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                AddSummaryCols("31 Days - 60 days"); AddSummaryCols("29 Days - 60 days"); AddSummaryCols("61 Days - 90 days"); AddSummaryCols("91 Days - 120 days");
            }
            // Saved grid layout and the search box are applied after binding, on every click.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }
        /// <summary>
        /// Each row of the parameter array is a name and value pair for ExecuteQuery_SP.
        /// </summary>
        private DataSet GetReport()
        {
            DataSet FG = new DataSet();
            int salesrouteId=0;
            string reportType = "AR";
            bool showZeroBalance = false;
            showZeroBalance = chkShowZeroBalance.Checked;
            if (chkSalesRoute.Checked)
            {
                // If the box is checked but no route is selected, SelectedValue?.ToString() gives
                // null. Convert.ToInt32 turns that null into 0, the same value sent when the box
                // is unchecked.
                salesrouteId = Convert.ToInt32(cbSalesRoute.SelectedValue?.ToString());
            }
            else
            {
                salesrouteId = 0;
            }
            object[,] parameters = new object[6, 2];
            parameters[0, 0] = "@BRANCHID";
            parameters[0, 1] = ZenbeVia.General.BRANCHID;
            parameters[1, 0] = "@ROUTEID";
            parameters[1, 1] = salesrouteId;
            parameters[2, 0] = "@FROMDATE";
            parameters[2, 1] = dtpFrom.Value.Date;
            parameters[3, 0] = "@TODATE";
            parameters[3, 1] = dtpTo.Value.Date;
            parameters[4, 0] = "@REPORTTYPE";
            parameters[4, 1] = reportType;
            parameters[5, 0] = "@SHOWZEROBALANCE";
            parameters[5, 1] = showZeroBalance;
            // The first argument to ExecuteQuery_SP switches between two names on IS_APP_GLOBAL.
            string dataBaseName = ZenbeVia.General.IS_APP_GLOBAL ? "briterel_globAC" : "briterelAC";
            FG = ZenbeVia.DB.ExecuteQuery_SP(dataBaseName, parameters);

            return FG;
        }

        /// <summary>
        /// The combo can only be used while the box is checked. This matches GetReport, which reads
        /// the combo only in that case. The designer starts it disabled.
        /// </summary>
        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            cbSalesRoute.Enabled = chkSalesRoute.Checked;
        }
    }
}
