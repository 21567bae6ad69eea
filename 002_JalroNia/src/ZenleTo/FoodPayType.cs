using System;
using System.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    /// <summary>
    /// User Control FoodPayType Combo box. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
	/// @Version: 2.0.0
	/// </remarks>
    public class FoodPayType : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Variable refresh item on focus
        /// </summary>
        private bool refreshItems;
        /// <summary>
        /// Constructor function
        /// </summary>
        public FoodPayType()
            :
            base()
        {
            refreshItems = true;
            // No Enter or KeyPress handlers are attached, so this combo neither selects all on
            // focus nor moves focus on key press.
            LoadFoodTypes();
        }
        /// <summary>
        /// On RefreshOnFocus=True Refresh food pay type combo box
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
        /// Reloads all food pay types
        /// </summary>        
        public void RefreshColours()
        {
            // Despite the name, this reloads food pay types and turns off non-list entries.
            AllowNonListItem = false; LoadFoodTypes();
        }
        /// <summary>
        /// Loads all food types
        /// </summary>
        private void LoadFoodTypes()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
                new Products().LoadPaytypeCombo(ref ObjCmb);

            }
            catch (Exception ) { }
            // Reset after both a successful and a swallowed failed load.
            refreshItems = false;
        }
    }
}
