/*
 * A ComboBox listing stock value methods, filled through
 * IxdeNex.Masters.Products.LoadStockValueMethodsToDropdown at construction and by RefreshBrand,
 * which resets AllowNonListItem to false first. Focus selects the text, and each key press goes to
 * General.SetFocustoNextControl.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace ZenleTo
{
    public class StockValueMethodCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;

        public StockValueMethodCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(StockValueMethodCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(StockValueMethodCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadStockValueMethods();
        }
        private void StockValueMethodCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void StockValueMethodCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        public bool RefreshOnFocus
        {
            set
            {
                refreshItems = value;
            }
            get
            {
                return refreshItems;
            }
        }
        private void LoadStockValueMethods()
        {
            // An exception from the loader is caught and dropped. refreshItems is cleared only
            // inside the try, so after a failed load RefreshOnFocus still reads true.
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cmb = this;
                new IxdeNex.Masters.Products().LoadStockValueMethodsToDropdown(ref cmb);
                refreshItems = false;
            }
            catch (Exception ex) { }
        }
        public void RefreshBrand()
        {
            AllowNonListItem = false;
            LoadStockValueMethods();
        }

    }
}
