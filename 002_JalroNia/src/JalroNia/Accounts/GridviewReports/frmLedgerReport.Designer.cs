namespace JalroNia.Accounts.GridviewReports
{
    partial class frmLedgerReport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLedgerReport));
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.cbLedger = new ZenleTo.AccLedgerCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.rbtLedger = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbAll = new ZenbeVia.Windows.Forms.RadioButton();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.showButton1 = new ZenbeVia.Windows.Forms.ShowButton();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.radioButton1 = new ZenbeVia.Windows.Forms.RadioButton();
            this.chkOpeningBal = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbCostCentre = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.ckbRelatedLedger = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbRelatedLedger = new ZenleTo.AccLedgerCombo();
            this.chkShowSummary = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFC = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkToday = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowPendingCheques = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkIgnoreCashsales = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkShowSeperateColorForDebitAndCredit = new ZenbeVia.Windows.Forms.CheckBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.cbLedgerCode = new ZenleTo.LedgerCodeCombo();
            this.chkProject = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProject = new ZenleTo.ProjectCombo();
            this.chkShowInvDetail = new ZenbeVia.Windows.Forms.CheckBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(298, 54);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(114, 20);
            this.dtpTo.TabIndex = 2;
            // 
            // cbLedger
            // 
            this.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbLedger.AllowDrop = true;
            this.cbLedger.AllowEmptyString = true;
            this.cbLedger.AllowNonListItem = false;
            this.cbLedger.AutoFocusToPreviousControl = true;
            this.cbLedger.AutoFoucsToNextControl = false;
            this.cbLedger.ControlCode = null;
            this.cbLedger.ControlValue = null;
            this.cbLedger.FormattingEnabled = true;
            this.cbLedger.HasControlKeyPressed = false;
            this.cbLedger.IsValueChanged = false;
            this.cbLedger.Location = new System.Drawing.Point(103, 126);
            this.cbLedger.MaxDropDownItems = 15;
            this.cbLedger.Name = "cbLedger";
            this.cbLedger.RefreshOnFocus = true;
            this.cbLedger.Size = new System.Drawing.Size(399, 21);
            this.cbLedger.TabIndex = 3;
            this.cbLedger.SelectedIndexChanged += new System.EventHandler(this.cbLedger_SelectedIndexChanged);
            this.cbLedger.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbLedger_KeyDown);
            this.cbLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbLedger_KeyUp);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-18, 284);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(528, 11);
            this.lineSeprator2.TabIndex = 127;
            this.lineSeprator2.TabStop = false;
            // 
            // rbtLedger
            // 
            this.rbtLedger.AutoFoucsToNextControl = true;
            this.rbtLedger.AutoSize = true;
            this.rbtLedger.Checked = true;
            this.rbtLedger.ControlCode = null;
            this.rbtLedger.ControlValue = null;
            this.rbtLedger.Location = new System.Drawing.Point(9, 126);
            this.rbtLedger.Name = "rbtLedger";
            this.rbtLedger.Size = new System.Drawing.Size(63, 17);
            this.rbtLedger.TabIndex = 123;
            this.rbtLedger.TabStop = true;
            this.rbtLedger.Text = "Ledger";
            this.rbtLedger.UseVisualStyleBackColor = true;
            // 
            // rbAll
            // 
            this.rbAll.AutoFoucsToNextControl = true;
            this.rbAll.AutoSize = true;
            this.rbAll.ControlCode = null;
            this.rbAll.ControlValue = null;
            this.rbAll.Location = new System.Drawing.Point(9, 79);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(36, 17);
            this.rbAll.TabIndex = 122;
            this.rbAll.Text = "All";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(100, 54);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(111, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.ControlCode = null;
            this.lblFormType.Location = new System.Drawing.Point(249, 58);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new System.Drawing.Size(20, 13);
            this.lblFormType.TabIndex = 120;
            this.lblFormType.Tag = "";
            this.lblFormType.Text = "To";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(0, 35);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(521, 11);
            this.lineSeprator1.TabIndex = 119;
            this.lineSeprator1.TabStop = false;
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Location = new System.Drawing.Point(9, 58);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(30, 13);
            this.lblVoucherType.TabIndex = 117;
            this.lblVoucherType.Tag = "";
            this.lblVoucherType.Text = "From";
            // 
            // closeButton1
            // 
            this.closeButton1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(276, 303);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 50;
            this.closeButton1.Text = "Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = false;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // showButton1
            // 
            this.showButton1.BackColor = System.Drawing.Color.Silver;
            this.showButton1.ButtonValue = null;
            this.showButton1.ControlCode = null;
            this.showButton1.Image = ((System.Drawing.Image)(resources.GetObject("showButton1.Image")));
            this.showButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.showButton1.Location = new System.Drawing.Point(160, 303);
            this.showButton1.Name = "showButton1";
            this.showButton1.Size = new System.Drawing.Size(80, 28);
            this.showButton1.TabIndex = 4;
            this.showButton1.Text = "Show";
            this.showButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.showButton1.UseVisualStyleBackColor = false;
            this.showButton1.Click += new System.EventHandler(this.showButton1_Click);
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.IsValueChanged = false;
            this.chkCounter.Location = new System.Drawing.Point(9, 174);
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Size = new System.Drawing.Size(63, 17);
            this.chkCounter.TabIndex = 133;
            this.chkCounter.Text = "Counter";
            this.chkCounter.UseVisualStyleBackColor = true;
            this.chkCounter.Visible = false;
            this.chkCounter.CheckedChanged += new System.EventHandler(this.chkCounter_CheckedChanged);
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
            this.cbCounter.Location = new System.Drawing.Point(103, 173);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(233, 21);
            this.cbCounter.TabIndex = 134;
            this.cbCounter.Visible = false;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoFoucsToNextControl = true;
            this.radioButton1.AutoSize = true;
            this.radioButton1.ControlCode = null;
            this.radioButton1.ControlValue = null;
            this.radioButton1.Location = new System.Drawing.Point(19, 79);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(36, 17);
            this.radioButton1.TabIndex = 122;
            this.radioButton1.Text = "All";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // chkOpeningBal
            // 
            this.chkOpeningBal.AutoFoucsToNextControl = true;
            this.chkOpeningBal.AutoSize = true;
            this.chkOpeningBal.Checked = true;
            this.chkOpeningBal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOpeningBal.ControlCode = null;
            this.chkOpeningBal.ControlValue = null;
            this.chkOpeningBal.IsValueChanged = false;
            this.chkOpeningBal.Location = new System.Drawing.Point(106, 243);
            this.chkOpeningBal.Name = "chkOpeningBal";
            this.chkOpeningBal.Size = new System.Drawing.Size(111, 17);
            this.chkOpeningBal.TabIndex = 135;
            this.chkOpeningBal.Text = "Opening Balance";
            this.chkOpeningBal.UseVisualStyleBackColor = true;
            // 
            // ckbCostCentre
            // 
            this.ckbCostCentre.AutoFoucsToNextControl = true;
            this.ckbCostCentre.AutoSize = true;
            this.ckbCostCentre.ControlCode = null;
            this.ckbCostCentre.ControlValue = null;
            this.ckbCostCentre.IsValueChanged = false;
            this.ckbCostCentre.Location = new System.Drawing.Point(9, 197);
            this.ckbCostCentre.Name = "ckbCostCentre";
            this.ckbCostCentre.Size = new System.Drawing.Size(81, 17);
            this.ckbCostCentre.TabIndex = 133;
            this.ckbCostCentre.Text = "Cost Centre";
            this.ckbCostCentre.UseVisualStyleBackColor = true;
            this.ckbCostCentre.CheckedChanged += new System.EventHandler(this.ckbCostCentre_CheckedChanged);
            // 
            // cbCostCentre
            // 
            this.cbCostCentre.AllowDrop = true;
            this.cbCostCentre.AllowEmptyString = true;
            this.cbCostCentre.AllowNonListItem = false;
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = true;
            this.cbCostCentre.AutoFoucsToNextControl = true;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.Enabled = false;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.IsValueChanged = false;
            this.cbCostCentre.Location = new System.Drawing.Point(103, 195);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(233, 21);
            this.cbCostCentre.TabIndex = 136;
            // 
            // ckbRelatedLedger
            // 
            this.ckbRelatedLedger.AutoFoucsToNextControl = true;
            this.ckbRelatedLedger.AutoSize = true;
            this.ckbRelatedLedger.ControlCode = null;
            this.ckbRelatedLedger.ControlValue = null;
            this.ckbRelatedLedger.IsValueChanged = false;
            this.ckbRelatedLedger.Location = new System.Drawing.Point(9, 152);
            this.ckbRelatedLedger.Name = "ckbRelatedLedger";
            this.ckbRelatedLedger.Size = new System.Drawing.Size(99, 17);
            this.ckbRelatedLedger.TabIndex = 137;
            this.ckbRelatedLedger.Text = "Related Ledger";
            this.ckbRelatedLedger.UseVisualStyleBackColor = true;
            this.ckbRelatedLedger.CheckedChanged += new System.EventHandler(this.ckbRelatedLedger_CheckedChanged);
            // 
            // cbRelatedLedger
            // 
            this.cbRelatedLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbRelatedLedger.AllowDrop = true;
            this.cbRelatedLedger.AllowEmptyString = true;
            this.cbRelatedLedger.AllowNonListItem = false;
            this.cbRelatedLedger.AutoFocusToPreviousControl = true;
            this.cbRelatedLedger.AutoFoucsToNextControl = true;
            this.cbRelatedLedger.ControlCode = null;
            this.cbRelatedLedger.ControlValue = null;
            this.cbRelatedLedger.Enabled = false;
            this.cbRelatedLedger.FormattingEnabled = true;
            this.cbRelatedLedger.HasControlKeyPressed = false;
            this.cbRelatedLedger.IsValueChanged = false;
            this.cbRelatedLedger.Location = new System.Drawing.Point(103, 150);
            this.cbRelatedLedger.MaxDropDownItems = 15;
            this.cbRelatedLedger.Name = "cbRelatedLedger";
            this.cbRelatedLedger.RefreshOnFocus = false;
            this.cbRelatedLedger.Size = new System.Drawing.Size(399, 21);
            this.cbRelatedLedger.TabIndex = 138;
            // 
            // chkShowSummary
            // 
            this.chkShowSummary.AutoFoucsToNextControl = true;
            this.chkShowSummary.AutoSize = true;
            this.chkShowSummary.ControlCode = null;
            this.chkShowSummary.ControlValue = null;
            this.chkShowSummary.IsValueChanged = false;
            this.chkShowSummary.Location = new System.Drawing.Point(358, 178);
            this.chkShowSummary.Name = "chkShowSummary";
            this.chkShowSummary.Size = new System.Drawing.Size(96, 17);
            this.chkShowSummary.TabIndex = 139;
            this.chkShowSummary.Text = "Show Summary";
            this.chkShowSummary.UseVisualStyleBackColor = true;
            // 
            // chkFC
            // 
            this.chkFC.AutoFoucsToNextControl = true;
            this.chkFC.AutoSize = true;
            this.chkFC.ControlCode = null;
            this.chkFC.ControlValue = null;
            this.chkFC.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.chkFC.IsValueChanged = false;
            this.chkFC.Location = new System.Drawing.Point(358, 235);
            this.chkFC.Name = "chkFC";
            this.chkFC.Size = new System.Drawing.Size(138, 19);
            this.chkFC.TabIndex = 274;
            this.chkFC.Text = "Show FC Amount";
            this.chkFC.UseVisualStyleBackColor = true;
            // 
            // chkToday
            // 
            this.chkToday.AutoFoucsToNextControl = true;
            this.chkToday.AutoSize = true;
            this.chkToday.ControlCode = null;
            this.chkToday.ControlValue = null;
            this.chkToday.IsValueChanged = false;
            this.chkToday.Location = new System.Drawing.Point(418, 56);
            this.chkToday.Name = "chkToday";
            this.chkToday.Size = new System.Drawing.Size(101, 17);
            this.chkToday.TabIndex = 275;
            this.chkToday.Text = "Today";
            this.chkToday.UseVisualStyleBackColor = true;
            this.chkToday.CheckedChanged += new System.EventHandler(this.chkToday_CheckedChanged);
            // 
            // chkShowPendingCheques
            // 
            this.chkShowPendingCheques.AutoFoucsToNextControl = true;
            this.chkShowPendingCheques.AutoSize = true;
            this.chkShowPendingCheques.ControlCode = null;
            this.chkShowPendingCheques.ControlValue = null;
            this.chkShowPendingCheques.IsValueChanged = false;
            this.chkShowPendingCheques.Location = new System.Drawing.Point(106, 266);
            this.chkShowPendingCheques.Name = "chkShowPendingCheques";
            this.chkShowPendingCheques.Size = new System.Drawing.Size(140, 17);
            this.chkShowPendingCheques.TabIndex = 276;
            this.chkShowPendingCheques.Text = "Show Pending Cheques";
            this.chkShowPendingCheques.UseVisualStyleBackColor = true;
            // 
            // chkIgnoreCashsales
            // 
            this.chkIgnoreCashsales.AutoFoucsToNextControl = true;
            this.chkIgnoreCashsales.AutoSize = true;
            this.chkIgnoreCashsales.ControlCode = null;
            this.chkIgnoreCashsales.ControlValue = null;
            this.chkIgnoreCashsales.IsValueChanged = false;
            this.chkIgnoreCashsales.Location = new System.Drawing.Point(358, 198);
            this.chkIgnoreCashsales.Name = "chkIgnoreCashsales";
            this.chkIgnoreCashsales.Size = new System.Drawing.Size(112, 17);
            this.chkIgnoreCashsales.TabIndex = 277;
            this.chkIgnoreCashsales.Text = "Ignore Cash Sales";
            this.chkIgnoreCashsales.UseVisualStyleBackColor = true;
            // 
            // chkShowSeperateColorForDebitAndCredit
            // 
            this.chkShowSeperateColorForDebitAndCredit.AutoFoucsToNextControl = true;
            this.chkShowSeperateColorForDebitAndCredit.AutoSize = true;
            this.chkShowSeperateColorForDebitAndCredit.ControlCode = null;
            this.chkShowSeperateColorForDebitAndCredit.ControlValue = null;
            this.chkShowSeperateColorForDebitAndCredit.IsValueChanged = false;
            this.chkShowSeperateColorForDebitAndCredit.Location = new System.Drawing.Point(286, 266);
            this.chkShowSeperateColorForDebitAndCredit.Name = "chkShowSeperateColorForDebitAndCredit";
            this.chkShowSeperateColorForDebitAndCredit.Size = new System.Drawing.Size(211, 17);
            this.chkShowSeperateColorForDebitAndCredit.TabIndex = 278;
            this.chkShowSeperateColorForDebitAndCredit.Text = "Separate Color for Debit and Credit";
            this.chkShowSeperateColorForDebitAndCredit.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(9, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 279;
            this.label1.Text = "Ledger Code";
            // 
            // cbLedgerCode
            // 
            this.cbLedgerCode.AccLedgerType = ZenleTo.LedgerCodeCombo.LedgerType.All;
            this.cbLedgerCode.AllowDrop = true;
            this.cbLedgerCode.AllowEmptyString = true;
            this.cbLedgerCode.AllowNonListItem = false;
            this.cbLedgerCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbLedgerCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbLedgerCode.AutoFocusToPreviousControl = true;
            this.cbLedgerCode.AutoFoucsToNextControl = false;
            this.cbLedgerCode.ControlCode = null;
            this.cbLedgerCode.ControlValue = null;
            this.cbLedgerCode.FormattingEnabled = true;
            this.cbLedgerCode.HasControlKeyPressed = false;
            this.cbLedgerCode.IsValueChanged = false;
            this.cbLedgerCode.Location = new System.Drawing.Point(103, 102);
            this.cbLedgerCode.Name = "cbLedgerCode";
            this.cbLedgerCode.RefreshOnFocus = false;
            this.cbLedgerCode.Size = new System.Drawing.Size(121, 21);
            this.cbLedgerCode.TabIndex = 280;
            this.cbLedgerCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbLedgerCode_KeyUp);
            this.cbLedgerCode.Leave += new System.EventHandler(this.cbLedgerCode_Leave);
            // 
            // chkProject
            // 
            this.chkProject.AutoFoucsToNextControl = true;
            this.chkProject.AutoSize = true;
            this.chkProject.ControlCode = null;
            this.chkProject.ControlValue = null;
            this.chkProject.IsValueChanged = false;
            this.chkProject.Location = new System.Drawing.Point(9, 218);
            this.chkProject.Name = "chkProject";
            this.chkProject.Size = new System.Drawing.Size(59, 17);
            this.chkProject.TabIndex = 133;
            this.chkProject.Text = "Project";
            this.chkProject.UseVisualStyleBackColor = true;
            this.chkProject.Visible = false;
            this.chkProject.CheckedChanged += new System.EventHandler(this.ckbCostCentre_CheckedChanged);
            // 
            // cbProject
            // 
            this.cbProject.AllowDrop = true;
            this.cbProject.AllowEmptyString = true;
            this.cbProject.AllowNonListItem = false;
            this.cbProject.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProject.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProject.AutoFocusToPreviousControl = true;
            this.cbProject.AutoFoucsToNextControl = true;
            this.cbProject.ControlCode = null;
            this.cbProject.ControlValue = null;
            this.cbProject.FormattingEnabled = true;
            this.cbProject.HasControlKeyPressed = false;
            this.cbProject.IsValueChanged = false;
            this.cbProject.Location = new System.Drawing.Point(103, 219);
            this.cbProject.Name = "cbProject";
            this.cbProject.RefreshOnFocus = true;
            this.cbProject.Size = new System.Drawing.Size(233, 21);
            this.cbProject.TabIndex = 281;
            this.cbProject.Visible = false;
            // 
            // chkShowInvDetail
            // 
            this.chkShowInvDetail.AutoFoucsToNextControl = true;
            this.chkShowInvDetail.AutoSize = true;
            this.chkShowInvDetail.ControlCode = null;
            this.chkShowInvDetail.ControlValue = null;
            this.chkShowInvDetail.IsValueChanged = false;
            this.chkShowInvDetail.Location = new System.Drawing.Point(358, 218);
            this.chkShowInvDetail.Name = "chkShowInvDetail";
            this.chkShowInvDetail.Size = new System.Drawing.Size(160, 17);
            this.chkShowInvDetail.TabIndex = 282;
            this.chkShowInvDetail.Text = "Show Invoice Details";
            this.chkShowInvDetail.UseVisualStyleBackColor = true;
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
            this.labelControl1.Size = new System.Drawing.Size(522, 46);
            this.labelControl1.TabIndex = 283;
            this.labelControl1.Text = "Ledger Report";
            // 
            // frmLedgerReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(522, 341);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chkShowInvDetail);
            this.Controls.Add(this.cbProject);
            this.Controls.Add(this.cbLedgerCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkShowSeperateColorForDebitAndCredit);
            this.Controls.Add(this.chkIgnoreCashsales);
            this.Controls.Add(this.chkShowPendingCheques);
            this.Controls.Add(this.chkToday);
            this.Controls.Add(this.chkFC);
            this.Controls.Add(this.chkShowSummary);
            this.Controls.Add(this.cbRelatedLedger);
            this.Controls.Add(this.ckbRelatedLedger);
            this.Controls.Add(this.cbCostCentre);
            this.Controls.Add(this.chkOpeningBal);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.chkProject);
            this.Controls.Add(this.ckbCostCentre);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.cbLedger);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.showButton1);
            this.Controls.Add(this.rbtLedger);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFormType);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblVoucherType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmLedgerReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ledger Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.ShowButton showButton1;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenleTo.AccLedgerCombo cbLedger;
        public ZenbeVia.Windows.Forms.RadioButton rbtLedger;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        public ZenleTo.CounterCombo cbCounter;
        public ZenbeVia.Windows.Forms.CheckBox chkCounter;
        private ZenbeVia.Windows.Forms.RadioButton radioButton1;
        public ZenbeVia.Windows.Forms.CheckBox ckbCostCentre;
        public ZenleTo.costCenterCombo cbCostCentre;
        public ZenbeVia.Windows.Forms.CheckBox ckbRelatedLedger;
        public ZenleTo.AccLedgerCombo cbRelatedLedger;
        public ZenbeVia.Windows.Forms.CheckBox chkShowSummary;
        public ZenbeVia.Windows.Forms.CheckBox chkOpeningBal;
        private ZenbeVia.Windows.Forms.CheckBox chkFC;
        public ZenbeVia.Windows.Forms.CheckBox chkToday;
        public ZenbeVia.Windows.Forms.CheckBox chkShowPendingCheques;
        public ZenbeVia.Windows.Forms.CheckBox chkIgnoreCashsales;
        public ZenbeVia.Windows.Forms.RadioButton rbAll;
        public ZenbeVia.Windows.Forms.CheckBox chkShowSeperateColorForDebitAndCredit;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenleTo.LedgerCodeCombo cbLedgerCode;
        public ZenbeVia.Windows.Forms.CheckBox chkProject;
        public ZenleTo.ProjectCombo cbProject;
        public ZenbeVia.Windows.Forms.CheckBox chkShowInvDetail;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
