
namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle a = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle b = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlBatchUnitDetails = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductUnitDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.chkDummyBillWithInventory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDummyBill = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableVrPrefix = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbReverseCalculatefromGross = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbReverseCalculatefromTotal = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbTaxOnFreeItems = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkTaxOnMRP = new ZenbeVia.Windows.Forms.CheckBox();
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
            this.voucherPrifiexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createInvoiceFromOtherVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnProductSumary = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btnSwitchBTO = new System.Windows.Forms.ToolStripButton();
            this.tspSearch = new System.Windows.Forms.ToolStripButton();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.btnError = new ZenbeVia.Windows.Forms.Button();
            this.linklblpath = new ZenbeVia.Windows.Forms.LinkLabel();
            this.btnbrowse = new ZenbeVia.Windows.Forms.Button();
            this.txtFilePath = new ZenbeVia.Windows.Forms.TextBox();
            this.label58 = new ZenbeVia.Windows.Forms.Label();
            this.lblNetGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.lblTotTCS = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.progressBar1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.CbSupplyType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblTotTax = new ZenleTo.TaxInfoLookupEdit();
            this.chkIsLocked = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnApplydiscountstoItems = new ZenbeVia.Windows.Forms.Button();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.lblCostCentre = new ZenbeVia.Windows.Forms.Label();
            this.lblTotFC = new ZenbeVia.Windows.Forms.Label();
            this.lblGrandTotalFC = new ZenbeVia.Windows.Forms.Label();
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
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnPdf = new ZenbeVia.Windows.Forms.Button();
            this.chkRound = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnExcel = new ZenbeVia.Windows.Forms.Button();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.label51 = new ZenbeVia.Windows.Forms.Label();
            this.barcodeLabelCombo1 = new ZenleTo.BarcodeLabelCombo();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.cbbarcodeLabelDevexpress = new ZenleTo.BarcodeLabelComboDevExpress();
            this.lblprintCols = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtInvValue = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label57 = new ZenbeVia.Windows.Forms.Label();
            this.btnGRn = new ZenbeVia.Windows.Forms.Button();
            this.lblCustomerType = new ZenbeVia.Windows.Forms.Label();
            this.btnSortByRowNumber = new ZenbeVia.Windows.Forms.Button();
            this.chkSelectDebitAccount = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbDebitLedger = new ZenleTo.AccLedgerCombo();
            this.cbProject = new ZenleTo.ProjectCombo();
            this.lblProject = new ZenbeVia.Windows.Forms.Label();
            this.chkTemporaryVATNumber = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtVatNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlImport = new ZenbeVia.Windows.Forms.Panel();
            this.btnSet = new ZenbeVia.Windows.Forms.Button();
            this.label42 = new ZenbeVia.Windows.Forms.Label();
            this.txtExchangeRate = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbCurrency = new ZenleTo.CurrencyCombo();
            this.label43 = new ZenbeVia.Windows.Forms.Label();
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
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.HSNCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.MR = new System.Windows.Forms.DataGridViewButtonColumn();
            this.btnPrintBarcodeStd = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Units = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rlButton1 = new ZenbeVia.Windows.Forms.RLButton();
            this.pnlLoadVoucher = new ZenbeVia.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnpnlclear = new ZenbeVia.Windows.Forms.Button();
            this.btnPnlClose = new ZenbeVia.Windows.Forms.Button();
            this.label47 = new ZenbeVia.Windows.Forms.Label();
            this.btnloadAllVchr = new ZenbeVia.Windows.Forms.Button();
            this.cbprefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbvouchertype = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.txtPIVno = new ZenbeVia.Windows.Forms.TextBox();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.label49 = new ZenbeVia.Windows.Forms.Label();
            this.label50 = new ZenbeVia.Windows.Forms.Label();
            this.pnlGRN = new ZenbeVia.Windows.Forms.Panel();
            this.txtpri = new ZenbeVia.Windows.Forms.ComboBox();
            this.clearButton2 = new ZenbeVia.Windows.Forms.ClearButton();
            this.label59 = new ZenbeVia.Windows.Forms.Label();
            this.label60 = new ZenbeVia.Windows.Forms.Label();
            this.label61 = new ZenbeVia.Windows.Forms.Label();
            this.cblgrn = new ZenleTo.FormTypeCombo();
            this.closeButton2 = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnGRNload = new ZenbeVia.Windows.Forms.Button();
            this.txtVnber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label63 = new ZenbeVia.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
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
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).BeginInit();
            this.pnlMasters.SuspendLayout();
            this.pnlImport.SuspendLayout();
            this.pnlSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.pnlLoadVoucher.SuspendLayout();
            this.pnlGRN.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBatchUnitDetails
            // 
            this.pnlBatchUnitDetails.ControlCode = null;
            this.pnlBatchUnitDetails.Controls.Add(this.dgvProductUnitDetails);
            this.pnlBatchUnitDetails.Location = new System.Drawing.Point(75, 508);
            this.pnlBatchUnitDetails.Name = I18N("6B3BB297F890318BE886477F1352005C");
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
            a.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvProductUnitDetails.AlternatingRowsDefaultCellStyle = a;
            this.dgvProductUnitDetails.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvProductUnitDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductUnitDetails.ControlCode = null;
            this.dgvProductUnitDetails.CustomeErrorText = "";
            b.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            b.BackColor = System.Drawing.SystemColors.Window;
            b.Font = new System.Drawing.Font(I18N("8FB36AE17B6168C211F140EE5DCBE941"), 8F);
            b.ForeColor = System.Drawing.SystemColors.ControlText;
            b.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            b.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            b.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductUnitDetails.DefaultCellStyle = b;
            this.dgvProductUnitDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductUnitDetails.GridViewCode = I18N("41EC5A131A7ED4F61FB8A5DE728BC033");
            this.dgvProductUnitDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductUnitDetails.Location = new System.Drawing.Point(3, 3);
            this.dgvProductUnitDetails.MoveToNextOnEnterKey = true;
            this.dgvProductUnitDetails.Name = I18N("0C6019FD798FCED4062625C63AC42B9F4610F7506BB4F977D3823D3860447E35");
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
            this.pnlSettings.Controls.Add(this.chkDummyBillWithInventory);
            this.pnlSettings.Controls.Add(this.chkDummyBill);
            this.pnlSettings.Controls.Add(this.chkShowRateBeforeTax);
            this.pnlSettings.Controls.Add(this.chkEnableVrPrefix);
            this.pnlSettings.Controls.Add(this.ckbReverseCalculatefromGross);
            this.pnlSettings.Controls.Add(this.ckbReverseCalculatefromTotal);
            this.pnlSettings.Controls.Add(this.ckbTaxOnFreeItems);
            this.pnlSettings.Controls.Add(this.chkTaxOnMRP);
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
            this.pnlSettings.Name = I18N("EAE16355696006CA47A4FB156B3BFA1E314D1CA3E5EFA1D7123B0203CDB13873");
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(400, 296);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            // 
            // chkDummyBillWithInventory
            // 
            this.chkDummyBillWithInventory.AutoFoucsToNextControl = true;
            this.chkDummyBillWithInventory.AutoSize = true;
            this.chkDummyBillWithInventory.ControlCode = null;
            this.chkDummyBillWithInventory.ControlValue = null;
            this.chkDummyBillWithInventory.Font = new System.Drawing.Font(I18N("06144BBA87A4AA3E56087D827024458D"), 9F);
            this.chkDummyBillWithInventory.IsValueChanged = false;
            this.chkDummyBillWithInventory.Location = new System.Drawing.Point(214, 159);
            this.chkDummyBillWithInventory.Name = I18N("D80EDA09EF5D82A5D9DED10551FF48DF");
            this.chkDummyBillWithInventory.Size = new System.Drawing.Size(167, 19);
            this.chkDummyBillWithInventory.TabIndex = 245;
            this.chkDummyBillWithInventory.Text = I18N("B0DD43D0EC7FE4712704A73990D9AE72");
            this.chkDummyBillWithInventory.UseVisualStyleBackColor = true;
            this.chkDummyBillWithInventory.Visible = false;
            // 
            // chkDummyBill
            // 
            this.chkDummyBill.AutoFoucsToNextControl = true;
            this.chkDummyBill.AutoSize = true;
            this.chkDummyBill.ControlCode = null;
            this.chkDummyBill.ControlValue = null;
            this.chkDummyBill.Font = new System.Drawing.Font(I18N("3139B24EADBA04F621E6407EFF70594E"), 9F);
            this.chkDummyBill.IsValueChanged = false;
            this.chkDummyBill.Location = new System.Drawing.Point(214, 137);
            this.chkDummyBill.Name = I18N("842A1916F592E66D29D020200FA8CFEA");
            this.chkDummyBill.Size = new System.Drawing.Size(184, 19);
            this.chkDummyBill.TabIndex = 244;
            this.chkDummyBill.Text = I18N("0B06777D998407AF77BAEA68B9A9161E");
            this.chkDummyBill.UseVisualStyleBackColor = true;
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font(I18N("3F03E8ABAD5A1B6818DBC97BD9763BF8"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkShowRateBeforeTax.IsValueChanged = false;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(10, 202);
            this.chkShowRateBeforeTax.Name = I18N("73F881D0B3F03B860652828C6D355AF6");
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            this.chkShowRateBeforeTax.TabIndex = 243;
            this.chkShowRateBeforeTax.Text = I18N("76216BEB866A0757A3FE2DED29D5011B");
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = true;
            // 
            // chkEnableVrPrefix
            // 
            this.chkEnableVrPrefix.AutoFoucsToNextControl = true;
            this.chkEnableVrPrefix.AutoSize = true;
            this.chkEnableVrPrefix.ControlCode = null;
            this.chkEnableVrPrefix.ControlValue = null;
            this.chkEnableVrPrefix.Font = new System.Drawing.Font(I18N("85ECCDD7DEA2C57A5C8ABA72C9ED97C1"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkEnableVrPrefix.IsValueChanged = false;
            this.chkEnableVrPrefix.Location = new System.Drawing.Point(214, 117);
            this.chkEnableVrPrefix.Name = I18N("87CDA0FF6F662ADBD46BBEA3195B1C3C");
            this.chkEnableVrPrefix.Size = new System.Drawing.Size(145, 19);
            this.chkEnableVrPrefix.TabIndex = 242;
            this.chkEnableVrPrefix.Text = I18N("F9280C0F9781C4FA42F860480D027C364E");
            this.chkEnableVrPrefix.UseVisualStyleBackColor = true;
            // 
            // ckbReverseCalculatefromGross
            // 
            this.ckbReverseCalculatefromGross.AutoFoucsToNextControl = true;
            this.ckbReverseCalculatefromGross.AutoSize = true;
            this.ckbReverseCalculatefromGross.ControlCode = null;
            this.ckbReverseCalculatefromGross.ControlValue = null;
            this.ckbReverseCalculatefromGross.Font = new System.Drawing.Font(I18N("9C046DB52A32979B34E0F07F57BE0E66"), 9F);
            this.ckbReverseCalculatefromGross.IsValueChanged = false;
            this.ckbReverseCalculatefromGross.Location = new System.Drawing.Point(10, 180);
            this.ckbReverseCalculatefromGross.Name = I18N("AFA1DBAF0681DEC0F8CD630EECA8D83A");
            this.ckbReverseCalculatefromGross.Size = new System.Drawing.Size(192, 19);
            this.ckbReverseCalculatefromGross.TabIndex = 159;
            this.ckbReverseCalculatefromGross.Text = I18N("6591CF778BD3CEB316FDE3B6E73C7A42");
            this.ckbReverseCalculatefromGross.UseVisualStyleBackColor = true;
            this.ckbReverseCalculatefromGross.Visible = false;
            // 
            // ckbReverseCalculatefromTotal
            // 
            this.ckbReverseCalculatefromTotal.AutoFoucsToNextControl = true;
            this.ckbReverseCalculatefromTotal.AutoSize = true;
            this.ckbReverseCalculatefromTotal.ControlCode = null;
            this.ckbReverseCalculatefromTotal.ControlValue = null;
            this.ckbReverseCalculatefromTotal.Font = new System.Drawing.Font(I18N("94DB7AA4EC164F82523C91DB5EE035F5"), 9F);
            this.ckbReverseCalculatefromTotal.IsValueChanged = false;
            this.ckbReverseCalculatefromTotal.Location = new System.Drawing.Point(10, 158);
            this.ckbReverseCalculatefromTotal.Name = I18N("9FCCCA8E8DDE7BEB402BC86A35CA7C49");
            this.ckbReverseCalculatefromTotal.Size = new System.Drawing.Size(184, 19);
            this.ckbReverseCalculatefromTotal.TabIndex = 160;
            this.ckbReverseCalculatefromTotal.Text = I18N("FE79A6236F2C4FF3DC202383F15EC9D8");
            this.ckbReverseCalculatefromTotal.UseVisualStyleBackColor = true;
            this.ckbReverseCalculatefromTotal.CheckedChanged += new System.EventHandler(this.ckbReverseCalculatefromTotal_CheckedChanged);
            // 
            // ckbTaxOnFreeItems
            // 
            this.ckbTaxOnFreeItems.AutoFoucsToNextControl = true;
            this.ckbTaxOnFreeItems.AutoSize = true;
            this.ckbTaxOnFreeItems.ControlCode = null;
            this.ckbTaxOnFreeItems.ControlValue = null;
            this.ckbTaxOnFreeItems.IsValueChanged = false;
            this.ckbTaxOnFreeItems.Location = new System.Drawing.Point(10, 138);
            this.ckbTaxOnFreeItems.Name = I18N("7A86B9FD9B3F2E9B1F577B49B2A09AED");
            this.ckbTaxOnFreeItems.Size = new System.Drawing.Size(111, 17);
            this.ckbTaxOnFreeItems.TabIndex = 162;
            this.ckbTaxOnFreeItems.Text = I18N("6AFEDA417033967E11ECC83EC2845E57");
            this.ckbTaxOnFreeItems.UseVisualStyleBackColor = true;
            // 
            // chkTaxOnMRP
            // 
            this.chkTaxOnMRP.AutoFoucsToNextControl = true;
            this.chkTaxOnMRP.AutoSize = true;
            this.chkTaxOnMRP.ControlCode = null;
            this.chkTaxOnMRP.ControlValue = null;
            this.chkTaxOnMRP.Font = new System.Drawing.Font(I18N("6305AD83F733599A8A30F9E00D665F39"), 9F);
            this.chkTaxOnMRP.IsValueChanged = false;
            this.chkTaxOnMRP.Location = new System.Drawing.Point(10, 116);
            this.chkTaxOnMRP.Name = I18N("85ECCDD7DEA2C57A5C8ABA72C9ED97C1");
            this.chkTaxOnMRP.Size = new System.Drawing.Size(92, 19);
            this.chkTaxOnMRP.TabIndex = 161;
            this.chkTaxOnMRP.Text = I18N("6CC3B643A83EE2890A9E3CE99E31ADE7");
            this.chkTaxOnMRP.UseVisualStyleBackColor = true;
            // 
            // chkCodeSearch
            // 
            this.chkCodeSearch.AutoFoucsToNextControl = true;
            this.chkCodeSearch.AutoSize = true;
            this.chkCodeSearch.ControlCode = null;
            this.chkCodeSearch.ControlValue = null;
            this.chkCodeSearch.Font = new System.Drawing.Font(I18N("3139B24EADBA04F621E6407EFF70594E"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkCodeSearch.IsValueChanged = false;
            this.chkCodeSearch.Location = new System.Drawing.Point(10, 224);
            this.chkCodeSearch.Name = I18N("B993428B66E673631DD3608274C931F1");
            this.chkCodeSearch.Size = new System.Drawing.Size(264, 19);
            this.chkCodeSearch.TabIndex = 158;
            this.chkCodeSearch.Text = I18N("FC609B4CAC0C08AE7E6BE9AA0009COMPRE ITEMPROCODE");
            this.chkCodeSearch.UseVisualStyleBackColor = true;
            this.chkCodeSearch.CheckedChanged += new System.EventHandler(this.chkCodeSearch_CheckedChanged);
            // 
            // chkUseSupplierProductCode
            // 
            this.chkUseSupplierProductCode.AutoFoucsToNextControl = true;
            this.chkUseSupplierProductCode.AutoSize = true;
            this.chkUseSupplierProductCode.ControlCode = null;
            this.chkUseSupplierProductCode.ControlValue = null;
            this.chkUseSupplierProductCode.Font = new System.Drawing.Font(I18N("41BF0153E94F00B4EDC86FE3D9A5B25B"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkUseSupplierProductCode.IsValueChanged = false;
            this.chkUseSupplierProductCode.Location = new System.Drawing.Point(10, 94);
            this.chkUseSupplierProductCode.Name = I18N("E82EE625278F6DF3AE74010BD6CBCCF8");
            this.chkUseSupplierProductCode.Size = new System.Drawing.Size(176, 19);
            this.chkUseSupplierProductCode.TabIndex = 15;
            this.chkUseSupplierProductCode.Text = I18N("65D0BA4A0A3D8488402355F99C03DD3E");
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
            this.chkSetDefaultQty.Font = new System.Drawing.Font(I18N("7EF5318586D760391D69A8D6595E7EB7"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkSetDefaultQty.IsValueChanged = false;
            this.chkSetDefaultQty.Location = new System.Drawing.Point(214, 95);
            this.chkSetDefaultQty.Name = I18N("F25B6893EE14BCCE659925E8941A1CC2");
            this.chkSetDefaultQty.Size = new System.Drawing.Size(133, 19);
            this.chkSetDefaultQty.TabIndex = 14;
            this.chkSetDefaultQty.Text = I18N("BF3BEDCBAAC6A6DBE4C2407C69140B2F");
            this.chkSetDefaultQty.UseVisualStyleBackColor = true;
            // 
            // chkShowPurchaserOnlyInPurchaser
            // 
            this.chkShowPurchaserOnlyInPurchaser.AutoFoucsToNextControl = true;
            this.chkShowPurchaserOnlyInPurchaser.AutoSize = true;
            this.chkShowPurchaserOnlyInPurchaser.ControlCode = null;
            this.chkShowPurchaserOnlyInPurchaser.ControlValue = null;
            this.chkShowPurchaserOnlyInPurchaser.Font = new System.Drawing.Font(I18N("DD60A85EB2B70E6789780DFF19AF2360"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkShowPurchaserOnlyInPurchaser.IsValueChanged = false;
            this.chkShowPurchaserOnlyInPurchaser.Location = new System.Drawing.Point(10, 72);
            this.chkShowPurchaserOnlyInPurchaser.Name = I18N("7B9C3A5E26E3C3E001C8C19013BF0B87");
            this.chkShowPurchaserOnlyInPurchaser.Size = new System.Drawing.Size(144, 19);
            this.chkShowPurchaserOnlyInPurchaser.TabIndex = 13;
            this.chkShowPurchaserOnlyInPurchaser.Text = I18N("41E45FF9BAA0B18F58CC15C3B897FB0FC4C922A47F4192DBCB287B3A9A749B36");
            this.chkShowPurchaserOnlyInPurchaser.UseVisualStyleBackColor = true;
            this.chkShowPurchaserOnlyInPurchaser.CheckedChanged += new System.EventHandler(this.chkShowPurchaserOnlyInPurchaser_CheckedChanged);
            // 
            // chkShowProductInfoPopus
            // 
            this.chkShowProductInfoPopus.AutoFoucsToNextControl = true;
            this.chkShowProductInfoPopus.AutoSize = true;
            this.chkShowProductInfoPopus.ControlCode = null;
            this.chkShowProductInfoPopus.ControlValue = null;
            this.chkShowProductInfoPopus.Font = new System.Drawing.Font(I18N("B1A8459D3F00BC6B145ABE3D28FC2B59"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkShowProductInfoPopus.IsValueChanged = false;
            this.chkShowProductInfoPopus.Location = new System.Drawing.Point(10, 50);
            this.chkShowProductInfoPopus.Name = I18N("55567FCD12E5FEEBE9BCD1A99D51E131");
            this.chkShowProductInfoPopus.Size = new System.Drawing.Size(164, 19);
            this.chkShowProductInfoPopus.TabIndex = 12;
            this.chkShowProductInfoPopus.Text = I18N("3DF6BA574E3C32B7D61EF487E148B4F5");
            this.chkShowProductInfoPopus.UseVisualStyleBackColor = true;
            this.chkShowProductInfoPopus.CheckedChanged += new System.EventHandler(this.chkShowProductInfoPopus_CheckedChanged);
            // 
            // chkDuplicationMessage
            // 
            this.chkDuplicationMessage.AutoFoucsToNextControl = true;
            this.chkDuplicationMessage.AutoSize = true;
            this.chkDuplicationMessage.ControlCode = null;
            this.chkDuplicationMessage.ControlValue = null;
            this.chkDuplicationMessage.Font = new System.Drawing.Font(I18N("3DF6BA574E3C32B7D61EF487E148B4F5"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkDuplicationMessage.IsValueChanged = false;
            this.chkDuplicationMessage.Location = new System.Drawing.Point(214, 73);
            this.chkDuplicationMessage.Name = I18N("7B9C3A5E26E3C3E001C8C19013BF0B87");
            this.chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
            this.chkDuplicationMessage.TabIndex = 11;
            this.chkDuplicationMessage.Text = I18N("95AD27F7F5DBBE73814823D1F106E98305E570A4258F0DCA18AC2C449D48C332");
            this.chkDuplicationMessage.UseVisualStyleBackColor = true;
            this.chkDuplicationMessage.CheckedChanged += new System.EventHandler(this.chkDuplicationMessage_CheckedChanged);
            // 
            // btnUndoEditMode
            // 
            this.btnUndoEditMode.ButtonValue = null;
            this.btnUndoEditMode.ControlCode = null;
            this.btnUndoEditMode.Location = new System.Drawing.Point(207, 254);
            this.btnUndoEditMode.Name = I18N("F73E2FC9AAE3BBFB448986DFA04E408D");
            this.btnUndoEditMode.Size = new System.Drawing.Size(94, 27);
            this.btnUndoEditMode.TabIndex = 10;
            this.btnUndoEditMode.Text = I18N("E613910CF4AE715D3C4BC06415E9F109");
            this.btnUndoEditMode.UseVisualStyleBackColor = true;
            this.btnUndoEditMode.Click += new System.EventHandler(this.btnUndoEditMode_Click);
            // 
            // chkDummyCombo
            // 
            this.chkDummyCombo.AutoFoucsToNextControl = true;
            this.chkDummyCombo.AutoSize = true;
            this.chkDummyCombo.ControlCode = null;
            this.chkDummyCombo.ControlValue = null;
            this.chkDummyCombo.Font = new System.Drawing.Font(I18N("B1A8459D3F00BC6B145ABE3D28FC2B59"), 9F);
            this.chkDummyCombo.IsValueChanged = false;
            this.chkDummyCombo.Location = new System.Drawing.Point(214, 51);
            this.chkDummyCombo.Name = I18N("26D0140872E7BDE57395DC2C4CB04B8D");
            this.chkDummyCombo.Size = new System.Drawing.Size(124, 19);
            this.chkDummyCombo.TabIndex = 8;
            this.chkDummyCombo.Text = I18N("A239F65A261770A23DDF6E7BE2C3B03E");
            this.chkDummyCombo.UseVisualStyleBackColor = true;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font(I18N("95AD27F7F5DBBE73814823D1F106E98305E570A4258F0DCA18AC2C449D48C332"), 9F);
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(214, 29);
            this.chkPrintPreview.Name = I18N("6E5D9CB96A8BB4F6869D260D69553B30");
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 7;
            this.chkPrintPreview.Text = I18N("2FCD6A5D9ECB4378927CD282C8045A80");
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkHoldSameProductCode
            // 
            this.chkHoldSameProductCode.AutoFoucsToNextControl = true;
            this.chkHoldSameProductCode.AutoSize = true;
            this.chkHoldSameProductCode.ControlCode = null;
            this.chkHoldSameProductCode.ControlValue = null;
            this.chkHoldSameProductCode.Font = new System.Drawing.Font(I18N("B1A8459D3F00BC6B145ABE3D28FC2B59"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkHoldSameProductCode.IsValueChanged = false;
            this.chkHoldSameProductCode.Location = new System.Drawing.Point(214, 7);
            this.chkHoldSameProductCode.Name = I18N("FBEE758A1E16A248C0E5749B9C13F9BF");
            this.chkHoldSameProductCode.Size = new System.Drawing.Size(121, 19);
            this.chkHoldSameProductCode.TabIndex = 4;
            this.chkHoldSameProductCode.Text = I18N("698257B89C26BCDAD1B98F84EED5A31D74CE8DBE3FC2F9C94D49BE87B47096A3");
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
            this.chkResizeGrid.Font = new System.Drawing.Font(I18N("738085651CE9E0777D5A2F7D3CB9881A"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkResizeGrid.IsValueChanged = false;
            this.chkResizeGrid.Location = new System.Drawing.Point(10, 28);
            this.chkResizeGrid.Name = I18N("73F881D0B3F03B860652828C6D355AF6");
            this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            this.chkResizeGrid.TabIndex = 3;
            this.chkResizeGrid.Text = I18N("13B83758AB967EA9F17528F21A476DF6");
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            // 
            // chkUseBarcode
            // 
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.Font = new System.Drawing.Font(I18N("06144BBA87A4AA3E56087D827024458D"), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.chkUseBarcode.IsValueChanged = false;
            this.chkUseBarcode.Location = new System.Drawing.Point(10, 6);
            this.chkUseBarcode.Name = I18N("0C56859265F8E4DBEA71F9C66F923254");
            this.chkUseBarcode.Size = new System.Drawing.Size(98, 19);
            this.chkUseBarcode.TabIndex = 1;
            this.chkUseBarcode.Text = I18N("B54D42AA891BE0948FA80F4336C5FB12");
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.CheckedChanged += new System.EventHandler(this.chkUseBarcode_CheckedChanged);
            // 
            // btnClosePnlSettings
            // 
            this.btnClosePnlSettings.ButtonValue = null;
            this.btnClosePnlSettings.ControlCode = null;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
            InitializeComponentPart6();
        }
    }
}
