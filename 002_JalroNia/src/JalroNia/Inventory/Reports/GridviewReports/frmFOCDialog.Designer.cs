using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmFOCDialog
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
            this.lineSep2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.pnlButtons = new ZenbeVia.Windows.Forms.Panel();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.chkWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesman = new ZenleTo.EmployeeCombo();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.chkProduct = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.lblTransType = new ZenbeVia.Windows.Forms.Label();
            this.cbTransactionType = new ZenbeVia.Windows.Forms.ComboBox();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lineSep2
            // 
            this.lineSep2.Location = new System.Drawing.Point(-17, 287);
            this.lineSep2.Name = "lineSep2";
            this.lineSep2.Size = new System.Drawing.Size(586, 11);
            this.lineSep2.TabIndex = 92;
            this.lineSep2.TabStop = false;
            // 
            // pnlButtons
            // 
            this.pnlButtons.ControlCode = null;
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnShow);
            this.pnlButtons.Location = new System.Drawing.Point(95, 305);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlButtons.Size = new System.Drawing.Size(298, 53);
            this.pnlButtons.TabIndex = 91;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(168, 14);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 57;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(71, 14);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 56;
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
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
            this.cbWarehouse.Enabled = false;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.IsValueChanged = false;
            this.cbWarehouse.Location = new System.Drawing.Point(133, 225);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(164, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 90;
            this.cbWarehouse.Visible = false;
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.AutoFoucsToNextControl = true;
            this.chkWarehouse.AutoSize = true;
            this.chkWarehouse.ControlCode = null;
            this.chkWarehouse.ControlValue = null;
            this.chkWarehouse.Font = new System.Drawing.Font(this.chkWarehouse.Font.FontFamily, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWarehouse.IsValueChanged = false;
            this.chkWarehouse.Location = new System.Drawing.Point(12, 225);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.Size = new System.Drawing.Size(96, 20);
            this.chkWarehouse.TabIndex = 89;
            this.chkWarehouse.UseVisualStyleBackColor = true;
            this.chkWarehouse.Visible = false;
            this.chkWarehouse.CheckedChanged += new System.EventHandler(this.chkWarehouse_CheckedChanged);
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
            this.cbSalesman.Enabled = false;
            this.cbSalesman.FormattingEnabled = true;
            this.cbSalesman.HasControlKeyPressed = false;
            this.cbSalesman.IsValueChanged = false;
            this.cbSalesman.Location = new System.Drawing.Point(133, 177);
            this.cbSalesman.Name = "cbSalesman";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(164, 21);
            this.cbSalesman.TabIndex = 88;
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
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(133, 201);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(164, 21);
            this.cbSalesRoute.TabIndex = 86;
            this.cbSalesRoute.Visible = false;
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.Font = new System.Drawing.Font(this.chkSalesman.Font.FontFamily, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalesman.IsValueChanged = false;
            this.chkSalesman.Location = new System.Drawing.Point(12, 177);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(90, 20);
            this.chkSalesman.TabIndex = 87;
            this.chkSalesman.UseVisualStyleBackColor = true;
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged_1);
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Font = new System.Drawing.Font(this.chkSalesRoute.Font.FontFamily, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(12, 201);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(100, 20);
            this.chkSalesRoute.TabIndex = 85;
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.Visible = false;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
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
            this.cbBrand.Enabled = false;
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.IsValueChanged = false;
            this.cbBrand.Location = new System.Drawing.Point(133, 129);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(345, 21);
            this.cbBrand.TabIndex = 78;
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
            this.cbProduct.Enabled = false;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.IsValueChanged = false;
            this.cbProduct.Location = new System.Drawing.Point(133, 153);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(345, 21);
            this.cbProduct.TabIndex = 80;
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
            this.cbProductGroup.Enabled = false;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.IsValueChanged = false;
            this.cbProductGroup.Location = new System.Drawing.Point(133, 105);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(345, 21);
            this.cbProductGroup.TabIndex = 76;
            // 
            // chkProduct
            // 
            this.chkProduct.AutoFoucsToNextControl = true;
            this.chkProduct.AutoSize = true;
            this.chkProduct.ControlCode = null;
            this.chkProduct.ControlValue = null;
            this.chkProduct.Font = new System.Drawing.Font(this.chkProduct.Font.FontFamily, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProduct.IsValueChanged = false;
            this.chkProduct.Location = new System.Drawing.Point(12, 154);
            this.chkProduct.Name = "chkProduct";
            this.chkProduct.Size = new System.Drawing.Size(72, 20);
            this.chkProduct.TabIndex = 79;
            this.chkProduct.UseVisualStyleBackColor = true;
            this.chkProduct.CheckedChanged += new System.EventHandler(this.chkProduct_CheckedChanged);
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Font = new System.Drawing.Font(this.chkBrand.Font.FontFamily, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBrand.IsValueChanged = false;
            this.chkBrand.Location = new System.Drawing.Point(12, 130);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(62, 20);
            this.chkBrand.TabIndex = 77;
            this.chkBrand.UseVisualStyleBackColor = true;
            this.chkBrand.CheckedChanged += new System.EventHandler(this.chkBrand_CheckedChanged);
            // 
            // chkProductGroup
            // 
            this.chkProductGroup.AutoFoucsToNextControl = true;
            this.chkProductGroup.AutoSize = true;
            this.chkProductGroup.ControlCode = null;
            this.chkProductGroup.ControlValue = null;
            this.chkProductGroup.Font = new System.Drawing.Font(this.chkProductGroup.Font.FontFamily, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProductGroup.IsValueChanged = false;
            this.chkProductGroup.Location = new System.Drawing.Point(12, 107);
            this.chkProductGroup.Name = "chkProductGroup";
            this.chkProductGroup.Size = new System.Drawing.Size(112, 20);
            this.chkProductGroup.TabIndex = 75;
            this.chkProductGroup.UseVisualStyleBackColor = true;
            this.chkProductGroup.CheckedChanged += new System.EventHandler(this.chkProductGroup_CheckedChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font(this.lblTitle.Font.FontFamily, 17F, System.Drawing.FontStyle.Bold);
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
            this.lblTitle.Size = new System.Drawing.Size(489, 48);
            this.lblTitle.TabIndex = 281;
            // 
            // lblTransType
            // 
            this.lblTransType.AutoSize = true;
            this.lblTransType.ControlCode = null;
            this.lblTransType.Font = new System.Drawing.Font(this.lblTransType.Font.FontFamily, 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransType.Location = new System.Drawing.Point(10, 258);
            this.lblTransType.Name = "lblTransType";
            this.lblTransType.Size = new System.Drawing.Size(119, 17);
            this.lblTransType.TabIndex = 287;
            // 
            // cbTransactionType
            // 
            this.cbTransactionType.AllowDrop = true;
            this.cbTransactionType.AllowEmptyString = true;
            this.cbTransactionType.AllowNonListItem = false;
            this.cbTransactionType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTransactionType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTransactionType.AutoFocusToPreviousControl = true;
            this.cbTransactionType.AutoFoucsToNextControl = true;
            this.cbTransactionType.ControlCode = null;
            this.cbTransactionType.ControlValue = null;
            this.cbTransactionType.Font = new System.Drawing.Font(this.cbTransactionType.Font.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTransactionType.FormattingEnabled = true;
            this.cbTransactionType.HasControlKeyPressed = false;
            this.cbTransactionType.IsValueChanged = false;
            this.cbTransactionType.Items.AddRange(new object[] {
            "1: " + VoucherTypes.JobInProcessText,
            "2: " + VoucherTypes.JobCompletedText});
            this.cbTransactionType.Location = new System.Drawing.Point(133, 255);
            this.cbTransactionType.Name = "cbTransactionType";
            this.cbTransactionType.Size = new System.Drawing.Size(197, 24);
            this.cbTransactionType.TabIndex = 286;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(133, 79);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(164, 20);
            this.dtpToDate.TabIndex = 283;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(133, 56);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(164, 20);
            this.dtpFromDate.TabIndex = 282;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Font = new System.Drawing.Font(this.lblToDate.Font.FontFamily, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(12, 82);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(62, 16);
            this.lblToDate.TabIndex = 285;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Font = new System.Drawing.Font(this.lblFromDate.Font.FontFamily, 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(12, 56);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(76, 16);
            this.lblFromDate.TabIndex = 284;
            // 
            // frmFOCDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 366);
            this.Controls.Add(this.lblTransType);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.cbTransactionType);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.lineSep2);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.chkWarehouse);
            this.Controls.Add(this.cbSalesman);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.chkProduct);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkProductGroup);
            this.Name = "frmFOCDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmFOCDialog_Load);
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSep2;
        private ZenbeVia.Windows.Forms.Panel pnlButtons;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenleTo.WarehouseCombo cbWarehouse;
        public ZenbeVia.Windows.Forms.CheckBox chkWarehouse;
        public ZenleTo.EmployeeCombo cbSalesman;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkProduct;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGroup;
        public ZenleTo.BrandCombo cbBrand;
        public ZenleTo.ProductCombo cbProduct;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.Label lblTransType;
        private ZenbeVia.Windows.Forms.ComboBox cbTransactionType;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
    }
}
