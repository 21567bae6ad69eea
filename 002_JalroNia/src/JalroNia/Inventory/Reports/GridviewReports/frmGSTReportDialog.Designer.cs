namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmGSTReportDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ZenbeVia.Windows.Forms.RadioButton rbtRegisterWithPayment;
        public ZenbeVia.Windows.Forms.GroupBox grpcashfiltration;
        public ZenbeVia.Windows.Forms.RadioButton rdbank;
        public ZenbeVia.Windows.Forms.RadioButton rdbcash;
        public ZenbeVia.Windows.Forms.CheckBox chkNA;
        public ZenleTo.FormTypeCombo cbFormType;
        public ZenbeVia.Windows.Forms.RadioButton rbTaxwiseHSN;
        public ZenbeVia.Windows.Forms.RadioButton rbTaxwise;
        public ZenbeVia.Windows.Forms.RadioButton rbSalesAndReturn;
        public ZenbeVia.Windows.Forms.RadioButton rbRegisterFormat;
        private ZenbeVia.Windows.Forms.CheckBox ckbRefDate;
        public ZenbeVia.Windows.Forms.CheckBox ckbTransDate;
        public ZenbeVia.Windows.Forms.CheckBox ckbVoucherForm;
        public ZenbeVia.Windows.Forms.RadioButton rbtnDetailed;
        public ZenbeVia.Windows.Forms.RadioButton rbMonthlySummary;
        public ZenbeVia.Windows.Forms.RadioButton rbtnSummary;
        public ZenbeVia.Windows.Forms.CheckBox chkGSTCategory;
        private ZenbeVia.Windows.Forms.CheckBox chkGSTPerc;
        public ZenbeVia.Windows.Forms.NumericTextBox txtGSTPerc;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;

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
            this.gstCategoryDevCombo1 = new ZenleTo.GSTCategoryDevCombo();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Rdclassic = new ZenbeVia.Windows.Forms.RadioButton();
            this.Rdstanadrd = new ZenbeVia.Windows.Forms.RadioButton();
            this.cbGSTCatory = new ZenleTo.TaxCategorycombo();
            this.btnclose = new DevExpress.XtraEditors.SimpleButton();
            this.btnshow = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.rbtRegisterWithPayment = new ZenbeVia.Windows.Forms.RadioButton();
            this.grpcashfiltration = new ZenbeVia.Windows.Forms.GroupBox();
            this.rdbank = new ZenbeVia.Windows.Forms.RadioButton();
            this.rdbcash = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkNA = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.rbTaxwiseHSN = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbTaxwise = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSalesAndReturn = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbRegisterFormat = new ZenbeVia.Windows.Forms.RadioButton();
            this.ckbRefDate = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbTransDate = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbVoucherForm = new ZenbeVia.Windows.Forms.CheckBox();
            this.rbtnDetailed = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbMonthlySummary = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbtnSummary = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkGSTCategory = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkGSTPerc = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            ((System.ComponentModel.ISupportInitialize)(this.gstCategoryDevCombo1.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.grpcashfiltration.SuspendLayout();
            this.SuspendLayout();
            // 
            // gstCategoryDevCombo1
            // 
            this.gstCategoryDevCombo1.EditValue = "";
            this.gstCategoryDevCombo1.Enabled = false;
            this.gstCategoryDevCombo1.Location = new System.Drawing.Point(125, 227);
            this.gstCategoryDevCombo1.Name = "gstCategoryDevCombo1";
            this.gstCategoryDevCombo1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gstCategoryDevCombo1.RefreshOnFocus = true;
            this.gstCategoryDevCombo1.Size = new System.Drawing.Size(123, 20);
            this.gstCategoryDevCombo1.TabIndex = 81;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Rdclassic);
            this.groupBox1.Controls.Add(this.Rdstanadrd);
            this.groupBox1.Location = new System.Drawing.Point(21, 307);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(317, 49);
            this.groupBox1.TabIndex = 79;
            this.groupBox1.TabStop = false;
            // 
            // Rdclassic
            // 
            this.Rdclassic.AutoFoucsToNextControl = true;
            this.Rdclassic.AutoSize = true;
            this.Rdclassic.Checked = true;
            this.Rdclassic.ControlCode = null;
            this.Rdclassic.ControlValue = null;
            this.Rdclassic.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rdclassic.Location = new System.Drawing.Point(19, 19);
            this.Rdclassic.Name = "Rdclassic";
            this.Rdclassic.Size = new System.Drawing.Size(104, 19);
            this.Rdclassic.TabIndex = 60;
            this.Rdclassic.TabStop = true;
            this.Rdclassic.Text = "Classic";
            this.Rdclassic.UseVisualStyleBackColor = true;
            // 
            // Rdstanadrd
            // 
            this.Rdstanadrd.AutoFoucsToNextControl = true;
            this.Rdstanadrd.AutoSize = true;
            this.Rdstanadrd.ControlCode = null;
            this.Rdstanadrd.ControlValue = null;
            this.Rdstanadrd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Rdstanadrd.Location = new System.Drawing.Point(174, 19);
            this.Rdstanadrd.Name = "Rdstanadrd";
            this.Rdstanadrd.Size = new System.Drawing.Size(115, 19);
            this.Rdstanadrd.TabIndex = 59;
            this.Rdstanadrd.Text = "Standrad";
            this.Rdstanadrd.UseVisualStyleBackColor = true;
            // 
            // cbGSTCatory
            // 
            this.cbGSTCatory.AllowDrop = true;
            this.cbGSTCatory.AllowEmptyString = false;
            this.cbGSTCatory.AllowNonListItem = false;
            this.cbGSTCatory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbGSTCatory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbGSTCatory.AutoFocusToPreviousControl = true;
            this.cbGSTCatory.AutoFoucsToNextControl = true;
            this.cbGSTCatory.ControlCode = null;
            this.cbGSTCatory.ControlValue = null;
            this.cbGSTCatory.Enabled = false;
            this.cbGSTCatory.FormattingEnabled = true;
            this.cbGSTCatory.HasControlKeyPressed = false;
            this.cbGSTCatory.IsValueChanged = false;
            this.cbGSTCatory.Location = new System.Drawing.Point(125, 280);
            this.cbGSTCatory.Name = "cbGSTCatory";
            this.cbGSTCatory.RefreshOnFocus = true;
            this.cbGSTCatory.SalesTaxPercentage = 0D;
            this.cbGSTCatory.Size = new System.Drawing.Size(122, 21);
            this.cbGSTCatory.TabIndex = 77;
            this.cbGSTCatory.Visible = false;
            // 
            // btnclose
            // 
            this.btnclose.Appearance.BackColor = System.Drawing.Color.Silver;
            this.btnclose.Appearance.Options.UseBackColor = true;
            this.btnclose.Location = new System.Drawing.Point(259, 383);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(79, 28);
            this.btnclose.TabIndex = 76;
            this.btnclose.Text = "&Cancel";
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // btnshow
            // 
            this.btnshow.Appearance.BackColor = System.Drawing.Color.White;
            this.btnshow.Appearance.Options.UseBackColor = true;
            this.btnshow.Location = new System.Drawing.Point(168, 383);
            this.btnshow.Name = "btnshow";
            this.btnshow.Size = new System.Drawing.Size(79, 28);
            this.btnshow.TabIndex = 74;
            this.btnshow.Text = "&Generate";
            this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold);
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
            this.labelControl1.Size = new System.Drawing.Size(362, 43);
            this.labelControl1.TabIndex = 73;
            this.labelControl1.Text = "Sales Register";
            // 
            // rbtRegisterWithPayment
            // 
            this.rbtRegisterWithPayment.AutoFoucsToNextControl = true;
            this.rbtRegisterWithPayment.AutoSize = true;
            this.rbtRegisterWithPayment.ControlCode = null;
            this.rbtRegisterWithPayment.ControlValue = null;
            this.rbtRegisterWithPayment.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtRegisterWithPayment.Location = new System.Drawing.Point(127, 113);
            this.rbtRegisterWithPayment.Name = "rbtRegisterWithPayment";
            this.rbtRegisterWithPayment.Size = new System.Drawing.Size(135, 19);
            this.rbtRegisterWithPayment.TabIndex = 71;
            this.rbtRegisterWithPayment.Text = "Register W/O Tax";
            this.rbtRegisterWithPayment.UseVisualStyleBackColor = true;
            this.rbtRegisterWithPayment.CheckedChanged += new System.EventHandler(this.rbtRegisterWithPayment_CheckedChanged);
            // 
            // grpcashfiltration
            // 
            this.grpcashfiltration.ControlCode = null;
            this.grpcashfiltration.Controls.Add(this.rdbank);
            this.grpcashfiltration.Controls.Add(this.rdbcash);
            this.grpcashfiltration.Location = new System.Drawing.Point(259, 158);
            this.grpcashfiltration.Name = "grpcashfiltration";
            this.grpcashfiltration.Size = new System.Drawing.Size(82, 52);
            this.grpcashfiltration.TabIndex = 70;
            this.grpcashfiltration.TabStop = false;
            this.grpcashfiltration.Visible = false;
            // 
            // rdbank
            // 
            this.rdbank.AutoFoucsToNextControl = true;
            this.rdbank.AutoSize = true;
            this.rdbank.ControlCode = null;
            this.rdbank.ControlValue = null;
            this.rdbank.Location = new System.Drawing.Point(7, 30);
            this.rdbank.Name = "rdbank";
            this.rdbank.Size = new System.Drawing.Size(50, 17);
            this.rdbank.TabIndex = 1;
            this.rdbank.TabStop = true;
            this.rdbank.Text = "Bank";
            this.rdbank.UseVisualStyleBackColor = true;
            // 
            // rdbcash
            // 
            this.rdbcash.AutoFoucsToNextControl = true;
            this.rdbcash.AutoSize = true;
            this.rdbcash.ControlCode = null;
            this.rdbcash.ControlValue = null;
            this.rdbcash.Location = new System.Drawing.Point(7, 9);
            this.rdbcash.Name = "rdbcash";
            this.rdbcash.Size = new System.Drawing.Size(49, 17);
            this.rdbcash.TabIndex = 0;
            this.rdbcash.TabStop = true;
            this.rdbcash.Text = "Cash";
            this.rdbcash.UseVisualStyleBackColor = true;
            // 
            // chkNA
            // 
            this.chkNA.AutoFoucsToNextControl = true;
            this.chkNA.AutoSize = true;
            this.chkNA.ControlCode = null;
            this.chkNA.ControlValue = null;
            this.chkNA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkNA.IsValueChanged = false;
            this.chkNA.Location = new System.Drawing.Point(18, 278);
            this.chkNA.Name = "chkNA";
            this.chkNA.Size = new System.Drawing.Size(89, 19);
            this.chkNA.TabIndex = 69;
            this.chkNA.Text = "GST-NA(+/-)";
            this.chkNA.UseVisualStyleBackColor = true;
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
            this.cbFormType.Location = new System.Drawing.Point(126, 252);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(122, 21);
            this.cbFormType.TabIndex = 67;
            // 
            // rbTaxwiseHSN
            // 
            this.rbTaxwiseHSN.AutoFoucsToNextControl = true;
            this.rbTaxwiseHSN.AutoSize = true;
            this.rbTaxwiseHSN.ControlCode = null;
            this.rbTaxwiseHSN.ControlValue = null;
            this.rbTaxwiseHSN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTaxwiseHSN.Location = new System.Drawing.Point(9, 86);
            this.rbTaxwiseHSN.Name = "rbTaxwiseHSN";
            this.rbTaxwiseHSN.Size = new System.Drawing.Size(102, 19);
            this.rbTaxwiseHSN.TabIndex = 66;
            this.rbTaxwiseHSN.Text = "Taxwise HSN";
            this.rbTaxwiseHSN.UseVisualStyleBackColor = true;
            this.rbTaxwiseHSN.CheckedChanged += new System.EventHandler(this.rbTaxwiseHSN_CheckedChanged);
            // 
            // rbTaxwise
            // 
            this.rbTaxwise.AutoFoucsToNextControl = true;
            this.rbTaxwise.AutoSize = true;
            this.rbTaxwise.ControlCode = null;
            this.rbTaxwise.ControlValue = null;
            this.rbTaxwise.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTaxwise.Location = new System.Drawing.Point(267, 59);
            this.rbTaxwise.Name = "rbTaxwise";
            this.rbTaxwise.Size = new System.Drawing.Size(73, 19);
            this.rbTaxwise.TabIndex = 65;
            this.rbTaxwise.Text = "Taxwise";
            this.rbTaxwise.UseVisualStyleBackColor = true;
            // 
            // rbSalesAndReturn
            // 
            this.rbSalesAndReturn.AutoFoucsToNextControl = true;
            this.rbSalesAndReturn.AutoSize = true;
            this.rbSalesAndReturn.ControlCode = null;
            this.rbSalesAndReturn.ControlValue = null;
            this.rbSalesAndReturn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSalesAndReturn.Location = new System.Drawing.Point(127, 59);
            this.rbSalesAndReturn.Name = "rbSalesAndReturn";
            this.rbSalesAndReturn.Size = new System.Drawing.Size(120, 19);
            this.rbSalesAndReturn.TabIndex = 64;
            this.rbSalesAndReturn.Text = "Sales And Return";
            this.rbSalesAndReturn.UseVisualStyleBackColor = true;
            this.rbSalesAndReturn.CheckedChanged += new System.EventHandler(this.rbSalesAndReturn_CheckedChanged);
            // 
            // rbRegisterFormat
            // 
            this.rbRegisterFormat.AutoFoucsToNextControl = true;
            this.rbRegisterFormat.AutoSize = true;
            this.rbRegisterFormat.ControlCode = null;
            this.rbRegisterFormat.ControlValue = null;
            this.rbRegisterFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbRegisterFormat.Location = new System.Drawing.Point(9, 113);
            this.rbRegisterFormat.Name = "rbRegisterFormat";
            this.rbRegisterFormat.Size = new System.Drawing.Size(113, 19);
            this.rbRegisterFormat.TabIndex = 63;
            this.rbRegisterFormat.Text = "Register Format";
            this.rbRegisterFormat.UseVisualStyleBackColor = true;
            this.rbRegisterFormat.CheckedChanged += new System.EventHandler(this.rbRegisterFormat_CheckedChanged);
            // 
            // ckbRefDate
            // 
            this.ckbRefDate.AutoFoucsToNextControl = true;
            this.ckbRefDate.AutoSize = true;
            this.ckbRefDate.ControlCode = null;
            this.ckbRefDate.ControlValue = null;
            this.ckbRefDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbRefDate.IsValueChanged = false;
            this.ckbRefDate.Location = new System.Drawing.Point(267, 135);
            this.ckbRefDate.Name = "ckbRefDate";
            this.ckbRefDate.Size = new System.Drawing.Size(74, 19);
            this.ckbRefDate.TabIndex = 62;
            this.ckbRefDate.Text = "Ref.Date";
            this.ckbRefDate.UseVisualStyleBackColor = true;
            this.ckbRefDate.Visible = false;
            // 
            // ckbTransDate
            // 
            this.ckbTransDate.AutoFoucsToNextControl = true;
            this.ckbTransDate.AutoSize = true;
            this.ckbTransDate.ControlCode = null;
            this.ckbTransDate.ControlValue = null;
            this.ckbTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbTransDate.IsValueChanged = false;
            this.ckbTransDate.Location = new System.Drawing.Point(267, 113);
            this.ckbTransDate.Name = "ckbTransDate";
            this.ckbTransDate.Size = new System.Drawing.Size(86, 19);
            this.ckbTransDate.TabIndex = 61;
            this.ckbTransDate.Text = "Trans.Date";
            this.ckbTransDate.UseVisualStyleBackColor = true;
            // 
            // ckbVoucherForm
            // 
            this.ckbVoucherForm.AutoFoucsToNextControl = true;
            this.ckbVoucherForm.AutoSize = true;
            this.ckbVoucherForm.ControlCode = null;
            this.ckbVoucherForm.ControlValue = null;
            this.ckbVoucherForm.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbVoucherForm.IsValueChanged = false;
            this.ckbVoucherForm.Location = new System.Drawing.Point(18, 253);
            this.ckbVoucherForm.Name = "ckbVoucherForm";
            this.ckbVoucherForm.Size = new System.Drawing.Size(103, 19);
            this.ckbVoucherForm.TabIndex = 60;
            this.ckbVoucherForm.Text = "Voucher Form";
            this.ckbVoucherForm.UseVisualStyleBackColor = true;
            this.ckbVoucherForm.CheckedChanged += new System.EventHandler(this.ckbVoucherForm_CheckedChanged);
            // 
            // rbtnDetailed
            // 
            this.rbtnDetailed.AutoFoucsToNextControl = true;
            this.rbtnDetailed.AutoSize = true;
            this.rbtnDetailed.ControlCode = null;
            this.rbtnDetailed.ControlValue = null;
            this.rbtnDetailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnDetailed.Location = new System.Drawing.Point(267, 86);
            this.rbtnDetailed.Name = "rbtnDetailed";
            this.rbtnDetailed.Size = new System.Drawing.Size(71, 19);
            this.rbtnDetailed.TabIndex = 59;
            this.rbtnDetailed.Text = "Detailed";
            this.rbtnDetailed.UseVisualStyleBackColor = true;
            // 
            // rbMonthlySummary
            // 
            this.rbMonthlySummary.AutoFoucsToNextControl = true;
            this.rbMonthlySummary.AutoSize = true;
            this.rbMonthlySummary.ControlCode = null;
            this.rbMonthlySummary.ControlValue = null;
            this.rbMonthlySummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbMonthlySummary.Location = new System.Drawing.Point(127, 86);
            this.rbMonthlySummary.Name = "rbMonthlySummary";
            this.rbMonthlySummary.Size = new System.Drawing.Size(124, 19);
            this.rbMonthlySummary.TabIndex = 58;
            this.rbMonthlySummary.Text = "Monthly Summary";
            this.rbMonthlySummary.UseVisualStyleBackColor = true;
            // 
            // rbtnSummary
            // 
            this.rbtnSummary.AutoFoucsToNextControl = true;
            this.rbtnSummary.AutoSize = true;
            this.rbtnSummary.Checked = true;
            this.rbtnSummary.ControlCode = null;
            this.rbtnSummary.ControlValue = null;
            this.rbtnSummary.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnSummary.Location = new System.Drawing.Point(9, 59);
            this.rbtnSummary.Name = "rbtnSummary";
            this.rbtnSummary.Size = new System.Drawing.Size(108, 19);
            this.rbtnSummary.TabIndex = 57;
            this.rbtnSummary.TabStop = true;
            this.rbtnSummary.Text = "Taxwise/Bill";
            this.rbtnSummary.UseVisualStyleBackColor = true;
            // 
            // chkGSTCategory
            // 
            this.chkGSTCategory.AutoFoucsToNextControl = true;
            this.chkGSTCategory.AutoSize = true;
            this.chkGSTCategory.ControlCode = null;
            this.chkGSTCategory.ControlValue = null;
            this.chkGSTCategory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGSTCategory.IsValueChanged = false;
            this.chkGSTCategory.Location = new System.Drawing.Point(18, 227);
            this.chkGSTCategory.Name = "chkGSTCategory";
            this.chkGSTCategory.Size = new System.Drawing.Size(101, 19);
            this.chkGSTCategory.TabIndex = 48;
            this.chkGSTCategory.Text = "GST Category";
            this.chkGSTCategory.UseVisualStyleBackColor = true;
            this.chkGSTCategory.CheckedChanged += new System.EventHandler(this.chkGSTCategory_CheckedChanged);
            // 
            // chkGSTPerc
            // 
            this.chkGSTPerc.AutoFoucsToNextControl = true;
            this.chkGSTPerc.AutoSize = true;
            this.chkGSTPerc.ControlCode = null;
            this.chkGSTPerc.ControlValue = null;
            this.chkGSTPerc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGSTPerc.IsValueChanged = false;
            this.chkGSTPerc.Location = new System.Drawing.Point(18, 203);
            this.chkGSTPerc.Name = "chkGSTPerc";
            this.chkGSTPerc.Size = new System.Drawing.Size(78, 19);
            this.chkGSTPerc.TabIndex = 47;
            this.chkGSTPerc.Text = "GST %";
            this.chkGSTPerc.UseVisualStyleBackColor = true;
            this.chkGSTPerc.CheckedChanged += new System.EventHandler(this.chkGSTPerc_CheckedChanged);
            // 
            // txtGSTPerc
            // 
            this.txtGSTPerc.AllowEmptyString = true;
            this.txtGSTPerc.AutoFocusToPreviousControl = true;
            this.txtGSTPerc.AutoFoucsToNextControl = true;
            this.txtGSTPerc.ControlCode = null;
            this.txtGSTPerc.ControlValue = null;
            this.txtGSTPerc.Enabled = false;
            this.txtGSTPerc.EnableSpecialChar = true;
            this.txtGSTPerc.HideSelection = false;
            this.txtGSTPerc.IsValueChanged = false;
            this.txtGSTPerc.Location = new System.Drawing.Point(126, 202);
            this.txtGSTPerc.Name = "txtGSTPerc";
            this.txtGSTPerc.Size = new System.Drawing.Size(122, 20);
            this.txtGSTPerc.TabIndex = 49;
            this.txtGSTPerc.Text = "0.0";
            this.txtGSTPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateTo.Location = new System.Drawing.Point(18, 181);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(53, 15);
            this.lblDateTo.TabIndex = 55;
            this.lblDateTo.Text = "Date To :";
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDateFrom.Location = new System.Drawing.Point(18, 159);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(68, 15);
            this.lblDateFrom.TabIndex = 54;
            this.lblDateFrom.Text = "Date From :";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.AutoFoucsToNextControl = true;
            this.dtpDateTo.ControlCode = null;
            this.dtpDateTo.CustomFormat = "dd-MM-yyyy";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(126, 178);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(122, 20);
            this.dtpDateTo.TabIndex = 46;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.CustomFormat = "dd-MM-yyyy";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(126, 156);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(122, 20);
            this.dtpDateFrom.TabIndex = 45;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-61, 362);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(565, 11);
            this.lineSeprator2.TabIndex = 53;
            this.lineSeprator2.TabStop = false;
            // 
            // frmGSTReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 420);
            this.Controls.Add(this.gstCategoryDevCombo1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cbGSTCatory);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnshow);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.rbtRegisterWithPayment);
            this.Controls.Add(this.grpcashfiltration);
            this.Controls.Add(this.chkNA);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.rbTaxwiseHSN);
            this.Controls.Add(this.rbTaxwise);
            this.Controls.Add(this.rbSalesAndReturn);
            this.Controls.Add(this.rbRegisterFormat);
            this.Controls.Add(this.ckbRefDate);
            this.Controls.Add(this.ckbTransDate);
            this.Controls.Add(this.ckbVoucherForm);
            this.Controls.Add(this.rbtnDetailed);
            this.Controls.Add(this.rbMonthlySummary);
            this.Controls.Add(this.rbtnSummary);
            this.Controls.Add(this.chkGSTCategory);
            this.Controls.Add(this.chkGSTPerc);
            this.Controls.Add(this.txtGSTPerc);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.lineSeprator2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmGSTReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Register";
            this.Load += new System.EventHandler(this.frmGSTReportDialog_Load);
            this.DoubleClick += new System.EventHandler(this.frmGSTReportDialog_DoubleClick);
            ((System.ComponentModel.ISupportInitialize)(this.gstCategoryDevCombo1.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpcashfiltration.ResumeLayout(false);
            this.grpcashfiltration.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnclose;
        private DevExpress.XtraEditors.SimpleButton btnshow;
        private System.Windows.Forms.GroupBox groupBox1;
        public ZenbeVia.Windows.Forms.RadioButton Rdclassic;
        public ZenbeVia.Windows.Forms.RadioButton Rdstanadrd;
        private ZenleTo.GSTCategoryDevCombo gstCategoryDevCombo1;
        public ZenleTo.TaxCategorycombo cbGSTCatory;
    }
}
