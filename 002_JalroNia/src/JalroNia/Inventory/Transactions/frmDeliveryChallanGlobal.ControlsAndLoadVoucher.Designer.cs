using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDeliveryChallanGlobal));
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.pnlLoadVoucher = new ZenbeVia.Windows.Forms.Panel();
            this.btnloadSI = new ZenbeVia.Windows.Forms.Button();
            this.cbsales = new ZenleTo.FormTypeCombo();
            this.txtPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSalesVNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label53 = new ZenbeVia.Windows.Forms.Label();
            this.formTypeCombo1 = new ZenleTo.FormTypeCombo();
            this.btnestimate = new ZenbeVia.Windows.Forms.Button();
            this.textBox1 = new ZenbeVia.Windows.Forms.TextBox();
            this.integerTextBox1 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label52 = new ZenbeVia.Windows.Forms.Label();
            this.clearButton1 = new ZenbeVia.Windows.Forms.ClearButton();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbqutaion = new ZenleTo.FormTypeCombo();
            this.cbestimate = new ZenleTo.FormTypeCombo();
            this.cbdelivery = new ZenleTo.FormTypeCombo();
            this.cborder = new ZenleTo.FormTypeCombo();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnLoadDeliveryQuot = new ZenbeVia.Windows.Forms.Button();
            this.txtEstimatePref = new ZenbeVia.Windows.Forms.TextBox();
            this.txtestimateVno = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label47 = new ZenbeVia.Windows.Forms.Label();
            this.btnLoadDelivery = new ZenbeVia.Windows.Forms.Button();
            this.txtDeliveryPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDeliveryVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnLoadQuot = new ZenbeVia.Windows.Forms.Button();
            this.txtQuotPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.txtQuotVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnLoadOrder = new ZenbeVia.Windows.Forms.Button();
            this.txtOrderPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.txtOrderVNO = new ZenbeVia.Windows.Forms.TextBox();
            this.label46 = new ZenbeVia.Windows.Forms.Label();
            this.label45 = new ZenbeVia.Windows.Forms.Label();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.btnewaybill = new ZenbeVia.Windows.Forms.Button();
            this.btnCancelEinvoice = new ZenbeVia.Windows.Forms.Button();
            this.chkewbautomation = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkTaxOnFreeItem = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowCustomerSelectionAfterSales = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkNotSetDefaultCustomer = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowSearchPopupWindowAutomatically = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCodeSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockZeroEntry = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableSalesMan = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkExcessCashRcpt = new ZenbeVia.Windows.Forms.CheckBox();
            this.label50 = new ZenbeVia.Windows.Forms.Label();
            this.cbQtyDecimalPoint = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkIntialFocusToCustomer = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableVrPrefix = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkClearDetailsAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAskConfirmationForRemoveitem = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSetDefaultCashRcvd = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowProductInfoPopus = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowPrintConfirmation = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAutoIncrement = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkQtyAfterBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkHoldSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDiscAmtReadOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RatePlusTax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SMCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesMan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PurchasePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.MinSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial = new System.Windows.Forms.DataGridViewButtonColumn();
            this.NosQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GrossConvert = new System.Windows.Forms.DataGridViewButtonColumn();
            this.SOTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GDTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnFlavor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Flavors = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SchemeQtyLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SchemeFreeQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSchemeProcessed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Image = new System.Windows.Forms.DataGridViewLinkColumn();
            this.IMF = new System.Windows.Forms.DataGridViewButtonColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NLA_SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BoxQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Location = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefBranchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsSchemeItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ActualPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SchemeType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrintBarcode = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Customer_LSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemoEditor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.UnitDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddnlCessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddnlCessAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rlButton1 = new ZenbeVia.Windows.Forms.RLButton();
            this.pnlWarehouseStock = new ZenbeVia.Windows.Forms.Panel();
            this.dgvWarehouseStock = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblWarehouseStockProductName = new ZenbeVia.Windows.Forms.Label();
            this.pnlPrivilage = new ZenbeVia.Windows.Forms.Panel();
            this.lblAddNewPrivCard = new System.Windows.Forms.LinkLabel();
            this.btnPrivlegeApply = new ZenbeVia.Windows.Forms.Button();
            this.btnPrevilageReset = new ZenbeVia.Windows.Forms.Button();
            this.pnlRedeem = new ZenbeVia.Windows.Forms.Panel();
            this.btnRedeem100 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem200 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem0 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem150 = new ZenbeVia.Windows.Forms.Button();
            this.btnRedeem50 = new ZenbeVia.Windows.Forms.Button();
            this.lblRedeemPoints = new ZenbeVia.Windows.Forms.Label();
            this.txtPBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label42 = new ZenbeVia.Windows.Forms.Label();
            this.lblPrivilageClose = new ZenbeVia.Windows.Forms.Label();
            this.txtRedeem = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label41 = new ZenbeVia.Windows.Forms.Label();
            this.txtAddPrvAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label40 = new ZenbeVia.Windows.Forms.Label();
            this.txtPrevOldBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label39 = new ZenbeVia.Windows.Forms.Label();
            this.txtPCardMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label38 = new ZenbeVia.Windows.Forms.Label();
            this.txtPCardAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.txtPCardCustomer = new ZenbeVia.Windows.Forms.TextBox();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtCardNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lbl = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.pnlBatchUnitDetails = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductUnitDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlCashCredit = new ZenbeVia.Windows.Forms.Panel();
            this.btnCredit = new ZenbeVia.Windows.Forms.Button();
            this.btnCash = new ZenbeVia.Windows.Forms.Button();
            this.chkVouhcerPrefixNo = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlSearch = new ZenbeVia.Windows.Forms.Panel();
            this.txtFindBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFindBarcode = new ZenbeVia.Windows.Forms.Label();
            this.pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowSelectedPartyDetailsOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnCLosePnlProductInfo = new ZenbeVia.Windows.Forms.Button();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.label49 = new ZenbeVia.Windows.Forms.Label();
            this.dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.lblPosted = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtData = new System.Windows.Forms.TextBox();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnConvertToInvoice = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripDropDownButton();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createInvoiceFromOtherVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingOrderListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingGoodsDeliveryListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintInvoice2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintInvoice3 = new System.Windows.Forms.ToolStripMenuItem();
            this.printAddressLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGiftCoupons = new System.Windows.Forms.ToolStripMenuItem();
            this.printStdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLoadCustomerDetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintPackingSlips = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCloneVoucher = new System.Windows.Forms.ToolStripMenuItem();
            this.btnShowEInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveTemporary = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherPrefixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnSpeedTest = new System.Windows.Forms.ToolStripButton();
            this.tsbProductSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbPartySummary = new System.Windows.Forms.ToolStripButton();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.lbleinvoice = new ZenbeVia.Windows.Forms.TitleLabel();
            this.chkDraftMode = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSelectCreditAccount = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblCustomerType = new ZenbeVia.Windows.Forms.Label();
            this.cbProject = new ZenleTo.ProjectCombo();
            this.btnDraftList = new ZenbeVia.Windows.Forms.Button();
            this.lblProject = new ZenbeVia.Windows.Forms.Label();
            this.lblChecking = new ZenbeVia.Windows.Forms.Label();
            this.btnBranchStock = new ZenbeVia.Windows.Forms.Button();
            this.btnStockList = new ZenbeVia.Windows.Forms.Button();
            this.rbCredit = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbCash = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnLastRow = new ZenbeVia.Windows.Forms.Button();
            this.txtRefNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.cbBankAccount = new ZenleTo.AccLedgerCombo();
            this.btnMannaulInvNumber = new ZenbeVia.Windows.Forms.Button();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.txtOrderCardNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblOrdCardNo = new ZenbeVia.Windows.Forms.Label();
            this.btnMore = new ZenbeVia.Windows.Forms.Button();
            this.txtMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.btnPartySearch = new ZenbeVia.Windows.Forms.Button();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAddress = new ZenbeVia.Windows.Forms.Label();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblRefNo = new ZenbeVia.Windows.Forms.Label();
            this.cbCreditAccount = new ZenleTo.AccLedgerCombo();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesMan = new ZenleTo.EmployeeCombo();
            this.txtMannualInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
            this.lblMInvNumber = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.CbSupplyType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblewbill = new ZenbeVia.Windows.Forms.TitleLabel();
            this.chkEInvoice = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEwayBill = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblTotTax = new ZenleTo.TaxInfoLookupEdit();
            this.chkTemporaryVATNumber = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtVatNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCouponAmt = new ZenbeVia.Windows.Forms.Label();
            this.label51 = new ZenbeVia.Windows.Forms.Label();
            this.btnBilldiscountDownTaxRate = new ZenbeVia.Windows.Forms.Button();
            this.btnApplydiscountstoItems = new ZenbeVia.Windows.Forms.Button();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.lblCostCentre = new ZenbeVia.Windows.Forms.Label();
            this.lblLastBillAmount = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblSoTotalAdvance = new ZenbeVia.Windows.Forms.Label();
            this.lblBillBalance = new ZenbeVia.Windows.Forms.Label();
            this.chkAutoCalculation = new ZenbeVia.Windows.Forms.CheckBox();
            this.label43 = new ZenbeVia.Windows.Forms.Label();
            this.txtCardAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnTender = new ZenbeVia.Windows.Forms.Button();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.btnPending = new ZenbeVia.Windows.Forms.Button();
            this.lnkAddAmont = new ZenbeVia.Windows.Forms.LinkLabel();
            this.btnPrivilageCard = new ZenbeVia.Windows.Forms.Button();
            this.chkCashRcvd = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkIsLocked = new ZenbeVia.Windows.Forms.CheckBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtSRAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblRound = new ZenbeVia.Windows.Forms.Label();
            this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.lblTaxOnDiscount = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxOnDisc = new ZenbeVia.Windows.Forms.TextBox();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbEwayBillMethod = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pnlMore = new ZenbeVia.Windows.Forms.Panel();
            this.txtDueDays = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkTaxOnMRP = new ZenbeVia.Windows.Forms.CheckBox();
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
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.txtShipStateCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label78 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipPincode = new ZenbeVia.Windows.Forms.TextBox();
            this.label79 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipLocation = new ZenbeVia.Windows.Forms.TextBox();
            this.label77 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipAddress2 = new ZenbeVia.Windows.Forms.TextBox();
            this.label73 = new ZenbeVia.Windows.Forms.Label();
            this.label76 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipAddress1 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtShipGSTIN = new ZenbeVia.Windows.Forms.TextBox();
            this.label72 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipTradeName = new ZenbeVia.Windows.Forms.TextBox();
            this.label75 = new ZenbeVia.Windows.Forms.Label();
            this.label74 = new ZenbeVia.Windows.Forms.Label();
            this.txtShipLegalName = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlLoadVoucher.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.pnlWarehouseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseStock)).BeginInit();
            this.pnlPrivilage.SuspendLayout();
            this.pnlRedeem.SuspendLayout();
            this.pnlBatchUnitDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).BeginInit();
            this.pnlCashCredit.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.pnlProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.pnlMasters.SuspendLayout();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.pnlAmountSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEwayBillMethod.Properties)).BeginInit();
            this.pnlMore.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.AllowEmptyString = true;
            this.txtBillDiscount.AutoFocusToPreviousControl = true;
            this.txtBillDiscount.AutoFoucsToNextControl = true;
            this.txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDiscount.ControlCode = null;
            this.txtBillDiscount.ControlValue = null;
            this.txtBillDiscount.EnableSpecialChar = true;
            this.txtBillDiscount.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.IsValueChanged = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(939, 40);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Size = new System.Drawing.Size(81, 22);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = "0.00";
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtBillDiscount, "F4 For Default Discount Tax ");
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            this.txtBillDiscount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBillDiscount_KeyUp);
            // 
            // pnlLoadVoucher
            // 
            this.pnlLoadVoucher.ControlCode = null;
            this.pnlLoadVoucher.Controls.Add(this.btnloadSI);
            this.pnlLoadVoucher.Controls.Add(this.cbsales);
            this.pnlLoadVoucher.Controls.Add(this.txtPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtSalesVNo);
            this.pnlLoadVoucher.Controls.Add(this.label53);
            this.pnlLoadVoucher.Controls.Add(this.formTypeCombo1);
            this.pnlLoadVoucher.Controls.Add(this.btnestimate);
            this.pnlLoadVoucher.Controls.Add(this.textBox1);
            this.pnlLoadVoucher.Controls.Add(this.integerTextBox1);
            this.pnlLoadVoucher.Controls.Add(this.label52);
            this.pnlLoadVoucher.Controls.Add(this.clearButton1);
            this.pnlLoadVoucher.Controls.Add(this.label8);
            this.pnlLoadVoucher.Controls.Add(this.label6);
            this.pnlLoadVoucher.Controls.Add(this.label4);
            this.pnlLoadVoucher.Controls.Add(this.cbqutaion);
            this.pnlLoadVoucher.Controls.Add(this.cbestimate);
            this.pnlLoadVoucher.Controls.Add(this.cbdelivery);
            this.pnlLoadVoucher.Controls.Add(this.cborder);
            this.pnlLoadVoucher.Controls.Add(this.closeButton1);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadDeliveryQuot);
            this.pnlLoadVoucher.Controls.Add(this.txtEstimatePref);
            this.pnlLoadVoucher.Controls.Add(this.txtestimateVno);
            this.pnlLoadVoucher.Controls.Add(this.label47);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadDelivery);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadQuot);
            this.pnlLoadVoucher.Controls.Add(this.txtQuotPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtQuotVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadOrder);
            this.pnlLoadVoucher.Controls.Add(this.txtOrderPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtOrderVNO);
            this.pnlLoadVoucher.Controls.Add(this.label46);
            this.pnlLoadVoucher.Controls.Add(this.label45);
            this.pnlLoadVoucher.Controls.Add(this.label44);
            this.pnlLoadVoucher.Location = new System.Drawing.Point(203, 173);
            this.pnlLoadVoucher.Name = "pnlLoadVoucher";
            this.pnlLoadVoucher.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLoadVoucher.Size = new System.Drawing.Size(516, 277);
            this.pnlLoadVoucher.TabIndex = 135;
            this.pnlLoadVoucher.Visible = false;
            this.pnlLoadVoucher.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlLoadVoucher_Paint);
            // 
            // btnloadSI
            // 
            this.btnloadSI.ButtonValue = null;
            this.btnloadSI.ControlCode = null;
            this.btnloadSI.Location = new System.Drawing.Point(419, 205);
            this.btnloadSI.Name = "btnloadSI";
            this.btnloadSI.Size = new System.Drawing.Size(56, 26);
            this.btnloadSI.TabIndex = 142;
            this.btnloadSI.Text = "Load";
            this.btnloadSI.UseVisualStyleBackColor = true;
            this.btnloadSI.Click += new System.EventHandler(this.btnloadSI_Click);
            // 
            // cbsales
            // 
            this.cbsales.AllowDrop = true;
            this.cbsales.AllowEmptyString = true;
            this.cbsales.AllowNonListItem = false;
            this.cbsales.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbsales.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbsales.AutoFocusToPreviousControl = true;
            this.cbsales.AutoFoucsToNextControl = true;
            this.cbsales.ControlCode = null;
            this.cbsales.ControlValue = null;
            this.cbsales.FormattingEnabled = true;
            this.cbsales.HasControlKeyPressed = false;
            this.cbsales.IsValueChanged = false;
            this.cbsales.Location = new System.Drawing.Point(147, 208);
            this.cbsales.Name = "cbsales";
            this.cbsales.RefreshOnFocus = false;
            this.cbsales.Size = new System.Drawing.Size(91, 21);
            this.cbsales.TabIndex = 141;
            // 
            // txtPrefix
            // 
            this.txtPrefix.AllowEmptyString = true;
            this.txtPrefix.AutoFocusToPreviousControl = true;
            this.txtPrefix.AutoFoucsToNextControl = true;
            this.txtPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPrefix.ControlCode = null;
            this.txtPrefix.ControlValue = null;
            this.txtPrefix.EnableSpecialChar = true;
            this.txtPrefix.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrefix.HideSelection = false;
            this.txtPrefix.IsValueChanged = false;
            this.txtPrefix.Location = new System.Drawing.Point(247, 205);
            this.txtPrefix.MaxLength = 10;
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(66, 26);
            this.txtPrefix.TabIndex = 139;
            // 
            // txtSalesVNo
            // 
            this.txtSalesVNo.AllowEmptyString = true;
            this.txtSalesVNo.AutoFocusToPreviousControl = true;
            this.txtSalesVNo.AutoFoucsToNextControl = false;
            this.txtSalesVNo.ControlCode = null;
            this.txtSalesVNo.ControlValue = null;
            this.txtSalesVNo.EnableSpecialChar = true;
            this.txtSalesVNo.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalesVNo.HideSelection = false;
            this.txtSalesVNo.IsValueChanged = false;
            this.txtSalesVNo.Location = new System.Drawing.Point(324, 205);
            this.txtSalesVNo.Name = "txtSalesVNo";
            this.txtSalesVNo.Size = new System.Drawing.Size(88, 26);
            this.txtSalesVNo.TabIndex = 140;
            this.txtSalesVNo.Text = "0";
            this.txtSalesVNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ControlCode = null;
            this.label53.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label53.Location = new System.Drawing.Point(20, 210);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(69, 17);
            this.label53.TabIndex = 138;
            this.label53.Text = "Sales Order";
            // 
            // formTypeCombo1
            // 
            this.formTypeCombo1.AllowDrop = true;
            this.formTypeCombo1.AllowEmptyString = true;
            this.formTypeCombo1.AllowNonListItem = false;
            this.formTypeCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.formTypeCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.formTypeCombo1.AutoFocusToPreviousControl = true;
            this.formTypeCombo1.AutoFoucsToNextControl = true;
            this.formTypeCombo1.ControlCode = null;
            this.formTypeCombo1.ControlValue = null;
            this.formTypeCombo1.Enabled = false;
            this.formTypeCombo1.FormattingEnabled = true;
            this.formTypeCombo1.HasControlKeyPressed = false;
            this.formTypeCombo1.IsValueChanged = false;
            this.formTypeCombo1.Location = new System.Drawing.Point(147, 142);
            this.formTypeCombo1.Name = "formTypeCombo1";
            this.formTypeCombo1.RefreshOnFocus = false;
            this.formTypeCombo1.Size = new System.Drawing.Size(91, 21);
            this.formTypeCombo1.TabIndex = 137;
            // 
            // btnestimate
            // 
            this.btnestimate.ButtonValue = null;
            this.btnestimate.ControlCode = null;
            this.btnestimate.Location = new System.Drawing.Point(419, 172);
            this.btnestimate.Name = "btnestimate";
            this.btnestimate.Size = new System.Drawing.Size(56, 26);
            this.btnestimate.TabIndex = 136;
            this.btnestimate.Text = "Load";
            this.btnestimate.UseVisualStyleBackColor = true;
            this.btnestimate.Click += new System.EventHandler(this.btnestimate_Click);
            // 
            // textBox1
            // 
            this.textBox1.AllowEmptyString = true;
            this.textBox1.AutoFocusToPreviousControl = true;
            this.textBox1.AutoFoucsToNextControl = true;
            this.textBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox1.ControlCode = null;
            this.textBox1.ControlValue = null;
            this.textBox1.Enabled = false;
            this.textBox1.EnableSpecialChar = true;
            this.textBox1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.HideSelection = false;
            this.textBox1.IsValueChanged = false;
            this.textBox1.Location = new System.Drawing.Point(247, 139);
            this.textBox1.MaxLength = 10;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(66, 26);
            this.textBox1.TabIndex = 134;
            // 
            // integerTextBox1
            // 
            this.integerTextBox1.AllowEmptyString = true;
            this.integerTextBox1.AutoFocusToPreviousControl = true;
            this.integerTextBox1.AutoFoucsToNextControl = false;
            this.integerTextBox1.ControlCode = null;
            this.integerTextBox1.ControlValue = null;
            this.integerTextBox1.Enabled = false;
            this.integerTextBox1.EnableSpecialChar = true;
            this.integerTextBox1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.integerTextBox1.HideSelection = false;
            this.integerTextBox1.IsValueChanged = false;
            this.integerTextBox1.Location = new System.Drawing.Point(324, 139);
            this.integerTextBox1.Name = "integerTextBox1";
            this.integerTextBox1.Size = new System.Drawing.Size(88, 26);
            this.integerTextBox1.TabIndex = 135;
            this.integerTextBox1.Text = "0";
            this.integerTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.ControlCode = null;
            this.label52.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(20, 144);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(120, 17);
            this.label52.TabIndex = 133;
            this.label52.Text = "Sales Order Return";
            // 
            // clearButton1
            // 
            this.clearButton1.ButtonValue = null;
            this.clearButton1.ControlCode = null;
            this.clearButton1.Image = ((System.Drawing.Image)(resources.GetObject("clearButton1.Image")));
            this.clearButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clearButton1.Location = new System.Drawing.Point(303, 238);
            this.clearButton1.Name = "clearButton1";
            this.clearButton1.Size = new System.Drawing.Size(80, 28);
            this.clearButton1.TabIndex = 132;
            this.clearButton1.Tag = "";
            this.clearButton1.Text = "Clear";
            this.clearButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearButton1.UseVisualStyleBackColor = true;
            this.clearButton1.Click += new System.EventHandler(this.clearButton1_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(334, 19);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(71, 17);
            this.label8.TabIndex = 131;
            this.label8.Text = "Created On";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(255, 20);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 17);
            this.label6.TabIndex = 130;
            this.label6.Text = "Gen No";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(156, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 17);
            this.label4.TabIndex = 129;
            this.label4.Text = "Reference";
            // 
            // cbqutaion
            // 
            this.cbqutaion.AllowDrop = true;
            this.cbqutaion.AllowEmptyString = true;
            this.cbqutaion.AllowNonListItem = false;
            this.cbqutaion.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbqutaion.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbqutaion.AutoFocusToPreviousControl = true;
            this.cbqutaion.AutoFoucsToNextControl = true;
            this.cbqutaion.ControlCode = null;
            this.cbqutaion.ControlValue = null;
            this.cbqutaion.FormattingEnabled = true;
            this.cbqutaion.HasControlKeyPressed = false;
            this.cbqutaion.IsValueChanged = false;
            this.cbqutaion.Location = new System.Drawing.Point(147, 77);
            this.cbqutaion.Name = "cbqutaion";
            this.cbqutaion.RefreshOnFocus = false;
            this.cbqutaion.Size = new System.Drawing.Size(91, 21);
            this.cbqutaion.TabIndex = 128;
            // 
            // cbestimate
            // 
            this.cbestimate.AllowDrop = true;
            this.cbestimate.AllowEmptyString = true;
            this.cbestimate.AllowNonListItem = false;
            this.cbestimate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbestimate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbestimate.AutoFocusToPreviousControl = true;
            this.cbestimate.AutoFoucsToNextControl = true;
            this.cbestimate.ControlCode = null;
            this.cbestimate.ControlValue = null;
            this.cbestimate.FormattingEnabled = true;
            this.cbestimate.HasControlKeyPressed = false;
            this.cbestimate.IsValueChanged = false;
            this.cbestimate.Location = new System.Drawing.Point(147, 175);
            this.cbestimate.Name = "cbestimate";
            this.cbestimate.RefreshOnFocus = false;
            this.cbestimate.Size = new System.Drawing.Size(91, 21);
            this.cbestimate.TabIndex = 127;
            // 
            // cbdelivery
            // 
            this.cbdelivery.AllowDrop = true;
            this.cbdelivery.AllowEmptyString = true;
            this.cbdelivery.AllowNonListItem = false;
            this.cbdelivery.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbdelivery.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbdelivery.AutoFocusToPreviousControl = true;
            this.cbdelivery.AutoFoucsToNextControl = true;
            this.cbdelivery.ControlCode = null;
            this.cbdelivery.ControlValue = null;
            this.cbdelivery.FormattingEnabled = true;
            this.cbdelivery.HasControlKeyPressed = false;
            this.cbdelivery.IsValueChanged = false;
            this.cbdelivery.Location = new System.Drawing.Point(147, 109);
            this.cbdelivery.Name = "cbdelivery";
            this.cbdelivery.RefreshOnFocus = false;
            this.cbdelivery.Size = new System.Drawing.Size(91, 21);
            this.cbdelivery.TabIndex = 126;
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
            this.cborder.Location = new System.Drawing.Point(147, 45);
            this.cborder.Name = "cborder";
            this.cborder.RefreshOnFocus = false;
            this.cborder.Size = new System.Drawing.Size(91, 21);
            this.cborder.TabIndex = 125;
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(397, 238);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 124;
            this.closeButton1.Tag = "";
            this.closeButton1.Text = "Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // btnLoadDeliveryQuot
            // 
            this.btnLoadDeliveryQuot.ButtonValue = null;
            this.btnLoadDeliveryQuot.ControlCode = null;
            this.btnLoadDeliveryQuot.Enabled = false;
            this.btnLoadDeliveryQuot.Location = new System.Drawing.Point(419, 139);
            this.btnLoadDeliveryQuot.Name = "btnLoadDeliveryQuot";
            this.btnLoadDeliveryQuot.Size = new System.Drawing.Size(56, 26);
            this.btnLoadDeliveryQuot.TabIndex = 123;
            this.btnLoadDeliveryQuot.Text = "Load";
            this.btnLoadDeliveryQuot.UseVisualStyleBackColor = true;
            this.btnLoadDeliveryQuot.Click += new System.EventHandler(this.btnLoadDeliveryQuot_Click);
            // 
            // txtEstimatePref
            // 
            this.txtEstimatePref.AllowEmptyString = true;
            this.txtEstimatePref.AutoFocusToPreviousControl = true;
            this.txtEstimatePref.AutoFoucsToNextControl = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }

        #endregion
    }
}
