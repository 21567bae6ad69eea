/*
 * Gathers a date range, a summary-or-detailed choice and an optional cost centre, hands them to a
 * new frmDayBookReport, shows it and closes itself. IsSummarized must be set before the form
 * loads, because the load handler reads it once to pick the starting radio button.
 */
using System;
using System.Windows.Forms;
namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmDayBook : ZenbeVia.Windows.Forms.Form
    {
        public bool IsSummarized = true;
        public frmDayBook()
        {
            InitializeComponent();
            cbCostCenter.RefreshCostCentres();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            var frmDayBookReport = new frmDayBookReport();
            frmDayBookReport.FromDate = dtpFrom.Value;
            frmDayBookReport.ToDate = dtpTo.Value;
            frmDayBookReport.IsSummarized = rbtnSummary.Checked;
            if (chkCostcenter.Checked == true)
            {
                // The combo's selection is read only while the box is ticked; otherwise 0 is
                // passed instead.
                frmDayBookReport.CostCenterID = Convert.ToInt32(cbCostCenter.SelectedValue);
            }
            else
            {
                frmDayBookReport.CostCenterID = 0;
            }

            frmDayBookReport.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            Close();
        }

        private void frmDayBook_Load(object sender, EventArgs e)
        {
            if (IsSummarized) rbtnSummary.Checked = true;
            else rbtnDetailed.Checked = true;
        }

        private void chkCostcenter_CheckedChanged(object sender, EventArgs e)
        {
            // The combo starts disabled in the designer, which matches the initially unticked box.
            if(chkCostcenter.Checked ==true)
            {
                cbCostCenter.Enabled = true;
            }
            else
            {
                cbCostCenter.Enabled = false;
            }
        }

    }
}
