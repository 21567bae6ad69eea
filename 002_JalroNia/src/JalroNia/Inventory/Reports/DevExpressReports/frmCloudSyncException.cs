using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public partial class frmCloudSyncException : ZenbeVia.Windows.Forms.ReportForm
    {
        #region Private Variables

        public DateTime DayEndDate;
        public long BranchId=0;
        public string BranchName="";
        #endregion
        
        public frmCloudSyncException()
        {
            InitializeComponent();

            MdiParent = ZenbeVia.General.objFrmMain;

            btnRefresh.Click += new EventHandler(btnRefresh_Click);

            dgvReport.GridViewCode = "CLOUDSYNCEXCEPTION";

        }

        /// <summary>
        /// Loads the sync errors for BranchId and DayEndDate into the grid. When the procedure
        /// returns no rows, the grid is shown empty.
        /// </summary>
        private void GetCloudSyncException()
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] ob = { { "@BranchId", BranchId }, { "@ExceptionDate", DayEndDate } };
                ds = DB.ExecuteQuery_SP("GetCloudSyncException", ob);
                dgvReport.DataSource = ds.Tables[0];
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Errors from loading are shown in a message, and the form still opens.
        /// </summary>
        private void frmCloudSyncException_Load(object sender, EventArgs e)
        {
            try
            {
                // DayEndDate is shown in full with the default format, including its time part.
                lblReportTitle.Text = "Cloud Sync Exception for " + BranchName + " For " + DayEndDate.ToString();

                GetCloudSyncException();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Errors on refresh are dropped silently.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                GetCloudSyncException();
            }
            catch (Exception)
            {
            }
        }
    }
}
