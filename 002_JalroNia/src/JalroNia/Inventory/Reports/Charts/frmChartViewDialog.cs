/*
 * Sets up the sales chart options. The default period runs from the first of the current month to
 * today, using the software date when it is set. Show hands the period, voucher type, branch and
 * an optional salesman to a new frmChartView, then closes itself.
 */
using System;

namespace JalroNia.Inventory.Reports.Charts
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the sales chart of one voucher type: period and salesman. Opens frmChartView,
    /// which reopens it through the public members.
    /// </summary>
    public partial class frmChartViewDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set by the caller before showing; passed on unchanged.
        /// </summary>
        public string VoucherType = "";

        public frmChartViewDialog()
        {
            InitializeComponent();
            // DateTime.MinValue means no software date is set; a software date on the 15th gives
            // the 1st to the 15th of that month.
            DateTime today = ZenbeVia.General.SoftwareDate == DateTime.MinValue ? DateTime.Today : ZenbeVia.General.SoftwareDate;
            dtpFromDate.Value = new DateTime(today.Year, today.Month, 1);
            dtpToDate.Value = today;
            // Called directly because CheckedChanged does not fire until the box changes, so
            // without it the combo's enabled state could disagree with the box at start.
            chkSalesMan_CheckedChanged(this, EventArgs.Empty);
        }

        public DateTime FromDate
        {
            // The setters write straight to the pickers; Show later drops any time of day.
            get { return dtpFromDate.Value; }
            set { dtpFromDate.Value = value; }
        }

        public DateTime ToDate
        {
            get { return dtpToDate.Value; }
            set { dtpToDate.Value = value; }
        }

        private void chkSalesMan_CheckedChanged(object sender, EventArgs e)
        {
            cbSalesMan.Enabled = chkSalesMan.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmChartView frm = new frmChartView();
            frm.VoucherType = VoucherType;
            frm.FromDate = dtpFromDate.Value.Date;
            frm.ToDate = dtpToDate.Value.Date;
            frm.BranchID = General.BRANCHID;
            // SalesManID is set only when the box is ticked and a salesman is chosen; otherwise
            // frmChartView keeps its own default.
            if (chkSalesMan.Checked && cbSalesMan.SelectedIndex > -1)
                frm.SalesManID = Convert.ToInt32(cbSalesMan.SelectedValue);
            // Falls back to the main form when this dialog is not itself an MDI child.
            frm.MdiParent = this.MdiParent ?? General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
