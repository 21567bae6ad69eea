/*
 * Options dialog for the BOM report: the Product checkbox enables the product combo, and Show
 * opens a fresh report form with the kit flag and product filter copied in, then closes itself.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;

using ZenbeVia;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;

namespace JalroNia.Production.Reports
{
    public partial class frmBOMReportDialog : ZenbeVia.Windows.Forms.Form
    {
        public frmBOMReportDialog()
        {
            InitializeComponent();
        }

        private void ckbProducts_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbProducts.Checked)
            {
                cbProducts.Enabled = true;
            }
            else
            {
                cbProducts.Enabled = false;
            }
        }

        /// <summary>
        /// Fields are set before Show because the report's Load event runs the query with them;
        /// ProductID -1 means no product filter.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmBOMReport frmRepStock = new frmBOMReport();
            frmRepStock.IsKit = ckbKitProduct.Checked;
            if (ckbProducts.Checked && cbProducts.SelectedValue != null)
            {
                frmRepStock.ProductID = Convert.ToInt64(cbProducts.SelectedValue.ToString());

            }
            else
            {
                frmRepStock.ProductID = -1;
            }

            frmRepStock.Show();
            this.Close();
        }
    }
}
