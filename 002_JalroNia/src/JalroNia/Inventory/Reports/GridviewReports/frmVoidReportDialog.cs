/*
 * Gathers a date range and three optional filters, opens frmVoidReport with them inside the main
 * window, then closes. Both dates start at the working date, or at the system date when
 * SoftwareDate is DateTime.MinValue. Each filter reaches the report only when its box is ticked
 * and a value is chosen; otherwise the report keeps its own value.
 */
using System;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the void report: period, counter, user and status. Opens frmVoidReport, which
    /// reopens it through the public controls; an unticked status is "ALL".
    /// </summary>
    public partial class frmVoidReportDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmVoidReportDialog()
        {
            InitializeComponent();
            dtpFromDate.Value = dtpToDate.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            // Matches all three combos to their unticked boxes, since CheckedChanged does not fire
            // during construction.
            chkFilter_CheckedChanged(this, EventArgs.Empty);
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            cbCounter.Enabled = chkCounter.Checked;
            cbUsers.Enabled = ckbUsers.Checked;
            cbStatus.Enabled = chkStatus.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmVoidReport frm = new frmVoidReport();
            frm.FromDate = dtpFromDate.Value.Date;
            frm.ToDate = dtpToDate.Value.Date;
            if (chkCounter.Checked && cbCounter.SelectedIndex > -1)
            {
                frm.CounterID = Convert.ToInt32(cbCounter.SelectedValue);
                frm.CounterName = cbCounter.Text;
            }
            if (ckbUsers.Checked && cbUsers.SelectedIndex > -1)
            {
                frm.UserID = Convert.ToInt32(cbUsers.SelectedValue);
                frm.UserName = cbUsers.Text;
            }
            // cbStatus is not set to the DropDownList style, so typed text is accepted; the text
            // is trimmed, and blank text sends no status.
            if (chkStatus.Checked && cbStatus.Text.Trim() != "")
                frm.Status = cbStatus.Text.Trim();
            frm.MdiParent = General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
