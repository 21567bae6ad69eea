/*
 * Gathers the options for a stock journal report of one journal type and passes them to a new
 * frmStockJournalReport shown under the main form. Each optional filter has a checkbox that
 * enables its combo. SelectedID turns each checkbox and combo pair into an ID, with -1 meaning no
 * filter. Dates start at the software date, or today when it is unset, and Summary is chosen by
 * default.
 */
using System;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the stock journal report of one journal type: period, source and destination
    /// warehouses, product, group, brand, and summary or details. Opens frmStockJournalReport,
    /// which reopens it through the public controls.
    /// </summary>
    public partial class frmStockJournalDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// The journal type received from the caller and passed unchanged to the report.
        /// </summary>
        private readonly string VType;

        public frmStockJournalDialog(string vType)
        {
            InitializeComponent();
            VType = vType;
            dtpDateFrom.Value = dtpDateTo.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            rbSummary.Checked = true;
            // Syncs every combo's enabled state with its checkbox, all of which start unchecked.
            chkFilter_CheckedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// All five filter checkboxes are wired to this handler in the designer, so each change
        /// refreshes all five combos.
        /// </summary>
        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            cbFromWareHouse.Enabled = chkFromWarehouse.Checked;
            cbToWareHouse.Enabled = chkToWarehouse.Checked;
            cbProduct.Enabled = chkProducts.Checked;
            cbProductGroup.Enabled = chkProductGp.Checked;
            cbBrand.Enabled = chkBrand.Checked;
        }

        /// <summary>
        /// Returns the selected value as a long only when the box is ticked and an item is
        /// selected; for example, an unticked Brand box gives -1 whatever the combo shows.
        /// </summary>
        private static long SelectedID(ZenbeVia.Windows.Forms.CheckBox chk, System.Windows.Forms.ComboBox cb)
        {
            return chk.Checked && cb.SelectedIndex > -1 ? Convert.ToInt64(cb.SelectedValue) : -1;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Arguments are positional, so their order must match frmStockJournalReport's
            // constructor; rbSummary.Checked passes false when Details is chosen.
            frmStockJournalReport frm = new frmStockJournalReport(dtpDateFrom.Value.Date, dtpDateTo.Value.Date,
                SelectedID(chkFromWarehouse, cbFromWareHouse), SelectedID(chkToWarehouse, cbToWareHouse), VType,
                rbSummary.Checked, SelectedID(chkProducts, cbProduct), SelectedID(chkProductGp, cbProductGroup),
                SelectedID(chkBrand, cbBrand));
            frm.MdiParent = General.objFrmMain;
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
