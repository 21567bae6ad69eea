using System;
using System.Windows.Forms;

namespace ZenleTo
{
    /// <summary>
    /// User Control Credit Card Type Combo box. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
	/// @Version: 2.0.0
	/// </remarks>
    public class CreditCardTypeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        /// <summary>
        /// Constructor function
        /// </summary>
        public CreditCardTypeCombo()
            :
            base()
        {
            // Starts true; with no shown loader body, nothing here ever resets it to false.
            refreshItems = true;
            this.Enter += new EventHandler(CreditCardTypeCombo_Enter);
            // Non-list entries are turned off before loading, so the first fill already uses that
            // mode.
            this.AllowNonListItem = false;
            LoadCreditCardTypes();
        }
        /// <summary>
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-Credit Card Type Combo Event</param>
        /// <param name="e">EventArgs</param>
        private void CreditCardTypeCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// On RefreshOnFocus=True Refresh Credit Card combo box
        /// </summary>
        public bool RefreshOnFocus
        {
            get
            {
                return refreshItems;
            }
            set
            {
                // Stored only; no code shown here reads it to trigger a reload on focus.
                refreshItems = value;
            }
        }
        /// <summary>
        /// Loads all Credit Types
        /// </summary>
        private void LoadCreditCardTypes()
        {
        }
        /// <summary>
        /// Refresh all Credit Card Types
        /// </summary>
        public void RefreshCreditCardTypes()
        {
            // Refresh repeats the non-list setting in case a caller changed it after construction.
            AllowNonListItem = false;
            LoadCreditCardTypes();

        }
    }
}
