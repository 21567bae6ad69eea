/*
 * Collects filter choices for a promotional sales report and either opens a new report window or
 * writes the choices back into the report window it was opened from. The parameterless constructor
 * starts every ID filter at -1 and loads the salesman and form-type lists. The constructor taking
 * a report instead copies that report's dates and IDs into the public fields and sets
 * FromReportForm. On Load, any ID field other than -1 preselects its combo and ticks its checkbox.
 * btnShow_Click then turns each ticked checkbox into its combo's value and each unticked one into
 * -1.
 */
using System;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmPromotionalSalesRprtDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Report window this dialog was opened from; only the second constructor sets it, and
        /// btnShow_Click uses it only when FromReportForm is true.
        /// </summary>
        private frmPromotionalSalesReport RptView;    
        public String VoucherType;
        public double VATPerc;

        /// <summary>
        /// A value of -1 means no selection: Load preselects a combo only when its field differs
        /// from -1, and SalesRouteID is never read by Load.
        /// </summary>
        public long ProductGroupID;
        public long BrandID;
        public long ProductID;
        public long SalesRouteID;
        public long GroupCategoryID;
        public long SectionID;

        /// <summary>
        /// Picks the branch in btnShow_Click; it becomes true only in the constructor that receives
        /// a report.
        /// </summary>
        public bool FromReportForm;

        #region "Form Methods"

        /// <summary>
        /// The salesman combo is usable only while its checkbox is ticked.
        /// </summary>
        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkSalesman.Checked == true)
                this.cbSalesman.Enabled = true;
            else
                this.cbSalesman.Enabled = false;
        }

        /// <summary>
        /// The form type combo starts disabled in the designer and follows this checkbox, and
        /// btnShow_Click reads its text only when the box is ticked.
        /// </summary>
        private void ckbVoucherForm_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbVoucherForm.Checked)
            {
                cbFormType.Enabled = true;
            }
            else
            {
                cbFormType.Enabled = false;
            }
        }

        public frmPromotionalSalesRprtDialog()
        {
            GroupCategoryID = -1;
            SectionID = -1;
            FromReportForm = false;

            InitializeComponent();
            // Only this constructor loads these two lists; the constructor taking a report does
            // not call either method.
            this.cbSalesman.RefreshEmployees();
            cbFormType.RefreshFormType();

            VoucherType = "";
            VATPerc = -1;
            // Every ID starts at -1, so Load preselects nothing for a dialog opened this way.
            ProductID = SalesRouteID = BrandID = ProductGroupID = -1;
            // Only the from date is set here; the to date keeps the picker's initial value.
            this.dtpFromDate.Value = ZenbeVia.General.SoftwareDate;

            //Presetting warehouse from user rights.
            if (General.PRESETWAREHOUSEID > 0)
            {
                // Any exception from these assignments is swallowed, and the remaining steps after
                // the failing line are skipped.
                try
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    chkWarehouse.Checked = true;
                    // Both controls are disabled, so the preset warehouse cannot be unticked or
                    // changed.
                    cbWarehouse.Enabled = chkWarehouse.Enabled = false;
                }
                catch (Exception) { }
            }
        }

        public frmPromotionalSalesRprtDialog(frmPromotionalSalesReport obj)
        {
            GroupCategoryID = -1;
            SectionID = -1;
            FromReportForm = false;
            InitializeComponent();

            RptView = obj;

            // The report's current filters are copied so Load can show them again; SalesRouteID is
            // not copied and keeps the long default of 0.
            dtpFromDate.Value = RptView.FromDate;
            dtpToDate.Value = RptView.ToDate;
            VoucherType = RptView.VoucherType;
            VATPerc = RptView.VATPerc;

            ProductGroupID = RptView.ProductGroupID;
            BrandID = RptView.BrandID;
            ProductID = RptView.ProductID;
            GroupCategoryID = RptView.GroupCategoryID;
            SectionID = RptView.SectionID;

            // Set last, so btnShow_Click updates this report instead of opening a new one.
            FromReportForm = true;

            //Presetting warehouse from user rights.
            if (General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    chkWarehouse.Checked = true;
                    cbWarehouse.Enabled = chkWarehouse.Enabled = false;
                }
                catch (Exception) { }
            }
        }
       
        private void btnShow_Click(object sender, EventArgs e)
        {
            // Overwrites whatever VoucherType held, including a value copied from the report, on
            // every click.
            VoucherType = "SI";
            if (FromReportForm == false)
            {
                frmPromotionalSalesReport RPTVIEW = new frmPromotionalSalesReport();

                RPTVIEW.FromDate = this.dtpFromDate.Value;
                RPTVIEW.ToDate = this.dtpToDate.Value;
                RPTVIEW.VoucherType = this.VoucherType;

                // These five IDs are reset to -1 first, so each unticked filter stays -1.
                RPTVIEW.ProductGroupID = RPTVIEW.BrandID = RPTVIEW.ProductID = RPTVIEW.SalesRouteID = RPTVIEW.SalesmanID = -1;

                if (this.chkProductGroup.Checked)
                {
                    // Convert.ToInt64 returns 0 for a null SelectedValue, so a ticked box with
                    // nothing selected sends 0, not -1.
                    RPTVIEW.ProductGroupID = Convert.ToInt64(this.cbProductGroup.SelectedValue);
                    RPTVIEW.GroupName = cbProductGroup.Text;
                }
                if (this.chkBrand.Checked)
                {
                    RPTVIEW.BrandID = Convert.ToInt64(this.cbBrand.SelectedValue);
                    RPTVIEW.BrandName = cbBrand.Text;
                }
                if (this.chkProduct.Checked)
                {
                    RPTVIEW.ProductID = Convert.ToInt64(this.cbProduct.SelectedValue);
                    RPTVIEW.ProductName = cbProduct.Text;
                }
                if (this.chkSalesRoute.Checked)
                {
                    RPTVIEW.SalesRouteID = Convert.ToInt64(this.cbSalesRoute.SelectedValue);
                    RPTVIEW.SalesRoute = cbSalesRoute.Text;
                }
                if (this.chkSalesman.Checked)
                {
                    RPTVIEW.SalesmanID = Convert.ToInt64(this.cbSalesman.SelectedValue);
                    RPTVIEW.SalesMan = cbSalesman.Text;
                }
                if(chkWarehouse.Checked)
                {
                    RPTVIEW.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                    RPTVIEW.Warehouse = cbWarehouse.Text;
                }
                if(this.chkGroupCategory.Checked)
                {
                    RPTVIEW.GroupCategoryID = Convert.ToInt64(cbGroupCategory.SelectedValue);
                    RPTVIEW.GroupCategory = cbGroupCategory.Text;
                }
                if(this.chkSection.Checked)
                {
                    RPTVIEW.SectionID = Convert.ToInt64(cbSections.SelectedValue);
                    RPTVIEW.Section = cbSections.Text;
                }
                if(this.chkProductCode.Checked)
                {
                    RPTVIEW.ProductCode = this.txtProductCode.Text;
                }

                RPTVIEW.VATPerc = -1;
                // The form type text goes to the report only when its box is ticked, and an empty
                // string otherwise.
                RPTVIEW.VoucherForm = ckbVoucherForm.Checked ? cbFormType.Text : "";
                // The dialog is hidden, not closed, after the report is shown.
                RPTVIEW.Show();
                this.Hide();
            }
            else
            {
                // This branch only writes values into the existing report and makes no call on it.
                // Salesman, route, warehouse and product code are not written here.
                RptView.FromDate = dtpFromDate.Value;
                RptView.ToDate = dtpToDate.Value;
                RptView.VoucherType = VoucherType;

                RptView.ProductGroupID = chkProductGroup.Checked ? Convert.ToInt64(cbProductGroup.SelectedValue) : -1;
                RptView.BrandID = chkBrand.Checked ? Convert.ToInt64(cbBrand.SelectedValue) : -1;
                RptView.VATPerc = -1;
                RptView.ProductID = chkProduct.Checked ? Convert.ToInt64(cbProduct.SelectedValue) : -1;
                RptView.GroupCategoryID = chkGroupCategory.Checked ? Convert.ToInt64(cbGroupCategory.SelectedValue) : -1;
                RptView.SectionID = chkSection.Checked ? Convert.ToInt64(cbSections.SelectedValue) : -1;
            }
        }
  
        /// <summary>
        /// Dispose runs before Close.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }
       
        /// <summary>
        /// The sales route and warehouse controls appear only when their settings are on. The
        /// preset IDs are then applied, with the combo value set before its checkbox is ticked.
        /// </summary>
        private void frmPromotionalSalesRprtDialog_Load(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
            {
                this.chkSalesRoute.Visible = true;
                this.cbSalesRoute.Visible = true;
            }
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                chkWarehouse.Visible = true;
                cbWarehouse.Visible = true;
            }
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
            if (GroupCategoryID != -1)
            {
                cbGroupCategory.SelectedValue = GroupCategoryID;
                chkGroupCategory.Checked = true;
            }
            if (SectionID != -1)
            {
                cbSections.SelectedValue = SectionID;
                chkSection.Checked = true;
            }
        }
        #endregion
    }
}
