/*
 * Collects the profit and loss options and hands them to a new frmProfitLossAccount window. The
 * constructor fills in defaults, and the second constructor can also preselect a valuation method.
 * The Show button copies each control onto the report, shows the report inside the main window and
 * closes this dialog.
 */
using System;

using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the profit and loss account: stock valuation, period and detail. Opens
    /// frmProfitLossAccount, which reopens it through the public controls.
    /// </summary>
    public partial class frmProfitLossAccountDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmProfitLossAccountDlg()
        {
            InitializeComponent();
            if (cbStockValueMethod.Items.Count > 0)
                cbStockValueMethod.SelectedIndex = 0;
            dtpFromDate.Value = General.FINANCIALPERIODFROM;
            // When no software date is set (MinValue), the period ends today.
            dtpToDate.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
        }

        public frmProfitLossAccountDlg(string ValuationUsing) : this()
        {
            // Adding an empty string turns a null argument into an empty string before it is
            // matched against the combo's values.
            cbStockValueMethod.SelectedValue = "" + ValuationUsing;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmProfitLossAccount frm = new frmProfitLossAccount();
            frm.FromDate = dtpFromDate.Value.Date;
            frm.ToDate = dtpToDate.Value.Date;
            frm.ShowDetails = chkShowDetailed.Checked;
            frm.ValuationUsing = "" + cbStockValueMethod.SelectedValue;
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
