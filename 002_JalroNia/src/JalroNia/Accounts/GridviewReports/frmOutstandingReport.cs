/*
 * Collects the filters for an outstanding report (as-on date, due period, sales route, cost centre
 * and zero/payable/receivable flags) and passes them to a new frmOutStandingReportView, which it
 * opens before closing itself. The constructor that takes a transaction type presets which side is
 * checked. When cost centres are maintained, that constructor also shows the cost centre controls
 * and loads their list. Load then writes DuePeriod into its combo and reveals controls according
 * to settings. Each filter checkbox enables its combo and decides whether that combo's selection
 * is passed on.
 */
using System;
using System.Data.SqlClient;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using static ZenbeVia.Settings;
namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmOutstandingReport : ZenbeVia.Windows.Forms.Form
    {

        #region Variables declaration

       /// <summary>
       /// DuePeriod is only read on Load, so callers must set it before the form is shown.
       /// </summary>
       public   string ReportType ,DuePeriod;
     
        #endregion Variable declaration
 
        #region Constructor
        public frmOutstandingReport()
        {
            InitializeComponent();
            ReportType = "";
            DuePeriod = "Days";
        }

        public frmOutstandingReport(string TType)
        {
            InitializeComponent();
            ReportType = "";
            DuePeriod = "Days";
            // Any type other than the purchase outstanding report checks receivable instead.
            if (TType == Transactions.PurchaseOutstandingReport)
            {
                chkShowPayable.Checked = true;
            }
            else
                chkShowReceivable.Checked = true;

            ReportType = TType;
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                cbCostCentre.Visible = ckbCostCentre.Visible = true;
                cbCostCentre.RefreshCostCentres();
            }
        }

        /// <summary>
        /// The viewer argument is not used; only the defaults are set.
        /// </summary>
        public frmOutstandingReport(frmOutStandingReportView obj)
        {
            InitializeComponent();
            ReportType = "";
            DuePeriod = "Days";
        }

        #endregion Constructor

        #region Events

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmOutStandingReportView frm = new frmOutStandingReportView();
            frm.ReportType = this.ReportType;
            frm.AsOnDate = dtpAsOn.Value.Date;
            frm.DuePeriod = cbDuePeriod.Text;
            frm.SalesRoute = cbSalesRoute.Text;
            
            frm.ShowZeroBalance = chkShowZeroBalance.Checked;
            frm.ShowPayable = chkShowPayable.Checked;
            frm.ShowReceivable = chkShowReceivable.Checked;
            frm.MdiParent = this.MdiParent;
            // An unchecked box sends 0, so any selection left in the disabled combo is ignored.
            if (chkSalesRoute.Checked) frm.SalesRouteID = Convert.ToInt32(cbSalesRoute.SelectedValue); else frm.SalesRouteID = 0;
            if (ckbCostCentre.Checked)
            {
                frm.CostCentreID = Convert.ToInt32(cbCostCentre.SelectedValue);
                frm.CostCentre = cbCostCentre.Text;
            }
            else
            {
                frm.CostCentreID = 0;
                frm.CostCentre = "";
            }
            frm.Show();
            // The viewer shares this form's MdiParent, so it stays open after this form closes.
            this.Close();


        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Events

        private void frmOutstandingReport_Load(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Normal;
            this.cbDuePeriod.Text = DuePeriod;
            if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
            {
                this.chkSalesRoute.Visible = true;
                this.cbSalesRoute.Visible = true;
            }
            // This step is repeated from the constructor so that forms built with the other
            // constructors also show the cost centre controls, but the list is not refreshed here.
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                this.cbCostCentre.Visible = this.ckbCostCentre.Visible = true;
            }

        }
        private void ckbCostCentre_CheckedChanged(object sender, EventArgs e)
        {
            cbCostCentre.Enabled = ckbCostCentre.Checked;
        }
        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked) cbSalesRoute.Enabled = true; else cbSalesRoute.Enabled = false;
        }
    }
}
