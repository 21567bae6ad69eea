/*
 * Combo that lists the states of the country in MainSettings.CountryID, showing stateName with
 * StateID as the value. The constructor wires select-all on enter and focus moving on key press,
 * and forbids an empty string. It then calls RefreshStates, which forbids non-list entries before
 * querying GeneralStates.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace ZenleTo
{
    public class StateCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        public StateCombo()
        {
            this.Enter += StateCombo_Enter;
            this.KeyPress += StateCombo_KeyPress;

            this.AllowEmptyString = false;            
            RefreshStates();
        }
        private void StateCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }
        private void StateCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }

        private void LoadStates()
        {
            // A failed query or binding is caught, leaving the list unbound or as it was before.
            try
            {
                int cntID = ZenbeVia.Settings.MainSettings.CountryID;

                ZenbeVia.Windows.Forms.ComboBox cmbFormat = this;

                System.Data.DataSet ds = new System.Data.DataSet();

                ds = ZenbeVia.DB.ExecuteQuery("SELECT StateID, stateName from GeneralStates WHERE CountryID="+ cntID);

                if (ds.Tables.Count > 0)
                {
                    cmbFormat.DataSource = ds.Tables[0];
                    cmbFormat.ValueMember = "StateID";
                    cmbFormat.DisplayMember = "stateName";
                }
            }
            catch
            {

            }
        }

        public void RefreshStates()
        {
            this.AllowNonListItem = false;

            LoadStates();
        }
    }
}
