namespace JalroNia.Accounts.GridviewReports
{
    partial class frmCounterShiftDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCounterShiftDialog));
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.showButton1 = new ZenbeVia.Windows.Forms.ShowButton();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.chkUser = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbUsers = new ZenleTo.UserCombo();
            this.chkTDBasedShiftClosingReport = new System.Windows.Forms.CheckBox();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-19, 27);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(503, 11);
            this.lineSeprator1.TabIndex = 0;
            this.lineSeprator1.TabStop = false;
            // 
            // showButton1
            // 
            this.showButton1.ButtonValue = null;
            this.showButton1.ControlCode = null;
            this.showButton1.Image = ((System.Drawing.Image)(resources.GetObject("showButton1.Image")));
            this.showButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showButton1.Location = new System.Drawing.Point(113, 207);
            this.showButton1.Name = "showButton1";
            this.showButton1.Size = new System.Drawing.Size(80, 28);
            this.showButton1.TabIndex = 8;
            this.showButton1.Tag = "Show";
            this.showButton1.Text = "&Show";
            this.showButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.showButton1.UseVisualStyleBackColor = true;
            this.showButton1.Click += new System.EventHandler(this.showButton1_Click);
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(199, 207);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 9;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "&Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(95, 73);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(141, 20);
            this.dtpFrom.TabIndex = 6;
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCounter.IsValueChanged = false;
            this.chkCounter.Location = new System.Drawing.Point(21, 48);
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Size = new System.Drawing.Size(69, 19);
            this.chkCounter.TabIndex = 4;
            this.chkCounter.Text = "Counter";
            this.chkCounter.UseVisualStyleBackColor = true;
            this.chkCounter.CheckedChanged += new System.EventHandler(this.chkCounter_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 8;
            this.label1.Text = "From Date";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-3, 187);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(659, 11);
            this.lineSeprator2.TabIndex = 1;
            this.lineSeprator2.TabStop = false;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(95, 98);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(141, 20);
            this.dtpTo.TabIndex = 7;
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
            this.cbCounter.Location = new System.Drawing.Point(95, 47);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(278, 21);
            this.cbCounter.TabIndex = 5;
            // 
            // chkUser
            // 
            this.chkUser.AutoFoucsToNextControl = true;
            this.chkUser.AutoSize = true;
            this.chkUser.ControlCode = null;
            this.chkUser.ControlValue = null;
            this.chkUser.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUser.IsValueChanged = false;
            this.chkUser.Location = new System.Drawing.Point(21, 123);
            this.chkUser.Name = "chkUser";
            this.chkUser.Size = new System.Drawing.Size(52, 19);
            this.chkUser.TabIndex = 4;
            this.chkUser.Text = "User";
            this.chkUser.UseVisualStyleBackColor = true;
            this.chkUser.CheckedChanged += new System.EventHandler(this.chkUser_CheckedChanged);
            // 
            // cbUsers
            // 
            this.cbUsers.AllowDrop = true;
            this.cbUsers.AllowEmptyString = true;
            this.cbUsers.AllowNonListItem = false;
            this.cbUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUsers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUsers.AutoFocusToPreviousControl = true;
            this.cbUsers.AutoFoucsToNextControl = true;
            this.cbUsers.ControlCode = null;
            this.cbUsers.ControlValue = null;
            this.cbUsers.Enabled = false;
            this.cbUsers.FormattingEnabled = true;
            this.cbUsers.HasControlKeyPressed = false;
            this.cbUsers.IsValueChanged = false;
            this.cbUsers.Location = new System.Drawing.Point(95, 122);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.RefreshOnFocus = false;
            this.cbUsers.Size = new System.Drawing.Size(276, 21);
            this.cbUsers.TabIndex = 10;
            // 
            // chkTDBasedShiftClosingReport
            // 
            this.chkTDBasedShiftClosingReport.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.chkTDBasedShiftClosingReport.Location = new System.Drawing.Point(21, 155);
            this.chkTDBasedShiftClosingReport.Name = "chkTDBasedShiftClosingReport";
            this.chkTDBasedShiftClosingReport.Size = new System.Drawing.Size(342, 26);
            this.chkTDBasedShiftClosingReport.TabIndex = 170;
            this.chkTDBasedShiftClosingReport.Text = "TD Based Shift Closing Report";
            this.chkTDBasedShiftClosingReport.UseVisualStyleBackColor = true;
            this.chkTDBasedShiftClosingReport.Visible = false;
            this.chkTDBasedShiftClosingReport.CheckedChanged += new System.EventHandler(this.chkTDBasedShiftClosingReport_CheckedChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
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
            this.lblTitle.Size = new System.Drawing.Size(392, 35);
            this.lblTitle.TabIndex = 281;
            this.lblTitle.Text = "Counter Shift Report";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(21, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 15);
            this.label2.TabIndex = 282;
            this.label2.Text = "To Date";
            // 
            // frmCounterShiftDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 245);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.chkTDBasedShiftClosingReport);
            this.Controls.Add(this.cbUsers);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkUser);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.showButton1);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmCounterShiftDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Counter Shift Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.ShowButton showButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenbeVia.Windows.Forms.CheckBox chkCounter;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenleTo.CounterCombo cbCounter;
        public ZenbeVia.Windows.Forms.CheckBox chkUser;
        public ZenleTo.UserCombo cbUsers;
        private System.Windows.Forms.CheckBox chkTDBasedShiftClosingReport;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private ZenbeVia.Windows.Forms.Label label2;
    }
}
