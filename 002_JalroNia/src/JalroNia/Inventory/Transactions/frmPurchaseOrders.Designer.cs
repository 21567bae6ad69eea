using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;
using JalroNia;
using Button = ZenbeVia.Windows.Forms.Button;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using DateTimePicker = ZenbeVia.Windows.Forms.DateTimePicker;
using Label = ZenbeVia.Windows.Forms.Label;
using Panel = ZenbeVia.Windows.Forms.Panel;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using ToolStrip = ZenbeVia.Windows.Forms.ToolStrip;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrders
    {

        #region Windows Form Designer generated code

        private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseOrders));
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            btnChangeStatus = new Button();
            cbStatus = new ComboBox();
            cbColour = new ColourCombo();
			updnGridScroll = new UpDownButton();
			pnlSize = new Panel();
			btnSizeClose = new Button();
			txtSizeMargin = new NumericTextBox();
			txtSizeRateDiff = new NumericTextBox();
			label10 = new Label();
			btnSizeGenerate = new Button();
			btnSizeApply = new Button();
			dgvSize = new DataGridView();
            sizeName = new DataGridViewTextBoxColumn();
            sizeQty = new DataGridViewTextBoxColumn();
            sizeRate = new DataGridViewTextBoxColumn();
            SizeMargin = new DataGridViewTextBoxColumn();
			txtSizeTo = new TextBox();
			txtSizeStep = new TextBox();
			txtSizeFrom = new TextBox();
			label9 = new Label();
			cbSizeTypes = new ComboBox();
			label7 = new Label();
			pnlSettings = new Panel();
            chkDuplicationMessage = new CheckBox();
            chkUseSupplierProductCode = new CheckBox();
			chkPrintPreview = new CheckBox();
			chkHoldSameProductCode = new CheckBox();
			chkResizeGrid = new CheckBox();
			chkRoundOff = new CheckBox();
			chkUseBarcode = new CheckBox();
			btnClosePnlSettings = new CloseButton();
			txtData = new System.Windows.Forms.TextBox();
			pnlProductBatches = new Panel();
			lblproductName = new Label();
			dgvProduct = new DataGridView();
			dgvProductBatches = new DataGridView();
			tsButtons = new ToolStrip();
			btnSave = new ToolStripButton();
			btnEdit = new ToolStripButton();
			btnDelete = new ToolStripButton();
			btnClear = new ToolStripButton();
			btnPrint = new ToolStripButton();
			btnRefresh = new ToolStripButton();
			btnLoad = new ToolStripDropDownButton();
			loadToolStripMenuItem = new ToolStripMenuItem();
			printStdToolStripMenuItem = new ToolStripMenuItem();
			mnuConsolidatedPurchaseOrder = new ToolStripMenuItem();
			mnuPendingPurchaseOrders = new ToolStripMenuItem();
			printInvoice2ToolStripMenuItem = new ToolStripMenuItem();
            printInvoice3ToolStripMenuItem = new ToolStripMenuItem();
			btnApprovePO = new ToolStripButton();
            btnBarcode = new ToolStripButton();
			btnSettings = new ToolStripButton();
			btnRemoveLine = new ToolStripButton();
			btnClose = new ToolStripButton();
			btnProductSummary = new ToolStripButton();
            toolStripButton1 = new ToolStripButton();
			upDownButton1 = new UpDownButton();
			txtVrNumber = new IntegerTextBox();
			txtVrPrefix = new TextBox();
			pnlAmountSummary = new Panel();
			BtnToExcel = new Button();
			chkRound = new CheckBox();
			cbWarehouse = new WarehouseCombo();
			label11 = new Label();
			cbPriceCategory = new PriceCategoryCombo();
			cbProductUnits = new ProductUnitCombo();
			btnSize = new Button();
			lblRound = new Label();
			txtRoundAmt = new NumericTextBox();
			lblAdditionalAmount = new Label();
			txtAdditionalAmount = new NumericTextBox();
			lblRemarks = new Label();
			txtRemarks = new TextBox();
			lblTotTax = new Label();
			label1 = new Label();
			lblGrandTotal = new Label();
			label20 = new Label();
			label19 = new Label();
			txtBillDiscount = new NumericTextBox();
			label18 = new Label();
			txtNetAmount = new TextBox();
			chkPrintAfterSave = new CheckBox();
			pnlMasters = new Panel();
			btnSortByRowNumber = new Button();
			chkInSearch = new CheckBox();
			btnParty = new Button();
			lblPOApprovalStatus = new Label();
			txtAddress = new TextBox();
			label6 = new Label();
			txtPartyName = new TextBox();
			label5 = new Label();
			dtpRefDate = new DateTimePicker();
			label4 = new Label();
			cbParty = new AccLedgerCombo();
			lblParty = new Label();
			cbEmployee = new EmployeeCombo();
			label2 = new Label();
			txtRefNo = new TextBox();
			lblSalesman = new Label();
			label8 = new Label();
			dtpTransDate = new DateTimePicker();
			label3 = new Label();
			dgvInventory = new DataGridView();
            PCode = new DataGridViewTextBoxColumn();
            MRP = new DataGridViewTextBoxColumn();
            BarCode = new DataGridViewTextBoxColumn();
            ProductBatchID = new DataGridViewTextBoxColumn();
            Product = new DataGridViewTextBoxColumn();
            ProductID = new DataGridViewTextBoxColumn();
            Brand = new DataGridViewTextBoxColumn();
            BrandID = new DataGridViewTextBoxColumn();
            Qty = new DataGridViewNumericTextBoxColumn();
            Unit = new DataGridViewTextBoxColumn();
            UnitID = new DataGridViewTextBoxColumn();
            UnitPrice = new DataGridViewTextBoxColumn();
            Gross = new DataGridViewTextBoxColumn();
            DiscPerc = new DataGridViewTextBoxColumn();
            Discount = new DataGridViewTextBoxColumn();
            NetValue = new DataGridViewTextBoxColumn();
            VatPerc = new DataGridViewTextBoxColumn();
            VatAmount = new DataGridViewTextBoxColumn();
            Total = new DataGridViewTextBoxColumn();
            Margin = new DataGridViewTextBoxColumn();
            SalesPrice = new DataGridViewTextBoxColumn();
            Size = new DataGridViewTextBoxColumn();
            StickerQty = new DataGridViewTextBoxColumn();
            Cost = new DataGridViewTextBoxColumn();
            Profit = new DataGridViewTextBoxColumn();
            BatchCreated = new DataGridViewTextBoxColumn();
            BarcodePrinted = new DataGridViewTextBoxColumn();
            RemoveCol = new DataGridViewLinkColumn();
            ProductDescription = new DataGridViewTextBoxColumn();
            Colour = new DataGridViewTextBoxColumn();
            Stock = new DataGridViewTextBoxColumn();
            StockDetails = new DataGridViewTextBoxColumn();
            POTransDetailsID = new DataGridViewTextBoxColumn();
            RefBranchID = new DataGridViewTextBoxColumn();
            SupplierReferenceProductCode = new DataGridViewTextBoxColumn();
            Free = new DataGridViewTextBoxColumn();
            ArabicName = new DataGridViewTextBoxColumn();
            RowNumber = new DataGridViewTextBoxColumn();
            ColumnBatch = new DataGridViewTextBoxColumn();
            ColumnSOQty = new DataGridViewTextBoxColumn();
            ColumnRetailQty = new DataGridViewTextBoxColumn();
            ColumnPendingPORate = new DataGridViewTextBoxColumn();
            ColumnTaxID = new DataGridViewTextBoxColumn();
            clmCaseQty = new DataGridViewTextBoxColumn();
            clmSIZEFROM = new DataGridViewTextBoxColumn();
            clmSIZETO = new DataGridViewTextBoxColumn();
            clmSIZESTEP = new DataGridViewTextBoxColumn();
            clmSIZETYPE = new DataGridViewTextBoxColumn();
            clmQtyInNos = new DataGridViewTextBoxColumn();
            clmQtyInMtr = new DataGridViewTextBoxColumn();
            clmOtherAmount = new DataGridViewTextBoxColumn();
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			pnlSize.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgvSize)).BeginInit();
			pnlSettings.SuspendLayout();
			pnlProductBatches.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgvProduct)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dgvProductBatches)).BeginInit();
			tsButtons.SuspendLayout();
			pnlAmountSummary.SuspendLayout();
			pnlMasters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(dgvInventory)).BeginInit();
			this.SuspendLayout();
			// 
			// btnChangeStatus
			// 
			btnChangeStatus.ButtonValue = null;
			btnChangeStatus.ControlCode = null;
			btnChangeStatus.Location = new System.Drawing.Point(130, 85);
			btnChangeStatus.Name = "btnChangeStatus";
			btnChangeStatus.Size = new System.Drawing.Size(85, 21);
			btnChangeStatus.TabIndex = 218;
			btnChangeStatus.Text = "Change Status";
			btnChangeStatus.UseVisualStyleBackColor = true;
			btnChangeStatus.Visible = false;
			btnChangeStatus.Click += new System.EventHandler(btnChangeStatus_Click);
			// 
			// cbStatus
			// 
			cbStatus.AllowDrop = true;
			cbStatus.AllowEmptyString = true;
			cbStatus.AllowNonListItem = false;
			cbStatus.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			cbStatus.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbStatus.AutoFocusToPreviousControl = true;
			cbStatus.AutoFoucsToNextControl = true;
			cbStatus.ControlCode = null;
			cbStatus.ControlValue = null;
			cbStatus.FormattingEnabled = true;
			cbStatus.HasControlKeyPressed = false;
			cbStatus.IsValueChanged = false;
			cbStatus.Location = new System.Drawing.Point(6, 95);
			cbStatus.Name = "cbStatus";
			cbStatus.Size = new System.Drawing.Size(121, 21);
			cbStatus.TabIndex = 217;
			cbStatus.Visible = false;
			// 
			// cbColour
			// 
			cbColour.AllowDrop = true;
			cbColour.AllowEmptyString = true;
			cbColour.AllowNonListItem = true;
			cbColour.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			cbColour.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbColour.AutoFocusToPreviousControl = false;
			cbColour.AutoFoucsToNextControl = false;
			cbColour.ControlCode = null;
			cbColour.ControlValue = null;
			cbColour.FormattingEnabled = true;
			cbColour.HasControlKeyPressed = false;
			cbColour.IsValueChanged = false;
			cbColour.Location = new System.Drawing.Point(297, 180);
			cbColour.Name = "cbColour";
			cbColour.RefreshOnFocus = false;
			cbColour.Size = new System.Drawing.Size(76, 21);
			cbColour.TabIndex = 142;
			cbColour.Visible = false;
			cbColour.SelectedIndexChanged += new System.EventHandler(this.cbColour_SelectedIndexChanged);
			cbColour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbColour_KeyDown);
			// 
			// updnGridScroll
			// 
			updnGridScroll.Location = new System.Drawing.Point(907, 44);
			updnGridScroll.Maximum = 999999999;
			updnGridScroll.Minimum = -999999999;
			updnGridScroll.Name = "updnGridScroll";
			updnGridScroll.Size = new System.Drawing.Size(32, 41);
			updnGridScroll.TabIndex = 135;
			updnGridScroll.UpClick += new UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
			updnGridScroll.DownClick += new UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
			// 
			// pnlSize
			// 
			pnlSize.ControlCode = null;
			pnlSize.Controls.Add(btnSizeClose);
			pnlSize.Controls.Add(txtSizeMargin);
			pnlSize.Controls.Add(txtSizeRateDiff);
			pnlSize.Controls.Add(label10);
			pnlSize.Controls.Add(btnSizeGenerate);
			pnlSize.Controls.Add(btnSizeApply);
			pnlSize.Controls.Add(dgvSize);
			pnlSize.Controls.Add(txtSizeTo);
			pnlSize.Controls.Add(txtSizeStep);
			pnlSize.Controls.Add(txtSizeFrom);
			pnlSize.Controls.Add(label9);
			pnlSize.Controls.Add(cbSizeTypes);
			pnlSize.Controls.Add(label7);
			pnlSize.Location = new System.Drawing.Point(676, 164);
			pnlSize.Name = "pnlSize";
			pnlSize.RightToLeft = RightToLeft.No;
			pnlSize.Size = new System.Drawing.Size(222, 239);
			pnlSize.TabIndex = 126;
			pnlSize.Visible = false;
			// 
			// btnSizeClose
			// 
			btnSizeClose.ButtonValue = null;
			btnSizeClose.ControlCode = null;
			btnSizeClose.Location = new System.Drawing.Point(178, 216);
			btnSizeClose.Name = "btnSizeClose";
			btnSizeClose.Size = new System.Drawing.Size(42, 23);
			btnSizeClose.TabIndex = 127;
			btnSizeClose.Text = "Close";
			btnSizeClose.UseVisualStyleBackColor = true;
			btnSizeClose.Click += new System.EventHandler(this.btnSizeClose_Click);
			// 
			// txtSizeMargin
			// 
			txtSizeMargin.AllowEmptyString = true;
			txtSizeMargin.AutoFocusToPreviousControl = true;
			txtSizeMargin.AutoFoucsToNextControl = true;
			txtSizeMargin.ControlCode = null;
			txtSizeMargin.ControlValue = null;
			txtSizeMargin.EnableSpecialChar = true;
			txtSizeMargin.HideSelection = false;
			txtSizeMargin.IsValueChanged = false;
			txtSizeMargin.Location = new System.Drawing.Point(152, 3);
			txtSizeMargin.Name = "txtSizeMargin";
			txtSizeMargin.Size = new System.Drawing.Size(43, 20);
			txtSizeMargin.TabIndex = 121;
			txtSizeMargin.Text = "0.00";
			txtSizeMargin.TextAlign = HorizontalAlignment.Right;
			// 
			// txtSizeRateDiff
			// 
			txtSizeRateDiff.AllowEmptyString = true;
			txtSizeRateDiff.AutoFocusToPreviousControl = true;
			txtSizeRateDiff.AutoFoucsToNextControl = true;
			txtSizeRateDiff.ControlCode = null;
			txtSizeRateDiff.ControlValue = null;
			txtSizeRateDiff.EnableSpecialChar = true;
			txtSizeRateDiff.HideSelection = false;
			txtSizeRateDiff.IsValueChanged = false;
			txtSizeRateDiff.Location = new System.Drawing.Point(125, 46);
			txtSizeRateDiff.Name = "txtSizeRateDiff";
			txtSizeRateDiff.Size = new System.Drawing.Size(43, 20);
			txtSizeRateDiff.TabIndex = 125;
			txtSizeRateDiff.Text = "0.25";
			txtSizeRateDiff.TextAlign = HorizontalAlignment.Right;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.ControlCode = null;
			label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			label10.ForeColor = System.Drawing.Color.Blue;
			label10.Location = new System.Drawing.Point(103, 4);
			label10.Name = "label10";
			label10.Size = new System.Drawing.Size(51, 16);
			label10.TabIndex = 115;
			label10.Text = "Margin";
			// 
			// btnSizeGenerate
			// 
			btnSizeGenerate.ButtonValue = null;
			btnSizeGenerate.ControlCode = null;
			btnSizeGenerate.Location = new System.Drawing.Point(181, 71);
			btnSizeGenerate.Name = "btnSizeGenerate";
			btnSizeGenerate.Size = new System.Drawing.Size(39, 22);
			btnSizeGenerate.TabIndex = 126;
			btnSizeGenerate.Text = "Gen";
			btnSizeGenerate.UseVisualStyleBackColor = true;
			btnSizeGenerate.Click += new System.EventHandler(this.btnSizeGenerate_Click);
			// 
			// btnSizeApply
			// 
			btnSizeApply.ButtonValue = null;
			btnSizeApply.ControlCode = null;
			btnSizeApply.Location = new System.Drawing.Point(178, 153);
			btnSizeApply.Name = "btnSizeApply";
			btnSizeApply.Size = new System.Drawing.Size(42, 23);
			btnSizeApply.TabIndex = 113;
			btnSizeApply.Text = "Apply";
			btnSizeApply.UseVisualStyleBackColor = true;
			btnSizeApply.Click += new System.EventHandler(this.btnSizeApply_Click);
			// 
			// dgvSize
			// 
			dgvSize.AllowUserToDeleteRows = false;
			dgvSize.AllowUserToOrderColumns = true;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			dgvSize.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			dgvSize.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvSize.Columns.AddRange(new DataGridViewColumn[] {
            this.sizeName,
            this.sizeQty,
            this.sizeRate,
            this.SizeMargin});
			dgvSize.ControlCode = null;
			dgvSize.CustomeErrorText = "";
			dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
			dgvSize.DefaultCellStyle = dataGridViewCellStyle2;
			dgvSize.FirstVisibleWritableColumnIndex = 0;
			dgvSize.GridViewCode = "SIZE";
			dgvSize.LastKey = System.Windows.Forms.Keys.None;
			dgvSize.Location = new System.Drawing.Point(9, 67);
			dgvSize.MoveToNextOnEnterKey = true;
			dgvSize.Name = "dgvSize";
			dgvSize.RequiredColumnIndex = 0;
			dgvSize.RowHeadersVisible = false;
			dgvSize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			dgvSize.ShowAutoSummary = false;
			dgvSize.ShowInserRowButton = false;
			dgvSize.ShowSummaryRow = false;
			dgvSize.Size = new System.Drawing.Size(167, 170);
			dgvSize.TabIndex = 112;
			dgvSize.UserNavigation = false;
			// 
			// sizeName
			// 
			this.sizeName.HeaderText = "Size";
			this.sizeName.Name = "sizeName";
			this.sizeName.Width = 40;
			// 
			// sizeQty
			// 
			this.sizeQty.HeaderText = "Qty";
			this.sizeQty.Name = "sizeQty";
			this.sizeQty.Width = 25;
			// 
			// sizeRate
			// 
			this.sizeRate.HeaderText = "Rate";
			this.sizeRate.Name = "sizeRate";
			this.sizeRate.Width = 45;
			// 
			// SizeMargin
			// 
			this.SizeMargin.HeaderText = "Margin";
			this.SizeMargin.Name = "SizeMargin";
			this.SizeMargin.Width = 35;
			// 
			// txtSizeTo
			// 
			txtSizeTo.AllowEmptyString = true;
			txtSizeTo.AutoFocusToPreviousControl = true;
			txtSizeTo.AutoFoucsToNextControl = true;
			txtSizeTo.ControlCode = null;
			txtSizeTo.ControlValue = null;
			txtSizeTo.EnableSpecialChar = true;
			txtSizeTo.HideSelection = false;
			txtSizeTo.IsValueChanged = false;
			txtSizeTo.Location = new System.Drawing.Point(43, 44);
			txtSizeTo.Name = "txtSizeTo";
			txtSizeTo.Size = new System.Drawing.Size(37, 20);
			txtSizeTo.TabIndex = 123;
			// 
			// txtSizeStep
			// 
			txtSizeStep.AllowEmptyString = true;
			txtSizeStep.AutoFocusToPreviousControl = true;
			txtSizeStep.AutoFoucsToNextControl = true;
			txtSizeStep.ControlCode = null;
			txtSizeStep.ControlValue = null;
			txtSizeStep.EnableSpecialChar = true;
			txtSizeStep.HideSelection = false;
			txtSizeStep.IsValueChanged = false;
			txtSizeStep.Location = new System.Drawing.Point(82, 44);
			txtSizeStep.Name = "txtSizeStep";
			txtSizeStep.Size = new System.Drawing.Size(37, 20);
			txtSizeStep.TabIndex = 124;
			txtSizeStep.Text = "1";
			// 
			// txtSizeFrom
			// 
			txtSizeFrom.AllowEmptyString = true;
			txtSizeFrom.AutoFocusToPreviousControl = true;
			txtSizeFrom.AutoFoucsToNextControl = true;
			txtSizeFrom.ControlCode = null;
			txtSizeFrom.ControlValue = null;
			txtSizeFrom.EnableSpecialChar = true;
			txtSizeFrom.HideSelection = false;
			txtSizeFrom.IsValueChanged = false;
			txtSizeFrom.Location = new System.Drawing.Point(6, 44);
			txtSizeFrom.Name = "txtSizeFrom";
			txtSizeFrom.Size = new System.Drawing.Size(37, 20);
			txtSizeFrom.TabIndex = 122;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.ControlCode = null;
			label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			label9.Location = new System.Drawing.Point(6, 25);
			label9.Name = "label9";
			label9.Size = new System.Drawing.Size(171, 16);
			label9.TabIndex = 2;
			label9.Text = "From                             To";
			// 
			// cbSizeTypes
			// 
			cbSizeTypes.AllowDrop = true;
			cbSizeTypes.AllowEmptyString = true;
			cbSizeTypes.AllowNonListItem = false;
			cbSizeTypes.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			cbSizeTypes.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbSizeTypes.AutoFocusToPreviousControl = true;
			cbSizeTypes.AutoFoucsToNextControl = true;
			cbSizeTypes.ControlCode = null;
			cbSizeTypes.ControlValue = null;
			cbSizeTypes.FormattingEnabled = true;
			cbSizeTypes.HasControlKeyPressed = false;
			cbSizeTypes.IsValueChanged = false;
			cbSizeTypes.Items.AddRange(new object[] {
            "Tsize",
            "Alpha",
            "Numeric",
            "Shoe Full",
            "Shoe Half"});
			cbSizeTypes.Location = new System.Drawing.Point(45, 3);
			cbSizeTypes.Name = "cbSizeTypes";
			cbSizeTypes.Size = new System.Drawing.Size(57, 21);
			cbSizeTypes.TabIndex = 120;
			cbSizeTypes.Leave += new System.EventHandler(cbSizeTypes_Leave);
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.ControlCode = null;
			label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			label7.ForeColor = System.Drawing.Color.Blue;
			label7.Location = new System.Drawing.Point(6, 4);
			label7.Name = "label7";
			label7.Size = new System.Drawing.Size(40, 16);
			label7.TabIndex = 0;
			label7.Text = "Type";
			// 
			// pnlSettings
			// 
			pnlSettings.BorderStyle = BorderStyle.FixedSingle;
			pnlSettings.ControlCode = null;
            pnlSettings.Controls.Add(chkDuplicationMessage);
            pnlSettings.Controls.Add(chkUseSupplierProductCode);
			pnlSettings.Controls.Add(chkPrintPreview);
			pnlSettings.Controls.Add(chkHoldSameProductCode);
			pnlSettings.Controls.Add(chkResizeGrid);
			pnlSettings.Controls.Add(chkRoundOff);
			pnlSettings.Controls.Add(chkUseBarcode);
			pnlSettings.Controls.Add(btnClosePnlSettings);
			pnlSettings.Location = new System.Drawing.Point(470, 151);
			pnlSettings.Name = "pnlSettings";
			pnlSettings.RightToLeft = RightToLeft.No;
			pnlSettings.Size = new System.Drawing.Size(291, 106);
			pnlSettings.TabIndex = 125;
			pnlSettings.Visible = false;
			// 
			// chkDuplicationMessage
			// 
			chkDuplicationMessage.AutoFoucsToNextControl = true;
			chkDuplicationMessage.AutoSize = true;
			chkDuplicationMessage.ControlCode = null;
			chkDuplicationMessage.ControlValue = null;
			chkDuplicationMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			chkDuplicationMessage.IsValueChanged = false;
			chkDuplicationMessage.Location = new System.Drawing.Point(125, 54);
			chkDuplicationMessage.Name = "chkDuplicationMessage";
			chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
			chkDuplicationMessage.TabIndex = 17;
			chkDuplicationMessage.Text = "Duplication Message";
			chkDuplicationMessage.UseVisualStyleBackColor = true;
			// 
			// chkUseSupplierProductCode
			// 
			chkUseSupplierProductCode.AutoFoucsToNextControl = true;
			chkUseSupplierProductCode.AutoSize = true;
			chkUseSupplierProductCode.ControlCode = null;
			chkUseSupplierProductCode.ControlValue = null;
			chkUseSupplierProductCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			chkUseSupplierProductCode.IsValueChanged = false;
			chkUseSupplierProductCode.Location = new System.Drawing.Point(17, 81);
			chkUseSupplierProductCode.Name = "chkUseSupplierProductCode";
			chkUseSupplierProductCode.Size = new System.Drawing.Size(176, 19);
			chkUseSupplierProductCode.TabIndex = 16;
			chkUseSupplierProductCode.Text = "Use Supplier Product Code";
			chkUseSupplierProductCode.UseVisualStyleBackColor = true;
			// 
			// chkPrintPreview
			// 
			chkPrintPreview.AutoFoucsToNextControl = true;
			chkPrintPreview.AutoSize = true;
			chkPrintPreview.ControlCode = null;
			chkPrintPreview.ControlValue = null;
			chkPrintPreview.IsValueChanged = false;
			chkPrintPreview.Location = new System.Drawing.Point(125, 33);
			chkPrintPreview.Name = "chkPrintPreview";
			chkPrintPreview.Size = new System.Drawing.Size(88, 17);
			chkPrintPreview.TabIndex = 7;
			chkPrintPreview.Text = "Print Preview";
			chkPrintPreview.UseVisualStyleBackColor = true;
			// 
			// chkHoldSameProductCode
			// 
			chkHoldSameProductCode.AutoFoucsToNextControl = true;
			chkHoldSameProductCode.AutoSize = true;
			chkHoldSameProductCode.ControlCode = null;
			chkHoldSameProductCode.ControlValue = null;
			chkHoldSameProductCode.IsValueChanged = false;
			chkHoldSameProductCode.Location = new System.Drawing.Point(125, 15);
			chkHoldSameProductCode.Name = "chkHoldSameProductCode";
			chkHoldSameProductCode.Size = new System.Drawing.Size(106, 17);
			chkHoldSameProductCode.TabIndex = 4;
			chkHoldSameProductCode.Text = "P.Code / Barcode";
			chkHoldSameProductCode.UseVisualStyleBackColor = true;
			// 
			// chkResizeGrid
			// 
			chkResizeGrid.AutoFoucsToNextControl = true;
			chkResizeGrid.AutoSize = true;
			chkResizeGrid.Checked = true;
			chkResizeGrid.CheckState = CheckState.Checked;
			chkResizeGrid.ControlCode = null;
			chkResizeGrid.ControlValue = null;
			chkResizeGrid.IsValueChanged = false;
			chkResizeGrid.Location = new System.Drawing.Point(17, 63);
			chkResizeGrid.Name = "chkResizeGrid";
			chkResizeGrid.Size = new System.Drawing.Size(80, 17);
			chkResizeGrid.TabIndex = 3;
			chkResizeGrid.Text = "MaxView";
			chkResizeGrid.UseVisualStyleBackColor = true;
			// 
			// chkRoundOff
			// 
			chkRoundOff.AutoFoucsToNextControl = true;
			chkRoundOff.AutoSize = true;
			chkRoundOff.Checked = true;
			chkRoundOff.CheckState = CheckState.Checked;
			chkRoundOff.ControlCode = null;
			chkRoundOff.ControlValue = null;
			chkRoundOff.IsValueChanged = false;
			chkRoundOff.Location = new System.Drawing.Point(17, 40);
			chkRoundOff.Name = "chkRoundOff";
			chkRoundOff.Size = new System.Drawing.Size(75, 17);
			chkRoundOff.TabIndex = 2;
			chkRoundOff.Text = "Round Off";
			chkRoundOff.UseVisualStyleBackColor = true;
			// 
			// chkUseBarcode
			// 
			chkUseBarcode.AutoFoucsToNextControl = true;
			chkUseBarcode.AutoSize = true;
			chkUseBarcode.ControlCode = null;
			chkUseBarcode.ControlValue = null;
			chkUseBarcode.IsValueChanged = false;
			chkUseBarcode.Location = new System.Drawing.Point(17, 17);
			chkUseBarcode.Name = "chkUseBarcode";
			chkUseBarcode.Size = new System.Drawing.Size(88, 17);
			chkUseBarcode.TabIndex = 1;
			chkUseBarcode.Text = "Use Barcode";
			chkUseBarcode.UseVisualStyleBackColor = true;
            chkUseBarcode.CheckedChanged += new System.EventHandler(this.chkUseBarcode_CheckedChanged);
			// 
			// btnClosePnlSettings
			// 
			btnClosePnlSettings.ButtonValue = null;
			btnClosePnlSettings.ControlCode = null;
			btnClosePnlSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnClosePnlSettings.Image")));
			btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnClosePnlSettings.Location = new System.Drawing.Point(202, 72);
			btnClosePnlSettings.Name = "btnClosePnlSettings";
			btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
			btnClosePnlSettings.TabIndex = 0;
			btnClosePnlSettings.Tag = "Close";
			btnClosePnlSettings.Text = "  Close";
			btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnClosePnlSettings.UseVisualStyleBackColor = true;
			btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
			// 
			// txtData
			// 
			txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			txtData.BorderStyle = BorderStyle.None;
			txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			txtData.HideSelection = false;
			txtData.Location = new System.Drawing.Point(51, 164);
			txtData.Name = "txtData";
			txtData.Size = new System.Drawing.Size(100, 15);
			txtData.TabIndex = 7;
			txtData.Visible = false;
			txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
			txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
			txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
			// 
			// pnlProductBatches
			// 
			pnlProductBatches.ControlCode = null;
			pnlProductBatches.Controls.Add(lblproductName);
			pnlProductBatches.Controls.Add(dgvProduct);
			pnlProductBatches.Controls.Add(dgvProductBatches);
			pnlProductBatches.Location = new System.Drawing.Point(150, 207);
			pnlProductBatches.Name = "pnlProductBatches";
			pnlProductBatches.RightToLeft = RightToLeft.No;
			pnlProductBatches.Size = new System.Drawing.Size(764, 157);
			pnlProductBatches.TabIndex = 122;
			pnlProductBatches.Visible = false;
			// 
			// lblproductName
			// 
			lblproductName.AutoSize = true;
			lblproductName.ControlCode = null;
			lblproductName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			lblproductName.Location = new System.Drawing.Point(3, 136);
			lblproductName.Name = "lblproductName";
			lblproductName.Size = new System.Drawing.Size(31, 16);
			lblproductName.TabIndex = 114;
			lblproductName.Text = "..13";
			// 
			// dgvProduct
			// 
			dgvProduct.AllowUserToAddRows = false;
			dgvProduct.AllowUserToDeleteRows = false;
			dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
			dgvProduct.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvProduct.ControlCode = null;
			dgvProduct.CustomeErrorText = "";
			dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = DataGridViewTriState.False;
			dgvProduct.DefaultCellStyle = dataGridViewCellStyle4;
			dgvProduct.FirstVisibleWritableColumnIndex = 0;
			dgvProduct.GridViewCode = "pbatch";
			dgvProduct.LastKey = System.Windows.Forms.Keys.None;
			dgvProduct.Location = new System.Drawing.Point(0, 0);
			dgvProduct.MoveToNextOnEnterKey = true;
			dgvProduct.Name = "dgvProduct";
			dgvProduct.ReadOnly = true;
			dgvProduct.RequiredColumnIndex = 0;
			dgvProduct.RowHeadersVisible = false;
			dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgvProduct.ShowAutoSummary = false;
			dgvProduct.ShowInserRowButton = false;
			dgvProduct.ShowSummaryRow = false;
			dgvProduct.Size = new System.Drawing.Size(242, 133);
			dgvProduct.TabIndex = 112;
			dgvProduct.UserNavigation = false;
			dgvProduct.CellContentClick += new DataGridViewCellEventHandler(dgvProduct_CellContentClick);
			dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvProduct_KeyDown);
			// 
			// dgvProductBatches
			// 
			dgvProductBatches.AllowUserToAddRows = false;
			dgvProductBatches.AllowUserToDeleteRows = false;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
			dgvProductBatches.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvProductBatches.ControlCode = null;
			dgvProductBatches.CustomeErrorText = "";
			dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle6.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle6.FormatProvider")));
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = DataGridViewTriState.False;
			dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle6;
			dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
			dgvProductBatches.GridViewCode = "PRODUCTBATCHES";
			dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
			dgvProductBatches.Location = new System.Drawing.Point(270, 0);
			dgvProductBatches.MoveToNextOnEnterKey = true;
			dgvProductBatches.Name = "dgvProductBatches";
			dgvProductBatches.ReadOnly = true;
			dgvProductBatches.RequiredColumnIndex = 0;
			dgvProductBatches.RowHeadersVisible = false;
			dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			dgvProductBatches.ShowAutoSummary = false;
			dgvProductBatches.ShowInserRowButton = false;
			dgvProductBatches.ShowSummaryRow = false;
			dgvProductBatches.Size = new System.Drawing.Size(98, 133);
			dgvProductBatches.TabIndex = 111;
			dgvProductBatches.UserNavigation = false;
			dgvProductBatches.CellContentClick += new DataGridViewCellEventHandler(dgvProductBatches_CellContentClick_1);
			dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvProductBatches_KeyDown);
			// 
			// tsButtons
			// 
			tsButtons.AutoSize = false;
            tsButtons.BackgroundImageLayout = ImageLayout.Center;
			tsButtons.ControlCode = null;
            tsButtons.Items.AddRange(new ToolStripItem[] {
            btnSave,
            btnEdit,
            btnDelete,
            btnClear,
            btnPrint,
            btnRefresh,
            btnLoad,
            btnApprovePO,
            btnBarcode,
            btnSettings,
            btnRemoveLine,
            btnClose,
            btnProductSummary,
            toolStripButton1});
			tsButtons.LayoutStyle = ToolStripLayoutStyle.Flow;
			tsButtons.Location = new System.Drawing.Point(0, 0);
			tsButtons.Margin = new Padding(100, 0, 0, 0);
			tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
			tsButtons.Name = "tsButtons";
			tsButtons.Padding = new Padding(0, 10, 1, 0);
			tsButtons.Size = new System.Drawing.Size(1007, 36);
			tsButtons.TabIndex = 113;
			tsButtons.Text = "toolStrip1";
			// 
			// btnSave
			// 
			btnSave.AutoSize = false;
			btnSave.Enabled = false;
			btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
			btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnSave.Name = "btnSave";
			btnSave.Size = new System.Drawing.Size(53, 20);
			btnSave.Text = "&Save";
			btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnEdit
			// 
			btnEdit.Enabled = false;
			btnEdit.Image = global::JalroNia.Properties.Resources.Edit;
			btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnEdit.Name = "btnEdit";
			btnEdit.Size = new System.Drawing.Size(47, 20);
			btnEdit.Text = "E&dit";
			btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			btnDelete.Enabled = false;
			btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
			btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnDelete.Name = "btnDelete";
			btnDelete.Size = new System.Drawing.Size(60, 20);
			btnDelete.Text = "De&lete";
			btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnClear
			// 
			btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
			btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnClear.Name = "btnClear";
			btnClear.Size = new System.Drawing.Size(54, 20);
			btnClear.Text = "&Clear";
			btnClear.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// btnPrint
			// 
			btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
			btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnPrint.Name = "btnPrint";
			btnPrint.Size = new System.Drawing.Size(52, 20);
			btnPrint.Text = "Pri&nt";
			btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnRefresh
			// 
			btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
			btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnRefresh.Name = "btnRefresh";
			btnRefresh.Size = new System.Drawing.Size(66, 20);
			btnRefresh.Text = "R&efresh";
			btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// btnLoad
			// 
			btnLoad.DropDownItems.AddRange(new ToolStripItem[] {
            loadToolStripMenuItem,
            printStdToolStripMenuItem,
            mnuConsolidatedPurchaseOrder,
            mnuPendingPurchaseOrders,
            printInvoice2ToolStripMenuItem,
            printInvoice3ToolStripMenuItem});
			btnLoad.Image = global::JalroNia.Properties.Resources.Redo;
			btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnLoad.Name = "btnLoad";
			btnLoad.Size = new System.Drawing.Size(106, 20);
			btnLoad.Text = "&Load Order";
			btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// loadToolStripMenuItem
			// 
			loadToolStripMenuItem.Name = "loadToolStripMenuItem";
			loadToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
			loadToolStripMenuItem.Text = "&Load Order";
			loadToolStripMenuItem.Click += new System.EventHandler(LoadToolStripMenuItem_Click);
			// 
			// printStdToolStripMenuItem
			// 
			printStdToolStripMenuItem.Name = "printStdToolStripMenuItem";
			printStdToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
			printStdToolStripMenuItem.Text = "Po&pup";
			printStdToolStripMenuItem.Click += new System.EventHandler(PrintStdToolStripMenuItem_Click);
			// 
			// mnuConsolidatedPurchaseOrder
			// 
			mnuConsolidatedPurchaseOrder.Name = "mnuConsolidatedPurchaseOrder";
			mnuConsolidatedPurchaseOrder.Size = new System.Drawing.Size(290, 22);
			mnuConsolidatedPurchaseOrder.Text = "&Consolidated Purchase Order";
			mnuConsolidatedPurchaseOrder.Visible = false;
			mnuConsolidatedPurchaseOrder.Click += new System.EventHandler(this.mnuConsolidatedPurchaseOrder_Click);
			// 
			// mnuPendingPurchaseOrders
			// 
			mnuPendingPurchaseOrders.Name = "mnuPendingPurchaseOrders";
			mnuPendingPurchaseOrders.Size = new System.Drawing.Size(290, 22);
			mnuPendingPurchaseOrders.Text = "&Show Pending Purchase Orders";
			mnuPendingPurchaseOrders.Visible = false;
			mnuPendingPurchaseOrders.Click += new System.EventHandler(this.mnuPendingPurchaseOrders_Click);
			// 
			// printInvoice2ToolStripMenuItem
			// 
			printInvoice2ToolStripMenuItem.Name = "printInvoice2ToolStripMenuItem";
			printInvoice2ToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
			printInvoice2ToolStripMenuItem.Text = "Print Invoice 2 (Decimal)";
			printInvoice2ToolStripMenuItem.Click += new System.EventHandler(printInvoice2ToolStripMenuItem_Click);
			// 
			// printInvoice3ToolStripMenuItem
			// 
			printInvoice3ToolStripMenuItem.Name = "printInvoice3ToolStripMenuItem";
			printInvoice3ToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
			printInvoice3ToolStripMenuItem.Text = "Print Invoice 3";
			printInvoice3ToolStripMenuItem.Click += new System.EventHandler(printInvoice3ToolStripMenuItem_Click);
			// 
			// btnApprovePO
			// 
			btnApprovePO.Image = global::JalroNia.Properties.Resources.PriceCategory;
			btnApprovePO.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnApprovePO.Name = "btnApprovePO";
			btnApprovePO.Size = new System.Drawing.Size(91, 20);
			btnApprovePO.Text = "Appro&ve PO";
			btnApprovePO.Visible = false;
			btnApprovePO.Click += new System.EventHandler(btnApprovePO_Click);
			// 
			// btnBarcode
			// 
			btnBarcode.Image = global::JalroNia.Properties.Resources.StockAdjuster;
			btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnBarcode.Name = "btnBarcode";
			btnBarcode.Size = new System.Drawing.Size(70, 20);
			btnBarcode.Text = "Barco&de";
			btnBarcode.Visible = false;
			btnBarcode.Click += new System.EventHandler(btnBarcode_Click);
			// 
			// btnSettings
			// 
			btnSettings.Image = global::JalroNia.Properties.Resources.settings;
			btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnSettings.Name = "btnSettings";
			btnSettings.Size = new System.Drawing.Size(69, 20);
			btnSettings.Text = "Set&tings";
			btnSettings.Click += new System.EventHandler(btnSettings_Click);
			// 
			// btnRemoveLine
			// 
			btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
			btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnRemoveLine.Name = "btnRemoveLine";
			btnRemoveLine.Size = new System.Drawing.Size(95, 20);
			btnRemoveLine.Text = "Remove &Line";
			btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
			// 
			// btnClose
			// 
			btnClose.Image = global::JalroNia.Properties.Resources.Exit;
			btnClose.ImageScaling = ToolStripItemImageScaling.None;
			btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(56, 20);
			btnClose.Text = "Cl&ose";
			btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnProductSummary
			// 
			btnProductSummary.Image = global::JalroNia.Properties.Resources.Products;
			btnProductSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnProductSummary.Name = "btnProductSummary";
			btnProductSummary.Size = new System.Drawing.Size(106, 20);
			btnProductSummary.Text = "Product Summary";
			btnProductSummary.Click += new System.EventHandler(this.btnProductSummary_Click);
			// 
			// toolStripButton1
			// 
			toolStripButton1.Image = global::JalroNia.Properties.Resources.party;
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "toolStripButton1";
			toolStripButton1.Size = new System.Drawing.Size(108, 20);
			toolStripButton1.Text = "Category &PO";
			// 
			// upDownButton1
			// 
			upDownButton1.Location = new System.Drawing.Point(120, 63);
			upDownButton1.Maximum = 999999999;
			upDownButton1.Minimum = -999999999;
			upDownButton1.Name = "upDownButton1";
			upDownButton1.Size = new System.Drawing.Size(16, 26);
			upDownButton1.TabIndex = 109;
			upDownButton1.UpClick += new UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
			upDownButton1.DownClick += new UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
			upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
			// 
			// txtVrNumber
			// 
			txtVrNumber.AllowEmptyString = true;
			txtVrNumber.AutoFocusToPreviousControl = true;
			txtVrNumber.AutoFoucsToNextControl = false;
			txtVrNumber.ControlCode = null;
			txtVrNumber.ControlValue = null;
			txtVrNumber.EnableSpecialChar = true;
			txtVrNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			txtVrNumber.HideSelection = false;
			txtVrNumber.IsValueChanged = false;
			txtVrNumber.Location = new System.Drawing.Point(47, 63);
			txtVrNumber.Name = "txtVrNumber";
			txtVrNumber.Size = new System.Drawing.Size(72, 26);
			txtVrNumber.TabIndex = 108;
			txtVrNumber.Text = "1";
			txtVrNumber.TextAlign = HorizontalAlignment.Right;
			txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
			txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
			// 
			// txtVrPrefix
			// 
			txtVrPrefix.AllowEmptyString = true;
			txtVrPrefix.AutoFocusToPreviousControl = true;
			txtVrPrefix.AutoFoucsToNextControl = true;
			txtVrPrefix.CharacterCasing = CharacterCasing.Upper;
			txtVrPrefix.ControlCode = null;
			txtVrPrefix.ControlValue = null;
			txtVrPrefix.EnableSpecialChar = true;
			txtVrPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
			txtVrPrefix.HideSelection = false;
			txtVrPrefix.IsValueChanged = false;
			txtVrPrefix.Location = new System.Drawing.Point(5, 63);
			txtVrPrefix.MaxLength = 3;
			txtVrPrefix.Name = "txtVrPrefix";
			txtVrPrefix.Size = new System.Drawing.Size(39, 26);
			txtVrPrefix.TabIndex = 107;
			// 
			// pnlAmountSummary
			// 
			pnlAmountSummary.BorderStyle = BorderStyle.FixedSingle;
			pnlAmountSummary.ControlCode = null;
			pnlAmountSummary.Controls.Add(BtnToExcel);
			pnlAmountSummary.Controls.Add(chkRound);
			pnlAmountSummary.Controls.Add(cbWarehouse);
			pnlAmountSummary.Controls.Add(label11);
			pnlAmountSummary.Controls.Add(cbPriceCategory);
			pnlAmountSummary.Controls.Add(cbProductUnits);
			pnlAmountSummary.Controls.Add(btnSize);
			pnlAmountSummary.Controls.Add(lblRound);
			pnlAmountSummary.Controls.Add(txtRoundAmt);
			pnlAmountSummary.Controls.Add(lblAdditionalAmount);
			pnlAmountSummary.Controls.Add(txtAdditionalAmount);
			pnlAmountSummary.Controls.Add(lblRemarks);
			pnlAmountSummary.Controls.Add(txtRemarks);
			pnlAmountSummary.Controls.Add(lblTotTax);
			pnlAmountSummary.Controls.Add(label1);
			pnlAmountSummary.Controls.Add(lblGrandTotal);
			pnlAmountSummary.Controls.Add(label20);
			pnlAmountSummary.Controls.Add(label19);
			pnlAmountSummary.Controls.Add(txtBillDiscount);
			pnlAmountSummary.Controls.Add(label18);
			pnlAmountSummary.Controls.Add(txtNetAmount);
			pnlAmountSummary.Controls.Add(chkPrintAfterSave);
			pnlAmountSummary.Location = new System.Drawing.Point(0, 513);
			pnlAmountSummary.Name = "pnlAmountSummary";
			pnlAmountSummary.RightToLeft = RightToLeft.No;
			pnlAmountSummary.Size = new System.Drawing.Size(1007, 92);
			pnlAmountSummary.TabIndex = 86;
			// 
			// BtnToExcel
			// 
			BtnToExcel.ButtonValue = null;
			BtnToExcel.ControlCode = null;
			BtnToExcel.Image = global::JalroNia.Properties.Resources.export_excel;
			BtnToExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			BtnToExcel.Location = new System.Drawing.Point(272, 36);
			BtnToExcel.Name = "BtnToExcel";
			BtnToExcel.Size = new System.Drawing.Size(79, 20);
			BtnToExcel.TabIndex = 150;
			BtnToExcel.Text = "To Excel";
			BtnToExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			BtnToExcel.UseVisualStyleBackColor = true;
			BtnToExcel.Click += new System.EventHandler(this.BtnToExcel_Click);
			// 
			// chkRound
			// 
			chkRound.AutoFoucsToNextControl = true;
			chkRound.AutoSize = true;
			chkRound.Checked = true;
			chkRound.CheckState = CheckState.Checked;
			chkRound.ControlCode = null;
			chkRound.ControlValue = null;
			chkRound.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			chkRound.IsValueChanged = false;
			chkRound.Location = new System.Drawing.Point(433, 59);
			chkRound.Name = "chkRound";
			chkRound.Size = new System.Drawing.Size(79, 19);
			chkRound.TabIndex = 142;
			chkRound.Text = "Round Off";
			chkRound.UseVisualStyleBackColor = true;
			chkRound.CheckedChanged += new System.EventHandler(this.ChkRound_CheckedChanged);
			// 
			// cbWarehouse
			// 
			cbWarehouse.AllowDrop = true;
			cbWarehouse.AllowEmptyString = true;
			cbWarehouse.AllowNonListItem = false;
			cbWarehouse.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			cbWarehouse.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbWarehouse.AutoFocusToPreviousControl = true;
			cbWarehouse.AutoFoucsToNextControl = true;
			cbWarehouse.ControlCode = null;
			cbWarehouse.ControlValue = null;
			cbWarehouse.FormattingEnabled = true;
			cbWarehouse.HasControlKeyPressed = false;
			cbWarehouse.IsValueChanged = false;
			cbWarehouse.Location = new System.Drawing.Point(35, 58);
			cbWarehouse.Name = "cbWarehouse";
			cbWarehouse.RefreshOnFocus = false;
			cbWarehouse.Size = new System.Drawing.Size(121, 21);
			cbWarehouse.StockWarehouse = WarehouseCombo.StockType.Stock_WareHouse;
			cbWarehouse.TabIndex = 134;
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.ControlCode = null;
			label11.Location = new System.Drawing.Point(190, 67);
			label11.Name = "label11";
			label11.Size = new System.Drawing.Size(76, 13);
			label11.TabIndex = 133;
			label11.Text = "Price Category";
			label11.Visible = false;
			// 
			// cbPriceCategory
			// 
			cbPriceCategory.AllowDrop = true;
			cbPriceCategory.AllowEmptyString = true;
			cbPriceCategory.AllowNonListItem = false;
			cbPriceCategory.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			cbPriceCategory.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbPriceCategory.AutoFocusToPreviousControl = true;
			cbPriceCategory.AutoFoucsToNextControl = true;
			cbPriceCategory.ControlCode = null;
			cbPriceCategory.ControlValue = null;
			cbPriceCategory.FormattingEnabled = true;
			cbPriceCategory.HasControlKeyPressed = false;
			cbPriceCategory.IsValueChanged = false;
			cbPriceCategory.Location = new System.Drawing.Point(272, 63);
			cbPriceCategory.Name = "cbPriceCategory";
			cbPriceCategory.RefreshOnFocus = false;
			cbPriceCategory.Size = new System.Drawing.Size(133, 21);
			cbPriceCategory.TabIndex = 132;
			cbPriceCategory.Visible = false;
			// 
			// cbProductUnits
			// 
			cbProductUnits.AllowDrop = true;
			cbProductUnits.AllowEmptyString = true;
			cbProductUnits.AllowNonListItem = false;
			cbProductUnits.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
			cbProductUnits.AutoCompleteSource = AutoCompleteSource.ListItems;
			cbProductUnits.AutoFocusToPreviousControl = true;
			cbProductUnits.AutoFoucsToNextControl = true;
			cbProductUnits.ControlCode = null;
			cbProductUnits.ControlValue = null;
			cbProductUnits.FormattingEnabled = true;
			cbProductUnits.HasControlKeyPressed = false;
			cbProductUnits.IsValueChanged = false;
			cbProductUnits.Location = new System.Drawing.Point(35, 32);
			cbProductUnits.Name = "cbProductUnits";
			cbProductUnits.RefreshOnFocus = false;
			cbProductUnits.Size = new System.Drawing.Size(91, 21);
			cbProductUnits.TabIndex = 129;
			cbProductUnits.UnitID = 0;
			cbProductUnits.Visible = false;
			// 
			// btnSize
			// 
			btnSize.ButtonValue = null;
			btnSize.ControlCode = null;
			btnSize.Location = new System.Drawing.Point(178, 34);
			btnSize.Name = "btnSize";
			btnSize.Size = new System.Drawing.Size(46, 28);
			btnSize.TabIndex = 102;
			btnSize.Text = "Size";
			btnSize.UseVisualStyleBackColor = true;
			btnSize.Visible = false;
			btnSize.Click += new System.EventHandler(this.btnSize_Click);
			// 
			// lblRound
			// 
			lblRound.AutoSize = true;
			lblRound.ControlCode = null;
			lblRound.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			lblRound.Location = new System.Drawing.Point(376, 17);
			lblRound.Name = "lblRound";
			lblRound.Size = new System.Drawing.Size(45, 17);
			lblRound.TabIndex = 101;
			lblRound.Text = "Round";
			lblRound.Visible = false;
			// 
			// txtRoundAmt
			// 
			txtRoundAmt.AllowEmptyString = true;
			txtRoundAmt.AutoFocusToPreviousControl = true;
			txtRoundAmt.AutoFoucsToNextControl = true;
			txtRoundAmt.CharacterCasing = CharacterCasing.Upper;
			txtRoundAmt.ControlCode = null;
			txtRoundAmt.ControlValue = null;
			txtRoundAmt.EnableSpecialChar = true;
			txtRoundAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			txtRoundAmt.HideSelection = false;
			txtRoundAmt.IsValueChanged = false;
			txtRoundAmt.Location = new System.Drawing.Point(522, 59);
			txtRoundAmt.Name = "txtRoundAmt";
			txtRoundAmt.ReadOnly = true;
			txtRoundAmt.Size = new System.Drawing.Size(84, 21);
			txtRoundAmt.TabIndex = 100;
			txtRoundAmt.Text = "0.00";
			txtRoundAmt.TextAlign = HorizontalAlignment.Right;
			// 
			// lblAdditionalAmount
			// 
			lblAdditionalAmount.AutoSize = true;
			lblAdditionalAmount.ControlCode = null;
			lblAdditionalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			lblAdditionalAmount.Location = new System.Drawing.Point(426, 34);
			lblAdditionalAmount.Name = "lblAdditionalAmount";
			lblAdditionalAmount.Size = new System.Drawing.Size(86, 17);
			lblAdditionalAmount.TabIndex = 99;
			lblAdditionalAmount.Text = "Frt + Othrs ";
			// 
			// txtAdditionalAmount
			// 
			txtAdditionalAmount.AllowEmptyString = true;
			txtAdditionalAmount.AutoFocusToPreviousControl = true;
			txtAdditionalAmount.AutoFoucsToNextControl = true;
			txtAdditionalAmount.CharacterCasing = CharacterCasing.Upper;
			txtAdditionalAmount.ControlCode = null;
			txtAdditionalAmount.ControlValue = null;
			txtAdditionalAmount.EnableSpecialChar = true;
			txtAdditionalAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			txtAdditionalAmount.HideSelection = false;
			txtAdditionalAmount.IsValueChanged = false;
			txtAdditionalAmount.Location = new System.Drawing.Point(522, 34);
			txtAdditionalAmount.Name = "txtAdditionalAmount";
			txtAdditionalAmount.Size = new System.Drawing.Size(84, 21);
			txtAdditionalAmount.TabIndex = 89;
			txtAdditionalAmount.Text = "0.00";
			txtAdditionalAmount.TextAlign = HorizontalAlignment.Right;
			txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
			// 
			// lblRemarks
			// 
			lblRemarks.AutoSize = true;
			lblRemarks.ControlCode = null;
			lblRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			lblRemarks.Location = new System.Drawing.Point(116, 7);
			lblRemarks.Name = "lblRemarks";
			lblRemarks.Size = new System.Drawing.Size(60, 17);
			lblRemarks.TabIndex = 97;
			lblRemarks.Text = "Remarks";
			// 
			// txtRemarks
			// 
			txtRemarks.AllowEmptyString = true;
			txtRemarks.AutoFocusToPreviousControl = true;
			txtRemarks.AutoFoucsToNextControl = true;
			txtRemarks.ControlCode = null;
			txtRemarks.ControlValue = null;
			txtRemarks.EnableSpecialChar = true;
			txtRemarks.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			txtRemarks.HideSelection = false;
			txtRemarks.IsValueChanged = false;
			txtRemarks.Location = new System.Drawing.Point(178, 7);
			txtRemarks.MaxLength = 100;
			txtRemarks.Name = "txtRemarks";
			txtRemarks.Size = new System.Drawing.Size(173, 21);
			txtRemarks.TabIndex = 96;
			// 
			// lblTotTax
			// 
			lblTotTax.BorderStyle = BorderStyle.FixedSingle;
			lblTotTax.ControlCode = null;
			lblTotTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			lblTotTax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			lblTotTax.Location = new System.Drawing.Point(522, 11);
			lblTotTax.Name = "lblTotTax";
			lblTotTax.Size = new System.Drawing.Size(84, 17);
			lblTotTax.TabIndex = 95;
			lblTotTax.Text = "0.00";
			lblTotTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.ControlCode = null;
			label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			label1.Location = new System.Drawing.Point(463, 11);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(49, 17);
			label1.TabIndex = 94;
			label1.Text = "Tot VAT";
			// 
			// lblGrandTotal
			// 
			lblGrandTotal.BorderStyle = BorderStyle.FixedSingle;
			lblGrandTotal.ControlCode = null;
			lblGrandTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
			lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			lblGrandTotal.Location = new System.Drawing.Point(787, 54);
			lblGrandTotal.Name = "lblGrandTotal";
			lblGrandTotal.Size = new System.Drawing.Size(126, 30);
			lblGrandTotal.TabIndex = 92;
			lblGrandTotal.Text = "0.00";
			lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label20
			// 
			label20.AutoSize = true;
			label20.ControlCode = null;
			label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
			label20.ForeColor = System.Drawing.Color.Red;
			label20.Location = new System.Drawing.Point(695, 67);
			label20.Name = "label20";
			label20.Size = new System.Drawing.Size(82, 20);
			label20.TabIndex = 91;
			label20.Text = "TOT AMT";
			// 
			// label19
			// 
			label19.AutoSize = true;
			label19.ControlCode = null;
			label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			label19.Location = new System.Drawing.Point(699, 34);
			label19.Name = "label19";
			label19.Size = new System.Drawing.Size(78, 17);
			label19.TabIndex = 89;
			label19.Text = "Bill Discount";
			// 
			// txtBillDiscount
			// 
			txtBillDiscount.AllowEmptyString = true;
			txtBillDiscount.AutoFocusToPreviousControl = true;
			txtBillDiscount.AutoFoucsToNextControl = true;
			txtBillDiscount.CharacterCasing = CharacterCasing.Upper;
			txtBillDiscount.ControlCode = null;
			txtBillDiscount.ControlValue = null;
			txtBillDiscount.EnableSpecialChar = true;
			txtBillDiscount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			txtBillDiscount.HideSelection = false;
			txtBillDiscount.IsValueChanged = false;
			txtBillDiscount.Location = new System.Drawing.Point(787, 30);
			txtBillDiscount.Name = "txtBillDiscount";
			txtBillDiscount.Size = new System.Drawing.Size(126, 21);
			txtBillDiscount.TabIndex = 88;
			txtBillDiscount.Text = "0.00";
			txtBillDiscount.TextAlign = HorizontalAlignment.Right;
			txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
			// 
			// label18
			// 
			label18.AutoSize = true;
			label18.ControlCode = null;
			label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			label18.Location = new System.Drawing.Point(698, 7);
			label18.Name = "label18";
			label18.Size = new System.Drawing.Size(79, 17);
			label18.TabIndex = 87;
			label18.Text = "Gross Value";
			// 
			// txtNetAmount
			// 
			txtNetAmount.AllowEmptyString = true;
			txtNetAmount.AutoFocusToPreviousControl = true;
			txtNetAmount.AutoFoucsToNextControl = true;
			txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
			txtNetAmount.CharacterCasing = CharacterCasing.Upper;
			txtNetAmount.ControlCode = null;
			txtNetAmount.ControlValue = null;
			txtNetAmount.EnableSpecialChar = true;
			txtNetAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			txtNetAmount.ForeColor = System.Drawing.Color.Red;
			txtNetAmount.HideSelection = false;
			txtNetAmount.IsValueChanged = false;
			txtNetAmount.Location = new System.Drawing.Point(787, 3);
			txtNetAmount.Name = "txtNetAmount";
			txtNetAmount.ReadOnly = true;
			txtNetAmount.Size = new System.Drawing.Size(126, 21);
			txtNetAmount.TabIndex = 86;
			txtNetAmount.Text = "0.00";
			txtNetAmount.TextAlign = HorizontalAlignment.Right;
			// 
			// chkPrintAfterSave
			// 
			chkPrintAfterSave.AutoFoucsToNextControl = true;
			chkPrintAfterSave.AutoSize = true;
			chkPrintAfterSave.ControlCode = null;
			chkPrintAfterSave.ControlValue = null;
			chkPrintAfterSave.IsValueChanged = false;
			chkPrintAfterSave.Location = new System.Drawing.Point(10, 7);
			chkPrintAfterSave.Name = "chkPrintAfterSave";
			chkPrintAfterSave.Size = new System.Drawing.Size(100, 17);
			chkPrintAfterSave.TabIndex = 61;
			chkPrintAfterSave.Text = "Print after Save";
			chkPrintAfterSave.UseVisualStyleBackColor = true;
			// 
			// pnlMasters
			// 
			pnlMasters.BorderStyle = BorderStyle.Fixed3D;
			pnlMasters.ControlCode = null;
			pnlMasters.Controls.Add(btnSortByRowNumber);
			pnlMasters.Controls.Add(chkInSearch);
			pnlMasters.Controls.Add(btnParty);
			pnlMasters.Controls.Add(lblPOApprovalStatus);
			pnlMasters.Controls.Add(txtAddress);
			pnlMasters.Controls.Add(label6);
			pnlMasters.Controls.Add(txtPartyName);
			pnlMasters.Controls.Add(label5);
			pnlMasters.Controls.Add(dtpRefDate);
			pnlMasters.Controls.Add(label4);
			pnlMasters.Controls.Add(cbParty);
			pnlMasters.Controls.Add(lblParty);
			pnlMasters.Controls.Add(cbEmployee);
			pnlMasters.Controls.Add(label2);
			pnlMasters.Controls.Add(txtRefNo);
			pnlMasters.Controls.Add(lblSalesman);
			pnlMasters.Controls.Add(label8);
			pnlMasters.Controls.Add(dtpTransDate);
			pnlMasters.Controls.Add(label3);
			pnlMasters.Location = new System.Drawing.Point(0, 38);
			pnlMasters.Name = "pnlMasters";
			pnlMasters.RightToLeft = RightToLeft.No;
			pnlMasters.Size = new System.Drawing.Size(1007, 86);
			pnlMasters.TabIndex = 57;
			// 
			// btnSortByRowNumber
			// 
			btnSortByRowNumber.AutoSize = true;
			btnSortByRowNumber.ButtonValue = null;
			btnSortByRowNumber.ControlCode = null;
			btnSortByRowNumber.ForeColor = System.Drawing.SystemColors.ControlText;
			btnSortByRowNumber.Location = new System.Drawing.Point(938, 36);
			btnSortByRowNumber.Name = "btnSortByRowNumber";
			btnSortByRowNumber.Size = new System.Drawing.Size(66, 23);
			btnSortByRowNumber.TabIndex = 238;
			btnSortByRowNumber.Text = "Sort";
			btnSortByRowNumber.UseVisualStyleBackColor = true;
			btnSortByRowNumber.Click += new System.EventHandler(btnSortByRowNumber_Click);
			// 
			// chkInSearch
			// 
			chkInSearch.AutoFoucsToNextControl = true;
			chkInSearch.AutoSize = true;
			chkInSearch.Checked = true;
			chkInSearch.CheckState = CheckState.Checked;
			chkInSearch.ControlCode = null;
			chkInSearch.ControlValue = null;
			chkInSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			chkInSearch.IsValueChanged = false;
			chkInSearch.Location = new System.Drawing.Point(908, 58);
			chkInSearch.Name = "chkInSearch";
			chkInSearch.Size = new System.Drawing.Size(78, 19);
			chkInSearch.TabIndex = 113;
			chkInSearch.Text = "In Search";
			chkInSearch.UseVisualStyleBackColor = true;
			// 
			// btnParty
			// 
			btnParty.ButtonValue = null;
			btnParty.ControlCode = null;
			btnParty.Location = new System.Drawing.Point(845, 5);
			btnParty.Name = "btnParty";
			btnParty.Size = new System.Drawing.Size(49, 23);
			btnParty.TabIndex = 75;
			btnParty.Text = "New";
			btnParty.UseVisualStyleBackColor = true;
			btnParty.Click += new System.EventHandler(this.btnParty_Click);
			// 
			// lblPOApprovalStatus
			// 
			lblPOApprovalStatus.AutoSize = true;
			lblPOApprovalStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
			lblPOApprovalStatus.ControlCode = null;
			lblPOApprovalStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			lblPOApprovalStatus.Location = new System.Drawing.Point(132, 68);
			lblPOApprovalStatus.Name = "lblPOApprovalStatus";
			lblPOApprovalStatus.Size = new System.Drawing.Size(46, 17);
			lblPOApprovalStatus.TabIndex = 74;
			lblPOApprovalStatus.Text = "status";
			// 
			// txtAddress
			// 
			txtAddress.AllowEmptyString = true;
			txtAddress.AutoFocusToPreviousControl = false;
			txtAddress.AutoFoucsToNextControl = false;
			txtAddress.ControlCode = null;
			txtAddress.ControlValue = null;
			txtAddress.EnableSpecialChar = true;
			txtAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			txtAddress.HideSelection = false;
			txtAddress.IsValueChanged = false;
			txtAddress.Location = new System.Drawing.Point(468, 57);
			txtAddress.Name = "txtAddress";
			txtAddress.Size = new System.Drawing.Size(428, 21);
			txtAddress.TabIndex = 5;
			txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
			txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
			// 
			// label6
			// 
			label6.AutoSize = true;
			label6.ControlCode = null;
			label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			label6.Location = new System.Drawing.Point(403, 59);
			label6.Name = "label6";
			label6.Size = new System.Drawing.Size(57, 17);
			label6.TabIndex = 73;
			label6.Text = "Address";
			// 
			// txtPartyName
			// 
			txtPartyName.AllowEmptyString = true;
			txtPartyName.AutoFocusToPreviousControl = true;
			txtPartyName.AutoFoucsToNextControl = true;
			txtPartyName.ControlCode = null;
			txtPartyName.ControlValue = null;
			txtPartyName.EnableSpecialChar = true;
			txtPartyName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			txtPartyName.HideSelection = false;
			txtPartyName.IsValueChanged = false;
			txtPartyName.Location = new System.Drawing.Point(468, 34);
			txtPartyName.Name = "txtPartyName";
			txtPartyName.Size = new System.Drawing.Size(428, 21);
			txtPartyName.TabIndex = 4;
			// 
			// label5
			// 
			label5.AutoSize = true;
			label5.ControlCode = null;
			label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			label5.Location = new System.Drawing.Point(416, 36);
			label5.Name = "label5";
			label5.Size = new System.Drawing.Size(44, 17);
			label5.TabIndex = 71;
			label5.Text = "Name";
			// 
			// dtpRefDate
			// 
			dtpRefDate.AutoFoucsToNextControl = true;
			dtpRefDate.ControlCode = null;
			dtpRefDate.CustomFormat = "dd-MM-yyyy";
			dtpRefDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dtpRefDate.Format = DateTimePickerFormat.Custom;
			dtpRefDate.Location = new System.Drawing.Point(286, 25);
			dtpRefDate.Name = "dtpRefDate";
			dtpRefDate.Size = new System.Drawing.Size(104, 21);
			dtpRefDate.TabIndex = 1;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.ControlCode = null;
			label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			label4.Location = new System.Drawing.Point(226, 26);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(55, 17);
			label4.TabIndex = 70;
			label4.Text = "Ref Date";
			// 
			// cbParty
			// 
			cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
			cbParty.AllowDrop = true;
			cbParty.AllowEmptyString = true;
			cbParty.AllowNonListItem = false;
			cbParty.AutoFocusToPreviousControl = true;
			cbParty.AutoFoucsToNextControl = true;
			cbParty.ControlCode = null;
			cbParty.ControlValue = null;
			cbParty.DisplayMember = "FullName";
			cbParty.FormattingEnabled = true;
			cbParty.HasControlKeyPressed = false;
			cbParty.IsValueChanged = false;
			cbParty.Location = new System.Drawing.Point(468, 7);
			cbParty.MaxDropDownItems = 15;
			cbParty.Name = "cbParty";
			cbParty.RefreshOnFocus = true;
			cbParty.Size = new System.Drawing.Size(374, 21);
			cbParty.TabIndex = 2;
			cbParty.ValueMember = "LedgerID";
			cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
			// 
			// lblParty
			// 
			lblParty.AutoSize = true;
			lblParty.ControlCode = null;
			lblParty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			lblParty.Location = new System.Drawing.Point(420, 5);
			lblParty.Name = "lblParty";
			lblParty.Size = new System.Drawing.Size(40, 17);
			lblParty.TabIndex = 67;
			lblParty.Text = "Party";
			// 
			// cbEmployee
			// 
			cbEmployee.AllowDrop = true;
			cbEmployee.AllowEmptyString = false;
			cbEmployee.AllowNonListItem = false;
			cbEmployee.AutoFocusToPreviousControl = true;
			cbEmployee.AutoFoucsToNextControl = true;
			cbEmployee.ControlCode = null;
			cbEmployee.ControlValue = null;
			cbEmployee.EmpType = EmployeeCombo.EmployeeType.All;
			cbEmployee.FormattingEnabled = true;
			cbEmployee.HasControlKeyPressed = false;
			cbEmployee.IsValueChanged = false;
			cbEmployee.Location = new System.Drawing.Point(286, 52);
			cbEmployee.Name = "cbEmployee";
			cbEmployee.RefreshOnFocus = false;
			cbEmployee.Size = new System.Drawing.Size(104, 21);
			cbEmployee.TabIndex = 3;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.ControlCode = null;
			label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			label2.Location = new System.Drawing.Point(2, 3);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(123, 17);
			label2.TabIndex = 64;
			label2.Text = "Purchase Order No";
			// 
			// txtRefNo
			// 
			txtRefNo.AllowEmptyString = true;
			txtRefNo.AutoFocusToPreviousControl = true;
			txtRefNo.AutoFoucsToNextControl = true;
			txtRefNo.ControlCode = null;
			txtRefNo.ControlValue = null;
			txtRefNo.EnableSpecialChar = true;
			txtRefNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			txtRefNo.HideSelection = false;
			txtRefNo.IsValueChanged = false;
			txtRefNo.Location = new System.Drawing.Point(286, 5);
			txtRefNo.Name = "txtRefNo";
			txtRefNo.Size = new System.Drawing.Size(104, 21);
			txtRefNo.TabIndex = 0;
			// 
			// lblSalesman
			// 
			lblSalesman.AutoSize = true;
			lblSalesman.ControlCode = null;
			lblSalesman.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			lblSalesman.Location = new System.Drawing.Point(214, 48);
			lblSalesman.Name = "lblSalesman";
			lblSalesman.Size = new System.Drawing.Size(66, 17);
			lblSalesman.TabIndex = 52;
			lblSalesman.Text = "Employee";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.ControlCode = null;
			label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			label8.Location = new System.Drawing.Point(230, 5);
			label8.Name = "label8";
			label8.Size = new System.Drawing.Size(51, 17);
			label8.TabIndex = 50;
			label8.Text = "Ref No";
			// 
			// dtpTransDate
			// 
			dtpTransDate.AutoFoucsToNextControl = true;
			dtpTransDate.ControlCode = null;
			dtpTransDate.CustomFormat = "dd-MM-yyyy";
			dtpTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dtpTransDate.Format = DateTimePickerFormat.Custom;
			dtpTransDate.Location = new System.Drawing.Point(138, 21);
			dtpTransDate.Name = "dtpTransDate";
			dtpTransDate.Size = new System.Drawing.Size(85, 21);
			dtpTransDate.TabIndex = 34;
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.ControlCode = null;
			label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
			label3.Location = new System.Drawing.Point(138, 3);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(36, 17);
			label3.TabIndex = 38;
			label3.Text = "Date";
			// 
			// dgvInventory
			// 
			dgvInventory.AllowUserToOrderColumns = true;
			dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
			dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
			dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
			dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = DataGridViewTriState.True;
			dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
			dgvInventory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvInventory.Columns.AddRange(new DataGridViewColumn[] {
            this.PCode,
            this.MRP,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Unit,
            this.UnitID,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.VatPerc,
            this.VatAmount,
            this.Total,
            this.Margin,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.Profit,
            this.BatchCreated,
            this.BarcodePrinted,
            this.RemoveCol,
            this.ProductDescription,
            this.Colour,
            this.Stock,
            this.StockDetails,
            this.POTransDetailsID,
            this.RefBranchID,
            this.SupplierReferenceProductCode,
            this.Free,
            this.ArabicName,
            this.RowNumber,
            this.ColumnBatch,
            this.ColumnSOQty,
            this.ColumnRetailQty,
            this.ColumnPendingPORate,
            this.ColumnTaxID,
            this.clmCaseQty,
            this.clmSIZEFROM,
            this.clmSIZETO,
            this.clmSIZESTEP,
            this.clmSIZETYPE,
            this.clmQtyInNos,
            this.clmQtyInMtr,
            this.clmOtherAmount,
            Rate, PreferredAmount, PPrice, MgMarkup, SPricePercentage, SPrice, AutoBarCode, BatchNumber, BatchExpiryDate, WarehouseID});
			dgvInventory.ControlCode = null;
			dgvInventory.CustomeErrorText = "";
			dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle10.WrapMode = DataGridViewTriState.False;
			dgvInventory.DefaultCellStyle = dataGridViewCellStyle10;
			dgvInventory.FirstVisibleWritableColumnIndex = 0;
			dgvInventory.GridViewCode = null;
			dgvInventory.LastKey = System.Windows.Forms.Keys.None;
			dgvInventory.Location = new System.Drawing.Point(2, 128);
			dgvInventory.MoveToNextOnEnterKey = true;
			dgvInventory.Name = "dgvInventory";
			dgvInventory.RequiredColumnIndex = 0;
			dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
			dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
			dgvInventory.RowHeadersWidth = 50;
			dgvInventory.ShowAutoSummary = false;
			dgvInventory.ShowInserRowButton = false;
			dgvInventory.ShowSummaryRow = false;
			dgvInventory.Size = new System.Drawing.Size(1005, 353);
			dgvInventory.TabIndex = 6;
			dgvInventory.UserNavigation = true;
			dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
			dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
			dgvInventory.CellEnter += new DataGridViewCellEventHandler(dgvInventory_CellEnter_1);
			dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellLeave);
			dgvInventory.CellValidated += new DataGridViewCellEventHandler(dgvInventory_CellValidated_1);
			dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
			dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
			dgvInventory.Scroll += new ScrollEventHandler(this.dgvInventory_Scroll);
			dgvInventory.SelectionChanged += new System.EventHandler(dgvInventory_SelectionChanged);
			// 
			// PCode
			// 
			dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.TopLeft;
			this.PCode.DefaultCellStyle = dataGridViewCellStyle9;
			this.PCode.HeaderText = "P. Code";
			this.PCode.Name = "PCode";
			// 
			// MRP
			// 
			this.MRP.HeaderText = "MRP";
			this.MRP.Name = "MRP";
			this.MRP.Visible = false;
			// 
			// BarCode
			// 
			this.BarCode.HeaderText = "Bar Code";
			this.BarCode.Name = "BarCode";
			this.BarCode.Width = 120;
			// 
			// ProductBatchID
			// 
			this.ProductBatchID.HeaderText = "ProductBatchID";
			this.ProductBatchID.Name = "ProductBatchID";
			this.ProductBatchID.Visible = false;
			// 
			// Product
			// 
			this.Product.HeaderText = "Product";
			this.Product.Name = "Product";
			this.Product.Resizable = DataGridViewTriState.True;
			this.Product.Width = 400;
			// 
			// ProductID
			// 
			this.ProductID.HeaderText = "Product ID";
			this.ProductID.Name = "ProductID";
			this.ProductID.Visible = false;
			// 
			// Brand
			// 
			this.Brand.HeaderText = "Brand";
			this.Brand.Name = "Brand";
			this.Brand.Visible = false;
			this.Brand.Width = 40;
			// 
			// BrandID
			// 
			this.BrandID.HeaderText = "Brand ID";
			this.BrandID.Name = "BrandID";
			this.BrandID.Visible = false;
			// 
			// Qty
			// 
			dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle12.NullValue = null;
			this.Qty.DefaultCellStyle = dataGridViewCellStyle12;
			this.Qty.HeaderText = "Qty";
			this.Qty.Name = "Qty";
			this.Qty.Width = 60;
			// 
			// Unit
			// 
			this.Unit.HeaderText = "Unit";
			this.Unit.Name = "Unit";
			this.Unit.ReadOnly = true;
			this.Unit.Width = 50;
			// 
			// UnitID
			// 
			this.UnitID.HeaderText = "Unit ID";
			this.UnitID.Name = "UnitID";
			this.UnitID.Visible = false;
			// 
			// UnitPrice
			// 
			dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle13;
			this.UnitPrice.HeaderText = "Unit Price";
			this.UnitPrice.Name = "UnitPrice";
			this.UnitPrice.Width = 80;
			// 
			// Gross
			// 
			dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle14.NullValue = null;
			this.Gross.DefaultCellStyle = dataGridViewCellStyle14;
			this.Gross.HeaderText = "Gross";
			this.Gross.Name = "Gross";
			this.Gross.ReadOnly = true;
			this.Gross.Visible = false;
			this.Gross.Width = 75;
			// 
			// DiscPerc
			// 
			dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle15.NullValue = null;
			this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle15;
			this.DiscPerc.HeaderText = "Disc %";
			this.DiscPerc.Name = "DiscPerc";
			this.DiscPerc.Visible = false;
			this.DiscPerc.Width = 40;
			// 
			// Discount
			// 
			dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle16.NullValue = null;
			this.Discount.DefaultCellStyle = dataGridViewCellStyle16;
			this.Discount.HeaderText = "Discount";
			this.Discount.Name = "Discount";
			this.Discount.Visible = false;
			this.Discount.Width = 55;
			// 
			// NetValue
			// 
			dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle17.NullValue = null;
			this.NetValue.DefaultCellStyle = dataGridViewCellStyle17;
			this.NetValue.HeaderText = "Net Value";
			this.NetValue.Name = "NetValue";
			this.NetValue.ReadOnly = true;
			this.NetValue.Visible = false;
			this.NetValue.Width = 75;
			// 
			// VatPerc
			// 
			dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle18.NullValue = null;
			this.VatPerc.DefaultCellStyle = dataGridViewCellStyle18;
			this.VatPerc.HeaderText = "VAT %";
			this.VatPerc.Name = "VatPerc";
			this.VatPerc.Visible = false;
			this.VatPerc.Width = 35;
			// 
			// VatAmount
			// 
			dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.VatAmount.DefaultCellStyle = dataGridViewCellStyle19;
			this.VatAmount.HeaderText = "VAT Amt";
			this.VatAmount.Name = "VatAmount";
			this.VatAmount.ReadOnly = true;
			this.VatAmount.Visible = false;
			this.VatAmount.Width = 55;
			// 
			// Total
			// 
			dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle20.ForeColor = System.Drawing.Color.Red;
			dataGridViewCellStyle20.Format = "";
			dataGridViewCellStyle20.NullValue = null;
			this.Total.DefaultCellStyle = dataGridViewCellStyle20;
			this.Total.HeaderText = "Total";
			this.Total.Name = "Total";
			this.Total.ReadOnly = true;
			this.Total.Width = 80;
			// 
			// Margin
			// 
			this.Margin.HeaderText = "Margin";
			this.Margin.Name = "Margin";
			this.Margin.Visible = false;
			this.Margin.Width = 50;
			// 
			// SalesPrice
			// 
			this.SalesPrice.HeaderText = "Sales Price";
			this.SalesPrice.Name = "SalesPrice";
			this.SalesPrice.Visible = false;
			this.SalesPrice.Width = 60;
			// 
			// Size
			// 
			this.Size.HeaderText = "Size";
			this.Size.Name = "Size";
			this.Size.Visible = false;
			this.Size.Width = 30;
			// 
			// StickerQty
			// 
			this.StickerQty.HeaderText = "Sticker Qty";
			this.StickerQty.Name = "StickerQty";
			this.StickerQty.Visible = false;
			this.StickerQty.Width = 20;
			// 
			// Cost
			// 
			this.Cost.HeaderText = "On Cost";
			this.Cost.Name = "Cost";
			this.Cost.ReadOnly = true;
			this.Cost.Visible = false;
			this.Cost.Width = 60;
			// 
			// Profit
			// 
			this.Profit.HeaderText = "Profit";
			this.Profit.Name = "Profit";
			this.Profit.ReadOnly = true;
			this.Profit.Visible = false;
			// 
			// BatchCreated
			// 
			this.BatchCreated.HeaderText = "Batch Created";
			this.BatchCreated.Name = "BatchCreated";
			this.BatchCreated.Visible = false;
			// 
			// BarcodePrinted
			// 
			this.BarcodePrinted.HeaderText = "Barcode Printed";
			this.BarcodePrinted.Name = "BarcodePrinted";
			this.BarcodePrinted.Visible = false;
			// 
			// RemoveCol
			// 
			this.RemoveCol.HeaderText = "Remove";
			this.RemoveCol.Name = "RemoveCol";
			this.RemoveCol.ReadOnly = true;
			this.RemoveCol.Text = "X";
			this.RemoveCol.ToolTipText = "Click to Remove this row";
			this.RemoveCol.UseColumnTextForLinkValue = true;
			this.RemoveCol.Width = 20;
			// 
			// ProductDescription
			// 
			this.ProductDescription.HeaderText = "ProductDescription";
			this.ProductDescription.Name = "ProductDescription";
			this.ProductDescription.Visible = false;
			// 
			// Colour
			// 
			this.Colour.HeaderText = "Colour";
			this.Colour.Name = "Colour";
			this.Colour.Visible = false;
			// 
			// Stock
			// 
			this.Stock.HeaderText = "Stock";
			this.Stock.Name = "Stock";
			this.Stock.ReadOnly = true;
			this.Stock.Width = 60;
			// 
			// StockDetails
			// 
			this.StockDetails.HeaderText = "Warehouse";
			this.StockDetails.Name = "StockDetails";
			this.StockDetails.ReadOnly = true;
			// 
			// POTransDetailsID
			// 
			this.POTransDetailsID.HeaderText = "POTransDetailsID";
			this.POTransDetailsID.Name = "POTransDetailsID";
			this.POTransDetailsID.ReadOnly = true;
			this.POTransDetailsID.Visible = false;
			// 
			// RefBranchID
			// 
			this.RefBranchID.HeaderText = "RefBranchID";
			this.RefBranchID.Name = "RefBranchID";
			this.RefBranchID.ReadOnly = true;
			this.RefBranchID.Visible = false;
			// 
			// SupplierReferenceProductCode
			// 
			this.SupplierReferenceProductCode.HeaderText = "SupplierReference";
			this.SupplierReferenceProductCode.Name = "SupplierReferenceProductCode";
			this.SupplierReferenceProductCode.Visible = false;
			// 
			// Free
			// 
			this.Free.HeaderText = "Free";
			this.Free.Name = "Free";
			this.Free.Visible = false;
			this.Free.Width = 40;
			// 
			// ArabicName
			// 
			this.ArabicName.HeaderText = "Arabic Name";
			this.ArabicName.Name = "ArabicName";
			this.ArabicName.Visible = false;
			// 
			// RowNumber
			// 
			this.RowNumber.HeaderText = "P. No.";
			this.RowNumber.Name = "RowNumber";
			this.ColumnBatch.Name = "Batch";
			this.ColumnBatch.Visible = false;
			this.ColumnSOQty.Name = "SOQty";
			this.ColumnSOQty.Visible = false;
			this.ColumnRetailQty.Name = "RetailQty";
			this.ColumnRetailQty.Visible = false;
			this.ColumnPendingPORate.Name = "PendingPORate";
			this.ColumnPendingPORate.Visible = false;
			this.ColumnTaxID.Name = "TaxID";
			this.ColumnTaxID.Visible = false;
			this.clmCaseQty.Name = "CaseQty";
			this.clmCaseQty.Visible = false;
			this.clmSIZEFROM.Name = "SizeFrom";
			this.clmSIZEFROM.Visible = false;
			this.clmSIZETO.Name = "SizeTo";
			this.clmSIZETO.Visible = false;
			this.clmSIZESTEP.Name = "SizeStep";
			this.clmSIZESTEP.Visible = false;
			this.clmSIZETYPE.Name = "SizeType";
			this.clmSIZETYPE.Visible = false;
			this.clmQtyInNos.Name = "QtyInNos";
			this.clmQtyInNos.Visible = false;
			this.clmQtyInMtr.Name = "QtyInMtr";
			this.clmQtyInMtr.Visible = false;
			this.clmOtherAmount.Name = "OtherAmount";
			this.clmOtherAmount.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
			// 
			// frmPurchaseInvoice
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(1007, 605);
			CloseOnEscape = false;
            this.Controls.Add(btnChangeStatus);
            this.Controls.Add(cbStatus);
            this.Controls.Add(cbColour);
			this.Controls.Add(updnGridScroll);
			this.Controls.Add(pnlSize);
			this.Controls.Add(pnlSettings);
			this.Controls.Add(txtData);
			this.Controls.Add(pnlProductBatches);
			this.Controls.Add(tsButtons);
			this.Controls.Add(upDownButton1);
			this.Controls.Add(txtVrNumber);
			this.Controls.Add(txtVrPrefix);
			this.Controls.Add(pnlAmountSummary);
			this.Controls.Add(pnlMasters);
			this.Controls.Add(dgvInventory);
			KeyPreview = true;
			Name = "frmPurchaseInvoice";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Purchase Order";
			Load += new System.EventHandler(frmInvTransaction_Load);
			Shown += new System.EventHandler(frmPurchaseInvoice_Shown);
			KeyUp += new System.Windows.Forms.KeyEventHandler(frmPurchaseInvoice_KeyUp);
			Resize += new System.EventHandler(frmPurchaseInvoice_Resize);
			pnlSize.ResumeLayout(false);
			pnlSize.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(dgvSize)).EndInit();
			pnlSettings.ResumeLayout(false);
			pnlSettings.PerformLayout();
			pnlProductBatches.ResumeLayout(false);
			pnlProductBatches.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(dgvProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dgvProductBatches)).EndInit();
			tsButtons.ResumeLayout(false);
			tsButtons.PerformLayout();
			pnlAmountSummary.ResumeLayout(false);
			pnlAmountSummary.PerformLayout();
			pnlMasters.ResumeLayout(false);
			pnlMasters.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(dgvInventory)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}



		#endregion

	}

}
