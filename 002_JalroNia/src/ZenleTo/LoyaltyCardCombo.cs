/*
 * A combo box of loyalty cards filled from
 * CydaVo.Masters.PrivilageCard.LoadPrivilegeCardsForCombo. Construction disables non-list entries
 * before the first load and wires text selection on entry and focus moves on key press.
 * RefreshLoyaltyCard repeats the same load later.
 */
using System;



using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class LoyaltyCardCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        private bool refreshItems;



        public LoyaltyCardCombo() : base()

        {

            refreshItems = true;



            this.Enter += new EventHandler(this.LoyaltyCardCombo_Enter);

            this.KeyPress += new KeyPressEventHandler(this.LoyaltyCardCombo_KeyPress);



            // Set before the first load, so the list is restricted to its items from the start.
            this.AllowNonListItem = false;



            this.LoadLoyaltyCard();

        }

        private void LoyaltyCardCombo_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)

        {

            General.SetFocustoNextControl(e.KeyChar);

        }

        private void LoyaltyCardCombo_Enter(object sender, System.EventArgs e)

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
        /// The control is passed by ref as its base combo type. refreshItems is cleared after the
        /// try, so it is false even when the fill throws.
        /// </summary>
        private void LoadLoyaltyCard()

        {

            try

            {

                var cbLoyaltyCard = (ZenbeVia.Windows.Forms.ComboBox)this;

                CydaVo.Masters.PrivilageCard priCard = new CydaVo.Masters.PrivilageCard();

                priCard.LoadPrivilegeCardsForCombo(ref cbLoyaltyCard);

            }

            catch (Exception ex)

            {

            }



            refreshItems = false;

        }

        /// <summary>
        /// Reapplies the list-only rule and runs the same load again.
        /// </summary>
        public void RefreshLoyaltyCard()

        {

            AllowNonListItem = false;



            this.LoadLoyaltyCard();



        }

    }

}
