/*
 * Lets the user change their password through a small dialog. The constructor builds the controls,
 * then shows the username held in ZenbeVia.General.LOGGED_USERNAME. The button handler first
 * checks that the new and confirm entries match, then passes the current and new passwords to
 * Users.UpdatePassword and reports the outcome in a message box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.General
{
    public class frmChangePassword : ZenbeVia.Windows.Forms.Form
    {
        private IContainer components;

        private ZenbeVia.Windows.Forms.Label label1;

        private TitleLabel lblUsername;

        private ZenbeVia.Windows.Forms.TextBox txtCurrentPassword;

        private ZenbeVia.Windows.Forms.Label label2;

        private ZenbeVia.Windows.Forms.TextBox txtNewPassword;

        private ZenbeVia.Windows.Forms.Label label3;

        private ZenbeVia.Windows.Forms.TextBox txtConfirmPassword;

        private LineSeprator lineSeprator1;

        private ZenbeVia.Windows.Forms.Button btnUpdatePassword;

        private ZenbeVia.Windows.Forms.Label label4;

        public frmChangePassword()
        {
            components = null;
            InitializeComponent();
            // This must follow InitializeComponent, because lblUsername is only created there.
            lblUsername.Text = ZenbeVia.General.LOGGED_USERNAME;
        }

        private void btnUpdatePassword_Click(object sender, EventArgs e)
        {
            // The comparison is exact and case-sensitive, so two empty boxes count as a match.
            if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                ZenbeVia.General.ShowMessageBox("New Password And Confirm Password Not Match", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                // Neither box is cleared; focus simply returns so the user can retype.
                txtNewPassword.Focus();
            }
            else
            {
                ValraTo.Masters.Users users = new ValraTo.Masters.Users();
                // Any result above zero counts as success; zero or less is reported as a wrong
                // current password.
                if (users.UpdatePassword(txtCurrentPassword.Text, txtNewPassword.Text) > 0)
                {
                    ZenbeVia.General.ShowMessageBox("Password Update Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Old Password Not Match", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab order runs current, new, confirm, then the button (TabIndex 0 to 3).
        /// </summary>
        private void InitializeComponent()
        {
            btnUpdatePassword = new ZenbeVia.Windows.Forms.Button();
            lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            txtConfirmPassword = new ZenbeVia.Windows.Forms.TextBox();
            txtNewPassword = new ZenbeVia.Windows.Forms.TextBox();
            label3 = new ZenbeVia.Windows.Forms.Label();
            txtCurrentPassword = new ZenbeVia.Windows.Forms.TextBox();
            label2 = new ZenbeVia.Windows.Forms.Label();
            lblUsername = new ZenbeVia.Windows.Forms.TitleLabel();
            label4 = new ZenbeVia.Windows.Forms.Label();
            label1 = new ZenbeVia.Windows.Forms.Label();
            SuspendLayout();
            btnUpdatePassword.ButtonValue = null;
            btnUpdatePassword.ControlCode = null;
            btnUpdatePassword.Location = new Point(194, 135);
            btnUpdatePassword.Name = "btnUpdatePassword";
            btnUpdatePassword.Size = new Size(140, 34);
            btnUpdatePassword.TabIndex = 3;
            btnUpdatePassword.Text = "Update Password";
            btnUpdatePassword.UseVisualStyleBackColor = true;
            btnUpdatePassword.Click += btnUpdatePassword_Click;
            lineSeprator1.Location = new Point(-69, 58);
            lineSeprator1.Name = "lineSeprator1";
            lineSeprator1.Size = new Size(458, 11);
            lineSeprator1.TabIndex = 3;
            lineSeprator1.TabStop = false;
            txtConfirmPassword.AllowEmptyString = true;
            txtConfirmPassword.AutoFocusToPreviousControl = true;
            txtConfirmPassword.AutoFoucsToNextControl = true;
            txtConfirmPassword.BorderStyle = BorderStyle.FixedSingle;
            txtConfirmPassword.ControlCode = null;
            txtConfirmPassword.ControlValue = null;
            txtConfirmPassword.HideSelection = false;
            txtConfirmPassword.Location = new Point(141, 101);
            txtConfirmPassword.Name = "txtConfirmPassword";
            txtConfirmPassword.PasswordChar = '*';
            txtConfirmPassword.Size = new Size(193, 22);
            txtConfirmPassword.TabIndex = 2;
            txtNewPassword.AllowEmptyString = true;
            txtNewPassword.AutoFocusToPreviousControl = true;
            txtNewPassword.AutoFoucsToNextControl = true;
            txtNewPassword.BorderStyle = BorderStyle.FixedSingle;
            txtNewPassword.ControlCode = null;
            txtNewPassword.ControlValue = null;
            txtNewPassword.HideSelection = false;
            txtNewPassword.Location = new Point(141, 73);
            txtNewPassword.Name = "txtNewPassword";
            txtNewPassword.PasswordChar = '*';
            txtNewPassword.Size = new Size(193, 22);
            txtNewPassword.TabIndex = 1;
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Location = new Point(10, 104);
            label3.Name = "label3";
            label3.Size = new Size(116, 16);
            label3.TabIndex = 0;
            label3.Text = "Confirm Password";
            txtCurrentPassword.AllowEmptyString = true;
            txtCurrentPassword.AutoFocusToPreviousControl = true;
            txtCurrentPassword.AutoFoucsToNextControl = true;
            txtCurrentPassword.BorderStyle = BorderStyle.FixedSingle;
            txtCurrentPassword.ControlCode = null;
            txtCurrentPassword.ControlValue = null;
            txtCurrentPassword.HideSelection = false;
            txtCurrentPassword.Location = new Point(141, 38);
            txtCurrentPassword.Name = "txtCurrentPassword";
            txtCurrentPassword.PasswordChar = '*';
            txtCurrentPassword.Size = new Size(193, 22);
            txtCurrentPassword.TabIndex = 0;
            label2.AutoSize = true;
            label2.ControlCode = null;
            label2.Location = new Point(10, 76);
            label2.Name = "label2";
            label2.Size = new Size(98, 16);
            label2.TabIndex = 0;
            label2.Text = "New Password";
            lblUsername.AutoSize = true;
            lblUsername.ControlCode = null;
            lblUsername.Font = new Font("Times New Roman", 16f, FontStyle.Bold);
            lblUsername.ForeColor = Color.Blue;
            lblUsername.Location = new Point(62, 3);
            lblUsername.Name = "lblUsername";
            lblUsername.Size = new Size(188, 26);
            lblUsername.TabIndex = 1;
            lblUsername.Text = "titleLabel1";
            label4.AutoSize = true;
            label4.ControlCode = null;
            label4.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            label4.Location = new Point(12, 9);
            label4.Name = "label4";
            label4.Size = new Size(49, 16);
            label4.TabIndex = 0;
            label4.Text = "Login :";
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Location = new Point(10, 44);
            label1.Name = "label1";
            label1.Size = new Size(113, 16);
            label1.TabIndex = 0;
            label1.Text = "Current Password";
            AutoScaleDimensions = new SizeF(8f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(366, 176);
            Controls.Add(txtCurrentPassword);
            Controls.Add(btnUpdatePassword);
            Controls.Add(lineSeprator1);
            Controls.Add(txtConfirmPassword);
            Controls.Add(txtNewPassword);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(lblUsername);
            Controls.Add(label4);
            Controls.Add(label1);
            Font = new Font("Times New Roman", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Margin = new Padding(4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmChangePassword";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Change Password";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
