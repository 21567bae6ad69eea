/*
 * Adds or edits a user account through a form whose fields map onto a ValraTo.Masters.Users
 * record. The no-argument constructor opens an empty form for a new user. The other constructor
 * copies an existing record into the fields and switches to edit mode. While the user types,
 * validate() turns the Save button on and off, and txtName_Leave checks whether the name is
 * already taken. On Save, ValidateControls runs first, and then isEdit picks Edit() or Save(),
 * which build a fresh Users object from the controls.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ValraTo;
using ZenbeVia.Windows.Forms;
using ValraTo.Masters;

namespace JalroNia.General
{
    public partial class frmUsers : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the user name as it was loaded, so the edit log can show the old name next to the
        /// new one.
        /// </summary>
        private string previousName;
        private bool isEdit;
        private long UserID;
        long counterID;
        public frmUsers()
        {
            previousName = "";
            isEdit = false;
            UserID = 0;
            counterID = 0;
            InitializeComponent();
            InitializeForms();
            isEdit = false;
        }
        /// <summary>
        /// Opens the form in edit mode. UserID is copied from the record before anything else, so
        /// txtName_Leave skips the duplicate-name check for this user.
        /// </summary>
        public frmUsers(ValraTo.Masters.Users obj)
        {
            previousName = "";
            isEdit = false;
            UserID = 0;
            counterID = 0;
            UserID = obj.UserID;
            InitializeComponent();
            InitializeForms();
            // The combos are filled by InitializeForms before this call, so setting SelectedValue
            // here can find a matching item.
            LoadUsersDetails(obj);           
            isEdit = true;
        }

        /// <summary>
        /// Prepares the controls for both constructors. The counter and passkey controls start
        /// hidden in the designer and are shown only when their settings allow it.
        /// </summary>
        private void InitializeForms()
        {
            txtName.Focus();
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbCounter.Visible = true;
                lblCounter.Visible = true;
                lblStarCounter.Visible = true;
            }
            
            UserTypes userType = new UserTypes();
            userType.LoadUserTypesToDropdown(ref cbUserType);
            // Selects the first user type by default. Edit mode later replaces it with the stored
            // type code.
            cbUserType.SelectedIndex = 0;

            cbEmployee.RefreshEmployees();
            cbEmployee.SelectedIndex = -1;

            loadCounterToCombo();

            if (ZenbeVia.Settings.MainSettings.BusinessType == "Orbit")
            {
                lblPasskey.Visible = txtPassKey.Visible = true;
            }

        }

        /// <summary>
        /// Checks the fields in order and stops at the first failure. A password mismatch returns
        /// false without showing a message, so the only hint is lblMessege from the confirm box's
        /// Enter key.
        /// </summary>
        private bool ValidateControls()
        {
            if (txtName.Text == "")
            {
                ZenbeVia.General.ShowErrorMessage("1011", MultiLang.GetLangText(1010), MultiLang.GetLangText(1011), "");
                return false;
            }
            if (txtPassword.Text != txtConfirmPassword.Text)
                    return false;
            if (cbUserType.Text == "")
            {
                ZenbeVia.General.ShowErrorMessage("8", MultiLang.GetLangText(1012), MultiLang.GetLangText(1013), "");
                return false;
            }
            // The counter is required only when sales counters are enabled, which matches when the
            // counter controls are made visible.
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                if (cbCounter.Text == "")
                {
                    ZenbeVia.General.ShowErrorMessage("174", MultiLang.GetLangText(1014), MultiLang.GetLangText(1015), "");
                    return false;
                }
            }
            return true;
        }

        private void loadCounterToCombo()
        {
            try
            {
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Resets the form to new-user mode. Because UserID goes back to 0, the next name entered
        /// gets the duplicate check again.
        /// </summary>
        private void ClearControls()
        {
            txtName.Text = "";
            txtConfirmPassword.Text = "";
            txtPassword.Text = "";
            txtMaxDiscountPerc.Text = "0.00";
            counterID = 0;
            UserID = 0;
            isEdit = false;
            lblMessege.Text = "";
            lblMessege.Visible = false;
            cbCounter.SelectedIndex = -1;
            cbUserType.SelectedIndex = -1;
            cbEmployee.SelectedIndex = -1;
            btnSave.Enabled = false;
            
            txtName.Focus();
        }

        /// <summary>
        /// Returns the result of obj.Save(), where non-zero counts as success to the caller. Any
        /// exception, such as a null SelectedValue on cbUserType, gives 0.
        /// </summary>
        private int Save()
        {
            try
            {
                ValraTo.Masters.Users obj = new ValraTo.Masters.Users();
                obj.UserName = txtName.Text;
                obj.Passwd = txtPassword.Text;
                obj.UserTypeCode = cbUserType.SelectedValue.ToString();
                // Takes the counter ID that btnSave_Click stored, not the combo's current value.
                obj.CounterID = counterID;
                // Putting "0" in front turns a null selection into "0", which converts to 0. For
                // example, "12" becomes "012", which converts to 12.
                obj.EmployeeID = Convert.ToInt64("0" + cbEmployee.SelectedValue?.ToString());
                // An empty box becomes "0", which converts to 0.0, and "5.5" becomes "05.5", which
                // converts to 5.5. Text that is not a number throws, and the catch returns 0.
                obj.MaxDiscPercAllowed = Convert.ToDouble("0" + txtMaxDiscountPerc.Text);
                obj.PassKey = txtPassKey.Text;

                return obj.Save();
            }
            catch { return 0; }
        }

        /// <summary>
        /// Works like Save() but sends UserID so the existing record is updated, and it reads the
        /// counter straight from the combo.
        /// </summary>
        private int Edit()
        {
            try
            {
                ValraTo.Masters.Users obj = new ValraTo.Masters.Users();
                obj.UserID = UserID;
                obj.UserName = txtName.Text;
                obj.Passwd = txtPassword.Text;
                obj.UserTypeCode = cbUserType.SelectedValue.ToString();
                obj.CounterID = Convert.ToInt64("0" + cbCounter.SelectedValue?.ToString());
                obj.EmployeeID = Convert.ToInt64("0" + cbEmployee.SelectedValue?.ToString());
                obj.MaxDiscPercAllowed = Convert.ToDouble("0" + txtMaxDiscountPerc.Text);
                obj.PassKey = txtPassKey.Text;

                return obj.Edit();
            }
            catch { }

            return 0;
        }

        private void LoadUsersDetails(ValraTo.Masters.Users obj)
        {
            try
            {    
                txtName.Text = obj.UserName;                
                previousName = txtName.Text;
                txtPassKey.Text = obj.PassKey;
                // The stored password goes through Decrypt and fills both boxes, so validate()
                // sees them as matching.
                txtPassword.Text = txtConfirmPassword.Text = ZenbeVia.General.Decrypt(obj.Passwd);
                // A counter or employee ID of 0 or less means none is set, so the combo is cleared
                // instead of searched.
                if (obj.CounterID > 0)
                    cbCounter.SelectedValue = obj.CounterID;
                else
                    cbCounter.SelectedIndex = -1;
                if (obj.EmployeeID > 0)
                    cbEmployee.SelectedValue = obj.EmployeeID;
                else
                    cbEmployee.SelectedIndex = -1;
                cbUserType.SelectedValue = obj.UserTypeCode;
                txtMaxDiscountPerc.Text = obj.MaxDiscPercAllowed.ToString();           
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Saves in edit or new mode and logs each attempt. A successful edit closes the form,
        /// while a successful new save clears it for the next user.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                // When sales counters are off, counterID keeps its last value, which is 0 after
                // construction or ClearControls.
                counterID = Convert.ToInt64("0" + cbCounter.SelectedValue?.ToString());
            }
            try
            {
                if (ValidateControls())
                {
                    if (isEdit)
                    {
                        if (Edit() != 0)//Edit Mode
                        {
                            ZenbeVia.General.SaveUserActions("Edit number " + previousName + " to " + txtName.Text, "", FormCode, "");
                            this.Close();
                        }
                        else
                        {
                            ZenbeVia.General.SaveUserActions("Tried Edit number " + previousName , "", FormCode, "");
                            ZenbeVia.General.ShowMessageBox("2111", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

                        }
                        return;
                    }
                    else
                    {
                        if (Save() != 0)
                        {
                            ZenbeVia.General.SaveUserActions("New UserName Save " + txtName.Text, "", FormCode, "");
                            ClearControls();
                        }
                        else
                        {
                            ZenbeVia.General.SaveUserActions("Tried New  UserName Save " + txtName.Text, "", FormCode, "");
                            ZenbeVia.General.ShowMessageBox("2108", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Enables Save only when the name is not empty and the confirmation is not empty and
        /// matches the password. For example, name "a", password "x" and confirmation "x" enables
        /// it, but confirmation "xy" disables it.
        /// </summary>
        private void validate()
        {
            try
            {
                if (txtName.Text.Length > 0
                    && txtPassword.Text == txtConfirmPassword.Text
                    && txtConfirmPassword.Text.Length > 0)
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;
            }
            catch (Exception)
            { }
        }

        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        private void txtConfirmPassword_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            validate();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Close frmUsers", "", FormCode, "");
            this.Close();
        }

        private void frmUsers_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Load frmUsers", "", FormCode, "");
        }

        /// <summary>
        /// Resets values above 100 to "0.00". For example, 150 is reset, while 100 is kept.
        /// </summary>
        private void txtMaxDiscountPerc_Leave(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtMaxDiscountPerc.Text) > 100)
            {
                txtMaxDiscountPerc.Text = "0.00";
            }
        }

        private void cbEmployee_KeyPress(object sender, KeyPressEventArgs e)
        {
            ZenbeVia.General.SetFocustoNextControl(e.KeyChar);
        }

        /// <summary>
        /// Runs only on the Enter key and updates lblMessege to show whether the two passwords
        /// match.
        /// </summary>
        private void txtConfirmPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (btnSave.Enabled == false
                    && (txtConfirmPassword.Text.Length >= txtPassword.Text.Length)
                    || (txtConfirmPassword.Text.Length <= txtPassword.Text.Length))
                {
                    if (txtPassword.Text != txtConfirmPassword.Text)
                    {
                        lblMessege.Text = "!! Confirm Password does not match";
                        lblMessege.Visible = true;
                    }
                    else
                    {
                        lblMessege.Text = "";
                        lblMessege.Visible = false;
                    }
                }
                else
                {
                    lblMessege.Text = "";
                    lblMessege.Visible = false;
                }
            }
        }

        /// <summary>
        /// Checks for a duplicate name only for new users (UserID 0) with a non-empty name. It
        /// shows or hides a message but does not change the Save button.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            if (txtName.Text != "" && UserID == 0)
            {
                ValraTo.Masters.Users objusers = new ValraTo.Masters.Users();
                if (objusers.UsernameExists(txtName.Text) == true)
                {
                    lblMessege.Text = MultiLang.GetLangText(1007);
                    lblMessege.Visible = true;
                }
                else
                {
                    lblMessege.Visible = false;
                    lblMessege.Text = "";
                }
            }
        }                
    }
}
