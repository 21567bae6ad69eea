using System;

using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the group balance report: an account group, or the employees' or expenses'
    /// groups, as on a date or over a period. Opens frmGroupBalanceReport, which reopens it
    /// through the public controls.
    /// </summary>
    public partial class frmGroupBalanceDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmGroupBalanceDialog()
        {
            InitializeComponent();
            rbAccGroups.Checked = true;
            dtpAsOn.Value = dtpToDate.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            ckbPeriodwise_CheckedChanged(this, EventArgs.Empty);
        }

        private void ckbPeriodwise_CheckedChanged(object sender, EventArgs e)
        {
            lblAsOn.Text = ckbPeriodwise.Checked ? "From Date" : "As On Date";
            lblToDate.Visible = dtpToDate.Visible = ckbPeriodwise.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmGroupBalanceReport frm = new frmGroupBalanceReport();
            frm.AsOnDate = dtpAsOn.Value.Date;
            frm.ToDate = dtpToDate.Value.Date;
            frm.IsPeriodWise = ckbPeriodwise.Checked;
            // The report tells the employees' and expenses' lists apart by these names; an empty
            // name is an account group.
            if (rbEmployees.Checked)
                frm.Group = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783002864);
            else if (rbExpenses.Checked)
                frm.Group = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258257942);
            else
            {
                frm.Group = "";
                if (cbAccGroup.SelectedIndex > -1)
                {
                    frm.AccGroupID = Convert.ToInt64(cbAccGroup.SelectedValue);
                    frm.AccGroup = cbAccGroup.Text;
                }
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
