using System;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmGoodsDelivery
    {
        /// <summary>
        /// Builds the window's controls from the fields the form declares, laid out as on its twin.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.txtMannualInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesMan = new ZenleTo.EmployeeCombo();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.txtData = new System.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblTotTax = new ZenbeVia.Windows.Forms.Label();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblRound = new ZenbeVia.Windows.Forms.Label();
            this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtSRAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkIsLocked = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDiscAmtReadOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSpeedTest = new System.Windows.Forms.ToolStripButton();
            this.txtCashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnPartySearch = new ZenbeVia.Windows.Forms.Button();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlMore = new ZenbeVia.Windows.Forms.Panel();
            this.txtDespatchNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDespatch = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.txtOrderNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.dtpOrder = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.cbDeliveryman = new ZenleTo.EmployeeCombo();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.txtDeliveryNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.dtpDelivery = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.dtpQuotation = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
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
            this.txtSalesmanInc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label37 = new ZenbeVia.Windows.Forms.Label();
            this.cbVehicle = new ZenleTo.VehicleCombo();
            this.label36 = new ZenbeVia.Windows.Forms.Label();
            this.btnMore = new ZenbeVia.Windows.Forms.Button();
            this.lblpnlClose = new ZenbeVia.Windows.Forms.Label();
            this.txtDueDays = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.shapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this.chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkCashRcvd = new ZenbeVia.Windows.Forms.CheckBox();
            this.tsbProductSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbPartySummary = new System.Windows.Forms.ToolStripButton();
            this.lblPosted = new ZenbeVia.Windows.Forms.TitleLabel();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlPrivilage = new ZenbeVia.Windows.Forms.Panel();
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
            this.btnPrivilageCard = new ZenbeVia.Windows.Forms.Button();
            this.lblPrivilageClose = new ZenbeVia.Windows.Forms.Label();
            this.txtMobileNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblMobile = new ZenbeVia.Windows.Forms.Label();
            this.txtPBalance = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label42 = new ZenbeVia.Windows.Forms.Label();
            this.lnkAddAmont = new ZenbeVia.Windows.Forms.LinkLabel();
            this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnPending = new ZenbeVia.Windows.Forms.Button();
            this.chkHoldSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtOrderCardNo = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblOrdCardNo = new ZenbeVia.Windows.Forms.Label();
            this.chkQtyAfterBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnTender = new ZenbeVia.Windows.Forms.Button();
            this.label43 = new ZenbeVia.Windows.Forms.Label();
            this.txtCardAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnMannaulInvNumber = new ZenbeVia.Windows.Forms.Button();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.cbBankAccount = new ZenleTo.AccLedgerCombo();
            this.button1 = new System.Windows.Forms.Button();
            this.chkAutoCalculation = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAutoIncrement = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblBillBalance = new ZenbeVia.Windows.Forms.Label();
            this.txtQuotePrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.btnQuoteNo = new ZenbeVia.Windows.Forms.Button();
            this.txtQuotationNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtRefNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnLoad = new System.Windows.Forms.ToolStripDropDownButton();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.markAsInvoicedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pendingOrdersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chkVouhcerPrefixNo = new ZenbeVia.Windows.Forms.CheckBox();
            this.printStdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chkShowSearchPopupWindowAutomatically = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowProductInfoPopus = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlProductInfo = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowSelectedPartyDetailsOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnCLosePnlProductInfo = new ZenbeVia.Windows.Forms.Button();
            this.label48 = new ZenbeVia.Windows.Forms.Label();
            this.label49 = new ZenbeVia.Windows.Forms.Label();
            this.dgvSalesDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvPurchaseDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnBilldiscountDownTaxRate = new ZenbeVia.Windows.Forms.Button();
            this.lblTaxOnDiscount = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxOnDisc = new ZenbeVia.Windows.Forms.TextBox();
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
            this.AdjQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SOTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Customer_LSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Memo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MemoEditor = new System.Windows.Forms.DataGridViewButtonColumn();
            this.BtnToExcel = new ZenbeVia.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.pnlAmountSummary.SuspendLayout();
            this.pnlProductBatches.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlMore.SuspendLayout();
            this.pnlPrivilage.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbProduct
            // 
            this.cbProduct.Name = "cbProduct";
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.label1);
            this.pnlAmountSummary.Controls.Add(this.btnBilldiscountDownTaxRate);
            this.pnlAmountSummary.Controls.Add(this.lblTaxOnDiscount);
            this.pnlAmountSummary.Controls.Add(this.txtTaxOnDisc);
            this.pnlAmountSummary.Controls.Add(this.lblBillBalance);
            this.pnlAmountSummary.Controls.Add(this.chkAutoCalculation);
            this.pnlAmountSummary.Controls.Add(this.label43);
            this.pnlAmountSummary.Controls.Add(this.txtCardAmt);
            this.pnlAmountSummary.Controls.Add(this.btnTender);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.btnPending);
            this.pnlAmountSummary.Controls.Add(this.lnkAddAmont);
            this.pnlAmountSummary.Controls.Add(this.btnPrivilageCard);
            this.pnlAmountSummary.Controls.Add(this.chkCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.label10);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.txtCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.chkIsLocked);
            this.pnlAmountSummary.Controls.Add(this.label7);
            this.pnlAmountSummary.Controls.Add(this.txtSRAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRound);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Location = new System.Drawing.Point(0, 461);
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1008, 141);
            this.pnlAmountSummary.TabIndex = 86;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblGrandTotal.Location = new System.Drawing.Point(819, 96);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(177, 33);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = "0.000";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbUnit
            // 
            this.cbUnit.Name = "cbUnit";
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.lblproductName);
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(21, 207);
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(639, 157);
            this.pnlProductBatches.TabIndex = 122;
            this.pnlProductBatches.Visible = false;
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.Name = "dgvProductBatches";
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005268159);
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 3);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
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
            // dgvProduct
            // 
            this.dgvProduct.Name = "dgvProduct";
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833200917);
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(0, 3);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowInserRowButton = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(242, 134);
            this.dgvProduct.TabIndex = 112;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // txtData
            // 
            this.txtData.Name = "txtData";
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(1708483368 ^ 1708487172), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(51, 176);
            this.txtData.Size = new System.Drawing.Size(100, 19);
            this.txtData.TabIndex = 7;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.Enter += new System.EventHandler(this.txtData_Enter);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            this.txtData.Leave += new System.EventHandler(this.txtData_Leave);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkShowProductInfoPopus);
            this.pnlSettings.Controls.Add(this.chkShowSearchPopupWindowAutomatically);
            this.pnlSettings.Controls.Add(this.chkShowRateBeforeTax);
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
            this.pnlSettings.Location = new System.Drawing.Point(322, 165);
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(369, 191);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            // 
            // btnClosePnlSettings
            // 
            this.btnClosePnlSettings.Name = "btnClosePnlSettings";
            this.btnClosePnlSettings.ButtonValue = null;
            this.btnClosePnlSettings.ControlCode = null;
            this.btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClosePnlSettings.Location = new System.Drawing.Point(281, 154);
            this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            this.btnClosePnlSettings.TabIndex = 0;
            this.btnClosePnlSettings.Tag = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894263718);
            this.btnClosePnlSettings.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261716840);
            this.btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClosePnlSettings.UseVisualStyleBackColor = true;
            this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
            // 
            // chkUseBarcode
            // 
            this.chkUseBarcode.Name = "chkUseBarcode";
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308417739), 9F);
            this.chkUseBarcode.IsValueChanged = false;
            this.chkUseBarcode.Location = new System.Drawing.Point(6, 3);
            this.chkUseBarcode.Size = new System.Drawing.Size(98, 19);
            this.chkUseBarcode.TabIndex = 1;
            this.chkUseBarcode.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2073105008 + -520479411) ^ 1552671967);
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.CheckedChanged += new System.EventHandler(this.chkUseBarcode_CheckedChanged);
            // 
            // chkRoundOff
            // 
            this.chkRoundOff.Name = "chkRoundOff";
            this.chkRoundOff.AutoFoucsToNextControl = true;
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.Checked = true;
            this.chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRoundOff.ControlCode = null;
            this.chkRoundOff.ControlValue = null;
            this.chkRoundOff.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514139590), 9F);
            this.chkRoundOff.IsValueChanged = false;
            this.chkRoundOff.Location = new System.Drawing.Point(6, 24);
            this.chkRoundOff.Size = new System.Drawing.Size(81, 19);
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735465250);
            this.chkRoundOff.UseVisualStyleBackColor = true;
            // 
            // chkIsLocked
            // 
            this.chkIsLocked.AutoFoucsToNextControl = true;
            this.chkIsLocked.AutoSize = true;
            this.chkIsLocked.ControlCode = null;
            this.chkIsLocked.ControlValue = null;
            this.chkIsLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkIsLocked.IsValueChanged = false;
            this.chkIsLocked.Location = new System.Drawing.Point(143, 38);
            this.chkIsLocked.Name = "chkIsLocked";
            this.chkIsLocked.Size = new System.Drawing.Size(42, 20);
            this.chkIsLocked.TabIndex = 104;
            this.chkIsLocked.Text = "Lock";
            this.chkIsLocked.UseVisualStyleBackColor = true;
            this.chkIsLocked.Visible = false;
            // 
            // chkDiscAmtReadOnly
            // 
            this.chkDiscAmtReadOnly.Name = "chkDiscAmtReadOnly";
            this.chkDiscAmtReadOnly.AutoFoucsToNextControl = true;
            this.chkDiscAmtReadOnly.AutoSize = true;
            this.chkDiscAmtReadOnly.Checked = true;
            this.chkDiscAmtReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDiscAmtReadOnly.ControlCode = null;
            this.chkDiscAmtReadOnly.ControlValue = null;
            this.chkDiscAmtReadOnly.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1926226940), 9F);
            this.chkDiscAmtReadOnly.IsValueChanged = false;
            this.chkDiscAmtReadOnly.Location = new System.Drawing.Point(198, 45);
            this.chkDiscAmtReadOnly.Size = new System.Drawing.Size(131, 19);
            this.chkDiscAmtReadOnly.TabIndex = 3;
            this.chkDiscAmtReadOnly.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91475012);
            this.chkDiscAmtReadOnly.UseVisualStyleBackColor = true;
            this.chkDiscAmtReadOnly.CheckedChanged += new System.EventHandler(this.chkDiscAmtReadOnly_CheckedChanged);
            // 
            // txtCashRcvd
            // 
            this.txtCashRcvd.AllowEmptyString = true;
            this.txtCashRcvd.AutoFocusToPreviousControl = true;
            this.txtCashRcvd.AutoFoucsToNextControl = true;
            this.txtCashRcvd.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCashRcvd.ControlCode = null;
            this.txtCashRcvd.ControlValue = null;
            this.txtCashRcvd.Enabled = false;
            this.txtCashRcvd.EnableSpecialChar = true;
            this.txtCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashRcvd.HideSelection = false;
            this.txtCashRcvd.IsValueChanged = false;
            this.txtCashRcvd.Location = new System.Drawing.Point(537, 10);
            this.txtCashRcvd.Name = "txtCashRcvd";
            this.txtCashRcvd.Size = new System.Drawing.Size(107, 21);
            this.txtCashRcvd.TabIndex = 105;
            this.txtCashRcvd.Text = "0.00";
            this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCashRcvd.Visible = false;
            this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(5, 74);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 16);
            this.label10.TabIndex = 127;
            this.label10.Text = "Price Category";
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.IsValueChanged = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(108, 72);
            this.cbPriceCategory.Name = "cbPriceCategory";
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(133, 21);
            this.cbPriceCategory.TabIndex = 126;
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.AllowDrop = true;
            this.cbProductUnits.AllowEmptyString = true;
            this.cbProductUnits.AllowNonListItem = false;
            this.cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductUnits.AutoFocusToPreviousControl = true;
            this.cbProductUnits.AutoFoucsToNextControl = true;
            this.cbProductUnits.ControlCode = null;
            this.cbProductUnits.ControlValue = null;
            this.cbProductUnits.FormattingEnabled = true;
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.IsValueChanged = false;
            this.cbProductUnits.Location = new System.Drawing.Point(247, 72);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(78, 21);
            this.cbProductUnits.TabIndex = 128;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            this.cbProductUnits.SelectedIndexChanged += new System.EventHandler(this.cbProductUnits_SelectedIndexChanged);
            // 
            // lblproductName
            // 
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.AutoSize = true;
            this.lblproductName.ControlCode = null;
            this.lblproductName.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378734021), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 140);
            this.lblproductName.Size = new System.Drawing.Size(30, 16);
            this.lblproductName.TabIndex = 113;
            this.lblproductName.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048188034);
            // 
            // chkResizeGrid
            // 
            this.chkResizeGrid.Name = "chkResizeGrid";
            this.chkResizeGrid.AutoFoucsToNextControl = true;
            this.chkResizeGrid.AutoSize = true;
            this.chkResizeGrid.Checked = true;
            this.chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResizeGrid.ControlCode = null;
            this.chkResizeGrid.ControlValue = null;
            this.chkResizeGrid.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -761146558), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResizeGrid.IsValueChanged = false;
            this.chkResizeGrid.Location = new System.Drawing.Point(198, 5);
            this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            this.chkResizeGrid.TabIndex = 4;
            this.chkResizeGrid.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514192110);
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            // 
            // pnlMore
            // 
            this.pnlMore.Name = "pnlMore";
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
            this.pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMore.Size = new System.Drawing.Size(586, 343);
            this.pnlMore.TabIndex = 126;
            this.pnlMore.Visible = false;
            // 
            // txtDespatchNo
            // 
            this.txtDespatchNo.Name = "txtDespatchNo";
            this.txtDespatchNo.AllowEmptyString = true;
            this.txtDespatchNo.AutoFocusToPreviousControl = true;
            this.txtDespatchNo.AutoFoucsToNextControl = true;
            this.txtDespatchNo.ControlCode = null;
            this.txtDespatchNo.ControlValue = null;
            this.txtDespatchNo.EnableSpecialChar = true;
            this.txtDespatchNo.HideSelection = false;
            this.txtDespatchNo.IsValueChanged = false;
            this.txtDespatchNo.Location = new System.Drawing.Point(115, 53);
            this.txtDespatchNo.Size = new System.Drawing.Size(119, 20);
            this.txtDespatchNo.TabIndex = 200;
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(10, 56);
            this.label14.Size = new System.Drawing.Size(102, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342653204);
            // 
            // dtpDespatch
            // 
            this.dtpDespatch.Name = "dtpDespatch";
            this.dtpDespatch.AutoFoucsToNextControl = true;
            this.dtpDespatch.ControlCode = null;
            this.dtpDespatch.CustomFormat = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510466178);
            this.dtpDespatch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDespatch.Location = new System.Drawing.Point(115, 77);
            this.dtpDespatch.Size = new System.Drawing.Size(120, 20);
            this.dtpDespatch.TabIndex = 201;
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(10, 79);
            this.label13.Size = new System.Drawing.Size(88, 13);
            this.label13.TabIndex = 1;
            this.label13.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755975658);
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43771397), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 24);
            this.label12.Size = new System.Drawing.Size(85, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000448700);
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(~910394460 ^ -910399961), 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 189);
            this.label21.Size = new System.Drawing.Size(86, 15);
            this.label21.TabIndex = 10;
            this.label21.Text = PrjEncryptDecrypt.StringTable.Get(-97206266 << 6 ^ -1925761628);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.AllowEmptyString = true;
            this.txtOrderNo.AutoFocusToPreviousControl = true;
            this.txtOrderNo.AutoFoucsToNextControl = true;
            this.txtOrderNo.ControlCode = null;
            this.txtOrderNo.ControlValue = null;
            this.txtOrderNo.EnableSpecialChar = true;
            this.txtOrderNo.HideSelection = false;
            this.txtOrderNo.IsValueChanged = false;
            this.txtOrderNo.Location = new System.Drawing.Point(115, 138);
            this.txtOrderNo.Size = new System.Drawing.Size(120, 20);
            this.txtOrderNo.TabIndex = 204;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(10, 141);
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 8;
            this.label16.Text = PrjEncryptDecrypt.StringTable.Get(-335091477 >> 5 ^ -10026237);
            // 
            // dtpOrder
            // 
            this.dtpOrder.Name = "dtpOrder";
            this.dtpOrder.AutoFoucsToNextControl = true;
            this.dtpOrder.ControlCode = null;
            this.dtpOrder.CustomFormat = PrjEncryptDecrypt.StringTable.Get(-987591182 ^ -987575466);
            this.dtpOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpOrder.Location = new System.Drawing.Point(115, 160);
            this.dtpOrder.Size = new System.Drawing.Size(120, 20);
            this.dtpOrder.TabIndex = 205;
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(10, 163);
            this.label17.Size = new System.Drawing.Size(68, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517430798);
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833085573), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(10, 120);
            this.label15.Size = new System.Drawing.Size(64, 15);
            this.label15.TabIndex = 5;
            this.label15.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350530538);
            // 
            // cbDeliveryman
            // 
            this.cbDeliveryman.Name = "cbDeliveryman";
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
            this.cbDeliveryman.RefreshOnFocus = true;
            this.cbDeliveryman.Size = new System.Drawing.Size(146, 21);
            this.cbDeliveryman.TabIndex = 212;
            // 
            // label27
            // 
            this.label27.Name = "label27";
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(276, 98);
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 20;
            this.label27.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(-(-1667425760)) ^ 1667618562);
            // 
            // txtDeliveryNo
            // 
            this.txtDeliveryNo.Name = "txtDeliveryNo";
            this.txtDeliveryNo.AllowEmptyString = true;
            this.txtDeliveryNo.AutoFocusToPreviousControl = true;
            this.txtDeliveryNo.AutoFoucsToNextControl = true;
            this.txtDeliveryNo.ControlCode = null;
            this.txtDeliveryNo.ControlValue = null;
            this.txtDeliveryNo.EnableSpecialChar = true;
            this.txtDeliveryNo.HideSelection = false;
            this.txtDeliveryNo.IsValueChanged = false;
            this.txtDeliveryNo.Location = new System.Drawing.Point(389, 49);
            this.txtDeliveryNo.Size = new System.Drawing.Size(120, 20);
            this.txtDeliveryNo.TabIndex = 210;
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(276, 53);
            this.label24.Size = new System.Drawing.Size(91, 13);
            this.label24.TabIndex = 18;
            this.label24.Text = PrjEncryptDecrypt.StringTable.Get(1780845287 ^ 1780660729);
            // 
            // dtpDelivery
            // 
            this.dtpDelivery.Name = "dtpDelivery";
            this.dtpDelivery.AutoFoucsToNextControl = true;
            this.dtpDelivery.ControlCode = null;
            this.dtpDelivery.CustomFormat = PrjEncryptDecrypt.StringTable.Get(122046380 >> 4 ^ 7611102);
            this.dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDelivery.Location = new System.Drawing.Point(389, 72);
            this.dtpDelivery.Size = new System.Drawing.Size(120, 20);
            this.dtpDelivery.TabIndex = 211;
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(276, 76);
            this.label25.Size = new System.Drawing.Size(80, 13);
            this.label25.TabIndex = 16;
            this.label25.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166909164);
            // 
            // label26
            // 
            this.label26.Name = "label26";
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(unchecked(912116824 + 961402393) ^ 1873526773), 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(276, 24);
            this.label26.Size = new System.Drawing.Size(76, 15);
            this.label26.TabIndex = 15;
            this.label26.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(-(-1347619565)) ^ 1347697007);
            // 
            // dtpQuotation
            // 
            this.dtpQuotation.Name = "dtpQuotation";
            this.dtpQuotation.AutoFoucsToNextControl = true;
            this.dtpQuotation.ControlCode = null;
            this.dtpQuotation.CustomFormat = PrjEncryptDecrypt.StringTable.Get(unchecked(-(1016583541)) ^ -1016566737);
            this.dtpQuotation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpQuotation.Location = new System.Drawing.Point(115, 235);
            this.dtpQuotation.Size = new System.Drawing.Size(120, 20);
            this.dtpQuotation.TabIndex = 207;
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(10, 239);
            this.label23.Size = new System.Drawing.Size(88, 13);
            this.label23.TabIndex = 11;
            this.label23.Text = PrjEncryptDecrypt.StringTable.Get(~783117117 ^ -782915780);
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.AutoFoucsToNextControl = true;
            this.dtpDueDate.ControlCode = null;
            this.dtpDueDate.CustomFormat = PrjEncryptDecrypt.StringTable.Get(2108609659 >> 1 ^ 1054289049);
            this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
            this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDueDate.TabIndex = 215;
            // 
            // label35
            // 
            this.label35.Name = "label35";
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Location = new System.Drawing.Point(276, 191);
            this.label35.Size = new System.Drawing.Size(59, 13);
            this.label35.TabIndex = 36;
            this.label35.Text = PrjEncryptDecrypt.StringTable.Get(1793992259 << 1 ^ -707035886);
            // 
            // lblDueDate
            // 
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.ControlCode = null;
            this.lblDueDate.Location = new System.Drawing.Point(276, 168);
            this.lblDueDate.Size = new System.Drawing.Size(60, 13);
            this.lblDueDate.TabIndex = 34;
            this.lblDueDate.Text = PrjEncryptDecrypt.StringTable.Get(~910394460 ^ -910472601);
            // 
            // txtGatePassNo
            // 
            this.txtGatePassNo.Name = "txtGatePassNo";
            this.txtGatePassNo.AllowEmptyString = true;
            this.txtGatePassNo.AutoFocusToPreviousControl = true;
            this.txtGatePassNo.AutoFoucsToNextControl = true;
            this.txtGatePassNo.ControlCode = null;
            this.txtGatePassNo.ControlValue = null;
            this.txtGatePassNo.EnableSpecialChar = true;
            this.txtGatePassNo.HideSelection = false;
            this.txtGatePassNo.IsValueChanged = false;
            this.txtGatePassNo.Location = new System.Drawing.Point(389, 140);
            this.txtGatePassNo.Size = new System.Drawing.Size(91, 20);
            this.txtGatePassNo.TabIndex = 213;
            // 
            // label34
            // 
            this.label34.Name = "label34";
            this.label34.AutoSize = true;
            this.label34.ControlCode = null;
            this.label34.Location = new System.Drawing.Point(276, 144);
            this.label34.Size = new System.Drawing.Size(76, 13);
            this.label34.TabIndex = 32;
            this.label34.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(-(1032776971)) ^ -1032445169);
            // 
            // label33
            // 
            this.label33.Name = "label33";
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(unchecked(183129106 - 1692083001) ^ -1508954787), 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(276, 123);
            this.label33.Size = new System.Drawing.Size(39, 15);
            this.label33.TabIndex = 31;
            this.label33.Text = PrjEncryptDecrypt.StringTable.Get(-1600541238 ^ -1600447872);
            // 
            // cbDriver
            // 
            this.cbDriver.Name = "cbDriver";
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
            this.cbDriver.RefreshOnFocus = true;
            this.cbDriver.Size = new System.Drawing.Size(142, 21);
            this.cbDriver.TabIndex = 203;
            // 
            // label32
            // 
            this.label32.Name = "label32";
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Location = new System.Drawing.Point(10, 102);
            this.label32.Size = new System.Drawing.Size(44, 13);
            this.label32.TabIndex = 29;
            this.label32.Text = PrjEncryptDecrypt.StringTable.Get(1366586573 ^ 1366509281);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.AutoFoucsToNextControl = true;
            this.dtpPurchase.ControlCode = null;
            this.dtpPurchase.CustomFormat = PrjEncryptDecrypt.StringTable.Get(262680825 ^ 262698589);
            this.dtpPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpPurchase.Location = new System.Drawing.Point(115, 310);
            this.dtpPurchase.Size = new System.Drawing.Size(120, 20);
            this.dtpPurchase.TabIndex = 209;
            // 
            // label31
            // 
            this.label31.Name = "label31";
            this.label31.AutoSize = true;
            this.label31.ControlCode = null;
            this.label31.Location = new System.Drawing.Point(10, 312);
            this.label31.Size = new System.Drawing.Size(67, 13);
            this.label31.TabIndex = 27;
            this.label31.Text = PrjEncryptDecrypt.StringTable.Get(1031552717 ^ 1031474321);
            // 
            // txtPINo
            // 
            this.txtPINo.Name = "txtPINo";
            this.txtPINo.AllowEmptyString = true;
            this.txtPINo.AutoFocusToPreviousControl = true;
            this.txtPINo.AutoFoucsToNextControl = true;
            this.txtPINo.ControlCode = null;
            this.txtPINo.ControlValue = null;
            this.txtPINo.EnableSpecialChar = true;
            this.txtPINo.HideSelection = false;
            this.txtPINo.IsValueChanged = false;
            this.txtPINo.Location = new System.Drawing.Point(115, 287);
            this.txtPINo.Size = new System.Drawing.Size(73, 20);
            this.txtPINo.TabIndex = 208;
            this.txtPINo.Text = PrjEncryptDecrypt.StringTable.Get(308414799 ^ 308419679);
            this.txtPINo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.Name = "label30";
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Location = new System.Drawing.Point(10, 293);
            this.label30.Size = new System.Drawing.Size(58, 13);
            this.label30.TabIndex = 25;
            this.label30.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345637762);
            // 
            // label29
            // 
            this.label29.Name = "label29";
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(-1450003793 << 5 ^ 844515428), 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(8, 267);
            this.label29.Size = new System.Drawing.Size(86, 15);
            this.label29.TabIndex = 24;
            this.label29.Text = PrjEncryptDecrypt.StringTable.Get(1708483368 ^ 1708282254);
            // 
            // txtSalesmanInc
            // 
            this.txtSalesmanInc.Name = "txtSalesmanInc";
            this.txtSalesmanInc.AllowEmptyString = true;
            this.txtSalesmanInc.AutoFocusToPreviousControl = true;
            this.txtSalesmanInc.AutoFoucsToNextControl = true;
            this.txtSalesmanInc.ControlCode = null;
            this.txtSalesmanInc.ControlValue = null;
            this.txtSalesmanInc.EnableSpecialChar = true;
            this.txtSalesmanInc.HideSelection = false;
            this.txtSalesmanInc.IsValueChanged = false;
            this.txtSalesmanInc.Location = new System.Drawing.Point(389, 233);
            this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            this.txtSalesmanInc.TabIndex = 217;
            this.txtSalesmanInc.Text = PrjEncryptDecrypt.StringTable.Get(-1812836950 ^ -1268641849 ^ 663770973);
            this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
            // 
            // label37
            // 
            this.label37.Name = "label37";
            this.label37.AutoSize = true;
            this.label37.ControlCode = null;
            this.label37.Location = new System.Drawing.Point(276, 238);
            this.label37.Size = new System.Drawing.Size(106, 13);
            this.label37.TabIndex = 40;
            this.label37.Text = PrjEncryptDecrypt.StringTable.Get(~-1956491969 ^ 1956283364);
            // 
            // cbVehicle
            // 
            this.cbVehicle.Name = "cbVehicle";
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
            this.cbVehicle.RefreshOnFocus = false;
            this.cbVehicle.Size = new System.Drawing.Size(121, 21);
            this.cbVehicle.TabIndex = 216;
            // 
            // label36
            // 
            this.label36.Name = "label36";
            this.label36.AutoSize = true;
            this.label36.ControlCode = null;
            this.label36.Location = new System.Drawing.Point(276, 215);
            this.label36.Size = new System.Drawing.Size(48, 13);
            this.label36.TabIndex = 38;
            this.label36.Text = PrjEncryptDecrypt.StringTable.Get(383550158 ^ 383497128);
            // 
            // lblpnlClose
            // 
            this.lblpnlClose.Name = "lblpnlClose";
            this.lblpnlClose.AutoSize = true;
            this.lblpnlClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblpnlClose.ControlCode = null;
            this.lblpnlClose.Font = new System.Drawing.Font(PrjEncryptDecrypt.StringTable.Get(~1833125638 ^ -1833129515), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpnlClose.Location = new System.Drawing.Point(560, 9);
            this.lblpnlClose.Size = new System.Drawing.Size(19, 19);
            this.lblpnlClose.TabIndex = 218;
            this.lblpnlClose.Text = PrjEncryptDecrypt.StringTable.Get(-873678444 ^ -1642917072 ^ 1442822538);
            this.lblpnlClose.Click += new System.EventHandler(this.lblpnlClose_Click);
            // 
            // txtDueDays
            // 
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.AllowEmptyString = true;
            this.txtDueDays.AutoFocusToPreviousControl = true;
            this.txtDueDays.AutoFoucsToNextControl = true;
            this.txtDueDays.ControlCode = null;
            this.txtDueDays.ControlValue = null;
            this.txtDueDays.EnableSpecialChar = true;
            this.txtDueDays.HideSelection = false;
            this.txtDueDays.IsValueChanged = false;
            this.txtDueDays.Location = new System.Drawing.Point(389, 162);
            this.txtDueDays.Size = new System.Drawing.Size(91, 20);
            this.txtDueDays.TabIndex = 214;
            this.txtDueDays.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558628522);
            this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Name = "shapeContainer1";
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.shapeContainer1.Size = new System.Drawing.Size(586, 343);
            this.shapeContainer1.TabIndex = 219;
            this.shapeContainer1.TabStop = false;
            // 
            // chkDuplicationMessage
            // 
            this.chkDuplicationMessage.Name = "chkDuplicationMessage";
            this.chkDuplicationMessage.AutoFoucsToNextControl = true;
            this.chkDuplicationMessage.AutoSize = true;
            this.chkDuplicationMessage.Checked = true;
            this.chkDuplicationMessage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDuplicationMessage.ControlCode = null;
            this.chkDuplicationMessage.ControlValue = null;
            this.chkDuplicationMessage.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561638258), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDuplicationMessage.IsValueChanged = false;
            this.chkDuplicationMessage.Location = new System.Drawing.Point(198, 25);
            this.chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
            this.chkDuplicationMessage.TabIndex = 5;
            this.chkDuplicationMessage.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348814284);
            this.chkDuplicationMessage.UseVisualStyleBackColor = true;
            // 
            // chkCashRcvd
            // 
            this.chkCashRcvd.AutoFoucsToNextControl = true;
            this.chkCashRcvd.AutoSize = true;
            this.chkCashRcvd.ControlCode = null;
            this.chkCashRcvd.ControlValue = null;
            this.chkCashRcvd.Enabled = false;
            this.chkCashRcvd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCashRcvd.IsValueChanged = false;
            this.chkCashRcvd.Location = new System.Drawing.Point(440, 10);
            this.chkCashRcvd.Name = "chkCashRcvd";
            this.chkCashRcvd.Size = new System.Drawing.Size(92, 20);
            this.chkCashRcvd.TabIndex = 129;
            this.chkCashRcvd.Text = "Cash Rcvd.";
            this.chkCashRcvd.UseVisualStyleBackColor = true;
            this.chkCashRcvd.Visible = false;
            this.chkCashRcvd.CheckedChanged += new System.EventHandler(this.chkCashRcvd_CheckedChanged);
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878362718), 9F);
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(6, 66);
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 6;
            this.chkPrintPreview.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7646818);
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // pnlPrivilage
            // 
            this.pnlPrivilage.Name = "pnlPrivilage";
            this.pnlPrivilage.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.pnlPrivilage.ControlCode = null;
            this.pnlPrivilage.Controls.Add(this.txtPBalance);
            this.pnlPrivilage.Controls.Add(this.label42);
            this.pnlPrivilage.Controls.Add(this.lblPrivilageClose);
            this.pnlPrivilage.Controls.Add(this.txtRedeem);
            this.pnlPrivilage.Controls.Add(this.label41);
            this.pnlPrivilage.Controls.Add(this.txtAddPrvAmount);
            this.pnlPrivilage.Controls.Add(this.label40);
            this.pnlPrivilage.Controls.Add(this.txtPrevOldBalance);
            this.pnlPrivilage.Controls.Add(this.label39);
            this.pnlPrivilage.Controls.Add(this.txtPCardMobileNo);
            this.pnlPrivilage.Controls.Add(this.label38);
            this.pnlPrivilage.Controls.Add(this.txtPCardAddress);
            this.pnlPrivilage.Controls.Add(this.label28);
            this.pnlPrivilage.Controls.Add(this.txtPCardCustomer);
            this.pnlPrivilage.Controls.Add(this.label11);
            this.pnlPrivilage.Controls.Add(this.txtCardNo);
            this.pnlPrivilage.Controls.Add(this.lbl);
            this.pnlPrivilage.Controls.Add(this.label9);
            this.pnlPrivilage.Location = new System.Drawing.Point(51, 323);
            this.pnlPrivilage.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrivilage.Size = new System.Drawing.Size(450, 124);
            this.pnlPrivilage.TabIndex = 130;
            this.pnlPrivilage.Visible = false;
            // 
            // txtRedeem
            // 
            this.txtRedeem.Name = "txtRedeem";
            this.txtRedeem.AllowEmptyString = true;
            this.txtRedeem.AutoFocusToPreviousControl = true;
            this.txtRedeem.AutoFoucsToNextControl = true;
            this.txtRedeem.ControlCode = null;
            this.txtRedeem.ControlValue = null;
            this.txtRedeem.EnableSpecialChar = true;
            this.txtRedeem.HideSelection = false;
            this.txtRedeem.IsValueChanged = false;
            this.txtRedeem.Location = new System.Drawing.Point(367, 72);
            this.txtRedeem.Size = new System.Drawing.Size(73, 20);
            this.txtRedeem.TabIndex = 14;
            this.txtRedeem.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844513488);
            this.txtRedeem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRedeem.TextChanged += new System.EventHandler(this.txtRedeem_TextChanged);
            // 
            // label41
            // 
            this.label41.Name = "label41";
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(317, 76);
            this.label41.Size = new System.Drawing.Size(47, 13);
            this.label41.TabIndex = 13;
            this.label41.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(122046380 >> 4 ^ 7654316);
            // 
            // txtAddPrvAmount
            // 
            this.txtAddPrvAmount.Name = "txtAddPrvAmount";
            this.txtAddPrvAmount.AllowEmptyString = true;
            this.txtAddPrvAmount.AutoFocusToPreviousControl = true;
            this.txtAddPrvAmount.AutoFoucsToNextControl = true;
            this.txtAddPrvAmount.ControlCode = null;
            this.txtAddPrvAmount.ControlValue = null;
            this.txtAddPrvAmount.EnableSpecialChar = true;
            this.txtAddPrvAmount.HideSelection = false;
            this.txtAddPrvAmount.IsValueChanged = false;
            this.txtAddPrvAmount.Location = new System.Drawing.Point(367, 49);
            this.txtAddPrvAmount.ReadOnly = true;
            this.txtAddPrvAmount.Size = new System.Drawing.Size(73, 20);
            this.txtAddPrvAmount.TabIndex = 12;
            this.txtAddPrvAmount.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102989961);
            this.txtAddPrvAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label40
            // 
            this.label40.Name = "label40";
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Location = new System.Drawing.Point(338, 53);
            this.label40.Size = new System.Drawing.Size(26, 13);
            this.label40.TabIndex = 11;
            this.label40.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-192522735 ^ -192542933);
            // 
            // txtPrevOldBalance
            // 
            this.txtPrevOldBalance.Name = "txtPrevOldBalance";
            this.txtPrevOldBalance.AllowEmptyString = true;
            this.txtPrevOldBalance.AutoFocusToPreviousControl = true;
            this.txtPrevOldBalance.AutoFoucsToNextControl = true;
            this.txtPrevOldBalance.ControlCode = null;
            this.txtPrevOldBalance.ControlValue = null;
            this.txtPrevOldBalance.EnableSpecialChar = true;
            this.txtPrevOldBalance.HideSelection = false;
            this.txtPrevOldBalance.IsValueChanged = false;
            this.txtPrevOldBalance.Location = new System.Drawing.Point(367, 26);
            this.txtPrevOldBalance.ReadOnly = true;
            this.txtPrevOldBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPrevOldBalance.TabIndex = 10;
            this.txtPrevOldBalance.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(59820040 ^ 59825464);
            this.txtPrevOldBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label39
            // 
            this.label39.Name = "label39";
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Location = new System.Drawing.Point(299, 30);
            this.label39.Size = new System.Drawing.Size(65, 13);
            this.label39.TabIndex = 9;
            this.label39.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600448306);
            // 
            // txtPCardMobileNo
            // 
            this.txtPCardMobileNo.Name = "txtPCardMobileNo";
            this.txtPCardMobileNo.AllowEmptyString = true;
            this.txtPCardMobileNo.AutoFocusToPreviousControl = true;
            this.txtPCardMobileNo.AutoFoucsToNextControl = true;
            this.txtPCardMobileNo.ControlCode = null;
            this.txtPCardMobileNo.ControlValue = null;
            this.txtPCardMobileNo.EnableSpecialChar = true;
            this.txtPCardMobileNo.HideSelection = false;
            this.txtPCardMobileNo.IsValueChanged = false;
            this.txtPCardMobileNo.Location = new System.Drawing.Point(87, 96);
            this.txtPCardMobileNo.Size = new System.Drawing.Size(187, 20);
            this.txtPCardMobileNo.TabIndex = 8;
            // 
            // label38
            // 
            this.label38.Name = "label38";
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(30, 98);
            this.label38.Size = new System.Drawing.Size(55, 13);
            this.label38.TabIndex = 7;
            this.label38.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954587875);
            // 
            // txtPCardAddress
            // 
            this.txtPCardAddress.Name = "txtPCardAddress";
            this.txtPCardAddress.AllowEmptyString = true;
            this.txtPCardAddress.AutoFocusToPreviousControl = true;
            this.txtPCardAddress.AutoFoucsToNextControl = true;
            this.txtPCardAddress.ControlCode = null;
            this.txtPCardAddress.ControlValue = null;
            this.txtPCardAddress.EnableSpecialChar = true;
            this.txtPCardAddress.HideSelection = false;
            this.txtPCardAddress.IsValueChanged = false;
            this.txtPCardAddress.Location = new System.Drawing.Point(87, 71);
            this.txtPCardAddress.Size = new System.Drawing.Size(187, 20);
            this.txtPCardAddress.TabIndex = 6;
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Location = new System.Drawing.Point(37, 73);
            this.label28.Size = new System.Drawing.Size(48, 13);
            this.label28.TabIndex = 5;
            this.label28.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(190872784 - 234649681) ^ -43812939);
            // 
            // txtPCardCustomer
            // 
            this.txtPCardCustomer.Name = "txtPCardCustomer";
            this.txtPCardCustomer.AllowEmptyString = true;
            this.txtPCardCustomer.AutoFocusToPreviousControl = true;
            this.txtPCardCustomer.AutoFoucsToNextControl = true;
            this.txtPCardCustomer.ControlCode = null;
            this.txtPCardCustomer.ControlValue = null;
            this.txtPCardCustomer.EnableSpecialChar = true;
            this.txtPCardCustomer.HideSelection = false;
            this.txtPCardCustomer.IsValueChanged = false;
            this.txtPCardCustomer.Location = new System.Drawing.Point(87, 48);
            this.txtPCardCustomer.Size = new System.Drawing.Size(187, 20);
            this.txtPCardCustomer.TabIndex = 4;
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(3, 50);
            this.label11.Size = new System.Drawing.Size(82, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249893394);
            // 
            // txtCardNo
            // 
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.AllowEmptyString = true;
            this.txtCardNo.AutoFocusToPreviousControl = true;
            this.txtCardNo.AutoFoucsToNextControl = true;
            this.txtCardNo.ControlCode = null;
            this.txtCardNo.ControlValue = null;
            this.txtCardNo.EnableSpecialChar = true;
            this.txtCardNo.HideSelection = false;
            this.txtCardNo.IsValueChanged = false;
            this.txtCardNo.Location = new System.Drawing.Point(87, 24);
            this.txtCardNo.Size = new System.Drawing.Size(187, 20);
            this.txtCardNo.TabIndex = 2;
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            // 
            // lbl
            // 
            this.lbl.Name = "lbl";
            this.lbl.AutoSize = true;
            this.lbl.ControlCode = null;
            this.lbl.Location = new System.Drawing.Point(39, 26);
            this.lbl.Size = new System.Drawing.Size(46, 13);
            this.lbl.TabIndex = 1;
            this.lbl.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(358047161 - -1257956819) ^ 1616049104);
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558629558), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(174, 4);
            this.label9.Size = new System.Drawing.Size(119, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707053396);
            // 
            // btnPrivilageCard
            // 
            this.btnPrivilageCard.ButtonValue = null;
            this.btnPrivilageCard.ControlCode = null;
            this.btnPrivilageCard.Location = new System.Drawing.Point(653, 42);
            this.btnPrivilageCard.Name = "btnPrivilageCard";
            this.btnPrivilageCard.Size = new System.Drawing.Size(27, 23);
            this.btnPrivilageCard.TabIndex = 75;
            this.btnPrivilageCard.Text = "....";
            this.btnPrivilageCard.UseVisualStyleBackColor = true;
            this.btnPrivilageCard.Visible = false;
            this.btnPrivilageCard.Click += new System.EventHandler(this.btnPrivilageCard_Click);
            // 
            // lblPrivilageClose
            // 
            this.lblPrivilageClose.Name = "lblPrivilageClose";
            this.lblPrivilageClose.AutoSize = true;
            this.lblPrivilageClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPrivilageClose.ControlCode = null;
            this.lblPrivilageClose.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000769212), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPrivilageClose.Location = new System.Drawing.Point(429, 2);
            this.lblPrivilageClose.Size = new System.Drawing.Size(18, 17);
            this.lblPrivilageClose.TabIndex = 15;
            this.lblPrivilageClose.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58369936);
            this.lblPrivilageClose.Click += new System.EventHandler(this.lblPrivilageClose_Click);
            // 
            // txtPBalance
            // 
            this.txtPBalance.Name = "txtPBalance";
            this.txtPBalance.AllowEmptyString = true;
            this.txtPBalance.AutoFocusToPreviousControl = true;
            this.txtPBalance.AutoFoucsToNextControl = true;
            this.txtPBalance.ControlCode = null;
            this.txtPBalance.ControlValue = null;
            this.txtPBalance.EnableSpecialChar = true;
            this.txtPBalance.HideSelection = false;
            this.txtPBalance.IsValueChanged = false;
            this.txtPBalance.Location = new System.Drawing.Point(367, 94);
            this.txtPBalance.Size = new System.Drawing.Size(73, 20);
            this.txtPBalance.TabIndex = 17;
            this.txtPBalance.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617330523);
            this.txtPBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label42
            // 
            this.label42.Name = "label42";
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Location = new System.Drawing.Point(312, 98);
            this.label42.Size = new System.Drawing.Size(46, 13);
            this.label42.TabIndex = 16;
            this.label42.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510456174);
            // 
            // lnkAddAmont
            // 
            this.lnkAddAmont.AutoSize = true;
            this.lnkAddAmont.ControlCode = null;
            this.lnkAddAmont.Enabled = false;
            this.lnkAddAmont.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lnkAddAmont.Location = new System.Drawing.Point(445, 45);
            this.lnkAddAmont.Name = "lnkAddAmont";
            this.lnkAddAmont.Size = new System.Drawing.Size(83, 16);
            this.lnkAddAmont.TabIndex = 132;
            this.lnkAddAmont.TabStop = true;
            this.lnkAddAmont.Text = "Add Amount";
            this.lnkAddAmont.Visible = false;
            this.lnkAddAmont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddAmont_LinkClicked);
            // 
            // btnPending
            // 
            this.btnPending.ButtonValue = null;
            this.btnPending.ControlCode = null;
            this.btnPending.Location = new System.Drawing.Point(295, 98);
            this.btnPending.Name = "btnPending";
            this.btnPending.Size = new System.Drawing.Size(75, 27);
            this.btnPending.TabIndex = 133;
            this.btnPending.Text = "Pending";
            this.btnPending.UseVisualStyleBackColor = true;
            this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
            // 
            // chkHoldSalesman
            // 
            this.chkHoldSalesman.Name = "chkHoldSalesman";
            this.chkHoldSalesman.AutoFoucsToNextControl = true;
            this.chkHoldSalesman.AutoSize = true;
            this.chkHoldSalesman.Checked = true;
            this.chkHoldSalesman.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkHoldSalesman.ControlCode = null;
            this.chkHoldSalesman.ControlValue = null;
            this.chkHoldSalesman.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258838106), 9F);
            this.chkHoldSalesman.IsValueChanged = false;
            this.chkHoldSalesman.Location = new System.Drawing.Point(6, 45);
            this.chkHoldSalesman.Size = new System.Drawing.Size(112, 19);
            this.chkHoldSalesman.TabIndex = 7;
            this.chkHoldSalesman.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609978516);
            this.chkHoldSalesman.UseVisualStyleBackColor = true;
            // 
            // chkQtyAfterBarcode
            // 
            this.chkQtyAfterBarcode.Name = "chkQtyAfterBarcode";
            this.chkQtyAfterBarcode.AutoFoucsToNextControl = true;
            this.chkQtyAfterBarcode.AutoSize = true;
            this.chkQtyAfterBarcode.Checked = true;
            this.chkQtyAfterBarcode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkQtyAfterBarcode.ControlCode = null;
            this.chkQtyAfterBarcode.ControlValue = null;
            this.chkQtyAfterBarcode.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479036520), 9F);
            this.chkQtyAfterBarcode.IsValueChanged = false;
            this.chkQtyAfterBarcode.Location = new System.Drawing.Point(6, 87);
            this.chkQtyAfterBarcode.Size = new System.Drawing.Size(118, 19);
            this.chkQtyAfterBarcode.TabIndex = 8;
            this.chkQtyAfterBarcode.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1800450943);
            this.chkQtyAfterBarcode.UseVisualStyleBackColor = true;
            this.chkQtyAfterBarcode.CheckedChanged += new System.EventHandler(this.chkQtyAfterBarcode_CheckedChanged);
            // 
            // btnTender
            // 
            this.btnTender.ButtonValue = null;
            this.btnTender.ControlCode = null;
            this.btnTender.Location = new System.Drawing.Point(379, 98);
            this.btnTender.Name = "btnTender";
            this.btnTender.Size = new System.Drawing.Size(52, 27);
            this.btnTender.TabIndex = 134;
            this.btnTender.Text = "Tender";
            this.btnTender.UseVisualStyleBackColor = true;
            this.btnTender.Click += new System.EventHandler(this.btnTender_Click);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Enabled = false;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label43.Location = new System.Drawing.Point(205, 12);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(120, 16);
            this.label43.TabIndex = 136;
            this.label43.Text = "Receivable Amount";
            this.label43.Visible = false;
            // 
            // txtCardAmt
            // 
            this.txtCardAmt.AllowEmptyString = true;
            this.txtCardAmt.AutoFocusToPreviousControl = true;
            this.txtCardAmt.AutoFoucsToNextControl = true;
            this.txtCardAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCardAmt.ControlCode = null;
            this.txtCardAmt.ControlValue = null;
            this.txtCardAmt.Enabled = false;
            this.txtCardAmt.EnableSpecialChar = true;
            this.txtCardAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardAmt.HideSelection = false;
            this.txtCardAmt.IsValueChanged = false;
            this.txtCardAmt.Location = new System.Drawing.Point(329, 10);
            this.txtCardAmt.Name = "txtCardAmt";
            this.txtCardAmt.Size = new System.Drawing.Size(105, 21);
            this.txtCardAmt.TabIndex = 135;
            this.txtCardAmt.Text = "0.00";
            this.txtCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCardAmt.Visible = false;
            // 
            // updnGridScroll
            // 
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Location = new System.Drawing.Point(933, 83);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Size = new System.Drawing.Size(32, 50);
            this.updnGridScroll.TabIndex = 133;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            // 
            // button1
            // 
            this.button1.Name = "button1";
            this.button1.Location = new System.Drawing.Point(939, 13);
            this.button1.Size = new System.Drawing.Size(66, 29);
            this.button1.TabIndex = 134;
            this.button1.Text = PrjEncryptDecrypt.StringTable.Get(unchecked(190872784 - 234649681) ^ -43772385);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // chkAutoCalculation
            // 
            this.chkAutoCalculation.IsValueChanged = false;
            this.chkAutoCalculation.Location = new System.Drawing.Point(4, 10);
            this.chkAutoCalculation.Name = "chkAutoCalculation";
            this.chkAutoCalculation.Size = new System.Drawing.Size(121, 20);
            this.chkAutoCalculation.TabIndex = 137;
            this.chkAutoCalculation.Text = "Auto Calculation";
            this.chkAutoCalculation.UseVisualStyleBackColor = true;
            this.chkAutoCalculation.CheckedChanged += new System.EventHandler(this.chkAutoCalculation_CheckedChanged);
            this.chkAutoCalculation.AutoFoucsToNextControl = true;
            this.chkAutoCalculation.AutoSize = true;
            this.chkAutoCalculation.Checked = true;
            this.chkAutoCalculation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoCalculation.ControlCode = null;
            this.chkAutoCalculation.ControlValue = null;
            this.chkAutoCalculation.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005057819), 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // chkAutoIncrement
            // 
            this.chkAutoIncrement.Name = "chkAutoIncrement";
            this.chkAutoIncrement.AutoFoucsToNextControl = true;
            this.chkAutoIncrement.AutoSize = true;
            this.chkAutoIncrement.ControlCode = null;
            this.chkAutoIncrement.ControlValue = null;
            this.chkAutoIncrement.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735484300), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoIncrement.IsValueChanged = false;
            this.chkAutoIncrement.Location = new System.Drawing.Point(6, 108);
            this.chkAutoIncrement.Size = new System.Drawing.Size(128, 19);
            this.chkAutoIncrement.TabIndex = 141;
            this.chkAutoIncrement.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358033918);
            this.chkAutoIncrement.UseVisualStyleBackColor = true;
            // 
            // lblBillBalance
            // 
            this.lblBillBalance.Name = "lblBillBalance";
            this.lblBillBalance.AutoSize = true;
            this.lblBillBalance.ControlCode = null;
            this.lblBillBalance.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347622761), 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBillBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblBillBalance.Location = new System.Drawing.Point(655, 5);
            this.lblBillBalance.Size = new System.Drawing.Size(56, 15);
            this.lblBillBalance.TabIndex = 138;
            this.lblBillBalance.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624881964);
            this.lblBillBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblBillBalance.Visible = false;
            // 
            // upDownButton1
            // 
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Location = new System.Drawing.Point(189, 66);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 135;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll_1);
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.Name = "chkShowRateBeforeTax";
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600358876), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowRateBeforeTax.IsValueChanged = false;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(198, 65);
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            this.chkShowRateBeforeTax.TabIndex = 163;
            this.chkShowRateBeforeTax.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609426823)) ^ -1609379807);
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = true;
            // 
            // chkVouhcerPrefixNo
            // 
            this.chkVouhcerPrefixNo.Name = "chkVouhcerPrefixNo";
            this.chkVouhcerPrefixNo.AutoFoucsToNextControl = true;
            this.chkVouhcerPrefixNo.AutoSize = true;
            this.chkVouhcerPrefixNo.ControlCode = null;
            this.chkVouhcerPrefixNo.ControlValue = null;
            this.chkVouhcerPrefixNo.IsValueChanged = false;
            this.chkVouhcerPrefixNo.Location = new System.Drawing.Point(15, 43);
            this.chkVouhcerPrefixNo.Size = new System.Drawing.Size(104, 17);
            this.chkVouhcerPrefixNo.TabIndex = 216;
            this.chkVouhcerPrefixNo.Text = PrjEncryptDecrypt.StringTable.Get(1031552717 ^ 1031490481);
            this.chkVouhcerPrefixNo.UseVisualStyleBackColor = true;
            this.chkVouhcerPrefixNo.CheckedChanged += new System.EventHandler(this.ChkVouhcerPrefixNo_CheckedChanged);
            // 
            // chkShowSearchPopupWindowAutomatically
            // 
            this.chkShowSearchPopupWindowAutomatically.Name = "chkShowSearchPopupWindowAutomatically";
            this.chkShowSearchPopupWindowAutomatically.AutoFoucsToNextControl = true;
            this.chkShowSearchPopupWindowAutomatically.AutoSize = true;
            this.chkShowSearchPopupWindowAutomatically.ControlCode = null;
            this.chkShowSearchPopupWindowAutomatically.ControlValue = null;
            this.chkShowSearchPopupWindowAutomatically.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347622761), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowSearchPopupWindowAutomatically.IsValueChanged = false;
            this.chkShowSearchPopupWindowAutomatically.Location = new System.Drawing.Point(6, 129);
            this.chkShowSearchPopupWindowAutomatically.Size = new System.Drawing.Size(259, 19);
            this.chkShowSearchPopupWindowAutomatically.TabIndex = 164;
            this.chkShowSearchPopupWindowAutomatically.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755993746);
            this.chkShowSearchPopupWindowAutomatically.UseVisualStyleBackColor = true;
            // 
            // chkShowProductInfoPopus
            // 
            this.chkShowProductInfoPopus.Name = "chkShowProductInfoPopus";
            this.chkShowProductInfoPopus.AutoFoucsToNextControl = true;
            this.chkShowProductInfoPopus.AutoSize = true;
            this.chkShowProductInfoPopus.ControlCode = null;
            this.chkShowProductInfoPopus.ControlValue = null;
            this.chkShowProductInfoPopus.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1815530799 ^ -723279904 ^ -1193980085), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowProductInfoPopus.IsValueChanged = false;
            this.chkShowProductInfoPopus.Location = new System.Drawing.Point(198, 85);
            this.chkShowProductInfoPopus.Size = new System.Drawing.Size(164, 19);
            this.chkShowProductInfoPopus.TabIndex = 165;
            this.chkShowProductInfoPopus.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 806312475);
            this.chkShowProductInfoPopus.UseVisualStyleBackColor = true;
            this.chkShowProductInfoPopus.CheckedChanged += new System.EventHandler(this.chkShowProductInfoPopus_CheckedChanged);
            // 
            // btnBilldiscountDownTaxRate
            // 
            this.btnBilldiscountDownTaxRate.Name = "btnBilldiscountDownTaxRate";
            this.btnBilldiscountDownTaxRate.AutoSize = true;
            this.btnBilldiscountDownTaxRate.BackgroundImage = global::JalroNia.Properties.Resources.downSmallArrow;
            this.btnBilldiscountDownTaxRate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBilldiscountDownTaxRate.ButtonValue = null;
            this.btnBilldiscountDownTaxRate.ControlCode = null;
            this.btnBilldiscountDownTaxRate.ForeColor = System.Drawing.Color.Red;
            this.btnBilldiscountDownTaxRate.Location = new System.Drawing.Point(819, 63);
            this.btnBilldiscountDownTaxRate.Size = new System.Drawing.Size(27, 23);
            this.btnBilldiscountDownTaxRate.TabIndex = 150;
            this.btnBilldiscountDownTaxRate.UseVisualStyleBackColor = true;
            this.btnBilldiscountDownTaxRate.Click += new System.EventHandler(this.btnBilldiscountDownTaxRate_Click);
            // 
            // lblTaxOnDiscount
            // 
            this.lblTaxOnDiscount.Name = "lblTaxOnDiscount";
            this.lblTaxOnDiscount.AutoSize = true;
            this.lblTaxOnDiscount.ControlCode = null;
            this.lblTaxOnDiscount.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(952653700)) ^ -952649392), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTaxOnDiscount.Location = new System.Drawing.Point(725, 67);
            this.lblTaxOnDiscount.Size = new System.Drawing.Size(82, 17);
            this.lblTaxOnDiscount.TabIndex = 149;
            this.lblTaxOnDiscount.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516998152);
            // 
            // txtTaxOnDisc
            // 
            this.txtTaxOnDisc.Name = "txtTaxOnDisc";
            this.txtTaxOnDisc.AllowEmptyString = true;
            this.txtTaxOnDisc.AutoFocusToPreviousControl = true;
            this.txtTaxOnDisc.AutoFoucsToNextControl = true;
            this.txtTaxOnDisc.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtTaxOnDisc.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTaxOnDisc.ControlCode = null;
            this.txtTaxOnDisc.ControlValue = null;
            this.txtTaxOnDisc.EnableSpecialChar = true;
            this.txtTaxOnDisc.Font = new System.Drawing.Font(global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111527398), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTaxOnDisc.ForeColor = System.Drawing.Color.Red;
            this.txtTaxOnDisc.HideSelection = false;
            this.txtTaxOnDisc.IsValueChanged = false;
            this.txtTaxOnDisc.Location = new System.Drawing.Point(853, 63);
            this.txtTaxOnDisc.ReadOnly = true;
            this.txtTaxOnDisc.Size = new System.Drawing.Size(143, 21);
            this.txtTaxOnDisc.TabIndex = 148;
            this.txtTaxOnDisc.Text = global::lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1598712467 >> 4 ^ 99922841);
            this.txtTaxOnDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            // 
            // frmGoodsDelivery
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(1008, 605);
            this.KeyPreview = true;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::StringProtection.StringDecoder.Decode(unchecked(733999192 + 1746245247) ^ -1815050783);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.cbUnit);
            this.Name = "frmGoodsDelivery";
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            this.dgvProductBatches.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellDoubleClick);
            this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
            this.pnlPrivilage.ResumeLayout(false);
            this.pnlPrivilage.PerformLayout();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
