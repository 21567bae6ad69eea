/*
 * A combo box that loads UPI types from the UPI master when built and again through
 * RefreshColours, which also disallows non-list entries. Any load error is swallowed, and the
 * refreshItems flag is cleared after every load attempt.
 */
using System;
using System.Windows.Forms;
using CydaVo.Masters;
namespace ZenleTo
{
    public class UPICombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;
        public UPICombo()
        {
            refreshItems = true;
            this.LoadUPITypes();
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

        public void RefreshColours()
        {
            this.AllowNonListItem = false;
            LoadUPITypes();
        }
        private void LoadUPITypes()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cmb;
                {
                    cmb = this;
                    UPI obj = new UPI();
                    obj.LoadUPItypeCombo(ref cmb);
                }
            }
            catch (Exception ex)
            {

            }
            // Placed after the try/catch, so the flag is cleared even when the load throws.
            refreshItems = false;
        }
    }
}
