namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmMonthWiseSummaryDialouge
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMonthWiseSummaryDialouge));
            this.cbSalesman = new ZenleTo.EmployeeCombo();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbProducts = new ZenleTo.ProductCombo();
            this.chkProduct = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbTransactionType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblTransType = new ZenbeVia.Windows.Forms.Label();
            this.ckbParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbAccLedger = new ZenleTo.AccLedgerCombo();
            this.ckbVoucherForm = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.ckbWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // cbSalesman
            // 
            this.cbSalesman.AllowDrop = true;
            this.cbSalesman.AllowEmptyString = true;
            this.cbSalesman.AllowNonListItem = false;
            this.cbSalesman.AutoFocusToPreviousControl = true;
            this.cbSalesman.AutoFoucsToNextControl = true;
            this.cbSalesman.ControlCode = null;
            this.cbSalesman.ControlValue = null;
            this.cbSalesman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbSalesman.Enabled = false;
            this.cbSalesman.FormattingEnabled = true;
            this.cbSalesman.HasControlKeyPressed = false;
            this.cbSalesman.IsValueChanged = false;
            this.cbSalesman.Location = new System.Drawing.Point(103, 198);
            this.cbSalesman.Name = "cbSalesman";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(403, 21);
            this.cbSalesman.TabIndex = 63;
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.IsValueChanged = false;
            this.chkSalesman.Location = new System.Drawing.Point(13, 200);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(75, 17);
            this.chkSalesman.TabIndex = 62;
            this.chkSalesman.Text = "Salesman";
            this.chkSalesman.UseVisualStyleBackColor = true;
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
            // 
            // cbCounter
            // 
            this.cbCounter.AllowDrop = true;
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.Enabled = false;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.IsValueChanged = false;
            this.cbCounter.Location = new System.Drawing.Point(103, 222);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(403, 21);
            this.cbCounter.TabIndex = 61;
            this.cbCounter.Visible = false;
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.IsValueChanged = false;
            this.chkCounter.Location = new System.Drawing.Point(13, 224);
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Size = new System.Drawing.Size(63, 17);
            this.chkCounter.TabIndex = 60;
            this.chkCounter.Text = "Counter";
            this.chkCounter.UseVisualStyleBackColor = true;
            this.chkCounter.Visible = false;
            this.chkCounter.CheckedChanged += new System.EventHandler(this.chkCounter_CheckedChanged);
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.Enabled = false;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.IsValueChanged = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(103, 174);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(403, 21);
            this.cbSalesRoute.TabIndex = 59;
            this.cbSalesRoute.Visible = false;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(13, 176);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
            this.chkSalesRoute.TabIndex = 58;
            this.chkSalesRoute.Text = "Sales Route";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.Visible = false;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-17, 313);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(562, 11);
            this.lineSeprator2.TabIndex = 55;
            this.lineSeprator2.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(330, 102);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(125, 20);
            this.dtpToDate.TabIndex = 1;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(102, 102);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(125, 20);
            this.dtpFromDate.TabIndex = 0;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(250, 102);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 3;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(34, 102);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 3;
            this.lblFromDate.Text = "From Date";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(330, 342);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(244, 342);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 6;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cbProducts
            // 
            this.cbProducts.AllowDrop = true;
            this.cbProducts.AllowEmptyString = false;
            this.cbProducts.AllowNonListItem = false;
            this.cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProducts.AutoFocusToPreviousControl = true;
            this.cbProducts.AutoFoucsToNextControl = true;
            this.cbProducts.ControlCode = null;
            this.cbProducts.ControlValue = null;
            this.cbProducts.Enabled = false;
            this.cbProducts.FormattingEnabled = true;
            this.cbProducts.HasControlKeyPressed = false;
            this.cbProducts.IsValueChanged = false;
            this.cbProducts.Location = new System.Drawing.Point(102, 149);
            this.cbProducts.Name = "cbProducts";
            this.cbProducts.Size = new System.Drawing.Size(403, 21);
            this.cbProducts.TabIndex = 65;
            this.cbProducts.Visible = false;
            // 
            // chkProduct
            // 
            this.chkProduct.AutoFoucsToNextControl = true;
            this.chkProduct.AutoSize = true;
            this.chkProduct.ControlCode = null;
            this.chkProduct.ControlValue = null;
            this.chkProduct.IsValueChanged = false;
            this.chkProduct.Location = new System.Drawing.Point(12, 151);
            this.chkProduct.Name = "chkProduct";
            this.chkProduct.Size = new System.Drawing.Size(63, 17);
            this.chkProduct.TabIndex = 66;
            this.chkProduct.Text = "Product";
            this.chkProduct.UseVisualStyleBackColor = true;
            this.chkProduct.Visible = false;
            this.chkProduct.CheckedChanged += new System.EventHandler(this.chkProduct_CheckedChanged);
            // 
            // cbTransactionType
            // 
            this.cbTransactionType.AllowDrop = true;
            this.cbTransactionType.AllowEmptyString = true;
            this.cbTransactionType.AllowNonListItem = false;
            this.cbTransactionType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTransactionType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTransactionType.AutoFocusToPreviousControl = true;
            this.cbTransactionType.AutoFoucsToNextControl = true;
            this.cbTransactionType.ControlCode = null;
            this.cbTransactionType.ControlValue = null;
            this.cbTransactionType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTransactionType.FormattingEnabled = true;
            this.cbTransactionType.HasControlKeyPressed = false;
            this.cbTransactionType.IsValueChanged = false;
            this.cbTransactionType.Items.AddRange(new object[] {
            "SI:Sales",
            "PU:Purchase",
            "SR:Sales Return",
            "PR:Purchase Return",
            "POS:POS",
            "SO:SO",
            "PO:PO",
            "QN:Quotation",
            "RQ:PRQ",
            "OP:Op.Sales",
            "OS:Op.Purchase",
            "DC:Delivery Challan",
            "RC:Return Challan",
            "JOB:JOB",
            "JC:JC",
            "TI:TI",
            "TR:TR",
            "CR:Collection",
            "PY:Payment",
            "CP:Cash & Bank",
            "JN:Journal",
            "CN:Credit Note",
            "DN:Debit Note"});
            this.cbTransactionType.Location = new System.Drawing.Point(230, 56);
            this.cbTransactionType.Name = "cbTransactionType";
            this.cbTransactionType.Size = new System.Drawing.Size(157, 24);
            this.cbTransactionType.TabIndex = 67;
            this.cbTransactionType.Visible = false;
            // 
            // lblTransType
            // 
            this.lblTransType.AutoSize = true;
            this.lblTransType.ControlCode = null;
            this.lblTransType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransType.Location = new System.Drawing.Point(111, 56);
            this.lblTransType.Name = "lblTransType";
            this.lblTransType.Size = new System.Drawing.Size(113, 16);
            this.lblTransType.TabIndex = 68;
            this.lblTransType.Text = "Transaction Type";
            this.lblTransType.Visible = false;
            // 
            // ckbParty
            // 
            this.ckbParty.AutoFoucsToNextControl = true;
            this.ckbParty.AutoSize = true;
            this.ckbParty.ControlCode = null;
            this.ckbParty.ControlValue = null;
            this.ckbParty.IsValueChanged = false;
            this.ckbParty.Location = new System.Drawing.Point(12, 248);
            this.ckbParty.Name = "ckbParty";
            this.ckbParty.Size = new System.Drawing.Size(50, 17);
            this.ckbParty.TabIndex = 60;
            this.ckbParty.Text = "Party";
            this.ckbParty.UseVisualStyleBackColor = true;
            this.ckbParty.Visible = false;
            this.ckbParty.CheckedChanged += new System.EventHandler(this.ckbParty_CheckedChanged);
            // 
            // cbAccLedger
            // 
            this.cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Customer;
            this.cbAccLedger.AllowDrop = true;
            this.cbAccLedger.AllowEmptyString = true;
            this.cbAccLedger.AllowNonListItem = false;
            this.cbAccLedger.AutoFocusToPreviousControl = true;
            this.cbAccLedger.AutoFoucsToNextControl = true;
            this.cbAccLedger.ControlCode = null;
            this.cbAccLedger.ControlValue = null;
            this.cbAccLedger.Enabled = false;
            this.cbAccLedger.FormattingEnabled = true;
            this.cbAccLedger.HasControlKeyPressed = false;
            this.cbAccLedger.IsValueChanged = false;
            this.cbAccLedger.Location = new System.Drawing.Point(103, 246);
            this.cbAccLedger.MaxDropDownItems = 15;
            this.cbAccLedger.Name = "cbAccLedger";
            this.cbAccLedger.RefreshOnFocus = false;
            this.cbAccLedger.Size = new System.Drawing.Size(402, 21);
            this.cbAccLedger.TabIndex = 69;
            this.cbAccLedger.Visible = false;
            // 
            // ckbVoucherForm
            // 
            this.ckbVoucherForm.AutoFoucsToNextControl = true;
            this.ckbVoucherForm.AutoSize = true;
            this.ckbVoucherForm.ControlCode = null;
            this.ckbVoucherForm.ControlValue = null;
            this.ckbVoucherForm.IsValueChanged = false;
            this.ckbVoucherForm.Location = new System.Drawing.Point(12, 271);
            this.ckbVoucherForm.Name = "ckbVoucherForm";
            this.ckbVoucherForm.Size = new System.Drawing.Size(92, 17);
            this.ckbVoucherForm.TabIndex = 70;
            this.ckbVoucherForm.Text = "Voucher Form";
            this.ckbVoucherForm.UseVisualStyleBackColor = true;
            this.ckbVoucherForm.CheckedChanged += new System.EventHandler(this.ckbVoucherForm_CheckedChanged);
            // 
            // cbFormType
            // 
            this.cbFormType.AllowDrop = true;
            this.cbFormType.AllowEmptyString = true;
            this.cbFormType.AllowNonListItem = false;
            this.cbFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormType.AutoFocusToPreviousControl = true;
            this.cbFormType.AutoFoucsToNextControl = true;
            this.cbFormType.ControlCode = null;
            this.cbFormType.ControlValue = null;
            this.cbFormType.Enabled = false;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Location = new System.Drawing.Point(102, 271);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(403, 21);
            this.cbFormType.TabIndex = 71;
            // 
            // ckbWarehouse
            // 
            this.ckbWarehouse.AutoFoucsToNextControl = true;
            this.ckbWarehouse.AutoSize = true;
            this.ckbWarehouse.ControlCode = null;
            this.ckbWarehouse.ControlValue = null;
            this.ckbWarehouse.IsValueChanged = false;
            this.ckbWarehouse.Location = new System.Drawing.Point(12, 297);
            this.ckbWarehouse.Name = "ckbWarehouse";
            this.ckbWarehouse.Size = new System.Drawing.Size(81, 17);
            this.ckbWarehouse.TabIndex = 72;
            this.ckbWarehouse.Text = "Warehouse";
            this.ckbWarehouse.UseVisualStyleBackColor = true;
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
            this.cbWarehouse.IsValueChanged = false;
            this.cbWarehouse.Location = new System.Drawing.Point(103, 295);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(403, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 73;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(518, 39);
            this.lblTitle.TabIndex = 190;
            this.lblTitle.Text = "Month Wise Summary";
            // 
            // frmMonthWiseSummaryDialouge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 398);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.ckbWarehouse);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.ckbVoucherForm);
            this.Controls.Add(this.cbAccLedger);
            this.Controls.Add(this.lblTransType);
            this.Controls.Add(this.cbTransactionType);
            this.Controls.Add(this.chkProduct);
            this.Controls.Add(this.cbProducts);
            this.Controls.Add(this.cbSalesman);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.ckbParty);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmMonthWiseSummaryDialouge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Month Wise Summary";
            this.Load += new System.EventHandler(this.frmSummaryReportDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        public ZenleTo.EmployeeCombo cbSalesman;
        private ZenbeVia.Windows.Forms.ComboBox cbTransactionType;
        private ZenbeVia.Windows.Forms.Label lblTransType;
        public ZenbeVia.Windows.Forms.CheckBox ckbVoucherForm;
        public ZenleTo.FormTypeCombo cbFormType;
        public ZenbeVia.Windows.Forms.CheckBox ckbWarehouse;
        public ZenleTo.WarehouseCombo cbWarehouse;
        public ZenleTo.SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkCounter;
        public ZenleTo.CounterCombo cbCounter;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        public ZenleTo.ProductCombo cbProducts;
        public ZenbeVia.Windows.Forms.CheckBox chkProduct;
        public ZenbeVia.Windows.Forms.CheckBox ckbParty;
        public ZenleTo.AccLedgerCombo cbAccLedger;
        private DevExpress.XtraEditors.LabelControl lblTitle;
    }
}
