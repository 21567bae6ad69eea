/*
 * A ComboBox that selects its text on focus, passes key presses to General.SetFocustoNextControl
 * and keeps a refresh flag exposed as RefreshOnFocus. LoadShiftMasters runs from the constructor
 * and from RefreshShiftMasters, which first resets AllowNonListItem to false. It only clears that
 * flag and adds no items itself.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace ZenleTo
{
    public class ShiftMasterCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;
        /// <summary>
        /// The constructor is private, so instances can be created only from code inside this
        /// class.
        /// </summary>
        private ShiftMasterCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(ShiftMasterCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ShiftMasterCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadShiftMasters();
        }

        private void ShiftMasterCombo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible) LoadShiftMasters();
        }

        private void ShiftMasterCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

       private void ShiftMasterCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        public bool RefreshOnFocus
        {
            set
            {
                refreshItems = value;
            }
            get
            {
                return refreshItems;
            }
        }
        private void LoadShiftMasters()
        {
            ZenbeVia.Windows.Forms.ComboBox cmb = this;
            refreshItems = false;
        }
        public void RefreshShiftMasters()
        {
            AllowNonListItem = false;
            LoadShiftMasters();
        }
    }
}
