/*
 * Shows a billing counter report for one branch and one date in a grid. The caller sets the public
 * AsOnDate field, and then loading the form, pressing refresh or stepping a day with the arrow
 * buttons all lead to generateReport. generateReport runs a stored procedure with the branch id
 * and that date, copies each result row into the grid as text, and adds two blank rows.
 * calculateSummary then fills the last of those rows with column totals and makes it bold.
 * Exceptions while the grid is filled are caught and ignored, so a failure leaves a partly filled
 * grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmCounterReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Index of the totals row, written by calculateSummary each time it runs.
        /// </summary>
        int lastRow = 0;
        /// <summary>
        /// Read by every report run; it must be set before the form loads, because Load runs the
        /// report at once.
        /// </summary>
        public DateTime AsOnDate;
        public frmCounterReport()
        {
            // Set before InitializeComponent, and checked after it, because the form's Name is
            // only assigned there.
            CloseFormIfOpened = true;
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain; btnRefresh.Click += BtnRefresh_Click; btnOptions.Click += BtnOptions_Click;
            dgvReport.CellDoubleClick += DgvReport_CellDoubleClick;
        }

        private void DgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The last grid row holds the totals, not a result row, so double-clicks on it
                // return at once.
                if (dgvReport.Rows.Count - 1 == e.RowIndex) return;

            }
            catch (Exception)
            {
            }
        }

        private void BtnOptions_Click(object sender, EventArgs e)
        {

        }

        private void BtnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            // Clears the rows and any binding from the previous date so the grid is rebuilt from
            // scratch.
            dgvReport.ClearGridView(); dgvReport.Rows.Clear(); dgvReport.DataSource = null;
            object[,] objParam = { { "@BranchId", General.BRANCHID }, { "@AsOnDate", Convert.ToDateTime(AsOnDate) } };
            DataSet dtst = new DataSet();
            dtst = DB.ExecuteQuery_SP("Rpt_BillingCounterReport", objParam);
            if (dtst.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // Two empty DataRows are added to the result table, so the loop below makes
                    // two extra grid rows. For 3 result rows the grid gets 5 rows: row 3 stays
                    // blank as a spacer and row 4 becomes the totals row.
                    DataRow dr = dtst.Tables[0].NewRow();
                    dtst.Tables[0].Rows.Add(dr);
                    dr = dtst.Tables[0].NewRow();
                    dtst.Tables[0].Rows.Add(dr);
                    int entryRowIndex = 0;
                    // Columns are made by index and then named. The copy loop reads the result
                    // columns by these same names, so the stored procedure must return every one
                    // of them.
                    dgvReport.ColumnCount = 9;
                    dgvReport.Columns[0].Name = "TRANSDATE"; dgvReport.Columns[0].Width = 100;
                    dgvReport.Columns[1].Name = "COMPANY"; dgvReport.Columns[1].Width = 200;
                    dgvReport.Columns[2].Name = "TRANSINVOICENO"; dgvReport.Columns[2].Width = 100;
                    dgvReport.Columns[3].Name = "FROMTIME"; dgvReport.Columns[3].Width = 100;
                    dgvReport.Columns[4].Name = "TOTIME"; dgvReport.Columns[4].Width = 100;
                    dgvReport.Columns[5].Name = "ARRIVAL"; dgvReport.Columns[5].Width = 100;
                    dgvReport.Columns[6].Name = "DEPARTURE"; dgvReport.Columns[6].Width = 100;
                    dgvReport.Columns[7].Name = "DURATION"; dgvReport.Columns[7].Width = 30;
                    dgvReport.Columns[8].Name = "ARACODE"; dgvReport.Columns[8].Width = 100;
                    if (dtst.Tables.Count > 0)
                    {
                        for (int i = 0; i < dtst.Tables[0].Rows.Count; i++)
                        {
                            // Rows are added one at a time and entryRowIndex tracks the new row.
                            // Each value goes in through ToString, so DBNull becomes an empty
                            // string, as in the two blank rows.
                            dgvReport.Rows.Add();
                            dgvReport.Rows[entryRowIndex].Cells["TRANSDATE"].Value = dtst.Tables[0].Rows[i]["TRANSDATE"].ToString();
                            dgvReport.Rows[entryRowIndex].Cells["COMPANY"].Value = dtst.Tables[0].Rows[i]["COMPANY"].ToString();
                            dgvReport.Rows[entryRowIndex].Cells["TRANSINVOICENO"].Value = dtst.Tables[0].Rows[i]["TRANSINVOICENO"].ToString();
                            dgvReport.Rows[entryRowIndex].Cells["FROMTIME"].Value = dtst.Tables[0].Rows[i]["FROMTIME"].ToString();
                            dgvReport.Rows[entryRowIndex].Cells["TOTIME"].Value = dtst.Tables[0].Rows[i]["TOTIME"].ToString();
                            dgvReport.Rows[entryRowIndex].Cells["ARRIVAL"].Value = dtst.Tables[0].Rows[i]["ARRIVAL"].ToString();
                            dgvReport.Rows[entryRowIndex].Cells["DEPARTURE"].Value = dtst.Tables[0].Rows[i]["DEPARTURE"].ToString();
                            dgvReport.Rows[entryRowIndex].Cells["DURATION"].Value = dtst.Tables[0].Rows[i]["DURATION"].ToString();
                            dgvReport.Rows[entryRowIndex].Cells["ARACODE"].Value = dtst.Tables[0].Rows[i]["ARACODE"].ToString();

                            entryRowIndex++;
                        }
                    }
                }
                catch (Exception) { }
            }
            dgvReport.Columns["Duration"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Arrival"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["FromTime"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["ToTime"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Departure"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["TransInvoiceno"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["AraCode"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // ARACODE is still filled and totalled but is hidden from view.
            dgvReport.Columns["AraCode"].Visible = false;
            // Runs after the rows are in place, since the totals go into the last row. The window
            // caption and the title label both show the date, for example "Billing Counter Status
            // As On 05-Mar-2024".
            calculateSummary(); this.Text = lblReportTitle.Text = "Billing Counter Status As On " + AsOnDate.ToString("dd-MMM-yyyy");
        }
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                // Totals go into the last row, which is the second blank row added in
                // generateReport.
                lastRow = dgvReport.Rows.Count - 1;
                dgvReport.Rows[lastRow].Cells["TRANSDATE"].Value = "TOTAL : ";
                // Totals use different formats: FROMTIME, DEPARTURE, DURATION and ARACODE show two
                // decimals, while TOTIME and ARRIVAL show whole numbers.
                dgvReport.Rows[lastRow].Cells["FROMTIME"].Value = dgvReport.CalculateColumnSum("FROMTIME").ToString("0.00");
                dgvReport.Rows[lastRow].Cells["TOTIME"].Value = dgvReport.CalculateColumnSum("TOTIME").ToString("0");
                dgvReport.Rows[lastRow].Cells["ARRIVAL"].Value = dgvReport.CalculateColumnSum("ARRIVAL").ToString("0");
                dgvReport.Rows[lastRow].Cells["DEPARTURE"].Value = dgvReport.CalculateColumnSum("DEPARTURE").ToString("0.00");
                dgvReport.Rows[lastRow].Cells["DURATION"].Value = dgvReport.CalculateColumnSum("DURATION").ToString("0.00");
                dgvReport.Rows[lastRow].Cells["ARACODE"].Value = dgvReport.CalculateColumnSum("ARACODE").ToString("0.00");

                dgvReport.SetRowBold(lastRow);
            }
        }

        private void frmCounterReport_Load(object sender, EventArgs e)
        {
            generateReport();
        }



        private void frmCounterReport_Shown(object sender, EventArgs e)
        {
            // Sets the bold on the last row again once the form is shown, on the same row
            // calculateSummary made bold.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // Moves the report one day back and rebuilds it. The next-button handler does the same
            // one day forward.
            AsOnDate = AsOnDate.AddDays(-1);
            generateReport();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            AsOnDate = AsOnDate.AddDays(1);
            generateReport();
        }
    }
}
