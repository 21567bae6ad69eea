/*
 * Collects the user actions filters and passes them to a new frmUserActionReport window that is a
 * child of the main window. The user and counter combos are enabled only while their checkboxes
 * are ticked. Show reads a combo only in that state, so an unticked box leaves the report's ID
 * unset.
 */
using System;

using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the user actions report: period, user, counter, transaction type and action.
    /// Opens frmUserActionReport; an unticked user or counter means all of them.
    /// </summary>
    public partial class frmUserActionDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmUserActionDlg()
        {
            InitializeComponent();
            dtpFrom.Value = dtpTo.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            // Runs the shared handler once so both combos start in step with their checkboxes,
            // which the designer leaves unticked.
            chkFilter_CheckedChanged(this, EventArgs.Empty);
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            cbUsers.Enabled = chkUser.Checked;
            cbCounter.Enabled = chkCounter.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmUserActionReport frm = new frmUserActionReport();
            frm.dtpFrom = dtpFrom.Value.Date;
            frm.dtpTo = dtpTo.Value.Date;
            // A selection is also required, so a ticked box with an empty combo sends no value to
            // convert.
            if (chkUser.Checked && cbUsers.SelectedIndex > -1)
                frm.UserID = Convert.ToInt32(cbUsers.SelectedValue);
            if (chkCounter.Checked && cbCounter.SelectedIndex > -1)
                frm.CounterID = Convert.ToInt32(cbCounter.SelectedValue);
            frm.TransactionType = txtTransactionType.Text.Trim();
            frm.Action = txtAction.Text.Trim();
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
