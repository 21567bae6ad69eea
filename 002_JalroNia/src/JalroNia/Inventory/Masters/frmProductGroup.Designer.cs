namespace JalroNia.Inventory.Masters
{
    partial class frmProductGroup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductGroup));
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtSHName = new ZenbeVia.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblShort = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.txtGName = new ZenbeVia.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblGName = new ZenbeVia.Windows.Forms.Label();
            this.lblPgroup = new ZenbeVia.Windows.Forms.Label();
            this.lblStatus = new ZenbeVia.Windows.Forms.Label();
            this.lblremarks = new ZenbeVia.Windows.Forms.Label();
            this.chkEdit = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.chkDelete = new ZenbeVia.Windows.Forms.CheckBox();
            this.cmbStatus = new ZenbeVia.Windows.Forms.ComboBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnSection = new ZenbeVia.Windows.Forms.Button();
            this.btnGroupCategory = new ZenbeVia.Windows.Forms.Button();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbSection = new ZenleTo.SectionsCombo();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.cmbPRGroup = new ZenleTo.ProductGroupCombo();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtMargin = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblKitchenName = new ZenbeVia.Windows.Forms.Label();
            this.cbKitchenName = new ZenleTo.KitchenCombo();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtArabic = new ZenbeVia.Windows.Forms.TextBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(15, 3);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 72;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Visible = false;
            // 
            // txtSHName
            // 
            this.txtSHName.AllowEmptyString = true;
            this.txtSHName.AutoFocusToPreviousControl = true;
            this.txtSHName.AutoFoucsToNextControl = true;
            this.txtSHName.ControlCode = null;
            this.txtSHName.ControlValue = null;
            this.txtSHName.EnableSpecialChar = true;
            this.txtSHName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtSHName.HideSelection = false;
            this.txtSHName.IsValueChanged = false;
            this.txtSHName.Location = new System.Drawing.Point(128, 94);
            this.txtSHName.MaxLength = 20;
            this.txtSHName.Name = "txtSHName";
            this.txtSHName.Size = new System.Drawing.Size(132, 22);
            this.txtSHName.TabIndex = 3;
            // 
            // lblShort
            // 
            this.lblShort.AutoSize = true;
            this.lblShort.ControlCode = null;
            this.lblShort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblShort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblShort.Location = new System.Drawing.Point(12, 98);
            this.lblShort.Name = "lblShort";
            this.lblShort.Size = new System.Drawing.Size(73, 15);
            this.lblShort.TabIndex = 71;
            this.lblShort.Tag = "DISPLAY_NAME";
            this.lblShort.Text = "Short Name";
            this.lblShort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(246, 359);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 13;
            this.btnClose.Tag = "CLOSE";
            this.btnClose.Text = "C&lose";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(163, 359);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 12;
            this.btnClear.Tag = "NEW";
            this.btnClear.Text = "Cl&ear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(81, 359);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 11;
            this.btnSave.Tag = "SAVE";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-10, 336);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(434, 11);
            this.lineSeprator2.TabIndex = 70;
            this.lineSeprator2.TabStop = false;
            // 
            // txtGName
            // 
            this.txtGName.AllowEmptyString = true;
            this.txtGName.AutoFocusToPreviousControl = true;
            this.txtGName.AutoFoucsToNextControl = true;
            this.txtGName.ControlCode = null;
            this.txtGName.ControlValue = null;
            this.txtGName.EnableSpecialChar = true;
            this.txtGName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtGName.HideSelection = false;
            this.txtGName.IsValueChanged = false;
            this.txtGName.Location = new System.Drawing.Point(128, 40);
            this.txtGName.MaxLength = 80;
            this.txtGName.Name = "txtGName";
            this.txtGName.Size = new System.Drawing.Size(289, 22);
            this.txtGName.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            // 
            // lblGName
            // 
            this.lblGName.AutoSize = true;
            this.lblGName.ControlCode = null;
            this.lblGName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblGName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblGName.Location = new System.Drawing.Point(12, 44);
            this.lblGName.Name = "lblGName";
            this.lblGName.Size = new System.Drawing.Size(78, 15);
            this.lblGName.TabIndex = 63;
            this.lblGName.Tag = "SOFTWARE_NAME";
            this.lblGName.Text = "Group Name";
            this.lblGName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPgroup
            // 
            this.lblPgroup.AutoSize = true;
            this.lblPgroup.ControlCode = null;
            this.lblPgroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPgroup.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPgroup.Location = new System.Drawing.Point(12, 124);
            this.lblPgroup.Name = "lblPgroup";
            this.lblPgroup.Size = new System.Drawing.Size(80, 15);
            this.lblPgroup.TabIndex = 62;
            this.lblPgroup.Tag = "COMPANY_NAME";
            this.lblPgroup.Text = "Parent Group";
            this.lblPgroup.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.ControlCode = null;
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblStatus.Location = new System.Drawing.Point(12, 205);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(51, 15);
            this.lblStatus.TabIndex = 74;
            this.lblStatus.Tag = "ADDRESS";
            this.lblStatus.Text = "Status";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblremarks
            // 
            this.lblremarks.AutoSize = true;
            this.lblremarks.ControlCode = null;
            this.lblremarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblremarks.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblremarks.Location = new System.Drawing.Point(12, 232);
            this.lblremarks.Name = "lblremarks";
            this.lblremarks.Size = new System.Drawing.Size(58, 15);
            this.lblremarks.TabIndex = 75;
            this.lblremarks.Tag = "REMARKS";
            this.lblremarks.Text = "Remarks";
            this.lblremarks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.chkEdit.Location = new System.Drawing.Point(123, 315);
            this.chkEdit.Name = "chkEdit";
            this.chkEdit.Size = new System.Drawing.Size(71, 19);
            this.chkEdit.TabIndex = 8;
            this.chkEdit.Text = "Editable";
            this.chkEdit.UseVisualStyleBackColor = true;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(128, 228);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(240, 22);
            this.txtRemarks.TabIndex = 8;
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
            this.chkDelete.Location = new System.Drawing.Point(207, 315);
            this.chkDelete.Name = "chkDelete";
            this.chkDelete.Size = new System.Drawing.Size(79, 19);
            this.chkDelete.TabIndex = 9;
            this.chkDelete.Text = "Deletable";
            this.chkDelete.UseVisualStyleBackColor = true;
            // 
            // cmbStatus
            // 
            this.cmbStatus.AllowDrop = true;
            this.cmbStatus.AllowEmptyString = true;
            this.cmbStatus.AllowNonListItem = false;
            this.cmbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbStatus.AutoFocusToPreviousControl = true;
            this.cmbStatus.AutoFoucsToNextControl = true;
            this.cmbStatus.ControlCode = null;
            this.cmbStatus.ControlValue = null;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.HasControlKeyPressed = false;
            this.cmbStatus.IsValueChanged = false;
            this.cmbStatus.Items.AddRange(new object[] {
            "Active",
            "In Active"});
            this.cmbStatus.Location = new System.Drawing.Point(128, 201);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(132, 23);
            this.cmbStatus.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(109, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 15);
            this.label1.TabIndex = 135;
            this.label1.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(109, 124);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 136;
            this.label2.Text = "*";
            // 
            // btnSection
            // 
            this.btnSection.ButtonValue = null;
            this.btnSection.ControlCode = null;
            this.btnSection.Location = new System.Drawing.Point(326, 173);
            this.btnSection.Name = "btnSection";
            this.btnSection.Size = new System.Drawing.Size(30, 25);
            this.btnSection.TabIndex = 138;
            this.btnSection.Text = "...";
            this.btnSection.UseVisualStyleBackColor = true;
            this.btnSection.Click += new System.EventHandler(this.btnSection_Click);
            // 
            // btnGroupCategory
            // 
            this.btnGroupCategory.ButtonValue = null;
            this.btnGroupCategory.ControlCode = null;
            this.btnGroupCategory.Location = new System.Drawing.Point(326, 146);
            this.btnGroupCategory.Name = "btnGroupCategory";
            this.btnGroupCategory.Size = new System.Drawing.Size(30, 25);
            this.btnGroupCategory.TabIndex = 137;
            this.btnGroupCategory.Text = "...";
            this.btnGroupCategory.UseVisualStyleBackColor = true;
            this.btnGroupCategory.Click += new System.EventHandler(this.btnGroupCategory_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(12, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 15);
            this.label3.TabIndex = 139;
            this.label3.Tag = "PINCODE";
            this.label3.Text = "Group Category";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(12, 178);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 15);
            this.label4.TabIndex = 141;
            this.label4.Tag = "COUNTRY";
            this.label4.Text = "Section";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbSection
            // 
            this.cbSection.AllowDrop = true;
            this.cbSection.AllowEmptyString = true;
            this.cbSection.AllowNonListItem = false;
            this.cbSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSection.AutoFocusToPreviousControl = true;
            this.cbSection.AutoFoucsToNextControl = true;
            this.cbSection.ControlCode = null;
            this.cbSection.ControlValue = null;
            this.cbSection.FormattingEnabled = true;
            this.cbSection.HasControlKeyPressed = false;
            this.cbSection.IsValueChanged = false;
            this.cbSection.Location = new System.Drawing.Point(128, 174);
            this.cbSection.Name = "cbSection";
            this.cbSection.RefreshOnFocus = false;
            this.cbSection.Size = new System.Drawing.Size(192, 23);
            this.cbSection.TabIndex = 6;
            // 
            // cbGroupCategory
            // 
            this.cbGroupCategory.AllowDrop = true;
            this.cbGroupCategory.AllowEmptyString = true;
            this.cbGroupCategory.AllowNonListItem = false;
            this.cbGroupCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGroupCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGroupCategory.AutoFocusToPreviousControl = true;
            this.cbGroupCategory.AutoFoucsToNextControl = true;
            this.cbGroupCategory.ControlCode = null;
            this.cbGroupCategory.ControlValue = null;
            this.cbGroupCategory.FormattingEnabled = true;
            this.cbGroupCategory.HasControlKeyPressed = false;
            this.cbGroupCategory.IsValueChanged = false;
            this.cbGroupCategory.Location = new System.Drawing.Point(128, 147);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(192, 23);
            this.cbGroupCategory.TabIndex = 5;
            // 
            // cmbPRGroup
            // 
            this.cmbPRGroup.AllowDrop = true;
            this.cmbPRGroup.AllowEmptyString = true;
            this.cmbPRGroup.AllowNonListItem = false;
            this.cmbPRGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbPRGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbPRGroup.AutoFocusToPreviousControl = true;
            this.cmbPRGroup.AutoFoucsToNextControl = true;
            this.cmbPRGroup.ControlCode = null;
            this.cmbPRGroup.ControlValue = null;
            this.cmbPRGroup.FormattingEnabled = true;
            this.cmbPRGroup.HasControlKeyPressed = false;
            this.cmbPRGroup.IsValueChanged = false;
            this.cmbPRGroup.Location = new System.Drawing.Point(128, 120);
            this.cmbPRGroup.Name = "cmbPRGroup";
            this.cmbPRGroup.RefreshOnFocus = false;
            this.cmbPRGroup.Size = new System.Drawing.Size(192, 23);
            this.cmbPRGroup.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(12, 257);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 15);
            this.label5.TabIndex = 142;
            this.label5.Tag = "PHONE_NO";
            this.label5.Text = "Additional Margin";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMargin
            // 
            this.txtMargin.AllowEmptyString = true;
            this.txtMargin.AutoFocusToPreviousControl = true;
            this.txtMargin.AutoFoucsToNextControl = true;
            this.txtMargin.ControlCode = null;
            this.txtMargin.ControlValue = null;
            this.txtMargin.EnableSpecialChar = true;
            this.txtMargin.HideSelection = false;
            this.txtMargin.IsValueChanged = false;
            this.txtMargin.Location = new System.Drawing.Point(128, 254);
            this.txtMargin.Name = "txtMargin";
            this.txtMargin.Size = new System.Drawing.Size(91, 21);
            this.txtMargin.TabIndex = 9;
            this.txtMargin.Text = "0.00";
            this.txtMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblKitchenName
            // 
            this.lblKitchenName.AutoSize = true;
            this.lblKitchenName.ControlCode = null;
            this.lblKitchenName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblKitchenName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblKitchenName.Location = new System.Drawing.Point(12, 283);
            this.lblKitchenName.Name = "lblKitchenName";
            this.lblKitchenName.Size = new System.Drawing.Size(85, 15);
            this.lblKitchenName.TabIndex = 144;
            this.lblKitchenName.Tag = "ADD_INFO_1";
            this.lblKitchenName.Text = "Kitchen Name";
            this.lblKitchenName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblKitchenName.Visible = false;
            // 
            // cbKitchenName
            // 
            this.cbKitchenName.AllowDrop = true;
            this.cbKitchenName.AllowEmptyString = true;
            this.cbKitchenName.AllowNonListItem = false;
            this.cbKitchenName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKitchenName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKitchenName.AutoFocusToPreviousControl = true;
            this.cbKitchenName.AutoFoucsToNextControl = true;
            this.cbKitchenName.ControlCode = null;
            this.cbKitchenName.ControlValue = null;
            this.cbKitchenName.FormattingEnabled = true;
            this.cbKitchenName.HasControlKeyPressed = false;
            this.cbKitchenName.IsValueChanged = false;
            this.cbKitchenName.Location = new System.Drawing.Point(128, 279);
            this.cbKitchenName.Name = "cbKitchenName";
            this.cbKitchenName.Size = new System.Drawing.Size(240, 23);
            this.cbKitchenName.TabIndex = 10;
            this.cbKitchenName.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(12, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(116, 15);
            this.label6.TabIndex = 63;
            this.label6.Tag = "SOFTWARE_NAME";
            this.label6.Text = "Name in Arabic";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtArabic
            // 
            this.txtArabic.AllowEmptyString = true;
            this.txtArabic.AutoFocusToPreviousControl = true;
            this.txtArabic.AutoFoucsToNextControl = true;
            this.txtArabic.ControlCode = null;
            this.txtArabic.ControlValue = null;
            this.txtArabic.EnableSpecialChar = true;
            this.txtArabic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtArabic.HideSelection = false;
            this.txtArabic.IsValueChanged = false;
            this.txtArabic.Location = new System.Drawing.Point(128, 68);
            this.txtArabic.MaxLength = 50;
            this.txtArabic.Name = "txtArabic";
            this.txtArabic.Size = new System.Drawing.Size(289, 22);
            this.txtArabic.TabIndex = 2;
            this.txtArabic.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(422, 31);
            this.labelControl1.TabIndex = 438;
            this.labelControl1.Text = "Group Name";
            // 
            // frmProductGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(422, 402);
            this.Controls.Add(this.cbKitchenName);
            this.Controls.Add(this.lblKitchenName);
            this.Controls.Add(this.txtMargin);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbSection);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnSection);
            this.Controls.Add(this.btnGroupCategory);
            this.Controls.Add(this.cmbPRGroup);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.chkDelete);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.chkEdit);
            this.Controls.Add(this.lblremarks);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.txtSHName);
            this.Controls.Add(this.lblShort);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.txtArabic);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtGName);
            this.Controls.Add(this.lblGName);
            this.Controls.Add(this.lblPgroup);
            this.Controls.Add(this.labelControl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "INVMSTR0007";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmProductGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Group";
            this.Load += new System.EventHandler(this.frmProductGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.TextBox txtSHName;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenbeVia.Windows.Forms.Label lblShort;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TextBox txtGName;
        private System.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Label lblGName;
        private ZenbeVia.Windows.Forms.Label lblPgroup;
        private ZenbeVia.Windows.Forms.Label lblStatus;
        private ZenbeVia.Windows.Forms.Label lblremarks;
        private ZenbeVia.Windows.Forms.CheckBox chkEdit;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkDelete;
        private ZenbeVia.Windows.Forms.ComboBox cmbStatus;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.ProductGroupCombo cmbPRGroup;
        private ZenbeVia.Windows.Forms.Button btnSection;
        private ZenbeVia.Windows.Forms.Button btnGroupCategory;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenleTo.GroupCategoryCombo cbGroupCategory;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.SectionsCombo cbSection;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMargin;
        private ZenbeVia.Windows.Forms.Label lblKitchenName;
        private ZenleTo.KitchenCombo cbKitchenName;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtArabic;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
