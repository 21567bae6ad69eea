namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsReceiptNoteGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUseSupplierProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDummyCombo = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkHoldSameProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            this.pnlLoadVoucher = new ZenbeVia.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtorderPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.clearButton1 = new ZenbeVia.Windows.Forms.ClearButton();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.label45 = new ZenbeVia.Windows.Forms.Label();
            this.label46 = new ZenbeVia.Windows.Forms.Label();
            this.label47 = new ZenbeVia.Windows.Forms.Label();
            this.cborder = new ZenleTo.FormTypeCombo();
            this.btnLoadorder = new ZenbeVia.Windows.Forms.Button();
            this.txtOrderVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.pnlBatchUnitDetails = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductUnitDetails = new ZenbeVia.Windows.Forms.DataGridView();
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
            this.createInvoiceFromOtherVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.lblTotTax = new ZenleTo.TaxInfoLookupEdit();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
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
            this.CGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CessAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddnlCessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddnlCessAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSettings.SuspendLayout();
            this.pnlLoadVoucher.SuspendLayout();
            this.pnlBatchUnitDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).BeginInit();
            this.pnlImport.SuspendLayout();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.pnlBatch.SuspendLayout();
            this.pnlSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).BeginInit();
            this.pnlMore.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.pnlAmountSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).BeginInit();
            this.pnlMasters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.SuspendLayout();
            //
            // pnlSettings
            //
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkShowRateBeforeTax);
            this.pnlSettings.Controls.Add(this.chkUseSupplierProductCode);
            this.pnlSettings.Controls.Add(this.chkDuplicationMessage);
            this.pnlSettings.Controls.Add(this.chkDummyCombo);
            this.pnlSettings.Controls.Add(this.chkPrintPreview);
            this.pnlSettings.Controls.Add(this.chkHoldSameProductCode);
            this.pnlSettings.Controls.Add(this.chkResizeGrid);
            this.pnlSettings.Controls.Add(this.chkRoundOff);
            this.pnlSettings.Controls.Add(this.chkUseBarcode);
            this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
            this.pnlSettings.Location = new System.Drawing.Point(388, 128);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(345, 161);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            //
            // chkShowRateBeforeTax
            //
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowRateBeforeTax.IsValueChanged = false;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(184, 64);
            this.chkShowRateBeforeTax.Name = "chkShowRateBeforeTax";
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            this.chkShowRateBeforeTax.TabIndex = 245;
            this.chkShowRateBeforeTax.Text = "Show Rate Before Tax";
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = true;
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
            this.chkUseSupplierProductCode.Text = "Use Supplier Product Code";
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
            this.chkDuplicationMessage.Location = new System.Drawing.Point(8, 72);
            this.chkDuplicationMessage.Name = "chkDuplicationMessage";
            this.chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
            this.chkDuplicationMessage.TabIndex = 12;
            this.chkDuplicationMessage.Text = "Duplication Message";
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
            this.chkDummyCombo.Location = new System.Drawing.Point(184, 45);
            this.chkDummyCombo.Name = "chkDummyCombo";
            this.chkDummyCombo.Size = new System.Drawing.Size(124, 19);
            this.chkDummyCombo.TabIndex = 8;
            this.chkDummyCombo.Text = "Dummy Combo";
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
            this.chkPrintPreview.Location = new System.Drawing.Point(184, 26);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 7;
            this.chkPrintPreview.Text = "Print Preview";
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
            this.chkHoldSameProductCode.Location = new System.Drawing.Point(184, 7);
            this.chkHoldSameProductCode.Name = "chkHoldSameProductCode";
            this.chkHoldSameProductCode.Size = new System.Drawing.Size(121, 19);
            this.chkHoldSameProductCode.TabIndex = 4;
            this.chkHoldSameProductCode.Text = "Change Rate ???";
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
            this.chkResizeGrid.Location = new System.Drawing.Point(8, 50);
            this.chkResizeGrid.Name = "chkResizeGrid";
            this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            this.chkResizeGrid.TabIndex = 3;
            this.chkResizeGrid.Text = "Resize Grid";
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
            this.chkRoundOff.Location = new System.Drawing.Point(8, 28);
            this.chkRoundOff.Name = "chkRoundOff";
            this.chkRoundOff.Size = new System.Drawing.Size(81, 19);
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = "Round Off";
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
            this.chkUseBarcode.Text = "Use Barcode";
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.CheckedChanged += new System.EventHandler(this.chkUseBarcode_CheckedChanged);
            //
            // btnClosePnlSettings
            //
            this.btnClosePnlSettings.ButtonValue = null;
            this.btnClosePnlSettings.ControlCode = null;
            this.btnClosePnlSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnlSettings.Image")));
            this.btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClosePnlSettings.Location = new System.Drawing.Point(245, 121);
            this.btnClosePnlSettings.Name = "btnClosePnlSettings";
            this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            this.btnClosePnlSettings.TabIndex = 0;
            this.btnClosePnlSettings.Tag = "3";
            this.btnClosePnlSettings.Text = "Close";
            this.btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClosePnlSettings.UseVisualStyleBackColor = true;
            this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
            //
            // pnlLoadVoucher
            //
            this.pnlLoadVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoadVoucher.ControlCode = null;
            this.pnlLoadVoucher.Controls.Add(this.labelControl1);
            this.pnlLoadVoucher.Controls.Add(this.txtorderPrefix);
            this.pnlLoadVoucher.Controls.Add(this.clearButton1);
            this.pnlLoadVoucher.Controls.Add(this.closeButton1);
            this.pnlLoadVoucher.Controls.Add(this.label45);
            this.pnlLoadVoucher.Controls.Add(this.label46);
            this.pnlLoadVoucher.Controls.Add(this.label47);
            this.pnlLoadVoucher.Controls.Add(this.cborder);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadorder);
            this.pnlLoadVoucher.Controls.Add(this.txtOrderVNO);
            this.pnlLoadVoucher.Controls.Add(this.label48);
            this.pnlLoadVoucher.Location = new System.Drawing.Point(249, 233);
            this.pnlLoadVoucher.Name = "pnlLoadVoucher";
            this.pnlLoadVoucher.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLoadVoucher.Size = new System.Drawing.Size(436, 155);
            this.pnlLoadVoucher.TabIndex = 243;
            this.pnlLoadVoucher.Visible = false;
            //
            // labelControl1
            //
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(434, 40);
            this.labelControl1.TabIndex = 162;
            this.labelControl1.Text = "Load Voucher";
            //
            // txtorderPrefix
            //
            this.txtorderPrefix.AllowDrop = true;
            this.txtorderPrefix.AllowEmptyString = true;
            this.txtorderPrefix.AllowNonListItem = false;
            this.txtorderPrefix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtorderPrefix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtorderPrefix.AutoFocusToPreviousControl = true;
            this.txtorderPrefix.AutoFoucsToNextControl = true;
            this.txtorderPrefix.ControlCode = null;
            this.txtorderPrefix.ControlValue = null;
            this.txtorderPrefix.FormattingEnabled = true;
            this.txtorderPrefix.HasControlKeyPressed = false;
            this.txtorderPrefix.IsValueChanged = false;
            this.txtorderPrefix.Location = new System.Drawing.Point(208, 77);
            this.txtorderPrefix.Name = "txtorderPrefix";
            this.txtorderPrefix.Size = new System.Drawing.Size(91, 21);
            this.txtorderPrefix.TabIndex = 157;
            //
            // clearButton1
            //
            this.clearButton1.ButtonValue = null;
            this.clearButton1.ControlCode = null;
            this.clearButton1.Image = ((System.Drawing.Image)(resources.GetObject("clearButton1.Image")));
            this.clearButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clearButton1.Location = new System.Drawing.Point(234, 114);
            this.clearButton1.Name = "clearButton1";
            this.clearButton1.Size = new System.Drawing.Size(80, 28);
            this.clearButton1.TabIndex = 138;
            this.clearButton1.Tag = "1";
            this.clearButton1.Text = "Clear";
            this.clearButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearButton1.UseVisualStyleBackColor = true;
            this.clearButton1.Click += new System.EventHandler(this.clearButton1_Click);
            //
            // closeButton1
            //
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(322, 114);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 137;
            this.closeButton1.Tag = "3";
            this.closeButton1.Text = "Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            //
            // label45
            //
            this.label45.AutoSize = true;
            this.label45.ControlCode = null;
            this.label45.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label45.Location = new System.Drawing.Point(323, 48);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(71, 17);
            this.label45.TabIndex = 136;
            this.label45.Text = "Voucher No";
            //
            // label46
            //
            this.label46.AutoSize = true;
            this.label46.ControlCode = null;
            this.label46.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label46.Location = new System.Drawing.Point(229, 48);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(51, 17);
            this.label46.TabIndex = 135;
            this.label46.Text = "Prefix";
            //
            // label47
            //
            this.label47.AutoSize = true;
            this.label47.ControlCode = null;
            this.label47.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(111, 48);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(72, 17);
            this.label47.TabIndex = 134;
            this.label47.Text = "Voucher Type";
            //
            // cborder
            //
            this.cborder.AllowDrop = true;
            this.cborder.AllowEmptyString = true;
            this.cborder.AllowNonListItem = false;
            this.cborder.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cborder.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cborder.AutoFocusToPreviousControl = true;
            this.cborder.AutoFoucsToNextControl = true;
            this.cborder.ControlCode = null;
            this.cborder.ControlValue = null;
            this.cborder.FormattingEnabled = true;
            this.cborder.HasControlKeyPressed = false;
            this.cborder.IsValueChanged = false;
            this.cborder.Location = new System.Drawing.Point(102, 77);
            this.cborder.Name = "cborder";
            this.cborder.RefreshOnFocus = false;
            this.cborder.Size = new System.Drawing.Size(91, 21);
            this.cborder.TabIndex = 133;
            this.cborder.SelectedIndexChanged += new System.EventHandler(this.cborder_SelectedIndexChanged);
            //
            // btnLoadorder
            //
            this.btnLoadorder.ButtonValue = null;
            this.btnLoadorder.ControlCode = null;
            this.btnLoadorder.Location = new System.Drawing.Point(143, 114);
            this.btnLoadorder.Name = "btnLoadorder";
            this.btnLoadorder.Size = new System.Drawing.Size(80, 28);
            this.btnLoadorder.TabIndex = 132;
            this.btnLoadorder.Text = "Load";
            this.btnLoadorder.UseVisualStyleBackColor = true;
            this.btnLoadorder.Click += new System.EventHandler(this.btnLoadorder_Click);
            //
            // txtOrderVNO
            //
            this.txtOrderVNO.AllowEmptyString = true;
            this.txtOrderVNO.AutoFocusToPreviousControl = true;
            this.txtOrderVNO.AutoFoucsToNextControl = false;
            this.txtOrderVNO.ControlCode = null;
            this.txtOrderVNO.ControlValue = null;
            this.txtOrderVNO.EnableSpecialChar = true;
            this.txtOrderVNO.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderVNO.HideSelection = false;
            this.txtOrderVNO.IsValueChanged = false;
            this.txtOrderVNO.Location = new System.Drawing.Point(314, 74);
            this.txtOrderVNO.Name = "txtOrderVNO";
            this.txtOrderVNO.Size = new System.Drawing.Size(88, 26);
            this.txtOrderVNO.TabIndex = 131;
            this.txtOrderVNO.Text = "0";
            this.txtOrderVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtOrderVNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderVNO_KeyDown);
            //
            // label48
            //
            this.label48.AutoSize = true;
            this.label48.ControlCode = null;
            this.label48.Font = new System.Drawing.Font("Verdana", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label48.Location = new System.Drawing.Point(13, 79);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(84, 17);
            this.label48.TabIndex = 129;
            this.label48.Text = "Voucher Type";
            //
            // pnlBatchUnitDetails
            //
            this.pnlBatchUnitDetails.ControlCode = null;
            this.pnlBatchUnitDetails.Controls.Add(this.dgvProductUnitDetails);
            this.pnlBatchUnitDetails.Location = new System.Drawing.Point(113, 503);
            this.pnlBatchUnitDetails.Name = "pnlBatchUnitDetails";
            this.pnlBatchUnitDetails.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBatchUnitDetails.Size = new System.Drawing.Size(46, 56);
            this.pnlBatchUnitDetails.TabIndex = 154;
            this.pnlBatchUnitDetails.Visible = false;
            //
            // dgvProductUnitDetails
            //
            this.dgvProductUnitDetails.AllowUserToAddRows = false;
            this.dgvProductUnitDetails.AllowUserToDeleteRows = false;
            this.dgvProductUnitDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductUnitDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle13;
            this.dgvProductUnitDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.dgvProductUnitDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductUnitDetails.ControlCode = null;
            this.dgvProductUnitDetails.CustomeErrorText = "";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle14.FormatProvider")));
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductUnitDetails.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgvProductUnitDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductUnitDetails.GridViewCode = "BARCODE_BATCH_UNIT";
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
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
