/*
 * Picks a period for one voucher type and hands it, with VoucherType and the branch, to a new
 * frmDashboardReports, which it shows before closing itself.
 */
using System;

namespace JalroNia.Dashboard
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Period of the dashboard report of one voucher type; opens frmDashboardReports.
    /// </summary>
    public partial class frmDashBoardReportDialog : ZenbeVia.Windows.Forms.Form
    {
        public string VoucherType = "";

        public frmDashBoardReportDialog()
        {
            InitializeComponent();
            // A SoftwareDate still at DateTime.MinValue counts as unset, so the system date is
            // used. The range then runs from day 1 of that month to that day.
            DateTime today = ZenbeVia.General.SoftwareDate == DateTime.MinValue ? DateTime.Today : ZenbeVia.General.SoftwareDate;
            dtpFromDate.Value = new DateTime(today.Year, today.Month, 1);
            dtpToDate.Value = today;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmDashboardReports frm = new frmDashboardReports();
            frm.VoucherType = VoucherType;
            frm.FromDate = dtpFromDate.Value.Date;
            frm.ToDate = dtpToDate.Value.Date;
            frm.BranchID = General.BRANCHID;
            frm.MdiParent = this.MdiParent ?? General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
