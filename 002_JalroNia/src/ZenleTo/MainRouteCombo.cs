/*
 * A combo box of main sales routes, filled at construction and on RefreshSalesRoute through
 * IxdeNex.Masters.SalesRoutes.LoadMainSalesRoutesToDropdown. Non-list entries are disabled before
 * the first load. Entering selects the text, and key presses go to General.SetFocustoNextControl.
 */
using System;



using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class MainRouteCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        private bool refreshItems;



        public MainRouteCombo() : base()

        {

            refreshItems = true;



            // The handlers carry SalesRoute names but are this class's own private methods.
            this.Enter += new EventHandler(this.SalesRouteCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.SalesRouteCombo_KeyPress);



            this.AllowNonListItem = false;



            this.LoadSalesRoutes();

        }

        private void SalesRouteCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            General.SetFocustoNextControl(e.KeyChar);

        }



        private void SalesRouteCombo_Enter(object sender, System.EventArgs e)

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
        /// There is no try block here. An exception from the loader propagates to the caller,
        /// including the constructor, and refreshItems then stays true.
        /// </summary>
        private void LoadSalesRoutes()

        {

            var cbSalesRoute = (ZenbeVia.Windows.Forms.ComboBox)this;

            IxdeNex.Masters.SalesRoutes salesRoutes = new IxdeNex.Masters.SalesRoutes();

            salesRoutes.LoadMainSalesRoutesToDropdown(ref cbSalesRoute);

            refreshItems = false;

        }



        public void RefreshSalesRoute()

        {

            AllowNonListItem = false;



            this.LoadSalesRoutes();



        }





    }

}
