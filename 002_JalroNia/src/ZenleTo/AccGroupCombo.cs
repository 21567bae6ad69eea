/*
 * A combo box that fills itself with account groups from the AccountGroups master when built,
 * selects all its text on entry, and passes each key press to a shared helper that moves focus on.
 * RefreshAccGroup reloads the list with non-list entries disallowed, and RefreshWithHeaderRow
 * reloads and then puts an "ALL" row at the top. The refreshItems flag starts true and is cleared
 * only after a load succeeds; RefreshOnFocus reads and writes that flag.
 */
using System;
using System.Windows.Forms;
using System.Data;
using CydaVo.Masters;

namespace ZenleTo
{
    public class AccGroupCombo : ZenbeVia.Windows.Forms.ComboBox
    {
        bool refreshItems;
        public AccGroupCombo()
        {
            refreshItems = true;
            this.Enter += new System.EventHandler(AccGroupCombo_Enter);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(AccGroupCombo_KeyPress);
            this.AllowEmptyString = false;
            LoadAccountGroups();
        }

        private void AccGroupCombo_KeyPress(object sender, KeyPressEventArgs e)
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

        private void AccGroupCombo_Enter(object sender, EventArgs e)
        {
            this.SelectAll();
        }
         private void LoadAccountGroups()
        {
            try
            {
                ZenbeVia.Windows.Forms.ComboBox cmb;
                {
                    cmb = this;
                    AccountGroups obj = new  AccountGroups();
                    // The list is filled through the ref parameter; any exception is swallowed, so
                    // refreshItems stays true when the load throws.
                    obj.LoadAccGroupsToDropdown(ref cmb);
                    refreshItems = false;
                }
            }
            catch (Exception ex)
            {
                
            }
        }

         public void RefreshAccGroup()
         {
             this.AllowNonListItem = false;
             LoadAccountGroups();
         }
         public void RefreshWithHeaderRow()
         {
             this.RefreshAccGroup();

             // Requires the load to have bound a DataTable with cag_name and cag_code columns; a
             // different source type makes this cast throw.
             DataTable dt = (DataTable)this.DataSource;

             DataRow drowHead = dt.NewRow();
             drowHead["cag_name"] = "ALL";
             drowHead["cag_code"] = "0";
             // Inserting at position 0 makes the header the first item, so SelectedIndex 0 selects
             // "ALL" with code "0".
             dt.Rows.InsertAt(drowHead, 0);
             this.DataSource = dt;
             this.SelectedIndex = 0;
         }
    }
}
