/*
 * Lets the user pick a date range, opens frmDailyBalanceReport for it as a child of the main form,
 * and then closes itself.
 */
using System;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Period of the daily balance report; opens frmDailyBalanceReport.
    /// </summary>
    public partial class frmDailyBalanceDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmDailyBalanceDialog()
        {
            InitializeComponent();
            // Both pickers start on General.SoftwareDate, or on today when that value is
            // DateTime.MinValue.
            dtpFrom.Value = dtpTo.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // .Date drops the time of day from each picker, so the report receives midnight of
            // each chosen day.
            frmDailyBalanceReport frm = new frmDailyBalanceReport(dtpFrom.Value.Date, dtpTo.Value.Date);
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
