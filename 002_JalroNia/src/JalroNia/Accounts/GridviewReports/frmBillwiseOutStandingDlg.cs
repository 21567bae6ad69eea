/*
 * Collects the date range, report type and optional filters for the bill-wise outstanding report,
 * then opens that report. The constructor builds the controls and then fills the route, party,
 * cost centre and salesman lists. On Show, the chosen values are copied onto a new report form,
 * which is shown while this dialog closes itself. Each optional filter is passed only when its
 * checkbox is ticked.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using System.Data.SqlClient;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmBillwiseOutStandingDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmBillwiseOutStandingDlg()
        {
            // Runs first because InitializeForm reads controls that it creates.
            InitializeComponent();

            InitializeForm();
        }

        void InitializeForm()
        {

            // Replaces the fixed start date set in the designer with the start of the financial
            // period.
            dtpFrom.Value = General.FINANCIALPERIODFROM; 
            cbSalesRoute.RefreshSalesRoute();
            cbParties.refreshAccountLedgers();
            cbParties.AutoCompleteMode = AutoCompleteMode.None;


            // Cost centre controls start hidden and disabled, so they appear only when this
            // setting is on and stay disabled until their checkbox is ticked.
            if (Settings.AccountsSettings.MaintainCostCenter)
            {
                cbCostCentre.Visible = ckbCostCentre.Visible = true;
                cbCostCentre.RefreshCostCentres();
            }
            cbSalesMan.RefreshEmployees();
        }

        #region event handlers

        private void btnShow_Click(object sender, EventArgs e)
        {

            frmBillwiseOutstandingReport Report = new frmBillwiseOutstandingReport();
            Report.FromDate = dtpFrom.Value.Date;
            Report.Todate = dtpTo.Value.Date;
            Report.showpendingdays = chkPendingDays.Checked;

            // rdAR starts checked, so any state other than payable sends "R".
            if (rdAccPayable.Checked)
            {
                Report.Rpt_Type = "A";
            }
            else
            {
                Report.Rpt_Type = "R";
            }


            // When a box is ticked with nothing selected, Convert.ToInt64 turns a null
            // SelectedValue into 0.
            if (chkRoute.Checked)
            {
                Report.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                Report.SalesRouteName = cbSalesRoute.Text;
            }

            if (chkParties.Checked)
            {
                Report.PartyLedgerID = Convert.ToInt64(cbParties.SelectedValue);
                Report.PartyName = cbParties.Text;
            }

            if (ckbCostCentre.Checked)
            {
                Report.CostCentreID = Convert.ToInt64(cbCostCentre.SelectedValue);
                Report.CostCentreName = cbCostCentre.Text;
            }

            if (ckbSalesman.Checked)
            {
                Report.SalesManID = Convert.ToInt64(cbSalesMan.SelectedValue);
                Report.SalesManName = cbSalesMan.Text;
            }


            // The report stays open after this dialog closes.
            Report.Show();
            this.Close();
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ckbCostCentre_CheckedChanged(object sender, EventArgs e)
        {
            cbCostCentre.Enabled = ckbCostCentre.Checked;
        }

        private void employeeCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ckbSalesman_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the salesman list usable only while its checkbox is ticked.
            cbSalesMan.Enabled = ckbSalesman.Checked;
        }      
    }
}
