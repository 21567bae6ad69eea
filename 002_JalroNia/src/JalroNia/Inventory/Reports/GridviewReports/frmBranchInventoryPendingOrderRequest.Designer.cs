namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmBranchInventoryPendingOrderRequest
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranchInventoryPendingOrderRequest));
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.chkProductGp = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.chkProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkShowPendingOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(43, 4);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(338, 26);
            this.titleLabel1.TabIndex = 0;
            this.titleLabel1.Text = "Pending Sales Orders";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-14, 25);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(441, 11);
            this.lineSeprator1.TabIndex = 1;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-7, 179);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(441, 11);
            this.lineSeprator2.TabIndex = 2;
            this.lineSeprator2.TabStop = false;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(119, 194);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 3;
            this.btnShow.Tag = "";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(203, 194);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 4;
            this.btnClose.Tag = "";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.cbProductGroup.Location = new System.Drawing.Point(114, 118);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(297, 21);
            this.cbProductGroup.TabIndex = 81;
            // 
            // chkProductGp
            // 
            this.chkProductGp.AutoFoucsToNextControl = true;
            this.chkProductGp.AutoSize = true;
            this.chkProductGp.ControlCode = null;
            this.chkProductGp.ControlValue = null;
            this.chkProductGp.Location = new System.Drawing.Point(17, 120);
            this.chkProductGp.Name = "chkProductGp";
            this.chkProductGp.Size = new System.Drawing.Size(95, 17);
            this.chkProductGp.TabIndex = 79;
            this.chkProductGp.Text = "Product Group";
            this.chkProductGp.UseVisualStyleBackColor = true;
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
            this.cbProduct.Location = new System.Drawing.Point(114, 94);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(297, 21);
            this.cbProduct.TabIndex = 78;
            this.cbProduct.ValueMember = "";
            // 
            // chkProducts
            // 
            this.chkProducts.AutoFoucsToNextControl = true;
            this.chkProducts.AutoSize = true;
            this.chkProducts.ControlCode = null;
            this.chkProducts.ControlValue = null;
            this.chkProducts.Location = new System.Drawing.Point(17, 96);
            this.chkProducts.Name = "chkProducts";
            this.chkProducts.Size = new System.Drawing.Size(63, 17);
            this.chkProducts.TabIndex = 77;
            this.chkProducts.Text = "Products";
            this.chkProducts.UseVisualStyleBackColor = true;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(16, 65);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(52, 13);
            this.lblDateTo.TabIndex = 75;
            this.lblDateTo.Text = "To:";
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(16, 43);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(64, 13);
            this.lblDateFrom.TabIndex = 76;
            this.lblDateFrom.Text = "From:";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.AutoFoucsToNextControl = true;
            this.dtpDateTo.ControlCode = null;
            this.dtpDateTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(114, 65);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(118, 20);
            this.dtpDateTo.TabIndex = 74;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(113, 42);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(119, 20);
            this.dtpDateFrom.TabIndex = 73;
            // 
            // chkShowPendingOnly
            // 
            this.chkShowPendingOnly.AutoFoucsToNextControl = true;
            this.chkShowPendingOnly.AutoSize = true;
            this.chkShowPendingOnly.Checked = true;
            this.chkShowPendingOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPendingOnly.ControlCode = null;
            this.chkShowPendingOnly.ControlValue = null;
            this.chkShowPendingOnly.Location = new System.Drawing.Point(114, 156);
            this.chkShowPendingOnly.Name = "chkShowPendingOnly";
            this.chkShowPendingOnly.Size = new System.Drawing.Size(116, 17);
            this.chkShowPendingOnly.TabIndex = 82;
            this.chkShowPendingOnly.Text = "Order Balance > 0";
            this.chkShowPendingOnly.UseVisualStyleBackColor = true;
            // 
            // frmBranchInventoryPendingOrderRequest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 226);
            this.Controls.Add(this.chkShowPendingOnly);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.chkProductGp);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.chkProducts);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.titleLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBranchInventoryPendingOrderRequest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pending Sales Orders";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        public ZenleTo.ProductCombo cbProduct;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGp;
        public ZenbeVia.Windows.Forms.CheckBox chkProducts;
        public ZenbeVia.Windows.Forms.Label lblDateTo;
        public ZenbeVia.Windows.Forms.Label lblDateFrom;
        public ZenbeVia.Windows.Forms.CheckBox chkShowPendingOnly;
    }
}
