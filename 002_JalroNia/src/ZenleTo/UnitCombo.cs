/*
 * Combo box of units of measure that fills itself from the unit master when it is built and again
 * on RefreshUnits. The load reads ProductBatchID at that moment, so a caller that sets
 * ProductBatchID must call RefreshUnits afterwards for the list to follow it. Entering the box
 * selects its text, and typed keys go to the shared focus helper.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenleTo
{
    public class UnitCombo : ZenbeVia.Windows.Forms.ComboBox
    {

        private long _ProductBatchID;

        /// <summary>
        /// Setting this does not reload the list; only RefreshUnits passes the new value to the
        /// loader.
        /// </summary>
        public long ProductBatchID
        {
            get { return _ProductBatchID; }
            set { _ProductBatchID = value; }
        }

        private bool refreshItems;

        public UnitCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(UnitCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(UnitCombo_KeyPress);
            this.AllowNonListItem = false;
            LoadUnits();

        }

        private void UnitCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }


        void UnitCombo_Enter(object sender, EventArgs e)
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

        private void LoadUnits()
        {
            try
            {
                // `this` cannot be passed by ref, so the loader gets a local that refers to this
                // same control; any exception from the load is discarded.
                ZenbeVia.Windows.Forms.ComboBox Combo = this;
                // Units are loaded for the current ProductBatchID: the branch's units while it is
                // 0, as in the constructor, which runs before any ProductBatchID can be set, and
                // the batch's own units for any other value.
                IxdeNex.Masters.UnitofMeasures Unit = new IxdeNex.Masters.UnitofMeasures();
                Unit.ProductBatchID = ProductBatchID;
                Unit.LoadUnitToDropdown(ref Combo);

            }
            catch (Exception)
            {

            }
            // Reached after a failed load as well, so RefreshOnFocus reads false after every load
            // attempt until a caller sets it again.
            refreshItems = false;
        }

        /// <summary>
        /// Refrewsh options from items(DB)
        /// </summary>
        public void RefreshUnits()
        {
            this.AllowNonListItem = false;
            LoadUnits();
        }

        /// <summary>
        /// Looks the id up only among the items already loaded; it does not load the list first.
        /// </summary>
        public string GetUnitName(long UnitId)
        {
            ZenbeVia.Windows.Forms.ComboBox Combo = this;
            return GetComboTexByID(ref Combo, UnitId);
        }


    }
}
