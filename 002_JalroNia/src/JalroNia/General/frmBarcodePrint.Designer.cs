using ZenleTo;
using ZenbeVia.Windows.Forms;
namespace JalroNia.General
{
    partial class frmBarcodePrint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBarcodePrint));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();

            this.txtData = new System.Windows.Forms.TextBox();
            this.dgvInventory = new ZenbeVia.Windows.Forms.DataGridView();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Product = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Copies = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrandID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Brand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Size = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchCreated = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodePrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartyCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.MSP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BatchNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MfdDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ExpDays = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3MRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3MBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3StickerQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodeUnit2Printed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodeUnit3Printed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TagQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BarcodeTagPrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SVatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPriceWithVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ArabicName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit2Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit3Remarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ItemAliasName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice2WithVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesPrice3WithVAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarrantyPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PartNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveLine = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnPrintTag = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.dtpExpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkChangeExpDate = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtExpDays = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.cbProductUnits = new ZenleTo.ProductUnitCombo();
            this.chkInSearch = new ZenbeVia.Windows.Forms.CheckBox();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.txtNumbercolms = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinter = new ZenleTo.PrinterCombo(this.components);
            this.btnPrintAdvanceLabel = new ZenbeVia.Windows.Forms.Button();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.cbbarcodeLabelDevexpress = new ZenleTo.BarcodeLabelComboDevExpress();
            this.chkShowPreview = new ZenbeVia.Windows.Forms.CheckBox();
            this.label28 = new ZenbeVia.Windows.Forms.Label();
            this.barcodeLabelCombo1 = new ZenleTo.BarcodeLabelCombo();
            this.txtEndRow = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.txtStartRow = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
            this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
            this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.panel1 = new ZenbeVia.Windows.Forms.Panel();
            this.txtFormVno = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtVPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.textBox1 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtOtherVRtype = new ZenbeVia.Windows.Forms.TextBox();
            this.btnDate = new ZenbeVia.Windows.Forms.Button();
            this.txtNote4 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtNote2 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtNote3 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtNote1 = new ZenbeVia.Windows.Forms.TextBox();
            this.txtExpDesc = new ZenbeVia.Windows.Forms.TextBox();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.txtPackDate = new ZenbeVia.Windows.Forms.TextBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.rbOtherVrType = new ZenbeVia.Windows.Forms.RadioButton();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.rbBTI = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbOS = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbBTO = new ZenbeVia.Windows.Forms.RadioButton();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.btnInvShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.rbPurchase = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbSales = new ZenbeVia.Windows.Forms.RadioButton();
            this.pnlMain = new ZenbeVia.Windows.Forms.Panel();
            this.chkShowPreviewNormal = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnProductShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.txtBarcodeCommaSep = new ZenbeVia.Windows.Forms.TextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtBCodeTo = new ZenbeVia.Windows.Forms.TextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtBCodeForm = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.chkCalculate = new ZenbeVia.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.pnlProductBatches.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).BeginInit();
            this.tsButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtData
            // 
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(38, 283);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 122;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            // 
            // dtpExpDate
            // 
            this.dtpExpDate.AutoFoucsToNextControl = true;
            this.dtpExpDate.ControlCode = null;
            this.dtpExpDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpExpDate.Enabled = false;
            this.dtpExpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpDate.Location = new System.Drawing.Point(148, 205);
            this.dtpExpDate.Name = "dtpExpDate";
            this.dtpExpDate.Size = new System.Drawing.Size(111, 21);
            this.dtpExpDate.TabIndex = 142;
            // 
            // chkChangeExpDate
            // 
            this.chkChangeExpDate.AutoFoucsToNextControl = true;
            this.chkChangeExpDate.AutoSize = true;
            this.chkChangeExpDate.ControlCode = null;
            this.chkChangeExpDate.ControlValue = null;
            this.chkChangeExpDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkChangeExpDate.IsValueChanged = false;
            this.chkChangeExpDate.Location = new System.Drawing.Point(14, 206);
            this.chkChangeExpDate.Name = "chkChangeExpDate";
            this.chkChangeExpDate.Size = new System.Drawing.Size(119, 19);
            this.chkChangeExpDate.TabIndex = 141;
            this.chkChangeExpDate.Text = "Change Exp Date";
            this.chkChangeExpDate.UseVisualStyleBackColor = true;
            this.chkChangeExpDate.CheckedChanged += new System.EventHandler(this.chkChangeExpDate_CheckedChanged);
            // 
            // txtExpDays
            // 
            this.txtExpDays.AllowEmptyString = true;
            this.txtExpDays.AutoFocusToPreviousControl = true;
            this.txtExpDays.AutoFoucsToNextControl = true;
            this.txtExpDays.ControlCode = null;
            this.txtExpDays.ControlValue = null;
            this.txtExpDays.Enabled = false;
            this.txtExpDays.EnableSpecialChar = true;
            this.txtExpDays.HideSelection = false;
            this.txtExpDays.IsValueChanged = false;
            this.txtExpDays.Location = new System.Drawing.Point(274, 205);
            this.txtExpDays.Name = "txtExpDays";
            this.txtExpDays.Size = new System.Drawing.Size(51, 20);
            this.txtExpDays.TabIndex = 139;
            this.txtExpDays.Text = "0";
            this.txtExpDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpDays.TextChanged += new System.EventHandler(this.txtExpDays_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label17.Location = new System.Drawing.Point(340, 208);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 15);
            this.label17.TabIndex = 140;
            this.label17.Text = "Days";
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
            this.cbProductUnits.Location = new System.Drawing.Point(311, 506);
            this.cbProductUnits.Name = "cbProductUnits";
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(91, 21);
            this.cbProductUnits.TabIndex = 136;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.IsValueChanged = false;
            this.chkInSearch.Location = new System.Drawing.Point(14, 233);
            this.chkInSearch.Name = "chkInSearch";
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 135;
            this.chkInSearch.Text = "In Search";
            this.chkInSearch.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.txtNumbercolms);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cbPrinter);
            this.groupBox1.Controls.Add(this.btnPrintAdvanceLabel);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.cbbarcodeLabelDevexpress);
            this.groupBox1.Controls.Add(this.chkShowPreview);
            this.groupBox1.Location = new System.Drawing.Point(523, 166);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(487, 90);
            this.groupBox1.TabIndex = 131;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Advanced";
            // 
            // txtNumbercolms
            // 
            this.txtNumbercolms.AllowEmptyString = true;
            this.txtNumbercolms.AutoFocusToPreviousControl = true;
            this.txtNumbercolms.AutoFoucsToNextControl = true;
            this.txtNumbercolms.ControlCode = null;
            this.txtNumbercolms.ControlValue = null;
            this.txtNumbercolms.EnableSpecialChar = true;
            this.txtNumbercolms.HideSelection = false;
            this.txtNumbercolms.IsValueChanged = false;
            this.txtNumbercolms.Location = new System.Drawing.Point(269, 66);
            this.txtNumbercolms.Name = "txtNumbercolms";
            this.txtNumbercolms.Size = new System.Drawing.Size(192, 20);
            this.txtNumbercolms.TabIndex = 24;
            this.txtNumbercolms.Text = "1";
            this.txtNumbercolms.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(140, 68);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(124, 15);
            this.label18.TabIndex = 136;
            this.label18.Text = "Number of columns";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(166, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 15);
            this.label12.TabIndex = 135;
            this.label12.Text = "Printer";
            // 
            // cbPrinter
            // 
            this.cbPrinter.AllowDrop = true;
            this.cbPrinter.AllowEmptyString = true;
            this.cbPrinter.AllowNonListItem = false;
            this.cbPrinter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrinter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrinter.AutoFocusToPreviousControl = true;
            this.cbPrinter.AutoFoucsToNextControl = true;
            this.cbPrinter.ControlCode = null;
            this.cbPrinter.ControlValue = null;
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.HasControlKeyPressed = false;
            this.cbPrinter.IsValueChanged = false;
            this.cbPrinter.Location = new System.Drawing.Point(269, 41);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.RefreshOnFocus = false;
            this.cbPrinter.Size = new System.Drawing.Size(192, 21);
            this.cbPrinter.TabIndex = 134;
            // 
            // btnPrintAdvanceLabel
            // 
            this.btnPrintAdvanceLabel.ButtonValue = null;
            this.btnPrintAdvanceLabel.ControlCode = null;
            this.btnPrintAdvanceLabel.Location = new System.Drawing.Point(21, 46);
            this.btnPrintAdvanceLabel.Name = "btnPrintAdvanceLabel";
            this.btnPrintAdvanceLabel.Size = new System.Drawing.Size(90, 27);
            this.btnPrintAdvanceLabel.TabIndex = 133;
            this.btnPrintAdvanceLabel.Text = "Print";
            this.btnPrintAdvanceLabel.UseVisualStyleBackColor = true;
            this.btnPrintAdvanceLabel.Click += new System.EventHandler(this.btnPrintAdvanceLabel_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(166, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 15);
            this.label11.TabIndex = 132;
            this.label11.Text = "Barcode Label";
            // 
            // cbbarcodeLabelDevexpress
            // 
            this.cbbarcodeLabelDevexpress.AllowDrop = true;
            this.cbbarcodeLabelDevexpress.AllowEmptyString = true;
            this.cbbarcodeLabelDevexpress.AllowNonListItem = false;
            this.cbbarcodeLabelDevexpress.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbbarcodeLabelDevexpress.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbbarcodeLabelDevexpress.AutoFocusToPreviousControl = true;
            this.cbbarcodeLabelDevexpress.AutoFoucsToNextControl = true;
            this.cbbarcodeLabelDevexpress.ControlCode = null;
            this.cbbarcodeLabelDevexpress.ControlValue = null;
            this.cbbarcodeLabelDevexpress.FormattingEnabled = true;
            this.cbbarcodeLabelDevexpress.HasControlKeyPressed = false;
            this.cbbarcodeLabelDevexpress.IsValueChanged = false;
            this.cbbarcodeLabelDevexpress.Location = new System.Drawing.Point(269, 16);
            this.cbbarcodeLabelDevexpress.Name = "cbbarcodeLabelDevexpress";
            this.cbbarcodeLabelDevexpress.Size = new System.Drawing.Size(192, 21);
            this.cbbarcodeLabelDevexpress.TabIndex = 131;
            // 
            // chkShowPreview
            // 
            this.chkShowPreview.AutoFoucsToNextControl = true;
            this.chkShowPreview.AutoSize = true;
            this.chkShowPreview.ControlCode = null;
            this.chkShowPreview.ControlValue = null;
            this.chkShowPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowPreview.IsValueChanged = false;
            this.chkShowPreview.Location = new System.Drawing.Point(23, 22);
            this.chkShowPreview.Name = "chkShowPreview";
            this.chkShowPreview.Size = new System.Drawing.Size(69, 19);
            this.chkShowPreview.TabIndex = 0;
            this.chkShowPreview.Text = "Show Preview";
            this.chkShowPreview.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(9, 176);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(81, 15);
            this.label28.TabIndex = 130;
            this.label28.Text = "Barcode Label";
            // 
            // barcodeLabelCombo1
            // 
            this.barcodeLabelCombo1.AllowDrop = true;
            this.barcodeLabelCombo1.AllowEmptyString = true;
            this.barcodeLabelCombo1.AllowNonListItem = false;
            this.barcodeLabelCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.barcodeLabelCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.barcodeLabelCombo1.AutoFocusToPreviousControl = true;
            this.barcodeLabelCombo1.AutoFoucsToNextControl = true;
            this.barcodeLabelCombo1.ControlCode = null;
            this.barcodeLabelCombo1.ControlValue = null;
            this.barcodeLabelCombo1.FormattingEnabled = true;
            this.barcodeLabelCombo1.HasControlKeyPressed = false;
            this.barcodeLabelCombo1.IsValueChanged = false;
            this.barcodeLabelCombo1.Location = new System.Drawing.Point(90, 173);
            this.barcodeLabelCombo1.Name = "barcodeLabelCombo1";
            this.barcodeLabelCombo1.Size = new System.Drawing.Size(111, 21);
            this.barcodeLabelCombo1.TabIndex = 129;
            // 
            // txtEndRow
            // 
            this.txtEndRow.AllowEmptyString = true;
            this.txtEndRow.AutoFocusToPreviousControl = true;
            this.txtEndRow.AutoFoucsToNextControl = true;
            this.txtEndRow.ControlCode = null;
            this.txtEndRow.ControlValue = null;
            this.txtEndRow.EnableSpecialChar = true;
            this.txtEndRow.HideSelection = false;
            this.txtEndRow.IsValueChanged = false;
            this.txtEndRow.Location = new System.Drawing.Point(419, 173);
            this.txtEndRow.Name = "txtEndRow";
            this.txtEndRow.Size = new System.Drawing.Size(69, 20);
            this.txtEndRow.TabIndex = 128;
            this.txtEndRow.Text = "0";
            this.txtEndRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(360, 176);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(57, 15);
            this.label10.TabIndex = 127;
            this.label10.Text = "Row No.";
            // 
            // txtStartRow
            // 
            this.txtStartRow.AllowEmptyString = true;
            this.txtStartRow.AutoFocusToPreviousControl = true;
            this.txtStartRow.AutoFoucsToNextControl = true;
            this.txtStartRow.ControlCode = null;
            this.txtStartRow.ControlValue = null;
            this.txtStartRow.EnableSpecialChar = true;
            this.txtStartRow.HideSelection = false;
            this.txtStartRow.IsValueChanged = false;
            this.txtStartRow.Location = new System.Drawing.Point(289, 173);
            this.txtStartRow.Name = "txtStartRow";
            this.txtStartRow.Size = new System.Drawing.Size(69, 20);
            this.txtStartRow.TabIndex = 126;
            this.txtStartRow.Text = "0";
            this.txtStartRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(227, 176);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 15);
            this.label9.TabIndex = 125;
            this.label9.Text = "Start Row";
            // 
            // pnlProductBatches
            // 
            this.pnlProductBatches.ControlCode = null;
            this.pnlProductBatches.Controls.Add(this.dgvProduct);
            this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
            this.pnlProductBatches.Location = new System.Drawing.Point(226, 279);
            this.pnlProductBatches.Name = "pnlProductBatches";
            this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductBatches.Size = new System.Drawing.Size(640, 133);
            this.pnlProductBatches.TabIndex = 124;
            this.pnlProductBatches.Visible = false;
            this.pnlProductBatches.Leave += new System.EventHandler(this.pnlProductBatches_Leave);
            // 
            // dgvProduct
            // 
            this.dgvProduct.AllowUserToAddRows = false;
            this.dgvProduct.AllowUserToDeleteRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProduct.ControlCode = null;
            this.dgvProduct.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
            this.dgvProduct.GridViewCode = "26996300";
            this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProduct.Location = new System.Drawing.Point(0, 0);
            this.dgvProduct.MoveToNextOnEnterKey = true;
            this.dgvProduct.Name = "dgvProduct";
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
            this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
            // 
            // dgvProductBatches
            // 
            this.dgvProductBatches.AllowUserToAddRows = false;
            this.dgvProductBatches.AllowUserToDeleteRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductBatches.ControlCode = null;
            this.dgvProductBatches.CustomeErrorText = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle6.FormatProvider")));
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductBatches.GridViewCode = "26996458";
            this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductBatches.Location = new System.Drawing.Point(270, 0);
            this.dgvProductBatches.MoveToNextOnEnterKey = true;
            this.dgvProductBatches.Name = "dgvProductBatches";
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
            this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.txtFormVno);
            this.panel1.Controls.Add(this.txtVPrefix);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.txtOtherVRtype);
            this.panel1.Controls.Add(this.btnDate);
            this.panel1.Controls.Add(this.txtNote4);
            this.panel1.Controls.Add(this.txtNote2);
            this.panel1.Controls.Add(this.txtNote3);
            this.panel1.Controls.Add(this.txtNote1);
            this.panel1.Controls.Add(this.txtExpDesc);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.txtPackDate);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.rbOtherVrType);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rbBTI);
            this.panel1.Controls.Add(this.rbOS);
            this.panel1.Controls.Add(this.rbBTO);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.btnInvShow);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.cbFormType);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.rbPurchase);
            this.panel1.Controls.Add(this.rbSales);
            this.panel1.Location = new System.Drawing.Point(324, 35);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(698, 128);
            this.panel1.TabIndex = 121;
            // 
            // txtFormVno
            // 
            this.txtFormVno.AllowEmptyString = true;
            this.txtFormVno.AutoFocusToPreviousControl = true;
            this.txtFormVno.AutoFoucsToNextControl = true;
            this.txtFormVno.ControlCode = null;
            this.txtFormVno.ControlValue = null;
            this.txtFormVno.EnableSpecialChar = true;
            this.txtFormVno.HideSelection = false;
            this.txtFormVno.IsValueChanged = false;
            this.txtFormVno.Location = new System.Drawing.Point(166, 53);
            this.txtFormVno.Name = "txtFormVno";
            this.txtFormVno.Size = new System.Drawing.Size(78, 20);
            this.txtFormVno.TabIndex = 13;
            this.txtFormVno.Text = "0";
            this.txtFormVno.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtVPrefix
            // 
            this.txtVPrefix.AllowDrop = true;
            this.txtVPrefix.AllowEmptyString = true;
            this.txtVPrefix.AllowNonListItem = false;
            this.txtVPrefix.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtVPrefix.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.txtVPrefix.AutoFocusToPreviousControl = true;
            this.txtVPrefix.AutoFoucsToNextControl = true;
            this.txtVPrefix.ControlCode = null;
            this.txtVPrefix.ControlValue = null;
            this.txtVPrefix.FormattingEnabled = true;
            this.txtVPrefix.HasControlKeyPressed = false;
            this.txtVPrefix.IsValueChanged = false;
            this.txtVPrefix.Location = new System.Drawing.Point(166, 4);
            this.txtVPrefix.Name = "txtVPrefix";
            this.txtVPrefix.Size = new System.Drawing.Size(78, 21);
            this.txtVPrefix.TabIndex = 169;
            // 
            // textBox1
            // 
            this.textBox1.AllowEmptyString = true;
            this.textBox1.AutoFocusToPreviousControl = true;
            this.textBox1.AutoFoucsToNextControl = true;
            this.textBox1.ControlCode = null;
            this.textBox1.ControlValue = null;
            this.textBox1.EnableSpecialChar = true;
            this.textBox1.HideSelection = false;
            this.textBox1.IsValueChanged = false;
            this.textBox1.Location = new System.Drawing.Point(40, 127);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(70, 20);
            this.textBox1.TabIndex = 23;
            // 
            // txtOtherVRtype
            // 
            this.txtOtherVRtype.AllowEmptyString = true;
            this.txtOtherVRtype.AutoFocusToPreviousControl = true;
            this.txtOtherVRtype.AutoFoucsToNextControl = true;
            this.txtOtherVRtype.ControlCode = null;
            this.txtOtherVRtype.ControlValue = null;
            this.txtOtherVRtype.EnableSpecialChar = true;
            this.txtOtherVRtype.HideSelection = false;
            this.txtOtherVRtype.IsValueChanged = false;
            this.txtOtherVRtype.Location = new System.Drawing.Point(69, 100);
            this.txtOtherVRtype.Name = "txtOtherVRtype";
            this.txtOtherVRtype.Size = new System.Drawing.Size(89, 20);
            this.txtOtherVRtype.TabIndex = 23;
            this.txtOtherVRtype.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOtherVRtype_KeyDown);
            // 
            // btnDate
            // 
            this.btnDate.ButtonValue = null;
            this.btnDate.ControlCode = null;
            this.btnDate.Location = new System.Drawing.Point(438, 2);
            this.btnDate.Name = "btnDate";
            this.btnDate.Size = new System.Drawing.Size(38, 23);
            this.btnDate.TabIndex = 21;
            this.btnDate.Text = "Date";
            this.btnDate.UseVisualStyleBackColor = true;
            this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
            // 
            // txtNote4
            // 
            this.txtNote4.AllowEmptyString = true;
            this.txtNote4.AutoFocusToPreviousControl = true;
            this.txtNote4.AutoFoucsToNextControl = true;
            this.txtNote4.ControlCode = null;
            this.txtNote4.ControlValue = null;
            this.txtNote4.EnableSpecialChar = true;
            this.txtNote4.HideSelection = false;
            this.txtNote4.IsValueChanged = false;
            this.txtNote4.Location = new System.Drawing.Point(534, 30);
            this.txtNote4.Name = "txtNote4";
            this.txtNote4.Size = new System.Drawing.Size(159, 20);
            this.txtNote4.TabIndex = 20;
            // 
            // txtNote2
            // 
            this.txtNote2.AllowEmptyString = true;
            this.txtNote2.AutoFocusToPreviousControl = true;
            this.txtNote2.AutoFoucsToNextControl = true;
            this.txtNote2.ControlCode = null;
            this.txtNote2.ControlValue = null;
            this.txtNote2.EnableSpecialChar = true;
            this.txtNote2.HideSelection = false;
            this.txtNote2.IsValueChanged = false;
            this.txtNote2.Location = new System.Drawing.Point(314, 79);
            this.txtNote2.Name = "txtNote2";
            this.txtNote2.Size = new System.Drawing.Size(160, 20);
            this.txtNote2.TabIndex = 20;
            // 
            // txtNote3
            // 
            this.txtNote3.AllowEmptyString = true;
            this.txtNote3.AutoFocusToPreviousControl = true;
            this.txtNote3.AutoFoucsToNextControl = true;
            this.txtNote3.ControlCode = null;
            this.txtNote3.ControlValue = null;
            this.txtNote3.EnableSpecialChar = true;
            this.txtNote3.HideSelection = false;
            this.txtNote3.IsValueChanged = false;
            this.txtNote3.Location = new System.Drawing.Point(534, 2);
            this.txtNote3.Name = "txtNote3";
            this.txtNote3.Size = new System.Drawing.Size(159, 20);
            this.txtNote3.TabIndex = 20;
            // 
            // txtNote1
            // 
            this.txtNote1.AllowEmptyString = true;
            this.txtNote1.AutoFocusToPreviousControl = true;
            this.txtNote1.AutoFoucsToNextControl = true;
            this.txtNote1.ControlCode = null;
            this.txtNote1.ControlValue = null;
            this.txtNote1.EnableSpecialChar = true;
            this.txtNote1.HideSelection = false;
            this.txtNote1.IsValueChanged = false;
            this.txtNote1.Location = new System.Drawing.Point(314, 54);
            this.txtNote1.Name = "txtNote1";
            this.txtNote1.Size = new System.Drawing.Size(160, 20);
            this.txtNote1.TabIndex = 20;
            // 
            // txtExpDesc
            // 
            this.txtExpDesc.AllowEmptyString = true;
            this.txtExpDesc.AutoFocusToPreviousControl = true;
            this.txtExpDesc.AutoFoucsToNextControl = true;
            this.txtExpDesc.ControlCode = null;
            this.txtExpDesc.ControlValue = null;
            this.txtExpDesc.EnableSpecialChar = true;
            this.txtExpDesc.HideSelection = false;
            this.txtExpDesc.IsValueChanged = false;
            this.txtExpDesc.Location = new System.Drawing.Point(314, 29);
            this.txtExpDesc.Name = "txtExpDesc";
            this.txtExpDesc.Size = new System.Drawing.Size(160, 20);
            this.txtExpDesc.TabIndex = 20;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(483, 34);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 13);
            this.label16.TabIndex = 18;
            this.label16.Text = "Note-3";
            // 
            // txtPackDate
            // 
            this.txtPackDate.AllowEmptyString = true;
            this.txtPackDate.AutoFocusToPreviousControl = true;
            this.txtPackDate.AutoFoucsToNextControl = true;
            this.txtPackDate.ControlCode = null;
            this.txtPackDate.ControlValue = null;
            this.txtPackDate.EnableSpecialChar = true;
            this.txtPackDate.HideSelection = false;
            this.txtPackDate.IsValueChanged = false;
            this.txtPackDate.Location = new System.Drawing.Point(314, 4);
            this.txtPackDate.Name = "txtPackDate";
            this.txtPackDate.Size = new System.Drawing.Size(122, 20);
            this.txtPackDate.TabIndex = 19;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(483, 6);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(39, 13);
            this.label15.TabIndex = 18;
            this.label15.Text = "Note-1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(252, 82);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 13);
            this.label14.TabIndex = 18;
            this.label14.Text = "Note-4";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(252, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(39, 13);
            this.label13.TabIndex = 18;
            this.label13.Text = "Note-2";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(252, 32);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Description";
            // 
            // rbOtherVrType
            // 
            this.rbOtherVrType.AutoFoucsToNextControl = true;
            this.rbOtherVrType.AutoSize = true;
            this.rbOtherVrType.ControlCode = null;
            this.rbOtherVrType.ControlValue = null;
            this.rbOtherVrType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOtherVrType.Location = new System.Drawing.Point(8, 99);
            this.rbOtherVrType.Name = "rbOtherVrType";
            this.rbOtherVrType.Size = new System.Drawing.Size(55, 19);
            this.rbOtherVrType.TabIndex = 16;
            this.rbOtherVrType.Text = "Other";
            this.rbOtherVrType.UseVisualStyleBackColor = true;
            this.rbOtherVrType.CheckedChanged += new System.EventHandler(this.rbOtherVrType_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(252, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Date/Packed";
            // 
            // rbBTI
            // 
            this.rbBTI.AutoFoucsToNextControl = true;
            this.rbBTI.AutoSize = true;
            this.rbBTI.ControlCode = null;
            this.rbBTI.ControlValue = null;
            this.rbBTI.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBTI.Location = new System.Drawing.Point(8, 61);
            this.rbBTI.Name = "rbBTI";
            this.rbBTI.Size = new System.Drawing.Size(43, 19);
            this.rbBTI.TabIndex = 16;
            this.rbBTI.Text = "BTI";
            this.rbBTI.UseVisualStyleBackColor = true;
            this.rbBTI.CheckedChanged += new System.EventHandler(this.rbBTI_CheckedChanged);
            // 
            // rbOS
            // 
            this.rbOS.AutoFoucsToNextControl = true;
            this.rbOS.AutoSize = true;
            this.rbOS.ControlCode = null;
            this.rbOS.ControlValue = null;
            this.rbOS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbOS.Location = new System.Drawing.Point(8, 80);
            this.rbOS.Name = "rbOS";
            this.rbOS.Size = new System.Drawing.Size(42, 19);
            this.rbOS.TabIndex = 15;
            this.rbOS.Text = "OS";
            this.rbOS.UseVisualStyleBackColor = true;
            this.rbOS.CheckedChanged += new System.EventHandler(this.rbOS_CheckedChanged);
            // 
            // rbBTO
            // 
            this.rbBTO.AutoFoucsToNextControl = true;
            this.rbBTO.AutoSize = true;
            this.rbBTO.ControlCode = null;
            this.rbBTO.ControlValue = null;
            this.rbBTO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbBTO.Location = new System.Drawing.Point(8, 42);
            this.rbBTO.Name = "rbBTO";
            this.rbBTO.Size = new System.Drawing.Size(49, 19);
            this.rbBTO.TabIndex = 14;
            this.rbBTO.Text = "BTO";
            this.rbBTO.UseVisualStyleBackColor = true;
            this.rbBTO.CheckedChanged += new System.EventHandler(this.rbBTO_CheckedChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(97, 5);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 15);
            this.label8.TabIndex = 11;
            this.label8.Text = "Vno/Tr";
            // 
            // btnInvShow
            // 
            this.btnInvShow.ButtonValue = null;
            this.btnInvShow.ControlCode = null;
            this.btnInvShow.Image = ((System.Drawing.Image)(resources.GetObject("btnInvShow.Image")));
            this.btnInvShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnInvShow.Location = new System.Drawing.Point(164, 76);
            this.btnInvShow.Name = "btnInvShow";
            this.btnInvShow.Size = new System.Drawing.Size(80, 28);
            this.btnInvShow.TabIndex = 10;
            this.btnInvShow.Tag = "INV";
            this.btnInvShow.Text = "Show";
            this.btnInvShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnInvShow.UseVisualStyleBackColor = true;
            this.btnInvShow.Click += new System.EventHandler(this.btnInvShow_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(96, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 15);
            this.label6.TabIndex = 4;
            this.label6.Text = "Trans Type";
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
            this.cbFormType.Location = new System.Drawing.Point(166, 28);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(78, 21);
            this.cbFormType.TabIndex = 3;
            this.cbFormType.SelectedIndexChanged += new System.EventHandler(this.cbFormType_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(97, 29);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "FormType";
            // 
            // rbPurchase
            // 
            this.rbPurchase.AutoFoucsToNextControl = true;
            this.rbPurchase.AutoSize = true;
            this.rbPurchase.Checked = true;
            this.rbPurchase.ControlCode = null;
            this.rbPurchase.ControlValue = null;
            this.rbPurchase.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbPurchase.Location = new System.Drawing.Point(8, 23);
            this.rbPurchase.Name = "rbPurchase";
            this.rbPurchase.Size = new System.Drawing.Size(77, 19);
            this.rbPurchase.TabIndex = 1;
            this.rbPurchase.TabStop = true;
            this.rbPurchase.Text = "Purchase";
            this.rbPurchase.UseVisualStyleBackColor = true;
            this.rbPurchase.CheckedChanged += new System.EventHandler(this.rbPurchase_CheckedChanged);
            // 
            // rbSales
            // 
            this.rbSales.AutoFoucsToNextControl = true;
            this.rbSales.AutoSize = true;
            this.rbSales.ControlCode = null;
            this.rbSales.ControlValue = null;
            this.rbSales.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbSales.Location = new System.Drawing.Point(8, 4);
            this.rbSales.Name = "rbSales";
            this.rbSales.Size = new System.Drawing.Size(56, 19);
            this.rbSales.TabIndex = 0;
            this.rbSales.Text = "Sales";
            this.rbSales.UseVisualStyleBackColor = true;
            this.rbSales.CheckedChanged += new System.EventHandler(this.rbSales_CheckedChanged);
            // 
            // pnlMain
            // 
            this.pnlMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMain.ControlCode = null;
            this.pnlMain.Controls.Add(this.chkShowPreviewNormal);
            this.pnlMain.Controls.Add(this.btnProductShow);
            this.pnlMain.Controls.Add(this.txtBarcodeCommaSep);
            this.pnlMain.Controls.Add(this.label4);
            this.pnlMain.Controls.Add(this.txtBCodeTo);
            this.pnlMain.Controls.Add(this.label3);
            this.pnlMain.Controls.Add(this.txtBCodeForm);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Location = new System.Drawing.Point(5, 35);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMain.Size = new System.Drawing.Size(313, 128);
            this.pnlMain.TabIndex = 120;
            // 
            // chkShowPreviewNormal
            // 
            this.chkShowPreviewNormal.AutoFoucsToNextControl = true;
            this.chkShowPreviewNormal.AutoSize = true;
            this.chkShowPreviewNormal.ControlCode = null;
            this.chkShowPreviewNormal.ControlValue = null;
            this.chkShowPreviewNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkShowPreviewNormal.IsValueChanged = false;
            this.chkShowPreviewNormal.Location = new System.Drawing.Point(8, 81);
            this.chkShowPreviewNormal.Name = "chkShowPreviewNormal";
            this.chkShowPreviewNormal.Size = new System.Drawing.Size(69, 19);
            this.chkShowPreviewNormal.TabIndex = 10;
            this.chkShowPreviewNormal.Text = "Show Preview";
            this.chkShowPreviewNormal.UseVisualStyleBackColor = true;
            // 
            // btnProductShow
            // 
            this.btnProductShow.ButtonValue = null;
            this.btnProductShow.ControlCode = null;
            this.btnProductShow.Image = ((System.Drawing.Image)(resources.GetObject("btnProductShow.Image")));
            this.btnProductShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProductShow.Location = new System.Drawing.Point(145, 74);
            this.btnProductShow.Name = "btnProductShow";
            this.btnProductShow.Size = new System.Drawing.Size(80, 28);
            this.btnProductShow.TabIndex = 9;
            this.btnProductShow.Tag = "PRD";
            this.btnProductShow.Text = "Show";
            this.btnProductShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnProductShow.UseVisualStyleBackColor = true;
            this.btnProductShow.Click += new System.EventHandler(this.btnProductShow_Click);
            // 
            // txtBarcodeCommaSep
            // 
            this.txtBarcodeCommaSep.AllowEmptyString = true;
            this.txtBarcodeCommaSep.AutoFocusToPreviousControl = true;
            this.txtBarcodeCommaSep.AutoFoucsToNextControl = true;
            this.txtBarcodeCommaSep.ControlCode = null;
            this.txtBarcodeCommaSep.ControlValue = null;
            this.txtBarcodeCommaSep.EnableSpecialChar = true;
            this.txtBarcodeCommaSep.HideSelection = false;
            this.txtBarcodeCommaSep.IsValueChanged = false;
            this.txtBarcodeCommaSep.Location = new System.Drawing.Point(105, 45);
            this.txtBarcodeCommaSep.Name = "txtBarcodeCommaSep";
            this.txtBarcodeCommaSep.Size = new System.Drawing.Size(199, 20);
            this.txtBarcodeCommaSep.TabIndex = 8;
            // 
            // label4
            // 
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 27);
            this.label4.TabIndex = 7;
            this.label4.Text = "Barcode with Comma Separator";
            // 
            // txtBCodeTo
            // 
            this.txtBCodeTo.AllowEmptyString = true;
            this.txtBCodeTo.AutoFocusToPreviousControl = true;
            this.txtBCodeTo.AutoFoucsToNextControl = true;
            this.txtBCodeTo.ControlCode = null;
            this.txtBCodeTo.ControlValue = null;
            this.txtBCodeTo.EnableSpecialChar = true;
            this.txtBCodeTo.HideSelection = false;
            this.txtBCodeTo.IsValueChanged = false;
            this.txtBCodeTo.Location = new System.Drawing.Point(220, 11);
            this.txtBCodeTo.Name = "txtBCodeTo";
            this.txtBCodeTo.Size = new System.Drawing.Size(85, 20);
            this.txtBCodeTo.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(194, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "To";
            // 
            // txtBCodeForm
            // 
            this.txtBCodeForm.AllowEmptyString = true;
            this.txtBCodeForm.AutoFocusToPreviousControl = true;
            this.txtBCodeForm.AutoFoucsToNextControl = true;
            this.txtBCodeForm.ControlCode = null;
            this.txtBCodeForm.ControlValue = null;
            this.txtBCodeForm.EnableSpecialChar = true;
            this.txtBCodeForm.HideSelection = false;
            this.txtBCodeForm.IsValueChanged = false;
            this.txtBCodeForm.Location = new System.Drawing.Point(105, 10);
            this.txtBCodeForm.Name = "txtBCodeForm";
            this.txtBCodeForm.Size = new System.Drawing.Size(83, 20);
            this.txtBCodeForm.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "Barcode Range";
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.BarCode,
            this.ProductBatchID,
            this.ProductID,
            this.Product,
            this.Copies,
            this.Unit,
            this.BrandID,
            this.Brand,
            this.Cost,
            this.SalesPrice,
            this.MRP,
            this.UnitID,
            this.Size,
            this.StickerQty,
            this.BatchCreated,
            this.BarcodePrinted,
            this.SalesPrice2,
            this.SalesPrice3,
            this.PartyCode,
            this.RemoveCol,
            this.MSP,
            this.BatchNo,
            this.ExpDate,
            this.MfdDate,
            this.ExpDays,
            this.MBarcode,
            this.UnitID2,
            this.Unit2Qty,
            this.Unit2SalesRate,
            this.Unit2MRP,
            this.Unit2MBarcode,
            this.Unit2StickerQty,
            this.UnitID3,
            this.Unit3Qty,
            this.Unit3SalesRate,
            this.Unit3MRP,
            this.Unit3MBarcode,
            this.Unit3StickerQty,
            this.BarcodeUnit2Printed,
            this.BarcodeUnit3Printed,
            this.TagQty,
            this.BarcodeTagPrinted,
            this.SVatPerc,
            this.SalesPriceWithVAT,
            this.ArabicName,
            this.Unit2,
            this.Unit3,
            this.UnitRemarks,
            this.Unit2Remarks,
            this.Unit3Remarks,
            this.ItemAliasName,
            this.SalesPrice2WithVAT,
            this.SalesPrice3WithVAT,
            this.DQty,
            this.WarrantyPeriod,
            this.PartNumber});
            this.dgvInventory.ControlCode = null;
            this.dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgvInventory.FirstVisibleWritableColumnIndex = 0;
            this.dgvInventory.GridViewCode = "41630240";
            this.dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            this.dgvInventory.Location = new System.Drawing.Point(5, 262);
            this.dgvInventory.MoveToNextOnEnterKey = true;
            this.dgvInventory.Name = "dgvInventory";
            this.dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dgvInventory.ShowAutoSummary = false;
            this.dgvInventory.ShowCellErrors = false;
            this.dgvInventory.ShowInserRowButton = false;
            this.dgvInventory.ShowSummaryRow = false;
            this.dgvInventory.Size = new System.Drawing.Size(1017, 249);
            this.dgvInventory.TabIndex = 119;
            this.dgvInventory.UserNavigation = true;
            this.dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellClick);
            this.dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvInventory_CellEnter);
            // 
            // PCode
            // 
            this.PCode.HeaderText = "P.Code";
            this.PCode.Name = "PCode";
            this.PCode.Width = 50;
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "Barcode";
            this.BarCode.Name = "BarCode";
            this.BarCode.Width = 60;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // ProductID
            // 
            this.ProductID.HeaderText = "ProductID";
            this.ProductID.Name = "ProductID";
            this.ProductID.Visible = false;
            // 
            // Product
            // 
            this.Product.HeaderText = "Product";
            this.Product.Name = "Product";
            this.Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Product.Width = 250;
            // 
            // Copies
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "F0";
            dataGridViewCellStyle11.NullValue = null;
            this.Copies.DefaultCellStyle = dataGridViewCellStyle11;
            this.Copies.HeaderText = "Copies";
            this.Copies.Name = "Copies";
            this.Copies.Width = 50;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            // 
            // BrandID
            // 
            this.BrandID.HeaderText = "BrandID";
            this.BrandID.Name = "BrandID";
            this.BrandID.Visible = false;
            // 
            // Brand
            // 
            this.Brand.HeaderText = "Brand";
            this.Brand.Name = "Brand";
            this.Brand.Visible = false;
            this.Brand.Width = 60;
            // 
            // Cost
            // 
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.Width = 80;
            // 
            // SalesPrice
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "F3";
            this.SalesPrice.DefaultCellStyle = dataGridViewCellStyle12;
            this.SalesPrice.HeaderText = "Sales Price";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Width = 70;
            // 
            // MRP
            // 
            this.MRP.HeaderText = "MRP";
            this.MRP.Name = "MRP";
            this.MRP.Visible = false;
            this.MRP.Width = 80;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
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
            this.StickerQty.HeaderText = "Qty";
            this.StickerQty.Name = "StickerQty";
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = "BatchCreated";
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = "BarcodePrinted";
            this.BarcodePrinted.Name = "BarcodePrinted";
            // 
            // SalesPrice2
            // 
            this.SalesPrice2.HeaderText = "Sales Price 2";
            this.SalesPrice2.Name = "SalesPrice2";
            this.SalesPrice2.ReadOnly = true;
            this.SalesPrice2.Visible = false;
            // 
            // SalesPrice3
            // 
            this.SalesPrice3.HeaderText = "Sales Price 3";
            this.SalesPrice3.Name = "SalesPrice3";
            this.SalesPrice3.ReadOnly = true;
            this.SalesPrice3.Visible = false;
            // 
            // PartyCode
            // 
            this.PartyCode.HeaderText = "PartyCode";
            this.PartyCode.Name = "PartyCode";
            this.PartyCode.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "X";
            this.RemoveCol.ToolTipText = "Delete";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // MSP
            // 
            this.MSP.HeaderText = "MSP (Cost)";
            this.MSP.Name = "MSP";
            this.MSP.ReadOnly = true;
            this.MSP.Width = 70;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = "BatchNo";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Visible = false;
            // 
            // ExpDate
            // 
            this.ExpDate.HeaderText = "ExpDate";
            this.ExpDate.Name = "ExpDate";
            this.ExpDate.Visible = false;
            // 
            // MfdDate
            // 
            this.MfdDate.HeaderText = "MfdDate";
            this.MfdDate.Name = "MfdDate";
            this.MfdDate.Visible = false;
            // 
            // ExpDays
            // 
            this.ExpDays.HeaderText = "ExpDays";
            this.ExpDays.Name = "ExpDays";
            this.ExpDays.Visible = false;
            // 
            // MBarcode
            // 
            this.MBarcode.HeaderText = "MBarcode";
            this.MBarcode.Name = "MBarcode";
            // 
            // UnitID2
            // 
            this.UnitID2.HeaderText = "UnitID2";
            this.UnitID2.Name = "UnitID2";
            this.UnitID2.Visible = false;
            // 
            // Unit2Qty
            // 
            this.Unit2Qty.HeaderText = "Unit2Qty";
            this.Unit2Qty.Name = "Unit2Qty";
            this.Unit2Qty.Visible = false;
            // 
            // Unit2SalesRate
            // 
            this.Unit2SalesRate.HeaderText = "SalesRate2";
            this.Unit2SalesRate.Name = "Unit2SalesRate";
            this.Unit2SalesRate.Visible = false;
            // 
            // Unit2MRP
            // 
            this.Unit2MRP.HeaderText = "MRP2";
            this.Unit2MRP.Name = "Unit2MRP";
            this.Unit2MRP.Visible = false;
            // 
            // Unit2MBarcode
            // 
            this.Unit2MBarcode.HeaderText = "MBarcode2";
            this.Unit2MBarcode.Name = "Unit2MBarcode";
            this.Unit2MBarcode.Visible = false;
            // 
            // Unit2StickerQty
            // 
            this.Unit2StickerQty.HeaderText = "StickerQty2";
            this.Unit2StickerQty.Name = "Unit2StickerQty";
            this.Unit2StickerQty.Visible = false;
            // 
            // UnitID3
            // 
            this.UnitID3.HeaderText = "UnitID3";
            this.UnitID3.Name = "UnitID3";
            this.UnitID3.Visible = false;
            // 
            // Unit3Qty
            // 
            this.Unit3Qty.HeaderText = "Unit3Qty";
            this.Unit3Qty.Name = "Unit3Qty";
            this.Unit3Qty.Visible = false;
            // 
            // Unit3SalesRate
            // 
            this.Unit3SalesRate.HeaderText = "SalesRate3";
            this.Unit3SalesRate.Name = "Unit3SalesRate";
            this.Unit3SalesRate.Visible = false;
            // 
            // Unit3MRP
            // 
            this.Unit3MRP.HeaderText = "MRP3";
            this.Unit3MRP.Name = "Unit3MRP";
            this.Unit3MRP.Visible = false;
            // 
            // Unit3MBarcode
            // 
            this.Unit3MBarcode.HeaderText = "Column19";
            this.Unit3MBarcode.Name = "Unit3MBarcode";
            this.Unit3MBarcode.Visible = false;
            // 
            // Unit3StickerQty
            // 
            this.Unit3StickerQty.HeaderText = "StickerQty3";
            this.Unit3StickerQty.Name = "Unit3StickerQty";
            this.Unit3StickerQty.Visible = false;
            // 
            // BarcodeUnit2Printed
            // 
            this.BarcodeUnit2Printed.HeaderText = "BarcodeUnit2Printed";
            this.BarcodeUnit2Printed.Name = "BarcodeUnit2Printed";
            this.BarcodeUnit2Printed.Visible = false;
            // 
            // BarcodeUnit3Printed
            // 
            this.BarcodeUnit3Printed.HeaderText = "BarcodeUnit3Printed";
            this.BarcodeUnit3Printed.Name = "BarcodeUnit3Printed";
            this.BarcodeUnit3Printed.Visible = false;
            // 
            // TagQty
            // 
            this.TagQty.HeaderText = "TagQty";
            this.TagQty.Name = "TagQty";
            this.TagQty.Visible = false;
            // 
            // BarcodeTagPrinted
            // 
            this.BarcodeTagPrinted.HeaderText = "BarcodeTagPrinted";
            this.BarcodeTagPrinted.Name = "BarcodeTagPrinted";
            this.BarcodeTagPrinted.Visible = false;
            // 
            // SVatPerc
            // 
            this.SVatPerc.HeaderText = "SVatPerc";
            this.SVatPerc.Name = "SVatPerc";
            this.SVatPerc.Visible = false;
            // 
            // SalesPriceWithVAT
            // 
            this.SalesPriceWithVAT.HeaderText = "SalesPriceWithVAT";
            this.SalesPriceWithVAT.Name = "SalesPriceWithVAT";
            this.SalesPriceWithVAT.Visible = false;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = "= --";
            this.ArabicName.Name = "ArabicName";
            // 
            // Unit2
            // 
            this.Unit2.HeaderText = "Unit2";
            this.Unit2.Name = "Unit2";
            this.Unit2.Visible = false;
            // 
            // Unit3
            // 
            this.Unit3.HeaderText = "New Column 21";
            this.Unit3.Name = "Unit3";
            this.Unit3.Visible = false;
            // 
            // UnitRemarks
            // 
            this.UnitRemarks.HeaderText = "UnitRemarks";
            this.UnitRemarks.Name = "UnitRemarks";
            this.UnitRemarks.Visible = false;
            // 
            // Unit2Remarks
            // 
            this.Unit2Remarks.HeaderText = "Unit2Remarks";
            this.Unit2Remarks.Name = "Unit2Remarks";
            this.Unit2Remarks.Visible = false;
            // 
            // Unit3Remarks
            // 
            this.Unit3Remarks.HeaderText = "Unit3Remarks";
            this.Unit3Remarks.Name = "Unit3Remarks";
            this.Unit3Remarks.Visible = false;
            // 
            // ItemAliasName
            // 
            this.ItemAliasName.HeaderText = "New Column 16";
            this.ItemAliasName.Name = "ItemAliasName";
            // 
            // SalesPrice2WithVAT
            // 
            this.SalesPrice2WithVAT.HeaderText = "SalesPrice 2 With VAT";
            this.SalesPrice2WithVAT.Name = "SalesPrice2WithVAT";
            this.SalesPrice2WithVAT.ReadOnly = true;
            this.SalesPrice2WithVAT.Visible = false;
            // 
            // SalesPrice3WithVAT
            // 
            this.SalesPrice3WithVAT.HeaderText = "SalesPrice 3 With VAT";
            this.SalesPrice3WithVAT.Name = "SalesPrice3WithVAT";
            this.SalesPrice3WithVAT.ReadOnly = true;
            this.SalesPrice3WithVAT.Visible = false;
            // 
            // DQty
            // 
            this.DQty.HeaderText = "DQty";
            this.DQty.Name = "DQty";
            // 
            // WarrantyPeriod
            // 
            this.WarrantyPeriod.HeaderText = "WarrantyPeriod";
            this.WarrantyPeriod.Name = "WarrantyPeriod";
            // 
            // PartNumber
            // 
            this.PartNumber.HeaderText = "PartNumber";
            this.PartNumber.Name = "PartNumber";
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint,
            this.btnClear,
            this.btnRemoveLine,
            this.btnClose,
            this.btnPrintTag,
            this.toolStripButton1});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            this.tsButtons.Size = new System.Drawing.Size(1022, 36);
            this.tsButtons.TabIndex = 115;
            this.tsButtons.Text = "ButtonsToolStrip1";
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(52, 20);
            this.btnPrint.Text = "&Print";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClear
            // 
            this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = "Cancel";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Image = global::JalroNia.Properties.Resources.Leave;
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = "btnRemoveLine";
            this.btnRemoveLine.Size = new System.Drawing.Size(95, 20);
            this.btnRemoveLine.Text = "Remove Row";
            // 
            // btnClose
            // 
            this.btnClose.Image = global::JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPrintTag
            // 
            this.btnPrintTag.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrintTag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrintTag.Name = "btnPrintTag";
            this.btnPrintTag.Size = new System.Drawing.Size(73, 20);
            this.btnPrintTag.Text = "Print Tag";
            this.btnPrintTag.Click += new System.EventHandler(this.btnPrintTag_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 20);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // chkCalculate
            // 
            this.chkCalculate.AutoFoucsToNextControl = true;
            this.chkCalculate.AutoSize = true;
            this.chkCalculate.ControlCode = null;
            this.chkCalculate.ControlValue = null;
            this.chkCalculate.IsValueChanged = false;
            this.chkCalculate.Location = new System.Drawing.Point(148, 235);
            this.chkCalculate.Name = "chkCalculate";
            this.chkCalculate.Size = new System.Drawing.Size(70, 17);
            this.chkCalculate.TabIndex = 143;
            this.chkCalculate.Text = "Calculate";
            this.chkCalculate.UseVisualStyleBackColor = true;
            // 
            // frmBarcodePrint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1022, 523);
            this.Controls.Add(this.chkCalculate);
            this.Controls.Add(this.dtpExpDate);
            this.Controls.Add(this.chkChangeExpDate);
            this.Controls.Add(this.txtExpDays);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cbProductUnits);
            this.Controls.Add(this.chkInSearch);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.barcodeLabelCombo1);
            this.Controls.Add(this.txtEndRow);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtStartRow);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.tsButtons);
            this.KeyPreview = true;
            this.Name = "frmBarcodePrint";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Barcode Print";
            this.Load += new System.EventHandler(this.frmBarcodePrint_Load);
            this.Shown += new System.EventHandler(this.frmBarcodePrint_Shown);
            this.Resize += new System.EventHandler(this.frmBarcodePrint_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlProductBatches.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
