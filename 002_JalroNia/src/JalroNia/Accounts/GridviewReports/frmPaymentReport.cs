/*
 * Collects filters for a payment report and opens one of two report windows under the same MDI
 * parent. When chkStdFormat is checked, Show opens the standard-format form; otherwise it opens a
 * grid view form and hands it the dates and filter values. Each filter combo is enabled only while
 * its checkbox is checked. Load selects the first ledger, group and payment-type items and brings
 * the combos in line with their checkboxes.
 */
using System;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmPaymentReport : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Empty unless the typed constructor sets it; btnShow compares it with
        /// BriterelServerInfo.PaymentArabic to choose the report form's constructor.
        /// </summary>
        private string reportType;
        public frmPaymentReport()
        {
            reportType = "";          
            InitializeComponent();           
            cbEmployee.RefreshEmployees();
            cbAccGroup.SelectedText = BriterelServerInfo.PaymentVoucher;            
        }

        /// <summary>
        /// Besides storing Type, this hides the purchase/sales option and leaves "Contra Voucher"
        /// as the only payment type, so Load's SelectedIndex 0 selects it.
        /// </summary>
        public frmPaymentReport(string Type)
        {
            reportType = "";
            InitializeComponent();
            cbEmployee.RefreshEmployees();
            cbAccGroup.SelectedText = BriterelServerInfo.PaymentVoucher;
            reportType = Type;
            chkPIAmount.Visible = false;
            cbPaymentType.Items.Clear();
            cbPaymentType.Items.Add("Contra Voucher");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            if(this.chkStdFormat.Checked)
            {
            // Only a reportType equal to PaymentArabic reaches the typed constructor; an empty or
            // any other value uses the default one.
            JalroNia.Accounts.DevExpressReports.frmPaymentReport oForm = string.IsNullOrEmpty(reportType) || reportType != BriterelServerInfo.PaymentArabic
                    ? new JalroNia.Accounts.DevExpressReports.frmPaymentReport()
                    : new JalroNia.Accounts.DevExpressReports.frmPaymentReport(reportType);
                oForm.MdiParent = this.MdiParent;
                oForm.Show();                        
            } 
            else
            { 
                frmPaymentReportView oForm = string.IsNullOrEmpty(reportType) || reportType != BriterelServerInfo.PaymentArabic
                ? new frmPaymentReportView()
                : new frmPaymentReportView(reportType);

                oForm.FromDate = dtpFromDate.Value.Date;
                oForm.ToDate = dtpToDate.Value.Date;
                // An unchecked filter sends -1 instead of the combo value; with only Account Group
                // checked, AccLedgerID, SalesRouteID, EmployeeID and CostCenterID are all -1.
                oForm.AccLedgerID = chkAccLedger.Checked ? Convert.ToInt64(cbAccLedger.SelectedValue) : -1;
                oForm.AccGroupID = chkAccGroup.Checked ? Convert.ToInt64(cbAccGroup.SelectedValue) : -1;
                oForm.SalesRouteID = chkSalesRoute.Checked ? Convert.ToInt64(cbSalesRoute.SelectedValue) : -1;
                oForm.EmployeeID = chkEmployee.Checked ? Convert.ToInt64(cbEmployee.SelectedValue) : -1;
                // These names come from the combo text whether or not their checkboxes are
                // checked.
                oForm.Employee = cbEmployee.Text;
                oForm.SalesRouteName = cbSalesRoute.Text;
                oForm.VoucherType = cbPaymentType.Text;
                oForm.CostCenterID = chkCostCenter.Checked ? Convert.ToInt64(cbCostCenter.SelectedValue) : -1;
                oForm.IsIncludePI_CP = chkPIAmount.Checked;
                oForm.MdiParent = this.MdiParent;
                oForm.Show();
            }
        }

        private void chkAccLedger_CheckedChanged(object sender, EventArgs e)
        {
            cbAccLedger.Enabled = chkAccLedger.Checked;
        }

        private void frmPaymentReport_Load(object sender, EventArgs e)
        {
            this.cbAccLedger.SelectedIndex = 0;
            this.cbAccGroup.SelectedIndex = 0;
            this.cbPaymentType.SelectedIndex = 0;
            // The designer sets chkAccGroup checked before attaching its handler, and neither
            // combo gets an Enabled setting there, so these direct calls sync both combos with
            // their checkboxes.
            chkAccLedger_CheckedChanged(null, null);
            chkAccGroup_CheckedChanged(null, null);
            // The sales route controls start hidden in the designer and appear only when this
            // setting is on.
            if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
        }

        private void chkAccGroup_CheckedChanged(object sender, EventArgs e)
        {
            cbAccGroup.Enabled = chkAccGroup.Checked;
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }

        private void chkEmployee_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEmployee.Checked)
                cbEmployee.Enabled = true;
            else
                cbEmployee.Enabled = false;
        }

        private void chkCostCenter_CheckedChanged(object sender, EventArgs e)
        {
            cbCostCenter.Enabled = chkCostCenter.Checked;
        }
    }
}
