/*
 * Collects a date range, a transaction type and optional filters, each switched on by its own
 * checkbox, then either opens a new FOC register report window or writes the choices back to an
 * existing inventory register report. The constructor picks the mode: the parameterless one sets
 * -1 sentinels and leaves FromReportForm false, while the other copies the filters from the report
 * and sets it true. btnShow_Click branches on that flag. The Load handlers preselect the
 * transaction type and reveal the sales-route and warehouse rows according to settings, and each
 * CheckedChanged handler enables its combo.
 */
using ZenbeVia;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmFOCDialog : Form
    {

        #region _________ Declaration __________
        /// <summary>
        /// Assigned only by the report-bound constructor and read only when FromReportForm is true,
        /// so it stays null in standalone mode.
        /// </summary>
        frmInventoryRegisterReport RptView;
        public string VoucherType;
        public double VATPerc;
        /// <summary>
        /// -1 is the "no filter" value for these IDs; the Load code below treats any other value as
        /// a selection to restore.
        /// </summary>
        public Int64 ProductGroupID, BrandID, ProductID, SalesRouteID;
        public bool FromReportForm = false;
        #endregion

        #region ________ Constructor _________
        /// <summary>
        /// Standalone mode: the start date defaults to General.SoftwareDate, while the end date
        /// keeps the picker's own default.
        /// </summary>
        public frmFOCDialog()
        {
            InitializeComponent();
            cbSalesman.RefreshEmployees();
            VoucherType = "";
            VATPerc = -1;
            // The chained assignment gives all four IDs the -1 "no filter" value.
            ProductID = SalesRouteID = BrandID = ProductGroupID = -1;
            dtpFromDate.Value = General.SoftwareDate;

        }

        /// <summary>
        /// Report-bound mode: seeds the dates, voucher type and three product filters from the
        /// report so the dialog reopens with the current choices; SalesRouteID is not copied and
        /// keeps its default.
        /// </summary>
        public frmFOCDialog(frmInventoryRegisterReport obj)
        {
            InitializeComponent();
            RptView = obj;
            dtpFromDate.Value = RptView.FromDate;
            dtpToDate.Value = RptView.ToDate;
            VoucherType = RptView.VoucherType;
            VATPerc = RptView.VATPerc;
            ProductGroupID = RptView.ProductGroupID;
            BrandID = RptView.BrandID;
            ProductID = RptView.ProductID;
            FromReportForm = true;

        }
        #endregion

        #region ___________ Events ___________
        /// <summary>
        /// The transaction type code is the text before the colon, e.g. "2: ..." split on ':'
        /// yields "2" as VoucherType.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // With no transaction type chosen, nothing happens and VoucherType keeps its previous
            // value.
            if (cbTransactionType.Text == "") return;

            VoucherType = cbTransactionType.Text.Split(':')[0].ToString();


            if (!FromReportForm)
            {
                frmFOCRegisterReport frm = new frmFOCRegisterReport();
                frm.FromDate = dtpFromDate.Value;
                frm.ToDate = dtpToDate.Value;
                frm.VoucherType = VoucherType;
                // The chained assignment resets five IDs to -1, so any filter whose checkbox is
                // unchecked reaches the report as "no filter".
                frm.SalesmanID = frm.SalesRouteID = frm.ProductID = frm.BrandID = frm.ProductGroupID = -1;
                if (chkProductGroup.Checked)
                {
                    // Convert.ToInt64 turns a null SelectedValue into 0, not -1, so a checked box
                    // with no selection filters on ID 0.
                    frm.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                    frm.GroupName = cbProductGroup.Text;
                }
                if (chkBrand.Checked)
                {
                    frm.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                    frm.BrandName = cbBrand.Text;
                }
                if (chkProduct.Checked)
                {
                    frm.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                    frm.ProductName = cbProduct.Text;
                }
                if (chkSalesRoute.Checked)
                {
                    frm.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                    frm.SalesRoute = cbSalesRoute.Text;
                }
                if (chkSalesman.Checked)
                {
                    frm.SalesmanID = Convert.ToInt64(cbSalesman.SelectedValue);
                    frm.SalesMan = cbSalesman.Text;
                }
                if (chkWarehouse.Checked)
                {
                    frm.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                    frm.Warehouse = cbWarehouse.Text;
                }
                // The report opens non-modally and the dialog is hidden rather than closed, so
                // this instance stays alive.
                frm.Show();
                Hide();
            }
            else
            {
                // Only dates, voucher type and the three product filters are written back; no
                // window is opened from this branch.
                RptView.FromDate = dtpFromDate.Value;
                RptView.ToDate = dtpToDate.Value;
                RptView.VoucherType = VoucherType;
                RptView.ProductGroupID = chkProductGroup.Checked ? Convert.ToInt64(cbProductGroup.SelectedValue) : -1;
                RptView.BrandID = chkBrand.Checked ? Convert.ToInt64(cbBrand.SelectedValue) : -1;
                RptView.ProductID = chkProduct.Checked ? Convert.ToInt64(cbProduct.SelectedValue) : -1;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// When neither optional row is visible, the buttons move up and the form shrinks to 302.
        /// When only the warehouse row is visible, it takes the sales-route slot and the height
        /// becomes 322. When the sales-route row is visible, the layout is left unchanged.
        /// </summary>
        private void SetControlsLocations()
        {
            if (!chkSalesRoute.Visible && !chkWarehouse.Visible)
            {
                pnlButtons.Location = new System.Drawing.Point(-16, 216);
                this.Height = 302;
            }
            else if (!chkSalesRoute.Visible && chkWarehouse.Visible)
            {
                chkWarehouse.Location = chkSalesRoute.Location;
                cbWarehouse.Location = cbSalesRoute.Location;
                pnlButtons.Location = new System.Drawing.Point(-16, 238);
                this.Height = 322;
            }
        }

        /// <summary>
        /// Reveals the optional rows, fixes the layout and then restores saved filters in that
        /// order.
        /// </summary>
        private void frmInventoryRegisterReportDialog_Load(object sender, EventArgs e)
        {
            if (Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                chkWarehouse.Visible = true;
                cbWarehouse.Visible = true;
            }
            SetControlsLocations();

            // The selection is set before Checked, whose handler then enables the combo with the
            // value already chosen.
            if (ProductGroupID != -1)
            {
                cbProductGroup.SelectedValue = ProductGroupID;
                chkProductGroup.Checked = true;
            }
            if (BrandID != -1)
            {
                cbBrand.SelectedValue = BrandID;
                chkBrand.Checked = true;
            }
            if (ProductID != -1)
            {
                cbProduct.SelectedValue = ProductID;
                chkProduct.Checked = true;
            }
            
        }
        #endregion
        #region Methods
        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked)
                cbSalesman.Enabled = true;
            else
                cbSalesman.Enabled = false;
        }
        #endregion

        /// <summary>
        /// Preselects the entry matching VoucherType; any other value leaves the transaction type
        /// blank, and Show then does nothing until one is picked.
        /// </summary>
        private void frmFOCDialog_Load(object sender, EventArgs e)
        {
            switch (VoucherType)
            {
                case VoucherTypes.JobInProcess:
                    cbTransactionType.SelectedText = "1: " + VoucherTypes.JobInProcessText;
                    break;
                case VoucherTypes.JobCompleted:
                    cbTransactionType.SelectedText = "2: " + VoucherTypes.JobCompletedText;
                    break;
                default:
                    break;
            }

            // Unlike the other load routine, this one does not call SetControlsLocations, so the
            // controls keep their designer positions.
            if (Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                chkWarehouse.Visible = true;
                cbWarehouse.Visible = true;
            }
        }

        /// <summary>
        /// Each checkbox handler keeps its combo's Enabled equal to Checked, matching the designer,
        /// where every combo starts disabled and unchecked.
        /// </summary>
        private void chkProductGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProductGroup.Checked)
            {
                cbProductGroup.Enabled = true;
            }
            else
            {
                cbProductGroup.Enabled = false;
            }
        }

        private void chkBrand_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBrand.Checked)
            {
                cbBrand.Enabled = true;
            }
            else
            {
                cbBrand.Enabled = false;
            }
        }

        private void chkProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProduct.Checked)
            {
                cbProduct.Enabled = true;
            }
            else
            {
                cbProduct.Enabled = false;
            }
        }

        private void chkSalesman_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chkSalesman.Checked)
            {
                cbSalesman.Enabled = true;
            }
            else
            {
                cbSalesman.Enabled = false;
            }
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked)
            {
                cbSalesRoute.Enabled = true;
            }
            else
            {
                cbSalesRoute.Enabled = false;
            }
        }

        private void chkWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWarehouse.Checked)
            {
                cbWarehouse.Enabled = true;
            }
            else
            {
                cbWarehouse.Enabled = false;
            }
        }
    }
}
