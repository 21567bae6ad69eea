namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrderTransit
    {
		/// <summary>
		/// Initializes the component.
		/// </summary>		
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseOrderTransit));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
			this.lblproductName = new ZenbeVia.Windows.Forms.Label();
			this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
			this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
			this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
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
			this.btnLoad = new System.Windows.Forms.ToolStripButton();
			this.btnBarcode = new System.Windows.Forms.ToolStripButton();
			this.btnSettings = new System.Windows.Forms.ToolStripButton();
			this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.btnSpeedTest = new System.Windows.Forms.ToolStripButton();
			this.tsbProductSummary = new System.Windows.Forms.ToolStripButton();
			this.tsbPartySummary = new System.Windows.Forms.ToolStripButton();
			this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
			this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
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
			this.txtRefNumber = new ZenbeVia.Windows.Forms.TextBox();
			this.label44 = new ZenbeVia.Windows.Forms.Label();
			this.txtQuotePrefix = new ZenbeVia.Windows.Forms.TextBox();
			this.btnQuoteNo = new ZenbeVia.Windows.Forms.Button();
			this.txtPoNumber = new ZenbeVia.Windows.Forms.TextBox();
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
			this.btnChangeStatus = new ZenbeVia.Windows.Forms.Button();
			this.cbStatus = new ZenbeVia.Windows.Forms.ComboBox();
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
			this.AdjQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.label2 = new ZenbeVia.Windows.Forms.Label();
			this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
			this.button1 = new System.Windows.Forms.Button();
			this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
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
			this.SuspendLayout();
			// 
			// pnlProductBatches
			// 
			this.pnlProductBatches.ControlCode = null;
			this.pnlProductBatches.Controls.Add(this.lblproductName);
			this.pnlProductBatches.Controls.Add(this.dgvProduct);
			this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
			this.pnlProductBatches.Location = new System.Drawing.Point(21, 207);
			this.pnlProductBatches.Name = "pnlProductBatches";
			this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlProductBatches.Size = new System.Drawing.Size(639, 157);
			this.pnlProductBatches.TabIndex = 122;
			this.pnlProductBatches.Visible = false;
			// 
			// lblproductName
			// 
			this.lblproductName.AutoSize = true;
			this.lblproductName.ControlCode = null;
			this.lblproductName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblproductName.Location = new System.Drawing.Point(3, 140);
			this.lblproductName.Name = "lblproductName";
			this.lblproductName.Size = new System.Drawing.Size(31, 16);
			this.lblproductName.TabIndex = 113;
			this.lblproductName.Text = "Text";
			// 
			// dgvProduct
			// 
			this.dgvProduct.AllowUserToAddRows = false;
			this.dgvProduct.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
			this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProduct.ControlCode = null;
			this.dgvProduct.CustomeErrorText = "";
			this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
			this.dgvProduct.GridViewCode = "PupcinTransitProductsPop";
			this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
			this.dgvProduct.Location = new System.Drawing.Point(0, 3);
			this.dgvProduct.MoveToNextOnEnterKey = true;
			this.dgvProduct.Name = "dgvProduct";
			this.dgvProduct.ReadOnly = true;
			this.dgvProduct.RequiredColumnIndex = 0;
			this.dgvProduct.RowHeadersVisible = false;
			this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvProduct.ShowAutoSummary = false;
			this.dgvProduct.ShowSummaryRow = false;
			this.dgvProduct.Size = new System.Drawing.Size(242, 134);
			this.dgvProduct.TabIndex = 112;
			this.dgvProduct.UserNavigation = false;
			this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
			this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
			// 
			// dgvProductBatches
			// 
			this.dgvProductBatches.AllowUserToAddRows = false;
			this.dgvProductBatches.AllowUserToDeleteRows = false;
			dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
			this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProductBatches.ControlCode = null;
			this.dgvProductBatches.CustomeErrorText = "";
			this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
			this.dgvProductBatches.GridViewCode = "MrpTransitPop";
			this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
			this.dgvProductBatches.Location = new System.Drawing.Point(270, 3);
			this.dgvProductBatches.MoveToNextOnEnterKey = true;
			this.dgvProductBatches.Name = "dgvProductBatches";
			this.dgvProductBatches.ReadOnly = true;
			this.dgvProductBatches.RequiredColumnIndex = 0;
			this.dgvProductBatches.RowHeadersVisible = false;
			this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvProductBatches.ShowAutoSummary = false;
			this.dgvProductBatches.ShowSummaryRow = false;
			this.dgvProductBatches.Size = new System.Drawing.Size(98, 133);
			this.dgvProductBatches.TabIndex = 111;
			this.dgvProductBatches.UserNavigation = false;
			this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick_1);
			this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
			// 
			// pnlSettings
			// 
			this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlSettings.ControlCode = null;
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
			this.pnlSettings.Location = new System.Drawing.Point(631, 164);
			this.pnlSettings.Name = "pnlSettings";
			this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlSettings.Size = new System.Drawing.Size(275, 145);
			this.pnlSettings.TabIndex = 125;
			this.pnlSettings.Visible = false;
			// 
			// chkAutoIncrement
			// 
			this.chkAutoIncrement.AutoFoucsToNextControl = true;
			this.chkAutoIncrement.AutoSize = true;
			this.chkAutoIncrement.ControlCode = null;
			this.chkAutoIncrement.ControlValue = null;
			this.chkAutoIncrement.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkAutoIncrement.Location = new System.Drawing.Point(6, 113);
			this.chkAutoIncrement.Name = "chkAutoIncrement";
			this.chkAutoIncrement.Size = new System.Drawing.Size(128, 19);
			this.chkAutoIncrement.TabIndex = 141;
			this.chkAutoIncrement.Text = "Auto Increment";
			this.chkAutoIncrement.UseVisualStyleBackColor = true;
			// 
			// chkQtyAfterBarcode
			// 
			this.chkQtyAfterBarcode.AutoFoucsToNextControl = true;
			this.chkQtyAfterBarcode.AutoSize = true;
			this.chkQtyAfterBarcode.Checked = true;
			this.chkQtyAfterBarcode.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkQtyAfterBarcode.ControlCode = null;
			this.chkQtyAfterBarcode.ControlValue = null;
			this.chkQtyAfterBarcode.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkQtyAfterBarcode.Location = new System.Drawing.Point(6, 86);
			this.chkQtyAfterBarcode.Name = "chkQtyAfterBarcode";
			this.chkQtyAfterBarcode.Size = new System.Drawing.Size(118, 19);
			this.chkQtyAfterBarcode.TabIndex = 8;
			this.chkQtyAfterBarcode.Text = "Qty After Barcode";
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
			this.chkHoldSalesman.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkHoldSalesman.Location = new System.Drawing.Point(6, 41);
			this.chkHoldSalesman.Name = "chkHoldSalesman";
			this.chkHoldSalesman.Size = new System.Drawing.Size(112, 19);
			this.chkHoldSalesman.TabIndex = 7;
			this.chkHoldSalesman.Text = "Hold Salesman";
			this.chkHoldSalesman.UseVisualStyleBackColor = true;
			// 
			// chkPrintPreview
			// 
			this.chkPrintPreview.AutoFoucsToNextControl = true;
			this.chkPrintPreview.AutoSize = true;
			this.chkPrintPreview.ControlCode = null;
			this.chkPrintPreview.ControlValue = null;
			this.chkPrintPreview.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkPrintPreview.Location = new System.Drawing.Point(6, 61);
			this.chkPrintPreview.Name = "chkPrintPreview";
			this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
			this.chkPrintPreview.TabIndex = 6;
			this.chkPrintPreview.Text = "Print Preview";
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
			this.chkDuplicationMessage.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkDuplicationMessage.Location = new System.Drawing.Point(122, 22);
			this.chkDuplicationMessage.Name = "chkDuplicationMessage";
			this.chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
			this.chkDuplicationMessage.TabIndex = 5;
			this.chkDuplicationMessage.Text = "Dup. Product Message";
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
			this.chkResizeGrid.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chkResizeGrid.Location = new System.Drawing.Point(122, 3);
			this.chkResizeGrid.Name = "chkResizeGrid";
			this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
			this.chkResizeGrid.TabIndex = 4;
			this.chkResizeGrid.Text = "Resize Grid";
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
			this.chkDiscAmtReadOnly.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkDiscAmtReadOnly.Location = new System.Drawing.Point(122, 42);
			this.chkDiscAmtReadOnly.Name = "chkDiscAmtReadOnly";
			this.chkDiscAmtReadOnly.Size = new System.Drawing.Size(131, 19);
			this.chkDiscAmtReadOnly.TabIndex = 3;
			this.chkDiscAmtReadOnly.Text = "Discount ReadOnly";
			this.chkDiscAmtReadOnly.UseVisualStyleBackColor = true;
			this.chkDiscAmtReadOnly.CheckedChanged += new System.EventHandler(this.chkDiscAmtReadOnly_CheckedChanged);
			// 
			// chkRoundOff
			// 
			this.chkRoundOff.AutoFoucsToNextControl = true;
			this.chkRoundOff.AutoSize = true;
			this.chkRoundOff.Checked = true;
			this.chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkRoundOff.ControlCode = null;
			this.chkRoundOff.ControlValue = null;
			this.chkRoundOff.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkRoundOff.Location = new System.Drawing.Point(6, 20);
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
			this.chkUseBarcode.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkUseBarcode.Location = new System.Drawing.Point(6, 3);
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
			this.btnClosePnlSettings.Location = new System.Drawing.Point(190, 114);
			this.btnClosePnlSettings.Name = "btnClosePnlSettings";
			this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
			this.btnClosePnlSettings.TabIndex = 0;
			this.btnClosePnlSettings.Tag = "Close";
			this.btnClosePnlSettings.Text = "Close";
			this.btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnClosePnlSettings.UseVisualStyleBackColor = true;
			this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
			// 
			// txtData
			// 
			this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtData.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
			this.txtData.HideSelection = false;
			this.txtData.Location = new System.Drawing.Point(51, 176);
			this.txtData.Name = "txtData";
			this.txtData.Size = new System.Drawing.Size(100, 19);
			this.txtData.TabIndex = 7;
			this.txtData.Visible = false;
			this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
			this.txtData.Enter += new System.EventHandler(this.txtData_Enter);
			this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
			this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
			this.txtData.Leave += new System.EventHandler(this.txtData_Leave);
			// 
			// tsButtons
			// 
			this.tsButtons.AutoSize = false;
			this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.tsButtons.ControlCode = null;
			this.tsButtons.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnClear,
            this.btnPrint,
            this.btnRefresh,
            this.btnLoad,
            this.btnBarcode,
            this.btnSettings,
            this.btnRemoveLine,
            this.btnClose,
            this.btnSpeedTest,
            this.tsbProductSummary,
            this.tsbPartySummary});
			this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.tsButtons.Location = new System.Drawing.Point(0, 0);
			this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
			this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
			this.tsButtons.Name = "tsButtons";
			this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
			this.tsButtons.Size = new System.Drawing.Size(1008, 43);
			this.tsButtons.TabIndex = 113;
			this.tsButtons.Text = "toolStrip1";
			// 
			// btnSave
			// 
			this.btnSave.AutoSize = false;
			this.btnSave.Enabled = false;
			this.btnSave.Font = new System.Drawing.Font("Verdana", 9.5F);
			this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(53, 20);
			this.btnSave.Tag = "Save";
			this.btnSave.Text = "Save";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Enabled = false;
			this.btnEdit.Font = new System.Drawing.Font("Verdana", 9.5F);
			this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(51, 20);
			this.btnEdit.Tag = "Edit";
			this.btnEdit.Text = "Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Enabled = false;
			this.btnDelete.Font = new System.Drawing.Font("Verdana", 9.5F);
			this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(65, 20);
			this.btnDelete.Tag = "Delete";
			this.btnDelete.Text = "Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnClear
			// 
			this.btnClear.Font = new System.Drawing.Font("Verdana", 9.5F);
			this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
			this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(58, 20);
			this.btnClear.Text = "Clear";
			this.btnClear.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Font = new System.Drawing.Font("Verdana", 9.5F);
			this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(55, 20);
			this.btnPrint.Tag = "Print";
			this.btnPrint.Text = "Print";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Font = new System.Drawing.Font("Verdana", 9.5F);
			this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
			this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Size = new System.Drawing.Size(72, 20);
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnLoad
			// 
			this.btnLoad.Font = new System.Drawing.Font("Verdana", 9.5F);
			this.btnLoad.Image = ((System.Drawing.Image)(resources.GetObject("btnLoad.Image")));
			this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(56, 20);
			this.btnLoad.Text = "Find..";
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// btnBarcode
			// 
			this.btnBarcode.Font = new System.Drawing.Font("Verdana", 9.5F);
			this.btnBarcode.Image = global::JalroNia.Properties.Resources.StockAdjuster;
			this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnBarcode.Name = "btnBarcode";
			this.btnBarcode.Size = new System.Drawing.Size(76, 20);
			this.btnBarcode.Text = "Barcode";
			this.btnBarcode.Visible = false;
			this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
			// 
			// btnSettings
			// 
			this.btnSettings.Font = new System.Drawing.Font("Verdana", 9.5F);
			this.btnSettings.Image = global::JalroNia.Properties.Resources.settings;
			this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(76, 20);
			this.btnSettings.Text = "Settings";
			this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
			// 
			// btnRemoveLine
			// 
			this.btnRemoveLine.Font = new System.Drawing.Font("Verdana", 9.5F);
			this.btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
			this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnRemoveLine.Name = "btnRemoveLine";
			this.btnRemoveLine.Size = new System.Drawing.Size(102, 20);
			this.btnRemoveLine.Text = "Remove Item";
			this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
			// 
			// btnClose
			// 
			this.btnClose.Font = new System.Drawing.Font("Verdana", 9.5F);
			this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
			this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(61, 20);
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnSpeedTest
			// 
			this.btnSpeedTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.btnSpeedTest.Image = ((System.Drawing.Image)(resources.GetObject("btnSpeedTest.Image")));
			this.btnSpeedTest.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSpeedTest.Name = "btnSpeedTest";
			this.btnSpeedTest.Size = new System.Drawing.Size(23, 20);
			this.btnSpeedTest.Text = "Sp";
			this.btnSpeedTest.Visible = false;
			this.btnSpeedTest.Click += new System.EventHandler(this.btnSpeedTest_Click);
			// 
			// tsbProductSummary
			// 
			this.tsbProductSummary.Image = global::JalroNia.Properties.Resources.Products;
			this.tsbProductSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbProductSummary.Name = "tsbProductSummary";
			this.tsbProductSummary.Size = new System.Drawing.Size(115, 20);
			this.tsbProductSummary.Text = "&Product History";
			this.tsbProductSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.tsbProductSummary.Click += new System.EventHandler(this.tsbProductSummary_Click);
			// 
			// tsbPartySummary
			// 
			this.tsbPartySummary.Image = global::JalroNia.Properties.Resources.party;
			this.tsbPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPartySummary.Name = "tsbPartySummary";
			this.tsbPartySummary.Size = new System.Drawing.Size(119, 20);
			this.tsbPartySummary.Text = "Party Summary";
			this.tsbPartySummary.Click += new System.EventHandler(this.tsbPartySummary_Click);
			// 
			// txtVrPrefix
			// 
			this.txtVrPrefix.AllowEmptyString = true;
			this.txtVrPrefix.AutoFocusToPreviousControl = true;
			this.txtVrPrefix.AutoFoucsToNextControl = true;
			this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtVrPrefix.ControlCode = null;
			this.txtVrPrefix.ControlValue = null;
			this.txtVrPrefix.Enabled = false;
			this.txtVrPrefix.Font = new System.Drawing.Font("Verdana", 12F);
			this.txtVrPrefix.HideSelection = false;
			this.txtVrPrefix.Location = new System.Drawing.Point(8, 67);
			this.txtVrPrefix.MaxLength = 3;
			this.txtVrPrefix.Name = "txtVrPrefix";
			this.txtVrPrefix.ReadOnly = true;
			this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
			this.txtVrPrefix.TabIndex = 107;
			// 
			// pnlAmountSummary
			// 
			this.pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlAmountSummary.ControlCode = null;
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
			this.pnlAmountSummary.Controls.Add(this.lblTotTax);
			this.pnlAmountSummary.Controls.Add(this.label1);
			this.pnlAmountSummary.Controls.Add(this.label20);
			this.pnlAmountSummary.Controls.Add(this.label19);
			this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
			this.pnlAmountSummary.Controls.Add(this.label18);
			this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
			this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
			this.pnlAmountSummary.Location = new System.Drawing.Point(0, 461);
			this.pnlAmountSummary.Name = "pnlAmountSummary";
			this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlAmountSummary.Size = new System.Drawing.Size(1053, 92);
			this.pnlAmountSummary.TabIndex = 86;
			// 
			// lblBillBalance
			// 
			this.lblBillBalance.AutoSize = true;
			this.lblBillBalance.ControlCode = null;
			this.lblBillBalance.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.lblBillBalance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblBillBalance.Location = new System.Drawing.Point(611, 5);
			this.lblBillBalance.Name = "lblBillBalance";
			this.lblBillBalance.Size = new System.Drawing.Size(56, 15);
			this.lblBillBalance.TabIndex = 138;
			this.lblBillBalance.Text = "Balance";
			this.lblBillBalance.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblBillBalance.Visible = false;
			// 
			// chkAutoCalculation
			// 
			this.chkAutoCalculation.AutoFoucsToNextControl = true;
			this.chkAutoCalculation.AutoSize = true;
			this.chkAutoCalculation.Checked = true;
			this.chkAutoCalculation.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkAutoCalculation.ControlCode = null;
			this.chkAutoCalculation.ControlValue = null;
			this.chkAutoCalculation.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkAutoCalculation.Location = new System.Drawing.Point(4, 2);
			this.chkAutoCalculation.Name = "chkAutoCalculation";
			this.chkAutoCalculation.Size = new System.Drawing.Size(115, 19);
			this.chkAutoCalculation.TabIndex = 137;
			this.chkAutoCalculation.Text = "Auto Calculation";
			this.chkAutoCalculation.UseVisualStyleBackColor = true;
			this.chkAutoCalculation.CheckedChanged += new System.EventHandler(this.chkAutoCalculation_CheckedChanged);
			// 
			// label43
			// 
			this.label43.AutoSize = true;
			this.label43.ControlCode = null;
			this.label43.Enabled = false;
			this.label43.Font = new System.Drawing.Font("Verdana", 9F);
			this.label43.Location = new System.Drawing.Point(234, 6);
			this.label43.Name = "label43";
			this.label43.Size = new System.Drawing.Size(114, 15);
			this.label43.TabIndex = 136;
			this.label43.Text = "Card Amount";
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
			this.txtCardAmt.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCardAmt.HideSelection = false;
			this.txtCardAmt.Location = new System.Drawing.Point(350, 3);
			this.txtCardAmt.Name = "txtCardAmt";
			this.txtCardAmt.Size = new System.Drawing.Size(74, 21);
			this.txtCardAmt.TabIndex = 135;
			this.txtCardAmt.Text = "0.00";
			this.txtCardAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCardAmt.Visible = false;
			// 
			// btnTender
			// 
			this.btnTender.ButtonValue = null;
			this.btnTender.ControlCode = null;
			this.btnTender.Location = new System.Drawing.Point(437, 69);
			this.btnTender.Name = "btnTender";
			this.btnTender.Size = new System.Drawing.Size(52, 27);
			this.btnTender.TabIndex = 134;
			this.btnTender.Text = "Tender";
			this.btnTender.UseVisualStyleBackColor = true;
			this.btnTender.Click += new System.EventHandler(this.btnTender_Click);
			// 
			// lblGrandTotal
			// 
			this.lblGrandTotal.BackColor = System.Drawing.SystemColors.Control;
			this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblGrandTotal.ControlCode = null;
			this.lblGrandTotal.Font = new System.Drawing.Font("Verdana", 15.75F);
			this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
			this.lblGrandTotal.Location = new System.Drawing.Point(771, 52);
			this.lblGrandTotal.Name = "lblGrandTotal";
			this.lblGrandTotal.Size = new System.Drawing.Size(143, 33);
			this.lblGrandTotal.TabIndex = 92;
			this.lblGrandTotal.Text = "0.00";
			this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnPending
			// 
			this.btnPending.ButtonValue = null;
			this.btnPending.ControlCode = null;
			this.btnPending.Location = new System.Drawing.Point(615, 32);
			this.btnPending.Name = "btnPending";
			this.btnPending.Size = new System.Drawing.Size(75, 27);
			this.btnPending.TabIndex = 133;
			this.btnPending.Text = "Pending";
			this.btnPending.UseVisualStyleBackColor = true;
			this.btnPending.Click += new System.EventHandler(this.btnPending_Click);
			// 
			// lnkAddAmont
			// 
			this.lnkAddAmont.AutoSize = true;
			this.lnkAddAmont.ControlCode = null;
			this.lnkAddAmont.Font = new System.Drawing.Font("Verdana", 9F);
			this.lnkAddAmont.Location = new System.Drawing.Point(444, 27);
			this.lnkAddAmont.Name = "lnkAddAmont";
			this.lnkAddAmont.Size = new System.Drawing.Size(75, 15);
			this.lnkAddAmont.TabIndex = 132;
			this.lnkAddAmont.TabStop = true;
			this.lnkAddAmont.Text = "Add Amount";
			this.lnkAddAmont.Visible = false;
			this.lnkAddAmont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddAmont_LinkClicked);
			// 
			// btnPrivilageCard
			// 
			this.btnPrivilageCard.ButtonValue = null;
			this.btnPrivilageCard.ControlCode = null;
			this.btnPrivilageCard.Location = new System.Drawing.Point(614, 60);
			this.btnPrivilageCard.Name = "btnPrivilageCard";
			this.btnPrivilageCard.Size = new System.Drawing.Size(27, 23);
			this.btnPrivilageCard.TabIndex = 75;
			this.btnPrivilageCard.Text = "P";
			this.btnPrivilageCard.UseVisualStyleBackColor = true;
			this.btnPrivilageCard.Visible = false;
			this.btnPrivilageCard.Click += new System.EventHandler(this.btnPrivilageCard_Click);
			// 
			// chkCashRcvd
			// 
			this.chkCashRcvd.AutoFoucsToNextControl = true;
			this.chkCashRcvd.AutoSize = true;
			this.chkCashRcvd.ControlCode = null;
			this.chkCashRcvd.ControlValue = null;
			this.chkCashRcvd.Enabled = false;
			this.chkCashRcvd.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkCashRcvd.Location = new System.Drawing.Point(433, 5);
			this.chkCashRcvd.Name = "chkCashRcvd";
			this.chkCashRcvd.Size = new System.Drawing.Size(86, 19);
			this.chkCashRcvd.TabIndex = 129;
			this.chkCashRcvd.Text = "Cash Rcvd";
			this.chkCashRcvd.UseVisualStyleBackColor = true;
			this.chkCashRcvd.Visible = false;
			this.chkCashRcvd.CheckedChanged += new System.EventHandler(this.chkCashRcvd_CheckedChanged);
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
			this.cbProductUnits.Location = new System.Drawing.Point(339, 58);
			this.cbProductUnits.Name = "cbProductUnits";
			this.cbProductUnits.RefreshOnFocus = false;
			this.cbProductUnits.Size = new System.Drawing.Size(91, 21);
			this.cbProductUnits.TabIndex = 128;
			this.cbProductUnits.UnitID = ((int)(0));
			this.cbProductUnits.Visible = false;
			this.cbProductUnits.SelectedIndexChanged += new System.EventHandler(this.cbProductUnits_SelectedIndexChanged);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ControlCode = null;
			this.label10.Location = new System.Drawing.Point(159, 61);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(76, 13);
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
			this.cbPriceCategory.Location = new System.Drawing.Point(239, 59);
			this.cbPriceCategory.Name = "cbPriceCategory";
			this.cbPriceCategory.RefreshOnFocus = false;
			this.cbPriceCategory.Size = new System.Drawing.Size(94, 21);
			this.cbPriceCategory.TabIndex = 126;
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
			this.txtCashRcvd.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtCashRcvd.HideSelection = false;
			this.txtCashRcvd.Location = new System.Drawing.Point(524, 3);
			this.txtCashRcvd.Name = "txtCashRcvd";
			this.txtCashRcvd.Size = new System.Drawing.Size(84, 21);
			this.txtCashRcvd.TabIndex = 105;
			this.txtCashRcvd.Text = "0.00";
			this.txtCashRcvd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtCashRcvd.Visible = false;
			this.txtCashRcvd.TextChanged += new System.EventHandler(this.txtCashRcvd_TextChanged);
			// 
			// chkIsLocked
			// 
			this.chkIsLocked.AutoFoucsToNextControl = true;
			this.chkIsLocked.AutoSize = true;
			this.chkIsLocked.ControlCode = null;
			this.chkIsLocked.ControlValue = null;
			this.chkIsLocked.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkIsLocked.Location = new System.Drawing.Point(112, 58);
			this.chkIsLocked.Name = "chkIsLocked";
			this.chkIsLocked.Size = new System.Drawing.Size(41, 19);
			this.chkIsLocked.TabIndex = 104;
			this.chkIsLocked.Text = "Print";
			this.chkIsLocked.UseVisualStyleBackColor = true;
			this.chkIsLocked.Visible = false;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ControlCode = null;
			this.label7.Font = new System.Drawing.Font("Verdana", 9F);
			this.label7.Location = new System.Drawing.Point(279, 33);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(68, 15);
			this.label7.TabIndex = 103;
			this.label7.Text = "SC Amount";
			this.label7.Visible = false;
			// 
			// txtSRAmount
			// 
			this.txtSRAmount.AllowEmptyString = true;
			this.txtSRAmount.AutoFocusToPreviousControl = true;
			this.txtSRAmount.AutoFoucsToNextControl = true;
			this.txtSRAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtSRAmount.ControlCode = null;
			this.txtSRAmount.ControlValue = null;
			this.txtSRAmount.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtSRAmount.HideSelection = false;
			this.txtSRAmount.Location = new System.Drawing.Point(353, 30);
			this.txtSRAmount.Name = "txtSRAmount";
			this.txtSRAmount.Size = new System.Drawing.Size(74, 21);
			this.txtSRAmount.TabIndex = 102;
			this.txtSRAmount.Text = "0.00";
			this.txtSRAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSRAmount.Visible = false;
			this.txtSRAmount.TextChanged += new System.EventHandler(this.txtSRAmount_TextChanged);
			// 
			// lblRound
			// 
			this.lblRound.AutoSize = true;
			this.lblRound.ControlCode = null;
			this.lblRound.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblRound.Location = new System.Drawing.Point(475, 52);
			this.lblRound.Name = "lblRound";
			this.lblRound.Size = new System.Drawing.Size(44, 15);
			this.lblRound.TabIndex = 101;
			this.lblRound.Text = "Round";
			// 
			// txtRoundAmt
			// 
			this.txtRoundAmt.AllowEmptyString = true;
			this.txtRoundAmt.AutoFocusToPreviousControl = true;
			this.txtRoundAmt.AutoFoucsToNextControl = true;
			this.txtRoundAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtRoundAmt.ControlCode = null;
			this.txtRoundAmt.ControlValue = null;
			this.txtRoundAmt.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtRoundAmt.HideSelection = false;
			this.txtRoundAmt.Location = new System.Drawing.Point(524, 49);
			this.txtRoundAmt.Name = "txtRoundAmt";
			this.txtRoundAmt.ReadOnly = true;
			this.txtRoundAmt.Size = new System.Drawing.Size(84, 21);
			this.txtRoundAmt.TabIndex = 100;
			this.txtRoundAmt.Text = "0.00";
			this.txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAdditionalAmount
			// 
			this.txtAdditionalAmount.AllowEmptyString = true;
			this.txtAdditionalAmount.AutoFocusToPreviousControl = true;
			this.txtAdditionalAmount.AutoFoucsToNextControl = true;
			this.txtAdditionalAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtAdditionalAmount.ControlCode = null;
			this.txtAdditionalAmount.ControlValue = null;
			this.txtAdditionalAmount.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAdditionalAmount.HideSelection = false;
			this.txtAdditionalAmount.Location = new System.Drawing.Point(524, 25);
			this.txtAdditionalAmount.Name = "txtAdditionalAmount";
			this.txtAdditionalAmount.Size = new System.Drawing.Size(84, 21);
			this.txtAdditionalAmount.TabIndex = 89;
			this.txtAdditionalAmount.Text = "0.00";
			this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtAdditionalAmount.Visible = false;
			this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
			// 
			// lblRemarks
			// 
			this.lblRemarks.AutoSize = true;
			this.lblRemarks.ControlCode = null;
			this.lblRemarks.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblRemarks.Location = new System.Drawing.Point(5, 31);
			this.lblRemarks.Name = "lblRemarks";
			this.lblRemarks.Size = new System.Drawing.Size(58, 15);
			this.lblRemarks.TabIndex = 97;
			this.lblRemarks.Text = "Remarks";
			// 
			// txtRemarks
			// 
			this.txtRemarks.AllowEmptyString = true;
			this.txtRemarks.AutoFocusToPreviousControl = true;
			this.txtRemarks.AutoFoucsToNextControl = true;
			this.txtRemarks.ControlCode = null;
			this.txtRemarks.ControlValue = null;
			this.txtRemarks.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtRemarks.HideSelection = false;
			this.txtRemarks.Location = new System.Drawing.Point(81, 29);
			this.txtRemarks.MaxLength = 100;
			this.txtRemarks.Name = "txtRemarks";
			this.txtRemarks.Size = new System.Drawing.Size(173, 21);
			this.txtRemarks.TabIndex = 96;
			// 
			// lblTotTax
			// 
			this.lblTotTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTotTax.ControlCode = null;
			this.lblTotTax.Font = new System.Drawing.Font("Verdana", 10F);
			this.lblTotTax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblTotTax.Location = new System.Drawing.Point(524, 73);
			this.lblTotTax.Name = "lblTotTax";
			this.lblTotTax.Size = new System.Drawing.Size(84, 20);
			this.lblTotTax.TabIndex = 95;
			this.lblTotTax.Text = "0.00";
			this.lblTotTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTotTax.Visible = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ControlCode = null;
			this.label1.Font = new System.Drawing.Font("Verdana", 9F);
			this.label1.Location = new System.Drawing.Point(495, 75);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(44, 15);
			this.label1.TabIndex = 94;
			this.label1.Text = "TotTax";
			this.label1.Visible = false;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.ControlCode = null;
			this.label20.Font = new System.Drawing.Font("Verdana", 15F);
			this.label20.ForeColor = System.Drawing.Color.Red;
			this.label20.Location = new System.Drawing.Point(651, 60);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(113, 23);
			this.label20.TabIndex = 91;
			this.label20.Text = "Grand Total";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.ControlCode = null;
			this.label19.Font = new System.Drawing.Font("Verdana", 9F);
			this.label19.Location = new System.Drawing.Point(707, 32);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(76, 15);
			this.label19.TabIndex = 89;
			this.label19.Text = "Bill Discount";
			// 
			// txtBillDiscount
			// 
			this.txtBillDiscount.AllowEmptyString = true;
			this.txtBillDiscount.AutoFocusToPreviousControl = true;
			this.txtBillDiscount.AutoFoucsToNextControl = true;
			this.txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtBillDiscount.ControlCode = null;
			this.txtBillDiscount.ControlValue = null;
			this.txtBillDiscount.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtBillDiscount.HideSelection = false;
			this.txtBillDiscount.Location = new System.Drawing.Point(787, 28);
			this.txtBillDiscount.Name = "txtBillDiscount";
			this.txtBillDiscount.Size = new System.Drawing.Size(126, 21);
			this.txtBillDiscount.TabIndex = 88;
			this.txtBillDiscount.Text = "0.00";
			this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.ControlCode = null;
			this.label18.Font = new System.Drawing.Font("Verdana", 9F);
			this.label18.Location = new System.Drawing.Point(713, 7);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(70, 15);
			this.label18.TabIndex = 87;
			this.label18.Text = "Net Amount";
			// 
			// txtNetAmount
			// 
			this.txtNetAmount.AllowEmptyString = true;
			this.txtNetAmount.AutoFocusToPreviousControl = true;
			this.txtNetAmount.AutoFoucsToNextControl = true;
			this.txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.txtNetAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNetAmount.ControlCode = null;
			this.txtNetAmount.ControlValue = null;
			this.txtNetAmount.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
			this.txtNetAmount.HideSelection = false;
			this.txtNetAmount.Location = new System.Drawing.Point(787, 3);
			this.txtNetAmount.Name = "txtNetAmount";
			this.txtNetAmount.ReadOnly = true;
			this.txtNetAmount.Size = new System.Drawing.Size(126, 21);
			this.txtNetAmount.TabIndex = 86;
			this.txtNetAmount.Text = "0.00";
			this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// chkPrintAfterSave
			// 
			this.chkPrintAfterSave.AutoFoucsToNextControl = true;
			this.chkPrintAfterSave.AutoSize = true;
			this.chkPrintAfterSave.ControlCode = null;
			this.chkPrintAfterSave.ControlValue = null;
			this.chkPrintAfterSave.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkPrintAfterSave.Location = new System.Drawing.Point(4, 58);
			this.chkPrintAfterSave.Name = "chkPrintAfterSave";
			this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
			this.chkPrintAfterSave.TabIndex = 61;
			this.chkPrintAfterSave.Text = "Print After Save";
			this.chkPrintAfterSave.UseVisualStyleBackColor = true;
			// 
			// pnlMasters
			// 
			this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pnlMasters.ControlCode = null;
			this.pnlMasters.Controls.Add(this.txtRefNumber);
			this.pnlMasters.Controls.Add(this.label44);
			this.pnlMasters.Controls.Add(this.txtQuotePrefix);
			this.pnlMasters.Controls.Add(this.btnQuoteNo);
			this.pnlMasters.Controls.Add(this.txtPoNumber);
			this.pnlMasters.Controls.Add(this.label22);
			this.pnlMasters.Controls.Add(this.cbBankAccount);
			this.pnlMasters.Controls.Add(this.btnMannaulInvNumber);
			this.pnlMasters.Controls.Add(this.chkInSearch);
			this.pnlMasters.Controls.Add(this.lblLedgerBal);
			this.pnlMasters.Controls.Add(this.cbWarehouse);
			this.pnlMasters.Controls.Add(this.btnMore);
			this.pnlMasters.Controls.Add(this.lblWarehouse);
			this.pnlMasters.Controls.Add(this.txtOrderCardNo);
			this.pnlMasters.Controls.Add(this.lblOrdCardNo);
			this.pnlMasters.Controls.Add(this.txtMobileNo);
			this.pnlMasters.Controls.Add(this.lblMobile);
			this.pnlMasters.Controls.Add(this.btnPartySearch);
			this.pnlMasters.Controls.Add(this.txtAddress);
			this.pnlMasters.Controls.Add(this.label6);
			this.pnlMasters.Controls.Add(this.txtPartyName);
			this.pnlMasters.Controls.Add(this.label5);
			this.pnlMasters.Controls.Add(this.dtpRefDate);
			this.pnlMasters.Controls.Add(this.label4);
			this.pnlMasters.Controls.Add(this.cbParty);
			this.pnlMasters.Controls.Add(this.lblParty);
			this.pnlMasters.Controls.Add(this.cbSalesMan);
			this.pnlMasters.Controls.Add(this.txtMannualInvoiceNumber);
			this.pnlMasters.Controls.Add(this.lblSalesman);
			this.pnlMasters.Controls.Add(this.label8);
			this.pnlMasters.Controls.Add(this.dtpTransDate);
			this.pnlMasters.Controls.Add(this.label3);
			this.pnlMasters.Location = new System.Drawing.Point(5, 40);
			this.pnlMasters.Name = "pnlMasters";
			this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlMasters.Size = new System.Drawing.Size(1000, 122);
			this.pnlMasters.TabIndex = 57;
			// 
			// txtRefNumber
			// 
			this.txtRefNumber.AllowEmptyString = true;
			this.txtRefNumber.AutoFocusToPreviousControl = true;
			this.txtRefNumber.AutoFoucsToNextControl = true;
			this.txtRefNumber.ControlCode = null;
			this.txtRefNumber.ControlValue = null;
			this.txtRefNumber.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtRefNumber.HideSelection = false;
			this.txtRefNumber.Location = new System.Drawing.Point(517, 98);
			this.txtRefNumber.Name = "txtRefNumber";
			this.txtRefNumber.Size = new System.Drawing.Size(125, 21);
			this.txtRefNumber.TabIndex = 214;
			// 
			// label44
			// 
			this.label44.AutoSize = true;
			this.label44.ControlCode = null;
			this.label44.Font = new System.Drawing.Font("Verdana", 9F);
			this.label44.Location = new System.Drawing.Point(470, 98);
			this.label44.Name = "label44";
			this.label44.Size = new System.Drawing.Size(45, 15);
			this.label44.TabIndex = 213;
			this.label44.Text = "RefNo";
			// 
			// txtQuotePrefix
			// 
			this.txtQuotePrefix.AllowEmptyString = true;
			this.txtQuotePrefix.AutoFocusToPreviousControl = true;
			this.txtQuotePrefix.AutoFoucsToNextControl = true;
			this.txtQuotePrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtQuotePrefix.ControlCode = null;
			this.txtQuotePrefix.ControlValue = null;
			this.txtQuotePrefix.Enabled = false;
			this.txtQuotePrefix.Font = new System.Drawing.Font("Verdana", 12F);
			this.txtQuotePrefix.HideSelection = false;
			this.txtQuotePrefix.Location = new System.Drawing.Point(50, 55);
			this.txtQuotePrefix.MaxLength = 3;
			this.txtQuotePrefix.Name = "txtQuotePrefix";
			this.txtQuotePrefix.Size = new System.Drawing.Size(39, 26);
			this.txtQuotePrefix.TabIndex = 212;
			// 
			// btnQuoteNo
			// 
			this.btnQuoteNo.ButtonValue = null;
			this.btnQuoteNo.ControlCode = null;
			this.btnQuoteNo.Location = new System.Drawing.Point(176, 56);
			this.btnQuoteNo.Name = "btnQuoteNo";
			this.btnQuoteNo.Size = new System.Drawing.Size(22, 23);
			this.btnQuoteNo.TabIndex = 211;
			this.btnQuoteNo.Text = "@";
			this.btnQuoteNo.UseVisualStyleBackColor = true;
			this.btnQuoteNo.Click += new System.EventHandler(this.btnQuoteNo_Click);
			// 
			// txtPoNumber
			// 
			this.txtPoNumber.AllowEmptyString = true;
			this.txtPoNumber.AutoFocusToPreviousControl = true;
			this.txtPoNumber.AutoFoucsToNextControl = true;
			this.txtPoNumber.ControlCode = null;
			this.txtPoNumber.ControlValue = null;
			this.txtPoNumber.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
			this.txtPoNumber.ForeColor = System.Drawing.Color.Red;
			this.txtPoNumber.HideSelection = false;
			this.txtPoNumber.Location = new System.Drawing.Point(95, 57);
			this.txtPoNumber.Name = "txtPoNumber";
			this.txtPoNumber.Size = new System.Drawing.Size(78, 21);
			this.txtPoNumber.TabIndex = 210;
			this.txtPoNumber.TextChanged += new System.EventHandler(this.txtQuotationNo_TextChanged);
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.ControlCode = null;
			this.label22.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label22.Location = new System.Drawing.Point(-4, 57);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(58, 13);
			this.label22.TabIndex = 209;
			this.label22.Text = "Quote No";
			// 
			// cbBankAccount
			// 
			this.cbBankAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
			this.cbBankAccount.AllowDrop = true;
			this.cbBankAccount.AllowEmptyString = true;
			this.cbBankAccount.AllowNonListItem = false;
			this.cbBankAccount.AutoFocusToPreviousControl = true;
			this.cbBankAccount.AutoFoucsToNextControl = true;
			this.cbBankAccount.ControlCode = null;
			this.cbBankAccount.ControlValue = null;
			this.cbBankAccount.Enabled = false;
			this.cbBankAccount.Font = new System.Drawing.Font("Verdana", 14.25F);
			this.cbBankAccount.FormattingEnabled = true;
			this.cbBankAccount.HasControlKeyPressed = false;
			this.cbBankAccount.Location = new System.Drawing.Point(878, 37);
			this.cbBankAccount.MaxDropDownItems = 15;
			this.cbBankAccount.Name = "cbBankAccount";
			this.cbBankAccount.RefreshOnFocus = false;
			this.cbBankAccount.Size = new System.Drawing.Size(74, 32);
			this.cbBankAccount.TabIndex = 152;
			this.cbBankAccount.Visible = false;
			// 
			// btnMannaulInvNumber
			// 
			this.btnMannaulInvNumber.ButtonValue = null;
			this.btnMannaulInvNumber.ControlCode = null;
			this.btnMannaulInvNumber.Location = new System.Drawing.Point(418, 55);
			this.btnMannaulInvNumber.Name = "btnMannaulInvNumber";
			this.btnMannaulInvNumber.Size = new System.Drawing.Size(22, 23);
			this.btnMannaulInvNumber.TabIndex = 112;
			this.btnMannaulInvNumber.Text = "@";
			this.btnMannaulInvNumber.UseVisualStyleBackColor = true;
			this.btnMannaulInvNumber.Click += new System.EventHandler(this.btnMannaulInvNumber_Click);
			// 
			// chkInSearch
			// 
			this.chkInSearch.AutoFoucsToNextControl = true;
			this.chkInSearch.AutoSize = true;
			this.chkInSearch.Checked = true;
			this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkInSearch.ControlCode = null;
			this.chkInSearch.ControlValue = null;
			this.chkInSearch.Font = new System.Drawing.Font("Verdana", 9F);
			this.chkInSearch.Location = new System.Drawing.Point(801, 74);
			this.chkInSearch.Name = "chkInSearch";
			this.chkInSearch.Size = new System.Drawing.Size(78, 19);
			this.chkInSearch.TabIndex = 111;
			this.chkInSearch.Text = "In Search";
			this.chkInSearch.UseVisualStyleBackColor = true;
			// 
			// lblLedgerBal
			// 
			this.lblLedgerBal.ControlCode = null;
			this.lblLedgerBal.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.lblLedgerBal.Location = new System.Drawing.Point(858, 7);
			this.lblLedgerBal.Name = "lblLedgerBal";
			this.lblLedgerBal.Size = new System.Drawing.Size(124, 17);
			this.lblLedgerBal.TabIndex = 110;
			this.lblLedgerBal.Text = "Balance";
			this.lblLedgerBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbWarehouse
			// 
			this.cbWarehouse.AllowDrop = true;
			this.cbWarehouse.AllowEmptyString = true;
			this.cbWarehouse.AllowNonListItem = false;
			this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbWarehouse.AutoFocusToPreviousControl = true;
			this.cbWarehouse.AutoFoucsToNextControl = true;
			this.cbWarehouse.ControlCode = null;
			this.cbWarehouse.ControlValue = null;
			this.cbWarehouse.FormattingEnabled = true;
			this.cbWarehouse.HasControlKeyPressed = false;
			this.cbWarehouse.Location = new System.Drawing.Point(293, 31);
			this.cbWarehouse.Name = "cbWarehouse";
			this.cbWarehouse.RefreshOnFocus = false;
			this.cbWarehouse.Size = new System.Drawing.Size(141, 21);
			this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
			this.cbWarehouse.TabIndex = 35;
			this.cbWarehouse.Visible = false;
			this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged_1);
			// 
			// btnMore
			// 
			this.btnMore.BackgroundImage = global::JalroNia.Properties.Resources.More2;
			this.btnMore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.btnMore.ButtonValue = null;
			this.btnMore.ControlCode = null;
			this.btnMore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnMore.Location = new System.Drawing.Point(821, 30);
			this.btnMore.Name = "btnMore";
			this.btnMore.Size = new System.Drawing.Size(32, 44);
			this.btnMore.TabIndex = 75;
			this.btnMore.UseVisualStyleBackColor = true;
			this.btnMore.Visible = false;
			this.btnMore.Click += new System.EventHandler(this.btnMore_Click);
			// 
			// lblWarehouse
			// 
			this.lblWarehouse.AutoSize = true;
			this.lblWarehouse.ControlCode = null;
			this.lblWarehouse.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblWarehouse.Location = new System.Drawing.Point(216, 34);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(73, 15);
			this.lblWarehouse.TabIndex = 109;
			this.lblWarehouse.Text = "Warehouse";
			this.lblWarehouse.Visible = false;
			// 
			// txtOrderCardNo
			// 
			this.txtOrderCardNo.AllowEmptyString = true;
			this.txtOrderCardNo.AutoFocusToPreviousControl = true;
			this.txtOrderCardNo.AutoFoucsToNextControl = true;
			this.txtOrderCardNo.ControlCode = null;
			this.txtOrderCardNo.ControlValue = null;
			this.txtOrderCardNo.Font = new System.Drawing.Font("Verdana", 12F);
			this.txtOrderCardNo.HideSelection = false;
			this.txtOrderCardNo.Location = new System.Drawing.Point(983, 66);
			this.txtOrderCardNo.Name = "txtOrderCardNo";
			this.txtOrderCardNo.Size = new System.Drawing.Size(58, 26);
			this.txtOrderCardNo.TabIndex = 79;
			this.txtOrderCardNo.Text = "0";
			this.txtOrderCardNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtOrderCardNo.Visible = false;
			this.txtOrderCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOrderCardNo_KeyDown);
			// 
			// lblOrdCardNo
			// 
			this.lblOrdCardNo.AutoSize = true;
			this.lblOrdCardNo.ControlCode = null;
			this.lblOrdCardNo.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblOrdCardNo.Location = new System.Drawing.Point(961, 39);
			this.lblOrdCardNo.Name = "lblOrdCardNo";
			this.lblOrdCardNo.Size = new System.Drawing.Size(73, 15);
			this.lblOrdCardNo.TabIndex = 78;
			this.lblOrdCardNo.Text = "Order CardNo";
			this.lblOrdCardNo.Visible = false;
			// 
			// txtMobileNo
			// 
			this.txtMobileNo.AllowEmptyString = true;
			this.txtMobileNo.AutoFocusToPreviousControl = false;
			this.txtMobileNo.AutoFoucsToNextControl = false;
			this.txtMobileNo.ControlCode = null;
			this.txtMobileNo.ControlValue = null;
			this.txtMobileNo.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtMobileNo.HideSelection = false;
			this.txtMobileNo.Location = new System.Drawing.Point(517, 74);
			this.txtMobileNo.Name = "txtMobileNo";
			this.txtMobileNo.Size = new System.Drawing.Size(125, 21);
			this.txtMobileNo.TabIndex = 41;
			this.txtMobileNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMobileNo_KeyDown);
			// 
			// lblMobile
			// 
			this.lblMobile.AutoSize = true;
			this.lblMobile.ControlCode = null;
			this.lblMobile.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblMobile.Location = new System.Drawing.Point(453, 77);
			this.lblMobile.Name = "lblMobile";
			this.lblMobile.Size = new System.Drawing.Size(62, 15);
			this.lblMobile.TabIndex = 75;
			this.lblMobile.Text = "Mobile No";
			// 
			// btnPartySearch
			// 
			this.btnPartySearch.ButtonValue = null;
			this.btnPartySearch.ControlCode = null;
			this.btnPartySearch.Location = new System.Drawing.Point(830, 4);
			this.btnPartySearch.Name = "btnPartySearch";
			this.btnPartySearch.Size = new System.Drawing.Size(22, 23);
			this.btnPartySearch.TabIndex = 74;
			this.btnPartySearch.Text = "@";
			this.btnPartySearch.UseVisualStyleBackColor = true;
			this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
			// 
			// txtAddress
			// 
			this.txtAddress.AllowEmptyString = true;
			this.txtAddress.AutoFocusToPreviousControl = false;
			this.txtAddress.AutoFoucsToNextControl = false;
			this.txtAddress.ControlCode = null;
			this.txtAddress.ControlValue = null;
			this.txtAddress.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtAddress.HideSelection = false;
			this.txtAddress.Location = new System.Drawing.Point(517, 51);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.Size = new System.Drawing.Size(287, 21);
			this.txtAddress.TabIndex = 40;
			this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
			this.txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyDown);
			this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ControlCode = null;
			this.label6.Font = new System.Drawing.Font("Verdana", 9F);
			this.label6.Location = new System.Drawing.Point(460, 55);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(53, 15);
			this.label6.TabIndex = 73;
			this.label6.Text = "Address";
			// 
			// txtPartyName
			// 
			this.txtPartyName.AllowEmptyString = true;
			this.txtPartyName.AutoFocusToPreviousControl = true;
			this.txtPartyName.AutoFoucsToNextControl = true;
			this.txtPartyName.ControlCode = null;
			this.txtPartyName.ControlValue = null;
			this.txtPartyName.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtPartyName.HideSelection = false;
			this.txtPartyName.Location = new System.Drawing.Point(516, 28);
			this.txtPartyName.Name = "txtPartyName";
			this.txtPartyName.Size = new System.Drawing.Size(287, 21);
			this.txtPartyName.TabIndex = 39;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ControlCode = null;
			this.label5.Font = new System.Drawing.Font("Verdana", 9F);
			this.label5.Location = new System.Drawing.Point(471, 31);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(41, 15);
			this.label5.TabIndex = 71;
			this.label5.Text = "Name";
			// 
			// dtpRefDate
			// 
			this.dtpRefDate.AutoFoucsToNextControl = true;
			this.dtpRefDate.ControlCode = null;
			this.dtpRefDate.CustomFormat = "dd-MMM-yyyy";
			this.dtpRefDate.Font = new System.Drawing.Font("Verdana", 9F);
			this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpRefDate.Location = new System.Drawing.Point(700, 97);
			this.dtpRefDate.Name = "dtpRefDate";
			this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
			this.dtpRefDate.TabIndex = 1;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ControlCode = null;
			this.label4.Font = new System.Drawing.Font("Verdana", 9F);
			this.label4.Location = new System.Drawing.Point(642, 98);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(52, 15);
			this.label4.TabIndex = 70;
			this.label4.Text = "Ref Date";
			// 
			// cbParty
			// 
			this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
			this.cbParty.AllowDrop = true;
			this.cbParty.AllowEmptyString = true;
			this.cbParty.AllowNonListItem = false;
			this.cbParty.AutoFocusToPreviousControl = true;
			this.cbParty.AutoFoucsToNextControl = true;
			this.cbParty.ControlCode = null;
			this.cbParty.ControlValue = null;
			this.cbParty.DisplayMember = "Text";
			this.cbParty.FormattingEnabled = true;
			this.cbParty.HasControlKeyPressed = false;
			this.cbParty.Location = new System.Drawing.Point(516, 3);
			this.cbParty.MaxDropDownItems = 15;
			this.cbParty.Name = "cbParty";
			this.cbParty.RefreshOnFocus = true;
			this.cbParty.Size = new System.Drawing.Size(311, 21);
			this.cbParty.TabIndex = 38;
			this.cbParty.ValueMember = "Value";
			this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
			// 
			// lblParty
			// 
			this.lblParty.AutoSize = true;
			this.lblParty.ControlCode = null;
			this.lblParty.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblParty.Location = new System.Drawing.Point(451, 5);
			this.lblParty.Name = "lblParty";
			this.lblParty.Size = new System.Drawing.Size(62, 15);
			this.lblParty.TabIndex = 67;
			this.lblParty.Text = "Supplier";
			this.lblParty.Click += new System.EventHandler(this.lblParty_Click);
			// 
			// cbSalesMan
			// 
			this.cbSalesMan.AllowDrop = true;
			this.cbSalesMan.AllowEmptyString = false;
			this.cbSalesMan.AllowNonListItem = false;
			this.cbSalesMan.AutoFocusToPreviousControl = true;
			this.cbSalesMan.AutoFoucsToNextControl = false;
			this.cbSalesMan.ControlCode = null;
			this.cbSalesMan.ControlValue = null;
			this.cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
			this.cbSalesMan.FormattingEnabled = true;
			this.cbSalesMan.HasControlKeyPressed = false;
			this.cbSalesMan.Location = new System.Drawing.Point(293, 78);
			this.cbSalesMan.Name = "cbSalesMan";
			this.cbSalesMan.RefreshOnFocus = false;
			this.cbSalesMan.Size = new System.Drawing.Size(141, 21);
			this.cbSalesMan.TabIndex = 37;
			this.cbSalesMan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbSalesMan_KeyDown);
			this.cbSalesMan.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyUp);
			// 
			// txtMannualInvoiceNumber
			// 
			this.txtMannualInvoiceNumber.AllowEmptyString = true;
			this.txtMannualInvoiceNumber.AutoFocusToPreviousControl = true;
			this.txtMannualInvoiceNumber.AutoFoucsToNextControl = true;
			this.txtMannualInvoiceNumber.ControlCode = null;
			this.txtMannualInvoiceNumber.ControlValue = null;
			this.txtMannualInvoiceNumber.Font = new System.Drawing.Font("Verdana", 9F);
			this.txtMannualInvoiceNumber.HideSelection = false;
			this.txtMannualInvoiceNumber.Location = new System.Drawing.Point(293, 55);
			this.txtMannualInvoiceNumber.Name = "txtMannualInvoiceNumber";
			this.txtMannualInvoiceNumber.Size = new System.Drawing.Size(123, 21);
			this.txtMannualInvoiceNumber.TabIndex = 36;
			// 
			// lblSalesman
			// 
			this.lblSalesman.AutoSize = true;
			this.lblSalesman.ControlCode = null;
			this.lblSalesman.Font = new System.Drawing.Font("Verdana", 9F);
			this.lblSalesman.Location = new System.Drawing.Point(241, 78);
			this.lblSalesman.Name = "lblSalesman";
			this.lblSalesman.Size = new System.Drawing.Size(24, 15);
			this.lblSalesman.TabIndex = 52;
			this.lblSalesman.Text = "Buyer";
			this.lblSalesman.Click += new System.EventHandler(this.lblSalesman_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ControlCode = null;
			this.label8.Font = new System.Drawing.Font("Verdana", 9F);
			this.label8.Location = new System.Drawing.Point(227, 57);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(62, 15);
			this.label8.TabIndex = 50;
			this.label8.Text = "Inv. Mann";
			// 
			// dtpTransDate
			// 
			this.dtpTransDate.AutoFoucsToNextControl = true;
			this.dtpTransDate.ControlCode = null;
			this.dtpTransDate.CustomFormat = "dd-MMM-yyyy";
			this.dtpTransDate.Font = new System.Drawing.Font("Verdana", 9F);
			this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTransDate.Location = new System.Drawing.Point(293, 7);
			this.dtpTransDate.Name = "dtpTransDate";
			this.dtpTransDate.Size = new System.Drawing.Size(141, 21);
			this.dtpTransDate.TabIndex = 34;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ControlCode = null;
			this.label3.Font = new System.Drawing.Font("Verdana", 9F);
			this.label3.Location = new System.Drawing.Point(254, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(33, 15);
			this.label3.TabIndex = 38;
			this.label3.Text = "Date";
			// 
			// btnChangeStatus
			// 
			this.btnChangeStatus.ButtonValue = null;
			this.btnChangeStatus.ControlCode = null;
			this.btnChangeStatus.Location = new System.Drawing.Point(133, 127);
			this.btnChangeStatus.Name = "btnChangeStatus";
			this.btnChangeStatus.Size = new System.Drawing.Size(85, 23);
			this.btnChangeStatus.TabIndex = 216;
			this.btnChangeStatus.Text = "Change";
			this.btnChangeStatus.UseVisualStyleBackColor = true;
			this.btnChangeStatus.Click += new System.EventHandler(this.btnChangeStatus_Click);
			// 
			// cbStatus
			// 
			this.cbStatus.AllowDrop = true;
			this.cbStatus.AllowEmptyString = true;
			this.cbStatus.AllowNonListItem = false;
			this.cbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbStatus.AutoFocusToPreviousControl = true;
			this.cbStatus.AutoFoucsToNextControl = true;
			this.cbStatus.ControlCode = null;
			this.cbStatus.ControlValue = null;
			this.cbStatus.FormattingEnabled = true;
			this.cbStatus.HasControlKeyPressed = false;
			this.cbStatus.Location = new System.Drawing.Point(9, 127);
			this.cbStatus.Name = "cbStatus";
			this.cbStatus.Size = new System.Drawing.Size(121, 21);
			this.cbStatus.TabIndex = 215;
			this.cbStatus.SelectedIndexChanged += new System.EventHandler(this.cbStatus_SelectedIndexChanged);
			// 
			// dgvInventory
			// 
			this.dgvInventory.AllowUserToOrderColumns = true;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8.25F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Unit,
            this.UnitID,
            this.RatePlusTax,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.Total,
            this.StockDetails,
            this.MBarcode,
            this.Margin,
            this.VatPerc,
            this.VatAmount,
            this.CSTPerc,
            this.CST,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.BatchCreated,
            this.BarcodePrinted,
            this.SMCode,
            this.SalesMan,
            this.PurchasePrice,
            this.Stock,
            this.RemoveCol,
            this.MinSalePrice,
            this.Free,
            this.ProductDescription,
            this.Serial,
            this.AdjQty,
            this.BatchNo});
			this.dgvInventory.ControlCode = null;
			this.dgvInventory.CustomeErrorText = "";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Verdana", 10F);
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvInventory.FirstVisibleWritableColumnIndex = 1;
			this.dgvInventory.GridViewCode = null;
			this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
			this.dgvInventory.Location = new System.Drawing.Point(2, 168);
			this.dgvInventory.MoveToNextOnEnterKey = true;
			this.dgvInventory.Name = "dgvInventory";
			this.dgvInventory.RequiredColumnIndex = 0;
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Verdana", 8.25F);
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
			this.dgvInventory.RowHeadersWidth = 55;
			this.dgvInventory.RowTemplate.Height = 30;
			this.dgvInventory.ShowAutoSummary = false;
			this.dgvInventory.ShowCellErrors = false;
			this.dgvInventory.ShowSummaryRow = true;
			this.dgvInventory.Size = new System.Drawing.Size(1003, 262);
			this.dgvInventory.TabIndex = 42;
			this.dgvInventory.UserNavigation = true;
			this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
			this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
			this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
			this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
			this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
			this.dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValueChanged);
			this.dgvInventory.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvInventory_ColumnHeaderMouseDoubleClick);
			this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
			this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
			this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
			this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
			this.dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyDown);
			this.dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvInventory_KeyUp);
			// 
			// PCode
			// 
			this.PCode.HeaderText = "PCode";
			this.PCode.Name = "PCode";
			this.PCode.Visible = false;
			this.PCode.Width = 50;
			// 
			// BarCode
			// 
			this.BarCode.HeaderText = "Barcode";
			this.BarCode.Name = "BarCode";
			// 
			// ProductBatchID
			// 
			this.ProductBatchID.HeaderText = "ProductBatchID";
			this.ProductBatchID.Name = "ProductBatchID";
			this.ProductBatchID.Visible = false;
			// 
			// Product
			// 
			this.Product.HeaderText = "Description";
			this.Product.Name = "Product";
			this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Product.Width = 250;
			// 
			// ProductID
			// 
			this.ProductID.HeaderText = "ProductID";
			this.ProductID.Name = "ProductID";
			this.ProductID.Visible = false;
			// 
			// Brand
			// 
			this.Brand.HeaderText = "Brand";
			this.Brand.Name = "Brand";
			this.Brand.Visible = false;
			this.Brand.Width = 40;
			// 
			// BrandID
			// 
			this.BrandID.HeaderText = "BrandID";
			this.BrandID.Name = "BrandID";
			this.BrandID.Visible = false;
			// 
			// Qty
			// 
			dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle13.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
			dataGridViewCellStyle13.Format = "N3";
			dataGridViewCellStyle13.NullValue = null;
			this.Qty.DefaultCellStyle = dataGridViewCellStyle13;
			this.Qty.HeaderText = "Qty";
			this.Qty.Name = "Qty";
			this.Qty.Width = 50;
			// 
			// Unit
			// 
			this.Unit.HeaderText = "Unit";
			this.Unit.Name = "Unit";
			this.Unit.ReadOnly = true;
			this.Unit.Width = 50;
			// 
			// UnitID
			// 
			this.UnitID.HeaderText = "UnitID";
			this.UnitID.Name = "UnitID";
			this.UnitID.Visible = false;
			// 
			// RatePlusTax
			// 
			dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.RatePlusTax.DefaultCellStyle = dataGridViewCellStyle15;
			this.RatePlusTax.HeaderText = "Tax Incl";
			this.RatePlusTax.Name = "RatePlusTax";
			this.RatePlusTax.Visible = false;
			// 
			// UnitPrice
			// 
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.Format = "N2";
			this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle16;
			this.UnitPrice.HeaderText = "PUR.Price";
			this.UnitPrice.Name = "UnitPrice";
			// 
			// Gross
			// 
			dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.Format = "N2";
			dataGridViewCellStyle18.NullValue = null;
			this.Gross.DefaultCellStyle = dataGridViewCellStyle18;
			this.Gross.HeaderText = "Gross";
			this.Gross.Name = "Gross";
			this.Gross.ReadOnly = true;
			this.Gross.Width = 75;
			// 
			// DiscPerc
			// 
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle19.Format = "N2";
			dataGridViewCellStyle19.NullValue = null;
			this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle19;
			this.DiscPerc.HeaderText = "Disc1";
			this.DiscPerc.Name = "DiscPerc";
			this.DiscPerc.Width = 40;
			// 
			// Discount
			// 
			dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle21.Format = "N2";
			dataGridViewCellStyle21.NullValue = null;
			this.Discount.DefaultCellStyle = dataGridViewCellStyle21;
			this.Discount.HeaderText = "Disc.";
			this.Discount.Name = "Discount";
			this.Discount.Width = 55;
			// 
			// NetValue
			// 
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle6.Format = "N2";
			dataGridViewCellStyle6.NullValue = null;
			this.NetValue.DefaultCellStyle = dataGridViewCellStyle6;
			this.NetValue.HeaderText = "Net.Val";
			this.NetValue.Name = "NetValue";
			this.NetValue.ReadOnly = true;
			this.NetValue.Visible = false;
			this.NetValue.Width = 75;
			// 
			// Total
			// 
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Red;
			dataGridViewCellStyle7.Format = "N2";
			dataGridViewCellStyle7.NullValue = null;
			this.Total.DefaultCellStyle = dataGridViewCellStyle7;
			this.Total.HeaderText = "Total";
			this.Total.Name = "Total";
			this.Total.ReadOnly = true;
			this.Total.Width = 80;
			// 
			// StockDetails
			// 
			this.StockDetails.HeaderText = "StockDetails";
			this.StockDetails.Name = "StockDetails";
			this.StockDetails.ReadOnly = true;
			this.StockDetails.Visible = false;
			// 
			// MBarcode
			// 
			this.MBarcode.HeaderText = "MBarcode";
			this.MBarcode.Name = "MBarcode";
			this.MBarcode.ReadOnly = true;
			this.MBarcode.Visible = false;
			// 
			// Margin
			// 
			this.Margin.HeaderText = "Margin";
			this.Margin.Name = "Margin";
			this.Margin.Visible = false;
			this.Margin.Width = 50;
			// 
			// VatPerc
			// 
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.Format = "N2";
			dataGridViewCellStyle11.NullValue = null;
			this.VatPerc.DefaultCellStyle = dataGridViewCellStyle11;
			this.VatPerc.HeaderText = "Vat%";
			this.VatPerc.Name = "VatPerc";
			this.VatPerc.ReadOnly = true;
			this.VatPerc.Visible = false;
			this.VatPerc.Width = 35;
			// 
			// VatAmount
			// 
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle5.Format = "N2";
			this.VatAmount.DefaultCellStyle = dataGridViewCellStyle5;
			this.VatAmount.HeaderText = "VatAmount";
			this.VatAmount.Name = "VatAmount";
			this.VatAmount.ReadOnly = true;
			this.VatAmount.Visible = false;
			this.VatAmount.Width = 55;
			// 
			// CSTPerc
			// 
			this.CSTPerc.HeaderText = "CSTPerc";
			this.CSTPerc.Name = "CSTPerc";
			this.CSTPerc.Visible = false;
			this.CSTPerc.Width = 75;
			// 
			// CST
			// 
			this.CST.HeaderText = "CST";
			this.CST.Name = "CST";
			this.CST.Visible = false;
			this.CST.Width = 75;
			// 
			// SalesPrice
			// 
			this.SalesPrice.HeaderText = "SP";
			this.SalesPrice.Name = "SalesPrice";
			this.SalesPrice.Visible = false;
			this.SalesPrice.Width = 60;
			// 
			// Size
			// 
			this.Size.HeaderText = "Size";
			this.Size.Name = "Size";
			this.Size.ReadOnly = true;
			this.Size.Visible = false;
			this.Size.Width = 30;
			// 
			// StickerQty
			// 
			this.StickerQty.HeaderText = "Cnt";
			this.StickerQty.Name = "StickerQty";
			this.StickerQty.Visible = false;
			this.StickerQty.Width = 20;
			// 
			// Cost
			// 
			this.Cost.HeaderText = "Cost";
			this.Cost.Name = "Cost";
			this.Cost.ReadOnly = true;
			this.Cost.Visible = false;
			this.Cost.Width = 60;
			// 
			// BatchCreated
			// 
			this.BatchCreated.HeaderText = "BatchCreated";
			this.BatchCreated.Name = "BatchCreated";
			this.BatchCreated.Visible = false;
			// 
			// BarcodePrinted
			// 
			this.BarcodePrinted.HeaderText = "BarcodePrinted";
			this.BarcodePrinted.Name = "BarcodePrinted";
			this.BarcodePrinted.Visible = false;
			// 
			// SMCode
			// 
			this.SMCode.HeaderText = "SMCode";
			this.SMCode.Name = "SMCode";
			this.SMCode.Visible = false;
			this.SMCode.Width = 50;
			// 
			// SalesMan
			// 
			this.SalesMan.HeaderText = "SalesMan";
			this.SalesMan.Name = "SalesMan";
			this.SalesMan.Visible = false;
			this.SalesMan.Width = 90;
			// 
			// PurchasePrice
			// 
			this.PurchasePrice.HeaderText = "PPRate";
			this.PurchasePrice.Name = "PurchasePrice";
			this.PurchasePrice.Visible = false;
			// 
			// Stock
			// 
			this.Stock.HeaderText = "Stock";
			this.Stock.Name = "Stock";
			this.Stock.Visible = false;
			// 
			// RemoveCol
			// 
			this.RemoveCol.HeaderText = "";
			this.RemoveCol.Name = "RemoveCol";
			this.RemoveCol.ReadOnly = true;
			this.RemoveCol.Text = "X";
			this.RemoveCol.ToolTipText = "Click here to remove the particuler row";
			this.RemoveCol.UseColumnTextForLinkValue = true;
			this.RemoveCol.Width = 20;
			// 
			// MinSalePrice
			// 
			this.MinSalePrice.HeaderText = "MinSP";
			this.MinSalePrice.Name = "MinSalePrice";
			this.MinSalePrice.ReadOnly = true;
			this.MinSalePrice.Visible = false;
			// 
			// Free
			// 
			this.Free.HeaderText = "Free";
			this.Free.Name = "Free";
			this.Free.Visible = false;
			this.Free.Width = 40;
			// 
			// ProductDescription
			// 
			this.ProductDescription.HeaderText = "ProductDescription";
			this.ProductDescription.Name = "ProductDescription";
			this.ProductDescription.Visible = false;
			// 
			// Serial
			// 
			this.Serial.HeaderText = "Serial";
			this.Serial.Name = "Serial";
			this.Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.Serial.Visible = false;
			this.Serial.Width = 30;
			// 
			// AdjQty
			// 
			this.AdjQty.HeaderText = "Adj Qty";
			this.AdjQty.Name = "AdjQty";
			this.AdjQty.Visible = false;
			// 
			// BatchNo
			// 
			this.BatchNo.HeaderText = "Batch No.";
			this.BatchNo.Name = "BatchNo";
			this.BatchNo.Visible = false;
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
			this.pnlMore.Location = new System.Drawing.Point(762, 183);
			this.pnlMore.Name = "pnlMore";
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
			this.txtDueDays.HideSelection = false;
			this.txtDueDays.Location = new System.Drawing.Point(389, 162);
			this.txtDueDays.Name = "txtDueDays";
			this.txtDueDays.Size = new System.Drawing.Size(91, 20);
			this.txtDueDays.TabIndex = 214;
			this.txtDueDays.Text = "0";
			this.txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblpnlClose
			// 
			this.lblpnlClose.AutoSize = true;
			this.lblpnlClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblpnlClose.ControlCode = null;
			this.lblpnlClose.Font = new System.Drawing.Font("Verdana", 10F);
			this.lblpnlClose.Location = new System.Drawing.Point(560, 9);
			this.lblpnlClose.Name = "lblpnlClose";
			this.lblpnlClose.Size = new System.Drawing.Size(19, 19);
			this.lblpnlClose.TabIndex = 218;
			this.lblpnlClose.Text = "X";
			this.lblpnlClose.Click += new System.EventHandler(this.lblpnlClose_Click);
			// 
			// txtSalesmanInc
			// 
			this.txtSalesmanInc.AllowEmptyString = true;
			this.txtSalesmanInc.AutoFocusToPreviousControl = true;
			this.txtSalesmanInc.AutoFoucsToNextControl = true;
			this.txtSalesmanInc.ControlCode = null;
			this.txtSalesmanInc.ControlValue = null;
			this.txtSalesmanInc.HideSelection = false;
			this.txtSalesmanInc.Location = new System.Drawing.Point(389, 233);
			this.txtSalesmanInc.Name = "txtSalesmanInc";
			this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
			this.txtSalesmanInc.TabIndex = 217;
			this.txtSalesmanInc.Text = "0.00";
			this.txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.ControlCode = null;
			this.label37.Location = new System.Drawing.Point(276, 238);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(106, 13);
			this.label37.TabIndex = 40;
			this.label37.Text = "Salesman Incentive";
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
			this.cbVehicle.Location = new System.Drawing.Point(389, 209);
			this.cbVehicle.Name = "cbVehicle";
			this.cbVehicle.RefreshOnFocus = false;
			this.cbVehicle.Size = new System.Drawing.Size(121, 21);
			this.cbVehicle.TabIndex = 216;
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.ControlCode = null;
			this.label36.Location = new System.Drawing.Point(276, 215);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(48, 13);
			this.label36.TabIndex = 38;
			this.label36.Text = "Vehicle";
			// 
			// dtpDueDate
			// 
			this.dtpDueDate.AutoFoucsToNextControl = true;
			this.dtpDueDate.ControlCode = null;
			this.dtpDueDate.CustomFormat = "dd-MMM-yyyy";
			this.dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDueDate.Location = new System.Drawing.Point(389, 185);
			this.dtpDueDate.Name = "dtpDueDate";
			this.dtpDueDate.Size = new System.Drawing.Size(120, 20);
			this.dtpDueDate.TabIndex = 215;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.ControlCode = null;
			this.label35.Location = new System.Drawing.Point(276, 191);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(59, 13);
			this.label35.TabIndex = 36;
			this.label35.Text = "Due Days";
			// 
			// lblDueDate
			// 
			this.lblDueDate.AutoSize = true;
			this.lblDueDate.ControlCode = null;
			this.lblDueDate.Location = new System.Drawing.Point(276, 168);
			this.lblDueDate.Name = "lblDueDate";
			this.lblDueDate.Size = new System.Drawing.Size(60, 13);
			this.lblDueDate.TabIndex = 34;
			this.lblDueDate.Text = "Due Date";
			// 
			// txtGatePassNo
			// 
			this.txtGatePassNo.AllowEmptyString = true;
			this.txtGatePassNo.AutoFocusToPreviousControl = true;
			this.txtGatePassNo.AutoFoucsToNextControl = true;
			this.txtGatePassNo.ControlCode = null;
			this.txtGatePassNo.ControlValue = null;
			this.txtGatePassNo.HideSelection = false;
			this.txtGatePassNo.Location = new System.Drawing.Point(389, 140);
			this.txtGatePassNo.Name = "txtGatePassNo";
			this.txtGatePassNo.Size = new System.Drawing.Size(91, 20);
			this.txtGatePassNo.TabIndex = 213;
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.ControlCode = null;
			this.label34.Location = new System.Drawing.Point(276, 144);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(76, 13);
			this.label34.TabIndex = 32;
			this.label34.Text = "GatePass No.";
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.ControlCode = null;
			this.label33.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label33.Location = new System.Drawing.Point(276, 123);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(39, 15);
			this.label33.TabIndex = 31;
			this.label33.Text = "Mode";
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
			this.cbDriver.Location = new System.Drawing.Point(115, 100);
			this.cbDriver.Name = "cbDriver";
			this.cbDriver.RefreshOnFocus = true;
			this.cbDriver.Size = new System.Drawing.Size(142, 21);
			this.cbDriver.TabIndex = 203;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.ControlCode = null;
			this.label32.Location = new System.Drawing.Point(10, 102);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(44, 13);
			this.label32.TabIndex = 29;
			this.label32.Text = "Driver";
			// 
			// dtpPurchase
			// 
			this.dtpPurchase.AutoFoucsToNextControl = true;
			this.dtpPurchase.ControlCode = null;
			this.dtpPurchase.CustomFormat = "dd-MMM-yyyy";
			this.dtpPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpPurchase.Location = new System.Drawing.Point(115, 310);
			this.dtpPurchase.Name = "dtpPurchase";
			this.dtpPurchase.Size = new System.Drawing.Size(120, 20);
			this.dtpPurchase.TabIndex = 209;
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.ControlCode = null;
			this.label31.Location = new System.Drawing.Point(10, 312);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(67, 13);
			this.label31.TabIndex = 27;
			this.label31.Text = "Order Date";
			// 
			// txtPINo
			// 
			this.txtPINo.AllowEmptyString = true;
			this.txtPINo.AutoFocusToPreviousControl = true;
			this.txtPINo.AutoFoucsToNextControl = true;
			this.txtPINo.ControlCode = null;
			this.txtPINo.ControlValue = null;
			this.txtPINo.HideSelection = false;
			this.txtPINo.Location = new System.Drawing.Point(115, 287);
			this.txtPINo.Name = "txtPINo";
			this.txtPINo.Size = new System.Drawing.Size(73, 20);
			this.txtPINo.TabIndex = 208;
			this.txtPINo.Text = "0";
			this.txtPINo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.ControlCode = null;
			this.label30.Location = new System.Drawing.Point(10, 293);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(58, 13);
			this.label30.TabIndex = 25;
			this.label30.Text = "Order No.";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.ControlCode = null;
			this.label29.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label29.Location = new System.Drawing.Point(8, 267);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(86, 15);
			this.label29.TabIndex = 24;
			this.label29.Text = "Order Details";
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
			this.cbDeliveryman.Location = new System.Drawing.Point(389, 95);
			this.cbDeliveryman.Name = "cbDeliveryman";
			this.cbDeliveryman.RefreshOnFocus = true;
			this.cbDeliveryman.Size = new System.Drawing.Size(146, 21);
			this.cbDeliveryman.TabIndex = 212;
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.ControlCode = null;
			this.label27.Location = new System.Drawing.Point(276, 98);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(72, 13);
			this.label27.TabIndex = 20;
			this.label27.Text = "Deliveryman";
			// 
			// txtDeliveryNo
			// 
			this.txtDeliveryNo.AllowEmptyString = true;
			this.txtDeliveryNo.AutoFocusToPreviousControl = true;
			this.txtDeliveryNo.AutoFoucsToNextControl = true;
			this.txtDeliveryNo.ControlCode = null;
			this.txtDeliveryNo.ControlValue = null;
			this.txtDeliveryNo.HideSelection = false;
			this.txtDeliveryNo.Location = new System.Drawing.Point(389, 49);
			this.txtDeliveryNo.Name = "txtDeliveryNo";
			this.txtDeliveryNo.Size = new System.Drawing.Size(120, 20);
			this.txtDeliveryNo.TabIndex = 210;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.ControlCode = null;
			this.label24.Location = new System.Drawing.Point(276, 53);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(91, 13);
			this.label24.TabIndex = 18;
			this.label24.Text = "Delivery Bill No.";
			// 
			// dtpDelivery
			// 
			this.dtpDelivery.AutoFoucsToNextControl = true;
			this.dtpDelivery.ControlCode = null;
			this.dtpDelivery.CustomFormat = "dd-MMM-yyyy";
			this.dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDelivery.Location = new System.Drawing.Point(389, 72);
			this.dtpDelivery.Name = "dtpDelivery";
			this.dtpDelivery.Size = new System.Drawing.Size(120, 20);
			this.dtpDelivery.TabIndex = 211;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.ControlCode = null;
			this.label25.Location = new System.Drawing.Point(276, 76);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(80, 13);
			this.label25.TabIndex = 16;
			this.label25.Text = "Delivery Date";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.ControlCode = null;
			this.label26.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.Location = new System.Drawing.Point(276, 24);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(76, 15);
			this.label26.TabIndex = 15;
			this.label26.Text = "Delivery D";
			// 
			// dtpQuotation
			// 
			this.dtpQuotation.AutoFoucsToNextControl = true;
			this.dtpQuotation.ControlCode = null;
			this.dtpQuotation.CustomFormat = "dd-MMM-yyyy";
			this.dtpQuotation.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpQuotation.Location = new System.Drawing.Point(115, 235);
			this.dtpQuotation.Name = "dtpQuotation";
			this.dtpQuotation.Size = new System.Drawing.Size(120, 20);
			this.dtpQuotation.TabIndex = 207;
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.ControlCode = null;
			this.label23.Location = new System.Drawing.Point(10, 239);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(88, 13);
			this.label23.TabIndex = 11;
			this.label23.Text = "Quotation Date";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.ControlCode = null;
			this.label21.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label21.Location = new System.Drawing.Point(10, 189);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(86, 15);
			this.label21.TabIndex = 10;
			this.label21.Text = "Quotations D";
			// 
			// txtOrderNo
			// 
			this.txtOrderNo.AllowEmptyString = true;
			this.txtOrderNo.AutoFocusToPreviousControl = true;
			this.txtOrderNo.AutoFoucsToNextControl = true;
			this.txtOrderNo.ControlCode = null;
			this.txtOrderNo.ControlValue = null;
			this.txtOrderNo.HideSelection = false;
			this.txtOrderNo.Location = new System.Drawing.Point(115, 138);
			this.txtOrderNo.Name = "txtOrderNo";
			this.txtOrderNo.Size = new System.Drawing.Size(120, 20);
			this.txtOrderNo.TabIndex = 204;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.ControlCode = null;
			this.label16.Location = new System.Drawing.Point(10, 141);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(59, 13);
			this.label16.TabIndex = 8;
			this.label16.Text = "Order No.";
			// 
			// dtpOrder
			// 
			this.dtpOrder.AutoFoucsToNextControl = true;
			this.dtpOrder.ControlCode = null;
			this.dtpOrder.CustomFormat = "dd-MMM-yyyy";
			this.dtpOrder.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpOrder.Location = new System.Drawing.Point(115, 160);
			this.dtpOrder.Name = "dtpOrder";
			this.dtpOrder.Size = new System.Drawing.Size(120, 20);
			this.dtpOrder.TabIndex = 205;
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.ControlCode = null;
			this.label17.Location = new System.Drawing.Point(10, 163);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(68, 13);
			this.label17.TabIndex = 6;
			this.label17.Text = "Order Date";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.ControlCode = null;
			this.label15.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label15.Location = new System.Drawing.Point(10, 120);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(64, 15);
			this.label15.TabIndex = 5;
			this.label15.Text = "Order D";
			// 
			// txtDespatchNo
			// 
			this.txtDespatchNo.AllowEmptyString = true;
			this.txtDespatchNo.AutoFocusToPreviousControl = true;
			this.txtDespatchNo.AutoFoucsToNextControl = true;
			this.txtDespatchNo.ControlCode = null;
			this.txtDespatchNo.ControlValue = null;
			this.txtDespatchNo.HideSelection = false;
			this.txtDespatchNo.Location = new System.Drawing.Point(115, 53);
			this.txtDespatchNo.Name = "txtDespatchNo";
			this.txtDespatchNo.Size = new System.Drawing.Size(119, 20);
			this.txtDespatchNo.TabIndex = 200;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.ControlCode = null;
			this.label14.Location = new System.Drawing.Point(10, 56);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(102, 13);
			this.label14.TabIndex = 3;
			this.label14.Text = "Despatch Doc No.";
			// 
			// dtpDespatch
			// 
			this.dtpDespatch.AutoFoucsToNextControl = true;
			this.dtpDespatch.ControlCode = null;
			this.dtpDespatch.CustomFormat = "dd-MMM-yyyy";
			this.dtpDespatch.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpDespatch.Location = new System.Drawing.Point(115, 77);
			this.dtpDespatch.Name = "dtpDespatch";
			this.dtpDespatch.Size = new System.Drawing.Size(120, 20);
			this.dtpDespatch.TabIndex = 201;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.ControlCode = null;
			this.label13.Location = new System.Drawing.Point(10, 79);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(88, 13);
			this.label13.TabIndex = 1;
			this.label13.Text = "Despatch Date";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.ControlCode = null;
			this.label12.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new System.Drawing.Point(10, 24);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(85, 15);
			this.label12.TabIndex = 0;
			this.label12.Text = "Despatch D";
			// 
			// shapeContainer1
			// 
			this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
			this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.shapeContainer1.Name = "shapeContainer1";
			this.shapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.rectangleShape1});
			this.shapeContainer1.Size = new System.Drawing.Size(586, 343);
			this.shapeContainer1.TabIndex = 219;
			this.shapeContainer1.TabStop = false;
			// 
			// rectangleShape1
			// 
			this.rectangleShape1.Location = new System.Drawing.Point(7, 12);
			this.rectangleShape1.Name = "rectangleShape1";
			this.rectangleShape1.Size = new System.Drawing.Size(574, 329);
			// 
			// lblPosted
			// 
			this.lblPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblPosted.AutoSize = true;
			this.lblPosted.BackColor = System.Drawing.Color.Transparent;
			this.lblPosted.ControlCode = null;
			this.lblPosted.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblPosted.ForeColor = System.Drawing.Color.Red;
			this.lblPosted.Location = new System.Drawing.Point(1, 445);
			this.lblPosted.Name = "lblPosted";
			this.lblPosted.Size = new System.Drawing.Size(113, 14);
			this.lblPosted.TabIndex = 127;
			this.lblPosted.Text = "Saved Successfully";
			this.lblPosted.Visible = false;
			// 
			// pnlPrivilage
			// 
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
			this.pnlPrivilage.Name = "pnlPrivilage";
			this.pnlPrivilage.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlPrivilage.Size = new System.Drawing.Size(450, 124);
			this.pnlPrivilage.TabIndex = 130;
			this.pnlPrivilage.Visible = false;
			// 
			// txtPBalance
			// 
			this.txtPBalance.AllowEmptyString = true;
			this.txtPBalance.AutoFocusToPreviousControl = true;
			this.txtPBalance.AutoFoucsToNextControl = true;
			this.txtPBalance.ControlCode = null;
			this.txtPBalance.ControlValue = null;
			this.txtPBalance.HideSelection = false;
			this.txtPBalance.Location = new System.Drawing.Point(367, 94);
			this.txtPBalance.Name = "txtPBalance";
			this.txtPBalance.Size = new System.Drawing.Size(73, 20);
			this.txtPBalance.TabIndex = 17;
			this.txtPBalance.Text = "0.00";
			this.txtPBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.ControlCode = null;
			this.label42.Location = new System.Drawing.Point(312, 98);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(46, 13);
			this.label42.TabIndex = 16;
			this.label42.Text = "Balance";
			// 
			// lblPrivilageClose
			// 
			this.lblPrivilageClose.AutoSize = true;
			this.lblPrivilageClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblPrivilageClose.ControlCode = null;
			this.lblPrivilageClose.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
			this.lblPrivilageClose.Location = new System.Drawing.Point(429, 2);
			this.lblPrivilageClose.Name = "lblPrivilageClose";
			this.lblPrivilageClose.Size = new System.Drawing.Size(18, 17);
			this.lblPrivilageClose.TabIndex = 15;
			this.lblPrivilageClose.Text = "X";
			this.lblPrivilageClose.Click += new System.EventHandler(this.lblPrivilageClose_Click);
			// 
			// txtRedeem
			// 
			this.txtRedeem.AllowEmptyString = true;
			this.txtRedeem.AutoFocusToPreviousControl = true;
			this.txtRedeem.AutoFoucsToNextControl = true;
			this.txtRedeem.ControlCode = null;
			this.txtRedeem.ControlValue = null;
			this.txtRedeem.HideSelection = false;
			this.txtRedeem.Location = new System.Drawing.Point(367, 72);
			this.txtRedeem.Name = "txtRedeem";
			this.txtRedeem.Size = new System.Drawing.Size(73, 20);
			this.txtRedeem.TabIndex = 14;
			this.txtRedeem.Text = "0.00";
			this.txtRedeem.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtRedeem.TextChanged += new System.EventHandler(this.txtRedeem_TextChanged);
			// 
			// label41
			// 
			this.label41.AutoSize = true;
			this.label41.ControlCode = null;
			this.label41.Location = new System.Drawing.Point(317, 76);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(47, 13);
			this.label41.TabIndex = 13;
			this.label41.Text = "Redeem";
			// 
			// txtAddPrvAmount
			// 
			this.txtAddPrvAmount.AllowEmptyString = true;
			this.txtAddPrvAmount.AutoFocusToPreviousControl = true;
			this.txtAddPrvAmount.AutoFoucsToNextControl = true;
			this.txtAddPrvAmount.ControlCode = null;
			this.txtAddPrvAmount.ControlValue = null;
			this.txtAddPrvAmount.HideSelection = false;
			this.txtAddPrvAmount.Location = new System.Drawing.Point(367, 49);
			this.txtAddPrvAmount.Name = "txtAddPrvAmount";
			this.txtAddPrvAmount.ReadOnly = true;
			this.txtAddPrvAmount.Size = new System.Drawing.Size(73, 20);
			this.txtAddPrvAmount.TabIndex = 12;
			this.txtAddPrvAmount.Text = "0.00";
			this.txtAddPrvAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.ControlCode = null;
			this.label40.Location = new System.Drawing.Point(338, 53);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(26, 13);
			this.label40.TabIndex = 11;
			this.label40.Text = "Add";
			// 
			// txtPrevOldBalance
			// 
			this.txtPrevOldBalance.AllowEmptyString = true;
			this.txtPrevOldBalance.AutoFocusToPreviousControl = true;
			this.txtPrevOldBalance.AutoFoucsToNextControl = true;
			this.txtPrevOldBalance.ControlCode = null;
			this.txtPrevOldBalance.ControlValue = null;
			this.txtPrevOldBalance.HideSelection = false;
			this.txtPrevOldBalance.Location = new System.Drawing.Point(367, 26);
			this.txtPrevOldBalance.Name = "txtPrevOldBalance";
			this.txtPrevOldBalance.ReadOnly = true;
			this.txtPrevOldBalance.Size = new System.Drawing.Size(73, 20);
			this.txtPrevOldBalance.TabIndex = 10;
			this.txtPrevOldBalance.Text = "0.00";
			this.txtPrevOldBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.ControlCode = null;
			this.label39.Location = new System.Drawing.Point(299, 30);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(65, 13);
			this.label39.TabIndex = 9;
			this.label39.Text = "Prev Balance";
			// 
			// txtPCardMobileNo
			// 
			this.txtPCardMobileNo.AllowEmptyString = true;
			this.txtPCardMobileNo.AutoFocusToPreviousControl = true;
			this.txtPCardMobileNo.AutoFoucsToNextControl = true;
			this.txtPCardMobileNo.ControlCode = null;
			this.txtPCardMobileNo.ControlValue = null;
			this.txtPCardMobileNo.HideSelection = false;
			this.txtPCardMobileNo.Location = new System.Drawing.Point(87, 96);
			this.txtPCardMobileNo.Name = "txtPCardMobileNo";
			this.txtPCardMobileNo.Size = new System.Drawing.Size(187, 20);
			this.txtPCardMobileNo.TabIndex = 8;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.ControlCode = null;
			this.label38.Location = new System.Drawing.Point(30, 98);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(55, 13);
			this.label38.TabIndex = 7;
			this.label38.Text = "Mobile No";
			// 
			// txtPCardAddress
			// 
			this.txtPCardAddress.AllowEmptyString = true;
			this.txtPCardAddress.AutoFocusToPreviousControl = true;
			this.txtPCardAddress.AutoFoucsToNextControl = true;
			this.txtPCardAddress.ControlCode = null;
			this.txtPCardAddress.ControlValue = null;
			this.txtPCardAddress.HideSelection = false;
			this.txtPCardAddress.Location = new System.Drawing.Point(87, 71);
			this.txtPCardAddress.Name = "txtPCardAddress";
			this.txtPCardAddress.Size = new System.Drawing.Size(187, 20);
			this.txtPCardAddress.TabIndex = 6;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.ControlCode = null;
			this.label28.Location = new System.Drawing.Point(37, 73);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(48, 13);
			this.label28.TabIndex = 5;
			this.label28.Text = "Address";
			// 
			// txtPCardCustomer
			// 
			this.txtPCardCustomer.AllowEmptyString = true;
			this.txtPCardCustomer.AutoFocusToPreviousControl = true;
			this.txtPCardCustomer.AutoFoucsToNextControl = true;
			this.txtPCardCustomer.ControlCode = null;
			this.txtPCardCustomer.ControlValue = null;
			this.txtPCardCustomer.HideSelection = false;
			this.txtPCardCustomer.Location = new System.Drawing.Point(87, 48);
			this.txtPCardCustomer.Name = "txtPCardCustomer";
			this.txtPCardCustomer.Size = new System.Drawing.Size(187, 20);
			this.txtPCardCustomer.TabIndex = 4;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.ControlCode = null;
			this.label11.Location = new System.Drawing.Point(3, 50);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(82, 13);
			this.label11.TabIndex = 3;
			this.label11.Text = "Customer Name";
			// 
			// txtCardNo
			// 
			this.txtCardNo.AllowEmptyString = true;
			this.txtCardNo.AutoFocusToPreviousControl = true;
			this.txtCardNo.AutoFoucsToNextControl = true;
			this.txtCardNo.ControlCode = null;
			this.txtCardNo.ControlValue = null;
			this.txtCardNo.HideSelection = false;
			this.txtCardNo.Location = new System.Drawing.Point(87, 24);
			this.txtCardNo.Name = "txtCardNo";
			this.txtCardNo.Size = new System.Drawing.Size(187, 20);
			this.txtCardNo.TabIndex = 2;
			this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
			// 
			// lbl
			// 
			this.lbl.AutoSize = true;
			this.lbl.ControlCode = null;
			this.lbl.Location = new System.Drawing.Point(39, 26);
			this.lbl.Name = "lbl";
			this.lbl.Size = new System.Drawing.Size(46, 13);
			this.lbl.TabIndex = 1;
			this.lbl.Text = "Card No";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.ControlCode = null;
			this.label9.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
			this.label9.Location = new System.Drawing.Point(174, 4);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(119, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Privilage Card Details";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ControlCode = null;
			this.label2.Font = new System.Drawing.Font("Verdana", 9F);
			this.label2.Location = new System.Drawing.Point(12, 49);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(112, 15);
			this.label2.TabIndex = 64;
			this.label2.Text = "GRN Pref.Number";
			// 
			// txtVrNumber
			// 
			this.txtVrNumber.AllowEmptyString = true;
			this.txtVrNumber.AutoFocusToPreviousControl = true;
			this.txtVrNumber.AutoFoucsToNextControl = false;
			this.txtVrNumber.ControlCode = null;
			this.txtVrNumber.ControlValue = null;
			this.txtVrNumber.Font = new System.Drawing.Font("Verdana", 12F);
			this.txtVrNumber.HideSelection = false;
			this.txtVrNumber.Location = new System.Drawing.Point(51, 67);
			this.txtVrNumber.Name = "txtVrNumber";
			this.txtVrNumber.Size = new System.Drawing.Size(131, 26);
			this.txtVrNumber.TabIndex = 108;
			this.txtVrNumber.Text = "0";
			this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
			this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
			// 
			// updnGridScroll
			// 
			this.updnGridScroll.Location = new System.Drawing.Point(933, 83);
			this.updnGridScroll.Maximum = 999999999;
			this.updnGridScroll.Minimum = -999999999;
			this.updnGridScroll.Name = "updnGridScroll";
			this.updnGridScroll.Size = new System.Drawing.Size(32, 50);
			this.updnGridScroll.TabIndex = 133;
			this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
			this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(939, 13);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(66, 29);
			this.button1.TabIndex = 134;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// upDownButton1
			// 
			this.upDownButton1.Location = new System.Drawing.Point(183, 67);
			this.upDownButton1.Maximum = 999999999;
			this.upDownButton1.Minimum = -999999999;
			this.upDownButton1.Name = "upDownButton1";
			this.upDownButton1.Size = new System.Drawing.Size(16, 26);
			this.upDownButton1.TabIndex = 135;
			this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
			this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
			this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll_1);
			// 
			// frmPurchaseOrderTransit
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 557);
			this.CloseOnEscape = false;
			this.Controls.Add(this.cbStatus);
			this.Controls.Add(this.btnChangeStatus);
			this.Controls.Add(this.upDownButton1);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.updnGridScroll);
			this.Controls.Add(this.pnlProductBatches);
			this.Controls.Add(this.pnlMore);
			this.Controls.Add(this.pnlPrivilage);
			this.Controls.Add(this.pnlAmountSummary);
			this.Controls.Add(this.lblPosted);
			this.Controls.Add(this.pnlSettings);
			this.Controls.Add(this.txtData);
			this.Controls.Add(this.tsButtons);
			this.Controls.Add(this.txtVrPrefix);
			this.Controls.Add(this.dgvInventory);
			this.Controls.Add(this.txtVrNumber);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.pnlMasters);
			this.FormCode = "46";
			this.KeyPreview = true;
			this.Name = "frmPurchaseOrderTransit";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Purchase Order Transit";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesInvoices_FormClosing);
			this.Load += new System.EventHandler(this.frmInvTransaction_Load);
			this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
			this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
			this.Resize += new System.EventHandler(this.frmSalesInvoices_Resize);
			this.pnlProductBatches.ResumeLayout(false);
			this.pnlProductBatches.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
			this.pnlSettings.ResumeLayout(false);
			this.pnlSettings.PerformLayout();
			this.tsButtons.ResumeLayout(false);
			this.tsButtons.PerformLayout();
			this.pnlAmountSummary.ResumeLayout(false);
			this.pnlAmountSummary.PerformLayout();
			this.pnlMasters.ResumeLayout(false);
			this.pnlMasters.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
			this.pnlMore.ResumeLayout(false);
			this.pnlMore.PerformLayout();
			this.pnlPrivilage.ResumeLayout(false);
			this.pnlPrivilage.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
