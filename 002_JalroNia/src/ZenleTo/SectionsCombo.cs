/*
 * A ComboBox filled from IxdeNex.Masters.Sections at construction and by RefreshSctions, which
 * resets AllowNonListItem to false before reloading. Entering the control selects its text, and
 * key presses are forwarded to General.SetFocustoNextControl.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace ZenleTo
{
    public class SectionsCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;

        public SectionsCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(SectionsCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(SectionsCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadSections();
        }
        private void SectionsCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

       private void SectionsCombo_Enter(object sender, EventArgs e)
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
        private void LoadSections()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cmb = this;
                new IxdeNex.Masters.Sections().LoadSectionsToDropdown(ref cmb);
            }
            catch (Exception ex) { }
            // Placed after the try/catch, so the flag is cleared even when the load throws and the
            // exception is dropped. RefreshOnFocus therefore reads false after any load attempt.
            refreshItems = false;
        }
        public void RefreshSctions()
        {
            AllowNonListItem = false;
            LoadSections();
        }

    }
}
