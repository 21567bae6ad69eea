/*
 * A combo box meant for metal types that sets up list-only entry, selects its text on entry and
 * passes key presses to General.SetFocustoNextControl. Construction and RefreshMetalTypes both run
 * LoadMetalTypes, which casts the control and clears the refresh flag without calling any loader.
 */
using System;



using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class MetalTypeCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        private bool refreshItems;



        public MetalTypeCombo() : base()

        {

            refreshItems = true;



            this.Enter += new EventHandler(this.MetalTypeCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.MetalTypeCombo_KeyPress);



            // Set before LoadMetalTypes runs, matching the order in RefreshMetalTypes.
            this.AllowNonListItem = false;



            this.LoadMetalTypes();



        }



        private void MetalTypeCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            General.SetFocustoNextControl(e.KeyChar);

        }



        private void MetalTypeCombo_Enter(object sender, System.EventArgs e)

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











        private void LoadMetalTypes()

        {

            var cbMType = (ZenbeVia.Windows.Forms.ComboBox)this;

            refreshItems = false;

        }



        /// <summary>
        /// Disables non-list entries again and reruns LoadMetalTypes.
        /// </summary>
        public void RefreshMetalTypes()

        {

            AllowNonListItem = false;



            this.LoadMetalTypes();



        }







    }

}
