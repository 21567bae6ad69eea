/*
 * A combo box of product categories filled through
 * IxdeNex.Masters.ProductCategory.LoadProductCategoryToDropdown at construction and on
 * RefresProductCategorys. Non-list entries are disabled before each load. Entering selects the
 * text, and key presses go to General.SetFocustoNextControl.
 */
using System;



using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class ProductCategoryCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        private bool refreshItems;



        public ProductCategoryCombo() : base()

        {

            refreshItems = true;



            this.Enter += new EventHandler(this.ProductCategoryCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.ProductCategoryCombo_KeyPress);



            this.AllowNonListItem = false;



            this.LoadProductCategorys();

        }



        private void ProductCategoryCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            General.SetFocustoNextControl(e.KeyChar);

        }



        private void ProductCategoryCombo_Enter(object sender, System.EventArgs e)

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
        /// The control is passed by ref as its base combo type. The refresh flag is cleared after
        /// the try, so it ends false even when the fill throws.
        /// </summary>
        private void LoadProductCategorys()

        {

            try

            {

                var cbPCategory = (ZenbeVia.Windows.Forms.ComboBox)this;

                IxdeNex.Masters.ProductCategory ProdCat = new IxdeNex.Masters.ProductCategory();

                ProdCat.LoadProductCategoryToDropdown(ref cbPCategory);

            }

            catch (Exception ex)

            {



            }



            refreshItems = false;

        }



        /// <summary>
        /// Disables non-list entries again, then reloads the categories.
        /// </summary>
        public void RefresProductCategorys()

        {

            AllowNonListItem = false;



            this.LoadProductCategorys();



        }



    }



}
