/*
 * A combo box that fills itself with TCS categories from the TCSCategory master when built,
 * selects all its text on entry, and passes key presses to the shared focus helper.
 * RefreshTCSCategory reloads with non-list entries disallowed. The refreshItems flag starts true
 * and is cleared only when a load succeeds; RefreshOnFocus reads and writes it.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Masters;

namespace ZenleTo
{
    public class TCSCategoryCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;
        public TCSCategoryCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(TCSCategoryCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TCSCategoryCombo_KeyPress);
            this.AllowEmptyString = false;
            LoadAccountGroups();
        }

        private void TCSCategoryCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl((char)e.KeyChar);

        }
        public bool RefreshOnFocus
        {
            get
            {
                return refreshItems;
            }
            set
            {
                this.refreshItems = value;
            }
        }

        private void TCSCategoryCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        /// <summary>
        /// Despite its name, this method loads TCS categories into the combo through the ref
        /// parameter.
        /// </summary>
        private void LoadAccountGroups()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cmb;
                {
                    cmb = this;
                    TCSCategory obj = new TCSCategory();
                    obj.LoadTCSCategoryToCombo(ref cmb);
                    // Reached only if the load did not throw; a failure is swallowed and the flag
                    // stays true.
                    refreshItems = false;
                }
            }
            catch (Exception ex)
            {
                
            }
        }

        public void RefreshTCSCategory()
        {
            // Non-list entries are turned off before reloading.
            this.AllowNonListItem = false;
            LoadAccountGroups();
        }
    }
}
