/*
 * A combo box of product groups filled through
 * IxdeNex.Masters.ProductGroup.LoadProductGroupToDropdown at construction and on
 * RefreshProductGroups. Non-list entries are disabled before each load, entering selects the text,
 * and each key press goes to General.SetFocustoNextControl.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace ZenleTo
{
    public class ProductGroupCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;

        public ProductGroupCombo() : base()
        {
            refreshItems = true;

            this.Enter += new EventHandler(this.ProductGroupCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(this.ProductGroupCombo_KeyPress);

            this.AllowNonListItem = false;

            this.LoadProductGroups();
        }

        private void ProductGroupCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            General.SetFocustoNextControl(e.KeyChar);
        }

        private void ProductGroupCombo_Enter(object sender, System.EventArgs e)
        {
            this.SelectAll();
        }

        public bool RefreshOnFocus
        {
            get
            {
                return refreshItems;
            }

            set
            {
                refreshItems = value;
            }
        }



        /// <summary>
        /// The flag is cleared after the try block, so it ends false even if the fill throws.
        /// </summary>
        private void LoadProductGroups()
        {
            try
            {
                var cbPGroup = (ZenbeVia.Windows.Forms.ComboBox)this;
                IxdeNex.Masters.ProductGroup pGroup = new IxdeNex.Masters.ProductGroup();
                pGroup.LoadProductGroupToDropdown(ref cbPGroup);
            }
            catch (Exception ex)
            {

            }

            this.refreshItems = false;
        }

        /// <summary>
        /// Disables non-list entries again before reloading the groups.
        /// </summary>
        public void RefreshProductGroups()
        {
            AllowNonListItem = false;

            this.LoadProductGroups();

        }

    }

}
