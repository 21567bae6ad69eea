namespace JalroNia.Inventory.Masters
{
    partial class frmItemsGlobal
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemsGlobal));
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnUpdatePrice = new ZenbeVia.Windows.Forms.Button();
            this.btnEdit = new ZenbeVia.Windows.Forms.EditButton();
            this.btnFlavor = new ZenbeVia.Windows.Forms.Button();
            this.chkFlavor = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMultiBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcodeForEdit = new ZenbeVia.Windows.Forms.TextBox();
            this.btnBarcode = new ZenbeVia.Windows.Forms.Button();
            this.btnPLUExport = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox4 = new ZenbeVia.Windows.Forms.GroupBox();
            this.cbSection = new ZenleTo.SectionsCombo();
            this.label32 = new ZenbeVia.Windows.Forms.Label();
            this.cbGroupCategory = new ZenleTo.GroupCategoryCombo();
            this.label33 = new ZenbeVia.Windows.Forms.Label();
            this.txtSecondName = new ZenbeVia.Windows.Forms.ArabicTextBox();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.cbCategory = new ZenleTo.ProductCategoryCombo();
            this.lblCategory = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.txtManualBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.cbBatchCriteria = new ZenleTo.BatchCriteriaCombo();
            this.btnTaxCategory = new ZenbeVia.Windows.Forms.Button();
            this.txtMrp = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblMrp = new ZenbeVia.Windows.Forms.Label();
            this.btnLoadProducts = new ZenbeVia.Windows.Forms.Button();
            this.cbDefaultSupplier = new ZenleTo.AccLedgerCombo();
            this.txtMarkupPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblMarkupPerc = new ZenbeVia.Windows.Forms.Label();
            this.btnKitRawmaterials = new ZenbeVia.Windows.Forms.Button();
            this.txtUnitQty = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label49 = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.ckbIsWeighingScale = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbTaxCategory = new ZenleTo.TaxCategorycombo();
            this.btnCreateNew = new ZenbeVia.Windows.Forms.Button();
            this.chkBatchCriteria = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMultiRate = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMannualBarcodeGenerate = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMultiUnit = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtAvgCost = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtMinSalesPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblAvgCost = new ZenbeVia.Windows.Forms.Label();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.lblSecondName = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultSupplier = new ZenbeVia.Windows.Forms.Label();
            this.label40 = new ZenbeVia.Windows.Forms.Label();
            this.label39 = new ZenbeVia.Windows.Forms.Label();
            this.label38 = new ZenbeVia.Windows.Forms.Label();
            this.btnItemGroup = new ZenbeVia.Windows.Forms.Button();
            this.chkDetails = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtDisplayCost = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSalesPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPurPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtStock = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtOpStock = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblDisplayCost = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.lblStock = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.btnUnit = new ZenbeVia.Windows.Forms.Button();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.cbItemName = new ZenleTo.ProductCombo();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.cbItemGroup = new ZenleTo.ProductGroupCombo();
            this.chkManual = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblitemtype = new ZenbeVia.Windows.Forms.Label();
            this.cbItemType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblItemCode = new ZenbeVia.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel3 = new ZenbeVia.Windows.Forms.Panel();
            this.dgvSearch = new ZenbeVia.Windows.Forms.DataGridView();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.chkInActiveItem = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDummy = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnBatch = new ZenbeVia.Windows.Forms.Button();
            this.btnShow = new ZenbeVia.Windows.Forms.Button();
            this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.cbSearchItem = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblSearchWith = new ZenbeVia.Windows.Forms.Label();
            this.tabpromotion = new System.Windows.Forms.TabPage();
            this.label61 = new ZenbeVia.Windows.Forms.Label();
            this.dgvSchemes = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnSchemes = new ZenbeVia.Windows.Forms.Button();
            this.lblSchemes = new ZenbeVia.Windows.Forms.Label();
            this.tabreOrder = new System.Windows.Forms.TabPage();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.comboBox1 = new ZenbeVia.Windows.Forms.ComboBox();
            this.numericTextBox1 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.numericTextBox2 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label55 = new ZenbeVia.Windows.Forms.Label();
            this.label78 = new ZenbeVia.Windows.Forms.Label();
            this.txtReOrderLevel = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkPOFrequency = new ZenbeVia.Windows.Forms.CheckBox();
            this.numericTextBox3 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.numericTextBox4 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnPOFrequency = new ZenbeVia.Windows.Forms.Button();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.numericTextBox5 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.label76 = new ZenbeVia.Windows.Forms.Label();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.numericTextBox6 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label56 = new ZenbeVia.Windows.Forms.Label();
            this.tabSuppliers = new System.Windows.Forms.TabPage();
            this.PanelSuppliers = new System.Windows.Forms.Panel();
            this.txtSupplierCode = new ZenbeVia.Windows.Forms.TextBox();
            this.dgvSuppliers = new ZenbeVia.Windows.Forms.DataGridView();
            this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierLedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Supplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReferenceCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveSupplierReference = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnAddSupplierRefereence = new ZenbeVia.Windows.Forms.Button();
            this.cbProductSupplier = new ZenleTo.AccLedgerCombo();
            this.txtSupplierProductReferenceCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label50 = new ZenbeVia.Windows.Forms.Label();
            this.label52 = new ZenbeVia.Windows.Forms.Label();
            this.label51 = new ZenbeVia.Windows.Forms.Label();
            this.tabStock = new System.Windows.Forms.TabPage();
            this.pnlWarehousewiseStock = new ZenbeVia.Windows.Forms.Panel();
            this.dgvWarehouseWiseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnWarehouseSingleShort = new ZenbeVia.Windows.Forms.Button();
            this.btnShowStock = new ZenbeVia.Windows.Forms.Button();
            this.cbWarehouse_Stock = new ZenleTo.WarehouseCombo();
            this.chkWarehouseStk = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.tabTotalPurchase = new System.Windows.Forms.TabPage();
            this.dgvPurchase = new ZenbeVia.Windows.Forms.DataGridView();
            this.tabTotalSales = new System.Windows.Forms.TabPage();
            this.dgvSales = new ZenbeVia.Windows.Forms.DataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.PanelOthers = new System.Windows.Forms.Panel();
            this.chkShowDisplayCost = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCalculateMarkup = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnPOSFastMovingitem = new ZenbeVia.Windows.Forms.Button();
            this.chkBlockConverttoUppercase = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowProductDetailsAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProductDuplicationMsg = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnPriceEditor = new ZenbeVia.Windows.Forms.Button();
            this.btnChangeAutoBarcode = new ZenbeVia.Windows.Forms.Button();
            this.tabImage = new System.Windows.Forms.TabPage();
            this.panel4 = new ZenbeVia.Windows.Forms.Panel();
            this.llnkwebcam = new ZenbeVia.Windows.Forms.LinkLabel();
            this.itemimage = new ZenbeVia.Windows.Forms.PictureBox();
            this.upload = new ZenbeVia.Windows.Forms.LinkLabel();
            this.btnSaveImage = new ZenbeVia.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lnkWebCam = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lnkUploadPhoto = new ZenbeVia.Windows.Forms.LinkLabel();
            this.tpMultiRate = new System.Windows.Forms.TabPage();
            this.Panelmulti = new ZenbeVia.Windows.Forms.Panel();
            this.txtData = new System.Windows.Forms.TextBox();
            this.dgvMRates = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceCategory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesDiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchaseRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProfitAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRRemoveLine = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tpMultiUnits = new System.Windows.Forms.TabPage();
            this.gpUnits = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnMultiUnitsAdd = new ZenbeVia.Windows.Forms.Button();
            this.txtMUDescriptionFL = new ZenbeVia.Windows.Forms.TextBox();
            this.label86 = new ZenbeVia.Windows.Forms.Label();
            this.groupBox3 = new ZenbeVia.Windows.Forms.GroupBox();
            this.panlMultiBarcode = new ZenbeVia.Windows.Forms.Panel();
            this.dgvMultiBarcode = new ZenbeVia.Windows.Forms.DataGridView();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new ZenbeVia.Windows.Forms.Panel();
            this.MultiBarcode = new ZenbeVia.Windows.Forms.CloseButton();
            this.saveButtonMultiBarcode = new ZenbeVia.Windows.Forms.SaveButton();
            this.txtMSP2 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.dgvMultiUnits = new ZenbeVia.Windows.Forms.DataGridView();
            this.UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MultiUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MultiFactor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Packing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Barcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MuMRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MuMSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescriptionFL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MulGP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MulMD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BC = new System.Windows.Forms.DataGridViewButtonColumn();
            this.MultiBarcodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GatePass = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.X = new System.Windows.Forms.DataGridViewLinkColumn();
            this.label41 = new ZenbeVia.Windows.Forms.Label();
            this.txtMRP2 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtSalesPrice2 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label35 = new ZenbeVia.Windows.Forms.Label();
            this.txtUnit2 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblUnit2 = new ZenbeVia.Windows.Forms.Label();
            this.lblMultiFL = new ZenbeVia.Windows.Forms.Label();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.txtMUDescription = new ZenbeVia.Windows.Forms.TextBox();
            this.txtBarcode2 = new ZenbeVia.Windows.Forms.TextBox();
            this.cbUnit2 = new ZenleTo.UnitCombo();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.txtMultiMU = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label83 = new ZenbeVia.Windows.Forms.Label();
            this.groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
            this.label31 = new ZenbeVia.Windows.Forms.Label();
            this.cbDefReportUnit = new ZenleTo.UnitCombo();
            this.label30 = new ZenbeVia.Windows.Forms.Label();
            this.cbDefPurchaseUnit = new ZenleTo.UnitCombo();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.cbDefSalesUnit = new ZenleTo.UnitCombo();
            this.tpDetails = new System.Windows.Forms.TabPage();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.pnlBatch = new ZenbeVia.Windows.Forms.Panel();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.txtUnit = new ZenbeVia.Windows.Forms.TextBox();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.lblUnit = new ZenbeVia.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkGatepass = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFinishedGoods = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCanSell = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkHold = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCanPurchase = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRawMaterial = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkIsActive = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblNetWt = new ZenbeVia.Windows.Forms.Label();
            this.txtNetWt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbLocation = new ZenleTo.LocationCombo();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.dtpMnfDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.txtAutoBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpExpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtSpecification = new ZenbeVia.Windows.Forms.TextBox();
            this.txtReOrderQty = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.lblreorderqty = new ZenbeVia.Windows.Forms.Label();
            this.btnManufacture = new ZenbeVia.Windows.Forms.Button();
            this.lblStockMin = new ZenbeVia.Windows.Forms.Label();
            this.btnGodown = new ZenbeVia.Windows.Forms.Button();
            this.txtMaximumStock = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtMinimumStock = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtitemaliasname = new ZenbeVia.Windows.Forms.TextBox();
            this.lblaliasname = new ZenbeVia.Windows.Forms.Label();
            this.txtHsnCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtCommodity = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCommodity = new ZenbeVia.Windows.Forms.Label();
            this.cbBrands = new ZenleTo.BrandCombo();
            this.lblBrand = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.txtBatch = new ZenbeVia.Windows.Forms.TextBox();
            this.cbWarehouseCombo = new ZenleTo.WarehouseCombo();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.dgvBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.tabItems = new ZenbeVia.Windows.Forms.TabControl();
            this.tabnutritionfacts = new System.Windows.Forms.TabPage();
            this.panel6 = new ZenbeVia.Windows.Forms.Panel();
            this.dgvNutrition = new ZenbeVia.Windows.Forms.DataGridView();
            this.Nutrients = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ValuePerServing = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnAddNutrients = new ZenbeVia.Windows.Forms.Button();
            this.cbNutrients = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtNurtrientsPerc = new ZenbeVia.Windows.Forms.TextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearch)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabpromotion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemes)).BeginInit();
            this.tabreOrder.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabSuppliers.SuspendLayout();
            this.PanelSuppliers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSuppliers)).BeginInit();
            this.tabStock.SuspendLayout();
            this.pnlWarehousewiseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseWiseStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStock)).BeginInit();
            this.tabTotalPurchase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchase)).BeginInit();
            this.tabTotalSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSales)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.PanelOthers.SuspendLayout();
            this.tabImage.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.itemimage)).BeginInit();
            this.tpMultiRate.SuspendLayout();
            this.Panelmulti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMRates)).BeginInit();
            this.tpMultiUnits.SuspendLayout();
            this.gpUnits.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panlMultiBarcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiBarcode)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMultiUnits)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tpDetails.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pnlBatch.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatches)).BeginInit();
            this.tabItems.SuspendLayout();
            this.tabnutritionfacts.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNutrition)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(266, 650);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 16;
            this.btnSave.Tag = "saves the data.";
            this.btnSave.Text = "S&ave";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnUpdatePrice
            // 
            this.btnUpdatePrice.ButtonValue = null;
            this.btnUpdatePrice.ControlCode = null;
            this.btnUpdatePrice.Location = new System.Drawing.Point(320, 650);
            this.btnUpdatePrice.Name = "btnUpdatePrice";
            this.btnUpdatePrice.Size = new System.Drawing.Size(92, 28);
            this.btnUpdatePrice.TabIndex = 435;
            this.btnUpdatePrice.TabStop = false;
            this.btnUpdatePrice.Text = "Update Price";
            this.btnUpdatePrice.UseVisualStyleBackColor = true;
            this.btnUpdatePrice.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(167, 650);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(80, 28);
            this.btnEdit.TabIndex = 393;
            this.btnEdit.Tag = "edit all the data available in the grid.";
            this.btnEdit.Text = "&Edit";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnFlavor
            // 
            this.btnFlavor.ButtonValue = null;
            this.btnFlavor.ControlCode = null;
            this.btnFlavor.Location = new System.Drawing.Point(646, 650);
            this.btnFlavor.Name = "btnFlavor";
            this.btnFlavor.Size = new System.Drawing.Size(89, 28);
            this.btnFlavor.TabIndex = 434;
            this.btnFlavor.TabStop = false;
            this.btnFlavor.Text = "Flavor";
            this.btnFlavor.UseVisualStyleBackColor = true;
            this.btnFlavor.Visible = false;
            this.btnFlavor.Click += new System.EventHandler(this.btnFlavor_Click);
            // 
            // chkFlavor
            // 
            this.chkFlavor.AutoFoucsToNextControl = true;
            this.chkFlavor.AutoSize = true;
            this.chkFlavor.ControlCode = null;
            this.chkFlavor.ControlValue = null;
            this.chkFlavor.IsValueChanged = false;
            this.chkFlavor.Location = new System.Drawing.Point(593, 655);
            this.chkFlavor.Name = "chkFlavor";
            this.chkFlavor.Size = new System.Drawing.Size(46, 18);
            this.chkFlavor.TabIndex = 433;
            this.chkFlavor.Text = "Fla&vor";
            this.chkFlavor.UseVisualStyleBackColor = true;
            // 
            // chkMultiBarcode
            // 
            this.chkMultiBarcode.AutoFoucsToNextControl = true;
            this.chkMultiBarcode.AutoSize = true;
            this.chkMultiBarcode.ControlCode = null;
            this.chkMultiBarcode.ControlValue = null;
            this.chkMultiBarcode.IsValueChanged = false;
            this.chkMultiBarcode.Location = new System.Drawing.Point(9, 655);
            this.chkMultiBarcode.Name = "chkMultiBarcode";
            this.chkMultiBarcode.Size = new System.Drawing.Size(42, 18);
            this.chkMultiBarcode.TabIndex = 432;
            this.chkMultiBarcode.Text = "MBRC";
            this.chkMultiBarcode.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(652, 9);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(51, 14);
            this.label36.TabIndex = 431;
            this.label36.Text = " Barcode :";
            // 
            // txtBarcodeForEdit
            // 
            this.txtBarcodeForEdit.AllowEmptyString = true;
            this.txtBarcodeForEdit.AutoFocusToPreviousControl = true;
            this.txtBarcodeForEdit.AutoFoucsToNextControl = false;
            this.txtBarcodeForEdit.ControlCode = null;
            this.txtBarcodeForEdit.ControlValue = null;
            this.txtBarcodeForEdit.EnableSpecialChar = true;
            this.txtBarcodeForEdit.HideSelection = false;
            this.txtBarcodeForEdit.IsValueChanged = false;
            this.txtBarcodeForEdit.Location = new System.Drawing.Point(710, 6);
            this.txtBarcodeForEdit.Name = "txtBarcodeForEdit";
            this.txtBarcodeForEdit.Size = new System.Drawing.Size(122, 22);
            this.txtBarcodeForEdit.TabIndex = 430;
            this.txtBarcodeForEdit.TabStop = false;
            this.txtBarcodeForEdit.TextChanged += new System.EventHandler(this.txtBarcodeForEdit_TextChanged);
            this.txtBarcodeForEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcodeForEdit_KeyDown);
            // 
            // btnBarcode
            // 
            this.btnBarcode.ButtonValue = null;
            this.btnBarcode.ControlCode = null;
            this.btnBarcode.Location = new System.Drawing.Point(52, 650);
            this.btnBarcode.Name = "btnBarcode";
            this.btnBarcode.Size = new System.Drawing.Size(110, 28);
            this.btnBarcode.TabIndex = 201;
            this.btnBarcode.TabStop = false;
            this.btnBarcode.Text = "Genrate Barcode";
            this.btnBarcode.UseVisualStyleBackColor = true;
            this.btnBarcode.Visible = false;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // btnPLUExport
            // 
            this.btnPLUExport.ButtonValue = null;
            this.btnPLUExport.ControlCode = null;
            this.btnPLUExport.Location = new System.Drawing.Point(736, 650);
            this.btnPLUExport.Name = "btnPLUExport";
            this.btnPLUExport.Size = new System.Drawing.Size(84, 28);
            this.btnPLUExport.TabIndex = 200;
            this.btnPLUExport.TabStop = false;
            this.btnPLUExport.Text = "Generat&e";
            this.btnPLUExport.UseVisualStyleBackColor = true;
            this.btnPLUExport.Visible = false;
            this.btnPLUExport.Click += new System.EventHandler(this.btnPLUExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(507, 650);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 37;
            this.btnClose.Tag = "click to close the screen";
            this.btnClose.Text = "&Close";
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
            this.btnClear.Location = new System.Drawing.Point(421, 650);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 36;
            this.btnClear.Tag = "click to clear the screen";
            this.btnClear.Text = "C&lear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.ShowAlways = true;
            // 
            // groupBox4
            // 
            this.groupBox4.ControlCode = null;
            this.groupBox4.Controls.Add(this.txtSecondName);
            this.groupBox4.Controls.Add(this.cbSection);
            this.groupBox4.Controls.Add(this.label32);
            this.groupBox4.Controls.Add(this.cbGroupCategory);
            this.groupBox4.Controls.Add(this.label33);
            this.groupBox4.Controls.Add(this.button1);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.cbCategory);
            this.groupBox4.Controls.Add(this.lblCategory);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.lblName);
            this.groupBox4.Controls.Add(this.txtManualBarcode);
            this.groupBox4.Controls.Add(this.cbBatchCriteria);
            this.groupBox4.Controls.Add(this.btnTaxCategory);
            this.groupBox4.Controls.Add(this.txtMrp);
            this.groupBox4.Controls.Add(this.lblMrp);
            this.groupBox4.Controls.Add(this.btnLoadProducts);
            this.groupBox4.Controls.Add(this.cbDefaultSupplier);
            this.groupBox4.Controls.Add(this.txtMarkupPerc);
            this.groupBox4.Controls.Add(this.lblMarkupPerc);
            this.groupBox4.Controls.Add(this.btnKitRawmaterials);
            this.groupBox4.Controls.Add(this.txtUnitQty);
            this.groupBox4.Controls.Add(this.label49);
            this.groupBox4.Controls.Add(this.label10);
            this.groupBox4.Controls.Add(this.ckbIsWeighingScale);
            this.groupBox4.Controls.Add(this.cbTaxCategory);
            this.groupBox4.Controls.Add(this.btnCreateNew);
            this.groupBox4.Controls.Add(this.chkBatchCriteria);
            this.groupBox4.Controls.Add(this.chkMultiRate);
            this.groupBox4.Controls.Add(this.chkMannualBarcodeGenerate);
            this.groupBox4.Controls.Add(this.chkMultiUnit);
            this.groupBox4.Controls.Add(this.txtAvgCost);
            this.groupBox4.Controls.Add(this.txtMinSalesPrice);
            this.groupBox4.Controls.Add(this.lblAvgCost);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.lblSecondName);
            this.groupBox4.Controls.Add(this.lblDefaultSupplier);
            this.groupBox4.Controls.Add(this.label40);
            this.groupBox4.Controls.Add(this.label39);
            this.groupBox4.Controls.Add(this.label38);
            this.groupBox4.Controls.Add(this.btnItemGroup);
            this.groupBox4.Controls.Add(this.chkDetails);
            this.groupBox4.Controls.Add(this.txtDisplayCost);
            this.groupBox4.Controls.Add(this.txtSalesPrice);
            this.groupBox4.Controls.Add(this.txtPurPrice);
            this.groupBox4.Controls.Add(this.txtStock);
            this.groupBox4.Controls.Add(this.txtOpStock);
            this.groupBox4.Controls.Add(this.lblDisplayCost);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.lblStock);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.btnUnit);
            this.groupBox4.Controls.Add(this.cbUnit);
            this.groupBox4.Controls.Add(this.cbItemName);
            this.groupBox4.Controls.Add(this.btnRefresh);
            this.groupBox4.Controls.Add(this.cbItemGroup);
            this.groupBox4.Controls.Add(this.chkManual);
            this.groupBox4.Controls.Add(this.txtCode);
            this.groupBox4.Controls.Add(this.lblitemtype);
            this.groupBox4.Controls.Add(this.cbItemType);
            this.groupBox4.Controls.Add(this.lblItemCode);
            this.groupBox4.Location = new System.Drawing.Point(7, 34);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(867, 233);
            this.groupBox4.TabIndex = 436;
            this.groupBox4.TabStop = false;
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
            this.cbSection.Enabled = false;
            this.cbSection.FormattingEnabled = true;
            this.cbSection.HasControlKeyPressed = false;
            this.cbSection.IsValueChanged = false;
            this.cbSection.Location = new System.Drawing.Point(128, 131);
            this.cbSection.Name = "cbSection";
            this.cbSection.RefreshOnFocus = false;
            this.cbSection.Size = new System.Drawing.Size(226, 22);
            this.cbSection.TabIndex = 505;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(21, 133);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(48, 15);
            this.label32.TabIndex = 507;
            this.label32.Tag = "";
            this.label32.Text = "Section";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cbGroupCategory.Location = new System.Drawing.Point(128, 107);
            this.cbGroupCategory.Name = "cbGroupCategory";
            this.cbGroupCategory.RefreshOnFocus = false;
            this.cbGroupCategory.Size = new System.Drawing.Size(305, 22);
            this.cbGroupCategory.TabIndex = 504;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(21, 111);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(93, 15);
            this.label33.TabIndex = 506;
            this.label33.Tag = "";
            this.label33.Text = "Group Category";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSecondName
            // 
            this.txtSecondName.AllowEmptyString = true;
            this.txtSecondName.AutoFocusToPreviousControl = true;
            this.txtSecondName.AutoFoucsToNextControl = true;
            this.txtSecondName.ControlCode = null;
            this.txtSecondName.ControlValue = null;
            this.txtSecondName.Enabled = false;
            this.txtSecondName.EnableSpecialChar = true;
            this.txtSecondName.HideSelection = false;
            this.txtSecondName.IsValueChanged = false;
            this.txtSecondName.Location = new System.Drawing.Point(574, 123);
            this.txtSecondName.MaxLength = 100;
            this.txtSecondName.Name = "txtSecondName";
            this.txtSecondName.Size = new System.Drawing.Size(249, 22);
            this.txtSecondName.TabIndex = 462;
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.button1.Image = global::JalroNia.Properties.Resources.Refresh2;
            this.button1.Location = new System.Drawing.Point(359, 60);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(22, 22);
            this.button1.TabIndex = 503;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(6, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 16);
            this.label15.TabIndex = 502;
            this.label15.Text = "*";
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
            this.cbCategory.FormattingEnabled = true;
            this.cbCategory.HasControlKeyPressed = false;
            this.cbCategory.IsValueChanged = false;
            this.cbCategory.Location = new System.Drawing.Point(128, 59);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.RefreshOnFocus = false;
            this.cbCategory.Size = new System.Drawing.Size(226, 22);
            this.cbCategory.TabIndex = 56;
            this.cbCategory.SelectedIndexChanged += new System.EventHandler(this.cbCategory_SelectedIndexChanged);
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.ControlCode = null;
            this.lblCategory.Location = new System.Drawing.Point(21, 63);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(103, 14);
            this.lblCategory.TabIndex = 501;
            this.lblCategory.Text = "Product Category:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(21, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 14);
            this.label4.TabIndex = 473;
            this.label4.Text = "BarCode:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(21, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 14);
            this.label2.TabIndex = 472;
            this.label2.Text = "ProductGroup:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(21, 40);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(85, 14);
            this.lblName.TabIndex = 470;
            this.lblName.Text = "ProductName:";
            // 
            // txtManualBarcode
            // 
            this.txtManualBarcode.AllowEmptyString = true;
            this.txtManualBarcode.AutoFocusToPreviousControl = true;
            this.txtManualBarcode.AutoFoucsToNextControl = true;
            this.txtManualBarcode.ControlCode = null;
            this.txtManualBarcode.ControlValue = null;
            this.txtManualBarcode.EnableSpecialChar = true;
            this.txtManualBarcode.HideSelection = false;
            this.txtManualBarcode.IsValueChanged = false;
            this.txtManualBarcode.Location = new System.Drawing.Point(128, 179);
            this.txtManualBarcode.MaxLength = 20;
            this.txtManualBarcode.Name = "txtManualBarcode";
            this.txtManualBarcode.Size = new System.Drawing.Size(119, 22);
            this.txtManualBarcode.TabIndex = 450;
            // 
            // cbBatchCriteria
            // 
            this.cbBatchCriteria.AllowDrop = true;
            this.cbBatchCriteria.AllowEmptyString = false;
            this.cbBatchCriteria.AllowNonListItem = false;
            this.cbBatchCriteria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBatchCriteria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBatchCriteria.AutoFocusToPreviousControl = true;
            this.cbBatchCriteria.AutoFoucsToNextControl = true;
            this.cbBatchCriteria.ControlCode = null;
            this.cbBatchCriteria.ControlValue = null;
            this.cbBatchCriteria.Enabled = false;
            this.cbBatchCriteria.FormattingEnabled = true;
            this.cbBatchCriteria.HasControlKeyPressed = false;
            this.cbBatchCriteria.IsValueChanged = false;
            this.cbBatchCriteria.Location = new System.Drawing.Point(574, 152);
            this.cbBatchCriteria.Name = "cbBatchCriteria";
            this.cbBatchCriteria.RefreshOnFocus = true;
            this.cbBatchCriteria.Size = new System.Drawing.Size(249, 22);
            this.cbBatchCriteria.TabIndex = 460;
            // 
            // btnTaxCategory
            // 
            this.btnTaxCategory.ButtonValue = null;
            this.btnTaxCategory.ControlCode = null;
            this.btnTaxCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.btnTaxCategory.Image = global::JalroNia.Properties.Resources.AddStock;
            this.btnTaxCategory.Location = new System.Drawing.Point(255, 205);
            this.btnTaxCategory.Name = "btnTaxCategory";
            this.btnTaxCategory.Size = new System.Drawing.Size(22, 22);
            this.btnTaxCategory.TabIndex = 499;
            this.btnTaxCategory.TabStop = false;
            this.btnTaxCategory.UseVisualStyleBackColor = true;
            this.btnTaxCategory.Click += new System.EventHandler(this.btnTaxCategory_Click);
            // 
            // txtMrp
            // 
            this.txtMrp.AllowEmptyString = true;
            this.txtMrp.AutoFocusToPreviousControl = true;
            this.txtMrp.AutoFoucsToNextControl = true;
            this.txtMrp.ControlCode = null;
            this.txtMrp.ControlValue = null;
            this.txtMrp.EnableSpecialChar = true;
            this.txtMrp.HideSelection = false;
            this.txtMrp.IsValueChanged = false;
            this.txtMrp.Location = new System.Drawing.Point(573, 61);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.Size = new System.Drawing.Size(79, 22);
            this.txtMrp.TabIndex = 456;
            this.txtMrp.Text = "0.00";
            this.txtMrp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMrp.Visible = false;
            this.txtMrp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMrp_KeyDown);
            this.txtMrp.Validated += new System.EventHandler(this.txtMrp_Validated);
            // 
            // lblMrp
            // 
            this.lblMrp.AutoSize = true;
            this.lblMrp.ControlCode = null;
            this.lblMrp.Location = new System.Drawing.Point(471, 65);
            this.lblMrp.Name = "lblMrp";
            this.lblMrp.Size = new System.Drawing.Size(30, 14);
            this.lblMrp.TabIndex = 498;
            this.lblMrp.Text = "MRP:";
            this.lblMrp.Visible = false;
            // 
            // btnLoadProducts
            // 
            this.btnLoadProducts.ButtonValue = null;
            this.btnLoadProducts.ControlCode = null;
            this.btnLoadProducts.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.btnLoadProducts.Image = global::JalroNia.Properties.Resources.Refresh2;
            this.btnLoadProducts.Location = new System.Drawing.Point(436, 36);
            this.btnLoadProducts.Name = "btnLoadProducts";
            this.btnLoadProducts.Size = new System.Drawing.Size(22, 22);
            this.btnLoadProducts.TabIndex = 497;
            this.btnLoadProducts.UseVisualStyleBackColor = true;
            this.btnLoadProducts.Click += new System.EventHandler(this.btnLoadProducts_Click);
            // 
            // cbDefaultSupplier
            // 
            this.cbDefaultSupplier.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbDefaultSupplier.AllowDrop = true;
            this.cbDefaultSupplier.AllowEmptyString = true;
            this.cbDefaultSupplier.AllowNonListItem = false;
            this.cbDefaultSupplier.AutoFocusToPreviousControl = true;
            this.cbDefaultSupplier.AutoFoucsToNextControl = true;
            this.cbDefaultSupplier.ControlCode = null;
            this.cbDefaultSupplier.ControlValue = null;
            this.cbDefaultSupplier.DisplayMember = "AccountLedger";
            this.cbDefaultSupplier.FormattingEnabled = true;
            this.cbDefaultSupplier.HasControlKeyPressed = false;
            this.cbDefaultSupplier.IsValueChanged = false;
            this.cbDefaultSupplier.Location = new System.Drawing.Point(574, 203);
            this.cbDefaultSupplier.MaxDropDownItems = 15;
            this.cbDefaultSupplier.Name = "cbDefaultSupplier";
            this.cbDefaultSupplier.RefreshOnFocus = true;
            this.cbDefaultSupplier.Size = new System.Drawing.Size(135, 22);
            this.cbDefaultSupplier.TabIndex = 496;
            this.cbDefaultSupplier.ValueMember = "LedgerID";
            this.cbDefaultSupplier.Visible = false;
            this.cbDefaultSupplier.Enter += new System.EventHandler(this.cbDefaultSupplier_Enter);
            // 
            // txtMarkupPerc
            // 
            this.txtMarkupPerc.AllowEmptyString = true;
            this.txtMarkupPerc.AutoFocusToPreviousControl = true;
            this.txtMarkupPerc.AutoFoucsToNextControl = true;
            this.txtMarkupPerc.ControlCode = null;
            this.txtMarkupPerc.ControlValue = null;
            this.txtMarkupPerc.EnableSpecialChar = true;
            this.txtMarkupPerc.HideSelection = false;
            this.txtMarkupPerc.IsValueChanged = false;
            this.txtMarkupPerc.Location = new System.Drawing.Point(573, 36);
            this.txtMarkupPerc.Name = "txtMarkupPerc";
            this.txtMarkupPerc.Size = new System.Drawing.Size(79, 22);
            this.txtMarkupPerc.TabIndex = 453;
            this.txtMarkupPerc.Text = "0.00";
            this.txtMarkupPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMarkupPerc.Visible = false;
            this.txtMarkupPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMarkupPerc_KeyUp);
            // 
            // lblMarkupPerc
            // 
            this.lblMarkupPerc.AutoSize = true;
            this.lblMarkupPerc.ControlCode = null;
            this.lblMarkupPerc.Location = new System.Drawing.Point(471, 40);
            this.lblMarkupPerc.Name = "lblMarkupPerc";
            this.lblMarkupPerc.Size = new System.Drawing.Size(58, 14);
            this.lblMarkupPerc.TabIndex = 495;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
