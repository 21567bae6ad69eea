namespace JalroNia.General {
    partial class frmCounterShift {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.DesignButton dsnbtn;
        private ZenleTo.CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.Button btnOpenCounter;
        private ZenbeVia.Windows.Forms.Button btnCloseCounter;
        private ZenbeVia.Windows.Forms.NumericTextBox txtOpeningCash;
        private ZenbeVia.Windows.Forms.NumericTextBox txtClosingCash;
        private ZenbeVia.Windows.Forms.Label lblClosingCash;
        private ZenbeVia.Windows.Forms.TitleLabel tlblTime;
        private ZenbeVia.Windows.Forms.TitleLabel lblStartTime;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Button btnOPTeller;
        private ZenbeVia.Windows.Forms.Button btnCLTeller;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.CheckBox chkCounter;
        private ZenbeVia.Windows.Forms.Button btnShowCounterDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvOpenedCounter;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
        private System.Windows.Forms.CheckBox chkOpenWithPreviousDate;
        private ZenbeVia.Windows.Forms.LinkLabel lnkCurrentShiftReport;
        private System.Windows.Forms.CheckBox chkTDBasedShiftClosingReport;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle alternatingCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCounterShift));
            this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dgvOpenedCounter = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnShowCounterDetails = new ZenbeVia.Windows.Forms.Button();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.button1 = new ZenbeVia.Windows.Forms.Button();
            this.btnCLTeller = new ZenbeVia.Windows.Forms.Button();
            this.btnOPTeller = new ZenbeVia.Windows.Forms.Button();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblStartTime = new ZenbeVia.Windows.Forms.TitleLabel();
            this.tlblTime = new ZenbeVia.Windows.Forms.TitleLabel();
            this.txtClosingCash = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblClosingCash = new ZenbeVia.Windows.Forms.Label();
            this.btnCloseCounter = new ZenbeVia.Windows.Forms.Button();
            this.btnOpenCounter = new ZenbeVia.Windows.Forms.Button();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtOpeningCash = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dsnbtn = new ZenbeVia.Windows.Forms.DesignButton();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            this.chkOpenWithPreviousDate = new System.Windows.Forms.CheckBox();
            this.lnkCurrentShiftReport = new ZenbeVia.Windows.Forms.LinkLabel();
            this.chkTDBasedShiftClosingReport = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpenedCounter)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel2
            // 
            this.titleLabel2.AutoSize = true;
            this.titleLabel2.ControlCode = null;
            this.titleLabel2.Font = new System.Drawing.Font(StringDecoder.Decode(1667425760 ^ 1667430500), 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel2.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel2.Location = new System.Drawing.Point(384, 3);
            this.titleLabel2.Name = StringDecoder.Decode(1366586573 ^ 1366479697);
            this.titleLabel2.Size = new System.Drawing.Size(180, 26);
            this.titleLabel2.TabIndex = 144;
            this.titleLabel2.Tag = StringDecoder.Decode(-199366083 ^ -200034841);
            this.titleLabel2.Text = StringDecoder.Decode(-1426562324 << 4 ^ -1350012634);
            // 
            // dgvOpenedCounter
            // 
            alternatingCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvOpenedCounter.AlternatingRowsDefaultCellStyle = alternatingCellStyle;
            this.dgvOpenedCounter.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOpenedCounter.ControlCode = null;
            this.dgvOpenedCounter.CustomeErrorText = "";
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font(StringDecoder.Decode(-1625176894 ^ -1625171048), 8F);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.FormatProvider = (System.IFormatProvider)resources.GetObject(StringDecoder.Decode(2118416147 ^ 2118442015));
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOpenedCounter.DefaultCellStyle = defaultCellStyle;
            this.dgvOpenedCounter.FirstVisibleWritableColumnIndex = 0;
            this.dgvOpenedCounter.GridViewCode = null;
            this.dgvOpenedCounter.LastKey = System.Windows.Forms.Keys.None;
            this.dgvOpenedCounter.Location = new System.Drawing.Point(384, 34);
            this.dgvOpenedCounter.MoveToNextOnEnterKey = true;
            this.dgvOpenedCounter.Name = StringDecoder.Decode(1433399309 ^ -1008411330 ^ -1769648843);
            this.dgvOpenedCounter.RequiredColumnIndex = 0;
            this.dgvOpenedCounter.ShowAutoSummary = false;
            this.dgvOpenedCounter.ShowSummaryRow = false;
            this.dgvOpenedCounter.Size = new System.Drawing.Size(320, 273);
            this.dgvOpenedCounter.TabIndex = 143;
            this.dgvOpenedCounter.UserNavigation = false;
            // 
            // btnShowCounterDetails
            // 
            this.btnShowCounterDetails.ButtonValue = null;
            this.btnShowCounterDetails.ControlCode = null;
            this.btnShowCounterDetails.Location = new System.Drawing.Point(321, 74);
            this.btnShowCounterDetails.Name = StringDecoder.Decode(183129106 - 1692083001 ^ -1509863181);
            this.btnShowCounterDetails.Size = new System.Drawing.Size(47, 23);
            this.btnShowCounterDetails.TabIndex = 142;
            this.btnShowCounterDetails.Text = StringDecoder.Decode(-1514709704 ^ -1514701592);
            this.btnShowCounterDetails.UseVisualStyleBackColor = true;
            this.btnShowCounterDetails.Click += new System.EventHandler(this.button2_Click);
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.Enabled = false;
            this.chkCounter.IsValueChanged = false;
            this.chkCounter.Location = new System.Drawing.Point(13, 78);
            this.chkCounter.Name = StringDecoder.Decode(350793345 - -527576921 ^ 877903262);
            this.chkCounter.Size = new System.Drawing.Size(63, 17);
            this.chkCounter.TabIndex = 141;
            this.chkCounter.Text = StringDecoder.Decode(278896136 ^ 278901346);
            this.chkCounter.UseVisualStyleBackColor = true;
            this.chkCounter.CheckedChanged += new System.EventHandler(this.chkCounter_CheckedChanged);
            // 
            // button1
            // 
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.Location = new System.Drawing.Point(11, 277);
            this.button1.Name = StringDecoder.Decode(-1609997132 ^ -1609992492);
            this.button1.Size = new System.Drawing.Size(108, 28);
            this.button1.TabIndex = 140;
            this.button1.Text = StringDecoder.Decode(-514144322 ^ -514700498);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnCLTeller
            // 
            this.btnCLTeller.ButtonValue = null;
            this.btnCLTeller.ControlCode = null;
            this.btnCLTeller.Location = new System.Drawing.Point(268, 126);
            this.btnCLTeller.Name = StringDecoder.Decode(2037100583 ^ 726059880 ^ 1378701427);
            this.btnCLTeller.Size = new System.Drawing.Size(47, 23);
            this.btnCLTeller.TabIndex = 139;
            this.btnCLTeller.Text = StringDecoder.Decode(2037100583 ^ 726059880 ^ 1378701337);
            this.btnCLTeller.UseVisualStyleBackColor = true;
            this.btnCLTeller.Click += new System.EventHandler(this.btnCLTeller_Click);
            // 
            // btnOPTeller
            // 
            this.btnOPTeller.ButtonValue = null;
            this.btnOPTeller.ControlCode = null;
            this.btnOPTeller.Location = new System.Drawing.Point(267, 98);
            this.btnOPTeller.Name = StringDecoder.Decode(789150892 << 5 ^ -516964634);
            this.btnOPTeller.Size = new System.Drawing.Size(47, 23);
            this.btnOPTeller.TabIndex = 138;
            this.btnOPTeller.Text = StringDecoder.Decode(-1032776971 ^ -1032767069);
            this.btnOPTeller.UseVisualStyleBackColor = true;
            this.btnOPTeller.Click += new System.EventHandler(this.btnOPTeller_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font(StringDecoder.Decode(~-1007458912 ^ 1007454171), 9.75F);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(121, 182);
            this.txtRemarks.Name = StringDecoder.Decode(-271879303 ^ -271884551);
            this.txtRemarks.Size = new System.Drawing.Size(244, 22);
            this.txtRemarks.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 186);
            this.label1.Name = StringDecoder.Decode(1906668682 + -561083772 ^ 1345579760);
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 137;
            this.label1.Text = StringDecoder.Decode(-887520324 << 3 ^ 1489776846);
            // 
            // lblStartTime
            // 
            this.lblStartTime.AutoSize = true;
            this.lblStartTime.ControlCode = null;
            this.lblStartTime.Font = new System.Drawing.Font(StringDecoder.Decode(202634353 ^ 202631669), 10F, System.Drawing.FontStyle.Bold);
            this.lblStartTime.ForeColor = System.Drawing.Color.Red;
            this.lblStartTime.Location = new System.Drawing.Point(121, 53);
            this.lblStartTime.Name = StringDecoder.Decode(383550158 ^ 383561252);
            this.lblStartTime.Size = new System.Drawing.Size(69, 16);
            this.lblStartTime.TabIndex = 136;
            this.lblStartTime.Text = StringDecoder.Decode(-358080708 ^ -358075846);
            // 
            // tlblTime
            // 
            this.tlblTime.AutoSize = true;
            this.tlblTime.ControlCode = null;
            this.tlblTime.Font = new System.Drawing.Font(StringDecoder.Decode(-1032776971 ^ -1032777871), 10F, System.Drawing.FontStyle.Bold);
            this.tlblTime.ForeColor = System.Drawing.Color.Black;
            this.tlblTime.Location = new System.Drawing.Point(8, 54);
            this.tlblTime.Name = StringDecoder.Decode(-755190306 ^ -2003241532 ^ 1516530944);
            this.tlblTime.Size = new System.Drawing.Size(101, 16);
            this.tlblTime.TabIndex = 135;
            this.tlblTime.Text = StringDecoder.Decode(1906668682 + -561083772 ^ 1345575612);
            // 
            // txtClosingCash
            // 
            this.txtClosingCash.AllowEmptyString = true;
            this.txtClosingCash.AutoFocusToPreviousControl = true;
            this.txtClosingCash.AutoFoucsToNextControl = true;
            this.txtClosingCash.ControlCode = null;
            this.txtClosingCash.ControlValue = null;
            this.txtClosingCash.Font = new System.Drawing.Font(StringDecoder.Decode(-27657778 + -558395309 ^ -586072405), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtClosingCash.HideSelection = false;
            this.txtClosingCash.IsValueChanged = false;
            this.txtClosingCash.Location = new System.Drawing.Point(121, 126);
            this.txtClosingCash.Name = StringDecoder.Decode(366508486 ^ 927279345 ^ 580746327);
            this.txtClosingCash.Size = new System.Drawing.Size(138, 25);
            this.txtClosingCash.TabIndex = 3;
            this.txtClosingCash.Text = StringDecoder.Decode(-358080708 ^ -358086132);
            this.txtClosingCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblClosingCash
            // 
            this.lblClosingCash.AutoSize = true;
            this.lblClosingCash.ControlCode = null;
            this.lblClosingCash.Location = new System.Drawing.Point(10, 133);
            this.lblClosingCash.Name = StringDecoder.Decode(-387304420 ^ -387689404);
            this.lblClosingCash.Size = new System.Drawing.Size(68, 13);
            this.lblClosingCash.TabIndex = 134;
            this.lblClosingCash.Text = StringDecoder.Decode(39388003 ^ 39399417);
            // 
            // btnCloseCounter
            // 
            this.btnCloseCounter.ButtonValue = null;
            this.btnCloseCounter.ControlCode = null;
            this.btnCloseCounter.Enabled = false;
            this.btnCloseCounter.Image = JalroNia.Properties.Resources.fund_transform;
            this.btnCloseCounter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCloseCounter.Location = new System.Drawing.Point(267, 276);
            this.btnCloseCounter.Name = StringDecoder.Decode(576487734 ^ 576498396);
            this.btnCloseCounter.Size = new System.Drawing.Size(103, 28);
            this.btnCloseCounter.TabIndex = 7;
            this.btnCloseCounter.Text = StringDecoder.Decode(-1058078017 ^ -1058066765);
            this.btnCloseCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCloseCounter.UseVisualStyleBackColor = true;
            this.btnCloseCounter.Click += new System.EventHandler(this.btnCloseCounter_Click);
            // 
            // btnOpenCounter
            // 
            this.btnOpenCounter.ButtonValue = null;
            this.btnOpenCounter.ControlCode = null;
            this.btnOpenCounter.Enabled = false;
            this.btnOpenCounter.Image = JalroNia.Properties.Resources.Leave;
            this.btnOpenCounter.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOpenCounter.Location = new System.Drawing.Point(142, 277);
            this.btnOpenCounter.Name = StringDecoder.Decode(-755190306 ^ -2003241532 ^ 1516530614);
            this.btnOpenCounter.Size = new System.Drawing.Size(103, 28);
            this.btnOpenCounter.TabIndex = 6;
            this.btnOpenCounter.Text = StringDecoder.Decode(916993058 ^ 916987886);
            this.btnOpenCounter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOpenCounter.UseVisualStyleBackColor = true;
            this.btnOpenCounter.Click += new System.EventHandler(this.btnOpen_Click);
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
            this.cbEmployee.Font = new System.Drawing.Font(StringDecoder.Decode(1347619565 ^ 1347622761), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(121, 154);
            this.cbEmployee.Name = StringDecoder.Decode(-1609426823 ^ -1609423595);
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(244, 24);
            this.cbEmployee.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(10, 160);
            this.label2.Name = StringDecoder.Decode(1433399309 ^ -1008411330 ^ -1769259513);
            this.label2.Size = new System.Drawing.Size(94, 13);
            this.label2.TabIndex = 129;
            this.label2.Text = StringDecoder.Decode(-96740235 + 902581806 ^ 805832213);
            // 
            // txtOpeningCash
            // 
            this.txtOpeningCash.AllowEmptyString = true;
            this.txtOpeningCash.AutoFocusToPreviousControl = true;
            this.txtOpeningCash.AutoFoucsToNextControl = true;
            this.txtOpeningCash.ControlCode = null;
            this.txtOpeningCash.ControlValue = null;
            this.txtOpeningCash.Font = new System.Drawing.Font(StringDecoder.Decode(-199366083 ^ -199401801), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpeningCash.HideSelection = false;
            this.txtOpeningCash.IsValueChanged = false;
            this.txtOpeningCash.Location = new System.Drawing.Point(121, 98);
            this.txtOpeningCash.Name = StringDecoder.Decode(912116824 + 961402393 ^ 1873514289);
            this.txtOpeningCash.Size = new System.Drawing.Size(138, 25);
            this.txtOpeningCash.TabIndex = 2;
            this.txtOpeningCash.Text = StringDecoder.Decode(unchecked(1951249684 - -1740156704) ^ -603557628);
            this.txtOpeningCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(10, 105);
            this.label3.Name = StringDecoder.Decode(-617325163 ^ -617330627);
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 128;
            this.label3.Text = StringDecoder.Decode(~1949540789 ^ -1949535690);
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
            this.cbCounter.Font = new System.Drawing.Font(StringDecoder.Decode(-1000773528 ^ -1000770068), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.IsValueChanged = false;
            this.cbCounter.Location = new System.Drawing.Point(121, 74);
            this.cbCounter.Name = StringDecoder.Decode(421787108 ^ 421775456);
            this.cbCounter.Size = new System.Drawing.Size(191, 24);
            this.cbCounter.TabIndex = 1;
            this.cbCounter.SelectedIndexChanged += new System.EventHandler(this.cbCounter_SelectedIndexChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(7, 261);
            this.lineSeprator2.Name = StringDecoder.Decode(-258839518 ^ -258684322);
            this.lineSeprator2.Size = new System.Drawing.Size(371, 11);
            this.lineSeprator2.TabIndex = 116;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(7, 29);
            this.lineSeprator1.Name = StringDecoder.Decode(202634353 ^ 202626157);
            this.lineSeprator1.Size = new System.Drawing.Size(371, 11);
            this.lineSeprator1.TabIndex = 115;
            this.lineSeprator1.TabStop = false;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font(StringDecoder.Decode(-199366083 ^ -199362631), 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(123, 3);
            this.titleLabel1.Name = StringDecoder.Decode(-1756183266 ^ -1756135118);
            this.titleLabel1.Size = new System.Drawing.Size(147, 26);
            this.titleLabel1.TabIndex = 113;
            this.titleLabel1.Tag = StringDecoder.Decode(-358080708 ^ -358203162);
            this.titleLabel1.Text = StringDecoder.Decode(~2146179255 ^ -2146182816);
            // 
            // dsnbtn
            // 
            this.dsnbtn.ButtonValue = null;
            this.dsnbtn.ControlCode = null;
            this.dsnbtn.Image = ((System.Drawing.Image)(resources.GetObject(StringDecoder.Decode(-1514709704 ^ -1514703176))));
            this.dsnbtn.Location = new System.Drawing.Point(4, 2);
            this.dsnbtn.Name = StringDecoder.Decode(-1450003793 << 5 ^ 844529276);
            this.dsnbtn.Size = new System.Drawing.Size(28, 28);
            this.dsnbtn.TabIndex = 110;
            this.dsnbtn.TabStop = false;
            this.dsnbtn.UseVisualStyleBackColor = true;
            this.dsnbtn.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Location = new System.Drawing.Point(592, 6);
            this.btnRefresh.Name = StringDecoder.Decode(383550158 ^ 383533972);
            this.btnRefresh.Size = new System.Drawing.Size(112, 23);
            this.btnRefresh.TabIndex = 145;
            this.btnRefresh.Text = StringDecoder.Decode(2039350254 >> 5 ^ 63746413);
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // chkOpenWithPreviousDate
            // 
            this.chkOpenWithPreviousDate.Font = new System.Drawing.Font(StringDecoder.Decode(~1949540789 ^ -1949548272), 14F);
            this.chkOpenWithPreviousDate.Location = new System.Drawing.Point(15, 210);
            this.chkOpenWithPreviousDate.Name = StringDecoder.Decode(unchecked(2052627076 + 1401580388) ^ -840746894);
            this.chkOpenWithPreviousDate.Size = new System.Drawing.Size(342, 26);
            this.chkOpenWithPreviousDate.TabIndex = 169;
            this.chkOpenWithPreviousDate.Text = StringDecoder.Decode(unchecked(1951249684 - -1740156704) ^ -603563528);
            this.chkOpenWithPreviousDate.UseVisualStyleBackColor = true;
            // 
            // lnkCurrentShiftReport
            // 
            this.lnkCurrentShiftReport.AutoSize = true;
            this.lnkCurrentShiftReport.ControlCode = null;
            this.lnkCurrentShiftReport.Enabled = false;
            this.lnkCurrentShiftReport.Location = new System.Drawing.Point(310, 53);
            this.lnkCurrentShiftReport.Name = StringDecoder.Decode(unchecked(-1844429539 + -1283821419) ^ 1166331338);
            this.lnkCurrentShiftReport.Size = new System.Drawing.Size(63, 13);
            this.lnkCurrentShiftReport.TabIndex = 170;
            this.lnkCurrentShiftReport.TabStop = true;
            this.lnkCurrentShiftReport.Text = StringDecoder.Decode(~-1956491969 ^ 1955844710);
            this.lnkCurrentShiftReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkCurrentShiftReport_LinkClicked);
            // 
            // chkTDBasedShiftClosingReport
            // 
            this.chkTDBasedShiftClosingReport.Font = new System.Drawing.Font(StringDecoder.Decode(1326206921 + -619857602 ^ 706352733), 10F);
            this.chkTDBasedShiftClosingReport.Location = new System.Drawing.Point(15, 238);
            this.chkTDBasedShiftClosingReport.Name = StringDecoder.Decode(~1833125638 ^ -1833772997);
            this.chkTDBasedShiftClosingReport.Size = new System.Drawing.Size(342, 26);
            this.chkTDBasedShiftClosingReport.TabIndex = 169;
            this.chkTDBasedShiftClosingReport.Text = StringDecoder.Decode(-232493870 - 168314871 ^ -401456091);
            this.chkTDBasedShiftClosingReport.UseVisualStyleBackColor = true;
            this.chkTDBasedShiftClosingReport.Visible = false;
            this.chkTDBasedShiftClosingReport.CheckedChanged += new System.EventHandler(this.chkTDBasedShiftClosingReport_CheckedChanged);
            // 
            // frmCounterShift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 312);
            this.Controls.Add(this.lnkCurrentShiftReport);
            this.Controls.Add(this.chkTDBasedShiftClosingReport);
            this.Controls.Add(this.chkOpenWithPreviousDate);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.titleLabel2);
            this.Controls.Add(this.dgvOpenedCounter);
            this.Controls.Add(this.btnShowCounterDetails);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCLTeller);
            this.Controls.Add(this.btnOPTeller);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblStartTime);
            this.Controls.Add(this.tlblTime);
            this.Controls.Add(this.txtClosingCash);
            this.Controls.Add(this.lblClosingCash);
            this.Controls.Add(this.btnCloseCounter);
            this.Controls.Add(this.btnOpenCounter);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOpeningCash);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.dsnbtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringDecoder.Decode(1484560439 ^ 856860539 ^ 1802371338);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringDecoder.Decode(243122935 ^ 243137759);
            ((System.ComponentModel.ISupportInitialize)(this.dgvOpenedCounter)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
