namespace JalroNia.Accounts.GridviewReports
{
    partial class frmReceiptReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReceiptReport));
            this.cbAccGroup = new ZenleTo.AccGroupCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbAccLedger = new ZenleTo.AccLedgerCombo();
            this.cbReceiptType = new ZenbeVia.Windows.Forms.ComboBox();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkAccGroup = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAccLedger = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblCashOrBank = new ZenbeVia.Windows.Forms.Label();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbSalesRoute = new ZenleTo.SalesRouteCombo();
            this.chkSalesRoute = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.chkCRAmount = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCostCenter = new ZenleTo.costCenterCombo();
            this.chkCostCenter = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBilltoBill = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkStdFormat = new ZenbeVia.Windows.Forms.CheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // cbAccGroup
            // 
            this.cbAccGroup.AllowDrop = true;
            this.cbAccGroup.AllowEmptyString = false;
            this.cbAccGroup.AllowNonListItem = false;
            this.cbAccGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAccGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAccGroup.AutoFocusToPreviousControl = true;
            this.cbAccGroup.AutoFoucsToNextControl = true;
            this.cbAccGroup.ControlCode = null;
            this.cbAccGroup.ControlValue = null;
            this.cbAccGroup.FormattingEnabled = true;
            this.cbAccGroup.HasControlKeyPressed = false;
            this.cbAccGroup.IsValueChanged = false;
            this.cbAccGroup.Location = new System.Drawing.Point(148, 136);
            this.cbAccGroup.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbAccGroup.Name = "cbAccGroup";
            this.cbAccGroup.RefreshOnFocus = false;
            this.cbAccGroup.Size = new System.Drawing.Size(345, 23);
            this.cbAccGroup.TabIndex = 4;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-211, 340);
            this.lineSeprator2.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Padding = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.lineSeprator2.Size = new System.Drawing.Size(783, 11);
            this.lineSeprator2.TabIndex = 21;
            this.lineSeprator2.TabStop = false;
            // 
            // cbAccLedger
            // 
            this.cbAccLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbAccLedger.AllowDrop = true;
            this.cbAccLedger.AllowEmptyString = false;
            this.cbAccLedger.AllowNonListItem = false;
            this.cbAccLedger.AutoFocusToPreviousControl = true;
            this.cbAccLedger.AutoFoucsToNextControl = true;
            this.cbAccLedger.ControlCode = null;
            this.cbAccLedger.ControlValue = null;
            this.cbAccLedger.FormattingEnabled = true;
            this.cbAccLedger.HasControlKeyPressed = false;
            this.cbAccLedger.IsValueChanged = false;
            this.cbAccLedger.Location = new System.Drawing.Point(148, 165);
            this.cbAccLedger.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbAccLedger.MaxDropDownItems = 15;
            this.cbAccLedger.Name = "cbAccLedger";
            this.cbAccLedger.RefreshOnFocus = false;
            this.cbAccLedger.Size = new System.Drawing.Size(345, 23);
            this.cbAccLedger.TabIndex = 6;
            // 
            // cbReceiptType
            // 
            this.cbReceiptType.AllowDrop = true;
            this.cbReceiptType.AllowEmptyString = false;
            this.cbReceiptType.AllowNonListItem = false;
            this.cbReceiptType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReceiptType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReceiptType.AutoFocusToPreviousControl = true;
            this.cbReceiptType.AutoFoucsToNextControl = true;
            this.cbReceiptType.ControlCode = null;
            this.cbReceiptType.ControlValue = null;
            this.cbReceiptType.FormattingEnabled = true;
            this.cbReceiptType.HasControlKeyPressed = false;
            this.cbReceiptType.IsValueChanged = false;
            this.cbReceiptType.Items.AddRange(new object[] {
            "All Receipts",
            "Cash Receipts",
            "Bank Receipts",
            "Cheque Receipts"});
            this.cbReceiptType.Location = new System.Drawing.Point(148, 108);
            this.cbReceiptType.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbReceiptType.Name = "cbReceiptType";
            this.cbReceiptType.Size = new System.Drawing.Size(345, 23);
            this.cbReceiptType.TabIndex = 2;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(148, 80);
            this.dtpToDate.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(131, 21);
            this.dtpToDate.TabIndex = 1;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(148, 52);
            this.dtpFromDate.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(131, 21);
            this.dtpFromDate.TabIndex = 0;
            // 
            // chkAccGroup
            // 
            this.chkAccGroup.AutoFoucsToNextControl = true;
            this.chkAccGroup.AutoSize = true;
            this.chkAccGroup.Checked = true;
            this.chkAccGroup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAccGroup.ControlCode = null;
            this.chkAccGroup.ControlValue = null;
            this.chkAccGroup.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccGroup.IsValueChanged = false;
            this.chkAccGroup.Location = new System.Drawing.Point(22, 138);
            this.chkAccGroup.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.chkAccGroup.Name = "chkAccGroup";
            this.chkAccGroup.Size = new System.Drawing.Size(106, 19);
            this.chkAccGroup.TabIndex = 3;
            this.chkAccGroup.Text = "Account Group";
            this.chkAccGroup.UseVisualStyleBackColor = true;
            this.chkAccGroup.CheckedChanged += new System.EventHandler(this.chkAccGroup_CheckedChanged);
            // 
            // chkAccLedger
            // 
            this.chkAccLedger.AutoFoucsToNextControl = true;
            this.chkAccLedger.AutoSize = true;
            this.chkAccLedger.ControlCode = null;
            this.chkAccLedger.ControlValue = null;
            this.chkAccLedger.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAccLedger.IsValueChanged = false;
            this.chkAccLedger.Location = new System.Drawing.Point(22, 168);
            this.chkAccLedger.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.chkAccLedger.Name = "chkAccLedger";
            this.chkAccLedger.Size = new System.Drawing.Size(111, 19);
            this.chkAccLedger.TabIndex = 5;
            this.chkAccLedger.Text = "Account Ledger";
            this.chkAccLedger.UseVisualStyleBackColor = true;
            this.chkAccLedger.CheckedChanged += new System.EventHandler(this.chkAccLedger_CheckedChanged);
            // 
            // lblCashOrBank
            // 
            this.lblCashOrBank.AutoSize = true;
            this.lblCashOrBank.ControlCode = null;
            this.lblCashOrBank.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashOrBank.Location = new System.Drawing.Point(22, 112);
            this.lblCashOrBank.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblCashOrBank.Name = "lblCashOrBank";
            this.lblCashOrBank.Size = new System.Drawing.Size(85, 15);
            this.lblCashOrBank.TabIndex = 8;
            this.lblCashOrBank.Text = "Receipt Type";
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(22, 85);
            this.lblToDate.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(21, 15);
            this.lblToDate.TabIndex = 11;
            this.lblToDate.Text = "To";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFromDate.Location = new System.Drawing.Point(22, 57);
            this.lblFromDate.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(36, 15);
            this.lblFromDate.TabIndex = 10;
            this.lblFromDate.Text = "From";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(413, 370);
            this.btnClose.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Tag = "Close";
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
            this.btnShow.Location = new System.Drawing.Point(316, 370);
            this.btnShow.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 7;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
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
            this.cbSalesRoute.Location = new System.Drawing.Point(148, 194);
            this.cbSalesRoute.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbSalesRoute.Name = "cbSalesRoute";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(345, 23);
            this.cbSalesRoute.TabIndex = 23;
            this.cbSalesRoute.Visible = false;
            // 
            // chkSalesRoute
            // 
            this.chkSalesRoute.AutoFoucsToNextControl = true;
            this.chkSalesRoute.AutoSize = true;
            this.chkSalesRoute.ControlCode = null;
            this.chkSalesRoute.ControlValue = null;
            this.chkSalesRoute.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalesRoute.IsValueChanged = false;
            this.chkSalesRoute.Location = new System.Drawing.Point(22, 196);
            this.chkSalesRoute.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.chkSalesRoute.Name = "chkSalesRoute";
            this.chkSalesRoute.Size = new System.Drawing.Size(93, 19);
            this.chkSalesRoute.TabIndex = 22;
            this.chkSalesRoute.Text = "Sales Route";
            this.chkSalesRoute.UseVisualStyleBackColor = true;
            this.chkSalesRoute.Visible = false;
            this.chkSalesRoute.CheckedChanged += new System.EventHandler(this.chkSalesRoute_CheckedChanged);
            // 
            // chkSalesman
            // 
            this.chkSalesman.AutoFoucsToNextControl = true;
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.ControlCode = null;
            this.chkSalesman.ControlValue = null;
            this.chkSalesman.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSalesman.IsValueChanged = false;
            this.chkSalesman.Location = new System.Drawing.Point(22, 225);
            this.chkSalesman.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Size = new System.Drawing.Size(81, 19);
            this.chkSalesman.TabIndex = 24;
            this.chkSalesman.Text = "Salesman";
            this.chkSalesman.UseVisualStyleBackColor = true;
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.Enabled = false;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(148, 222);
            this.cbEmployee.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(345, 23);
            this.cbEmployee.TabIndex = 25;
            // 
            // chkCRAmount
            // 
            this.chkCRAmount.AutoFoucsToNextControl = true;
            this.chkCRAmount.AutoSize = true;
            this.chkCRAmount.ControlCode = null;
            this.chkCRAmount.ControlValue = null;
            this.chkCRAmount.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCRAmount.IsValueChanged = false;
            this.chkCRAmount.Location = new System.Drawing.Point(22, 285);
            this.chkCRAmount.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.chkCRAmount.Name = "chkCRAmount";
            this.chkCRAmount.Size = new System.Drawing.Size(201, 19);
            this.chkCRAmount.TabIndex = 26;
            this.chkCRAmount.Text = "Include Sales Invoice CR Amount";
            this.chkCRAmount.UseVisualStyleBackColor = true;
            // 
            // cbCostCenter
            // 
            this.cbCostCenter.AllowDrop = true;
            this.cbCostCenter.AllowEmptyString = true;
            this.cbCostCenter.AllowNonListItem = false;
            this.cbCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCenter.AutoFocusToPreviousControl = true;
            this.cbCostCenter.AutoFoucsToNextControl = true;
            this.cbCostCenter.ControlCode = null;
            this.cbCostCenter.ControlValue = null;
            this.cbCostCenter.Enabled = false;
            this.cbCostCenter.FormattingEnabled = true;
            this.cbCostCenter.HasControlKeyPressed = false;
            this.cbCostCenter.IsValueChanged = false;
            this.cbCostCenter.Location = new System.Drawing.Point(148, 252);
            this.cbCostCenter.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cbCostCenter.Name = "cbCostCenter";
            this.cbCostCenter.RefreshOnFocus = false;
            this.cbCostCenter.Size = new System.Drawing.Size(345, 23);
            this.cbCostCenter.TabIndex = 28;
            // 
            // chkCostCenter
            // 
            this.chkCostCenter.AutoFoucsToNextControl = true;
            this.chkCostCenter.AutoSize = true;
            this.chkCostCenter.ControlCode = null;
            this.chkCostCenter.ControlValue = null;
            this.chkCostCenter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCostCenter.IsValueChanged = false;
            this.chkCostCenter.Location = new System.Drawing.Point(22, 254);
            this.chkCostCenter.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.chkCostCenter.Name = "chkCostCenter";
            this.chkCostCenter.Size = new System.Drawing.Size(89, 19);
            this.chkCostCenter.TabIndex = 27;
            this.chkCostCenter.Text = "Cost Center";
            this.chkCostCenter.UseVisualStyleBackColor = true;
            this.chkCostCenter.CheckedChanged += new System.EventHandler(this.chkCostCenter_CheckedChanged);
            // 
            // chkBilltoBill
            // 
            this.chkBilltoBill.AutoFoucsToNextControl = true;
            this.chkBilltoBill.AutoSize = true;
            this.chkBilltoBill.ControlCode = null;
            this.chkBilltoBill.ControlValue = null;
            this.chkBilltoBill.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBilltoBill.IsValueChanged = false;
            this.chkBilltoBill.Location = new System.Drawing.Point(22, 315);
            this.chkBilltoBill.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.chkBilltoBill.Name = "chkBilltoBill";
            this.chkBilltoBill.Size = new System.Drawing.Size(137, 19);
            this.chkBilltoBill.TabIndex = 29;
            this.chkBilltoBill.Text = "Bill to Bill Receipt";
            this.chkBilltoBill.UseVisualStyleBackColor = true;
            this.chkBilltoBill.Visible = false;
            // 
            // chkStdFormat
            // 
            this.chkStdFormat.AutoFoucsToNextControl = true;
            this.chkStdFormat.AutoSize = true;
            this.chkStdFormat.ControlCode = null;
            this.chkStdFormat.ControlValue = null;
            this.chkStdFormat.IsValueChanged = false;
            this.chkStdFormat.Location = new System.Drawing.Point(15, 370);
            this.chkStdFormat.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.chkStdFormat.Name = "chkStdFormat";
            this.chkStdFormat.Size = new System.Drawing.Size(118, 19);
            this.chkStdFormat.TabIndex = 65;
            this.chkStdFormat.Text = "Standard Format";
            this.chkStdFormat.UseVisualStyleBackColor = true;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(514, 45);
            this.labelControl1.TabIndex = 441;
            this.labelControl1.Text = "Receipt Report";
            // 
            // frmReceiptReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 408);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chkStdFormat);
            this.Controls.Add(this.chkBilltoBill);
            this.Controls.Add(this.cbCostCenter);
            this.Controls.Add(this.chkCostCenter);
            this.Controls.Add(this.chkCRAmount);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.chkSalesRoute);
            this.Controls.Add(this.cbAccGroup);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.cbAccLedger);
            this.Controls.Add(this.cbReceiptType);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.chkAccGroup);
            this.Controls.Add(this.chkAccLedger);
            this.Controls.Add(this.lblCashOrBank);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "frmReceiptReport";
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.MaximizeBox = false;
            this.Name = "frmReceiptReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Receipt Report";
            this.Load += new System.EventHandler(this.frmReceiptReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public ZenleTo.AccGroupCombo cbAccGroup;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenleTo.AccLedgerCombo cbAccLedger;
        public ZenbeVia.Windows.Forms.ComboBox cbReceiptType;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        public ZenbeVia.Windows.Forms.CheckBox chkAccGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkAccLedger;
        private ZenbeVia.Windows.Forms.Label lblCashOrBank;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenleTo.SalesRouteCombo cbSalesRoute;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesRoute;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.CheckBox chkCRAmount;
        private ZenleTo.costCenterCombo cbCostCenter;
        private ZenbeVia.Windows.Forms.CheckBox chkCostCenter;
        public ZenbeVia.Windows.Forms.CheckBox chkBilltoBill;
        public ZenbeVia.Windows.Forms.CheckBox chkStdFormat;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
