/*
 * A combo box of payment types filled from
 * IxdeNex.Masters.PaymentTypes.LoadCbpaymentTypeToDropdown at construction and on RefreshPayModes.
 * Entering selects all text. No KeyPress handler is wired, so typing here does not call
 * General.SetFocustoNextControl.
 */
using System;



using System.Windows.Forms;

using ZenbeVia;



namespace ZenleTo

{
    public class PayModeCombo : ZenbeVia.Windows.Forms.ComboBox

    {

        private bool refreshItems;



        public PayModeCombo() : base()

        {

            refreshItems = true;



            this.Enter += new EventHandler(this.PayModeCombo_Enter);

            this.AllowNonListItem = false;



            this.LoadPayModes();

        }



        private void PayModeCombo_Enter(object sender, System.EventArgs e)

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
        /// There is no try block here. A loader exception reaches the caller, including the
        /// constructor, and leaves refreshItems true.
        /// </summary>
        private void LoadPayModes()

        {

            var cbPaytype = (ZenbeVia.Windows.Forms.ComboBox)this;

            IxdeNex.Masters.PaymentTypes objpayment = new IxdeNex.Masters.PaymentTypes();

            objpayment.LoadCbpaymentTypeToDropdown(ref cbPaytype);

            refreshItems = false;

        }



        public void RefreshPayModes()

        {

            AllowNonListItem = false;



            this.LoadPayModes();



        }





    }



}
