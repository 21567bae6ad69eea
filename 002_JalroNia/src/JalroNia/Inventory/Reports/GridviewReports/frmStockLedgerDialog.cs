/*
 * Gathers a product, a period and an optional warehouse for the stock ledger and fills a new
 * frmStockLedgerReport's public fields before showing it. The report runs as soon as it loads, so
 * those fields must be set first. A product is required and the warehouse is optional.
 */
using System;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Options of the stock ledger: product, period and warehouse. Opens frmStockLedgerReport.
    /// </summary>
    public partial class frmStockLedgerDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmStockLedgerDialog()
        {
            InitializeComponent();
            // The period defaults to running from the start of the financial period up to the
            // software date, or today when that is unset.
            dtpFromDate.Value = General.FINANCIALPERIODFROM;
            dtpToDate.Value = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            chkWarehouse_CheckedChanged(this, EventArgs.Empty);
        }

        private void chkWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            cbWarehouse.Enabled = chkWarehouse.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Without a product no report opens; focus returns to the combo instead.
            if (cbProduct.SelectedIndex < 0)
            {
                cbProduct.Focus();
                return;
            }
            frmStockLedgerReport frm = new frmStockLedgerReport();
            frm.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
            frm.ProductName1 = cbProduct.Text;
            frm.FromDate = dtpFromDate.Value.Date;
            frm.ToDate = dtpToDate.Value.Date;
            // With no warehouse chosen, WarehouseID stays 0 and Warehouse stays empty, which the
            // report treats as all warehouses.
            if (chkWarehouse.Checked && cbWarehouse.SelectedIndex > -1)
            {
                frm.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                frm.Warehouse = cbWarehouse.Text;
            }
            // When reopened from the report, this dialog has been given the report's MDI parent,
            // so that parent is reused; otherwise the main form is used.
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
