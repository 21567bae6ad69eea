/*
 * Shows a void report in a grid, filtered by counter, user, status and a date range held in the
 * public fields. The Load handler reads those fields to build the title and then runs
 * generateReport, so they take effect only if set before the form loads. generateReport fetches
 * rows from a stored procedure and binds the first table to the grid. formatReport then appends a
 * blank row, and calculateSummary fills it with a TOTAL label and the TOTAL and COST sums. The
 * Shown handler bolds that last row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmVoidReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Filter state shared by the title, the options dialog and the query parameters.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public string CounterName;
        public string UserName;
        public string Status;
        public int CounterID;
        public int UserID;
        public string DecimalPoints;

        public frmVoidReport()
        {
            InitializeComponent();
            CounterName = "";
            UserName = "";
            // "ALL" and -1 mark a filter as unset: the rest of the form treats only a positive ID
            // or a status other than "ALL" as active.
            this.Status = "ALL";
            CounterID = -1;
            UserID = -1;
            // One format string serves both as the grid's cell format and as the ToString format
            // for the summed totals.
            DecimalPoints = ZenbeVia.General.GetNumericFormatWithoutComma();

            // When the base class's CloseFormIfOpened flag is set, any already open form with this
            // form's Name is closed first.
            if (CloseFormIfOpened) this.CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain;

            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
        }

        /// <summary>
        /// Copies the current filters into the dialog before showing it. An unset filter (ID of -1
        /// or status "ALL") leaves its checkbox unchecked.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmVoidReportDialog frm = new frmVoidReportDialog();
            frm.dtpFromDate.Value = this.FromDate;
            frm.dtpToDate.Value = this.ToDate;
            if (this.CounterID > 0)
            {
                frm.chkCounter.Checked = true;
                frm.cbCounter.SelectedValue = this.CounterID;
            }
            if (this.UserID > 0)
            {
                frm.ckbUsers.Checked = true;
                frm.cbUsers.SelectedValue = this.UserID;
            }
            if (this.Status != "ALL")
            {
                frm.chkStatus.Checked = true;
                frm.cbStatus.Text = this.Status;
            }
            frm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            try
            {
                // The grid is cleared first, so an empty result or an exception leaves it blank
                // rather than showing stale rows.
                dgvReport.DataSource = null;
                DataSet dsReport = new DataSet();
                dsReport = getSummaryReport();
                // Indexing Tables[0] throws if the procedure returns no tables. The catch below
                // shows that message, as it does for any other error.
                if (dsReport.Tables[0].Rows.Count > 0)
                {
                    formatReport(dsReport);
                    calculateSummary();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                
            }
        }

        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();
            // Name/value pairs for the stored procedure. .Date drops the time, so a FromDate of
            // 14:30 is sent as midnight of that day; unset filters pass -1 and "ALL" as they are.
            object[,] param = { { "BranchID", ZenbeVia.General.BRANCHID }, { "CounterID", CounterID }, 
                { "UserID", UserID }, { "FromDate", FromDate.Date }, { "Todate", ToDate.Date }, { "Status", this.Status } };
            ds = ZenbeVia.DB.ExecuteQuery_SP("get_void_report_sum", param); 
            return ds;
        }

        private void formatReport(DataSet ds)
        {
            try
            {
                if (ds.Tables.Count > 0)
                {
                    dgvReport.DataSource = ds.Tables[0];
                    //Set Column Width 
                    //Set report format
                    dgvReport.Columns["VOID_DATE"].Width = 75;
                    dgvReport.Columns["VOID_TIME"].Width = 50;
                    dgvReport.Columns["INVOICE_REF"].Width = 75;
                    dgvReport.Columns["INVOICE_DATE"].Width = 67;
                    dgvReport.Columns["ITEM_DESC"].Width = 350;
                    dgvReport.Columns["ITEM_CODE"].Width = 60;
                    dgvReport.Columns["COUNTER"].Width = 80;
                    dgvReport.Columns["SERVER"].Width = 80;
                    dgvReport.Columns["USER_NAME"].Width = 110;
                    dgvReport.Columns["REASON"].Width = 105;
                    dgvReport.Columns["TOTAL"].Width = 75;

                    dgvReport.Columns["TOTAL"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["COST"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                    // The row is added to the table only after binding, so it appears as the last
                    // grid row. With 5 result rows it becomes index 5, which calculateSummary
                    // fills as the total row.
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int rtot = 0;
                // Points at the blank row appended by formatReport.
                rtot = dgvReport.Rows.Count - 1;

                try
                {
                    dgvReport.Rows[rtot].Cells["VOID_DATE"].Value = "TOTAL";

                    dgvReport.Columns["TOTAL"].DefaultCellStyle.Format = DecimalPoints;
                    dgvReport.Columns["COST"].DefaultCellStyle.Format = DecimalPoints;

                    // The sums are formatted with DecimalPoints and written into the total row as
                    // strings.
                    dgvReport.Rows[rtot].Cells["TOTAL"].Value = dgvReport.CalculateColumnSum("TOTAL").ToString(DecimalPoints);
                    dgvReport.Rows[rtot].Cells["COST"].Value = dgvReport.CalculateColumnSum("COST").ToString(DecimalPoints);
                }
                catch (Exception ex)
                {                    
                }
            }
        }

        private void frmVoidReport_Load(object sender, EventArgs e)
        {
            // The chained assignment resets both the window text and the label to the base title
            // before the filter parts are appended.
            this.Text = lblReportTitle.Text = "VOID REPORT";

            if (CounterID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " - Counter : " + CounterName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (UserID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " - User : " + UserName;
                this.Text = this.Text + lblReportTitle.Text;
            }

            // The date range is added to the label only, not to the window text.
            lblReportTitle.Text = lblReportTitle.Text + " - From " + this.FromDate.ToString("dd-MMM-yyyy") + " To " + this.ToDate.ToString("dd-MMM-yyyy");
            this.ReportCode = "VOID-REP";
            this.FormCode = "VIRP";
            dgvReport.ControlCode = "GVVISDM";
            dgvReport.GridViewCode = "VOID-REP";

            generateReport();
        }

        private void frmVoidReport_Shown(object sender, EventArgs e)
        {
            // Bolds the total row appended by formatReport.
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }
    }
}
