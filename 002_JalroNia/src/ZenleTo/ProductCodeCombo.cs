/*
 * A suggest-style combo of product codes, filled through
 * IxdeNex.Masters.Products.LoadProductCodesToDropdown and left with nothing selected. Empty text
 * is disallowed, the bool constructor can defer the load, and RefreshProducts reloads on demand.
 * It keeps no refresh flag, and its Enter handler is empty, so text is not selected on entry.
 */
using System;


using ZenbeVia.Windows.Forms;


using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class ProductCodeCombo : ZenbeVia.Windows.Forms.SuggestComboBox

    {



        public ProductCodeCombo()

            : base()

        {



            this.Enter += new EventHandler(this.ProductCodeCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.ProductCodeCombo_KeyPress);



            this.AllowEmptyString = false;



            this.LoadProductCodes();

        }



        /// <summary>
        /// Passing false skips the product query at construction, leaving the list to be filled
        /// later by RefreshProducts.
        /// </summary>
        public ProductCodeCombo(bool loadContent)

            : base()

        {



            this.Enter += new EventHandler(this.ProductCodeCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.ProductCodeCombo_KeyPress);



            this.AllowEmptyString = false;



            if (loadContent)

                this.LoadProductCodes();



        }



        private void ProductCodeCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            General.SetFocustoNextControl(e.KeyChar);

        }



        private void ProductCodeCombo_Enter(object sender, System.EventArgs e)

        {

        }



        private void LoadProductCodes()

        {

            try

            {

                // The control is passed by ref through a local of the ComboBox type that the
                // loader's parameter expects.
                var cbPcode = (ZenbeVia.Windows.Forms.ComboBox)this;

                IxdeNex.Masters.Products objProducts = new IxdeNex.Masters.Products();

                objProducts.LoadProductCodesToDropdown(ref cbPcode);

                // Clearing the selection after the fill leaves the box blank instead of showing
                // the first code. This step is skipped if the fill throws.
                cbPcode.SelectedIndex = -1;

            }

            catch (Exception ex)

            {

            }

        }



        public void RefreshProducts()

        {

            this.LoadProductCodes();



        }



    }



}
