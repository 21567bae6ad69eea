/*
 * Collects a stock period, a sales period and an optional sales route, then opens one report form
 * with them and closes itself. The constructor sets both periods to run from the financial-period
 * start to the working date, and matches the route combo to its checkbox. FromDate and ToDate let
 * a caller preset or read the stock period before the dialog is shown. On Show, the route falls
 * back to -1 with an empty name, every date is cut to midnight, and the report opens inside the
 * main window.
 */
using System;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the fast-moving and unsold products reports: stock period, sales period and
    /// sales route. Type picks the report: "F", "FASTMOVING" or "moving" open
    /// frmFastMovingProducts, any other value frmUnsoldProducts.
    /// </summary>
    public partial class frmUnsoldProductsDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The match is case-sensitive, so "f" or "Moving" opens the unsold report, as does the
        /// default empty string.
        /// </summary>
        public string Type = "";

        public frmUnsoldProductsDialog()
        {
            InitializeComponent();
            // A SoftwareDate equal to DateTime.MinValue counts as unset, so the system date is
            // used instead.
            DateTime today = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            dtpFrom.Value = dtpFromSales.Value = General.FINANCIALPERIODFROM;
            dtpTo.Value = dtpToSales.Value = today;
            // CheckedChanged does not fire during construction, so this call disables the combo
            // while its box is still unticked.
            chkFilter_CheckedChanged(this, EventArgs.Empty);
        }

        public DateTime FromDate
        {
            get { return dtpFrom.Value; }
            set { dtpFrom.Value = value; }
        }

        public DateTime ToDate
        {
            get { return dtpTo.Value; }
            set { dtpTo.Value = value; }
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            cbSalesRoute.Enabled = chkSalesRoute.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // These values mean no route filter; a ticked box with nothing selected also keeps
            // them.
            long routeID = -1;
            string route = "";
            if (chkSalesRoute.Checked && cbSalesRoute.SelectedIndex > -1)
            {
                routeID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                route = cbSalesRoute.Text;
            }
            if (Type == "F" || Type == "FASTMOVING" || Type == "moving")
            {
                frmFastMovingProducts frm = new frmFastMovingProducts();
                // .Date drops the time of day, so 14:20 on any day becomes 00:00 of that day.
                frm.FromDate = dtpFrom.Value.Date;
                frm.ToDate = dtpTo.Value.Date;
                frm.FromDateSales = dtpFromSales.Value.Date;
                frm.ToDateSales = dtpToSales.Value.Date;
                frm.BranchID = General.BRANCHID;
                frm.SalesRouteID = routeID;
                frm.SalesRoute = route;
                frm.MdiParent = General.objFrmMain;
                frm.Show();
            }
            else
            {
                frmUnsoldProducts frm = new frmUnsoldProducts();
                frm.FromDate = dtpFrom.Value.Date;
                frm.ToDate = dtpTo.Value.Date;
                frm.FromDateSales = dtpFromSales.Value.Date;
                frm.ToDateSales = dtpToSales.Value.Date;
                frm.BranchID = General.BRANCHID;
                frm.SalesRouteID = routeID;
                frm.SalesRoute = route;
                frm.MdiParent = General.objFrmMain;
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
