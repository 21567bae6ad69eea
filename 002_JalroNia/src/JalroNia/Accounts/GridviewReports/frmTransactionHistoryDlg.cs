/*
 * Collects the transaction history filters and passes them to a new frmTransHistoryReport window
 * that is a child of the main window. The constructor sets the defaults. Show copies every control
 * onto the report, with the time cut from each date, and then closes the dialog.
 */
using System;

using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the transaction history: accounts or inventory vouchers, the period of the
    /// change, the period of the vouchers, and edited or deleted ones. Opens frmTransHistoryReport.
    /// </summary>
    public partial class frmTransactionHistoryDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmTransactionHistoryDlg()
        {
            InitializeComponent();
            // Accounts vouchers are the default kind, and both edited and deleted vouchers start
            // ticked.
            rbAccTransactions.Checked = true;
            chkEdited.Checked = chkDeleted.Checked = true;
            // Falls back to today when no software date is set. The change period defaults to that
            // single day, while the voucher period runs from the start of the financial period to
            // that day.
            DateTime today = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            dtpFrom.Value = dtpTo.Value = today;
            dtpTransDateFrom.Value = General.FINANCIALPERIODFROM;
            dtpTransDateTo.Value = today;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmTransHistoryReport frm = new frmTransHistoryReport();
            frm.isAccTransactions = rbAccTransactions.Checked;
            frm.isInvTransactions = rbInvTransactions.Checked;
            frm.dtpFrom = dtpFrom.Value.Date;
            frm.dtpTo = dtpTo.Value.Date;
            frm.dtpTransDateFrom = dtpTransDateFrom.Value.Date;
            frm.dtpTransDateTo = dtpTransDateTo.Value.Date;
            frm.Edited = chkEdited.Checked;
            frm.Deleted = chkDeleted.Checked;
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
