namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmExpiryReportDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExpiryReportDialog));
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.ckbSupplier = new ZenbeVia.Windows.Forms.CheckBox();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblAsOnDate = new ZenbeVia.Windows.Forms.Label();
            this.cbWareHouse = new ZenleTo.WarehouseCombo();
            this.chkWarehose = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.cbProductCategory = new ZenleTo.ProductCategoryCombo();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProduct = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbStockValueMethod = new ZenleTo.StockValueMethodCombo();
            this.SuspendLayout();
            // 
            // cbSupplier
            // 
            this.cbSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbSupplier.AllowDrop = true;
            this.cbSupplier.AllowEmptyString = true;
            this.cbSupplier.AllowNonListItem = false;
            this.cbSupplier.AutoFocusToPreviousControl = true;
            this.cbSupplier.AutoFoucsToNextControl = true;
            this.cbSupplier.ControlCode = null;
            this.cbSupplier.ControlValue = null;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.IsValueChanged = false;
            this.cbSupplier.Location = new System.Drawing.Point(137, 173);
            this.cbSupplier.MaxDropDownItems = 15;
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(287, 21);
            this.cbSupplier.TabIndex = 89;
            // 
            // ckbSupplier
            // 
            this.ckbSupplier.AutoFoucsToNextControl = true;
            this.ckbSupplier.AutoSize = true;
            this.ckbSupplier.ControlCode = null;
            this.ckbSupplier.ControlValue = null;
            this.ckbSupplier.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbSupplier.IsValueChanged = false;
            this.ckbSupplier.Location = new System.Drawing.Point(19, 174);
            this.ckbSupplier.Name = "ckbSupplier";
            this.ckbSupplier.Size = new System.Drawing.Size(72, 19);
            this.ckbSupplier.TabIndex = 88;
            this.ckbSupplier.UseVisualStyleBackColor = true;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(137, 221);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(109, 20);
            this.dtpFromDate.TabIndex = 86;
            // 
            // lblAsOnDate
            // 
            this.lblAsOnDate.AutoSize = true;
            this.lblAsOnDate.ControlCode = null;
            this.lblAsOnDate.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsOnDate.Location = new System.Drawing.Point(16, 224);
            this.lblAsOnDate.Name = "lblAsOnDate";
            this.lblAsOnDate.Size = new System.Drawing.Size(65, 15);
            this.lblAsOnDate.TabIndex = 85;
            // 
            // cbWareHouse
            // 
            this.cbWareHouse.AllowDrop = true;
            this.cbWareHouse.AllowEmptyString = true;
            this.cbWareHouse.AllowNonListItem = false;
            this.cbWareHouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWareHouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWareHouse.AutoFocusToPreviousControl = true;
            this.cbWareHouse.AutoFoucsToNextControl = true;
            this.cbWareHouse.ControlCode = null;
            this.cbWareHouse.ControlValue = null;
            this.cbWareHouse.FormattingEnabled = true;
            this.cbWareHouse.HasControlKeyPressed = false;
            this.cbWareHouse.IsValueChanged = false;
            this.cbWareHouse.Location = new System.Drawing.Point(137, 149);
            this.cbWareHouse.Name = "cbWareHouse";
            this.cbWareHouse.RefreshOnFocus = false;
            this.cbWareHouse.Size = new System.Drawing.Size(287, 21);
            this.cbWareHouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWareHouse.TabIndex = 84;
            // 
            // chkWarehose
            // 
            this.chkWarehose.AutoFoucsToNextControl = true;
            this.chkWarehose.AutoSize = true;
            this.chkWarehose.ControlCode = null;
            this.chkWarehose.ControlValue = null;
            this.chkWarehose.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWarehose.IsValueChanged = false;
            this.chkWarehose.Location = new System.Drawing.Point(19, 150);
            this.chkWarehose.Name = "chkWarehose";
            this.chkWarehose.Size = new System.Drawing.Size(89, 19);
            this.chkWarehose.TabIndex = 83;
            this.chkWarehose.UseVisualStyleBackColor = true;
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
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.IsValueChanged = false;
            this.cbBrand.Location = new System.Drawing.Point(137, 101);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(286, 21);
            this.cbBrand.TabIndex = 75;
            // 
            // cbProductCategory
            // 
            this.cbProductCategory.AllowDrop = true;
            this.cbProductCategory.AllowEmptyString = true;
            this.cbProductCategory.AllowNonListItem = false;
            this.cbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductCategory.AutoFocusToPreviousControl = true;
            this.cbProductCategory.AutoFoucsToNextControl = true;
            this.cbProductCategory.ControlCode = null;
            this.cbProductCategory.ControlValue = null;
            this.cbProductCategory.FormattingEnabled = true;
            this.cbProductCategory.HasControlKeyPressed = false;
            this.cbProductCategory.IsValueChanged = false;
            this.cbProductCategory.Location = new System.Drawing.Point(137, 125);
            this.cbProductCategory.Name = "cbProductCategory";
            this.cbProductCategory.RefreshOnFocus = false;
            this.cbProductCategory.Size = new System.Drawing.Size(286, 21);
            this.cbProductCategory.TabIndex = 77;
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
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.IsValueChanged = false;
            this.cbProduct.Location = new System.Drawing.Point(137, 77);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(286, 21);
            this.cbProduct.TabIndex = 73;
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
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(137, 53);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(286, 21);
            this.cbProductGroup.TabIndex = 71;
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBrand.IsValueChanged = false;
            this.chkBrand.Location = new System.Drawing.Point(19, 102);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(59, 19);
            this.chkBrand.TabIndex = 74;
            this.chkBrand.UseVisualStyleBackColor = true;
            // 
            // chkProductCategory
            // 
            this.chkProductCategory.AutoFoucsToNextControl = true;
            this.chkProductCategory.AutoSize = true;
            this.chkProductCategory.ControlCode = null;
            this.chkProductCategory.ControlValue = null;
            this.chkProductCategory.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProductCategory.IsValueChanged = false;
            this.chkProductCategory.Location = new System.Drawing.Point(19, 126);
            this.chkProductCategory.Name = "chkProductCategory";
            this.chkProductCategory.Size = new System.Drawing.Size(119, 19);
            this.chkProductCategory.TabIndex = 76;
            this.chkProductCategory.UseVisualStyleBackColor = true;
            // 
            // chkProduct
            // 
            this.chkProduct.AutoFoucsToNextControl = true;
            this.chkProduct.AutoSize = true;
            this.chkProduct.ControlCode = null;
            this.chkProduct.ControlValue = null;
            this.chkProduct.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProduct.IsValueChanged = false;
            this.chkProduct.Location = new System.Drawing.Point(19, 78);
            this.chkProduct.Name = "chkProduct";
            this.chkProduct.Size = new System.Drawing.Size(68, 19);
            this.chkProduct.TabIndex = 72;
            this.chkProduct.UseVisualStyleBackColor = true;
            // 
            // chkProductGroup
            // 
            this.chkProductGroup.AutoFoucsToNextControl = true;
            this.chkProductGroup.AutoSize = true;
            this.chkProductGroup.ControlCode = null;
            this.chkProductGroup.ControlValue = null;
            this.chkProductGroup.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProductGroup.IsValueChanged = false;
            this.chkProductGroup.Location = new System.Drawing.Point(19, 54);
            this.chkProductGroup.Name = "chkProductGroup";
            this.chkProductGroup.Size = new System.Drawing.Size(105, 19);
            this.chkProductGroup.TabIndex = 70;
            this.chkProductGroup.UseVisualStyleBackColor = true;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-63, 275);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(505, 11);
            this.lineSeprator2.TabIndex = 82;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(337, 294);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 79;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(253, 294);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 78;
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font(this.Font.FontFamily, 17F, System.Drawing.FontStyle.Bold);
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
            this.lblTitle.Size = new System.Drawing.Size(435, 43);
            this.lblTitle.TabIndex = 188;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(137, 244);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(109, 20);
            this.dtpToDate.TabIndex = 190;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 247);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 15);
            this.label1.TabIndex = 189;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(15, 200);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 15);
            this.label3.TabIndex = 192;
            // 
            // cbStockValueMethod
            // 
            this.cbStockValueMethod.AllowDrop = true;
            this.cbStockValueMethod.AllowEmptyString = true;
            this.cbStockValueMethod.AllowNonListItem = false;
            this.cbStockValueMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStockValueMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStockValueMethod.AutoFocusToPreviousControl = true;
            this.cbStockValueMethod.AutoFoucsToNextControl = true;
            this.cbStockValueMethod.ControlCode = null;
            this.cbStockValueMethod.ControlValue = null;
            this.cbStockValueMethod.FormattingEnabled = true;
            this.cbStockValueMethod.HasControlKeyPressed = false;
            this.cbStockValueMethod.IsValueChanged = false;
            this.cbStockValueMethod.Location = new System.Drawing.Point(137, 197);
            this.cbStockValueMethod.Name = "cbStockValueMethod";
            this.cbStockValueMethod.RefreshOnFocus = false;
            this.cbStockValueMethod.Size = new System.Drawing.Size(287, 21);
            this.cbStockValueMethod.TabIndex = 191;
            // 
            // frmExpiryReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 334);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbStockValueMethod);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(this.ckbSupplier);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblAsOnDate);
            this.Controls.Add(this.cbWareHouse);
            this.Controls.Add(this.chkWarehose);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbProductCategory);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkProductCategory);
            this.Controls.Add(this.chkProduct);
            this.Controls.Add(this.chkProductGroup);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.KeyPreview = true;
            this.Name = "frmExpiryReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.CheckBox chkSection;
        private ZenleTo.AccLedgerCombo cbSupplier;
        private ZenbeVia.Windows.Forms.CheckBox ckbSupplier;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblAsOnDate;
        private ZenleTo.WarehouseCombo cbWareHouse;
        private ZenbeVia.Windows.Forms.CheckBox chkWarehose;
        private ZenleTo.BrandCombo cbBrand;
        private ZenleTo.ProductCategoryCombo cbProductCategory;
        private ZenleTo.ProductCombo cbProduct;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public ZenbeVia.Windows.Forms.CheckBox chkProductCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkProduct;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGroup;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label3;
        public ZenleTo.StockValueMethodCombo cbStockValueMethod;
    }
}
