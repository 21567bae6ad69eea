namespace JalroNia.Accounts.Reports
{
    partial class frmCashBook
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCashBook));
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbLedger = new ZenleTo.AccLedgerCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.showButton1 = new ZenbeVia.Windows.Forms.ShowButton();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.chkSummary = new ZenbeVia.Windows.Forms.CheckBox();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(95, 3);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(125, 26);
            this.titleLabel1.TabIndex = 148;
            this.titleLabel1.Text = "Cash Book";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd-MM-yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(90, 70);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(141, 20);
            this.dtpTo.TabIndex = 146;
            // 
            // cbLedger
            // 
            this.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CashInHand;
            this.cbLedger.AllowEmptyString = true;
            this.cbLedger.AllowNonListItem = false;
            this.cbLedger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLedger.AutoFocusToPreviousControl = true;
            this.cbLedger.AutoFoucsToNextControl = true;
            this.cbLedger.ControlCode = null;
            this.cbLedger.ControlValue = null;
            this.cbLedger.FormattingEnabled = true;
            this.cbLedger.HasControlKeyPressed = false;
            this.cbLedger.Location = new System.Drawing.Point(90, 95);
            this.cbLedger.Name = "cbLedger";
            this.cbLedger.RefreshOnFocus = true;
            this.cbLedger.Size = new System.Drawing.Size(224, 21);
            this.cbLedger.TabIndex = 133;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-2, 145);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(404, 11);
            this.lineSeprator2.TabIndex = 145;
            this.lineSeprator2.TabStop = false;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd-MM-yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(90, 44);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(141, 20);
            this.dtpFrom.TabIndex = 140;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.ControlCode = null;
            this.lblFormType.Location = new System.Drawing.Point(58, 72);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new System.Drawing.Size(20, 13);
            this.lblFormType.TabIndex = 139;
            this.lblFormType.Tag = "";
            this.lblFormType.Text = "To";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-28, 29);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(475, 11);
            this.lineSeprator1.TabIndex = 138;
            this.lineSeprator1.TabStop = false;
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Location = new System.Drawing.Point(53, 47);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(30, 13);
            this.lblVoucherType.TabIndex = 137;
            this.lblVoucherType.Tag = "";
            this.lblVoucherType.Text = "From";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(176, 159);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 144;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // showButton1
            // 
            this.showButton1.ButtonValue = null;
            this.showButton1.ControlCode = null;
            this.showButton1.Image = ((System.Drawing.Image)(resources.GetObject("showButton1.Image")));
            this.showButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showButton1.Location = new System.Drawing.Point(90, 159);
            this.showButton1.Name = "showButton1";
            this.showButton1.Size = new System.Drawing.Size(80, 28);
            this.showButton1.TabIndex = 135;
            this.showButton1.Tag = "Show";
            this.showButton1.Text = "Show";
            this.showButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.showButton1.UseVisualStyleBackColor = true;
            this.showButton1.Click += new System.EventHandler(this.showButton1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(6, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 149;
            this.label1.Text = "Cash Account";
            // 
            // chkSummary
            // 
            this.chkSummary.AutoFoucsToNextControl = true;
            this.chkSummary.AutoSize = true;
            this.chkSummary.ControlCode = null;
            this.chkSummary.ControlValue = null;
            this.chkSummary.Location = new System.Drawing.Point(255, 47);
            this.chkSummary.Name = "chkSummary";
            this.chkSummary.Size = new System.Drawing.Size(69, 17);
            this.chkSummary.TabIndex = 151;
            this.chkSummary.Text = "Summary";
            this.chkSummary.UseVisualStyleBackColor = true;
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(8, 2);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 136;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            // 
            // cbCounter
            // 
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
            this.cbCounter.Location = new System.Drawing.Point(90, 119);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(152, 21);
            this.cbCounter.TabIndex = 153;
            this.cbCounter.Visible = false;
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.Location = new System.Drawing.Point(9, 121);
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Size = new System.Drawing.Size(63, 17);
            this.chkCounter.TabIndex = 154;
            this.chkCounter.Text = "Counter";
            this.chkCounter.UseVisualStyleBackColor = true;
            this.chkCounter.Visible = false;
            this.chkCounter.CheckedChanged += new System.EventHandler(this.chkCounter_CheckedChanged);
            // 
            // frmCashBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 197);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.chkSummary);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.cbLedger);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.showButton1);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFormType);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.lblVoucherType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmCashBook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cash Book";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenleTo.AccLedgerCombo cbLedger;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.ShowButton showButton1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.CheckBox chkSummary;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenleTo.CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.CheckBox chkCounter;
    }
}
