using System;

using JalroNia.Accounts.GridviewReports;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the daily (counter and shift) summary: the period and, optionally, one counter.
    /// Show opens Accounts.GridviewReports.frmDailyReports with them in the main window and closes.
    /// </summary>
    public partial class frmDailyReports_CylaTec : ZenbeVia.Windows.Forms.Form
    {
        public frmDailyReports_CylaTec()
        {
            InitializeComponent();
            dtpFrom.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            dtpTo.Value = dtpFrom.Value;
            cbCounter.RefreshCounter();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmDailyReports report = new frmDailyReports();
            report.FromDate = dtpFrom.Value.Date;
            report.ToDate = dtpTo.Value.Date;
            if (chkCounter.Checked && cbCounter.SelectedValue != null)
            {
                report.CounterID = Convert.ToInt32(cbCounter.SelectedValue);
                report.CounterName = cbCounter.Text;
            }
            report.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
