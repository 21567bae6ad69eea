namespace JalroNia.HR.Transactions {
    partial class frmSalaryProcessing {
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalaryProcessing));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();

            this.lblVno = new ZenbeVia.Windows.Forms.Label();this.label2 = new ZenbeVia.Windows.Forms.Label();this.label1 = new ZenbeVia.Windows.Forms.Label();this.cbSalaryPrd = new ZenbeVia.Windows.Forms.ComboBox();this.btnLoad = new ZenbeVia.Windows.Forms.Button();this.pnlMain = new ZenbeVia.Windows.Forms.Panel();this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();this.dgvExportSIFQatar = new ZenbeVia.Windows.Forms.DataGridView();this.cbCostcentre = new ZenleTo.costCenterCombo();this.label4 = new ZenbeVia.Windows.Forms.Label();this.chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();this.chkLoadHourlyEmployee = new ZenbeVia.Windows.Forms.CheckBox();this.lblNoDays = new ZenbeVia.Windows.Forms.Label();this.lblNoofDays = new ZenbeVia.Windows.Forms.Label();this.chkCalculate30days = new ZenbeVia.Windows.Forms.CheckBox();this.label3 = new ZenbeVia.Windows.Forms.Label();this.dtpMonthYear = new ZenbeVia.Windows.Forms.DateTimePicker();this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();this.labTo = new ZenbeVia.Windows.Forms.Label();this.lblSalaryFrom = new ZenbeVia.Windows.Forms.Label();this.lblDescription = new ZenbeVia.Windows.Forms.Label();this.lblDate = new ZenbeVia.Windows.Forms.Label();this.txtDescription = new ZenbeVia.Windows.Forms.TextBox();this.dtpDate = new ZenbeVia.Windows.Forms.DateTimePicker();this.cbExpences = new ZenleTo.AccLedgerCombo();this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();this.pnlTotals = new ZenbeVia.Windows.Forms.Panel();this.txtTotalAmt = new ZenbeVia.Windows.Forms.Label();this.label20 = new ZenbeVia.Windows.Forms.Label();this.btnDel = new ZenbeVia.Windows.Forms.Button();this.txtData = new ZenbeVia.Windows.Forms.TextBox();this.dgvEmp = new ZenbeVia.Windows.Forms.DataGridView();this.Slno = new System.Windows.Forms.DataGridViewTextBoxColumn();this.Employee = new System.Windows.Forms.DataGridViewTextBoxColumn();this.Leave = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.CL = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.PF = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.ESI = new System.Windows.Forms.DataGridViewTextBoxColumn();this.Basic = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.DA = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.Bonus = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.Incentive = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.SalaryCut = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.TotalSalary = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.Deduction = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.NetSalary = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();this.EmpID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();this.CurrentBalance = new System.Windows.Forms.DataGridViewTextBoxColumn();this.BaltoPay = new System.Windows.Forms.DataGridViewTextBoxColumn();this.CostCentreID = new System.Windows.Forms.DataGridViewTextBoxColumn();this.CostCentre = new System.Windows.Forms.DataGridViewLinkColumn();this.SPDeduction = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();this.Designation = new System.Windows.Forms.DataGridViewTextBoxColumn();this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();this.btnSave = new System.Windows.Forms.ToolStripButton();this.btnEdit = new System.Windows.Forms.ToolStripButton();this.btnDelete = new System.Windows.Forms.ToolStripButton();this.btnClear = new System.Windows.Forms.ToolStripButton();this.btnPrint = new System.Windows.Forms.ToolStripButton();this.btnRefresh = new System.Windows.Forms.ToolStripButton();this.btnSettings = new System.Windows.Forms.ToolStripButton();this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();this.btnExcel = new System.Windows.Forms.ToolStripButton();this.btnClose = new System.Windows.Forms.ToolStripButton();this.mnuQatarSIFExport = new System.Windows.Forms.ToolStripButton();this.pnlCostCenter = new ZenbeVia.Windows.Forms.Panel();this.chkSetThisCostCentretoEmployee = new ZenbeVia.Windows.Forms.CheckBox();this.btnCloseCostCentere = new ZenbeVia.Windows.Forms.Button();this.btnUpdateCostCenter = new ZenbeVia.Windows.Forms.Button();this.cbUpdateCostCenter = new ZenleTo.costCenterCombo();this.label5 = new ZenbeVia.Windows.Forms.Label();this.label6 = new ZenbeVia.Windows.Forms.Label();this.txtSearch = new ZenbeVia.Windows.Forms.TextBox();this.pnlMain.SuspendLayout();this.pnlSettings.SuspendLayout();((System.ComponentModel.ISupportInitialize)(this.dgvExportSIFQatar)).BeginInit();this.pnlTotals.SuspendLayout();((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).BeginInit();this.tsButtons.SuspendLayout();this.pnlCostCenter.SuspendLayout();this.SuspendLayout();

            // 
            // lblVno
            // 
            this.lblVno.AutoSize = true;
            this.lblVno.ControlCode = null;
            this.lblVno.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(736677858 + 1999655556) ^ -1558629558), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVno.Location = new System.Drawing.Point(10, 10);
            this.lblVno.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1361002989);
            this.lblVno.Size = new System.Drawing.Size(71, 15);
            this.lblVno.TabIndex = 1;
            this.lblVno.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1903633);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1894284292), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(10, 63);
            this.label2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-563389756 + -172089044) ^ -735483708);
            this.label2.Size = new System.Drawing.Size(80, 15);
            this.label2.TabIndex = 32;
            this.label2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692830260);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1951249684 - -1740156704) ^ -603556584), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(10, 38);
            this.label1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561640200);
            this.label1.Size = new System.Drawing.Size(87, 15);
            this.label1.TabIndex = 33;
            this.label1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116613820);
            // 
            // cbSalaryPrd
            // 
            this.cbSalaryPrd.AllowDrop = true;
            this.cbSalaryPrd.AllowEmptyString = true;
            this.cbSalaryPrd.AllowNonListItem = false;
            this.cbSalaryPrd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalaryPrd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalaryPrd.AutoFocusToPreviousControl = true;
            this.cbSalaryPrd.AutoFoucsToNextControl = true;
            this.cbSalaryPrd.ControlCode = null;
            this.cbSalaryPrd.ControlValue = null;
            this.cbSalaryPrd.FormattingEnabled = true;
            this.cbSalaryPrd.HasControlKeyPressed = false;
            this.cbSalaryPrd.IsValueChanged = false;
            this.cbSalaryPrd.Items.AddRange(new object[] {
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -870026968),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-755190306 ^ -2003241532 ^ 1517259574),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1279623877 ^ 1280307967)});
            this.cbSalaryPrd.Location = new System.Drawing.Point(106, 59);
            this.cbSalaryPrd.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387843094);
            this.cbSalaryPrd.Size = new System.Drawing.Size(158, 21);
            this.cbSalaryPrd.TabIndex = 58;
            this.cbSalaryPrd.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016863881);
            this.cbSalaryPrd.SelectedIndexChanged += new System.EventHandler(this.cbSalaryPrd_SelectedIndexChanged);
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(676, 87);
            this.btnLoad.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1561618442);
            this.btnLoad.Size = new System.Drawing.Size(89, 26);
            this.btnLoad.TabIndex = 3;
            this.btnLoad.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1393870432 ^ 1393821550);
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.ControlCode = null;
            this.pnlMain.Controls.Add(this.pnlSettings);
            this.pnlMain.Controls.Add(this.dgvExportSIFQatar);
            this.pnlMain.Controls.Add(this.cbCostcentre);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.chkRoundOff);
            this.pnlMain.Controls.Add(this.chkLoadHourlyEmployee);
            this.pnlMain.Controls.Add(this.lblNoDays);
            this.pnlMain.Controls.Add(this.lblNoofDays);
            this.pnlMain.Controls.Add(this.chkCalculate30days);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.dtpMonthYear);
            this.pnlMain.Controls.Add(this.dtpTo);
            this.pnlMain.Controls.Add(this.dtpFrom);
            this.pnlMain.Controls.Add(this.labTo);
            this.pnlMain.Controls.Add(this.lblSalaryFrom);
            this.pnlMain.Controls.Add(this.lblDescription);
            this.pnlMain.Controls.Add(this.lblDate);
            this.pnlMain.Controls.Add(this.txtDescription);
            this.pnlMain.Controls.Add(this.dtpDate);
            this.pnlMain.Controls.Add(this.btnLoad);
            this.pnlMain.Controls.Add(this.lblVno);
            this.pnlMain.Controls.Add(this.cbExpences);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.label1);
            this.pnlMain.Controls.Add(this.cbSalaryPrd);
            this.pnlMain.Location = new System.Drawing.Point(6, 41);
            this.pnlMain.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249816636);
            this.pnlMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMain.Size = new System.Drawing.Size(1046, 139);
            this.pnlMain.TabIndex = 48;
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkPrintPreview);
            this.pnlSettings.Controls.Add(this.chkResizeGrid);
            this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
            this.pnlSettings.Location = new System.Drawing.Point(370, 1);
            this.pnlSettings.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1058078017 ^ -1058026835);
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(308, 80);
            this.pnlSettings.TabIndex = 127;
            this.pnlSettings.Visible = false;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397537990), 9F);
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(204, 13);
            this.chkPrintPreview.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-56279581 >> 5 ^ -1712103);
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 7;
            this.chkPrintPreview.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1600361560 ^ 1600347712);
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkResizeGrid
            // 
            this.chkResizeGrid.AutoFoucsToNextControl = true;
            this.chkResizeGrid.AutoSize = true;
            this.chkResizeGrid.Checked = true;
            this.chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResizeGrid.ControlCode = null;
            this.chkResizeGrid.ControlValue = null;
            this.chkResizeGrid.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102987837), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResizeGrid.IsValueChanged = false;
            this.chkResizeGrid.Location = new System.Drawing.Point(8, 6);
            this.chkResizeGrid.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1479037932 ^ 1479055714);
            this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            this.chkResizeGrid.TabIndex = 3;
            this.chkResizeGrid.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052189971);
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            this.chkResizeGrid.CheckedChanged += new System.EventHandler(this.chkResizeGrid_CheckedChanged);
            // 
            // btnClosePnlSettings
            // 
            this.btnClosePnlSettings.ButtonValue = null;
            this.btnClosePnlSettings.ControlCode = null;
            this.btnClosePnlSettings.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(421787108 ^ 421839586))));
            this.btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClosePnlSettings.Location = new System.Drawing.Point(223, 38);
            this.btnClosePnlSettings.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420627272);
            this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            this.btnClosePnlSettings.TabIndex = 0;
            this.btnClosePnlSettings.Tag = (object)lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-358080708 ^ -358065738);
            this.btnClosePnlSettings.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692078968);
            this.btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClosePnlSettings.UseVisualStyleBackColor = true;
            this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
            // 
            // dgvExportSIFQatar
            // 
            this.dgvExportSIFQatar.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
                    {
                        BackColor = System.Drawing.Color.FromArgb(228,242,255)
                    };
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(79750235 ^ 79756033), 8F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.FormatProvider = ((System.IFormatProvider)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1096465002 ^ -278913827 ^ -1371926625))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvExportSIFQatar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvExportSIFQatar.ControlCode = null;
            this.dgvExportSIFQatar.CustomeErrorText = "";
            this.dgvExportSIFQatar.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvExportSIFQatar.FirstVisibleWritableColumnIndex = 0;
            this.dgvExportSIFQatar.GridViewCode = null;
            this.dgvExportSIFQatar.LastKey = System.Windows.Forms.Keys.None;
            this.dgvExportSIFQatar.Location = new System.Drawing.Point(799, 101);
            this.dgvExportSIFQatar.MoveToNextOnEnterKey = true;
            this.dgvExportSIFQatar.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91805374);
            this.dgvExportSIFQatar.RequiredColumnIndex = 0;
            this.dgvExportSIFQatar.ShowAutoSummary = false;
            this.dgvExportSIFQatar.ShowInserRowButton = false;
            this.dgvExportSIFQatar.ShowSummaryRow = false;
            this.dgvExportSIFQatar.Size = new System.Drawing.Size(35, 33);
            this.dgvExportSIFQatar.TabIndex = 138;
            this.dgvExportSIFQatar.UserNavigation = false;
            this.dgvExportSIFQatar.Visible = false;
            // 
            // cbCostcentre
            // 
            this.cbCostcentre.AllowDrop = true;
            this.cbCostcentre.AllowEmptyString = true;
            this.cbCostcentre.AllowNonListItem = false;
            this.cbCostcentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostcentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostcentre.AutoFocusToPreviousControl = true;
            this.cbCostcentre.AutoFoucsToNextControl = true;
            this.cbCostcentre.ControlCode = null;
            this.cbCostcentre.ControlValue = null;
            this.cbCostcentre.FormattingEnabled = true;
            this.cbCostcentre.HasControlKeyPressed = false;
            this.cbCostcentre.IsValueChanged = false;
            this.cbCostcentre.Location = new System.Drawing.Point(454, 88);
            this.cbCostcentre.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1031552717 ^ 1031270139);
            this.cbCostcentre.RefreshOnFocus = false;
            this.cbCostcentre.Size = new System.Drawing.Size(190, 21);
            this.cbCostcentre.TabIndex = 137;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-261701108 ^ -261696736), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(378, 91);
            this.label4.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954578337);
            this.label4.Size = new System.Drawing.Size(70, 15);
            this.label4.TabIndex = 136;
            this.label4.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126642724);
            // 
            // chkRoundOff
            // 
            this.chkRoundOff.AutoFoucsToNextControl = true;
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.Checked = true;
            this.chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRoundOff.ControlCode = null;
            this.chkRoundOff.ControlValue = null;
            this.chkRoundOff.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710750123), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRoundOff.IsValueChanged = false;
            this.chkRoundOff.Location = new System.Drawing.Point(912, 5);
            this.chkRoundOff.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510436658);
            this.chkRoundOff.Size = new System.Drawing.Size(81, 19);
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278877478);
            this.chkRoundOff.UseVisualStyleBackColor = true;
            // 
            // chkLoadHourlyEmployee
            // 
            this.chkLoadHourlyEmployee.AutoFoucsToNextControl = true;
            this.chkLoadHourlyEmployee.AutoSize = true;
            this.chkLoadHourlyEmployee.ControlCode = null;
            this.chkLoadHourlyEmployee.ControlValue = null;
            this.chkLoadHourlyEmployee.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199361775), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLoadHourlyEmployee.IsValueChanged = false;
            this.chkLoadHourlyEmployee.Location = new System.Drawing.Point(865, 99);
            this.chkLoadHourlyEmployee.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1880535598 ^ 1880973948);
            this.chkLoadHourlyEmployee.Size = new System.Drawing.Size(150, 19);
            this.chkLoadHourlyEmployee.TabIndex = 130;
            this.chkLoadHourlyEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -398081986);
            this.chkLoadHourlyEmployee.UseVisualStyleBackColor = true;
            this.chkLoadHourlyEmployee.Visible = false;
            // 
            // lblNoDays
            // 
            this.lblNoDays.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNoDays.ControlCode = null;
            this.lblNoDays.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000769212), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoDays.ForeColor = System.Drawing.Color.Maroon;
            this.lblNoDays.Location = new System.Drawing.Point(336, 41);
            this.lblNoDays.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242324669 ^ -1242013153);
            this.lblNoDays.Size = new System.Drawing.Size(47, 29);
            this.lblNoDays.TabIndex = 129;
            this.lblNoDays.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNoofDays
            // 
            this.lblNoofDays.AutoSize = true;
            this.lblNoofDays.ControlCode = null;
            this.lblNoofDays.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -617329479), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoofDays.Location = new System.Drawing.Point(332, 25);
            this.lblNoofDays.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1844429539 + -1283821419) ^ 1166110400);
            this.lblNoofDays.Size = new System.Drawing.Size(66, 15);
            this.lblNoofDays.TabIndex = 128;
            this.lblNoofDays.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -401086633);
            // 
            // chkCalculate30days
            // 
            this.chkCalculate30days.AutoFoucsToNextControl = true;
            this.chkCalculate30days.AutoSize = true;
            this.chkCalculate30days.Checked = true;
            this.chkCalculate30days.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCalculate30days.ControlCode = null;
            this.chkCalculate30days.ControlValue = null;
            this.chkCalculate30days.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -516979540), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCalculate30days.IsValueChanged = false;
            this.chkCalculate30days.Location = new System.Drawing.Point(865, 76);
            this.chkCalculate30days.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442061854);
            this.chkCalculate30days.Size = new System.Drawing.Size(139, 19);
            this.chkCalculate30days.TabIndex = 55;
            this.chkCalculate30days.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(513238856 + -1274386562) ^ -760579548);
            this.chkCalculate30days.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28253584), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(684, 32);
            this.label3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-31178817 ^ -1937841127 ^ 1918553614);
            this.label3.Size = new System.Drawing.Size(42, 15);
            this.label3.TabIndex = 59;
            this.label3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417648012);
            // 
            // dtpMonthYear
            // 
            this.dtpMonthYear.AutoFoucsToNextControl = true;
            this.dtpMonthYear.ControlCode = null;
            this.dtpMonthYear.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1484560439 ^ 856860539 ^ 1801816668);
            this.dtpMonthYear.Enabled = false;
            this.dtpMonthYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMonthYear.Location = new System.Drawing.Point(763, 29);
            this.dtpMonthYear.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91796362);
            this.dtpMonthYear.ShowUpDown = true;
            this.dtpMonthYear.Size = new System.Drawing.Size(117, 20);
            this.dtpMonthYear.TabIndex = 1;
            this.dtpMonthYear.Value = new System.DateTime(2013, 3, 30, 12, 0, 0, 0);
            this.dtpMonthYear.ValueChanged += new System.EventHandler(this.dtpMonthYear_ValueChanged);
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747240015);
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(244, 88);
            this.dtpTo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 917084434);
            this.dtpTo.Size = new System.Drawing.Size(112, 20);
            this.dtpTo.TabIndex = 60;
            this.dtpTo.Value = new System.DateTime(2014, 1, 30, 13, 48, 0, 0);
            this.dtpTo.ValueChanged += new System.EventHandler(this.dtpTo_ValueChanged);
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000788276);
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(106, 87);
            this.dtpFrom.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278803286);
            this.dtpFrom.Size = new System.Drawing.Size(112, 20);
            this.dtpFrom.TabIndex = 59;
            this.dtpFrom.Value = new System.DateTime(2014, 1, 1, 13, 48, 0, 0);
            this.dtpFrom.ValueChanged += new System.EventHandler(this.dtpFrom_ValueChanged);
            // 
            // labTo
            // 
            this.labTo.AutoSize = true;
            this.labTo.ControlCode = null;
            this.labTo.Location = new System.Drawing.Point(221, 91);
            this.labTo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1756183266 ^ -1755746210);
            this.labTo.Size = new System.Drawing.Size(20, 13);
            this.labTo.TabIndex = 54;
            this.labTo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-824420023 >> 3 ^ -103006901);
            // 
            // lblSalaryFrom
            // 
            this.lblSalaryFrom.AutoSize = true;
            this.lblSalaryFrom.ControlCode = null;
            this.lblSalaryFrom.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911654555), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalaryFrom.Location = new System.Drawing.Point(10, 90);
            this.lblSalaryFrom.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1419874106);
            this.lblSalaryFrom.Size = new System.Drawing.Size(73, 15);
            this.lblSalaryFrom.TabIndex = 53;
            this.lblSalaryFrom.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509653067);
            // 
            // lblDescription
            // 
            this.lblDescription.AutoSize = true;
            this.lblDescription.ControlCode = null;
            this.lblDescription.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625172498), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.Location = new System.Drawing.Point(684, 54);
            this.lblDescription.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199860293);
            this.lblDescription.Size = new System.Drawing.Size(75, 15);
            this.lblDescription.TabIndex = 52;
            this.lblDescription.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840798248);
            this.lblDescription.Visible = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.ControlCode = null;
            this.lblDate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710748931), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Location = new System.Drawing.Point(684, 11);
            this.lblDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-354613127 >> 4 ^ -22220279);
            this.lblDate.Size = new System.Drawing.Size(33, 15);
            this.lblDate.TabIndex = 50;
            this.lblDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609981730);
            // 
            // txtDescription
            // 
            this.txtDescription.AllowEmptyString = true;
            this.txtDescription.AutoFocusToPreviousControl = true;
            this.txtDescription.AutoFoucsToNextControl = true;
            this.txtDescription.ControlCode = null;
            this.txtDescription.ControlValue = null;
            this.txtDescription.EnableSpecialChar = true;
            this.txtDescription.HideSelection = false;
            this.txtDescription.IsValueChanged = false;
            this.txtDescription.Location = new System.Drawing.Point(764, 51);
            this.txtDescription.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1766477426 - -238587437) ^ 2005130323);
            this.txtDescription.Size = new System.Drawing.Size(180, 20);
            this.txtDescription.TabIndex = 2;
            this.txtDescription.Visible = false;
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2108609659 >> 1 ^ 1054289049);
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(763, 9);
            this.dtpDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -400792987);
            this.dtpDate.Size = new System.Drawing.Size(117, 20);
            this.dtpDate.TabIndex = 6;
            // 
            // cbExpences
            // 
            this.cbExpences.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Salary_Account;
            this.cbExpences.AllowDrop = true;
            this.cbExpences.AllowEmptyString = true;
            this.cbExpences.AllowNonListItem = false;
            this.cbExpences.AutoFocusToPreviousControl = true;
            this.cbExpences.AutoFoucsToNextControl = true;
            this.cbExpences.ControlCode = null;
            this.cbExpences.ControlValue = null;
            this.cbExpences.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -28297624);
            this.cbExpences.FormattingEnabled = true;
            this.cbExpences.HasControlKeyPressed = false;
            this.cbExpences.IsValueChanged = false;
            this.cbExpences.Location = new System.Drawing.Point(106, 34);
            this.cbExpences.MaxDropDownItems = 15;
            this.cbExpences.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517726170);
            this.cbExpences.RefreshOnFocus = false;
            this.cbExpences.Size = new System.Drawing.Size(158, 21);
            this.cbExpences.TabIndex = 57;
            this.cbExpences.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-466986250 >> 3 ^ -58386424);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(251, 43);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1347619565)) ^ 1347692117);
            this.upDownButton1.Size = new System.Drawing.Size(17, 26);
            this.upDownButton1.TabIndex = 112;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
            // 
            // updnGridScroll
            // 
            this.updnGridScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.updnGridScroll.Location = new System.Drawing.Point(1018, 55);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -869756654);
            this.updnGridScroll.Size = new System.Drawing.Size(23, 50);
            this.updnGridScroll.TabIndex = 134;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            // 
            // pnlTotals
            // 
            this.pnlTotals.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTotals.ControlCode = null;
            this.pnlTotals.Controls.Add(this.txtTotalAmt);
            this.pnlTotals.Controls.Add(this.label20);
            this.pnlTotals.Controls.Add(this.btnDel);
            this.pnlTotals.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlTotals.Location = new System.Drawing.Point(0, 590);
            this.pnlTotals.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1812836950 ^ -1268641849 ^ 664532947);
            this.pnlTotals.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTotals.Size = new System.Drawing.Size(1058, 62);
            this.pnlTotals.TabIndex = 50;
            // 
            // txtTotalAmt
            // 
            this.txtTotalAmt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotalAmt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalAmt.ControlCode = null;
            this.txtTotalAmt.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10474813), 15F);
            this.txtTotalAmt.ForeColor = System.Drawing.Color.FromArgb(192,0,0);
            this.txtTotalAmt.Location = new System.Drawing.Point(861, 12);
            this.txtTotalAmt.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 419310627);
            this.txtTotalAmt.Size = new System.Drawing.Size(183, 34);
            this.txtTotalAmt.TabIndex = 96;
            this.txtTotalAmt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-455190427 - 377902438) ^ -833087537);
            this.txtTotalAmt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576494770), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(802, 18);
            this.label20.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032765779);
            this.label20.Size = new System.Drawing.Size(52, 23);
            this.label20.TabIndex = 95;
            this.label20.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(366508486 ^ 927279345 ^ 580731359);
            // 
            // btnDel
            // 
            this.btnDel.ButtonValue = null;
            this.btnDel.ControlCode = null;
            this.btnDel.Location = new System.Drawing.Point(7, 18);
            this.btnDel.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1872786141);
            this.btnDel.Size = new System.Drawing.Size(65, 23);
            this.btnDel.TabIndex = 58;
            this.btnDel.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442085400);
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // txtData
            // 
            this.txtData.AllowEmptyString = true;
            this.txtData.AutoFocusToPreviousControl = false;
            this.txtData.AutoFoucsToNextControl = false;
            this.txtData.ControlCode = null;
            this.txtData.ControlValue = null;
            this.txtData.EnableSpecialChar = true;
            this.txtData.HideSelection = false;
            this.txtData.IsValueChanged = false;
            this.txtData.Location = new System.Drawing.Point(199, 205);
            this.txtData.MaxLength = 100;
            this.txtData.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271879303 ^ -271852685);
            this.txtData.Size = new System.Drawing.Size(72, 20);
            this.txtData.TabIndex = 3;
            this.txtData.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // dgvEmp
            // 
            this.dgvEmp.AllowUserToAddRows = false;
            this.dgvEmp.AllowUserToDeleteRows = false;
            this.dgvEmp.AllowUserToOrderColumns = true;
            this.dgvEmp.AlternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle()
                    {
                        BackColor = System.Drawing.Color.FromArgb(242,252,255)
                    };
            this.dgvEmp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEmp.BackgroundColor = System.Drawing.Color.White;
            this.dgvEmp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Slno,
            this.Employee,
            this.Leave,
            this.CL,
            this.PF,
            this.ESI,
            this.Basic,
            this.DA,
            this.Bonus,
            this.Incentive,
            this.SalaryCut,
            this.TotalSalary,
            this.Deduction,
            this.NetSalary,
            this.Remarks,
            this.EmpID,
            this.CurrentBalance,
            this.BaltoPay,
            this.CostCentreID,
            this.CostCentre,
            this.SPDeduction,
            this.Designation});
            this.dgvEmp.ControlCode = null;
            this.dgvEmp.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63729477), 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -783138866))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEmp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEmp.FirstVisibleWritableColumnIndex = 0;
            this.dgvEmp.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016863889);
            this.dgvEmp.LastKey = System.Windows.Forms.Keys.None;
            this.dgvEmp.Location = new System.Drawing.Point(6, 205);
            this.dgvEmp.MoveToNextOnEnterKey = true;
            this.dgvEmp.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242644205);
            this.dgvEmp.RequiredColumnIndex = 0;
            this.dgvEmp.RowHeadersVisible = false;
            this.dgvEmp.RowHeadersWidth = 20;
            this.dgvEmp.RowTemplate.Height = 24;
            this.dgvEmp.ShowAutoSummary = false;
            this.dgvEmp.ShowInserRowButton = false;
            this.dgvEmp.ShowSummaryRow = false;
            this.dgvEmp.Size = new System.Drawing.Size(1046, 356);
            this.dgvEmp.TabIndex = 2;
            this.dgvEmp.UserNavigation = true;
            this.dgvEmp.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmp_CellContentClick);
            this.dgvEmp.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmp_CellEnter);
            this.dgvEmp.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEmp_CellValidated);
            this.dgvEmp.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvEmp_Scroll);
            // 
            // Slno
            // 
            this.Slno.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -190849092);
            this.Slno.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(916993058 ^ 916691904);
            this.Slno.ReadOnly = true;
            this.Slno.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Slno.Width = 50;
            // 
            // Employee
            // 
            this.Employee.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1032776971)) ^ -1032828967);
            this.Employee.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 659101977);
            this.Employee.ReadOnly = true;
            this.Employee.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Employee.Width = 120;
            // 
            // Leave
            // 
            this.Leave.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576147424);
            this.Leave.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854995293);
            this.Leave.ReadOnly = true;
            this.Leave.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Leave.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Leave.Width = 40;
            // 
            // CL
            // 
            this.CL.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63420907);
            this.CL.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1419899776);
            this.CL.ReadOnly = true;
            this.CL.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CL.Width = 40;
            // 
            // PF
            // 
            this.PF.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1561635062 ^ 1562218268);
            this.PF.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 250298874);
            this.PF.ReadOnly = true;
            this.PF.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PF.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.PF.Visible = false;
            this.PF.Width = 50;
            // 
            // ESI
            // 
            this.ESI.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -401110023);
            this.ESI.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514343910);
            this.ESI.Visible = false;
            this.ESI.Width = 50;
            // 
            // Basic
            // 
            this.Basic.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517719192);
            this.Basic.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1016583541)) ^ -1016888221);
            this.Basic.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Basic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Basic.Width = 70;
            // 
            // DA
            // 
            this.DA.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667844886);
            this.DA.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2052138431 ^ -2052754249);
            this.DA.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.DA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DA.Visible = false;
            this.DA.Width = 50;
            // 
            // Bonus
            // 
            this.Bonus.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(493489197 - 1843547559) ^ -1349775240);
            this.Bonus.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-617325163 ^ -616565909);
            this.Bonus.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Bonus.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Bonus.Visible = false;
            this.Bonus.Width = 70;
            // 
            // Incentive
            // 
            this.Incentive.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-692532868 ^ 446132648 ^ -870049832);
            this.Incentive.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-258839518 ^ -258358482);
            this.Incentive.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Incentive.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Incentive.Width = 60;
            // 
            // SalaryCut
            // 
            this.SalaryCut.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514781972);
            this.SalaryCut.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(418748919 ^ 419320485);
            this.SalaryCut.ReadOnly = true;
            this.SalaryCut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SalaryCut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SalaryCut.Width = 70;
            // 
            // TotalSalary
            // 
            this.TotalSalary.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -398082158);
            this.TotalSalary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378276451);
            this.TotalSalary.ReadOnly = true;
            this.TotalSalary.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TotalSalary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TotalSalary.Width = 70;
            // 
            // Deduction
            // 
            this.Deduction.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-387304420 ^ -387867814);
            this.Deduction.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833494593);
            this.Deduction.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Deduction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Deduction.Width = 60;
            // 
            // NetSalary
            // 
            this.NetSalary.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1326206921 + -619857602) ^ 705799771);
            this.NetSalary.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -401110137);
            this.NetSalary.ReadOnly = true;
            this.NetSalary.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.NetSalary.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NetSalary.Width = 60;
            // 
            // Remarks
            // 
            this.Remarks.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1193192795);
            this.Remarks.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(854637977 ^ 854626487);
            this.Remarks.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remarks.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Remarks.Width = 80;
            // 
            // EmpID
            // 
            this.EmpID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-335091477 >> 5 ^ -10030915);
            this.EmpID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397879484);
            this.EmpID.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.EmpID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.EmpID.Visible = false;
            // 
            // CurrentBalance
            // 
            this.CurrentBalance.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667847090);
            this.CurrentBalance.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2146179255 ^ -2145892294);
            this.CurrentBalance.Width = 70;
            // 
            // BaltoPay
            // 
            this.BaltoPay.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-97206266 << 6 ^ -1925467682);
            this.BaltoPay.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561827883);
            this.BaltoPay.Width = 70;
            // 
            // CostCentreID
            // 
            this.CostCentreID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1450003793 << 5 ^ 844436802);
            this.CostCentreID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007672061);
            this.CostCentreID.Visible = false;
            // 
            // CostCentre
            // 
            this.CostCentre.ActiveLinkColor = System.Drawing.Color.Blue;
            this.CostCentre.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -557892620);
            this.CostCentre.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~783117117 ^ -782671880);
            this.CostCentre.VisitedLinkColor = System.Drawing.Color.Blue;
            // 
            // SPDeduction
            // 
            this.SPDeduction.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1893967636);
            this.SPDeduction.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -557892878);
            this.SPDeduction.ReadOnly = true;
            // 
            // Designation
            // 
            this.Designation.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(563149697 ^ 563818729);
            this.Designation.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1708483368 ^ 1709090880);
            this.Designation.ReadOnly = true;
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.EnableSpecialChar = true;
            this.txtVrNumber.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1242345974 << 3 ^ -1348836996), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(160, 43);
            this.txtVrNumber.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1510450214 ^ 1510022660);
            this.txtVrNumber.Size = new System.Drawing.Size(87, 26);
            this.txtVrNumber.TabIndex = 111;
            this.txtVrNumber.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667428592);
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278866562), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(114, 43);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1670894660 ^ -1670475392);
            this.txtVrPrefix.ReadOnly = true;
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 110;
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378707147), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnClear,
            this.btnPrint,
            this.btnRefresh,
            this.btnSettings,
            this.btnRemoveLine,
            this.btnExcel,
            this.btnClose,
            this.mnuQatarSIFExport});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1993958352 - 1906237759) ^ 87591979);
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1058, 35);
            this.tsButtons.TabIndex = 117;
            this.tsButtons.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1780845287 ^ 1780974647);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048395396 ^ 1048388352), 9.5F, System.Drawing.FontStyle.Regular);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1000773528 ^ -1000401706))));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1625218394);
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-96740235 + 902581806) ^ 805886863);
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1705191135 >> 3 ^ -213154144), 9.5F, System.Drawing.FontStyle.Regular);
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(350793345 - -527576921) ^ 878474950))));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360395765);
            this.btnEdit.Size = new System.Drawing.Size(50, 20);
            this.btnEdit.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911743493);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1360328099)) ^ -1360324647), 9.5F, System.Drawing.FontStyle.Regular);
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1954570351 ^ -1954990741))));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63797205);
            this.btnDelete.Size = new System.Drawing.Size(64, 20);
            this.btnDelete.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286633194);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116247394), 9.5F, System.Drawing.FontStyle.Regular);
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-514144322 ^ -514016480))));
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692064990);
            this.btnClear.Size = new System.Drawing.Size(57, 20);
            this.btnClear.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(912116824 + 961402393) ^ 1873390955);
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692064872), 9.5F, System.Drawing.FontStyle.Regular);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2037100583 ^ 726059880 ^ 1378599681))));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(2052627076 + 1401580388) ^ -840804248);
            this.btnPrint.Size = new System.Drawing.Size(54, 20);
            this.btnPrint.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1710744623 ^ 1710528997);
            this.btnPrint.Visible = false;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1014409550 + 671832952) ^ -342577234), 9.5F, System.Drawing.FontStyle.Regular);
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1193181301 ^ -1192838911))));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345535572);
            this.btnRefresh.Size = new System.Drawing.Size(71, 20);
            this.btnRefresh.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911642309);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1514709704 ^ -1514716996), 9.5F, System.Drawing.FontStyle.Regular);
            this.btnSettings.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(789150892 << 5 ^ -517395130))));
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(576487734 ^ 576564526);
            this.btnSettings.Size = new System.Drawing.Size(75, 20);
            this.btnSettings.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-873678444 ^ -1642917072 ^ 1442803034);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1911658935 ^ -1911653427), 9.5F, System.Drawing.FontStyle.Regular);
            this.btnRemoveLine.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(183129106 - 1692083001) ^ -1509361681))));
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1793992259 << 1 ^ -707041294);
            this.btnRemoveLine.Size = new System.Drawing.Size(101, 20);
            this.btnRemoveLine.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1600541238 ^ -1600223656);
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345577610), 9.5F, System.Drawing.FontStyle.Regular);
            this.btnExcel.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.export_excel));
            this.btnExcel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExcel.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1667564336);
            this.btnExcel.Size = new System.Drawing.Size(102, 20);
            this.btnExcel.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1801178881);
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-27657778 + -558395309) ^ -586049627), 9.5F, System.Drawing.FontStyle.Regular);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(199366083)) ^ -199260721))));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(262680825 ^ 262698955);
            this.btnClose.Size = new System.Drawing.Size(60, 20);
            this.btnClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~910394460 ^ -910410441);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // mnuQatarSIFExport
            // 
            this.mnuQatarSIFExport.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.credit_note));
            this.mnuQatarSIFExport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mnuQatarSIFExport.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1102995385)) ^ -1102417781);
            this.mnuQatarSIFExport.Size = new System.Drawing.Size(89, 20);
            this.mnuQatarSIFExport.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692838174);
            this.mnuQatarSIFExport.Visible = false;
            this.mnuQatarSIFExport.Click += new System.EventHandler(this.QatarWPSExport_Click);
            // 
            // pnlCostCenter
            // 
            this.pnlCostCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCostCenter.ControlCode = null;
            this.pnlCostCenter.Controls.Add(this.chkSetThisCostCentretoEmployee);
            this.pnlCostCenter.Controls.Add(this.btnCloseCostCentere);
            this.pnlCostCenter.Controls.Add(this.btnUpdateCostCenter);
            this.pnlCostCenter.Controls.Add(this.cbUpdateCostCenter);
            this.pnlCostCenter.Controls.Add(this.label5);
            this.pnlCostCenter.Location = new System.Drawing.Point(589, 223);
            this.pnlCostCenter.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(308414799 ^ 308926533);
            this.pnlCostCenter.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlCostCenter.Size = new System.Drawing.Size(341, 72);
            this.pnlCostCenter.TabIndex = 135;
            this.pnlCostCenter.Visible = false;
            // 
            // chkSetThisCostCentretoEmployee
            // 
            this.chkSetThisCostCentretoEmployee.AutoFoucsToNextControl = true;
            this.chkSetThisCostCentretoEmployee.AutoSize = true;
            this.chkSetThisCostCentretoEmployee.ControlCode = null;
            this.chkSetThisCostCentretoEmployee.ControlValue = null;
            this.chkSetThisCostCentretoEmployee.IsValueChanged = false;
            this.chkSetThisCostCentretoEmployee.Location = new System.Drawing.Point(6, 48);
            this.chkSetThisCostCentretoEmployee.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2116240102 ^ -2116588494);
            this.chkSetThisCostCentretoEmployee.Size = new System.Drawing.Size(246, 17);
            this.chkSetThisCostCentretoEmployee.TabIndex = 141;
            this.chkSetThisCostCentretoEmployee.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(243122935 ^ 242619295);
            this.chkSetThisCostCentretoEmployee.UseVisualStyleBackColor = true;
            // 
            // btnCloseCostCentere
            // 
            this.btnCloseCostCentere.ButtonValue = null;
            this.btnCloseCostCentere.ControlCode = null;
            this.btnCloseCostCentere.FlatAppearance.BorderSize = 0;
            this.btnCloseCostCentere.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCloseCostCentere.Image = global::JalroNia.Properties.Resources.CloseAll;
            this.btnCloseCostCentere.Location = new System.Drawing.Point(314, 3);
            this.btnCloseCostCentere.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 287076900);
            this.btnCloseCostCentere.Size = new System.Drawing.Size(22, 17);
            this.btnCloseCostCentere.TabIndex = 140;
            this.btnCloseCostCentere.UseVisualStyleBackColor = true;
            this.btnCloseCostCentere.Click += new System.EventHandler(this.btnCloseCostCentere_Click);
            // 
            // btnUpdateCostCenter
            // 
            this.btnUpdateCostCenter.ButtonValue = null;
            this.btnUpdateCostCenter.ControlCode = null;
            this.btnUpdateCostCenter.Location = new System.Drawing.Point(261, 43);
            this.btnUpdateCostCenter.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(659049525 ^ 658742725);
            this.btnUpdateCostCenter.Size = new System.Drawing.Size(75, 24);
            this.btnUpdateCostCenter.TabIndex = 139;
            this.btnUpdateCostCenter.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-417510666 ^ -417534146);
            this.btnUpdateCostCenter.UseVisualStyleBackColor = true;
            this.btnUpdateCostCenter.Click += new System.EventHandler(this.btnUpdateCostCenter_Click);
            // 
            // cbUpdateCostCenter
            // 
            this.cbUpdateCostCenter.AllowDrop = true;
            this.cbUpdateCostCenter.AllowEmptyString = true;
            this.cbUpdateCostCenter.AllowNonListItem = false;
            this.cbUpdateCostCenter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUpdateCostCenter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUpdateCostCenter.AutoFocusToPreviousControl = true;
            this.cbUpdateCostCenter.AutoFoucsToNextControl = true;
            this.cbUpdateCostCenter.ControlCode = null;
            this.cbUpdateCostCenter.ControlValue = null;
            this.cbUpdateCostCenter.FormattingEnabled = true;
            this.cbUpdateCostCenter.HasControlKeyPressed = false;
            this.cbUpdateCostCenter.IsValueChanged = false;
            this.cbUpdateCostCenter.Location = new System.Drawing.Point(3, 24);
            this.cbUpdateCostCenter.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63414789);
            this.cbUpdateCostCenter.RefreshOnFocus = false;
            this.cbUpdateCostCenter.Size = new System.Drawing.Size(333, 21);
            this.cbUpdateCostCenter.TabIndex = 138;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-126446096 ^ -126449034);
            this.label5.Size = new System.Drawing.Size(62, 13);
            this.label5.TabIndex = 137;
            this.label5.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1625176894 ^ -1624980242);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(16, 183);
            this.label6.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -397539904);
            this.label6.Size = new System.Drawing.Size(41, 13);
            this.label6.TabIndex = 139;
            this.label6.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1906668682 + -561083772) ^ 1345522206);
            // 
            // txtSearch
            // 
            this.txtSearch.AllowEmptyString = true;
            this.txtSearch.AutoFocusToPreviousControl = true;
            this.txtSearch.AutoFoucsToNextControl = true;
            this.txtSearch.ControlCode = null;
            this.txtSearch.ControlValue = null;
            this.txtSearch.EnableSpecialChar = true;
            this.txtSearch.HideSelection = false;
            this.txtSearch.IsValueChanged = false;
            this.txtSearch.Location = new System.Drawing.Point(111, 181);
            this.txtSearch.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1747223275 ^ -1747290675);
            this.txtSearch.Size = new System.Drawing.Size(180, 20);
            this.txtSearch.TabIndex = 138;
            this.txtSearch.TextChanged += new System.EventHandler(this.txtSearch_TextChanged);
            // 
            // frmSalaryProcessing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1058, 652);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtSearch);
            this.Controls.Add(this.pnlCostCenter);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.dgvEmp);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.pnlTotals);
            this.Controls.Add(this.pnlMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-91424430 ^ -91804912);
            this.KeyPreview = true;
            this.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -190864884);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = (object)lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-367282090 ^ -882059229 ^ 561820169);
            this.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1800436463 ^ 1801168995);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalaryProcessing_FormClosing);
            this.Load += new System.EventHandler(this.frmSalaryProcessing_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvExportSIFQatar)).EndInit();
            this.pnlTotals.ResumeLayout(false);
            this.pnlTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEmp)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlCostCenter.ResumeLayout(false);
            this.pnlCostCenter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
