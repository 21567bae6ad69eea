/*
 * Shows a password prompt that grants a one-off authorisation to the form that opened it. The
 * caller passes itself through one of three constructors, which clear its IsAuthorised flag before
 * the prompt is shown. On Apply, the branch id and the encrypted password go to
 * spPOSAuthorisation. A returned row counts as success: an activity log is written when an action
 * name was given, the caller's flag is set to true and the prompt closes. Any other outcome closes
 * the prompt with the flag left false, so the caller's flag is the only result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;

namespace PelneTo
{
    public class frmAuthorisations : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When empty, no activity log is written; otherwise it is appended to the employee code in
        /// the log's COMPUTER value.
        /// </summary>
        string ActionName = "";

        bool IsAuthenticated = false;
        /// <summary>
        /// Taken from the EMPID column of the first returned row on success.
        /// </summary>
        int DiscAuthenticationEmpID = 0;
        string FormCode = "";
        /// <summary>
        /// Bound at run time, so any caller object with a settable bool IsAuthorised property
        /// works; the property is first touched in the constructor.
        /// </summary>
        dynamic frmpos;
        frmCounterShift frmcntrsht;
        frmAllinOnePayment frmAllinone;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscAuthenticationPswd;
        private ZenbeVia.Windows.Forms.Label lblDiscAuthPwsd;
        private ZenbeVia.Windows.Forms.Button btnDiscPnlApply;
        public frmAuthorisations()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each constructor sets exactly one of the three caller fields, leaving the others null;
        /// the click handler's null checks depend on this.
        /// </summary>
        public frmAuthorisations(dynamic fpos, string action, string title = "Authorizations")
        {
            InitializeComponent();
            ActionName = action;
            frmpos = fpos;
            this.Text = title;
            // Cleared before the prompt is shown, so a true value left over from an earlier
            // authorisation does not carry into this one.
            frmpos.IsAuthorised = false;
            FormCode = "frmAuthorisations";
        }
        //using frmCounterShift class
        public frmAuthorisations(frmCounterShift counterShift, string action, string title = "Authorizations")
        {
            InitializeComponent();
            ActionName = action;
            frmcntrsht = counterShift;
            this.Text = title;
            frmcntrsht.IsAuthorised = false;
            FormCode = "frmAuthorisations";
        }
        public frmAuthorisations(frmAllinOnePayment fpos, string action, string title = "Authorizations")
        {
            InitializeComponent();
            ActionName = action;
            frmAllinone = fpos;
            this.Text = title;
            frmAllinone.IsAuthorised = false;
            FormCode = "frmAuthorisations";
        }
        private void btnDiscPnlApply_Click(object sender, EventArgs e)
        {
            // An empty entry makes no database call and leaves the prompt open for another try.
            if (txtDiscAuthenticationPswd.Text == "")
            {
                General.ShowMessageBox("User Name or Password Invalid", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtDiscAuthenticationPswd.Focus();
            }
            else
            {
                object[,] PARAM = { { "BRANCHID", General.BRANCHID }, { "USERPASSWORD", General.Encrypt(txtDiscAuthenticationPswd.Text) } };

                DataSet ds = new DataSet();
                ds = DB.ExecuteQuery_SP("spPOSAuthorisation", PARAM);
                // Any row at all counts as success, and only the first row is read.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DiscAuthenticationEmpID = Convert.ToInt32(ds.Tables[0].Rows[0]["EMPID"].ToString());
                    try
                    {
                        if (ActionName != "")
                        {
                            // COMPUTER combines the employee code and the action; for example,
                            // code E01 with action Discount gives "E01-Discount".
                            object[,] param = { { "BRANCHID", General.BRANCHID }, { "EMPID", DiscAuthenticationEmpID }, { "Counter", General.COUNTERID },
                                 { "COMPUTER", ds.Tables[0].Rows[0]["EMPCODE"].ToString() + "-" + ActionName }, { "FORM", "frmAuthorisations" } ,
                                 { "FormCode", FormCode }, { "MACHINENAME", Environment.MachineName } };
                            DB.ExecuteScalar_SP("spInsertActivityLog", param);
                        }
                        
                        // The flags are set only after the log insert; if the insert throws,
                        // control skips these lines and Close, so the flag stays false and the
                        // prompt stays open.
                        if (frmAllinone != null)
                            frmAllinone.IsAuthorised = true;
                        if (frmpos != null)
                        {
                            frmpos.IsAuthorised = true;
                        }
                        if (frmcntrsht != null)
                            frmcntrsht.IsAuthorised = true;
                        this.Close();

                    }
                    catch (Exception ex)
                    {

                    }

                }
                else
                {
                    // A wrong password also closes the prompt, so each opening allows one attempt.
                    General.ShowMessageBox("User Name or Password Invalid", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtDiscAuthenticationPswd.Focus();
                    if (frmAllinone != null)
                        frmAllinone.IsAuthorised = false;
                    if (frmpos != null)
                    {
                        frmpos.IsAuthorised = false;
                    }

                    this.Close();
                }

            }

        }

        private void frmAuthorisations_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (frmpos != null)
            {
                if (frmpos.IsAuthorised)
                    e.Cancel = false;
                else
                    e.Cancel = false;

            }
            if (frmAllinone != null)
            {
                if (frmAllinone.IsAuthorised)
                    e.Cancel = false;
                else
                    e.Cancel = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this wires the Apply click and the FormClosing handlers; the
        /// password box masks its input with asterisks.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDiscAuthenticationPswd = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.lblDiscAuthPwsd = new ZenbeVia.Windows.Forms.Label();
            this.btnDiscPnlApply = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtDiscAuthenticationPswd
            // 
            this.txtDiscAuthenticationPswd.AllowEmptyString = true;
            this.txtDiscAuthenticationPswd.AutoFocusToPreviousControl = true;
            this.txtDiscAuthenticationPswd.AutoFoucsToNextControl = true;
            this.txtDiscAuthenticationPswd.ControlCode = null;
            this.txtDiscAuthenticationPswd.ControlValue = null;
            this.txtDiscAuthenticationPswd.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscAuthenticationPswd.HideSelection = false;
            this.txtDiscAuthenticationPswd.IsNumericTextBox = false;
            this.txtDiscAuthenticationPswd.Location = new System.Drawing.Point(127, 18);
            this.txtDiscAuthenticationPswd.Name = "txtDiscAuthenticationPswd";
            this.txtDiscAuthenticationPswd.PasswordChar = '*';
            this.txtDiscAuthenticationPswd.Size = new System.Drawing.Size(173, 26);
            this.txtDiscAuthenticationPswd.TabIndex = 0;
            // 
            // lblDiscAuthPwsd
            // 
            this.lblDiscAuthPwsd.AutoSize = true;
            this.lblDiscAuthPwsd.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscAuthPwsd.ControlCode = null;
            this.lblDiscAuthPwsd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDiscAuthPwsd.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscAuthPwsd.ForeColor = System.Drawing.Color.Black;
            this.lblDiscAuthPwsd.Location = new System.Drawing.Point(3, 18);
            this.lblDiscAuthPwsd.Name = "lblDiscAuthPwsd";
            this.lblDiscAuthPwsd.Size = new System.Drawing.Size(110, 19);
            this.lblDiscAuthPwsd.TabIndex = 33;
            this.lblDiscAuthPwsd.Text = "";
            // 
            // btnDiscPnlApply
            // 
            this.btnDiscPnlApply.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(80)))), ((int)(((byte)(85)))));
            this.btnDiscPnlApply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscPnlApply.ButtonValue = null;
            this.btnDiscPnlApply.ControlCode = null;
            this.btnDiscPnlApply.FlatAppearance.BorderSize = 0;
            this.btnDiscPnlApply.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnDiscPnlApply.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnDiscPnlApply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiscPnlApply.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscPnlApply.ForeColor = System.Drawing.Color.White;
            this.btnDiscPnlApply.Location = new System.Drawing.Point(41, 77);
            this.btnDiscPnlApply.Name = "btnDiscPnlApply";
            this.btnDiscPnlApply.Size = new System.Drawing.Size(259, 108);
            this.btnDiscPnlApply.TabIndex = 32;
            this.btnDiscPnlApply.Text = "";
            this.btnDiscPnlApply.UseVisualStyleBackColor = false;
            this.btnDiscPnlApply.Click += new System.EventHandler(this.btnDiscPnlApply_Click);
            // 
            // frmAuthorisations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(332, 197);
            this.Controls.Add(this.txtDiscAuthenticationPswd);
            this.Controls.Add(this.lblDiscAuthPwsd);
            this.Controls.Add(this.btnDiscPnlApply);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuthorisations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAuthorisations_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
