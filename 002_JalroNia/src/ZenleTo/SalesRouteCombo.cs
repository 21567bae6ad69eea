/*
 * Fills itself with sales routes when constructed, selects its whole text when it gains focus, and
 * hands every typed character to General.SetFocustoNextControl. The list comes from
 * IxdeNex.Masters.SalesRoutes, which receives this control by reference. RefreshSalesRoute repeats
 * that load on demand.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace ZenleTo
{
    public class SalesRouteCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Starts true and is cleared once LoadSalesRoutes returns. If the loader throws, nothing
        /// catches it and the flag stays true. RefreshOnFocus reads and writes it.
        /// </summary>
        bool refreshItems;

        public SalesRouteCombo()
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
            new IxdeNex.Masters.SalesRoutes().LoadSalesRoutesToDropdown(ref cmb);
            refreshItems = false;
        }
        public void RefreshSalesRoute()
        {
            AllowNonListItem = false;
            LoadSalesRoutes();
        }

    }
}
