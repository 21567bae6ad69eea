namespace JalroNia.General
{
    partial class frmDayClose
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDayClose));
            this.lineSep2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpAsOnDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.dgvDayClose = new ZenbeVia.Windows.Forms.DataGridView();
            this.Sl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCloseAllDay = new ZenbeVia.Windows.Forms.Button();
            this.btnCloseSingleDay = new ZenbeVia.Windows.Forms.Button();
            this.ckbSales = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbPurchase = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbAccounts = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAgree = new ZenbeVia.Windows.Forms.CheckBox();
            this.lineSep2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayClose)).BeginInit();
            this.SuspendLayout();
            // 
            // lineSep2
            // 
            this.lineSep2.Controls.Add(this.lblTitle);
            this.lineSep2.Location = new System.Drawing.Point(-11, 34);
            this.lineSep2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(628640);
            this.lineSep2.Size = new System.Drawing.Size(834, 11);
            this.lineSep2.TabIndex = 90;
            this.lineSep2.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(7556), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(37, -25);
            this.lblTitle.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(44048);
            this.lblTitle.Size = new System.Drawing.Size(104, 22);
            this.lblTitle.TabIndex = 96;
            this.lblTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(339026);
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(22370);
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(121, 84);
            this.dtpDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(18110);
            this.dtpDate.Size = new System.Drawing.Size(133, 20);
            this.dtpDate.TabIndex = 91;
            // 
            // dtpAsOnDate
            // 
            this.dtpAsOnDate.AutoFoucsToNextControl = true;
            this.dtpAsOnDate.ControlCode = null;
            this.dtpAsOnDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(22370);
            this.dtpAsOnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAsOnDate.Location = new System.Drawing.Point(514, 62);
            this.dtpAsOnDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(645786);
            this.dtpAsOnDate.Size = new System.Drawing.Size(112, 20);
            this.dtpAsOnDate.TabIndex = 92;
            this.dtpAsOnDate.Visible = false;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(399, 64);
            this.lblToDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(511920);
            this.lblToDate.Size = new System.Drawing.Size(110, 13);
            this.lblToDate.TabIndex = 94;
            this.lblToDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946840);
            this.lblToDate.Visible = false;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(55, 90);
            this.lblFromDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(511980);
            this.lblFromDate.Size = new System.Drawing.Size(46, 13);
            this.lblFromDate.TabIndex = 95;
            this.lblFromDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(231966);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(47, 53);
            this.label1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(5630);
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 95;
            this.label1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(19542);
            // 
            // txtPassword
            // 
            this.txtPassword.AllowEmptyString = true;
            this.txtPassword.AutoFocusToPreviousControl = true;
            this.txtPassword.AutoFoucsToNextControl = true;
            this.txtPassword.ControlCode = null;
            this.txtPassword.ControlValue = null;
            this.txtPassword.HideSelection = false;
            this.txtPassword.IsValueChanged = false;
            this.txtPassword.Location = new System.Drawing.Point(121, 53);
            this.txtPassword.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(62670);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(133, 20);
            this.txtPassword.TabIndex = 97;
            // 
            // dgvDayClose
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDayClose.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDayClose.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDayClose.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Sl,
            this.Date});
            this.dgvDayClose.ControlCode = null;
            this.dgvDayClose.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(4396), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(43304))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDayClose.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDayClose.FirstVisibleWritableColumnIndex = 0;
            this.dgvDayClose.GridViewCode = null;
            this.dgvDayClose.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDayClose.Location = new System.Drawing.Point(402, 90);
            this.dgvDayClose.MoveToNextOnEnterKey = true;
            this.dgvDayClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946882);
            this.dgvDayClose.RequiredColumnIndex = 0;
            this.dgvDayClose.ShowAutoSummary = false;
            this.dgvDayClose.ShowSummaryRow = false;
            this.dgvDayClose.Size = new System.Drawing.Size(224, 150);
            this.dgvDayClose.TabIndex = 98;
            this.dgvDayClose.UserNavigation = false;
            this.dgvDayClose.Visible = false;
            // 
            // Sl
            // 
            this.Sl.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(36706);
            this.Sl.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(36706);
            this.Sl.Width = 50;
            // 
            // Date
            // 
            this.Date.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(50282);
            this.Date.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(50282);
            this.Date.Width = 110;
            // 
            // btnCloseAllDay
            // 
            this.btnCloseAllDay.ButtonValue = null;
            this.btnCloseAllDay.ControlCode = null;
            this.btnCloseAllDay.Location = new System.Drawing.Point(221, 229);
            this.btnCloseAllDay.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946908);
            this.btnCloseAllDay.Size = new System.Drawing.Size(75, 48);
            this.btnCloseAllDay.TabIndex = 99;
            this.btnCloseAllDay.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946940);
            this.btnCloseAllDay.UseVisualStyleBackColor = true;
            this.btnCloseAllDay.Visible = false;
            this.btnCloseAllDay.Click += new System.EventHandler(this.btnCloseAllDay_Click);
            // 
            // btnCloseSingleDay
            // 
            this.btnCloseSingleDay.ButtonValue = null;
            this.btnCloseSingleDay.ControlCode = null;
            this.btnCloseSingleDay.Enabled = false;
            this.btnCloseSingleDay.Location = new System.Drawing.Point(121, 250);
            this.btnCloseSingleDay.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(946994);
            this.btnCloseSingleDay.Size = new System.Drawing.Size(94, 48);
            this.btnCloseSingleDay.TabIndex = 99;
            this.btnCloseSingleDay.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(947032);
            this.btnCloseSingleDay.UseVisualStyleBackColor = true;
            this.btnCloseSingleDay.Click += new System.EventHandler(this.btnCloseSingleDay_Click);
            // 
            // ckbSales
            // 
            this.ckbSales.AutoFoucsToNextControl = true;
            this.ckbSales.AutoSize = true;
            this.ckbSales.Checked = true;
            this.ckbSales.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbSales.ControlCode = null;
            this.ckbSales.ControlValue = null;
            this.ckbSales.IsValueChanged = false;
            this.ckbSales.Location = new System.Drawing.Point(17, 126);
            this.ckbSales.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(710184);
            this.ckbSales.Size = new System.Drawing.Size(52, 17);
            this.ckbSales.TabIndex = 100;
            this.ckbSales.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(20326);
            this.ckbSales.UseVisualStyleBackColor = true;
            // 
            // ckbPurchase
            // 
            this.ckbPurchase.AutoFoucsToNextControl = true;
            this.ckbPurchase.AutoSize = true;
            this.ckbPurchase.Checked = true;
            this.ckbPurchase.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbPurchase.ControlCode = null;
            this.ckbPurchase.ControlValue = null;
            this.ckbPurchase.IsValueChanged = false;
            this.ckbPurchase.Location = new System.Drawing.Point(139, 126);
            this.ckbPurchase.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(710158);
            this.ckbPurchase.Size = new System.Drawing.Size(71, 17);
            this.ckbPurchase.TabIndex = 100;
            this.ckbPurchase.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(268414);
            this.ckbPurchase.UseVisualStyleBackColor = true;
            // 
            // ckbAccounts
            // 
            this.ckbAccounts.AutoFoucsToNextControl = true;
            this.ckbAccounts.AutoSize = true;
            this.ckbAccounts.Checked = true;
            this.ckbAccounts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbAccounts.ControlCode = null;
            this.ckbAccounts.ControlValue = null;
            this.ckbAccounts.IsValueChanged = false;
            this.ckbAccounts.Location = new System.Drawing.Point(215, 126);
            this.ckbAccounts.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(947068);
            this.ckbAccounts.Size = new System.Drawing.Size(71, 17);
            this.ckbAccounts.TabIndex = 100;
            this.ckbAccounts.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(283102);
            this.ckbAccounts.UseVisualStyleBackColor = true;
            // 
            // chkAgree
            // 
            this.chkAgree.AutoFoucsToNextControl = true;
            this.chkAgree.ControlCode = null;
            this.chkAgree.ControlValue = null;
            this.chkAgree.IsValueChanged = false;
            this.chkAgree.Location = new System.Drawing.Point(12, 164);
            this.chkAgree.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810142);
            this.chkAgree.Size = new System.Drawing.Size(283, 59);
            this.chkAgree.TabIndex = 101;
            this.chkAgree.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(947094);
            this.chkAgree.UseVisualStyleBackColor = true;
            this.chkAgree.CheckedChanged += new System.EventHandler(this.chkAgree_CheckedChanged);
            // 
            // frmDayClose
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 310);
            this.Controls.Add(this.chkAgree);
            this.Controls.Add(this.ckbAccounts);
            this.Controls.Add(this.ckbPurchase);
            this.Controls.Add(this.ckbSales);
            this.Controls.Add(this.btnCloseSingleDay);
            this.Controls.Add(this.btnCloseAllDay);
            this.Controls.Add(this.dgvDayClose);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lineSep2);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.dtpAsOnDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblFromDate);
            this.KeyPreview = true;
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(947366);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(339026);
            this.Load += new System.EventHandler(this.frmDayClose_Load);
            this.lineSep2.ResumeLayout(false);
            this.lineSep2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDayClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.LineSeprator lineSep2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpAsOnDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.DataGridView dgvDayClose;
        private ZenbeVia.Windows.Forms.Button btnCloseAllDay;
        private ZenbeVia.Windows.Forms.Button btnCloseSingleDay;
        private ZenbeVia.Windows.Forms.CheckBox ckbSales;
        private ZenbeVia.Windows.Forms.CheckBox ckbPurchase;
        private ZenbeVia.Windows.Forms.CheckBox ckbAccounts;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private ZenbeVia.Windows.Forms.CheckBox chkAgree;
    }
}
