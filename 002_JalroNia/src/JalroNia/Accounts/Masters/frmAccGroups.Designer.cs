namespace JalroNia.Accounts.Masters
{
    partial class frmAccGroups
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccGroups));
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtShortName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblShortName = new ZenbeVia.Windows.Forms.Label();
            this.lblGroup = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.chkEdit = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDelete = new ZenbeVia.Windows.Forms.CheckBox();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.lblStarName = new ZenbeVia.Windows.Forms.Label();
            this.lblStarGroup = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblResonEdit = new ZenbeVia.Windows.Forms.Label();
            this.txtResonEdit = new ZenbeVia.Windows.Forms.TextBox();
            this.cbGroup = new ZenleTo.AccGroupCombo();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtArabicName = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lnkUpdateArabicName = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lblProgressMsg = new ZenbeVia.Windows.Forms.LinkLabel();
            this.btnUpdateArabic = new ZenbeVia.Windows.Forms.Button();
            this.lnkTrialbalanceorder = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.chkShowSummaryTb = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(19, 63);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 15);
            this.lblName.TabIndex = 20;
            this.lblName.Text = "Name";
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = false;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.EnableSpecialChar = true;
            this.txtName.HideSelection = false;
            this.txtName.IsValueChanged = false;
            this.txtName.Location = new System.Drawing.Point(129, 58);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(392, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // txtShortName
            // 
            this.txtShortName.AllowEmptyString = true;
            this.txtShortName.AutoFocusToPreviousControl = true;
            this.txtShortName.AutoFoucsToNextControl = true;
            this.txtShortName.ControlCode = null;
            this.txtShortName.ControlValue = null;
            this.txtShortName.EnableSpecialChar = true;
            this.txtShortName.HideSelection = false;
            this.txtShortName.IsValueChanged = false;
            this.txtShortName.Location = new System.Drawing.Point(129, 112);
            this.txtShortName.MaxLength = 20;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(392, 21);
            this.txtShortName.TabIndex = 2;
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.ControlCode = null;
            this.lblShortName.Location = new System.Drawing.Point(17, 117);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(73, 15);
            this.lblShortName.TabIndex = 26;
            this.lblShortName.Tag = "";
            this.lblShortName.Text = "Short Name";
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.ControlCode = null;
            this.lblGroup.Location = new System.Drawing.Point(17, 146);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(83, 15);
            this.lblGroup.TabIndex = 28;
            this.lblGroup.Tag = "";
            this.lblGroup.Text = "Parent Group";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(129, 168);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(392, 21);
            this.txtRemarks.TabIndex = 4;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(18, 173);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 30;
            this.lblRemarks.Tag = "";
            this.lblRemarks.Text = "Remarks";
            this.lblRemarks.Click += new System.EventHandler(this.lblRemarks_Click);
            // 
            // chkEdit
            // 
            this.chkEdit.AutoFoucsToNextControl = true;
            this.chkEdit.AutoSize = true;
            this.chkEdit.Checked = true;
            this.chkEdit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkEdit.ControlCode = null;
            this.chkEdit.ControlValue = null;
            this.chkEdit.IsValueChanged = false;
            this.chkEdit.Location = new System.Drawing.Point(131, 236);
            this.chkEdit.Name = "chkEdit";
            this.chkEdit.Size = new System.Drawing.Size(71, 19);
            this.chkEdit.TabIndex = 6;
            this.chkEdit.Text = "Editable";
            this.chkEdit.UseVisualStyleBackColor = true;
            this.chkEdit.Visible = false;
            this.chkEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkEdit_KeyDown);
            // 
            // chkDelete
            // 
            this.chkDelete.AutoFoucsToNextControl = true;
            this.chkDelete.AutoSize = true;
            this.chkDelete.Checked = true;
            this.chkDelete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDelete.ControlCode = null;
            this.chkDelete.ControlValue = null;
            this.chkDelete.IsValueChanged = false;
            this.chkDelete.Location = new System.Drawing.Point(220, 236);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(79, 19);
            this.chkDelete.TabIndex = 7;
            this.chkDelete.Text = "Deletable";
            this.chkDelete.UseVisualStyleBackColor = true;
            this.chkDelete.Visible = false;
            this.chkDelete.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkDelete_KeyDown);
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(12, 272);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 1;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // lblStarName
            // 
            this.lblStarName.AutoSize = true;
            this.lblStarName.ControlCode = null;
            this.lblStarName.ForeColor = System.Drawing.Color.Red;
            this.lblStarName.Location = new System.Drawing.Point(111, 63);
            this.lblStarName.Name = "lblStarName";
            this.lblStarName.Size = new System.Drawing.Size(12, 15);
            this.lblStarName.TabIndex = 16;
            this.lblStarName.Text = "*";
            // 
            // lblStarGroup
            // 
            this.lblStarGroup.AutoSize = true;
            this.lblStarGroup.ControlCode = null;
            this.lblStarGroup.ForeColor = System.Drawing.Color.Red;
            this.lblStarGroup.Location = new System.Drawing.Point(112, 148);
            this.lblStarGroup.Name = "lblStarGroup";
            this.lblStarGroup.Size = new System.Drawing.Size(12, 15);
            this.lblStarGroup.TabIndex = 17;
            this.lblStarGroup.Text = "*";
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(355, 274);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 8;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(441, 274);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(269, 274);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-53, 254);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(592, 11);
            this.lineSeprator1.TabIndex = 23;
            this.lineSeprator1.TabStop = false;
            // 
            // lblResonEdit
            // 
            this.lblResonEdit.AutoSize = true;
            this.lblResonEdit.ControlCode = null;
            this.lblResonEdit.Location = new System.Drawing.Point(18, 201);
            this.lblResonEdit.Name = "lblResonEdit";
            this.lblResonEdit.Size = new System.Drawing.Size(96, 15);
            this.lblResonEdit.TabIndex = 31;
            this.lblResonEdit.Tag = "";
            this.lblResonEdit.Text = "Reason for Edit";
            // 
            // txtResonEdit
            // 
            this.txtResonEdit.AllowEmptyString = true;
            this.txtResonEdit.AutoFocusToPreviousControl = true;
            this.txtResonEdit.AutoFoucsToNextControl = true;
            this.txtResonEdit.ControlCode = null;
            this.txtResonEdit.ControlValue = null;
            this.txtResonEdit.EnableSpecialChar = true;
            this.txtResonEdit.HideSelection = false;
            this.txtResonEdit.IsValueChanged = false;
            this.txtResonEdit.Location = new System.Drawing.Point(129, 196);
            this.txtResonEdit.Name = "txtResonEdit";
            this.txtResonEdit.Size = new System.Drawing.Size(392, 21);
            this.txtResonEdit.TabIndex = 5;
            // 
            // cbGroup
            // 
            this.cbGroup.AllowDrop = true;
            this.cbGroup.AllowEmptyString = false;
            this.cbGroup.AllowNonListItem = false;
            this.cbGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroup.AutoFocusToPreviousControl = true;
            this.cbGroup.AutoFoucsToNextControl = true;
            this.cbGroup.ControlCode = null;
            this.cbGroup.ControlValue = null;
            this.cbGroup.FormattingEnabled = true;
            this.cbGroup.HasControlKeyPressed = false;
            this.cbGroup.IsValueChanged = false;
            this.cbGroup.Location = new System.Drawing.Point(129, 140);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.RefreshOnFocus = false;
            this.cbGroup.Size = new System.Drawing.Size(392, 23);
            this.cbGroup.TabIndex = 3;
            this.cbGroup.SelectedIndexChanged += new System.EventHandler(this.cbGroup_SelectedIndexChanged);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(19, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 15);
            this.label1.TabIndex = 20;
            this.label1.Text = "Arabic Name";
            // 
            // txtArabicName
            // 
            this.txtArabicName.AllowEmptyString = false;
            this.txtArabicName.AutoFocusToPreviousControl = true;
            this.txtArabicName.AutoFoucsToNextControl = true;
            this.txtArabicName.ControlCode = null;
            this.txtArabicName.ControlValue = null;
            this.txtArabicName.EnableSpecialChar = true;
            this.txtArabicName.HideSelection = false;
            this.txtArabicName.IsValueChanged = false;
            this.txtArabicName.Location = new System.Drawing.Point(129, 85);
            this.txtArabicName.MaxLength = 80;
            this.txtArabicName.Name = "txtArabicName";
            this.txtArabicName.Size = new System.Drawing.Size(392, 21);
            this.txtArabicName.TabIndex = 1;
            this.txtArabicName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(111, 90);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 16;
            this.label2.Text = "*";
            // 
            // lnkUpdateArabicName
            // 
            this.lnkUpdateArabicName.AutoSize = true;
            this.lnkUpdateArabicName.ControlCode = null;
            this.lnkUpdateArabicName.Location = new System.Drawing.Point(9, 305);
            this.lnkUpdateArabicName.Name = "lnkUpdateArabicName";
            this.lnkUpdateArabicName.Size = new System.Drawing.Size(247, 15);
            this.lnkUpdateArabicName.TabIndex = 32;
            this.lnkUpdateArabicName.TabStop = true;
            this.lnkUpdateArabicName.Text = "Update Arabic names by online translation";
            this.lnkUpdateArabicName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpdateArabicName_LinkClicked);
            // 
            // lblProgressMsg
            // 
            this.lblProgressMsg.AutoSize = true;
            this.lblProgressMsg.ControlCode = null;
            this.lblProgressMsg.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProgressMsg.LinkColor = System.Drawing.Color.Red;
            this.lblProgressMsg.Location = new System.Drawing.Point(262, 305);
            this.lblProgressMsg.Name = "lblProgressMsg";
            this.lblProgressMsg.Size = new System.Drawing.Size(105, 18);
            this.lblProgressMsg.TabIndex = 32;
            this.lblProgressMsg.TabStop = true;
            this.lblProgressMsg.Text = "Please wait...";
            this.lblProgressMsg.Visible = false;
            this.lblProgressMsg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUpdateArabicName_LinkClicked);
            // 
            // btnUpdateArabic
            // 
            this.btnUpdateArabic.ButtonValue = null;
            this.btnUpdateArabic.ControlCode = null;
            this.btnUpdateArabic.Location = new System.Drawing.Point(127, 274);
            this.btnUpdateArabic.Name = "btnUpdateArabic";
            this.btnUpdateArabic.Size = new System.Drawing.Size(136, 28);
            this.btnUpdateArabic.TabIndex = 33;
            this.btnUpdateArabic.Text = "Update Arabic Name";
            this.btnUpdateArabic.UseVisualStyleBackColor = true;
            this.btnUpdateArabic.Visible = false;
            this.btnUpdateArabic.Click += new System.EventHandler(this.btnUpdateArabic_Click);
            // 
            // lnkTrialbalanceorder
            // 
            this.lnkTrialbalanceorder.AutoSize = true;
            this.lnkTrialbalanceorder.ControlCode = null;
            this.lnkTrialbalanceorder.Location = new System.Drawing.Point(9, 334);
            this.lnkTrialbalanceorder.Name = "lnkTrialbalanceorder";
            this.lnkTrialbalanceorder.Size = new System.Drawing.Size(171, 15);
            this.lnkTrialbalanceorder.TabIndex = 32;
            this.lnkTrialbalanceorder.TabStop = true;
            this.lnkTrialbalanceorder.Text = "Trial balance group order";
            this.lnkTrialbalanceorder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkTrialbalanceorder_LinkClicked);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(536, 41);
            this.lblTitle.TabIndex = 279;
            this.lblTitle.Text = "Account Groups";
            // 
            // chkShowSummaryTb
            // 
            this.chkShowSummaryTb.AutoFoucsToNextControl = true;
            this.chkShowSummaryTb.AutoSize = true;
            this.chkShowSummaryTb.ControlCode = null;
            this.chkShowSummaryTb.ControlValue = null;
            this.chkShowSummaryTb.IsValueChanged = false;
            this.chkShowSummaryTb.Location = new System.Drawing.Point(317, 236);
            this.chkShowSummaryTb.Name = "chkShowSummaryTb";
            this.chkShowSummaryTb.Size = new System.Drawing.Size(144, 19);
            this.chkShowSummaryTb.TabIndex = 7;
            this.chkShowSummaryTb.Text = "Show summary in TB";
            this.chkShowSummaryTb.UseVisualStyleBackColor = true;
            this.chkShowSummaryTb.Visible = false;
            this.chkShowSummaryTb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chkDelete_KeyDown);
            // 
            // frmAccGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 366);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnUpdateArabic);
            this.Controls.Add(this.lblProgressMsg);
            this.Controls.Add(this.lnkTrialbalanceorder);
            this.Controls.Add(this.lnkUpdateArabicName);
            this.Controls.Add(this.cbGroup);
            this.Controls.Add(this.txtResonEdit);
            this.Controls.Add(this.lblResonEdit);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblStarGroup);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblStarName);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.chkShowSummaryTb);
            this.Controls.Add(this.chkDelete);
            this.Controls.Add(this.chkEdit);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.txtArabicName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAccGroups";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Account Groups";
            this.Load += new System.EventHandler(this.frmAccGroups_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.TextBox txtShortName;
        private ZenbeVia.Windows.Forms.Label lblShortName;
        private ZenbeVia.Windows.Forms.Label lblGroup;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkEdit;
        private ZenbeVia.Windows.Forms.CheckBox chkDelete;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.Label lblStarName;
        private ZenbeVia.Windows.Forms.Label lblStarGroup;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblResonEdit;
        private ZenbeVia.Windows.Forms.TextBox txtResonEdit;
        private ZenleTo.AccGroupCombo cbGroup;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtArabicName;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.LinkLabel lnkUpdateArabicName;
        private ZenbeVia.Windows.Forms.LinkLabel lblProgressMsg;
        private ZenbeVia.Windows.Forms.Button btnUpdateArabic;
        private ZenbeVia.Windows.Forms.LinkLabel lnkTrialbalanceorder;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSummaryTb;
    }
}
