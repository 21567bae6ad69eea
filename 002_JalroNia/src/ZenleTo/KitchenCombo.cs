using System;
using System.Windows.Forms;

namespace ZenleTo
{
    /// <summary>
    /// User Control Kitchen Combo box. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
    /// @Version: 2.0.0
    /// </remarks>
    public class KitchenCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Variable refresh item on focus
        /// </summary>
        private bool refreshItems;
        /// <summary>
        /// Constructor function
        /// </summary>
        public KitchenCombo()
            :
            base()
        {
            refreshItems = true;
            this.Enter += new EventHandler(KitchenCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(KitchenCombo_KeyPress);
            AllowNonListItem = false;
            LoadKitchenNames();
        }
        /// <summary>
        /// Move on to the next control.
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void KitchenCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">EventArgs</param>
        private void KitchenCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// Loads all kitchen name
        /// </summary>
        private void LoadKitchenNames()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
                new IxdeNex.Masters.Kitchens().LoadKitchensToDropdown(ref ObjCmb);
                // Set inside the try, so the flag stays true if loading throws, unlike the other
                // combos.
                refreshItems = false;
            }
            catch (Exception ) { 
            
            }
        }
        /// <summary>
        /// Refresh all kitchen names
        /// </summary>
        public void RefreshKitchens()
        {
            AllowNonListItem = false;
            // Reload after kitchen data changes; the constructor fill is not repeated on its own.
            LoadKitchenNames();

        }
    }
}
