namespace JalroNia.Accounts.Transactions
{
    partial class frmPDC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPDC));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSetAllDates = new ZenbeVia.Windows.Forms.Button();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.rbPayments = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbReceipt = new ZenbeVia.Windows.Forms.RadioButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblTotal = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.rdTodaysDate = new ZenbeVia.Windows.Forms.RadioButton();
            this.tdChequeDate = new ZenbeVia.Windows.Forms.RadioButton();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnToExcel = new ZenbeVia.Windows.Forms.Button();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dgvPDC = new ZenbeVia.Windows.Forms.DataGridView();
            this.Cleared = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Bounced = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedLedger = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeBounceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccTransMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccTransactionDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankCharge = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeDates = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RelatedLedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtBankCharge = new ZenbeVia.Windows.Forms.TextBox();
            this.cbBankAccount = new ZenleTo.AccLedgerCombo();
            this.chbBankAccount = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel3 = new ZenbeVia.Windows.Forms.Panel();
            this.rdBankCharge = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdbankcommee = new ZenbeVia.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPDC)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSetAllDates
            // 
            this.btnSetAllDates.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetAllDates.ButtonValue = null;
            this.btnSetAllDates.ControlCode = null;
            this.btnSetAllDates.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetAllDates.Location = new System.Drawing.Point(235, 58);
            this.btnSetAllDates.Name = "btnSetAllDates";
            this.btnSetAllDates.Size = new System.Drawing.Size(80, 28);
            this.btnSetAllDates.TabIndex = 3;
            this.btnSetAllDates.Text = "Set Dates";
            this.btnSetAllDates.UseVisualStyleBackColor = true;
            this.btnSetAllDates.Click += new System.EventHandler(this.btnSetAllDates_Click);
            // 
            // panel1
            // 
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.rbPayments);
            this.panel1.Controls.Add(this.rbReceipt);
            this.panel1.Location = new System.Drawing.Point(14, 59);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(201, 31);
            this.panel1.TabIndex = 102;
            // 
            // rbPayments
            // 
            this.rbPayments.AutoFoucsToNextControl = true;
            this.rbPayments.AutoSize = true;
            this.rbPayments.Checked = true;
            this.rbPayments.ControlCode = null;
            this.rbPayments.ControlValue = null;
            this.rbPayments.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPayments.Location = new System.Drawing.Point(3, 6);
            this.rbPayments.Name = "rbPayments";
            this.rbPayments.Size = new System.Drawing.Size(79, 19);
            this.rbPayments.TabIndex = 103;
            this.rbPayments.TabStop = true;
            this.rbPayments.Text = "Payments";
            this.rbPayments.UseVisualStyleBackColor = true;
            this.rbPayments.CheckedChanged += new System.EventHandler(this.rbPayments_CheckedChanged);
            // 
            // rbReceipt
            // 
            this.rbReceipt.AutoFoucsToNextControl = true;
            this.rbReceipt.AutoSize = true;
            this.rbReceipt.ControlCode = null;
            this.rbReceipt.ControlValue = null;
            this.rbReceipt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbReceipt.Location = new System.Drawing.Point(121, 6);
            this.rbReceipt.Name = "rbReceipt";
            this.rbReceipt.Size = new System.Drawing.Size(67, 19);
            this.rbReceipt.TabIndex = 104;
            this.rbReceipt.Text = "Receipts";
            this.rbReceipt.UseVisualStyleBackColor = true;
            this.rbReceipt.CheckedChanged += new System.EventHandler(this.rbReceipt_CheckedChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lineSeprator2.Location = new System.Drawing.Point(-10, 165);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(1157, 11);
            this.lineSeprator2.TabIndex = 71;
            this.lineSeprator2.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(294, 106);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(113, 20);
            this.dtpToDate.TabIndex = 101;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(129, 106);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(106, 20);
            this.dtpFromDate.TabIndex = 100;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToDate.Location = new System.Drawing.Point(239, 109);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(51, 15);
            this.lblToDate.TabIndex = 67;
            this.lblToDate.Text = "To Date";
            // 
            // lblTotal
            // 
            this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotal.AutoSize = true;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Bold);
            this.lblTotal.ForeColor = System.Drawing.Color.Red;
            this.lblTotal.Location = new System.Drawing.Point(753, 592);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(91, 29);
            this.lblTotal.TabIndex = 103;
            this.lblTotal.Text = "Total :";
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblGrandTotal.BackColor = System.Drawing.SystemColors.Control;
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font("Tahoma", 14F);
            this.lblGrandTotal.ForeColor = System.Drawing.Color.Red;
            this.lblGrandTotal.Location = new System.Drawing.Point(850, 589);
            this.lblGrandTotal.Name = "lblGrandTotal";
            this.lblGrandTotal.Size = new System.Drawing.Size(147, 33);
            this.lblGrandTotal.TabIndex = 105;
            this.lblGrandTotal.Text = "0.00";
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.rdTodaysDate);
            this.panel2.Controls.Add(this.tdChequeDate);
            this.panel2.Location = new System.Drawing.Point(714, 47);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(283, 59);
            this.panel2.TabIndex = 107;
            // 
            // rdTodaysDate
            // 
            this.rdTodaysDate.AutoFoucsToNextControl = true;
            this.rdTodaysDate.AutoSize = true;
            this.rdTodaysDate.Checked = true;
            this.rdTodaysDate.ControlCode = null;
            this.rdTodaysDate.ControlValue = null;
            this.rdTodaysDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdTodaysDate.Location = new System.Drawing.Point(39, 16);
            this.rdTodaysDate.Name = "rdTodaysDate";
            this.rdTodaysDate.Size = new System.Drawing.Size(96, 19);
            this.rdTodaysDate.TabIndex = 103;
            this.rdTodaysDate.TabStop = true;
            this.rdTodaysDate.Text = "Todays Date";
            this.rdTodaysDate.UseVisualStyleBackColor = true;
            // 
            // tdChequeDate
            // 
            this.tdChequeDate.AutoFoucsToNextControl = true;
            this.tdChequeDate.AutoSize = true;
            this.tdChequeDate.ControlCode = null;
            this.tdChequeDate.ControlValue = null;
            this.tdChequeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tdChequeDate.Location = new System.Drawing.Point(141, 16);
            this.tdChequeDate.Name = "tdChequeDate";
            this.tdChequeDate.Size = new System.Drawing.Size(97, 19);
            this.tdChequeDate.TabIndex = 104;
            this.tdChequeDate.Text = "Cheque Date";
            this.tdChequeDate.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(798, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 108;
            this.label1.Text = "Default Date";
            // 
            // btnToExcel
            // 
            this.btnToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnToExcel.ButtonValue = null;
            this.btnToExcel.ControlCode = null;
            this.btnToExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnToExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnToExcel.Location = new System.Drawing.Point(325, 58);
            this.btnToExcel.Name = "btnToExcel";
            this.btnToExcel.Size = new System.Drawing.Size(80, 28);
            this.btnToExcel.TabIndex = 106;
            this.btnToExcel.Text = "Excel";
            this.btnToExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnToExcel.UseVisualStyleBackColor = true;
            this.btnToExcel.Click += new System.EventHandler(this.btnToExcel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(814, 115);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(904, 115);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 2;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(724, 115);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 1;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "S&how";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(1009, 45);
            this.labelControl1.TabIndex = 109;
            this.labelControl1.Text = "POST DATED CHEQUES";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(14, 109);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 15);
            this.label2.TabIndex = 110;
            this.label2.Text = "Cheque Date From";
            // 
            // dgvPDC
            // 
            this.dgvPDC.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPDC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPDC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvPDC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPDC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Cleared,
            this.Bounced,
            this.Date,
            this.LedgerName,
            this.RelatedLedger,
            this.ChequeNumber,
            this.ChequeBounceDate,
            this.AccTransMasterID,
            this.Amount,
            this.AccTransactionDetailsID,
            this.BankCharge,
            this.ChequeDates,
            this.LedgerID,
            this.RelatedLedgerID});
            this.dgvPDC.ControlCode = null;
            this.dgvPDC.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPDC.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPDC.FirstVisibleWritableColumnIndex = 0;
            this.dgvPDC.GridViewCode = "PDC";
            this.dgvPDC.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPDC.Location = new System.Drawing.Point(2, 180);
            this.dgvPDC.MoveToNextOnEnterKey = true;
            this.dgvPDC.Name = "dgvPDC";
            this.dgvPDC.ReadOnly = true;
            this.dgvPDC.RequiredColumnIndex = 0;
            this.dgvPDC.RowHeadersVisible = false;
            this.dgvPDC.ShowAutoSummary = false;
            this.dgvPDC.ShowInserRowButton = false;
            this.dgvPDC.ShowSummaryRow = false;
            this.dgvPDC.Size = new System.Drawing.Size(1006, 399);
            this.dgvPDC.TabIndex = 5;
            this.dgvPDC.UserNavigation = false;
            this.dgvPDC.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dgvPDC.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPDC_CellEnter);
            this.dgvPDC.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvPDC_Scroll);
            // 
            // Cleared
            // 
            this.Cleared.FalseValue = "false";
            this.Cleared.HeaderText = "Cleared";
            this.Cleared.Name = "Cleared";
            this.Cleared.ReadOnly = true;
            this.Cleared.TrueValue = "true";
            // 
            // Bounced
            // 
            this.Bounced.FalseValue = "false";
            this.Bounced.HeaderText = "Bounced";
            this.Bounced.Name = "Bounced";
            this.Bounced.ReadOnly = true;
            this.Bounced.TrueValue = "true";
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.ReadOnly = true;
            this.Date.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // LedgerName
            // 
            this.LedgerName.HeaderText = "LedgerName";
            this.LedgerName.Name = "LedgerName";
            this.LedgerName.ReadOnly = true;
            // 
            // RelatedLedger
            // 
            this.RelatedLedger.HeaderText = "RelatedLedger";
            this.RelatedLedger.Name = "RelatedLedger";
            this.RelatedLedger.ReadOnly = true;
            // 
            // ChequeNumber
            // 
            this.ChequeNumber.HeaderText = "Cheque No";
            this.ChequeNumber.Name = "ChequeNumber";
            this.ChequeNumber.ReadOnly = true;
            // 
            // ChequeBounceDate
            // 
            this.ChequeBounceDate.HeaderText = "Bounce Date";
            this.ChequeBounceDate.Name = "ChequeBounceDate";
            this.ChequeBounceDate.ReadOnly = true;
            // 
            // AccTransMasterID
            // 
            this.AccTransMasterID.HeaderText = "AccTransMasterID";
            this.AccTransMasterID.Name = "AccTransMasterID";
            this.AccTransMasterID.ReadOnly = true;
            this.AccTransMasterID.Visible = false;
            // 
            // Amount
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle3;
            this.Amount.HeaderText = "Amount";
            this.Amount.MaxInputLength = 100;
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            // 
            // AccTransactionDetailsID
            // 
            this.AccTransactionDetailsID.HeaderText = "AccTransactionDetailsID";
            this.AccTransactionDetailsID.Name = "AccTransactionDetailsID";
            this.AccTransactionDetailsID.ReadOnly = true;
            this.AccTransactionDetailsID.Visible = false;
            // 
            // BankCharge
            // 
            this.BankCharge.HeaderText = "Bank Charge";
            this.BankCharge.Name = "BankCharge";
            this.BankCharge.ReadOnly = true;
            // 
            // ChequeDates
            // 
            this.ChequeDates.HeaderText = "ChequeDate";
            this.ChequeDates.Name = "ChequeDates";
            this.ChequeDates.ReadOnly = true;
            // 
            // LedgerID
            // 
            this.LedgerID.HeaderText = "LedgerID";
            this.LedgerID.Name = "LedgerID";
            this.LedgerID.ReadOnly = true;
            // 
            // RelatedLedgerID
            // 
            this.RelatedLedgerID.HeaderText = "RelatedLedgerID";
            this.RelatedLedgerID.Name = "RelatedLedgerID";
            this.RelatedLedgerID.ReadOnly = true;
            // 
            // txtDate
            // 
            this.txtDate.AutoFoucsToNextControl = true;
            this.txtDate.ControlCode = null;
            this.txtDate.CustomFormat = "dd/MM/yyyy";
            this.txtDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txtDate.Location = new System.Drawing.Point(431, 302);
            this.txtDate.Name = "txtDate";
            this.txtDate.Size = new System.Drawing.Size(113, 20);
            this.txtDate.TabIndex = 111;
            this.txtDate.Visible = false;
            this.txtDate.ValueChanged += new System.EventHandler(this.txtDate_ValueChanged);
            this.txtDate.MouseEnter += new System.EventHandler(this.txtDate_MouseEnter);
            // 
            // txtBankCharge
            // 
            this.txtBankCharge.AllowEmptyString = true;
            this.txtBankCharge.AutoFocusToPreviousControl = true;
            this.txtBankCharge.AutoFoucsToNextControl = true;
            this.txtBankCharge.ControlCode = null;
            this.txtBankCharge.ControlValue = null;
            this.txtBankCharge.EnableSpecialChar = true;
            this.txtBankCharge.HideSelection = false;
            this.txtBankCharge.IsValueChanged = false;
            this.txtBankCharge.Location = new System.Drawing.Point(722, 324);
            this.txtBankCharge.Name = "txtBankCharge";
            this.txtBankCharge.Size = new System.Drawing.Size(100, 20);
            this.txtBankCharge.TabIndex = 112;
            this.txtBankCharge.Visible = false;
            this.txtBankCharge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBankCharge_KeyDown);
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
            this.cbBankAccount.FormattingEnabled = true;
            this.cbBankAccount.HasControlKeyPressed = false;
            this.cbBankAccount.IsValueChanged = false;
            this.cbBankAccount.Location = new System.Drawing.Point(73, 138);
            this.cbBankAccount.MaxDropDownItems = 15;
            this.cbBankAccount.Name = "cbBankAccount";
            this.cbBankAccount.RefreshOnFocus = false;
            this.cbBankAccount.Size = new System.Drawing.Size(334, 21);
            this.cbBankAccount.TabIndex = 114;
            // 
            // chbBankAccount
            // 
            this.chbBankAccount.AutoFoucsToNextControl = true;
            this.chbBankAccount.AutoSize = true;
            this.chbBankAccount.ControlCode = null;
            this.chbBankAccount.ControlValue = null;
            this.chbBankAccount.IsValueChanged = false;
            this.chbBankAccount.Location = new System.Drawing.Point(16, 140);
            this.chbBankAccount.Name = "chbBankAccount";
            this.chbBankAccount.Size = new System.Drawing.Size(51, 17);
            this.chbBankAccount.TabIndex = 113;
            this.chbBankAccount.Text = "Bank";
            this.chbBankAccount.UseVisualStyleBackColor = true;
            this.chbBankAccount.CheckedChanged += new System.EventHandler(this.chbBankAccount_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.ControlCode = null;
            this.panel3.Controls.Add(this.rdBankCharge);
            this.panel3.Controls.Add(this.rdbankcommee);
            this.panel3.Location = new System.Drawing.Point(14, 592);
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel3.Size = new System.Drawing.Size(257, 26);
            this.panel3.TabIndex = 115;
            this.panel3.Visible = false;
            // 
            // rdBankCharge
            // 
            this.rdBankCharge.AutoFoucsToNextControl = true;
            this.rdBankCharge.AutoSize = true;
            this.rdBankCharge.Checked = true;
            this.rdBankCharge.ControlCode = null;
            this.rdBankCharge.ControlValue = null;
            this.rdBankCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdBankCharge.Location = new System.Drawing.Point(8, 4);
            this.rdBankCharge.Name = "rdBankCharge";
            this.rdBankCharge.Size = new System.Drawing.Size(96, 19);
            this.rdBankCharge.TabIndex = 103;
            this.rdBankCharge.TabStop = true;
            this.rdBankCharge.Text = "Bank Charge";
            this.rdBankCharge.UseVisualStyleBackColor = true;
            // 
            // rdbankcommee
            // 
            this.rdbankcommee.AutoFoucsToNextControl = true;
            this.rdbankcommee.AutoSize = true;
            this.rdbankcommee.ControlCode = null;
            this.rdbankcommee.ControlValue = null;
            this.rdbankcommee.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbankcommee.Location = new System.Drawing.Point(128, 4);
            this.rdbankcommee.Name = "rdbankcommee";
            this.rdbankcommee.Size = new System.Drawing.Size(125, 19);
            this.rdbankcommee.TabIndex = 104;
            this.rdbankcommee.Text = "Bank Commission";
            this.rdbankcommee.UseVisualStyleBackColor = true;
            // 
            // frmPDC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 629);
            this.CloseOnEscape = false;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.cbBankAccount);
            this.Controls.Add(this.chbBankAccount);
            this.Controls.Add(this.txtBankCharge);
            this.Controls.Add(this.txtDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnToExcel);
            this.Controls.Add(this.lblGrandTotal);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.btnSetAllDates);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dgvPDC);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmPDC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Post Dated Cheques";
            this.Load += new System.EventHandler(this.frmPDC_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPDC)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.RadioButton rbPayments;
        private ZenbeVia.Windows.Forms.RadioButton rbReceipt;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Button btnSetAllDates;
        private ZenbeVia.Windows.Forms.TitleLabel lblTotal;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Button btnToExcel;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.RadioButton rdTodaysDate;
        private ZenbeVia.Windows.Forms.RadioButton tdChequeDate;
        private ZenbeVia.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.DataGridView dgvPDC;
        public ZenbeVia.Windows.Forms.DateTimePicker txtDate;
        private ZenbeVia.Windows.Forms.TextBox txtBankCharge;
        private ZenleTo.AccLedgerCombo cbBankAccount;
        private ZenbeVia.Windows.Forms.CheckBox chbBankAccount;
        private ZenbeVia.Windows.Forms.Panel panel3;
        private ZenbeVia.Windows.Forms.RadioButton rdBankCharge;
        private ZenbeVia.Windows.Forms.RadioButton rdbankcommee;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Cleared;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Bounced;
        private System.Windows.Forms.DataGridViewTextBoxColumn Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedLedger;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeBounceDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccTransMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn AccTransactionDetailsID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BankCharge;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeDates;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RelatedLedgerID;
    }
}
