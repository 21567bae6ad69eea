/*
 * A SuggestComboBox of products with built-in autocomplete turned off and at most 15 visible
 * dropdown rows. The parameterless constructor always loads products through
 * Products.LoadProductsToDropdown. The Boolean constructor loads only when Refreshcontents is
 * true, so a form can defer the load and call RefreshProducts later.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenleTo
{
    public class SuggestProductCombo : ZenbeVia.Windows.Forms.SuggestComboBox
    {
        public SuggestProductCombo(Boolean Refreshcontents)
        {
            this.Enter += new EventHandler(ProductCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ProductCombo_KeyPress);
            this.AutoCompleteMode = AutoCompleteMode.None;
            MaxDropDownItems = 15;
            if (Refreshcontents) LoadProducts();
            
        }
        public SuggestProductCombo()
        {
            this.Enter += new EventHandler(ProductCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ProductCombo_KeyPress);
            this.AutoCompleteMode = AutoCompleteMode.None;
            MaxDropDownItems = 15;
            LoadProducts();
        }
        private void ProductCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void ProductCombo_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Load products to combo
        /// </summary>
        private void LoadProducts()
        {
            try
            {
                // Set here rather than in the constructors, so every load, including one from
                // RefreshProducts, disallows values outside the list.
                AllowNonListItem = false;
                ZenbeVia.Windows.Forms.ComboBox cmb = this;
                new IxdeNex.Masters.Products().LoadProductsToDropdown(ref cmb);
                // Reapplied after the load so the control ends with AutoCompleteMode.None whatever
                // the loader configured. A loader exception is swallowed and skips this line.
                AutoCompleteMode = AutoCompleteMode.None;
            }
            catch (Exception ex) { }
        }
        public void RefreshProducts()
        {
            LoadProducts();
        }
    }
}
