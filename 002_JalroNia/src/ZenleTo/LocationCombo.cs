/*
 * A combo box of locations that fills itself on construction through
 * IxdeNex.Masters.Products.LoadLocationsToCombo, selects its text on entry and passes each typed
 * character to General.SetFocustoNextControl. RefreshColours reloads the same list after turning
 * off non-list entries.
 */
using System;



using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class LocationCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        private bool refreshItems;



        public LocationCombo() : base()

        {

            refreshItems = true;



            this.Enter += new EventHandler(this.LocationCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.LocationCombo_KeyPress);



            // Unlike RefreshColours, construction does not set AllowNonListItem before loading, so
            // it keeps the base class value.
            this.LoadLocations();

        }



        private void LocationCombo_Enter(object sender, System.EventArgs e)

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







        private void LocationCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            General.SetFocustoNextControl(e.KeyChar);

        }



        /// <summary>
        /// Reloads the location list, first disabling entries that are not in the list.
        /// </summary>
        public void RefreshColours()

        {

            AllowNonListItem = false;



            this.LoadLocations();



        }

        /// <summary>
        /// The refresh flag is cleared after the try block, so it ends false even when the load
        /// throws.
        /// </summary>
        private void LoadLocations()

        {

            try

            {

                var cbLocation = (ZenbeVia.Windows.Forms.ComboBox)this;

                IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();

                objProducts.LoadLocationsToCombo(ref cbLocation);

            }

            catch (Exception ex)

            {

            }



            refreshItems = false;

        }

    }

}
