using System;
using System.Windows.Forms;

namespace ZenleTo
{
    /// <summary>
    /// User Control LeaveTypeCombo. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
    /// @Version: 2.0.0
    /// </remarks>
    public class LeaveTypeCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        private bool refreshItems;
        /// <summary>
        /// Constructor function
        /// </summary>
        public LeaveTypeCombo()
            :
            base()
        {
            refreshItems = true;
            this.Enter += new EventHandler(LeaveTypeCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(LeaveTypeCombo_KeyPress);
            // AllowNonListItem is not set before this first load, so it keeps the base default
            // until a refresh.
            LoadLeaveType();
        }
        /// <summary>
        /// Move on to the next control.
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void LeaveTypeCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">EventArgs</param>
        private void LeaveTypeCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// On RefreshOnFocus=True Refresh Leave type combo box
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
        /// Loads all Leave type
        /// </summary>
        private void LoadLeaveType()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
                // Exceptions are swallowed and the previous items remain.
                new ValraTo.Masters.LeaveType().LoadLeaveTypeToDropdown(ref ObjCmb);
            }
            catch (Exception )
            {
            }
            // Cleared after both a successful and a failed load.
            refreshItems = false;
        }
        /// <summary>
        /// Refresh all Leave type
        /// </summary>
        public void RefreshLeaveTypeCombo()
        {
            // Turns off non-list entries, which the constructor did not do.
            AllowNonListItem = false;
            LoadLeaveType();

        }
    }
}
