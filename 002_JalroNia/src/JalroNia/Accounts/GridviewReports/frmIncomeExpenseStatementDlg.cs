using System;

using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the income and expense statement: period and stock valuation. Opens
    /// frmIncomeExpenseStatementReport, which reopens it through the public members.
    /// </summary>
    public partial class frmIncomeExpenseStatementDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmIncomeExpenseStatementDlg()
        {
            InitializeComponent();
            dtpFromDate.Value = General.FINANCIALPERIODFROM;
            dtpToDate.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
        }

        /// <summary>
        /// The stock valuation method the statement uses.
        /// </summary>
        public string ValuationMethod
        {
            get { return "" + cbStockValueMethod.SelectedValue; }
            set { cbStockValueMethod.SelectedValue = "" + value; }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmIncomeExpenseStatementReport frm = new frmIncomeExpenseStatementReport();
            frm.FromDate = dtpFromDate.Value.Date;
            frm.ToDate = dtpToDate.Value.Date;
            frm.ValuationUsing = ValuationMethod;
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
