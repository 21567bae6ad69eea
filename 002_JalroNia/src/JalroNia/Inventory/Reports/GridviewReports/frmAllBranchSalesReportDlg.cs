using System;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    /// <summary>
    /// Options of the all-branch sales report: the period. Show opens frmAllBranchSalesReport for
    /// it in the main window.
    /// </summary>
    public partial class frmAllBranchSalesReportDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmAllBranchSalesReportDlg()
        {
            InitializeComponent();
            dtpFrom.Value = dtpTo.Value = ZenbeVia.General.SoftwareDate == DateTime.MinValue ? DateTime.Today : ZenbeVia.General.SoftwareDate;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmAllBranchSalesReport frm = new frmAllBranchSalesReport(dtpFrom.Value.Date, dtpTo.Value.Date);
            frm.MdiParent = ZenbeVia.General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
