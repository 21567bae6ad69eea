namespace JalroNia.Accounts.Transactions
{
    partial class frmStdTemplateSave
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbCustomerType = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbFormType = new ZenbeVia.Windows.Forms.ComboBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbVoucherType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtTemplateName = new ZenbeVia.Windows.Forms.TextBox();
            this.saveButton1 = new ZenbeVia.Windows.Forms.SaveButton();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblVoucher = new ZenbeVia.Windows.Forms.TitleLabel();
            this.chkSetDefault = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbCustomerType
            // 
            this.cbCustomerType.AllowDrop = true;
            this.cbCustomerType.AllowEmptyString = true;
            this.cbCustomerType.AllowNonListItem = false;
            this.cbCustomerType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCustomerType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCustomerType.AutoFocusToPreviousControl = true;
            this.cbCustomerType.AutoFoucsToNextControl = true;
            this.cbCustomerType.ControlCode = null;
            this.cbCustomerType.ControlValue = null;
            this.cbCustomerType.FormattingEnabled = true;
            this.cbCustomerType.HasControlKeyPressed = false;
            this.cbCustomerType.IsValueChanged = false;
            this.cbCustomerType.Location = new System.Drawing.Point(441, 13);
            this.cbCustomerType.Margin = new System.Windows.Forms.Padding(4);
            this.cbCustomerType.Name = "cbCustomerType";
            this.cbCustomerType.Size = new System.Drawing.Size(71, 24);
            this.cbCustomerType.TabIndex = 125;
            this.cbCustomerType.SelectedIndexChanged += new System.EventHandler(this.cbCustomerType_SelectedIndexChanged);
            // 
            // cbFormType
            // 
            this.cbFormType.AllowDrop = true;
            this.cbFormType.AllowEmptyString = true;
            this.cbFormType.AllowNonListItem = false;
            this.cbFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormType.AutoFocusToPreviousControl = true;
            this.cbFormType.AutoFoucsToNextControl = true;
            this.cbFormType.ControlCode = null;
            this.cbFormType.ControlValue = null;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Location = new System.Drawing.Point(319, 13);
            this.cbFormType.Margin = new System.Windows.Forms.Padding(4);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.Size = new System.Drawing.Size(92, 24);
            this.cbFormType.TabIndex = 124;
            this.cbFormType.SelectedIndexChanged += new System.EventHandler(this.cbFormType_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(237, 13);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(74, 16);
            this.label1.TabIndex = 123;
            // 
            // cbVoucherType
            // 
            this.cbVoucherType.AllowDrop = true;
            this.cbVoucherType.AllowEmptyString = true;
            this.cbVoucherType.AllowNonListItem = false;
            this.cbVoucherType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVoucherType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVoucherType.AutoFocusToPreviousControl = true;
            this.cbVoucherType.AutoFoucsToNextControl = true;
            this.cbVoucherType.BackColor = System.Drawing.Color.FromArgb(238, 244, 255);
            this.cbVoucherType.ControlCode = null;
            this.cbVoucherType.ControlValue = null;
            this.cbVoucherType.FormattingEnabled = true;
            this.cbVoucherType.HasControlKeyPressed = false;
            this.cbVoucherType.IsValueChanged = false;
            this.cbVoucherType.Location = new System.Drawing.Point(119, 13);
            this.cbVoucherType.Margin = new System.Windows.Forms.Padding(4);
            this.cbVoucherType.Name = "cbVoucherType";
            this.cbVoucherType.Size = new System.Drawing.Size(110, 24);
            this.cbVoucherType.TabIndex = 122;
            this.cbVoucherType.SelectedIndexChanged += new System.EventHandler(this.cbVoucherType_SelectedIndexChanged);
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Location = new System.Drawing.Point(11, 13);
            this.lblVoucherType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(93, 16);
            this.lblVoucherType.TabIndex = 121;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(11, 73);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 16);
            this.label2.TabIndex = 121;
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.AllowEmptyString = true;
            this.txtTemplateName.AutoFocusToPreviousControl = true;
            this.txtTemplateName.AutoFoucsToNextControl = true;
            this.txtTemplateName.ControlCode = null;
            this.txtTemplateName.ControlValue = null;
            this.txtTemplateName.EnableSpecialChar = true;
            this.txtTemplateName.HideSelection = false;
            this.txtTemplateName.IsValueChanged = false;
            this.txtTemplateName.Location = new System.Drawing.Point(119, 73);
            this.txtTemplateName.MaxLength = 50;
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.Size = new System.Drawing.Size(393, 22);
            this.txtTemplateName.TabIndex = 126;
            // 
            // saveButton1
            // 
            this.saveButton1.ButtonValue = null;
            this.saveButton1.ControlCode = null;
            this.saveButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton1.Location = new System.Drawing.Point(432, 125);
            this.saveButton1.Name = "saveButton1";
            this.saveButton1.Size = new System.Drawing.Size(80, 28);
            this.saveButton1.TabIndex = 127;
            this.saveButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton1.UseVisualStyleBackColor = true;
            this.saveButton1.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(14, 125);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 128;
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // lblVoucher
            // 
            this.lblVoucher.AutoSize = true;
            this.lblVoucher.ControlCode = null;
            this.lblVoucher.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 16F, System.Drawing.FontStyle.Bold);
            this.lblVoucher.ForeColor = System.Drawing.Color.Blue;
            this.lblVoucher.Location = new System.Drawing.Point(126, 44);
            this.lblVoucher.Name = "lblVoucher";
            this.lblVoucher.Size = new System.Drawing.Size(73, 26);
            this.lblVoucher.TabIndex = 129;
            // 
            // chkSetDefault
            // 
            this.chkSetDefault.AutoFoucsToNextControl = true;
            this.chkSetDefault.AutoSize = true;
            this.chkSetDefault.ControlCode = null;
            this.chkSetDefault.ControlValue = null;
            this.chkSetDefault.IsValueChanged = false;
            this.chkSetDefault.Location = new System.Drawing.Point(119, 101);
            this.chkSetDefault.Name = "chkSetDefault";
            this.chkSetDefault.Size = new System.Drawing.Size(111, 20);
            this.chkSetDefault.TabIndex = 130;
            this.chkSetDefault.UseVisualStyleBackColor = true;
            // 
            // frmStdTemplateSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(519, 165);
            this.Controls.Add(this.chkSetDefault);
            this.Controls.Add(this.lblVoucher);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.saveButton1);
            this.Controls.Add(this.txtTemplateName);
            this.Controls.Add(this.cbCustomerType);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbVoucherType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVoucherType);
            this.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStdTemplateSave";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.ComboBox cbCustomerType;
        private ZenbeVia.Windows.Forms.ComboBox cbFormType;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cbVoucherType;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtTemplateName;
        private ZenbeVia.Windows.Forms.SaveButton saveButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.TitleLabel lblVoucher;
        private ZenbeVia.Windows.Forms.CheckBox chkSetDefault;
    }
}
