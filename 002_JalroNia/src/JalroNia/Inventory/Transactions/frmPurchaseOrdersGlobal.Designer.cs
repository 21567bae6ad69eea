using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using System;
using JalroNia.Properties;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPurchaseOrdersGlobal));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtData = new System.Windows.Forms.TextBox();
            this.pnlLoadVoucher = new ZenbeVia.Windows.Forms.Panel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.label44 = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.cbprefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbvouchertype = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.clearButton1 = new ZenbeVia.Windows.Forms.ClearButton();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnLoadQuot = new ZenbeVia.Windows.Forms.Button();
            this.txtQuotVNO = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.pnlSettings = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowRateBeforeTax = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEnableVrPrefix = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDuplicationMessage = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUseSupplierProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkPrintPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkHoldSameProductCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkResizeGrid = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRoundOff = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkUseBarcode = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnClosePnlSettings = new ZenbeVia.Windows.Forms.CloseButton();
            this.rlButton1 = new ZenbeVia.Windows.Forms.RLButton();
            this.btnChangeStatus = new ZenbeVia.Windows.Forms.Button();
            this.cbStatus = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbColour = new ZenleTo.ColourCombo();
            this.updnGridScroll = new ZenbeVia.Windows.Forms.UpDownButton();
            this.pnlSize = new ZenbeVia.Windows.Forms.Panel();
            this.btnSizeClose = new ZenbeVia.Windows.Forms.Button();
            this.txtSizeMargin = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSizeRateDiff = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.btnSizeGenerate = new ZenbeVia.Windows.Forms.Button();
            this.btnSizeApply = new ZenbeVia.Windows.Forms.Button();
            this.dgvSize = new ZenbeVia.Windows.Forms.DataGridView();
            this.sizeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sizeQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sizeRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SizeMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSizeTo = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSizeStep = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSizeFrom = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.cbSizeTypes = new ZenbeVia.Windows.Forms.ComboBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.lblproductName = new ZenbeVia.Windows.Forms.Label();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnLoad = new System.Windows.Forms.ToolStripDropDownButton();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printStdToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConsolidatedPurchaseOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPendingPurchaseOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.printInvoice2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printInvoice3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.voucherPrefixToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createInvoiceFromOtherVoucherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnApprovePO = new System.Windows.Forms.ToolStripButton();
            this.btnBarcode = new System.Windows.Forms.ToolStripButton();
            this.btnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnProductSummary = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.upDownButton1 = new ZenbeVia.Windows.Forms.UpDownButton();
            this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.pnlAmountSummary = new ZenbeVia.Windows.Forms.Panel();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.lblTotTax = new ZenleTo.TaxInfoLookupEdit();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.chkRound = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.cbPriceCategory = new ZenleTo.PriceCategoryCombo();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.btnSize = new ZenbeVia.Windows.Forms.Button();
            this.lblRound = new ZenbeVia.Windows.Forms.Label();
            this.txtRoundAmt = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblAdditionalAmount = new ZenbeVia.Windows.Forms.Label();
            this.txtAdditionalAmount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblGrandTotal = new ZenbeVia.Windows.Forms.Label();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.txtBillDiscount = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.txtNetAmount = new ZenbeVia.Windows.Forms.TextBox();
            this.chkPrintAfterSave = new ZenbeVia.Windows.Forms.CheckBox();
            this.pnlMasters = new ZenbeVia.Windows.Forms.Panel();
            this.progressBar1 = new ZenbeVia.Windows.Forms.ProgressBar();
            this.btnSortByRowNumber = new ZenbeVia.Windows.Forms.Button();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnParty = new ZenbeVia.Windows.Forms.Button();
            this.lblPOApprovalStatus = new ZenbeVia.Windows.Forms.Label();
            this.txtAddress = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtPartyName = new ZenbeVia.Windows.Forms.TextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.dtpRefDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtRefNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSalesman = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.btnExcel = new ZenbeVia.Windows.Forms.Button();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Gross = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DiscPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Discount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NetValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Margin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.ProductDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Colour = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stock = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StockDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.POTransDetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefBranchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SupplierReferenceProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Free = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RowNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HSNCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGSTPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IGST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CessAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddnlCessPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AddnlCessAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MinSalePrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnPdf = new ZenbeVia.Windows.Forms.Button();
            this.pnlLoadVoucher.SuspendLayout();
            this.pnlSettings.SuspendLayout();
            this.pnlSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).BeginInit();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.pnlAmountSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).BeginInit();
            this.pnlMasters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.SuspendLayout();
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font(StringTable.Get(unchecked(-455190427 - 377902438) ^ -833088557), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(51, 177);
            this.txtData.Name = StringTable.Get(unchecked(-(199366083)) ^ -199409097);
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 7;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // pnlLoadVoucher
            // 
            this.pnlLoadVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLoadVoucher.ControlCode = null;
            this.pnlLoadVoucher.Controls.Add(this.labelControl1);
            this.pnlLoadVoucher.Controls.Add(this.label44);
            this.pnlLoadVoucher.Controls.Add(this.label12);
            this.pnlLoadVoucher.Controls.Add(this.label13);
            this.pnlLoadVoucher.Controls.Add(this.label14);
            this.pnlLoadVoucher.Controls.Add(this.cbprefix);
            this.pnlLoadVoucher.Controls.Add(this.cbvouchertype);
            this.pnlLoadVoucher.Controls.Add(this.cbFormType);
            this.pnlLoadVoucher.Controls.Add(this.clearButton1);
            this.pnlLoadVoucher.Controls.Add(this.closeButton1);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadQuot);
            this.pnlLoadVoucher.Controls.Add(this.txtQuotVNO);
            this.pnlLoadVoucher.Location = new System.Drawing.Point(270, 219);
            this.pnlLoadVoucher.Name = StringTable.Get(308414799 ^ 308637575);
            this.pnlLoadVoucher.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLoadVoucher.Size = new System.Drawing.Size(541, 166);
            this.pnlLoadVoucher.TabIndex = 242;
            this.pnlLoadVoucher.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font(StringTable.Get(-1650514389 ^ -1650509455), 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558288632);
            this.labelControl1.Size = new System.Drawing.Size(539, 48);
            this.labelControl1.TabIndex = 166;
            this.labelControl1.Text = StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87887397);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font(StringTable.Get(unchecked(190872784 - 234649681) ^ -43772589), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(43, 55);
            this.label44.Name = StringTable.Get(unchecked(-(1609426823)) ^ -1609388629);
            this.label44.Size = new System.Drawing.Size(99, 18);
            this.label44.TabIndex = 165;
            this.label44.Text = StringTable.Get(unchecked(-455190427 - 377902438) ^ -832904675);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font(StringTable.Get(-1625176894 ^ -1625172498), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(452, 52);
            this.label12.Name = StringTable.Get(unchecked(-(1102995385)) ^ -1103031601);
            this.label12.Size = new System.Drawing.Size(74, 18);
            this.label12.TabIndex = 164;
            this.label12.Text = StringTable.Get(-97206266 << 6 ^ -1925748346);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Font = new System.Drawing.Font(StringTable.Get(-191598498 ^ -191602318), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(346, 55);
            this.label13.Name = StringTable.Get(916993058 ^ 917041304);
            this.label13.Size = new System.Drawing.Size(52, 18);
            this.label13.TabIndex = 163;
            this.label13.Text = StringTable.Get(unchecked(-232493870 - 168314871) ^ -400864063);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font(StringTable.Get(1096465002 ^ -278913827 ^ -1371883621), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(193, 52);
            this.label14.Name = StringTable.Get(unchecked(-(1360328099)) ^ -1360277871);
            this.label14.Size = new System.Drawing.Size(76, 18);
            this.label14.TabIndex = 162;
            this.label14.Text = StringTable.Get(1780845287 ^ 1780825525);
            // 
            // cbprefix
            // 
            this.cbprefix.AllowDrop = true;
            this.cbprefix.AllowEmptyString = true;
            this.cbprefix.AllowNonListItem = false;
            this.cbprefix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbprefix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbprefix.AutoFocusToPreviousControl = true;
            this.cbprefix.AutoFoucsToNextControl = true;
            this.cbprefix.ControlCode = null;
            this.cbprefix.ControlValue = null;
            this.cbprefix.FormattingEnabled = true;
            this.cbprefix.HasControlKeyPressed = false;
            this.cbprefix.IsValueChanged = false;
            this.cbprefix.Location = new System.Drawing.Point(308, 76);
            this.cbprefix.Name = StringTable.Get(-258839518 ^ -258653354);
            this.cbprefix.Size = new System.Drawing.Size(121, 21);
            this.cbprefix.TabIndex = 159;
            // 
            // cbvouchertype
            // 
            this.cbvouchertype.AllowDrop = true;
            this.cbvouchertype.AllowEmptyString = true;
            this.cbvouchertype.AllowNonListItem = false;
            this.cbvouchertype.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbvouchertype.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbvouchertype.AutoFocusToPreviousControl = true;
            this.cbvouchertype.AutoFoucsToNextControl = true;
            this.cbvouchertype.ControlCode = null;
            this.cbvouchertype.ControlValue = null;
            this.cbvouchertype.FormattingEnabled = true;
            this.cbvouchertype.HasControlKeyPressed = false;
            this.cbvouchertype.IsValueChanged = false;
            this.cbvouchertype.Items.AddRange(new object[] {
            StringTable.Get(-1807952099 >> 6 ^ -27844624)});
            this.cbvouchertype.Location = new System.Drawing.Point(12, 76);
            this.cbvouchertype.Name = StringTable.Get(-354613127 >> 4 ^ -22348017);
            this.cbvouchertype.Size = new System.Drawing.Size(159, 21);
            this.cbvouchertype.TabIndex = 158;
            this.cbvouchertype.SelectedIndexChanged += new System.EventHandler(this.cbvouchertype_SelectedIndexChanged);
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
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.IsValueChanged = false;
            this.cbFormType.Location = new System.Drawing.Point(179, 76);
            this.cbFormType.Name = StringTable.Get(~1833125638 ^ -1833039769);
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(121, 21);
            this.cbFormType.TabIndex = 157;
            this.cbFormType.SelectedIndexChanged += new System.EventHandler(this.cbFormType_SelectedIndexChanged);
            // 
            // clearButton1
            // 
            this.clearButton1.ButtonValue = null;
            this.clearButton1.ControlCode = null;
            this.clearButton1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(1510450214 ^ 1509999588))));
            this.clearButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.clearButton1.Location = new System.Drawing.Point(344, 116);
            this.clearButton1.Name = StringTable.Get(-755190306 ^ -2003241532 ^ 1516447728);
            this.clearButton1.Size = new System.Drawing.Size(80, 28);
            this.clearButton1.TabIndex = 138;
            this.clearButton1.Tag = StringTable.Get(unchecked(604916215 - 1413454190) ^ -808595823);
            this.clearButton1.Text = StringTable.Get(unchecked(-(1016583541)) ^ -1016453743);
            this.clearButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.clearButton1.UseVisualStyleBackColor = true;
            this.clearButton1.Click += new System.EventHandler(this.clearButton1_Click);
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(~783117117 ^ -782875336))));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(438, 116);
            this.closeButton1.Name = StringTable.Get(-1650514389 ^ -1650499515);
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 137;
            this.closeButton1.Tag = StringTable.Get(-261701108 ^ -261716858);
            this.closeButton1.Text = StringTable.Get(1780845287 ^ 1780862067);
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // btnLoadQuot
            // 
            this.btnLoadQuot.ButtonValue = null;
            this.btnLoadQuot.ControlCode = null;
            this.btnLoadQuot.Location = new System.Drawing.Point(261, 116);
            this.btnLoadQuot.Name = StringTable.Get(1096465002 ^ -278913827 ^ -1371680823);
            this.btnLoadQuot.Size = new System.Drawing.Size(78, 28);
            this.btnLoadQuot.TabIndex = 132;
            this.btnLoadQuot.Text = StringTable.Get(-755190306 ^ -2003241532 ^ 1516536084);
            this.btnLoadQuot.UseVisualStyleBackColor = true;
            this.btnLoadQuot.Click += new System.EventHandler(this.btnLoadQuot_Click);
            // 
            // txtQuotVNO
            // 
            this.txtQuotVNO.AllowEmptyString = true;
            this.txtQuotVNO.AutoFocusToPreviousControl = true;
            this.txtQuotVNO.AutoFoucsToNextControl = false;
            this.txtQuotVNO.ControlCode = null;
            this.txtQuotVNO.ControlValue = null;
            this.txtQuotVNO.EnableSpecialChar = true;
            this.txtQuotVNO.Font = new System.Drawing.Font(StringTable.Get(-354613127 >> 4 ^ -22167125), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuotVNO.HideSelection = false;
            this.txtQuotVNO.IsValueChanged = false;
            this.txtQuotVNO.Location = new System.Drawing.Point(437, 73);
            this.txtQuotVNO.Name = StringTable.Get(unchecked(513238856 + -1274386562) ^ -760830096);
            this.txtQuotVNO.Size = new System.Drawing.Size(88, 26);
            this.txtQuotVNO.TabIndex = 131;
            this.txtQuotVNO.Text = StringTable.Get(~-1956491969 ^ 1956489168);
            this.txtQuotVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQuotVNO.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuotVNO_KeyDown);
            // 
            // pnlSettings
            // 
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.ControlCode = null;
            this.pnlSettings.Controls.Add(this.chkShowRateBeforeTax);
            this.pnlSettings.Controls.Add(this.chkEnableVrPrefix);
            this.pnlSettings.Controls.Add(this.chkDuplicationMessage);
            this.pnlSettings.Controls.Add(this.chkUseSupplierProductCode);
            this.pnlSettings.Controls.Add(this.chkPrintPreview);
            this.pnlSettings.Controls.Add(this.chkHoldSameProductCode);
            this.pnlSettings.Controls.Add(this.chkResizeGrid);
            this.pnlSettings.Controls.Add(this.chkRoundOff);
            this.pnlSettings.Controls.Add(this.chkUseBarcode);
            this.pnlSettings.Controls.Add(this.btnClosePnlSettings);
            this.pnlSettings.Location = new System.Drawing.Point(362, 141);
            this.pnlSettings.Name = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558313654);
            this.pnlSettings.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettings.Size = new System.Drawing.Size(390, 142);
            this.pnlSettings.TabIndex = 125;
            this.pnlSettings.Visible = false;
            // 
            // chkShowRateBeforeTax
            // 
            this.chkShowRateBeforeTax.AutoFoucsToNextControl = true;
            this.chkShowRateBeforeTax.AutoSize = true;
            this.chkShowRateBeforeTax.ControlCode = null;
            this.chkShowRateBeforeTax.ControlValue = null;
            this.chkShowRateBeforeTax.Font = new System.Drawing.Font(StringTable.Get(-1000773528 ^ -1000770068), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowRateBeforeTax.IsValueChanged = false;
            this.chkShowRateBeforeTax.Location = new System.Drawing.Point(184, 67);
            this.chkShowRateBeforeTax.Name = StringTable.Get(1048395396 ^ 1048442536);
            this.chkShowRateBeforeTax.Size = new System.Drawing.Size(146, 19);
            this.chkShowRateBeforeTax.TabIndex = 244;
            this.chkShowRateBeforeTax.Text = StringTable.Get(418748919 ^ 418730415);
            this.chkShowRateBeforeTax.UseVisualStyleBackColor = true;
            // 
            // chkEnableVrPrefix
            // 
            this.chkEnableVrPrefix.AutoFoucsToNextControl = true;
            this.chkEnableVrPrefix.AutoSize = true;
            this.chkEnableVrPrefix.ControlCode = null;
            this.chkEnableVrPrefix.ControlValue = null;
            this.chkEnableVrPrefix.Font = new System.Drawing.Font(StringTable.Get(122046380 >> 4 ^ 7632214), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnableVrPrefix.IsValueChanged = false;
            this.chkEnableVrPrefix.Location = new System.Drawing.Point(13, 68);
            this.chkEnableVrPrefix.Name = StringTable.Get(39388003 ^ 39742909);
            this.chkEnableVrPrefix.Size = new System.Drawing.Size(147, 19);
            this.chkEnableVrPrefix.TabIndex = 151;
            this.chkEnableVrPrefix.Text = StringTable.Get(unchecked(170055332 - -1946696551) ^ 2116844815);
            this.chkEnableVrPrefix.UseVisualStyleBackColor = true;
            // 
            // chkDuplicationMessage
            // 
            this.chkDuplicationMessage.AutoFoucsToNextControl = true;
            this.chkDuplicationMessage.AutoSize = true;
            this.chkDuplicationMessage.ControlCode = null;
            this.chkDuplicationMessage.ControlValue = null;
            this.chkDuplicationMessage.Font = new System.Drawing.Font(StringTable.Get(-1450003793 << 5 ^ 844514508), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDuplicationMessage.IsValueChanged = false;
            this.chkDuplicationMessage.Location = new System.Drawing.Point(184, 46);
            this.chkDuplicationMessage.Name = StringTable.Get(-1807952099 >> 6 ^ -28296854);
            this.chkDuplicationMessage.Size = new System.Drawing.Size(142, 19);
            this.chkDuplicationMessage.TabIndex = 17;
            this.chkDuplicationMessage.Text = StringTable.Get(1880535598 ^ 1880520778);
            this.chkDuplicationMessage.UseVisualStyleBackColor = true;
            // 
            // chkUseSupplierProductCode
            // 
            this.chkUseSupplierProductCode.AutoFoucsToNextControl = true;
            this.chkUseSupplierProductCode.AutoSize = true;
            this.chkUseSupplierProductCode.ControlCode = null;
            this.chkUseSupplierProductCode.ControlValue = null;
            this.chkUseSupplierProductCode.Font = new System.Drawing.Font(StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87724989), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseSupplierProductCode.IsValueChanged = false;
            this.chkUseSupplierProductCode.Location = new System.Drawing.Point(13, 90);
            this.chkUseSupplierProductCode.Name = StringTable.Get(-1911658935 ^ -1911951981);
            this.chkUseSupplierProductCode.Size = new System.Drawing.Size(174, 19);
            this.chkUseSupplierProductCode.TabIndex = 16;
            this.chkUseSupplierProductCode.Text = StringTable.Get(1600361560 ^ 1600395336);
            this.chkUseSupplierProductCode.UseVisualStyleBackColor = true;
            // 
            // chkPrintPreview
            // 
            this.chkPrintPreview.AutoFoucsToNextControl = true;
            this.chkPrintPreview.AutoSize = true;
            this.chkPrintPreview.ControlCode = null;
            this.chkPrintPreview.ControlValue = null;
            this.chkPrintPreview.Font = new System.Drawing.Font(StringTable.Get(916993058 ^ 916989198), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintPreview.IsValueChanged = false;
            this.chkPrintPreview.Location = new System.Drawing.Point(184, 27);
            this.chkPrintPreview.Name = StringTable.Get(854637977 ^ 854619247);
            this.chkPrintPreview.Size = new System.Drawing.Size(97, 19);
            this.chkPrintPreview.TabIndex = 7;
            this.chkPrintPreview.Text = StringTable.Get(202634353 ^ 202587753);
            this.chkPrintPreview.UseVisualStyleBackColor = true;
            // 
            // chkHoldSameProductCode
            // 
            this.chkHoldSameProductCode.AutoFoucsToNextControl = true;
            this.chkHoldSameProductCode.AutoSize = true;
            this.chkHoldSameProductCode.ControlCode = null;
            this.chkHoldSameProductCode.ControlValue = null;
            this.chkHoldSameProductCode.Font = new System.Drawing.Font(StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345580578), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHoldSameProductCode.IsValueChanged = false;
            this.chkHoldSameProductCode.Location = new System.Drawing.Point(184, 8);
            this.chkHoldSameProductCode.Name = StringTable.Get(unchecked(1326206921 + -619857602) ^ 706595391);
            this.chkHoldSameProductCode.Size = new System.Drawing.Size(120, 19);
            this.chkHoldSameProductCode.TabIndex = 4;
            this.chkHoldSameProductCode.Text = StringTable.Get(838227773 ^ 837915733);
            this.chkHoldSameProductCode.UseVisualStyleBackColor = true;
            // 
            // chkResizeGrid
            // 
            this.chkResizeGrid.AutoFoucsToNextControl = true;
            this.chkResizeGrid.AutoSize = true;
            this.chkResizeGrid.Checked = true;
            this.chkResizeGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResizeGrid.ControlCode = null;
            this.chkResizeGrid.ControlValue = null;
            this.chkResizeGrid.Font = new System.Drawing.Font(StringTable.Get(unchecked(-1014409550 + 671832952) ^ -342580474), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkResizeGrid.IsValueChanged = false;
            this.chkResizeGrid.Location = new System.Drawing.Point(13, 48);
            this.chkResizeGrid.Name = StringTable.Get(unchecked(-(-1667425760)) ^ 1667379054);
            this.chkResizeGrid.Size = new System.Drawing.Size(90, 19);
            this.chkResizeGrid.TabIndex = 3;
            this.chkResizeGrid.Text = StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692110656);
            this.chkResizeGrid.UseVisualStyleBackColor = true;
            // 
            // chkRoundOff
            // 
            this.chkRoundOff.AutoFoucsToNextControl = true;
            this.chkRoundOff.AutoSize = true;
            this.chkRoundOff.Checked = true;
            this.chkRoundOff.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRoundOff.ControlCode = null;
            this.chkRoundOff.ControlValue = null;
            this.chkRoundOff.Font = new System.Drawing.Font(StringTable.Get(-887520324 << 3 ^ 1489767628), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRoundOff.IsValueChanged = false;
            this.chkRoundOff.Location = new System.Drawing.Point(13, 28);
            this.chkRoundOff.Name = StringTable.Get(-824420023 >> 3 ^ -103071683);
            this.chkRoundOff.Size = new System.Drawing.Size(81, 19);
            this.chkRoundOff.TabIndex = 2;
            this.chkRoundOff.Text = StringTable.Get(286761954 ^ 286746828);
            this.chkRoundOff.UseVisualStyleBackColor = true;
            // 
            // chkUseBarcode
            // 
            this.chkUseBarcode.AutoFoucsToNextControl = true;
            this.chkUseBarcode.AutoSize = true;
            this.chkUseBarcode.ControlCode = null;
            this.chkUseBarcode.ControlValue = null;
            this.chkUseBarcode.Font = new System.Drawing.Font(StringTable.Get(-873678444 ^ -1642917072 ^ 1442823048), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkUseBarcode.IsValueChanged = false;
            this.chkUseBarcode.Location = new System.Drawing.Point(13, 8);
            this.chkUseBarcode.Name = StringTable.Get(-31178817 ^ -1937841127 ^ 1918505186);
            this.chkUseBarcode.Size = new System.Drawing.Size(97, 19);
            this.chkUseBarcode.TabIndex = 1;
            this.chkUseBarcode.Text = StringTable.Get(unchecked(1951249684 - -1740156704) ^ -603541674);
            this.chkUseBarcode.UseVisualStyleBackColor = true;
            this.chkUseBarcode.CheckedChanged += new System.EventHandler(this.chkUseBarcode_CheckedChanged);
            // 
            // btnClosePnlSettings
            // 
            this.btnClosePnlSettings.ButtonValue = null;
            this.btnClosePnlSettings.ControlCode = null;
            this.btnClosePnlSettings.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.Get(unchecked(-(1102995385)) ^ -1102670015))));
            this.btnClosePnlSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClosePnlSettings.Location = new System.Drawing.Point(275, 102);
            this.btnClosePnlSettings.Name = StringTable.Get(308414799 ^ 308625011);
            this.btnClosePnlSettings.Size = new System.Drawing.Size(80, 28);
            this.btnClosePnlSettings.TabIndex = 0;
            this.btnClosePnlSettings.Tag = StringTable.Get(-514144322 ^ -514162380);
            this.btnClosePnlSettings.Text = StringTable.Get(-192522735 ^ -192540539);
            this.btnClosePnlSettings.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClosePnlSettings.UseVisualStyleBackColor = true;
            this.btnClosePnlSettings.Click += new System.EventHandler(this.btnClosePnlSettings_Click);
            // 
            // rlButton1
            // 
            this.rlButton1.Location = new System.Drawing.Point(936, 51);
            this.rlButton1.Maximum = 999999999;
            this.rlButton1.Minimum = -999999999;
            this.rlButton1.Name = StringTable.Get(-1426562324 << 4 ^ -1350475974);
            this.rlButton1.Size = new System.Drawing.Size(47, 21);
            this.rlButton1.TabIndex = 239;
            this.rlButton1.RightClick += new ZenbeVia.Windows.Forms.RLButton.RLClickHandler(this.rlButton1_RightClick);
            this.rlButton1.LeftClick += new ZenbeVia.Windows.Forms.RLButton.RLClickHandler(this.rlButton1_LeftClick);
            // 
            // btnChangeStatus
            // 
            this.btnChangeStatus.ButtonValue = null;
            this.btnChangeStatus.ControlCode = null;
            this.btnChangeStatus.Location = new System.Drawing.Point(8, 88);
            this.btnChangeStatus.Name = StringTable.Get(-30113691 << 2 ^ -120197812);
            this.btnChangeStatus.Size = new System.Drawing.Size(85, 21);
            this.btnChangeStatus.TabIndex = 218;
            this.btnChangeStatus.Text = StringTable.Get(79750235 ^ 80152737);
            this.btnChangeStatus.UseVisualStyleBackColor = true;
            this.btnChangeStatus.Visible = false;
            this.btnChangeStatus.Click += new System.EventHandler(this.btnChangeStatus_Click);
            // 
            // cbStatus
            // 
            this.cbStatus.AllowDrop = true;
            this.cbStatus.AllowEmptyString = true;
            this.cbStatus.AllowNonListItem = false;
            this.cbStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStatus.AutoFocusToPreviousControl = true;
            this.cbStatus.AutoFoucsToNextControl = true;
            this.cbStatus.ControlCode = null;
            this.cbStatus.ControlValue = null;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.HasControlKeyPressed = false;
            this.cbStatus.IsValueChanged = false;
            this.cbStatus.Location = new System.Drawing.Point(6, 96);
            this.cbStatus.Name = StringTable.Get(-335091477 >> 5 ^ -9971105);
            this.cbStatus.Size = new System.Drawing.Size(121, 21);
            this.cbStatus.TabIndex = 217;
            this.cbStatus.Visible = false;
            // 
            // cbColour
            // 
            this.cbColour.AllowDrop = true;
            this.cbColour.AllowEmptyString = true;
            this.cbColour.AllowNonListItem = true;
            this.cbColour.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbColour.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbColour.AutoFocusToPreviousControl = false;
            this.cbColour.AutoFoucsToNextControl = false;
            this.cbColour.ControlCode = null;
            this.cbColour.ControlValue = null;
            this.cbColour.FormattingEnabled = true;
            this.cbColour.HasControlKeyPressed = false;
            this.cbColour.IsValueChanged = false;
            this.cbColour.Location = new System.Drawing.Point(297, 193);
            this.cbColour.Name = StringTable.Get(-1650514389 ^ -1650925019);
            this.cbColour.RefreshOnFocus = false;
            this.cbColour.Size = new System.Drawing.Size(76, 21);
            this.cbColour.TabIndex = 142;
            this.cbColour.Visible = false;
            this.cbColour.SelectedIndexChanged += new System.EventHandler(this.cbColour_SelectedIndexChanged);
            this.cbColour.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbColour_KeyDown);
            // 
            // updnGridScroll
            // 
            this.updnGridScroll.Location = new System.Drawing.Point(907, 44);
            this.updnGridScroll.Maximum = 999999999;
            this.updnGridScroll.Minimum = -999999999;
            this.updnGridScroll.Name = StringTable.Get(unchecked(-(952653700)) ^ -953122374);
            this.updnGridScroll.Size = new System.Drawing.Size(32, 41);
            this.updnGridScroll.TabIndex = 135;
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            // 
            // pnlSize
            // 
            this.pnlSize.ControlCode = null;
            this.pnlSize.Controls.Add(this.btnSizeClose);
            this.pnlSize.Controls.Add(this.txtSizeMargin);
            this.pnlSize.Controls.Add(this.txtSizeRateDiff);
            this.pnlSize.Controls.Add(this.label10);
            this.pnlSize.Controls.Add(this.btnSizeGenerate);
            this.pnlSize.Controls.Add(this.btnSizeApply);
            this.pnlSize.Controls.Add(this.dgvSize);
            this.pnlSize.Controls.Add(this.txtSizeTo);
            this.pnlSize.Controls.Add(this.txtSizeStep);
            this.pnlSize.Controls.Add(this.txtSizeFrom);
            this.pnlSize.Controls.Add(this.label9);
            this.pnlSize.Controls.Add(this.cbSizeTypes);
            this.pnlSize.Controls.Add(this.label7);
            this.pnlSize.Location = new System.Drawing.Point(676, 177);
            this.pnlSize.Name = StringTable.Get(unchecked(912116824 + 961402393) ^ 1873569409);
            this.pnlSize.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSize.Size = new System.Drawing.Size(222, 239);
            this.pnlSize.TabIndex = 126;
            this.pnlSize.Visible = false;
            // 
            // btnSizeClose
            // 
            this.btnSizeClose.ButtonValue = null;
            this.btnSizeClose.ControlCode = null;
            this.btnSizeClose.Location = new System.Drawing.Point(178, 216);
            this.btnSizeClose.Name = StringTable.Get(unchecked(1951249684 - -1740156704) ^ -603872970);
            this.btnSizeClose.Size = new System.Drawing.Size(42, 23);
            this.btnSizeClose.TabIndex = 127;
            this.btnSizeClose.Text = StringTable.Get(unchecked(1951249684 - -1740156704) ^ -603553214);
            this.btnSizeClose.UseVisualStyleBackColor = true;
            this.btnSizeClose.Click += new System.EventHandler(this.btnSizeClose_Click);
            // 
            // txtSizeMargin
            // 
            this.txtSizeMargin.AllowEmptyString = true;
            this.txtSizeMargin.AutoFocusToPreviousControl = true;
            this.txtSizeMargin.AutoFoucsToNextControl = true;
            this.txtSizeMargin.ControlCode = null;
            this.txtSizeMargin.ControlValue = null;
            this.txtSizeMargin.EnableSpecialChar = true;
            this.txtSizeMargin.HideSelection = false;
            this.txtSizeMargin.IsValueChanged = false;
            this.txtSizeMargin.Location = new System.Drawing.Point(152, 3);
            this.txtSizeMargin.Name = StringTable.Get(-271879303 ^ -271796633);
            this.txtSizeMargin.Size = new System.Drawing.Size(43, 20);
            this.txtSizeMargin.TabIndex = 121;
            this.txtSizeMargin.Text = StringTable.Get(~-1956491969 ^ 1956489200);
            this.txtSizeMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSizeRateDiff
            // 
            this.txtSizeRateDiff.AllowEmptyString = true;
            this.txtSizeRateDiff.AutoFocusToPreviousControl = true;
            this.txtSizeRateDiff.AutoFoucsToNextControl = true;
            this.txtSizeRateDiff.ControlCode = null;
            this.txtSizeRateDiff.ControlValue = null;
            this.txtSizeRateDiff.EnableSpecialChar = true;
            this.txtSizeRateDiff.HideSelection = false;
            this.txtSizeRateDiff.IsValueChanged = false;
            this.txtSizeRateDiff.Location = new System.Drawing.Point(125, 46);
            this.txtSizeRateDiff.Name = StringTable.Get(unchecked(1951249684 - -1740156704) ^ -603873016);
            this.txtSizeRateDiff.Size = new System.Drawing.Size(43, 20);
            this.txtSizeRateDiff.TabIndex = 125;
            this.txtSizeRateDiff.Text = StringTable.Get(1366586573 ^ 1366581757);
            this.txtSizeRateDiff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font(StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166720158), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(103, 4);
            this.label10.Name = StringTable.Get(-97206266 << 6 ^ -1926226098);
            this.label10.Size = new System.Drawing.Size(50, 16);
            this.label10.TabIndex = 115;
            this.label10.Text = StringTable.Get(-1242324669 ^ -1242274787);
            // 
            // btnSizeGenerate
            // 
            this.btnSizeGenerate.ButtonValue = null;
            this.btnSizeGenerate.ControlCode = null;
            this.btnSizeGenerate.Location = new System.Drawing.Point(181, 71);
            this.btnSizeGenerate.Name = StringTable.Get(1598712467 >> 4 ^ 99836869);
            this.btnSizeGenerate.Size = new System.Drawing.Size(39, 22);
            this.btnSizeGenerate.TabIndex = 126;
            this.btnSizeGenerate.Text = StringTable.Get(-692532868 ^ 446132648 ^ -869342150);
            this.btnSizeGenerate.UseVisualStyleBackColor = true;
            this.btnSizeGenerate.Click += new System.EventHandler(this.btnSizeGenerate_Click);
            // 
            // btnSizeApply
            // 
            this.btnSizeApply.ButtonValue = null;
            this.btnSizeApply.ControlCode = null;
            this.btnSizeApply.Location = new System.Drawing.Point(178, 153);
            this.btnSizeApply.Name = StringTable.Get(-1514709704 ^ -1515153226);
            this.btnSizeApply.Size = new System.Drawing.Size(42, 23);
            this.btnSizeApply.TabIndex = 113;
            this.btnSizeApply.Text = StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814715897);
            this.btnSizeApply.UseVisualStyleBackColor = true;
            this.btnSizeApply.Click += new System.EventHandler(this.btnSizeApply_Click);
            // 
            // dgvSize
            // 
            this.dgvSize.AllowUserToDeleteRows = false;
            this.dgvSize.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvSize.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSize.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSize.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sizeName,
            this.sizeQty,
            this.sizeRate,
            this.SizeMargin});
            this.dgvSize.ControlCode = null;
            this.dgvSize.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(StringTable.Get(2118416147 ^ 2118412361), 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject(StringTable.Get(unchecked(-(1609997132)) ^ -1609660008))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSize.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSize.FirstVisibleWritableColumnIndex = 0;
            this.dgvSize.GridViewCode = StringTable.Get(unchecked(-1014409550 + 671832952) ^ -342746336);
            this.dgvSize.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSize.Location = new System.Drawing.Point(9, 67);
            this.dgvSize.MoveToNextOnEnterKey = true;
            this.dgvSize.Name = StringTable.Get(unchecked(-(199366083)) ^ -199610473);
            this.dgvSize.RequiredColumnIndex = 0;
            this.dgvSize.RowHeadersVisible = false;
            this.dgvSize.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSize.ShowAutoSummary = false;
            this.dgvSize.ShowInserRowButton = false;
            this.dgvSize.ShowSummaryRow = false;
            this.dgvSize.Size = new System.Drawing.Size(167, 170);
            this.dgvSize.TabIndex = 112;
            this.dgvSize.UserNavigation = false;
            // 
            // sizeName
            // 
            this.sizeName.HeaderText = StringTable.Get(-514144322 ^ -514154780);
            this.sizeName.Name = StringTable.Get(~1833125638 ^ -1833207055);
            this.sizeName.Width = 40;
            // 
            // sizeQty
            // 
            this.sizeQty.HeaderText = StringTable.Get(1366586573 ^ 1366582895);
            this.sizeQty.Name = StringTable.Get(unchecked(358047161 - -1257956819) ^ 1616216464);
            this.sizeQty.Width = 25;
            // 
            // sizeRate
            // 
            this.sizeRate.HeaderText = StringTable.Get(unchecked(-96740235 + 902581806) ^ 805869265);
            this.sizeRate.Name = StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350533976);
            this.sizeRate.Width = 45;
            // 
            // SizeMargin
            // 
            this.SizeMargin.HeaderText = StringTable.Get(unchecked(350793345 - -527576921) ^ 878516326);
            this.SizeMargin.Name = StringTable.Get(unchecked(-455190427 - 377902438) ^ -832585539);
            this.SizeMargin.Width = 35;
            // 
            // txtSizeTo
            // 
            this.txtSizeTo.AllowEmptyString = true;
            this.txtSizeTo.AutoFocusToPreviousControl = true;
            this.txtSizeTo.AutoFoucsToNextControl = true;
            this.txtSizeTo.ControlCode = null;
            this.txtSizeTo.ControlValue = null;
            this.txtSizeTo.EnableSpecialChar = true;
            this.txtSizeTo.HideSelection = false;
            this.txtSizeTo.IsValueChanged = false;
            this.txtSizeTo.Location = new System.Drawing.Point(43, 44);
            this.txtSizeTo.Name = StringTable.Get(563149697 ^ 563560015);
            this.txtSizeTo.Size = new System.Drawing.Size(37, 20);
            this.txtSizeTo.TabIndex = 123;
            // 
            // txtSizeStep
            // 
            this.txtSizeStep.AllowEmptyString = true;
            this.txtSizeStep.AutoFocusToPreviousControl = true;
            this.txtSizeStep.AutoFoucsToNextControl = true;
            this.txtSizeStep.ControlCode = null;
            this.txtSizeStep.ControlValue = null;
            this.txtSizeStep.EnableSpecialChar = true;
            this.txtSizeStep.HideSelection = false;
            this.txtSizeStep.IsValueChanged = false;
            this.txtSizeStep.Location = new System.Drawing.Point(82, 44);
            this.txtSizeStep.Name = StringTable.Get(1880535598 ^ 1880192970);
            this.txtSizeStep.Size = new System.Drawing.Size(37, 20);
            this.txtSizeStep.TabIndex = 124;
            this.txtSizeStep.Text = StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840758386);
            // 
            // txtSizeFrom
            // 
            this.txtSizeFrom.AllowEmptyString = true;
            this.txtSizeFrom.AutoFocusToPreviousControl = true;
            this.txtSizeFrom.AutoFoucsToNextControl = true;
            this.txtSizeFrom.ControlCode = null;
            this.txtSizeFrom.ControlValue = null;
            this.txtSizeFrom.EnableSpecialChar = true;
            this.txtSizeFrom.HideSelection = false;
            this.txtSizeFrom.IsValueChanged = false;
            this.txtSizeFrom.Location = new System.Drawing.Point(6, 44);
            this.txtSizeFrom.Name = StringTable.Get(1031552717 ^ 1031535411);
            this.txtSizeFrom.Size = new System.Drawing.Size(37, 20);
            this.txtSizeFrom.TabIndex = 122;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font(StringTable.Get(unchecked(350793345 - -527576921) ^ 878365942), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(6, 25);
            this.label9.Name = StringTable.Get(-1812836950 ^ -1268641849 ^ 663785459);
            this.label9.Size = new System.Drawing.Size(170, 16);
            this.label9.TabIndex = 2;
            this.label9.Text = StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166896042);
            // 
            // cbSizeTypes
            // 
            this.cbSizeTypes.AllowDrop = true;
            this.cbSizeTypes.AllowEmptyString = true;
            this.cbSizeTypes.AllowNonListItem = false;
            this.cbSizeTypes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSizeTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSizeTypes.AutoFocusToPreviousControl = true;
            this.cbSizeTypes.AutoFoucsToNextControl = true;
            this.cbSizeTypes.ControlCode = null;
            this.cbSizeTypes.ControlValue = null;
            this.cbSizeTypes.FormattingEnabled = true;
            this.cbSizeTypes.HasControlKeyPressed = false;
            this.cbSizeTypes.IsValueChanged = false;
            this.cbSizeTypes.Items.AddRange(new object[] {
            StringTable.Get(-97206266 << 6 ^ -1925725206),
            StringTable.Get(2108609659 >> 1 ^ 1053862887),
            StringTable.Get(-755190306 ^ -2003241532 ^ 1516470882),
            StringTable.Get(unchecked(-232493870 - 168314871) ^ -400824759),
            StringTable.Get(-987591182 ^ -987410520)});
            this.cbSizeTypes.Location = new System.Drawing.Point(45, 3);
            this.cbSizeTypes.Name = StringTable.Get(1780845287 ^ 1780632765);
            this.cbSizeTypes.Size = new System.Drawing.Size(57, 21);
            this.cbSizeTypes.TabIndex = 120;
            this.cbSizeTypes.Leave += new System.EventHandler(this.cbSizeTypes_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font(StringTable.Get(-271879303 ^ -271883691), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(6, 4);
            this.label7.Name = StringTable.Get(-1911658935 ^ -1911655563);
            this.label7.Size = new System.Drawing.Size(39, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = StringTable.Get(-30113691 << 2 ^ -120425902);
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.lblproductName);
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(150, 220);
            this.pnlProductBatches.Name = StringTable.Get(unchecked(-(1609426823)) ^ -1609257825);
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(764, 157);
            this.pnlProductBatches.TabIndex = 122;
            this.pnlProductBatches.Visible = false;
            // 
            // lblproductName
            // 
            this.lblproductName.AutoSize = true;
            this.lblproductName.ControlCode = null;
            this.lblproductName.Font = new System.Drawing.Font(StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558604052), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblproductName.Location = new System.Drawing.Point(3, 136);
            this.lblproductName.Name = StringTable.Get(1018043853 >> 4 ^ 63817786);
            this.lblproductName.Size = new System.Drawing.Size(30, 16);
            this.lblproductName.TabIndex = 114;
            this.lblproductName.Text = StringTable.Get(-1242324669 ^ -1242264763);
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(StringTable.Get(1279623877 ^ 1279630751), 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject(StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692576912))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = StringTable.Get(-1450003793 << 5 ^ 844168560);
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(0, 0);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = StringTable.Get(-1242345974 << 3 ^ -1348680436);
            this.dgvProduct.ReadOnly = true;
            this.dgvProduct.RequiredColumnIndex = 0;
            this.dgvProduct.RowHeadersVisible = false;
            this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProduct.ShowAutoSummary = false;
            this.dgvProduct.ShowInserRowButton = false;
            this.dgvProduct.ShowSummaryRow = false;
            this.dgvProduct.Size = new System.Drawing.Size(242, 133);
            this.dgvProduct.TabIndex = 112;
            this.dgvProduct.UserNavigation = false;
            this.dgvProduct.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProduct_CellContentClick);
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font(StringTable.Get(-335091477 >> 5 ^ -10475491), 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = ((System.IFormatProvider)(resources.GetObject(StringTable.Get(1561635062 ^ 1561543994))));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = StringTable.Get(unchecked(-(199366083)) ^ -199539913);
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 0);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = StringTable.Get(286761954 ^ 286332454);
            this.dgvProductBatches.ReadOnly = true;
            this.dgvProductBatches.RequiredColumnIndex = 0;
            this.dgvProductBatches.RowHeadersVisible = false;
            this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProductBatches.ShowAutoSummary = false;
            this.dgvProductBatches.ShowInserRowButton = false;
            this.dgvProductBatches.ShowSummaryRow = false;
            this.dgvProductBatches.Size = new System.Drawing.Size(98, 133);
            this.dgvProductBatches.TabIndex = 111;
            this.dgvProductBatches.UserNavigation = false;
            this.dgvProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductBatches_CellContentClick_1);
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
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
            this.btnClear,
            this.btnPrint,
            this.btnRefresh,
            this.btnLoad,
            this.btnApprovePO,
            this.btnBarcode,
            this.btnSettings,
            this.btnRemoveLine,
            this.btnClose,
            this.btnProductSummary,
            this.toolStripButton1});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = StringTable.Get(-126446096 ^ -126575798);
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1007, 36);
            this.tsButtons.TabIndex = 113;
            this.tsButtons.Text = StringTable.Get(122046380 >> 4 ^ 7760554);
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Enabled = false;
            this.btnSave.Font = new System.Drawing.Font(StringTable.Get(-397537090 ^ -397524910), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = StringTable.Get(286761954 ^ 286737798);
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = StringTable.Get(~558567217 ^ -558628382);
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Enabled = false;
            this.btnEdit.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = StringTable.Get(1510450214 ^ 1510386800);
            this.btnEdit.Size = new System.Drawing.Size(47, 20);
            this.btnEdit.Text = StringTable.Get(-617325163 ^ -617144281);
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Enabled = false;
            this.btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = StringTable.Get(1096465002 ^ -278913827 ^ -1371823747);
            this.btnDelete.Size = new System.Drawing.Size(60, 20);
            this.btnDelete.Text = StringTable.Get(1561635062 ^ 1561765886);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166717056);
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = StringTable.Get(unchecked(-1844429539 + -1283821419) ^ 1166582440);
            this.btnClear.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = StringTable.Get(122046380 >> 4 ^ 7682554);
            this.btnPrint.Size = new System.Drawing.Size(52, 20);
            this.btnPrint.Text = StringTable.Get(unchecked(-232493870 - 168314871) ^ -400598767);
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558584516);
            this.btnRefresh.Size = new System.Drawing.Size(66, 20);
            this.btnRefresh.Text = StringTable.Get(1366586573 ^ 1366603199);
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnLoad
            // 
            this.btnLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.printStdToolStripMenuItem,
            this.mnuConsolidatedPurchaseOrder,
            this.mnuPendingPurchaseOrders,
            this.printInvoice2ToolStripMenuItem,
            this.printInvoice3ToolStripMenuItem,
            this.voucherPrefixToolStripMenuItem,
            this.createInvoiceFromOtherVoucherToolStripMenuItem});
            this.btnLoad.Image = global::JalroNia.Properties.Resources.Redo;
            this.btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnLoad.Name = StringTable.Get(~783117117 ^ -783133634);
            this.btnLoad.Size = new System.Drawing.Size(106, 20);
            this.btnLoad.Text = StringTable.Get(unchecked(1766477426 - -238587437) ^ 2005267977);
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = StringTable.Get(-1954570351 ^ -1955010461);
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.loadToolStripMenuItem.Text = StringTable.Get(-1058078017 ^ -1058028623);
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.LoadToolStripMenuItem_Click);
            // 
            // printStdToolStripMenuItem
            // 
            this.printStdToolStripMenuItem.Name = StringTable.Get(2108609659 >> 1 ^ 1053823285);
            this.printStdToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.printStdToolStripMenuItem.Text = StringTable.Get(1484560439 ^ 856860539 ^ 1802060914);
            this.printStdToolStripMenuItem.Click += new System.EventHandler(this.PrintStdToolStripMenuItem_Click);
            // 
            // mnuConsolidatedPurchaseOrder
            // 
            this.mnuConsolidatedPurchaseOrder.Name = StringTable.Get(1484560439 ^ 856860539 ^ 1802096976);
            this.mnuConsolidatedPurchaseOrder.Size = new System.Drawing.Size(290, 22);
            this.mnuConsolidatedPurchaseOrder.Text = StringTable.Get(308414799 ^ 308668183);
            this.mnuConsolidatedPurchaseOrder.Visible = false;
            this.mnuConsolidatedPurchaseOrder.Click += new System.EventHandler(this.mnuConsolidatedPurchaseOrder_Click);
            // 
            // mnuPendingPurchaseOrders
            // 
            this.mnuPendingPurchaseOrders.Name = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558639626);
            this.mnuPendingPurchaseOrders.Size = new System.Drawing.Size(290, 22);
            this.mnuPendingPurchaseOrders.Text = StringTable.Get(-617325163 ^ -617374857);
            this.mnuPendingPurchaseOrders.Visible = false;
            this.mnuPendingPurchaseOrders.Click += new System.EventHandler(this.mnuPendingPurchaseOrders_Click);
            // 
            // printInvoice2ToolStripMenuItem
            // 
            this.printInvoice2ToolStripMenuItem.Name = StringTable.Get(2118416147 ^ 2118359481);
            this.printInvoice2ToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.printInvoice2ToolStripMenuItem.Text = StringTable.Get(-1705191135 >> 3 ^ -213065012);
            this.printInvoice2ToolStripMenuItem.Click += new System.EventHandler(this.printInvoice2ToolStripMenuItem_Click);
            // 
            // printInvoice3ToolStripMenuItem
            // 
            this.printInvoice3ToolStripMenuItem.Name = StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350545300);
            this.printInvoice3ToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.printInvoice3ToolStripMenuItem.Text = StringTable.Get(-354613127 >> 4 ^ -22369623);
            this.printInvoice3ToolStripMenuItem.Click += new System.EventHandler(this.printInvoice3ToolStripMenuItem_Click);
            // 
            // voucherPrefixToolStripMenuItem
            // 
            this.voucherPrefixToolStripMenuItem.Name = StringTable.Get(-1812836950 ^ -1268641849 ^ 664223395);
            this.voucherPrefixToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.voucherPrefixToolStripMenuItem.Text = StringTable.Get(unchecked(-6258476 + 1426700704) ^ 1420681008);
            this.voucherPrefixToolStripMenuItem.Click += new System.EventHandler(this.voucherPrefixToolStripMenuItem_Click);
            // 
            // createInvoiceFromOtherVoucherToolStripMenuItem
            // 
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Name = StringTable.Get(unchecked(1906668682 + -561083772) ^ 1345619758);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Size = new System.Drawing.Size(290, 22);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Text = StringTable.Get(unchecked(358047161 - -1257956819) ^ 1616198412);
            this.createInvoiceFromOtherVoucherToolStripMenuItem.Click += new System.EventHandler(this.createInvoiceFromOtherVoucherToolStripMenuItem_Click);
            // 
            // btnApprovePO
            // 
            this.btnApprovePO.Image = global::JalroNia.Properties.Resources.PriceCategory;
            this.btnApprovePO.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnApprovePO.Name = StringTable.Get(unchecked(-96740235 + 902581806) ^ 806339977);
            this.btnApprovePO.Size = new System.Drawing.Size(91, 20);
            this.btnApprovePO.Text = StringTable.Get(1393870432 ^ 1393765768);
            this.btnApprovePO.Visible = false;
            this.btnApprovePO.Click += new System.EventHandler(this.btnApprovePO_Click);
            // 
            // btnBarcode
            // 
            this.btnBarcode.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Name = StringTable.Get(-514144322 ^ -514034438);
            this.btnBarcode.Size = new System.Drawing.Size(70, 20);
            this.btnBarcode.Text = StringTable.Get(-1670894660 ^ -1670474994);
            this.btnBarcode.Visible = false;
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Image = global::JalroNia.Properties.Resources.settings;
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = StringTable.Get(1880535598 ^ 1880596022);
            this.btnSettings.Size = new System.Drawing.Size(69, 20);
            this.btnSettings.Text = StringTable.Get(~1949540789 ^ -1949525580);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = StringTable.Get(-261701108 ^ -262018696);
            this.btnRemoveLine.Size = new System.Drawing.Size(95, 20);
            this.btnRemoveLine.Text = StringTable.Get(-521263519 << 4 ^ 249908610);
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = global::JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = StringTable.Get(854637977 ^ 854653611);
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Text = StringTable.Get(~1833125638 ^ -1833107859);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnProductSummary
            // 
            this.btnProductSummary.Image = global::JalroNia.Properties.Resources.Products;
            this.btnProductSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProductSummary.Name = StringTable.Get(79750235 ^ 80153373);
            this.btnProductSummary.Size = new System.Drawing.Size(106, 20);
            this.btnProductSummary.Text = StringTable.Get(418748919 ^ 418559341);
            this.btnProductSummary.Click += new System.EventHandler(this.btnProductSummary_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::JalroNia.Properties.Resources.party;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = StringTable.Get(1800436463 ^ 1800587511);
            this.toolStripButton1.Size = new System.Drawing.Size(108, 20);
            this.toolStripButton1.Text = StringTable.Get(-887520324 << 3 ^ 1489723470);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(120, 63);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = StringTable.Get(-987591182 ^ -987389622);
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 109;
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
            this.txtVrNumber.Font = new System.Drawing.Font(StringTable.Get(-1670894660 ^ -1670890864), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.IsValueChanged = false;
            this.txtVrNumber.Location = new System.Drawing.Point(47, 63);
            this.txtVrNumber.Name = StringTable.Get(1031552717 ^ 1031439599);
            this.txtVrNumber.Size = new System.Drawing.Size(72, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = StringTable.Get(~2146179255 ^ -2146176424);
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.Click += new System.EventHandler(this.txtVrNumber_Click);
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
            this.txtVrPrefix.Enabled = false;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.Font = new System.Drawing.Font(StringTable.Get(~-1007458912 ^ 1007431381), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(5, 63);
            this.txtVrPrefix.MaxLength = 20;
            this.txtVrPrefix.Name = StringTable.Get(1689007410 ^ 1688899342);
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.lblWarehouse);
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            this.pnlAmountSummary.Controls.Add(this.label1);
            this.pnlAmountSummary.Controls.Add(this.chkRound);
            this.pnlAmountSummary.Controls.Add(this.cbWarehouse);
            this.pnlAmountSummary.Controls.Add(this.label11);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.btnSize);
            this.pnlAmountSummary.Controls.Add(this.lblRound);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.lblAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAmountSummary.Location = new System.Drawing.Point(0, 508);
            this.pnlAmountSummary.Name = StringTable.Get(308414799 ^ 308618649);
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1007, 113);
            this.pnlAmountSummary.TabIndex = 86;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ControlCode = null;
            this.lblWarehouse.Font = new System.Drawing.Font(StringTable.Get(-335091477 >> 5 ^ -10475925), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWarehouse.Location = new System.Drawing.Point(8, 83);
            this.lblWarehouse.Name = StringTable.Get(unchecked(-(-1347619565)) ^ 1347668327);
            this.lblWarehouse.Size = new System.Drawing.Size(83, 17);
            this.lblWarehouse.TabIndex = 151;
            this.lblWarehouse.Text = StringTable.Get(421787108 ^ 421738050);
            // 
            // lblTotTax
            // 
            this.lblTotTax.EditValue = 0D;
            this.lblTotTax.Location = new System.Drawing.Point(543, 13);
            this.lblTotTax.Name = StringTable.Get(-1254842356 ^ -1254880216);
            this.lblTotTax.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.lblTotTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.lblTotTax.Properties.NullText = StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692067036);
            this.lblTotTax.Properties.ReadOnly = true;
            this.lblTotTax.Properties.ShowFooter = false;
            this.lblTotTax.Properties.ShowHeader = false;
            this.lblTotTax.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lblTotTax.Size = new System.Drawing.Size(115, 20);
            this.lblTotTax.TabIndex = 150;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(StringTable.Get(unchecked(2073105008 + -520479411) ^ 1552626503), 10F);
            this.label1.Location = new System.Drawing.Point(464, 16);
            this.label1.Name = StringTable.Get(1710744623 ^ 1710748113);
            this.label1.Size = new System.Drawing.Size(60, 17);
            this.label1.TabIndex = 149;
            this.label1.Text = StringTable.Get(unchecked(170055332 - -1946696551) ^ 2116877671);
            // 
            // chkRound
            // 
            this.chkRound.AutoFoucsToNextControl = true;
            this.chkRound.AutoSize = true;
            this.chkRound.Checked = true;
            this.chkRound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRound.ControlCode = null;
            this.chkRound.ControlValue = null;
            this.chkRound.Font = new System.Drawing.Font(StringTable.Get(-397537090 ^ -397538236), 11F);
            this.chkRound.IsValueChanged = false;
            this.chkRound.Location = new System.Drawing.Point(444, 71);
            this.chkRound.Name = StringTable.Get(-755190306 ^ -2003241532 ^ 1516482456);
            this.chkRound.Size = new System.Drawing.Size(88, 22);
            this.chkRound.TabIndex = 142;
            this.chkRound.Text = StringTable.Get(1885528846 ^ -859391450 ^ -1130091356);
            this.chkRound.UseVisualStyleBackColor = true;
            this.chkRound.CheckedChanged += new System.EventHandler(this.ChkRound_CheckedChanged);
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.IsValueChanged = false;
            this.cbWarehouse.Location = new System.Drawing.Point(109, 83);
            this.cbWarehouse.Name = StringTable.Get(262680825 ^ 262731235);
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(154, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse.TabIndex = 134;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font(StringTable.Get(-873678444 ^ -1642917072 ^ 1442823048), 9.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(7, 30);
            this.label11.Name = StringTable.Get(1279623877 ^ 1279631195);
            this.label11.Size = new System.Drawing.Size(96, 16);
            this.label11.TabIndex = 133;
            this.label11.Text = StringTable.Get(122046380 >> 4 ^ 7640460);
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.IsValueChanged = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(109, 29);
            this.cbPriceCategory.Name = StringTable.Get(-1954570351 ^ -1954587335);
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(155, 21);
            this.cbPriceCategory.TabIndex = 132;
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.AllowDrop = true;
            this.cbProductUnits.AllowEmptyString = true;
            this.cbProductUnits.AllowNonListItem = false;
            this.cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductUnits.AutoFocusToPreviousControl = true;
            this.cbProductUnits.AutoFoucsToNextControl = true;
            this.cbProductUnits.ControlCode = null;
            this.cbProductUnits.ControlValue = null;
            this.cbProductUnits.FormattingEnabled = true;
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.IsValueChanged = false;
            this.cbProductUnits.Location = new System.Drawing.Point(278, 29);
            this.cbProductUnits.Name = StringTable.Get(~910394460 ^ -910374293);
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(91, 21);
            this.cbProductUnits.TabIndex = 129;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            // 
            // btnSize
            // 
            this.btnSize.ButtonValue = null;
            this.btnSize.ControlCode = null;
            this.btnSize.Location = new System.Drawing.Point(384, 24);
            this.btnSize.Name = StringTable.Get(-417510666 ^ -417690342);
            this.btnSize.Size = new System.Drawing.Size(46, 28);
            this.btnSize.TabIndex = 102;
            this.btnSize.Text = StringTable.Get(unchecked(-(1032776971)) ^ -1032399605);
            this.btnSize.UseVisualStyleBackColor = true;
            this.btnSize.Visible = false;
            this.btnSize.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new System.Drawing.Font(StringTable.Get(-2116240102 ^ -2116247072), 10F);
            this.lblRound.Location = new System.Drawing.Point(327, 71);
            this.lblRound.Name = StringTable.Get(-987591182 ^ -987613588);
            this.lblRound.Size = new System.Drawing.Size(45, 17);
            this.lblRound.TabIndex = 101;
            this.lblRound.Text = StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87701795);
            this.lblRound.Visible = false;
            // 
            // txtRoundAmt
            // 
            this.txtRoundAmt.AllowEmptyString = true;
            this.txtRoundAmt.AutoFocusToPreviousControl = true;
            this.txtRoundAmt.AutoFoucsToNextControl = true;
            this.txtRoundAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRoundAmt.ControlCode = null;
            this.txtRoundAmt.ControlValue = null;
            this.txtRoundAmt.EnableSpecialChar = true;
            this.txtRoundAmt.Font = new System.Drawing.Font(StringTable.Get(-335091477 >> 5 ^ -10452019), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.IsValueChanged = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(542, 74);
            this.txtRoundAmt.Name = StringTable.Get(-97206266 << 6 ^ -1925763076);
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(118, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = StringTable.Get(-987591182 ^ -987588414);
            this.txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAdditionalAmount
            // 
            this.lblAdditionalAmount.AutoSize = true;
            this.lblAdditionalAmount.ControlCode = null;
            this.lblAdditionalAmount.Enabled = false;
            this.lblAdditionalAmount.Font = new System.Drawing.Font(StringTable.Get(-1600541238 ^ -1600540368), 11F);
            this.lblAdditionalAmount.Location = new System.Drawing.Point(441, 43);
            this.lblAdditionalAmount.Name = StringTable.Get(unchecked(-(-1667425760)) ^ 1667615606);
            this.lblAdditionalAmount.Size = new System.Drawing.Size(97, 18);
            this.lblAdditionalAmount.TabIndex = 99;
            this.lblAdditionalAmount.Text = StringTable.Get(unchecked(358047161 - -1257956819) ^ 1616227354);
            // 
            // txtAdditionalAmount
            // 
            this.txtAdditionalAmount.AllowEmptyString = true;
            this.txtAdditionalAmount.AutoFocusToPreviousControl = true;
            this.txtAdditionalAmount.AutoFoucsToNextControl = true;
            this.txtAdditionalAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdditionalAmount.ControlCode = null;
            this.txtAdditionalAmount.ControlValue = null;
            this.txtAdditionalAmount.EnableSpecialChar = true;
            this.txtAdditionalAmount.Font = new System.Drawing.Font(StringTable.Get(-692532868 ^ 446132648 ^ -869331874), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.IsValueChanged = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(542, 43);
            this.txtAdditionalAmount.Name = StringTable.Get(789150892 << 5 ^ -517424290);
            this.txtAdditionalAmount.Size = new System.Drawing.Size(118, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = StringTable.Get(unchecked(-(-1347619565)) ^ 1347624925);
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font(StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1894284292), 10F);
            this.lblRemarks.Location = new System.Drawing.Point(10, 57);
            this.lblRemarks.Name = StringTable.Get(-271879303 ^ -271863759);
            this.lblRemarks.Size = new System.Drawing.Size(64, 17);
            this.lblRemarks.TabIndex = 97;
            this.lblRemarks.Text = StringTable.Get(unchecked(-(1609426823)) ^ -1609419433);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(1102995385)) ^ -1103031091), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(109, 56);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = StringTable.Get(-192522735 ^ -192513135);
            this.txtRemarks.Size = new System.Drawing.Size(155, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font(StringTable.Get(286761954 ^ 286768742), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.lblGrandTotal.Location = new System.Drawing.Point(798, 68);
            this.lblGrandTotal.Name = StringTable.Get(-1670894660 ^ -1670889764);
            this.lblGrandTotal.Size = new System.Drawing.Size(156, 32);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = StringTable.Get(308414799 ^ 308419711);
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(StringTable.Get(-755190306 ^ -2003241532 ^ 1516565648), 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(688, 72);
            this.label20.Name = StringTable.Get(-354613127 >> 4 ^ -22151969);
            this.label20.Size = new System.Drawing.Size(101, 24);
            this.label20.TabIndex = 91;
            this.label20.Text = StringTable.Get(-1954570351 ^ -1954575841);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font(StringTable.Get(-1705191135 >> 3 ^ -213153826), 12F);
            this.label19.Location = new System.Drawing.Point(700, 41);
            this.label19.Name = StringTable.Get(unchecked(2052627076 + 1401580388) ^ -840712654);
            this.label19.Size = new System.Drawing.Size(93, 19);
            this.label19.TabIndex = 89;
            this.label19.Text = StringTable.Get(-1670894660 ^ -1670848320);
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.AllowEmptyString = true;
            this.txtBillDiscount.AutoFocusToPreviousControl = true;
            this.txtBillDiscount.AutoFoucsToNextControl = true;
            this.txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDiscount.ControlCode = null;
            this.txtBillDiscount.ControlValue = null;
            this.txtBillDiscount.EnableSpecialChar = true;
            this.txtBillDiscount.Font = new System.Drawing.Font(StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1894308262), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.IsValueChanged = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(798, 40);
            this.txtBillDiscount.Name = StringTable.Get(383550158 ^ 383495632);
            this.txtBillDiscount.Size = new System.Drawing.Size(156, 21);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = StringTable.Get(-1058078017 ^ -1058072689);
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font(StringTable.Get(1793992259 << 1 ^ -706981764), 12F);
            this.label18.Location = new System.Drawing.Point(699, 12);
            this.label18.Name = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558311364);
            this.label18.Size = new System.Drawing.Size(90, 19);
            this.label18.TabIndex = 87;
            this.label18.Text = StringTable.Get(1048395396 ^ 1048442162);
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.AllowEmptyString = true;
            this.txtNetAmount.AutoFocusToPreviousControl = true;
            this.txtNetAmount.AutoFoucsToNextControl = true;
            this.txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtNetAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmount.ControlCode = null;
            this.txtNetAmount.ControlValue = null;
            this.txtNetAmount.EnableSpecialChar = true;
            this.txtNetAmount.Font = new System.Drawing.Font(StringTable.Get(-335091477 >> 5 ^ -10452019), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.IsValueChanged = false;
            this.txtNetAmount.Location = new System.Drawing.Point(798, 11);
            this.txtNetAmount.Name = StringTable.Get(-1670894660 ^ -1670445828);
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(156, 21);
            this.txtNetAmount.TabIndex = 86;
            this.txtNetAmount.Text = StringTable.Get(-1450003793 << 5 ^ 844513488);
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(199366083)) ^ -199361775), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.IsValueChanged = false;
            this.chkPrintAfterSave.Location = new System.Drawing.Point(7, 5);
            this.chkPrintAfterSave.Name = StringTable.Get(2108609659 >> 1 ^ 1054333293);
            this.chkPrintAfterSave.Size = new System.Drawing.Size(126, 21);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558605552);
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // pnlMasters
            // 
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.progressBar1);
            this.pnlMasters.Controls.Add(this.btnChangeStatus);
            this.pnlMasters.Controls.Add(this.btnSortByRowNumber);
            this.pnlMasters.Controls.Add(this.chkInSearch);
            this.pnlMasters.Controls.Add(this.btnParty);
            this.pnlMasters.Controls.Add(this.lblPOApprovalStatus);
            this.pnlMasters.Controls.Add(this.txtAddress);
            this.pnlMasters.Controls.Add(this.label6);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.label4);
            this.pnlMasters.Controls.Add(this.cbParty);
            this.pnlMasters.Controls.Add(this.lblParty);
            this.pnlMasters.Controls.Add(this.cbEmployee);
            this.pnlMasters.Controls.Add(this.label2);
            this.pnlMasters.Controls.Add(this.txtRefNo);
            this.pnlMasters.Controls.Add(this.lblSalesman);
            this.pnlMasters.Controls.Add(this.label8);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.label3);
            this.pnlMasters.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMasters.Location = new System.Drawing.Point(0, 36);
            this.pnlMasters.Name = StringTable.Get(-1670894660 ^ -1670445856);
            this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMasters.Size = new System.Drawing.Size(1007, 121);
            this.pnlMasters.TabIndex = 57;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(644, 93);
            this.progressBar1.Name = StringTable.Get(789150892 << 5 ^ -517197318);
            this.progressBar1.Size = new System.Drawing.Size(175, 14);
            this.progressBar1.TabIndex = 297;
            this.progressBar1.Visible = false;
            // 
            // btnSortByRowNumber
            // 
            this.btnSortByRowNumber.AutoSize = true;
            this.btnSortByRowNumber.ButtonValue = null;
            this.btnSortByRowNumber.ControlCode = null;
            this.btnSortByRowNumber.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSortByRowNumber.Location = new System.Drawing.Point(914, 58);
            this.btnSortByRowNumber.Name = StringTable.Get(-261701108 ^ -262075904);
            this.btnSortByRowNumber.Size = new System.Drawing.Size(66, 23);
            this.btnSortByRowNumber.TabIndex = 238;
            this.btnSortByRowNumber.Text = StringTable.Get(-1000773528 ^ -1000431524);
            this.btnSortByRowNumber.UseVisualStyleBackColor = true;
            this.btnSortByRowNumber.Click += new System.EventHandler(this.btnSortByRowNumber_Click);
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font(StringTable.Get(unchecked(-6258476 + 1426700704) ^ 1420437488), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(908, 88);
            this.chkInSearch.Name = StringTable.Get(79750235 ^ 79906171);
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 113;
            this.chkInSearch.Text = StringTable.Get(1880535598 ^ 1880429332);
            this.chkInSearch.UseVisualStyleBackColor = true;
            // 
            // btnParty
            // 
            this.btnParty.ButtonValue = null;
            this.btnParty.ControlCode = null;
            this.btnParty.Location = new System.Drawing.Point(845, 5);
            this.btnParty.Name = StringTable.Get(854637977 ^ 855069229);
            this.btnParty.Size = new System.Drawing.Size(49, 23);
            this.btnParty.TabIndex = 75;
            this.btnParty.Text = StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558585204);
            this.btnParty.UseVisualStyleBackColor = true;
            this.btnParty.Click += new System.EventHandler(this.btnParty_Click);
            // 
            // lblPOApprovalStatus
            // 
            this.lblPOApprovalStatus.AutoSize = true;
            this.lblPOApprovalStatus.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.lblPOApprovalStatus.ControlCode = null;
            this.lblPOApprovalStatus.Font = new System.Drawing.Font(StringTable.Get(-367282090 ^ -882059229 ^ 561478799), 10F);
            this.lblPOApprovalStatus.Location = new System.Drawing.Point(171, 90);
            this.lblPOApprovalStatus.Name = StringTable.Get(-97206266 << 6 ^ -1925714360);
            this.lblPOApprovalStatus.Size = new System.Drawing.Size(46, 17);
            this.lblPOApprovalStatus.TabIndex = 74;
            this.lblPOApprovalStatus.Text = StringTable.Get(-1807952099 >> 6 ^ -27796758);
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = false;
            this.txtAddress.AutoFoucsToNextControl = false;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.EnableSpecialChar = true;
            this.txtAddress.Font = new System.Drawing.Font(StringTable.Get(-887520324 << 3 ^ 1489807722), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsValueChanged = false;
            this.txtAddress.Location = new System.Drawing.Point(468, 57);
            this.txtAddress.Name = StringTable.Get(-1705191135 >> 3 ^ -213164154);
            this.txtAddress.Size = new System.Drawing.Size(428, 21);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(StringTable.Get(59820040 ^ 59823346), 10F);
            this.label6.Location = new System.Drawing.Point(403, 59);
            this.label6.Name = StringTable.Get(1710744623 ^ 1710747985);
            this.label6.Size = new System.Drawing.Size(57, 17);
            this.label6.TabIndex = 73;
            this.label6.Text = StringTable.Get(-1954570351 ^ -1954558959);
            // 
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.EnableSpecialChar = true;
            this.txtPartyName.Font = new System.Drawing.Font(StringTable.Get(-1600541238 ^ -1600579264), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.IsValueChanged = false;
            this.txtPartyName.Location = new System.Drawing.Point(468, 32);
            this.txtPartyName.Name = StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692065584);
            this.txtPartyName.Size = new System.Drawing.Size(428, 21);
            this.txtPartyName.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(StringTable.Get(59820040 ^ 59823346), 10F);
            this.label5.Location = new System.Drawing.Point(416, 34);
            this.label5.Name = StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814718127);
            this.label5.Size = new System.Drawing.Size(44, 17);
            this.label5.TabIndex = 71;
            this.label5.Text = StringTable.Get(-755190306 ^ -2003241532 ^ 1516528020);
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = StringTable.Get(286761954 ^ 286778694);
            this.dtpRefDate.Font = new System.Drawing.Font(StringTable.Get(-387304420 ^ -387284842), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(286, 27);
            this.dtpRefDate.Name = StringTable.Get(79750235 ^ 79700101);
            this.dtpRefDate.Size = new System.Drawing.Size(111, 21);
            this.dtpRefDate.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(StringTable.Get(576487734 ^ 576495052), 10F);
            this.label4.Location = new System.Drawing.Point(226, 28);
            this.label4.Name = StringTable.Get(659049525 ^ 659051515);
            this.label4.Size = new System.Drawing.Size(55, 17);
            this.label4.TabIndex = 70;
            this.label4.Text = StringTable.Get(unchecked(513238856 + -1274386562) ^ -761197618);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = StringTable.Get(1710744623 ^ 1710694683);
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.IsValueChanged = false;
            this.cbParty.Location = new System.Drawing.Point(468, 7);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = StringTable.Get(unchecked(-27657778 + -558395309) ^ -586068115);
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(374, 21);
            this.cbParty.TabIndex = 2;
            this.cbParty.ValueMember = StringTable.Get(-1756183266 ^ -1756195256);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font(StringTable.Get(unchecked(190872784 - 234649681) ^ -43771771), 10F);
            this.lblParty.Location = new System.Drawing.Point(420, 5);
            this.lblParty.Name = StringTable.Get(-2116240102 ^ -2116338232);
            this.lblParty.Size = new System.Drawing.Size(40, 17);
            this.lblParty.TabIndex = 67;
            this.lblParty.Text = StringTable.Get(-358080708 ^ -357800864);
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = false;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.IsValueChanged = false;
            this.cbEmployee.Location = new System.Drawing.Point(218, 57);
            this.cbEmployee.Name = StringTable.Get(-191598498 ^ -191607502);
            this.cbEmployee.RefreshOnFocus = false;
            this.cbEmployee.Size = new System.Drawing.Size(179, 21);
            this.cbEmployee.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(StringTable.Get(-1650514389 ^ -1650509103), 10F);
            this.label2.Location = new System.Drawing.Point(2, 3);
            this.label2.Name = StringTable.Get(243122935 ^ 243126723);
            this.label2.Size = new System.Drawing.Size(123, 17);
            this.label2.TabIndex = 64;
            this.label2.Text = StringTable.Get(-1784514076 >> 4 ^ -111370940);
            // 
            // txtRefNo
            // 
            this.txtRefNo.AllowEmptyString = true;
            this.txtRefNo.AutoFocusToPreviousControl = true;
            this.txtRefNo.AutoFoucsToNextControl = true;
            this.txtRefNo.ControlCode = null;
            this.txtRefNo.ControlValue = null;
            this.txtRefNo.EnableSpecialChar = true;
            this.txtRefNo.Font = new System.Drawing.Font(StringTable.Get(1279623877 ^ 1279604303), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.HideSelection = false;
            this.txtRefNo.IsValueChanged = false;
            this.txtRefNo.Location = new System.Drawing.Point(286, 2);
            this.txtRefNo.Name = StringTable.Get(unchecked(-(1032776971)) ^ -1032445279);
            this.txtRefNo.Size = new System.Drawing.Size(111, 21);
            this.txtRefNo.TabIndex = 0;
            // 
            // lblSalesman
            // 
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font(StringTable.Get(1689007410 ^ 1689004488), 10F);
            this.lblSalesman.Location = new System.Drawing.Point(138, 59);
            this.lblSalesman.Name = StringTable.Get(unchecked(-(1032776971)) ^ -1032728293);
            this.lblSalesman.Size = new System.Drawing.Size(73, 17);
            this.lblSalesman.TabIndex = 52;
            this.lblSalesman.Text = StringTable.Get(39388003 ^ 39775377);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font(StringTable.Get(1885528846 ^ -859391450 ^ -1130084910), 10F);
            this.label8.Location = new System.Drawing.Point(230, 5);
            this.label8.Name = StringTable.Get(~783117117 ^ -783142978);
            this.label8.Size = new System.Drawing.Size(51, 17);
            this.label8.TabIndex = 50;
            this.label8.Text = StringTable.Get(1885528846 ^ -859391450 ^ -1130141376);
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = StringTable.Get(854637977 ^ 854653757);
            this.dtpTransDate.Font = new System.Drawing.Font(StringTable.Get(unchecked(183129106 - 1692083001) ^ -1508932525), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(138, 26);
            this.dtpTransDate.Name = StringTable.Get(-367282090 ^ -882059229 ^ 561488969);
            this.dtpTransDate.Size = new System.Drawing.Size(85, 21);
            this.dtpTransDate.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(StringTable.Get(1815530799 ^ -723279904 ^ -1193980363), 10F);
            this.label3.Location = new System.Drawing.Point(138, 4);
            this.label3.Name = StringTable.Get(unchecked(-1614127855 + -1122577005) ^ 1558259468);
            this.label3.Size = new System.Drawing.Size(36, 17);
            this.label3.TabIndex = 38;
            this.label3.Text = StringTable.Get(-397537090 ^ -397486892);
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonValue = null;
            this.btnExcel.ControlCode = null;
            this.btnExcel.Image = global::JalroNia.Properties.Resources.export_excel;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(551, 124);
            this.btnExcel.Name = StringTable.Get(1510450214 ^ 1509966582);
            this.btnExcel.Size = new System.Drawing.Size(75, 25);
            this.btnExcel.TabIndex = 296;
            this.btnExcel.Text = StringTable.Get(unchecked(493489197 - 1843547559) ^ -1350543262);
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font(StringTable.Get(unchecked(-(1609426823)) ^ -1609430699), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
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
            this.HSNCode,
            this.CGSTPerc,
            this.CGST,
            this.SGSTPerc,
            this.SGST,
            this.IGSTPerc,
            this.IGST,
            this.CessPerc,
            this.CessAmt,
            this.AddnlCessPerc,
            this.AddnlCessAmt,
            this.MinSalePrice});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font(StringTable.Get(-1812836950 ^ -1268641849 ^ 663769921), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = null;
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(0, 157);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = StringTable.Get(-466986250 >> 3 ^ -58368324);
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font(StringTable.Get(~910394460 ^ -910398833), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dgvInventory.RowHeadersWidth = 50;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(1007, 351);
            this.dgvInventory.TabIndex = 6;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellContentClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter_1);
            this.dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellLeave);
            this.dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellValidated_1);
            this.dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvInventory_EditingControlShowing);
            this.dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_RowLeave);
            this.dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvInventory_Scroll);
            this.dgvInventory.SelectionChanged += new System.EventHandler(this.dgvInventory_SelectionChanged);
            // 
            // PCode
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.PCode.DefaultCellStyle = dataGridViewCellStyle18;
            this.PCode.HeaderText = StringTable.Get(-887520324 << 3 ^ 1489805816);
            this.PCode.Name = StringTable.Get(unchecked(513238856 + -1274386562) ^ -761162238);
            // 
            // MRP
            // 
            this.MRP.HeaderText = StringTable.Get(2118416147 ^ 2118397213);
            this.MRP.Name = StringTable.Get(576487734 ^ 576510776);
            this.MRP.Visible = false;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = StringTable.Get(unchecked(170055332 - -1946696551) ^ 2116791855);
            this.BarCode.Name = StringTable.Get(-514144322 ^ -514154644);
            this.BarCode.Width = 120;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558602146);
            this.ProductBatchID.Name = StringTable.Get(unchecked(170055332 - -1946696551) ^ 2116747401);
            this.ProductBatchID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814719467);
            this.Product.Name = StringTable.Get(-1784514076 >> 4 ^ -111528612);
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 400;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = StringTable.Get(1880535598 ^ 1880531074);
            this.ProductID.Name = StringTable.Get(unchecked(-96740235 + 902581806) ^ 805845007);
            this.ProductID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.HeaderText = StringTable.Get(-1000773528 ^ -1000745926);
            this.Brand.Name = StringTable.Get(1018043853 >> 4 ^ 63593870);
            this.Brand.Visible = false;
            this.Brand.Width = 40;
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = StringTable.Get(-354613127 >> 4 ^ -22188825);
            this.BrandID.Name = StringTable.Get(unchecked(513238856 + -1274386562) ^ -761171290);
            this.BrandID.Visible = false;
            // 
            // Qty
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.NullValue = null;
            this.Qty.DefaultCellStyle = dataGridViewCellStyle20;
            this.Qty.HeaderText = StringTable.Get(659049525 ^ 659054231);
            this.Qty.Name = StringTable.Get(-1911658935 ^ -1911655189);
            this.Qty.Width = 60;
            // 
            // Unit
            // 
            this.Unit.HeaderText = StringTable.Get(unchecked(-96740235 + 902581806) ^ 805860215);
            this.Unit.Name = StringTable.Get(1885528846 ^ -859391450 ^ -1130102532);
            this.Unit.ReadOnly = true;
            this.Unit.Width = 50;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = StringTable.Get(-1670894660 ^ -1670891058);
            this.UnitID.Name = StringTable.Get(1561635062 ^ 1561639556);
            this.UnitID.Visible = false;
            // 
            // UnitPrice
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.UnitPrice.DefaultCellStyle = dataGridViewCellStyle21;
            this.UnitPrice.HeaderText = StringTable.Get(unchecked(-27657778 + -558395309) ^ -585712973);
            this.UnitPrice.Name = StringTable.Get(243122935 ^ 243126785);
            this.UnitPrice.Width = 80;
            // 
            // Gross
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.NullValue = null;
            this.Gross.DefaultCellStyle = dataGridViewCellStyle23;
            this.Gross.HeaderText = StringTable.Get(unchecked(1951249684 - -1740156704) ^ -603571192);
            this.Gross.Name = StringTable.Get(-1625176894 ^ -1625187074);
            this.Gross.ReadOnly = true;
            this.Gross.Visible = false;
            this.Gross.Width = 75;
            // 
            // DiscPerc
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.NullValue = null;
            this.DiscPerc.DefaultCellStyle = dataGridViewCellStyle25;
            this.DiscPerc.HeaderText = StringTable.Get(-1600541238 ^ -1600540140);
            this.DiscPerc.Name = StringTable.Get(418748919 ^ 418744611);
            this.DiscPerc.Visible = false;
            this.DiscPerc.Width = 40;
            // 
            // Discount
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.NullValue = null;
            this.Discount.DefaultCellStyle = dataGridViewCellStyle26;
            this.Discount.HeaderText = StringTable.Get(2118416147 ^ 2118410847);
            this.Discount.Name = StringTable.Get(-126446096 ^ -126451524);
            this.Discount.Visible = false;
            this.Discount.Width = 55;
            // 
            // NetValue
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.NullValue = null;
            this.NetValue.DefaultCellStyle = dataGridViewCellStyle27;
            this.NetValue.HeaderText = StringTable.Get(1484560439 ^ 856860539 ^ 1802397446);
            this.NetValue.Name = StringTable.Get(1479037932 ^ 1479019430);
            this.NetValue.ReadOnly = true;
            this.NetValue.Visible = false;
            this.NetValue.Width = 75;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle28;
            this.VatPerc.HeaderText = StringTable.Get(576487734 ^ 576470414);
            this.VatPerc.Name = StringTable.Get(unchecked(183129106 - 1692083001) ^ -1508962769);
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle29;
            this.VatAmount.HeaderText = StringTable.Get(1031552717 ^ 1031565049);
            this.VatAmount.Name = StringTable.Get(1479037932 ^ 1479019442);
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            // 
            // Total
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle10.Format = StringTable.Get(-1747223275 ^ -1747205677);
            dataGridViewCellStyle10.NullValue = null;
            this.Total.DefaultCellStyle = dataGridViewCellStyle10;
            this.Total.HeaderText = StringTable.Get(unchecked(-(199366083)) ^ -199361835);
            this.Total.Name = StringTable.Get(-271879303 ^ -271883375);
            this.Total.ReadOnly = true;
            this.Total.Width = 80;
            // 
            // Margin
            // 
            this.Margin.HeaderText = StringTable.Get(unchecked(1326206921 + -619857602) ^ 706367971);
            this.Margin.Name = StringTable.Get(-1242345974 << 3 ^ -1348851532);
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = StringTable.Get(unchecked(-96740235 + 902581806) ^ 805859927);
            this.SalesPrice.Name = StringTable.Get(1366586573 ^ 1366567993);
            this.SalesPrice.Visible = false;
            this.SalesPrice.Width = 60;
            // 
            // Size
            // 
            this.Size.HeaderText = StringTable.Get(unchecked(-(1016583541)) ^ -1016564783);
            this.Size.Name = StringTable.Get(2118416147 ^ 2118397513);
            this.Size.Visible = false;
            this.Size.Width = 30;
            // 
            // StickerQty
            // 
            this.StickerQty.HeaderText = StringTable.Get(1227169828 ^ 1227201790);
            this.StickerQty.Name = StringTable.Get(-1242324669 ^ -1242358353);
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // Cost
            // 
            this.Cost.HeaderText = StringTable.Get(-397537090 ^ -397509974);
            this.Cost.Name = StringTable.Get(-91424430 ^ -91450554);
            this.Cost.ReadOnly = true;
            this.Cost.Visible = false;
            this.Cost.Width = 60;
            // 
            // Profit
            // 
            this.Profit.HeaderText = StringTable.Get(2108609659 >> 1 ^ 1054290505);
            this.Profit.Name = StringTable.Get(unchecked(604916215 - 1413454190) ^ -808523523);
            this.Profit.ReadOnly = true;
            this.Profit.Visible = false;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = StringTable.Get(unchecked(-96740235 + 902581806) ^ 805878359);
            this.BatchCreated.Name = StringTable.Get(unchecked(190872784 - 234649681) ^ -43740021);
            this.BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = StringTable.Get(-1911658935 ^ -1911621987);
            this.BarcodePrinted.Name = StringTable.Get(59820040 ^ 59791580);
            this.BarcodePrinted.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = StringTable.Get(79750235 ^ 79755125);
            this.RemoveCol.Name = StringTable.Get(1031552717 ^ 1031558011);
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = StringTable.Get(1018043853 >> 4 ^ 63632114);
            this.RemoveCol.ToolTipText = StringTable.Get(838227773 ^ 838265351);
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // ProductDescription
            // 
            this.ProductDescription.HeaderText = StringTable.Get(1031552717 ^ 1031560823);
            this.ProductDescription.Name = StringTable.Get(1366586573 ^ 1366561911);
            this.ProductDescription.Visible = false;
            // 
            // Colour
            // 
            this.Colour.HeaderText = StringTable.Get(unchecked(604916215 - 1413454190) ^ -808803289);
            this.Colour.Name = StringTable.Get(unchecked(604916215 - 1413454190) ^ -808803289);
            this.Colour.Visible = false;
            // 
            // Stock
            // 
            this.Stock.HeaderText = StringTable.Get(1708483368 ^ 1708473070);
            this.Stock.Name = StringTable.Get(59820040 ^ 59806158);
            this.Stock.ReadOnly = true;
            this.Stock.Width = 60;
            // 
            // StockDetails
            // 
            this.StockDetails.HeaderText = StringTable.Get(1433399309 ^ -1008411330 ^ -1769238097);
            this.StockDetails.Name = StringTable.Get(-1954570351 ^ -1954602227);
            this.StockDetails.ReadOnly = true;
            // 
            // POTransDetailsID
            // 
            this.POTransDetailsID.HeaderText = StringTable.Get(854637977 ^ 855048297);
            this.POTransDetailsID.Name = StringTable.Get(unchecked(-232493870 - 168314871) ^ -400844501);
            this.POTransDetailsID.ReadOnly = true;
            this.POTransDetailsID.Visible = false;
            // 
            // RefBranchID
            // 
            this.RefBranchID.HeaderText = StringTable.Get(unchecked(-(-1347619565)) ^ 1347906829);
            this.RefBranchID.Name = StringTable.Get(1880535598 ^ 1880282574);
            this.RefBranchID.ReadOnly = true;
            this.RefBranchID.Visible = false;
            // 
            // SupplierReferenceProductCode
            // 
            this.SupplierReferenceProductCode.HeaderText = StringTable.Get(-97206266 << 6 ^ -1925739066);
            this.SupplierReferenceProductCode.Name = StringTable.Get(-1242345974 << 3 ^ -1348944658);
            this.SupplierReferenceProductCode.Visible = false;
            // 
            // Free
            // 
            this.Free.HeaderText = StringTable.Get(278896136 ^ 278896866);
            this.Free.Name = StringTable.Get(854637977 ^ 854623091);
            this.Free.Visible = false;
            this.Free.Width = 40;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = StringTable.Get(unchecked(-6258476 + 1426700704) ^ 1420450442);
            this.ArabicName.Name = StringTable.Get(-56279581 >> 5 ^ -1750767);
            this.ArabicName.Visible = false;
            // 
            // RowNumber
            // 
            this.RowNumber.HeaderText = StringTable.Get(1479037932 ^ 1479512384);
            this.RowNumber.Name = StringTable.Get(unchecked(170055332 - -1946696551) ^ 2116866215);
            // 
            // HSNCode
            // 
            this.HSNCode.HeaderText = StringTable.Get(-1784514076 >> 4 ^ -111524644);
            this.HSNCode.Name = StringTable.Get(unchecked(-563389756 + -172089044) ^ -735504206);
            // 
            // CGSTPerc
            // 
            this.CGSTPerc.HeaderText = StringTable.Get(-1625176894 ^ -1625196144);
            this.CGSTPerc.Name = StringTable.Get(-367282090 ^ -882059229 ^ 561447721);
            // 
            // CGST
            // 
            this.CGST.HeaderText = StringTable.Get(1479037932 ^ 1479019368);
            this.CGST.Name = StringTable.Get(unchecked(1993958352 - 1906237759) ^ 87742997);
            // 
            // SGSTPerc
            // 
            this.SGSTPerc.HeaderText = StringTable.Get(-56279581 >> 5 ^ -1731441);
            this.SGSTPerc.Name = StringTable.Get(-1242324669 ^ -1242325017);
            // 
            // SGST
            // 
            this.SGST.HeaderText = StringTable.Get(~1833125638 ^ -1833115543);
            this.SGST.Name = StringTable.Get(unchecked(-455190427 - 377902438) ^ -833070481);
            // 
            // IGSTPerc
            // 
            this.IGSTPerc.HeaderText = StringTable.Get(-617325163 ^ -617252469);
            this.IGSTPerc.Name = StringTable.Get(1561635062 ^ 1561699344);
            // 
            // IGST
            // 
            this.IGST.HeaderText = StringTable.Get(-2116240102 ^ -2116177440);
            this.IGST.Name = StringTable.Get(-1242324669 ^ -1242387015);
            // 
            // CessPerc
            // 
            this.CessPerc.HeaderText = StringTable.Get(-126446096 ^ -126474082);
            this.CessPerc.Name = StringTable.Get(1708483368 ^ 1708481936);
            // 
            // CessAmt
            // 
            this.CessAmt.HeaderText = StringTable.Get(-1600541238 ^ -1600522894);
            this.CessAmt.Name = StringTable.Get(2037100583 ^ 726059880 ^ 1378740831);
            // 
            // AddnlCessPerc
            // 
            this.AddnlCessPerc.HeaderText = StringTable.Get(122046380 >> 4 ^ 7684130);
            this.AddnlCessPerc.Name = StringTable.Get(-126446096 ^ -126440644);
            // 
            // AddnlCessAmt
            // 
            this.AddnlCessAmt.HeaderText = StringTable.Get(-192522735 ^ -192862219);
            this.AddnlCessAmt.Name = StringTable.Get(unchecked(-(952653700)) ^ -952635168);
            this.MinSalePrice.Name = "MinSalePrice";
            this.MinSalePrice.Visible = false;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // btnPdf
            // 
            this.btnPdf.ButtonValue = null;
            this.btnPdf.ControlCode = null;
            this.btnPdf.Image = global::JalroNia.Properties.Resources.exporttopdf;
            this.btnPdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPdf.Location = new System.Drawing.Point(469, 124);
            this.btnPdf.Name = StringTable.Get(unchecked(-1792884296 + -1810018764) ^ 692578582);
            this.btnPdf.Size = new System.Drawing.Size(75, 25);
            this.btnPdf.TabIndex = 297;
            this.btnPdf.Text = StringTable.Get(-692532868 ^ 446132648 ^ -869775144);
            this.btnPdf.UseVisualStyleBackColor = true;
            this.btnPdf.Click += new System.EventHandler(this.btnPdf_Click);
            // 
            // frmPurchaseOrdersGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 621);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlLoadVoucher);
            this.Controls.Add(this.rlButton1);
            this.Controls.Add(this.btnExcel);
            this.Controls.Add(this.btnPdf);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.cbColour);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.pnlSize);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.pnlSettings);
            this.KeyPreview = true;
            this.Name = StringTable.Get(unchecked(-455190427 - 377902438) ^ -832572699);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = StringTable.Get(-1807952099 >> 6 ^ -28041758);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmPurchaseInvoice_Resize);
            this.pnlLoadVoucher.ResumeLayout(false);
            this.pnlLoadVoucher.PerformLayout();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlSize.ResumeLayout(false);
            this.pnlSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).EndInit();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTotTax.Properties)).EndInit();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
