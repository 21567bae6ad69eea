namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button1 = new System.Windows.Forms.Button();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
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
            this.btnMore = new ZenbeVia.Windows.Forms.Button();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUseSupplierProductCode = new ZenbeVia.Windows.Forms.CheckBox();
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
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnSpeedTest = new System.Windows.Forms.ToolStripButton();
            this.tsbProductSummary = new System.Windows.Forms.ToolStripButton();
            this.tsbPartySummary = new System.Windows.Forms.ToolStripButton();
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
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierReferenceProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefTransDtailId = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.txtGDPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.txtGDNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.txtQuotationNo = new ZenbeVia.Windows.Forms.TextBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.cbBankAccount = new ZenleTo.AccLedgerCombo();
            this.btnMannaulInvNumber = new ZenbeVia.Windows.Forms.Button();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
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
            this.txtQuotPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtOrderPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.clearButton1 = new ZenbeVia.Windows.Forms.ClearButton();
            this.label45 = new ZenbeVia.Windows.Forms.Label();
            this.label46 = new ZenbeVia.Windows.Forms.Label();
            this.label47 = new ZenbeVia.Windows.Forms.Label();
            this.cbqutaion = new ZenleTo.FormTypeCombo();
            this.cborder = new ZenleTo.FormTypeCombo();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnLoadQuot = new ZenbeVia.Windows.Forms.Button();
            this.txtQuotVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.btnLoadOrder = new ZenbeVia.Windows.Forms.Button();
            this.txtOrderVNO = new ZenbeVia.Windows.Forms.TextBox();
            this.label51 = new ZenbeVia.Windows.Forms.Label();
            this.label53 = new ZenbeVia.Windows.Forms.Label();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.pnlMore.SuspendLayout();
            this.pnlPrivilage.SuspendLayout();
            this.pnlAmountSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).BeginInit();
            this.pnlSettings.SuspendLayout();
            this.tsButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.pnlMasters.SuspendLayout();
            this.pnlLoadVoucher.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(939, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(66, 29);
            this.button1.TabIndex = 134;
            this.button1.Text = "Print";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // updnGridScroll
            // 
            this.updnGridScroll.Location = new System.Drawing.Point(917, 83);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Size = new System.Drawing.Size(32, 50);
            this.updnGridScroll.TabIndex = 133;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);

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
            this.lblproductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 140);
            this.lblproductName.Name = "lblproductName";
            this.lblproductName.Size = new System.Drawing.Size(30, 16);
            this.lblproductName.TabIndex = 113;
            this.lblproductName.Text = "llll";
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = "dgvSalesDetailGridView";
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(0, 3);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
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
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Verdana", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "DispatchDetails";
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 3);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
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
            this.pnlMore.Location = new System.Drawing.Point(628, 183);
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
            this.txtDueDays.EnableSpecialChar = true;
            this.txtDueDays.HideSelection = false;
            this.txtDueDays.IsValueChanged = false;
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
            this.lblpnlClose.Font = new System.Drawing.Font("Wingdings", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblpnlClose.Location = new System.Drawing.Point(560, 9);
            this.lblpnlClose.Name = "lblpnlClose";
            this.lblpnlClose.Size = new System.Drawing.Size(19, 19);
            this.lblpnlClose.TabIndex = 218;
            this.lblpnlClose.Text = "ñ";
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
            this.txtSalesmanInc.Name = "txtSalesmanInc";
            this.txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            this.txtSalesmanInc.TabIndex = 217;
            this.txtSalesmanInc.Text = "0";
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
            this.label37.Text = "Salesman Incentive %";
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
            this.dtpDueDate.CustomFormat = "dd-MMM-yyyy hh:mm tt";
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
            this.label35.Text = "Due Date";
            // 
            // lblDueDate
            // 
            this.lblDueDate.AutoSize = true;
            this.lblDueDate.ControlCode = null;
            this.lblDueDate.Location = new System.Drawing.Point(276, 168);
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Size = new System.Drawing.Size(60, 13);
            this.lblDueDate.TabIndex = 34;
            this.lblDueDate.Text = "Due Days";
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
            this.label34.Text = "Gate Pass No.";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(276, 123);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(39, 15);
            this.label33.TabIndex = 31;
            this.label33.Text = "Others";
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
            this.label31.Text = "Purchase Dt.";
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
            this.label30.Text = "P.I. No No.";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(8, 267);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(86, 15);
            this.label29.TabIndex = 24;
            this.label29.Text = "PERFORMA";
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
            this.label27.Text = "Delivery Man";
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
            this.label24.Text = "Transfer Order No";
            // 
            // dtpDelivery
            // 
            this.dtpDelivery.AutoFoucsToNextControl = true;
            this.dtpDelivery.ControlCode = null;
            this.dtpDelivery.CustomFormat = "dd-MMM-yyyy hh:mm tt";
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
            this.label25.Text = "Transfer Date";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(276, 24);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 15);
            this.label26.TabIndex = 15;
            this.label26.Text = "OTHERS";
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
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(10, 189);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(86, 15);
            this.label21.TabIndex = 10;
            this.label21.Text = "QUOTATION";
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
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(10, 120);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 15);
            this.label15.TabIndex = 5;
            this.label15.Text = "ORDER";
            // 
            // txtDespatchNo
            // 
            this.txtDespatchNo.AllowEmptyString = true;
            this.txtDespatchNo.AutoFocusToPreviousControl = true;
            this.txtDespatchNo.AutoFoucsToNextControl = true;
            this.txtDespatchNo.ControlCode = null;
            this.txtDespatchNo.ControlValue = null;
            this.txtDespatchNo.EnableSpecialChar = true;
            this.txtDespatchNo.HideSelection = false;
            this.txtDespatchNo.IsValueChanged = false;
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
            this.label14.Text = "Despatch Doc. No.";
            // 
            // dtpDespatch
            // 
            this.dtpDespatch.AutoFoucsToNextControl = true;
            this.dtpDespatch.ControlCode = null;
            this.dtpDespatch.CustomFormat = "dd-MMM-yyyy hh:mm tt";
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
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(10, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 15);
            this.label12.TabIndex = 0;
            this.label12.Text = "DESPATCH";
            // 
            // shapeContainer1
            // 
            this.shapeContainer1.Location = new System.Drawing.Point(0, 0);
            this.shapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
