/*
 * Collects a date range and one table choice for the GSTR3B summary, passes them to a new
 * frmGSTR3BReport and then closes itself. The constructor sets the range from the first of the
 * current month to today and selects the first table option. btnShow_Click copies each radio
 * button's state into its own flag on the report.
 */
using System;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the GSTR3B summary return: period and table. Opens frmGSTR3BReport.
    /// </summary>
    public partial class frmGSTR3BReportDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmGSTR3BReportDialog()
        {
            InitializeComponent();
            // A SoftwareDate of DateTime.MinValue counts as unset, so the machine date is used
            // instead. A software date in the middle of a month gives a range from day 1 of that
            // month to that day.
            DateTime today = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            dtpDateFrom.Value = new DateTime(today.Year, today.Month, 1);
            dtpDateTo.Value = today;
            rbInOutSupplies.Checked = true;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DevExpressReports.frmGSTR3BReport frm = new DevExpressReports.frmGSTR3BReport();
            // .Date removes any time part the pickers carry, so the report receives whole days at
            // both ends.
            frm.FromDate = dtpDateFrom.Value.Date;
            frm.ToDate = dtpDateTo.Value.Date;
            // Each radio button's state is copied as it is, so the report gets one flag per table
            // rather than a table id.
            frm.InOutSuppliesToReverseCharge = rbInOutSupplies.Checked;
            frm.EligibleITC = rbEligibleITC.Checked;
            frm.ExemptNilRatedNonGSTInwardSupplies = rbExempt.Checked;
            frm.LateFeePayable = rbLateFee.Checked;
            frm.InterStateSupplies = rbInterState.Checked;
            frm.Export = rbExport.Checked;
            // The report opens as an MDI child of the main window. This dialog closes only after
            // Show, so the report stays open on its own.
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
