/*
 * Shows a grid of logged user actions for a date range. The caller sets the public filter fields
 * after construction, then on Load the form runs the stored procedure SProcUserActionReport with
 * them plus the current branch. It binds the first result table to the grid and sizes the columns
 * by name. The query runs only when the form loads, so filters changed afterwards have no effect.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmUserActionReport : ReportForm
    {
        /// <summary>
        /// Filter values read once at load; any field left unset sends the constructor default, and
        /// unset dates send the DateTime default value.
        /// </summary>
        public int UserID;
        public DateTime dtpFrom;
        public DateTime dtpTo;
        public int CounterID;
        public string TransactionType;
        public string Action;
        public frmUserActionReport()
        {
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = "R00044";
            dgvReport.ControlCode = "S170510001";
            dgvReport.GridViewCode = "S00180";
            // Opens as a child of the main window held in General.
            this.MdiParent = General.objFrmMain;
            UserID = 0;
            CounterID = -1;
            Action = "";
        }

        private void frmUserActionReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
            lblReportTitle.Text = "From " + dtpFrom.ToString("dd-MM-yy") + " To " + dtpTo.ToString("dd-MM-yy");
        }
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetUserActions(UserID, dtpFrom, dtpTo);
            FormatReports(ds);
            this.WindowState = FormWindowState.Maximized;
        }
        private DataSet GetUserActions(int UserID, DateTime fromDate, DateTime toDate)
        {
            DataSet ds = new DataSet();
            
            // Each row pairs a parameter name with its value; the branch comes from the shared
            // General setting rather than from a field of this form.
            object[,] Param = new object[,] { { "@UserID", UserID }, { "@FromDate", fromDate }, { "@Todate", toDate }, { "@BranchID", General.BRANCHID }, { "@Counterid", CounterID }, { "TransactionType", TransactionType }, { "@Action", Action } };
            ds = DB.ExecuteQuery_SP("SProcUserActionReport", Param);
            return ds;
        }
        private void FormatReports(DataSet ds)
        {
            try
            {
                // Column names below must match those returned by the stored procedure's first
                // result table.
                this.dgvReport.DataSource = ds.Tables[0];
                this.dgvReport.Columns["UserID"].Width = 60;
                this.dgvReport.Columns["UserName"].Width = 90;                
                this.dgvReport.Columns["Action"].Width = 300;
                this.dgvReport.Columns["Date"].Width = 110;
                this.dgvReport.Columns["Counter"].Width = 55;
                this.dgvReport.Columns["Time"].Width = 55;
                this.dgvReport.Columns["TransactionType"].Width = 90;
                this.dgvReport.Columns["VoucherNo"].Width = 60;
            }
            catch (Exception)
            {

            }
        }
    }
}
