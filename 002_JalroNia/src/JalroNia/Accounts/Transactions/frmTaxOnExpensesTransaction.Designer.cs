namespace JalroNia.Accounts.Transactions
{
    partial class frmTaxOnExpensesTransaction
    {
        #region WindowsFormDesigner generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaxOnExpensesTransaction));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnPrintCheque = new System.Windows.Forms.Button();
            this.chkPrintCheque = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtTotAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTitle = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.chkRdlcPrint = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkSyncClient = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintWithBillwise = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblPaymentDays = new ZenbeVia.Windows.Forms.Label();
            this.btnLedgerSearch = new ZenbeVia.Windows.Forms.Button();
            this.btnpartylist = new ZenbeVia.Windows.Forms.Button();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtTaxNo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtTAXInvoiceNo = new ZenbeVia.Windows.Forms.TextBox();
            this.dtpInvoiceDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.txtTaxableAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtTaxPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtTaxAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.lnkAttachments = new ZenbeVia.Windows.Forms.LinkLabel();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.lblCostCentre = new ZenbeVia.Windows.Forms.Label();
            this.cbCostCentre = new ZenleTo.costCenterCombo();
            this.btnBillWise = new System.Windows.Forms.Button();
            this.cbProject = new ZenleTo.ProjectCombo();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblProject = new ZenbeVia.Windows.Forms.Label();
            this.chkDiscount = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtBillWiseDetails = new ZenbeVia.Windows.Forms.TextBox();
            this.lnkEdit = new ZenbeVia.Windows.Forms.LinkLabel();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.lblJVDebitCredit = new ZenbeVia.Windows.Forms.Label();
            this.cbJVDebitCredit = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblDrCr = new ZenbeVia.Windows.Forms.Label();
            this.cbDebitCredit = new ZenbeVia.Windows.Forms.ComboBox();
            this.dtpChequeDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblMasterLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.lblLedgerBal = new ZenbeVia.Windows.Forms.Label();
            this.lblAmountInWords = new ZenbeVia.Windows.Forms.Label();
            this.txtChequeNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblChequeNo = new ZenbeVia.Windows.Forms.Label();
            this.txtLedgerCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtRefNo = new ZenbeVia.Windows.Forms.TextBox();
            this.cbMasterAccount = new ZenleTo.AccLedgerCombo();
            this.cbLedger = new ZenleTo.AccLedgerCombo();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.lblMasterAccount = new ZenbeVia.Windows.Forms.Label();
            this.txtNarration = new ZenbeVia.Windows.Forms.TextBox();
            this.lblNarration = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblEmployee = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.dgvAccounts = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNoCol = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.LedgerIDCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerCodeCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountCol = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.DrCrCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChqNoCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChqDateCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NarrationCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BillwiseDetailsCol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AccTransactionDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.CostCentreID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chequePayableTo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Billwise = new System.Windows.Forms.DataGridViewButtonColumn();
            this.PartyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxInvoiceNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.InvoiceDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectMasterID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TaxableAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Incentives = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlSettings.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.pnlMasters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // btnPrintCheque
            // 
            this.btnPrintCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPrintCheque.Location = new System.Drawing.Point(490, 589);
            this.btnPrintCheque.Name = "btnPrintCheque";
            this.btnPrintCheque.Size = new System.Drawing.Size(129, 30);
            this.btnPrintCheque.TabIndex = 123;
            this.btnPrintCheque.Text = "Print Cheque Now";
            this.btnPrintCheque.UseVisualStyleBackColor = true;
            this.btnPrintCheque.Click += new System.EventHandler(this.btnPrintCheque_Click);
            // 
            // chkPrintCheque
            // 
            this.chkPrintCheque.AutoFoucsToNextControl = true;
            this.chkPrintCheque.AutoSize = true;
            this.chkPrintCheque.ControlCode = null;
            this.chkPrintCheque.ControlValue = null;
            this.chkPrintCheque.IsValueChanged = false;
            this.chkPrintCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkPrintCheque.Location = new System.Drawing.Point(234, 594);
            this.chkPrintCheque.Name = "chkPrintCheque";
            this.chkPrintCheque.Size = new System.Drawing.Size(106, 21);
            this.chkPrintCheque.TabIndex = 122;
            this.chkPrintCheque.Text = "Print Cheque";
            this.chkPrintCheque.UseVisualStyleBackColor = true;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkPrintPreview.Location = new System.Drawing.Point(124, 594);
            this.chkPrintPreview.Name = "chkPrintPreview";
            this.chkPrintPreview.Size = new System.Drawing.Size(106, 21);
            this.chkPrintPreview.TabIndex = 121;
            this.chkPrintPreview.Text = "Print Preview";
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkPrintAfterSave.Location = new System.Drawing.Point(11, 594);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(109, 21);
            this.chkPrintAfterSave.TabIndex = 118;
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(742, 591);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 27);
            this.label12.TabIndex = 120;
            this.label12.Text = "Total :";
            // 
            // txtTotAmount
            // 
            this.txtTotAmount.AllowEmptyString = true;
            this.txtTotAmount.AutoFocusToPreviousControl = true;
            this.txtTotAmount.AutoFoucsToNextControl = true;
            this.txtTotAmount.ControlCode = null;
            this.txtTotAmount.ControlValue = null;
            this.txtTotAmount.EnableSpecialChar = true;
            this.txtTotAmount.Font = new System.Drawing.Font("Calibri", 16F, System.Drawing.FontStyle.Bold);
            this.txtTotAmount.ForeColor = System.Drawing.Color.Red;
            this.txtTotAmount.HideSelection = false;
            this.txtTotAmount.IsValueChanged = false;
            this.txtTotAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTotAmount.Location = new System.Drawing.Point(822, 588);
            this.txtTotAmount.Name = "txtTotAmount";
            this.txtTotAmount.Size = new System.Drawing.Size(175, 32);
            this.txtTotAmount.TabIndex = 119;
            this.txtTotAmount.Text = "0.00";
            this.txtTotAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTitle
            // 
            this.lblTitle.ControlCode = null;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Location = new System.Drawing.Point(0, 25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1009, 40);
            this.lblTitle.TabIndex = 274;
            this.lblTitle.Text = "Tax On Expenses";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lineSeprator1.Location = new System.Drawing.Point(0, 65);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1009, 2);
            this.lineSeprator1.TabIndex = 275;
            this.lineSeprator1.TabStop = false;
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkRdlcPrint);
            this.pnlSettings.Controls.Add(this.chkSyncClient);
            this.pnlSettings.Controls.Add(this.chkPrintWithBillwise);
            this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
            this.pnlSettings.Location = new System.Drawing.Point(354, 50);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(300, 150);
            this.pnlSettings.TabIndex = 276;
            this.pnlSettings.Visible = false;
            // 
            // chkRdlcPrint
            // 
            this.chkRdlcPrint.AutoFoucsToNextControl = true;
            this.chkRdlcPrint.AutoSize = true;
            this.chkRdlcPrint.ControlCode = null;
            this.chkRdlcPrint.ControlValue = null;
            this.chkRdlcPrint.IsValueChanged = false;
            this.chkRdlcPrint.Location = new System.Drawing.Point(14, 14);
            this.chkRdlcPrint.Name = "chkRdlcPrint";
            this.chkRdlcPrint.Size = new System.Drawing.Size(89, 21);
            this.chkRdlcPrint.TabIndex = 0;
            this.chkRdlcPrint.Text = "Rdlc Print";
            this.chkRdlcPrint.UseVisualStyleBackColor = true;
            // 
            // chkSyncClient
            // 
            this.chkSyncClient.AutoFoucsToNextControl = true;
            this.chkSyncClient.AutoSize = true;
            this.chkSyncClient.ControlCode = null;
            this.chkSyncClient.ControlValue = null;
            this.chkSyncClient.IsValueChanged = false;
            this.chkSyncClient.Location = new System.Drawing.Point(14, 41);
            this.chkSyncClient.Name = "chkSyncClient";
            this.chkSyncClient.Size = new System.Drawing.Size(96, 21);
            this.chkSyncClient.TabIndex = 1;
            this.chkSyncClient.Text = "Sync Client";
            this.chkSyncClient.UseVisualStyleBackColor = true;
            // 
            // chkPrintWithBillwise
            // 
            this.chkPrintWithBillwise.AutoFoucsToNextControl = true;
            this.chkPrintWithBillwise.AutoSize = true;
            this.chkPrintWithBillwise.ControlCode = null;
            this.chkPrintWithBillwise.ControlValue = null;
            this.chkPrintWithBillwise.IsValueChanged = false;
            this.chkPrintWithBillwise.Location = new System.Drawing.Point(14, 68);
            this.chkPrintWithBillwise.Name = "chkPrintWithBillwise";
            this.chkPrintWithBillwise.Size = new System.Drawing.Size(139, 21);
            this.chkPrintWithBillwise.TabIndex = 2;
            this.chkPrintWithBillwise.Text = "Print with Billwise";
            this.chkPrintWithBillwise.UseVisualStyleBackColor = true;
            // 
            // btnClosePnlSettings
            // 
            this.btnClosePnlSettings.ButtonValue = null;
            this.btnClosePnlSettings.ControlCode = null;
            this.btnClosePnlSettings.Location = new System.Drawing.Point(205, 108);
            this.btnClosePnlSettings.Name = "btnClosePnlSettings";
            this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            this.btnClosePnlSettings.TabIndex = 3;
            this.btnClosePnlSettings.Text = "Close";
            this.btnClosePnlSettings.UseVisualStyleBackColor = true;
            this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnPrint,
            this.btnRefresh,
            this.btnClear,
            this.btnLoad,
            this.btnSettings,
            this.btnClose});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(117, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(70, 25);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(1009, 25);
            this.tsButtons.TabIndex = 114;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(47, 20);
            this.btnEdit.Text = "&Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 20);
            this.btnDelete.Text = "D&elete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Enabled = false;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(52, 20);
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(66, 20);
            this.btnRefresh.Text = "&Referesh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click_1);
            // 
            // btnClear
            // 
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = "&Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.Image = ((System.Drawing.Image)(resources.GetObject("btnLoad.Image")));
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(53, 20);
            this.btnLoad.Text = "&Load";
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(60, 20);
            this.btnSettings.Text = "Se&ttings";
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Text = "C&lose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(157, 91);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = "upDownButton1";
            this.upDownButton1.Size = new System.Drawing.Size(16, 27);
            this.upDownButton1.TabIndex = 32;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.EnableSpecialChar = true;
            this.txtVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(53, 93);
            this.txtVrNumber.Name = "txtVrNumber";
            this.txtVrNumber.Size = new System.Drawing.Size(98, 26);
            this.txtVrNumber.TabIndex = 31;
            this.txtVrNumber.Text = "0";
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
            this.txtVrNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyDown);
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
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(6, 93);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(45, 26);
            this.txtVrPrefix.TabIndex = 30;
            this.txtVrPrefix.Leave += new System.EventHandler(this.txtVrPrefix_Leave);
            this.txtVrPrefix.TextChanged += new System.EventHandler(this.txtVrPrefix_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label1.Location = new System.Drawing.Point(10, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(123, 17);
            this.label1.TabIndex = 41;
            this.label1.Text = "Voucher Number";
            // 
            // pnlMasters
            // 
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.lnkAttachments);
            this.pnlMasters.Controls.Add(this.btnpartylist);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.label4);
            this.pnlMasters.Controls.Add(this.txtTaxNo);
            this.pnlMasters.Controls.Add(this.label15);
            this.pnlMasters.Controls.Add(this.txtTAXInvoiceNo);
            this.pnlMasters.Controls.Add(this.label9);
            this.pnlMasters.Controls.Add(this.dtpInvoiceDate);
            this.pnlMasters.Controls.Add(this.label14);
            this.pnlMasters.Controls.Add(this.txtTaxableAmt);
            this.pnlMasters.Controls.Add(this.label16);
            this.pnlMasters.Controls.Add(this.txtTaxPerc);
            this.pnlMasters.Controls.Add(this.txtTaxAmt);
            this.pnlMasters.Controls.Add(this.label11);
            this.pnlMasters.Controls.Add(this.lblPaymentDays);
            this.pnlMasters.Controls.Add(this.btnLedgerSearch);
            this.pnlMasters.Controls.Add(this.lblCostCentre);
            this.pnlMasters.Controls.Add(this.cbCostCentre);
            this.pnlMasters.Controls.Add(this.btnBillWise);
            this.pnlMasters.Controls.Add(this.cbProject);
            this.pnlMasters.Controls.Add(this.txtRemarks);
            this.pnlMasters.Controls.Add(this.label2);
            this.pnlMasters.Controls.Add(this.lblProject);
            this.pnlMasters.Controls.Add(this.chkDiscount);
            this.pnlMasters.Controls.Add(this.txtDiscount);
            this.pnlMasters.Controls.Add(this.txtBillWiseDetails);
            this.pnlMasters.Controls.Add(this.lnkEdit);
            this.pnlMasters.Controls.Add(this.cbEmployee);
            this.pnlMasters.Controls.Add(this.lblJVDebitCredit);
            this.pnlMasters.Controls.Add(this.cbJVDebitCredit);
            this.pnlMasters.Controls.Add(this.lblDrCr);
            this.pnlMasters.Controls.Add(this.cbDebitCredit);
            this.pnlMasters.Controls.Add(this.dtpChequeDate);
            this.pnlMasters.Controls.Add(this.lblMasterLedgerBal);
            this.pnlMasters.Controls.Add(this.lblLedgerBal);
            this.pnlMasters.Controls.Add(this.lblAmountInWords);
            this.pnlMasters.Controls.Add(this.txtChequeNo);
            this.pnlMasters.Controls.Add(this.lblChequeNo);
            this.pnlMasters.Controls.Add(this.txtLedgerCode);
            this.pnlMasters.Controls.Add(this.txtRefNo);
            this.pnlMasters.Controls.Add(this.cbMasterAccount);
            this.pnlMasters.Controls.Add(this.cbLedger);
            this.pnlMasters.Controls.Add(this.btnAdd);
            this.pnlMasters.Controls.Add(this.label10);
            this.pnlMasters.Controls.Add(this.label13);
            this.pnlMasters.Controls.Add(this.lblMasterAccount);
            this.pnlMasters.Controls.Add(this.txtNarration);
            this.pnlMasters.Controls.Add(this.lblNarration);
            this.pnlMasters.Controls.Add(this.label8);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.label7);
            this.pnlMasters.Controls.Add(this.txtAmount);
            this.pnlMasters.Controls.Add(this.label6);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.lblEmployee);
            this.pnlMasters.Controls.Add(this.label3);
            this.pnlMasters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasters.Location = new System.Drawing.Point(0, 67);
            this.pnlMasters.Name = "pnlMasters";
            this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMasters.Size = new System.Drawing.Size(1009, 270);
            this.pnlMasters.TabIndex = 38;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label4.Location = new System.Drawing.Point(541, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 17);
            this.label4.TabIndex = 303;
            this.label4.Text = "Party Name";
            // 
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.EnableSpecialChar = true;
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(628, 57);
            this.txtPartyName.MaxLength = 150;
            this.txtPartyName.Name = "txtPartyName";
            this.txtPartyName.Size = new System.Drawing.Size(166, 24);
            this.txtPartyName.TabIndex = 304;
            // 
            // btnpartylist
            // 
            this.btnpartylist.ButtonValue = null;
            this.btnpartylist.ControlCode = null;
            this.btnpartylist.Location = new System.Drawing.Point(797, 56);
            this.btnpartylist.Name = "btnpartylist";
            this.btnpartylist.Size = new System.Drawing.Size(31, 26);
            this.btnpartylist.TabIndex = 305;
            this.btnpartylist.Text = "...";
            this.btnpartylist.UseVisualStyleBackColor = true;
            this.btnpartylist.Click += new System.EventHandler(this.btnpartylist_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label15.Location = new System.Drawing.Point(8, 170);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(51, 17);
            this.label15.TabIndex = 306;
            this.label15.Text = "Tax No";
            // 
            // txtTaxNo
            // 
            this.txtTaxNo.AllowEmptyString = true;
            this.txtTaxNo.AutoFocusToPreviousControl = true;
            this.txtTaxNo.AutoFoucsToNextControl = true;
            this.txtTaxNo.ControlCode = null;
            this.txtTaxNo.ControlValue = null;
            this.txtTaxNo.EnableSpecialChar = true;
            this.txtTaxNo.HideSelection = false;
            this.txtTaxNo.IsValueChanged = false;
            this.txtTaxNo.Location = new System.Drawing.Point(134, 167);
            this.txtTaxNo.MaxLength = 50;
            this.txtTaxNo.Name = "txtTaxNo";
            this.txtTaxNo.Size = new System.Drawing.Size(150, 24);
            this.txtTaxNo.TabIndex = 307;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label9.Location = new System.Drawing.Point(300, 170);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(99, 17);
            this.label9.TabIndex = 308;
            this.label9.Text = "Tax Invoice No";
            // 
            // txtTAXInvoiceNo
            // 
            this.txtTAXInvoiceNo.AllowEmptyString = true;
            this.txtTAXInvoiceNo.AutoFocusToPreviousControl = true;
            this.txtTAXInvoiceNo.AutoFoucsToNextControl = true;
            this.txtTAXInvoiceNo.ControlCode = null;
            this.txtTAXInvoiceNo.ControlValue = null;
            this.txtTAXInvoiceNo.EnableSpecialChar = true;
            this.txtTAXInvoiceNo.HideSelection = false;
            this.txtTAXInvoiceNo.IsValueChanged = false;
            this.txtTAXInvoiceNo.Location = new System.Drawing.Point(410, 167);
            this.txtTAXInvoiceNo.MaxLength = 50;
            this.txtTAXInvoiceNo.Name = "txtTAXInvoiceNo";
            this.txtTAXInvoiceNo.Size = new System.Drawing.Size(130, 24);
            this.txtTAXInvoiceNo.TabIndex = 309;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label14.Location = new System.Drawing.Point(556, 170);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(85, 17);
            this.label14.TabIndex = 310;
            this.label14.Text = "Invoice Date";
            // 
            // dtpInvoiceDate
            // 
            this.dtpInvoiceDate.AutoFoucsToNextControl = true;
            this.dtpInvoiceDate.ControlCode = null;
            this.dtpInvoiceDate.CustomFormat = "dd MMM yyyy";
            this.dtpInvoiceDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dtpInvoiceDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInvoiceDate.Location = new System.Drawing.Point(650, 167);
            this.dtpInvoiceDate.Name = "dtpInvoiceDate";
            this.dtpInvoiceDate.Size = new System.Drawing.Size(123, 21);
            this.dtpInvoiceDate.TabIndex = 311;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label16.Location = new System.Drawing.Point(8, 202);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(107, 17);
            this.label16.TabIndex = 312;
            this.label16.Text = "Taxable Amount";
            // 
            // txtTaxableAmt
            // 
            this.txtTaxableAmt.AllowEmptyString = true;
            this.txtTaxableAmt.AutoFocusToPreviousControl = true;
            this.txtTaxableAmt.AutoFoucsToNextControl = true;
            this.txtTaxableAmt.ControlCode = null;
            this.txtTaxableAmt.ControlValue = null;
            this.txtTaxableAmt.EnableSpecialChar = true;
            this.txtTaxableAmt.HideSelection = false;
            this.txtTaxableAmt.IsValueChanged = false;
            this.txtTaxableAmt.Location = new System.Drawing.Point(134, 199);
            this.txtTaxableAmt.Name = "txtTaxableAmt";
            this.txtTaxableAmt.Size = new System.Drawing.Size(100, 24);
            this.txtTaxableAmt.TabIndex = 313;
            this.txtTaxableAmt.Text = "0.00";
            this.txtTaxableAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label11.Location = new System.Drawing.Point(250, 202);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(103, 17);
            this.label11.TabIndex = 314;
            this.label11.Text = "Tax % / Amount";
            // 
            // txtTaxPerc
            // 
            this.txtTaxPerc.AllowEmptyString = true;
            this.txtTaxPerc.AutoFocusToPreviousControl = true;
            this.txtTaxPerc.AutoFoucsToNextControl = true;
            this.txtTaxPerc.ControlCode = null;
            this.txtTaxPerc.ControlValue = null;
            this.txtTaxPerc.EnableSpecialChar = true;
            this.txtTaxPerc.HideSelection = false;
            this.txtTaxPerc.IsValueChanged = false;
            this.txtTaxPerc.Location = new System.Drawing.Point(360, 199);
            this.txtTaxPerc.Name = "txtTaxPerc";
            this.txtTaxPerc.Size = new System.Drawing.Size(50, 24);
            this.txtTaxPerc.TabIndex = 315;
            this.txtTaxPerc.Text = "0.00";
            this.txtTaxPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxPerc.TextChanged += new System.EventHandler(this.txtTaxPerc_TextChanged);
            // 
            // txtTaxAmt
            // 
            this.txtTaxAmt.AllowEmptyString = true;
            this.txtTaxAmt.AutoFocusToPreviousControl = true;
            this.txtTaxAmt.AutoFoucsToNextControl = true;
            this.txtTaxAmt.ControlCode = null;
            this.txtTaxAmt.ControlValue = null;
            this.txtTaxAmt.EnableSpecialChar = true;
            this.txtTaxAmt.HideSelection = false;
            this.txtTaxAmt.IsValueChanged = false;
            this.txtTaxAmt.Location = new System.Drawing.Point(414, 199);
            this.txtTaxAmt.Name = "txtTaxAmt";
            this.txtTaxAmt.Size = new System.Drawing.Size(97, 24);
            this.txtTaxAmt.TabIndex = 316;
            this.txtTaxAmt.Text = "0.00";
            this.txtTaxAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTaxAmt.TextChanged += new System.EventHandler(this.txtTaxAmt_TextChanged);
            this.txtTaxAmt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTaxAmt_KeyDown);
            // 
            // lblPaymentDays
            // 
            this.lblPaymentDays.AutoSize = true;
            this.lblPaymentDays.ControlCode = null;
            this.lblPaymentDays.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic);
            this.lblPaymentDays.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblPaymentDays.Location = new System.Drawing.Point(436, 86);
            this.lblPaymentDays.Name = "lblPaymentDays";
            this.lblPaymentDays.Size = new System.Drawing.Size(0, 15);
            this.lblPaymentDays.TabIndex = 317;
            this.lblPaymentDays.Visible = false;
            // 
            // btnLedgerSearch
            // 
            this.btnLedgerSearch.ButtonValue = null;
            this.btnLedgerSearch.ControlCode = null;
            this.btnLedgerSearch.Location = new System.Drawing.Point(492, 107);
            this.btnLedgerSearch.Name = "btnLedgerSearch";
            this.btnLedgerSearch.Size = new System.Drawing.Size(29, 26);
            this.btnLedgerSearch.TabIndex = 318;
            this.btnLedgerSearch.TabStop = false;
            this.btnLedgerSearch.Text = "...";
            this.btnLedgerSearch.UseVisualStyleBackColor = true;
            this.btnLedgerSearch.Click += new System.EventHandler(this.btnLedgerSearch_Click);
            // 
            // lnkAttachments
            // 
            this.lnkAttachments.AutoSize = true;
            this.lnkAttachments.ControlCode = null;
            this.lnkAttachments.Location = new System.Drawing.Point(839, 170);
            this.lnkAttachments.Name = "lnkAttachments";
            this.lnkAttachments.Size = new System.Drawing.Size(86, 17);
            this.lnkAttachments.TabIndex = 319;
            this.lnkAttachments.TabStop = true;
            this.lnkAttachments.Text = "Attachments";
            this.lnkAttachments.Visible = false;
            this.lnkAttachments.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAttachments_LinkClicked);
            // 
            // lblCostCentre
            // 
            this.lblCostCentre.AutoSize = true;
            this.lblCostCentre.ControlCode = null;
            this.lblCostCentre.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblCostCentre.Location = new System.Drawing.Point(521, 202);
            this.lblCostCentre.Name = "lblCostCentre";
            this.lblCostCentre.Size = new System.Drawing.Size(82, 17);
            this.lblCostCentre.TabIndex = 301;
            this.lblCostCentre.Text = "Cost Centre";
            this.lblCostCentre.Visible = false;
            // 
            // cbCostCentre
            // 
            this.cbCostCentre.AllowDrop = true;
            this.cbCostCentre.AllowEmptyString = true;
            this.cbCostCentre.AllowNonListItem = false;
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = false;
            this.cbCostCentre.AutoFoucsToNextControl = false;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.IsValueChanged = false;
            this.cbCostCentre.Location = new System.Drawing.Point(626, 198);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(182, 24);
            this.cbCostCentre.TabIndex = 299;
            this.cbCostCentre.Visible = false;
            // 
            // btnBillWise
            // 
            this.btnBillWise.Location = new System.Drawing.Point(814, 197);
            this.btnBillWise.Name = "btnBillWise";
            this.btnBillWise.Size = new System.Drawing.Size(84, 26);
            this.btnBillWise.TabIndex = 300;
            this.btnBillWise.Text = "Bill Wise";
            this.btnBillWise.UseVisualStyleBackColor = true;
            this.btnBillWise.Visible = false;
            this.btnBillWise.Click += new System.EventHandler(this.btnBillWise_Click);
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
            this.cbProject.Location = new System.Drawing.Point(309, 223);
            this.cbProject.Name = "cbProject";
            this.cbProject.RefreshOnFocus = true;
            this.cbProject.Size = new System.Drawing.Size(203, 24);
            this.cbProject.TabIndex = 147;
            this.cbProject.Visible = false;
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(103, 57);
            this.txtRemarks.MaxLength = 150;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(432, 22);
            this.txtRemarks.TabIndex = 39;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 17);
            this.label2.TabIndex = 121;
            this.label2.Text = "Ref No 1";
            // 
            // lblProject
            // 
            this.lblProject.AutoSize = true;
            this.lblProject.ControlCode = null;
            this.lblProject.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblProject.Location = new System.Drawing.Point(216, 227);
            this.lblProject.Name = "lblProject";
            this.lblProject.Size = new System.Drawing.Size(56, 17);
            this.lblProject.TabIndex = 118;
            this.lblProject.Text = "Project";
            this.lblProject.Visible = false;
            // 
            // chkDiscount
            // 
            this.chkDiscount.AutoFoucsToNextControl = true;
            this.chkDiscount.AutoSize = true;
            this.chkDiscount.ControlCode = null;
            this.chkDiscount.ControlValue = null;
            this.chkDiscount.IsValueChanged = false;
            this.chkDiscount.Location = new System.Drawing.Point(430, 139);
            this.chkDiscount.Name = "chkDiscount";
            this.chkDiscount.Size = new System.Drawing.Size(81, 21);
            this.chkDiscount.TabIndex = 33;
            this.chkDiscount.Text = "Discount";
            this.chkDiscount.UseVisualStyleBackColor = true;
            this.chkDiscount.CheckedChanged += new System.EventHandler(this.chkDiscount_CheckedChanged);
            // 
            // txtDiscount
            // 
            this.txtDiscount.AllowEmptyString = true;
            this.txtDiscount.AutoFocusToPreviousControl = true;
            this.txtDiscount.AutoFoucsToNextControl = true;
            this.txtDiscount.ControlCode = null;
            this.txtDiscount.ControlValue = null;
            this.txtDiscount.Enabled = false;
            this.txtDiscount.EnableSpecialChar = true;
            this.txtDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtDiscount.HideSelection = false;
            this.txtDiscount.IsValueChanged = false;
            this.txtDiscount.Location = new System.Drawing.Point(515, 139);
            this.txtDiscount.MaxLength = 20;
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(70, 22);
            this.txtDiscount.TabIndex = 34;
            this.txtDiscount.Text = "0.00";
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtBillWiseDetails
            // 
            this.txtBillWiseDetails.AllowEmptyString = true;
            this.txtBillWiseDetails.AutoFocusToPreviousControl = true;
            this.txtBillWiseDetails.AutoFoucsToNextControl = true;
            this.txtBillWiseDetails.ControlCode = null;
            this.txtBillWiseDetails.ControlValue = null;
            this.txtBillWiseDetails.EnableSpecialChar = true;
            this.txtBillWiseDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtBillWiseDetails.HideSelection = false;
            this.txtBillWiseDetails.IsValueChanged = false;
            this.txtBillWiseDetails.Location = new System.Drawing.Point(757, 82);
            this.txtBillWiseDetails.MaxLength = 150;
            this.txtBillWiseDetails.Name = "txtBillWiseDetails";
            this.txtBillWiseDetails.Size = new System.Drawing.Size(161, 22);
            this.txtBillWiseDetails.TabIndex = 39;
            this.txtBillWiseDetails.Visible = false;
            // 
            // lnkEdit
            // 
            this.lnkEdit.AutoSize = true;
            this.lnkEdit.ControlCode = null;
            this.lnkEdit.Location = new System.Drawing.Point(839, 57);
            this.lnkEdit.Name = "lnkEdit";
            this.lnkEdit.Size = new System.Drawing.Size(31, 17);
            this.lnkEdit.TabIndex = 63;
            this.lnkEdit.TabStop = true;
            this.lnkEdit.Text = "Edit";
            this.lnkEdit.Visible = false;
            this.lnkEdit.Click += new System.EventHandler(this.lnkEdit_Click);
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = false;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(894, 29);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(103, 24);
            this.cbEmployee.TabIndex = 38;
            // 
            // lblJVDebitCredit
            // 
            this.lblJVDebitCredit.AutoSize = true;
            this.lblJVDebitCredit.ControlCode = null;
            this.lblJVDebitCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblJVDebitCredit.Location = new System.Drawing.Point(844, 8);
            this.lblJVDebitCredit.Name = "lblJVDebitCredit";
            this.lblJVDebitCredit.Size = new System.Drawing.Size(39, 17);
            this.lblJVDebitCredit.TabIndex = 62;
            this.lblJVDebitCredit.Text = "DrCr";
            this.lblJVDebitCredit.Visible = false;
            // 
            // cbJVDebitCredit
            // 
            this.cbJVDebitCredit.AllowDrop = true;
            this.cbJVDebitCredit.AllowEmptyString = false;
            this.cbJVDebitCredit.AllowNonListItem = false;
            this.cbJVDebitCredit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJVDebitCredit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJVDebitCredit.AutoFocusToPreviousControl = true;
            this.cbJVDebitCredit.AutoFoucsToNextControl = true;
            this.cbJVDebitCredit.ControlCode = null;
            this.cbJVDebitCredit.ControlValue = null;
            this.cbJVDebitCredit.FormattingEnabled = true;
            this.cbJVDebitCredit.HasControlKeyPressed = false;
            this.cbJVDebitCredit.IsValueChanged = false;
            this.cbJVDebitCredit.Items.AddRange(new object[] {
            "Debit",
            "Credit"});
            this.cbJVDebitCredit.Location = new System.Drawing.Point(838, 29);
            this.cbJVDebitCredit.Name = "cbJVDebitCredit";
            this.cbJVDebitCredit.Size = new System.Drawing.Size(53, 24);
            this.cbJVDebitCredit.TabIndex = 37;
            this.cbJVDebitCredit.Visible = false;
            this.cbJVDebitCredit.MarginChanged += new System.EventHandler(this.cbJVDebitCredit_MarginChanged);
            this.cbJVDebitCredit.Leave += new System.EventHandler(this.cbJVDebitCredit_Leave);
            // 
            // lblDrCr
            // 
            this.lblDrCr.AutoSize = true;
            this.lblDrCr.ControlCode = null;
            this.lblDrCr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblDrCr.Location = new System.Drawing.Point(632, 83);
            this.lblDrCr.Name = "lblDrCr";
            this.lblDrCr.Size = new System.Drawing.Size(39, 17);
            this.lblDrCr.TabIndex = 60;
            this.lblDrCr.Text = "DrCr";
            this.lblDrCr.Visible = false;
            // 
            // cbDebitCredit
            // 
            this.cbDebitCredit.AllowDrop = true;
            this.cbDebitCredit.AllowEmptyString = false;
            this.cbDebitCredit.AllowNonListItem = false;
            this.cbDebitCredit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbDebitCredit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbDebitCredit.AutoFocusToPreviousControl = true;
            this.cbDebitCredit.AutoFoucsToNextControl = true;
            this.cbDebitCredit.ControlCode = null;
            this.cbDebitCredit.ControlValue = null;
            this.cbDebitCredit.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cbDebitCredit.FormattingEnabled = true;
            this.cbDebitCredit.HasControlKeyPressed = false;
            this.cbDebitCredit.IsValueChanged = false;
            this.cbDebitCredit.Items.AddRange(new object[] {
            "Dr",
            "Cr"});
            this.cbDebitCredit.Location = new System.Drawing.Point(626, 108);
            this.cbDebitCredit.Name = "cbDebitCredit";
            this.cbDebitCredit.Size = new System.Drawing.Size(60, 24);
            this.cbDebitCredit.TabIndex = 3;
            this.cbDebitCredit.Visible = false;
            // 
            // dtpChequeDate
            // 
            this.dtpChequeDate.AutoFoucsToNextControl = false;
            this.dtpChequeDate.ControlCode = null;
            this.dtpChequeDate.CustomFormat = "    dd MMM yyyy";
            this.dtpChequeDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dtpChequeDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpChequeDate.Location = new System.Drawing.Point(843, 139);
            this.dtpChequeDate.Name = "dtpChequeDate";
            this.dtpChequeDate.Size = new System.Drawing.Size(144, 21);
            this.dtpChequeDate.TabIndex = 6;
            this.dtpChequeDate.Visible = false;
            // 
            // lblMasterLedgerBal
            // 
            this.lblMasterLedgerBal.ControlCode = null;
            this.lblMasterLedgerBal.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblMasterLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblMasterLedgerBal.Location = new System.Drawing.Point(713, 8);
            this.lblMasterLedgerBal.Name = "lblMasterLedgerBal";
            this.lblMasterLedgerBal.Size = new System.Drawing.Size(122, 18);
            this.lblMasterLedgerBal.TabIndex = 58;
            this.lblMasterLedgerBal.Text = "0.00";
            this.lblMasterLedgerBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblLedgerBal
            // 
            this.lblLedgerBal.ControlCode = null;
            this.lblLedgerBal.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblLedgerBal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblLedgerBal.Location = new System.Drawing.Point(240, 83);
            this.lblLedgerBal.Name = "lblLedgerBal";
            this.lblLedgerBal.Size = new System.Drawing.Size(192, 21);
            this.lblLedgerBal.TabIndex = 57;
            this.lblLedgerBal.Text = "0.00  Credit";
            this.lblLedgerBal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAmountInWords
            // 
            this.lblAmountInWords.AutoSize = true;
            this.lblAmountInWords.ControlCode = null;
            this.lblAmountInWords.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblAmountInWords.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblAmountInWords.Location = new System.Drawing.Point(98, 246);
            this.lblAmountInWords.Name = "lblAmountInWords";
            this.lblAmountInWords.Size = new System.Drawing.Size(60, 15);
            this.lblAmountInWords.TabIndex = 56;
            this.lblAmountInWords.Text = "Nil Amount";
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.AllowEmptyString = true;
            this.txtChequeNo.AutoFocusToPreviousControl = true;
            this.txtChequeNo.AutoFoucsToNextControl = true;
            this.txtChequeNo.ControlCode = null;
            this.txtChequeNo.ControlValue = null;
            this.txtChequeNo.EnableSpecialChar = true;
            this.txtChequeNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txtChequeNo.HideSelection = false;
            this.txtChequeNo.IsValueChanged = false;
            this.txtChequeNo.Location = new System.Drawing.Point(715, 139);
            this.txtChequeNo.MaxLength = 15;
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(116, 21);
            this.txtChequeNo.TabIndex = 5;
            // 
            // lblChequeNo
            // 
            this.lblChequeNo.AutoSize = true;
            this.lblChequeNo.ControlCode = null;
            this.lblChequeNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblChequeNo.Location = new System.Drawing.Point(598, 141);
            this.lblChequeNo.Name = "lblChequeNo";
            this.lblChequeNo.Size = new System.Drawing.Size(118, 17);
            this.lblChequeNo.TabIndex = 55;
            this.lblChequeNo.Text = "Cheque No/Date";
            // 
            // txtLedgerCode
            // 
            this.txtLedgerCode.AllowEmptyString = true;
            this.txtLedgerCode.AutoFocusToPreviousControl = true;
            this.txtLedgerCode.AutoFoucsToNextControl = false;
            this.txtLedgerCode.ControlCode = null;
            this.txtLedgerCode.ControlValue = null;
            this.txtLedgerCode.EnableSpecialChar = true;
            this.txtLedgerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtLedgerCode.HideSelection = false;
            this.txtLedgerCode.IsValueChanged = false;
            this.txtLedgerCode.Location = new System.Drawing.Point(5, 108);
            this.txtLedgerCode.MaxLength = 10;
            this.txtLedgerCode.Name = "txtLedgerCode";
            this.txtLedgerCode.Size = new System.Drawing.Size(92, 23);
            this.txtLedgerCode.TabIndex = 0;
            this.txtLedgerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLedgerCode_KeyDown);
            this.txtLedgerCode.TextChanged += new System.EventHandler(this.txtLedgerCode_TextChanged);
            this.txtLedgerCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLedgerCode_KeyUp);
            // 
            // txtRefNo
            // 
            this.txtRefNo.AllowEmptyString = true;
            this.txtRefNo.AutoFocusToPreviousControl = true;
            this.txtRefNo.AutoFoucsToNextControl = true;
            this.txtRefNo.ControlCode = null;
            this.txtRefNo.ControlValue = null;
            this.txtRefNo.EnableSpecialChar = true;
            this.txtRefNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtRefNo.HideSelection = false;
            this.txtRefNo.IsValueChanged = false;
            this.txtRefNo.Location = new System.Drawing.Point(312, 29);
            this.txtRefNo.MaxLength = 20;
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.Size = new System.Drawing.Size(100, 22);
            this.txtRefNo.TabIndex = 34;
            // 
            // cbMasterAccount
            // 
            this.cbMasterAccount.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All;
            this.cbMasterAccount.AllowDrop = true;
            this.cbMasterAccount.AllowEmptyString = true;
            this.cbMasterAccount.AllowNonListItem = false;
            this.cbMasterAccount.AutoFocusToPreviousControl = true;
            this.cbMasterAccount.AutoFoucsToNextControl = true;
            this.cbMasterAccount.ControlCode = null;
            this.cbMasterAccount.ControlValue = null;
            this.cbMasterAccount.DisplayMember = "LedgerName";
            this.cbMasterAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cbMasterAccount.FormattingEnabled = true;
            this.cbMasterAccount.HasControlKeyPressed = false;
            this.cbMasterAccount.IsValueChanged = false;
            this.cbMasterAccount.Location = new System.Drawing.Point(552, 29);
            this.cbMasterAccount.MaxDropDownItems = 15;
            this.cbMasterAccount.Name = "cbMasterAccount";
            this.cbMasterAccount.RefreshOnFocus = false;
            this.cbMasterAccount.Size = new System.Drawing.Size(283, 24);
            this.cbMasterAccount.TabIndex = 36;
            this.cbMasterAccount.ValueMember = "LedgerID";
            this.cbMasterAccount.SelectedIndexChanged += new System.EventHandler(this.cbMasterAccount_SelectedIndexChanged);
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
            this.cbLedger.DisplayMember = "LedgerName";
            this.cbLedger.DropDownWidth = 600;
            this.cbLedger.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.cbLedger.FormattingEnabled = true;
            this.cbLedger.HasControlKeyPressed = false;
            this.cbLedger.IsValueChanged = false;
            this.cbLedger.Location = new System.Drawing.Point(98, 108);
            this.cbLedger.MaxDropDownItems = 15;
            this.cbLedger.Name = "cbLedger";
            this.cbLedger.RefreshOnFocus = false;
            this.cbLedger.Size = new System.Drawing.Size(393, 24);
            this.cbLedger.TabIndex = 1;
            this.cbLedger.ValueMember = "LedgerID";
            this.cbLedger.SelectedIndexChanged += new System.EventHandler(this.cbLedger_SelectedIndexChanged);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(924, 79);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(73, 26);
            this.btnAdd.TabIndex = 40;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label10.Location = new System.Drawing.Point(8, 84);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 17);
            this.label10.TabIndex = 53;
            this.label10.Text = "Sub Ledger";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(12, 246);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 15);
            this.label13.TabIndex = 37;
            this.label13.Text = "Amount In Words ";
            // 
            // lblMasterAccount
            // 
            this.lblMasterAccount.AutoSize = true;
            this.lblMasterAccount.ControlCode = null;
            this.lblMasterAccount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblMasterAccount.Location = new System.Drawing.Point(552, 5);
            this.lblMasterAccount.Name = "lblMasterAccount";
            this.lblMasterAccount.Size = new System.Drawing.Size(94, 17);
            this.lblMasterAccount.TabIndex = 52;
            this.lblMasterAccount.Text = "Master Ledger";
            // 
            // txtNarration
            // 
            this.txtNarration.AllowEmptyString = true;
            this.txtNarration.AutoFocusToPreviousControl = true;
            this.txtNarration.AutoFoucsToNextControl = false;
            this.txtNarration.ControlCode = null;
            this.txtNarration.ControlValue = null;
            this.txtNarration.EnableSpecialChar = true;
            this.txtNarration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtNarration.HideSelection = false;
            this.txtNarration.IsValueChanged = false;
            this.txtNarration.Location = new System.Drawing.Point(687, 108);
            this.txtNarration.MaxLength = 100;
            this.txtNarration.Name = "txtNarration";
            this.txtNarration.Size = new System.Drawing.Size(300, 22);
            this.txtNarration.TabIndex = 4;
            this.txtNarration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNarration_KeyDown);
            // 
            // lblNarration
            // 
            this.lblNarration.AutoSize = true;
            this.lblNarration.ControlCode = null;
            this.lblNarration.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblNarration.Location = new System.Drawing.Point(687, 84);
            this.lblNarration.Name = "lblNarration";
            this.lblNarration.Size = new System.Drawing.Size(64, 17);
            this.lblNarration.TabIndex = 51;
            this.lblNarration.Text = "Narration";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label8.Location = new System.Drawing.Point(316, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(51, 17);
            this.label8.TabIndex = 50;
            this.label8.Text = "Ref No";
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = "dd MMM yyyy";
            this.dtpRefDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(421, 29);
            this.dtpRefDate.Name = "dtpRefDate";
            this.dtpRefDate.Size = new System.Drawing.Size(124, 21);
            this.dtpRefDate.TabIndex = 35;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label7.Location = new System.Drawing.Point(424, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(62, 17);
            this.label7.TabIndex = 49;
            this.label7.Tag = "Date";
            this.label7.Text = "Ref Date";
            // 
            // txtAmount
            // 
            this.txtAmount.AllowEmptyString = true;
            this.txtAmount.AutoFocusToPreviousControl = true;
            this.txtAmount.AutoFoucsToNextControl = false;
            this.txtAmount.ControlCode = null;
            this.txtAmount.ControlValue = null;
            this.txtAmount.EnableSpecialChar = true;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold);
            this.txtAmount.HideSelection = false;
            this.txtAmount.IsValueChanged = false;
            this.txtAmount.Location = new System.Drawing.Point(523, 108);
            this.txtAmount.MaxLength = 20;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Size = new System.Drawing.Size(101, 24);
            this.txtAmount.TabIndex = 2;
            this.txtAmount.Text = "0.00";
            this.txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            this.txtAmount.Leave += new System.EventHandler(this.txtAmount_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label6.Location = new System.Drawing.Point(525, 83);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 17);
            this.label6.TabIndex = 48;
            this.label6.Text = "Amount";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label5.Location = new System.Drawing.Point(102, 83);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(49, 17);
            this.label5.TabIndex = 47;
            this.label5.Text = "Ledger";
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = "dd MMM yyyy";
            this.dtpTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(182, 29);
            this.dtpTransDate.Name = "dtpTransDate";
            this.dtpTransDate.Size = new System.Drawing.Size(123, 21);
            this.dtpTransDate.TabIndex = 33;
            // 
            // lblEmployee
            // 
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.ControlCode = null;
            this.lblEmployee.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblEmployee.Location = new System.Drawing.Point(898, 8);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(80, 17);
            this.lblEmployee.TabIndex = 41;
            this.lblEmployee.Text = "Employee";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label3.Location = new System.Drawing.Point(185, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 17);
            this.label3.TabIndex = 38;
            this.label3.Text = "Date";
            // 
            // dgvAccounts
            // 
            this.dgvAccounts.AllowUserToAddRows = false;
            this.dgvAccounts.AllowUserToDeleteRows = false;
            this.dgvAccounts.AllowUserToOrderColumns = true;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvAccounts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvAccounts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAccounts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNoCol,
            this.LedgerIDCol,
            this.LedgerCodeCol,
            this.LedgerCol,
            this.AmountCol,
            this.DrCrCol,
            this.ChqNoCol,
            this.ChqDateCol,
            this.NarrationCol,
            this.BillwiseDetailsCol,
            this.AccTransactionDetailsID,
            this.RemoveCol,
            this.Discount,
            this.chequePayableTo,
            this.Billwise,
            this.PartyName,
            this.TaxNo,
            this.TaxInvoiceNo,
            this.InvoiceDate,
            this.TaxPerc,
            this.TaxAmt,
            this.ProjectMasterID,
            this.CostCentreID,
            this.TaxableAmt,
            this.ProjectID,
            this.ProjectName,
            this.Incentives});
            this.dgvAccounts.ControlCode = null;
            this.dgvAccounts.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle6.FormatProvider")));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAccounts.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvAccounts.FirstVisibleWritableColumnIndex = 0;
            this.dgvAccounts.GridViewCode = "g";
            this.dgvAccounts.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAccounts.Location = new System.Drawing.Point(0, 339);
            this.dgvAccounts.MoveToNextOnEnterKey = true;
            this.dgvAccounts.Name = "dgvAccounts";
            this.dgvAccounts.ReadOnly = true;
            this.dgvAccounts.RequiredColumnIndex = 0;
            this.dgvAccounts.RowHeadersVisible = false;
            this.dgvAccounts.ShowAutoSummary = true;
            this.dgvAccounts.ShowInserRowButton = false;
            this.dgvAccounts.ShowSummaryRow = true;
            this.dgvAccounts.Size = new System.Drawing.Size(1009, 242);
            this.dgvAccounts.TabIndex = 22;
            this.dgvAccounts.UserNavigation = false;
            this.dgvAccounts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellClick);
            this.dgvAccounts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellContentClick);
            this.dgvAccounts.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellEnter);
            this.dgvAccounts.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellValidated);
            this.dgvAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAccounts_KeyDown);
            // 
            // SlNoCol
            // 
            this.SlNoCol.HeaderText = "#";
            this.SlNoCol.Name = "SlNoCol";
            this.SlNoCol.ReadOnly = true;
            this.SlNoCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // LedgerIDCol
            // 
            this.LedgerIDCol.HeaderText = "LedgerID";
            this.LedgerIDCol.Name = "LedgerIDCol";
            this.LedgerIDCol.ReadOnly = true;
            this.LedgerIDCol.Visible = false;
            // 
            // LedgerCodeCol
            // 
            this.LedgerCodeCol.HeaderText = "Code";
            this.LedgerCodeCol.Name = "LedgerCodeCol";
            this.LedgerCodeCol.ReadOnly = true;
            // 
            // LedgerCol
            // 
            this.LedgerCol.HeaderText = "Ledger";
            this.LedgerCol.Name = "LedgerCol";
            this.LedgerCol.ReadOnly = true;
            // 
            // AmountCol
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.AmountCol.DefaultCellStyle = dataGridViewCellStyle7;
            this.AmountCol.HeaderText = "Amount";
            this.AmountCol.Name = "AmountCol";
            this.AmountCol.ReadOnly = true;
            // 
            // DrCrCol
            // 
            this.DrCrCol.HeaderText = "DrCr";
            this.DrCrCol.Name = "DrCrCol";
            this.DrCrCol.ReadOnly = true;
            // 
            // ChqNoCol
            // 
            this.ChqNoCol.HeaderText = "ChqNo";
            this.ChqNoCol.Name = "ChqNoCol";
            this.ChqNoCol.ReadOnly = true;
            this.ChqNoCol.Visible = false;
            // 
            // ChqDateCol
            // 
            this.ChqDateCol.HeaderText = "ChqDate";
            this.ChqDateCol.Name = "ChqDateCol";
            this.ChqDateCol.ReadOnly = true;
            this.ChqDateCol.Visible = false;
            // 
            // NarrationCol
            // 
            this.NarrationCol.HeaderText = "Narration";
            this.NarrationCol.Name = "NarrationCol";
            this.NarrationCol.ReadOnly = true;
            // 
            // BillwiseDetailsCol
            // 
            this.BillwiseDetailsCol.HeaderText = "Details";
            this.BillwiseDetailsCol.Name = "BillwiseDetailsCol";
            this.BillwiseDetailsCol.ReadOnly = true;
            // 
            // AccTransactionDetailsID
            // 
            this.AccTransactionDetailsID.HeaderText = "ATD.ID";
            this.AccTransactionDetailsID.Name = "AccTransactionDetailsID";
            this.AccTransactionDetailsID.ReadOnly = true;
            this.AccTransactionDetailsID.Visible = false;
            // 
            // Discount
            // 
            this.Discount.HeaderText = "DisCol";
            this.Discount.Name = "Discount";
            this.Discount.ReadOnly = true;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "Remove";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            // 
            // CostCentreID
            // 
            this.CostCentreID.HeaderText = "CC";
            this.CostCentreID.Name = "CostCentreID";
            this.CostCentreID.ReadOnly = true;
            this.CostCentreID.Visible = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            // 
            // ProjectID
            // 
            this.ProjectID.HeaderText = "ProjectID";
            this.ProjectID.Name = "ProjectID";
            this.ProjectID.ReadOnly = true;
            this.ProjectID.Visible = false;
            // 
            // ProjectName
            // 
            this.ProjectName.HeaderText = "ProjectName";
            this.ProjectName.Name = "ProjectName";
            this.ProjectName.ReadOnly = true;
            this.ProjectName.Visible = false;
            // 
            // chequePayableTo
            // 
            this.chequePayableTo.HeaderText = "Cheque Payable To";
            this.chequePayableTo.Name = "chequePayableTo";
            this.chequePayableTo.ReadOnly = true;
            this.chequePayableTo.Visible = false;
            // 
            // Billwise
            // 
            this.Billwise.HeaderText = "Billwise";
            this.Billwise.Name = "Billwise";
            this.Billwise.ReadOnly = true;
            // 
            // PartyName
            // 
            this.PartyName.HeaderText = "Party Name";
            this.PartyName.Name = "PartyName";
            this.PartyName.ReadOnly = true;
            // 
            // TaxNo
            // 
            this.TaxNo.HeaderText = "Tax No";
            this.TaxNo.Name = "TaxNo";
            this.TaxNo.ReadOnly = true;
            // 
            // TaxInvoiceNo
            // 
            this.TaxInvoiceNo.HeaderText = "Tax Invoice No";
            this.TaxInvoiceNo.Name = "TaxInvoiceNo";
            this.TaxInvoiceNo.ReadOnly = true;
            // 
            // InvoiceDate
            // 
            this.InvoiceDate.HeaderText = "Invoice Date";
            this.InvoiceDate.Name = "InvoiceDate";
            this.InvoiceDate.ReadOnly = true;
            // 
            // TaxPerc
            // 
            this.TaxPerc.HeaderText = "Tax %";
            this.TaxPerc.Name = "TaxPerc";
            this.TaxPerc.ReadOnly = true;
            // 
            // TaxAmt
            // 
            this.TaxAmt.HeaderText = "Tax Amount";
            this.TaxAmt.Name = "TaxAmt";
            this.TaxAmt.ReadOnly = true;
            // 
            // ProjectMasterID
            // 
            this.ProjectMasterID.HeaderText = "ProjectMasterID";
            this.ProjectMasterID.Name = "ProjectMasterID";
            this.ProjectMasterID.ReadOnly = true;
            this.ProjectMasterID.Visible = false;
            // 
            // TaxableAmt
            // 
            this.TaxableAmt.HeaderText = "Taxable Amount";
            this.TaxableAmt.Name = "TaxableAmt";
            this.TaxableAmt.ReadOnly = true;
            // 
            // Incentives
            // 
            this.Incentives.HeaderText = "Incentives";
            this.Incentives.Name = "Incentives";
            this.Incentives.ReadOnly = true;
            this.Incentives.Visible = false;
            // 
            // frmTaxOnExpensesTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 627);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.dgvAccounts);
            this.Controls.Add(this.btnPrintCheque);
            this.Controls.Add(this.chkPrintCheque);
            this.Controls.Add(this.chkPrintPreview);
            this.Controls.Add(this.chkPrintAfterSave);
            this.Controls.Add(this.txtTotAmount);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tsButtons);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.KeyPreview = true;
            this.Name = "frmTaxOnExpensesTransaction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax On Expenses";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccTransaction_FormClosing);
            this.Load += new System.EventHandler(this.frmAccTransaction_Load);
            this.Shown += new System.EventHandler(this.frmTaxOnExpensesTransaction_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccTransaction_KeyDown);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
