/*
 * Collects receipt-report filters from this dialog and opens one of two report windows with them.
 * The constructors set the standard-format check box from the ReportMode setting, and the typed
 * constructor also narrows the receipt-type list and hides the CR amount option. On load the
 * combos move to their first entries, and the group and ledger combos are enabled or disabled to
 * match their check boxes. Show passes each filter to the chosen window as an ID, or as -1 when
 * its check box is cleared, and shows that window under this form's MDI parent.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
using ZenbeVia;


namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmReceiptReport : ZenbeVia.Windows.Forms.Form
    {
        #region Vaiables

        /// <summary>
        /// Empty unless the typed constructor sets it; btnShow compares it to choose which report
        /// constructor to call.
        /// </summary>
        string reportType = "";

        #endregion Vaiables

        #region Constructor

        public frmReceiptReport()
        {
           InitializeComponent();
            cbEmployee.RefreshEmployees();
            // ReportMode "F" leaves standard format unchecked, so Show opens the grid view; any
            // other value checks it, so Show opens the collection report.
            if (ZenbeVia.Settings.MainSettings.ReportMode == "F")
            {
                chkStdFormat.Checked = false;
            }
            else
            {
                chkStdFormat.Checked = true;
            }
        }

        /// <summary>
        /// Same setup as the default constructor, plus the type-specific changes below.
        /// </summary>
        public frmReceiptReport(string type)
        {
           InitializeComponent();
            cbEmployee.RefreshEmployees();
            if (ZenbeVia.Settings.MainSettings.ReportMode == "F")
            {
                chkStdFormat.Checked = false;
            }
            else
            {
                chkStdFormat.Checked = true;
            }
            reportType = type;

            chkCRAmount.Visible = false;
            // Replacing the list leaves one entry, so the Load step that sets SelectedIndex to 0
            // selects it, and its text becomes VoucherType.
            cbReceiptType.Items.Clear();
            cbReceiptType.Items.Add("Schedulew Receipts");
        }

        #endregion Constructor

        #region Form Events

        private void frmReceiptReport_Load(object sender, EventArgs e)
        {
            // Load runs after the constructor, so for the typed form index 0 is the single
            // replacement entry.
            cbAccLedger.SelectedIndex = 0;
            cbAccGroup.SelectedIndex = 0;
            cbReceiptType.SelectedIndex = 0;

            // The handlers ignore their arguments, so calling them with nulls just copies each
            // check box state onto its combo's Enabled; the ledger box starts unchecked, so its
            // combo starts disabled.
            chkAccLedger_CheckedChanged(null, null);
            chkAccGroup_CheckedChanged(null, null);

            // The sales route controls are hidden in the designer and are shown only when this
            // setting is on.
            if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }

            // This runs after SelectedIndex 0, so this text replaces the first entry's text in the
            // group combo.
            this.cbAccGroup.Text = "Sundry Debitor";

            // The Bill to Bill check box is shown only for this database ID; otherwise it stays
            // hidden and unchecked, so BillToBillReceipt is false.
            if (General.DBID_VALUE == "136")
                this.chkBilltoBill.Visible = true;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Checked opens the collection report and unchecked opens the grid view; each then
            // splits on reportType, giving four branches that set the same properties.
            if (chkStdFormat.Checked)
            {

                // Only this exact reportType value selects the constructor that takes the type.
                if (!string.IsNullOrEmpty(reportType) && reportType == "Schdeule Wise Payment")
                {
                    JalroNia.Accounts.DevExpressReports.frmCollectionReport frm = new JalroNia.Accounts.DevExpressReports.frmCollectionReport(reportType);
                    // .Date drops the time part, so both ends of the range start at midnight.
                    frm.FromDate = dtpFromDate.Value.Date;
                    frm.ToDate = dtpToDate.Value.Date;
                    // An unchecked box sends -1 instead of the combo value; for example, group
                    // checked with SelectedValue 12 gives 12, and unchecked gives -1. A checked
                    // box with a null SelectedValue gives 0, because Convert.ToInt64 returns 0 for
                    // null.
                    frm.AccGroupID = chkAccGroup.Checked == true ? Convert.ToInt64(cbAccGroup.SelectedValue) : -1;
                    frm.AccLedgerID = chkAccLedger.Checked == true ? Convert.ToInt64(cbAccLedger.SelectedValue) : -1;
                    frm.SalesRouteID = chkSalesRoute.Checked == true ? Convert.ToInt64(cbSalesRoute.SelectedValue) : -1;
                    frm.VoucherType = cbReceiptType.Text;
                    frm.SalesmanID = chkSalesman.Checked == true ? Convert.ToInt64(cbEmployee.SelectedValue) : -1;
                    // The employee text is passed even when the salesman filter is off, and in
                    // that case SalesmanID is -1.
                    frm.Employee = cbEmployee.Text;
                    frm.CostCenterID = chkCostCenter.Checked == true ? Convert.ToInt64(cbCostCenter.SelectedValue) : -1;
                    frm.IsIncludeSI_CR = chkCRAmount.Checked ? true : false;
                    frm.BillToBillReceipt = chkBilltoBill.Checked ? true : false;
                    // Sharing the MDI parent opens the report as a sibling window inside the same
                    // container.
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                else
                {
                    JalroNia.Accounts.DevExpressReports.frmCollectionReport frm = new JalroNia.Accounts.DevExpressReports.frmCollectionReport();
                    frm.FromDate = dtpFromDate.Value.Date;
                    frm.ToDate = dtpToDate.Value.Date;
                    frm.AccGroupID = chkAccGroup.Checked == true ? Convert.ToInt64(cbAccGroup.SelectedValue) : -1;
                    frm.AccLedgerID = chkAccLedger.Checked == true ? Convert.ToInt64(cbAccLedger.SelectedValue) : -1;
                    frm.SalesRouteID = chkSalesRoute.Checked == true ? Convert.ToInt64(cbSalesRoute.SelectedValue) : -1;
                    frm.VoucherType = cbReceiptType.Text;
                    frm.SalesmanID = chkSalesman.Checked == true ? Convert.ToInt64(cbEmployee.SelectedValue) : -1;
                    frm.Employee = cbEmployee.Text;
                    frm.CostCenterID = chkCostCenter.Checked == true ? Convert.ToInt64(cbCostCenter.SelectedValue) : -1;
                    frm.IsIncludeSI_CR = chkCRAmount.Checked ? true : false;
                    frm.BillToBillReceipt = chkBilltoBill.Checked ? true : false;
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
            }
            else
            {

                // The same type test as above, here choosing the grid view's constructor.
                if (!string.IsNullOrEmpty(reportType) && reportType == "Schdeule Wise Payment")
                {
                    JalroNia.Accounts.GridviewReports.frmReceiptReportView frm = new JalroNia.Accounts.GridviewReports.frmReceiptReportView(reportType);
                    frm.FromDate = dtpFromDate.Value.Date;
                    frm.ToDate = dtpToDate.Value.Date;
                    frm.AccGroupID = chkAccGroup.Checked == true ? Convert.ToInt64(cbAccGroup.SelectedValue) : -1;
                    frm.AccLedgerID = chkAccLedger.Checked == true ? Convert.ToInt64(cbAccLedger.SelectedValue) : -1;
                    frm.SalesRouteID = chkSalesRoute.Checked == true ? Convert.ToInt64(cbSalesRoute.SelectedValue) : -1;
                    frm.VoucherType = cbReceiptType.Text;
                    frm.SalesmanID = chkSalesman.Checked == true ? Convert.ToInt64(cbEmployee.SelectedValue) : -1;
                    frm.Employee = cbEmployee.Text;
                    frm.CostCenterID = chkCostCenter.Checked == true ? Convert.ToInt64(cbCostCenter.SelectedValue) : -1;
                    frm.IsIncludeSI_CR = chkCRAmount.Checked ? true : false;
                    frm.BillToBillReceipt = chkBilltoBill.Checked ? true : false;
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
                else
                {
                    JalroNia.Accounts.GridviewReports.frmReceiptReportView frm = new JalroNia.Accounts.GridviewReports.frmReceiptReportView();
                    frm.FromDate = dtpFromDate.Value.Date;
                    frm.ToDate = dtpToDate.Value.Date;
                    frm.AccGroupID = chkAccGroup.Checked == true ? Convert.ToInt64(cbAccGroup.SelectedValue) : -1;
                    frm.AccLedgerID = chkAccLedger.Checked == true ? Convert.ToInt64(cbAccLedger.SelectedValue) : -1;
                    frm.SalesRouteID = chkSalesRoute.Checked == true ? Convert.ToInt64(cbSalesRoute.SelectedValue) : -1;
                    frm.VoucherType = cbReceiptType.Text;
                    frm.SalesmanID = chkSalesman.Checked == true ? Convert.ToInt64(cbEmployee.SelectedValue) : -1;
                    frm.Employee = cbEmployee.Text;
                    frm.CostCenterID = chkCostCenter.Checked == true ? Convert.ToInt64(cbCostCenter.SelectedValue) : -1;
                    frm.IsIncludeSI_CR = chkCRAmount.Checked ? true : false;
                    frm.BillToBillReceipt = chkBilltoBill.Checked ? true : false;
                    frm.MdiParent = this.MdiParent;
                    frm.Show();
                }
            }
        }

        #endregion Form Events

        #region Controls Events

        /// <summary>
        /// Also called from Load with null arguments to set the initial enabled state.
        /// </summary>
        private void chkAccGroup_CheckedChanged(object sender, EventArgs e)
        {
            cbAccGroup.Enabled = chkAccGroup.Checked;
        }

        private void chkAccLedger_CheckedChanged(object sender, EventArgs e)
        {
            cbAccLedger.Enabled = chkAccLedger.Checked;
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked)
                cbEmployee.Enabled = true;
            else
                cbEmployee.Enabled = false;
        }

        private void chkCostCenter_CheckedChanged(object sender, EventArgs e)
        {
            cbCostCenter.Enabled = chkCostCenter.Checked;
        }

        #endregion Controls Event
    }
}
