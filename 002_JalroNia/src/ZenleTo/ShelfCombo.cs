/*
 * A ComboBox of shelves loaded from IxdeNex.Masters.Shelf when constructed and again by
 * RefreshShelfs, which reasserts AllowNonListItem = false first. On focus the text is selected,
 * and typed characters pass to General.SetFocustoNextControl.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace ZenleTo
{
    public class ShelfCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;

        public ShelfCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(ShelfCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(ShelfCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadShelfs();
        }
        private void ShelfCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

       private void ShelfCombo_Enter(object sender, EventArgs e)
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
        private void LoadShelfs()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cmb = this;
                new IxdeNex.Masters.Shelf().LoadShelfsToDropdown(ref cmb);
            }
            catch (Exception ex) { }
            // Outside the try, so every load attempt clears the flag, whether it fails or not; an
            // exception from LoadShelfsToDropdown is caught and discarded.
            refreshItems = false;
        }
        public void RefreshShelfs()
        {
            AllowNonListItem = false;
            LoadShelfs();
        }
    }
}
