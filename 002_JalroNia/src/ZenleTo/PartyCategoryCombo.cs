/*
 * A combo box of party categories filled through
 * CydaVo.Masters.PartyCategory.LoadPartyCategoryToDropdown at construction and again on
 * RefresPartyCategoryCombo. Non-list entries are disabled first. Entering selects all text, and
 * each key press goes to General.SetFocustoNextControl.
 */
using System;



using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class PartyCategoryCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        private bool refreshItems;



        public PartyCategoryCombo()

            : base()

        {

            refreshItems = true;



            // The Enter handler is named ProductCategoryCombo_Enter but is this class's own
            // private method.
            this.Enter += new EventHandler(this.ProductCategoryCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.PartyCategoryCombo_KeyPress);



            this.AllowNonListItem = false;



            this.LoadPartyCategoryCombo();

        }



        private void PartyCategoryCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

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
        /// The control is passed by ref as its base type. refreshItems is cleared after the try, so
        /// it ends false whether or not the fill throws.
        /// </summary>
        private void LoadPartyCategoryCombo()

        {

            try

            {

                var cbPartyCategory = (ZenbeVia.Windows.Forms.ComboBox)this;

                CydaVo.Masters.PartyCategory partyCategory = new CydaVo.Masters.PartyCategory();

                partyCategory.LoadPartyCategoryToDropdown(ref cbPartyCategory);

            }

            catch (Exception ex)

            {



            }



            refreshItems = false;

        }





        /// <summary>
        /// Disables non-list entries again, then reloads the categories.
        /// </summary>
        public void RefresPartyCategoryCombo()

        {

            AllowNonListItem = false;



            this.LoadPartyCategoryCombo();



        }

    }



}
