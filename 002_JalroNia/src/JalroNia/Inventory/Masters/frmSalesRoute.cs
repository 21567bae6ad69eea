/*
 * Shows one sales route record in editable controls and copies them back into the same object on
 * Save. The constructor fills the three combos before ShowRecord, so the record's IDs can be
 * selected. Field m holds the current record. After a new route is saved, m is replaced with a
 * blank one for the next entry, while saving an existing route closes the form. On close, the edit
 * lock is released only for a stored route.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Adds or edits a sales route: name, main route, salesman, warehouse, credit limit, target and
    /// incentive. SalesRoutes.save inserts or updates by SalesRouteID; Delete removes it.
    /// </summary>
    public partial class frmSalesRoute : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// This is the record being edited. It is replaced with a fresh SalesRoutes after a new
        /// route is saved.
        /// </summary>
        private IxdeNex.Masters.SalesRoutes m;

        public frmSalesRoute()
            : this(new IxdeNex.Masters.SalesRoutes())
        {
        }

        public frmSalesRoute(IxdeNex.Masters.SalesRoutes Record)
        {
            InitializeComponent();
            // The combos are filled before ShowRecord sets SelectedValue, because a value can only
            // be selected once the items exist.
            cbParentRoute.RefreshSalesRoute();
            cbSalesMan.RefreshEmployees();
            cbWarehouse.RefreshWarehouse(false);
            m = Record;
            ShowRecord();
        }

        private void ShowRecord()
        {
            txtRouteName.Text = m.RouteName;
            txtShortName.Text = m.ShortName;
            cbParentRoute.SelectedValue = m.ParentRouteID;
            cbSalesMan.SelectedValue = m.SalesManID;
            cbWarehouse.SelectedValue = m.WarehouseID;
            txtCreditLimit.Text = m.CreditLimit.ToString();
            txtSalesTarget.Text = m.SalesTarget.ToString();
            txtIncentivePerc.Text = m.IncentivePerc.ToString();
            chkIsActive.Checked = m.isActive;
            txtRemarks.Text = m.Remarks;
            // Delete is enabled only for a stored route, one with SalesRouteID above zero.
            btnDelete.Enabled = !(m.SalesRouteID <= 0);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtRouteName.Text.Trim() == "")
            {
                txtRouteName.Focus();
                return;
            }
            m.RouteName = txtRouteName.Text.Trim();
            m.ShortName = txtShortName.Text.Trim();
            // When nothing is selected, SelectedValue is null and the ID becomes 0. ParentRouteID
            // is stored as Int64, while the other two IDs are Int32.
            m.ParentRouteID = Convert.ToInt64(cbParentRoute.SelectedValue ?? 0);
            m.SalesManID = Convert.ToInt32(cbSalesMan.SelectedValue ?? 0);
            m.WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue ?? 0);
            m.CreditLimit = General.Val(txtCreditLimit.Text);
            m.SalesTarget = General.Val(txtSalesTarget.Text);
            m.IncentivePerc = General.Val(txtIncentivePerc.Text);
            m.isActive = chkIsActive.Checked;
            m.Remarks = txtRemarks.Text.Trim();
            // This is read before saving, so the branch below goes by whether the route was new
            // when Save was pressed.
            bool isNew = m.SalesRouteID <= 0;
            int result = isNew ? m.save() : m.save();
            if (result > 0)
            {
                General.ShowMessageBox("Saved");
                // An existing route closes the form after saving. A new route resets the form to a
                // blank record so the next one can be entered.
                if (!isNew)
                {
                    this.Close();
                    return;
                }
                m = new IxdeNex.Masters.SalesRoutes();
                ShowRecord();
                txtRouteName.Focus();
            }
            else
                General.ShowMessageBox("Not saved", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting is skipped for an unsaved route, or when the user does not answer Yes.
            if (m.SalesRouteID <= 0 || General.ShowDeleteMessage() != DialogResult.Yes)
                return;
            if (m.Delete() > 0)
                this.Close();
            else
                General.ShowMessageBox("Not deleted", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The master views take an edit lock (GeneralClass.UpsertEditHistory) before opening a record;
        /// it is released here when the form closes.
        /// </summary>
        private void frmSalesRoute_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A route with SalesRouteID of zero or less was never stored, so no release call is
            // made. Because m is reset after a new route is saved, closing then also skips the
            // call.
            if (!(m.SalesRouteID <= 0))
                GeneralClass.UpsertEditHistory(GeneralClass.TransTypes.SalesRoute, m.SalesRouteID, "", true);
        }
    }
}
