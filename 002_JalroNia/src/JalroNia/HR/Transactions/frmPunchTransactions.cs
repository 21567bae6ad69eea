/*
 * Shows an attendance grid for one branch and date range, optionally narrowed to a single
 * employee. The caller sets the public fields before the form loads; the constructor only supplies
 * defaults (no employee, the current branch). On load the title is built from those fields and
 * generateReport runs: getSummaryReport calls a stored procedure with the same fields, and the
 * first returned table is bound to the grid and its columns sized. Refresh repeats that path with
 * unchanged fields, and btnOptions_Click opens a dialog seeded with the current dates and branch.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.HR.GridViewReports;

namespace JalroNia.HR.Transactions
{
    public partial class frmPunchTransactions : ZenbeVia.Windows.Forms.ReportForm
    {

        /// <summary>
        /// Left unset, these stay at default(DateTime) and that value goes into both the title and
        /// the query.
        /// </summary>
        public DateTime FromDate; 
        public DateTime ToDate;
        /// <summary>
        /// -1 means no single employee: the title adds EmployeeName only when this is above zero,
        /// and the value reaches the procedure unchanged.
        /// </summary>
        public long EmployeeID;
        public long BranchID;
        public string EmployeeName;

        #region FORM CONSTRUCTOR
        public frmPunchTransactions()
        {
            EmployeeID = -1;
            BranchID = ZenbeVia.General.BRANCHID;
            EmployeeName = "";

            InitializeComponent();

            // Must follow InitializeComponent, because the Name passed here is assigned there.
            if (this.CloseFormIfOpened == true) this.CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;

            // Wired here rather than in InitializeComponent, so each button press rebuilds the
            // grid from the current field values.
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
        }
        #endregion

        #region Button Events
        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog gets copies of the dates and branch; nothing is read back from it after
            // ShowDialog returns, so this form's fields stay as they were.
            frmPunchReportDialog frm = new frmPunchReportDialog();
            frm.dtpFromDate.Value = this.FromDate;
            frm.dtpToDate.Value = this.ToDate;
            frm.BranchID = this.BranchID;
            frm.ShowDialog();
        }
        
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.generateReport();
        }
        #endregion

        // REPORT GENERATION FUNCTION
        private void generateReport()
        {
            // Unbinding first means a failed query leaves an empty grid instead of rows from the
            // previous run.
            dgvReport.DataSource = null;
            DataSet ds = new DataSet();
            ds = this.getSummaryReport();
            // When the query throws, getSummaryReport returns an empty DataSet with no tables, so
            // the grid is left empty.
            if (ds.Tables.Count == 0) return;
            dgvReport.DataSource = ds.Tables[0];

          // Each name must match a column returned by the procedure, since the widths are set by
          // column name.
          dgvReport.Columns["SerialNo"].Width  = 50;
          dgvReport.Columns["EmployeeName"].Width = 120;
          dgvReport.Columns["EmployeeCode"].Width = 50;

          dgvReport.Columns["Date"].Width =90;
            dgvReport.Columns["InTime"].Width =80;
            dgvReport.Columns["OutTime"].Width =70;
          dgvReport.Columns["WorkingHours"].Width =70;
          dgvReport.Columns["TotalOT"].Width =70;

          dgvReport.Columns["BudgetedOT"].Width = 70;
          dgvReport.Columns["AdditionalOT"].Width = 70;
          dgvReport.Columns["IsTimeoffSalesEmployee"].Width = 70;
          dgvReport.Columns["LateIn"].Width = 70;
          dgvReport.Columns["EarlyOut"].Width = 70;
            // Hidden yet still bound, so the ID stays available on each row without being shown.
            dgvReport.Columns["EmployeeID"].Visible = false;
          dgvReport.Columns["TimeOffBalance"].Width = 70;
        }

        #region Get and Format Report

        // 1. GET REPORT DATA
        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();

            try
            {
                // Each row is a name/value pair for the procedure, taken from the form's current
                // fields.
                object[,] param ={
                                 {"BranchID",this.BranchID}, 
                                 {"FromDate",this.FromDate},
                                 {"ToDate",this.ToDate},
                                 {"EmployeeID",this.EmployeeID}
                               };
                // Any exception from the query is shown to the user, and the caller gets an empty
                // DataSet.
                ds = DB.ExecuteQuery_SP("spGridViewReport_Attendance", param);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return ds;
        }

        // 2. FORMAT REPORT
        private void formatReport(DataSet ds)
        {
            try
            {
                // Without a table nothing is bound and the grid keeps its current source.
                if (ds.Tables.Count > 0)
                {
                    dgvReport.DataSource = ds.Tables[0];

                // Any missing column name throws inside this try; the empty catch then skips the
                // remaining widths and the appended row.
                dgvReport.Columns["TimeOffBalance"].Visible=false;
                    dgvReport.Columns["EmployeeID"].Visible = false;

                    dgvReport.Columns["SlipNo"].Width = 80;
                    dgvReport.Columns["EmployeeName"].Width = 100;
                    dgvReport.Columns["InTime"].Width = 100;
                    dgvReport.Columns["OutTime"].Width = 100;
                    dgvReport.Columns["SerialNo"].Width = 50;
                    dgvReport.Columns["ReasonCode"].Width = 80;
                    dgvReport.Columns["CurrencyCode"].Width = 50;
                    dgvReport.Columns["ShiftNo"].Width = 50;
                    dgvReport.Columns["NetAmount"].Width = 100;
                    dgvReport.Columns["ClearedAmount"].Width = 80;
                    dgvReport.Columns["OutstandingRupees"].Width = 100;
                    dgvReport.Columns["SalesApprover"].Width = 80;
                    dgvReport.Columns["DiscountApprover"].Width = 100;
                    dgvReport.Columns["ReceiptType"].Width = 80;
                    dgvReport.Columns["RedeemType"].Width = 80;
                    dgvReport.Columns["IsCancel"].Width = 80;
                    dgvReport.Columns["CancelApprover"].Width = 80;
                    dgvReport.Columns["CancelDate"].Width = 80;
                    dgvReport.Columns["CancelReason"].Width = 80;
                    dgvReport.Columns["CancelBy"].Width = 100;
                    dgvReport.Columns["PurchaserName"].Width = 100;

                    

                    // The empty row goes at the end of the bound table, so it becomes the grid's
                    // last row, which calculateSummary fills.
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion


        #region Sum and AvTrg
        // 1. CALCULATE SUM
        private void calculateSummary()
        {
            // The totals overwrite the last row: with 5 rows, row is 4. Each minute column is
            // summed and written as text into its display column, using the minute format from
            // ZenbeVia.General.
            if (dgvReport.Rows.Count > 0)
            {
                int row = 0;
                row = dgvReport.Rows.Count - 1;

                // The InTime cell of that row carries the label because it holds no time there.
                dgvReport.Rows[row].Cells["InTime"].Value = "TOTAL";
                dgvReport.Rows[row].Cells["BudgetedOT"].Value = dgvReport.CalculateColumnSum("BudgetedOTInMinutes").ToString(ZenbeVia.General.MinuteFormatString());
                dgvReport.Rows[row].Cells["WorkingHours"].Value = dgvReport.CalculateColumnSum("WorkingMinutes").ToString(ZenbeVia.General.MinuteFormatString());
                dgvReport.Rows[row].Cells["AdditionalOT"].Value = dgvReport.CalculateColumnSum("AdditionalOTInMinutes").ToString(ZenbeVia.General.MinuteFormatString());
                dgvReport.Rows[row].Cells["TotalOT"].Value = dgvReport.CalculateColumnSum("TotalOTInMinutes").ToString(ZenbeVia.General.MinuteFormatString());
                dgvReport.Rows[row].Cells["TimeOffBalance"].Value = dgvReport.CalculateColumnSum("TimeOffBalanceInMinutes").ToString(ZenbeVia.General.MinuteFormatString());
            }
        }


        #endregion

        // ORDER OF EXECUTION
        // 1. FORM CONSTRUCTION
        // 2. FORM LOAD
        // 3. FORM SHOWN
        private void frmInvRegisterReport_Shown(object sender, EventArgs e)
        {
            // Bolds the last row, the one calculateSummary fills with totals.
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        #region Form Events
        private void frmPunchTransactions_Load(object sender, EventArgs e)
        {
            // Both dates use the shared date format, giving "Attendance for the period from <from>
            // to <to>", plus " - <name>" for one employee.
            this.lblReportTitle.Text = this.lblReportTitle.Text = "Attendance for the period from " + this.FromDate.ToString(ZenbeVia.General.GetDateFormat()) + " to " + this.ToDate.ToString(ZenbeVia.General.GetDateFormat());
            if (this.EmployeeID > 0)
            {
                this.lblReportTitle.Text += " - " + EmployeeName;
            }

            // Loads the grid as soon as the form opens, so the user sees data without pressing
            // Refresh.
            this.generateReport();
        }
        #endregion
    }
}
