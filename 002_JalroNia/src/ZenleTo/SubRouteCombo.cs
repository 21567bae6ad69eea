/*
 * The handlers and load method keep SalesRoute names, but the list comes from
 * SalesRoutes.LoadSubSalesRoutesToDropdown. It loads at construction and on RefreshSalesRoute,
 * selects all text on focus and forwards typed characters to General.SetFocustoNextControl.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace ZenleTo
{
    public class SubRouteCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;

        public SubRouteCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(SalesRouteCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(SalesRouteCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadSalesRoutes();
        }
        private void SalesRouteCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void SalesRouteCombo_Enter(object sender, EventArgs e)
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
        private void LoadSalesRoutes()
        {
            ZenbeVia.Windows.Forms.ComboBox cmb = this;
            new IxdeNex.Masters.SalesRoutes().LoadSubSalesRoutesToDropdown(ref cmb);
            // Reached only if the loader returns. There is no catch here, so a loader exception
            // propagates to the constructor or to the RefreshSalesRoute caller and leaves the flag
            // true.
            refreshItems = false;
        }
        public void RefreshSalesRoute()
        {
            AllowNonListItem = false;
            LoadSalesRoutes();
        }

    }
}
