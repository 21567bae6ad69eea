using System;
using System.Windows.Forms;

namespace ZenleTo
{
    /// <summary>
    /// User Control GroupCategoryCombo. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
    /// @Version: 2.0.0
    /// </remarks>
    public class GroupCategoryCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Variable refresh item on focus
        /// </summary>
        private bool refreshItems;
        /// <summary>
        /// Constructor function
        /// </summary>
        public GroupCategoryCombo()
            :
            base()
        {
            refreshItems = true;
            this.Enter += new EventHandler(GroupCategoryCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(GroupCategoryCombo_KeyPress);
            AllowNonListItem = false;
            // Loaded in the constructor after non-list entries are turned off.
            LoadGroupCategory();
        }
        /// <summary>
        /// Move on to the next control.
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void GroupCategoryCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">EventArgs</param>
        private void GroupCategoryCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// On RefreshOnFocus=True Refresh group category combo box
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
        /// Loads all group category
        /// </summary>
        private void LoadGroupCategory()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
                // Loader exceptions are swallowed, keeping the earlier items.
                new IxdeNex.Masters.GroupCategory().LoadGroupCategoryToDropdown(ref ObjCmb);
            }
            catch (Exception )
            {
            }
            // Reset after both success and a swallowed failure.
            refreshItems = false;
        }
        /// <summary>
        /// Refresh all group category type
        /// </summary>
        public void RefreshGroupCategory()
        {
            // Repeats the non-list setting in case it was changed after construction.
            AllowNonListItem = false;
            LoadGroupCategory();

        }
    }
}
