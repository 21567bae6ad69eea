namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmPromotionalSalesRprtDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.txtProductCode = new ZenbeVia.Windows.Forms.TextBox();
            this.chkProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSections = new ZenleTo.SectionsCombo();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.chkSection = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkGroupCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.ckbVoucherForm = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.chkWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesman = new ZenleTo.EmployeeCombo();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.chkProduct = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lineSep2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-9, 33);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(424, 11);
            this.lineSeprator1.TabIndex = 56;
            this.lineSeprator1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(87, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(246, 22);
            this.lblTitle.TabIndex = 57;
            this.lblTitle.Text = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(277, 68);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(117, 20);
            this.dtpToDate.TabIndex = 59;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(90, 68);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(117, 20);
            this.dtpFromDate.TabIndex = 58;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(220, 72);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 60;
            this.lblToDate.Text = "";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(20, 72);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 61;
            this.lblFromDate.Text = "";
            // 
            // txtProductCode
            // 
            this.txtProductCode.AllowEmptyString = true;
            this.txtProductCode.AutoFocusToPreviousControl = true;
            this.txtProductCode.AutoFoucsToNextControl = true;
            this.txtProductCode.ControlCode = null;
            this.txtProductCode.ControlValue = null;
            this.txtProductCode.HideSelection = false;
            this.txtProductCode.Location = new System.Drawing.Point(126, 183);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(125, 20);
            this.txtProductCode.TabIndex = 101;
            // 
            // chkProductCode
            // 
            this.chkProductCode.AutoFoucsToNextControl = true;
            this.chkProductCode.AutoSize = true;
            this.chkProductCode.ControlCode = null;
            this.chkProductCode.ControlValue = null;
            this.chkProductCode.Location = new System.Drawing.Point(21, 186);
            this.chkProductCode.Name = "chkProductCode";
            this.chkProductCode.Size = new System.Drawing.Size(91, 17);
            this.chkProductCode.TabIndex = 100;
            this.chkProductCode.Text = "";
            this.chkProductCode.UseVisualStyleBackColor = true;
            // 
            // cbSections
            // 
            this.cbSections.AllowDrop = true;
            this.cbSections.AllowEmptyString = true;
            this.cbSections.AllowNonListItem = false;
            this.cbSections.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSections.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSections.AutoFocusToPreviousControl = true;
            this.cbSections.AutoFoucsToNextControl = true;
            this.cbSections.ControlCode = null;
            this.cbSections.ControlValue = null;
            this.cbSections.FormattingEnabled = true;
            this.cbSections.HasControlKeyPressed = false;
            this.cbSections.Location = new System.Drawing.Point(125, 330);
            this.cbSections.Name = "cbSections";
            this.cbSections.RefreshOnFocus = false;
            this.cbSections.Size = new System.Drawing.Size(238, 21);
            this.cbSections.TabIndex = 99;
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
            this.cbGroupCategory.Location = new System.Drawing.Point(126, 305);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(238, 21);
            this.cbGroupCategory.TabIndex = 98;
            // 
            // chkSection
            // 
            this.chkSection.AutoFoucsToNextControl = true;
            this.chkSection.AutoSize = true;
            this.chkSection.ControlCode = null;
            this.chkSection.ControlValue = null;
            this.chkSection.Location = new System.Drawing.Point(21, 329);
            this.chkSection.Name = "chkSection";
            this.chkSection.Size = new System.Drawing.Size(62, 17);
            this.chkSection.TabIndex = 97;
            this.chkSection.Text = "";
            this.chkSection.UseVisualStyleBackColor = true;
            // 
            // chkGroupCategory
            // 
            this.chkGroupCategory.AutoFoucsToNextControl = true;
            this.chkGroupCategory.AutoSize = true;
            this.chkGroupCategory.ControlCode = null;
            this.chkGroupCategory.ControlValue = null;
            this.chkGroupCategory.Location = new System.Drawing.Point(21, 305);
            this.chkGroupCategory.Name = "chkGroupCategory";
            this.chkGroupCategory.Size = new System.Drawing.Size(97, 17);
            this.chkGroupCategory.TabIndex = 96;
            this.chkGroupCategory.Text = "";
            this.chkGroupCategory.UseVisualStyleBackColor = true;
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
            this.cbFormType.Enabled = false;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.Location = new System.Drawing.Point(126, 278);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(238, 21);
            this.cbFormType.TabIndex = 95;
            // 
            // ckbVoucherForm
            // 
            this.ckbVoucherForm.AutoFoucsToNextControl = true;
            this.ckbVoucherForm.AutoSize = true;
            this.ckbVoucherForm.ControlCode = null;
            this.ckbVoucherForm.ControlValue = null;
            this.ckbVoucherForm.Location = new System.Drawing.Point(21, 280);
            this.ckbVoucherForm.Name = "ckbVoucherForm";
            this.ckbVoucherForm.Size = new System.Drawing.Size(92, 17);
            this.ckbVoucherForm.TabIndex = 94;
            this.ckbVoucherForm.Text = "";
            this.ckbVoucherForm.UseVisualStyleBackColor = true;
            this.ckbVoucherForm.CheckedChanged += new System.EventHandler(this.ckbVoucherForm_CheckedChanged);
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.Location = new System.Drawing.Point(126, 254);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(238, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 93;
            this.cbWarehouse.Visible = false;
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.AutoFoucsToNextControl = true;
            this.chkWarehouse.AutoSize = true;
            this.chkWarehouse.ControlCode = null;
            this.chkWarehouse.ControlValue = null;
            this.chkWarehouse.Location = new System.Drawing.Point(21, 257);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.Size = new System.Drawing.Size(81, 17);
            this.chkWarehouse.TabIndex = 92;
            this.chkWarehouse.Text = "";
            this.chkWarehouse.UseVisualStyleBackColor = true;
            this.chkWarehouse.Visible = false;
            // 
            // cbSalesman
            // 
            this.cbSalesman.AllowDrop = true;
            this.cbSalesman.AllowEmptyString = true;
            this.cbSalesman.AllowNonListItem = false;
            this.cbSalesman.AutoFocusToPreviousControl = true;
            this.cbSalesman.AutoFoucsToNextControl = true;
            this.cbSalesman.ControlCode = null;
            this.cbSalesman.ControlValue = null;
            this.cbSalesman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesman.FormattingEnabled = true;
            this.cbSalesman.HasControlKeyPressed = false;
            this.cbSalesman.Location = new System.Drawing.Point(126, 206);
            this.cbSalesman.Name = "cbSalesman";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(238, 21);
            this.cbSalesman.TabIndex = 91;
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.Location = new System.Drawing.Point(21, 209);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(76, 17);
            this.chkSalesman.TabIndex = 90;
            this.chkSalesman.Text = "";
            this.chkSalesman.UseVisualStyleBackColor = true;
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(126, 230);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(238, 21);
            this.cbSalesRoute.TabIndex = 89;
            this.cbSalesRoute.Visible = false;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Location = new System.Drawing.Point(22, 233);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
            this.chkSalesRoute.TabIndex = 88;
            this.chkSalesRoute.Text = "";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.Visible = false;
            // 
            // cbBrand
            // 
            this.cbBrand.AllowDrop = true;
            this.cbBrand.AllowEmptyString = true;
            this.cbBrand.AllowNonListItem = false;
            this.cbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrand.AutoFocusToPreviousControl = true;
            this.cbBrand.AutoFoucsToNextControl = true;
            this.cbBrand.ControlCode = null;
            this.cbBrand.ControlValue = null;
            this.cbBrand.DisplayMember = "";
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.Location = new System.Drawing.Point(126, 136);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(268, 21);
            this.cbBrand.TabIndex = 85;
            this.cbBrand.ValueMember = "";
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.DisplayMember = "";
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.Location = new System.Drawing.Point(126, 159);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(268, 21);
            this.cbProduct.TabIndex = 87;
            this.cbProduct.ValueMember = "";
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.DisplayMember = "";
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(126, 112);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(268, 21);
            this.cbProductGroup.TabIndex = 83;
            this.cbProductGroup.ValueMember = "";
            // 
            // chkProduct
            // 
            this.chkProduct.AutoFoucsToNextControl = true;
            this.chkProduct.AutoSize = true;
            this.chkProduct.ControlCode = null;
            this.chkProduct.ControlValue = null;
            this.chkProduct.Location = new System.Drawing.Point(22, 163);
            this.chkProduct.Name = "chkProduct";
            this.chkProduct.Size = new System.Drawing.Size(63, 17);
            this.chkProduct.TabIndex = 86;
            this.chkProduct.Text = "";
            this.chkProduct.UseVisualStyleBackColor = true;
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Location = new System.Drawing.Point(22, 139);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(54, 17);
            this.chkBrand.TabIndex = 84;
            this.chkBrand.Text = "";
            this.chkBrand.UseVisualStyleBackColor = true;
            // 
            // chkProductGroup
            // 
            this.chkProductGroup.AutoFoucsToNextControl = true;
            this.chkProductGroup.AutoSize = true;
            this.chkProductGroup.ControlCode = null;
            this.chkProductGroup.ControlValue = null;
            this.chkProductGroup.Location = new System.Drawing.Point(22, 116);
            this.chkProductGroup.Name = "chkProductGroup";
            this.chkProductGroup.Size = new System.Drawing.Size(95, 17);
            this.chkProductGroup.TabIndex = 82;
            this.chkProductGroup.Text = "";
            this.chkProductGroup.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(216, 392);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 57;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(120, 394);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 56;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lineSep2
            // 
            this.lineSep2.Location = new System.Drawing.Point(-4, 371);
            this.lineSep2.Name = "lineSep2";
            this.lineSep2.Size = new System.Drawing.Size(419, 11);
            this.lineSep2.TabIndex = 104;
            this.lineSep2.TabStop = false;
            // 
            // frmPromotionalSalesRprtDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(412, 432);
            this.Controls.Add(this.lineSep2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.chkProductCode);
            this.Controls.Add(this.cbSections);
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.chkSection);
            this.Controls.Add(this.chkGroupCategory);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.ckbVoucherForm);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.chkWarehouse);
            this.Controls.Add(this.cbSalesman);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.chkProduct);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkProductGroup);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.KeyPreview = true;
            this.Name = "frmPromotionalSalesRprtDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmPromotionalSalesRprtDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        public ZenbeVia.Windows.Forms.TextBox txtProductCode;
        public ZenbeVia.Windows.Forms.CheckBox chkProductCode;
        private ZenleTo.SectionsCombo cbSections;
        private ZenleTo.GroupCategoryCombo cbGroupCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkSection;
        private ZenbeVia.Windows.Forms.CheckBox chkGroupCategory;
        public ZenleTo.FormTypeCombo cbFormType;
        public ZenbeVia.Windows.Forms.CheckBox ckbVoucherForm;
        public ZenleTo.WarehouseCombo cbWarehouse;
        public ZenbeVia.Windows.Forms.CheckBox chkWarehouse;
        public ZenleTo.EmployeeCombo cbSalesman;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        public ZenleTo.BrandCombo cbBrand;
        public ZenleTo.ProductCombo cbProduct;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkProduct;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGroup;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSep2;
    }
}
