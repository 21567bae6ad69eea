using ZenbeVia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDeliveryGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the window's controls; setup continues in InitializeComponentPart2 through Part5,
        /// in order.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button1 = new System.Windows.Forms.Button();
            this.txtData = new System.Windows.Forms.TextBox();
            this.pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowSelectedPartyDetailsOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnCLosePnlProductInfo = new ZenbeVia.Windows.Forms.Button();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.label49 = new ZenbeVia.Windows.Forms.Label();
            this.dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkVouhcerPrefixNo = new ZenbeVia.Windows.Forms.CheckBox();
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
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowProductInfoPopus = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowSearchPopupWindowAutomatically = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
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
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.pnlPrivilage = new ZenbeVia.Windows.Forms.Panel();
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
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.lblTotTax = new ZenleTo.TaxInfoLookupEdit();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnBilldiscountDownTaxRate = new ZenbeVia.Windows.Forms.Button();
            this.lblTaxOnDiscount = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxOnDisc = new ZenbeVia.Windows.Forms.TextBox();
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
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblPosted = new ZenbeVia.Windows.Forms.TitleLabel();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripDropDownButton();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markAsInvoicedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printStdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createInvoiceFromOtherVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnSpeedTest = new System.Windows.Forms.ToolStripButton();
            this.tsbProductSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbPartySummary = new System.Windows.Forms.ToolStripButton();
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
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.AdjQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SOTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Customer_LSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemoEditor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.dgvTransDocNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSalesOrderDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTotalQuantityTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvBagTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvPacketTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvSalesSpecficationNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvHSNCodeTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvItmAssessbleAmtTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvTaxCodeTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvUOMNoTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLocationTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvItemRemarksTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvExpiryDateTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvStatusTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDeliveryStatusTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvOrderTypeTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMfgDateTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLotNoTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvDepartmentTxt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.txtRefNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.txtQuotePrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.btnQuoteNo = new ZenbeVia.Windows.Forms.Button();
            this.txtQuotationNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.cbBankAccount = new ZenleTo.AccLedgerCombo();
            this.btnMannaulInvNumber = new ZenbeVia.Windows.Forms.Button();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.btnMore = new ZenbeVia.Windows.Forms.Button();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.txtOrderCardNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblOrdCardNo = new ZenbeVia.Windows.Forms.Label();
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
            this.pnlLoadVoucher = new ZenbeVia.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnpnlclear = new ZenbeVia.Windows.Forms.Button();
            this.btnPnlClose = new ZenbeVia.Windows.Forms.Button();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnloadAllVchr = new ZenbeVia.Windows.Forms.Button();
            this.cbprefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbvouchertype = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.txtPIVno = new ZenbeVia.Windows.Forms.TextBox();
            this.label45 = new ZenbeVia.Windows.Forms.Label();
            this.label46 = new ZenbeVia.Windows.Forms.Label();
            this.label47 = new ZenbeVia.Windows.Forms.Label();
            this.pnlProductInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).BeginInit();
            this.pnlMore.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.pnlPrivilage.SuspendLayout();
            this.pnlAmountSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).BeginInit();
            this.tsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.pnlMasters.SuspendLayout();
            this.pnlLoadVoucher.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(939, 13);
            this.button1.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(-(1032776971)) ^ -1032781675);
            this.button1.Size = new System.Drawing.Size(66, 29);
            this.button1.TabIndex = 134;
            this.button1.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(190872784 - 234649681) ^ -43772385);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(1708483368 ^ 1708487172), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(51, 176);
            this.txtData.Name = PrjEncryptDecrypt.StringTable.Get(576487734 ^ 576465212);
            this.txtData.Size = new System.Drawing.Size(100, 19);
            this.txtData.TabIndex = 7;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.Enter += new System.EventHandler(this.txtData_Enter);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            this.txtData.Leave += new System.EventHandler(this.txtData_Leave);
            // 
            // pnlProductInfo
            // 
            this.pnlProductInfo.ControlCode = null;
            this.pnlProductInfo.Controls.Add(this.chkShowSelectedPartyDetailsOnly);
            this.pnlProductInfo.Controls.Add(this.btnCLosePnlProductInfo);
            this.pnlProductInfo.Controls.Add(this.label48);
            this.pnlProductInfo.Controls.Add(this.label49);
            this.pnlProductInfo.Controls.Add(this.dgvSalesDetails);
            this.pnlProductInfo.Controls.Add(this.dgvPurchaseDetails);
            this.pnlProductInfo.Location = new System.Drawing.Point(7, 380);
            this.pnlProductInfo.Name = PrjEncryptDecrypt.StringTable.Get(-367282090 ^ -882059229 ^ 560993667);
            this.pnlProductInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductInfo.Size = new System.Drawing.Size(171, 57);
            this.pnlProductInfo.TabIndex = 217;
            this.pnlProductInfo.Visible = false;
            // 
            // chkShowSelectedPartyDetailsOnly
            // 
            this.chkShowSelectedPartyDetailsOnly.AutoFoucsToNextControl = true;
            this.chkShowSelectedPartyDetailsOnly.AutoSize = true;
            this.chkShowSelectedPartyDetailsOnly.ControlCode = null;
            this.chkShowSelectedPartyDetailsOnly.ControlValue = null;
            this.chkShowSelectedPartyDetailsOnly.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(1708483368 ^ 1708490412), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSelectedPartyDetailsOnly.IsValueChanged = false;
            this.chkShowSelectedPartyDetailsOnly.Location = new System.Drawing.Point(615, 2);
            this.chkShowSelectedPartyDetailsOnly.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(170055332 - -1946696551) ^ 2116838429);
            this.chkShowSelectedPartyDetailsOnly.Size = new System.Drawing.Size(205, 19);
            this.chkShowSelectedPartyDetailsOnly.TabIndex = 11;
            this.chkShowSelectedPartyDetailsOnly.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(-(1672068166)) ^ -1672399390);
            this.chkShowSelectedPartyDetailsOnly.UseVisualStyleBackColor = true;
            // 
            // btnCLosePnlProductInfo
            // 
            this.btnCLosePnlProductInfo.ButtonValue = null;
            this.btnCLosePnlProductInfo.ControlCode = null;
            this.btnCLosePnlProductInfo.Location = new System.Drawing.Point(897, 3);
            this.btnCLosePnlProductInfo.Name = PrjEncryptDecrypt.StringTable.Get(2118416147 ^ 2118320527);
            this.btnCLosePnlProductInfo.Size = new System.Drawing.Size(70, 20);
            this.btnCLosePnlProductInfo.TabIndex = 10;
            this.btnCLosePnlProductInfo.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558592496);
            this.btnCLosePnlProductInfo.UseVisualStyleBackColor = true;
            this.btnCLosePnlProductInfo.Click += new System.EventHandler(this.btnCLosePnlProductInfo_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ControlCode = null;
            this.label48.Location = new System.Drawing.Point(506, 4);
            this.label48.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(-(-1347619565)) ^ 1347672843);
            this.label48.Size = new System.Drawing.Size(68, 13);
            this.label48.TabIndex = 9;
            this.label48.Text = PrjEncryptDecrypt.StringTable.Get(2037100583 ^ 726059880 ^ 1378487683);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Location = new System.Drawing.Point(13, 4);
            this.label49.Name = PrjEncryptDecrypt.StringTable.Get(1710744623 ^ 1710706761);
            this.label49.Size = new System.Drawing.Size(85, 13);
            this.label49.TabIndex = 8;
            this.label49.Text = PrjEncryptDecrypt.StringTable.Get(-1058078017 ^ -1058507691);
            // 
            // dgvSalesDetails
            // 
            this.dgvSalesDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.White;
            this.dgvSalesDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvSalesDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesDetails.ControlCode = null;
            this.dgvSalesDetails.CustomeErrorText = "";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(421787108 ^ 421784254), 8F);
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSalesDetails.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvSalesDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesDetails.GridViewCode = PrjEncryptDecrypt.StringTable.Get(-358080708 ^ -357603278);
            this.dgvSalesDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesDetails.Location = new System.Drawing.Point(480, 23);
            this.dgvSalesDetails.MoveToNextOnEnterKey = true;
            this.dgvSalesDetails.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166924438);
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
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
            this.dgvPurchaseDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseDetails.ControlCode = null;
            this.dgvPurchaseDetails.CustomeErrorText = "";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(1600361560 ^ 1600359170), 8F);
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPurchaseDetails.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgvPurchaseDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchaseDetails.GridViewCode = PrjEncryptDecrypt.StringTable.Get(unchecked(-(1609997132)) ^ -1609690126);
            this.dgvPurchaseDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchaseDetails.Location = new System.Drawing.Point(3, 24);
            this.dgvPurchaseDetails.MoveToNextOnEnterKey = true;
            this.dgvPurchaseDetails.Name = PrjEncryptDecrypt.StringTable.Get(-692532868 ^ 446132648 ^ -869740664);
            this.dgvPurchaseDetails.ReadOnly = true;
            this.dgvPurchaseDetails.RequiredColumnIndex = 0;
            this.dgvPurchaseDetails.ShowAutoSummary = false;
            this.dgvPurchaseDetails.ShowInserRowButton = false;
            this.dgvPurchaseDetails.ShowSummaryRow = false;
            this.dgvPurchaseDetails.Size = new System.Drawing.Size(471, 179);
            this.dgvPurchaseDetails.TabIndex = 6;
            this.dgvPurchaseDetails.UserNavigation = false;
            // 
            // chkVouhcerPrefixNo
            // 
            this.chkVouhcerPrefixNo.AutoFoucsToNextControl = true;
            this.chkVouhcerPrefixNo.AutoSize = true;
            this.chkVouhcerPrefixNo.ControlCode = null;
            this.chkVouhcerPrefixNo.ControlValue = null;
            this.chkVouhcerPrefixNo.IsValueChanged = false;
            this.chkVouhcerPrefixNo.Location = new System.Drawing.Point(15, 43);
            this.chkVouhcerPrefixNo.Name = PrjEncryptDecrypt.StringTable.Get(~1833125638 ^ -1833185875);
            this.chkVouhcerPrefixNo.Size = new System.Drawing.Size(104, 17);
            this.chkVouhcerPrefixNo.TabIndex = 216;
            this.chkVouhcerPrefixNo.Text = PrjEncryptDecrypt.StringTable.Get(1031552717 ^ 1031490481);
            this.chkVouhcerPrefixNo.UseVisualStyleBackColor = true;
            this.chkVouhcerPrefixNo.CheckedChanged += new System.EventHandler(this.ChkVouhcerPrefixNo_CheckedChanged);
            // 
            // pnlMore
            // 
            this.pnlMore.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlMore.ControlCode = null;
            this.pnlMore.Controls.Add(this.txtDueDays);
            this.pnlMore.Controls.Add(this.lblpnlClose);
            this.pnlMore.Controls.Add(this.txtSalesmanInc);
            this.pnlMore.Controls.Add(this.label37);
            this.pnlMore.Controls.Add(this.cbVehicle);
            this.pnlMore.Controls.Add(this.label36);
            this.pnlMore.Controls.Add(this.dtpDueDate);
            this.pnlMore.Controls.Add(this.label35);
            this.pnlMore.Controls.Add(this.lblDueDate);
            this.pnlMore.Controls.Add(this.txtGatePassNo);
            this.pnlMore.Controls.Add(this.label34);
            this.pnlMore.Controls.Add(this.label33);
            this.pnlMore.Controls.Add(this.cbDriver);
            this.pnlMore.Controls.Add(this.label32);
            this.pnlMore.Controls.Add(this.dtpPurchase);
            this.pnlMore.Controls.Add(this.label31);
            this.pnlMore.Controls.Add(this.txtPINo);
            this.pnlMore.Controls.Add(this.label30);
            this.pnlMore.Controls.Add(this.label29);
            this.pnlMore.Controls.Add(this.cbDeliveryman);
            this.pnlMore.Controls.Add(this.label27);
            this.pnlMore.Controls.Add(this.txtDeliveryNo);
            this.pnlMore.Controls.Add(this.label24);
            this.pnlMore.Controls.Add(this.dtpDelivery);
            this.pnlMore.Controls.Add(this.label25);
            this.pnlMore.Controls.Add(this.label26);
            this.pnlMore.Controls.Add(this.dtpQuotation);
            this.pnlMore.Controls.Add(this.label23);
            this.pnlMore.Controls.Add(this.label21);
            this.pnlMore.Controls.Add(this.txtOrderNo);
            this.pnlMore.Controls.Add(this.label16);
            this.pnlMore.Controls.Add(this.dtpOrder);
            this.pnlMore.Controls.Add(this.label17);
            this.pnlMore.Controls.Add(this.label15);
            this.pnlMore.Controls.Add(this.txtDespatchNo);
            this.pnlMore.Controls.Add(this.label14);
            this.pnlMore.Controls.Add(this.dtpDespatch);
            this.pnlMore.Controls.Add(this.label13);
            this.pnlMore.Controls.Add(this.label12);
            this.pnlMore.Controls.Add(this.shapeContainer1);
            this.pnlMore.Location = new System.Drawing.Point(271, 149);
            this.pnlMore.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1894735344);
            this.pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMore.Size = new System.Drawing.Size(586, 343);
            this.pnlMore.TabIndex = 126;
            this.pnlMore.Visible = false;
            // 
            // txtDueDays
            // 
            this.txtDueDays.AllowEmptyString = true;
            this.txtDueDays.AutoFocusToPreviousControl = true;
            this.txtDueDays.AutoFoucsToNextControl = true;
            this.txtDueDays.ControlCode = null;
            this.txtDueDays.ControlValue = null;
            this.txtDueDays.EnableSpecialChar = true;
            this.txtDueDays.HideSelection = false;
            this.txtDueDays.IsValueChanged = false;
            this.txtDueDays.Location = new System.Drawing.Point(389, 162);
            this.txtDueDays.Name = PrjEncryptDecrypt.StringTable.Get(243122935 ^ 242938405);
            this.txtDueDays.Size = new System.Drawing.Size(91, 20);
            this.txtDueDays.TabIndex = 214;
            this.txtDueDays.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558628522);
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblpnlClose
            // 
            this.lblpnlClose.AutoSize = true;
            this.lblpnlClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblpnlClose.ControlCode = null;
            this.lblpnlClose.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(~1833125638 ^ -1833129515), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpnlClose.Location = new System.Drawing.Point(560, 9);
            this.lblpnlClose.Name = PrjEncryptDecrypt.StringTable.Get(1018043853 >> 4 ^ 63820086);
            this.lblpnlClose.Size = new System.Drawing.Size(19, 19);
            this.lblpnlClose.TabIndex = 218;
            this.lblpnlClose.Text = PrjEncryptDecrypt.StringTable.Get(-873678444 ^ -1642917072 ^ 1442822538);
            this.lblpnlClose.Click += new System.EventHandler(this.lblpnlClose_Click);
            // 
            // txtSalesmanInc
            // 
            this.txtSalesmanInc.AllowEmptyString = true;
            this.txtSalesmanInc.AutoFocusToPreviousControl = true;
            this.txtSalesmanInc.AutoFoucsToNextControl = true;
            this.txtSalesmanInc.ControlCode = null;
            this.txtSalesmanInc.ControlValue = null;
            this.txtSalesmanInc.EnableSpecialChar = true;
            this.txtSalesmanInc.HideSelection = false;
            this.txtSalesmanInc.IsValueChanged = false;
            this.txtSalesmanInc.Location = new System.Drawing.Point(389, 233);
            this.txtSalesmanInc.Name = PrjEncryptDecrypt.StringTable.Get(1793992259 << 1 ^ -707035774);
            this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            this.txtSalesmanInc.TabIndex = 217;
            this.txtSalesmanInc.Text = PrjEncryptDecrypt.StringTable.Get(-1812836950 ^ -1268641849 ^ 663770973);
            this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(276, 238);
            this.label37.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(2073105008 + -520479411) ^ 1552646211);
            this.label37.Size = new System.Drawing.Size(106, 13);
            this.label37.TabIndex = 40;
            this.label37.Text = PrjEncryptDecrypt.StringTable.Get(~-1956491969 ^ 1956283364);
            // 
            // cbVehicle
            // 
            this.cbVehicle.AllowDrop = true;
            this.cbVehicle.AllowEmptyString = true;
            this.cbVehicle.AllowNonListItem = false;
            this.cbVehicle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVehicle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVehicle.AutoFocusToPreviousControl = true;
            this.cbVehicle.AutoFoucsToNextControl = true;
            this.cbVehicle.ControlCode = null;
            this.cbVehicle.ControlValue = null;
            this.cbVehicle.FormattingEnabled = true;
            this.cbVehicle.HasControlKeyPressed = false;
            this.cbVehicle.IsValueChanged = false;
            this.cbVehicle.Location = new System.Drawing.Point(389, 209);
            this.cbVehicle.Name = PrjEncryptDecrypt.StringTable.Get(-354613127 >> 4 ^ -22355497);
            this.cbVehicle.RefreshOnFocus = false;
            this.cbVehicle.Size = new System.Drawing.Size(121, 21);
            this.cbVehicle.TabIndex = 216;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(276, 215);
            this.label36.Name = PrjEncryptDecrypt.StringTable.Get(-692532868 ^ 446132648 ^ -869330802);
            this.label36.Size = new System.Drawing.Size(48, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = PrjEncryptDecrypt.StringTable.Get(383550158 ^ 383497128);
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.AutoFoucsToNextControl = true;
            this.dtpDueDate.ControlCode = null;
            this.dtpDueDate.CustomFormat = PrjEncryptDecrypt.StringTable.Get(2108609659 >> 1 ^ 1054289049);
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
            this.dtpDueDate.Name = PrjEncryptDecrypt.StringTable.Get(1598712467 >> 4 ^ 99850197);
            this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDueDate.TabIndex = 215;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(276, 191);
            this.label35.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350103392);
            this.label35.Size = new System.Drawing.Size(59, 13);
            this.label35.TabIndex = 36;
            this.label35.Text = PrjEncryptDecrypt.StringTable.Get(1793992259 << 1 ^ -707035886);
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.ControlCode = null;
            this.lblDueDate.Location = new System.Drawing.Point(276, 168);
            this.lblDueDate.Name = PrjEncryptDecrypt.StringTable.Get(79750235 ^ 80205303);
            this.lblDueDate.Size = new System.Drawing.Size(60, 13);
            this.lblDueDate.TabIndex = 34;
            this.lblDueDate.Text = PrjEncryptDecrypt.StringTable.Get(~910394460 ^ -910472601);
            // 
            // txtGatePassNo
            // 
            this.txtGatePassNo.AllowEmptyString = true;
            this.txtGatePassNo.AutoFocusToPreviousControl = true;
            this.txtGatePassNo.AutoFoucsToNextControl = true;
            this.txtGatePassNo.ControlCode = null;
            this.txtGatePassNo.ControlValue = null;
            this.txtGatePassNo.EnableSpecialChar = true;
            this.txtGatePassNo.HideSelection = false;
            this.txtGatePassNo.IsValueChanged = false;
            this.txtGatePassNo.Location = new System.Drawing.Point(389, 140);
            this.txtGatePassNo.Name = PrjEncryptDecrypt.StringTable.Get(-2116240102 ^ -2116318010);
            this.txtGatePassNo.Size = new System.Drawing.Size(91, 20);
            this.txtGatePassNo.TabIndex = 213;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(276, 144);
            this.label34.Name = PrjEncryptDecrypt.StringTable.Get(-91424430 ^ -91470956);
            this.label34.Size = new System.Drawing.Size(76, 13);
            this.label34.TabIndex = 32;
            this.label34.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(-(1032776971)) ^ -1032445169);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(unchecked(183129106 - 1692083001) ^ -1508954787), 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(276, 123);
            this.label33.Name = PrjEncryptDecrypt.StringTable.Get(-1625176894 ^ -1625197432);
            this.label33.Size = new System.Drawing.Size(39, 15);
            this.label33.TabIndex = 31;
            this.label33.Text = PrjEncryptDecrypt.StringTable.Get(-1600541238 ^ -1600447872);
            // 
            // cbDriver
            // 
            this.cbDriver.AllowDrop = true;
            this.cbDriver.AllowEmptyString = true;
            this.cbDriver.AllowNonListItem = false;
            this.cbDriver.AutoFocusToPreviousControl = true;
            this.cbDriver.AutoFoucsToNextControl = true;
            this.cbDriver.ControlCode = null;
            this.cbDriver.ControlValue = null;
            this.cbDriver.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Driver;
            this.cbDriver.FormattingEnabled = true;
            this.cbDriver.HasControlKeyPressed = false;
            this.cbDriver.IsValueChanged = false;
            this.cbDriver.Location = new System.Drawing.Point(115, 100);
            this.cbDriver.Name = PrjEncryptDecrypt.StringTable.Get(563149697 ^ 563595673);
            this.cbDriver.RefreshOnFocus = true;
            this.cbDriver.Size = new System.Drawing.Size(142, 21);
            this.cbDriver.TabIndex = 203;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(10, 102);
            this.label32.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840715046);
            this.label32.Size = new System.Drawing.Size(44, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = PrjEncryptDecrypt.StringTable.Get(1366586573 ^ 1366509281);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.AutoFoucsToNextControl = true;
            this.dtpPurchase.ControlCode = null;
            this.dtpPurchase.CustomFormat = PrjEncryptDecrypt.StringTable.Get(262680825 ^ 262698589);
            this.dtpPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchase.Location = new System.Drawing.Point(115, 310);
            this.dtpPurchase.Name = PrjEncryptDecrypt.StringTable.Get(1800436463 ^ 1800882349);
            this.dtpPurchase.Size = new System.Drawing.Size(120, 20);
            this.dtpPurchase.TabIndex = 209;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(10, 312);
            this.label31.Name = PrjEncryptDecrypt.StringTable.Get(-2052138431 ^ -2052166181);
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 27;
            this.label31.Text = PrjEncryptDecrypt.StringTable.Get(1031552717 ^ 1031474321);
            // 
            // txtPINo
            // 
            this.txtPINo.AllowEmptyString = true;
            this.txtPINo.AutoFocusToPreviousControl = true;
            this.txtPINo.AutoFoucsToNextControl = true;
            this.txtPINo.ControlCode = null;
            this.txtPINo.ControlValue = null;
            this.txtPINo.EnableSpecialChar = true;
            this.txtPINo.HideSelection = false;
            this.txtPINo.IsValueChanged = false;
            this.txtPINo.Location = new System.Drawing.Point(115, 287);
            this.txtPINo.Name = PrjEncryptDecrypt.StringTable.Get(-1784514076 >> 4 ^ -111340060);
            this.txtPINo.Size = new System.Drawing.Size(73, 20);
            this.txtPINo.TabIndex = 208;
            this.txtPINo.Text = PrjEncryptDecrypt.StringTable.Get(308414799 ^ 308419679);
            this.txtPINo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(10, 293);
            this.label30.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(-(1609997132)) ^ -1609970832);
            this.label30.Size = new System.Drawing.Size(58, 13);
            this.label30.TabIndex = 25;
            this.label30.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345637762);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(-1450003793 << 5 ^ 844515428), 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(8, 267);
            this.label29.Name = PrjEncryptDecrypt.StringTable.Get(-466986250 >> 3 ^ -58333660);
            this.label29.Size = new System.Drawing.Size(86, 15);
            this.label29.TabIndex = 24;
            this.label29.Text = PrjEncryptDecrypt.StringTable.Get(1708483368 ^ 1708282254);
            // 
            // cbDeliveryman
            // 
            this.cbDeliveryman.AllowDrop = true;
            this.cbDeliveryman.AllowEmptyString = true;
            this.cbDeliveryman.AllowNonListItem = false;
            this.cbDeliveryman.AutoFocusToPreviousControl = true;
            this.cbDeliveryman.AutoFoucsToNextControl = true;
            this.cbDeliveryman.ControlCode = null;
            this.cbDeliveryman.ControlValue = null;
            this.cbDeliveryman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Deliveryman;
            this.cbDeliveryman.FormattingEnabled = true;
            this.cbDeliveryman.HasControlKeyPressed = false;
            this.cbDeliveryman.IsValueChanged = false;
            this.cbDeliveryman.Location = new System.Drawing.Point(389, 95);
            this.cbDeliveryman.Name = PrjEncryptDecrypt.StringTable.Get(~2146179255 ^ -2146118260);
            this.cbDeliveryman.RefreshOnFocus = true;
            this.cbDeliveryman.Size = new System.Drawing.Size(146, 21);
            this.cbDeliveryman.TabIndex = 212;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(276, 98);
            this.label27.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(-96740235 + 902581806) ^ 805863773);
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 20;
            this.label27.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(-(-1667425760)) ^ 1667618562);
            // 
            // txtDeliveryNo
            // 
            this.txtDeliveryNo.AllowEmptyString = true;
            this.txtDeliveryNo.AutoFocusToPreviousControl = true;
            this.txtDeliveryNo.AutoFoucsToNextControl = true;
            this.txtDeliveryNo.ControlCode = null;
            this.txtDeliveryNo.ControlValue = null;
            this.txtDeliveryNo.EnableSpecialChar = true;
            this.txtDeliveryNo.HideSelection = false;
            this.txtDeliveryNo.IsValueChanged = false;
            this.txtDeliveryNo.Location = new System.Drawing.Point(389, 49);
            this.txtDeliveryNo.Name = PrjEncryptDecrypt.StringTable.Get(383550158 ^ 383496654);
            this.txtDeliveryNo.Size = new System.Drawing.Size(120, 20);
            this.txtDeliveryNo.TabIndex = 210;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(276, 53);
            this.label24.Name = PrjEncryptDecrypt.StringTable.Get(1018043853 >> 4 ^ 63589246);
            this.label24.Size = new System.Drawing.Size(91, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = PrjEncryptDecrypt.StringTable.Get(1780845287 ^ 1780660729);
            // 
            // dtpDelivery
            // 
            this.dtpDelivery.AutoFoucsToNextControl = true;
            this.dtpDelivery.ControlCode = null;
            this.dtpDelivery.CustomFormat = PrjEncryptDecrypt.StringTable.Get(122046380 >> 4 ^ 7611102);
            this.dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDelivery.Location = new System.Drawing.Point(389, 72);
            this.dtpDelivery.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(-455190427 - 377902438) ^ -832622149);
            this.dtpDelivery.Size = new System.Drawing.Size(120, 20);
            this.dtpDelivery.TabIndex = 211;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(276, 76);
            this.label25.Name = PrjEncryptDecrypt.StringTable.Get(1815530799 ^ -723279904 ^ -1193959617);
            this.label25.Size = new System.Drawing.Size(80, 13);
            this.label25.TabIndex = 16;
            this.label25.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166909164);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(unchecked(912116824 + 961402393) ^ 1873526773), 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(276, 24);
            this.label26.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814737627);
            this.label26.Size = new System.Drawing.Size(76, 15);
            this.label26.TabIndex = 15;
            this.label26.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(-(-1347619565)) ^ 1347697007);
            // 
            // dtpQuotation
            // 
            this.dtpQuotation.AutoFoucsToNextControl = true;
            this.dtpQuotation.ControlCode = null;
            this.dtpQuotation.CustomFormat = PrjEncryptDecrypt.StringTable.Get(unchecked(-(1016583541)) ^ -1016566737);
            this.dtpQuotation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpQuotation.Location = new System.Drawing.Point(115, 235);
            this.dtpQuotation.Name = PrjEncryptDecrypt.StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814907595);
            this.dtpQuotation.Size = new System.Drawing.Size(120, 20);
            this.dtpQuotation.TabIndex = 207;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(10, 239);
            this.label23.Name = PrjEncryptDecrypt.StringTable.Get(-1450003793 << 5 ^ 844560552);
            this.label23.Size = new System.Drawing.Size(88, 13);
            this.label23.TabIndex = 11;
            this.label23.Text = PrjEncryptDecrypt.StringTable.Get(~783117117 ^ -782915780);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(~910394460 ^ -910399961), 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 189);
            this.label21.Name = PrjEncryptDecrypt.StringTable.Get(1815530799 ^ -723279904 ^ -1193940933);
            this.label21.Size = new System.Drawing.Size(86, 15);
            this.label21.TabIndex = 10;
            this.label21.Text = PrjEncryptDecrypt.StringTable.Get(-97206266 << 6 ^ -1925761628);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.AllowEmptyString = true;
            this.txtOrderNo.AutoFocusToPreviousControl = true;
            this.txtOrderNo.AutoFoucsToNextControl = true;
            this.txtOrderNo.ControlCode = null;
            this.txtOrderNo.ControlValue = null;
            this.txtOrderNo.EnableSpecialChar = true;
            this.txtOrderNo.HideSelection = false;
            this.txtOrderNo.IsValueChanged = false;
            this.txtOrderNo.Location = new System.Drawing.Point(115, 138);
            this.txtOrderNo.Name = PrjEncryptDecrypt.StringTable.Get(-1756183266 ^ -1756141742);
            this.txtOrderNo.Size = new System.Drawing.Size(120, 20);
            this.txtOrderNo.TabIndex = 204;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(10, 141);
            this.label16.Name = PrjEncryptDecrypt.StringTable.Get(1800436463 ^ 1800453885);
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = PrjEncryptDecrypt.StringTable.Get(-335091477 >> 5 ^ -10026237);
            // 
            // dtpOrder
            // 
            this.dtpOrder.AutoFoucsToNextControl = true;
            this.dtpOrder.ControlCode = null;
            this.dtpOrder.CustomFormat = PrjEncryptDecrypt.StringTable.Get(-987591182 ^ -987575466);
            this.dtpOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOrder.Location = new System.Drawing.Point(115, 160);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }
    }
}
