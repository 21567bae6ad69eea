namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmItemwiseInventoryTransactionDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemwiseInventoryTransactionDialog));
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.chkcategorywise = new System.Windows.Forms.CheckBox();
            this.chkCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCategory = new ZenleTo.ProductCategoryCombo();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.chkLocation = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbLocation = new ZenleTo.LocationCombo();
            this.cbToWarehouse = new ZenleTo.WarehouseCombo();
            this.chkToWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbToBranch = new ZenleTo.BranchCombo();
            this.chkToBranch = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtProductCode = new ZenbeVia.Windows.Forms.TextBox();
            this.chkProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSections = new ZenleTo.SectionsCombo();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.chkSection = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkGroupCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSupplier = new ZenleTo.AccLedgerCombo();
            this.chkSupplier = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.chkParty = new ZenbeVia.Windows.Forms.CheckBox();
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
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Enabled = false;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(618, 43);
            this.lblTitle.TabIndex = 191;
            // 
            // chkcategorywise
            // 
            this.chkcategorywise.AutoSize = true;
            this.chkcategorywise.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkcategorywise.Location = new System.Drawing.Point(13, 475);
            this.chkcategorywise.Name = "chkcategorywise";
            this.chkcategorywise.Size = new System.Drawing.Size(161, 19);
            this.chkcategorywise.TabIndex = 198;
            this.chkcategorywise.UseVisualStyleBackColor = true;
            this.chkcategorywise.Visible = false;
            // 
            // chkCategory
            // 
            this.chkCategory.AutoFoucsToNextControl = true;
            this.chkCategory.AutoSize = true;
            this.chkCategory.ControlCode = null;
            this.chkCategory.ControlValue = null;
            this.chkCategory.IsValueChanged = false;
            this.chkCategory.Location = new System.Drawing.Point(38, 48);
            this.chkCategory.Name = "chkCategory";
            this.chkCategory.Size = new System.Drawing.Size(108, 17);
            this.chkCategory.TabIndex = 197;
            this.chkCategory.UseVisualStyleBackColor = true;
            this.chkCategory.Visible = false;
            this.chkCategory.CheckedChanged += new System.EventHandler(this.chkCategory_CheckedChanged);
            // 
            // cbCategory
            // 
            this.cbCategory.AllowDrop = true;
            this.cbCategory.AllowEmptyString = true;
            this.cbCategory.AllowNonListItem = false;
            this.cbCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCategory.AutoFocusToPreviousControl = true;
            this.cbCategory.AutoFoucsToNextControl = true;
            this.cbCategory.ControlCode = null;
            this.cbCategory.ControlValue = null;
            this.cbCategory.Enabled = false;
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.HasControlKeyPressed = false;
            this.cbCategory.IsValueChanged = false;
            this.cbCategory.Location = new System.Drawing.Point(153, 43);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.RefreshOnFocus = false;
            this.cbCategory.Size = new System.Drawing.Size(415, 21);
            this.cbCategory.TabIndex = 196;
            this.cbCategory.Visible = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(151, 429);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(139, 20);
            this.dtpToDate.TabIndex = 16;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(38, 432);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(56, 15);
            this.lblToDate.TabIndex = 195;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(151, 404);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(139, 20);
            this.dtpFromDate.TabIndex = 15;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(38, 406);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(71, 15);
            this.lblFromDate.TabIndex = 193;
            // 
            // chkLocation
            // 
            this.chkLocation.AutoFoucsToNextControl = true;
            this.chkLocation.AutoSize = true;
            this.chkLocation.ControlCode = null;
            this.chkLocation.ControlValue = null;
            this.chkLocation.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLocation.IsValueChanged = false;
            this.chkLocation.Location = new System.Drawing.Point(358, 380);
            this.chkLocation.Name = "chkLocation";
            this.chkLocation.Size = new System.Drawing.Size(73, 19);
            this.chkLocation.TabIndex = 96;
            this.chkLocation.UseVisualStyleBackColor = true;
            this.chkLocation.CheckedChanged += new System.EventHandler(this.chkLocation_CheckedChanged);
            // 
            // cbLocation
            // 
            this.cbLocation.AllowDrop = true;
            this.cbLocation.AllowEmptyString = true;
            this.cbLocation.AllowNonListItem = false;
            this.cbLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLocation.AutoFocusToPreviousControl = true;
            this.cbLocation.AutoFoucsToNextControl = true;
            this.cbLocation.ControlCode = null;
            this.cbLocation.ControlValue = null;
            this.cbLocation.Enabled = false;
            this.cbLocation.FormattingEnabled = true;
            this.cbLocation.HasControlKeyPressed = false;
            this.cbLocation.IsValueChanged = false;
            this.cbLocation.Location = new System.Drawing.Point(441, 378);
            this.cbLocation.Name = "cbLocation";
            this.cbLocation.RefreshOnFocus = false;
            this.cbLocation.Size = new System.Drawing.Size(91, 21);
            this.cbLocation.TabIndex = 14;
            // 
            // cbToWarehouse
            // 
            this.cbToWarehouse.AllowDrop = true;
            this.cbToWarehouse.AllowEmptyString = true;
            this.cbToWarehouse.AllowNonListItem = false;
            this.cbToWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbToWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbToWarehouse.AutoFocusToPreviousControl = true;
            this.cbToWarehouse.AutoFoucsToNextControl = true;
            this.cbToWarehouse.ControlCode = null;
            this.cbToWarehouse.ControlValue = null;
            this.cbToWarehouse.Enabled = false;
            this.cbToWarehouse.FormattingEnabled = true;
            this.cbToWarehouse.HasControlKeyPressed = false;
            this.cbToWarehouse.IsValueChanged = false;
            this.cbToWarehouse.Location = new System.Drawing.Point(153, 274);
            this.cbToWarehouse.Name = "cbToWarehouse";
            this.cbToWarehouse.RefreshOnFocus = false;
            this.cbToWarehouse.Size = new System.Drawing.Size(238, 21);
            this.cbToWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbToWarehouse.TabIndex = 9;
            // 
            // chkToWarehouse
            // 
            this.chkToWarehouse.AutoFoucsToNextControl = true;
            this.chkToWarehouse.AutoSize = true;
            this.chkToWarehouse.ControlCode = null;
            this.chkToWarehouse.ControlValue = null;
            this.chkToWarehouse.Enabled = false;
            this.chkToWarehouse.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkToWarehouse.IsValueChanged = false;
            this.chkToWarehouse.Location = new System.Drawing.Point(38, 276);
            this.chkToWarehouse.Name = "chkToWarehouse";
            this.chkToWarehouse.Size = new System.Drawing.Size(106, 19);
            this.chkToWarehouse.TabIndex = 93;
            this.chkToWarehouse.UseVisualStyleBackColor = true;
            this.chkToWarehouse.CheckedChanged += new System.EventHandler(this.chkToWarehouse_CheckedChanged);
            // 
            // cbToBranch
            // 
            this.cbToBranch.AllowDrop = true;
            this.cbToBranch.AllowEmptyString = false;
            this.cbToBranch.AllowNonListItem = false;
            this.cbToBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbToBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbToBranch.AutoFocusToPreviousControl = true;
            this.cbToBranch.AutoFoucsToNextControl = true;
            this.cbToBranch.ControlCode = null;
            this.cbToBranch.ControlValue = null;
            this.cbToBranch.Enabled = false;
            this.cbToBranch.FormattingEnabled = true;
            this.cbToBranch.HasControlKeyPressed = false;
            this.cbToBranch.IsValueChanged = false;
            this.cbToBranch.Location = new System.Drawing.Point(153, 248);
            this.cbToBranch.Name = "cbToBranch";
            this.cbToBranch.Size = new System.Drawing.Size(238, 21);
            this.cbToBranch.TabIndex = 8;
            // 
            // chkToBranch
            // 
            this.chkToBranch.AutoFoucsToNextControl = true;
            this.chkToBranch.AutoSize = true;
            this.chkToBranch.ControlCode = null;
            this.chkToBranch.ControlValue = null;
            this.chkToBranch.Enabled = false;
            this.chkToBranch.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkToBranch.IsValueChanged = false;
            this.chkToBranch.Location = new System.Drawing.Point(38, 250);
            this.chkToBranch.Name = "chkToBranch";
            this.chkToBranch.Size = new System.Drawing.Size(82, 19);
            this.chkToBranch.TabIndex = 91;
            this.chkToBranch.UseVisualStyleBackColor = true;
            this.chkToBranch.CheckedChanged += new System.EventHandler(this.chkToBranch_CheckedChanged);
            // 
            // txtProductCode
            // 
            this.txtProductCode.AllowEmptyString = true;
            this.txtProductCode.AutoFocusToPreviousControl = true;
            this.txtProductCode.AutoFoucsToNextControl = true;
            this.txtProductCode.ControlCode = null;
            this.txtProductCode.ControlValue = null;
            this.txtProductCode.Enabled = false;
            this.txtProductCode.EnableSpecialChar = true;
            this.txtProductCode.HideSelection = false;
            this.txtProductCode.IsValueChanged = false;
            this.txtProductCode.Location = new System.Drawing.Point(153, 171);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(238, 20);
            this.txtProductCode.TabIndex = 5;
            // 
            // chkProductCode
            // 
            this.chkProductCode.AutoFoucsToNextControl = true;
            this.chkProductCode.AutoSize = true;
            this.chkProductCode.ControlCode = null;
            this.chkProductCode.ControlValue = null;
            this.chkProductCode.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProductCode.IsValueChanged = false;
            this.chkProductCode.Location = new System.Drawing.Point(38, 173);
            this.chkProductCode.Name = "chkProductCode";
            this.chkProductCode.Size = new System.Drawing.Size(100, 19);
            this.chkProductCode.TabIndex = 85;
            this.chkProductCode.UseVisualStyleBackColor = true;
            this.chkProductCode.CheckedChanged += new System.EventHandler(this.chkProductCode_CheckedChanged);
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
            this.cbSections.Enabled = false;
            this.cbSections.FormattingEnabled = true;
            this.cbSections.HasControlKeyPressed = false;
            this.cbSections.IsValueChanged = false;
            this.cbSections.Location = new System.Drawing.Point(151, 378);
            this.cbSections.Name = "cbSections";
            this.cbSections.RefreshOnFocus = false;
            this.cbSections.Size = new System.Drawing.Size(183, 21);
            this.cbSections.TabIndex = 13;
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
            this.cbGroupCategory.Enabled = false;
            this.cbGroupCategory.FormattingEnabled = true;
            this.cbGroupCategory.HasControlKeyPressed = false;
            this.cbGroupCategory.IsValueChanged = false;
            this.cbGroupCategory.Location = new System.Drawing.Point(152, 352);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(289, 21);
            this.cbGroupCategory.TabIndex = 12;
            // 
            // chkSection
            // 
            this.chkSection.AutoFoucsToNextControl = true;
            this.chkSection.AutoSize = true;
            this.chkSection.ControlCode = null;
            this.chkSection.ControlValue = null;
            this.chkSection.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSection.IsValueChanged = false;
            this.chkSection.Location = new System.Drawing.Point(38, 380);
            this.chkSection.Name = "chkSection";
            this.chkSection.Size = new System.Drawing.Size(67, 19);
            this.chkSection.TabIndex = 82;
            this.chkSection.UseVisualStyleBackColor = true;
            this.chkSection.CheckedChanged += new System.EventHandler(this.chkSection_CheckedChanged);
            // 
            // chkGroupCategory
            // 
            this.chkGroupCategory.AutoFoucsToNextControl = true;
            this.chkGroupCategory.AutoSize = true;
            this.chkGroupCategory.ControlCode = null;
            this.chkGroupCategory.ControlValue = null;
            this.chkGroupCategory.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGroupCategory.IsValueChanged = false;
            this.chkGroupCategory.Location = new System.Drawing.Point(38, 354);
            this.chkGroupCategory.Name = "chkGroupCategory";
            this.chkGroupCategory.Size = new System.Drawing.Size(108, 19);
            this.chkGroupCategory.TabIndex = 81;
            this.chkGroupCategory.UseVisualStyleBackColor = true;
            this.chkGroupCategory.CheckedChanged += new System.EventHandler(this.chkGroupCategory_CheckedChanged);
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
            this.cbSupplier.Enabled = false;
            this.cbSupplier.FormattingEnabled = true;
            this.cbSupplier.HasControlKeyPressed = false;
            this.cbSupplier.IsValueChanged = false;
            this.cbSupplier.Location = new System.Drawing.Point(152, 326);
            this.cbSupplier.MaxDropDownItems = 15;
            this.cbSupplier.Name = "cbSupplier";
            this.cbSupplier.RefreshOnFocus = false;
            this.cbSupplier.Size = new System.Drawing.Size(416, 21);
            this.cbSupplier.TabIndex = 11;
            // 
            // chkSupplier
            // 
            this.chkSupplier.AutoFoucsToNextControl = true;
            this.chkSupplier.AutoSize = true;
            this.chkSupplier.ControlCode = null;
            this.chkSupplier.ControlValue = null;
            this.chkSupplier.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSupplier.IsValueChanged = false;
            this.chkSupplier.Location = new System.Drawing.Point(38, 326);
            this.chkSupplier.Name = "chkSupplier";
            this.chkSupplier.Size = new System.Drawing.Size(72, 19);
            this.chkSupplier.TabIndex = 79;
            this.chkSupplier.UseVisualStyleBackColor = true;
            this.chkSupplier.CheckedChanged += new System.EventHandler(this.chkSupplier_CheckedChanged);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.Enabled = false;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(152, 67);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = false;
            this.cbParty.Size = new System.Drawing.Size(416, 21);
            this.cbParty.TabIndex = 1;
            // 
            // chkParty
            // 
            this.chkParty.AutoFoucsToNextControl = true;
            this.chkParty.AutoSize = true;
            this.chkParty.ControlCode = null;
            this.chkParty.ControlValue = null;
            this.chkParty.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkParty.IsValueChanged = false;
            this.chkParty.Location = new System.Drawing.Point(38, 69);
            this.chkParty.Name = "chkParty";
            this.chkParty.Size = new System.Drawing.Size(53, 19);
            this.chkParty.TabIndex = 77;
            this.chkParty.UseVisualStyleBackColor = true;
            this.chkParty.CheckedChanged += new System.EventHandler(this.chkParty_CheckedChanged);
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
            this.cbWarehouse.Location = new System.Drawing.Point(152, 222);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(238, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 7;
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.AutoFoucsToNextControl = true;
            this.chkWarehouse.AutoSize = true;
            this.chkWarehouse.ControlCode = null;
            this.chkWarehouse.ControlValue = null;
            this.chkWarehouse.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWarehouse.IsValueChanged = false;
            this.chkWarehouse.Location = new System.Drawing.Point(38, 224);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.Size = new System.Drawing.Size(89, 19);
            this.chkWarehouse.TabIndex = 75;
            this.chkWarehouse.UseVisualStyleBackColor = true;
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
            this.cbSalesman.Location = new System.Drawing.Point(152, 196);
            this.cbSalesman.Name = "cbSalesman";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(238, 21);
            this.cbSalesman.TabIndex = 6;
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalesman.IsValueChanged = false;
            this.chkSalesman.Location = new System.Drawing.Point(38, 198);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(85, 19);
            this.chkSalesman.TabIndex = 73;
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
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(152, 300);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(238, 21);
            this.cbSalesRoute.TabIndex = 10;
            this.cbSalesRoute.Visible = false;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(38, 302);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(93, 19);
            this.chkSalesRoute.TabIndex = 71;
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
            this.cbBrand.Location = new System.Drawing.Point(152, 119);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(416, 21);
            this.cbBrand.TabIndex = 3;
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
            this.cbProduct.Location = new System.Drawing.Point(152, 145);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(416, 21);
            this.cbProduct.TabIndex = 4;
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
            this.cbProductGroup.Location = new System.Drawing.Point(152, 93);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(416, 21);
            this.cbProductGroup.TabIndex = 2;
            // 
            // chkProduct
            // 
            this.chkProduct.AutoFoucsToNextControl = true;
            this.chkProduct.AutoSize = true;
            this.chkProduct.ControlCode = null;
            this.chkProduct.ControlValue = null;
            this.chkProduct.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProduct.IsValueChanged = false;
            this.chkProduct.Location = new System.Drawing.Point(38, 147);
            this.chkProduct.Name = "chkProduct";
            this.chkProduct.Size = new System.Drawing.Size(68, 19);
            this.chkProduct.TabIndex = 69;
            this.chkProduct.UseVisualStyleBackColor = true;
            this.chkProduct.CheckedChanged += new System.EventHandler(this.chkProduct_CheckedChanged);
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBrand.IsValueChanged = false;
            this.chkBrand.Location = new System.Drawing.Point(38, 121);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(59, 19);
            this.chkBrand.TabIndex = 67;
            this.chkBrand.UseVisualStyleBackColor = true;
            this.chkBrand.CheckedChanged += new System.EventHandler(this.chkBrand_CheckedChanged);
            // 
            // chkProductGroup
            // 
            this.chkProductGroup.AutoFoucsToNextControl = true;
            this.chkProductGroup.AutoSize = true;
            this.chkProductGroup.ControlCode = null;
            this.chkProductGroup.ControlValue = null;
            this.chkProductGroup.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkProductGroup.IsValueChanged = false;
            this.chkProductGroup.Location = new System.Drawing.Point(38, 95);
            this.chkProductGroup.Name = "chkProductGroup";
            this.chkProductGroup.Size = new System.Drawing.Size(105, 19);
            this.chkProductGroup.TabIndex = 65;
            this.chkProductGroup.UseVisualStyleBackColor = true;
            this.chkProductGroup.CheckedChanged += new System.EventHandler(this.chkProductGroup_CheckedChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-10, 450);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(638, 11);
            this.lineSeprator2.TabIndex = 62;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(307, 470);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 18;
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
            this.btnShow.Location = new System.Drawing.Point(222, 470);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 17;
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmItemwiseInventoryTransactionDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 514);
            this.Controls.Add(this.chkcategorywise);
            this.Controls.Add(this.chkCategory);
            this.Controls.Add(this.cbCategory);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.chkLocation);
            this.Controls.Add(this.cbLocation);
            this.Controls.Add(this.cbToWarehouse);
            this.Controls.Add(this.chkToWarehouse);
            this.Controls.Add(this.cbToBranch);
            this.Controls.Add(this.chkToBranch);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.chkProductCode);
            this.Controls.Add(this.cbSections);
            this.Controls.Add(this.cbGroupCategory);
            this.Controls.Add(this.chkSection);
            this.Controls.Add(this.chkGroupCategory);
            this.Controls.Add(this.cbSupplier);
            this.Controls.Add(this.chkSupplier);
            this.Controls.Add(this.cbParty);
            this.Controls.Add(this.chkParty);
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
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmItemwiseInventoryTransactionDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmItemwiseInventoryTransactionDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenleTo.WarehouseCombo cbWarehouse;
        public ZenbeVia.Windows.Forms.CheckBox chkWarehouse;
        public ZenleTo.EmployeeCombo cbSalesman;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private ZenleTo.BrandCombo cbBrand;
        private ZenleTo.ProductCombo cbProduct;
        private ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkProduct;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGroup;
        public ZenleTo.AccLedgerCombo cbParty;
        public ZenbeVia.Windows.Forms.CheckBox chkParty;
        public ZenleTo.AccLedgerCombo cbSupplier;
        public ZenbeVia.Windows.Forms.CheckBox chkSupplier;
        private ZenleTo.SectionsCombo cbSections;
        private ZenleTo.GroupCategoryCombo cbGroupCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkSection;
        private ZenbeVia.Windows.Forms.CheckBox chkGroupCategory;
        public ZenbeVia.Windows.Forms.TextBox txtProductCode;
        public ZenbeVia.Windows.Forms.CheckBox chkProductCode;
        public ZenleTo.WarehouseCombo cbToWarehouse;
        public ZenbeVia.Windows.Forms.CheckBox chkToWarehouse;
        private ZenleTo.BranchCombo cbToBranch;
        public ZenbeVia.Windows.Forms.CheckBox chkToBranch;
        private ZenbeVia.Windows.Forms.CheckBox chkLocation;
        private ZenleTo.LocationCombo cbLocation;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        public ZenbeVia.Windows.Forms.CheckBox chkCategory;
        public ZenleTo.ProductCategoryCombo cbCategory;
        private System.Windows.Forms.CheckBox chkcategorywise;
    }
}
