/*
 * A combo box that lists products from the Products master and handles key presses through the
 * shared helper that moves focus on. The parameterless constructor always loads; the other
 * constructor loads only when asked to. After each load the selection is cleared, and
 * RefreshProducts simply reloads.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenleTo;

namespace ZenleTo
{
    public partial class ProductCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        public ProductCombo()
        {
            this.Enter += new System.EventHandler(ProductCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ProductCombo_KeyPress);
            this.AllowEmptyString = false;
            LoadProducts();
        }
        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, so this one skips
        /// loading unless true is passed explicitly.
        /// </summary>
        public ProductCombo(bool loadContent = false)
        {
            this.Enter += new System.EventHandler(ProductCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ProductCombo_KeyPress);
            this.AllowEmptyString = false;
            if(loadContent)
            LoadProducts();
        }

        private void ProductCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl((char)e.KeyChar);

        }

        private void ProductCombo_Enter(object sender, EventArgs e)
        {
        }
        private void LoadProducts()
        {
            // Any exception from the fill or the reset below is swallowed silently.
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cmb = this;

                Products obj = new Products() ;

                obj.LoadProductsToDropdown(ref cmb);

                // Index -1 leaves no product chosen after filling.
                cmb.SelectedIndex = -1;

                 
            }
            catch (Exception)
            {
                
              }
        }

        public void RefreshProducts()
        {

            LoadProducts();
        }
    }
}
