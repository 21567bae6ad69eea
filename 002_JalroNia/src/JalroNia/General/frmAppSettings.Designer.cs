namespace JalroNia.General
{
    partial class frmAppSettings
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.PnlAppsettings = new ZenbeVia.Windows.Forms.Panel();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnEWBTaxPro = new ZenbeVia.Windows.Forms.Button();
            this.btnEinvoice = new ZenbeVia.Windows.Forms.Button();
            this.btnEmailVerify = new ZenbeVia.Windows.Forms.Button();
            this.btnPPOSVerify = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnSendOTP = new ZenbeVia.Windows.Forms.Button();
            this.btnSetMasterBranchGridDesign = new ZenbeVia.Windows.Forms.Button();
            this.btnSetPath = new ZenbeVia.Windows.Forms.Button();
            this.btnSetProductImagePath = new ZenbeVia.Windows.Forms.Button();
            this.cbAdditionalAmountAccount = new ZenleTo.AccLedgerCombo();
            this.cbB2BPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbB2CPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbBackUpMethod = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbBankAccount = new ZenleTo.AccLedgerCombo();
            this.cbBankCard = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbBarcodeLabel = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbBilldiscGiven = new ZenleTo.AccLedgerCombo();
            this.cbBilldiscRcvd = new ZenleTo.AccLedgerCombo();
            this.cbBusnisessType = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbCostCenter = new ZenleTo.costCenterCombo();
            this.cbCountry = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbCouponCardAccount = new ZenleTo.AccLedgerCombo();
            this.cbCurrency = new ZenleTo.CurrencyCombo();
            this.cbDecimalPoints = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbDefOpeningingStockValueAccLedger = new ZenleTo.AccLedgerCombo();
            this.cbDefaultBTIAccount = new ZenleTo.AccLedgerCombo();
            this.cbDefaultBTOAccount = new ZenleTo.AccLedgerCombo();
            this.cbDefaultBrand = new ZenleTo.BrandCombo();
            this.cbDefaultCashAccount = new ZenleTo.AccLedgerCombo();
            this.cbDefaultCreditCardAccount = new ZenleTo.AccLedgerCombo();
            this.cbDefaultCustomer = new ZenleTo.AccLedgerCombo();
            this.cbDefaultExcessAccount = new ZenleTo.AccLedgerCombo();
            this.cbDefaultIncentiveAcc1 = new ZenleTo.AccLedgerCombo();
            this.cbDefaultIncentiveAcc2 = new ZenleTo.AccLedgerCombo();
            this.cbDefaultLoanAccount = new ZenleTo.AccLedgerCombo();
            this.cbDefaultPrinter = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbDefaultSalesAccount = new ZenleTo.AccLedgerCombo();
            this.cbDefaultSalesReturnAccount = new ZenleTo.AccLedgerCombo();
            this.cbDefaultShortageAccount = new ZenleTo.AccLedgerCombo();
            this.cbDefaultSuspenseAccount = new ZenleTo.AccLedgerCombo();
            this.cbEInvoiceProvider = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbExpenceTaxAcc = new ZenleTo.DutiesTaxCombo();
            this.cbExpensesTaxAccount = new ZenleTo.DutiesTaxCombo();
            this.cbFileAttachmentMethod = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbGiftOnBillingAs = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbIncentiveLedger = new ZenleTo.AccLedgerCombo();
            this.cbIncomeTaxAcc = new ZenleTo.DutiesTaxCombo();
            this.cbIncomeTaxAccount = new ZenleTo.DutiesTaxCombo();
            this.cbLanguages = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbPPOSPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.cbPuchaseSGSTAccount = new ZenleTo.DutiesTaxCombo();
            this.cbPurchaseAccount = new ZenleTo.AccLedgerCombo();
            this.cbPurchaseAddCessAcc = new ZenleTo.DutiesTaxCombo();
            this.cbPurchaseCGSTAccount = new ZenleTo.DutiesTaxCombo();
            this.cbPurchaseCSTAcc = new ZenleTo.DutiesTaxCombo();
            this.cbPurchaseCSTAccount = new ZenleTo.DutiesTaxCombo();
            this.cbPurchaseCessAcc = new ZenleTo.DutiesTaxCombo();
            this.cbPurchaseIGSTAccount = new ZenleTo.DutiesTaxCombo();
            this.cbPurchaseReturnAccount = new ZenleTo.AccLedgerCombo();
            this.cbPurchaseTaxAccount = new ZenleTo.DutiesTaxCombo();
            this.cbRoundOffLedger = new ZenleTo.AccLedgerCombo();
            this.cbRoundingGlobal = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbRoundingMethod = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbSEprefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbSRB2BPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbSRB2CPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbSREprefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbSRPayableAcc = new ZenleTo.AccLedgerCombo();
            this.cbSRprifix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbSalesAddCessAcc = new ZenleTo.DutiesTaxCombo();
            this.cbSalesCGSTAccount = new ZenleTo.DutiesTaxCombo();
            this.cbSalesCSTAcc = new ZenleTo.DutiesTaxCombo();
            this.cbSalesCSTAccount = new ZenleTo.DutiesTaxCombo();
            this.cbSalesCessAcc = new ZenleTo.DutiesTaxCombo();
            this.cbSalesIGSTAccount = new ZenleTo.DutiesTaxCombo();
            this.cbSalesPrifix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbSalesSGSTAccount = new ZenleTo.DutiesTaxCombo();
            this.cbSalesTaxAccount = new ZenleTo.DutiesTaxCombo();
            this.cbServiceAccount = new ZenleTo.AccLedgerCombo();
            this.cbServiceNonWarrantyLedger = new ZenleTo.AccLedgerCombo();
            this.cbServiceWarehouse = new ZenleTo.WarehouseCombo();
            this.cbServiceWarrantyLedger = new ZenleTo.AccLedgerCombo();
            this.cbSoprefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbSrFormtype = new ZenleTo.FormTypeCombo();
            this.cbSync = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbTCSPaidAccount = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbTCSPayableAccount = new ZenleTo.DutiesTaxCombo();
            this.cbUPi = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbWareHouse = new ZenleTo.WarehouseCombo();
            this.cbbankcharge = new ZenleTo.AccLedgerCombo();
            this.cbformType = new ZenleTo.FormTypeCombo();
            this.cbsoFormtype = new ZenleTo.FormTypeCombo();
            this.checkBox10 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox17 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox20 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox24 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox25 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox26 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox27 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox28 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox33 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox35 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox36 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox37 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox38 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox40 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox41 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox42 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox47 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox48 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox49 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox51 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox52 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox53 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox55 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox57 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox58 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox59 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox6 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox60 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox61 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox62 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox63 = new ZenbeVia.Windows.Forms.CheckBox();
            this.checkBox7 = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllowPrivilegeCard = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllowSalesCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkApplyKSAValidationRules = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBTOUsingMSP = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockHoldItems = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBranchRecon = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBranchWiseSalesPrice = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCreateCreditNoteAutomatically = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDummyTransation = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEditAutoPostedTransaction = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableAuthorisatonForShiftClose = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableDayEnd = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableEInvoiceIndia = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableGSTvalidation = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableKarnatakaTaxReportFormat = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableSecondDisplay = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableStkAdj = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableTaxOnBilldiscount = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableVansales = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableewb = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkGiftOnBilling = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkGroupedPrintofProductQuantity = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkLastGeneratedBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkLastPurchaseRateAsPrdPurchRate = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainAllBranchCommonInvt = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainBillwiseAccount = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainKsaEinvoice = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainMasterEntry = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainMultiLanguage = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainProduction = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainProjectSite = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainSeperatePrefixforcashsales = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainSynchronization = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainTaxes = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMargin = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkOrderMangent = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPoroductImport = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPostdatedTransactions = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPredatedTransactions = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkProEditMod = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRefreshServerstockAftersync = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRefreshStockAftersync = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesRouteArea = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesRouteCreditLimit = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSendSMS = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSetAuthStocktransfer = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowVATForms = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUpdateCostAsProductPurchasePrice = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUseProductImages = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUserWiseCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkVoid = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkenable24hours = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkenableCPEandCRE = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkminshiftdue = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkprintGate = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbLoadListedProductPrices = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbMaintainSchemes = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbShowPartyBalanceInSales = new ZenbeVia.Windows.Forms.CheckBox();
            this.comboBox1 = new ZenbeVia.Windows.Forms.ComboBox();
            this.comboBox10 = new ZenbeVia.Windows.Forms.ComboBox();
            this.comboBox11 = new ZenbeVia.Windows.Forms.ComboBox();
            this.comboBox2 = new ZenbeVia.Windows.Forms.ComboBox();
            this.comboBox7 = new ZenbeVia.Windows.Forms.ComboBox();
            this.comboBox8 = new ZenbeVia.Windows.Forms.ComboBox();
            this.comboBox9 = new ZenbeVia.Windows.Forms.ComboBox();
            this.dgvSearch = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvSyncSysCode = new ZenbeVia.Windows.Forms.DataGridView();
            this.grpRemoteDatabase = new ZenbeVia.Windows.Forms.GroupBox();
            this.label115 = new ZenbeVia.Windows.Forms.Label();
            this.label116 = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label75 = new ZenbeVia.Windows.Forms.Label();
            this.label78 = new ZenbeVia.Windows.Forms.Label();
            this.label79 = new ZenbeVia.Windows.Forms.Label();
            this.label82 = new ZenbeVia.Windows.Forms.Label();
            this.label85 = new ZenbeVia.Windows.Forms.Label();
            this.label86 = new ZenbeVia.Windows.Forms.Label();
            this.label89 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label99 = new ZenbeVia.Windows.Forms.Label();
            this.lblClientPPOSBranchID = new ZenbeVia.Windows.Forms.Label();
            this.lblEInvoiceProvider = new ZenbeVia.Windows.Forms.Label();
            this.lblEInvoiceSyncSystemcode = new ZenbeVia.Windows.Forms.Label();
            this.lblPPOSEmail = new ZenbeVia.Windows.Forms.Label();
            this.lblPPOSProductSerial = new ZenbeVia.Windows.Forms.Label();
            this.lblPerc = new ZenbeVia.Windows.Forms.Label();
            this.lblProcessing = new ZenbeVia.Windows.Forms.Label();
            this.lblSharedFolder = new ZenbeVia.Windows.Forms.Label();
            this.lblTimeElapsed = new ZenbeVia.Windows.Forms.Label();
            this.lbldays11 = new ZenbeVia.Windows.Forms.Label();
            this.pnlAccounts = new ZenbeVia.Windows.Forms.Panel();
            this.pnlAutoBack = new ZenbeVia.Windows.Forms.Panel();
            this.pnlBranch = new ZenbeVia.Windows.Forms.Panel();
            this.pnlFAM = new ZenbeVia.Windows.Forms.Panel();
            this.pnlGSTTaxLedgers = new ZenbeVia.Windows.Forms.Panel();
            this.pnlInventory = new ZenbeVia.Windows.Forms.Panel();
            this.pnlMain = new ZenbeVia.Windows.Forms.Panel();
            this.pnlMainGen = new ZenbeVia.Windows.Forms.Panel();
            this.pnlMiscellaneous = new ZenbeVia.Windows.Forms.Panel();
            this.pnlPrint = new ZenbeVia.Windows.Forms.Panel();
            this.pnlProducts = new ZenbeVia.Windows.Forms.Panel();
            this.pnlTaxes = new ZenbeVia.Windows.Forms.Panel();
            this.textBox1 = new ZenbeVia.Windows.Forms.TextBox();
            this.textBox2 = new ZenbeVia.Windows.Forms.TextBox();
            this.textBox3 = new ZenbeVia.Windows.Forms.TextBox();
            this.tvSettings = new ZenbeVia.Windows.Forms.TreeView();
            this.txtAutoUpdateReleaseUpTo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtBackUpDuration = new ZenbeVia.Windows.Forms.TextBox();
            this.txtBackUpPath = new ZenbeVia.Windows.Forms.TextBox();
            this.txtClientPPOSBranchID = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDecimalPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtEInOwnerID = new ZenbeVia.Windows.Forms.TextBox();
            this.txtEInvoiceAuthToken = new ZenbeVia.Windows.Forms.TextBox();
            this.txtEInvoiceSyncSystemCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtEmailForOTP = new ZenbeVia.Windows.Forms.TextBox();
            this.txtGiftSharedPath = new ZenbeVia.Windows.Forms.TextBox();
            this.txtInterval = new ZenbeVia.Windows.Forms.TextBox();
            this.txtLastgeneratedBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtOTP = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPPOSEmail = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPPOSProductSerial = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPluPath = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPostdays = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPredays = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPriceCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtPrivilageCard = new ZenbeVia.Windows.Forms.TextBox();
            this.txtProductImagePath = new ZenbeVia.Windows.Forms.TextBox();
            this.txtReportRowLimit = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSMSURL = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSalesmanIncentive = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSharedFolder = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSupervisorPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.txtminShiftdurtion = new ZenbeVia.Windows.Forms.TextBox();
            this.btnLinkedServerSettings = new ZenbeVia.Windows.Forms.Button();
            this.btnSyncRemoteServer = new ZenbeVia.Windows.Forms.Button();
            this.btnSyncSytemcode = new ZenbeVia.Windows.Forms.Button();
            this.btnLoadSyncSysCode = new ZenbeVia.Windows.Forms.Button();
            this.BtnSetDecimal4ForTransactions = new ZenbeVia.Windows.Forms.Button();
            this.BtnSetDecimal3ForTransactions = new ZenbeVia.Windows.Forms.Button();
            this.BtnSetDecimal2ForTransactions = new ZenbeVia.Windows.Forms.Button();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.EnableGSTAccounts = new ZenbeVia.Windows.Forms.Label();
            this.lblCountry = new ZenbeVia.Windows.Forms.Label();
            this.btnsearch = new ZenbeVia.Windows.Forms.Button();
            this.btnClear = new ZenbeVia.Windows.Forms.Button();
            this.btnSetSharedPath = new ZenbeVia.Windows.Forms.Button();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.lblAdditionalAmountAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblB2BPrefix = new ZenbeVia.Windows.Forms.Label();
            this.lblB2CPrefix = new ZenbeVia.Windows.Forms.Label();
            this.lblBackUpMethod = new ZenbeVia.Windows.Forms.Label();
            this.lblBankAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblBankCard = new ZenbeVia.Windows.Forms.Label();
            this.lblBarcodeLabel = new ZenbeVia.Windows.Forms.Label();
            this.lblBilldiscGiven = new ZenbeVia.Windows.Forms.Label();
            this.lblBilldiscRcvd = new ZenbeVia.Windows.Forms.Label();
            this.lblBusnisessType = new ZenbeVia.Windows.Forms.Label();
            this.lblCostCenter = new ZenbeVia.Windows.Forms.Label();
            this.lblCouponCardAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblCurrency = new ZenbeVia.Windows.Forms.Label();
            this.lblDecimalPoints = new ZenbeVia.Windows.Forms.Label();
            this.lblDefOpeningingStockValueAccLedger = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultBTIAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultBTOAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultBrand = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultCashAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultCreditCardAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultCustomer = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultExcessAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultIncentiveAcc1 = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultIncentiveAcc2 = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultLoanAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultPrinter = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultSalesAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultSalesReturnAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultShortageAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblDefaultSuspenseAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblExpenceTaxAcc = new ZenbeVia.Windows.Forms.Label();
            this.lblExpensesTaxAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblFileAttachmentMethod = new ZenbeVia.Windows.Forms.Label();
            this.lblGiftOnBillingAs = new ZenbeVia.Windows.Forms.Label();
            this.lblIncentiveLedger = new ZenbeVia.Windows.Forms.Label();
            this.lblIncomeTaxAcc = new ZenbeVia.Windows.Forms.Label();
            this.lblIncomeTaxAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblLanguages = new ZenbeVia.Windows.Forms.Label();
            this.lblPPOSPriceCategory = new ZenbeVia.Windows.Forms.Label();
            this.lblPuchaseSGSTAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblPurchaseAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblPurchaseAddCessAcc = new ZenbeVia.Windows.Forms.Label();
            this.lblPurchaseCGSTAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblPurchaseCSTAcc = new ZenbeVia.Windows.Forms.Label();
            this.lblPurchaseCSTAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblPurchaseCessAcc = new ZenbeVia.Windows.Forms.Label();
            this.lblPurchaseIGSTAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblPurchaseReturnAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblPurchaseTaxAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblRoundOffLedger = new ZenbeVia.Windows.Forms.Label();
            this.lblRoundingGlobal = new ZenbeVia.Windows.Forms.Label();
            this.lblRoundingMethod = new ZenbeVia.Windows.Forms.Label();
            this.lblSEprefix = new ZenbeVia.Windows.Forms.Label();
            this.lblSRB2BPrefix = new ZenbeVia.Windows.Forms.Label();
            this.lblSRB2CPrefix = new ZenbeVia.Windows.Forms.Label();
            this.lblSREprefix = new ZenbeVia.Windows.Forms.Label();
            this.lblSRPayableAcc = new ZenbeVia.Windows.Forms.Label();
            this.lblSRprifix = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesAddCessAcc = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesCGSTAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesCSTAcc = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesCSTAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesCessAcc = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesIGSTAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesPrifix = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesSGSTAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesTaxAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblServiceAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblServiceNonWarrantyLedger = new ZenbeVia.Windows.Forms.Label();
            this.lblServiceWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.lblServiceWarrantyLedger = new ZenbeVia.Windows.Forms.Label();
            this.lblSoprefix = new ZenbeVia.Windows.Forms.Label();
            this.lblSrFormtype = new ZenbeVia.Windows.Forms.Label();
            this.lblSync = new ZenbeVia.Windows.Forms.Label();
            this.lblTCSPaidAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblTCSPayableAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblUPi = new ZenbeVia.Windows.Forms.Label();
            this.lblWareHouse = new ZenbeVia.Windows.Forms.Label();
            this.lblbankcharge = new ZenbeVia.Windows.Forms.Label();
            this.lblformType = new ZenbeVia.Windows.Forms.Label();
            this.lblsoFormtype = new ZenbeVia.Windows.Forms.Label();
            this.lblAutoUpdateReleaseUpTo = new ZenbeVia.Windows.Forms.Label();
            this.lblBackUpDuration = new ZenbeVia.Windows.Forms.Label();
            this.lblBackUpPath = new ZenbeVia.Windows.Forms.Label();
            this.lblDecimalPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblEInOwnerID = new ZenbeVia.Windows.Forms.Label();
            this.lblEInvoiceAuthToken = new ZenbeVia.Windows.Forms.Label();
            this.lblEmailForOTP = new ZenbeVia.Windows.Forms.Label();
            this.lblGiftSharedPath = new ZenbeVia.Windows.Forms.Label();
            this.lblInterval = new ZenbeVia.Windows.Forms.Label();
            this.lblLastgeneratedBarcode = new ZenbeVia.Windows.Forms.Label();
            this.lblOTP = new ZenbeVia.Windows.Forms.Label();
            this.lblPluPath = new ZenbeVia.Windows.Forms.Label();
            this.lblPostdays = new ZenbeVia.Windows.Forms.Label();
            this.lblPredays = new ZenbeVia.Windows.Forms.Label();
            this.lblPriceCode = new ZenbeVia.Windows.Forms.Label();
            this.lblPrivilageCard = new ZenbeVia.Windows.Forms.Label();
            this.lblProductImagePath = new ZenbeVia.Windows.Forms.Label();
            this.lblReportRowLimit = new ZenbeVia.Windows.Forms.Label();
            this.lblSMSURL = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesmanIncentive = new ZenbeVia.Windows.Forms.Label();
            this.lblSearch = new ZenbeVia.Windows.Forms.Label();
            this.lblSupervisorPassword = new ZenbeVia.Windows.Forms.Label();
            this.lblminShiftdurtion = new ZenbeVia.Windows.Forms.Label();
            System.Windows.Forms.TreeNode treeNode0_0 = new System.Windows.Forms.TreeNode("Main");
            treeNode0_0.Name = "nodeMainGeneral0";
            treeNode0_0.Tag = "tagMainGeneral";
            System.Windows.Forms.TreeNode treeNode0_1 = new System.Windows.Forms.TreeNode("Backup");
            treeNode0_1.Name = "nodeBackUp1";
            treeNode0_1.Tag = "tagBackUp";
            System.Windows.Forms.TreeNode treeNode0_2 = new System.Windows.Forms.TreeNode("Printing");
            treeNode0_2.Name = "nodePrinting2";
            treeNode0_2.Tag = "tagPrinting";
            System.Windows.Forms.TreeNode treeNode0_3 = new System.Windows.Forms.TreeNode("Miscellaneous");
            treeNode0_3.Name = "nodeMiscellaneous3";
            treeNode0_3.Tag = "tagMiscellaneous";
            System.Windows.Forms.TreeNode treeNode0 = new System.Windows.Forms.TreeNode("General", new System.Windows.Forms.TreeNode[] { treeNode0_0, treeNode0_1, treeNode0_2, treeNode0_3 });
            treeNode0.Name = "nodeGeneral";
            treeNode0.Tag = "tagMainGeneral";
            System.Windows.Forms.TreeNode treeNode1_0 = new System.Windows.Forms.TreeNode("Accounts");
            treeNode1_0.Name = "nodeAccSettings0";
            treeNode1_0.Tag = "tagAccSettings";
            System.Windows.Forms.TreeNode treeNode1_1 = new System.Windows.Forms.TreeNode("Taxes");
            treeNode1_1.Name = "nodeTaxSettings1";
            treeNode1_1.Tag = "tagTaxSettings";
            System.Windows.Forms.TreeNode treeNode1_2 = new System.Windows.Forms.TreeNode("GST/HSN");
            treeNode1_2.Name = "GST/HSN";
            treeNode1_2.Tag = "tagGSTTaxLedgers";
            System.Windows.Forms.TreeNode treeNode1_3 = new System.Windows.Forms.TreeNode("E-Invoice");
            treeNode1_3.Name = "EinvovieSettings";
            treeNode1_3.Tag = "tagTaxSettings";
            System.Windows.Forms.TreeNode treeNode1_4 = new System.Windows.Forms.TreeNode("E-Invoicing Saudi Arabia");
            treeNode1_4.Name = "EINVOICING-SAUDI-ARABIA";
            treeNode1_4.Tag = "tagTaxSettings";
            System.Windows.Forms.TreeNode treeNode1_5 = new System.Windows.Forms.TreeNode("FAM");
            treeNode1_5.Name = "nodeFAM5";
            treeNode1_5.Tag = "tagFAM";
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Accounts", new System.Windows.Forms.TreeNode[] { treeNode1_0, treeNode1_1, treeNode1_2, treeNode1_3, treeNode1_4, treeNode1_5 });
            treeNode1.Name = "nodeAccounts";
            treeNode1.Tag = "tagAccSettings";
            System.Windows.Forms.TreeNode treeNode2_0 = new System.Windows.Forms.TreeNode("Inventory");
            treeNode2_0.Name = "nodeInventorySettings0";
            treeNode2_0.Tag = "tagInventorySettings";
            System.Windows.Forms.TreeNode treeNode2_1 = new System.Windows.Forms.TreeNode("Products");
            treeNode2_1.Name = "nodeProduct1";
            treeNode2_1.Tag = "tagProduct";
            System.Windows.Forms.TreeNode treeNode2_2 = new System.Windows.Forms.TreeNode("Multi Location");
            treeNode2_2.Name = "nodeMultiLocationSettings2";
            treeNode2_2.Tag = "tagMultiLocationSettings";
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Inventory", new System.Windows.Forms.TreeNode[] { treeNode2_0, treeNode2_1, treeNode2_2 });
            treeNode2.Name = "nodeInventory";
            treeNode2.Tag = "tagInventorySettings";
            System.Windows.Forms.TreeNode treeNode3_0 = new System.Windows.Forms.TreeNode("Search");
            treeNode3_0.Name = "nodeAppSettings0";
            treeNode3_0.Tag = "tagAppSettings";
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("App Settings", new System.Windows.Forms.TreeNode[] { treeNode3_0 });
            treeNode3.Name = "nodeAppSettings";
            treeNode3.Tag = "tagAppSettings";
            this.pnlMain.SuspendLayout();
            this.grpRemoteDatabase.SuspendLayout();
            this.pnlMainGen.SuspendLayout();
            this.pnlAutoBack.SuspendLayout();
            this.pnlPrint.SuspendLayout();
            this.pnlProducts.SuspendLayout();
            this.pnlInventory.SuspendLayout();
            this.pnlAccounts.SuspendLayout();
            this.pnlBranch.SuspendLayout();
            this.pnlTaxes.SuspendLayout();
            this.pnlMiscellaneous.SuspendLayout();
            this.PnlAppsettings.SuspendLayout();
            this.pnlGSTTaxLedgers.SuspendLayout();
            this.pnlFAM.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.PnlAppsettings);
            this.pnlMain.Controls.Add(this.pnlAccounts);
            this.pnlMain.Controls.Add(this.pnlAutoBack);
            this.pnlMain.Controls.Add(this.pnlBranch);
            this.pnlMain.Controls.Add(this.pnlInventory);
            this.pnlMain.Controls.Add(this.pnlMainGen);
            this.pnlMain.Controls.Add(this.pnlMiscellaneous);
            this.pnlMain.Controls.Add(this.pnlPrint);
            this.pnlMain.Controls.Add(this.pnlProducts);
            this.pnlMain.Controls.Add(this.pnlTaxes);
            this.pnlMain.Location = new System.Drawing.Point(230, 12);
            this.pnlMain.Size = new System.Drawing.Size(700, 520);
            this.pnlMain.Name = "pnlMain";
            // 
            // grpRemoteDatabase
            // 
            this.grpRemoteDatabase.Controls.Add(this.dgvSyncSysCode);
            this.grpRemoteDatabase.Controls.Add(this.lblProcessing);
            this.grpRemoteDatabase.Controls.Add(this.btnLinkedServerSettings);
            this.grpRemoteDatabase.Controls.Add(this.btnSyncRemoteServer);
            this.grpRemoteDatabase.Controls.Add(this.btnSyncSytemcode);
            this.grpRemoteDatabase.Controls.Add(this.btnLoadSyncSysCode);
            this.grpRemoteDatabase.Location = new System.Drawing.Point(12, 582);
            this.grpRemoteDatabase.Size = new System.Drawing.Size(660, 240);
            this.grpRemoteDatabase.Name = "grpRemoteDatabase";
            this.grpRemoteDatabase.Text = "Remote Database";
            // 
            // pnlMainGen
            // 
            this.pnlMainGen.Controls.Add(this.btnEmailVerify);
            this.pnlMainGen.Controls.Add(this.btnPPOSVerify);
            this.pnlMainGen.Controls.Add(this.btnSendOTP);
            this.pnlMainGen.Controls.Add(this.cbBusnisessType);
            this.pnlMainGen.Controls.Add(this.lblBusnisessType);
            this.pnlMainGen.Controls.Add(this.cbCountry);
            this.pnlMainGen.Controls.Add(this.cbCurrency);
            this.pnlMainGen.Controls.Add(this.lblCurrency);
            this.pnlMainGen.Controls.Add(this.cbDecimalPoints);
            this.pnlMainGen.Controls.Add(this.lblDecimalPoints);
            this.pnlMainGen.Controls.Add(this.cbFileAttachmentMethod);
            this.pnlMainGen.Controls.Add(this.lblFileAttachmentMethod);
            this.pnlMainGen.Controls.Add(this.cbLanguages);
            this.pnlMainGen.Controls.Add(this.lblLanguages);
            this.pnlMainGen.Controls.Add(this.cbRoundingGlobal);
            this.pnlMainGen.Controls.Add(this.lblRoundingGlobal);
            this.pnlMainGen.Controls.Add(this.cbRoundingMethod);
            this.pnlMainGen.Controls.Add(this.lblRoundingMethod);
            this.pnlMainGen.Controls.Add(this.chkAllowPrivilegeCard);
            this.pnlMainGen.Controls.Add(this.chkAllowSalesCounter);
            this.pnlMainGen.Controls.Add(this.chkDummyTransation);
            this.pnlMainGen.Controls.Add(this.chkEditAutoPostedTransaction);
            this.pnlMainGen.Controls.Add(this.chkEnableAuthorisatonForShiftClose);
            this.pnlMainGen.Controls.Add(this.chkEnableDayEnd);
            this.pnlMainGen.Controls.Add(this.chkEnableGSTvalidation);
            this.pnlMainGen.Controls.Add(this.chkEnableSecondDisplay);
            this.pnlMainGen.Controls.Add(this.chkEnableStkAdj);
            this.pnlMainGen.Controls.Add(this.chkEnableVansales);
            this.pnlMainGen.Controls.Add(this.chkGroupedPrintofProductQuantity);
            this.pnlMainGen.Controls.Add(this.chkMaintainMultiLanguage);
            this.pnlMainGen.Controls.Add(this.chkMaintainSeperatePrefixforcashsales);
            this.pnlMainGen.Controls.Add(this.chkMaintainTaxes);
            this.pnlMainGen.Controls.Add(this.chkOrderMangent);
            this.pnlMainGen.Controls.Add(this.chkPoroductImport);
            this.pnlMainGen.Controls.Add(this.chkPostdatedTransactions);
            this.pnlMainGen.Controls.Add(this.chkPredatedTransactions);
            this.pnlMainGen.Controls.Add(this.chkUserWiseCounter);
            this.pnlMainGen.Controls.Add(this.chkVoid);
            this.pnlMainGen.Controls.Add(this.chkenable24hours);
            this.pnlMainGen.Controls.Add(this.chkenableCPEandCRE);
            this.pnlMainGen.Controls.Add(this.chkminshiftdue);
            this.pnlMainGen.Controls.Add(this.lblClientPPOSBranchID);
            this.pnlMainGen.Controls.Add(this.lblPPOSEmail);
            this.pnlMainGen.Controls.Add(this.lblPPOSProductSerial);
            this.pnlMainGen.Controls.Add(this.lblPerc);
            this.pnlMainGen.Controls.Add(this.lblSharedFolder);
            this.pnlMainGen.Controls.Add(this.lbldays11);
            this.pnlMainGen.Controls.Add(this.txtAutoUpdateReleaseUpTo);
            this.pnlMainGen.Controls.Add(this.lblAutoUpdateReleaseUpTo);
            this.pnlMainGen.Controls.Add(this.txtClientPPOSBranchID);
            this.pnlMainGen.Controls.Add(this.txtEmailForOTP);
            this.pnlMainGen.Controls.Add(this.lblEmailForOTP);
            this.pnlMainGen.Controls.Add(this.txtOTP);
            this.pnlMainGen.Controls.Add(this.lblOTP);
            this.pnlMainGen.Controls.Add(this.txtPPOSEmail);
            this.pnlMainGen.Controls.Add(this.txtPPOSProductSerial);
            this.pnlMainGen.Controls.Add(this.txtPluPath);
            this.pnlMainGen.Controls.Add(this.lblPluPath);
            this.pnlMainGen.Controls.Add(this.txtPostdays);
            this.pnlMainGen.Controls.Add(this.lblPostdays);
            this.pnlMainGen.Controls.Add(this.txtPredays);
            this.pnlMainGen.Controls.Add(this.lblPredays);
            this.pnlMainGen.Controls.Add(this.txtPrivilageCard);
            this.pnlMainGen.Controls.Add(this.lblPrivilageCard);
            this.pnlMainGen.Controls.Add(this.txtReportRowLimit);
            this.pnlMainGen.Controls.Add(this.lblReportRowLimit);
            this.pnlMainGen.Controls.Add(this.txtSharedFolder);
            this.pnlMainGen.Controls.Add(this.txtSupervisorPassword);
            this.pnlMainGen.Controls.Add(this.lblSupervisorPassword);
            this.pnlMainGen.Controls.Add(this.txtminShiftdurtion);
            this.pnlMainGen.Controls.Add(this.lblminShiftdurtion);
            this.pnlMainGen.Controls.Add(this.lblCountry);
            this.pnlMainGen.Controls.Add(this.label28);
            this.pnlMainGen.Tag = "General";
            this.pnlMainGen.AutoScroll = true;
            this.pnlMainGen.Location = new System.Drawing.Point(0, 0);
            this.pnlMainGen.Size = new System.Drawing.Size(700, 520);
            this.pnlMainGen.Name = "pnlMainGen";
            // 
            // pnlAutoBack
            // 
            this.pnlAutoBack.Controls.Add(this.btnSetPath);
            this.pnlAutoBack.Controls.Add(this.cbBackUpMethod);
            this.pnlAutoBack.Controls.Add(this.lblBackUpMethod);
            this.pnlAutoBack.Controls.Add(this.txtBackUpDuration);
            this.pnlAutoBack.Controls.Add(this.lblBackUpDuration);
            this.pnlAutoBack.Controls.Add(this.txtBackUpPath);
            this.pnlAutoBack.Controls.Add(this.lblBackUpPath);
            this.pnlAutoBack.Tag = "Backup";
            this.pnlAutoBack.AutoScroll = true;
            this.pnlAutoBack.Location = new System.Drawing.Point(0, 0);
            this.pnlAutoBack.Size = new System.Drawing.Size(700, 520);
            this.pnlAutoBack.Name = "pnlAutoBack";
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.cbBarcodeLabel);
            this.pnlPrint.Controls.Add(this.lblBarcodeLabel);
            this.pnlPrint.Controls.Add(this.cbDefaultPrinter);
            this.pnlPrint.Controls.Add(this.lblDefaultPrinter);
            this.pnlPrint.Controls.Add(this.chkprintGate);
            this.pnlPrint.Tag = "Print";
            this.pnlPrint.AutoScroll = true;
            this.pnlPrint.Location = new System.Drawing.Point(0, 0);
            this.pnlPrint.Size = new System.Drawing.Size(700, 520);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlPrint_Paint);
            // 
            // pnlProducts
            // 
            this.pnlProducts.Controls.Add(this.btnSetProductImagePath);
            this.pnlProducts.Controls.Add(this.cbDefaultBrand);
            this.pnlProducts.Controls.Add(this.lblDefaultBrand);
            this.pnlProducts.Controls.Add(this.chkLastPurchaseRateAsPrdPurchRate);
            this.pnlProducts.Controls.Add(this.chkMargin);
            this.pnlProducts.Controls.Add(this.chkProEditMod);
            this.pnlProducts.Controls.Add(this.chkUpdateCostAsProductPurchasePrice);
            this.pnlProducts.Controls.Add(this.chkUseProductImages);
            this.pnlProducts.Controls.Add(this.ckbLoadListedProductPrices);
            this.pnlProducts.Controls.Add(this.txtLastgeneratedBarcode);
            this.pnlProducts.Controls.Add(this.lblLastgeneratedBarcode);
            this.pnlProducts.Controls.Add(this.txtPriceCode);
            this.pnlProducts.Controls.Add(this.lblPriceCode);
            this.pnlProducts.Controls.Add(this.txtProductImagePath);
            this.pnlProducts.Controls.Add(this.lblProductImagePath);
            this.pnlProducts.Tag = "Product";
            this.pnlProducts.AutoScroll = true;
            this.pnlProducts.Location = new System.Drawing.Point(0, 0);
            this.pnlProducts.Size = new System.Drawing.Size(700, 520);
            this.pnlProducts.Name = "pnlProducts";
            // 
            // pnlInventory
            // 
            this.pnlInventory.Controls.Add(this.btnEWBTaxPro);
            this.pnlInventory.Controls.Add(this.btnEinvoice);
            this.pnlInventory.Controls.Add(this.cbAdditionalAmountAccount);
            this.pnlInventory.Controls.Add(this.lblAdditionalAmountAccount);
            this.pnlInventory.Controls.Add(this.cbB2BPrefix);
            this.pnlInventory.Controls.Add(this.lblB2BPrefix);
            this.pnlInventory.Controls.Add(this.cbB2CPrefix);
            this.pnlInventory.Controls.Add(this.lblB2CPrefix);
            this.pnlInventory.Controls.Add(this.cbBankCard);
            this.pnlInventory.Controls.Add(this.lblBankCard);
            this.pnlInventory.Controls.Add(this.cbBilldiscGiven);
            this.pnlInventory.Controls.Add(this.lblBilldiscGiven);
            this.pnlInventory.Controls.Add(this.cbBilldiscRcvd);
            this.pnlInventory.Controls.Add(this.lblBilldiscRcvd);
            this.pnlInventory.Controls.Add(this.cbDefaultBTIAccount);
            this.pnlInventory.Controls.Add(this.lblDefaultBTIAccount);
            this.pnlInventory.Controls.Add(this.cbDefaultBTOAccount);
            this.pnlInventory.Controls.Add(this.lblDefaultBTOAccount);
            this.pnlInventory.Controls.Add(this.cbDefaultSalesAccount);
            this.pnlInventory.Controls.Add(this.lblDefaultSalesAccount);
            this.pnlInventory.Controls.Add(this.cbDefaultSalesReturnAccount);
            this.pnlInventory.Controls.Add(this.lblDefaultSalesReturnAccount);
            this.pnlInventory.Controls.Add(this.cbEInvoiceProvider);
            this.pnlInventory.Controls.Add(this.cbGiftOnBillingAs);
            this.pnlInventory.Controls.Add(this.lblGiftOnBillingAs);
            this.pnlInventory.Controls.Add(this.cbPPOSPriceCategory);
            this.pnlInventory.Controls.Add(this.lblPPOSPriceCategory);
            this.pnlInventory.Controls.Add(this.cbPurchaseAccount);
            this.pnlInventory.Controls.Add(this.lblPurchaseAccount);
            this.pnlInventory.Controls.Add(this.cbPurchaseReturnAccount);
            this.pnlInventory.Controls.Add(this.lblPurchaseReturnAccount);
            this.pnlInventory.Controls.Add(this.cbRoundOffLedger);
            this.pnlInventory.Controls.Add(this.lblRoundOffLedger);
            this.pnlInventory.Controls.Add(this.cbSEprefix);
            this.pnlInventory.Controls.Add(this.lblSEprefix);
            this.pnlInventory.Controls.Add(this.cbSRB2BPrefix);
            this.pnlInventory.Controls.Add(this.lblSRB2BPrefix);
            this.pnlInventory.Controls.Add(this.cbSRB2CPrefix);
            this.pnlInventory.Controls.Add(this.lblSRB2CPrefix);
            this.pnlInventory.Controls.Add(this.cbSREprefix);
            this.pnlInventory.Controls.Add(this.lblSREprefix);
            this.pnlInventory.Controls.Add(this.cbSRPayableAcc);
            this.pnlInventory.Controls.Add(this.lblSRPayableAcc);
            this.pnlInventory.Controls.Add(this.cbSRprifix);
            this.pnlInventory.Controls.Add(this.lblSRprifix);
            this.pnlInventory.Controls.Add(this.cbSalesPrifix);
            this.pnlInventory.Controls.Add(this.lblSalesPrifix);
            this.pnlInventory.Controls.Add(this.cbServiceAccount);
            this.pnlInventory.Controls.Add(this.lblServiceAccount);
            this.pnlInventory.Controls.Add(this.cbServiceNonWarrantyLedger);
            this.pnlInventory.Controls.Add(this.lblServiceNonWarrantyLedger);
            this.pnlInventory.Controls.Add(this.cbServiceWarehouse);
            this.pnlInventory.Controls.Add(this.lblServiceWarehouse);
            this.pnlInventory.Controls.Add(this.cbServiceWarrantyLedger);
            this.pnlInventory.Controls.Add(this.lblServiceWarrantyLedger);
            this.pnlInventory.Controls.Add(this.cbSoprefix);
            this.pnlInventory.Controls.Add(this.lblSoprefix);
            this.pnlInventory.Controls.Add(this.cbSrFormtype);
            this.pnlInventory.Controls.Add(this.lblSrFormtype);
            this.pnlInventory.Controls.Add(this.cbUPi);
            this.pnlInventory.Controls.Add(this.lblUPi);
            this.pnlInventory.Controls.Add(this.cbWareHouse);
            this.pnlInventory.Controls.Add(this.lblWareHouse);
            this.pnlInventory.Controls.Add(this.cbformType);
            this.pnlInventory.Controls.Add(this.lblformType);
            this.pnlInventory.Controls.Add(this.cbsoFormtype);
            this.pnlInventory.Controls.Add(this.lblsoFormtype);
            this.pnlInventory.Controls.Add(this.checkBox6);
            this.pnlInventory.Controls.Add(this.checkBox7);
            this.pnlInventory.Controls.Add(this.chkBTOUsingMSP);
            this.pnlInventory.Controls.Add(this.chkBlockHoldItems);
            this.pnlInventory.Controls.Add(this.chkEnableEInvoiceIndia);
            this.pnlInventory.Controls.Add(this.chkEnableewb);
            this.pnlInventory.Controls.Add(this.chkGiftOnBilling);
            this.pnlInventory.Controls.Add(this.chkMaintainAllBranchCommonInvt);
            this.pnlInventory.Controls.Add(this.chkMaintainProduction);
            this.pnlInventory.Controls.Add(this.chkMaintainWarehouse);
            this.pnlInventory.Controls.Add(this.chkSalesRouteArea);
            this.pnlInventory.Controls.Add(this.chkSalesRouteCreditLimit);
            this.pnlInventory.Controls.Add(this.chkSendSMS);
            this.pnlInventory.Controls.Add(this.chkSetAuthStocktransfer);
            this.pnlInventory.Controls.Add(this.ckbMaintainSchemes);
            this.pnlInventory.Controls.Add(this.ckbShowPartyBalanceInSales);
            this.pnlInventory.Controls.Add(this.lblEInvoiceProvider);
            this.pnlInventory.Controls.Add(this.txtEInOwnerID);
            this.pnlInventory.Controls.Add(this.lblEInOwnerID);
            this.pnlInventory.Controls.Add(this.txtEInvoiceAuthToken);
            this.pnlInventory.Controls.Add(this.lblEInvoiceAuthToken);
            this.pnlInventory.Controls.Add(this.txtGiftSharedPath);
            this.pnlInventory.Controls.Add(this.lblGiftSharedPath);
            this.pnlInventory.Controls.Add(this.txtSMSURL);
            this.pnlInventory.Controls.Add(this.lblSMSURL);
            this.pnlInventory.Controls.Add(this.label18);
            this.pnlInventory.Controls.Add(this.btnSetSharedPath);
            this.pnlInventory.Tag = "Inventory";
            this.pnlInventory.AutoScroll = true;
            this.pnlInventory.Location = new System.Drawing.Point(0, 0);
            this.pnlInventory.Size = new System.Drawing.Size(700, 520);
            this.pnlInventory.Name = "pnlInventory";
            // 
            // pnlAccounts
            // 
            this.pnlAccounts.Controls.Add(this.cbBankAccount);
            this.pnlAccounts.Controls.Add(this.lblBankAccount);
            this.pnlAccounts.Controls.Add(this.cbCostCenter);
            this.pnlAccounts.Controls.Add(this.lblCostCenter);
            this.pnlAccounts.Controls.Add(this.cbCouponCardAccount);
            this.pnlAccounts.Controls.Add(this.lblCouponCardAccount);
            this.pnlAccounts.Controls.Add(this.cbDefOpeningingStockValueAccLedger);
            this.pnlAccounts.Controls.Add(this.lblDefOpeningingStockValueAccLedger);
            this.pnlAccounts.Controls.Add(this.cbDefaultCashAccount);
            this.pnlAccounts.Controls.Add(this.lblDefaultCashAccount);
            this.pnlAccounts.Controls.Add(this.cbDefaultCreditCardAccount);
            this.pnlAccounts.Controls.Add(this.lblDefaultCreditCardAccount);
            this.pnlAccounts.Controls.Add(this.cbDefaultCustomer);
            this.pnlAccounts.Controls.Add(this.lblDefaultCustomer);
            this.pnlAccounts.Controls.Add(this.cbDefaultExcessAccount);
            this.pnlAccounts.Controls.Add(this.lblDefaultExcessAccount);
            this.pnlAccounts.Controls.Add(this.cbDefaultIncentiveAcc1);
            this.pnlAccounts.Controls.Add(this.lblDefaultIncentiveAcc1);
            this.pnlAccounts.Controls.Add(this.cbDefaultIncentiveAcc2);
            this.pnlAccounts.Controls.Add(this.lblDefaultIncentiveAcc2);
            this.pnlAccounts.Controls.Add(this.cbDefaultLoanAccount);
            this.pnlAccounts.Controls.Add(this.lblDefaultLoanAccount);
            this.pnlAccounts.Controls.Add(this.cbDefaultShortageAccount);
            this.pnlAccounts.Controls.Add(this.lblDefaultShortageAccount);
            this.pnlAccounts.Controls.Add(this.cbDefaultSuspenseAccount);
            this.pnlAccounts.Controls.Add(this.lblDefaultSuspenseAccount);
            this.pnlAccounts.Controls.Add(this.cbIncentiveLedger);
            this.pnlAccounts.Controls.Add(this.lblIncentiveLedger);
            this.pnlAccounts.Controls.Add(this.cbbankcharge);
            this.pnlAccounts.Controls.Add(this.lblbankcharge);
            this.pnlAccounts.Controls.Add(this.chkMaintainBillwiseAccount);
            this.pnlAccounts.Controls.Add(this.chkMaintainCostCenter);
            this.pnlAccounts.Controls.Add(this.chkMaintainProjectSite);
            this.pnlAccounts.Controls.Add(this.txtSalesmanIncentive);
            this.pnlAccounts.Controls.Add(this.lblSalesmanIncentive);
            this.pnlAccounts.Tag = "Accounts";
            this.pnlAccounts.AutoScroll = true;
            this.pnlAccounts.Location = new System.Drawing.Point(0, 0);
            this.pnlAccounts.Size = new System.Drawing.Size(700, 520);
            this.pnlAccounts.Name = "pnlAccounts";
            // 
            // pnlBranch
            // 
            this.pnlBranch.Controls.Add(this.btnSetMasterBranchGridDesign);
            this.pnlBranch.Controls.Add(this.chkBranchRecon);
            this.pnlBranch.Controls.Add(this.chkBranchWiseSalesPrice);
            this.pnlBranch.Controls.Add(this.chkMaintainMasterEntry);
            this.pnlBranch.Tag = "Branches";
            this.pnlBranch.AutoScroll = true;
            this.pnlBranch.Location = new System.Drawing.Point(0, 0);
            this.pnlBranch.Size = new System.Drawing.Size(700, 520);
            this.pnlBranch.Name = "pnlBranch";
            this.pnlBranch.Click += new System.EventHandler(this.pnlBranch_Click);
            // 
            // pnlTaxes
            // 
            this.pnlTaxes.Controls.Add(this.cbExpensesTaxAccount);
            this.pnlTaxes.Controls.Add(this.lblExpensesTaxAccount);
            this.pnlTaxes.Controls.Add(this.cbIncomeTaxAccount);
            this.pnlTaxes.Controls.Add(this.lblIncomeTaxAccount);
            this.pnlTaxes.Controls.Add(this.cbPurchaseCSTAccount);
            this.pnlTaxes.Controls.Add(this.lblPurchaseCSTAccount);
            this.pnlTaxes.Controls.Add(this.cbPurchaseTaxAccount);
            this.pnlTaxes.Controls.Add(this.lblPurchaseTaxAccount);
            this.pnlTaxes.Controls.Add(this.cbSalesCSTAccount);
            this.pnlTaxes.Controls.Add(this.lblSalesCSTAccount);
            this.pnlTaxes.Controls.Add(this.cbSalesTaxAccount);
            this.pnlTaxes.Controls.Add(this.lblSalesTaxAccount);
            this.pnlTaxes.Controls.Add(this.chkApplyKSAValidationRules);
            this.pnlTaxes.Controls.Add(this.chkCreateCreditNoteAutomatically);
            this.pnlTaxes.Controls.Add(this.chkEnableKarnatakaTaxReportFormat);
            this.pnlTaxes.Controls.Add(this.chkEnableTaxOnBilldiscount);
            this.pnlTaxes.Controls.Add(this.chkMaintainKsaEinvoice);
            this.pnlTaxes.Controls.Add(this.lblEInvoiceSyncSystemcode);
            this.pnlTaxes.Controls.Add(this.txtEInvoiceSyncSystemCode);
            this.pnlTaxes.Tag = "Tax";
            this.pnlTaxes.AutoScroll = true;
            this.pnlTaxes.Location = new System.Drawing.Point(0, 0);
            this.pnlTaxes.Size = new System.Drawing.Size(700, 520);
            this.pnlTaxes.Name = "pnlTaxes";
            // 
            // pnlMiscellaneous
            // 
            this.pnlMiscellaneous.Controls.Add(this.cbSync);
            this.pnlMiscellaneous.Controls.Add(this.lblSync);
            this.pnlMiscellaneous.Controls.Add(this.checkBox10);
            this.pnlMiscellaneous.Controls.Add(this.checkBox17);
            this.pnlMiscellaneous.Controls.Add(this.checkBox20);
            this.pnlMiscellaneous.Controls.Add(this.checkBox24);
            this.pnlMiscellaneous.Controls.Add(this.checkBox25);
            this.pnlMiscellaneous.Controls.Add(this.checkBox26);
            this.pnlMiscellaneous.Controls.Add(this.checkBox27);
            this.pnlMiscellaneous.Controls.Add(this.checkBox28);
            this.pnlMiscellaneous.Controls.Add(this.checkBox33);
            this.pnlMiscellaneous.Controls.Add(this.checkBox35);
            this.pnlMiscellaneous.Controls.Add(this.checkBox36);
            this.pnlMiscellaneous.Controls.Add(this.checkBox37);
            this.pnlMiscellaneous.Controls.Add(this.checkBox38);
            this.pnlMiscellaneous.Controls.Add(this.checkBox40);
            this.pnlMiscellaneous.Controls.Add(this.checkBox41);
            this.pnlMiscellaneous.Controls.Add(this.checkBox42);
            this.pnlMiscellaneous.Controls.Add(this.checkBox47);
            this.pnlMiscellaneous.Controls.Add(this.checkBox48);
            this.pnlMiscellaneous.Controls.Add(this.checkBox49);
            this.pnlMiscellaneous.Controls.Add(this.checkBox51);
            this.pnlMiscellaneous.Controls.Add(this.checkBox52);
            this.pnlMiscellaneous.Controls.Add(this.checkBox53);
            this.pnlMiscellaneous.Controls.Add(this.checkBox55);
            this.pnlMiscellaneous.Controls.Add(this.checkBox63);
            this.pnlMiscellaneous.Controls.Add(this.chkLastGeneratedBarcode);
            this.pnlMiscellaneous.Controls.Add(this.chkMaintainSynchronization);
            this.pnlMiscellaneous.Controls.Add(this.chkRefreshServerstockAftersync);
            this.pnlMiscellaneous.Controls.Add(this.chkRefreshStockAftersync);
            this.pnlMiscellaneous.Controls.Add(this.chkShowVATForms);
            this.pnlMiscellaneous.Controls.Add(this.comboBox1);
            this.pnlMiscellaneous.Controls.Add(this.comboBox10);
            this.pnlMiscellaneous.Controls.Add(this.comboBox11);
            this.pnlMiscellaneous.Controls.Add(this.comboBox2);
            this.pnlMiscellaneous.Controls.Add(this.comboBox7);
            this.pnlMiscellaneous.Controls.Add(this.comboBox8);
            this.pnlMiscellaneous.Controls.Add(this.comboBox9);
            this.pnlMiscellaneous.Controls.Add(this.grpRemoteDatabase);
            this.pnlMiscellaneous.Controls.Add(this.label115);
            this.pnlMiscellaneous.Controls.Add(this.label116);
            this.pnlMiscellaneous.Controls.Add(this.label14);
            this.pnlMiscellaneous.Controls.Add(this.label75);
            this.pnlMiscellaneous.Controls.Add(this.label78);
            this.pnlMiscellaneous.Controls.Add(this.label79);
            this.pnlMiscellaneous.Controls.Add(this.label82);
            this.pnlMiscellaneous.Controls.Add(this.label85);
            this.pnlMiscellaneous.Controls.Add(this.label86);
            this.pnlMiscellaneous.Controls.Add(this.label89);
            this.pnlMiscellaneous.Controls.Add(this.label9);
            this.pnlMiscellaneous.Controls.Add(this.label99);
            this.pnlMiscellaneous.Controls.Add(this.textBox1);
            this.pnlMiscellaneous.Controls.Add(this.textBox2);
            this.pnlMiscellaneous.Controls.Add(this.textBox3);
            this.pnlMiscellaneous.Controls.Add(this.txtDecimalPassword);
            this.pnlMiscellaneous.Controls.Add(this.lblDecimalPassword);
            this.pnlMiscellaneous.Controls.Add(this.txtInterval);
            this.pnlMiscellaneous.Controls.Add(this.lblInterval);
            this.pnlMiscellaneous.Controls.Add(this.BtnSetDecimal4ForTransactions);
            this.pnlMiscellaneous.Controls.Add(this.BtnSetDecimal3ForTransactions);
            this.pnlMiscellaneous.Controls.Add(this.BtnSetDecimal2ForTransactions);
            this.pnlMiscellaneous.Tag = "Miscellaneous";
            this.pnlMiscellaneous.AutoScroll = true;
            this.pnlMiscellaneous.Location = new System.Drawing.Point(0, 0);
            this.pnlMiscellaneous.Size = new System.Drawing.Size(700, 520);
            this.pnlMiscellaneous.Name = "pnlMiscellaneous";
            // 
            // PnlAppsettings
            // 
            this.PnlAppsettings.Controls.Add(this.dgvSearch);
            this.PnlAppsettings.Controls.Add(this.txtSearch);
            this.PnlAppsettings.Controls.Add(this.lblSearch);
            this.PnlAppsettings.Controls.Add(this.btnsearch);
            this.PnlAppsettings.Controls.Add(this.btnClear);
            this.PnlAppsettings.Tag = "AppSettings";
            this.PnlAppsettings.AutoScroll = true;
            this.PnlAppsettings.Location = new System.Drawing.Point(0, 0);
            this.PnlAppsettings.Size = new System.Drawing.Size(700, 520);
            this.PnlAppsettings.Name = "PnlAppsettings";
            // 
            // pnlGSTTaxLedgers
            // 
            this.pnlGSTTaxLedgers.Controls.Add(this.cbExpenceTaxAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblExpenceTaxAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbIncomeTaxAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblIncomeTaxAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbPuchaseSGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblPuchaseSGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbPurchaseAddCessAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblPurchaseAddCessAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbPurchaseCGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblPurchaseCGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbPurchaseCSTAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblPurchaseCSTAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbPurchaseCessAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblPurchaseCessAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbPurchaseIGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblPurchaseIGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbSalesAddCessAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblSalesAddCessAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbSalesCGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblSalesCGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbSalesCSTAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblSalesCSTAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbSalesCessAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblSalesCessAcc);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbSalesIGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblSalesIGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbSalesSGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblSalesSGSTAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbTCSPaidAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblTCSPaidAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.cbTCSPayableAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.lblTCSPayableAccount);
            this.pnlGSTTaxLedgers.Controls.Add(this.checkBox57);
            this.pnlGSTTaxLedgers.Controls.Add(this.checkBox58);
            this.pnlGSTTaxLedgers.Controls.Add(this.checkBox59);
            this.pnlGSTTaxLedgers.Controls.Add(this.checkBox60);
            this.pnlGSTTaxLedgers.Controls.Add(this.checkBox61);
            this.pnlGSTTaxLedgers.Controls.Add(this.checkBox62);
            this.pnlGSTTaxLedgers.Controls.Add(this.EnableGSTAccounts);
            this.pnlGSTTaxLedgers.Tag = "GSTTaxLedgers";
            this.pnlGSTTaxLedgers.AutoScroll = true;
            this.pnlGSTTaxLedgers.Location = new System.Drawing.Point(0, 0);
            this.pnlGSTTaxLedgers.Size = new System.Drawing.Size(700, 520);
            this.pnlGSTTaxLedgers.Name = "pnlGSTTaxLedgers";
            // 
            // pnlFAM
            // 
            this.pnlFAM.Tag = "FAM";
            this.pnlFAM.AutoScroll = true;
            this.pnlFAM.Location = new System.Drawing.Point(0, 0);
            this.pnlFAM.Size = new System.Drawing.Size(700, 520);
            this.pnlFAM.Name = "pnlFAM";
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(840, 545);
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnEWBTaxPro
            // 
            this.btnEWBTaxPro.Location = new System.Drawing.Point(12, 12);
            this.btnEWBTaxPro.Size = new System.Drawing.Size(150, 24);
            this.btnEWBTaxPro.Name = "btnEWBTaxPro";
            this.btnEWBTaxPro.Text = "EWBTax Pro";
            this.btnEWBTaxPro.Click += new System.EventHandler(this.btnEWBTaxPro_Click);
            // 
            // btnEinvoice
            // 
            this.btnEinvoice.Location = new System.Drawing.Point(342, 12);
            this.btnEinvoice.Size = new System.Drawing.Size(150, 24);
            this.btnEinvoice.Name = "btnEinvoice";
            this.btnEinvoice.Text = "Einvoice";
            this.btnEinvoice.Click += new System.EventHandler(this.btnEinvoice_Click);
            // 
            // btnEmailVerify
            // 
            this.btnEmailVerify.Location = new System.Drawing.Point(12, 12);
            this.btnEmailVerify.Size = new System.Drawing.Size(150, 24);
            this.btnEmailVerify.Name = "btnEmailVerify";
            this.btnEmailVerify.Text = "Email Verify";
            this.btnEmailVerify.Click += new System.EventHandler(this.btnEmailVerify_Click);
            // 
            // btnPPOSVerify
            // 
            this.btnPPOSVerify.Location = new System.Drawing.Point(342, 12);
            this.btnPPOSVerify.Size = new System.Drawing.Size(150, 24);
            this.btnPPOSVerify.Name = "btnPPOSVerify";
            this.btnPPOSVerify.Text = "PPOSVerify";
            this.btnPPOSVerify.Click += new System.EventHandler(this.btnPPOSVerify_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(740, 545);
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSendOTP
            // 
            this.btnSendOTP.Location = new System.Drawing.Point(12, 42);
            this.btnSendOTP.Size = new System.Drawing.Size(150, 24);
            this.btnSendOTP.Name = "btnSendOTP";
            this.btnSendOTP.Text = "Send OTP";
            this.btnSendOTP.Click += new System.EventHandler(this.btnSendOTP_Click);
            // 
            // btnSetMasterBranchGridDesign
            // 
            this.btnSetMasterBranchGridDesign.Location = new System.Drawing.Point(12, 12);
            this.btnSetMasterBranchGridDesign.Size = new System.Drawing.Size(150, 24);
            this.btnSetMasterBranchGridDesign.Name = "btnSetMasterBranchGridDesign";
            this.btnSetMasterBranchGridDesign.Text = "Set Master Branch Grid Design";
            this.btnSetMasterBranchGridDesign.Click += new System.EventHandler(this.btnSetMasterBranchGridDesign_Click);
            // 
            // btnSetPath
            // 
            this.btnSetPath.Location = new System.Drawing.Point(12, 12);
            this.btnSetPath.Size = new System.Drawing.Size(150, 24);
            this.btnSetPath.Name = "btnSetPath";
            this.btnSetPath.Text = "Set Path";
            this.btnSetPath.Click += new System.EventHandler(this.btnSetPath_Click);
            // 
            // btnSetProductImagePath
            // 
            this.btnSetProductImagePath.Location = new System.Drawing.Point(12, 12);
            this.btnSetProductImagePath.Size = new System.Drawing.Size(150, 24);
            this.btnSetProductImagePath.Name = "btnSetProductImagePath";
            this.btnSetProductImagePath.Text = "Set Product Image Path";
            this.btnSetProductImagePath.Click += new System.EventHandler(this.btnSetProductImagePath_Click);
            // 
            // cbAdditionalAmountAccount
            // 
            this.cbAdditionalAmountAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbAdditionalAmountAccount.ControlValue = "";
            this.cbAdditionalAmountAccount.Tag = "INVENTORY_ADDITIONALAMOUNTACCOUNT";
            this.cbAdditionalAmountAccount.Location = new System.Drawing.Point(162, 42);
            this.cbAdditionalAmountAccount.Size = new System.Drawing.Size(170, 24);
            this.cbAdditionalAmountAccount.Name = "cbAdditionalAmountAccount";
            // 
            // lblAdditionalAmountAccount
            // 
            this.lblAdditionalAmountAccount.Location = new System.Drawing.Point(12, 46);
            this.lblAdditionalAmountAccount.Size = new System.Drawing.Size(145, 28);
            this.lblAdditionalAmountAccount.Name = "lblAdditionalAmountAccount";
            this.lblAdditionalAmountAccount.Text = "Additional Amount Account";
            // 
            // cbB2BPrefix
            // 
            this.cbB2BPrefix.ControlValue = "";
            this.cbB2BPrefix.Tag = "INVENTORY_DEFAULTSIB2BPREFIX";
            this.cbB2BPrefix.Location = new System.Drawing.Point(492, 42);
            this.cbB2BPrefix.Size = new System.Drawing.Size(170, 24);
            this.cbB2BPrefix.Name = "cbB2BPrefix";
            // 
            // lblB2BPrefix
            // 
            this.lblB2BPrefix.Location = new System.Drawing.Point(342, 46);
            this.lblB2BPrefix.Size = new System.Drawing.Size(145, 28);
            this.lblB2BPrefix.Name = "lblB2BPrefix";
            this.lblB2BPrefix.Text = "B2B Prefix";
            // 
            // cbB2CPrefix
            // 
            this.cbB2CPrefix.ControlValue = "";
            this.cbB2CPrefix.Tag = "INVENTORY_DEFAULTSIB2CPREFIX";
            this.cbB2CPrefix.Location = new System.Drawing.Point(162, 72);
            this.cbB2CPrefix.Size = new System.Drawing.Size(170, 24);
            this.cbB2CPrefix.Name = "cbB2CPrefix";
            // 
            // lblB2CPrefix
            // 
            this.lblB2CPrefix.Location = new System.Drawing.Point(12, 76);
            this.lblB2CPrefix.Size = new System.Drawing.Size(145, 28);
            this.lblB2CPrefix.Name = "lblB2CPrefix";
            this.lblB2CPrefix.Text = "B2C Prefix";
            // 
            // cbBackUpMethod
            // 
            this.cbBackUpMethod.ControlValue = "";
            this.cbBackUpMethod.Tag = "BackupOption";
            this.cbBackUpMethod.Location = new System.Drawing.Point(492, 12);
            this.cbBackUpMethod.Size = new System.Drawing.Size(170, 24);
            this.cbBackUpMethod.Name = "cbBackUpMethod";
            this.cbBackUpMethod.SelectedIndexChanged += new System.EventHandler(this.cbBackUpMethod_SelectedIndexChanged);
            // 
            // lblBackUpMethod
            // 
            this.lblBackUpMethod.Location = new System.Drawing.Point(342, 16);
            this.lblBackUpMethod.Size = new System.Drawing.Size(145, 28);
            this.lblBackUpMethod.Name = "lblBackUpMethod";
            this.lblBackUpMethod.Text = "Back Up Method";
            // 
            // cbBankAccount
            // 
            this.cbBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbBankAccount.ControlValue = "";
            this.cbBankAccount.Tag = "Accounts_DefaultBankAccountLedgerID";
            this.cbBankAccount.Location = new System.Drawing.Point(162, 12);
            this.cbBankAccount.Size = new System.Drawing.Size(170, 24);
            this.cbBankAccount.Name = "cbBankAccount";
            // 
            // lblBankAccount
            // 
            this.lblBankAccount.Location = new System.Drawing.Point(12, 16);
            this.lblBankAccount.Size = new System.Drawing.Size(145, 28);
            this.lblBankAccount.Name = "lblBankAccount";
            this.lblBankAccount.Text = "Bank Account";
            // 
            // cbBankCard
            // 
            this.cbBankCard.ControlValue = "";
            this.cbBankCard.Tag = "INVENTORY_DEFAULTBANKCARDACCOUNT";
            this.cbBankCard.Location = new System.Drawing.Point(492, 72);
            this.cbBankCard.Size = new System.Drawing.Size(170, 24);
            this.cbBankCard.Name = "cbBankCard";
            // 
            // lblBankCard
            // 
            this.lblBankCard.Location = new System.Drawing.Point(342, 76);
            this.lblBankCard.Size = new System.Drawing.Size(145, 28);
            this.lblBankCard.Name = "lblBankCard";
            this.lblBankCard.Text = "Bank Card";
            // 
            // cbBarcodeLabel
            // 
            this.cbBarcodeLabel.ControlValue = "";
            this.cbBarcodeLabel.Tag = "INVENTORY_DEFAULTBARCODELABEL";
            this.cbBarcodeLabel.Location = new System.Drawing.Point(162, 12);
            this.cbBarcodeLabel.Size = new System.Drawing.Size(170, 24);
            this.cbBarcodeLabel.Name = "cbBarcodeLabel";
            // 
            // lblBarcodeLabel
            // 
            this.lblBarcodeLabel.Location = new System.Drawing.Point(12, 16);
            this.lblBarcodeLabel.Size = new System.Drawing.Size(145, 28);
            this.lblBarcodeLabel.Name = "lblBarcodeLabel";
            this.lblBarcodeLabel.Text = "Barcode Label";
            // 
            // cbBilldiscGiven
            // 
            this.cbBilldiscGiven.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbBilldiscGiven.ControlValue = "";
            this.cbBilldiscGiven.Tag = "INVENTORY_DEFAULTBILLDISCGIVENLEDGERID";
            this.cbBilldiscGiven.Location = new System.Drawing.Point(162, 102);
            this.cbBilldiscGiven.Size = new System.Drawing.Size(170, 24);
            this.cbBilldiscGiven.Name = "cbBilldiscGiven";
            // 
            // lblBilldiscGiven
            // 
            this.lblBilldiscGiven.Location = new System.Drawing.Point(12, 106);
            this.lblBilldiscGiven.Size = new System.Drawing.Size(145, 28);
            this.lblBilldiscGiven.Name = "lblBilldiscGiven";
            this.lblBilldiscGiven.Text = "Billdisc Given";
            // 
            // cbBilldiscRcvd
            // 
            this.cbBilldiscRcvd.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbBilldiscRcvd.ControlValue = "";
            this.cbBilldiscRcvd.Tag = "INVENTORY_DEFAULTBILLDISCRECEIVEDLEDGERID";
            this.cbBilldiscRcvd.Location = new System.Drawing.Point(492, 102);
            this.cbBilldiscRcvd.Size = new System.Drawing.Size(170, 24);
            this.cbBilldiscRcvd.Name = "cbBilldiscRcvd";
            // 
            // lblBilldiscRcvd
            // 
            this.lblBilldiscRcvd.Location = new System.Drawing.Point(342, 106);
            this.lblBilldiscRcvd.Size = new System.Drawing.Size(145, 28);
            this.lblBilldiscRcvd.Name = "lblBilldiscRcvd";
            this.lblBilldiscRcvd.Text = "Billdisc Rcvd";
            // 
            // cbBusnisessType
            // 
            this.cbBusnisessType.ControlValue = "";
            this.cbBusnisessType.Tag = "Main_BusinessType";
            this.cbBusnisessType.Location = new System.Drawing.Point(492, 42);
            this.cbBusnisessType.Size = new System.Drawing.Size(170, 24);
            this.cbBusnisessType.Name = "cbBusnisessType";
            // 
            // lblBusnisessType
            // 
            this.lblBusnisessType.Location = new System.Drawing.Point(342, 46);
            this.lblBusnisessType.Size = new System.Drawing.Size(145, 28);
            this.lblBusnisessType.Name = "lblBusnisessType";
            this.lblBusnisessType.Text = "Busnisess Type";
            // 
            // cbCostCenter
            // 
            this.cbCostCenter.ControlValue = "";
            this.cbCostCenter.Tag = "DefaultCostCenter";
            this.cbCostCenter.Location = new System.Drawing.Point(492, 12);
            this.cbCostCenter.Size = new System.Drawing.Size(170, 24);
            this.cbCostCenter.Name = "cbCostCenter";
            // 
            // lblCostCenter
            // 
            this.lblCostCenter.Location = new System.Drawing.Point(342, 16);
            this.lblCostCenter.Size = new System.Drawing.Size(145, 28);
            this.lblCostCenter.Name = "lblCostCenter";
            this.lblCostCenter.Text = "Cost Center";
            // 
            // cbCountry
            // 
            this.cbCountry.ControlValue = "";
            this.cbCountry.Tag = "COUNTRYID";
            this.cbCountry.Location = new System.Drawing.Point(162, 72);
            this.cbCountry.Size = new System.Drawing.Size(170, 24);
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
            this.cbCountry.SelectedValueChanged += new System.EventHandler(this.cbCountry_SelectedValueChanged);
            // 
            // cbCouponCardAccount
            // 
            this.cbCouponCardAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbCouponCardAccount.ControlValue = "";
            this.cbCouponCardAccount.Tag = "ACCOUNTS_DEFAULTCOUPONSALESACCOUNT";
            this.cbCouponCardAccount.Location = new System.Drawing.Point(162, 42);
            this.cbCouponCardAccount.Size = new System.Drawing.Size(170, 24);
            this.cbCouponCardAccount.Name = "cbCouponCardAccount";
            // 
            // lblCouponCardAccount
            // 
            this.lblCouponCardAccount.Location = new System.Drawing.Point(12, 46);
            this.lblCouponCardAccount.Size = new System.Drawing.Size(145, 28);
            this.lblCouponCardAccount.Name = "lblCouponCardAccount";
            this.lblCouponCardAccount.Text = "Coupon Card Account";
            // 
            // cbCurrency
            // 
            this.cbCurrency.ControlValue = "";
            this.cbCurrency.Tag = "DefaultCurrency";
            this.cbCurrency.Location = new System.Drawing.Point(492, 72);
            this.cbCurrency.Size = new System.Drawing.Size(170, 24);
            this.cbCurrency.Name = "cbCurrency";
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(342, 76);
            this.lblCurrency.Size = new System.Drawing.Size(145, 28);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Text = "Currency";
            // 
            // cbDecimalPoints
            // 
            this.cbDecimalPoints.ControlValue = "";
            this.cbDecimalPoints.Tag = "DecimalPoints";
            this.cbDecimalPoints.Location = new System.Drawing.Point(162, 102);
            this.cbDecimalPoints.Size = new System.Drawing.Size(170, 24);
            this.cbDecimalPoints.Name = "cbDecimalPoints";
            // The decimal places a user picks (the choices frmSettings gives the same box; validate refuses an empty one).
            this.cbDecimalPoints.DataSource = new string[] { "0", "1", "2", "3", "4", "5", "6" };
            // 
            // lblDecimalPoints
            // 
            this.lblDecimalPoints.Location = new System.Drawing.Point(12, 106);
            this.lblDecimalPoints.Size = new System.Drawing.Size(145, 28);
            this.lblDecimalPoints.Name = "lblDecimalPoints";
            this.lblDecimalPoints.Text = "Decimal Points";
            // 
            // cbDefOpeningingStockValueAccLedger
            // 
            this.cbDefOpeningingStockValueAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefOpeningingStockValueAccLedger.ControlValue = "";
            this.cbDefOpeningingStockValueAccLedger.Tag = "ACCOUNTS_DEFAULTOPENINGSTOCKVALUELEDGERID";
            this.cbDefOpeningingStockValueAccLedger.Location = new System.Drawing.Point(492, 42);
            this.cbDefOpeningingStockValueAccLedger.Size = new System.Drawing.Size(170, 24);
            this.cbDefOpeningingStockValueAccLedger.Name = "cbDefOpeningingStockValueAccLedger";
            // 
            // lblDefOpeningingStockValueAccLedger
            // 
            this.lblDefOpeningingStockValueAccLedger.Location = new System.Drawing.Point(342, 46);
            this.lblDefOpeningingStockValueAccLedger.Size = new System.Drawing.Size(145, 28);
            this.lblDefOpeningingStockValueAccLedger.Name = "lblDefOpeningingStockValueAccLedger";
            this.lblDefOpeningingStockValueAccLedger.Text = "Def Openinging Stock Value Acc Ledger";
            // 
            // cbDefaultBTIAccount
            // 
            this.cbDefaultBTIAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultBTIAccount.ControlValue = "";
            this.cbDefaultBTIAccount.Tag = "INVENTORY_BTIACCOUNT";
            this.cbDefaultBTIAccount.Location = new System.Drawing.Point(162, 132);
            this.cbDefaultBTIAccount.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultBTIAccount.Name = "cbDefaultBTIAccount";
            // 
            // lblDefaultBTIAccount
            // 
            this.lblDefaultBTIAccount.Location = new System.Drawing.Point(12, 136);
            this.lblDefaultBTIAccount.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultBTIAccount.Name = "lblDefaultBTIAccount";
            this.lblDefaultBTIAccount.Text = "Default BTI Account";
            // 
            // cbDefaultBTOAccount
            // 
            this.cbDefaultBTOAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultBTOAccount.ControlValue = "";
            this.cbDefaultBTOAccount.Tag = "INVENTORY_BTOACCOUNT";
            this.cbDefaultBTOAccount.Location = new System.Drawing.Point(492, 132);
            this.cbDefaultBTOAccount.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultBTOAccount.Name = "cbDefaultBTOAccount";
            // 
            // lblDefaultBTOAccount
            // 
            this.lblDefaultBTOAccount.Location = new System.Drawing.Point(342, 136);
            this.lblDefaultBTOAccount.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultBTOAccount.Name = "lblDefaultBTOAccount";
            this.lblDefaultBTOAccount.Text = "Default BTO Account";
            // 
            // cbDefaultBrand
            // 
            this.cbDefaultBrand.ControlValue = "";
            this.cbDefaultBrand.Tag = "INVENTORY_DEFAULTBRANDID";
            this.cbDefaultBrand.Location = new System.Drawing.Point(492, 12);
            this.cbDefaultBrand.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultBrand.Name = "cbDefaultBrand";
            // 
            // lblDefaultBrand
            // 
            this.lblDefaultBrand.Location = new System.Drawing.Point(342, 16);
            this.lblDefaultBrand.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultBrand.Name = "lblDefaultBrand";
            this.lblDefaultBrand.Text = "Default Brand";
            // 
            // cbDefaultCashAccount
            // 
            this.cbDefaultCashAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultCashAccount.ControlValue = "";
            this.cbDefaultCashAccount.Tag = "DEFAULT_CASH_ACC_LEDGER_ID";
            this.cbDefaultCashAccount.Location = new System.Drawing.Point(162, 72);
            this.cbDefaultCashAccount.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultCashAccount.Name = "cbDefaultCashAccount";
            // 
            // lblDefaultCashAccount
            // 
            this.lblDefaultCashAccount.Location = new System.Drawing.Point(12, 76);
            this.lblDefaultCashAccount.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultCashAccount.Name = "lblDefaultCashAccount";
            this.lblDefaultCashAccount.Text = "Default Cash Account";
            // 
            // cbDefaultCreditCardAccount
            // 
            this.cbDefaultCreditCardAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultCreditCardAccount.ControlValue = "";
            this.cbDefaultCreditCardAccount.Tag = "Accounts_DefaultCreditCardAccountLedgerID";
            this.cbDefaultCreditCardAccount.Location = new System.Drawing.Point(492, 72);
            this.cbDefaultCreditCardAccount.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultCreditCardAccount.Name = "cbDefaultCreditCardAccount";
            // 
            // lblDefaultCreditCardAccount
            // 
            this.lblDefaultCreditCardAccount.Location = new System.Drawing.Point(342, 76);
            this.lblDefaultCreditCardAccount.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultCreditCardAccount.Name = "lblDefaultCreditCardAccount";
            this.lblDefaultCreditCardAccount.Text = "Default Credit Card Account";
            // 
            // cbDefaultCustomer
            // 
            this.cbDefaultCustomer.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultCustomer.ControlValue = "";
            this.cbDefaultCustomer.Tag = "ACCOUNTS_DEFAULTCUSTOMERLEDGERID";
            this.cbDefaultCustomer.Location = new System.Drawing.Point(162, 102);
            this.cbDefaultCustomer.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultCustomer.Name = "cbDefaultCustomer";
            // 
            // lblDefaultCustomer
            // 
            this.lblDefaultCustomer.Location = new System.Drawing.Point(12, 106);
            this.lblDefaultCustomer.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultCustomer.Name = "lblDefaultCustomer";
            this.lblDefaultCustomer.Text = "Default Customer";
            // 
            // cbDefaultExcessAccount
            // 
            this.cbDefaultExcessAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultExcessAccount.ControlValue = "";
            this.cbDefaultExcessAccount.Tag = "Accounts_DefaultExcessAccountLedgerID";
            this.cbDefaultExcessAccount.Location = new System.Drawing.Point(492, 252);
            this.cbDefaultExcessAccount.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultExcessAccount.Name = "cbDefaultExcessAccount";
            // 
            // lblDefaultExcessAccount
            // 
            this.lblDefaultExcessAccount.Location = new System.Drawing.Point(342, 256);
            this.lblDefaultExcessAccount.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultExcessAccount.Name = "lblDefaultExcessAccount";
            this.lblDefaultExcessAccount.Text = "Default Excess Account";
            // 
            // cbDefaultIncentiveAcc1
            // 
            this.cbDefaultIncentiveAcc1.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultIncentiveAcc1.ControlValue = "";
            this.cbDefaultIncentiveAcc1.Tag = "DEFAULTINCENTIVEACC1";
            this.cbDefaultIncentiveAcc1.Location = new System.Drawing.Point(492, 102);
            this.cbDefaultIncentiveAcc1.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultIncentiveAcc1.Name = "cbDefaultIncentiveAcc1";
            // 
            // lblDefaultIncentiveAcc1
            // 
            this.lblDefaultIncentiveAcc1.Location = new System.Drawing.Point(342, 106);
            this.lblDefaultIncentiveAcc1.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultIncentiveAcc1.Name = "lblDefaultIncentiveAcc1";
            this.lblDefaultIncentiveAcc1.Text = "Default Incentive Acc1";
            // 
            // cbDefaultIncentiveAcc2
            // 
            this.cbDefaultIncentiveAcc2.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultIncentiveAcc2.ControlValue = "";
            this.cbDefaultIncentiveAcc2.Tag = "DEFAULTINCENTIVEACC2";
            this.cbDefaultIncentiveAcc2.Location = new System.Drawing.Point(162, 132);
            this.cbDefaultIncentiveAcc2.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultIncentiveAcc2.Name = "cbDefaultIncentiveAcc2";
            // 
            // lblDefaultIncentiveAcc2
            // 
            this.lblDefaultIncentiveAcc2.Location = new System.Drawing.Point(12, 136);
            this.lblDefaultIncentiveAcc2.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultIncentiveAcc2.Name = "lblDefaultIncentiveAcc2";
            this.lblDefaultIncentiveAcc2.Text = "Default Incentive Acc2";
            // 
            // cbDefaultLoanAccount
            // 
            this.cbDefaultLoanAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultLoanAccount.ControlValue = "";
            this.cbDefaultLoanAccount.Tag = "DEFAULTLOANACC";
            this.cbDefaultLoanAccount.Location = new System.Drawing.Point(492, 132);
            this.cbDefaultLoanAccount.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultLoanAccount.Name = "cbDefaultLoanAccount";
            // 
            // lblDefaultLoanAccount
            // 
            this.lblDefaultLoanAccount.Location = new System.Drawing.Point(342, 136);
            this.lblDefaultLoanAccount.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultLoanAccount.Name = "lblDefaultLoanAccount";
            this.lblDefaultLoanAccount.Text = "Default Loan Account";
            // 
            // cbDefaultPrinter
            // 
            this.cbDefaultPrinter.ControlValue = "";
            this.cbDefaultPrinter.Tag = "DefaultPrinterName";
            this.cbDefaultPrinter.Location = new System.Drawing.Point(492, 12);
            this.cbDefaultPrinter.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultPrinter.Name = "cbDefaultPrinter";
            // 
            // lblDefaultPrinter
            // 
            this.lblDefaultPrinter.Location = new System.Drawing.Point(342, 16);
            this.lblDefaultPrinter.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultPrinter.Name = "lblDefaultPrinter";
            this.lblDefaultPrinter.Text = "Default Printer";
            // 
            // cbDefaultSalesAccount
            // 
            this.cbDefaultSalesAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultSalesAccount.ControlValue = "";
            this.cbDefaultSalesAccount.Tag = "Inventory_SalesAccount";
            this.cbDefaultSalesAccount.Location = new System.Drawing.Point(162, 162);
            this.cbDefaultSalesAccount.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultSalesAccount.Name = "cbDefaultSalesAccount";
            // 
            // lblDefaultSalesAccount
            // 
            this.lblDefaultSalesAccount.Location = new System.Drawing.Point(12, 166);
            this.lblDefaultSalesAccount.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultSalesAccount.Name = "lblDefaultSalesAccount";
            this.lblDefaultSalesAccount.Text = "Default Sales Account";
            // 
            // cbDefaultSalesReturnAccount
            // 
            this.cbDefaultSalesReturnAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultSalesReturnAccount.ControlValue = "";
            this.cbDefaultSalesReturnAccount.Tag = "Inventory_SalesReturnAccount";
            this.cbDefaultSalesReturnAccount.Location = new System.Drawing.Point(492, 162);
            this.cbDefaultSalesReturnAccount.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultSalesReturnAccount.Name = "cbDefaultSalesReturnAccount";
            // 
            // lblDefaultSalesReturnAccount
            // 
            this.lblDefaultSalesReturnAccount.Location = new System.Drawing.Point(342, 166);
            this.lblDefaultSalesReturnAccount.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultSalesReturnAccount.Name = "lblDefaultSalesReturnAccount";
            this.lblDefaultSalesReturnAccount.Text = "Default Sales Return Account";
            // 
            // cbDefaultShortageAccount
            // 
            this.cbDefaultShortageAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultShortageAccount.ControlValue = "";
            this.cbDefaultShortageAccount.Tag = "Accounts_DefaultShortageAccountLedgerID";
            this.cbDefaultShortageAccount.Location = new System.Drawing.Point(162, 282);
            this.cbDefaultShortageAccount.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultShortageAccount.Name = "cbDefaultShortageAccount";
            // 
            // lblDefaultShortageAccount
            // 
            this.lblDefaultShortageAccount.Location = new System.Drawing.Point(12, 286);
            this.lblDefaultShortageAccount.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultShortageAccount.Name = "lblDefaultShortageAccount";
            this.lblDefaultShortageAccount.Text = "Default Shortage Account";
            // 
            // cbDefaultSuspenseAccount
            // 
            this.cbDefaultSuspenseAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultSuspenseAccount.ControlValue = "";
            this.cbDefaultSuspenseAccount.Tag = "Accounts_DEFAULT_SUSPENSE_LEDGER_ID";
            this.cbDefaultSuspenseAccount.Location = new System.Drawing.Point(162, 162);
            this.cbDefaultSuspenseAccount.Size = new System.Drawing.Size(170, 24);
            this.cbDefaultSuspenseAccount.Name = "cbDefaultSuspenseAccount";
            // 
            // lblDefaultSuspenseAccount
            // 
            this.lblDefaultSuspenseAccount.Location = new System.Drawing.Point(12, 166);
            this.lblDefaultSuspenseAccount.Size = new System.Drawing.Size(145, 28);
            this.lblDefaultSuspenseAccount.Name = "lblDefaultSuspenseAccount";
            this.lblDefaultSuspenseAccount.Text = "Default Suspense Account";
            // 
            // cbEInvoiceProvider
            // 
            this.cbEInvoiceProvider.ControlValue = "";
            this.cbEInvoiceProvider.Tag = "INVENTORY_EINVOICEPROVIDER";
            this.cbEInvoiceProvider.Location = new System.Drawing.Point(162, 192);
            this.cbEInvoiceProvider.Size = new System.Drawing.Size(170, 24);
            this.cbEInvoiceProvider.Name = "cbEInvoiceProvider";
            // 
            // cbExpenceTaxAcc
            // 
            this.cbExpenceTaxAcc.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            this.cbExpenceTaxAcc.ControlValue = "";
            this.cbExpenceTaxAcc.Tag = "cbExpenceTaxAcc";
            this.cbExpenceTaxAcc.Location = new System.Drawing.Point(162, 12);
            this.cbExpenceTaxAcc.Size = new System.Drawing.Size(170, 24);
            this.cbExpenceTaxAcc.Name = "cbExpenceTaxAcc";
            // 
            // lblExpenceTaxAcc
            // 
            this.lblExpenceTaxAcc.Location = new System.Drawing.Point(12, 16);
            this.lblExpenceTaxAcc.Size = new System.Drawing.Size(145, 28);
            this.lblExpenceTaxAcc.Name = "lblExpenceTaxAcc";
            this.lblExpenceTaxAcc.Text = "Expence Tax Acc";
            // 
            // cbExpensesTaxAccount
            // 
            this.cbExpensesTaxAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            this.cbExpensesTaxAccount.ControlValue = "";
            this.cbExpensesTaxAccount.Tag = "INVENTORY_EXPENSESTAXACCOUNT";
            this.cbExpensesTaxAccount.Location = new System.Drawing.Point(162, 12);
            this.cbExpensesTaxAccount.Size = new System.Drawing.Size(170, 24);
            this.cbExpensesTaxAccount.Name = "cbExpensesTaxAccount";
            // 
            // lblExpensesTaxAccount
            // 
            this.lblExpensesTaxAccount.Location = new System.Drawing.Point(12, 16);
            this.lblExpensesTaxAccount.Size = new System.Drawing.Size(145, 28);
            this.lblExpensesTaxAccount.Name = "lblExpensesTaxAccount";
            this.lblExpensesTaxAccount.Text = "Expenses Tax Account";
            // 
            // cbFileAttachmentMethod
            // 
            this.cbFileAttachmentMethod.ControlValue = "";
            this.cbFileAttachmentMethod.Tag = "MAIN_FILEATTACHMENTMETHOD";
            this.cbFileAttachmentMethod.Location = new System.Drawing.Point(492, 102);
            this.cbFileAttachmentMethod.Size = new System.Drawing.Size(170, 24);
            this.cbFileAttachmentMethod.Name = "cbFileAttachmentMethod";
            this.cbFileAttachmentMethod.SelectedIndexChanged += new System.EventHandler(this.cbFileAttachmentMethod_SelectedIndexChanged);
            // 
            // lblFileAttachmentMethod
            // 
            this.lblFileAttachmentMethod.Location = new System.Drawing.Point(342, 106);
            this.lblFileAttachmentMethod.Size = new System.Drawing.Size(145, 28);
            this.lblFileAttachmentMethod.Name = "lblFileAttachmentMethod";
            this.lblFileAttachmentMethod.Text = "File Attachment Method";
            // 
            // cbGiftOnBillingAs
            // 
            this.cbGiftOnBillingAs.ControlValue = "";
            this.cbGiftOnBillingAs.Tag = "GIFTONBILLINGAS";
            this.cbGiftOnBillingAs.Location = new System.Drawing.Point(492, 192);
            this.cbGiftOnBillingAs.Size = new System.Drawing.Size(170, 24);
            this.cbGiftOnBillingAs.Name = "cbGiftOnBillingAs";
            // 
            // lblGiftOnBillingAs
            // 
            this.lblGiftOnBillingAs.Location = new System.Drawing.Point(342, 196);
            this.lblGiftOnBillingAs.Size = new System.Drawing.Size(145, 28);
            this.lblGiftOnBillingAs.Name = "lblGiftOnBillingAs";
            this.lblGiftOnBillingAs.Text = "Gift On Billing As";
            // 
            // cbIncentiveLedger
            // 
            this.cbIncentiveLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbIncentiveLedger.ControlValue = "";
            this.cbIncentiveLedger.Tag = "ACCOUNTS_DEFAULTINCENTIVELEDGERID";
            this.cbIncentiveLedger.Location = new System.Drawing.Point(492, 162);
            this.cbIncentiveLedger.Size = new System.Drawing.Size(170, 24);
            this.cbIncentiveLedger.Name = "cbIncentiveLedger";
            // 
            // lblIncentiveLedger
            // 
            this.lblIncentiveLedger.Location = new System.Drawing.Point(342, 166);
            this.lblIncentiveLedger.Size = new System.Drawing.Size(145, 28);
            this.lblIncentiveLedger.Name = "lblIncentiveLedger";
            this.lblIncentiveLedger.Text = "Incentive Ledger";
            // 
            // cbIncomeTaxAcc
            // 
            this.cbIncomeTaxAcc.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbIncomeTaxAcc.ControlValue = "";
            this.cbIncomeTaxAcc.Tag = "cbIncomeTaxAcc";
            this.cbIncomeTaxAcc.Location = new System.Drawing.Point(492, 12);
            this.cbIncomeTaxAcc.Size = new System.Drawing.Size(170, 24);
            this.cbIncomeTaxAcc.Name = "cbIncomeTaxAcc";
            // 
            // lblIncomeTaxAcc
            // 
            this.lblIncomeTaxAcc.Location = new System.Drawing.Point(342, 16);
            this.lblIncomeTaxAcc.Size = new System.Drawing.Size(145, 28);
            this.lblIncomeTaxAcc.Name = "lblIncomeTaxAcc";
            this.lblIncomeTaxAcc.Text = "Income Tax Acc";
            // 
            // cbIncomeTaxAccount
            // 
            this.cbIncomeTaxAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbIncomeTaxAccount.ControlValue = "";
            this.cbIncomeTaxAccount.Tag = "INVENTORY_INCOMETAXACCOUNT";
            this.cbIncomeTaxAccount.Location = new System.Drawing.Point(492, 12);
            this.cbIncomeTaxAccount.Size = new System.Drawing.Size(170, 24);
            this.cbIncomeTaxAccount.Name = "cbIncomeTaxAccount";
            // 
            // lblIncomeTaxAccount
            // 
            this.lblIncomeTaxAccount.Location = new System.Drawing.Point(342, 16);
            this.lblIncomeTaxAccount.Size = new System.Drawing.Size(145, 28);
            this.lblIncomeTaxAccount.Name = "lblIncomeTaxAccount";
            this.lblIncomeTaxAccount.Text = "Income Tax Account";
            // 
            // cbLanguages
            // 
            this.cbLanguages.ControlValue = "";
            this.cbLanguages.Tag = "MAIN_FLANGUAGE";
            this.cbLanguages.Location = new System.Drawing.Point(162, 132);
            this.cbLanguages.Size = new System.Drawing.Size(170, 24);
            this.cbLanguages.Name = "cbLanguages";
            // 
            // lblLanguages
            // 
            this.lblLanguages.Location = new System.Drawing.Point(12, 136);
            this.lblLanguages.Size = new System.Drawing.Size(145, 28);
            this.lblLanguages.Name = "lblLanguages";
            this.lblLanguages.Text = "Languages";
            // 
            // cbPPOSPriceCategory
            // 
            this.cbPPOSPriceCategory.ControlValue = "";
            this.cbPPOSPriceCategory.Tag = "INVENTORY_PPOSPRICECATEGORY";
            this.cbPPOSPriceCategory.Location = new System.Drawing.Point(162, 222);
            this.cbPPOSPriceCategory.Size = new System.Drawing.Size(170, 24);
            this.cbPPOSPriceCategory.Name = "cbPPOSPriceCategory";
            // 
            // lblPPOSPriceCategory
            // 
            this.lblPPOSPriceCategory.Location = new System.Drawing.Point(12, 226);
            this.lblPPOSPriceCategory.Size = new System.Drawing.Size(145, 28);
            this.lblPPOSPriceCategory.Name = "lblPPOSPriceCategory";
            this.lblPPOSPriceCategory.Text = "PPOS Price Category";
            // 
            // cbPuchaseSGSTAccount
            // 
            this.cbPuchaseSGSTAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            this.cbPuchaseSGSTAccount.ControlValue = "";
            this.cbPuchaseSGSTAccount.Tag = "INVENTORY_INPUTSGSTACCOUNT";
            this.cbPuchaseSGSTAccount.Location = new System.Drawing.Point(162, 42);
            this.cbPuchaseSGSTAccount.Size = new System.Drawing.Size(170, 24);
            this.cbPuchaseSGSTAccount.Name = "cbPuchaseSGSTAccount";
            // 
            // lblPuchaseSGSTAccount
            // 
            this.lblPuchaseSGSTAccount.Location = new System.Drawing.Point(12, 46);
            this.lblPuchaseSGSTAccount.Size = new System.Drawing.Size(145, 28);
            this.lblPuchaseSGSTAccount.Name = "lblPuchaseSGSTAccount";
            this.lblPuchaseSGSTAccount.Text = "Puchase SGST Account";
            // 
            // cbPurchaseAccount
            // 
            this.cbPurchaseAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbPurchaseAccount.ControlValue = "";
            this.cbPurchaseAccount.Tag = "Inventory_PurchaseAccount";
            this.cbPurchaseAccount.Location = new System.Drawing.Point(492, 222);
            this.cbPurchaseAccount.Size = new System.Drawing.Size(170, 24);
            this.cbPurchaseAccount.Name = "cbPurchaseAccount";
            // 
            // lblPurchaseAccount
            // 
            this.lblPurchaseAccount.Location = new System.Drawing.Point(342, 226);
            this.lblPurchaseAccount.Size = new System.Drawing.Size(145, 28);
            this.lblPurchaseAccount.Name = "lblPurchaseAccount";
            this.lblPurchaseAccount.Text = "Purchase Account";
            // 
            // cbPurchaseAddCessAcc
            // 
            this.cbPurchaseAddCessAcc.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            this.cbPurchaseAddCessAcc.ControlValue = "";
            this.cbPurchaseAddCessAcc.Tag = "INVENTORY_INPUTADDCESSACCOUNT";
            this.cbPurchaseAddCessAcc.Location = new System.Drawing.Point(492, 42);
            this.cbPurchaseAddCessAcc.Size = new System.Drawing.Size(170, 24);
            this.cbPurchaseAddCessAcc.Name = "cbPurchaseAddCessAcc";
            // 
            // lblPurchaseAddCessAcc
            // 
            this.lblPurchaseAddCessAcc.Location = new System.Drawing.Point(342, 46);
            this.lblPurchaseAddCessAcc.Size = new System.Drawing.Size(145, 28);
            this.lblPurchaseAddCessAcc.Name = "lblPurchaseAddCessAcc";
            this.lblPurchaseAddCessAcc.Text = "Purchase Add Cess Acc";
            // 
            // cbPurchaseCGSTAccount
            // 
            this.cbPurchaseCGSTAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            this.cbPurchaseCGSTAccount.ControlValue = "";
            this.cbPurchaseCGSTAccount.Tag = "INVENTORY_INPUTCGSTACCOUNT";
            this.cbPurchaseCGSTAccount.Location = new System.Drawing.Point(162, 72);
            this.cbPurchaseCGSTAccount.Size = new System.Drawing.Size(170, 24);
            this.cbPurchaseCGSTAccount.Name = "cbPurchaseCGSTAccount";
            // 
            // lblPurchaseCGSTAccount
            // 
            this.lblPurchaseCGSTAccount.Location = new System.Drawing.Point(12, 76);
            this.lblPurchaseCGSTAccount.Size = new System.Drawing.Size(145, 28);
            this.lblPurchaseCGSTAccount.Name = "lblPurchaseCGSTAccount";
            this.lblPurchaseCGSTAccount.Text = "Purchase CGST Account";
            // 
            // cbPurchaseCSTAcc
            // 
            this.cbPurchaseCSTAcc.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            this.cbPurchaseCSTAcc.ControlValue = "";
            this.cbPurchaseCSTAcc.Tag = "INVENTORY_INPUTCSTACCOUNT";
            this.cbPurchaseCSTAcc.Location = new System.Drawing.Point(492, 72);
            this.cbPurchaseCSTAcc.Size = new System.Drawing.Size(170, 24);
            this.cbPurchaseCSTAcc.Name = "cbPurchaseCSTAcc";
            // 
            // lblPurchaseCSTAcc
            // 
            this.lblPurchaseCSTAcc.Location = new System.Drawing.Point(342, 76);
            this.lblPurchaseCSTAcc.Size = new System.Drawing.Size(145, 28);
            this.lblPurchaseCSTAcc.Name = "lblPurchaseCSTAcc";
            this.lblPurchaseCSTAcc.Text = "Purchase CST Acc";
            // 
            // cbPurchaseCSTAccount
            // 
            this.cbPurchaseCSTAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            this.cbPurchaseCSTAccount.ControlValue = "";
            this.cbPurchaseCSTAccount.Tag = "INVENTORY_PURCHASECSTACCOUNT";
            this.cbPurchaseCSTAccount.Location = new System.Drawing.Point(162, 42);
            this.cbPurchaseCSTAccount.Size = new System.Drawing.Size(170, 24);
            this.cbPurchaseCSTAccount.Name = "cbPurchaseCSTAccount";
            // 
            // lblPurchaseCSTAccount
            // 
            this.lblPurchaseCSTAccount.Location = new System.Drawing.Point(12, 46);
            this.lblPurchaseCSTAccount.Size = new System.Drawing.Size(145, 28);
            this.lblPurchaseCSTAccount.Name = "lblPurchaseCSTAccount";
            this.lblPurchaseCSTAccount.Text = "Purchase CST Account";
            // 
            // cbPurchaseCessAcc
            // 
            this.cbPurchaseCessAcc.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            this.cbPurchaseCessAcc.ControlValue = "";
            this.cbPurchaseCessAcc.Tag = "INVENTORY_INPUTCESSACCOUNT";
            this.cbPurchaseCessAcc.Location = new System.Drawing.Point(162, 102);
            this.cbPurchaseCessAcc.Size = new System.Drawing.Size(170, 24);
            this.cbPurchaseCessAcc.Name = "cbPurchaseCessAcc";
            // 
            // lblPurchaseCessAcc
            // 
            this.lblPurchaseCessAcc.Location = new System.Drawing.Point(12, 106);
            this.lblPurchaseCessAcc.Size = new System.Drawing.Size(145, 28);
            this.lblPurchaseCessAcc.Name = "lblPurchaseCessAcc";
            this.lblPurchaseCessAcc.Text = "Purchase Cess Acc";
            // 
            // cbPurchaseIGSTAccount
            // 
            this.cbPurchaseIGSTAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            this.cbPurchaseIGSTAccount.ControlValue = "";
            this.cbPurchaseIGSTAccount.Tag = "INVENTORY_INPUTIGSTACCOUNT";
            this.cbPurchaseIGSTAccount.Location = new System.Drawing.Point(492, 102);
            this.cbPurchaseIGSTAccount.Size = new System.Drawing.Size(170, 24);
            this.cbPurchaseIGSTAccount.Name = "cbPurchaseIGSTAccount";
            // 
            // lblPurchaseIGSTAccount
            // 
            this.lblPurchaseIGSTAccount.Location = new System.Drawing.Point(342, 106);
            this.lblPurchaseIGSTAccount.Size = new System.Drawing.Size(145, 28);
            this.lblPurchaseIGSTAccount.Name = "lblPurchaseIGSTAccount";
            this.lblPurchaseIGSTAccount.Text = "Purchase IGST Account";
            // 
            // cbPurchaseReturnAccount
            // 
            this.cbPurchaseReturnAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbPurchaseReturnAccount.ControlValue = "";
            this.cbPurchaseReturnAccount.Tag = "Inventory_PurchaseReturnAccount";
            this.cbPurchaseReturnAccount.Location = new System.Drawing.Point(162, 252);
            this.cbPurchaseReturnAccount.Size = new System.Drawing.Size(170, 24);
            this.cbPurchaseReturnAccount.Name = "cbPurchaseReturnAccount";
            // 
            // lblPurchaseReturnAccount
            // 
            this.lblPurchaseReturnAccount.Location = new System.Drawing.Point(12, 256);
            this.lblPurchaseReturnAccount.Size = new System.Drawing.Size(145, 28);
            this.lblPurchaseReturnAccount.Name = "lblPurchaseReturnAccount";
            this.lblPurchaseReturnAccount.Text = "Purchase Return Account";
            // 
            // cbPurchaseTaxAccount
            // 
            this.cbPurchaseTaxAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            this.cbPurchaseTaxAccount.ControlValue = "";
            this.cbPurchaseTaxAccount.Tag = "INVENTORY_POSPURCHASETAXACCOUNT";
            this.cbPurchaseTaxAccount.Location = new System.Drawing.Point(492, 42);
            this.cbPurchaseTaxAccount.Size = new System.Drawing.Size(170, 24);
            this.cbPurchaseTaxAccount.Name = "cbPurchaseTaxAccount";
            // 
            // lblPurchaseTaxAccount
            // 
            this.lblPurchaseTaxAccount.Location = new System.Drawing.Point(342, 46);
            this.lblPurchaseTaxAccount.Size = new System.Drawing.Size(145, 28);
            this.lblPurchaseTaxAccount.Name = "lblPurchaseTaxAccount";
            this.lblPurchaseTaxAccount.Text = "Purchase Tax Account";
            // 
            // cbRoundOffLedger
            // 
            this.cbRoundOffLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbRoundOffLedger.ControlValue = "";
            this.cbRoundOffLedger.Tag = "Inventory_RoundOffAccount";
            this.cbRoundOffLedger.Location = new System.Drawing.Point(492, 252);
            this.cbRoundOffLedger.Size = new System.Drawing.Size(170, 24);
            this.cbRoundOffLedger.Name = "cbRoundOffLedger";
            // 
            // lblRoundOffLedger
            // 
            this.lblRoundOffLedger.Location = new System.Drawing.Point(342, 256);
            this.lblRoundOffLedger.Size = new System.Drawing.Size(145, 28);
            this.lblRoundOffLedger.Name = "lblRoundOffLedger";
            this.lblRoundOffLedger.Text = "Round Off Ledger";
            // 
            // cbRoundingGlobal
            // 
            this.cbRoundingGlobal.ControlValue = "";
            this.cbRoundingGlobal.Tag = "Main_ROUNDMETHODGLOBAL";
            this.cbRoundingGlobal.Location = new System.Drawing.Point(492, 132);
            this.cbRoundingGlobal.Size = new System.Drawing.Size(170, 24);
            this.cbRoundingGlobal.Name = "cbRoundingGlobal";
            // 
            // lblRoundingGlobal
            // 
            this.lblRoundingGlobal.Location = new System.Drawing.Point(342, 136);
            this.lblRoundingGlobal.Size = new System.Drawing.Size(145, 28);
            this.lblRoundingGlobal.Name = "lblRoundingGlobal";
            this.lblRoundingGlobal.Text = "Rounding Global";
            // 
            // cbRoundingMethod
            // 
            this.cbRoundingMethod.ControlValue = "";
            this.cbRoundingMethod.Tag = "Main_RoundMethod";
            this.cbRoundingMethod.Location = new System.Drawing.Point(162, 162);
            this.cbRoundingMethod.Size = new System.Drawing.Size(170, 24);
            this.cbRoundingMethod.Name = "cbRoundingMethod";
            // 
            // lblRoundingMethod
            // 
            this.lblRoundingMethod.Location = new System.Drawing.Point(12, 166);
            this.lblRoundingMethod.Size = new System.Drawing.Size(145, 28);
            this.lblRoundingMethod.Name = "lblRoundingMethod";
            this.lblRoundingMethod.Text = "Rounding Method";
            // 
            // cbSEprefix
            // 
            this.cbSEprefix.ControlValue = "";
            this.cbSEprefix.Tag = "INVENTORY_DEFAULTSEPREFIXFORPPOS";
            this.cbSEprefix.Location = new System.Drawing.Point(162, 282);
            this.cbSEprefix.Size = new System.Drawing.Size(170, 24);
            this.cbSEprefix.Name = "cbSEprefix";
            // 
            // lblSEprefix
            // 
            this.lblSEprefix.Location = new System.Drawing.Point(12, 286);
            this.lblSEprefix.Size = new System.Drawing.Size(145, 28);
            this.lblSEprefix.Name = "lblSEprefix";
            this.lblSEprefix.Text = "SEprefix";
            // 
            // cbSRB2BPrefix
            // 
            this.cbSRB2BPrefix.ControlValue = "";
            this.cbSRB2BPrefix.Tag = "INVENTORY_DEFAULTSRB2BPREFIX";
            this.cbSRB2BPrefix.Location = new System.Drawing.Point(492, 282);
            this.cbSRB2BPrefix.Size = new System.Drawing.Size(170, 24);
            this.cbSRB2BPrefix.Name = "cbSRB2BPrefix";
            // 
            // lblSRB2BPrefix
            // 
            this.lblSRB2BPrefix.Location = new System.Drawing.Point(342, 286);
            this.lblSRB2BPrefix.Size = new System.Drawing.Size(145, 28);
            this.lblSRB2BPrefix.Name = "lblSRB2BPrefix";
            this.lblSRB2BPrefix.Text = "SRB2B Prefix";
            // 
            // cbSRB2CPrefix
            // 
            this.cbSRB2CPrefix.ControlValue = "";
            this.cbSRB2CPrefix.Tag = "INVENTORY_DEFAULTSRB2CPREFIX";
            this.cbSRB2CPrefix.Location = new System.Drawing.Point(162, 312);
            this.cbSRB2CPrefix.Size = new System.Drawing.Size(170, 24);
            this.cbSRB2CPrefix.Name = "cbSRB2CPrefix";
            // 
            // lblSRB2CPrefix
            // 
            this.lblSRB2CPrefix.Location = new System.Drawing.Point(12, 316);
            this.lblSRB2CPrefix.Size = new System.Drawing.Size(145, 28);
            this.lblSRB2CPrefix.Name = "lblSRB2CPrefix";
            this.lblSRB2CPrefix.Text = "SRB2C Prefix";
            // 
            // cbSREprefix
            // 
            this.cbSREprefix.ControlValue = "";
            this.cbSREprefix.Tag = "INVENTORY_DEFAULTSREPREFIXFORPPOS";
            this.cbSREprefix.Location = new System.Drawing.Point(492, 312);
            this.cbSREprefix.Size = new System.Drawing.Size(170, 24);
            this.cbSREprefix.Name = "cbSREprefix";
            // 
            // lblSREprefix
            // 
            this.lblSREprefix.Location = new System.Drawing.Point(342, 316);
            this.lblSREprefix.Size = new System.Drawing.Size(145, 28);
            this.lblSREprefix.Name = "lblSREprefix";
            this.lblSREprefix.Text = "SR Eprefix";
            // 
            // cbSRPayableAcc
            // 
            this.cbSRPayableAcc.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbSRPayableAcc.ControlValue = "";
            this.cbSRPayableAcc.Tag = "INVENTORY_SALESRETURNPAYABLEACCOUNT";
            this.cbSRPayableAcc.Location = new System.Drawing.Point(162, 342);
            this.cbSRPayableAcc.Size = new System.Drawing.Size(170, 24);
            this.cbSRPayableAcc.Name = "cbSRPayableAcc";
            // 
            // lblSRPayableAcc
            // 
            this.lblSRPayableAcc.Location = new System.Drawing.Point(12, 346);
            this.lblSRPayableAcc.Size = new System.Drawing.Size(145, 28);
            this.lblSRPayableAcc.Name = "lblSRPayableAcc";
            this.lblSRPayableAcc.Text = "SR Payable Acc";
            // 
            // cbSRprifix
            // 
            this.cbSRprifix.ControlValue = "";
            this.cbSRprifix.Tag = "INVENTORY_DEFAULTSRPREFIXFORPOS";
            this.cbSRprifix.Location = new System.Drawing.Point(492, 342);
            this.cbSRprifix.Size = new System.Drawing.Size(170, 24);
            this.cbSRprifix.Name = "cbSRprifix";
            // 
            // lblSRprifix
            // 
            this.lblSRprifix.Location = new System.Drawing.Point(342, 346);
            this.lblSRprifix.Size = new System.Drawing.Size(145, 28);
            this.lblSRprifix.Name = "lblSRprifix";
            this.lblSRprifix.Text = "SRprifix";
            // 
            // cbSalesAddCessAcc
            // 
            this.cbSalesAddCessAcc.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbSalesAddCessAcc.ControlValue = "";
            this.cbSalesAddCessAcc.Tag = "INVENTORY_OUTPUTADDCESSACCOUNT";
            this.cbSalesAddCessAcc.Location = new System.Drawing.Point(162, 132);
            this.cbSalesAddCessAcc.Size = new System.Drawing.Size(170, 24);
            this.cbSalesAddCessAcc.Name = "cbSalesAddCessAcc";
            // 
            // lblSalesAddCessAcc
            // 
            this.lblSalesAddCessAcc.Location = new System.Drawing.Point(12, 136);
            this.lblSalesAddCessAcc.Size = new System.Drawing.Size(145, 28);
            this.lblSalesAddCessAcc.Name = "lblSalesAddCessAcc";
            this.lblSalesAddCessAcc.Text = "Sales Add Cess Acc";
            // 
            // cbSalesCGSTAccount
            // 
            this.cbSalesCGSTAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbSalesCGSTAccount.ControlValue = "";
            this.cbSalesCGSTAccount.Tag = "INVENTORY_OUTPUTCGSTACCOUNT";
            this.cbSalesCGSTAccount.Location = new System.Drawing.Point(492, 132);
            this.cbSalesCGSTAccount.Size = new System.Drawing.Size(170, 24);
            this.cbSalesCGSTAccount.Name = "cbSalesCGSTAccount";
            // 
            // lblSalesCGSTAccount
            // 
            this.lblSalesCGSTAccount.Location = new System.Drawing.Point(342, 136);
            this.lblSalesCGSTAccount.Size = new System.Drawing.Size(145, 28);
            this.lblSalesCGSTAccount.Name = "lblSalesCGSTAccount";
            this.lblSalesCGSTAccount.Text = "Sales CGST Account";
            // 
            // cbSalesCSTAcc
            // 
            this.cbSalesCSTAcc.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbSalesCSTAcc.ControlValue = "";
            this.cbSalesCSTAcc.Tag = "INVENTORY_OUTPUTCSTACCOUNT";
            this.cbSalesCSTAcc.Location = new System.Drawing.Point(162, 162);
            this.cbSalesCSTAcc.Size = new System.Drawing.Size(170, 24);
            this.cbSalesCSTAcc.Name = "cbSalesCSTAcc";
            // 
            // lblSalesCSTAcc
            // 
            this.lblSalesCSTAcc.Location = new System.Drawing.Point(12, 166);
            this.lblSalesCSTAcc.Size = new System.Drawing.Size(145, 28);
            this.lblSalesCSTAcc.Name = "lblSalesCSTAcc";
            this.lblSalesCSTAcc.Text = "Sales CST Acc";
            // 
            // cbSalesCSTAccount
            // 
            this.cbSalesCSTAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbSalesCSTAccount.ControlValue = "";
            this.cbSalesCSTAccount.Tag = "INVENTORY_SALESCSTACCOUNT";
            this.cbSalesCSTAccount.Location = new System.Drawing.Point(162, 72);
            this.cbSalesCSTAccount.Size = new System.Drawing.Size(170, 24);
            this.cbSalesCSTAccount.Name = "cbSalesCSTAccount";
            // 
            // lblSalesCSTAccount
            // 
            this.lblSalesCSTAccount.Location = new System.Drawing.Point(12, 76);
            this.lblSalesCSTAccount.Size = new System.Drawing.Size(145, 28);
            this.lblSalesCSTAccount.Name = "lblSalesCSTAccount";
            this.lblSalesCSTAccount.Text = "Sales CST Account";
            // 
            // cbSalesCessAcc
            // 
            this.cbSalesCessAcc.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbSalesCessAcc.ControlValue = "";
            this.cbSalesCessAcc.Tag = "INVENTORY_OUTPUTCESSACCOUNT";
            this.cbSalesCessAcc.Location = new System.Drawing.Point(492, 162);
            this.cbSalesCessAcc.Size = new System.Drawing.Size(170, 24);
            this.cbSalesCessAcc.Name = "cbSalesCessAcc";
            // 
            // lblSalesCessAcc
            // 
            this.lblSalesCessAcc.Location = new System.Drawing.Point(342, 166);
            this.lblSalesCessAcc.Size = new System.Drawing.Size(145, 28);
            this.lblSalesCessAcc.Name = "lblSalesCessAcc";
            this.lblSalesCessAcc.Text = "Sales Cess Acc";
            // 
            // cbSalesIGSTAccount
            // 
            this.cbSalesIGSTAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbSalesIGSTAccount.ControlValue = "";
            this.cbSalesIGSTAccount.Tag = "INVENTORY_OUTPUTIGSTACCOUNT";
            this.cbSalesIGSTAccount.Location = new System.Drawing.Point(162, 192);
            this.cbSalesIGSTAccount.Size = new System.Drawing.Size(170, 24);
            this.cbSalesIGSTAccount.Name = "cbSalesIGSTAccount";
            // 
            // lblSalesIGSTAccount
            // 
            this.lblSalesIGSTAccount.Location = new System.Drawing.Point(12, 196);
            this.lblSalesIGSTAccount.Size = new System.Drawing.Size(145, 28);
            this.lblSalesIGSTAccount.Name = "lblSalesIGSTAccount";
            this.lblSalesIGSTAccount.Text = "Sales IGST Account";
            // 
            // cbSalesPrifix
            // 
            this.cbSalesPrifix.ControlValue = "";
            this.cbSalesPrifix.Tag = "INVENTORY_DEFAULTPREFIXFORPOS";
            this.cbSalesPrifix.Location = new System.Drawing.Point(162, 372);
            this.cbSalesPrifix.Size = new System.Drawing.Size(170, 24);
            this.cbSalesPrifix.Name = "cbSalesPrifix";
            // 
            // lblSalesPrifix
            // 
            this.lblSalesPrifix.Location = new System.Drawing.Point(12, 376);
            this.lblSalesPrifix.Size = new System.Drawing.Size(145, 28);
            this.lblSalesPrifix.Name = "lblSalesPrifix";
            this.lblSalesPrifix.Text = "Sales Prifix";
            // 
            // cbSalesSGSTAccount
            // 
            this.cbSalesSGSTAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbSalesSGSTAccount.ControlValue = "";
            this.cbSalesSGSTAccount.Tag = "INVENTORY_OUTPUTSGSTACCOUNT";
            this.cbSalesSGSTAccount.Location = new System.Drawing.Point(492, 192);
            this.cbSalesSGSTAccount.Size = new System.Drawing.Size(170, 24);
            this.cbSalesSGSTAccount.Name = "cbSalesSGSTAccount";
            // 
            // lblSalesSGSTAccount
            // 
            this.lblSalesSGSTAccount.Location = new System.Drawing.Point(342, 196);
            this.lblSalesSGSTAccount.Size = new System.Drawing.Size(145, 28);
            this.lblSalesSGSTAccount.Name = "lblSalesSGSTAccount";
            this.lblSalesSGSTAccount.Text = "Sales SGST Account";
            // 
            // cbSalesTaxAccount
            // 
            this.cbSalesTaxAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbSalesTaxAccount.ControlValue = "";
            this.cbSalesTaxAccount.Tag = "INVENTORY_POSSALESTAXACCOUNT";
            this.cbSalesTaxAccount.Location = new System.Drawing.Point(492, 72);
            this.cbSalesTaxAccount.Size = new System.Drawing.Size(170, 24);
            this.cbSalesTaxAccount.Name = "cbSalesTaxAccount";
            // 
            // lblSalesTaxAccount
            // 
            this.lblSalesTaxAccount.Location = new System.Drawing.Point(342, 76);
            this.lblSalesTaxAccount.Size = new System.Drawing.Size(145, 28);
            this.lblSalesTaxAccount.Name = "lblSalesTaxAccount";
            this.lblSalesTaxAccount.Text = "Sales Tax Account";
            // 
            // cbServiceAccount
            // 
            this.cbServiceAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbServiceAccount.ControlValue = "";
            this.cbServiceAccount.Tag = "DefaultServiceAccount";
            this.cbServiceAccount.Location = new System.Drawing.Point(492, 372);
            this.cbServiceAccount.Size = new System.Drawing.Size(170, 24);
            this.cbServiceAccount.Name = "cbServiceAccount";
            // 
            // lblServiceAccount
            // 
            this.lblServiceAccount.Location = new System.Drawing.Point(342, 376);
            this.lblServiceAccount.Size = new System.Drawing.Size(145, 28);
            this.lblServiceAccount.Name = "lblServiceAccount";
            this.lblServiceAccount.Text = "Service Account";
            // 
            // cbServiceNonWarrantyLedger
            // 
            this.cbServiceNonWarrantyLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbServiceNonWarrantyLedger.ControlValue = "";
            this.cbServiceNonWarrantyLedger.Tag = "INVENTORY_SERVICENONWARRANTYINVLEDGERID";
            this.cbServiceNonWarrantyLedger.Location = new System.Drawing.Point(162, 402);
            this.cbServiceNonWarrantyLedger.Size = new System.Drawing.Size(170, 24);
            this.cbServiceNonWarrantyLedger.Name = "cbServiceNonWarrantyLedger";
            // 
            // lblServiceNonWarrantyLedger
            // 
            this.lblServiceNonWarrantyLedger.Location = new System.Drawing.Point(12, 406);
            this.lblServiceNonWarrantyLedger.Size = new System.Drawing.Size(145, 28);
            this.lblServiceNonWarrantyLedger.Name = "lblServiceNonWarrantyLedger";
            this.lblServiceNonWarrantyLedger.Text = "Service Non Warranty Ledger";
            // 
            // cbServiceWarehouse
            // 
            this.cbServiceWarehouse.ControlValue = "";
            this.cbServiceWarehouse.Tag = "DEFAULTSERVICESPAREWAREHOUSEID";
            this.cbServiceWarehouse.Location = new System.Drawing.Point(492, 402);
            this.cbServiceWarehouse.Size = new System.Drawing.Size(170, 24);
            this.cbServiceWarehouse.Name = "cbServiceWarehouse";
            // 
            // lblServiceWarehouse
            // 
            this.lblServiceWarehouse.Location = new System.Drawing.Point(342, 406);
            this.lblServiceWarehouse.Size = new System.Drawing.Size(145, 28);
            this.lblServiceWarehouse.Name = "lblServiceWarehouse";
            this.lblServiceWarehouse.Text = "Service Warehouse";
            // 
            // cbServiceWarrantyLedger
            // 
            this.cbServiceWarrantyLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbServiceWarrantyLedger.ControlValue = "";
            this.cbServiceWarrantyLedger.Tag = "INVENTORY_SERVICEWARRANTYINVLEDGERID";
            this.cbServiceWarrantyLedger.Location = new System.Drawing.Point(162, 432);
            this.cbServiceWarrantyLedger.Size = new System.Drawing.Size(170, 24);
            this.cbServiceWarrantyLedger.Name = "cbServiceWarrantyLedger";
            // 
            // lblServiceWarrantyLedger
            // 
            this.lblServiceWarrantyLedger.Location = new System.Drawing.Point(12, 436);
            this.lblServiceWarrantyLedger.Size = new System.Drawing.Size(145, 28);
            this.lblServiceWarrantyLedger.Name = "lblServiceWarrantyLedger";
            this.lblServiceWarrantyLedger.Text = "Service Warranty Ledger";
            // 
            // cbSoprefix
            // 
            this.cbSoprefix.ControlValue = "";
            this.cbSoprefix.Tag = "INVENTORY_DEFAULTSOPREFIXFORPOS";
            this.cbSoprefix.Location = new System.Drawing.Point(492, 432);
            this.cbSoprefix.Size = new System.Drawing.Size(170, 24);
            this.cbSoprefix.Name = "cbSoprefix";
            // 
            // lblSoprefix
            // 
            this.lblSoprefix.Location = new System.Drawing.Point(342, 436);
            this.lblSoprefix.Size = new System.Drawing.Size(145, 28);
            this.lblSoprefix.Name = "lblSoprefix";
            this.lblSoprefix.Text = "Soprefix";
            // 
            // cbSrFormtype
            // 
            this.cbSrFormtype.ControlValue = "";
            this.cbSrFormtype.Tag = "INVENTORY_DEFAULTSRFORMTYPEFORPOS";
            this.cbSrFormtype.Location = new System.Drawing.Point(162, 462);
            this.cbSrFormtype.Size = new System.Drawing.Size(170, 24);
            this.cbSrFormtype.Name = "cbSrFormtype";
            this.cbSrFormtype.SelectedIndexChanged += new System.EventHandler(this.cbSrFormtype_SelectedIndexChanged);
            // 
            // lblSrFormtype
            // 
            this.lblSrFormtype.Location = new System.Drawing.Point(12, 466);
            this.lblSrFormtype.Size = new System.Drawing.Size(145, 28);
            this.lblSrFormtype.Name = "lblSrFormtype";
            this.lblSrFormtype.Text = "Sr Formtype";
            // 
            // cbSync
            // 
            this.cbSync.ControlValue = "";
            this.cbSync.Tag = "INVENTORY_SYNCMETHOD";
            this.cbSync.Items.AddRange(new object[] {
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191878140),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783172526)});
            this.cbSync.Location = new System.Drawing.Point(162, 12);
            this.cbSync.Size = new System.Drawing.Size(170, 24);
            this.cbSync.Name = "cbSync";
            this.cbSync.SelectedIndexChanged += new System.EventHandler(this.cbSync_SelectedIndexChanged);
            // 
            // lblSync
            // 
            this.lblSync.Location = new System.Drawing.Point(12, 16);
            this.lblSync.Size = new System.Drawing.Size(145, 28);
            this.lblSync.Name = "lblSync";
            this.lblSync.Text = "Sync";
            // 
            // cbTCSPaidAccount
            // 
            this.cbTCSPaidAccount.ControlValue = "";
            this.cbTCSPaidAccount.Tag = "INVENTORY_OUTPUTTCSPAIDACCOUNT";
            this.cbTCSPaidAccount.Location = new System.Drawing.Point(162, 222);
            this.cbTCSPaidAccount.Size = new System.Drawing.Size(170, 24);
            this.cbTCSPaidAccount.Name = "cbTCSPaidAccount";
            // 
            // lblTCSPaidAccount
            // 
            this.lblTCSPaidAccount.Location = new System.Drawing.Point(12, 226);
            this.lblTCSPaidAccount.Size = new System.Drawing.Size(145, 28);
            this.lblTCSPaidAccount.Name = "lblTCSPaidAccount";
            this.lblTCSPaidAccount.Text = "TCS Paid Account";
            // 
            // cbTCSPayableAccount
            // 
            this.cbTCSPayableAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbTCSPayableAccount.ControlValue = "";
            this.cbTCSPayableAccount.Tag = "INVENTORY_OUTPUTTCSPAYABLEACCOUNT";
            this.cbTCSPayableAccount.Location = new System.Drawing.Point(492, 222);
            this.cbTCSPayableAccount.Size = new System.Drawing.Size(170, 24);
            this.cbTCSPayableAccount.Name = "cbTCSPayableAccount";
            // 
            // lblTCSPayableAccount
            // 
            this.lblTCSPayableAccount.Location = new System.Drawing.Point(342, 226);
            this.lblTCSPayableAccount.Size = new System.Drawing.Size(145, 28);
            this.lblTCSPayableAccount.Name = "lblTCSPayableAccount";
            this.lblTCSPayableAccount.Text = "TCS Payable Account";
            // 
            // cbUPi
            // 
            this.cbUPi.ControlValue = "";
            this.cbUPi.Tag = "INVENTORY_DEFAULTUPIACCOUNT";
            this.cbUPi.Location = new System.Drawing.Point(492, 462);
            this.cbUPi.Size = new System.Drawing.Size(170, 24);
            this.cbUPi.Name = "cbUPi";
            // 
            // lblUPi
            // 
            this.lblUPi.Location = new System.Drawing.Point(342, 466);
            this.lblUPi.Size = new System.Drawing.Size(145, 28);
            this.lblUPi.Name = "lblUPi";
            this.lblUPi.Text = "UPi";
            // 
            // cbWareHouse
            // 
            this.cbWareHouse.ControlValue = "";
            this.cbWareHouse.Tag = "DefaultWarehouse";
            this.cbWareHouse.Location = new System.Drawing.Point(162, 492);
            this.cbWareHouse.Size = new System.Drawing.Size(170, 24);
            this.cbWareHouse.Name = "cbWareHouse";
            // 
            // lblWareHouse
            // 
            this.lblWareHouse.Location = new System.Drawing.Point(12, 496);
            this.lblWareHouse.Size = new System.Drawing.Size(145, 28);
            this.lblWareHouse.Name = "lblWareHouse";
            this.lblWareHouse.Text = "Ware House";
            // 
            // cbbankcharge
            // 
            this.cbbankcharge.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbbankcharge.ControlValue = "";
            this.cbbankcharge.Tag = "ACCOUNTS_DEFAULTBANKCHARGELEDGERID";
            this.cbbankcharge.Location = new System.Drawing.Point(162, 192);
            this.cbbankcharge.Size = new System.Drawing.Size(170, 24);
            this.cbbankcharge.Name = "cbbankcharge";
            // 
            // lblbankcharge
            // 
            this.lblbankcharge.Location = new System.Drawing.Point(12, 196);
            this.lblbankcharge.Size = new System.Drawing.Size(145, 28);
            this.lblbankcharge.Name = "lblbankcharge";
            this.lblbankcharge.Text = "Bankcharge";
            // 
            // cbformType
            // 
            this.cbformType.ControlValue = "";
            this.cbformType.Tag = "INVENTORY_DEFAULTFORMTYPEFORPOS";
            this.cbformType.Location = new System.Drawing.Point(492, 492);
            this.cbformType.Size = new System.Drawing.Size(170, 24);
            this.cbformType.Name = "cbformType";
            this.cbformType.SelectedIndexChanged += new System.EventHandler(this.cbformType_SelectedIndexChanged);
            // 
            // lblformType
            // 
            this.lblformType.Location = new System.Drawing.Point(342, 496);
            this.lblformType.Size = new System.Drawing.Size(145, 28);
            this.lblformType.Name = "lblformType";
            this.lblformType.Text = "Form Type";
            // 
            // cbsoFormtype
            // 
            this.cbsoFormtype.ControlValue = "";
            this.cbsoFormtype.Tag = "INVENTORY_DEFAULTSOFORMTYPEFORPOS";
            this.cbsoFormtype.Location = new System.Drawing.Point(162, 522);
            this.cbsoFormtype.Size = new System.Drawing.Size(170, 24);
            this.cbsoFormtype.Name = "cbsoFormtype";
            this.cbsoFormtype.SelectedIndexChanged += new System.EventHandler(this.cbsoFormtype_SelectedIndexChanged);
            // 
            // lblsoFormtype
            // 
            this.lblsoFormtype.Location = new System.Drawing.Point(12, 526);
            this.lblsoFormtype.Size = new System.Drawing.Size(145, 28);
            this.lblsoFormtype.Name = "lblsoFormtype";
            this.lblsoFormtype.Text = "So Formtype";
            // 
            // checkBox10
            // 
            this.checkBox10.Tag = "checkBox10";
            this.checkBox10.AutoSize = true;
            this.checkBox10.Location = new System.Drawing.Point(342, 12);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Text = "checkBox10";
            // 
            // checkBox17
            // 
            this.checkBox17.Tag = "checkBox17";
            this.checkBox17.AutoSize = true;
            this.checkBox17.Location = new System.Drawing.Point(12, 42);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Text = "checkBox17";
            // 
            // checkBox20
            // 
            this.checkBox20.Tag = "checkBox20";
            this.checkBox20.AutoSize = true;
            this.checkBox20.Location = new System.Drawing.Point(342, 42);
            this.checkBox20.Name = "checkBox20";
            this.checkBox20.Text = "checkBox20";
            // 
            // checkBox24
            // 
            this.checkBox24.Tag = "checkBox24";
            this.checkBox24.AutoSize = true;
            this.checkBox24.Location = new System.Drawing.Point(12, 72);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Text = "checkBox24";
            // 
            // checkBox25
            // 
            this.checkBox25.Tag = "checkBox25";
            this.checkBox25.AutoSize = true;
            this.checkBox25.Location = new System.Drawing.Point(342, 72);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Text = "checkBox25";
            // 
            // checkBox26
            // 
            this.checkBox26.Tag = "checkBox26";
            this.checkBox26.AutoSize = true;
            this.checkBox26.Location = new System.Drawing.Point(12, 102);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Text = "checkBox26";
            // 
            // checkBox27
            // 
            this.checkBox27.Tag = "checkBox27";
            this.checkBox27.AutoSize = true;
            this.checkBox27.Location = new System.Drawing.Point(342, 102);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Text = "checkBox27";
            // 
            // checkBox28
            // 
            this.checkBox28.Tag = "checkBox28";
            this.checkBox28.AutoSize = true;
            this.checkBox28.Location = new System.Drawing.Point(12, 132);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Text = "checkBox28";
            // 
            // checkBox33
            // 
            this.checkBox33.Tag = "checkBox33";
            this.checkBox33.AutoSize = true;
            this.checkBox33.Location = new System.Drawing.Point(342, 132);
            this.checkBox33.Name = "checkBox33";
            this.checkBox33.Text = "checkBox33";
            // 
            // checkBox35
            // 
            this.checkBox35.Tag = "checkBox35";
            this.checkBox35.AutoSize = true;
            this.checkBox35.Location = new System.Drawing.Point(12, 162);
            this.checkBox35.Name = "checkBox35";
            this.checkBox35.Text = "checkBox35";
            // 
            // checkBox36
            // 
            this.checkBox36.Tag = "checkBox36";
            this.checkBox36.AutoSize = true;
            this.checkBox36.Location = new System.Drawing.Point(342, 162);
            this.checkBox36.Name = "checkBox36";
            this.checkBox36.Text = "checkBox36";
            // 
            // checkBox37
            // 
            this.checkBox37.Tag = "checkBox37";
            this.checkBox37.AutoSize = true;
            this.checkBox37.Location = new System.Drawing.Point(12, 192);
            this.checkBox37.Name = "checkBox37";
            this.checkBox37.Text = "checkBox37";
            // 
            // checkBox38
            // 
            this.checkBox38.Tag = "checkBox38";
            this.checkBox38.AutoSize = true;
            this.checkBox38.Location = new System.Drawing.Point(342, 192);
            this.checkBox38.Name = "checkBox38";
            this.checkBox38.Text = "checkBox38";
            // 
            // checkBox40
            // 
            this.checkBox40.Tag = "checkBox40";
            this.checkBox40.AutoSize = true;
            this.checkBox40.Location = new System.Drawing.Point(12, 222);
            this.checkBox40.Name = "checkBox40";
            this.checkBox40.Text = "checkBox40";
            // 
            // checkBox41
            // 
            this.checkBox41.Tag = "checkBox41";
            this.checkBox41.AutoSize = true;
            this.checkBox41.Location = new System.Drawing.Point(342, 222);
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Text = "checkBox41";
            // 
            // checkBox42
            // 
            this.checkBox42.Tag = "checkBox42";
            this.checkBox42.AutoSize = true;
            this.checkBox42.Location = new System.Drawing.Point(12, 252);
            this.checkBox42.Name = "checkBox42";
            this.checkBox42.Text = "checkBox42";
            // 
            // checkBox47
            // 
            this.checkBox47.Tag = "checkBox47";
            this.checkBox47.AutoSize = true;
            this.checkBox47.Location = new System.Drawing.Point(342, 252);
            this.checkBox47.Name = "checkBox47";
            this.checkBox47.Text = "checkBox47";
            // 
            // checkBox48
            // 
            this.checkBox48.Tag = "checkBox48";
            this.checkBox48.AutoSize = true;
            this.checkBox48.Location = new System.Drawing.Point(12, 282);
            this.checkBox48.Name = "checkBox48";
            this.checkBox48.Text = "checkBox48";
            // 
            // checkBox49
            // 
            this.checkBox49.Tag = "checkBox49";
            this.checkBox49.AutoSize = true;
            this.checkBox49.Location = new System.Drawing.Point(342, 282);
            this.checkBox49.Name = "checkBox49";
            this.checkBox49.Text = "checkBox49";
            // 
            // checkBox51
            // 
            this.checkBox51.Tag = "checkBox51";
            this.checkBox51.AutoSize = true;
            this.checkBox51.Location = new System.Drawing.Point(12, 312);
            this.checkBox51.Name = "checkBox51";
            this.checkBox51.Text = "checkBox51";
            this.checkBox51.CheckedChanged += new System.EventHandler(this.checkBox51_CheckedChanged);
            // 
            // checkBox52
            // 
            this.checkBox52.Tag = "checkBox52";
            this.checkBox52.AutoSize = true;
            this.checkBox52.Location = new System.Drawing.Point(342, 312);
            this.checkBox52.Name = "checkBox52";
            this.checkBox52.Text = "checkBox52";
            // 
            // checkBox53
            // 
            this.checkBox53.Tag = "checkBox53";
            this.checkBox53.AutoSize = true;
            this.checkBox53.Location = new System.Drawing.Point(12, 342);
            this.checkBox53.Name = "checkBox53";
            this.checkBox53.Text = "checkBox53";
            // 
            // checkBox55
            // 
            this.checkBox55.Tag = "checkBox55";
            this.checkBox55.AutoSize = true;
            this.checkBox55.Location = new System.Drawing.Point(342, 342);
            this.checkBox55.Name = "checkBox55";
            this.checkBox55.Text = "checkBox55";
            // 
            // checkBox57
            // 
            this.checkBox57.Tag = "checkBox57";
            this.checkBox57.AutoSize = true;
            this.checkBox57.Location = new System.Drawing.Point(12, 252);
            this.checkBox57.Name = "checkBox57";
            this.checkBox57.Text = "checkBox57";
            this.checkBox57.CheckedChanged += new System.EventHandler(this.checkBox57_CheckedChanged);
            // 
            // checkBox58
            // 
            this.checkBox58.Tag = "checkBox58";
            this.checkBox58.AutoSize = true;
            this.checkBox58.Location = new System.Drawing.Point(342, 252);
            this.checkBox58.Name = "checkBox58";
            this.checkBox58.Text = "checkBox58";
            this.checkBox58.CheckedChanged += new System.EventHandler(this.checkBox58_CheckedChanged);
            // 
            // checkBox59
            // 
            this.checkBox59.Tag = "checkBox59";
            this.checkBox59.AutoSize = true;
            this.checkBox59.Location = new System.Drawing.Point(12, 282);
            this.checkBox59.Name = "checkBox59";
            this.checkBox59.Text = "checkBox59";
            this.checkBox59.CheckedChanged += new System.EventHandler(this.checkBox59_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.Tag = "MaintainServiceWarrantyInvAccounts";
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(342, 522);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Text = "checkBox6";
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox60
            // 
            this.checkBox60.Tag = "checkBox60";
            this.checkBox60.AutoSize = true;
            this.checkBox60.Location = new System.Drawing.Point(342, 282);
            this.checkBox60.Name = "checkBox60";
            this.checkBox60.Text = "checkBox60";
            this.checkBox60.CheckedChanged += new System.EventHandler(this.checkBox60_CheckedChanged);
            // 
            // checkBox61
            // 
            this.checkBox61.Tag = "checkBox61";
            this.checkBox61.AutoSize = true;
            this.checkBox61.Location = new System.Drawing.Point(12, 312);
            this.checkBox61.Name = "checkBox61";
            this.checkBox61.Text = "checkBox61";
            this.checkBox61.CheckedChanged += new System.EventHandler(this.checkBox61_CheckedChanged);
            // 
            // checkBox62
            // 
            this.checkBox62.Tag = "checkBox62";
            this.checkBox62.AutoSize = true;
            this.checkBox62.Location = new System.Drawing.Point(342, 312);
            this.checkBox62.Name = "checkBox62";
            this.checkBox62.Text = "checkBox62";
            this.checkBox62.CheckedChanged += new System.EventHandler(this.checkBox62_CheckedChanged);
            // 
            // checkBox63
            // 
            this.checkBox63.Tag = "checkBox63";
            this.checkBox63.AutoSize = true;
            this.checkBox63.Location = new System.Drawing.Point(12, 372);
            this.checkBox63.Name = "checkBox63";
            this.checkBox63.Text = "checkBox63";
            // 
            // checkBox7
            // 
            this.checkBox7.Tag = "MAINTAINSERVICENONWARRANTYINVACCOUNTS";
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(12, 552);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Text = "checkBox7";
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // chkAllowPrivilegeCard
            // 
            this.chkAllowPrivilegeCard.Tag = "MAIN_ALLOWPRIVILEGECARD";
            this.chkAllowPrivilegeCard.AutoSize = true;
            this.chkAllowPrivilegeCard.Location = new System.Drawing.Point(342, 162);
            this.chkAllowPrivilegeCard.Name = "chkAllowPrivilegeCard";
            this.chkAllowPrivilegeCard.Text = "Allow Privilege Card";
            this.chkAllowPrivilegeCard.CheckedChanged += new System.EventHandler(this.chkAllowPrivilegeCard_CheckedChanged);
            // 
            // chkAllowSalesCounter
            // 
            this.chkAllowSalesCounter.Tag = "AllowCounterProcessingInSales";
            this.chkAllowSalesCounter.AutoSize = true;
            this.chkAllowSalesCounter.Location = new System.Drawing.Point(12, 192);
            this.chkAllowSalesCounter.Name = "chkAllowSalesCounter";
            this.chkAllowSalesCounter.Text = "Allow Sales Counter";
            this.chkAllowSalesCounter.CheckedChanged += new System.EventHandler(this.chkAllowSalesCounter_CheckedChanged);
            // 
            // chkApplyKSAValidationRules
            // 
            this.chkApplyKSAValidationRules.Tag = "MAIN_APPLYKSAEINVOICEVALIDATIONRULES";
            this.chkApplyKSAValidationRules.AutoSize = true;
            this.chkApplyKSAValidationRules.Location = new System.Drawing.Point(12, 102);
            this.chkApplyKSAValidationRules.Name = "chkApplyKSAValidationRules";
            this.chkApplyKSAValidationRules.Text = "Apply KSAValidation Rules";
            // 
            // chkBTOUsingMSP
            // 
            this.chkBTOUsingMSP.Tag = "BTOUSINGMSP";
            this.chkBTOUsingMSP.AutoSize = true;
            this.chkBTOUsingMSP.Location = new System.Drawing.Point(342, 552);
            this.chkBTOUsingMSP.Name = "chkBTOUsingMSP";
            this.chkBTOUsingMSP.Text = "BTOUsing MSP";
            // 
            // chkBlockHoldItems
            // 
            this.chkBlockHoldItems.Tag = "BLOCKHOLDITEMS";
            this.chkBlockHoldItems.AutoSize = true;
            this.chkBlockHoldItems.Location = new System.Drawing.Point(12, 582);
            this.chkBlockHoldItems.Name = "chkBlockHoldItems";
            this.chkBlockHoldItems.Text = "Block Hold Items";
            // 
            // chkBranchRecon
            // 
            this.chkBranchRecon.Tag = "SetBranchReconciliation";
            this.chkBranchRecon.AutoSize = true;
            this.chkBranchRecon.Location = new System.Drawing.Point(342, 12);
            this.chkBranchRecon.Name = "chkBranchRecon";
            this.chkBranchRecon.Text = "Branch Recon";
            // 
            // chkBranchWiseSalesPrice
            // 
            this.chkBranchWiseSalesPrice.Tag = "USEBRANCHWISESALESPRICE";
            this.chkBranchWiseSalesPrice.AutoSize = true;
            this.chkBranchWiseSalesPrice.Location = new System.Drawing.Point(12, 42);
            this.chkBranchWiseSalesPrice.Name = "chkBranchWiseSalesPrice";
            this.chkBranchWiseSalesPrice.Text = "Branch Wise Sales Price";
            // 
            // chkCreateCreditNoteAutomatically
            // 
            this.chkCreateCreditNoteAutomatically.Tag = "MAIN_CREATENEWCREDITNOTEAUTOMATICALLY_FOR_MODIFIEDSALES_AFTERSAVE";
            this.chkCreateCreditNoteAutomatically.AutoSize = true;
            this.chkCreateCreditNoteAutomatically.Location = new System.Drawing.Point(342, 102);
            this.chkCreateCreditNoteAutomatically.Name = "chkCreateCreditNoteAutomatically";
            this.chkCreateCreditNoteAutomatically.Text = "Create Credit Note Automatically";
            // 
            // chkDummyTransation
            // 
            this.chkDummyTransation.Tag = "ENABLEDUMMYTRANSATIONONCE";
            this.chkDummyTransation.AutoSize = true;
            this.chkDummyTransation.Location = new System.Drawing.Point(342, 192);
            this.chkDummyTransation.Name = "chkDummyTransation";
            this.chkDummyTransation.Text = "Dummy Transation";
            // 
            // chkEditAutoPostedTransaction
            // 
            this.chkEditAutoPostedTransaction.Tag = "ALLOWEDITPOSTEDTRANSACTIONS";
            this.chkEditAutoPostedTransaction.AutoSize = true;
            this.chkEditAutoPostedTransaction.Location = new System.Drawing.Point(12, 222);
            this.chkEditAutoPostedTransaction.Name = "chkEditAutoPostedTransaction";
            this.chkEditAutoPostedTransaction.Text = "Edit Auto Posted Transaction";
            this.chkEditAutoPostedTransaction.CheckedChanged += new System.EventHandler(this.chkEditAutoPostedTransaction_CheckedChanged);
            // 
            // chkEnableAuthorisatonForShiftClose
            // 
            this.chkEnableAuthorisatonForShiftClose.Tag = "ENABLEAUTHORIZATIONFORSHIFTCLOSE";
            this.chkEnableAuthorisatonForShiftClose.AutoSize = true;
            this.chkEnableAuthorisatonForShiftClose.Location = new System.Drawing.Point(342, 222);
            this.chkEnableAuthorisatonForShiftClose.Name = "chkEnableAuthorisatonForShiftClose";
            this.chkEnableAuthorisatonForShiftClose.Text = "Enable Authorisaton For Shift Close";
            // 
            // chkEnableDayEnd
            // 
            this.chkEnableDayEnd.Tag = "EnableDayEnd";
            this.chkEnableDayEnd.AutoSize = true;
            this.chkEnableDayEnd.Location = new System.Drawing.Point(12, 252);
            this.chkEnableDayEnd.Name = "chkEnableDayEnd";
            this.chkEnableDayEnd.Text = "Enable Day End";
            // 
            // chkEnableEInvoiceIndia
            // 
            this.chkEnableEInvoiceIndia.Tag = "INVENTORY_ENABLEEINVOICE";
            this.chkEnableEInvoiceIndia.AutoSize = true;
            this.chkEnableEInvoiceIndia.Location = new System.Drawing.Point(342, 582);
            this.chkEnableEInvoiceIndia.Name = "chkEnableEInvoiceIndia";
            this.chkEnableEInvoiceIndia.Text = "Enable EInvoice India";
            this.chkEnableEInvoiceIndia.CheckedChanged += new System.EventHandler(this.chkEnableEInvoiceIndia_CheckedChanged);
            // 
            // chkEnableGSTvalidation
            // 
            this.chkEnableGSTvalidation.Tag = "EnableGSTValidation";
            this.chkEnableGSTvalidation.AutoSize = true;
            this.chkEnableGSTvalidation.Location = new System.Drawing.Point(342, 252);
            this.chkEnableGSTvalidation.Name = "chkEnableGSTvalidation";
            this.chkEnableGSTvalidation.Text = "Enable GSTvalidation";
            // 
            // chkEnableKarnatakaTaxReportFormat
            // 
            this.chkEnableKarnatakaTaxReportFormat.Tag = "ENABLEKARNATAKATAXREPORTFORMAT";
            this.chkEnableKarnatakaTaxReportFormat.AutoSize = true;
            this.chkEnableKarnatakaTaxReportFormat.Location = new System.Drawing.Point(12, 132);
            this.chkEnableKarnatakaTaxReportFormat.Name = "chkEnableKarnatakaTaxReportFormat";
            this.chkEnableKarnatakaTaxReportFormat.Text = "Enable Karnataka Tax Report Format";
            // 
            // chkEnableSecondDisplay
            // 
            this.chkEnableSecondDisplay.Tag = "MAIN_ENABLESECONDDISPLAY";
            this.chkEnableSecondDisplay.AutoSize = true;
            this.chkEnableSecondDisplay.Location = new System.Drawing.Point(12, 282);
            this.chkEnableSecondDisplay.Name = "chkEnableSecondDisplay";
            this.chkEnableSecondDisplay.Text = "Enable Second Display";
            // 
            // chkEnableStkAdj
            // 
            this.chkEnableStkAdj.Tag = "ENABLEADDITIONALSTOCKADJUSTMENT";
            this.chkEnableStkAdj.AutoSize = true;
            this.chkEnableStkAdj.Location = new System.Drawing.Point(342, 282);
            this.chkEnableStkAdj.Name = "chkEnableStkAdj";
            this.chkEnableStkAdj.Text = "Enable Stk Adj";
            // 
            // chkEnableTaxOnBilldiscount
            // 
            this.chkEnableTaxOnBilldiscount.Tag = "MAIN_ENABLETAXONBILLDISCOUNT";
            this.chkEnableTaxOnBilldiscount.AutoSize = true;
            this.chkEnableTaxOnBilldiscount.Location = new System.Drawing.Point(342, 132);
            this.chkEnableTaxOnBilldiscount.Name = "chkEnableTaxOnBilldiscount";
            this.chkEnableTaxOnBilldiscount.Text = "Enable Tax On Billdiscount";
            // 
            // chkEnableVansales
            // 
            this.chkEnableVansales.Tag = "MAIN_ENABLEVANSALE";
            this.chkEnableVansales.AutoSize = true;
            this.chkEnableVansales.Location = new System.Drawing.Point(12, 312);
            this.chkEnableVansales.Name = "chkEnableVansales";
            this.chkEnableVansales.Text = "Enable Vansales";
            this.chkEnableVansales.CheckedChanged += new System.EventHandler(this.chkEnableVansales_CheckedChanged);
            // 
            // chkEnableewb
            // 
            this.chkEnableewb.Tag = "INVENTORY_ENABLEEWB";
            this.chkEnableewb.AutoSize = true;
            this.chkEnableewb.Location = new System.Drawing.Point(12, 612);
            this.chkEnableewb.Name = "chkEnableewb";
            this.chkEnableewb.Text = "Enableewb";
            this.chkEnableewb.CheckedChanged += new System.EventHandler(this.chkEnableewb_CheckedChanged);
            // 
            // chkGiftOnBilling
            // 
            this.chkGiftOnBilling.Tag = "GIFTONBILLING";
            this.chkGiftOnBilling.AutoSize = true;
            this.chkGiftOnBilling.Location = new System.Drawing.Point(342, 612);
            this.chkGiftOnBilling.Name = "chkGiftOnBilling";
            this.chkGiftOnBilling.Text = "Gift On Billing";
            this.chkGiftOnBilling.CheckedChanged += new System.EventHandler(this.chkGiftOnBilling_CheckedChanged);
            // 
            // chkGroupedPrintofProductQuantity
            // 
            this.chkGroupedPrintofProductQuantity.Tag = "MAIN_ISGROUPEDPRINTOFPRODUCTQUANTITY";
            this.chkGroupedPrintofProductQuantity.AutoSize = true;
            this.chkGroupedPrintofProductQuantity.Location = new System.Drawing.Point(342, 312);
            this.chkGroupedPrintofProductQuantity.Name = "chkGroupedPrintofProductQuantity";
            this.chkGroupedPrintofProductQuantity.Text = "Grouped Printof Product Quantity";
            // 
            // chkLastGeneratedBarcode
            // 
            this.chkLastGeneratedBarcode.Tag = "chkLastGeneratedBarcode";
            this.chkLastGeneratedBarcode.AutoSize = true;
            this.chkLastGeneratedBarcode.Location = new System.Drawing.Point(342, 372);
            this.chkLastGeneratedBarcode.Name = "chkLastGeneratedBarcode";
            this.chkLastGeneratedBarcode.Text = "Last Generated Barcode";
            this.chkLastGeneratedBarcode.CheckedChanged += new System.EventHandler(this.chkLastGeneratedBarcode_CheckedChanged);
            // 
            // chkLastPurchaseRateAsPrdPurchRate
            // 
            this.chkLastPurchaseRateAsPrdPurchRate.Tag = "SETLASTPURCHASERATEASPRODUCT_PURCHASERATE";
            this.chkLastPurchaseRateAsPrdPurchRate.AutoSize = true;
            this.chkLastPurchaseRateAsPrdPurchRate.Location = new System.Drawing.Point(12, 42);
            this.chkLastPurchaseRateAsPrdPurchRate.Name = "chkLastPurchaseRateAsPrdPurchRate";
            this.chkLastPurchaseRateAsPrdPurchRate.Text = "Last Purchase Rate As Prd Purch Rate";
            this.chkLastPurchaseRateAsPrdPurchRate.CheckedChanged += new System.EventHandler(this.chkLastPurchaseRateAsPrdPurchRate_CheckedChanged);
            // 
            // chkMaintainAllBranchCommonInvt
            // 
            this.chkMaintainAllBranchCommonInvt.Tag = "INVENTORY_MAINTAINALLBRANCHWITHCOMMONINVENTORY";
            this.chkMaintainAllBranchCommonInvt.AutoSize = true;
            this.chkMaintainAllBranchCommonInvt.Location = new System.Drawing.Point(12, 642);
            this.chkMaintainAllBranchCommonInvt.Name = "chkMaintainAllBranchCommonInvt";
            this.chkMaintainAllBranchCommonInvt.Text = "Maintain All Branch Common Invt";
            // 
            // chkMaintainBillwiseAccount
            // 
            this.chkMaintainBillwiseAccount.Tag = "MaintainBillwiseAccount";
            this.chkMaintainBillwiseAccount.AutoSize = true;
            this.chkMaintainBillwiseAccount.Location = new System.Drawing.Point(342, 192);
            this.chkMaintainBillwiseAccount.Name = "chkMaintainBillwiseAccount";
            this.chkMaintainBillwiseAccount.Text = "Maintain Billwise Account";
            // 
            // chkMaintainCostCenter
            // 
            this.chkMaintainCostCenter.Tag = "MaintainCostCenterAllocations";
            this.chkMaintainCostCenter.AutoSize = true;
            this.chkMaintainCostCenter.Location = new System.Drawing.Point(12, 222);
            this.chkMaintainCostCenter.Name = "chkMaintainCostCenter";
            this.chkMaintainCostCenter.Text = "Maintain Cost Center";
            // 
            // chkMaintainKsaEinvoice
            // 
            this.chkMaintainKsaEinvoice.Tag = "MAIN_MAINTAINKSAEINVOICE";
            this.chkMaintainKsaEinvoice.AutoSize = true;
            this.chkMaintainKsaEinvoice.Location = new System.Drawing.Point(12, 162);
            this.chkMaintainKsaEinvoice.Name = "chkMaintainKsaEinvoice";
            this.chkMaintainKsaEinvoice.Text = "Maintain Ksa Einvoice";
            this.chkMaintainKsaEinvoice.CheckedChanged += new System.EventHandler(this.chkMaintainKsaEinvoice_CheckedChanged);
            // 
            // chkMaintainMasterEntry
            // 
            this.chkMaintainMasterEntry.Tag = "MAINTAINMASTERENTRY";
            this.chkMaintainMasterEntry.AutoSize = true;
            this.chkMaintainMasterEntry.Location = new System.Drawing.Point(342, 42);
            this.chkMaintainMasterEntry.Name = "chkMaintainMasterEntry";
            this.chkMaintainMasterEntry.Text = "Maintain Master Entry";
            // 
            // chkMaintainMultiLanguage
            // 
            this.chkMaintainMultiLanguage.Tag = "MAINTAINMULTILANGUAGE";
            this.chkMaintainMultiLanguage.AutoSize = true;
            this.chkMaintainMultiLanguage.Location = new System.Drawing.Point(12, 342);
            this.chkMaintainMultiLanguage.Name = "chkMaintainMultiLanguage";
            this.chkMaintainMultiLanguage.Text = "Maintain Multi Language";
            this.chkMaintainMultiLanguage.CheckedChanged += new System.EventHandler(this.chkMaintainMultiLanguage_CheckedChanged);
            // 
            // chkMaintainProduction
            // 
            this.chkMaintainProduction.Tag = "INVENTORY_MAINTAINPRODUCTON";
            this.chkMaintainProduction.AutoSize = true;
            this.chkMaintainProduction.Location = new System.Drawing.Point(342, 642);
            this.chkMaintainProduction.Name = "chkMaintainProduction";
            this.chkMaintainProduction.Text = "Maintain Production";
            // 
            // chkMaintainProjectSite
            // 
            this.chkMaintainProjectSite.Tag = "MaintainProjectSiteWiseTransactions";
            this.chkMaintainProjectSite.AutoSize = true;
            this.chkMaintainProjectSite.Location = new System.Drawing.Point(342, 222);
            this.chkMaintainProjectSite.Name = "chkMaintainProjectSite";
            this.chkMaintainProjectSite.Text = "Maintain Project Site";
            // 
            // chkMaintainSeperatePrefixforcashsales
            // 
            this.chkMaintainSeperatePrefixforcashsales.Tag = "MAINTAINSEPERATEPREFIXFORCASHSALES";
            this.chkMaintainSeperatePrefixforcashsales.AutoSize = true;
            this.chkMaintainSeperatePrefixforcashsales.Location = new System.Drawing.Point(342, 342);
            this.chkMaintainSeperatePrefixforcashsales.Name = "chkMaintainSeperatePrefixforcashsales";
            this.chkMaintainSeperatePrefixforcashsales.Text = "Maintain Seperate Prefixforcashsales";
            // 
            // chkMaintainSynchronization
            // 
            this.chkMaintainSynchronization.Tag = "MAINTAINSYNCHRONIZATION";
            this.chkMaintainSynchronization.AutoSize = true;
            this.chkMaintainSynchronization.Location = new System.Drawing.Point(12, 402);
            this.chkMaintainSynchronization.Name = "chkMaintainSynchronization";
            this.chkMaintainSynchronization.Text = "Maintain Synchronization";
            this.chkMaintainSynchronization.CheckedChanged += new System.EventHandler(this.chkMaintainSynchronization_CheckedChanged);
            // 
            // chkMaintainTaxes
            // 
            this.chkMaintainTaxes.Tag = "MAIN_MAINTAINTAXES";
            this.chkMaintainTaxes.AutoSize = true;
            this.chkMaintainTaxes.Location = new System.Drawing.Point(12, 372);
            this.chkMaintainTaxes.Name = "chkMaintainTaxes";
            this.chkMaintainTaxes.Text = "Maintain Taxes";
            this.chkMaintainTaxes.CheckedChanged += new System.EventHandler(this.chkMaintainTaxes_CheckedChanged);
            // 
            // chkMaintainWarehouse
            // 
            this.chkMaintainWarehouse.Tag = "INVENTORY_MAINTAINWAREHOUSE";
            this.chkMaintainWarehouse.AutoSize = true;
            this.chkMaintainWarehouse.Location = new System.Drawing.Point(12, 672);
            this.chkMaintainWarehouse.Name = "chkMaintainWarehouse";
            this.chkMaintainWarehouse.Text = "Maintain Warehouse";
            this.chkMaintainWarehouse.CheckedChanged += new System.EventHandler(this.chkMaintainWarehouse_CheckedChanged);
            // 
            // chkMargin
            // 
            this.chkMargin.Tag = "INVENTORY_SETMAGININGSALES";
            this.chkMargin.AutoSize = true;
            this.chkMargin.Location = new System.Drawing.Point(342, 42);
            this.chkMargin.Name = "chkMargin";
            this.chkMargin.Text = "Margin";
            // 
            // chkOrderMangent
            // 
            this.chkOrderMangent.Tag = "GLOBAL_ENABLEORDERMANGMENT";
            this.chkOrderMangent.AutoSize = true;
            this.chkOrderMangent.Location = new System.Drawing.Point(342, 372);
            this.chkOrderMangent.Name = "chkOrderMangent";
            this.chkOrderMangent.Text = "Order Mangent";
            // 
            // chkPoroductImport
            // 
            this.chkPoroductImport.Tag = "MAIN_ENABLEPRODUCTIMPORT";
            this.chkPoroductImport.AutoSize = true;
            this.chkPoroductImport.Location = new System.Drawing.Point(12, 402);
            this.chkPoroductImport.Name = "chkPoroductImport";
            this.chkPoroductImport.Text = "Poroduct Import";
            // 
            // chkPostdatedTransactions
            // 
            this.chkPostdatedTransactions.Tag = "ALLOWPOSTDATED_TRANSACTIONS";
            this.chkPostdatedTransactions.AutoSize = true;
            this.chkPostdatedTransactions.Location = new System.Drawing.Point(342, 402);
            this.chkPostdatedTransactions.Name = "chkPostdatedTransactions";
            this.chkPostdatedTransactions.Text = "Postdated Transactions";
            this.chkPostdatedTransactions.CheckedChanged += new System.EventHandler(this.chkPostdatedTransactions_CheckedChanged);
            // 
            // chkPredatedTransactions
            // 
            this.chkPredatedTransactions.Tag = "ALLOWPREDATED_TRANSACTIONS";
            this.chkPredatedTransactions.AutoSize = true;
            this.chkPredatedTransactions.Location = new System.Drawing.Point(12, 432);
            this.chkPredatedTransactions.Name = "chkPredatedTransactions";
            this.chkPredatedTransactions.Text = "Predated Transactions";
            this.chkPredatedTransactions.CheckedChanged += new System.EventHandler(this.chkPredatedTransactions_CheckedChanged);
            // 
            // chkProEditMod
            // 
            this.chkProEditMod.Tag = "INVENTORY_PRODUCT_EDIT_MODE_VALIDATION";
            this.chkProEditMod.AutoSize = true;
            this.chkProEditMod.Location = new System.Drawing.Point(12, 72);
            this.chkProEditMod.Name = "chkProEditMod";
            this.chkProEditMod.Text = "Pro Edit Mod";
            // 
            // chkRefreshServerstockAftersync
            // 
            this.chkRefreshServerstockAftersync.Tag = "REFRESHSERVERSTOCKAFTERSYNC";
            this.chkRefreshServerstockAftersync.AutoSize = true;
            this.chkRefreshServerstockAftersync.Location = new System.Drawing.Point(342, 402);
            this.chkRefreshServerstockAftersync.Name = "chkRefreshServerstockAftersync";
            this.chkRefreshServerstockAftersync.Text = "Refresh Serverstock Aftersync";
            // 
            // chkRefreshStockAftersync
            // 
            this.chkRefreshStockAftersync.Tag = "REFRESHSTOCKAFTERSYNC";
            this.chkRefreshStockAftersync.AutoSize = true;
            this.chkRefreshStockAftersync.Location = new System.Drawing.Point(12, 432);
            this.chkRefreshStockAftersync.Name = "chkRefreshStockAftersync";
            this.chkRefreshStockAftersync.Text = "Refresh Stock Aftersync";
            // 
            // chkSalesRouteArea
            // 
            this.chkSalesRouteArea.Tag = "INVENTORY_SHOWSALESROUTEANDAREA";
            this.chkSalesRouteArea.AutoSize = true;
            this.chkSalesRouteArea.Location = new System.Drawing.Point(342, 672);
            this.chkSalesRouteArea.Name = "chkSalesRouteArea";
            this.chkSalesRouteArea.Text = "Sales Route Area";
            this.chkSalesRouteArea.CheckedChanged += new System.EventHandler(this.chkSalesRouteArea_CheckedChanged);
            // 
            // chkSalesRouteCreditLimit
            // 
            this.chkSalesRouteCreditLimit.Tag = "MAINTAINSALESROUTECREDITLIMIT";
            this.chkSalesRouteCreditLimit.AutoSize = true;
            this.chkSalesRouteCreditLimit.Location = new System.Drawing.Point(12, 702);
            this.chkSalesRouteCreditLimit.Name = "chkSalesRouteCreditLimit";
            this.chkSalesRouteCreditLimit.Text = "Sales Route Credit Limit";
            // 
            // chkSendSMS
            // 
            this.chkSendSMS.Tag = "INVENTORY_SENDSMS_TO_SALESINVOICE";
            this.chkSendSMS.AutoSize = true;
            this.chkSendSMS.Location = new System.Drawing.Point(342, 702);
            this.chkSendSMS.Name = "chkSendSMS";
            this.chkSendSMS.Text = "Send SMS";
            this.chkSendSMS.CheckedChanged += new System.EventHandler(this.chkSendSMS_CheckedChanged);
            // 
            // chkSetAuthStocktransfer
            // 
            this.chkSetAuthStocktransfer.Tag = "SETAUTHORIZATION_STOCKTRANSFER";
            this.chkSetAuthStocktransfer.AutoSize = true;
            this.chkSetAuthStocktransfer.Location = new System.Drawing.Point(12, 732);
            this.chkSetAuthStocktransfer.Name = "chkSetAuthStocktransfer";
            this.chkSetAuthStocktransfer.Text = "Set Auth Stocktransfer";
            // 
            // chkShowVATForms
            // 
            this.chkShowVATForms.Tag = "chkShowVATForms";
            this.chkShowVATForms.AutoSize = true;
            this.chkShowVATForms.Location = new System.Drawing.Point(342, 432);
            this.chkShowVATForms.Name = "chkShowVATForms";
            this.chkShowVATForms.Text = "Show VATForms";
            // 
            // chkUpdateCostAsProductPurchasePrice
            // 
            this.chkUpdateCostAsProductPurchasePrice.Tag = "INVENTORY_SETPRODUCTCOSTASPURCHASEPRICE";
            this.chkUpdateCostAsProductPurchasePrice.AutoSize = true;
            this.chkUpdateCostAsProductPurchasePrice.Location = new System.Drawing.Point(342, 72);
            this.chkUpdateCostAsProductPurchasePrice.Name = "chkUpdateCostAsProductPurchasePrice";
            this.chkUpdateCostAsProductPurchasePrice.Text = "Update Cost As Product Purchase Price";
            // 
            // chkUseProductImages
            // 
            this.chkUseProductImages.Tag = "INVENTORY_USEPRODUCTIMAGES";
            this.chkUseProductImages.AutoSize = true;
            this.chkUseProductImages.Location = new System.Drawing.Point(12, 102);
            this.chkUseProductImages.Name = "chkUseProductImages";
            this.chkUseProductImages.Text = "Use Product Images";
            this.chkUseProductImages.CheckedChanged += new System.EventHandler(this.chkUseProductImages_CheckedChanged);
            // 
            // chkUserWiseCounter
            // 
            this.chkUserWiseCounter.Tag = "ALLOWCOUNTERPROCESSINGINUSERWISE";
            this.chkUserWiseCounter.AutoSize = true;
            this.chkUserWiseCounter.Location = new System.Drawing.Point(342, 432);
            this.chkUserWiseCounter.Name = "chkUserWiseCounter";
            this.chkUserWiseCounter.Text = "User Wise Counter";
            // 
            // chkVoid
            // 
            this.chkVoid.Tag = "SETAUTHORIZATION_IN_VOID";
            this.chkVoid.AutoSize = true;
            this.chkVoid.Location = new System.Drawing.Point(12, 462);
            this.chkVoid.Name = "chkVoid";
            this.chkVoid.Text = "Void";
            // 
            // chkenable24hours
            // 
            this.chkenable24hours.Tag = "Allow24Hours";
            this.chkenable24hours.AutoSize = true;
            this.chkenable24hours.Location = new System.Drawing.Point(342, 462);
            this.chkenable24hours.Name = "chkenable24hours";
            this.chkenable24hours.Text = "enable24hours";
            // 
            // chkenableCPEandCRE
            // 
            this.chkenableCPEandCRE.Tag = "EnableCPEandCRE";
            this.chkenableCPEandCRE.AutoSize = true;
            this.chkenableCPEandCRE.Location = new System.Drawing.Point(12, 492);
            this.chkenableCPEandCRE.Name = "chkenableCPEandCRE";
            this.chkenableCPEandCRE.Text = "enable CPEand CRE";
            // 
            // chkminshiftdue
            // 
            this.chkminshiftdue.Tag = "AllowMinimumShiftDuration";
            this.chkminshiftdue.AutoSize = true;
            this.chkminshiftdue.Location = new System.Drawing.Point(342, 492);
            this.chkminshiftdue.Name = "chkminshiftdue";
            this.chkminshiftdue.Text = "minshiftdue";
            this.chkminshiftdue.CheckedChanged += new System.EventHandler(this.chkminshiftdue_CheckedChanged);
            // 
            // chkprintGate
            // 
            this.chkprintGate.Tag = "PrintGatePassInGRN";
            this.chkprintGate.AutoSize = true;
            this.chkprintGate.Location = new System.Drawing.Point(12, 42);
            this.chkprintGate.Name = "chkprintGate";
            this.chkprintGate.Text = "print Gate";
            // 
            // ckbLoadListedProductPrices
            // 
            this.ckbLoadListedProductPrices.Tag = "LOADLISTEDPRODUCTPRICES";
            this.ckbLoadListedProductPrices.AutoSize = true;
            this.ckbLoadListedProductPrices.Location = new System.Drawing.Point(342, 102);
            this.ckbLoadListedProductPrices.Name = "ckbLoadListedProductPrices";
            this.ckbLoadListedProductPrices.Text = "Load Listed Product Prices";
            // 
            // ckbMaintainSchemes
            // 
            this.ckbMaintainSchemes.Tag = "INVENTORY_MAINTAINSCHEMES";
            this.ckbMaintainSchemes.AutoSize = true;
            this.ckbMaintainSchemes.Location = new System.Drawing.Point(342, 732);
            this.ckbMaintainSchemes.Name = "ckbMaintainSchemes";
            this.ckbMaintainSchemes.Text = "Maintain Schemes";
            // 
            // ckbShowPartyBalanceInSales
            // 
            this.ckbShowPartyBalanceInSales.Tag = "SHOWPARTYBALANCEINSALES";
            this.ckbShowPartyBalanceInSales.AutoSize = true;
            this.ckbShowPartyBalanceInSales.Location = new System.Drawing.Point(12, 762);
            this.ckbShowPartyBalanceInSales.Name = "ckbShowPartyBalanceInSales";
            this.ckbShowPartyBalanceInSales.Text = "Show Party Balance In Sales";
            // 
            // comboBox1
            // 
            this.comboBox1.ControlValue = "";
            this.comboBox1.Tag = "comboBox1";
            this.comboBox1.Location = new System.Drawing.Point(12, 462);
            this.comboBox1.Size = new System.Drawing.Size(300, 24);
            this.comboBox1.Name = "comboBox1";
            // 
            // comboBox10
            // 
            this.comboBox10.ControlValue = "";
            this.comboBox10.Tag = "comboBox10";
            this.comboBox10.Location = new System.Drawing.Point(342, 462);
            this.comboBox10.Size = new System.Drawing.Size(300, 24);
            this.comboBox10.Name = "comboBox10";
            // 
            // comboBox11
            // 
            this.comboBox11.ControlValue = "";
            this.comboBox11.Tag = "comboBox11";
            this.comboBox11.Location = new System.Drawing.Point(12, 492);
            this.comboBox11.Size = new System.Drawing.Size(300, 24);
            this.comboBox11.Name = "comboBox11";
            // 
            // comboBox2
            // 
            this.comboBox2.ControlValue = "";
            this.comboBox2.Tag = "comboBox2";
            this.comboBox2.Location = new System.Drawing.Point(342, 492);
            this.comboBox2.Size = new System.Drawing.Size(300, 24);
            this.comboBox2.Name = "comboBox2";
            // 
            // comboBox7
            // 
            this.comboBox7.ControlValue = "";
            this.comboBox7.Tag = "comboBox7";
            this.comboBox7.Location = new System.Drawing.Point(12, 522);
            this.comboBox7.Size = new System.Drawing.Size(300, 24);
            this.comboBox7.Name = "comboBox7";
            // 
            // comboBox8
            // 
            this.comboBox8.ControlValue = "";
            this.comboBox8.Tag = "comboBox8";
            this.comboBox8.Location = new System.Drawing.Point(342, 522);
            this.comboBox8.Size = new System.Drawing.Size(300, 24);
            this.comboBox8.Name = "comboBox8";
            // 
            // comboBox9
            // 
            this.comboBox9.ControlValue = "";
            this.comboBox9.Tag = "comboBox9";
            this.comboBox9.Location = new System.Drawing.Point(12, 552);
            this.comboBox9.Size = new System.Drawing.Size(300, 24);
            this.comboBox9.Name = "comboBox9";
            // 
            // dgvSearch
            // 
            this.dgvSearch.Location = new System.Drawing.Point(12, 52);
            this.dgvSearch.Size = new System.Drawing.Size(630, 400);
            this.dgvSearch.Name = "dgvSearch";
            // 
            // dgvSyncSysCode
            // 
            this.dgvSyncSysCode.Location = new System.Drawing.Point(12, 72);
            this.dgvSyncSysCode.Size = new System.Drawing.Size(630, 120);
            this.dgvSyncSysCode.Name = "dgvSyncSysCode";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(12, 582);
            this.label115.Name = "label115";
            this.label115.Text = "label115";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(342, 582);
            this.label116.Name = "label116";
            this.label116.Text = "label116";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 612);
            this.label14.Name = "label14";
            this.label14.Text = "label14";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(342, 612);
            this.label75.Name = "label75";
            this.label75.Text = "label75";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(12, 642);
            this.label78.Name = "label78";
            this.label78.Text = "label78";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(342, 642);
            this.label79.Name = "label79";
            this.label79.Text = "label79";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(12, 672);
            this.label82.Name = "label82";
            this.label82.Text = "label82";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(342, 672);
            this.label85.Name = "label85";
            this.label85.Text = "label85";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(12, 702);
            this.label86.Name = "label86";
            this.label86.Text = "label86";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(342, 702);
            this.label89.Name = "label89";
            this.label89.Text = "label89";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 732);
            this.label9.Name = "label9";
            this.label9.Text = "label9";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(342, 732);
            this.label99.Name = "label99";
            this.label99.Text = "label99";
            // 
            // lblClientPPOSBranchID
            // 
            this.lblClientPPOSBranchID.AutoSize = true;
            this.lblClientPPOSBranchID.Location = new System.Drawing.Point(342, 616);
            this.lblClientPPOSBranchID.Name = "lblClientPPOSBranchID";
            this.lblClientPPOSBranchID.Text = "Client PPOSBranch ID";
            this.lblClientPPOSBranchID.Click += new System.EventHandler(this.lblClientPPOSBranchID_Click);
            // 
            // lblEInvoiceProvider
            // 
            this.lblEInvoiceProvider.AutoSize = true;
            this.lblEInvoiceProvider.Location = new System.Drawing.Point(12, 196);
            this.lblEInvoiceProvider.Name = "lblEInvoiceProvider";
            this.lblEInvoiceProvider.Text = "EInvoice Provider";
            // 
            // lblEInvoiceSyncSystemcode
            // 
            this.lblEInvoiceSyncSystemcode.AutoSize = true;
            this.lblEInvoiceSyncSystemcode.Location = new System.Drawing.Point(12, 196);
            this.lblEInvoiceSyncSystemcode.Name = "lblEInvoiceSyncSystemcode";
            this.lblEInvoiceSyncSystemcode.Text = "EInvoice Sync Systemcode";
            this.lblEInvoiceSyncSystemcode.Click += new System.EventHandler(this.lblEInvoiceSyncSystemcode_Click);
            // 
            // lblPPOSEmail
            // 
            this.lblPPOSEmail.AutoSize = true;
            this.lblPPOSEmail.Location = new System.Drawing.Point(12, 676);
            this.lblPPOSEmail.Name = "lblPPOSEmail";
            this.lblPPOSEmail.Text = "PPOSEmail";
            // 
            // lblPPOSProductSerial
            // 
            this.lblPPOSProductSerial.AutoSize = true;
            this.lblPPOSProductSerial.Location = new System.Drawing.Point(342, 676);
            this.lblPPOSProductSerial.Name = "lblPPOSProductSerial";
            this.lblPPOSProductSerial.Text = "PPOSProduct Serial";
            // 
            // lblPerc
            // 
            this.lblPerc.AutoSize = true;
            this.lblPerc.Location = new System.Drawing.Point(342, 552);
            this.lblPerc.Name = "lblPerc";
            this.lblPerc.Text = "Perc";
            // 
            // lblProcessing
            // 
            this.lblProcessing.AutoSize = true;
            this.lblProcessing.Location = new System.Drawing.Point(342, 12);
            this.lblProcessing.Name = "lblProcessing";
            // 
            // lblSharedFolder
            // 
            this.lblSharedFolder.AutoSize = true;
            this.lblSharedFolder.Location = new System.Drawing.Point(342, 766);
            this.lblSharedFolder.Name = "lblSharedFolder";
            this.lblSharedFolder.Text = "Shared Folder";
            // 
            // lblTimeElapsed
            // 
            this.lblTimeElapsed.AutoSize = true;
            this.lblTimeElapsed.Location = new System.Drawing.Point(12, 552);
            this.lblTimeElapsed.Name = "lblTimeElapsed";
            // 
            // lbldays11
            // 
            this.lbldays11.AutoSize = true;
            this.lbldays11.Location = new System.Drawing.Point(342, 582);
            this.lbldays11.Name = "lbldays11";
            this.lbldays11.Text = "days11";
            // 
            // textBox1
            // 
            this.textBox1.Tag = "textBox1";
            this.textBox1.Location = new System.Drawing.Point(12, 762);
            this.textBox1.Size = new System.Drawing.Size(300, 24);
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            this.textBox2.Tag = "textBox2";
            this.textBox2.Location = new System.Drawing.Point(342, 762);
            this.textBox2.Size = new System.Drawing.Size(300, 24);
            this.textBox2.Name = "textBox2";
            // 
            // textBox3
            // 
            this.textBox3.Tag = "textBox3";
            this.textBox3.Location = new System.Drawing.Point(12, 792);
            this.textBox3.Size = new System.Drawing.Size(300, 24);
            this.textBox3.Name = "textBox3";
            // 
            // tvSettings
            // 
            this.tvSettings.HideSelection = false;
            this.tvSettings.Location = new System.Drawing.Point(12, 12);
            this.tvSettings.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { treeNode0, treeNode1, treeNode2, treeNode3 });
            this.tvSettings.Size = new System.Drawing.Size(210, 520);
            this.tvSettings.Name = "tvSettings";
            this.tvSettings.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSettings_AfterSelect);
            // 
            // txtAutoUpdateReleaseUpTo
            // 
            this.txtAutoUpdateReleaseUpTo.Tag = "AutoUpdateReleaseUpTo";
            this.txtAutoUpdateReleaseUpTo.Location = new System.Drawing.Point(162, 612);
            this.txtAutoUpdateReleaseUpTo.Size = new System.Drawing.Size(170, 24);
            this.txtAutoUpdateReleaseUpTo.Name = "txtAutoUpdateReleaseUpTo";
            // 
            // lblAutoUpdateReleaseUpTo
            // 
            this.lblAutoUpdateReleaseUpTo.Location = new System.Drawing.Point(12, 616);
            this.lblAutoUpdateReleaseUpTo.Size = new System.Drawing.Size(145, 28);
            this.lblAutoUpdateReleaseUpTo.Name = "lblAutoUpdateReleaseUpTo";
            this.lblAutoUpdateReleaseUpTo.Text = "Auto Update Release Up To";
            // 
            // txtBackUpDuration
            // 
            this.txtBackUpDuration.Tag = "BackupNumberOfDays";
            this.txtBackUpDuration.Location = new System.Drawing.Point(162, 42);
            this.txtBackUpDuration.Size = new System.Drawing.Size(170, 24);
            this.txtBackUpDuration.Name = "txtBackUpDuration";
            // 
            // lblBackUpDuration
            // 
            this.lblBackUpDuration.Location = new System.Drawing.Point(12, 46);
            this.lblBackUpDuration.Size = new System.Drawing.Size(145, 28);
            this.lblBackUpDuration.Name = "lblBackUpDuration";
            this.lblBackUpDuration.Text = "Back Up Duration";
            // 
            // txtBackUpPath
            // 
            this.txtBackUpPath.Tag = "FoldertoSaveBackup";
            this.txtBackUpPath.Location = new System.Drawing.Point(492, 42);
            this.txtBackUpPath.Size = new System.Drawing.Size(170, 24);
            this.txtBackUpPath.Name = "txtBackUpPath";
            // 
            // lblBackUpPath
            // 
            this.lblBackUpPath.Location = new System.Drawing.Point(342, 46);
            this.lblBackUpPath.Size = new System.Drawing.Size(145, 28);
            this.lblBackUpPath.Name = "lblBackUpPath";
            this.lblBackUpPath.Text = "Back Up Path";
            // 
            // txtClientPPOSBranchID
            // 
            this.txtClientPPOSBranchID.Tag = "CLIENTPPOSBRANCHID";
            this.txtClientPPOSBranchID.Location = new System.Drawing.Point(492, 612);
            this.txtClientPPOSBranchID.Size = new System.Drawing.Size(170, 24);
            this.txtClientPPOSBranchID.Name = "txtClientPPOSBranchID";
            // 
            // txtDecimalPassword
            // 
            this.txtDecimalPassword.Tag = "txtDecimalPassword";
            this.txtDecimalPassword.Location = new System.Drawing.Point(492, 792);
            this.txtDecimalPassword.Size = new System.Drawing.Size(170, 24);
            this.txtDecimalPassword.Name = "txtDecimalPassword";
            // 
            // lblDecimalPassword
            // 
            this.lblDecimalPassword.Location = new System.Drawing.Point(342, 796);
            this.lblDecimalPassword.Size = new System.Drawing.Size(145, 28);
            this.lblDecimalPassword.Name = "lblDecimalPassword";
            this.lblDecimalPassword.Text = "Decimal Password";
            // 
            // txtEInOwnerID
            // 
            this.txtEInOwnerID.Tag = "INVENTORY_EINVOICEOWNERID";
            this.txtEInOwnerID.Location = new System.Drawing.Point(162, 792);
            this.txtEInOwnerID.Size = new System.Drawing.Size(170, 24);
            this.txtEInOwnerID.Name = "txtEInOwnerID";
            // 
            // lblEInOwnerID
            // 
            this.lblEInOwnerID.Location = new System.Drawing.Point(12, 796);
            this.lblEInOwnerID.Size = new System.Drawing.Size(145, 28);
            this.lblEInOwnerID.Name = "lblEInOwnerID";
            this.lblEInOwnerID.Text = "EIn Owner ID";
            // 
            // txtEInvoiceAuthToken
            // 
            this.txtEInvoiceAuthToken.Tag = "INVENTORY_EINVOICEAUTHTOKEN";
            this.txtEInvoiceAuthToken.Location = new System.Drawing.Point(492, 792);
            this.txtEInvoiceAuthToken.Size = new System.Drawing.Size(170, 24);
            this.txtEInvoiceAuthToken.Name = "txtEInvoiceAuthToken";
            // 
            // lblEInvoiceAuthToken
            // 
            this.lblEInvoiceAuthToken.Location = new System.Drawing.Point(342, 796);
            this.lblEInvoiceAuthToken.Size = new System.Drawing.Size(145, 28);
            this.lblEInvoiceAuthToken.Name = "lblEInvoiceAuthToken";
            this.lblEInvoiceAuthToken.Text = "EInvoice Auth Token";
            // 
            // txtEInvoiceSyncSystemCode
            // 
            this.txtEInvoiceSyncSystemCode.Tag = "MAIN_KSA_SPAN_EINVOICE_SYNC_SYSTEMCODE";
            this.txtEInvoiceSyncSystemCode.Location = new System.Drawing.Point(162, 192);
            this.txtEInvoiceSyncSystemCode.Size = new System.Drawing.Size(170, 24);
            this.txtEInvoiceSyncSystemCode.Name = "txtEInvoiceSyncSystemCode";
            // 
            // txtEmailForOTP
            // 
            this.txtEmailForOTP.Tag = "MAIN_OTPEMAIL";
            this.txtEmailForOTP.Location = new System.Drawing.Point(162, 642);
            this.txtEmailForOTP.Size = new System.Drawing.Size(170, 24);
            this.txtEmailForOTP.Name = "txtEmailForOTP";
            // 
            // lblEmailForOTP
            // 
            this.lblEmailForOTP.Location = new System.Drawing.Point(12, 646);
            this.lblEmailForOTP.Size = new System.Drawing.Size(145, 28);
            this.lblEmailForOTP.Name = "lblEmailForOTP";
            this.lblEmailForOTP.Text = "Email For OTP";
            // 
            // txtGiftSharedPath
            // 
            this.txtGiftSharedPath.Tag = "INVENTORY_SHAREDGIFTPATH";
            this.txtGiftSharedPath.Location = new System.Drawing.Point(162, 822);
            this.txtGiftSharedPath.Size = new System.Drawing.Size(170, 24);
            this.txtGiftSharedPath.Name = "txtGiftSharedPath";
            // 
            // lblGiftSharedPath
            // 
            this.lblGiftSharedPath.Location = new System.Drawing.Point(12, 826);
            this.lblGiftSharedPath.Size = new System.Drawing.Size(145, 28);
            this.lblGiftSharedPath.Name = "lblGiftSharedPath";
            this.lblGiftSharedPath.Text = "Gift Shared Path";
            // 
            // txtInterval
            // 
            this.txtInterval.Tag = "INVENTORY_SYNCINTERVALS";
            this.txtInterval.Location = new System.Drawing.Point(162, 822);
            this.txtInterval.Size = new System.Drawing.Size(170, 24);
            this.txtInterval.Name = "txtInterval";
            // 
            // lblInterval
            // 
            this.lblInterval.Location = new System.Drawing.Point(12, 826);
            this.lblInterval.Size = new System.Drawing.Size(145, 28);
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Text = "Interval";
            // 
            // txtLastgeneratedBarcode
            // 
            this.txtLastgeneratedBarcode.Tag = "INVENTORY_LASTSYSTEMGENERATEDBARCODE";
            this.txtLastgeneratedBarcode.Location = new System.Drawing.Point(162, 132);
            this.txtLastgeneratedBarcode.Size = new System.Drawing.Size(170, 24);
            this.txtLastgeneratedBarcode.Name = "txtLastgeneratedBarcode";
            // 
            // lblLastgeneratedBarcode
            // 
            this.lblLastgeneratedBarcode.Location = new System.Drawing.Point(12, 136);
            this.lblLastgeneratedBarcode.Size = new System.Drawing.Size(145, 28);
            this.lblLastgeneratedBarcode.Name = "lblLastgeneratedBarcode";
            this.lblLastgeneratedBarcode.Text = "Lastgenerated Barcode";
            // 
            // txtOTP
            // 
            this.txtOTP.Tag = "txtOTP";
            this.txtOTP.Location = new System.Drawing.Point(492, 642);
            this.txtOTP.Size = new System.Drawing.Size(170, 24);
            this.txtOTP.Name = "txtOTP";
            // 
            // lblOTP
            // 
            this.lblOTP.Location = new System.Drawing.Point(342, 646);
            this.lblOTP.Size = new System.Drawing.Size(145, 28);
            this.lblOTP.Name = "lblOTP";
            this.lblOTP.Text = "OTP";
            // 
            // txtPPOSEmail
            // 
            this.txtPPOSEmail.Tag = "MAIN_PPOSEMAIL";
            this.txtPPOSEmail.Location = new System.Drawing.Point(162, 672);
            this.txtPPOSEmail.Size = new System.Drawing.Size(170, 24);
            this.txtPPOSEmail.Name = "txtPPOSEmail";
            // 
            // txtPPOSProductSerial
            // 
            this.txtPPOSProductSerial.Tag = "MAIN_VANSALEPRODUCTSERIAL";
            this.txtPPOSProductSerial.Location = new System.Drawing.Point(492, 672);
            this.txtPPOSProductSerial.Size = new System.Drawing.Size(170, 24);
            this.txtPPOSProductSerial.Name = "txtPPOSProductSerial";
            // 
            // txtPluPath
            // 
            this.txtPluPath.Tag = "MAIN_PLUPATH";
            this.txtPluPath.Location = new System.Drawing.Point(162, 702);
            this.txtPluPath.Size = new System.Drawing.Size(170, 24);
            this.txtPluPath.Name = "txtPluPath";
            // 
            // lblPluPath
            // 
            this.lblPluPath.Location = new System.Drawing.Point(12, 706);
            this.lblPluPath.Size = new System.Drawing.Size(145, 28);
            this.lblPluPath.Name = "lblPluPath";
            this.lblPluPath.Text = "Plu Path";
            // 
            // txtPostdays
            // 
            this.txtPostdays.Tag = "MAIN_NUMBEROFPOSTDATEDTRANS";
            this.txtPostdays.Location = new System.Drawing.Point(492, 702);
            this.txtPostdays.Size = new System.Drawing.Size(170, 24);
            this.txtPostdays.Name = "txtPostdays";
            // 
            // lblPostdays
            // 
            this.lblPostdays.Location = new System.Drawing.Point(342, 706);
            this.lblPostdays.Size = new System.Drawing.Size(145, 28);
            this.lblPostdays.Name = "lblPostdays";
            this.lblPostdays.Text = "Postdays";
            // 
            // txtPredays
            // 
            this.txtPredays.Tag = "MAIN_NUMBEROFPREDATEDTRANS";
            this.txtPredays.Location = new System.Drawing.Point(162, 732);
            this.txtPredays.Size = new System.Drawing.Size(170, 24);
            this.txtPredays.Name = "txtPredays";
            // 
            // lblPredays
            // 
            this.lblPredays.Location = new System.Drawing.Point(12, 736);
            this.lblPredays.Size = new System.Drawing.Size(145, 28);
            this.lblPredays.Name = "lblPredays";
            this.lblPredays.Text = "Predays";
            // 
            // txtPriceCode
            // 
            this.txtPriceCode.Tag = "INVENTORY_DEFAULTPRICECODE";
            this.txtPriceCode.Location = new System.Drawing.Point(492, 132);
            this.txtPriceCode.Size = new System.Drawing.Size(170, 24);
            this.txtPriceCode.Name = "txtPriceCode";
            // 
            // lblPriceCode
            // 
            this.lblPriceCode.Location = new System.Drawing.Point(342, 136);
            this.lblPriceCode.Size = new System.Drawing.Size(145, 28);
            this.lblPriceCode.Name = "lblPriceCode";
            this.lblPriceCode.Text = "Price Code";
            // 
            // txtPrivilageCard
            // 
            this.txtPrivilageCard.Tag = "MAIN_PRIVILEGECARDPERCENTAGE";
            this.txtPrivilageCard.Location = new System.Drawing.Point(492, 732);
            this.txtPrivilageCard.Size = new System.Drawing.Size(170, 24);
            this.txtPrivilageCard.Name = "txtPrivilageCard";
            // 
            // lblPrivilageCard
            // 
            this.lblPrivilageCard.Location = new System.Drawing.Point(342, 736);
            this.lblPrivilageCard.Size = new System.Drawing.Size(145, 28);
            this.lblPrivilageCard.Name = "lblPrivilageCard";
            this.lblPrivilageCard.Text = "Privilage Card";
            // 
            // txtProductImagePath
            // 
            this.txtProductImagePath.Tag = "INVENTORY_PRODUCTIMAGEPATH";
            this.txtProductImagePath.Location = new System.Drawing.Point(162, 162);
            this.txtProductImagePath.Size = new System.Drawing.Size(170, 24);
            this.txtProductImagePath.Name = "txtProductImagePath";
            // 
            // lblProductImagePath
            // 
            this.lblProductImagePath.Location = new System.Drawing.Point(12, 166);
            this.lblProductImagePath.Size = new System.Drawing.Size(145, 28);
            this.lblProductImagePath.Name = "lblProductImagePath";
            this.lblProductImagePath.Text = "Product Image Path";
            // 
            // txtReportRowLimit
            // 
            this.txtReportRowLimit.Tag = "MAIN_REPORTROWLIMIT";
            this.txtReportRowLimit.Location = new System.Drawing.Point(162, 762);
            this.txtReportRowLimit.Size = new System.Drawing.Size(170, 24);
            this.txtReportRowLimit.Name = "txtReportRowLimit";
            // 
            // lblReportRowLimit
            // 
            this.lblReportRowLimit.Location = new System.Drawing.Point(12, 766);
            this.lblReportRowLimit.Size = new System.Drawing.Size(145, 28);
            this.lblReportRowLimit.Name = "lblReportRowLimit";
            this.lblReportRowLimit.Text = "Report Row Limit";
            // 
            // txtSMSURL
            // 
            this.txtSMSURL.Tag = "INVENTORY_SMSURL";
            this.txtSMSURL.Location = new System.Drawing.Point(492, 822);
            this.txtSMSURL.Size = new System.Drawing.Size(170, 24);
            this.txtSMSURL.Name = "txtSMSURL";
            // 
            // lblSMSURL
            // 
            this.lblSMSURL.Location = new System.Drawing.Point(342, 826);
            this.lblSMSURL.Size = new System.Drawing.Size(145, 28);
            this.lblSMSURL.Name = "lblSMSURL";
            this.lblSMSURL.Text = "SMSURL";
            // 
            // txtSalesmanIncentive
            // 
            this.txtSalesmanIncentive.Tag = "ACCOUNTS_SALESMANINCENTIVEPERCENTAGE";
            this.txtSalesmanIncentive.Location = new System.Drawing.Point(162, 252);
            this.txtSalesmanIncentive.Size = new System.Drawing.Size(170, 24);
            this.txtSalesmanIncentive.Name = "txtSalesmanIncentive";
            // 
            // lblSalesmanIncentive
            // 
            this.lblSalesmanIncentive.Location = new System.Drawing.Point(12, 256);
            this.lblSalesmanIncentive.Size = new System.Drawing.Size(145, 28);
            this.lblSalesmanIncentive.Name = "lblSalesmanIncentive";
            this.lblSalesmanIncentive.Text = "Salesman Incentive";
            // 
            // txtSearch
            // 
            this.txtSearch.Tag = "txtSearch";
            this.txtSearch.Location = new System.Drawing.Point(492, 12);
            this.txtSearch.Size = new System.Drawing.Size(170, 24);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSearch_KeyDown);
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(342, 16);
            this.lblSearch.Size = new System.Drawing.Size(145, 28);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Text = "Search";
            // 
            // txtSharedFolder
            // 
            this.txtSharedFolder.Tag = "MAIN_FILEATTACHMENTFOLDER";
            this.txtSharedFolder.Location = new System.Drawing.Point(492, 762);
            this.txtSharedFolder.Size = new System.Drawing.Size(170, 24);
            this.txtSharedFolder.Name = "txtSharedFolder";
            // 
            // txtSupervisorPassword
            // 
            this.txtSupervisorPassword.Tag = "SupervisorPassword";
            this.txtSupervisorPassword.Location = new System.Drawing.Point(162, 792);
            this.txtSupervisorPassword.Size = new System.Drawing.Size(170, 24);
            this.txtSupervisorPassword.Name = "txtSupervisorPassword";
            // 
            // lblSupervisorPassword
            // 
            this.lblSupervisorPassword.Location = new System.Drawing.Point(12, 796);
            this.lblSupervisorPassword.Size = new System.Drawing.Size(145, 28);
            this.lblSupervisorPassword.Name = "lblSupervisorPassword";
            this.lblSupervisorPassword.Text = "Supervisor Password";
            // 
            // txtminShiftdurtion
            // 
            this.txtminShiftdurtion.Tag = "MinimumShiftDuration";
            this.txtminShiftdurtion.Location = new System.Drawing.Point(492, 792);
            this.txtminShiftdurtion.Size = new System.Drawing.Size(170, 24);
            this.txtminShiftdurtion.Name = "txtminShiftdurtion";
            // 
            // lblminShiftdurtion
            // 
            this.lblminShiftdurtion.Location = new System.Drawing.Point(342, 796);
            this.lblminShiftdurtion.Size = new System.Drawing.Size(145, 28);
            this.lblminShiftdurtion.Name = "lblminShiftdurtion";
            this.lblminShiftdurtion.Text = "Min Shiftdurtion";
            // 
            // btnLinkedServerSettings
            // 
            this.btnLinkedServerSettings.Location = new System.Drawing.Point(12, 42);
            this.btnLinkedServerSettings.Size = new System.Drawing.Size(150, 24);
            this.btnLinkedServerSettings.Name = "btnLinkedServerSettings";
            this.btnLinkedServerSettings.Text = "Linked Server Settings";
            this.btnLinkedServerSettings.Click += new System.EventHandler(this.btnLinkedServerSettings_Click);
            // 
            // btnSyncRemoteServer
            // 
            this.btnSyncRemoteServer.Location = new System.Drawing.Point(342, 42);
            this.btnSyncRemoteServer.Size = new System.Drawing.Size(150, 24);
            this.btnSyncRemoteServer.Name = "btnSyncRemoteServer";
            this.btnSyncRemoteServer.Text = "Sync Remote Server";
            this.btnSyncRemoteServer.Click += new System.EventHandler(this.btnSyncRemoteServer_Click);
            // 
            // btnSyncSytemcode
            // 
            this.btnSyncSytemcode.Location = new System.Drawing.Point(12, 72);
            this.btnSyncSytemcode.Size = new System.Drawing.Size(150, 24);
            this.btnSyncSytemcode.Name = "btnSyncSytemcode";
            this.btnSyncSytemcode.Text = "Sync Sytemcode";
            this.btnSyncSytemcode.Click += new System.EventHandler(this.btnSyncSytemcode_Click);
            // 
            // btnLoadSyncSysCode
            // 
            this.btnLoadSyncSysCode.Location = new System.Drawing.Point(342, 72);
            this.btnLoadSyncSysCode.Size = new System.Drawing.Size(150, 24);
            this.btnLoadSyncSysCode.Name = "btnLoadSyncSysCode";
            this.btnLoadSyncSysCode.Text = "Load Sync Sys Code";
            this.btnLoadSyncSysCode.Click += new System.EventHandler(this.btnLoadSyncSysCode_Click);
            // 
            // BtnSetDecimal4ForTransactions
            // 
            this.BtnSetDecimal4ForTransactions.Location = new System.Drawing.Point(342, 822);
            this.BtnSetDecimal4ForTransactions.Size = new System.Drawing.Size(150, 24);
            this.BtnSetDecimal4ForTransactions.Name = "BtnSetDecimal4ForTransactions";
            this.BtnSetDecimal4ForTransactions.Text = "Set Decimal4 For Transactions";
            this.BtnSetDecimal4ForTransactions.Click += new System.EventHandler(this.BtnSetDecimal4ForTransactions_Click);
            // 
            // BtnSetDecimal3ForTransactions
            // 
            this.BtnSetDecimal3ForTransactions.Location = new System.Drawing.Point(12, 852);
            this.BtnSetDecimal3ForTransactions.Size = new System.Drawing.Size(150, 24);
            this.BtnSetDecimal3ForTransactions.Name = "BtnSetDecimal3ForTransactions";
            this.BtnSetDecimal3ForTransactions.Text = "Set Decimal3 For Transactions";
            this.BtnSetDecimal3ForTransactions.Click += new System.EventHandler(this.BtnSetDecimal3ForTransactions_Click);
            // 
            // BtnSetDecimal2ForTransactions
            // 
            this.BtnSetDecimal2ForTransactions.Location = new System.Drawing.Point(342, 852);
            this.BtnSetDecimal2ForTransactions.Size = new System.Drawing.Size(150, 24);
            this.BtnSetDecimal2ForTransactions.Name = "BtnSetDecimal2ForTransactions";
            this.BtnSetDecimal2ForTransactions.Text = "Set Decimal2 For Transactions";
            this.BtnSetDecimal2ForTransactions.Click += new System.EventHandler(this.BtnSetDecimal2ForTransactions_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 852);
            this.label18.Name = "label18";
            this.label18.Text = "label18";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // EnableGSTAccounts
            // 
            this.EnableGSTAccounts.AutoSize = true;
            this.EnableGSTAccounts.Location = new System.Drawing.Point(12, 342);
            this.EnableGSTAccounts.Name = "EnableGSTAccounts";
            this.EnableGSTAccounts.Text = "EnableGSTAccounts";
            this.EnableGSTAccounts.Click += new System.EventHandler(this.EnableGSTAccounts_Click);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(12, 76);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Text = "Country";
            this.lblCountry.Click += new System.EventHandler(this.lblCountry_Click);
            // 
            // btnsearch
            // 
            this.btnsearch.Location = new System.Drawing.Point(12, 42);
            this.btnsearch.Size = new System.Drawing.Size(150, 24);
            this.btnsearch.Name = "btnsearch";
            this.btnsearch.Text = "search";
            this.btnsearch.Click += new System.EventHandler(this.btnsearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(342, 42);
            this.btnClear.Size = new System.Drawing.Size(150, 24);
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSetSharedPath
            // 
            this.btnSetSharedPath.Location = new System.Drawing.Point(342, 852);
            this.btnSetSharedPath.Size = new System.Drawing.Size(150, 24);
            this.btnSetSharedPath.Name = "btnSetSharedPath";
            this.btnSetSharedPath.Text = "Set Shared Path";
            this.btnSetSharedPath.Click += new System.EventHandler(this.btnSetSharedPath_Click);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(342, 822);
            this.label28.Name = "label28";
            this.label28.Text = "label28";
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // frmAppSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(944, 585);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lblTimeElapsed);
            this.Controls.Add(this.pnlFAM);
            this.Controls.Add(this.pnlGSTTaxLedgers);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.tvSettings);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAppSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            this.Load += new System.EventHandler(this.frmAppSettings_Load);
            this.pnlFAM.ResumeLayout(false);
            this.pnlFAM.PerformLayout();
            this.pnlGSTTaxLedgers.ResumeLayout(false);
            this.pnlGSTTaxLedgers.PerformLayout();
            this.PnlAppsettings.ResumeLayout(false);
            this.PnlAppsettings.PerformLayout();
            this.pnlMiscellaneous.ResumeLayout(false);
            this.pnlMiscellaneous.PerformLayout();
            this.pnlTaxes.ResumeLayout(false);
            this.pnlTaxes.PerformLayout();
            this.pnlBranch.ResumeLayout(false);
            this.pnlBranch.PerformLayout();
            this.pnlAccounts.ResumeLayout(false);
            this.pnlAccounts.PerformLayout();
            this.pnlInventory.ResumeLayout(false);
            this.pnlInventory.PerformLayout();
            this.pnlProducts.ResumeLayout(false);
            this.pnlProducts.PerformLayout();
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
            this.pnlAutoBack.ResumeLayout(false);
            this.pnlAutoBack.PerformLayout();
            this.pnlMainGen.ResumeLayout(false);
            this.pnlMainGen.PerformLayout();
            this.grpRemoteDatabase.ResumeLayout(false);
            this.grpRemoteDatabase.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Panel PnlAppsettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Button btnEWBTaxPro;
        private ZenbeVia.Windows.Forms.Button btnEinvoice;
        private ZenbeVia.Windows.Forms.Button btnEmailVerify;
        private ZenbeVia.Windows.Forms.Button btnPPOSVerify;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.Button btnSendOTP;
        private ZenbeVia.Windows.Forms.Button btnSetMasterBranchGridDesign;
        private ZenbeVia.Windows.Forms.Button btnSetPath;
        private ZenbeVia.Windows.Forms.Button btnSetProductImagePath;
        private ZenleTo.AccLedgerCombo cbAdditionalAmountAccount;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmountAccount;
        private ZenbeVia.Windows.Forms.ComboBox cbB2BPrefix;
        private ZenbeVia.Windows.Forms.Label lblB2BPrefix;
        private ZenbeVia.Windows.Forms.ComboBox cbB2CPrefix;
        private ZenbeVia.Windows.Forms.Label lblB2CPrefix;
        private ZenbeVia.Windows.Forms.ComboBox cbBackUpMethod;
        private ZenbeVia.Windows.Forms.Label lblBackUpMethod;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private ZenbeVia.Windows.Forms.Label lblBankAccount;
        private ZenbeVia.Windows.Forms.ComboBox cbBankCard;
        private ZenbeVia.Windows.Forms.Label lblBankCard;
        private ZenbeVia.Windows.Forms.ComboBox cbBarcodeLabel;
        private ZenbeVia.Windows.Forms.Label lblBarcodeLabel;
        private ZenleTo.AccLedgerCombo cbBilldiscGiven;
        private ZenbeVia.Windows.Forms.Label lblBilldiscGiven;
        private ZenleTo.AccLedgerCombo cbBilldiscRcvd;
        private ZenbeVia.Windows.Forms.Label lblBilldiscRcvd;
        private ZenbeVia.Windows.Forms.ComboBox cbBusnisessType;
        private ZenbeVia.Windows.Forms.Label lblBusnisessType;
        private ZenleTo.costCenterCombo cbCostCenter;
        private ZenbeVia.Windows.Forms.Label lblCostCenter;
        private ZenbeVia.Windows.Forms.ComboBox cbCountry;
        private ZenleTo.AccLedgerCombo cbCouponCardAccount;
        private ZenbeVia.Windows.Forms.Label lblCouponCardAccount;
        private ZenleTo.CurrencyCombo cbCurrency;
        private ZenbeVia.Windows.Forms.Label lblCurrency;
        private ZenbeVia.Windows.Forms.ComboBox cbDecimalPoints;
        private ZenbeVia.Windows.Forms.Label lblDecimalPoints;
        private ZenleTo.AccLedgerCombo cbDefOpeningingStockValueAccLedger;
        private ZenbeVia.Windows.Forms.Label lblDefOpeningingStockValueAccLedger;
        private ZenleTo.AccLedgerCombo cbDefaultBTIAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultBTIAccount;
        private ZenleTo.AccLedgerCombo cbDefaultBTOAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultBTOAccount;
        private ZenleTo.BrandCombo cbDefaultBrand;
        private ZenbeVia.Windows.Forms.Label lblDefaultBrand;
        private ZenleTo.AccLedgerCombo cbDefaultCashAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultCashAccount;
        private ZenleTo.AccLedgerCombo cbDefaultCreditCardAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultCreditCardAccount;
        private ZenleTo.AccLedgerCombo cbDefaultCustomer;
        private ZenbeVia.Windows.Forms.Label lblDefaultCustomer;
        private ZenleTo.AccLedgerCombo cbDefaultExcessAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultExcessAccount;
        private ZenleTo.AccLedgerCombo cbDefaultIncentiveAcc1;
        private ZenbeVia.Windows.Forms.Label lblDefaultIncentiveAcc1;
        private ZenleTo.AccLedgerCombo cbDefaultIncentiveAcc2;
        private ZenbeVia.Windows.Forms.Label lblDefaultIncentiveAcc2;
        private ZenleTo.AccLedgerCombo cbDefaultLoanAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultLoanAccount;
        private ZenbeVia.Windows.Forms.ComboBox cbDefaultPrinter;
        private ZenbeVia.Windows.Forms.Label lblDefaultPrinter;
        private ZenleTo.AccLedgerCombo cbDefaultSalesAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultSalesAccount;
        private ZenleTo.AccLedgerCombo cbDefaultSalesReturnAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultSalesReturnAccount;
        private ZenleTo.AccLedgerCombo cbDefaultShortageAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultShortageAccount;
        private ZenleTo.AccLedgerCombo cbDefaultSuspenseAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultSuspenseAccount;
        private ZenbeVia.Windows.Forms.ComboBox cbEInvoiceProvider;
        private ZenleTo.DutiesTaxCombo cbExpenceTaxAcc;
        private ZenbeVia.Windows.Forms.Label lblExpenceTaxAcc;
        private ZenleTo.DutiesTaxCombo cbExpensesTaxAccount;
        private ZenbeVia.Windows.Forms.Label lblExpensesTaxAccount;
        private ZenbeVia.Windows.Forms.ComboBox cbFileAttachmentMethod;
        private ZenbeVia.Windows.Forms.Label lblFileAttachmentMethod;
        private ZenbeVia.Windows.Forms.ComboBox cbGiftOnBillingAs;
        private ZenbeVia.Windows.Forms.Label lblGiftOnBillingAs;
        private ZenleTo.AccLedgerCombo cbIncentiveLedger;
        private ZenbeVia.Windows.Forms.Label lblIncentiveLedger;
        private ZenleTo.DutiesTaxCombo cbIncomeTaxAcc;
        private ZenbeVia.Windows.Forms.Label lblIncomeTaxAcc;
        private ZenleTo.DutiesTaxCombo cbIncomeTaxAccount;
        private ZenbeVia.Windows.Forms.Label lblIncomeTaxAccount;
        private ZenbeVia.Windows.Forms.ComboBox cbLanguages;
        private ZenbeVia.Windows.Forms.Label lblLanguages;
        private ZenleTo.PriceCategoryCombo cbPPOSPriceCategory;
        private ZenbeVia.Windows.Forms.Label lblPPOSPriceCategory;
        private ZenleTo.DutiesTaxCombo cbPuchaseSGSTAccount;
        private ZenbeVia.Windows.Forms.Label lblPuchaseSGSTAccount;
        private ZenleTo.AccLedgerCombo cbPurchaseAccount;
        private ZenbeVia.Windows.Forms.Label lblPurchaseAccount;
        private ZenleTo.DutiesTaxCombo cbPurchaseAddCessAcc;
        private ZenbeVia.Windows.Forms.Label lblPurchaseAddCessAcc;
        private ZenleTo.DutiesTaxCombo cbPurchaseCGSTAccount;
        private ZenbeVia.Windows.Forms.Label lblPurchaseCGSTAccount;
        private ZenleTo.DutiesTaxCombo cbPurchaseCSTAcc;
        private ZenbeVia.Windows.Forms.Label lblPurchaseCSTAcc;
        private ZenleTo.DutiesTaxCombo cbPurchaseCSTAccount;
        private ZenbeVia.Windows.Forms.Label lblPurchaseCSTAccount;
        private ZenleTo.DutiesTaxCombo cbPurchaseCessAcc;
        private ZenbeVia.Windows.Forms.Label lblPurchaseCessAcc;
        private ZenleTo.DutiesTaxCombo cbPurchaseIGSTAccount;
        private ZenbeVia.Windows.Forms.Label lblPurchaseIGSTAccount;
        private ZenleTo.AccLedgerCombo cbPurchaseReturnAccount;
        private ZenbeVia.Windows.Forms.Label lblPurchaseReturnAccount;
        private ZenleTo.DutiesTaxCombo cbPurchaseTaxAccount;
        private ZenbeVia.Windows.Forms.Label lblPurchaseTaxAccount;
        private ZenleTo.AccLedgerCombo cbRoundOffLedger;
        private ZenbeVia.Windows.Forms.Label lblRoundOffLedger;
        private ZenbeVia.Windows.Forms.ComboBox cbRoundingGlobal;
        private ZenbeVia.Windows.Forms.Label lblRoundingGlobal;
        private ZenbeVia.Windows.Forms.ComboBox cbRoundingMethod;
        private ZenbeVia.Windows.Forms.Label lblRoundingMethod;
        private ZenbeVia.Windows.Forms.ComboBox cbSEprefix;
        private ZenbeVia.Windows.Forms.Label lblSEprefix;
        private ZenbeVia.Windows.Forms.ComboBox cbSRB2BPrefix;
        private ZenbeVia.Windows.Forms.Label lblSRB2BPrefix;
        private ZenbeVia.Windows.Forms.ComboBox cbSRB2CPrefix;
        private ZenbeVia.Windows.Forms.Label lblSRB2CPrefix;
        private ZenbeVia.Windows.Forms.ComboBox cbSREprefix;
        private ZenbeVia.Windows.Forms.Label lblSREprefix;
        private ZenleTo.AccLedgerCombo cbSRPayableAcc;
        private ZenbeVia.Windows.Forms.Label lblSRPayableAcc;
        private ZenbeVia.Windows.Forms.ComboBox cbSRprifix;
        private ZenbeVia.Windows.Forms.Label lblSRprifix;
        private ZenleTo.DutiesTaxCombo cbSalesAddCessAcc;
        private ZenbeVia.Windows.Forms.Label lblSalesAddCessAcc;
        private ZenleTo.DutiesTaxCombo cbSalesCGSTAccount;
        private ZenbeVia.Windows.Forms.Label lblSalesCGSTAccount;
        private ZenleTo.DutiesTaxCombo cbSalesCSTAcc;
        private ZenbeVia.Windows.Forms.Label lblSalesCSTAcc;
        private ZenleTo.DutiesTaxCombo cbSalesCSTAccount;
        private ZenbeVia.Windows.Forms.Label lblSalesCSTAccount;
        private ZenleTo.DutiesTaxCombo cbSalesCessAcc;
        private ZenbeVia.Windows.Forms.Label lblSalesCessAcc;
        private ZenleTo.DutiesTaxCombo cbSalesIGSTAccount;
        private ZenbeVia.Windows.Forms.Label lblSalesIGSTAccount;
        private ZenbeVia.Windows.Forms.ComboBox cbSalesPrifix;
        private ZenbeVia.Windows.Forms.Label lblSalesPrifix;
        private ZenleTo.DutiesTaxCombo cbSalesSGSTAccount;
        private ZenbeVia.Windows.Forms.Label lblSalesSGSTAccount;
        private ZenleTo.DutiesTaxCombo cbSalesTaxAccount;
        private ZenbeVia.Windows.Forms.Label lblSalesTaxAccount;
        private ZenleTo.AccLedgerCombo cbServiceAccount;
        private ZenbeVia.Windows.Forms.Label lblServiceAccount;
        private ZenleTo.AccLedgerCombo cbServiceNonWarrantyLedger;
        private ZenbeVia.Windows.Forms.Label lblServiceNonWarrantyLedger;
        private ZenleTo.WarehouseCombo cbServiceWarehouse;
        private ZenbeVia.Windows.Forms.Label lblServiceWarehouse;
        private ZenleTo.AccLedgerCombo cbServiceWarrantyLedger;
        private ZenbeVia.Windows.Forms.Label lblServiceWarrantyLedger;
        private ZenbeVia.Windows.Forms.ComboBox cbSoprefix;
        private ZenbeVia.Windows.Forms.Label lblSoprefix;
        private ZenleTo.FormTypeCombo cbSrFormtype;
        private ZenbeVia.Windows.Forms.Label lblSrFormtype;
        private ZenbeVia.Windows.Forms.ComboBox cbSync;
        private ZenbeVia.Windows.Forms.Label lblSync;
        private ZenbeVia.Windows.Forms.ComboBox cbTCSPaidAccount;
        private ZenbeVia.Windows.Forms.Label lblTCSPaidAccount;
        private ZenleTo.DutiesTaxCombo cbTCSPayableAccount;
        private ZenbeVia.Windows.Forms.Label lblTCSPayableAccount;
        private ZenbeVia.Windows.Forms.ComboBox cbUPi;
        private ZenbeVia.Windows.Forms.Label lblUPi;
        private ZenleTo.WarehouseCombo cbWareHouse;
        private ZenbeVia.Windows.Forms.Label lblWareHouse;
        private ZenleTo.AccLedgerCombo cbbankcharge;
        private ZenbeVia.Windows.Forms.Label lblbankcharge;
        private ZenleTo.FormTypeCombo cbformType;
        private ZenbeVia.Windows.Forms.Label lblformType;
        private ZenleTo.FormTypeCombo cbsoFormtype;
        private ZenbeVia.Windows.Forms.Label lblsoFormtype;
        private ZenbeVia.Windows.Forms.CheckBox checkBox10;
        private ZenbeVia.Windows.Forms.CheckBox checkBox17;
        private ZenbeVia.Windows.Forms.CheckBox checkBox20;
        private ZenbeVia.Windows.Forms.CheckBox checkBox24;
        private ZenbeVia.Windows.Forms.CheckBox checkBox25;
        private ZenbeVia.Windows.Forms.CheckBox checkBox26;
        private ZenbeVia.Windows.Forms.CheckBox checkBox27;
        private ZenbeVia.Windows.Forms.CheckBox checkBox28;
        private ZenbeVia.Windows.Forms.CheckBox checkBox33;
        private ZenbeVia.Windows.Forms.CheckBox checkBox35;
        private ZenbeVia.Windows.Forms.CheckBox checkBox36;
        private ZenbeVia.Windows.Forms.CheckBox checkBox37;
        private ZenbeVia.Windows.Forms.CheckBox checkBox38;
        private ZenbeVia.Windows.Forms.CheckBox checkBox40;
        private ZenbeVia.Windows.Forms.CheckBox checkBox41;
        private ZenbeVia.Windows.Forms.CheckBox checkBox42;
        private ZenbeVia.Windows.Forms.CheckBox checkBox47;
        private ZenbeVia.Windows.Forms.CheckBox checkBox48;
        private ZenbeVia.Windows.Forms.CheckBox checkBox49;
        private ZenbeVia.Windows.Forms.CheckBox checkBox51;
        private ZenbeVia.Windows.Forms.CheckBox checkBox52;
        private ZenbeVia.Windows.Forms.CheckBox checkBox53;
        private ZenbeVia.Windows.Forms.CheckBox checkBox55;
        private ZenbeVia.Windows.Forms.CheckBox checkBox57;
        private ZenbeVia.Windows.Forms.CheckBox checkBox58;
        private ZenbeVia.Windows.Forms.CheckBox checkBox59;
        private ZenbeVia.Windows.Forms.CheckBox checkBox6;
        private ZenbeVia.Windows.Forms.CheckBox checkBox60;
        private ZenbeVia.Windows.Forms.CheckBox checkBox61;
        private ZenbeVia.Windows.Forms.CheckBox checkBox62;
        private ZenbeVia.Windows.Forms.CheckBox checkBox63;
        private ZenbeVia.Windows.Forms.CheckBox checkBox7;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowPrivilegeCard;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowSalesCounter;
        private ZenbeVia.Windows.Forms.CheckBox chkApplyKSAValidationRules;
        private ZenbeVia.Windows.Forms.CheckBox chkBTOUsingMSP;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockHoldItems;
        private ZenbeVia.Windows.Forms.CheckBox chkBranchRecon;
        private ZenbeVia.Windows.Forms.CheckBox chkBranchWiseSalesPrice;
        private ZenbeVia.Windows.Forms.CheckBox chkCreateCreditNoteAutomatically;
        private ZenbeVia.Windows.Forms.CheckBox chkDummyTransation;
        private ZenbeVia.Windows.Forms.CheckBox chkEditAutoPostedTransaction;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableAuthorisatonForShiftClose;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableDayEnd;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableEInvoiceIndia;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableGSTvalidation;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableKarnatakaTaxReportFormat;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableSecondDisplay;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableStkAdj;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableTaxOnBilldiscount;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableVansales;
        private ZenbeVia.Windows.Forms.CheckBox chkEnableewb;
        private ZenbeVia.Windows.Forms.CheckBox chkGiftOnBilling;
        private ZenbeVia.Windows.Forms.CheckBox chkGroupedPrintofProductQuantity;
        private ZenbeVia.Windows.Forms.CheckBox chkLastGeneratedBarcode;
        private ZenbeVia.Windows.Forms.CheckBox chkLastPurchaseRateAsPrdPurchRate;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainAllBranchCommonInvt;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainBillwiseAccount;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainCostCenter;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainKsaEinvoice;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainMasterEntry;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainMultiLanguage;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainProduction;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainProjectSite;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainSeperatePrefixforcashsales;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainSynchronization;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainTaxes;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainWarehouse;
        private ZenbeVia.Windows.Forms.CheckBox chkMargin;
        private ZenbeVia.Windows.Forms.CheckBox chkOrderMangent;
        private ZenbeVia.Windows.Forms.CheckBox chkPoroductImport;
        private ZenbeVia.Windows.Forms.CheckBox chkPostdatedTransactions;
        private ZenbeVia.Windows.Forms.CheckBox chkPredatedTransactions;
        private ZenbeVia.Windows.Forms.CheckBox chkProEditMod;
        private ZenbeVia.Windows.Forms.CheckBox chkRefreshServerstockAftersync;
        private ZenbeVia.Windows.Forms.CheckBox chkRefreshStockAftersync;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesRouteArea;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesRouteCreditLimit;
        private ZenbeVia.Windows.Forms.CheckBox chkSendSMS;
        private ZenbeVia.Windows.Forms.CheckBox chkSetAuthStocktransfer;
        private ZenbeVia.Windows.Forms.CheckBox chkShowVATForms;
        private ZenbeVia.Windows.Forms.CheckBox chkUpdateCostAsProductPurchasePrice;
        private ZenbeVia.Windows.Forms.CheckBox chkUseProductImages;
        private ZenbeVia.Windows.Forms.CheckBox chkUserWiseCounter;
        private ZenbeVia.Windows.Forms.CheckBox chkVoid;
        private ZenbeVia.Windows.Forms.CheckBox chkenable24hours;
        private ZenbeVia.Windows.Forms.CheckBox chkenableCPEandCRE;
        private ZenbeVia.Windows.Forms.CheckBox chkminshiftdue;
        private ZenbeVia.Windows.Forms.CheckBox chkprintGate;
        private ZenbeVia.Windows.Forms.CheckBox ckbLoadListedProductPrices;
        private ZenbeVia.Windows.Forms.CheckBox ckbMaintainSchemes;
        private ZenbeVia.Windows.Forms.CheckBox ckbShowPartyBalanceInSales;
        private ZenbeVia.Windows.Forms.ComboBox comboBox1;
        private ZenbeVia.Windows.Forms.ComboBox comboBox10;
        private ZenbeVia.Windows.Forms.ComboBox comboBox11;
        private ZenbeVia.Windows.Forms.ComboBox comboBox2;
        private ZenbeVia.Windows.Forms.ComboBox comboBox7;
        private ZenbeVia.Windows.Forms.ComboBox comboBox8;
        private ZenbeVia.Windows.Forms.ComboBox comboBox9;
        private ZenbeVia.Windows.Forms.DataGridView dgvSearch;
        private ZenbeVia.Windows.Forms.DataGridView dgvSyncSysCode;
        private ZenbeVia.Windows.Forms.GroupBox grpRemoteDatabase;
        private ZenbeVia.Windows.Forms.Label label115;
        private ZenbeVia.Windows.Forms.Label label116;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label label75;
        private ZenbeVia.Windows.Forms.Label label78;
        private ZenbeVia.Windows.Forms.Label label79;
        private ZenbeVia.Windows.Forms.Label label82;
        private ZenbeVia.Windows.Forms.Label label85;
        private ZenbeVia.Windows.Forms.Label label86;
        private ZenbeVia.Windows.Forms.Label label89;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label99;
        private ZenbeVia.Windows.Forms.Label lblClientPPOSBranchID;
        private ZenbeVia.Windows.Forms.Label lblEInvoiceProvider;
        private ZenbeVia.Windows.Forms.Label lblEInvoiceSyncSystemcode;
        private ZenbeVia.Windows.Forms.Label lblPPOSEmail;
        private ZenbeVia.Windows.Forms.Label lblPPOSProductSerial;
        private ZenbeVia.Windows.Forms.Label lblPerc;
        private ZenbeVia.Windows.Forms.Label lblProcessing;
        private ZenbeVia.Windows.Forms.Label lblSharedFolder;
        private ZenbeVia.Windows.Forms.Label lblTimeElapsed;
        private ZenbeVia.Windows.Forms.Label lbldays11;
        private ZenbeVia.Windows.Forms.Panel pnlAccounts;
        private ZenbeVia.Windows.Forms.Panel pnlAutoBack;
        private ZenbeVia.Windows.Forms.Panel pnlBranch;
        private ZenbeVia.Windows.Forms.Panel pnlFAM;
        private ZenbeVia.Windows.Forms.Panel pnlGSTTaxLedgers;
        private ZenbeVia.Windows.Forms.Panel pnlInventory;
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.Panel pnlMainGen;
        private ZenbeVia.Windows.Forms.Panel pnlMiscellaneous;
        private ZenbeVia.Windows.Forms.Panel pnlPrint;
        private ZenbeVia.Windows.Forms.Panel pnlProducts;
        private ZenbeVia.Windows.Forms.Panel pnlTaxes;
        private ZenbeVia.Windows.Forms.TextBox textBox1;
        private ZenbeVia.Windows.Forms.TextBox textBox2;
        private ZenbeVia.Windows.Forms.TextBox textBox3;
        private ZenbeVia.Windows.Forms.TreeView tvSettings;
        private ZenbeVia.Windows.Forms.TextBox txtAutoUpdateReleaseUpTo;
        private ZenbeVia.Windows.Forms.Label lblAutoUpdateReleaseUpTo;
        private ZenbeVia.Windows.Forms.TextBox txtBackUpDuration;
        private ZenbeVia.Windows.Forms.Label lblBackUpDuration;
        private ZenbeVia.Windows.Forms.TextBox txtBackUpPath;
        private ZenbeVia.Windows.Forms.Label lblBackUpPath;
        private ZenbeVia.Windows.Forms.TextBox txtClientPPOSBranchID;
        private ZenbeVia.Windows.Forms.TextBox txtDecimalPassword;
        private ZenbeVia.Windows.Forms.Label lblDecimalPassword;
        private ZenbeVia.Windows.Forms.TextBox txtEInOwnerID;
        private ZenbeVia.Windows.Forms.Label lblEInOwnerID;
        private ZenbeVia.Windows.Forms.TextBox txtEInvoiceAuthToken;
        private ZenbeVia.Windows.Forms.Label lblEInvoiceAuthToken;
        private ZenbeVia.Windows.Forms.TextBox txtEInvoiceSyncSystemCode;
        private ZenbeVia.Windows.Forms.TextBox txtEmailForOTP;
        private ZenbeVia.Windows.Forms.Label lblEmailForOTP;
        private ZenbeVia.Windows.Forms.TextBox txtGiftSharedPath;
        private ZenbeVia.Windows.Forms.Label lblGiftSharedPath;
        private ZenbeVia.Windows.Forms.TextBox txtInterval;
        private ZenbeVia.Windows.Forms.Label lblInterval;
        private ZenbeVia.Windows.Forms.TextBox txtLastgeneratedBarcode;
        private ZenbeVia.Windows.Forms.Label lblLastgeneratedBarcode;
        private ZenbeVia.Windows.Forms.TextBox txtOTP;
        private ZenbeVia.Windows.Forms.Label lblOTP;
        private ZenbeVia.Windows.Forms.TextBox txtPPOSEmail;
        private ZenbeVia.Windows.Forms.TextBox txtPPOSProductSerial;
        private ZenbeVia.Windows.Forms.TextBox txtPluPath;
        private ZenbeVia.Windows.Forms.Label lblPluPath;
        private ZenbeVia.Windows.Forms.TextBox txtPostdays;
        private ZenbeVia.Windows.Forms.Label lblPostdays;
        private ZenbeVia.Windows.Forms.TextBox txtPredays;
        private ZenbeVia.Windows.Forms.Label lblPredays;
        private ZenbeVia.Windows.Forms.TextBox txtPriceCode;
        private ZenbeVia.Windows.Forms.Label lblPriceCode;
        private ZenbeVia.Windows.Forms.TextBox txtPrivilageCard;
        private ZenbeVia.Windows.Forms.Label lblPrivilageCard;
        private ZenbeVia.Windows.Forms.TextBox txtProductImagePath;
        private ZenbeVia.Windows.Forms.Label lblProductImagePath;
        private ZenbeVia.Windows.Forms.TextBox txtReportRowLimit;
        private ZenbeVia.Windows.Forms.Label lblReportRowLimit;
        private ZenbeVia.Windows.Forms.TextBox txtSMSURL;
        private ZenbeVia.Windows.Forms.Label lblSMSURL;
        private ZenbeVia.Windows.Forms.TextBox txtSalesmanIncentive;
        private ZenbeVia.Windows.Forms.Label lblSalesmanIncentive;
        private ZenbeVia.Windows.Forms.TextBox txtSearch;
        private ZenbeVia.Windows.Forms.Label lblSearch;
        private ZenbeVia.Windows.Forms.TextBox txtSharedFolder;
        private ZenbeVia.Windows.Forms.TextBox txtSupervisorPassword;
        private ZenbeVia.Windows.Forms.Label lblSupervisorPassword;
        private ZenbeVia.Windows.Forms.TextBox txtminShiftdurtion;
        private ZenbeVia.Windows.Forms.Label lblminShiftdurtion;
        private ZenbeVia.Windows.Forms.Button btnLinkedServerSettings;
        private ZenbeVia.Windows.Forms.Button btnSyncRemoteServer;
        private ZenbeVia.Windows.Forms.Button btnSyncSytemcode;
        private ZenbeVia.Windows.Forms.Button btnLoadSyncSysCode;
        private ZenbeVia.Windows.Forms.Button BtnSetDecimal4ForTransactions;
        private ZenbeVia.Windows.Forms.Button BtnSetDecimal3ForTransactions;
        private ZenbeVia.Windows.Forms.Button BtnSetDecimal2ForTransactions;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.Label EnableGSTAccounts;
        private ZenbeVia.Windows.Forms.Label lblCountry;
        private ZenbeVia.Windows.Forms.Button btnsearch;
        private ZenbeVia.Windows.Forms.Button btnClear;
        private ZenbeVia.Windows.Forms.Button btnSetSharedPath;
        private ZenbeVia.Windows.Forms.Label label28;
    }
}
