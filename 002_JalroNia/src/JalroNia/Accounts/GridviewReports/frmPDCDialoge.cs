/*
 * Collects the post-dated cheque report options, hands them to a new frmPDCReport shown inside the
 * main window, and then closes itself. The constructor sets the defaults and syncs the filter
 * inputs with their check boxes.
 */
using System;

using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the post-dated cheques report: received or issued cheques, period, cheque
    /// status, party and cheque number. Opens frmPDCReport, which reopens it through the public
    /// controls.
    /// </summary>
    public partial class frmPDCDialoge : ZenbeVia.Windows.Forms.Form
    {
        public frmPDCDialoge()
        {
            InitializeComponent();
            // The report knows these three statuses; any other text lists every cheque.
            cbReportCriteria.Items.AddRange(new object[] { "All Cheques", "Pending Cheques", "Closed Cheques", "Cancelled Cheques" });
            cbReportCriteria.SelectedIndex = 0;
            rbReceipt.Checked = true;
            dtpFrom.Value = General.FINANCIALPERIODFROM;
            dtpTo.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            // These handlers are called once by hand so the party and cheque-number inputs start
            // enabled or disabled to match their check boxes.
            chkParty_CheckedChanged(this, EventArgs.Empty);
            chkChequeNo_CheckedChanged(this, EventArgs.Empty);
        }

        private void chkParty_CheckedChanged(object sender, EventArgs e)
        {
            cbParty.Enabled = chkParty.Checked;
        }

        private void chkChequeNo_CheckedChanged(object sender, EventArgs e)
        {
            txtChequeNo.Enabled = chkChequeNo.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmPDCReport frm = new frmPDCReport();
            // Payment gives "PMYT"; any other state, including the default receipt, gives "RCPT".
            frm.VType = rbPayment.Checked ? "PMYT" : "RCPT";
            frm.ReportFor = cbReportCriteria.Text;
            // .Date drops the time part, so only the calendar days are passed.
            frm.DateFrom = dtpFrom.Value.Date;
            frm.DateTo = dtpTo.Value.Date;
            // A ticked party box with nothing selected passes no party at all.
            if (chkParty.Checked && cbParty.SelectedIndex > -1)
            {
                frm.AccLedgerID = Convert.ToInt64(cbParty.SelectedValue);
                frm.PartyName = cbParty.Text;
            }
            // A ticked box with blank text still passes an empty cheque number after trimming.
            if (chkChequeNo.Checked)
                frm.ChequeNo = txtChequeNo.Text.Trim();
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
