using System;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the job tracking report: period and assigned or finished jobs. Opens
    /// frmJobTrackingReports, which reopens it through the public controls.
    /// </summary>
    public partial class frmJobTrackReportDialogue : ZenbeVia.Windows.Forms.Form
    {
        public frmJobTrackReportDialogue()
        {
            InitializeComponent();
            dtpFromDate.Value = General.FINANCIALPERIODFROM;
            dtpToDate.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            rbAssigned.Checked = true;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmJobTrackingReports frm = new frmJobTrackingReports();
            frm.FromDate = dtpFromDate.Value.Date;
            frm.ToDate = dtpToDate.Value.Date;
            frm.ShowFinished = rbFinished.Checked;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
