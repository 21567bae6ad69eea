/*
 * Collects the filters for an itemwise inventory transaction report and opens that report. The
 * string constructor titles the dialog for one voucher type, loads the pick lists and can lock a
 * preset warehouse. Each filter has a checkbox whose CheckedChanged handler enables or disables
 * its input. The Show handler builds a frmItemwiseInventorySummaryReport and sets every filter ID
 * to -1. It then copies the ID and text of each checked filter, opens the report inside the main
 * MDI window and closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmItemwiseInventoryTransactionDialog : Form
    {
        #region Variables
        /// <summary>
        /// Set only by the string constructor. With the parameterless constructor it stays null,
        /// and the Show handler passes that null on to the report.
        /// </summary>
        String voucherType;
        public double VATPerc;
        public long ProductGroupID;
        public long BrandID;
        public long ProductID;
        public long SalesRouteID;
        /// <summary>
        /// -1 is the value the Show handler uses on the report to mean "no filter".
        /// </summary>
        public long GroupCategoryID = -1;
        public long SectionID = -1;
        #endregion

        #region Constructor
        /// <summary>
        /// Unlike the string constructor, this one skips Initialize and the from-date default, so
        /// the title keeps the designer text.
        /// </summary>
        public frmItemwiseInventoryTransactionDialog()
        {
            InitializeComponent();
            RefreshCOmbo();
            // Checking chkWarehouse fires its handler, which enables cbWarehouse. The Enabled =
            // false line therefore has to come after it, so that the preset warehouse stays
            // selected and locked.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                // Any exception while applying the preset is swallowed, which can leave the
                // warehouse filter unset or only partly set.
                try
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    chkWarehouse.Checked = true;
                    cbWarehouse.Enabled = chkWarehouse.Enabled = false;
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Reloads the destination-warehouse list for the chosen branch. A null SelectedValue
        /// converts to 0, and any failure is ignored.
        /// </summary>
        private void cbToBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                cbToWarehouse.RefreshWarehouse(Convert.ToInt32(cbToBranch.SelectedValue));
            }
            catch (Exception) { }
        }

        private void frmItemwiseInventoryTransactionDialog_Load(object sender, EventArgs e)
        {
            // The category-wise option is hidden in the designer and only appears when the
            // application runs in global mode.
            chkcategorywise.Visible = ZenbeVia.General.IS_APP_GLOBAL;
        }

        /// <summary>
        /// Each checkbox handler ties its input's Enabled state to the box. The Show handler reads
        /// an input only when its box is checked, so the enabled state matches what is sent.
        /// </summary>
        private void chkParty_CheckedChanged(object sender, EventArgs e)
        {
            cbParty.Enabled = chkParty.Checked;
        }

        private void chkProductGroup_CheckedChanged(object sender, EventArgs e)
        {
            cbProductGroup.Enabled = chkProductGroup.Checked;
        }

        private void chkBrand_CheckedChanged(object sender, EventArgs e)
        {
            cbBrand.Enabled = chkBrand.Checked;
        }

        private void chkProduct_CheckedChanged(object sender, EventArgs e)
        {
            cbProduct.Enabled = chkProduct.Checked;
        }

        private void chkProductCode_CheckedChanged(object sender, EventArgs e)
        {
            txtProductCode.Enabled = chkProductCode.Checked;
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            cbSalesman.Enabled = chkSalesman.Checked;
        }

        private void chkWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            cbWarehouse.Enabled = chkWarehouse.Checked;
        }

        private void chkToBranch_CheckedChanged(object sender, EventArgs e)
        {
            cbToBranch.Enabled = chkToBranch.Checked;
        }

        private void chkToWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            cbToWarehouse.Enabled = chkToWarehouse.Checked;
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            cbSalesRoute.Enabled = chkSalesRoute.Checked;
        }

        private void chkSupplier_CheckedChanged(object sender, EventArgs e)
        {
            cbSupplier.Enabled = chkSupplier.Checked;
        }

        private void chkGroupCategory_CheckedChanged(object sender, EventArgs e)
        {
            cbGroupCategory.Enabled = chkGroupCategory.Checked;
        }

        private void chkSection_CheckedChanged(object sender, EventArgs e)
        {
            cbSections.Enabled = chkSection.Checked;
        }

        private void chkLocation_CheckedChanged(object sender, EventArgs e)
        {
            cbLocation.Enabled = chkLocation.Checked;
        }

        private void chkCategory_CheckedChanged(object sender, EventArgs e)
        {
            cbCategory.Enabled = chkCategory.Checked;
        }

        /// <summary>
        /// Order matters here: voucherType must be stored before Initialize reads it, and the lists
        /// must be loaded before the preset warehouse can be matched by SelectedValue. dtpToDate
        /// keeps its designer default.
        /// </summary>
        public frmItemwiseInventoryTransactionDialog(String VoucherType)
        {
            InitializeComponent();
            voucherType = VoucherType;
            Initialize();
            RefreshCOmbo();
            dtpFromDate.Value = ZenbeVia.General.SoftwareDate;
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    chkWarehouse.Checked = true;
                    cbWarehouse.Enabled = chkWarehouse.Enabled = false;
                }
                catch (Exception) { }
            }
            // The category filter is hidden in the designer. It is only offered in global mode, so
            // elsewhere the report always gets ProductCategoryID -1.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                chkCategory.Visible = true;
                cbCategory.Visible = true;
            }
        }

        /// <summary>
        /// Fills the pick lists from their sources. cbToWarehouse is not loaded here; it is filled
        /// per branch through cbToBranch_SelectedIndexChanged. cbLocation and cbCategory are not
        /// refreshed here.
        /// </summary>
        private void RefreshCOmbo()
        {
            cbProduct.RefreshProducts();
            cbParty.refreshAccountLedgers();
            cbSupplier.refreshAccountLedgers();
            cbProductGroup.RefreshProductGroups();
            cbSalesman.RefreshEmployees();
            cbSalesRoute.RefreshSalesRoute();
            cbBrand.RefreshBrand();
            cbWarehouse.RefreshWarehouse(true);
            cbGroupCategory.RefreshGroupCategory();
            cbSections.RefreshSctions();
            cbToBranch.RefreshBranch(1);
        }

        /// <summary>
        /// Sets lblTitle for the voucher type and copies it to the window caption. A type with no
        /// case, including null, keeps the designer title.
        /// </summary>
        void Initialize()
        {
            switch (voucherType)
            {
                case "SALESRETURN":
                    lblTitle.Text = ("ITEMWISE SALES RETURN DIALOG");
                    Text = lblTitle.Text;
                    break;
                // Only SALES enables the destination branch and warehouse filters, which the
                // designer disables, and relabels them as sales-warehouse filters. For every other
                // type they stay unusable, so ToBranchID and ToWarehouseID go to the report as -1.
                case "SALES":
                    lblTitle.Text = ("ITEMWISE SALES DIALOG");
                    chkToBranch.Enabled = true;
                    cbToBranch.Enabled = true;
                    chkToWarehouse.Enabled = true;
                    cbToWarehouse.Enabled = true;
                    chkToBranch.Text = ("SalesWarehouse + Branch :");
                    chkToWarehouse.Text = ("SalesWarehouse :");
                    Text = lblTitle.Text;
                    break;
                case "PURCHASE":
                    lblTitle.Text = ("ITEWISE PURCHASE DIALOG");
                    Text = lblTitle.Text;
                    break;
                case "PURCHASERETURN":
                    lblTitle.Text = ("ITEMWISE PURCHASE RETURN DIALOG");
                    Text = lblTitle.Text;
                    break;
                case "JOBRECEIVE":
                    lblTitle.Text = ("ITEMWISE TASK RECEIVE DIALOG");
                    Text = lblTitle.Text;
                    break;
                case "DAMAGE":
                    lblTitle.Text = ("ITEMWISE DAMAGE DIALOG");
                    Text = lblTitle.Text;
                    break;
                case "JOBISSUE":
                    lblTitle.Text = ("ITEMWISE TASK ISSUE DIALOG");
                    Text = lblTitle.Text;
                    break;
                case "STOCKISSUE":
                    lblTitle.Text = ("ITEMWISE STOCK ISSUE DIALOG");
                    Text = lblTitle.Text;
                    break;
                case "STOCKRECEIVE":
                    lblTitle.Text = ("ITEMWISE STOCK RECEIVE DIALOG");
                    Text = lblTitle.Text;
                    break;
                case "STOCKVERIFICATION":
                    lblTitle.Text = ("ITEMWISE STOCK VERIFICATION DIALOG");
                    Text = lblTitle.Text;
                    break;
                case "GRN":
                    lblTitle.Text = ("ITEMWISE GRN DIALOG");
                    Text = lblTitle.Text;
                    break;
                case "CONVERSIONENTRY":
                    lblTitle.Text = ("ITEMWISE CONVERSION DIALOG");
                    Text = lblTitle.Text;
					break;
				case "REJECTION IN":
					lblTitle.Text = ("ITEMWISE REJECTION IN DIALOG");
					Text = lblTitle.Text;
					break;
				case "REJECTION OUT":
					lblTitle.Text = ("ITEMWISE REJECTION OUT DIALOG");
					Text = lblTitle.Text;
					break;
                default:
                    Text = lblTitle.Text;
                    break;
            }
        }
        #endregion

        #region Button Events
        /// <summary>
        /// Passes the dates unchecked, so a from date later than the to date goes through
        /// unchanged.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmItemwiseInventorySummaryReport frmItemwiseInventorySummaryReport = new frmItemwiseInventorySummaryReport(voucherType);
            frmItemwiseInventorySummaryReport.VoucherType = voucherType;
            frmItemwiseInventorySummaryReport.dtFrom = dtpFromDate.Value;
            frmItemwiseInventorySummaryReport.dtTo = dtpToDate.Value;
            // One chained assignment sets all eleven filter IDs to -1 (no filter). ToBranchID and
            // ToWarehouseID are not in the chain; they get -1 in their own else branches below.
            frmItemwiseInventorySummaryReport.ProductCategoryID = frmItemwiseInventorySummaryReport.SectionID = frmItemwiseInventorySummaryReport.GroupCategoryID
                = frmItemwiseInventorySummaryReport.PartyID = frmItemwiseInventorySummaryReport.SupplierID = frmItemwiseInventorySummaryReport.SalesmanID
                = frmItemwiseInventorySummaryReport.WarehouseID = frmItemwiseInventorySummaryReport.SalesRouteID = frmItemwiseInventorySummaryReport.ProductID
                = frmItemwiseInventorySummaryReport.BrandID = frmItemwiseInventorySummaryReport.ProductGroupID = -1;

            if (chkProductGroup.Checked)
            {
                // Convert.ToInt64 turns a null SelectedValue into 0. So a checked box with nothing
                // selected filters on ID 0, not -1.
                frmItemwiseInventorySummaryReport.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                frmItemwiseInventorySummaryReport.GroupName = cbProductGroup.Text;
            }

            if (chkParty.Checked)
            {
                frmItemwiseInventorySummaryReport.PartyID = Convert.ToInt64(cbParty.SelectedValue);
                frmItemwiseInventorySummaryReport.PartyName = cbParty.Text;
            }

            if (chkSupplier.Checked)
            {
                frmItemwiseInventorySummaryReport.SupplierID = Convert.ToInt64(cbSupplier.SelectedValue);
                frmItemwiseInventorySummaryReport.SupplierName = cbSupplier.Text;
            }

            // Location is passed only as its display text; no ID is sent.
            if (chkLocation.Checked)
            {
                frmItemwiseInventorySummaryReport.Location = cbLocation.Text;
            }

            if (chkBrand.Checked)
            {
                frmItemwiseInventorySummaryReport.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                frmItemwiseInventorySummaryReport.BrandName = cbBrand.Text;
            }

            if (chkProduct.Checked)
            {
                frmItemwiseInventorySummaryReport.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                frmItemwiseInventorySummaryReport.ProductName = cbProduct.Text;
            }

            if (chkSalesRoute.Checked)
            {
                frmItemwiseInventorySummaryReport.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                frmItemwiseInventorySummaryReport.SalesRoute = cbSalesRoute.Text;
            }

            if (chkSalesman.Checked)
            {
                frmItemwiseInventorySummaryReport.SalesmanID = Convert.ToInt64(cbSalesman.SelectedValue);
                frmItemwiseInventorySummaryReport.SalesMan = cbSalesman.Text;
            }

            if (chkWarehouse.Checked)
            {
                frmItemwiseInventorySummaryReport.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                frmItemwiseInventorySummaryReport.Warehouse = cbWarehouse.Text;
            }

            if (chkGroupCategory.Checked)
            {
                frmItemwiseInventorySummaryReport.GroupCategoryID = Convert.ToInt64(cbGroupCategory.SelectedValue);
                frmItemwiseInventorySummaryReport.GroupCategory = cbGroupCategory.Text;
            }

            if (chkSection.Checked)
            {
                frmItemwiseInventorySummaryReport.SectionID = Convert.ToInt64(cbSections.SelectedValue);
                frmItemwiseInventorySummaryReport.Section = cbSections.Text;
            }

            if (chkCategory.Checked)
            {
                frmItemwiseInventorySummaryReport.ProductCategoryID = Convert.ToInt64(cbCategory.SelectedValue);
                frmItemwiseInventorySummaryReport.ProductCategory = cbCategory.Text;
            }
            else
            {
                frmItemwiseInventorySummaryReport.ProductCategoryID = -1;
            }

            // The product code is sent as typed, with no ID lookup. When unchecked, the report's
            // ProductCode is not assigned here.
            if (chkProductCode.Checked)
            {
                frmItemwiseInventorySummaryReport.ProductCode = txtProductCode.Text;
            }

            // These two IDs fall outside the -1 chain above, so the else branches are what keep
            // them at -1 when unchecked.
            if (chkToBranch.Checked)
            {
                frmItemwiseInventorySummaryReport.ToBranchID = Convert.ToInt64(cbToBranch.SelectedValue);
                frmItemwiseInventorySummaryReport.ToBranch = cbToBranch.Text;
            }
            else
            {
                frmItemwiseInventorySummaryReport.ToBranchID = -1;
            }
            if (chkToWarehouse.Checked)
            {
                frmItemwiseInventorySummaryReport.ToWarehouseID = Convert.ToInt64(cbToWarehouse.SelectedValue);
                frmItemwiseInventorySummaryReport.ToWarehouse = cbToWarehouse.Text;
            }
            else
            {
                frmItemwiseInventorySummaryReport.ToWarehouseID = -1;
            }

            // Turning the bool into 1 or 0 and comparing it to 1 just gives
            // chkcategorywise.Checked. The box is unchecked by default, so this stays false unless
            // the user ticks it in global mode.
            frmItemwiseInventorySummaryReport.IsCategorywise = (chkcategorywise.Checked ? 1 : 0) == 1;
            
            // The report opens non-modally as a child of the main form and already holds its
            // values. Closing this dialog right after does not affect it.
            frmItemwiseInventorySummaryReport.MdiParent = ZenbeVia.General.objFrmMain;
            frmItemwiseInventorySummaryReport.Show();
            Close();
        }

        /// <summary>
        /// Closes without creating a report.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
      
        #endregion

    }
}
