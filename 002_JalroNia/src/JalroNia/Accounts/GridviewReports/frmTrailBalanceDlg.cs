/*
 * Collects trial balance options in a dialog and opens a frmTrialBalance form with them. The
 * parameterless constructor starts period-wise with no group filter, while the other constructor
 * puts given options back onto the controls. Show turns the filter checkboxes into IDs, copies the
 * dates and flags onto a new report form, shows it and closes the dialog. Toggling period-wise
 * shows or hides the to-date and the options that apply only to a period.
 */
using System;


using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmTrailBalanceDlg : Form
    {
        /// <summary>
        /// -1 means no group filter; Show overwrites these fields from the controls.
        /// </summary>
        public long AccGroupID;
        public long CostCentreID;
        public DateTime AsOnDate;

        #region Constructor & Events
        public frmTrailBalanceDlg()
        {
            InitializeComponent();
            AccGroupID = -1;
            CostCentreID = -1;
            AsOnDate = General.SoftwareDate;
            intializeForm();
            // The designer leaves this box unchecked, so setting it here fires
            // CkbPeriodwise_CheckedChanged and reveals the to-date controls.
            ckbPeriodwise.Checked = true;
        }
        public frmTrailBalanceDlg(long GroupID, long CostCentreID, DateTime AsOnDate, DateTime ToDate, bool IsPeriodwise,bool ExcludeZeroBalance,bool ExcIncomeExpense,bool IsDetailedView)
        {
            InitializeComponent();
            // The fields get defaults, not the parameters; the parameters only reach the controls
            // below.
            this.AccGroupID = -1;
            this.CostCentreID = -1;
            this.AsOnDate = General.SoftwareDate;
            intializeForm();
            // Only IDs above zero select a cost centre or group, so the -1 or 0 that Show produces
            // leaves the checkbox off.
            if(CostCentreID > 0)
            {
                chkCostCentre.Checked = true;
                cbCostCentre.SelectedValue = CostCentreID;
            }
            if(GroupID > 0)
            {
                chkAccGroup.Checked = true;
                cbAccGroup.SelectedValue = GroupID;
            }
            ckbPeriodwise.Checked = IsPeriodwise;
            chkexludeZeroBalance.Checked= ExcludeZeroBalance;
            chkExcludeOpening_Inc_Exp.Checked= ExcIncomeExpense;
            chkDetailedView.Checked = IsDetailedView;
            dtpAsOn.Value = AsOnDate;
            dtpToDate.Value = ToDate;
        }

        /// <summary>
        /// Must run after InitializeComponent; it selects AccGroupID, which is still -1 here, and
        /// reloads the cost centre list.
        /// </summary>
        void intializeForm()
        {
            this.cbAccGroup.SelectedValue = AccGroupID;
            this.cbCostCentre.RefreshCostCentres();
        }


        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        void btnShow_Click(object sender, EventArgs e)
        {
            if (this.chkAccGroup.Checked)
                AccGroupID = Convert.ToInt64("" + this.cbAccGroup.SelectedValue);
            else
                AccGroupID = -1;    // All Groups;
            if (this.chkCostCentre.Checked)
                CostCentreID = Convert.ToInt64("" + this.cbCostCentre.SelectedValue);
            else
                CostCentreID = 0;
            frmTrialBalance frmTB = new frmTrialBalance();
            frmTB.AccGroupID = AccGroupID;
            // Only the date parts are passed, so a time of day set on the pickers is dropped.
            frmTB.AsOnDate = dtpAsOn.Value.Date;
            frmTB.ToDate = dtpToDate.Value.Date;
            frmTB.CostCentreID = CostCentreID;
            frmTB.IsExcludeZeroBalance = chkexludeZeroBalance.Checked;
            frmTB.ExcludeOpeningInc_Exp = chkExcludeOpening_Inc_Exp.Checked;
            frmTB.IsDetailedView = chkDetailedView.Checked;
            frmTB.IsPeriodWise = this.ckbPeriodwise.Checked;
            frmTB.Show();
            this.Close();
        }

        private void chkAccGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccGroup.Checked)
                this.cbAccGroup.Enabled = true;
            else
                cbAccGroup.Enabled = false;
        }

        private void CkbPeriodwise_CheckedChanged(object sender, EventArgs e)
        {
            if(ckbPeriodwise.Checked)
            {
                lblToDate.Visible = dtpToDate.Visible = true;
                lblAsOnDate.Text = "From Date";
                chkDetailedView.Visible = chkExcludeOpening_Inc_Exp.Visible = true;
            }
            else
            {
                chkDetailedView.Visible = chkExcludeOpening_Inc_Exp.Visible = false;
                // Clearing these as well as hiding them keeps options the user can no longer see
                // out of the report.
                chkDetailedView.Checked = chkExcludeOpening_Inc_Exp.Checked = false;
                lblToDate.Visible = dtpToDate.Visible = false;
                lblAsOnDate.Text = "As on Date";
            }
        }
        #endregion

        private void frmTrailBalanceDlg_Load(object sender, EventArgs e)
        {
            try
            {
                // Any exception while reading the flag is ignored, so the dialog still loads.
                chkexludeZeroBalance.Visible = General.IS_APP_GLOBAL;
            }
            catch (Exception)
            {
            }
        }
    }
}
