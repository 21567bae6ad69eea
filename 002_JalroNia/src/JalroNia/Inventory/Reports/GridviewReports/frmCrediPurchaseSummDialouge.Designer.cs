using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmCrediPurchaseSummDialouge
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        public EmployeeCombo cbSalesman;
        public ZenbeVia.Windows.Forms.CheckBox ckbVoucherForm;
        public FormTypeCombo cbFormType;
        public ZenbeVia.Windows.Forms.CheckBox ckbWarehouse;
        public WarehouseCombo cbWarehouse;

        public SalesRouteCombo cbSalesRoute;
        public ZenbeVia.Windows.Forms.CheckBox chkCounter;
        public CounterCombo cbCounter;
        public ZenbeVia.Windows.Forms.CheckBox chkSalesman;
       
        public ProductCombo cbProducts;
        public ZenbeVia.Windows.Forms.CheckBox chkProduct;
        public ZenbeVia.Windows.Forms.CheckBox ckbParty;
        public AccLedgerCombo cbAccLedger;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrediPurchaseSummDialouge));
            this.cbSalesman = new ZenleTo.EmployeeCombo();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.cbProducts = new ZenleTo.ProductCombo();
            this.chkProduct = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbAccLedger = new ZenleTo.AccLedgerCombo();
            this.ckbVoucherForm = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.ckbWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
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
            this.cbSalesman.Location = new System.Drawing.Point(103, 198);
            this.cbSalesman.Name = "cbSalesman";
            this.cbSalesman.RefreshOnFocus = true;
            this.cbSalesman.Size = new System.Drawing.Size(403, 21);
            this.cbSalesman.TabIndex = 0x3f;
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.Location = new System.Drawing.Point(13, 200);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(75, 17);
            this.chkSalesman.TabIndex = 0x3e;
            this.chkSalesman.Text = "Sales&man";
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
            this.cbCounter.Location = new System.Drawing.Point(103, 222);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(403, 21);
            this.cbCounter.TabIndex = 0x3d;
            this.cbCounter.Visible = false;
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.Location = new System.Drawing.Point(13, 224);
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Size = new System.Drawing.Size(63, 17);
            this.chkCounter.TabIndex = 60;
            this.chkCounter.Text = "&Counter";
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
            this.cbSalesRoute.Location = new System.Drawing.Point(103, 174);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(403, 21);
            this.cbSalesRoute.TabIndex = 0x3b;
            this.cbSalesRoute.Visible = false;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Location = new System.Drawing.Point(13, 176);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(84, 17);
            this.chkSalesRoute.TabIndex = 0x3a;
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
            this.lineSeprator2.TabIndex = 0x37;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-8, 32);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(652, 11);
            this.lineSeprator1.TabIndex = 0x37;
            this.lineSeprator1.TabStop = false;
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
            this.lblToDate.TabIndex = 0x3;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(34, 102);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 0x3;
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
            this.btnClose.Tag = "9";
            this.btnClose.Text = "&Close";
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
            this.btnShow.Tag = "6";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(132, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(287, 26);
            this.lblTitle.TabIndex = 0x37;
            this.lblTitle.Text = "Credit Note Purchase";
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
            this.cbProducts.Location = new System.Drawing.Point(102, 149);
            this.cbProducts.Name = "cbProducts";
            this.cbProducts.Size = new System.Drawing.Size(403, 21);
            this.cbProducts.TabIndex = 0x41;
            this.cbProducts.Visible = false;
            // 
            // chkProduct
            // 
            this.chkProduct.AutoFoucsToNextControl = true;
            this.chkProduct.AutoSize = true;
            this.chkProduct.ControlCode = null;
            this.chkProduct.ControlValue = null;
            this.chkProduct.Location = new System.Drawing.Point(12, 151);
            this.chkProduct.Name = "chkProduct";
            this.chkProduct.Size = new System.Drawing.Size(63, 17);
            this.chkProduct.TabIndex = 0x42;
            this.chkProduct.Text = "Product";
            this.chkProduct.UseVisualStyleBackColor = true;
            this.chkProduct.Visible = false;
            this.chkProduct.CheckedChanged += new System.EventHandler(this.chkProduct_CheckedChanged);
            // 
            // ckbParty
            // 
            this.ckbParty.AutoFoucsToNextControl = true;
            this.ckbParty.AutoSize = true;
            this.ckbParty.ControlCode = null;
            this.ckbParty.ControlValue = null;
            this.ckbParty.Location = new System.Drawing.Point(12, 248);
            this.ckbParty.Name = "ckbParty";
            this.ckbParty.Size = new System.Drawing.Size(50, 17);
            this.ckbParty.TabIndex = 0x3c;
            this.ckbParty.Text = "Party";
            this.ckbParty.UseVisualStyleBackColor = true;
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
            this.cbAccLedger.Location = new System.Drawing.Point(103, 246);
            this.cbAccLedger.MaxDropDownItems = 15;
            this.cbAccLedger.Name = "cbAccLedger";
            this.cbAccLedger.RefreshOnFocus = false;
            this.cbAccLedger.Size = new System.Drawing.Size(402, 21);
            this.cbAccLedger.TabIndex = 0x45;
            // 
            // ckbVoucherForm
            // 
            this.ckbVoucherForm.AutoFoucsToNextControl = true;
            this.ckbVoucherForm.AutoSize = true;
            this.ckbVoucherForm.ControlCode = null;
            this.ckbVoucherForm.ControlValue = null;
            this.ckbVoucherForm.Location = new System.Drawing.Point(12, 271);
            this.ckbVoucherForm.Name = "ckbVoucherForm";
            this.ckbVoucherForm.Size = new System.Drawing.Size(92, 17);
            this.ckbVoucherForm.TabIndex = 0x46;
            this.ckbVoucherForm.Text = "&Voucher Form";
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
            this.cbFormType.Location = new System.Drawing.Point(102, 271);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(403, 21);
            this.cbFormType.TabIndex = 0x47;
            // 
            // ckbWarehouse
            // 
            this.ckbWarehouse.AutoFoucsToNextControl = true;
            this.ckbWarehouse.AutoSize = true;
            this.ckbWarehouse.ControlCode = null;
            this.ckbWarehouse.ControlValue = null;
            this.ckbWarehouse.Location = new System.Drawing.Point(12, 297);
            this.ckbWarehouse.Name = "ckbWarehouse";
            this.ckbWarehouse.Size = new System.Drawing.Size(81, 17);
            this.ckbWarehouse.TabIndex = 0x48;
            this.ckbWarehouse.Text = "&Godown(s)";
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
            this.cbWarehouse.Location = new System.Drawing.Point(103, 295);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(403, 21);
            this.cbWarehouse.TabIndex = 0x49;
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            // 
            // frmCrediPurchaseSummDialouge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 398);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.ckbWarehouse);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.ckbVoucherForm);
            this.Controls.Add(this.cbAccLedger);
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
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCrediPurchaseSummDialouge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Credit Note Purchase Summary";
            this.Load += new System.EventHandler(this.frmSummaryReportDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
