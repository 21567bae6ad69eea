using System;
using System.Windows.Forms;

namespace ZenleTo
{
    /// <summary>
    /// User Control CounterCombo. Contains a Combo box. Methods to fetch values and refresh
    /// </summary>
    /// <remarks>
    /// @Version: 2.0.0
    /// </remarks>
    public class CounterCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Constructor function
        /// </summary>
        public CounterCombo()
            :
            base()
        {
            // Handlers are attached before the first load so every instance gets select-all on
            // focus and key-driven focus moves, whatever the load does.
            this.Enter += new EventHandler(CounterCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(CounterCombo_KeyPress);
            AllowEmptyString = false;
            // Items are loaded in the constructor, so the list is filled as soon as the control is
            // created, before any refresh call.
            LoadCounter();
        }
        /// <summary>
        /// Move on to the next control.
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void CounterCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key press is passed on with its character; whether focus actually moves is
            // decided inside SetFocustoNextControl.
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        /// <summary>
        /// Called when combo box gets focus. Selects all texts inisde combo box
        /// </summary>
        /// <param name="sender">object-null</param>
        /// <param name="e">EventArgs</param>
        private void CounterCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
        /// <summary>
        /// Get the LedgerID associated to selected Cash Counter
        /// </summary>
        /// <returns>Ledger ID</returns>
        public int GetCashLedgerID()
        {
            int CashLedID = 0;
            // A SelectedValue that converts to zero or less skips the lookup, so nothing selected
            // returns 0 rather than querying.
            if (Convert.ToInt32(this.SelectedValue) > 0)
            {
                CashLedID = new ZenbeVia.Counter().GetCashLedgerID(Convert.ToInt32(this.SelectedValue));

            }
            return CashLedID;
        }
        /// <summary>
        /// Get the Warehouse ID associated to selected Cash Counter
        /// </summary>
        /// <returns>Warehouse ID</returns>
        public int GetWarehouseID()
        {
            int WarehseID = 0;
            if (Convert.ToInt32(this.SelectedValue) > 0)
            {
                WarehseID = new ZenbeVia.Counter().GetWarehouseID(Convert.ToInt32(this.SelectedValue));
            }
            return WarehseID;
        }
        /// <summary>
        /// Loads all Cash counter
        /// </summary>
        private void LoadCounter()
        {
            // Load failures are swallowed, so a failed load leaves the combo with whatever items
            // it had before.
            try
            {
                ZenbeVia.Windows.Forms.ComboBox ObjCmb = this;
                new ZenbeVia.Counter().LoadCounterToDropdown(ref ObjCmb);

            }
            catch (Exception )
            {
            }
        }
        /// <summary>
        /// Refresh all Cash counter
        /// </summary>
        public void RefreshCounter()
        {
            // RefreshCounter sets AllowNonListItem to false, while the constructor set
            // AllowEmptyString instead.
            AllowNonListItem = false;
            LoadCounter();
        }
    }
}
