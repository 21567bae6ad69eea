namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmPriceListDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPriceListDialog));
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbTaxCategory = new ZenleTo.TaxCategorycombo();
            this.chkTaxCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.cbProductCategory = new ZenleTo.ProductCategoryCombo();
            this.chkProductCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkItem = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.cbItem = new ZenleTo.ProductCombo();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(258, 228);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 10;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(344, 228);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 11;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-123, 203);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(625, 11);
            this.lineSeprator2.TabIndex = 55;
            this.lineSeprator2.TabStop = false;
            // 
            // chkProductGroup
            // 
            this.chkProductGroup.AutoFoucsToNextControl = true;
            this.chkProductGroup.AutoSize = true;
            this.chkProductGroup.ControlCode = null;
            this.chkProductGroup.ControlValue = null;
            this.chkProductGroup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProductGroup.IsValueChanged = false;
            this.chkProductGroup.Location = new System.Drawing.Point(13, 68);
            this.chkProductGroup.Name = "chkProductGroup";
            this.chkProductGroup.Size = new System.Drawing.Size(105, 19);
            this.chkProductGroup.TabIndex = 0;
            this.chkProductGroup.Text = "Product Group";
            this.chkProductGroup.UseVisualStyleBackColor = true;
            // 
            // cbTaxCategory
            // 
            this.cbTaxCategory.AllowDrop = true;
            this.cbTaxCategory.AllowEmptyString = false;
            this.cbTaxCategory.AllowNonListItem = false;
            this.cbTaxCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTaxCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTaxCategory.AutoFocusToPreviousControl = true;
            this.cbTaxCategory.AutoFoucsToNextControl = true;
            this.cbTaxCategory.ControlCode = null;
            this.cbTaxCategory.ControlValue = null;
            this.cbTaxCategory.DisplayMember = "TaxCategoryName";
            this.cbTaxCategory.FormattingEnabled = true;
            this.cbTaxCategory.HasControlKeyPressed = false;
            this.cbTaxCategory.IsValueChanged = false;
            this.cbTaxCategory.Location = new System.Drawing.Point(140, 175);
            this.cbTaxCategory.Name = "cbTaxCategory";
            this.cbTaxCategory.RefreshOnFocus = true;
            this.cbTaxCategory.Size = new System.Drawing.Size(269, 21);
            this.cbTaxCategory.TabIndex = 9;
            this.cbTaxCategory.ValueMember = "TaxCategoryID";
            this.cbTaxCategory.Visible = false;
            // 
            // chkTaxCategory
            // 
            this.chkTaxCategory.AutoFoucsToNextControl = true;
            this.chkTaxCategory.AutoSize = true;
            this.chkTaxCategory.ControlCode = null;
            this.chkTaxCategory.ControlValue = null;
            this.chkTaxCategory.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTaxCategory.IsValueChanged = false;
            this.chkTaxCategory.Location = new System.Drawing.Point(13, 176);
            this.chkTaxCategory.Name = "chkTaxCategory";
            this.chkTaxCategory.Size = new System.Drawing.Size(97, 19);
            this.chkTaxCategory.TabIndex = 8;
            this.chkTaxCategory.Text = "Tax Category";
            this.chkTaxCategory.UseVisualStyleBackColor = true;
            this.chkTaxCategory.Visible = false;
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
            this.cbProductGroup.DisplayMember = "ProductGroupName";
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(140, 67);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(269, 21);
            this.cbProductGroup.TabIndex = 1;
            this.cbProductGroup.ValueMember = "ProductGroupID";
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
            this.cbProductCategory.DisplayMember = "ProductCategoryName";
            this.cbProductCategory.FormattingEnabled = true;
            this.cbProductCategory.HasControlKeyPressed = false;
            this.cbProductCategory.IsValueChanged = false;
            this.cbProductCategory.Location = new System.Drawing.Point(140, 148);
            this.cbProductCategory.Name = "cbProductCategory";
            this.cbProductCategory.RefreshOnFocus = false;
            this.cbProductCategory.Size = new System.Drawing.Size(269, 21);
            this.cbProductCategory.TabIndex = 7;
            this.cbProductCategory.ValueMember = "ProductCategoryID";
            // 
            // chkProductCategory
            // 
            this.chkProductCategory.AutoFoucsToNextControl = true;
            this.chkProductCategory.AutoSize = true;
            this.chkProductCategory.ControlCode = null;
            this.chkProductCategory.ControlValue = null;
            this.chkProductCategory.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProductCategory.IsValueChanged = false;
            this.chkProductCategory.Location = new System.Drawing.Point(13, 149);
            this.chkProductCategory.Name = "chkProductCategory";
            this.chkProductCategory.Size = new System.Drawing.Size(119, 19);
            this.chkProductCategory.TabIndex = 6;
            this.chkProductCategory.Text = "Product Category";
            this.chkProductCategory.UseVisualStyleBackColor = true;
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBrand.IsValueChanged = false;
            this.chkBrand.Location = new System.Drawing.Point(13, 95);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(59, 19);
            this.chkBrand.TabIndex = 2;
            this.chkBrand.Text = "Brand";
            this.chkBrand.UseVisualStyleBackColor = true;
            // 
            // chkItem
            // 
            this.chkItem.AutoFoucsToNextControl = true;
            this.chkItem.AutoSize = true;
            this.chkItem.ControlCode = null;
            this.chkItem.ControlValue = null;
            this.chkItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkItem.IsValueChanged = false;
            this.chkItem.Location = new System.Drawing.Point(13, 122);
            this.chkItem.Name = "chkItem";
            this.chkItem.Size = new System.Drawing.Size(68, 19);
            this.chkItem.TabIndex = 4;
            this.chkItem.Text = "Product";
            this.chkItem.UseVisualStyleBackColor = true;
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
            this.cbBrand.DisplayMember = "BrandName";
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.IsValueChanged = false;
            this.cbBrand.Location = new System.Drawing.Point(140, 94);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(269, 21);
            this.cbBrand.TabIndex = 3;
            this.cbBrand.ValueMember = "BrandID";
            // 
            // cbItem
            // 
            this.cbItem.AllowDrop = true;
            this.cbItem.AllowEmptyString = false;
            this.cbItem.AllowNonListItem = false;
            this.cbItem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbItem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbItem.AutoFocusToPreviousControl = true;
            this.cbItem.AutoFoucsToNextControl = true;
            this.cbItem.ControlCode = null;
            this.cbItem.ControlValue = null;
            this.cbItem.DisplayMember = "ItemName";
            this.cbItem.FormattingEnabled = true;
            this.cbItem.HasControlKeyPressed = false;
            this.cbItem.IsValueChanged = false;
            this.cbItem.Location = new System.Drawing.Point(140, 121);
            this.cbItem.Name = "cbItem";
            this.cbItem.Size = new System.Drawing.Size(269, 21);
            this.cbItem.TabIndex = 5;
            this.cbItem.ValueMember = "ItemID";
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
            this.labelControl1.Size = new System.Drawing.Size(435, 52);
            this.labelControl1.TabIndex = 74;
            this.labelControl1.Text = "Price List";
            // 
            // frmPriceListDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 268);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cbItem);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbProductCategory);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.cbTaxCategory);
            this.Controls.Add(this.chkProductCategory);
            this.Controls.Add(this.chkTaxCategory);
            this.Controls.Add(this.chkItem);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkProductGroup);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPriceListDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Price List";
            this.Load += new System.EventHandler(this.frmPriceListDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenleTo.TaxCategorycombo cbTaxCategory;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenleTo.ProductCategoryCombo cbProductCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkTaxCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkProductCategory;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public ZenbeVia.Windows.Forms.CheckBox chkItem;
        public ZenleTo.BrandCombo cbBrand;
        public ZenleTo.ProductCombo cbItem;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
