/*
 * Collects a date range and an optional salesman, opens a new incentive report with them and
 * closes itself.
 */
using System;
using ZenbeVia;
namespace JalroNia.Inventory.Reports.GridviewReports {
    public partial class frmSalesmanIncentiveDlg : ZenbeVia.Windows.Forms.Form {
        public frmSalesmanIncentiveDlg() {
            InitializeComponent();
            // Populate Employee Combo
            this.cbEmployee.RefreshEmployees();
        }

        /// <summary>
        /// Ties the combo's Enabled state to the checkbox, which the designer starts unticked with
        /// the combo disabled.
        /// </summary>
        private void chkSaleman_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSaleman.Checked)
                this.cbEmployee.Enabled = true;
            else
                this.cbEmployee.Enabled = false;
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmSalesmanIncentiveReport fIn = new frmSalesmanIncentiveReport();

            // An unticked box sends -1, and the report only adds a salesman name to its title when
            // the id is above zero.
            fIn.EmployeeID = this.chkSaleman.Checked ? Convert.ToInt64(cbEmployee.SelectedValue) : -1;
            if (Convert.ToInt64(cbEmployee.SelectedValue) > 0)
            {
                fIn.SalesmanName = cbEmployee.Text;
            }
            fIn.dtpFrom = this.dtpFrom.Value.Date;
            fIn.dtpTo = this.dtpTo.Value.Date;

            // The fields are set before Show because the report's Load handler reads them to run
            // its query and build its title.
            fIn.Show();
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
    }
}
