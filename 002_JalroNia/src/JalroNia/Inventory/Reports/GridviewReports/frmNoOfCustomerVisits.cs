/*
 * Collects a date range, an optional route filter and a zero-visit flag, then opens
 * frmCustomerVisitsReport with those values and closes itself. A caller may set FromDate, ToDate,
 * SalesRouteID and isMainRoute before the form loads. Load copies them into the controls and, for
 * a positive ID, ticks and fills the matching route combo. The route checkboxes switch the combos
 * on and off, and Show reads them in a fixed order to decide which route the report gets.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmNoOfCustomerVisits : Form
    {
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// -1 means no preset route; Load only preselects a route when the value is above zero.
        /// </summary>
        public long SalesRouteID;
        /// <summary>
        /// Picks which checkbox and combo Load presets with SalesRouteID: the main route pair when
        /// true, the sales route pair otherwise.
        /// </summary>
        public bool isMainRoute;
        public frmNoOfCustomerVisits()
        {
            InitializeComponent();
            FromDate = DateTime.Today;
            ToDate = DateTime.Today;
            SalesRouteID = -1;
            isMainRoute = false;
        }

        private void frmNoOfCustomerVisits_Load(object sender, EventArgs e)
        {
            dtpFromDate.Value = FromDate;
            dtpToDate.Value = ToDate;
            // The combos are filled before any SelectedValue is set, so the preset ID can match a
            // loaded item.
            cbSalesRoute.RefreshSalesRoute();
            cbMainRoute.RefreshSalesRoute();
            if (isMainRoute)
            {
                if (SalesRouteID > 0)
                {
                    chkMainRoute.Checked = true;
                    cbMainRoute.SelectedValue = SalesRouteID;
                }
            }
            else
            {
                if (SalesRouteID > 0)
                {
                    ckbSalesRoute.Checked = true;
                    cbSalesRoute.SelectedValue = SalesRouteID;
                }
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmCustomerVisitsReport frmReport = new frmCustomerVisitsReport();
            frmReport.FromDate = dtpFromDate.Value;
            frmReport.ToDate = dtpToDate.Value;
            // The sales route box is tested first, so it wins if both boxes are ticked. With
            // neither ticked the report gets -1 and the name "All", and its isMainRoute is left
            // unset.
            if (ckbSalesRoute.Checked)
            {
                frmReport.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                frmReport.SalesRouteName = cbSalesRoute.Text;
                frmReport.isMainRoute = false;
            }
            else if (chkMainRoute.Checked)
            {
                frmReport.SalesRouteID = Convert.ToInt64(cbMainRoute.SelectedValue);
                frmReport.SalesRouteName = cbMainRoute.Text;
                frmReport.isMainRoute = true;
            }
            else
            {
                frmReport.SalesRouteID = -1;
                frmReport.SalesRouteName = "All";
            }
            if(chkZeroVisit.Checked)
            {
                frmReport.ZeroVisit = true;
            }
            else
            {
                frmReport.ZeroVisit = false;
            }
            frmReport.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chkMainRoute_CheckedChanged(object sender, EventArgs e)
        {
            cbMainRoute.Enabled = chkMainRoute.Checked;
            cbSalesRoute.Enabled = !chkMainRoute.Checked;
        }

        private void ckbSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking the sales route box disables the main route box but leaves its Checked state
            // unchanged.
            chkMainRoute.Enabled = !ckbSalesRoute.Checked;
            if (ckbSalesRoute.Checked)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }
    }
}
