namespace JalroNia.HR.Masters
{
    partial class frmLeaveType
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.dsButton = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtLeaveTypeName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtLeaveDescription = new ZenbeVia.Windows.Forms.TextBox();
            this.chkAffectOnBasics = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblLeaveType = new ZenbeVia.Windows.Forms.Label();
            this.lblDescription = new ZenbeVia.Windows.Forms.Label();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lineSeprator2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsButton
            // 
            this.dsButton.ButtonValue = null;
            this.dsButton.ControlCode = null;
            this.dsButton.Location = new System.Drawing.Point(9, 8);
            this.dsButton.Size = new System.Drawing.Size(28, 28);
            this.dsButton.TabIndex = 2;
            this.dsButton.TabStop = false;
            this.dsButton.UseVisualStyleBackColor = true;
            this.dsButton.Visible = false;
            // 
            // txtLeaveTypeName
            // 
            this.txtLeaveTypeName.AllowEmptyString = true;
            this.txtLeaveTypeName.AutoFocusToPreviousControl = true;
            this.txtLeaveTypeName.AutoFoucsToNextControl = true;
            this.txtLeaveTypeName.ControlCode = null;
            this.txtLeaveTypeName.ControlValue = null;
            this.txtLeaveTypeName.EnableSpecialChar = true;
            this.txtLeaveTypeName.HideSelection = false;
            this.txtLeaveTypeName.IsValueChanged = false;
            this.txtLeaveTypeName.Location = new System.Drawing.Point(120, 61);
            this.txtLeaveTypeName.Size = new System.Drawing.Size(219, 21);
            this.txtLeaveTypeName.TabIndex = 3;
            // 
            // txtLeaveDescription
            // 
            this.txtLeaveDescription.AllowEmptyString = true;
            this.txtLeaveDescription.AutoFocusToPreviousControl = true;
            this.txtLeaveDescription.AutoFoucsToNextControl = true;
            this.txtLeaveDescription.ControlCode = null;
            this.txtLeaveDescription.ControlValue = null;
            this.txtLeaveDescription.EnableSpecialChar = true;
            this.txtLeaveDescription.HideSelection = false;
            this.txtLeaveDescription.IsValueChanged = false;
            this.txtLeaveDescription.Location = new System.Drawing.Point(120, 88);
            this.txtLeaveDescription.Size = new System.Drawing.Size(219, 21);
            this.txtLeaveDescription.TabIndex = 4;
            // 
            // chkAffectOnBasics
            // 
            this.chkAffectOnBasics.AutoFoucsToNextControl = true;
            this.chkAffectOnBasics.AutoSize = true;
            this.chkAffectOnBasics.ControlCode = null;
            this.chkAffectOnBasics.ControlValue = null;
            this.chkAffectOnBasics.IsValueChanged = false;
            this.chkAffectOnBasics.Location = new System.Drawing.Point(120, 115);
            this.chkAffectOnBasics.Size = new System.Drawing.Size(100, 17);
            this.chkAffectOnBasics.TabIndex = 5;
            this.chkAffectOnBasics.UseVisualStyleBackColor = true;
            // 
            // lblLeaveType
            // 
            this.lblLeaveType.AutoSize = true;
            this.lblLeaveType.ControlCode = null;
            this.lblLeaveType.Location = new System.Drawing.Point(16, 64);
            this.lblLeaveType.Size = new System.Drawing.Size(95, 13);
            this.lblLeaveType.TabIndex = 6;
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.ControlCode = null;
            this.lblDescription.Location = new System.Drawing.Point(16, 92);
            this.lblDescription.Size = new System.Drawing.Size(93, 13);
            this.lblDescription.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(51, 161);
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(137, 161);
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 9;
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(223, 161);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Controls.Add(this.lineSeprator3);
            this.lineSeprator2.Location = new System.Drawing.Point(-6, 138);
            this.lineSeprator2.Size = new System.Drawing.Size(390, 11);
            this.lineSeprator2.TabIndex = 1;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(0, 92);
            this.lineSeprator3.Size = new System.Drawing.Size(390, 11);
            this.lineSeprator3.TabIndex = 2;
            this.lineSeprator3.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Size = new System.Drawing.Size(354, 48);
            this.lblTitle.TabIndex = 277;
            // 
            // frmLeaveType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 208);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblLeaveType);
            this.Controls.Add(this.chkAffectOnBasics);
            this.Controls.Add(this.txtLeaveDescription);
            this.Controls.Add(this.txtLeaveTypeName);
            this.Controls.Add(this.dsButton);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblTitle);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.lineSeprator2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.DesignButton dsButton;
        private ZenbeVia.Windows.Forms.TextBox txtLeaveTypeName;
        private ZenbeVia.Windows.Forms.TextBox txtLeaveDescription;
        private ZenbeVia.Windows.Forms.CheckBox chkAffectOnBasics;
        private ZenbeVia.Windows.Forms.Label lblLeaveType;
        private ZenbeVia.Windows.Forms.Label lblDescription;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private DevExpress.XtraEditors.LabelControl lblTitle;
    }
}
