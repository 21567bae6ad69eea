/*
 * Lets the user pick an optional sales route, then opens frmNoOfDaysFromLastTrans with that
 * route's ID and closes itself. A caller can preset SalesRouteID, which Load selects after filling
 * the combo.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmNoOfDaysfrmLastTransDialog : Form
    {
        public long SalesRouteID;
        public frmNoOfDaysfrmLastTransDialog()
        {
            InitializeComponent();
            SalesRouteID = -1;
        }
        void frmNoOfDaysfrmLastTransDialog_Load(object sender, EventArgs e)
        {
            cbSalesRoute.RefreshSalesRoute();
            cbSalesRoute.SelectedValue = SalesRouteID;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmNoOfDaysFromLastTrans frmReport = new frmNoOfDaysFromLastTrans();
            // An empty selection is sent as -1 rather than converting a missing SelectedValue.
            if(cbSalesRoute.SelectedIndex==-1)
            {
                frmReport.SalesRouteID = -1;
            }
            else
            frmReport.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
            frmReport.Show();
            Close();
        }
        
    }
}
