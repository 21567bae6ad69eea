/*
 * A combo box of price categories filled through
 * IxdeNex.Masters.PriceCategory.LoadPriceCategoryToDropdown at construction and on
 * RefreshPriceCategories. List-only entry is set before each load, entering selects the text, and
 * each key press is passed to General.SetFocustoNextControl.
 */
using System;



using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class PriceCategoryCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        private bool refreshItems;



        public PriceCategoryCombo() : base()

        {

            refreshItems = true;



            this.Enter += new EventHandler(this.PriceCategoryCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.PriceCategoryCombo_KeyPress);



            this.AllowNonListItem = false;



            this.LoadPriceCategory();

        }



        private void PriceCategoryCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            General.SetFocustoNextControl(e.KeyChar);

        }



        private void PriceCategoryCombo_Enter(object sender, System.EventArgs e)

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
        /// The fill runs inside a try while the flag is cleared after it, so refreshItems ends
        /// false even when loading throws.
        /// </summary>
        private void LoadPriceCategory()

        {

            try

            {

                var cbPriceCategory = (ZenbeVia.Windows.Forms.ComboBox)this;

                IxdeNex.Masters.PriceCategory objPriceCategory = new IxdeNex.Masters.PriceCategory();
                objPriceCategory.LoadPriceCategoryToDropdown(ref cbPriceCategory);

            }

            catch (Exception ex)

            {



            }



            refreshItems = false;

        }





        /// <summary>
        /// Disables non-list entries before reloading, so that rule holds again even if a caller
        /// changed it.
        /// </summary>
        public void RefreshPriceCategories()

        {

            AllowNonListItem = false;



            this.LoadPriceCategory();



        }



    }



}
