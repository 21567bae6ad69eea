/*
 * Takes a period and a ledger-wise flag, passes them to frmCashSummaryReport's constructor, shows
 * that report and closes itself. The second constructor fills the controls from given values.
 */
using System;

using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the cash summary: period and ledger-wise summary. Opens frmCashSummaryReport,
    /// which reopens it with its own options.
    /// </summary>
    public partial class frmCashSummaryDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmCashSummaryDlg()
        {
            InitializeComponent();
            // Both dates start on the software date, or on today when it equals DateTime.MinValue,
            // so the default period is a single day.
            dtpFrom.Value = dtpTo.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
        }

        /// <summary>
        /// The parameter names hide the picker fields, which is why the pickers are reached through
        /// this. below.
        /// </summary>
        public frmCashSummaryDlg(DateTime dtpFrom, DateTime dtpTo, bool ShowLedgerWise)
        {
            InitializeComponent();
            this.dtpFrom.Value = dtpFrom;
            this.dtpTo.Value = dtpTo;
            chkLedgerWise.Checked = ShowLedgerWise;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmCashSummaryReport frm = new frmCashSummaryReport(dtpFrom.Value.Date, dtpTo.Value.Date, chkLedgerWise.Checked);
            // The dialog's own MDI parent is kept when it has one; otherwise the main form is
            // used.
            frm.MdiParent = this.MdiParent ?? General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
