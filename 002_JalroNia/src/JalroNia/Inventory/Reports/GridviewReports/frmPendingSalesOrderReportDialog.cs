/*
 * Collects a date range, a sales order voucher type and an optional party. It then opens a new
 * pending SO report form with these values and closes itself.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmPendingSalesOrderReportDialog : ZenbeVia.Windows.Forms.Form
    {
        public string VoucherType = "";
        public frmPendingSalesOrderReportDialog()
        {
            InitializeComponent();
            cbParty.refreshAccountLedgers(); 
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            // A preset VoucherType is used as it is. Otherwise the code before the colon is taken,
            // e.g. "SO3:Sales Order Type 3" gives "SO3", and a blank choice opens nothing. Once
            // set, the field keeps that value on later clicks.
            if (VoucherType == "")
            {
                if (cbVoucherType.Text == "") return;
                VoucherType = cbVoucherType.Text.Split(':')[0].ToString();
            } 
            frmPendingSOReport frmPendingSORpt = new frmPendingSOReport();
            frmPendingSORpt.dtFrom = dtpFrom.Value;
            frmPendingSORpt.dtTo = dtpTo.Value;
            // Without a checked party and a selected value, the report keeps its -1 CustomerID and
            // an empty CustomerName.
            if (chkParty.Checked && cbParty.SelectedValue != null)
            {
                frmPendingSORpt.CustomerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                frmPendingSORpt.CustomerName = cbParty.Text;
            }
            frmPendingSORpt.VType = VoucherType;
            frmPendingSORpt.Show();
            this.Close(); 
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
