/*
 * Collects the filters for the expiry report and opens frmExpiryReport with them. A caller may
 * preset the public ID fields before the form loads; -1 in a field means no filter. The load
 * handler copies each preset into its combo and ticks the matching checkbox. btnShow_Click then
 * builds the report form, copies over only the ticked filters plus the stock value method and date
 * range, shows it and closes this dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Initial form to select supplier and other filters to run EXPIRY Report
    /// </summary>
    public partial class frmExpiryReportDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Preset IDs read by the load handler; the constructor sets them all to -1.
        /// </summary>
        public long ProductGroupID;
        public long ProductID;
        public long BrandID;
        public long ProductCategoryID;

        
        public long WarehouseID;
        public long SupplierID;
        public long Barcode;
        public long SectionID;
        public bool ShowBatchDetails = false;
        /// <summary>
        /// Preselected in cbStockValueMethod on load unless a caller changes it first.
        /// </summary>
        public String StockValueMethod = "Spot";

        /// <summary>
        /// Constructor function
        /// </summary>
        public frmExpiryReportDialog()
        {
            InitializeComponent();

            SectionID = Barcode = SupplierID = WarehouseID = ProductCategoryID = BrandID = ProductID = ProductGroupID = -1;



            // Only the from date gets a default here, General.SoftwareDate.
            dtpFromDate.Value = General.SoftwareDate;

        }

        private void frmStockReportDialogue_Load(object sender, System.EventArgs e)
        {
            // The supplier list is loaded before SelectedValue is assigned further down, so a
            // preset SupplierID has items to match.
            cbSupplier.refreshAccountLedgers();
            // Each preset other than -1 selects that ID and ticks its checkbox, so btnShow_Click
            // passes it on as a filter.
            if (ProductGroupID != -1)
            {
                cbProductGroup.SelectedValue = ProductGroupID;
                chkProductGroup.Checked = true;
            }
            if (ProductID != -1)
            {
                cbProduct.SelectedValue = ProductID;
                chkProduct.Checked = true;
            }
            if (BrandID != -1)
            {
                cbBrand.SelectedValue = BrandID;
                chkBrand.Checked = true;
            }
            if (ProductCategoryID != -1)
            {
                cbProductCategory.SelectedValue = ProductCategoryID;
                chkProductCategory.Checked = true;
            }
            // The warehouse list is refreshed before the preset WarehouseID is selected, in the
            // same way as the suppliers.
            cbWareHouse.RefreshWarehouse(true);
            if (WarehouseID != -1)
            {
                cbWareHouse.SelectedValue = WarehouseID;
                chkWarehose.Checked = true;
            }

            if (SupplierID != -1)
            {
                cbSupplier.SelectedValue = SupplierID;
                ckbSupplier.Checked = true;
            }


            cbStockValueMethod.SelectedValue = StockValueMethod;


           

        }

        private void btnShow_Click(object sender, System.EventArgs e)
        {
            frmExpiryReport ostkRpt =new  frmExpiryReport();
            // All report IDs start at -1, meaning all values; only ticked filters below overwrite
            // them.
            ostkRpt.ProductGroupID = ostkRpt.ProductID = ostkRpt.BrandID = ostkRpt.ProductCategoryID = ostkRpt.WarehouseID = ostkRpt.SupplierID = ostkRpt.Barcode = -1;//ALL ProductGroup, by default

            if (chkProductGroup.Checked)
            {
                // Convert.ToInt64 turns a null SelectedValue into 0, so a ticked box with nothing
                // chosen sends 0 rather than -1.
                ostkRpt.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                ostkRpt.ProductGroup = cbProductGroup.Text;
            }

            if (chkProduct.Checked)
            {
                ostkRpt.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                ostkRpt.Product = cbProduct.Text;
            }

            if (chkBrand.Checked)
            {
                ostkRpt.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                ostkRpt.Brand = cbBrand.Text;
            }


            if (chkProductCategory.Checked)
            {
                ostkRpt.ProductCategoryID = Convert.ToInt64(cbProductCategory.SelectedValue);
                ostkRpt.Category = cbProductCategory.Text;
            }

           

            if (chkWarehose.Checked)
            {
                ostkRpt.WarehouseID = Convert.ToInt64(cbWareHouse.SelectedValue);
                ostkRpt.Warehouse = cbWareHouse.Text;
            }

            if (ckbSupplier.Checked)
            {
                ostkRpt.SupplierID = Convert.ToInt64(cbSupplier.SelectedValue);
                ostkRpt.Supplier = cbSupplier.Text;
            }

            
            // SelectedValue must be set here, because calling ToString on null throws
            // NullReferenceException.
            ostkRpt.StockValueMethod = cbStockValueMethod.SelectedValue.ToString();
            // .Date keeps only the day, so 14:30 on a day becomes midnight of that same day.
            ostkRpt.FromDate = dtpFromDate.Value.Date;
            ostkRpt.ToDate = dtpToDate.Value.Date;
            

            // The report opens modeless, so it stays open after this dialog closes.
            ostkRpt.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
    }
}
