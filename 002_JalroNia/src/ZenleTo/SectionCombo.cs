/*
 * A ComboBox of sections filled through IxdeNex.Masters.Section at construction and by
 * RefreshSection, which first sets AllowNonListItem back to false. Focus selects all text, and
 * each typed character goes to General.SetFocustoNextControl.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace ZenleTo
{
    public class SectionCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;

        public SectionCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(SectionCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(SectionCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadSection();
        }
        private void SectionCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

       private void SectionCombo_Enter(object sender, EventArgs e)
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
        private void LoadSection()
        {
            // Any exception from the load is caught and dropped. Because refreshItems is cleared
            // inside the try, a failed load leaves RefreshOnFocus reading true.
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cmb = this;
                new IxdeNex.Masters.Section().LoadSectionToDropdown(ref cmb);
                refreshItems = false;
            }
            catch (Exception ex) { }
        }
        public void RefreshSection()
        {
            AllowNonListItem = false;
            LoadSection();
        }

    }
}
