namespace JalroNia.General
{
    partial class frmSettings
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.pnInventory = new ZenbeVia.Windows.Forms.Panel();
            this.chkDefaultQty = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesTaxAccount = new ZenleTo.DutiesTaxCombo();
            this.cbPurchaseTaxAccount = new ZenleTo.DutiesTaxCombo();
            this.lblSalesTaxAccount = new ZenbeVia.Windows.Forms.Label();
            this.lblPurchaseTaxAccount = new ZenbeVia.Windows.Forms.Label();
            this.cbDefaultBrand = new ZenleTo.BrandCombo();
            this.warehouseCombo1 = new ZenleTo.WarehouseCombo();
            this.lblDefaultBrand = new ZenbeVia.Windows.Forms.Label();
            this.lblPriceCode = new ZenbeVia.Windows.Forms.Label();
            this.txtPriceCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.cbBilldiscRcvd = new ZenleTo.AccLedgerCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cbBilldiscGiven = new ZenleTo.AccLedgerCombo();
            this.lblDefaultWareHouse = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.checkBox1 = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblDefaultSalesAccount = new ZenbeVia.Windows.Forms.Label();
            this.cbDefaultSalesAccount = new ZenleTo.AccLedgerCombo();
            this.lblDefaultSalesReturnAccount = new ZenbeVia.Windows.Forms.Label();
            this.cbDefaultSalesReturnAccount = new ZenleTo.AccLedgerCombo();
            this.lblPurchaseAccount = new ZenbeVia.Windows.Forms.Label();
            this.cbDefaultPurchaseAccount = new ZenleTo.AccLedgerCombo();
            this.lblDefaultPurchaseReturnAccount = new ZenbeVia.Windows.Forms.Label();
            this.cbDefaultPurchaseReturnAccount = new ZenleTo.AccLedgerCombo();
            this.lblDefaultTaxAccount = new ZenbeVia.Windows.Forms.Label();
            this.cbDefaultTaxAccount = new ZenleTo.AccLedgerCombo();
            this.lineSeprator4 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.pnBranch = new ZenbeVia.Windows.Forms.Panel();
            this.lblBranchSettings = new ZenbeVia.Windows.Forms.TitleLabel();
            this.chkRoundingMethods = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllowSalesCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllowSMS = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBlockOnCreditLimit = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainMultiPricing = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkMaintainTaxes = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator11 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.checkBox7 = new ZenbeVia.Windows.Forms.CheckBox();
            this.titleLabel8 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.pnAccounts = new ZenbeVia.Windows.Forms.Panel();
            this.titleLabel4 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.cbPrintAftersave = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllowPreDatedTransModification = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAllowPostDatedTransactions = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowPendingCheckRemainder = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUseLedgerWiseCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkMaintainProjectSite = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator7 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chkMaintainBillwiseAccount = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnGeneral = new ZenbeVia.Windows.Forms.Panel();
            this.comboBox1 = new ZenbeVia.Windows.Forms.ComboBox();
            this.grpRemoteDatabase = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnLinkedServerSettings = new ZenbeVia.Windows.Forms.SettingsButton();
            this.btnUpdateRemoteServer = new ZenbeVia.Windows.Forms.Button();
            this.cbDefaultPrinter = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbDecimalPoints = new ZenbeVia.Windows.Forms.ComboBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtCurrencySymbol = new ZenbeVia.Windows.Forms.TextBox();
            this.textBox1 = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCurrencySymbol = new ZenbeVia.Windows.Forms.Label();
            this.lblCurrency = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.chkSkinStyle = new ZenbeVia.Windows.Forms.CheckBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbDefaultSuspenseAccount = new ZenleTo.AccLedgerCombo();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbDefaultCashAccount = new ZenleTo.AccLedgerCombo();
            this.chkShowReminders = new ZenbeVia.Windows.Forms.CheckBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtBackUpPath = new ZenbeVia.Windows.Forms.TextBox();
            this.chkSaveModifiedTransactionSummary = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator5 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.tbSettings = new ZenbeVia.Windows.Forms.TabControl();
            this.tpgGeneral = new System.Windows.Forms.TabPage();
            this.tpgBranch = new System.Windows.Forms.TabPage();
            this.tpgAccounts = new System.Windows.Forms.TabPage();
            this.tpgInventoryCommon = new System.Windows.Forms.TabPage();
            this.tpgPrinting = new System.Windows.Forms.TabPage();
            this.pnPrinting = new ZenbeVia.Windows.Forms.Panel();
            this.pnInventory.SuspendLayout();
            this.pnBranch.SuspendLayout();
            this.pnAccounts.SuspendLayout();
            this.pnGeneral.SuspendLayout();
            this.grpRemoteDatabase.SuspendLayout();
            this.tbSettings.SuspendLayout();
            this.tpgGeneral.SuspendLayout();
            this.tpgBranch.SuspendLayout();
            this.tpgAccounts.SuspendLayout();
            this.tpgInventoryCommon.SuspendLayout();
            this.tpgPrinting.SuspendLayout();
            this.pnPrinting.SuspendLayout();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-49, 439);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(789, 11);
            this.lineSeprator1.TabIndex = 1;
            this.lineSeprator1.TabStop = false;
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(350, 457);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 10;
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(264, 457);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 9;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // pnInventory
            // 
            this.pnInventory.ControlCode = null;
            this.pnInventory.Controls.Add(this.chkDefaultQty);
            this.pnInventory.Controls.Add(this.cbSalesTaxAccount);
            this.pnInventory.Controls.Add(this.cbPurchaseTaxAccount);
            this.pnInventory.Controls.Add(this.lblSalesTaxAccount);
            this.pnInventory.Controls.Add(this.lblPurchaseTaxAccount);
            this.pnInventory.Controls.Add(this.cbDefaultBrand);
            this.pnInventory.Controls.Add(this.warehouseCombo1);
            this.pnInventory.Controls.Add(this.lblDefaultBrand);
            this.pnInventory.Controls.Add(this.lblPriceCode);
            this.pnInventory.Controls.Add(this.txtPriceCode);
            this.pnInventory.Controls.Add(this.label8);
            this.pnInventory.Controls.Add(this.cbBilldiscRcvd);
            this.pnInventory.Controls.Add(this.label2);
            this.pnInventory.Controls.Add(this.cbBilldiscGiven);
            this.pnInventory.Controls.Add(this.lblDefaultWareHouse);
            this.pnInventory.Controls.Add(this.titleLabel1);
            this.pnInventory.Controls.Add(this.checkBox1);
            this.pnInventory.Controls.Add(this.lblDefaultSalesAccount);
            this.pnInventory.Controls.Add(this.cbDefaultSalesAccount);
            this.pnInventory.Controls.Add(this.lblDefaultSalesReturnAccount);
            this.pnInventory.Controls.Add(this.cbDefaultSalesReturnAccount);
            this.pnInventory.Controls.Add(this.lblPurchaseAccount);
            this.pnInventory.Controls.Add(this.cbDefaultPurchaseAccount);
            this.pnInventory.Controls.Add(this.lblDefaultPurchaseReturnAccount);
            this.pnInventory.Controls.Add(this.cbDefaultPurchaseReturnAccount);
            this.pnInventory.Controls.Add(this.lblDefaultTaxAccount);
            this.pnInventory.Controls.Add(this.cbDefaultTaxAccount);
            this.pnInventory.Controls.Add(this.lineSeprator4);
            this.pnInventory.Location = new System.Drawing.Point(3, 3);
            this.pnInventory.Name = "pnInventory";
            this.pnInventory.Size = new System.Drawing.Size(665, 382);
            this.pnInventory.TabIndex = 7;
            // 
            // chkDefaultQty
            // 
            this.chkDefaultQty.AutoFoucsToNextControl = true;
            this.chkDefaultQty.AutoSize = true;
            this.chkDefaultQty.ControlCode = null;
            this.chkDefaultQty.ControlValue = "";
            this.chkDefaultQty.Location = new System.Drawing.Point(495, 176);
            this.chkDefaultQty.Name = "chkDefaultQty";
            this.chkDefaultQty.Size = new System.Drawing.Size(127, 20);
            this.chkDefaultQty.TabIndex = 47;
            this.chkDefaultQty.UseVisualStyleBackColor = true;
            // 
            // cbSalesTaxAccount
            // 
            this.cbSalesTaxAccount.AllowDrop = true;
            this.cbSalesTaxAccount.AllowEmptyString = false;
            this.cbSalesTaxAccount.AllowNonListItem = false;
            this.cbSalesTaxAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesTaxAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesTaxAccount.AutoFocusToPreviousControl = true;
            this.cbSalesTaxAccount.AutoFoucsToNextControl = true;
            this.cbSalesTaxAccount.ControlCode = null;
            this.cbSalesTaxAccount.ControlValue = null;
            this.cbSalesTaxAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Sales;
            this.cbSalesTaxAccount.FormattingEnabled = true;
            this.cbSalesTaxAccount.HasControlKeyPressed = false;
            this.cbSalesTaxAccount.Location = new System.Drawing.Point(210, 348);
            this.cbSalesTaxAccount.Name = "cbSalesTaxAccount";
            this.cbSalesTaxAccount.RefreshOnFocus = false;
            this.cbSalesTaxAccount.Size = new System.Drawing.Size(160, 24);
            this.cbSalesTaxAccount.TabIndex = 46;
            // 
            // cbPurchaseTaxAccount
            // 
            this.cbPurchaseTaxAccount.AllowDrop = true;
            this.cbPurchaseTaxAccount.AllowEmptyString = false;
            this.cbPurchaseTaxAccount.AllowNonListItem = false;
            this.cbPurchaseTaxAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPurchaseTaxAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPurchaseTaxAccount.AutoFocusToPreviousControl = true;
            this.cbPurchaseTaxAccount.AutoFoucsToNextControl = true;
            this.cbPurchaseTaxAccount.ControlCode = null;
            this.cbPurchaseTaxAccount.ControlValue = null;
            this.cbPurchaseTaxAccount.DutiesAndTaxType = ZenleTo.DutiesTaxCombo.DTType.Purchase;
            this.cbPurchaseTaxAccount.FormattingEnabled = true;
            this.cbPurchaseTaxAccount.HasControlKeyPressed = false;
            this.cbPurchaseTaxAccount.Location = new System.Drawing.Point(210, 318);
            this.cbPurchaseTaxAccount.Name = "cbPurchaseTaxAccount";
            this.cbPurchaseTaxAccount.RefreshOnFocus = false;
            this.cbPurchaseTaxAccount.Size = new System.Drawing.Size(160, 24);
            this.cbPurchaseTaxAccount.TabIndex = 45;
            // 
            // lblSalesTaxAccount
            // 
            this.lblSalesTaxAccount.AutoSize = true;
            this.lblSalesTaxAccount.ControlCode = null;
            this.lblSalesTaxAccount.Location = new System.Drawing.Point(14, 353);
            this.lblSalesTaxAccount.Name = "lblSalesTaxAccount";
            this.lblSalesTaxAccount.Size = new System.Drawing.Size(109, 16);
            this.lblSalesTaxAccount.TabIndex = 44;
            // 
            // lblPurchaseTaxAccount
            // 
            this.lblPurchaseTaxAccount.AutoSize = true;
            this.lblPurchaseTaxAccount.ControlCode = null;
            this.lblPurchaseTaxAccount.Location = new System.Drawing.Point(14, 321);
            this.lblPurchaseTaxAccount.Name = "lblPurchaseTaxAccount";
            this.lblPurchaseTaxAccount.Size = new System.Drawing.Size(131, 16);
            this.lblPurchaseTaxAccount.TabIndex = 43;
            this.lblPurchaseTaxAccount.Tag = "";
            // 
            // cbDefaultBrand
            // 
            this.cbDefaultBrand.AllowDrop = true;
            this.cbDefaultBrand.AllowEmptyString = true;
            this.cbDefaultBrand.AllowNonListItem = false;
            this.cbDefaultBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDefaultBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefaultBrand.AutoFocusToPreviousControl = true;
            this.cbDefaultBrand.AutoFoucsToNextControl = true;
            this.cbDefaultBrand.ControlCode = null;
            this.cbDefaultBrand.ControlValue = null;
            this.cbDefaultBrand.FormattingEnabled = true;
            this.cbDefaultBrand.HasControlKeyPressed = false;
            this.cbDefaultBrand.Location = new System.Drawing.Point(495, 105);
            this.cbDefaultBrand.Name = "cbDefaultBrand";
            this.cbDefaultBrand.RefreshOnFocus = false;
            this.cbDefaultBrand.Size = new System.Drawing.Size(133, 24);
            this.cbDefaultBrand.TabIndex = 41;
            // 
            // warehouseCombo1
            // 
            this.warehouseCombo1.AllowDrop = true;
            this.warehouseCombo1.AllowEmptyString = true;
            this.warehouseCombo1.AllowNonListItem = false;
            this.warehouseCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.warehouseCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.warehouseCombo1.AutoFocusToPreviousControl = true;
            this.warehouseCombo1.AutoFoucsToNextControl = true;
            this.warehouseCombo1.ControlCode = null;
            this.warehouseCombo1.ControlValue = null;
            this.warehouseCombo1.FormattingEnabled = true;
            this.warehouseCombo1.HasControlKeyPressed = false;
            this.warehouseCombo1.Location = new System.Drawing.Point(210, 287);
            this.warehouseCombo1.Name = "warehouseCombo1";
            this.warehouseCombo1.RefreshOnFocus = true;
            this.warehouseCombo1.Size = new System.Drawing.Size(160, 24);
            this.warehouseCombo1.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.warehouseCombo1.TabIndex = 39;
            // 
            // lblDefaultBrand
            // 
            this.lblDefaultBrand.AutoSize = true;
            this.lblDefaultBrand.ControlCode = null;
            this.lblDefaultBrand.Location = new System.Drawing.Point(376, 109);
            this.lblDefaultBrand.Name = "lblDefaultBrand";
            this.lblDefaultBrand.Size = new System.Drawing.Size(86, 16);
            this.lblDefaultBrand.TabIndex = 33;
            this.lblDefaultBrand.Tag = "";
            // 
            // lblPriceCode
            // 
            this.lblPriceCode.AutoSize = true;
            this.lblPriceCode.ControlCode = null;
            this.lblPriceCode.Location = new System.Drawing.Point(376, 79);
            this.lblPriceCode.Name = "lblPriceCode";
            this.lblPriceCode.Size = new System.Drawing.Size(72, 16);
            this.lblPriceCode.TabIndex = 31;
            // 
            // txtPriceCode
            // 
            this.txtPriceCode.AllowEmptyString = true;
            this.txtPriceCode.AutoFocusToPreviousControl = true;
            this.txtPriceCode.AutoFoucsToNextControl = true;
            this.txtPriceCode.ControlCode = null;
            this.txtPriceCode.ControlValue = null;
            this.txtPriceCode.HideSelection = false;
            this.txtPriceCode.Location = new System.Drawing.Point(495, 76);
            this.txtPriceCode.Name = "txtPriceCode";
            this.txtPriceCode.Size = new System.Drawing.Size(133, 22);
            this.txtPriceCode.TabIndex = 40;
            this.txtPriceCode.UseSystemPasswordChar = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(14, 257);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(156, 16);
            this.label8.TabIndex = 29;
            this.label8.Tag = "";
            // 
            // cbBilldiscRcvd
            // 
            this.cbBilldiscRcvd.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbBilldiscRcvd.AllowDrop = true;
            this.cbBilldiscRcvd.AllowEmptyString = true;
            this.cbBilldiscRcvd.AllowNonListItem = false;
            this.cbBilldiscRcvd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBilldiscRcvd.AutoFocusToPreviousControl = true;
            this.cbBilldiscRcvd.AutoFoucsToNextControl = true;
            this.cbBilldiscRcvd.ControlCode = null;
            this.cbBilldiscRcvd.ControlValue = null;
            this.cbBilldiscRcvd.FormattingEnabled = true;
            this.cbBilldiscRcvd.HasControlKeyPressed = false;
            this.cbBilldiscRcvd.Location = new System.Drawing.Point(210, 253);
            this.cbBilldiscRcvd.Name = "cbBilldiscRcvd";
            this.cbBilldiscRcvd.RefreshOnFocus = false;
            this.cbBilldiscRcvd.Size = new System.Drawing.Size(160, 24);
            this.cbBilldiscRcvd.TabIndex = 38;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(14, 225);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(164, 16);
            this.label2.TabIndex = 27;
            this.label2.Tag = "";
            // 
            // cbBilldiscGiven
            // 
            this.cbBilldiscGiven.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbBilldiscGiven.AllowDrop = true;
            this.cbBilldiscGiven.AllowEmptyString = true;
            this.cbBilldiscGiven.AllowNonListItem = false;
            this.cbBilldiscGiven.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBilldiscGiven.AutoFocusToPreviousControl = true;
            this.cbBilldiscGiven.AutoFoucsToNextControl = true;
            this.cbBilldiscGiven.ControlCode = null;
            this.cbBilldiscGiven.ControlValue = null;
            this.cbBilldiscGiven.FormattingEnabled = true;
            this.cbBilldiscGiven.HasControlKeyPressed = false;
            this.cbBilldiscGiven.Location = new System.Drawing.Point(210, 221);
            this.cbBilldiscGiven.Name = "cbBilldiscGiven";
            this.cbBilldiscGiven.RefreshOnFocus = false;
            this.cbBilldiscGiven.Size = new System.Drawing.Size(160, 24);
            this.cbBilldiscGiven.TabIndex = 37;
            // 
            // lblDefaultWareHouse
            // 
            this.lblDefaultWareHouse.AutoSize = true;
            this.lblDefaultWareHouse.ControlCode = null;
            this.lblDefaultWareHouse.Location = new System.Drawing.Point(14, 287);
            this.lblDefaultWareHouse.Name = "lblDefaultWareHouse";
            this.lblDefaultWareHouse.Size = new System.Drawing.Size(116, 16);
            this.lblDefaultWareHouse.TabIndex = 24;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(this.titleLabel1.Font.FontFamily, 15.75F);
            this.titleLabel1.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.titleLabel1.Location = new System.Drawing.Point(3, 19);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(179, 24);
            this.titleLabel1.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoFoucsToNextControl = true;
            this.checkBox1.AutoSize = true;
            this.checkBox1.ControlCode = null;
            this.checkBox1.Location = new System.Drawing.Point(495, 150);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(109, 20);
            this.checkBox1.TabIndex = 42;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // lblDefaultSalesAccount
            // 
            this.lblDefaultSalesAccount.AutoSize = true;
            this.lblDefaultSalesAccount.ControlCode = null;
            this.lblDefaultSalesAccount.Location = new System.Drawing.Point(14, 105);
            this.lblDefaultSalesAccount.Name = "lblDefaultSalesAccount";
            this.lblDefaultSalesAccount.Size = new System.Drawing.Size(129, 16);
            this.lblDefaultSalesAccount.TabIndex = 22;
            // 
            // cbDefaultSalesAccount
            // 
            this.cbDefaultSalesAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultSalesAccount.AllowDrop = true;
            this.cbDefaultSalesAccount.AllowEmptyString = true;
            this.cbDefaultSalesAccount.AllowNonListItem = false;
            this.cbDefaultSalesAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefaultSalesAccount.AutoFocusToPreviousControl = true;
            this.cbDefaultSalesAccount.AutoFoucsToNextControl = true;
            this.cbDefaultSalesAccount.ControlCode = null;
            this.cbDefaultSalesAccount.ControlValue = null;
            this.cbDefaultSalesAccount.FormattingEnabled = true;
            this.cbDefaultSalesAccount.HasControlKeyPressed = false;
            this.cbDefaultSalesAccount.Location = new System.Drawing.Point(210, 101);
            this.cbDefaultSalesAccount.Name = "cbDefaultSalesAccount";
            this.cbDefaultSalesAccount.RefreshOnFocus = false;
            this.cbDefaultSalesAccount.Size = new System.Drawing.Size(160, 24);
            this.cbDefaultSalesAccount.TabIndex = 21;
            // 
            // lblDefaultSalesReturnAccount
            // 
            this.lblDefaultSalesReturnAccount.AutoSize = true;
            this.lblDefaultSalesReturnAccount.ControlCode = null;
            this.lblDefaultSalesReturnAccount.Location = new System.Drawing.Point(14, 135);
            this.lblDefaultSalesReturnAccount.Name = "lblDefaultSalesReturnAccount";
            this.lblDefaultSalesReturnAccount.Size = new System.Drawing.Size(167, 16);
            this.lblDefaultSalesReturnAccount.TabIndex = 20;
            // 
            // cbDefaultSalesReturnAccount
            // 
            this.cbDefaultSalesReturnAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultSalesReturnAccount.AllowDrop = true;
            this.cbDefaultSalesReturnAccount.AllowEmptyString = true;
            this.cbDefaultSalesReturnAccount.AllowNonListItem = false;
            this.cbDefaultSalesReturnAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefaultSalesReturnAccount.AutoFocusToPreviousControl = true;
            this.cbDefaultSalesReturnAccount.AutoFoucsToNextControl = true;
            this.cbDefaultSalesReturnAccount.ControlCode = null;
            this.cbDefaultSalesReturnAccount.ControlValue = null;
            this.cbDefaultSalesReturnAccount.FormattingEnabled = true;
            this.cbDefaultSalesReturnAccount.HasControlKeyPressed = false;
            this.cbDefaultSalesReturnAccount.Location = new System.Drawing.Point(210, 131);
            this.cbDefaultSalesReturnAccount.Name = "cbDefaultSalesReturnAccount";
            this.cbDefaultSalesReturnAccount.RefreshOnFocus = false;
            this.cbDefaultSalesReturnAccount.Size = new System.Drawing.Size(160, 24);
            this.cbDefaultSalesReturnAccount.TabIndex = 34;
            // 
            // lblPurchaseAccount
            // 
            this.lblPurchaseAccount.AutoSize = true;
            this.lblPurchaseAccount.ControlCode = null;
            this.lblPurchaseAccount.Location = new System.Drawing.Point(14, 165);
            this.lblPurchaseAccount.Name = "lblPurchaseAccount";
            this.lblPurchaseAccount.Size = new System.Drawing.Size(151, 16);
            this.lblPurchaseAccount.TabIndex = 18;
            // 
            // cbDefaultPurchaseAccount
            // 
            this.cbDefaultPurchaseAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultPurchaseAccount.AllowDrop = true;
            this.cbDefaultPurchaseAccount.AllowEmptyString = true;
            this.cbDefaultPurchaseAccount.AllowNonListItem = false;
            this.cbDefaultPurchaseAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefaultPurchaseAccount.AutoFocusToPreviousControl = true;
            this.cbDefaultPurchaseAccount.AutoFoucsToNextControl = true;
            this.cbDefaultPurchaseAccount.ControlCode = null;
            this.cbDefaultPurchaseAccount.ControlValue = null;
            this.cbDefaultPurchaseAccount.FormattingEnabled = true;
            this.cbDefaultPurchaseAccount.HasControlKeyPressed = false;
            this.cbDefaultPurchaseAccount.Location = new System.Drawing.Point(210, 161);
            this.cbDefaultPurchaseAccount.Name = "cbDefaultPurchaseAccount";
            this.cbDefaultPurchaseAccount.RefreshOnFocus = false;
            this.cbDefaultPurchaseAccount.Size = new System.Drawing.Size(160, 24);
            this.cbDefaultPurchaseAccount.TabIndex = 35;
            // 
            // lblDefaultPurchaseReturnAccount
            // 
            this.lblDefaultPurchaseReturnAccount.AutoSize = true;
            this.lblDefaultPurchaseReturnAccount.ControlCode = null;
            this.lblDefaultPurchaseReturnAccount.Location = new System.Drawing.Point(14, 195);
            this.lblDefaultPurchaseReturnAccount.Name = "lblDefaultPurchaseReturnAccount";
            this.lblDefaultPurchaseReturnAccount.Size = new System.Drawing.Size(189, 16);
            this.lblDefaultPurchaseReturnAccount.TabIndex = 16;
            // 
            // cbDefaultPurchaseReturnAccount
            // 
            this.cbDefaultPurchaseReturnAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultPurchaseReturnAccount.AllowDrop = true;
            this.cbDefaultPurchaseReturnAccount.AllowEmptyString = true;
            this.cbDefaultPurchaseReturnAccount.AllowNonListItem = false;
            this.cbDefaultPurchaseReturnAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefaultPurchaseReturnAccount.AutoFocusToPreviousControl = true;
            this.cbDefaultPurchaseReturnAccount.AutoFoucsToNextControl = true;
            this.cbDefaultPurchaseReturnAccount.ControlCode = null;
            this.cbDefaultPurchaseReturnAccount.ControlValue = null;
            this.cbDefaultPurchaseReturnAccount.FormattingEnabled = true;
            this.cbDefaultPurchaseReturnAccount.HasControlKeyPressed = false;
            this.cbDefaultPurchaseReturnAccount.Location = new System.Drawing.Point(210, 191);
            this.cbDefaultPurchaseReturnAccount.Name = "cbDefaultPurchaseReturnAccount";
            this.cbDefaultPurchaseReturnAccount.RefreshOnFocus = false;
            this.cbDefaultPurchaseReturnAccount.Size = new System.Drawing.Size(160, 24);
            this.cbDefaultPurchaseReturnAccount.TabIndex = 36;
            // 
            // lblDefaultTaxAccount
            // 
            this.lblDefaultTaxAccount.AutoSize = true;
            this.lblDefaultTaxAccount.ControlCode = null;
            this.lblDefaultTaxAccount.Location = new System.Drawing.Point(14, 75);
            this.lblDefaultTaxAccount.Name = "lblDefaultTaxAccount";
            this.lblDefaultTaxAccount.Size = new System.Drawing.Size(116, 16);
            this.lblDefaultTaxAccount.TabIndex = 14;
            // 
            // cbDefaultTaxAccount
            // 
            this.cbDefaultTaxAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultTaxAccount.AllowDrop = true;
            this.cbDefaultTaxAccount.AllowEmptyString = true;
            this.cbDefaultTaxAccount.AllowNonListItem = false;
            this.cbDefaultTaxAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefaultTaxAccount.AutoFocusToPreviousControl = true;
            this.cbDefaultTaxAccount.AutoFoucsToNextControl = true;
            this.cbDefaultTaxAccount.ControlCode = null;
            this.cbDefaultTaxAccount.ControlValue = null;
            this.cbDefaultTaxAccount.FormattingEnabled = true;
            this.cbDefaultTaxAccount.HasControlKeyPressed = false;
            this.cbDefaultTaxAccount.Location = new System.Drawing.Point(210, 71);
            this.cbDefaultTaxAccount.Name = "cbDefaultTaxAccount";
            this.cbDefaultTaxAccount.RefreshOnFocus = false;
            this.cbDefaultTaxAccount.Size = new System.Drawing.Size(160, 24);
            this.cbDefaultTaxAccount.TabIndex = 13;
            // 
            // lineSeprator4
            // 
            this.lineSeprator4.Location = new System.Drawing.Point(-21, 45);
            this.lineSeprator4.Name = "lineSeprator4";
            this.lineSeprator4.Size = new System.Drawing.Size(1500, 11);
            this.lineSeprator4.TabIndex = 2;
            this.lineSeprator4.TabStop = false;
            // 
            // pnBranch
            // 
            this.pnBranch.ControlCode = null;
            this.pnBranch.Controls.Add(this.lblBranchSettings);
            this.pnBranch.Controls.Add(this.chkRoundingMethods);
            this.pnBranch.Controls.Add(this.chkAllowSalesCounter);
            this.pnBranch.Controls.Add(this.chkAllowSMS);
            this.pnBranch.Controls.Add(this.chkBlockOnCreditLimit);
            this.pnBranch.Controls.Add(this.chkMaintainMultiPricing);
            this.pnBranch.Controls.Add(this.lineSeprator3);
            this.pnBranch.Controls.Add(this.chkMaintainTaxes);
            this.pnBranch.Location = new System.Drawing.Point(3, 3);
            this.pnBranch.Name = "pnBranch";
            this.pnBranch.Size = new System.Drawing.Size(665, 369);
            this.pnBranch.TabIndex = 6;
            // 
            // lblBranchSettings
            // 
            this.lblBranchSettings.AutoSize = true;
            this.lblBranchSettings.ControlCode = null;
            this.lblBranchSettings.Font = new System.Drawing.Font(this.lblBranchSettings.Font.FontFamily, 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBranchSettings.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lblBranchSettings.Location = new System.Drawing.Point(3, 20);
            this.lblBranchSettings.Name = "lblBranchSettings";
            this.lblBranchSettings.Size = new System.Drawing.Size(158, 24);
            this.lblBranchSettings.TabIndex = 0;
            // 
            // chkRoundingMethods
            // 
            this.chkRoundingMethods.AutoFoucsToNextControl = true;
            this.chkRoundingMethods.AutoSize = true;
            this.chkRoundingMethods.ControlCode = null;
            this.chkRoundingMethods.Location = new System.Drawing.Point(8, 123);
            this.chkRoundingMethods.Name = "chkRoundingMethods";
            this.chkRoundingMethods.Size = new System.Drawing.Size(131, 20);
            this.chkRoundingMethods.TabIndex = 7;
            this.chkRoundingMethods.UseVisualStyleBackColor = true;
            // 
            // chkAllowSalesCounter
            // 
            this.chkAllowSalesCounter.AutoFoucsToNextControl = true;
            this.chkAllowSalesCounter.AutoSize = true;
            this.chkAllowSalesCounter.ControlCode = null;
            this.chkAllowSalesCounter.Location = new System.Drawing.Point(8, 155);
            this.chkAllowSalesCounter.Name = "chkAllowSalesCounter";
            this.chkAllowSalesCounter.Size = new System.Drawing.Size(136, 20);
            this.chkAllowSalesCounter.TabIndex = 6;
            this.chkAllowSalesCounter.UseVisualStyleBackColor = true;
            // 
            // chkAllowSMS
            // 
            this.chkAllowSMS.AutoFoucsToNextControl = true;
            this.chkAllowSMS.AutoSize = true;
            this.chkAllowSMS.ControlCode = null;
            this.chkAllowSMS.Location = new System.Drawing.Point(8, 183);
            this.chkAllowSMS.Name = "chkAllowSMS";
            this.chkAllowSMS.Size = new System.Drawing.Size(87, 20);
            this.chkAllowSMS.TabIndex = 5;
            this.chkAllowSMS.UseVisualStyleBackColor = true;
            // 
            // chkBlockOnCreditLimit
            // 
            this.chkBlockOnCreditLimit.AutoFoucsToNextControl = true;
            this.chkBlockOnCreditLimit.AutoSize = true;
            this.chkBlockOnCreditLimit.ControlCode = null;
            this.chkBlockOnCreditLimit.Location = new System.Drawing.Point(8, 216);
            this.chkBlockOnCreditLimit.Name = "chkBlockOnCreditLimit";
            this.chkBlockOnCreditLimit.Size = new System.Drawing.Size(139, 20);
            this.chkBlockOnCreditLimit.TabIndex = 4;
            this.chkBlockOnCreditLimit.UseVisualStyleBackColor = true;
            // 
            // chkMaintainMultiPricing
            // 
            this.chkMaintainMultiPricing.AutoFoucsToNextControl = true;
            this.chkMaintainMultiPricing.AutoSize = true;
            this.chkMaintainMultiPricing.ControlCode = null;
            this.chkMaintainMultiPricing.Location = new System.Drawing.Point(8, 91);
            this.chkMaintainMultiPricing.Name = "chkMaintainMultiPricing";
            this.chkMaintainMultiPricing.Size = new System.Drawing.Size(152, 20);
            this.chkMaintainMultiPricing.TabIndex = 3;
            this.chkMaintainMultiPricing.UseVisualStyleBackColor = true;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(-21, 45);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(1500, 11);
            this.lineSeprator3.TabIndex = 2;
            this.lineSeprator3.TabStop = false;
            // 
            // chkMaintainTaxes
            // 
            this.chkMaintainTaxes.AutoFoucsToNextControl = true;
            this.chkMaintainTaxes.AutoSize = true;
            this.chkMaintainTaxes.ControlCode = null;
            this.chkMaintainTaxes.Location = new System.Drawing.Point(8, 62);
            this.chkMaintainTaxes.Name = "chkMaintainTaxes";
            this.chkMaintainTaxes.Size = new System.Drawing.Size(114, 20);
            this.chkMaintainTaxes.TabIndex = 1;
            this.chkMaintainTaxes.UseVisualStyleBackColor = true;
            // 
            // lineSeprator11
            // 
            this.lineSeprator11.Location = new System.Drawing.Point(-21, 45);
            this.lineSeprator11.Name = "lineSeprator11";
            this.lineSeprator11.Size = new System.Drawing.Size(1500, 11);
            this.lineSeprator11.TabIndex = 2;
            this.lineSeprator11.TabStop = false;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoFoucsToNextControl = true;
            this.checkBox7.AutoSize = true;
            this.checkBox7.ControlCode = null;
            this.checkBox7.Location = new System.Drawing.Point(8, 62);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(114, 20);
            this.checkBox7.TabIndex = 1;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // titleLabel8
            // 
            this.titleLabel8.AutoSize = true;
            this.titleLabel8.ControlCode = null;
            this.titleLabel8.Font = new System.Drawing.Font(this.titleLabel8.Font.FontFamily, 15.75F);
            this.titleLabel8.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.titleLabel8.Location = new System.Drawing.Point(3, 19);
            this.titleLabel8.Name = "titleLabel8";
            this.titleLabel8.Size = new System.Drawing.Size(162, 24);
            this.titleLabel8.TabIndex = 0;
            // 
            // pnAccounts
            // 
            this.pnAccounts.ControlCode = null;
            this.pnAccounts.Controls.Add(this.titleLabel4);
            this.pnAccounts.Controls.Add(this.cbPrintAftersave);
            this.pnAccounts.Controls.Add(this.chkAllowPreDatedTransModification);
            this.pnAccounts.Controls.Add(this.chkMaintainCostCenter);
            this.pnAccounts.Controls.Add(this.chkAllowPostDatedTransactions);
            this.pnAccounts.Controls.Add(this.chkShowPendingCheckRemainder);
            this.pnAccounts.Controls.Add(this.chkUseLedgerWiseCostCenter);
            this.pnAccounts.Controls.Add(this.chkMaintainProjectSite);
            this.pnAccounts.Controls.Add(this.lineSeprator7);
            this.pnAccounts.Controls.Add(this.chkMaintainBillwiseAccount);
            this.pnAccounts.Location = new System.Drawing.Point(3, 3);
            this.pnAccounts.Name = "pnAccounts";
            this.pnAccounts.Size = new System.Drawing.Size(665, 369);
            this.pnAccounts.TabIndex = 9;
            // 
            // titleLabel4
            // 
            this.titleLabel4.AutoSize = true;
            this.titleLabel4.ControlCode = null;
            this.titleLabel4.Font = new System.Drawing.Font(this.titleLabel4.Font.FontFamily, 15.75F);
            this.titleLabel4.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.titleLabel4.Location = new System.Drawing.Point(3, 19);
            this.titleLabel4.Name = "titleLabel4";
            this.titleLabel4.Size = new System.Drawing.Size(178, 24);
            this.titleLabel4.TabIndex = 0;
            // 
            // cbPrintAftersave
            // 
            this.cbPrintAftersave.AutoFoucsToNextControl = true;
            this.cbPrintAftersave.AutoSize = true;
            this.cbPrintAftersave.ControlCode = null;
            this.cbPrintAftersave.Location = new System.Drawing.Point(8, 256);
            this.cbPrintAftersave.Name = "cbPrintAftersave";
            this.cbPrintAftersave.Size = new System.Drawing.Size(109, 20);
            this.cbPrintAftersave.TabIndex = 12;
            this.cbPrintAftersave.UseVisualStyleBackColor = true;
            // 
            // chkAllowPreDatedTransModification
            // 
            this.chkAllowPreDatedTransModification.AutoFoucsToNextControl = true;
            this.chkAllowPreDatedTransModification.AutoSize = true;
            this.chkAllowPreDatedTransModification.ControlCode = null;
            this.chkAllowPreDatedTransModification.Location = new System.Drawing.Point(8, 228);
            this.chkAllowPreDatedTransModification.Name = "chkAllowPreDatedTransModification";
            this.chkAllowPreDatedTransModification.Size = new System.Drawing.Size(213, 20);
            this.chkAllowPreDatedTransModification.TabIndex = 11;
            this.chkAllowPreDatedTransModification.UseVisualStyleBackColor = true;
            // 
            // chkMaintainCostCenter
            // 
            this.chkMaintainCostCenter.AutoFoucsToNextControl = true;
            this.chkMaintainCostCenter.AutoSize = true;
            this.chkMaintainCostCenter.ControlCode = null;
            this.chkMaintainCostCenter.Location = new System.Drawing.Point(8, 88);
            this.chkMaintainCostCenter.Name = "chkMaintainCostCenter";
            this.chkMaintainCostCenter.Size = new System.Drawing.Size(141, 20);
            this.chkMaintainCostCenter.TabIndex = 6;
            this.chkMaintainCostCenter.UseVisualStyleBackColor = true;
            // 
            // chkAllowPostDatedTransactions
            // 
            this.chkAllowPostDatedTransactions.AutoFoucsToNextControl = true;
            this.chkAllowPostDatedTransactions.AutoSize = true;
            this.chkAllowPostDatedTransactions.ControlCode = null;
            this.chkAllowPostDatedTransactions.Location = new System.Drawing.Point(8, 117);
            this.chkAllowPostDatedTransactions.Name = "chkAllowPostDatedTransactions";
            this.chkAllowPostDatedTransactions.Size = new System.Drawing.Size(193, 20);
            this.chkAllowPostDatedTransactions.TabIndex = 7;
            this.chkAllowPostDatedTransactions.UseVisualStyleBackColor = true;
            // 
            // chkShowPendingCheckRemainder
            // 
            this.chkShowPendingCheckRemainder.AutoFoucsToNextControl = true;
            this.chkShowPendingCheckRemainder.AutoSize = true;
            this.chkShowPendingCheckRemainder.ControlCode = null;
            this.chkShowPendingCheckRemainder.Location = new System.Drawing.Point(8, 148);
            this.chkShowPendingCheckRemainder.Name = "chkShowPendingCheckRemainder";
            this.chkShowPendingCheckRemainder.Size = new System.Drawing.Size(205, 20);
            this.chkShowPendingCheckRemainder.TabIndex = 8;
            this.chkShowPendingCheckRemainder.UseVisualStyleBackColor = true;
            // 
            // chkUseLedgerWiseCostCenter
            // 
            this.chkUseLedgerWiseCostCenter.AutoFoucsToNextControl = true;
            this.chkUseLedgerWiseCostCenter.AutoSize = true;
            this.chkUseLedgerWiseCostCenter.ControlCode = null;
            this.chkUseLedgerWiseCostCenter.Location = new System.Drawing.Point(8, 176);
            this.chkUseLedgerWiseCostCenter.Name = "chkUseLedgerWiseCostCenter";
            this.chkUseLedgerWiseCostCenter.Size = new System.Drawing.Size(184, 20);
            this.chkUseLedgerWiseCostCenter.TabIndex = 9;
            this.chkUseLedgerWiseCostCenter.UseVisualStyleBackColor = true;
            // 
            // chkMaintainProjectSite
            // 
            this.chkMaintainProjectSite.AutoFoucsToNextControl = true;
            this.chkMaintainProjectSite.AutoSize = true;
            this.chkMaintainProjectSite.ControlCode = null;
            this.chkMaintainProjectSite.Location = new System.Drawing.Point(8, 202);
            this.chkMaintainProjectSite.Name = "chkMaintainProjectSite";
            this.chkMaintainProjectSite.Size = new System.Drawing.Size(140, 20);
            this.chkMaintainProjectSite.TabIndex = 10;
            this.chkMaintainProjectSite.UseVisualStyleBackColor = true;
            // 
            // lineSeprator7
            // 
            this.lineSeprator7.Location = new System.Drawing.Point(-21, 45);
            this.lineSeprator7.Name = "lineSeprator7";
            this.lineSeprator7.Size = new System.Drawing.Size(1500, 11);
            this.lineSeprator7.TabIndex = 2;
            this.lineSeprator7.TabStop = false;
            // 
            // chkMaintainBillwiseAccount
            // 
            this.chkMaintainBillwiseAccount.AutoFoucsToNextControl = true;
            this.chkMaintainBillwiseAccount.AutoSize = true;
            this.chkMaintainBillwiseAccount.ControlCode = null;
            this.chkMaintainBillwiseAccount.Location = new System.Drawing.Point(8, 62);
            this.chkMaintainBillwiseAccount.Name = "chkMaintainBillwiseAccount";
            this.chkMaintainBillwiseAccount.Size = new System.Drawing.Size(168, 20);
            this.chkMaintainBillwiseAccount.TabIndex = 1;
            this.chkMaintainBillwiseAccount.UseVisualStyleBackColor = true;
            // 
            // pnGeneral
            // 
            this.pnGeneral.ControlCode = null;
            this.pnGeneral.Controls.Add(this.comboBox1);
            this.pnGeneral.Controls.Add(this.grpRemoteDatabase);
            this.pnGeneral.Controls.Add(this.cbDefaultPrinter);
            this.pnGeneral.Controls.Add(this.cbDecimalPoints);
            this.pnGeneral.Controls.Add(this.label7);
            this.pnGeneral.Controls.Add(this.txtCurrencySymbol);
            this.pnGeneral.Controls.Add(this.textBox1);
            this.pnGeneral.Controls.Add(this.lblCurrencySymbol);
            this.pnGeneral.Controls.Add(this.lblCurrency);
            this.pnGeneral.Controls.Add(this.titleLabel2);
            this.pnGeneral.Controls.Add(this.label6);
            this.pnGeneral.Controls.Add(this.chkSkinStyle);
            this.pnGeneral.Controls.Add(this.label5);
            this.pnGeneral.Controls.Add(this.cbDefaultSuspenseAccount);
            this.pnGeneral.Controls.Add(this.label4);
            this.pnGeneral.Controls.Add(this.label3);
            this.pnGeneral.Controls.Add(this.cbDefaultCashAccount);
            this.pnGeneral.Controls.Add(this.chkShowReminders);
            this.pnGeneral.Controls.Add(this.label1);
            this.pnGeneral.Controls.Add(this.txtBackUpPath);
            this.pnGeneral.Controls.Add(this.chkSaveModifiedTransactionSummary);
            this.pnGeneral.Controls.Add(this.lineSeprator5);
            this.pnGeneral.Location = new System.Drawing.Point(3, 3);
            this.pnGeneral.Name = "pnGeneral";
            this.pnGeneral.Size = new System.Drawing.Size(665, 369);
            this.pnGeneral.TabIndex = 5;
            // 
            // comboBox1
            // 
            this.comboBox1.AllowDrop = true;
            this.comboBox1.AllowEmptyString = false;
            this.comboBox1.AllowNonListItem = false;
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.AutoFocusToPreviousControl = true;
            this.comboBox1.AutoFoucsToNextControl = true;
            this.comboBox1.ControlCode = null;
            this.comboBox1.ControlValue = null;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.HasControlKeyPressed = false;
            this.comboBox1.Location = new System.Drawing.Point(169, 72);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(166, 24);
            this.comboBox1.TabIndex = 34;
            // 
            // grpRemoteDatabase
            // 
            this.grpRemoteDatabase.ControlCode = null;
            this.grpRemoteDatabase.Controls.Add(this.btnLinkedServerSettings);
            this.grpRemoteDatabase.Controls.Add(this.btnUpdateRemoteServer);
            this.grpRemoteDatabase.Location = new System.Drawing.Point(380, 155);
            this.grpRemoteDatabase.Name = "grpRemoteDatabase";
            this.grpRemoteDatabase.Size = new System.Drawing.Size(191, 66);
            this.grpRemoteDatabase.TabIndex = 33;
            this.grpRemoteDatabase.TabStop = false;
            // 
            // btnLinkedServerSettings
            // 
            this.btnLinkedServerSettings.ButtonValue = null;
            this.btnLinkedServerSettings.ControlCode = null;
            this.btnLinkedServerSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnLinkedServerSettings.Image")));
            this.btnLinkedServerSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLinkedServerSettings.Location = new System.Drawing.Point(97, 21);
            this.btnLinkedServerSettings.Name = "btnLinkedServerSettings";
            this.btnLinkedServerSettings.Size = new System.Drawing.Size(80, 28);
            this.btnLinkedServerSettings.TabIndex = 34;
            this.btnLinkedServerSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLinkedServerSettings.UseVisualStyleBackColor = true;
            this.btnLinkedServerSettings.Click += new System.EventHandler(this.btnLinkedServerSettings_Click);
            // 
            // btnUpdateRemoteServer
            // 
            this.btnUpdateRemoteServer.ButtonValue = null;
            this.btnUpdateRemoteServer.ControlCode = null;
            this.btnUpdateRemoteServer.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnUpdateRemoteServer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnUpdateRemoteServer.Location = new System.Drawing.Point(11, 22);
            this.btnUpdateRemoteServer.Name = "btnUpdateRemoteServer";
            this.btnUpdateRemoteServer.Size = new System.Drawing.Size(80, 28);
            this.btnUpdateRemoteServer.TabIndex = 33;
            this.btnUpdateRemoteServer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnUpdateRemoteServer.UseVisualStyleBackColor = true;
            this.btnUpdateRemoteServer.Click += new System.EventHandler(this.btnUpdateRemoteServer_Click);
            // 
            // cbDefaultPrinter
            // 
            this.cbDefaultPrinter.AllowDrop = true;
            this.cbDefaultPrinter.AllowEmptyString = true;
            this.cbDefaultPrinter.AllowNonListItem = false;
            this.cbDefaultPrinter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDefaultPrinter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefaultPrinter.AutoFocusToPreviousControl = true;
            this.cbDefaultPrinter.AutoFoucsToNextControl = true;
            this.cbDefaultPrinter.ControlCode = null;
            this.cbDefaultPrinter.ControlValue = null;
            this.cbDefaultPrinter.FormattingEnabled = true;
            this.cbDefaultPrinter.HasControlKeyPressed = false;
            this.cbDefaultPrinter.Location = new System.Drawing.Point(169, 277);
            this.cbDefaultPrinter.Name = "cbDefaultPrinter";
            this.cbDefaultPrinter.Size = new System.Drawing.Size(186, 24);
            this.cbDefaultPrinter.TabIndex = 29;
            // 
            // cbDecimalPoints
            // 
            this.cbDecimalPoints.AllowDrop = true;
            this.cbDecimalPoints.AllowEmptyString = true;
            this.cbDecimalPoints.AllowNonListItem = false;
            this.cbDecimalPoints.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDecimalPoints.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDecimalPoints.AutoFocusToPreviousControl = true;
            this.cbDecimalPoints.AutoFoucsToNextControl = true;
            this.cbDecimalPoints.ControlCode = null;
            this.cbDecimalPoints.ControlValue = null;
            this.cbDecimalPoints.FormattingEnabled = true;
            this.cbDecimalPoints.HasControlKeyPressed = false;
            this.cbDecimalPoints.Location = new System.Drawing.Point(169, 188);
            this.cbDecimalPoints.Name = "cbDecimalPoints";
            this.cbDecimalPoints.Size = new System.Drawing.Size(186, 24);
            this.cbDecimalPoints.TabIndex = 26;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(10, 192);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(96, 16);
            this.label7.TabIndex = 25;
            // 
            // txtCurrencySymbol
            // 
            this.txtCurrencySymbol.AllowEmptyString = true;
            this.txtCurrencySymbol.AutoFocusToPreviousControl = true;
            this.txtCurrencySymbol.AutoFoucsToNextControl = true;
            this.txtCurrencySymbol.ControlCode = null;
            this.txtCurrencySymbol.ControlValue = null;
            this.txtCurrencySymbol.HideSelection = false;
            this.txtCurrencySymbol.Location = new System.Drawing.Point(169, 159);
            this.txtCurrencySymbol.Name = "txtCurrencySymbol";
            this.txtCurrencySymbol.Size = new System.Drawing.Size(186, 22);
            this.txtCurrencySymbol.TabIndex = 24;
            // 
            // textBox1
            // 
            this.textBox1.AllowEmptyString = true;
            this.textBox1.AutoFocusToPreviousControl = true;
            this.textBox1.AutoFoucsToNextControl = true;
            this.textBox1.ControlCode = null;
            this.textBox1.ControlValue = null;
            this.textBox1.HideSelection = false;
            this.textBox1.Location = new System.Drawing.Point(169, 132);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(186, 22);
            this.textBox1.TabIndex = 23;
            // 
            // lblCurrencySymbol
            // 
            this.lblCurrencySymbol.AutoSize = true;
            this.lblCurrencySymbol.ControlCode = null;
            this.lblCurrencySymbol.Location = new System.Drawing.Point(10, 162);
            this.lblCurrencySymbol.Name = "lblCurrencySymbol";
            this.lblCurrencySymbol.Size = new System.Drawing.Size(104, 16);
            this.lblCurrencySymbol.TabIndex = 22;
            this.lblCurrencySymbol.Tag = "";
            // 
            // lblCurrency
            // 
            this.lblCurrency.AutoSize = true;
            this.lblCurrency.ControlCode = null;
            this.lblCurrency.Location = new System.Drawing.Point(10, 135);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(60, 16);
            this.lblCurrency.TabIndex = 21;
            // 
            // titleLabel2
            // 
            this.titleLabel2.AutoSize = true;
            this.titleLabel2.ControlCode = null;
            this.titleLabel2.Font = new System.Drawing.Font(this.titleLabel2.Font.FontFamily, 15.75F);
            this.titleLabel2.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.titleLabel2.Location = new System.Drawing.Point(3, 20);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new System.Drawing.Size(166, 24);
            this.titleLabel2.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(10, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(102, 16);
            this.label6.TabIndex = 19;
            // 
            // chkSkinStyle
            // 
            this.chkSkinStyle.AutoFoucsToNextControl = true;
            this.chkSkinStyle.AutoSize = true;
            this.chkSkinStyle.ControlCode = null;
            this.chkSkinStyle.Location = new System.Drawing.Point(380, 129);
            this.chkSkinStyle.Name = "chkSkinStyle";
            this.chkSkinStyle.Size = new System.Drawing.Size(83, 20);
            this.chkSkinStyle.TabIndex = 32;
            this.chkSkinStyle.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(10, 281);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(86, 16);
            this.label5.TabIndex = 15;
            // 
            // cbDefaultSuspenseAccount
            // 
            this.cbDefaultSuspenseAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultSuspenseAccount.AllowDrop = true;
            this.cbDefaultSuspenseAccount.AllowEmptyString = true;
            this.cbDefaultSuspenseAccount.AllowNonListItem = false;
            this.cbDefaultSuspenseAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefaultSuspenseAccount.AutoFocusToPreviousControl = true;
            this.cbDefaultSuspenseAccount.AutoFoucsToNextControl = true;
            this.cbDefaultSuspenseAccount.ControlCode = null;
            this.cbDefaultSuspenseAccount.ControlValue = null;
            this.cbDefaultSuspenseAccount.FormattingEnabled = true;
            this.cbDefaultSuspenseAccount.HasControlKeyPressed = false;
            this.cbDefaultSuspenseAccount.Location = new System.Drawing.Point(169, 247);
            this.cbDefaultSuspenseAccount.Name = "cbDefaultSuspenseAccount";
            this.cbDefaultSuspenseAccount.RefreshOnFocus = false;
            this.cbDefaultSuspenseAccount.Size = new System.Drawing.Size(186, 24);
            this.cbDefaultSuspenseAccount.TabIndex = 28;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(10, 251);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(154, 16);
            this.label4.TabIndex = 13;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(10, 221);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 16);
            this.label3.TabIndex = 12;
            // 
            // cbDefaultCashAccount
            // 
            this.cbDefaultCashAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbDefaultCashAccount.AllowDrop = true;
            this.cbDefaultCashAccount.AllowEmptyString = true;
            this.cbDefaultCashAccount.AllowNonListItem = false;
            this.cbDefaultCashAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDefaultCashAccount.AutoFocusToPreviousControl = true;
            this.cbDefaultCashAccount.AutoFoucsToNextControl = true;
            this.cbDefaultCashAccount.ControlCode = null;
            this.cbDefaultCashAccount.ControlValue = null;
            this.cbDefaultCashAccount.FormattingEnabled = true;
            this.cbDefaultCashAccount.HasControlKeyPressed = false;
            this.cbDefaultCashAccount.Location = new System.Drawing.Point(169, 217);
            this.cbDefaultCashAccount.Name = "cbDefaultCashAccount";
            this.cbDefaultCashAccount.RefreshOnFocus = false;
            this.cbDefaultCashAccount.Size = new System.Drawing.Size(186, 24);
            this.cbDefaultCashAccount.TabIndex = 27;
            // 
            // chkShowReminders
            // 
            this.chkShowReminders.AutoFoucsToNextControl = true;
            this.chkShowReminders.AutoSize = true;
            this.chkShowReminders.ControlCode = null;
            this.chkShowReminders.Location = new System.Drawing.Point(380, 103);
            this.chkShowReminders.Name = "chkShowReminders";
            this.chkShowReminders.Size = new System.Drawing.Size(121, 20);
            this.chkShowReminders.TabIndex = 31;
            this.chkShowReminders.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(10, 105);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 16);
            this.label1.TabIndex = 7;
            // 
            // txtBackUpPath
            // 
            this.txtBackUpPath.AllowEmptyString = true;
            this.txtBackUpPath.AutoFocusToPreviousControl = true;
            this.txtBackUpPath.AutoFoucsToNextControl = true;
            this.txtBackUpPath.ControlCode = null;
            this.txtBackUpPath.ControlValue = null;
            this.txtBackUpPath.HideSelection = false;
            this.txtBackUpPath.Location = new System.Drawing.Point(169, 102);
            this.txtBackUpPath.Name = "txtBackUpPath";
            this.txtBackUpPath.Size = new System.Drawing.Size(186, 22);
            this.txtBackUpPath.TabIndex = 19;
            // 
            // chkSaveModifiedTransactionSummary
            // 
            this.chkSaveModifiedTransactionSummary.AutoFoucsToNextControl = true;
            this.chkSaveModifiedTransactionSummary.AutoSize = true;
            this.chkSaveModifiedTransactionSummary.ControlCode = null;
            this.chkSaveModifiedTransactionSummary.Location = new System.Drawing.Point(380, 77);
            this.chkSaveModifiedTransactionSummary.Name = "chkSaveModifiedTransactionSummary";
            this.chkSaveModifiedTransactionSummary.Size = new System.Drawing.Size(226, 20);
            this.chkSaveModifiedTransactionSummary.TabIndex = 30;
            this.chkSaveModifiedTransactionSummary.UseVisualStyleBackColor = true;
            // 
            // lineSeprator5
            // 
            this.lineSeprator5.Location = new System.Drawing.Point(-21, 45);
            this.lineSeprator5.Name = "lineSeprator5";
            this.lineSeprator5.Size = new System.Drawing.Size(1500, 11);
            this.lineSeprator5.TabIndex = 2;
            this.lineSeprator5.TabStop = false;
            // 
            // tbSettings
            // 
            this.tbSettings.Controls.Add(this.tpgGeneral);
            this.tbSettings.Controls.Add(this.tpgBranch);
            this.tbSettings.Controls.Add(this.tpgAccounts);
            this.tbSettings.Controls.Add(this.tpgInventoryCommon);
            this.tbSettings.Controls.Add(this.tpgPrinting);
            this.tbSettings.Location = new System.Drawing.Point(4, 8);
            this.tbSettings.Multiline = true;
            this.tbSettings.Name = "tbSettings";
            this.tbSettings.SelectedIndex = 0;
            this.tbSettings.Size = new System.Drawing.Size(679, 425);
            this.tbSettings.TabIndex = 19;
            // 
            // tpgGeneral
            // 
            this.tpgGeneral.Controls.Add(this.pnGeneral);
            this.tpgGeneral.Location = new System.Drawing.Point(4, 25);
            this.tpgGeneral.Name = "tpgGeneral";
            this.tpgGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tpgGeneral.Size = new System.Drawing.Size(671, 396);
            this.tpgGeneral.TabIndex = 0;
            this.tpgGeneral.UseVisualStyleBackColor = true;
            // 
            // tpgBranch
            // 
            this.tpgBranch.Controls.Add(this.pnBranch);
            this.tpgBranch.Location = new System.Drawing.Point(4, 25);
            this.tpgBranch.Name = "tpgBranch";
            this.tpgBranch.Size = new System.Drawing.Size(671, 396);
            this.tpgBranch.TabIndex = 2;
            this.tpgBranch.UseVisualStyleBackColor = true;
            // 
            // tpgAccounts
            // 
            this.tpgAccounts.Controls.Add(this.pnAccounts);
            this.tpgAccounts.Location = new System.Drawing.Point(4, 25);
            this.tpgAccounts.Name = "tpgAccounts";
            this.tpgAccounts.Size = new System.Drawing.Size(671, 396);
            this.tpgAccounts.TabIndex = 5;
            this.tpgAccounts.UseVisualStyleBackColor = true;
            // 
            // tpgInventoryCommon
            // 
            this.tpgInventoryCommon.Controls.Add(this.pnInventory);
            this.tpgInventoryCommon.Location = new System.Drawing.Point(4, 25);
            this.tpgInventoryCommon.Name = "tpgInventoryCommon";
            this.tpgInventoryCommon.Size = new System.Drawing.Size(671, 396);
            this.tpgInventoryCommon.TabIndex = 7;
            this.tpgInventoryCommon.UseVisualStyleBackColor = true;
            // 
            // tpgPrinting
            // 
            this.tpgPrinting.Controls.Add(this.pnPrinting);
            this.tpgPrinting.Location = new System.Drawing.Point(4, 25);
            this.tpgPrinting.Name = "tpgPrinting";
            this.tpgPrinting.Size = new System.Drawing.Size(671, 396);
            this.tpgPrinting.TabIndex = 12;
            this.tpgPrinting.UseVisualStyleBackColor = true;
            // 
            // pnPrinting
            // 
            this.pnPrinting.ControlCode = null;
            this.pnPrinting.Controls.Add(this.lineSeprator11);
            this.pnPrinting.Controls.Add(this.checkBox7);
            this.pnPrinting.Controls.Add(this.titleLabel8);
            this.pnPrinting.Location = new System.Drawing.Point(3, 3);
            this.pnPrinting.Name = "pnPrinting";
            this.pnPrinting.Size = new System.Drawing.Size(665, 369);
            this.pnPrinting.TabIndex = 13;
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(703, 494);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.tbSettings);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnSave);
            this.Font = new System.Drawing.Font(this.Font.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(711, 522);
            this.Name = "frmSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TransparencyKey = System.Drawing.Color.Red;
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.pnInventory.ResumeLayout(false);
            this.pnInventory.PerformLayout();
            this.pnBranch.ResumeLayout(false);
            this.pnBranch.PerformLayout();
            this.pnAccounts.ResumeLayout(false);
            this.pnAccounts.PerformLayout();
            this.pnGeneral.ResumeLayout(false);
            this.pnGeneral.PerformLayout();
            this.grpRemoteDatabase.ResumeLayout(false);
            this.tbSettings.ResumeLayout(false);
            this.tpgGeneral.ResumeLayout(false);
            this.tpgBranch.ResumeLayout(false);
            this.tpgAccounts.ResumeLayout(false);
            this.tpgInventoryCommon.ResumeLayout(false);
            this.tpgPrinting.ResumeLayout(false);
            this.pnPrinting.ResumeLayout(false);
            this.pnPrinting.PerformLayout();
            this.ResumeLayout(false);

        }

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.Panel pnGeneral;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator5;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.Panel pnBranch;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainTaxes;
        private ZenbeVia.Windows.Forms.TitleLabel lblBranchSettings;
        private ZenbeVia.Windows.Forms.Panel pnInventory;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator4;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator11;
        private ZenbeVia.Windows.Forms.CheckBox checkBox7;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel8;
        private ZenbeVia.Windows.Forms.Panel pnAccounts;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator7;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainBillwiseAccount;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel4;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainMultiPricing;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundingMethods;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowSalesCounter;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowSMS;
        private ZenbeVia.Windows.Forms.CheckBox chkBlockOnCreditLimit;
        private ZenbeVia.Windows.Forms.CheckBox chkSkinStyle;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenleTo.AccLedgerCombo cbDefaultSuspenseAccount;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenleTo.AccLedgerCombo cbDefaultCashAccount;
        private ZenbeVia.Windows.Forms.CheckBox chkShowReminders;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtBackUpPath;
        private ZenbeVia.Windows.Forms.CheckBox chkSaveModifiedTransactionSummary;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainCostCenter;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowPostDatedTransactions;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPendingCheckRemainder;
        private ZenbeVia.Windows.Forms.CheckBox chkUseLedgerWiseCostCenter;
        private ZenbeVia.Windows.Forms.CheckBox chkMaintainProjectSite;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowPreDatedTransModification;
        private ZenbeVia.Windows.Forms.ComboBox cbDecimalPoints;
        private ZenbeVia.Windows.Forms.TextBox txtCurrencySymbol;
        private ZenbeVia.Windows.Forms.TextBox textBox1;
        private ZenbeVia.Windows.Forms.Label lblCurrencySymbol;
        private ZenbeVia.Windows.Forms.Label lblCurrency;
        private ZenbeVia.Windows.Forms.CheckBox cbPrintAftersave;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label lblDefaultSalesAccount;
        private ZenleTo.AccLedgerCombo cbDefaultSalesAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultSalesReturnAccount;
        private ZenleTo.AccLedgerCombo cbDefaultSalesReturnAccount;
        private ZenbeVia.Windows.Forms.Label lblPurchaseAccount;
        private ZenleTo.AccLedgerCombo cbDefaultPurchaseAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultPurchaseReturnAccount;
        private ZenleTo.AccLedgerCombo cbDefaultPurchaseReturnAccount;
        private ZenbeVia.Windows.Forms.Label lblDefaultTaxAccount;
        private ZenleTo.AccLedgerCombo cbDefaultTaxAccount;
        private ZenbeVia.Windows.Forms.CheckBox checkBox1;
        private ZenbeVia.Windows.Forms.Label lblDefaultWareHouse;
        private ZenbeVia.Windows.Forms.ComboBox cbDefaultPrinter;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenleTo.AccLedgerCombo cbBilldiscRcvd;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.AccLedgerCombo cbBilldiscGiven;
        private ZenbeVia.Windows.Forms.TabControl tbSettings;
        private System.Windows.Forms.TabPage tpgGeneral;
        private System.Windows.Forms.TabPage tpgBranch;
        private System.Windows.Forms.TabPage tpgAccounts;
        private System.Windows.Forms.TabPage tpgInventoryCommon;
        private System.Windows.Forms.TabPage tpgPrinting;
        private ZenbeVia.Windows.Forms.Panel pnPrinting;
        private ZenbeVia.Windows.Forms.Label lblDefaultBrand;
        private ZenbeVia.Windows.Forms.Label lblPriceCode;
        private ZenbeVia.Windows.Forms.TextBox txtPriceCode;
        private ZenleTo.WarehouseCombo warehouseCombo1;
        private ZenleTo.BrandCombo cbDefaultBrand;
        private ZenleTo.DutiesTaxCombo cbSalesTaxAccount;
        private ZenleTo.DutiesTaxCombo cbPurchaseTaxAccount;
        private ZenbeVia.Windows.Forms.Label lblSalesTaxAccount;
        private ZenbeVia.Windows.Forms.Label lblPurchaseTaxAccount;
        private ZenbeVia.Windows.Forms.GroupBox grpRemoteDatabase;
        private ZenbeVia.Windows.Forms.Button btnUpdateRemoteServer;
        private ZenbeVia.Windows.Forms.SettingsButton btnLinkedServerSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkDefaultQty;
        private ZenbeVia.Windows.Forms.ComboBox comboBox1;
    }
}
