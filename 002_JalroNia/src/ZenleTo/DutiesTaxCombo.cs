using System;
using System.Windows.Forms;
using CydaVo.Masters;
using System.Diagnostics;

namespace ZenleTo
{
    /// <summary>
    /// User Control Account Duties and tax Combo. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
    /// @Version: 2.0.0
    /// </remarks>
    public class DutiesTaxCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Variable Account Duties and taxes Type
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DTType dutiesandtaxtype;

        /// <summary>
        /// Account Duties and taxes type
        /// </summary>
        public DTType DutiesAndTaxType
        {
            get { return dutiesandtaxtype; }
            set { dutiesandtaxtype = value; }
        }

        /// <summary>
        /// Variable refresh item on focus
        /// </summary>
        private bool refreshItems;
        /// <summary>
        /// Constructor function
        /// </summary>
        public DutiesTaxCombo()
            :
            base()
        {
            refreshItems = true;
            // Handler names say AccGroup but they give the same select-all and focus-move
            // behaviour as the other combos.
            this.Enter += new EventHandler(AccGroupCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(AccGroupCombo_KeyPress);
            this.AllowEmptyString = false;
            // Loads in the constructor before a caller can set DutiesAndTaxType, so the first fill
            // uses the default enum value, Sales.
            LoadAccountGroups();
        }
        /// <summary>
        /// Move on to the next control.
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void AccGroupCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// On RefreshOnFocus=True Refresh duties and tax combo box
        /// </summary>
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
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">EventArgs</param>
        private void AccGroupCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// Loads all Duties and taxes
        /// </summary>
        private void LoadAccountGroups()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
                // Each type maps to a fixed filter key; unknown or ALL falls through to ALLTAX.
                if (DutiesAndTaxType == DTType.Purchase)
                {
                    new AccountLedgers().LoadDutiesAndTaxes(ref ObjCmb, "PURCHASECMB");
                }
                else if (DutiesAndTaxType == DTType.Sales)
                {
                    new AccountLedgers().LoadDutiesAndTaxes(ref ObjCmb, "SALESCMB");
                }
                else if (DutiesAndTaxType == DTType.Discount)
                {
                    new AccountLedgers().LoadDutiesAndTaxes(ref ObjCmb, "DISCOUNTCMB");
                }
                else if (DutiesAndTaxType == DTType.Service)
                {
                    new AccountLedgers().LoadDutiesAndTaxes(ref ObjCmb, "SERVICECMB");
                }
                else
                {
                    new AccountLedgers().LoadDutiesAndTaxes(ref ObjCmb, "ALLTAX");
                }
               
            }
            catch (Exception )
            {
            }
            // Reset runs after both success and a swallowed failure.
            refreshItems = false;
        }
        /// <summary>
        /// Refresh all Duties and taxes
        /// </summary>
        public void RefreshAccGroup()
        {
            // Call this after changing DutiesAndTaxType, since setting the property alone does not
            // reload the list.
            AllowNonListItem = false;
            LoadAccountGroups();
            
        }
        #region Account duties and tax type
        /// <summary>
        /// Duties and tax type
        /// </summary>
        public enum DTType
        {
            /// <summary>
            /// Sales list
            /// </summary>
            Sales,
            /// <summary>
            /// Purchase list
            /// </summary>
            Purchase,
            /// <summary>
            /// Discount list
            /// </summary>
            Discount,
            /// <summary>
            /// Service list
            /// </summary>
            Service,
            /// <summary>
            /// All 
            /// </summary>
            ALL
        }
        #endregion
    }
}
