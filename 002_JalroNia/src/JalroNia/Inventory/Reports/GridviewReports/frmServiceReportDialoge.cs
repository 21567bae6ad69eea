/*
 * Gathers the options for the service report and passes them to a new frmServiceReport, which is
 * shown as an MDI child of the main form before this dialog closes. The constructor loads the
 * branch's services into the combo and sets both dates to the software date. It also selects
 * "both" for warranty and syncs the combo's enabled state with its checkbox. btnShow_Click reads
 * everything back at the moment it is clicked.
 */
using System;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the service report: period, service and warranty. Opens frmServiceReport, which
    /// reopens it through the public controls.
    /// </summary>
    public partial class frmServiceReportDialoge : ZenbeVia.Windows.Forms.Form
    {
        public frmServiceReportDialoge()
        {
            InitializeComponent();
            LoadServices();
            // A MinValue software date counts as unset, so both pickers fall back to today.
            dtpFromDate.Value = dtpToDate.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            optWarrantyBoth.Checked = true;
            // Runs the handler once so the service combo starts disabled, matching the unchecked
            // box.
            chkFilter_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// The branch's services, as the items-used-for-service dialog lists them.
        /// </summary>
        private void LoadServices()
        {
            object[,] param = { { "INT_BranchId", General.BRANCHID } };
            System.Data.DataSet ds = DB.ExecuteQuery_SP("ITEMS_USED_FOR_SERVICE_GETSERVICES", param);
            if (ds.Tables.Count > 0)
            {
                cbService.DataSource = ds.Tables[0];
                cbService.ValueMember = "Id";
                cbService.DisplayMember = "Service";
                // Clears the preselection so the user must choose a service and btnShow_Click's
                // index test holds.
                cbService.SelectedIndex = -1;
            }
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            cbService.Enabled = chkService.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmServiceReport frm = new frmServiceReport();
            frm.FromDate = dtpFromDate.Value.Date;
            frm.ToDate = dtpToDate.Value.Date;
            // The service filter is passed only when the box is ticked and a service is selected;
            // otherwise ServiceID and ServiceName keep the report's defaults.
            if (chkService.Checked && cbService.SelectedIndex > -1)
            {
                frm.ServiceID = Convert.ToInt64(cbService.SelectedValue);
                frm.ServiceName = cbService.Text;
            }
            // Maps Yes to "Y", No to "N", and anything else, including the default Both, to "B".
            frm.IsWarrantyService = optWarrantyYes.Checked ? "Y" : (optWarrantyNo.Checked ? "N" : "B");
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
