/*
 * Shows a password prompt that authorises printing a voucher, above a grid of earlier print
 * records for that voucher. The caller passes its own form, an action name, and the voucher type
 * and number, and the constructor loads the print history from a stored procedure. On Apply, the
 * encrypted password is looked up for the current branch. A match logs the activity and, for
 * proforma and delivery-note vouchers, sets IsPrintAuthenticated on the caller's form before this
 * form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.General
{
    public class frmPrintAuthorisation : ZenbeVia.Windows.Forms.Form
    {
        private string ActionName = "";

        private bool IsAuthenticated = false;

        /// <summary>
        /// Employee ID taken from the first row matched by the password, later written to the
        /// activity log.
        /// </summary>
        private int DiscAuthenticationEmpID = 0;

        private long VoucherNumber = 0L;

        private string VoucherType = "";

        private string FormType = "";

        private string FormCode = "";

        /// <summary>
        /// Caller's form, reached only through dynamic, so its members are bound at run time.
        /// </summary>
        private object frmobj;

        private System.ComponentModel.IContainer components = null;

        private ZenbeVia.Windows.Forms.Button btnApply;

        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscAuthenticationPswd;

        private ZenbeVia.Windows.Forms.Label lblDiscAuthPwsd;

        private ZenbeVia.Windows.Forms.DataGridView dgvPrintDetails;

        private ZenbeVia.Windows.Forms.Label label1;

        private DataGridViewTextBoxColumn Time;

        private DataGridViewTextBoxColumn SystemName;

        private DataGridViewTextBoxColumn User;

        public frmPrintAuthorisation()
        {
            InitializeComponent();
        }
        public frmPrintAuthorisation(object frmobj, string action, string vchrType, long vchrNumber) : this()
        {
            ActionName = action;
            VoucherNumber = vchrNumber;
            VoucherType = vchrType;
            // Must run after VoucherType and VoucherNumber are set, because the query sends both
            // as parameters.
            SelectPrintDetails();
            // FormCode is read by dynamic binding, so the caller's object needs a readable
            // FormCode member or construction throws.
            FormCode = ((dynamic)frmobj).FormCode;
            this.frmobj = frmobj;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            if (txtDiscAuthenticationPswd.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Plaese Enter Password", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtDiscAuthenticationPswd.Focus();
                return;
            }
            // The password is encrypted before being sent, so the stored procedure compares
            // encrypted values scoped to this branch.
            object[,] aP = {
                {"@BranchID",  ZenbeVia.General.BRANCHID},
                {"@Code",      ZenbeVia.General.Encrypt(txtDiscAuthenticationPswd.Text)}
            };
            DataSet ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_SelectEmployee_PrintCount_Authorisation", aP);
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first matching row is used if several employees share the same
                // encrypted code.
                DiscAuthenticationEmpID = Convert.ToInt32(ds.Tables[0].Rows[0]["EmployeeID"].ToString());
                try
                {
                    #region "Insert Log Details"
                    // An empty action name skips logging but still authorises. For example, action
                    // "Edit" is logged as "Print_Edit".
                    if (ActionName != "")
                    {
                        object[,] ap = new object[,]
                        { 
                          {"@BranchID",          ZenbeVia.General.BRANCHID},
                          {"@EmpID",             DiscAuthenticationEmpID},
                          {"@POSID",             ZenbeVia.General.COUNTERID},
                          {"@ActionName",        "Print_"+ActionName},
                          {"@LanID",             ZenbeVia.General.SenderLanId},
                          {"@FormName",          FormCode},
                          {"@SystemName",        Environment.MachineName}
                        };
                        ZenbeVia.DB.ExecuteScalar_SP("SP_LogAdminActivities", ap);
                    }
                    #endregion

                    // Voucher types other than PROFORMA and DELIVERYNOTE set no flag on the caller
                    // and only close this form.
                    if (VoucherType == "PROFORMA")
                    {
                        if (FormType == "POS")
                        {
                            dynamic objPOSProforma;
                            objPOSProforma = frmobj;
                            objPOSProforma.IsPrintAuthenticated = true;
                        }
                        else
                        {
                            dynamic objFormProforma;
                            objFormProforma = frmobj;
                            objFormProforma.IsPrintAuthenticated = true;
                        }

                    }
                    if (VoucherType == "DELIVERYNOTE")
                    {
                        dynamic objDeliveryNoteOut;
                        objDeliveryNoteOut = frmobj;
                        objDeliveryNoteOut.IsPrintAuthenticated = true;
                    }

                    // Close sits inside the try, so if logging or setting the caller's flag
                    // throws, the exception is swallowed and the form stays open.
                    Close();
                }
                catch (Exception)
                {
                }

            }
            else
            {
                ZenbeVia.General.ShowMessageBox("You are not eligible to edit & print this voucher", "",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtDiscAuthenticationPswd.Focus();
            }

        }

        private void SelectPrintDetails()
        {
            object[,] aP = {
                {"@BranchID",  ZenbeVia.General.BRANCHID},
                {"@VchrType",  VoucherType},
                {"@VchrCode",  VoucherNumber},
            };
            DataSet ds = new DataSet();
            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_SelectPrintAuthorisationDetails", aP);
            // The grid is bound only when the query returns rows. With no rows, it keeps its
            // designer columns and shows nothing.
            if (ds.Tables[0].Rows.Count > 0)
            {
                try
                {

                    // The Time, SystemName and User columns bind to result columns of those names
                    // through their DataPropertyName.
                    dgvPrintDetails.DataSource = ds.Tables[0];
                    return;
                }
                catch (Exception)
                {

                }
            }

        }

        /// <summary>
        /// Disposes designer-created components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The password box masks input with '*', and KeyPreview lets the form see key presses
        /// before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.txtDiscAuthenticationPswd = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.lblDiscAuthPwsd = new ZenbeVia.Windows.Forms.Label();
            this.dgvPrintDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SystemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btnApply.Location = new System.Drawing.Point(246, 12);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(108, 36);
            this.btnApply.TabIndex = 37;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // txtDiscAuthenticationPswd
            // 
            this.txtDiscAuthenticationPswd.AllowEmptyString = true;
            this.txtDiscAuthenticationPswd.AutoFocusToPreviousControl = false;
            this.txtDiscAuthenticationPswd.AutoFoucsToNextControl = false;
            this.txtDiscAuthenticationPswd.ControlCode = null;
            this.txtDiscAuthenticationPswd.ControlValue = null;
            this.txtDiscAuthenticationPswd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtDiscAuthenticationPswd.HideSelection = false;
            this.txtDiscAuthenticationPswd.IsNumericTextBox = false;
            this.txtDiscAuthenticationPswd.Location = new System.Drawing.Point(120, 12);
            this.txtDiscAuthenticationPswd.Name = "txtDiscAuthenticationPswd";
            this.txtDiscAuthenticationPswd.PasswordChar = '*';
            this.txtDiscAuthenticationPswd.Size = new System.Drawing.Size(111, 26);
            this.txtDiscAuthenticationPswd.TabIndex = 35;
            // 
            // lblDiscAuthPwsd
            // 
            this.lblDiscAuthPwsd.AutoSize = true;
            this.lblDiscAuthPwsd.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscAuthPwsd.ControlCode = null;
            this.lblDiscAuthPwsd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDiscAuthPwsd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.lblDiscAuthPwsd.ForeColor = System.Drawing.Color.Black;
            this.lblDiscAuthPwsd.Location = new System.Drawing.Point(4, 9);
            this.lblDiscAuthPwsd.Name = "lblDiscAuthPwsd";
            this.lblDiscAuthPwsd.Size = new System.Drawing.Size(110, 19);
            this.lblDiscAuthPwsd.TabIndex = 36;
            this.lblDiscAuthPwsd.Text = "Authorised Password";
            // 
            // dgvPrintDetails
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPrintDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvPrintDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrintDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Time,
            this.SystemName,
            this.User});
            this.dgvPrintDetails.ControlCode = null;
            this.dgvPrintDetails.CustomeErrorText = "";
            this.dgvPrintDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPrintDetails.GridViewCode = "GridView";
            this.dgvPrintDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPrintDetails.Location = new System.Drawing.Point(4, 66);
            this.dgvPrintDetails.MoveToNextOnEnterKey = true;
            this.dgvPrintDetails.Name = "dgvPrintDetails";
            this.dgvPrintDetails.RequiredColumnIndex = 0;
            this.dgvPrintDetails.ShowAutoSummary = false;
            this.dgvPrintDetails.ShowSummaryRow = false;
            this.dgvPrintDetails.Size = new System.Drawing.Size(362, 223);
            this.dgvPrintDetails.TabIndex = 38;
            this.dgvPrintDetails.UserNavigation = false;
            // 
            // Time
            // 
            this.Time.DataPropertyName = "Time";
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            // 
            // SystemName
            // 
            this.SystemName.DataPropertyName = "SystemName";
            this.SystemName.HeaderText = "System Name";
            this.SystemName.Name = "SystemName";
            this.SystemName.Width = 80;
            // 
            // User
            // 
            this.User.DataPropertyName = "User";
            this.User.HeaderText = "User";
            this.User.Name = "User";
            this.User.Width = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ControlCode = null;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 17);
            this.label1.TabIndex = 39;
            this.label1.Text = "Print Details";
            // 
            // frmPrintAuthorisation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 293);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvPrintDetails);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.txtDiscAuthenticationPswd);
            this.Controls.Add(this.lblDiscAuthPwsd);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintAuthorisation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Authorisation";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
