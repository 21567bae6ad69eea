namespace JalroNia.Accounts.Transactions
{
    partial class frmAccTransaction
    {
        #region WindowsFormDesigner generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAccTransaction));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.chkFC = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlBottom = new ZenbeVia.Windows.Forms.Panel();
            this.chkKeepNarrationForJV = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnPrintCheque = new System.Windows.Forms.Button();
            this.chkPrintCheque = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtTotAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTot = new ZenbeVia.Windows.Forms.Label();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnCreateNewVoucher = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuClearDetailsAfterSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowConfirmationForEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintPaymentReceiptAdvice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUnlockVoucher = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportFromExcel = new System.Windows.Forms.ToolStripMenuItem();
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
            this.cbBankNames = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblBankName = new ZenbeVia.Windows.Forms.Label();
            this.lblGroupName = new ZenbeVia.Windows.Forms.Label();
            this.lblNameOnCheque = new ZenbeVia.Windows.Forms.Label();
            this.txtNameOnCheque = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlFC = new ZenbeVia.Windows.Forms.Panel();
            this.label42 = new ZenbeVia.Windows.Forms.Label();
            this.txtExchangeRate = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbCurrency = new ZenleTo.CurrencyCombo();
            this.label43 = new ZenbeVia.Windows.Forms.Label();
            this.txtCommonNarration = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnLoadAccTransByRefNo = new ZenbeVia.Windows.Forms.Button();
            this.lblProject = new ZenbeVia.Windows.Forms.Label();
            this.chkDiscount = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtBillWiseDetails = new ZenbeVia.Windows.Forms.TextBox();
            this.lnkEdit = new ZenbeVia.Windows.Forms.LinkLabel();
            this.lnkAttachments = new ZenbeVia.Windows.Forms.LinkLabel();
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
            this.CheckStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AmountFC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NameOnCheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BankName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Debit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Credit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProjectName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CostCenter = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HidTransDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBottom.SuspendLayout();
            this.tsButtons.SuspendLayout();
            this.pnlMasters.SuspendLayout();
            this.pnlFC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // updnGridScroll
            // 
            this.updnGridScroll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.updnGridScroll.Location = new System.Drawing.Point(863, 24);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Size = new System.Drawing.Size(48, 36);
            this.updnGridScroll.TabIndex = 135;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(1009, 42);
            this.lblTitle.TabIndex = 274;
            this.lblTitle.Text = "Accounts Transaction";
            // 
            // chkFC
            // 
            this.chkFC.AutoFoucsToNextControl = true;
            this.chkFC.AutoSize = true;
            this.chkFC.ControlCode = null;
            this.chkFC.ControlValue = null;
            this.chkFC.Font = new System.Drawing.Font("Tahoma", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.chkFC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.chkFC.IsValueChanged = false;
            this.chkFC.Location = new System.Drawing.Point(6, 44);
            this.chkFC.Name = "chkFC";
            this.chkFC.Size = new System.Drawing.Size(138, 19);
            this.chkFC.TabIndex = 273;
            this.chkFC.Text = "Foreign Currency Details";
            this.chkFC.UseVisualStyleBackColor = true;
            this.chkFC.CheckedChanged += new System.EventHandler(this.chkFC_CheckedChanged);
            // 
            // pnlBottom
            // 
            this.pnlBottom.ControlCode = null;
            this.pnlBottom.Controls.Add(this.chkKeepNarrationForJV);
            this.pnlBottom.Controls.Add(this.btnPrintCheque);
            this.pnlBottom.Controls.Add(this.chkPrintCheque);
            this.pnlBottom.Controls.Add(this.chkPrintPreview);
            this.pnlBottom.Controls.Add(this.chkPrintAfterSave);
            this.pnlBottom.Controls.Add(this.txtTotAmount);
            this.pnlBottom.Controls.Add(this.lblTot);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 582);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlBottom.Size = new System.Drawing.Size(1009, 45);
            this.pnlBottom.TabIndex = 136;
            // 
            // chkKeepNarrationForJV
            // 
            this.chkKeepNarrationForJV.AutoFoucsToNextControl = true;
            this.chkKeepNarrationForJV.AutoSize = true;
            this.chkKeepNarrationForJV.ControlCode = null;
            this.chkKeepNarrationForJV.ControlValue = null;
            this.chkKeepNarrationForJV.IsValueChanged = false;
            this.chkKeepNarrationForJV.Location = new System.Drawing.Point(344, 12);
            this.chkKeepNarrationForJV.Name = "chkKeepNarrationForJV";
            this.chkKeepNarrationForJV.Size = new System.Drawing.Size(117, 21);
            this.chkKeepNarrationForJV.TabIndex = 124;
            this.chkKeepNarrationForJV.Text = "Keep Narration";
            this.chkKeepNarrationForJV.UseVisualStyleBackColor = true;
            this.chkKeepNarrationForJV.Visible = false;
            this.chkKeepNarrationForJV.CheckedChanged += new System.EventHandler(this.chkKeepNarrationForJV_CheckedChanged);
            // 
            // btnPrintCheque
            // 
            this.btnPrintCheque.Location = new System.Drawing.Point(490, 7);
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
            this.chkPrintCheque.Location = new System.Drawing.Point(234, 12);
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
            this.chkPrintPreview.Location = new System.Drawing.Point(124, 12);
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
            this.chkPrintAfterSave.Location = new System.Drawing.Point(11, 12);
            this.chkPrintAfterSave.Name = "chkPrintAfterSave";
            this.chkPrintAfterSave.Size = new System.Drawing.Size(109, 21);
            this.chkPrintAfterSave.TabIndex = 118;
            this.chkPrintAfterSave.Text = "Print After Save";
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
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
            this.txtTotAmount.Location = new System.Drawing.Point(822, 6);
            this.txtTotAmount.Name = "txtTotAmount";
            this.txtTotAmount.Size = new System.Drawing.Size(175, 32);
            this.txtTotAmount.TabIndex = 119;
            this.txtTotAmount.Text = "0.00";
            this.txtTotAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblTot
            // 
            this.lblTot.AutoSize = true;
            this.lblTot.ControlCode = null;
            this.lblTot.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            this.lblTot.ForeColor = System.Drawing.Color.Blue;
            this.lblTot.Location = new System.Drawing.Point(742, 9);
            this.lblTot.Name = "lblTot";
            this.lblTot.Size = new System.Drawing.Size(74, 27);
            this.lblTot.TabIndex = 120;
            this.lblTot.Text = "Total :";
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
            this.btnCreateNewVoucher,
            this.btnLoad,
            this.toolStripDropDownButton1,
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
            // btnCreateNewVoucher
            // 
            this.btnCreateNewVoucher.Image = global::JalroNia.Properties.Resources.receipts;
            this.btnCreateNewVoucher.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCreateNewVoucher.Name = "btnCreateNewVoucher";
            this.btnCreateNewVoucher.Size = new System.Drawing.Size(134, 20);
            this.btnCreateNewVoucher.Text = "&Create New Voucher";
            this.btnCreateNewVoucher.Click += new System.EventHandler(this.btnCreateNewVoucher_Click);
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
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClearDetailsAfterSave,
            this.mnuShowConfirmationForEdit,
            this.mnuPrintPaymentReceiptAdvice,
            this.mnuUnlockVoucher,
            this.mnuImportFromExcel});
            this.toolStripDropDownButton1.Image = global::JalroNia.Properties.Resources.Branch_Ledgers;
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(64, 20);
            this.toolStripDropDownButton1.Text = "&Tools";
            // 
            // mnuClearDetailsAfterSave
            // 
            this.mnuClearDetailsAfterSave.Checked = true;
            this.mnuClearDetailsAfterSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuClearDetailsAfterSave.Name = "mnuClearDetailsAfterSave";
            this.mnuClearDetailsAfterSave.Size = new System.Drawing.Size(267, 22);
            this.mnuClearDetailsAfterSave.Text = "Clear Details after Save";
            this.mnuClearDetailsAfterSave.Click += new System.EventHandler(this.mnuClearDetailsAfterSave_Click);
            // 
            // mnuShowConfirmationForEdit
            // 
            this.mnuShowConfirmationForEdit.Name = "mnuShowConfirmationForEdit";
            this.mnuShowConfirmationForEdit.Size = new System.Drawing.Size(267, 22);
            this.mnuShowConfirmationForEdit.Text = "Show Confirmation for Edit ";
            this.mnuShowConfirmationForEdit.Click += new System.EventHandler(this.mnuShowConfirmationForEdit_Click);
            // 
            // mnuPrintPaymentReceiptAdvice
            // 
            this.mnuPrintPaymentReceiptAdvice.Name = "mnuPrintPaymentReceiptAdvice";
            this.mnuPrintPaymentReceiptAdvice.Size = new System.Drawing.Size(267, 22);
            this.mnuPrintPaymentReceiptAdvice.Text = "Print Payment/Receip Advice";
            this.mnuPrintPaymentReceiptAdvice.Visible = false;
            this.mnuPrintPaymentReceiptAdvice.Click += new System.EventHandler(this.mnuPrintPaymentReceiptAdvice_Click);
            // 
            // mnuUnlockVoucher
            // 
            this.mnuUnlockVoucher.Name = "mnuUnlockVoucher";
            this.mnuUnlockVoucher.Size = new System.Drawing.Size(267, 22);
            this.mnuUnlockVoucher.Text = "Unlock Prior Voucher";
            this.mnuUnlockVoucher.Visible = false;
            this.mnuUnlockVoucher.Click += new System.EventHandler(this.mnuUnlockVoucher_Click);
            // 
            // mnuImportFromExcel
            // 
            this.mnuImportFromExcel.Name = "mnuImportFromExcel";
            this.mnuImportFromExcel.Size = new System.Drawing.Size(267, 22);
            this.mnuImportFromExcel.Text = "Import from Excel";
            this.mnuImportFromExcel.Visible = false;
            this.mnuImportFromExcel.Click += new System.EventHandler(this.mnuImportFromExcel_Click);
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
            this.pnlMasters.Controls.Add(this.lblCostCentre);
            this.pnlMasters.Controls.Add(this.cbCostCentre);
            this.pnlMasters.Controls.Add(this.btnBillWise);
            this.pnlMasters.Controls.Add(this.cbProject);
            this.pnlMasters.Controls.Add(this.cbBankNames);
            this.pnlMasters.Controls.Add(this.lblBankName);
            this.pnlMasters.Controls.Add(this.lblGroupName);
            this.pnlMasters.Controls.Add(this.lblNameOnCheque);
            this.pnlMasters.Controls.Add(this.txtNameOnCheque);
            this.pnlMasters.Controls.Add(this.pnlFC);
            this.pnlMasters.Controls.Add(this.txtCommonNarration);
            this.pnlMasters.Controls.Add(this.label4);
            this.pnlMasters.Controls.Add(this.txtRemarks);
            this.pnlMasters.Controls.Add(this.label2);
            this.pnlMasters.Controls.Add(this.btnLoadAccTransByRefNo);
            this.pnlMasters.Controls.Add(this.lblProject);
            this.pnlMasters.Controls.Add(this.chkDiscount);
            this.pnlMasters.Controls.Add(this.txtDiscount);
            this.pnlMasters.Controls.Add(this.txtBillWiseDetails);
            this.pnlMasters.Controls.Add(this.lnkAttachments);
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
            this.cbCostCentre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbCostCentre_KeyDown);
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
            // cbBankNames
            // 
            this.cbBankNames.AllowDrop = true;
            this.cbBankNames.AllowEmptyString = true;
            this.cbBankNames.AllowNonListItem = false;
            this.cbBankNames.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBankNames.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBankNames.AutoFocusToPreviousControl = true;
            this.cbBankNames.AutoFoucsToNextControl = true;
            this.cbBankNames.ControlCode = null;
            this.cbBankNames.ControlValue = null;
            this.cbBankNames.FormattingEnabled = true;
            this.cbBankNames.HasControlKeyPressed = false;
            this.cbBankNames.IsValueChanged = false;
            this.cbBankNames.Location = new System.Drawing.Point(309, 195);
            this.cbBankNames.Name = "cbBankNames";
            this.cbBankNames.Size = new System.Drawing.Size(203, 24);
            this.cbBankNames.TabIndex = 146;
            // 
            // lblBankName
            // 
            this.lblBankName.AutoSize = true;
            this.lblBankName.ControlCode = null;
            this.lblBankName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblBankName.Location = new System.Drawing.Point(216, 199);
            this.lblBankName.Name = "lblBankName";
            this.lblBankName.Size = new System.Drawing.Size(83, 17);
            this.lblBankName.TabIndex = 145;
            this.lblBankName.Text = "Bank Name";
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.ControlCode = null;
            this.lblGroupName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblGroupName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lblGroupName.Location = new System.Drawing.Point(12, 140);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(77, 15);
            this.lblGroupName.TabIndex = 144;
            this.lblGroupName.Text = "Sub LedgerName";
            this.lblGroupName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNameOnCheque
            // 
            this.lblNameOnCheque.AutoSize = true;
            this.lblNameOnCheque.ControlCode = null;
            this.lblNameOnCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lblNameOnCheque.Location = new System.Drawing.Point(8, 170);
            this.lblNameOnCheque.Name = "lblNameOnCheque";
            this.lblNameOnCheque.Size = new System.Drawing.Size(108, 17);
            this.lblNameOnCheque.TabIndex = 143;
            this.lblNameOnCheque.Text = "Name on Cheque";
            // 
            // txtNameOnCheque
            // 
            this.txtNameOnCheque.AllowEmptyString = true;
            this.txtNameOnCheque.AutoFocusToPreviousControl = true;
            this.txtNameOnCheque.AutoFoucsToNextControl = true;
            this.txtNameOnCheque.ControlCode = null;
            this.txtNameOnCheque.ControlValue = null;
            this.txtNameOnCheque.EnableSpecialChar = true;
            this.txtNameOnCheque.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtNameOnCheque.HideSelection = false;
            this.txtNameOnCheque.IsValueChanged = false;
            this.txtNameOnCheque.Location = new System.Drawing.Point(134, 167);
            this.txtNameOnCheque.MaxLength = 150;
            this.txtNameOnCheque.Name = "txtNameOnCheque";
            this.txtNameOnCheque.Size = new System.Drawing.Size(377, 22);
            this.txtNameOnCheque.TabIndex = 142;
            // 
            // pnlFC
            // 
            this.pnlFC.ControlCode = null;
            this.pnlFC.Controls.Add(this.label42);
            this.pnlFC.Controls.Add(this.txtExchangeRate);
            this.pnlFC.Controls.Add(this.cbCurrency);
            this.pnlFC.Controls.Add(this.label43);
            this.pnlFC.Location = new System.Drawing.Point(96, 135);
            this.pnlFC.Name = "pnlFC";
            this.pnlFC.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlFC.Size = new System.Drawing.Size(325, 28);
            this.pnlFC.TabIndex = 141;
            this.pnlFC.Visible = false;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ControlCode = null;
            this.label42.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label42.Location = new System.Drawing.Point(174, 6);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(49, 15);
            this.label42.TabIndex = 139;
            this.label42.Text = "ExRate";
            // 
            // txtExchangeRate
            // 
            this.txtExchangeRate.AllowEmptyString = true;
            this.txtExchangeRate.AutoFocusToPreviousControl = true;
            this.txtExchangeRate.AutoFoucsToNextControl = true;
            this.txtExchangeRate.ControlCode = null;
            this.txtExchangeRate.ControlValue = null;
            this.txtExchangeRate.EnableSpecialChar = true;
            this.txtExchangeRate.HideSelection = false;
            this.txtExchangeRate.IsValueChanged = false;
            this.txtExchangeRate.Location = new System.Drawing.Point(233, 3);
            this.txtExchangeRate.Name = "txtExchangeRate";
            this.txtExchangeRate.Size = new System.Drawing.Size(86, 24);
            this.txtExchangeRate.TabIndex = 140;
            this.txtExchangeRate.Text = "00.00";
            this.txtExchangeRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbCurrency
            // 
            this.cbCurrency.AllowDrop = true;
            this.cbCurrency.AllowEmptyString = true;
            this.cbCurrency.AllowNonListItem = false;
            this.cbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCurrency.AutoFocusToPreviousControl = true;
            this.cbCurrency.AutoFoucsToNextControl = true;
            this.cbCurrency.ControlCode = null;
            this.cbCurrency.ControlValue = null;
            this.cbCurrency.FormattingEnabled = true;
            this.cbCurrency.HasControlKeyPressed = false;
            this.cbCurrency.IsValueChanged = false;
            this.cbCurrency.Location = new System.Drawing.Point(67, 3);
            this.cbCurrency.Name = "cbCurrency";
            this.cbCurrency.RefreshOnFocus = false;
            this.cbCurrency.Size = new System.Drawing.Size(103, 24);
            this.cbCurrency.TabIndex = 135;
            this.cbCurrency.SelectedIndexChanged += new System.EventHandler(this.cbCurrency_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ControlCode = null;
            this.label43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label43.Location = new System.Drawing.Point(1, 6);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(56, 15);
            this.label43.TabIndex = 136;
            this.label43.Text = "Currency";
            // 
            // txtCommonNarration
            // 
            this.txtCommonNarration.AllowEmptyString = true;
            this.txtCommonNarration.AutoFocusToPreviousControl = true;
            this.txtCommonNarration.AutoFoucsToNextControl = false;
            this.txtCommonNarration.ControlCode = null;
            this.txtCommonNarration.ControlValue = null;
            this.txtCommonNarration.EnableSpecialChar = true;
            this.txtCommonNarration.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.txtCommonNarration.HideSelection = false;
            this.txtCommonNarration.IsValueChanged = false;
            this.txtCommonNarration.Location = new System.Drawing.Point(598, 57);
            this.txtCommonNarration.MaxLength = 150;
            this.txtCommonNarration.Name = "txtCommonNarration";
            this.txtCommonNarration.Size = new System.Drawing.Size(227, 22);
            this.txtCommonNarration.TabIndex = 40;
            this.txtCommonNarration.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCommonNarration_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.label4.Location = new System.Drawing.Point(541, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 17);
            this.label4.TabIndex = 123;
            this.label4.Text = "Ref-2";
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
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // btnLoadAccTransByRefNo
            // 
            this.btnLoadAccTransByRefNo.AutoSize = true;
            this.btnLoadAccTransByRefNo.ButtonValue = null;
            this.btnLoadAccTransByRefNo.ControlCode = null;
            this.btnLoadAccTransByRefNo.Location = new System.Drawing.Point(383, 2);
            this.btnLoadAccTransByRefNo.Name = "btnLoadAccTransByRefNo";
            this.btnLoadAccTransByRefNo.Size = new System.Drawing.Size(31, 27);
            this.btnLoadAccTransByRefNo.TabIndex = 119;
            this.btnLoadAccTransByRefNo.Text = "<<";
            this.btnLoadAccTransByRefNo.UseVisualStyleBackColor = true;
            this.btnLoadAccTransByRefNo.Click += new System.EventHandler(this.btnLoadAccTransByRefNo_Click);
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
            // lnkAttachments
            // 
            this.lnkAttachments.AutoSize = true;
            this.lnkAttachments.ControlCode = null;
            this.lnkAttachments.Location = new System.Drawing.Point(521, 170);
            this.lnkAttachments.Name = "lnkAttachments";
            this.lnkAttachments.Size = new System.Drawing.Size(86, 17);
            this.lnkAttachments.TabIndex = 302;
            this.lnkAttachments.TabStop = true;
            this.lnkAttachments.Text = "Attachments";
            this.lnkAttachments.Visible = false;
            this.lnkAttachments.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAttachments_LinkClicked);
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
            this.cbEmployee.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbEmployee_KeyDown);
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
            this.dtpChequeDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpChequeDate_KeyDown);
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
            this.cbLedger.Size = new System.Drawing.Size(425, 24);
            this.cbLedger.TabIndex = 1;
            this.cbLedger.ValueMember = "LedgerID";
            this.cbLedger.SelectedIndexChanged += new System.EventHandler(this.cbLedger_SelectedIndexChanged);
            this.cbLedger.Enter += new System.EventHandler(this.cbLedger_Enter);
            this.cbLedger.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbLedger_KeyUp);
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
            this.txtAmount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmount_KeyDown);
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
            this.Discount,
            this.RemoveCol,
            this.CostCentreID,
            this.CheckStatus,
            this.AmountFC,
            this.NameOnCheque,
            this.BankName,
            this.Debit,
            this.Credit,
            this.ProjectID,
            this.ProjectName,
            this.CostCenter,
            this.ChequeNumber,
            this.HidTransDate});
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
            this.dgvAccounts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellClick_1);
            this.dgvAccounts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellContentClick);
            this.dgvAccounts.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellEnter);
            this.dgvAccounts.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAccounts_CellValidated);
            this.dgvAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvAccounts_KeyDown);
            // 
            // SlNoCol
            // 
            this.SlNoCol.HeaderText = "#";
            this.SlNoCol.Name = "HidSno";
            this.SlNoCol.ReadOnly = true;
            this.SlNoCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // LedgerIDCol
            // 
            this.LedgerIDCol.HeaderText = "LedgerID";
            this.LedgerIDCol.Name = "LedgerID";
            this.LedgerIDCol.ReadOnly = true;
            this.LedgerIDCol.Visible = false;
            // 
            // LedgerCodeCol
            // 
            this.LedgerCodeCol.HeaderText = "Code";
            this.LedgerCodeCol.Name = "DgvCmbLedgerCode";
            this.LedgerCodeCol.ReadOnly = true;
            // 
            // LedgerCol
            // 
            this.LedgerCol.HeaderText = "Ledger";
            this.LedgerCol.Name = "Particulars";
            this.LedgerCol.ReadOnly = true;
            // 
            // AmountCol
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.AmountCol.DefaultCellStyle = dataGridViewCellStyle7;
            this.AmountCol.HeaderText = "Amount";
            this.AmountCol.Name = "Amount";
            this.AmountCol.ReadOnly = true;
            // 
            // DrCrCol
            // 
            this.DrCrCol.HeaderText = "DrCr";
            this.DrCrCol.Name = "HidDebitCredit";
            this.DrCrCol.ReadOnly = true;
            // 
            // ChqNoCol
            // 
            this.ChqNoCol.HeaderText = "ChqNo";
            this.ChqNoCol.Name = "grdChequeNo";
            this.ChqNoCol.ReadOnly = true;
            this.ChqNoCol.Visible = false;
            // 
            // ChqDateCol
            // 
            this.ChqDateCol.HeaderText = "ChqDate";
            this.ChqDateCol.Name = "HidChequeDate";
            this.ChqDateCol.ReadOnly = true;
            this.ChqDateCol.Visible = false;
            // 
            // NarrationCol
            // 
            this.NarrationCol.HeaderText = "Narration";
            this.NarrationCol.Name = "Remarks";
            this.NarrationCol.ReadOnly = true;
            // 
            // BillwiseDetailsCol
            // 
            this.BillwiseDetailsCol.HeaderText = "Details";
            this.BillwiseDetailsCol.Name = "BillWiseDetails";
            this.BillwiseDetailsCol.ReadOnly = true;
            // 
            // AccTransactionDetailsID
            // 
            this.AccTransactionDetailsID.HeaderText = "ATD.ID";
            this.AccTransactionDetailsID.Name = "AccTransactionDetailID";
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
            // 
            // CheckStatus
            // 
            this.CheckStatus.HeaderText = "CheckStatus";
            this.CheckStatus.Name = "CheckStatus";
            this.CheckStatus.ReadOnly = true;
            this.CheckStatus.Visible = false;
            // 
            // AmountFC
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.AmountFC.DefaultCellStyle = dataGridViewCellStyle8;
            this.AmountFC.HeaderText = "AmountFC";
            this.AmountFC.Name = "HidRealAmountBaseCurrency";
            this.AmountFC.ReadOnly = true;
            this.AmountFC.Visible = false;
            // 
            // NameOnCheque
            // 
            this.NameOnCheque.HeaderText = "NameOnCheque";
            this.NameOnCheque.Name = "NameOnCheque";
            this.NameOnCheque.ReadOnly = true;
            this.NameOnCheque.Visible = false;
            // 
            // BankName
            // 
            this.BankName.HeaderText = "BankName";
            this.BankName.Name = "BankName";
            this.BankName.ReadOnly = true;
            this.BankName.Visible = false;
            // 
            // Debit
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Debit.DefaultCellStyle = dataGridViewCellStyle9;
            this.Debit.HeaderText = "Debit";
            this.Debit.Name = "Debit";
            this.Debit.ReadOnly = true;
            this.Debit.Visible = false;
            // 
            // Credit
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Credit.DefaultCellStyle = dataGridViewCellStyle10;
            this.Credit.HeaderText = "Credit";
            this.Credit.Name = "Credit";
            this.Credit.ReadOnly = true;
            this.Credit.Visible = false;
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
            this.ProjectName.Name = "DgvLedgerProject";
            this.ProjectName.ReadOnly = true;
            this.ProjectName.Visible = false;
            // 
            // CostCenter
            // 
            this.CostCenter.HeaderText = "CostCenter";
            this.CostCenter.Name = "DgvLedgerCostCentre";
            this.CostCenter.ReadOnly = true;
            this.CostCenter.Visible = false;
            // 
            // ChequeNumber
            // 
            this.ChequeNumber.HeaderText = "ChequeNumber";
            this.ChequeNumber.Name = "ChequeNumber";
            this.ChequeNumber.ReadOnly = true;
            this.ChequeNumber.Visible = false;
            // 
            // HidTransDate
            // 
            this.HidTransDate.HeaderText = "HidTransDate";
            this.HidTransDate.Name = "HidTransDate";
            this.HidTransDate.ReadOnly = true;
            this.HidTransDate.Visible = false;
            // 
            // frmAccTransaction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 627);
            this.CloseOnEscape = false;
            this.Controls.Add(this.dgvAccounts);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.chkFC);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.tsButtons);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.KeyPreview = true;
            this.Name = "frmAccTransaction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Accounts Transaction";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAccTransaction_FormClosing);
            this.Load += new System.EventHandler(this.frmAccTransaction_Load);
            this.Shown += new System.EventHandler(this.frmAccTransaction_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAccTransaction_KeyDown);
            this.Resize += new System.EventHandler(this.frmAccTransaction_Resize);
            this.pnlBottom.ResumeLayout(false);
            this.pnlBottom.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            this.pnlFC.ResumeLayout(false);
            this.pnlFC.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn HidTransDate;
    }
}
