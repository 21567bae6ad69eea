/*
 * Lets the user pick a date range, an optional product and product group, and whether to keep only
 * rows with a positive balance, then opens the pending sales orders report form with those choices
 * and closes itself. Both constructors load the combo lists and default the start date. The second
 * one also pre-fills every control from the filters of a report that is already open.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmBranchInventoryPendingOrderRequest : ZenbeVia.Windows.Forms.Form
    {
        public long ProductID, ProductGpID;
        public DateTime FromDate, ToDate;
        public bool PendingOnly;

        public frmBranchInventoryPendingOrderRequest()
        {
            ProductID = 0;
            ProductGpID = 0;
            PendingOnly = true;
            InitializeComponent();
            InitializeForm();
        }

        public frmBranchInventoryPendingOrderRequest(int ProductGroupID, int ProductID, DateTime FromDate, DateTime ToDate,
            bool ShowPendingOnly)
        {
            this.ProductID = 0;
            ProductGpID = 0;
            PendingOnly = true;
            InitializeComponent();

            // Runs before the preselection below, so the combo lists are loaded before
            // SelectedValue is set and the 90-day default start date is then overwritten by
            // FromDate.
            InitializeForm();
            
            //update defaults

            if (ProductID > 0)
            {
                // ProductID here is the parameter, which hides the field of the same name; a value
                // of 0 leaves the Products box unchecked.
                cbProduct.SelectedValue = ProductID;
                chkProducts.Checked = true;
            }

            if (ProductGroupID > 0)
            {
                cbProductGroup.SelectedValue = ProductGroupID;
                chkProductGp.Checked = true;
            }

            dtpDateFrom.Value = FromDate;
            dtpDateTo.Value = ToDate;
            chkShowPendingOnly.Checked = PendingOnly = ShowPendingOnly;
        }

        private void InitializeForm()
        {   

            cbProduct.RefreshProducts();
            cbProductGroup.RefreshProductGroups();

            // The start date defaults to 90 days before today.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-90);
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmBranchInventoryPendingOrderRequestReport frm = new frmBranchInventoryPendingOrderRequestReport();
            
            // Only the date parts are passed, so any time of day in the pickers is dropped.
            frm.FromDate = dtpDateFrom.Value.Date;
            frm.ToDate = dtpDateTo.Value.Date;

            if (chkProducts.Checked)
            {
                // Convert.ToInt32 turns a null SelectedValue into 0.
                frm.ProductID = Convert.ToInt32(cbProduct.SelectedValue);
                frm.ProductName = cbProduct.Text;
            }
            else
            {
                // An unchecked box always sends 0, which the report form also uses to leave the
                // product or group name out of its title.
                frm.ProductID = 0;
            }

            if (chkProductGp.Checked)
            {
                frm.ProductGroupID = Convert.ToInt32(cbProductGroup.SelectedValue);
                frm.GroupName = cbProductGroup.Text;
            }
            else
            {
                frm.ProductGroupID = 0;
            }

            frm.ShowPendingOnly = chkShowPendingOnly.Checked;

            frm.MdiParent = General.objFrmMain;
            frm.Show();
            // The report opens modeless under the main MDI form before this dialog closes.
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
