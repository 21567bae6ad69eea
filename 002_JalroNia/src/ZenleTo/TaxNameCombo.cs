/*
 * A ComboBox that selects its text on focus, hands key presses to General.SetFocustoNextControl
 * and keeps a refresh flag readable and writable through RefreshOnFocus. LoadTaxNames runs from
 * the constructor and from RefreshTaxNames. It clears that flag and adds no items itself.
 */
using IxdeNex.Masters;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace ZenleTo
{
    public class TaxNameCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;
        /// <summary>
        /// Private, so only code within this class can construct an instance.
        /// </summary>
        private TaxNameCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(TaxNameCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(TaxNameCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadTaxNames();
        }

        private void TaxNameCombo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible) LoadTaxNames();
        }

        private void TaxNameCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

       private void TaxNameCombo_Enter(object sender, EventArgs e)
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
        private void LoadTaxNames()
        {
            ZenbeVia.Windows.Forms.ComboBox cmb = this;
            refreshItems = false;
        }
        public void RefreshTaxNames()
        {
            AllowNonListItem = false;
            LoadTaxNames();
        }
    }
}
