/*
 * Combo box of vehicles that fills itself from the vehicle master when built and again on
 * RefreshVehicles, with AllowNonListItem set false before each load. Entering it selects its text
 * and typed keys go to the shared focus helper.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenleTo
{
    public class VehicleCombo : ZenbeVia.Windows.Forms.ComboBox
    {

        private bool refreshItems;
        public VehicleCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(VehicleCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(VehicleCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadVehicles();

        }

        void VehicleCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        void VehicleCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }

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

        private void LoadVehicles()
        {
            try
            {

                // The loader takes the combo by ref and `this` cannot be passed by ref, so a local
                // referring to this control is used; any load exception is swallowed.
                ZenbeVia.Windows.Forms.ComboBox Combo = this;
                IxdeNex.Masters.Vehicles Vehicle = new IxdeNex.Masters.Vehicles();
                Vehicle.LoadVehicleToDropdown(ref Combo);
            }
            catch (Exception)
            {

            }
            // Runs after a failed load too, so RefreshOnFocus reads false after construction
            // unless a caller sets it.
            refreshItems = false;
        }

        /// <summary>
        /// Refrewsh options from items(DB)
        /// </summary>
        public void RefreshVehicles()
        {
            this.AllowNonListItem = false;
            LoadVehicles();
        }
    }
}
