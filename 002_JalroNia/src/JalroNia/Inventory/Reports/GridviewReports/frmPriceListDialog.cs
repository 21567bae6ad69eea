/*
 * Lets the user choose which of five price list filters apply, each as a checkbox beside a combo.
 * Load pre-selects and checks every filter whose field is not -1. Show turns each unchecked filter
 * into -1 and each checked one into its combo's selected value, opens a new frmPriceList with them
 * and closes the dialog.
 */
using System;
using System.Windows.Forms;

using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmPriceListDialog : ZenbeVia.Windows.Forms.Form
    {

        #region Declaration

        /// <summary>
        /// Filled by the caller before ShowDialog and read only in Load, so values set after the
        /// dialog has loaded have no effect.
        /// </summary>
        public long ProductGroupID, BrandID, ItemID, TaxCategoryID, ProductCategoryID;

        #endregion

        #region Constructor

        public frmPriceListDialog()
        {
            obj_Beta.Validation();
            InitializeComponent();
            // With all fields at -1, Load leaves every checkbox unchecked when the caller sets
            // nothing.
            ProductCategoryID = TaxCategoryID = ItemID = BrandID = ProductGroupID = -1;

        }
        #endregion

        #region Events

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmPriceList obj = new frmPriceList();
            // If a box is checked but its combo has no selection, SelectedValue is null and
            // Convert.ToInt64 yields 0 rather than -1.
            obj.ProductGroupID = chkProductGroup.Checked ? Convert.ToInt64(cbProductGroup.SelectedValue) : -1;
            obj.BrandID = chkBrand.Checked ? Convert.ToInt64(cbBrand.SelectedValue) : -1;
            obj.ItemID = chkItem.Checked ? Convert.ToInt64(cbItem.SelectedValue) : -1;
            obj.ProductCategoryID = chkProductCategory.Checked ? Convert.ToInt64(cbProductCategory.SelectedValue) : -1;
            obj.TaxCategoryID = chkTaxCategory.Checked ? Convert.ToInt64(cbTaxCategory.SelectedValue) : -1;

            // The new form's Load runs during Show, after the filters above are set, so its first
            // query uses them.
            obj.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        #endregion



        #region FormEvents

        private void frmPriceListDialog_Load(object sender, EventArgs e)
        {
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

            if (ItemID != -1)
            {
                cbItem.SelectedValue = ItemID;
                chkItem.Checked = true;
            }

            if (TaxCategoryID != -1)
            {
                cbTaxCategory.SelectedValue = TaxCategoryID;
                chkTaxCategory.Checked = true;
            }

            if (ProductCategoryID != -1)
            {
                cbProductCategory.SelectedValue = ProductCategoryID;
                chkProductCategory.Checked = true;
            }
        }


        #endregion


    }
}
