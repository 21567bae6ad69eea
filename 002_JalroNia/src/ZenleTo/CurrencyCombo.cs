using System;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;

namespace ZenleTo
{
    /// <summary>
    /// User Control CurrencyCombo. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
    /// @Version: 2.0.0
    /// </remarks>
    public class CurrencyCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Variable allow empty entry
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool allowNonList;
        /// <summary>
        /// Allow empty entry
        /// </summary>
        public bool AllowNonListItem
        {
            // This member hides the base combo's AllowNonListItem, so setting it here stores a
            // local flag that base code reading its own member does not see.
            get { return allowNonList; }
            set { allowNonList = value; }
        }
        /// <summary>
        /// Variable refresh item on focus
        /// </summary>
        private bool refreshItems;
        /// <summary>
        /// Constructor function
        /// </summary>
        public CurrencyCombo()
            :
            base()
        {
            refreshItems = true;
            this.Enter += new EventHandler(CurrencyCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(CurrencyCombo_KeyPress);
            AllowNonListItem = false;
            // Unlike most sibling loaders, LoadCurrencys has no try/catch, so a load failure
            // escapes the constructor and the control cannot be created.
            LoadCurrencys();
        }

        /// <summary>
        /// Move on to the next control.
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void CurrencyCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">EventArgs</param>
        private void CurrencyCombo_Enter(object sender, EventArgs e)
        {
            SelectAll();
        }
        /// <summary>
        /// On RefreshOnFocus=True Refresh Currency combo box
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
        /// Loads all Currency
        /// </summary>
        private void LoadCurrencys()
        {
            ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
            new CydaVo.Masters.Currencies().LoadCurrenciesToDropdown(ref ObjCmb);
            // Cleared only after a load that did not throw, so a failure leaves the flag true.
            refreshItems = false;
        }
        /// <summary>
        /// Refresh all Currencies
        /// </summary>
        public void RefreshCurrencies()
        {
            // This writes the hiding local AllowNonListItem, not the base member.
            AllowNonListItem = false;
            LoadCurrencys();
        }
        /// <summary>
        /// Refresh all Currencies with [--Select Currency--] at first row
        /// </summary>
        public void RefreshWithHeaderRow()
        {
            RefreshCurrencies();
            // Assumes the loader bound a DataTable with CURRENCYID and NAME columns; another
            // source type throws on the cast.
            DataTable dt = (DataTable)this.DataSource;
            DataRow dr = dt.NewRow();
            // The header row uses ID 0, the same sentinel value other combos treat as no
            // selection.
            dr["CURRENCYID"] = "0";
            dr["NAME"] = "--Select Currency--";
            // Inserted at position 0 so the placeholder is always the first item, with the real
            // rows shifted down by one.
            dt.Rows.InsertAt(dr, 0);
            this.DataSource = dt;
            // Index 0 selects the placeholder, so a fresh refresh reads as no currency chosen.
            this.SelectedIndex = 0;
        }
    }
}
