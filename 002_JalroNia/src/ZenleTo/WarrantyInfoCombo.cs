/*
 * Combo box of warranty options filled through the product master's warranty loader in its
 * constructor and again on RefreshWarranty. Entering it selects its text, typed keys go to the
 * shared focus helper, and every load attempt ends by clearing refreshItems.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenleTo
{
    public class WarrantyInfoCombo : ZenbeVia.Windows.Forms.ComboBox
    {

        private bool refreshItems;
        /// <summary>
        /// Construction leaves AllowNonListItem at the base setting; only RefreshWarranty sets it
        /// false before loading.
        /// </summary>
        public WarrantyInfoCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(WarrantyInfoCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(WarrantyInfoCombo_KeyPress);
            LoadWarrantyInfoCombo();

        }

        void WarrantyInfoCombo_Enter(object sender, EventArgs e)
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
        void WarrantyInfoCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        /// <summary>
        /// Refrewsh options from items(DB)
        /// </summary>
        public void RefreshWarranty()
        {
            this.AllowNonListItem = false;
            LoadWarrantyInfoCombo();
        }

        private void LoadWarrantyInfoCombo()
        {
            try
            {
                // `this` cannot be passed by ref, hence the local; an exception from the loader is
                // discarded, so the caller sees no error.
                ZenbeVia.Windows.Forms.ComboBox Combo = this;
                IxdeNex.Masters.Products Product = new IxdeNex.Masters.Products();
                Product.LoadWarrantyToCombo(ref Combo);
            }
            catch (Exception)
            {

            }
            // Runs after a failed load too, so RefreshOnFocus reads false after construction
            // unless a caller sets it.
            refreshItems = false;
        }

    }


}
