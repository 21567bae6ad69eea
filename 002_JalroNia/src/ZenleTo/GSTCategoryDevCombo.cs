/*
 * Checked combo that loads GST categories through GSTCategory.LoadGSTCategoryToCombo when built
 * and on RefreshTaxCategory, ignoring load errors. Entering the control selects its text, and each
 * key press is handed to General.SetFocustoNextControl. RefreshOnFocus only exposes a flag that
 * the constructor sets true.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraEditors;
using System.Runtime.CompilerServices;

using IxdeNex.Masters;
using CydaVo.Masters;

namespace ZenleTo
{
    public class GSTCategoryDevCombo : CheckedComboBoxEdit
    {
        private bool refreshItems;
        public GSTCategoryDevCombo()
        {
            refreshItems = true;
            this.Enter += GSTCategoryDevCombo_Enter;
            this.KeyPress += GSTCategoryDevCombo_KeyPress;
            LoadGSTCategory();
        }

        public bool RefreshOnFocus
        {
            get { return refreshItems; }
            set { refreshItems = value; }
        }

        public void RefreshTaxCategory()
        {
            LoadGSTCategory();
        }

        private void GSTCategoryDevCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }

        private void GSTCategoryDevCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        private void LoadGSTCategory()
        {
            try
            {
                //get GST Categories
                GSTCategoryDevCombo cmbFormat = this;
                IxdeNex.Masters.GSTCategory TaxCategory = new IxdeNex.Masters.GSTCategory();

                TaxCategory.LoadGSTCategoryToCombo(ref cmbFormat);
            }
            catch
            {

            }
        }

        public string SelectedItemsAsString
        {
            // The checked items are turned into text; when GetCheckedItems gives null, the string
            // NONE is returned instead of null.
            get { return this.Properties.GetCheckedItems()?.ToString() ?? "NONE"; }
        }
    }
}
