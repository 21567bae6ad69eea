using ZenleTo;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmPurchaseInvoice
	{
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseInvoice));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.lnkAttachments = new ZenbeVia.Windows.Forms.LinkLabel();
			this.pnlBatchUnitDetails = new ZenbeVia.Windows.Forms.Panel();
			this.dgvProductUnitDetails = new ZenbeVia.Windows.Forms.DataGridView();
			this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
			this.chkCodeSearch = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkUseSupplierProductCode = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkSetDefaultQty = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkShowPurchaserOnlyInPurchaser = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkShowProductInfoPopus = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
			this.btnUndoEditMode = new ZenbeVia.Windows.Forms.Button();
			this.chkDummyCombo = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkHoldSameProductCode = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
			this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
			this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
			this.pnlSearch = new ZenbeVia.Windows.Forms.Panel();
			this.txtFindBarcode = new ZenbeVia.Windows.Forms.TextBox();
			this.lblFindBarcode = new ZenbeVia.Windows.Forms.Label();
			this.pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
			this.chkShowSelectedPartyDetailsOnly = new ZenbeVia.Windows.Forms.CheckBox();
			this.btnCLosePnlProductInfo = new ZenbeVia.Windows.Forms.Button();
			this.label45 = new ZenbeVia.Windows.Forms.Label();
			this.label46 = new ZenbeVia.Windows.Forms.Label();
			this.dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
			this.dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
			this.cbBrand = new ZenleTo.BrandCombo();
			this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
			this.lblproductName = new ZenbeVia.Windows.Forms.Label();
			this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
			this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
			this.cbWarranty = new ZenleTo.WarrantyInfoCombo();
			this.cbColour = new ZenleTo.ColourCombo();
			this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
			this.pnlBatch = new ZenbeVia.Windows.Forms.Panel();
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
			this.cbDummyCode = new ZenleTo.DummyProductCodeCombo();
			this.pnlMore = new ZenbeVia.Windows.Forms.Panel();
			this.label49 = new ZenbeVia.Windows.Forms.Label();
			this.cbSchemeDiscPostingAc = new ZenleTo.AccLedgerCombo();
			this.txtNotes2 = new ZenbeVia.Windows.Forms.TextBox();
			this.label48 = new ZenbeVia.Windows.Forms.Label();
			this.txtNotes1 = new ZenbeVia.Windows.Forms.TextBox();
			this.label47 = new ZenbeVia.Windows.Forms.Label();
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
			this.btnLoad = new System.Windows.Forms.ToolStripDropDownButton();
			this.MnuTempload = new System.Windows.Forms.ToolStripMenuItem();
			this.pendingGoodsReceiptToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pendingPurchaseOrderListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeBlankRowsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.prinInvoice2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.printInvoice3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.btnBarcode = new System.Windows.Forms.ToolStripButton();
			this.btnSettings = new System.Windows.Forms.ToolStripButton();
			this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.btnProductSumary = new System.Windows.Forms.ToolStripButton();
			this.tsbPartySummary = new System.Windows.Forms.ToolStripButton();
			this.btnSwitchBTO = new System.Windows.Forms.ToolStripButton();
			this.tspSearch = new System.Windows.Forms.ToolStripButton();
			this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
			this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
			this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
			this.BtnToExcel = new ZenbeVia.Windows.Forms.Button();
			this.btnAdditionalAmtPlusMinus = new System.Windows.Forms.Button();
			this.chkIsLocked = new ZenbeVia.Windows.Forms.CheckBox();
			this.btnApplydiscountstoItems = new ZenbeVia.Windows.Forms.Button();
			this.cbCostCentre = new ZenleTo.costCenterCombo();
			this.lblCostCentre = new ZenbeVia.Windows.Forms.Label();
			this.lblTotFC = new ZenbeVia.Windows.Forms.Label();
			this.lblGrandTotalFC = new ZenbeVia.Windows.Forms.Label();
			this.chkRound = new ZenbeVia.Windows.Forms.CheckBox();
			this.btnGRNPrint = new ZenbeVia.Windows.Forms.Button();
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
			this.chkSelectDebitAccount = new ZenbeVia.Windows.Forms.CheckBox();
			this.cbDebitLedger = new ZenleTo.AccLedgerCombo();
			this.cbProject = new ZenleTo.ProjectCombo();
			this.lblProject = new ZenbeVia.Windows.Forms.Label();
			this.chkTemporaryVATNumber = new ZenbeVia.Windows.Forms.CheckBox();
			this.txtVatNumber = new ZenbeVia.Windows.Forms.TextBox();
			this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
			this.btnLoadGRn = new ZenbeVia.Windows.Forms.Button();
			this.txtGRNo = new ZenbeVia.Windows.Forms.TextBox();
			this.label44 = new ZenbeVia.Windows.Forms.Label();
			this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
			this.label28 = new ZenbeVia.Windows.Forms.Label();
			this.pnlImport = new ZenbeVia.Windows.Forms.Panel();
			this.btnSet = new ZenbeVia.Windows.Forms.Button();
			this.label42 = new ZenbeVia.Windows.Forms.Label();
			this.txtExchangeRate = new ZenbeVia.Windows.Forms.NumericTextBox();
			this.cbCurrency = new ZenleTo.CurrencyCombo();
			this.label43 = new ZenbeVia.Windows.Forms.Label();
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
			this.NosQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TotalAddExpense = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GrossConvert = new System.Windows.Forms.DataGridViewButtonColumn();
			this.GrossFC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnitID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit2Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit2SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit2MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit2MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit2StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.UnitID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit3Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit3SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit3MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit3MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit3StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TagQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BarcodeTagPrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BarcodeUnit2Printed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.BarcodeUnit3Printed = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GRTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SupplierReferenceProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.POTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SortOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ProfitPercentage = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SchemeDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MemoEditor = new System.Windows.Forms.DataGridViewButtonColumn();
			this.RowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ActualSalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.btnPrintBarcodeStd = new System.Windows.Forms.DataGridViewButtonColumn();
			this.pnlBatchUnitDetails.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).BeginInit();
			this.pnlSettings.SuspendLayout();
			this.pnlSearch.SuspendLayout();
			this.pnlProductInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).BeginInit();
			this.pnlProductBatches.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
			this.pnlBatch.SuspendLayout();
			this.pnlMore.SuspendLayout();
			this.tsButtons.SuspendLayout();
			this.pnlAmountSummary.SuspendLayout();
			this.pnlMasters.SuspendLayout();
			this.pnlImport.SuspendLayout();
			this.pnlSize.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvSize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
			this.SuspendLayout();
			// 
			// backgroundWorker1
			// 
			this.backgroundWorker1.WorkerReportsProgress = true;
			this.backgroundWorker1.WorkerSupportsCancellation = true;
			this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
			// 
			// lnkAttachments
			// 
			this.lnkAttachments.AutoSize = true;
			this.lnkAttachments.ControlCode = null;
			this.lnkAttachments.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lnkAttachments.Location = new System.Drawing.Point(7, 114);
			this.lnkAttachments.Name = "lnkAttachments";
			this.lnkAttachments.Size = new System.Drawing.Size(86, 17);
			this.lnkAttachments.TabIndex = 150;
			this.lnkAttachments.TabStop = true;
			this.lnkAttachments.Text = "Attachments";
			this.lnkAttachments.Visible = false;
			this.lnkAttachments.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAttachments_LinkClicked);
			// 
			// pnlBatchUnitDetails
			// 
			this.pnlBatchUnitDetails.ControlCode = null;
			this.pnlBatchUnitDetails.Controls.Add(this.dgvProductUnitDetails);
			this.pnlBatchUnitDetails.Location = new System.Drawing.Point(73, 509);
			this.pnlBatchUnitDetails.Name = "pnlBatchUnitDetails";
			this.pnlBatchUnitDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlBatchUnitDetails.Size = new System.Drawing.Size(46, 56);
			this.pnlBatchUnitDetails.TabIndex = 153;
			this.pnlBatchUnitDetails.Visible = false;
			// 
			// dgvProductUnitDetails
			// 
			this.dgvProductUnitDetails.AllowUserToAddRows = false;
			this.dgvProductUnitDetails.AllowUserToDeleteRows = false;
			this.dgvProductUnitDetails.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvProductUnitDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.dgvProductUnitDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvProductUnitDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProductUnitDetails.ControlCode = null;
			this.dgvProductUnitDetails.CustomeErrorText = "";
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvProductUnitDetails.DefaultCellStyle = dataGridViewCellStyle2;
			this.dgvProductUnitDetails.FirstVisibleWritableColumnIndex = 0;
			this.dgvProductUnitDetails.GridViewCode = "65E734B79C87DD96EB7E5ECEE61A33912E93BABD874665CCBF9CB3F921F89F0B10BBDE1C9E1E3733";
			this.dgvProductUnitDetails.LastKey = System.Windows.Forms.Keys.None;
			this.dgvProductUnitDetails.Location = new System.Drawing.Point(3, 3);
			this.dgvProductUnitDetails.MoveToNextOnEnterKey = true;
			this.dgvProductUnitDetails.Name = "dgvProductUnitDetails";
			this.dgvProductUnitDetails.RequiredColumnIndex = 0;
			this.dgvProductUnitDetails.ShowAutoSummary = false;
			this.dgvProductUnitDetails.ShowInserRowButton = false;
			this.dgvProductUnitDetails.ShowSummaryRow = false;
			this.dgvProductUnitDetails.Size = new System.Drawing.Size(27, 97);
			this.dgvProductUnitDetails.TabIndex = 0;
			this.dgvProductUnitDetails.UserNavigation = false;
			// 
			// pnlSettings
			// 
			this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSettings.ControlCode = null;
			this.pnlSettings.Controls.Add(this.chkCodeSearch);
			this.pnlSettings.Controls.Add(this.chkUseSupplierProductCode);
			this.pnlSettings.Controls.Add(this.chkSetDefaultQty);
			this.pnlSettings.Controls.Add(this.chkShowPurchaserOnlyInPurchaser);
			this.pnlSettings.Controls.Add(this.chkShowProductInfoPopus);
			this.pnlSettings.Controls.Add(this.chkDuplicationMessage);
			this.pnlSettings.Controls.Add(this.btnUndoEditMode);
			this.pnlSettings.Controls.Add(this.chkDummyCombo);
			this.pnlSettings.Controls.Add(this.chkPrintPreview);
			this.pnlSettings.Controls.Add(this.chkHoldSameProductCode);
			this.pnlSettings.Controls.Add(this.chkResizeGrid);
			this.pnlSettings.Controls.Add(this.chkUseBarcode);
			this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
			this.pnlSettings.Location = new System.Drawing.Point(461, 176);
			this.pnlSettings.Name = "pnlSettings";
			this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlSettings.Size = new System.Drawing.Size(335, 211);
			this.pnlSettings.TabIndex = 125;
			this.pnlSettings.Visible = false;
			// 
			// chkCodeSearch
			// 
			this.chkCodeSearch.AutoFoucsToNextControl = true;
			this.chkCodeSearch.AutoSize = true;
			this.chkCodeSearch.ControlCode = null;
			this.chkCodeSearch.ControlValue = null;
			this.chkCodeSearch.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkCodeSearch.IsValueChanged = false;
			this.chkCodeSearch.Location = new System.Drawing.Point(8, 140);
			this.chkCodeSearch.Name = "chkCodeSearch";
			this.chkCodeSearch.Size = new System.Drawing.Size(264, 19);
			this.chkCodeSearch.TabIndex = 158;
			this.chkCodeSearch.Text = "Allow product code search from barcode text box";
			this.chkCodeSearch.UseVisualStyleBackColor = true;
			this.chkCodeSearch.CheckedChanged += new System.EventHandler(this.chkCodeSearch_CheckedChanged);
			// 
			// chkUseSupplierProductCode
			// 
			this.chkUseSupplierProductCode.AutoFoucsToNextControl = true;
			this.chkUseSupplierProductCode.AutoSize = true;
			this.chkUseSupplierProductCode.ControlCode = null;
			this.chkUseSupplierProductCode.ControlValue = null;
			this.chkUseSupplierProductCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkUseSupplierProductCode.IsValueChanged = false;
			this.chkUseSupplierProductCode.Location = new System.Drawing.Point(8, 117);
			this.chkUseSupplierProductCode.Name = "chkUseSupplierProductCode";
			this.chkUseSupplierProductCode.Size = new System.Drawing.Size(176, 19);
			this.chkUseSupplierProductCode.TabIndex = 15;
			this.chkUseSupplierProductCode.Text = "Use supplier product code";
			this.chkUseSupplierProductCode.UseVisualStyleBackColor = true;
			this.chkUseSupplierProductCode.CheckedChanged += new System.EventHandler(this.ChkUseSupplierProductCode_CheckedChanged);
			// 
			// chkSetDefaultQty
			// 
			this.chkSetDefaultQty.AutoFoucsToNextControl = true;
			this.chkSetDefaultQty.AutoSize = true;
			this.chkSetDefaultQty.Checked = true;
			this.chkSetDefaultQty.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSetDefaultQty.ControlCode = null;
			this.chkSetDefaultQty.ControlValue = null;
			this.chkSetDefaultQty.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkSetDefaultQty.IsValueChanged = false;
			this.chkSetDefaultQty.Location = new System.Drawing.Point(173, 92);
			this.chkSetDefaultQty.Name = "chkSetDefaultQty";
			this.chkSetDefaultQty.Size = new System.Drawing.Size(133, 19);
			this.chkSetDefaultQty.TabIndex = 14;
			this.chkSetDefaultQty.Text = "Set default quantity-1";
			this.chkSetDefaultQty.UseVisualStyleBackColor = true;
			// 
			// chkShowPurchaserOnlyInPurchaser
			// 
			this.chkShowPurchaserOnlyInPurchaser.AutoFoucsToNextControl = true;
			this.chkShowPurchaserOnlyInPurchaser.AutoSize = true;
			this.chkShowPurchaserOnlyInPurchaser.ControlCode = null;
			this.chkShowPurchaserOnlyInPurchaser.ControlValue = null;
			this.chkShowPurchaserOnlyInPurchaser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShowPurchaserOnlyInPurchaser.IsValueChanged = false;
			this.chkShowPurchaserOnlyInPurchaser.Location = new System.Drawing.Point(8, 92);
			this.chkShowPurchaserOnlyInPurchaser.Name = "chkShowPurchaserOnlyInPurchaser";
			this.chkShowPurchaserOnlyInPurchaser.Size = new System.Drawing.Size(144, 19);
			this.chkShowPurchaserOnlyInPurchaser.TabIndex = 13;
			this.chkShowPurchaserOnlyInPurchaser.Text = "Show purchaser only";
			this.chkShowPurchaserOnlyInPurchaser.UseVisualStyleBackColor = true;
			this.chkShowPurchaserOnlyInPurchaser.CheckedChanged += new System.EventHandler(this.chkShowPurchaserOnlyInPurchaser_CheckedChanged);
			// 
			// chkShowProductInfoPopus
			// 
			this.chkShowProductInfoPopus.AutoFoucsToNextControl = true;
			this.chkShowProductInfoPopus.AutoSize = true;
			this.chkShowProductInfoPopus.ControlCode = null;
			this.chkShowProductInfoPopus.ControlValue = null;
			this.chkShowProductInfoPopus.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShowProductInfoPopus.IsValueChanged = false;
			this.chkShowProductInfoPopus.Location = new System.Drawing.Point(8, 70);
			this.chkShowProductInfoPopus.Name = "chkShowProductInfoPopus";
			this.chkShowProductInfoPopus.Size = new System.Drawing.Size(164, 19);
			this.chkShowProductInfoPopus.TabIndex = 12;
			this.chkShowProductInfoPopus.Text = "Show product details popup";
			this.chkShowProductInfoPopus.UseVisualStyleBackColor = true;
			this.chkShowProductInfoPopus.CheckedChanged += new System.EventHandler(this.chkShowProductInfoPopus_CheckedChanged);
			// 
			// chkDuplicationMessage
			// 
			this.chkDuplicationMessage.AutoFoucsToNextControl = true;
			this.chkDuplicationMessage.AutoSize = true;
			this.chkDuplicationMessage.ControlCode = null;
			this.chkDuplicationMessage.ControlValue = null;
			this.chkDuplicationMessage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDuplicationMessage.IsValueChanged = false;
			this.chkDuplicationMessage.Location = new System.Drawing.Point(173, 70);
			this.chkDuplicationMessage.Name = "chkDuplicationMessage";
			this.chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
			this.chkDuplicationMessage.TabIndex = 11;
			this.chkDuplicationMessage.Text = "Use duplication message";
			this.chkDuplicationMessage.UseVisualStyleBackColor = true;
			this.chkDuplicationMessage.CheckedChanged += new System.EventHandler(this.chkDuplicationMessage_CheckedChanged);
			// 
			// btnUndoEditMode
			// 
			this.btnUndoEditMode.ButtonValue = null;
			this.btnUndoEditMode.ControlCode = null;
			this.btnUndoEditMode.Location = new System.Drawing.Point(40, 174);
			this.btnUndoEditMode.Name = "btnUndoEditMode";
			this.btnUndoEditMode.Size = new System.Drawing.Size(112, 27);
			this.btnUndoEditMode.TabIndex = 10;
			this.btnUndoEditMode.Text = "Undo edit mode";
			this.btnUndoEditMode.UseVisualStyleBackColor = true;
			this.btnUndoEditMode.Click += new System.EventHandler(this.btnUndoEditMode_Click);
			// 
			// chkDummyCombo
			// 
			this.chkDummyCombo.AutoFoucsToNextControl = true;
			this.chkDummyCombo.AutoSize = true;
			this.chkDummyCombo.Checked = true;
			this.chkDummyCombo.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDummyCombo.ControlCode = null;
			this.chkDummyCombo.ControlValue = null;
			this.chkDummyCombo.Font = new System.Drawing.Font("Tahoma", 9F);
			this.chkDummyCombo.IsValueChanged = false;
			this.chkDummyCombo.Location = new System.Drawing.Point(173, 44);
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
			this.chkPrintPreview.Font = new System.Drawing.Font("Tahoma", 9F);
			this.chkPrintPreview.IsValueChanged = false;
			this.chkPrintPreview.Location = new System.Drawing.Point(173, 25);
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
			this.chkHoldSameProductCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkHoldSameProductCode.IsValueChanged = false;
			this.chkHoldSameProductCode.Location = new System.Drawing.Point(173, 7);
			this.chkHoldSameProductCode.Name = "chkHoldSameProductCode";
			this.chkHoldSameProductCode.Size = new System.Drawing.Size(121, 19);
			this.chkHoldSameProductCode.TabIndex = 4;
			this.chkHoldSameProductCode.Text = "Keep same product";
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
			this.chkResizeGrid.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkResizeGrid.IsValueChanged = false;
			this.chkResizeGrid.Location = new System.Drawing.Point(8, 45);
			this.chkResizeGrid.Name = "chkResizeGrid";
			this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
			this.chkResizeGrid.TabIndex = 3;
			this.chkResizeGrid.Text = "Resize grid";
			this.chkResizeGrid.UseVisualStyleBackColor = true;
			// 
			// chkUseBarcode
			// 
			this.chkUseBarcode.AutoFoucsToNextControl = true;
			this.chkUseBarcode.AutoSize = true;
			this.chkUseBarcode.ControlCode = null;
			this.chkUseBarcode.ControlValue = null;
			this.chkUseBarcode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.btnClosePnlSettings.Location = new System.Drawing.Point(206, 174);
			this.btnClosePnlSettings.Name = "btnClosePnlSettings";
			this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
			this.btnClosePnlSettings.TabIndex = 0;
			this.btnClosePnlSettings.Tag = "Ignr";
			this.btnClosePnlSettings.Text = "Close";
			this.btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClosePnlSettings.UseVisualStyleBackColor = true;
			this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
			// 
			// pnlSearch
			// 
			this.pnlSearch.BackColor = System.Drawing.SystemColors.ControlLight;
			this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSearch.ControlCode = null;
			this.pnlSearch.Controls.Add(this.txtFindBarcode);
			this.pnlSearch.Controls.Add(this.lblFindBarcode);
			this.pnlSearch.Location = new System.Drawing.Point(231, 29);
			this.pnlSearch.Name = "pnlSearch";
			this.pnlSearch.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlSearch.Size = new System.Drawing.Size(209, 40);
			this.pnlSearch.TabIndex = 145;
			this.pnlSearch.Visible = false;
			// 
			// txtFindBarcode
			// 
			this.txtFindBarcode.AllowEmptyString = true;
			this.txtFindBarcode.AutoFocusToPreviousControl = false;
			this.txtFindBarcode.AutoFoucsToNextControl = false;
			this.txtFindBarcode.ControlCode = null;
			this.txtFindBarcode.ControlValue = null;
			this.txtFindBarcode.EnableSpecialChar = true;
			this.txtFindBarcode.HideSelection = false;
			this.txtFindBarcode.IsValueChanged = false;
			this.txtFindBarcode.Location = new System.Drawing.Point(31, 9);
			this.txtFindBarcode.Name = "txtFindBarcode";
			this.txtFindBarcode.Size = new System.Drawing.Size(168, 20);
			this.txtFindBarcode.TabIndex = 1182;
			this.txtFindBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindBarcode_KeyDown);
			// 
			// lblFindBarcode
			// 
			this.lblFindBarcode.AutoSize = true;
			this.lblFindBarcode.ControlCode = null;
			this.lblFindBarcode.Location = new System.Drawing.Point(3, 12);
			this.lblFindBarcode.Name = "lblFindBarcode";
			this.lblFindBarcode.Size = new System.Drawing.Size(27, 13);
			this.lblFindBarcode.TabIndex = 1181;
			this.lblFindBarcode.Text = "Find";
			// 
			// pnlProductInfo
			// 
			this.pnlProductInfo.ControlCode = null;
			this.pnlProductInfo.Controls.Add(this.chkShowSelectedPartyDetailsOnly);
			this.pnlProductInfo.Controls.Add(this.btnCLosePnlProductInfo);
			this.pnlProductInfo.Controls.Add(this.label45);
			this.pnlProductInfo.Controls.Add(this.label46);
			this.pnlProductInfo.Controls.Add(this.dgvSalesDetails);
			this.pnlProductInfo.Controls.Add(this.dgvPurchaseDetails);
			this.pnlProductInfo.Location = new System.Drawing.Point(10, 269);
			this.pnlProductInfo.Name = "pnlProductInfo";
			this.pnlProductInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlProductInfo.Size = new System.Drawing.Size(314, 51);
			this.pnlProductInfo.TabIndex = 144;
			this.pnlProductInfo.Visible = false;
			// 
			// chkShowSelectedPartyDetailsOnly
			// 
			this.chkShowSelectedPartyDetailsOnly.AutoFoucsToNextControl = true;
			this.chkShowSelectedPartyDetailsOnly.AutoSize = true;
			this.chkShowSelectedPartyDetailsOnly.ControlCode = null;
			this.chkShowSelectedPartyDetailsOnly.ControlValue = null;
			this.chkShowSelectedPartyDetailsOnly.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkShowSelectedPartyDetailsOnly.IsValueChanged = false;
			this.chkShowSelectedPartyDetailsOnly.Location = new System.Drawing.Point(239, 4);
			this.chkShowSelectedPartyDetailsOnly.Name = "chkShowSelectedPartyDetailsOnly";
			this.chkShowSelectedPartyDetailsOnly.Size = new System.Drawing.Size(205, 19);
			this.chkShowSelectedPartyDetailsOnly.TabIndex = 12;
			this.chkShowSelectedPartyDetailsOnly.Text = "Show selected parties details only";
			this.chkShowSelectedPartyDetailsOnly.UseVisualStyleBackColor = true;
			this.chkShowSelectedPartyDetailsOnly.CheckedChanged += new System.EventHandler(this.chkShowSelectedPartyDetailsOnly_CheckedChanged);
			// 
			// btnCLosePnlProductInfo
			// 
			this.btnCLosePnlProductInfo.ButtonValue = null;
			this.btnCLosePnlProductInfo.ControlCode = null;
			this.btnCLosePnlProductInfo.Location = new System.Drawing.Point(897, 3);
			this.btnCLosePnlProductInfo.Name = "btnCLosePnlProductInfo";
			this.btnCLosePnlProductInfo.Size = new System.Drawing.Size(70, 20);
			this.btnCLosePnlProductInfo.TabIndex = 10;
			this.btnCLosePnlProductInfo.Text = "Close";
			this.btnCLosePnlProductInfo.UseVisualStyleBackColor = true;
			this.btnCLosePnlProductInfo.Click += new System.EventHandler(this.btnCLosePnlProductInfo_Click);
			// 
			// label45
			// 
			this.label45.AutoSize = true;
			this.label45.ControlCode = null;
			this.label45.Location = new System.Drawing.Point(506, 4);
			this.label45.Name = "label45";
			this.label45.Size = new System.Drawing.Size(68, 13);
			this.label45.TabIndex = 9;
			this.label45.Text = "Sales Log";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.ControlCode = null;
			this.label46.Location = new System.Drawing.Point(13, 4);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(85, 13);
			this.label46.TabIndex = 8;
			this.label46.Text = "Purchase Log";
			// 
			// dgvSalesDetails
			// 
			this.dgvSalesDetails.AllowUserToAddRows = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
			this.dgvSalesDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvSalesDetails.BackgroundColor = System.Drawing.Color.White;
			this.dgvSalesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvSalesDetails.ControlCode = null;
			this.dgvSalesDetails.CustomeErrorText = "";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvSalesDetails.DefaultCellStyle = dataGridViewCellStyle4;
			this.dgvSalesDetails.FirstVisibleWritableColumnIndex = 0;
			this.dgvSalesDetails.GridViewCode = "CC2382BD80E06C19F1CD465D0B4F4B55BD5839E02772A0D458D8671A1F339C11";
			this.dgvSalesDetails.LastKey = System.Windows.Forms.Keys.None;
			this.dgvSalesDetails.Location = new System.Drawing.Point(480, 23);
			this.dgvSalesDetails.MoveToNextOnEnterKey = true;
			this.dgvSalesDetails.Name = "dgvSalesDetails";
			this.dgvSalesDetails.ReadOnly = true;
			this.dgvSalesDetails.RequiredColumnIndex = 0;
			this.dgvSalesDetails.ShowAutoSummary = false;
			this.dgvSalesDetails.ShowInserRowButton = false;
			this.dgvSalesDetails.ShowSummaryRow = false;
			this.dgvSalesDetails.Size = new System.Drawing.Size(488, 179);
			this.dgvSalesDetails.TabIndex = 7;
			this.dgvSalesDetails.UserNavigation = false;
			// 
			// dgvPurchaseDetails
			// 
			this.dgvPurchaseDetails.AllowUserToAddRows = false;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
			this.dgvPurchaseDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvPurchaseDetails.BackgroundColor = System.Drawing.Color.White;
			this.dgvPurchaseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvPurchaseDetails.ControlCode = null;
			this.dgvPurchaseDetails.CustomeErrorText = "";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvPurchaseDetails.DefaultCellStyle = dataGridViewCellStyle6;
			this.dgvPurchaseDetails.FirstVisibleWritableColumnIndex = 0;
			this.dgvPurchaseDetails.GridViewCode = "1F1F2F8F7DD42E7822D0141424CB0E3AA6B2C648F26EC1B015B08A65A7DDA633";
			this.dgvPurchaseDetails.LastKey = System.Windows.Forms.Keys.None;
			this.dgvPurchaseDetails.Location = new System.Drawing.Point(3, 24);
			this.dgvPurchaseDetails.MoveToNextOnEnterKey = true;
			this.dgvPurchaseDetails.Name = "dgvPurchaseDetails";
			this.dgvPurchaseDetails.ReadOnly = true;
			this.dgvPurchaseDetails.RequiredColumnIndex = 0;
			this.dgvPurchaseDetails.ShowAutoSummary = false;
			this.dgvPurchaseDetails.ShowInserRowButton = false;
			this.dgvPurchaseDetails.ShowSummaryRow = false;
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
		}

		#endregion
	}
}
