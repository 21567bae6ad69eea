/*
 * Combo box of users that loads the user list from the user master in its constructor and again on
 * RefreshDesignations. Entering it selects its text, typed keys go to the shared focus helper, and
 * each load attempt clears refreshItems whether or not it succeeded.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenleTo
{
    public class UserCombo : ZenbeVia.Windows.Forms.ComboBox
    {

        private bool refreshItems;
        /// <summary>
        /// Unlike RefreshDesignations, construction leaves AllowNonListItem at the base class
        /// setting.
        /// </summary>
        public UserCombo()
        {
            refreshItems = true;
            this.Enter += new EventHandler(UserCombo_Enter);
            this.KeyPress += new KeyPressEventHandler(UserCombo_KeyPress);
            LoadUsers();

        }

        void UserCombo_Enter(object sender, EventArgs e)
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
        void UserCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        /// <summary>
        /// Refrewsh options from items(DB)
        /// </summary>
        public void RefreshDesignations()
        {
            this.AllowNonListItem = false;
            LoadUsers();
        }

        private void LoadUsers()
        {
            try
            {
                // A local is needed because `this` cannot be passed by ref; exceptions from the
                // load are discarded, so the caller sees no error.
                ZenbeVia.Windows.Forms.ComboBox Combo = this;
                ValraTo.Masters.Users Users = new ValraTo.Masters.Users();
                Users.LoadUsersToDropdown(ref Combo);
            }
            catch (Exception)
            {

            }
            refreshItems = false;
        }

    }
}
