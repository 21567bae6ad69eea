using System;
using System.Windows.Forms;
using Form = ZenbeVia.Windows.Forms.Form;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmSalesTaxInvoice : Form
	{
        /// <summary>
        /// Batch and settings panels start hidden; InitializeComponentPart2 to Part5 finish setup.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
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
            this.txtData = new System.Windows.Forms.TextBox();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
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
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnSpeedTest = new System.Windows.Forms.ToolStripButton();
            this.tsbProductSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbPartySummary = new System.Windows.Forms.ToolStripButton();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.lblCostCentre = new ZenbeVia.Windows.Forms.Label();
            this.lblLastBillAmount = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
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
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.btnLastRow = new ZenbeVia.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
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
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesMan = new ZenleTo.EmployeeCombo();
            this.txtMannualInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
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
            this.lblPosted = new ZenbeVia.Windows.Forms.TitleLabel();
            this.pnlPrivilage = new ZenbeVia.Windows.Forms.Panel();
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
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.button1 = new System.Windows.Forms.Button();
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
            this.txtOrderVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label46 = new ZenbeVia.Windows.Forms.Label();
            this.label45 = new ZenbeVia.Windows.Forms.Label();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowSelectedPartyDetailsOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnCLosePnlProductInfo = new ZenbeVia.Windows.Forms.Button();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.label49 = new ZenbeVia.Windows.Forms.Label();
            this.dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtFindBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblFindBarcode = new ZenbeVia.Windows.Forms.Label();
            this.pnlSearch = new ZenbeVia.Windows.Forms.Panel();
            this.chkVouhcerPrefixNo = new ZenbeVia.Windows.Forms.CheckBox();
            this.printInvoice2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printInvoice3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.pnlSettings.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.pnlAmountSummary.SuspendLayout();
            this.pnlMasters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.pnlMore.SuspendLayout();
            this.pnlPrivilage.SuspendLayout();
            this.pnlRedeem.SuspendLayout();
            this.pnlLoadVoucher.SuspendLayout();
            this.pnlProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).BeginInit();
            this.pnlSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add( lblproductName );
            this.pnlProductBatches.Controls.Add( dgvProduct );
            this.pnlProductBatches.Controls.Add( dgvProductBatches );
            this.pnlProductBatches.Location = new System.Drawing.Point( 21 , 207 );
            this.pnlProductBatches.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 912116824 + 961402393 ^ 1873614487 );
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size( 763 , 170 );
            this.pnlProductBatches.TabIndex = 122;
            this.pnlProductBatches.Visible = false;
            // 
            // lblproductName
            // 
            this.lblproductName.AutoSize = true;
            this.lblproductName.ControlCode = null;
            this.lblproductName.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 59820040 ^ 59800706 ) , 9F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.lblproductName.Location = new System.Drawing.Point( 3 , 153 );
            this.lblproductName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - ( 1102995385 ) ) ^ - 1102673503 );
            this.lblproductName.Size = new System.Drawing.Size( 31 , 16 );
            this.lblproductName.TabIndex = 113;
            this.lblproductName.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1885528846 ^ -859391450 ^ -1130138834 );
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 228 ) ) ) ) , ( ( int )( ( ( byte )( 242 ) ) ) ) , ( ( int )( ( ( byte )( 255 ) ) ) ) );
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - ( 1360328099 ) ) ^ - 1360256945 );
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point( 2 , 3 );
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( 2052627076 + 1401580388 ) ^ - 840585036 );
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size( 242 , 150 );
            this.dgvProduct.TabIndex = 112;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgvProduct_CellContentClick );
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler( this.dgvProduct_KeyDown );
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 228 ) ) ) ) , ( ( int )( ( ( byte )( 242 ) ) ) ) , ( ( int )( ( ( byte )( 255 ) ) ) ) );
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - 6258476 + 1426700704 ) ^ 1420628052 );
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point( 270 , 3 );
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - ( 1102995385 ) ) ^ - 1102637693 );
            this.dgvProductBatches.ReadOnly = true;
            this.dgvProductBatches.RequiredColumnIndex = 0;
            this.dgvProductBatches.RowHeadersVisible = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( ~ 910394460 ^ - 910398833 ) , 9.75F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.dgvProductBatches.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatches.ShowAutoSummary = false;
            this.dgvProductBatches.ShowSummaryRow = false;
            this.dgvProductBatches.Size = new System.Drawing.Size( 98 , 150 );
            this.dgvProductBatches.TabIndex = 111;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler( this.dgvProductBatches_CellContentClick_1 );
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler( this.dgvProductBatches_KeyDown );
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add( this.chkShowRateBeforeTax );
            this.pnlSettings.Controls.Add( this.chkCodeSearch );
            this.pnlSettings.Controls.Add( this.chkBlockZeroEntry );
            this.pnlSettings.Controls.Add( this.chkEnableSalesMan );
            this.pnlSettings.Controls.Add( this.chkExcessCashRcpt );
            this.pnlSettings.Controls.Add( this.label50 );
            this.pnlSettings.Controls.Add( this.cbQtyDecimalPoint );
            this.pnlSettings.Controls.Add( this.chkIntialFocusToCustomer );
            this.pnlSettings.Controls.Add( this.chkEnableVrPrefix );
            this.pnlSettings.Controls.Add( this.chkClearDetailsAfterSave );
            this.pnlSettings.Controls.Add( this.chkAskConfirmationForRemoveitem );
            this.pnlSettings.Controls.Add( this.chkSetDefaultCashRcvd );
            this.pnlSettings.Controls.Add( this.chkShowProductInfoPopus );
            this.pnlSettings.Controls.Add( this.chkShowPrintConfirmation );
            this.pnlSettings.Controls.Add( this.chkAutoIncrement );
            this.pnlSettings.Controls.Add( this.chkQtyAfterBarcode );
            this.pnlSettings.Controls.Add( this.chkHoldSalesman );
            this.pnlSettings.Controls.Add( this.chkPrintPreview );
            this.pnlSettings.Controls.Add( this.chkDuplicationMessage );
            this.pnlSettings.Controls.Add( this.chkResizeGrid );
            this.pnlSettings.Controls.Add( this.chkDiscAmtReadOnly );
            this.pnlSettings.Controls.Add( this.chkRoundOff );
            this.pnlSettings.Controls.Add( this.chkUseBarcode );
            this.pnlSettings.Controls.Add( this.btnClosePnlSettings );
            this.pnlSettings.Location = new System.Drawing.Point( 374 , 143 );
            this.pnlSettings.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 1193181301 ^ - 1193166951 );
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size( 397 , 291 );
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 358080708 ^ - 358088008 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point( 218 , 132 );
            this.chkShowRateBeforeTax.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( 604916215 - 1413454190 ) ^ - 808552283 );
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size( 146 , 19 );
            this.chkShowRateBeforeTax.TabIndex = 158;
            this.chkShowRateBeforeTax.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - ( - 1667425760 ) ) ^ 1667378616 );
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = true;
            this.chkShowRateBeforeTax.CheckedChanged += new System.EventHandler( this.chkShowRateBeforeTax_CheckedChanged );
            // 
            // chkCodeSearch
            // 
            this.chkCodeSearch.AutoFoucsToNextControl = true;
            this.chkCodeSearch.AutoSize = true;
            this.chkCodeSearch.ControlCode = null;
            this.chkCodeSearch.ControlValue = null;
            this.chkCodeSearch.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 755190306 ^ - 2003241532 ^ 1516527006 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkCodeSearch.Location = new System.Drawing.Point( 6 , 242 );
            this.chkCodeSearch.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1710744623 ^ 1710262511 );
            this.chkCodeSearch.Size = new System.Drawing.Size( 264 , 19 );
            this.chkCodeSearch.TabIndex = 157;
            this.chkCodeSearch.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 2034860183 ^ - 766179166 ^ - 1424235285 );
            this.chkCodeSearch.UseVisualStyleBackColor = true;
            this.chkCodeSearch.CheckedChanged += new System.EventHandler( this.chkCodeSearch_CheckedChanged );
            // 
            // chkBlockZeroEntry
            // 
            this.chkBlockZeroEntry.AutoFoucsToNextControl = true;
            this.chkBlockZeroEntry.AutoSize = true;
            this.chkBlockZeroEntry.ControlCode = null;
            this.chkBlockZeroEntry.ControlValue = null;
            this.chkBlockZeroEntry.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 1747223275 ^ - 1747230575 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkBlockZeroEntry.Location = new System.Drawing.Point( 218 , 194 );
            this.chkBlockZeroEntry.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 1756183266 ^ - 1755994064 );
            this.chkBlockZeroEntry.Size = new System.Drawing.Size( 152 , 19 );
            this.chkBlockZeroEntry.TabIndex = 156;
            this.chkBlockZeroEntry.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - ( 1360328099 ) ) ^ - 1360238839 );
            this.chkBlockZeroEntry.UseVisualStyleBackColor = true;
            this.chkBlockZeroEntry.CheckedChanged += new System.EventHandler( this.chkBlockZeroEntry_CheckedChanged );
            // 
            // chkEnableSalesMan
            // 
            this.chkEnableSalesMan.AutoFoucsToNextControl = true;
            this.chkEnableSalesMan.AutoSize = true;
            this.chkEnableSalesMan.ControlCode = null;
            this.chkEnableSalesMan.ControlValue = null;
            this.chkEnableSalesMan.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 692532868 ^ 446132648 ^ - 869292720 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkEnableSalesMan.Location = new System.Drawing.Point( 218 , 172 );
            this.chkEnableSalesMan.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( 358047161 - - 1257956819 ) ^ 1616195082 );
            this.chkEnableSalesMan.Size = new System.Drawing.Size( 126 , 19 );
            this.chkEnableSalesMan.TabIndex = 155;
            this.chkEnableSalesMan.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( 2073105008 + - 520479411 ) ^ 1552695825 );
            this.chkEnableSalesMan.UseVisualStyleBackColor = true;
            this.chkEnableSalesMan.CheckedChanged += new System.EventHandler( this.chkEnableSalesMan_CheckedChanged );
            // 
            // chkExcessCashRcpt
            // 
            this.chkExcessCashRcpt.AutoFoucsToNextControl = true;
            this.chkExcessCashRcpt.AutoSize = true;
            this.chkExcessCashRcpt.ControlCode = null;
            this.chkExcessCashRcpt.ControlValue = null;
            this.chkExcessCashRcpt.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1710744623 ^ 1710750123 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkExcessCashRcpt.Location = new System.Drawing.Point( 6 , 221 );
            this.chkExcessCashRcpt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 1670894660 ^ - 1670429076 );
            this.chkExcessCashRcpt.Size = new System.Drawing.Size( 176 , 19 );
            this.chkExcessCashRcpt.TabIndex = 154;
            this.chkExcessCashRcpt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( 350793345 - - 527576921 ) ^ 878555180 );
            this.chkExcessCashRcpt.UseVisualStyleBackColor = true;
            this.chkExcessCashRcpt.CheckedChanged += new System.EventHandler( this.chkExcessCashRcpt_CheckedChanged );
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ControlCode = null;
            this.label50.Location = new System.Drawing.Point( 8 , 200 );
            this.label50.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1708483368 ^ 1708503690 );
            this.label50.Size = new System.Drawing.Size( 85 , 13 );
            this.label50.TabIndex = 153;
            this.label50.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1689007410 ^ 1688951582 );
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
            this.cbQtyDecimalPoint.Items.AddRange( new object[] {
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1815530799 ^ - 723279904 ^ - 1193983743 ),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1031552717 ^ 1031548287 ),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( ~ 910394460 ^ - 910397493 )} );
            this.cbQtyDecimalPoint.Location = new System.Drawing.Point( 95 , 196 );
            this.cbQtyDecimalPoint.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - ( 199366083 ) ) ^ - 199588749 );
            this.cbQtyDecimalPoint.Size = new System.Drawing.Size( 69 , 21 );
            this.cbQtyDecimalPoint.TabIndex = 152;
            this.cbQtyDecimalPoint.SelectedIndexChanged += new System.EventHandler( this.cbQtyDecimalPoint_SelectedIndexChanged );
            // 
            // chkIntialFocusToCustomer
            // 
            this.chkIntialFocusToCustomer.AutoFoucsToNextControl = true;
            this.chkIntialFocusToCustomer.AutoSize = true;
            this.chkIntialFocusToCustomer.ControlCode = null;
            this.chkIntialFocusToCustomer.ControlValue = null;
            this.chkIntialFocusToCustomer.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - ( 1609426823 ) ) ^ - 1609431555 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkIntialFocusToCustomer.Location = new System.Drawing.Point( 7 , 177 );
            this.chkIntialFocusToCustomer.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 1756183266 ^ - 1755993238 );
            this.chkIntialFocusToCustomer.Size = new System.Drawing.Size( 166 , 19 );
            this.chkIntialFocusToCustomer.TabIndex = 151;
            this.chkIntialFocusToCustomer.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 617325163 ^ - 617401539 );
            this.chkIntialFocusToCustomer.UseVisualStyleBackColor = true;
            this.chkIntialFocusToCustomer.CheckedChanged += new System.EventHandler( this.chkIntialFocusToCustomer_CheckedChanged );
            // 
            // chkEnableVrPrefix
            // 
            this.chkEnableVrPrefix.AutoFoucsToNextControl = true;
            this.chkEnableVrPrefix.AutoSize = true;
            this.chkEnableVrPrefix.ControlCode = null;
            this.chkEnableVrPrefix.ControlValue = null;
            this.chkEnableVrPrefix.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 873678444 ^ - 1642917072 ^ 1442821920 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkEnableVrPrefix.Location = new System.Drawing.Point( 218 , 152 );
            this.chkEnableVrPrefix.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 2052138431 ^ - 2052475745 );
            this.chkEnableVrPrefix.Size = new System.Drawing.Size( 145 , 19 );
            this.chkEnableVrPrefix.TabIndex = 150;
            this.chkEnableVrPrefix.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 192522735 ^ - 192857835 );
            this.chkEnableVrPrefix.UseVisualStyleBackColor = true;
            this.chkEnableVrPrefix.CheckedChanged += new System.EventHandler( this.chkEnableVrPrefix_CheckedChanged );
            // 
            // chkClearDetailsAfterSave
            // 
            this.chkClearDetailsAfterSave.AutoFoucsToNextControl = true;
            this.chkClearDetailsAfterSave.AutoSize = true;
            this.chkClearDetailsAfterSave.Checked = true;
            this.chkClearDetailsAfterSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkClearDetailsAfterSave.ControlCode = null;
            this.chkClearDetailsAfterSave.ControlValue = null;
            this.chkClearDetailsAfterSave.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 1254842356 ^ - 1254834808 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkClearDetailsAfterSave.Location = new System.Drawing.Point( 7 , 155 );
            this.chkClearDetailsAfterSave.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - ( 1102995385 ) ) ^ - 1102655627 );
            this.chkClearDetailsAfterSave.Size = new System.Drawing.Size( 154 , 19 );
            this.chkClearDetailsAfterSave.TabIndex = 149;
            this.chkClearDetailsAfterSave.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 617325163 ^ - 617401613 );
            this.chkClearDetailsAfterSave.UseVisualStyleBackColor = true;
            this.chkClearDetailsAfterSave.CheckedChanged += new System.EventHandler( this.chkClearDetailsAfterSave_CheckedChanged );
            // 
            // chkAskConfirmationForRemoveitem
            // 
            this.chkAskConfirmationForRemoveitem.AutoFoucsToNextControl = true;
            this.chkAskConfirmationForRemoveitem.AutoSize = true;
            this.chkAskConfirmationForRemoveitem.ControlCode = null;
            this.chkAskConfirmationForRemoveitem.ControlValue = null;
            this.chkAskConfirmationForRemoveitem.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 418748919 ^ 418743411 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkAskConfirmationForRemoveitem.Location = new System.Drawing.Point( 6 , 130 );
            this.chkAskConfirmationForRemoveitem.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - 1014409550 + 671832952 ) ^ - 342630992 );
            this.chkAskConfirmationForRemoveitem.Size = new System.Drawing.Size( 208 , 19 );
            this.chkAskConfirmationForRemoveitem.TabIndex = 145;
            this.chkAskConfirmationForRemoveitem.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 824420023 >> 3 ^ - 102963979 );
            this.chkAskConfirmationForRemoveitem.UseVisualStyleBackColor = true;
            this.chkAskConfirmationForRemoveitem.CheckedChanged += new System.EventHandler( this.chkAskConfirmationForRemoveitem_CheckedChanged );
            // 
            // chkSetDefaultCashRcvd
            // 
            this.chkSetDefaultCashRcvd.AutoFoucsToNextControl = true;
            this.chkSetDefaultCashRcvd.AutoSize = true;
            this.chkSetDefaultCashRcvd.ControlCode = null;
            this.chkSetDefaultCashRcvd.ControlValue = null;
            this.chkSetDefaultCashRcvd.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( ~ - 1007458912 ^ 1007454171 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkSetDefaultCashRcvd.Location = new System.Drawing.Point( 218 , 108 );
            this.chkSetDefaultCashRcvd.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - 1844429539 + - 1283821419 ) ^ 1166925202 );
            this.chkSetDefaultCashRcvd.Size = new System.Drawing.Size( 176 , 19 );
            this.chkSetDefaultCashRcvd.TabIndex = 144;
            this.chkSetDefaultCashRcvd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( 736677858 + 1999655556 ) ^ - 1558293976 );
            this.chkSetDefaultCashRcvd.UseVisualStyleBackColor = true;
            this.chkSetDefaultCashRcvd.CheckedChanged += new System.EventHandler( this.chkSetDefaultCashRcvd_CheckedChanged );
            // 
            // chkShowProductInfoPopus
            // 
            this.chkShowProductInfoPopus.AutoFoucsToNextControl = true;
            this.chkShowProductInfoPopus.AutoSize = true;
            this.chkShowProductInfoPopus.ControlCode = null;
            this.chkShowProductInfoPopus.ControlValue = null;
            this.chkShowProductInfoPopus.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - ( 1672068166 ) ) ^ - 1672061378 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkShowProductInfoPopus.Location = new System.Drawing.Point( 218 , 86 );
            this.chkShowProductInfoPopus.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 97206266 << 6 ^ - 1925746426 );
            this.chkShowProductInfoPopus.Size = new System.Drawing.Size( 164 , 19 );
            this.chkShowProductInfoPopus.TabIndex = 143;
            this.chkShowProductInfoPopus.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 1756183266 ^ - 1755990618 );
            this.chkShowProductInfoPopus.UseVisualStyleBackColor = true;
            this.chkShowProductInfoPopus.CheckedChanged += new System.EventHandler( this.chkShowProductInfoPopus_CheckedChanged );
            // 
            // chkShowPrintConfirmation
            // 
            this.chkShowPrintConfirmation.AutoFoucsToNextControl = true;
            this.chkShowPrintConfirmation.AutoSize = true;
            this.chkShowPrintConfirmation.Checked = true;
            this.chkShowPrintConfirmation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPrintConfirmation.ControlCode = null;
            this.chkShowPrintConfirmation.ControlValue = null;
            this.chkShowPrintConfirmation.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( 604916215 - 1413454190 ) ^ - 808538867 ) , 9F );
            this.chkShowPrintConfirmation.Location = new System.Drawing.Point( 218 , 64 );
            this.chkShowPrintConfirmation.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( 1766477426 - - 238587437 ) ^ 2005249141 );
            this.chkShowPrintConfirmation.Size = new System.Drawing.Size( 159 , 19 );
            this.chkShowPrintConfirmation.TabIndex = 142;
            this.chkShowPrintConfirmation.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 1254842356 ^ - 1254895342 );
            this.chkShowPrintConfirmation.UseVisualStyleBackColor = true;
            this.chkShowPrintConfirmation.CheckedChanged += new System.EventHandler( this.chkShowPrintConfirmation_CheckedChanged );
            // 
            // chkAutoIncrement
            // 
            this.chkAutoIncrement.AutoFoucsToNextControl = true;
            this.chkAutoIncrement.AutoSize = true;
            this.chkAutoIncrement.ControlCode = null;
            this.chkAutoIncrement.ControlValue = null;
            this.chkAutoIncrement.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - 455190427 - 377902438 ) ^ - 833085573 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkAutoIncrement.Location = new System.Drawing.Point( 6 , 106 );
            this.chkAutoIncrement.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1031552717 ^ 1031600087 );
            this.chkAutoIncrement.Size = new System.Drawing.Size( 128 , 19 );
            this.chkAutoIncrement.TabIndex = 141;
            this.chkAutoIncrement.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 366508486 ^ 927279345 ^ 580753417 );
            this.chkAutoIncrement.UseVisualStyleBackColor = true;
            this.chkAutoIncrement.CheckedChanged += new System.EventHandler( this.chkAutoIncrement_CheckedChanged );
            // 
            // chkQtyAfterBarcode
            // 
            this.chkQtyAfterBarcode.AutoFoucsToNextControl = true;
            this.chkQtyAfterBarcode.AutoSize = true;
            this.chkQtyAfterBarcode.Checked = true;
            this.chkQtyAfterBarcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQtyAfterBarcode.ControlCode = null;
            this.chkQtyAfterBarcode.ControlValue = null;
            this.chkQtyAfterBarcode.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1433399309 ^ - 1008411330 ^ - 1769262921 ) , 9F );
            this.chkQtyAfterBarcode.Location = new System.Drawing.Point( 6 , 86 );
            this.chkQtyAfterBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1048395396 ^ 1048442860 );
            this.chkQtyAfterBarcode.Size = new System.Drawing.Size( 118 , 19 );
            this.chkQtyAfterBarcode.TabIndex = 8;
            this.chkQtyAfterBarcode.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 1625176894 ^ - 1625223854 );
            this.chkQtyAfterBarcode.UseVisualStyleBackColor = true;
            // 
            // chkHoldSalesman
            // 
            this.chkHoldSalesman.AutoFoucsToNextControl = true;
            this.chkHoldSalesman.AutoSize = true;
            this.chkHoldSalesman.Checked = true;
            this.chkHoldSalesman.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHoldSalesman.ControlCode = null;
            this.chkHoldSalesman.ControlValue = null;
            this.chkHoldSalesman.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 397537090 ^ - 397537990 ) , 9F );
            this.chkHoldSalesman.Location = new System.Drawing.Point( 6 , 41 );
            this.chkHoldSalesman.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 838227773 ^ 838246027 );
            this.chkHoldSalesman.Size = new System.Drawing.Size( 112 , 19 );
            this.chkHoldSalesman.TabIndex = 7;
            this.chkHoldSalesman.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( 2073105008 + - 520479411 ) ^ 1552672357 );
            this.chkHoldSalesman.UseVisualStyleBackColor = true;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 258839518 ^ - 258838106 ) , 9F );
            this.chkPrintPreview.Location = new System.Drawing.Point( 6 , 64 );
            this.chkPrintPreview.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - 232493870 - 168314871 ) ^ - 400757459 );
            this.chkPrintPreview.Size = new System.Drawing.Size( 97 , 19 );
            this.chkPrintPreview.TabIndex = 6;
            this.chkPrintPreview.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1018043853 >> 4 ^ 63581124 );
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkDuplicationMessage
            // 
            this.chkDuplicationMessage.AutoFoucsToNextControl = true;
            this.chkDuplicationMessage.AutoSize = true;
            this.chkDuplicationMessage.Checked = true;
            this.chkDuplicationMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuplicationMessage.ControlCode = null;
            this.chkDuplicationMessage.ControlValue = null;
            this.chkDuplicationMessage.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( ~ 2146179255 ^ - 2146174260 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkDuplicationMessage.Location = new System.Drawing.Point( 218 , 22 );
            this.chkDuplicationMessage.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1484560439 ^ 856860539 ^ 1802433914 );
            this.chkDuplicationMessage.Size = new System.Drawing.Size( 142 , 19 );
            this.chkDuplicationMessage.TabIndex = 5;
            this.chkDuplicationMessage.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - 1014409550 + 671832952 ) ^ - 342591410 );
            this.chkDuplicationMessage.UseVisualStyleBackColor = true;
            // 
            // chkResizeGrid
            // 
            this.chkResizeGrid.AutoFoucsToNextControl = true;
            this.chkResizeGrid.AutoSize = true;
            this.chkResizeGrid.Checked = true;
            this.chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResizeGrid.ControlCode = null;
            this.chkResizeGrid.ControlValue = null;
            this.chkResizeGrid.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 789150892 << 5 ^ - 516978684 ) , 9F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( ( byte )( 0 ) ) );
            this.chkResizeGrid.Location = new System.Drawing.Point( 218 , 3 );
            this.chkResizeGrid.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1793992259 << 1 ^ - 706968056 );
            this.chkResizeGrid.Size = new System.Drawing.Size( 90 , 19 );
            this.chkResizeGrid.TabIndex = 4;
            this.chkResizeGrid.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - 455190427 - 377902438 ) ^ - 833042349 );
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            // 
            // chkDiscAmtReadOnly
            // 
            this.chkDiscAmtReadOnly.AutoFoucsToNextControl = true;
            this.chkDiscAmtReadOnly.AutoSize = true;
            this.chkDiscAmtReadOnly.Checked = true;
            this.chkDiscAmtReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDiscAmtReadOnly.ControlCode = null;
            this.chkDiscAmtReadOnly.ControlValue = null;
            this.chkDiscAmtReadOnly.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 1911658935 ^ - 1911653427 ) , 9F );
            this.chkDiscAmtReadOnly.Location = new System.Drawing.Point( 218 , 42 );
            this.chkDiscAmtReadOnly.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1227169828 ^ 1227221730 );
            this.chkDiscAmtReadOnly.Size = new System.Drawing.Size( 131 , 19 );
            this.chkDiscAmtReadOnly.TabIndex = 3;
            this.chkDiscAmtReadOnly.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - 6258476 + 1426700704 ) ^ 1420488858 );
            this.chkDiscAmtReadOnly.UseVisualStyleBackColor = true;
            this.chkDiscAmtReadOnly.CheckedChanged += new System.EventHandler( this.chkDiscAmtReadOnly_CheckedChanged );
            // 
            // chkRoundOff
            // 
            this.chkRoundOff.AutoFoucsToNextControl = true;
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.Checked = true;
            this.chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRoundOff.ControlCode = null;
            this.chkRoundOff.ControlValue = null;
            this.chkRoundOff.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( unchecked ( - 1614127855 + - 1122577005 ) ^ 1558261536 ) , 9F );
            this.chkRoundOff.Location = new System.Drawing.Point( 6 , 20 );
            this.chkRoundOff.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1227169828 ^ 1227221808 );
            this.chkRoundOff.Size = new System.Drawing.Size( 81 , 19 );
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 122046380 >> 4 ^ 7647060 );
            this.chkRoundOff.UseVisualStyleBackColor = true;
            // 
            // chkUseBarcode
            // 
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.Font = new System.Drawing.Font( lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( 1689007410 ^ 1689004214 ) , 9F );
            this.chkUseBarcode.Location = new System.Drawing.Point( 6 , 3 );
            this.chkUseBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo( - 30113691 << 2 ^ - 120403248 );
            this.chkUseBarcode.Size = new System.Drawing.Size( 98 , 19 );
            this.chkUseBarcode.TabIndex = 1;
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
