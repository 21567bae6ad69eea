using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Options of the inventory summary report: the as-on date and, when ticked, one branch (an
    /// unticked branch passes -1, all branches). Show opens frmInventorySummaryReport with them;
    /// the report fills chkBranch, cbBranch and dtpAsOnDate when it reopens this dialog.
    /// </summary>
    public partial class frmInvSummaryRptDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmInvSummaryRptDialog()
        {
            InitializeComponent();
            cbBranch.RefreshBranch(1L);
            dtpAsOnDate.Value = ZenbeVia.General.SoftwareDate == DateTime.MinValue ? DateTime.Today : ZenbeVia.General.SoftwareDate;
            cbBranch.Enabled = chkBranch.Checked;
        }

        private void chkBranch_CheckedChanged(object sender, EventArgs e)
        {
            cbBranch.Enabled = chkBranch.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmInventorySummaryReport frm = new frmInventorySummaryReport();
            frm.BranchID = chkBranch.Checked && cbBranch.SelectedValue != null ? Convert.ToInt64(cbBranch.SelectedValue) : -1;
            frm.AsonDate = dtpAsOnDate.Value.Date;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
