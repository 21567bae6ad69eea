/*
 * Lets the user pick a product, lists that product's price rows in a grid, and writes the typed
 * sales price, MSP, colour and product code back for it. Changing the product and every successful
 * update both reload the grid from the data layer.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Price editor opened from the item master: lists the prices of the chosen product
    /// (Products.LoadProductsForPriceChange) and updates its sales price, MSP, colour and product
    /// code through Products.UpdateProductPrice.
    /// </summary>
    public partial class frmProductPriceUpdator : ZenbeVia.Windows.Forms.Form
    {
        public frmProductPriceUpdator()
        {
            InitializeComponent();
        }

        /// <summary>
        /// An empty string stands for "no product chosen", and every caller checks for it before
        /// going on.
        /// </summary>
        private string ProductID()
        {
            return cbProduct.SelectedValue == null ? "" : cbProduct.SelectedValue.ToString();
        }

        private void LoadPrices()
        {
            // The grid is cleared first, so having no product or getting back no table leaves it
            // empty instead of showing the previous product's prices.
            dgvPrices.DataSource = null;
            if (ProductID() == "")
                return;
            DataSet ds = new Products().LoadProductsForPriceChange(ProductID());
            if (ds.Tables.Count > 0)
                dgvPrices.DataSource = ds.Tables[0];
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPrices();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (ProductID() == "")
            {
                cbProduct.Focus();
                return;
            }
            // The price boxes go through General.Val and back to strings, so the update gets the
            // numeric form rather than the raw text. A result above zero counts as success.
            if (new Products().UpdateProductPrice(ProductID(), General.Val(txtSalesPrice.Text).ToString(), General.Val(txtMSP.Text).ToString(), txtColour.Text.Trim(), txtProductCode.Text.Trim()) > 0)
            {
                General.ShowMessageBox("Updated", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                LoadPrices();
            }
            else
                General.ShowMessageBox("Not updated", "", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
