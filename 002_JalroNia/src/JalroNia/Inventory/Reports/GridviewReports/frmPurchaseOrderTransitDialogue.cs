/*
 * Gathers the period, an optional warehouse, an optional party and the warehouse kind, then opens
 * frmPurchaseOrderTransitReport as an MDI child with those values and closes itself. Each combo is
 * enabled only while its checkbox is ticked, and chkFilter_CheckedChanged handles both pairs. The
 * controls are public, so the report can fill this dialog when it opens it again.
 */
using System;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the purchase order in-transit report: period, warehouse, party and warehouse
    /// kind. Opens frmPurchaseOrderTransitReport, which reopens it through the public controls.
    /// </summary>
    public partial class frmPurchaseOrderTransitDialogue : ZenbeVia.Windows.Forms.Form
    {
        public frmPurchaseOrderTransitDialogue()
        {
            InitializeComponent();
            dtpDateFrom.Value = General.FINANCIALPERIODFROM;
            // A SoftwareDate of DateTime.MinValue is treated as unset, and today is used instead.
            dtpDateTo.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            rbPhyWarehouse.Checked = true;
            // Calling the handler directly disables both combos at start, since both checkboxes
            // begin unticked.
            chkFilter_CheckedChanged(this, EventArgs.Empty);
        }

        private void chkFilter_CheckedChanged(object sender, EventArgs e)
        {
            cbWarehouse.Enabled = chkWarehouse.Checked;
            cbParty.Enabled = chkParty.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmPurchaseOrderTransitReport frm = new frmPurchaseOrderTransitReport();
            frm.dateFrom = dtpDateFrom.Value.Date;
            frm.dateTo = dtpDateTo.Value.Date;
            // A warehouse is passed only when its box is ticked and an item is selected; otherwise
            // WarehouseID and Warehouse keep the report's defaults. The party check below follows
            // the same rule.
            if (chkWarehouse.Checked && cbWarehouse.SelectedIndex > -1)
            {
                frm.WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                frm.Warehouse = cbWarehouse.Text;
            }
            if (chkParty.Checked && cbParty.SelectedIndex > -1)
            {
                frm.PartyID = Convert.ToInt32(cbParty.SelectedValue);
                frm.PartyName = cbParty.Text;
            }
            // The report takes this code for physical warehouses and anything else for vans.
            frm.WarehouseType = rbPhyWarehouse.Checked ? ZenbeVia.LatinToHindi.L2H("Sn*k[teiqnl") : "";
            // The report opens inside the main window before this dialog closes.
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
