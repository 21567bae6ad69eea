#region NameSpaces

using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.BarCode;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using ZenbeVia.Windows.Forms;
using Elements = ZenleTo;
using System.Collections.Generic;
using ClosedXML.Excel;
using CsvHelper;
using DevExpress.XtraEditors;
using System.Drawing.Drawing2D;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using ZenbeVia.Windows;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the invoice screen with panel and grid layout suspended; settings panel starts
        /// hidden, with clear-after-save and print confirmation checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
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
            this.pnlWarehouseStock = new ZenbeVia.Windows.Forms.Panel();
            this.lblWarehouseStockProductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvWarehouseStock = new ZenbeVia.Windows.Forms.DataGridView();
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
            this.pnlLoadVoucher = new ZenbeVia.Windows.Forms.Panel();
            this.btnHide = new ZenbeVia.Windows.Forms.Button();
            this.btnLoadDeliveryQuot = new ZenbeVia.Windows.Forms.Button();
            this.txtDeliveryQuotePref = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDeliveryQuotVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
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
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.lblSRAmount = new ZenbeVia.Windows.Forms.Label();
            this.btnSrAmtPnlsShow = new ZenbeVia.Windows.Forms.Button();
            this.dgvBankcard = new ZenbeVia.Windows.Forms.DataGridView();
            this.bankLedger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardTypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bankAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CardType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remove2 = new System.Windows.Forms.DataGridViewLinkColumn();
            this.dgvUPI = new ZenbeVia.Windows.Forms.DataGridView();
            this.Ledger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UPIDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UPITypeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UPItype = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.remove = new System.Windows.Forms.DataGridViewLinkColumn();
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
            this.lblTotTax = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.lblTaxOnDiscount = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxOnDisc = new ZenbeVia.Windows.Forms.TextBox();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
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
            this.mnuCreateDebitNotes = new System.Windows.Forms.ToolStripMenuItem();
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
            this.NetConvert = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.pnlPartyColor = new ZenbeVia.Windows.Forms.Panel();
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
            this.pnlMore = new ZenbeVia.Windows.Forms.Panel();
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
            this.pnlloadSalesRT = new ZenbeVia.Windows.Forms.Panel();
            this.btncloseSr = new ZenbeVia.Windows.Forms.Button();
            this.cmbPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.label54 = new ZenbeVia.Windows.Forms.Label();
            this.label55 = new ZenbeVia.Windows.Forms.Label();
            this.label56 = new ZenbeVia.Windows.Forms.Label();
            this.cbSRformtype = new ZenleTo.FormTypeCombo();
            this.btnloadSr = new ZenbeVia.Windows.Forms.Button();
            this.txtVuchnum = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlSettings.SuspendLayout();
            this.pnlWarehouseStock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehouseStock)).BeginInit();
            this.pnlPrivilage.SuspendLayout();
            this.pnlRedeem.SuspendLayout();
            this.pnlLoadVoucher.SuspendLayout();
            this.pnlBatchUnitDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).BeginInit();
            this.pnlCashCredit.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.pnlProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).BeginInit();
            this.pnlAmountSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBankcard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUPI)).BeginInit();
            this.tsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.pnlMasters.SuspendLayout();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.pnlMore.SuspendLayout();
            this.pnlloadSalesRT.SuspendLayout();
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
            this.txtBillDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.IsValueChanged = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(880, 36);
            this.txtBillDiscount.Name = "txtBillDiscount";
            this.txtBillDiscount.Size = new System.Drawing.Size(81, 22);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = "0.00";
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTip1.SetToolTip(this.txtBillDiscount, "Insert Discount in Amount and press Enter to apply it on all items");
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            this.txtBillDiscount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBillDiscount_KeyUp);
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkShowCustomerSelectionAfterSales);
            this.pnlSettings.Controls.Add(this.chkShowRateBeforeTax);
            this.pnlSettings.Controls.Add(this.chkNotSetDefaultCustomer);
            this.pnlSettings.Controls.Add(this.chkShowSearchPopupWindowAutomatically);
            this.pnlSettings.Controls.Add(this.chkCodeSearch);
            this.pnlSettings.Controls.Add(this.chkBlockZeroEntry);
            this.pnlSettings.Controls.Add(this.chkEnableSalesMan);
            this.pnlSettings.Controls.Add(this.chkExcessCashRcpt);
            this.pnlSettings.Controls.Add(this.label50);
            this.pnlSettings.Controls.Add(this.cbQtyDecimalPoint);
            this.pnlSettings.Controls.Add(this.chkIntialFocusToCustomer);
            this.pnlSettings.Controls.Add(this.chkEnableVrPrefix);
            this.pnlSettings.Controls.Add(this.chkClearDetailsAfterSave);
            this.pnlSettings.Controls.Add(this.chkAskConfirmationForRemoveitem);
            this.pnlSettings.Controls.Add(this.chkSetDefaultCashRcvd);
            this.pnlSettings.Controls.Add(this.chkShowProductInfoPopus);
            this.pnlSettings.Controls.Add(this.chkShowPrintConfirmation);
            this.pnlSettings.Controls.Add(this.chkAutoIncrement);
            this.pnlSettings.Controls.Add(this.chkQtyAfterBarcode);
            this.pnlSettings.Controls.Add(this.chkHoldSalesman);
            this.pnlSettings.Controls.Add(this.chkPrintPreview);
            this.pnlSettings.Controls.Add(this.chkDuplicationMessage);
            this.pnlSettings.Controls.Add(this.chkResizeGrid);
            this.pnlSettings.Controls.Add(this.chkDiscAmtReadOnly);
            this.pnlSettings.Controls.Add(this.chkRoundOff);
            this.pnlSettings.Controls.Add(this.chkUseBarcode);
            this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
            this.pnlSettings.Location = new System.Drawing.Point(418, 142);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(406, 310);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            // 
            // chkShowCustomerSelectionAfterSales
            // 
            this.chkShowCustomerSelectionAfterSales.AutoFoucsToNextControl = true;
            this.chkShowCustomerSelectionAfterSales.AutoSize = true;
            this.chkShowCustomerSelectionAfterSales.ControlCode = null;
            this.chkShowCustomerSelectionAfterSales.ControlValue = null;
            this.chkShowCustomerSelectionAfterSales.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowCustomerSelectionAfterSales.IsValueChanged = false;
            this.chkShowCustomerSelectionAfterSales.Location = new System.Drawing.Point(213, 221);
            this.chkShowCustomerSelectionAfterSales.Name = "chkShowCustomerSelectionAfterSales";
            this.chkShowCustomerSelectionAfterSales.Size = new System.Drawing.Size(182, 19);
            this.chkShowCustomerSelectionAfterSales.TabIndex = 160;
            this.chkShowCustomerSelectionAfterSales.Text = "Show customer selection after sales";
            this.chkShowCustomerSelectionAfterSales.UseVisualStyleBackColor = true;
            this.chkShowCustomerSelectionAfterSales.CheckedChanged += new System.EventHandler(this.chkShowCustomerSelectionAfterSales_CheckedChanged);
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowRateBeforeTax.IsValueChanged = false;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(213, 129);
            this.chkShowRateBeforeTax.Name = "chkShowRateBeforeTax";
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            this.chkShowRateBeforeTax.TabIndex = 159;
            this.chkShowRateBeforeTax.Text = "ExcTax-Sales rate";
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = true;
            this.chkShowRateBeforeTax.CheckedChanged += new System.EventHandler(this.chkShowRateBeforeTax_CheckedChanged);
            // 
            // chkNotSetDefaultCustomer
            // 
            this.chkNotSetDefaultCustomer.AutoFoucsToNextControl = true;
            this.chkNotSetDefaultCustomer.AutoSize = true;
            this.chkNotSetDefaultCustomer.ControlCode = null;
            this.chkNotSetDefaultCustomer.ControlValue = null;
            this.chkNotSetDefaultCustomer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNotSetDefaultCustomer.IsValueChanged = false;
            this.chkNotSetDefaultCustomer.Location = new System.Drawing.Point(7, 283);
            this.chkNotSetDefaultCustomer.Name = "chkNotSetDefaultCustomer";
            this.chkNotSetDefaultCustomer.Size = new System.Drawing.Size(166, 19);
            this.chkNotSetDefaultCustomer.TabIndex = 157;
            this.chkNotSetDefaultCustomer.Text = "No Default Customer";
            this.chkNotSetDefaultCustomer.UseVisualStyleBackColor = true;
            this.chkNotSetDefaultCustomer.CheckedChanged += new System.EventHandler(this.chkNotSetDefaultCustomer_CheckedChanged);
            // 
            // chkShowSearchPopupWindowAutomatically
            // 
            this.chkShowSearchPopupWindowAutomatically.AutoFoucsToNextControl = true;
            this.chkShowSearchPopupWindowAutomatically.AutoSize = true;
            this.chkShowSearchPopupWindowAutomatically.ControlCode = null;
            this.chkShowSearchPopupWindowAutomatically.ControlValue = null;
            this.chkShowSearchPopupWindowAutomatically.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSearchPopupWindowAutomatically.IsValueChanged = false;
            this.chkShowSearchPopupWindowAutomatically.Location = new System.Drawing.Point(6, 262);
            this.chkShowSearchPopupWindowAutomatically.Name = "chkShowSearchPopupWindowAutomatically";
            this.chkShowSearchPopupWindowAutomatically.Size = new System.Drawing.Size(259, 19);
            this.chkShowSearchPopupWindowAutomatically.TabIndex = 157;
            this.chkShowSearchPopupWindowAutomatically.Text = "Show Search popup window automatically";
            this.chkShowSearchPopupWindowAutomatically.UseVisualStyleBackColor = true;
            this.chkShowSearchPopupWindowAutomatically.CheckedChanged += new System.EventHandler(this.chkShowSearchPopupWindowAutomatically_CheckedChanged);
            // 
            // chkCodeSearch
            // 
            this.chkCodeSearch.AutoFoucsToNextControl = true;
            this.chkCodeSearch.AutoSize = true;
            this.chkCodeSearch.ControlCode = null;
            this.chkCodeSearch.ControlValue = null;
            this.chkCodeSearch.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCodeSearch.IsValueChanged = false;
            this.chkCodeSearch.Location = new System.Drawing.Point(6, 242);
            this.chkCodeSearch.Name = "chkCodeSearch";
            this.chkCodeSearch.Size = new System.Drawing.Size(264, 19);
            this.chkCodeSearch.TabIndex = 157;
            this.chkCodeSearch.Text = "Open Search popup window on pressing[/]";
            this.chkCodeSearch.UseVisualStyleBackColor = true;
            this.chkCodeSearch.CheckedChanged += new System.EventHandler(this.chkCodeSearch_CheckedChanged);
            // 
            // chkBlockZeroEntry
            // 
            this.chkBlockZeroEntry.AutoFoucsToNextControl = true;
            this.chkBlockZeroEntry.AutoSize = true;
            this.chkBlockZeroEntry.ControlCode = null;
            this.chkBlockZeroEntry.ControlValue = null;
            this.chkBlockZeroEntry.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBlockZeroEntry.IsValueChanged = false;
            this.chkBlockZeroEntry.Location = new System.Drawing.Point(213, 194);
            this.chkBlockZeroEntry.Name = "chkBlockZeroEntry";
            this.chkBlockZeroEntry.Size = new System.Drawing.Size(152, 19);
            this.chkBlockZeroEntry.TabIndex = 156;
            this.chkBlockZeroEntry.Text = "Block Zero Value Entry";
            this.chkBlockZeroEntry.UseVisualStyleBackColor = true;
            this.chkBlockZeroEntry.CheckedChanged += new System.EventHandler(this.chkBlockZeroEntry_CheckedChanged);
            // 
            // chkEnableSalesMan
            // 
            this.chkEnableSalesMan.AutoFoucsToNextControl = true;
            this.chkEnableSalesMan.AutoSize = true;
            this.chkEnableSalesMan.ControlCode = null;
            this.chkEnableSalesMan.ControlValue = null;
            this.chkEnableSalesMan.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableSalesMan.IsValueChanged = false;
            this.chkEnableSalesMan.Location = new System.Drawing.Point(213, 172);
            this.chkEnableSalesMan.Name = "chkEnableSalesMan";
            this.chkEnableSalesMan.Size = new System.Drawing.Size(126, 19);
            this.chkEnableSalesMan.TabIndex = 155;
            this.chkEnableSalesMan.Text = "Enable Sales man";
            this.chkEnableSalesMan.UseVisualStyleBackColor = true;
            this.chkEnableSalesMan.CheckedChanged += new System.EventHandler(this.chkEnableSalesMan_CheckedChanged);
            // 
            // chkExcessCashRcpt
            // 
            this.chkExcessCashRcpt.AutoFoucsToNextControl = true;
            this.chkExcessCashRcpt.AutoSize = true;
            this.chkExcessCashRcpt.ControlCode = null;
            this.chkExcessCashRcpt.ControlValue = null;
            this.chkExcessCashRcpt.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkExcessCashRcpt.IsValueChanged = false;
            this.chkExcessCashRcpt.Location = new System.Drawing.Point(6, 221);
            this.chkExcessCashRcpt.Name = "chkExcessCashRcpt";
            this.chkExcessCashRcpt.Size = new System.Drawing.Size(176, 19);
            this.chkExcessCashRcpt.TabIndex = 154;
            this.chkExcessCashRcpt.Text = "No Excess Cash Return";
            this.chkExcessCashRcpt.UseVisualStyleBackColor = true;
            this.chkExcessCashRcpt.CheckedChanged += new System.EventHandler(this.chkExcessCashRcpt_CheckedChanged);
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ControlCode = null;
            this.label50.Location = new System.Drawing.Point(8, 200);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(85, 13);
            this.label50.TabIndex = 153;
            this.label50.Text = "Qty Decimal Point";
            // 
            // cbQtyDecimalPoint
            // 
            this.cbQtyDecimalPoint.AllowDrop = true;
            this.cbQtyDecimalPoint.AllowEmptyString = true;
            this.cbQtyDecimalPoint.AllowNonListItem = false;
            this.cbQtyDecimalPoint.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbQtyDecimalPoint.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbQtyDecimalPoint.AutoFocusToPreviousControl = true;
            this.cbQtyDecimalPoint.AutoFoucsToNextControl = false;
            this.cbQtyDecimalPoint.ControlCode = null;
            this.cbQtyDecimalPoint.ControlValue = null;
            this.cbQtyDecimalPoint.FormattingEnabled = true;
            this.cbQtyDecimalPoint.HasControlKeyPressed = false;
            this.cbQtyDecimalPoint.IsValueChanged = false;
            this.cbQtyDecimalPoint.Items.AddRange(new object[] {
            "2",
            "3",
            "4"});
            this.cbQtyDecimalPoint.Location = new System.Drawing.Point(95, 196);
            this.cbQtyDecimalPoint.Name = "cbQtyDecimalPoint";
            this.cbQtyDecimalPoint.Size = new System.Drawing.Size(69, 21);
            this.cbQtyDecimalPoint.TabIndex = 152;
            this.cbQtyDecimalPoint.SelectedIndexChanged += new System.EventHandler(this.cbQtyDecimalPoint_SelectedIndexChanged);
            // 
            // chkIntialFocusToCustomer
            // 
            this.chkIntialFocusToCustomer.AutoFoucsToNextControl = true;
            this.chkIntialFocusToCustomer.AutoSize = true;
            this.chkIntialFocusToCustomer.ControlCode = null;
            this.chkIntialFocusToCustomer.ControlValue = null;
            this.chkIntialFocusToCustomer.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIntialFocusToCustomer.IsValueChanged = false;
            this.chkIntialFocusToCustomer.Location = new System.Drawing.Point(7, 177);
            this.chkIntialFocusToCustomer.Name = "chkIntialFocusToCustomer";
            this.chkIntialFocusToCustomer.Size = new System.Drawing.Size(166, 19);
            this.chkIntialFocusToCustomer.TabIndex = 151;
            this.chkIntialFocusToCustomer.Text = "Focus to customer name";
            this.chkIntialFocusToCustomer.UseVisualStyleBackColor = true;
            this.chkIntialFocusToCustomer.CheckedChanged += new System.EventHandler(this.chkIntialFocusToCustomer_CheckedChanged);
            // 
            // chkEnableVrPrefix
            // 
            this.chkEnableVrPrefix.AutoFoucsToNextControl = true;
            this.chkEnableVrPrefix.AutoSize = true;
            this.chkEnableVrPrefix.ControlCode = null;
            this.chkEnableVrPrefix.ControlValue = null;
            this.chkEnableVrPrefix.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableVrPrefix.IsValueChanged = false;
            this.chkEnableVrPrefix.Location = new System.Drawing.Point(213, 152);
            this.chkEnableVrPrefix.Name = "chkEnableVrPrefix";
            this.chkEnableVrPrefix.Size = new System.Drawing.Size(198, 19);
            this.chkEnableVrPrefix.TabIndex = 150;
            this.chkEnableVrPrefix.Text = "Enable Vr.Prefix in No.&&&&&/#1.";
            this.chkEnableVrPrefix.UseVisualStyleBackColor = true;
            this.chkEnableVrPrefix.CheckedChanged += new System.EventHandler(this.chkEnableVrPrefix_CheckedChanged);
            // 
            // chkClearDetailsAfterSave
            // 
            this.chkClearDetailsAfterSave.AutoFoucsToNextControl = true;
            this.chkClearDetailsAfterSave.AutoSize = true;
            this.chkClearDetailsAfterSave.Checked = true;
            this.chkClearDetailsAfterSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClearDetailsAfterSave.ControlCode = null;
            this.chkClearDetailsAfterSave.ControlValue = null;
            this.chkClearDetailsAfterSave.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkClearDetailsAfterSave.IsValueChanged = false;
            this.chkClearDetailsAfterSave.Location = new System.Drawing.Point(7, 155);
            this.chkClearDetailsAfterSave.Name = "chkClearDetailsAfterSave";
            this.chkClearDetailsAfterSave.Size = new System.Drawing.Size(154, 19);
            this.chkClearDetailsAfterSave.TabIndex = 149;
            this.chkClearDetailsAfterSave.Text = "Clear Details After Save";
            this.chkClearDetailsAfterSave.UseVisualStyleBackColor = true;
            this.chkClearDetailsAfterSave.CheckedChanged += new System.EventHandler(this.chkClearDetailsAfterSave_CheckedChanged);
            // 
            // chkAskConfirmationForRemoveitem
            // 
            this.chkAskConfirmationForRemoveitem.AutoFoucsToNextControl = true;
            this.chkAskConfirmationForRemoveitem.AutoSize = true;
            this.chkAskConfirmationForRemoveitem.ControlCode = null;
            this.chkAskConfirmationForRemoveitem.ControlValue = null;
            this.chkAskConfirmationForRemoveitem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAskConfirmationForRemoveitem.IsValueChanged = false;
            this.chkAskConfirmationForRemoveitem.Location = new System.Drawing.Point(6, 130);
            this.chkAskConfirmationForRemoveitem.Name = "chkAskConfirmationForRemoveitem";
            this.chkAskConfirmationForRemoveitem.Size = new System.Drawing.Size(208, 19);
            this.chkAskConfirmationForRemoveitem.TabIndex = 145;
            this.chkAskConfirmationForRemoveitem.Text = "Instant Delete No confirmation";
            this.chkAskConfirmationForRemoveitem.UseVisualStyleBackColor = true;
            this.chkAskConfirmationForRemoveitem.CheckedChanged += new System.EventHandler(this.chkAskConfirmationForRemoveitem_CheckedChanged);
            // 
            // chkSetDefaultCashRcvd
            // 
            this.chkSetDefaultCashRcvd.AutoFoucsToNextControl = true;
            this.chkSetDefaultCashRcvd.AutoSize = true;
            this.chkSetDefaultCashRcvd.ControlCode = null;
            this.chkSetDefaultCashRcvd.ControlValue = null;
            this.chkSetDefaultCashRcvd.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSetDefaultCashRcvd.IsValueChanged = false;
            this.chkSetDefaultCashRcvd.Location = new System.Drawing.Point(213, 108);
            this.chkSetDefaultCashRcvd.Name = "chkSetDefaultCashRcvd";
            this.chkSetDefaultCashRcvd.Size = new System.Drawing.Size(176, 19);
            this.chkSetDefaultCashRcvd.TabIndex = 144;
            this.chkSetDefaultCashRcvd.Text = "Default Cash Received";
            this.chkSetDefaultCashRcvd.UseVisualStyleBackColor = true;
            this.chkSetDefaultCashRcvd.CheckedChanged += new System.EventHandler(this.chkSetDefaultCashRcvd_CheckedChanged);
            // 
            // chkShowProductInfoPopus
            // 
            this.chkShowProductInfoPopus.AutoFoucsToNextControl = true;
            this.chkShowProductInfoPopus.AutoSize = true;
            this.chkShowProductInfoPopus.ControlCode = null;
            this.chkShowProductInfoPopus.ControlValue = null;
            this.chkShowProductInfoPopus.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowProductInfoPopus.IsValueChanged = false;
            this.chkShowProductInfoPopus.Location = new System.Drawing.Point(213, 86);
            this.chkShowProductInfoPopus.Name = "chkShowProductInfoPopus";
            this.chkShowProductInfoPopus.Size = new System.Drawing.Size(164, 19);
            this.chkShowProductInfoPopus.TabIndex = 143;
            this.chkShowProductInfoPopus.Text = "Show Product Info Popup";
            this.chkShowProductInfoPopus.UseVisualStyleBackColor = true;
            this.chkShowProductInfoPopus.CheckedChanged += new System.EventHandler(this.chkShowProductInfoPopus_CheckedChanged);
            // 
            // chkShowPrintConfirmation
            // 
            this.chkShowPrintConfirmation.AutoFoucsToNextControl = true;
            this.chkShowPrintConfirmation.AutoSize = true;
            this.chkShowPrintConfirmation.Checked = true;
            this.chkShowPrintConfirmation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPrintConfirmation.ControlCode = null;
            this.chkShowPrintConfirmation.ControlValue = null;
            this.chkShowPrintConfirmation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkShowPrintConfirmation.IsValueChanged = false;
            this.chkShowPrintConfirmation.Location = new System.Drawing.Point(213, 64);
            this.chkShowPrintConfirmation.Name = "chkShowPrintConfirmation";
            this.chkShowPrintConfirmation.Size = new System.Drawing.Size(159, 19);
            this.chkShowPrintConfirmation.TabIndex = 142;
            this.chkShowPrintConfirmation.Text = "Show Print Confirmation";
            this.chkShowPrintConfirmation.UseVisualStyleBackColor = true;
            this.chkShowPrintConfirmation.CheckedChanged += new System.EventHandler(this.chkShowPrintConfirmation_CheckedChanged);
            // 
            // chkAutoIncrement
            // 
            this.chkAutoIncrement.AutoFoucsToNextControl = true;
            this.chkAutoIncrement.AutoSize = true;
            this.chkAutoIncrement.ControlCode = null;
            this.chkAutoIncrement.ControlValue = null;
            this.chkAutoIncrement.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoIncrement.IsValueChanged = false;
            this.chkAutoIncrement.Location = new System.Drawing.Point(6, 106);
            this.chkAutoIncrement.Name = "chkAutoIncrement";
            this.chkAutoIncrement.Size = new System.Drawing.Size(128, 19);
            this.chkAutoIncrement.TabIndex = 141;
            this.chkAutoIncrement.Text = "Auto Increment";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
