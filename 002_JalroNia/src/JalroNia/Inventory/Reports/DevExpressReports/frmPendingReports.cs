using System;

using JalroNia.Inventory.Reports.GridviewReports;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Pending order reports of the main menu: picks pending sales orders or pending purchase
    /// orders and opens that report's options dialog (frmPendingSalesOrderReportDialog,
    /// frmPendingPOReportDialog) in the main window.
    /// </summary>
    public partial class frmPendingReports : ZenbeVia.Windows.Forms.Form
    {
        public frmPendingReports()
        {
            InitializeComponent();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            ZenbeVia.Windows.Forms.Form dialog;
            if (rbPurchaseOrders.Checked)
                dialog = new frmPendingPOReportDialog();
            else
                dialog = new frmPendingSalesOrderReportDialog();
            dialog.MdiParent = this.MdiParent ?? ZenbeVia.General.objFrmMain;
            dialog.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
