namespace JalroNia.Inventory.Transactions
{
    partial class frmCashCounterTender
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
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtInvoiceNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblPartyName = new ZenbeVia.Windows.Forms.Label();
            this.lblOldBalane = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.lblBillAmount = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.txtCashReceived = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.btnBillwise = new ZenbeVia.Windows.Forms.Button();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.dtpBillDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTransactionDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.btnEnterInvoiceManually = new ZenbeVia.Windows.Forms.Button();
            this.dtpChequeDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtChequeNumber = new ZenbeVia.Windows.Forms.TextBox();
            this.lblChqNum = new ZenbeVia.Windows.Forms.Label();
            this.lblChqDate = new ZenbeVia.Windows.Forms.Label();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.cbLedger = new ZenleTo.AccLedgerCombo();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillWiseDetails = new ZenbeVia.Windows.Forms.TextBox();
            this.panel2 = new ZenbeVia.Windows.Forms.Panel();
            this.btnSetAmount = new ZenbeVia.Windows.Forms.Button();
            this.gboxInvoiceInfo = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnPrintJobInvoiceOnly = new ZenbeVia.Windows.Forms.Button();
            this.rbtnPrintBoth = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnPrintRecipt = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnLoadInvoiceByDate = new ZenbeVia.Windows.Forms.Button();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkSelectAll = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvInvoices = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TransactionDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvTransactionMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobPrint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReceiptPrint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.JobTrackInvoiceDeatilsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.lblAddress2 = new ZenbeVia.Windows.Forms.Label();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.label30 = new ZenbeVia.Windows.Forms.Label();
            this.lblAddress = new ZenbeVia.Windows.Forms.Label();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.lblCurrentBalance = new ZenbeVia.Windows.Forms.Label();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.lblAmountInWords = new ZenbeVia.Windows.Forms.Label();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtNarration = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.timer1 = new ZenbeVia.Windows.Forms.Timer();
            this.rbtnCash = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnCheque = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkPrintInvoice = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintReceipt = new ZenbeVia.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gboxInvoiceInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoices)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-2, 33);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1044, 11);
            this.lineSeprator1.TabIndex = 10;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-1, 485);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(1039, 11);
            this.lineSeprator2.TabIndex = 11;
            this.lineSeprator2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(this.Font.FontFamily, 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(393, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(177, 25);
            this.label2.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(16, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(117, 17);
            this.label3.TabIndex = 17;
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.AllowEmptyString = true;
            this.txtInvoiceNumber.AutoFocusToPreviousControl = true;
            this.txtInvoiceNumber.AutoFoucsToNextControl = true;
            this.txtInvoiceNumber.ControlCode = null;
            this.txtInvoiceNumber.ControlValue = null;
            this.txtInvoiceNumber.Font = new System.Drawing.Font(this.Font.FontFamily, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtInvoiceNumber.HideSelection = false;
            this.txtInvoiceNumber.Location = new System.Drawing.Point(170, 8);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Size = new System.Drawing.Size(143, 29);
            this.txtInvoiceNumber.TabIndex = 0;
            this.txtInvoiceNumber.TextChanged += new System.EventHandler(this.txtInvoiceNumber_TextChanged);
            this.txtInvoiceNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVoucherNumber_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(6, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 16);
            this.label1.TabIndex = 27;
            // 
            // lblPartyName
            // 
            this.lblPartyName.AutoSize = true;
            this.lblPartyName.ControlCode = null;
            this.lblPartyName.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
            this.lblPartyName.ForeColor = System.Drawing.Color.Black;
            this.lblPartyName.Location = new System.Drawing.Point(157, 19);
            this.lblPartyName.Name = "lblPartyName";
            this.lblPartyName.Size = new System.Drawing.Size(85, 16);
            this.lblPartyName.TabIndex = 11;
            // 
            // lblOldBalane
            // 
            this.lblOldBalane.AutoSize = true;
            this.lblOldBalane.ControlCode = null;
            this.lblOldBalane.Font = new System.Drawing.Font(this.Font.FontFamily, 12F);
            this.lblOldBalane.ForeColor = System.Drawing.Color.Navy;
            this.lblOldBalane.Location = new System.Drawing.Point(191, 106);
            this.lblOldBalane.Name = "lblOldBalane";
            this.lblOldBalane.Size = new System.Drawing.Size(31, 20);
            this.lblOldBalane.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(this.Font.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(6, 107);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(121, 16);
            this.label6.TabIndex = 25;
            // 
            // lblBillAmount
            // 
            this.lblBillAmount.AutoSize = true;
            this.lblBillAmount.ControlCode = null;
            this.lblBillAmount.Font = new System.Drawing.Font(this.Font.FontFamily, 18F);
            this.lblBillAmount.ForeColor = System.Drawing.Color.Red;
            this.lblBillAmount.Location = new System.Drawing.Point(191, 129);
            this.lblBillAmount.Name = "lblBillAmount";
            this.lblBillAmount.Size = new System.Drawing.Size(45, 29);
            this.lblBillAmount.TabIndex = 14;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font(this.Font.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(6, 133);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(117, 16);
            this.label8.TabIndex = 24;
            // 
            // txtCashReceived
            // 
            this.txtCashReceived.AllowEmptyString = true;
            this.txtCashReceived.AutoFocusToPreviousControl = true;
            this.txtCashReceived.AutoFoucsToNextControl = false;
            this.txtCashReceived.ControlCode = null;
            this.txtCashReceived.ControlValue = null;
            this.txtCashReceived.Font = new System.Drawing.Font(this.Font.FontFamily, 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtCashReceived.HideSelection = false;
            this.txtCashReceived.Location = new System.Drawing.Point(207, 233);
            this.txtCashReceived.Name = "txtCashReceived";
            this.txtCashReceived.Size = new System.Drawing.Size(127, 29);
            this.txtCashReceived.TabIndex = 0;
            this.txtCashReceived.TextChanged += new System.EventHandler(this.txtCashReceived_TextChanged);
            this.txtCashReceived.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCashReceived_KeyDown);
            this.txtCashReceived.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtCashReceived_KeyUp);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(17, 237);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(132, 16);
            this.label9.TabIndex = 20;
            // 
            // btnBillwise
            // 
            this.btnBillwise.ButtonValue = null;
            this.btnBillwise.ControlCode = null;
            this.btnBillwise.Location = new System.Drawing.Point(338, 233);
            this.btnBillwise.Name = "btnBillwise";
            this.btnBillwise.Size = new System.Drawing.Size(56, 30);
            this.btnBillwise.TabIndex = 1;
            this.btnBillwise.UseVisualStyleBackColor = true;
            this.btnBillwise.Click += new System.EventHandler(this.btnBillwise_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font(this.Font.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(6, 186);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 16);
            this.label11.TabIndex = 22;
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.AutoFoucsToNextControl = false;
            this.dtpBillDate.ControlCode = null;
            this.dtpBillDate.Font = new System.Drawing.Font(this.Font.FontFamily, 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBillDate.Location = new System.Drawing.Point(196, 185);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Size = new System.Drawing.Size(127, 24);
            this.dtpBillDate.TabIndex = 16;
            // 
            // dtpTransactionDate
            // 
            this.dtpTransactionDate.AutoFoucsToNextControl = true;
            this.dtpTransactionDate.ControlCode = null;
            this.dtpTransactionDate.Font = new System.Drawing.Font(this.Font.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpTransactionDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransactionDate.Location = new System.Drawing.Point(464, 37);
            this.dtpTransactionDate.Name = "dtpTransactionDate";
            this.dtpTransactionDate.Size = new System.Drawing.Size(127, 23);
            this.dtpTransactionDate.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(398, 41);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 15);
            this.label10.TabIndex = 9;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(352, 500);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 4;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(439, 500);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 5;
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(526, 500);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(16, 68);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(82, 15);
            this.label4.TabIndex = 19;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = false;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(170, 70);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(421, 20);
            this.txtRemarks.TabIndex = 5;
            this.txtRemarks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemarks_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.btnEnterInvoiceManually);
            this.panel1.Controls.Add(this.dtpChequeDate);
            this.panel1.Controls.Add(this.txtChequeNumber);
            this.panel1.Controls.Add(this.lblChqNum);
            this.panel1.Controls.Add(this.lblChqDate);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.cbLedger);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtVrNumber);
            this.panel1.Controls.Add(this.txtVrPrefix);
            this.panel1.Controls.Add(this.cbEmployee);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtInvoiceNumber);
            this.panel1.Controls.Add(this.txtRemarks);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.dtpTransactionDate);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(5, 67);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(939, 95);
            this.panel1.TabIndex = 0;
            // 
            // btnEnterInvoiceManually
            // 
            this.btnEnterInvoiceManually.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.btnEnterInvoiceManually.ButtonValue = null;
            this.btnEnterInvoiceManually.ControlCode = null;
            this.btnEnterInvoiceManually.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEnterInvoiceManually.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
            this.btnEnterInvoiceManually.ForeColor = System.Drawing.Color.White;
            this.btnEnterInvoiceManually.Location = new System.Drawing.Point(319, 2);
            this.btnEnterInvoiceManually.Name = "btnEnterInvoiceManually";
            this.btnEnterInvoiceManually.Size = new System.Drawing.Size(62, 40);
            this.btnEnterInvoiceManually.TabIndex = 36;
            this.btnEnterInvoiceManually.UseVisualStyleBackColor = false;
            this.btnEnterInvoiceManually.Click += new System.EventHandler(this.btnEnterInvoiceManually_Click);
            // 
            // dtpChequeDate
            // 
            this.dtpChequeDate.AutoFoucsToNextControl = true;
            this.dtpChequeDate.ControlCode = null;
            this.dtpChequeDate.Font = new System.Drawing.Font(this.Font.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.dtpChequeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpChequeDate.Location = new System.Drawing.Point(735, 64);
            this.dtpChequeDate.Name = "dtpChequeDate";
            this.dtpChequeDate.Size = new System.Drawing.Size(119, 23);
            this.dtpChequeDate.TabIndex = 4;
            // 
            // txtChequeNumber
            // 
            this.txtChequeNumber.AllowEmptyString = true;
            this.txtChequeNumber.AutoFocusToPreviousControl = true;
            this.txtChequeNumber.AutoFoucsToNextControl = true;
            this.txtChequeNumber.ControlCode = null;
            this.txtChequeNumber.ControlValue = null;
            this.txtChequeNumber.Font = new System.Drawing.Font(this.Font.FontFamily, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtChequeNumber.HideSelection = false;
            this.txtChequeNumber.Location = new System.Drawing.Point(734, 36);
            this.txtChequeNumber.MaxLength = 150;
            this.txtChequeNumber.Name = "txtChequeNumber";
            this.txtChequeNumber.Size = new System.Drawing.Size(119, 22);
            this.txtChequeNumber.TabIndex = 3;
            this.txtChequeNumber.Visible = false;
            // 
            // lblChqNum
            // 
            this.lblChqNum.AutoSize = true;
            this.lblChqNum.ControlCode = null;
            this.lblChqNum.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.lblChqNum.ForeColor = System.Drawing.Color.Black;
            this.lblChqNum.Location = new System.Drawing.Point(647, 39);
            this.lblChqNum.Name = "lblChqNum";
            this.lblChqNum.Size = new System.Drawing.Size(82, 15);
            this.lblChqNum.TabIndex = 12;
            // 
            // lblChqDate
            // 
            this.lblChqDate.AutoSize = true;
            this.lblChqDate.ControlCode = null;
            this.lblChqDate.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblChqDate.ForeColor = System.Drawing.Color.Black;
            this.lblChqDate.Location = new System.Drawing.Point(648, 69);
            this.lblChqDate.Name = "lblChqDate";
            this.lblChqDate.Size = new System.Drawing.Size(83, 15);
            this.lblChqDate.TabIndex = 11;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(150, 67);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(12, 18);
            this.label22.TabIndex = 14;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(150, 38);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(12, 18);
            this.label21.TabIndex = 15;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(150, 12);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(16, 18);
            this.label20.TabIndex = 16;
            // 
            // cbLedger
            // 
            this.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank;
            this.cbLedger.AllowDrop = true;
            this.cbLedger.AllowEmptyString = true;
            this.cbLedger.AllowNonListItem = false;
            this.cbLedger.AutoFocusToPreviousControl = true;
            this.cbLedger.AutoFoucsToNextControl = true;
            this.cbLedger.ControlCode = null;
            this.cbLedger.ControlValue = null;
            this.cbLedger.FormattingEnabled = true;
            this.cbLedger.HasControlKeyPressed = false;
            this.cbLedger.Location = new System.Drawing.Point(170, 42);
            this.cbLedger.MaxDropDownItems = 15;
            this.cbLedger.Name = "cbLedger";
            this.cbLedger.RefreshOnFocus = false;
            this.cbLedger.Size = new System.Drawing.Size(211, 21);
            this.cbLedger.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(16, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(64, 15);
            this.label12.TabIndex = 18;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(398, 10);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 15);
            this.label7.TabIndex = 8;
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = true;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Enabled = false;
            this.txtVrNumber.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.Location = new System.Drawing.Point(519, 5);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(72, 26);
            this.txtVrNumber.TabIndex = 6;
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.txtVrPrefix.Font = new System.Drawing.Font(this.Font.FontFamily, 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(475, 5);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 7;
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
            this.cbEmployee.Location = new System.Drawing.Point(735, 5);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(199, 21);
            this.cbEmployee.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(647, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(80, 15);
            this.label5.TabIndex = 13;
            // 
            // txtBillWiseDetails
            // 
            this.txtBillWiseDetails.AllowEmptyString = true;
            this.txtBillWiseDetails.AutoFocusToPreviousControl = true;
            this.txtBillWiseDetails.AutoFoucsToNextControl = true;
            this.txtBillWiseDetails.ControlCode = null;
            this.txtBillWiseDetails.ControlValue = null;
            this.txtBillWiseDetails.Font = new System.Drawing.Font(this.Font.FontFamily, 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtBillWiseDetails.HideSelection = false;
            this.txtBillWiseDetails.Location = new System.Drawing.Point(733, 506);
            this.txtBillWiseDetails.MaxLength = 150;
            this.txtBillWiseDetails.Name = "txtBillWiseDetails";
            this.txtBillWiseDetails.Size = new System.Drawing.Size(211, 22);
            this.txtBillWiseDetails.TabIndex = 17;
            this.txtBillWiseDetails.Visible = false;
            // 
            // panel2
            // 
            this.panel2.ControlCode = null;
            this.panel2.Controls.Add(this.btnSetAmount);
            this.panel2.Controls.Add(this.gboxInvoiceInfo);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.lblAmountInWords);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.txtNarration);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.btnBillwise);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.txtCashReceived);
            this.panel2.Location = new System.Drawing.Point(5, 164);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel2.Size = new System.Drawing.Size(939, 322);
            this.panel2.TabIndex = 1;
            // 
            // btnSetAmount
            // 
            this.btnSetAmount.ButtonValue = null;
            this.btnSetAmount.ControlCode = null;
            this.btnSetAmount.Location = new System.Drawing.Point(180, 232);
            this.btnSetAmount.Name = "btnSetAmount";
            this.btnSetAmount.Size = new System.Drawing.Size(25, 30);
            this.btnSetAmount.TabIndex = 30;
            this.btnSetAmount.UseVisualStyleBackColor = true;
            this.btnSetAmount.Click += new System.EventHandler(this.btnSetAmount_Click);
            // 
            // gboxInvoiceInfo
            // 
            this.gboxInvoiceInfo.ControlCode = null;
            this.gboxInvoiceInfo.Controls.Add(this.btnPrintJobInvoiceOnly);
            this.gboxInvoiceInfo.Controls.Add(this.rbtnPrintBoth);
            this.gboxInvoiceInfo.Controls.Add(this.rbtnPrintRecipt);
            this.gboxInvoiceInfo.Controls.Add(this.btnLoadInvoiceByDate);
            this.gboxInvoiceInfo.Controls.Add(this.dtpTo);
            this.gboxInvoiceInfo.Controls.Add(this.dtpFrom);
            this.gboxInvoiceInfo.Controls.Add(this.chkSelectAll);
            this.gboxInvoiceInfo.Controls.Add(this.dgvInvoices);
            this.gboxInvoiceInfo.Location = new System.Drawing.Point(8, 6);
            this.gboxInvoiceInfo.Name = "gboxInvoiceInfo";
            this.gboxInvoiceInfo.Size = new System.Drawing.Size(557, 221);
            this.gboxInvoiceInfo.TabIndex = 29;
            this.gboxInvoiceInfo.TabStop = false;
            // 
            // btnPrintJobInvoiceOnly
            // 
            this.btnPrintJobInvoiceOnly.BackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.btnPrintJobInvoiceOnly.ButtonValue = null;
            this.btnPrintJobInvoiceOnly.ControlCode = null;
            this.btnPrintJobInvoiceOnly.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintJobInvoiceOnly.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
            this.btnPrintJobInvoiceOnly.ForeColor = System.Drawing.Color.White;
            this.btnPrintJobInvoiceOnly.Location = new System.Drawing.Point(53, 9);
            this.btnPrintJobInvoiceOnly.Name = "btnPrintJobInvoiceOnly";
            this.btnPrintJobInvoiceOnly.Size = new System.Drawing.Size(89, 27);
            this.btnPrintJobInvoiceOnly.TabIndex = 35;
            this.btnPrintJobInvoiceOnly.UseVisualStyleBackColor = false;
            this.btnPrintJobInvoiceOnly.Click += new System.EventHandler(this.btnPrintJobInvoiceOnly_Click);
            // 
            // rbtnPrintBoth
            // 
            this.rbtnPrintBoth.AutoFoucsToNextControl = true;
            this.rbtnPrintBoth.AutoSize = true;
            this.rbtnPrintBoth.Checked = true;
            this.rbtnPrintBoth.ControlCode = null;
            this.rbtnPrintBoth.ControlValue = null;
            this.rbtnPrintBoth.Location = new System.Drawing.Point(247, 15);
            this.rbtnPrintBoth.Name = "rbtnPrintBoth";
            this.rbtnPrintBoth.Size = new System.Drawing.Size(47, 17);
            this.rbtnPrintBoth.TabIndex = 34;
            this.rbtnPrintBoth.TabStop = true;
            this.rbtnPrintBoth.UseVisualStyleBackColor = true;
            // 
            // rbtnPrintRecipt
            // 
            this.rbtnPrintRecipt.AutoFoucsToNextControl = true;
            this.rbtnPrintRecipt.AutoSize = true;
            this.rbtnPrintRecipt.ControlCode = null;
            this.rbtnPrintRecipt.ControlValue = null;
            this.rbtnPrintRecipt.Location = new System.Drawing.Point(151, 14);
            this.rbtnPrintRecipt.Name = "rbtnPrintRecipt";
            this.rbtnPrintRecipt.Size = new System.Drawing.Size(86, 17);
            this.rbtnPrintRecipt.TabIndex = 33;
            this.rbtnPrintRecipt.UseVisualStyleBackColor = true;
            this.rbtnPrintRecipt.Visible = false;
            // 
            // btnLoadInvoiceByDate
            // 
            this.btnLoadInvoiceByDate.ButtonValue = null;
            this.btnLoadInvoiceByDate.ControlCode = null;
            this.btnLoadInvoiceByDate.Location = new System.Drawing.Point(528, 9);
            this.btnLoadInvoiceByDate.Name = "btnLoadInvoiceByDate";
            this.btnLoadInvoiceByDate.Size = new System.Drawing.Size(25, 22);
            this.btnLoadInvoiceByDate.TabIndex = 31;
            this.btnLoadInvoiceByDate.UseVisualStyleBackColor = true;
            this.btnLoadInvoiceByDate.Click += new System.EventHandler(this.btnLoadInvoiceByDate_Click);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(426, 10);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(96, 20);
            this.dtpTo.TabIndex = 3;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(324, 10);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(96, 20);
            this.dtpFrom.TabIndex = 2;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoFoucsToNextControl = true;
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.ControlCode = null;
            this.chkSelectAll.ControlValue = null;
            this.chkSelectAll.Location = new System.Drawing.Point(10, 15);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(37, 17);
            this.chkSelectAll.TabIndex = 1;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // dgvInvoices
            // 
            this.dgvInvoices.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvInvoices.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvInvoices.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInvoices.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select,
            this.TransactionDate,
            this.VoucherNumber,
            this.Amount,
            this.InvTransactionMasterID,
            this.JobPrint,
            this.ReceiptPrint,
            this.JobTrackInvoiceDeatilsID});
            this.dgvInvoices.ControlCode = null;
            this.dgvInvoices.CustomeErrorText = "";
            this.dgvInvoices.FirstVisibleWritableColumnIndex = 0;
            this.dgvInvoices.GridViewCode = null;
            this.dgvInvoices.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInvoices.Location = new System.Drawing.Point(5, 38);
            this.dgvInvoices.MoveToNextOnEnterKey = true;
            this.dgvInvoices.Name = "dgvInvoices";
            this.dgvInvoices.RequiredColumnIndex = 0;
            this.dgvInvoices.ShowAutoSummary = false;
            this.dgvInvoices.ShowSummaryRow = false;
            this.dgvInvoices.Size = new System.Drawing.Size(548, 173);
            this.dgvInvoices.TabIndex = 0;
            this.dgvInvoices.UserNavigation = false;
            this.dgvInvoices.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoices_CellClick);
            this.dgvInvoices.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInvoices_CellValueChanged);
            this.dgvInvoices.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgvInvoices_CurrentCellDirtyStateChanged);
            // 
            // Select
            // 
            this.Select.HeaderText = "";
            this.Select.Name = "Select";
            this.Select.Width = 40;
            // 
            // TransactionDate
            // 
            this.TransactionDate.DataPropertyName = "DEPARTMENTID";
            this.TransactionDate.Name = "TransactionDate";
            this.TransactionDate.Width = 110;
            // 
            // VoucherNumber
            // 
            this.VoucherNumber.DataPropertyName = "VoucherNumber";
            this.VoucherNumber.Name = "VoucherNumber";
            this.VoucherNumber.Width = 90;
            // 
            // Amount
            // 
            this.Amount.DataPropertyName = "TRANSAMOUNT";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Amount.DefaultCellStyle = dataGridViewCellStyle2;
            this.Amount.Name = "TRANSAMOUNT";
            // 
            // InvTransactionMasterID
            // 
            this.InvTransactionMasterID.DataPropertyName = "InvTransactionMasterID";
            this.InvTransactionMasterID.Name = "InvTransactionMasterID";
            this.InvTransactionMasterID.Visible = false;
            // 
            // JobPrint
            // 
            this.JobPrint.DataPropertyName = "JobPrint";
            this.JobPrint.Name = "JobPrint";
            this.JobPrint.Width = 80;
            // 
            // ReceiptPrint
            // 
            this.ReceiptPrint.DataPropertyName = "ReceiptPrint";
            this.ReceiptPrint.Name = "ReceiptPrint";
            this.ReceiptPrint.Width = 70;
            // 
            // JobTrackInvoiceDeatilsID
            // 
            this.JobTrackInvoiceDeatilsID.DataPropertyName = "JobTrackInvoiceDeatilsID";
            this.JobTrackInvoiceDeatilsID.Name = "JobTrackInvoiceDeatilsID";
            this.JobTrackInvoiceDeatilsID.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.lblAddress2);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.lblBillAmount);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lblAddress);
            this.groupBox1.Controls.Add(this.lblPartyName);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.lblOldBalane);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.lblCurrentBalance);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.dtpBillDate);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Location = new System.Drawing.Point(574, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(358, 220);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            // 
            // lblAddress2
            // 
            this.lblAddress2.AutoSize = true;
            this.lblAddress2.ControlCode = null;
            this.lblAddress2.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
            this.lblAddress2.ForeColor = System.Drawing.Color.Black;
            this.lblAddress2.Location = new System.Drawing.Point(157, 62);
            this.lblAddress2.Name = "lblAddress2";
            this.lblAddress2.Size = new System.Drawing.Size(64, 16);
            this.lblAddress2.TabIndex = 29;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(140, 59);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(28, 18);
            this.label29.TabIndex = 28;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(6, 60);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(72, 16);
            this.label30.TabIndex = 30;
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.ControlCode = null;
            this.lblAddress.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
            this.lblAddress.ForeColor = System.Drawing.Color.Black;
            this.lblAddress.Location = new System.Drawing.Point(157, 42);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(64, 16);
            this.lblAddress.TabIndex = 12;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(140, 38);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(28, 18);
            this.label23.TabIndex = 9;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label27.ForeColor = System.Drawing.Color.Navy;
            this.label27.Location = new System.Drawing.Point(140, 162);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(28, 18);
            this.label27.TabIndex = 6;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Font = new System.Drawing.Font(this.Font.FontFamily, 10F);
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(7, 37);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(72, 16);
            this.label24.TabIndex = 26;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(140, 16);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 18);
            this.label14.TabIndex = 10;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Font = new System.Drawing.Font(this.Font.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(6, 160);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(147, 16);
            this.label25.TabIndex = 23;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(140, 104);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(28, 18);
            this.label15.TabIndex = 8;
            // 
            // lblCurrentBalance
            // 
            this.lblCurrentBalance.AutoSize = true;
            this.lblCurrentBalance.ControlCode = null;
            this.lblCurrentBalance.Font = new System.Drawing.Font(this.Font.FontFamily, 12F);
            this.lblCurrentBalance.ForeColor = System.Drawing.Color.Navy;
            this.lblCurrentBalance.Location = new System.Drawing.Point(191, 162);
            this.lblCurrentBalance.Name = "lblCurrentBalance";
            this.lblCurrentBalance.Size = new System.Drawing.Size(31, 20);
            this.lblCurrentBalance.TabIndex = 15;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(140, 186);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(28, 18);
            this.label17.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(140, 133);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(28, 18);
            this.label16.TabIndex = 7;
            // 
            // lblAmountInWords
            // 
            this.lblAmountInWords.AutoSize = true;
            this.lblAmountInWords.ControlCode = null;
            this.lblAmountInWords.Font = new System.Drawing.Font(this.Font.FontFamily, 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAmountInWords.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblAmountInWords.Location = new System.Drawing.Point(107, 299);
            this.lblAmountInWords.Name = "lblAmountInWords";
            this.lblAmountInWords.Size = new System.Drawing.Size(60, 15);
            this.lblAmountInWords.TabIndex = 18;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font(this.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(20, 298);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(87, 15);
            this.label26.TabIndex = 19;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(151, 237);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 18);
            this.label19.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font(this.Font.FontFamily, 11F);
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(151, 268);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(28, 18);
            this.label18.TabIndex = 4;
            // 
            // txtNarration
            // 
            this.txtNarration.AllowEmptyString = true;
            this.txtNarration.AutoFocusToPreviousControl = true;
            this.txtNarration.AutoFoucsToNextControl = true;
            this.txtNarration.ControlCode = null;
            this.txtNarration.ControlValue = null;
            this.txtNarration.HideSelection = false;
            this.txtNarration.Location = new System.Drawing.Point(182, 269);
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(387, 20);
            this.txtNarration.TabIndex = 2;
            this.txtNarration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNarration_KeyDown);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new System.Drawing.Font(this.Font.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(17, 268);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(66, 16);
            this.label13.TabIndex = 21;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.chkPrintPreview.Location = new System.Drawing.Point(7, 500);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 21;
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // rbtnCash
            // 
            this.rbtnCash.AutoFoucsToNextControl = true;
            this.rbtnCash.AutoSize = true;
            this.rbtnCash.Checked = true;
            this.rbtnCash.ControlCode = null;
            this.rbtnCash.ControlValue = null;
            this.rbtnCash.Font = new System.Drawing.Font(this.Font.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbtnCash.Location = new System.Drawing.Point(13, 44);
            this.rbtnCash.Name = "rbtnCash";
            this.rbtnCash.Size = new System.Drawing.Size(58, 21);
            this.rbtnCash.TabIndex = 22;
            this.rbtnCash.TabStop = true;
            this.rbtnCash.UseVisualStyleBackColor = true;
            this.rbtnCash.CheckedChanged += new System.EventHandler(this.rbtnCash_CheckedChanged);
            // 
            // rbtnCheque
            // 
            this.rbtnCheque.AutoFoucsToNextControl = true;
            this.rbtnCheque.AutoSize = true;
            this.rbtnCheque.ControlCode = null;
            this.rbtnCheque.ControlValue = null;
            this.rbtnCheque.Font = new System.Drawing.Font(this.Font.FontFamily, 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rbtnCheque.Location = new System.Drawing.Point(76, 44);
            this.rbtnCheque.Name = "rbtnCheque";
            this.rbtnCheque.Size = new System.Drawing.Size(58, 21);
            this.rbtnCheque.TabIndex = 23;
            this.rbtnCheque.UseVisualStyleBackColor = true;
            this.rbtnCheque.CheckedChanged += new System.EventHandler(this.rbtnCheque_CheckedChanged);
            // 
            // chkPrintInvoice
            // 
            this.chkPrintInvoice.AutoFoucsToNextControl = true;
            this.chkPrintInvoice.AutoSize = true;
            this.chkPrintInvoice.Checked = true;
            this.chkPrintInvoice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintInvoice.ControlCode = null;
            this.chkPrintInvoice.ControlValue = null;
            this.chkPrintInvoice.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.chkPrintInvoice.Location = new System.Drawing.Point(7, 525);
            this.chkPrintInvoice.Name = "chkPrintInvoice";
            this.chkPrintInvoice.Size = new System.Drawing.Size(92, 19);
            this.chkPrintInvoice.TabIndex = 24;
            this.chkPrintInvoice.UseVisualStyleBackColor = true;
            this.chkPrintInvoice.Visible = false;
            // 
            // chkPrintReceipt
            // 
            this.chkPrintReceipt.AutoFoucsToNextControl = true;
            this.chkPrintReceipt.AutoSize = true;
            this.chkPrintReceipt.Checked = true;
            this.chkPrintReceipt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPrintReceipt.ControlCode = null;
            this.chkPrintReceipt.ControlValue = null;
            this.chkPrintReceipt.Font = new System.Drawing.Font(this.Font.FontFamily, 9F);
            this.chkPrintReceipt.Location = new System.Drawing.Point(106, 525);
            this.chkPrintReceipt.Name = "chkPrintReceipt";
            this.chkPrintReceipt.Size = new System.Drawing.Size(96, 19);
            this.chkPrintReceipt.TabIndex = 25;
            this.chkPrintReceipt.UseVisualStyleBackColor = true;
            this.chkPrintReceipt.Visible = false;
            // 
            // frmCashCounterTender
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 547);
            this.CloseOnEscape = false;
            this.Controls.Add(this.chkPrintReceipt);
            this.Controls.Add(this.chkPrintInvoice);
            this.Controls.Add(this.rbtnCheque);
            this.Controls.Add(this.rbtnCash);
            this.Controls.Add(this.chkPrintPreview);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.txtBillWiseDetails);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.Name = "frmCashCounterTender";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmCashCounterTender_Load);
            this.Shown += new System.EventHandler(this.frmCashCounterTender_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gboxInvoiceInfo.ResumeLayout(false);
            this.gboxInvoiceInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInvoices)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.TextBox txtInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblPartyName;
        private ZenbeVia.Windows.Forms.Label lblOldBalane;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label lblBillAmount;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Button btnBillwise;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpBillDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransactionDate;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenleTo.AccLedgerCombo cbLedger;
        public ZenbeVia.Windows.Forms.TextBox txtBillWiseDetails;
        private ZenbeVia.Windows.Forms.Panel panel2;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.Timer timer1;
        public ZenbeVia.Windows.Forms.TextBox txtCashReceived;
        public ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label14;
        public ZenbeVia.Windows.Forms.TextBox txtNarration;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.RadioButton rbtnCash;
        private ZenbeVia.Windows.Forms.RadioButton rbtnCheque;
        private ZenbeVia.Windows.Forms.Label lblChqNum;
        private ZenbeVia.Windows.Forms.Label lblChqDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpChequeDate;
        public ZenbeVia.Windows.Forms.TextBox txtChequeNumber;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.Label lblAddress;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label lblCurrentBalance;
        private ZenbeVia.Windows.Forms.Label lblAmountInWords;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintInvoice;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintReceipt;
        private ZenbeVia.Windows.Forms.GroupBox gboxInvoiceInfo;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Label lblAddress2;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.Button btnSetAmount;
        private ZenbeVia.Windows.Forms.DataGridView dgvInvoices;
        private ZenbeVia.Windows.Forms.CheckBox chkSelectAll;
        private ZenbeVia.Windows.Forms.RadioButton rbtnPrintBoth;
        private ZenbeVia.Windows.Forms.RadioButton rbtnPrintRecipt;
        private ZenbeVia.Windows.Forms.Button btnLoadInvoiceByDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Button btnPrintJobInvoiceOnly;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn TransactionDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn InvTransactionMasterID;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReceiptPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn JobTrackInvoiceDeatilsID;
        private ZenbeVia.Windows.Forms.Button btnEnterInvoiceManually;
    }
}
