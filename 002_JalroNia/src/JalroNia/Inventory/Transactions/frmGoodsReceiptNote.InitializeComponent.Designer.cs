#pragma warning disable 109
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions {
	public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form {
		private void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsReceiptNote));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			this.cbLocation = new ZenleTo.LocationCombo();
			this.cbWarranty = new ZenleTo.WarrantyInfoCombo();
			this.cbColour = new ZenleTo.ColourCombo();
			this.pnlImport = new ZenbeVia.Windows.Forms.Panel();
			this.cbCurrency = new ZenleTo.CurrencyCombo();
			this.btnSet = new ZenbeVia.Windows.Forms.Button();
			this.label43 = new ZenbeVia.Windows.Forms.Label();
			this.label42 = new ZenbeVia.Windows.Forms.Label();
			this.txtExchangeRate = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
			this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
			this.lblproductName = new ZenbeVia.Windows.Forms.Label();
			this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
			this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
			this.pnlBatch = new ZenbeVia.Windows.Forms.Panel();
			this.btnSetExpDateAsBatch = new ZenbeVia.Windows.Forms.Button();
			this.btnSetBatch = new ZenbeVia.Windows.Forms.Button();
			this.txtMRP = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.label41 = new ZenbeVia.Windows.Forms.Label();
			this.txtExpDays = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.label40 = new ZenbeVia.Windows.Forms.Label();
			this.dtpMfr = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.dtpExpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label39 = new ZenbeVia.Windows.Forms.Label();
			this.label38 = new ZenbeVia.Windows.Forms.Label();
			this.txtBatchNo = new ZenbeVia.Windows.Forms.TextBox();
			this.lblBatchNo = new ZenbeVia.Windows.Forms.Label();
			this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
			this.chkUseSupplierProductCode = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkDummyCombo = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkHoldSameProductCode = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
			this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
			this.cbDummyCode = new ZenleTo.DummyProductCodeCombo();
			this.pnlSize = new ZenbeVia.Windows.Forms.Panel();
			this.btnSizeClose = new ZenbeVia.Windows.Forms.Button();
			this.txtSizeMargin = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtSizeRateDiff = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.label10 = new ZenbeVia.Windows.Forms.Label();
			this.btnSizeGenerate = new ZenbeVia.Windows.Forms.Button();
			this.btnSizeApply = new ZenbeVia.Windows.Forms.Button();
			this.dgvSize = new ZenbeVia.Windows.Forms.DataGridView();
			this.sizeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sizeQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.sizeRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SizeMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.txtSizeTo = new ZenbeVia.Windows.Forms.TextBox();
			this.txtSizeStep = new ZenbeVia.Windows.Forms.TextBox();
			this.txtSizeFrom = new ZenbeVia.Windows.Forms.TextBox();
			this.label9 = new ZenbeVia.Windows.Forms.Label();
			this.cbSizeTypes = new ZenbeVia.Windows.Forms.ComboBox();
			this.label7 = new ZenbeVia.Windows.Forms.Label();
			this.pnlMore = new ZenbeVia.Windows.Forms.Panel();
			this.btnLoadPO = new ZenbeVia.Windows.Forms.Button();
			this.txtDueDays = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.lblpnlClose = new ZenbeVia.Windows.Forms.Label();
			this.txtSalesmanInc = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.label37 = new ZenbeVia.Windows.Forms.Label();
			this.cbVehicle = new ZenleTo.VehicleCombo();
			this.label36 = new ZenbeVia.Windows.Forms.Label();
			this.dtpDueDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label35 = new ZenbeVia.Windows.Forms.Label();
			this.lblDueDate = new ZenbeVia.Windows.Forms.Label();
			this.txtGatePassNo = new ZenbeVia.Windows.Forms.TextBox();
			this.label34 = new ZenbeVia.Windows.Forms.Label();
			this.label33 = new ZenbeVia.Windows.Forms.Label();
			this.cbDriver = new ZenleTo.EmployeeCombo();
			this.label32 = new ZenbeVia.Windows.Forms.Label();
			this.dtpPurchase = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label31 = new ZenbeVia.Windows.Forms.Label();
			this.txtPINo = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.label30 = new ZenbeVia.Windows.Forms.Label();
			this.label29 = new ZenbeVia.Windows.Forms.Label();
			this.cbDeliveryman = new ZenleTo.EmployeeCombo();
			this.label27 = new ZenbeVia.Windows.Forms.Label();
			this.txtDeliveryNo = new ZenbeVia.Windows.Forms.TextBox();
			this.label24 = new ZenbeVia.Windows.Forms.Label();
			this.dtpDelivery = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label25 = new ZenbeVia.Windows.Forms.Label();
			this.label26 = new ZenbeVia.Windows.Forms.Label();
			this.txtQuotationNo = new ZenbeVia.Windows.Forms.TextBox();
			this.label22 = new ZenbeVia.Windows.Forms.Label();
			this.dtpQuotation = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label23 = new ZenbeVia.Windows.Forms.Label();
			this.label21 = new ZenbeVia.Windows.Forms.Label();
			this.txtOrderNo = new ZenbeVia.Windows.Forms.TextBox();
			this.label16 = new ZenbeVia.Windows.Forms.Label();
			this.dtpOrder = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label17 = new ZenbeVia.Windows.Forms.Label();
			this.label15 = new ZenbeVia.Windows.Forms.Label();
			this.txtDespatchNo = new ZenbeVia.Windows.Forms.TextBox();
			this.label14 = new ZenbeVia.Windows.Forms.Label();
			this.dtpDespatch = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label13 = new ZenbeVia.Windows.Forms.Label();
			this.label12 = new ZenbeVia.Windows.Forms.Label();
			this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
			this.rectangleShape1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
			this.lblPosted = new ZenbeVia.Windows.Forms.TitleLabel();
			this.btnMore = new ZenbeVia.Windows.Forms.Button();
			this.txtData = new System.Windows.Forms.TextBox();
			this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
			this.btnSave = new System.Windows.Forms.ToolStripButton();
			this.btnEdit = new System.Windows.Forms.ToolStripButton();
			this.btnDelete = new System.Windows.Forms.ToolStripButton();
			this.btnClear = new System.Windows.Forms.ToolStripButton();
			this.btnPrint = new System.Windows.Forms.ToolStripButton();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printStdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuPendingPurchaseOrders = new System.Windows.Forms.ToolStripMenuItem();
			this.btnBarcode = new System.Windows.Forms.ToolStripButton();
			this.btnSettings = new System.Windows.Forms.ToolStripButton();
			this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.btnProductSumary = new System.Windows.Forms.ToolStripButton();
			this.btnPartySummary = new System.Windows.Forms.ToolStripButton();
			this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
			this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
			this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
			this.BtnToExcel = new ZenbeVia.Windows.Forms.Button();
			this.chkAutoCalculation = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkCashPaid = new ZenbeVia.Windows.Forms.CheckBox();
			this.txtCashPaid = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.lnkAddAmont = new ZenbeVia.Windows.Forms.LinkLabel();
			this.cbProductUnits = new ZenleTo.ProductUnitCombo();
			this.label11 = new ZenbeVia.Windows.Forms.Label();
			this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
			this.cbWarehouse = new ZenleTo.WarehouseCombo();
			this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
			this.btnSize = new ZenbeVia.Windows.Forms.Button();
			this.lblRound = new ZenbeVia.Windows.Forms.Label();
			this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
			this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
			this.lblTotTax = new ZenbeVia.Windows.Forms.Label();
			this.label1 = new ZenbeVia.Windows.Forms.Label();
			this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
			this.label20 = new ZenbeVia.Windows.Forms.Label();
			this.label19 = new ZenbeVia.Windows.Forms.Label();
			this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.label18 = new ZenbeVia.Windows.Forms.Label();
			this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
			this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
			this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
			this.btnSortByRowNumber = new ZenbeVia.Windows.Forms.Button();
			this.btnLoadPurchaseOrder = new ZenbeVia.Windows.Forms.Button();
			this.txtPurchaseOrderNumber = new ZenbeVia.Windows.Forms.TextBox();
			this.label44 = new ZenbeVia.Windows.Forms.Label();
			this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
			this.label28 = new ZenbeVia.Windows.Forms.Label();
			this.barcodeLabelCombo1 = new ZenleTo.BarcodeLabelCombo();
			this.btnPartySearch = new ZenbeVia.Windows.Forms.Button();
			this.cbPartyCode = new ZenleTo.LedgerCodeCombo();
			this.lblCode = new ZenbeVia.Windows.Forms.Label();
			this.txtAddress2 = new ZenbeVia.Windows.Forms.TextBox();
			this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
			this.label6 = new ZenbeVia.Windows.Forms.Label();
			this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
			this.label5 = new ZenbeVia.Windows.Forms.Label();
			this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label4 = new ZenbeVia.Windows.Forms.Label();
			this.cbParty = new ZenleTo.AccLedgerCombo();
			this.lblParty = new ZenbeVia.Windows.Forms.Label();
			this.cbEmployee = new ZenleTo.EmployeeCombo();
			this.label2 = new ZenbeVia.Windows.Forms.Label();
			this.txtRefNo = new ZenbeVia.Windows.Forms.TextBox();
			this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
			this.label8 = new ZenbeVia.Windows.Forms.Label();
			this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label3 = new ZenbeVia.Windows.Forms.Label();
			this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
			this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ManualBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.StockDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LPR = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LPC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CST = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.CSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MfdDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ExpDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BD = new System.Windows.Forms.DataGridViewButtonColumn();
			this.btnPrintBarcode = new System.Windows.Forms.DataGridViewButtonColumn();
			this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
			this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Serial = new System.Windows.Forms.DataGridViewButtonColumn();
			this.MinSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.AdditionalExpense = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnitPriceFC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Colour = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Warranty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.POTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RefBranchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SupplierReferenceProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.pnlBatchUnitDetails = new ZenbeVia.Windows.Forms.Panel();
			this.dgvProductUnitDetails = new ZenbeVia.Windows.Forms.DataGridView();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.pnlImport.SuspendLayout();
			this.pnlProductBatches.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
			this.pnlBatch.SuspendLayout();
			this.pnlSettings.SuspendLayout();
			this.pnlSize.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSize)).BeginInit();
			this.pnlMore.SuspendLayout();
			this.tsButtons.SuspendLayout();
			this.pnlAmountSummary.SuspendLayout();
			this.pnlMasters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
			this.pnlBatchUnitDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).BeginInit();
			this.SuspendLayout();
			// 
			// cbLocation
			// 
			this.cbLocation.AllowDrop = true;
			this.cbLocation.AllowEmptyString = true;
			this.cbLocation.AllowNonListItem = false;
			this.cbLocation.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbLocation.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbLocation.AutoFocusToPreviousControl = false;
			this.cbLocation.AutoFoucsToNextControl = false;
			this.cbLocation.ControlCode = null;
			this.cbLocation.ControlValue = null;
			this.cbLocation.FormattingEnabled = true;
			this.cbLocation.HasControlKeyPressed = false;
			this.cbLocation.IsValueChanged = false;
			this.cbLocation.Location = new System.Drawing.Point(42, 255);
			this.cbLocation.Name = "cbLocation";
			this.cbLocation.RefreshOnFocus = false;
			this.cbLocation.Size = new System.Drawing.Size(93, 21);
			this.cbLocation.TabIndex = 143;
			this.cbLocation.Visible = false;
			this.cbLocation.SelectedIndexChanged += new System.EventHandler(this.cbLocation_SelectedIndexChanged);
			this.cbLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLocation_KeyDown);
			// 
			// cbWarranty
			// 
			this.cbWarranty.AllowDrop = true;
			this.cbWarranty.AllowEmptyString = true;
			this.cbWarranty.AllowNonListItem = true;
			this.cbWarranty.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbWarranty.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbWarranty.AutoFocusToPreviousControl = false;
			this.cbWarranty.AutoFoucsToNextControl = false;
			this.cbWarranty.ControlCode = null;
			this.cbWarranty.ControlValue = null;
			this.cbWarranty.FormattingEnabled = true;
			this.cbWarranty.HasControlKeyPressed = false;
			this.cbWarranty.IsValueChanged = false;
			this.cbWarranty.Location = new System.Drawing.Point(83, 201);
			this.cbWarranty.Name = "cbWarranty";
			this.cbWarranty.RefreshOnFocus = false;
			this.cbWarranty.Size = new System.Drawing.Size(121, 21);
			this.cbWarranty.TabIndex = 142;
			this.cbWarranty.Visible = false;
			this.cbWarranty.SelectedIndexChanged += new System.EventHandler(this.cbWarranty_SelectedIndexChanged);
			this.cbWarranty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbWarranty_KeyDown);
			this.cbWarranty.Leave += new System.EventHandler(this.cbWarranty_Leave);
			// 
			// cbColour
			// 
			this.cbColour.AllowDrop = true;
			this.cbColour.AllowEmptyString = true;
			this.cbColour.AllowNonListItem = true;
			this.cbColour.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbColour.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbColour.AutoFocusToPreviousControl = false;
			this.cbColour.AutoFoucsToNextControl = false;
			this.cbColour.ControlCode = null;
			this.cbColour.ControlValue = null;
			this.cbColour.FormattingEnabled = true;
			this.cbColour.HasControlKeyPressed = false;
			this.cbColour.IsValueChanged = false;
			this.cbColour.Location = new System.Drawing.Point(45, 219);
			this.cbColour.Name = "cbColour";
			this.cbColour.RefreshOnFocus = false;
			this.cbColour.Size = new System.Drawing.Size(76, 21);
			this.cbColour.TabIndex = 141;
			this.cbColour.Visible = false;
			this.cbColour.SelectedIndexChanged += new System.EventHandler(this.cbColour_SelectedIndexChanged);
			this.cbColour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbColour_KeyDown);
			this.cbColour.Leave += new System.EventHandler(this.cbColour_Leave);
			// 
			// pnlImport
			// 
			this.pnlImport.ControlCode = null;
			this.pnlImport.Controls.Add(this.cbCurrency);
			this.pnlImport.Controls.Add(this.btnSet);
			this.pnlImport.Controls.Add(this.label43);
			this.pnlImport.Controls.Add(this.label42);
			this.pnlImport.Controls.Add(this.txtExchangeRate);
			this.pnlImport.Location = new System.Drawing.Point(984, 47);
			this.pnlImport.Name = "pnlImport";
			this.pnlImport.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlImport.Size = new System.Drawing.Size(174, 47);
			this.pnlImport.TabIndex = 140;
			// 
			// cbCurrency
			// 
			this.cbCurrency.AllowDrop = true;
			this.cbCurrency.AllowEmptyString = true;
			this.cbCurrency.AllowNonListItem = false;
			this.cbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbCurrency.AutoFocusToPreviousControl = true;
			this.cbCurrency.AutoFoucsToNextControl = true;
			this.cbCurrency.ControlCode = null;
			this.cbCurrency.ControlValue = null;
			this.cbCurrency.FormattingEnabled = true;
			this.cbCurrency.HasControlKeyPressed = false;
			this.cbCurrency.IsValueChanged = false;
			this.cbCurrency.Location = new System.Drawing.Point(51, 4);
			this.cbCurrency.Name = "cbCurrency";
			this.cbCurrency.RefreshOnFocus = false;
			this.cbCurrency.Size = new System.Drawing.Size(121, 21);
			this.cbCurrency.TabIndex = 135;
			this.cbCurrency.SelectedIndexChanged += new System.EventHandler(this.cbCurrency_SelectedIndexChanged);
			// 
			// btnSet
			// 
			this.btnSet.AutoSize = true;
			this.btnSet.ButtonValue = null;
			this.btnSet.ControlCode = null;
			this.btnSet.Location = new System.Drawing.Point(135, 24);
			this.btnSet.Name = "btnSet";
			this.btnSet.Size = new System.Drawing.Size(38, 23);
			this.btnSet.TabIndex = 138;
			this.btnSet.Text = "Set";
			this.btnSet.UseVisualStyleBackColor = true;
			this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.ControlCode = null;
			this.label43.Location = new System.Drawing.Point(1, 7);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(49, 13);
			this.label43.TabIndex = 136;
			this.label43.Text = "Currency";
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.ControlCode = null;
			this.label42.Location = new System.Drawing.Point(1, 28);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(55, 13);
			this.label42.TabIndex = 136;
			this.label42.Text = "Exch Rate";
			// 
			// txtExchangeRate
			// 
			this.txtExchangeRate.AllowEmptyString = true;
			this.txtExchangeRate.AutoFocusToPreviousControl = true;
			this.txtExchangeRate.AutoFoucsToNextControl = true;
			this.txtExchangeRate.ControlCode = null;
			this.txtExchangeRate.ControlValue = null;
			this.txtExchangeRate.EnableSpecialChar = true;
			this.txtExchangeRate.HideSelection = false;
			this.txtExchangeRate.IsValueChanged = false;
			this.txtExchangeRate.Location = new System.Drawing.Point(55, 25);
			this.txtExchangeRate.Name = "txtExchangeRate";
			this.txtExchangeRate.Size = new System.Drawing.Size(73, 20);
			this.txtExchangeRate.TabIndex = 137;
			this.txtExchangeRate.Text = "1.0000";
			this.txtExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtExchangeRate.TextChanged += new System.EventHandler(this.txtExchangeRate_TextChanged);
			// 
			// updnGridScroll
			// 
			this.updnGridScroll.Location = new System.Drawing.Point(943, 60);
			this.updnGridScroll.Maximum = 999999999;
			this.updnGridScroll.Minimum = -999999999;
			this.updnGridScroll.Name = "updnGridScroll";
			this.updnGridScroll.Size = new System.Drawing.Size(32, 50);
			this.updnGridScroll.TabIndex = 134;
			this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
			this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
			this.updnGridScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.updnGridScroll_Scroll);
			// 
			// pnlProductBatches
			// 
			this.pnlProductBatches.ControlCode = null;
			this.pnlProductBatches.Controls.Add(this.lblproductName);
			this.pnlProductBatches.Controls.Add(this.dgvProduct);
			this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
			this.pnlProductBatches.Location = new System.Drawing.Point(140, 323);
			this.pnlProductBatches.Name = "pnlProductBatches";
			this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlProductBatches.Size = new System.Drawing.Size(562, 157);
			this.pnlProductBatches.TabIndex = 122;
			this.pnlProductBatches.Visible = false;
			// 
			// lblproductName
			// 
			this.lblproductName.AutoSize = true;
			this.lblproductName.ControlCode = null;
			this.lblproductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblproductName.Location = new System.Drawing.Point(3, 136);
			this.lblproductName.Name = "lblproductName";
			this.lblproductName.Size = new System.Drawing.Size(31, 16);
			this.lblproductName.TabIndex = 114;
			this.lblproductName.Text = "num";
			// 
			// dgvProduct
			// 
			this.dgvProduct.AllowUserToAddRows = false;
			this.dgvProduct.AllowUserToDeleteRows = false;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProduct.ControlCode = null;
			this.dgvProduct.CustomeErrorText = "";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle5.FormatProvider")));
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
			this.dgvProduct.GridViewCode = "";
			this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
			this.dgvProduct.Location = new System.Drawing.Point(0, 0);
			this.dgvProduct.MoveToNextOnEnterKey = true;
			this.dgvProduct.Name = "dgvProduct";
			this.dgvProduct.ReadOnly = true;
			this.dgvProduct.RequiredColumnIndex = 0;
			this.dgvProduct.RowHeadersVisible = false;
			this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvProduct.ShowAutoSummary = false;
			this.dgvProduct.ShowInserRowButton = false;
			this.dgvProduct.ShowSummaryRow = false;
			this.dgvProduct.Size = new System.Drawing.Size(242, 133);
			this.dgvProduct.TabIndex = 112;
			this.dgvProduct.UserNavigation = false;
			this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
			this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
			// 
			// dgvProductBatches
			// 
			this.dgvProductBatches.AllowUserToAddRows = false;
			this.dgvProductBatches.AllowUserToDeleteRows = false;
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
			this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProductBatches.ControlCode = null;
			this.dgvProductBatches.CustomeErrorText = "";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle7.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle7.FormatProvider")));
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle7;
			this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
			this.dgvProductBatches.GridViewCode = "";
			this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
			this.dgvProductBatches.Location = new System.Drawing.Point(270, 0);
			this.dgvProductBatches.MoveToNextOnEnterKey = true;
			this.dgvProductBatches.Name = "dgvProductBatches";
			this.dgvProductBatches.ReadOnly = true;
			this.dgvProductBatches.RequiredColumnIndex = 0;
			this.dgvProductBatches.RowHeadersVisible = false;
			this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvProductBatches.ShowAutoSummary = false;
			this.dgvProductBatches.ShowInserRowButton = false;
			this.dgvProductBatches.ShowSummaryRow = false;
			this.dgvProductBatches.Size = new System.Drawing.Size(98, 133);
			this.dgvProductBatches.TabIndex = 111;
			this.dgvProductBatches.UserNavigation = false;
			this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick_1);
			this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
			// 
			// pnlBatch
			// 
			this.pnlBatch.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.pnlBatch.ControlCode = null;
			this.pnlBatch.Controls.Add(this.btnSetExpDateAsBatch);
			this.pnlBatch.Controls.Add(this.btnSetBatch);
			this.pnlBatch.Controls.Add(this.txtMRP);
			this.pnlBatch.Controls.Add(this.label41);
			this.pnlBatch.Controls.Add(this.txtExpDays);
			this.pnlBatch.Controls.Add(this.label40);
			this.pnlBatch.Controls.Add(this.dtpMfr);
			this.pnlBatch.Controls.Add(this.dtpExpDate);
			this.pnlBatch.Controls.Add(this.label39);
			this.pnlBatch.Controls.Add(this.label38);
			this.pnlBatch.Controls.Add(this.txtBatchNo);
			this.pnlBatch.Controls.Add(this.lblBatchNo);
			this.pnlBatch.Location = new System.Drawing.Point(655, 144);
			this.pnlBatch.Name = "pnlBatch";
			this.pnlBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlBatch.Size = new System.Drawing.Size(245, 130);
			this.pnlBatch.TabIndex = 130;
			this.pnlBatch.Visible = false;
			// 
			// btnSetExpDateAsBatch
			// 
			this.btnSetExpDateAsBatch.ButtonValue = null;
			this.btnSetExpDateAsBatch.ControlCode = null;
			this.btnSetExpDateAsBatch.Location = new System.Drawing.Point(165, 6);
			this.btnSetExpDateAsBatch.Name = "btnSetExpDateAsBatch";
			this.btnSetExpDateAsBatch.Size = new System.Drawing.Size(74, 67);
			this.btnSetExpDateAsBatch.TabIndex = 140;
			this.btnSetExpDateAsBatch.Text = "Set Exp Date as Batch";
			this.btnSetExpDateAsBatch.UseVisualStyleBackColor = true;
			this.btnSetExpDateAsBatch.Click += new System.EventHandler(this.btnSetExpDateAsBatch_Click);
			// 
			// btnSetBatch
			// 
			this.btnSetBatch.ButtonValue = null;
			this.btnSetBatch.ControlCode = null;
			this.btnSetBatch.Location = new System.Drawing.Point(180, 98);
			this.btnSetBatch.Name = "btnSetBatch";
			this.btnSetBatch.Size = new System.Drawing.Size(59, 23);
			this.btnSetBatch.TabIndex = 139;
			this.btnSetBatch.Text = "Set";
			this.btnSetBatch.UseVisualStyleBackColor = true;
			this.btnSetBatch.Click += new System.EventHandler(this.btnSetBatch_Click);
			// 
			// txtMRP
			// 
			this.txtMRP.AllowEmptyString = true;
			this.txtMRP.AutoFocusToPreviousControl = true;
			this.txtMRP.AutoFoucsToNextControl = true;
			this.txtMRP.ControlCode = null;
			this.txtMRP.ControlValue = null;
			this.txtMRP.EnableSpecialChar = true;
			this.txtMRP.HideSelection = false;
			this.txtMRP.IsValueChanged = false;
			this.txtMRP.Location = new System.Drawing.Point(70, 101);
			this.txtMRP.Name = "txtMRP";
			this.txtMRP.Size = new System.Drawing.Size(67, 20);
			this.txtMRP.TabIndex = 138;
			this.txtMRP.Text = "0.00";
			this.txtMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtMRP.Visible = false;
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.ControlCode = null;
			this.label41.Location = new System.Drawing.Point(35, 106);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(31, 13);
			this.label41.TabIndex = 137;
			this.label41.Text = "MRP";
			this.label41.Visible = false;
			// 
			// txtExpDays
			// 
			this.txtExpDays.AllowEmptyString = true;
			this.txtExpDays.AutoFocusToPreviousControl = true;
			this.txtExpDays.AutoFoucsToNextControl = true;
			this.txtExpDays.ControlCode = null;
			this.txtExpDays.ControlValue = null;
			this.txtExpDays.EnableSpecialChar = true;
			this.txtExpDays.HideSelection = false;
			this.txtExpDays.IsValueChanged = false;
			this.txtExpDays.Location = new System.Drawing.Point(70, 77);
			this.txtExpDays.Name = "txtExpDays";
			this.txtExpDays.Size = new System.Drawing.Size(47, 20);
			this.txtExpDays.TabIndex = 136;
			this.txtExpDays.Text = "0";
			this.txtExpDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.ControlCode = null;
			this.label40.Location = new System.Drawing.Point(14, 81);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(52, 13);
			this.label40.TabIndex = 135;
			this.label40.Text = "Exp Days";
			// 
			// dtpMfr
			// 
			this.dtpMfr.AutoFoucsToNextControl = true;
			this.dtpMfr.ControlCode = null;
			this.dtpMfr.CustomFormat = "dd-MMM-yyyy";
			this.dtpMfr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpMfr.Location = new System.Drawing.Point(70, 53);
			this.dtpMfr.Name = "dtpMfr";
			this.dtpMfr.Size = new System.Drawing.Size(89, 20);
			this.dtpMfr.TabIndex = 134;
			// 
			// dtpExpDate
			// 
			this.dtpExpDate.AutoFoucsToNextControl = true;
			this.dtpExpDate.ControlCode = null;
			this.dtpExpDate.CustomFormat = "dd-MMM-yyyy";
			this.dtpExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpExpDate.Location = new System.Drawing.Point(70, 29);
			this.dtpExpDate.Name = "dtpExpDate";
			this.dtpExpDate.Size = new System.Drawing.Size(89, 20);
			this.dtpExpDate.TabIndex = 133;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.ControlCode = null;
			this.label39.Location = new System.Drawing.Point(18, 58);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(48, 13);
			this.label39.TabIndex = 132;
			this.label39.Text = "Mfr Date";
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.ControlCode = null;
			this.label38.Location = new System.Drawing.Point(15, 34);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(51, 13);
			this.label38.TabIndex = 131;
			this.label38.Text = "Exp Date";
			// 
			// txtBatchNo
			// 
			this.txtBatchNo.AllowEmptyString = true;
			this.txtBatchNo.AutoFocusToPreviousControl = true;
			this.txtBatchNo.AutoFoucsToNextControl = true;
			this.txtBatchNo.ControlCode = null;
			this.txtBatchNo.ControlValue = null;
			this.txtBatchNo.EnableSpecialChar = true;
			this.txtBatchNo.HideSelection = false;
			this.txtBatchNo.IsValueChanged = false;
			this.txtBatchNo.Location = new System.Drawing.Point(70, 6);
			this.txtBatchNo.Name = "txtBatchNo";
			this.txtBatchNo.Size = new System.Drawing.Size(89, 20);
			this.txtBatchNo.TabIndex = 1;
			// 
			// lblBatchNo
			// 
			this.lblBatchNo.AutoSize = true;
			this.lblBatchNo.ControlCode = null;
			this.lblBatchNo.Location = new System.Drawing.Point(12, 12);
			this.lblBatchNo.Name = "lblBatchNo";
			this.lblBatchNo.Size = new System.Drawing.Size(52, 13);
			this.lblBatchNo.TabIndex = 0;
			this.lblBatchNo.Text = "Batch No";
			// 
			// pnlSettings
			// 
			this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSettings.ControlCode = null;
			this.pnlSettings.Controls.Add(this.chkUseSupplierProductCode);
			this.pnlSettings.Controls.Add(this.chkDuplicationMessage);
			this.pnlSettings.Controls.Add(this.chkDummyCombo);
			this.pnlSettings.Controls.Add(this.chkPrintPreview);
			this.pnlSettings.Controls.Add(this.chkHoldSameProductCode);
			this.pnlSettings.Controls.Add(this.chkResizeGrid);
			this.pnlSettings.Controls.Add(this.chkRoundOff);
			this.pnlSettings.Controls.Add(this.chkUseBarcode);
			this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
			this.pnlSettings.Location = new System.Drawing.Point(468, 72);
			this.pnlSettings.Name = "pnlSettings";
			this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlSettings.Size = new System.Drawing.Size(305, 127);
			this.pnlSettings.TabIndex = 125;
			this.pnlSettings.Visible = false;
			// 
			// chkUseSupplierProductCode
			// 
			this.chkUseSupplierProductCode.AutoFoucsToNextControl = true;
			this.chkUseSupplierProductCode.AutoSize = true;
			this.chkUseSupplierProductCode.ControlCode = null;
			this.chkUseSupplierProductCode.ControlValue = null;
			this.chkUseSupplierProductCode.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUseSupplierProductCode.IsValueChanged = false;
			this.chkUseSupplierProductCode.Location = new System.Drawing.Point(8, 94);
			this.chkUseSupplierProductCode.Name = "chkUseSupplierProductCode";
			this.chkUseSupplierProductCode.Size = new System.Drawing.Size(176, 19);
			this.chkUseSupplierProductCode.TabIndex = 16;
			this.chkUseSupplierProductCode.Text = "Hide Account && Salesman";
			this.chkUseSupplierProductCode.UseVisualStyleBackColor = true;
			// 
			// chkDuplicationMessage
			// 
			this.chkDuplicationMessage.AutoFoucsToNextControl = true;
			this.chkDuplicationMessage.AutoSize = true;
			this.chkDuplicationMessage.ControlCode = null;
			this.chkDuplicationMessage.ControlValue = null;
			this.chkDuplicationMessage.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDuplicationMessage.IsValueChanged = false;
			this.chkDuplicationMessage.Location = new System.Drawing.Point(8, 71);
			this.chkDuplicationMessage.Name = "chkDuplicationMessage";
			this.chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
			this.chkDuplicationMessage.TabIndex = 12;
			this.chkDuplicationMessage.Text = "Show dup. message";
			this.chkDuplicationMessage.UseVisualStyleBackColor = true;
			// 
			// chkDummyCombo
			// 
			this.chkDummyCombo.AutoFoucsToNextControl = true;
			this.chkDummyCombo.AutoSize = true;
			this.chkDummyCombo.Checked = true;
			this.chkDummyCombo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDummyCombo.ControlCode = null;
			this.chkDummyCombo.ControlValue = null;
			this.chkDummyCombo.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkDummyCombo.IsValueChanged = false;
			this.chkDummyCombo.Location = new System.Drawing.Point(120, 44);
			this.chkDummyCombo.Name = "chkDummyCombo";
			this.chkDummyCombo.Size = new System.Drawing.Size(124, 19);
			this.chkDummyCombo.TabIndex = 8;
			this.chkDummyCombo.Text = "Dummy product";
			this.chkDummyCombo.UseVisualStyleBackColor = true;
			// 
			// chkPrintPreview
			// 
			this.chkPrintPreview.AutoFoucsToNextControl = true;
			this.chkPrintPreview.AutoSize = true;
			this.chkPrintPreview.ControlCode = null;
			this.chkPrintPreview.ControlValue = null;
			this.chkPrintPreview.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkPrintPreview.IsValueChanged = false;
			this.chkPrintPreview.Location = new System.Drawing.Point(120, 25);
			this.chkPrintPreview.Name = "chkPrintPreview";
			this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
			this.chkPrintPreview.TabIndex = 7;
			this.chkPrintPreview.Text = "Print preview";
			this.chkPrintPreview.UseVisualStyleBackColor = true;
			// 
			// chkHoldSameProductCode
			// 
			this.chkHoldSameProductCode.AutoFoucsToNextControl = true;
			this.chkHoldSameProductCode.AutoSize = true;
			this.chkHoldSameProductCode.ControlCode = null;
			this.chkHoldSameProductCode.ControlValue = null;
			this.chkHoldSameProductCode.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHoldSameProductCode.IsValueChanged = false;
			this.chkHoldSameProductCode.Location = new System.Drawing.Point(120, 7);
			this.chkHoldSameProductCode.Name = "chkHoldSameProductCode";
			this.chkHoldSameProductCode.Size = new System.Drawing.Size(121, 19);
			this.chkHoldSameProductCode.TabIndex = 4;
			this.chkHoldSameProductCode.Text = "Hold same item";
			this.chkHoldSameProductCode.UseVisualStyleBackColor = true;
			// 
			// chkResizeGrid
			// 
			this.chkResizeGrid.AutoFoucsToNextControl = true;
			this.chkResizeGrid.AutoSize = true;
			this.chkResizeGrid.Checked = true;
			this.chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkResizeGrid.ControlCode = null;
			this.chkResizeGrid.ControlValue = null;
			this.chkResizeGrid.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkResizeGrid.IsValueChanged = false;
			this.chkResizeGrid.Location = new System.Drawing.Point(8, 45);
			this.chkResizeGrid.Name = "chkResizeGrid";
			this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
			this.chkResizeGrid.TabIndex = 3;
			this.chkResizeGrid.Text = "Resize grid";
			this.chkResizeGrid.UseVisualStyleBackColor = true;
			// 
			// chkRoundOff
			// 
			this.chkRoundOff.AutoFoucsToNextControl = true;
			this.chkRoundOff.AutoSize = true;
			this.chkRoundOff.Checked = true;
			this.chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRoundOff.ControlCode = null;
			this.chkRoundOff.ControlValue = null;
			this.chkRoundOff.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkRoundOff.IsValueChanged = false;
			this.chkRoundOff.Location = new System.Drawing.Point(8, 25);
			this.chkRoundOff.Name = "chkRoundOff";
			this.chkRoundOff.Size = new System.Drawing.Size(81, 19);
			this.chkRoundOff.TabIndex = 2;
			this.chkRoundOff.Text = "Round off";
			this.chkRoundOff.UseVisualStyleBackColor = true;
			// 
			// chkUseBarcode
			// 
			this.chkUseBarcode.AutoFoucsToNextControl = true;
			this.chkUseBarcode.AutoSize = true;
			this.chkUseBarcode.ControlCode = null;
			this.chkUseBarcode.ControlValue = null;
			this.chkUseBarcode.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUseBarcode.IsValueChanged = false;
			this.chkUseBarcode.Location = new System.Drawing.Point(8, 6);
			this.chkUseBarcode.Name = "chkUseBarcode";
			this.chkUseBarcode.Size = new System.Drawing.Size(98, 19);
			this.chkUseBarcode.TabIndex = 1;
			this.chkUseBarcode.Text = "Use barcode";
			this.chkUseBarcode.UseVisualStyleBackColor = true;
			this.chkUseBarcode.CheckedChanged += new System.EventHandler(this.chkUseBarcode_CheckedChanged);
			// 
			// btnClosePnlSettings
			// 
			this.btnClosePnlSettings.ButtonValue = null;
			this.btnClosePnlSettings.ControlCode = null;
			this.btnClosePnlSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnlSettings.Image")));
			this.btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.btnClosePnlSettings.Location = new System.Drawing.Point(208, 69);
			this.btnClosePnlSettings.Name = "btnClosePnlSettings";
			this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
			this.btnClosePnlSettings.TabIndex = 0;
			this.btnClosePnlSettings.Tag = "";
			this.btnClosePnlSettings.Text = "Close";
			this.btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClosePnlSettings.UseVisualStyleBackColor = true;
			this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
			// 
			// cbDummyCode
			// 
			this.cbDummyCode.AllowDrop = true;
			this.cbDummyCode.AllowEmptyString = false;
			this.cbDummyCode.AllowNonListItem = false;
			this.cbDummyCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbDummyCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbDummyCode.AutoFocusToPreviousControl = false;
			this.cbDummyCode.AutoFoucsToNextControl = false;
			this.cbDummyCode.ControlCode = null;
			this.cbDummyCode.ControlValue = null;
			this.cbDummyCode.FormattingEnabled = true;
			this.cbDummyCode.HasControlKeyPressed = false;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
		}
	}
}
