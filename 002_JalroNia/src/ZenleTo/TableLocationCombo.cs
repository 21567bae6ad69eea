/*
 * A ComboBox of table locations loaded from SittingTables.LoadLocationToCombo at construction and
 * by RefreshTableLocations. After filling, the text is blanked so no location appears chosen.
 * Focus selects the text, and key presses go to General.SetFocustoNextControl.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace ZenleTo
{
    public class TableLocationCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Cleared after a successful load. Unlike the sibling combos, this class exposes no
        /// RefreshOnFocus, so the flag cannot be read from outside.
        /// </summary>
        bool refreshItems;

        public TableLocationCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(KitchenCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TableLocationCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadTableLocations();
        }
        private void TableLocationCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

       private void KitchenCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        

        private void LoadTableLocations()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cmb = this;
                new SittingTables().LoadLocationToCombo(ref cmb);
                cmb.Text = "";
                refreshItems = false;
            }
            catch (Exception ex) { }
        }
        public void RefreshTableLocations()
        {
            AllowNonListItem = false;
            LoadTableLocations();
        }

    }
}
