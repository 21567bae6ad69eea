/*
 * Sets up the salary report's period and optional employee filter, defaulting to the current
 * month, then hands them to a new report window inside the main MDI frame and closes itself.
 */
using System;

namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the salary report: period and employee. Opens frmSalaryReport, which reopens it
    /// through the public date pickers.
    /// </summary>
    public partial class frmSalaryReportDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmSalaryReportDialog()
        {
            InitializeComponent();
            // SoftwareDate of MinValue counts as unset, so the machine date is used instead; for
            // example, 17 March gives a range of 1 March to 17 March.
            DateTime today = ZenbeVia.General.SoftwareDate == DateTime.MinValue ? DateTime.Today : ZenbeVia.General.SoftwareDate;
            dtpFromDate.Value = new DateTime(today.Year, today.Month, 1);
            dtpToDate.Value = today;
            // Called once so the combo's enabled state matches the checkbox's starting state
            // before the user touches it.
            chkEmployee_CheckedChanged(this, EventArgs.Empty);
        }

        private void chkEmployee_CheckedChanged(object sender, EventArgs e)
        {
            cbEmployee.Enabled = chkEmployee.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmSalaryReport frm = new frmSalaryReport();
            frm.FromDate = dtpFromDate.Value.Date;
            frm.ToDate = dtpToDate.Value.Date;
            // Unless the box is ticked and a row is selected, EMPID and EMPName keep the report
            // form's own defaults.
            if (chkEmployee.Checked && cbEmployee.SelectedIndex > -1)
            {
                frm.EMPID = Convert.ToInt64(cbEmployee.SelectedValue);
                frm.EMPName = cbEmployee.Text;
            }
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
