/*
 * Takes a bank ledger and a date range, hands them to a new frmBankStatementReport as properties,
 * shows that report as a child of the main form and then closes itself.
 */
using System;

using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the bank statement: bank ledger and period. Opens frmBankStatementReport, which
    /// reopens it through the public controls.
    /// </summary>
    public partial class frmBankStatmentDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmBankStatmentDlg()
        {
            InitializeComponent();
            dtpFrom.Value = General.FINANCIALPERIODFROM;
            // A SoftwareDate of DateTime.MinValue counts as unset, so To Date falls back to today.
            dtpTo.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // If no ledger is chosen, the combo gets focus and the dialog stays open without
            // opening anything.
            if (cbBankLedger.SelectedIndex < 0)
            {
                cbBankLedger.Focus();
                return;
            }
            frmBankStatementReport frm = new frmBankStatementReport();
            // .Date drops any time part from the picker, so the report gets whole days.
            frm.FromDate = dtpFrom.Value.Date;
            frm.ToDate = dtpTo.Value.Date;
            frm.BankLedgerID = Convert.ToInt32(cbBankLedger.SelectedValue);
            frm.BankLedgerName = cbBankLedger.Text;
            // The parent is always the main form, even when this dialog has an MDI parent of its
            // own.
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
