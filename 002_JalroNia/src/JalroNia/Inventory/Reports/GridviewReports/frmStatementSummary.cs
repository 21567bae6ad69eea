using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Options of the daily statement reports: the period, and which statement it reopens
    /// (ReportType "2": the daily summary, "FinanceStatementReport": all vouchers, otherwise the
    /// statement of VoucherType). The reports set the fields and the pickers before showing it.
    /// </summary>
    public partial class frmStatementSummary : ZenbeVia.Windows.Forms.Form
    {
        public string VoucherType = "";
        public string ReportType = "";

        public frmStatementSummary()
        {
            InitializeComponent();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if (ReportType == "2")
            {
                frmDailySatatementSumReport frm = new frmDailySatatementSumReport();
                frm.DateFrom = dtpDateFrom.Value.Date;
                frm.DateTo = dtpDateTo.Value.Date;
                frm.Show();
            }
            else if (ReportType == "FinanceStatementReport")
            {
                frmDailyStatementAllReport frm = new frmDailyStatementAllReport();
                frm.DateFrom = dtpDateFrom.Value.Date;
                frm.DateTo = dtpDateTo.Value.Date;
                frm.Show();
            }
            else
            {
                frmDailyStatementVTypeRpt frm = new frmDailyStatementVTypeRpt();
                frm.VoucherType = VoucherType;
                // The main menu opens VT01 as SALES and VT04 as PURCHASE.
                frm.VoucherTypeName = VoucherType == "VT01" ? "SALES" : VoucherType == "VT04" ? "PURCHASE" : VoucherType;
                frm.DateFrom = dtpDateFrom.Value.Date;
                frm.DateTo = dtpDateTo.Value.Date;
                frm.Show();
            }
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
