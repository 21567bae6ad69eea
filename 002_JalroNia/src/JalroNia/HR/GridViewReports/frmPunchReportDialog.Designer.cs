namespace JalroNia.HR.GridViewReports
{
    partial class frmPunchReportDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPunchReportDialog));
            this.cbBranches = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkBranches = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.tlblPaymentReport = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new ZenbeVia.Windows.Forms.Label();
            this.lblCount = new ZenbeVia.Windows.Forms.Label();
            this.dtpImportDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnDBConfigure = new ZenbeVia.Windows.Forms.Button();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.SuspendLayout();
            // 
            // cbBranches
            // 
            this.cbBranches.AllowDrop = true;
            this.cbBranches.AllowEmptyString = true;
            this.cbBranches.AllowNonListItem = false;
            this.cbBranches.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranches.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranches.AutoFocusToPreviousControl = true;
            this.cbBranches.AutoFoucsToNextControl = true;
            this.cbBranches.ControlCode = null;
            this.cbBranches.ControlValue = null;
            this.cbBranches.Enabled = false;
            this.cbBranches.FormattingEnabled = true;
            this.cbBranches.HasControlKeyPressed = false;
            this.cbBranches.Location = new System.Drawing.Point(86, 67);
            this.cbBranches.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747938093);
            this.cbBranches.Size = new System.Drawing.Size(200, 21);
            this.cbBranches.TabIndex = 117;
            this.cbBranches.Visible = false;
            // 
            // chkBranches
            // 
            this.chkBranches.AutoFoucsToNextControl = true;
            this.chkBranches.AutoSize = true;
            this.chkBranches.ControlCode = null;
            this.chkBranches.ControlValue = null;
            this.chkBranches.Location = new System.Drawing.Point(16, 70);
            this.chkBranches.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1917923960);
            this.chkBranches.Size = new System.Drawing.Size(60, 17);
            this.chkBranches.TabIndex = 116;
            this.chkBranches.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116530676);
            this.chkBranches.UseVisualStyleBackColor = true;
            this.chkBranches.Visible = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-132, 131);
            this.lineSeprator2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894697812);
            this.lineSeprator2.Size = new System.Drawing.Size(510, 11);
            this.lineSeprator2.TabIndex = 115;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-132, 24);
            this.lineSeprator1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873511021);
            this.lineSeprator1.Size = new System.Drawing.Size(531, 11);
            this.lineSeprator1.TabIndex = 114;
            this.lineSeprator1.TabStop = false;
            // 
            // tlblPaymentReport
            // 
            this.tlblPaymentReport.AutoSize = true;
            this.tlblPaymentReport.ControlCode = null;
            this.tlblPaymentReport.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58370342), 16F, System.Drawing.FontStyle.Bold);
            this.tlblPaymentReport.ForeColor = System.Drawing.Color.Blue;
            this.tlblPaymentReport.Location = new System.Drawing.Point(73, 3);
            this.tlblPaymentReport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1559049314);
            this.tlblPaymentReport.Size = new System.Drawing.Size(165, 26);
            this.tlblPaymentReport.TabIndex = 113;
            this.tlblPaymentReport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1047975066);
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949562584);
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(192, 42);
            this.dtpToDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371729857);
            this.dtpToDate.Size = new System.Drawing.Size(94, 20);
            this.dtpToDate.TabIndex = 108;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378692141);
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(68, 41);
            this.dtpFromDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956250750);
            this.dtpFromDate.Size = new System.Drawing.Size(94, 20);
            this.dtpFromDate.TabIndex = 107;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(168, 45);
            this.lblToDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873571265);
            this.lblToDate.Size = new System.Drawing.Size(20, 13);
            this.lblToDate.TabIndex = 112;
            this.lblToDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1956491969 ^ 1956250786);
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(29, 43);
            this.lblFromDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1426562324 << 4 ^ -1350442708);
            this.lblFromDate.Size = new System.Drawing.Size(30, 13);
            this.lblFromDate.TabIndex = 111;
            this.lblFromDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735130228);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(86, 92);
            this.progressBar1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000682478);
            this.progressBar1.Size = new System.Drawing.Size(198, 19);
            this.progressBar1.TabIndex = 121;
            this.progressBar1.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.ControlCode = null;
            this.lblProgress.Location = new System.Drawing.Point(18, 93);
            this.lblProgress.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 845004764);
            this.lblProgress.Size = new System.Drawing.Size(54, 13);
            this.lblProgress.TabIndex = 119;
            this.lblProgress.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8985791);
            this.lblProgress.Visible = false;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.ControlCode = null;
            this.lblCount.Location = new System.Drawing.Point(291, 96);
            this.lblCount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -513969666);
            this.lblCount.Size = new System.Drawing.Size(13, 13);
            this.lblCount.TabIndex = 119;
            this.lblCount.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397539922);
            this.lblCount.Visible = false;
            // 
            // dtpImportDate
            // 
            this.dtpImportDate.AutoFoucsToNextControl = true;
            this.dtpImportDate.ControlCode = null;
            this.dtpImportDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2034860183 ^ -766179166 ^ -1424530845);
            this.dtpImportDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpImportDate.Location = new System.Drawing.Point(86, 114);
            this.dtpImportDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -272590575);
            this.dtpImportDate.ShowUpDown = true;
            this.dtpImportDate.Size = new System.Drawing.Size(115, 20);
            this.dtpImportDate.TabIndex = 107;
            // 
            // btnDBConfigure
            // 
            this.btnDBConfigure.ButtonValue = null;
            this.btnDBConfigure.ControlCode = null;
            this.btnDBConfigure.Location = new System.Drawing.Point(22, 111);
            this.btnDBConfigure.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1433399309 ^ -1008411330 ^ -1769945163);
            this.btnDBConfigure.Size = new System.Drawing.Size(46, 23);
            this.btnDBConfigure.TabIndex = 123;
            this.btnDBConfigure.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1955302089);
            this.btnDBConfigure.UseVisualStyleBackColor = true;
            this.btnDBConfigure.Click += new System.EventHandler(this.btnDBConfigure_Click);
            // 
            // btnImport
            // 
            this.btnImport.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnImport.Image = global::JalroNia.Properties.Resources.account_receivabe;
            this.btnImport.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnImport.Location = new System.Drawing.Point(29, 143);
            this.btnImport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510742208);
            this.btnImport.Size = new System.Drawing.Size(80, 28);
            this.btnImport.TabIndex = 122;
            this.btnImport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782789500);
            this.btnImport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImport_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1350184588))));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(214, 143);
            this.btnClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625193488);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 110;
            this.btnClose.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510466220);
            this.btnClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580720547);
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707071588))));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(122, 143);
            this.btnShow.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(39388003 ^ 39366237);
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 109;
            this.btnShow.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103221541);
            this.btnShow.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1614127855 + -1122577005) ^ 1558335296);
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmPunchReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 177);
            this.Controls.Add(this.btnDBConfigure);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.lblProgress);
            this.Controls.Add(this.cbBranches);
            this.Controls.Add(this.chkBranches);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.tlblPaymentReport);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpImportDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.progressBar1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1949540789 ^ -1949311004))));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1047974960);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(952653700) ^ -952352100);
            this.Load += new System.EventHandler(this.frmPunchReportDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.ComboBox cbBranches;
        private ZenbeVia.Windows.Forms.CheckBox chkBranches;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel tlblPaymentReport;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnImport;
        private ZenbeVia.Windows.Forms.Label lblProgress;
        private ZenbeVia.Windows.Forms.Label lblCount;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpImportDate;
        private ZenbeVia.Windows.Forms.Button btnDBConfigure;
    }
}
