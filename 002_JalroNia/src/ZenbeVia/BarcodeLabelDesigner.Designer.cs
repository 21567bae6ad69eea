namespace ZenbeVia
{
    partial class BarcodeLabelDesigner
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private enum BarcodeLebelFields
        {
            FTop=0, FLeft=1, FWidth=2, FHeight=3, Flenght=4, FAngle=5, FFiled=6,FValue=7,FFormat=8,
            FAlign=9, FFont=10,FFontSize=11,FBold=12,FItalic=13,FUnderLine=14,FFHeight=15,FFWidth=16};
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grpSettings = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnSetDefaultTag = new ZenbeVia.Windows.Forms.Button();
            this.btnSetAsDefault2 = new ZenbeVia.Windows.Forms.Button();
            this.chkAutosave = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSetAsDefault = new ZenbeVia.Windows.Forms.Button();
            this.groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
            this.comboBox2 = new ZenbeVia.Windows.Forms.ComboBox();
            this.comboBox1 = new ZenbeVia.Windows.Forms.ComboBox();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.txtImage = new ZenbeVia.Windows.Forms.TextBox();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinter = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtCols = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtRows = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtVGaps = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtHGaps = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtLableLeft = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtLabelTop = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtLableHeight = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtLabelWidth = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.pnlDesigner = new ZenbeVia.Windows.Forms.Panel();
            this.pnlSettingsDesigner = new ZenbeVia.Windows.Forms.Panel();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.txtFFontWidth = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtFFontHeight = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtFHeight = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtFWidth = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.btnlblClear = new ZenbeVia.Windows.Forms.Button();
            this.btnlblDelete = new ZenbeVia.Windows.Forms.Button();
            this.cbFSize = new ZenbeVia.Windows.Forms.ComboBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.cbFFont = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkFUnderline = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFItalic = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFBold = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbFAlign = new ZenbeVia.Windows.Forms.ComboBox();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.cbFAngle = new ZenbeVia.Windows.Forms.ComboBox();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.cbFFormat = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtFValue = new ZenbeVia.Windows.Forms.TextBox();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.cbFField = new ZenbeVia.Windows.Forms.ComboBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.txtFLength = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtFLeft = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtFTop = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinterLanguage = new ZenbeVia.Windows.Forms.ComboBox();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.tsButtons.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlSettingsDesigner.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnOpen,
            this.btnDelete,
            this.btnClear,
            this.btnRefresh,
            this.btnClose});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(916, 30);
            this.tsButtons.TabIndex = 117;
            this.tsButtons.Text = "toolStrip1";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = global::JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = global::JalroNia.Properties.Resources.Open_16x16;
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(56, 20);
            this.btnOpen.Text = "Open";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 20);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.Image = global::JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = "Clear";
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(66, 20);
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.Visible = false;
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
            // grpSettings
            // 
            this.grpSettings.ControlCode = null;
            this.grpSettings.Controls.Add(this.btnSetDefaultTag);
            this.grpSettings.Controls.Add(this.btnSetAsDefault2);
            this.grpSettings.Controls.Add(this.chkAutosave);
            this.grpSettings.Controls.Add(this.btnSetAsDefault);
            this.grpSettings.Controls.Add(this.groupBox2);
            this.grpSettings.Controls.Add(this.txtImage);
            this.grpSettings.Controls.Add(this.label20);
            this.grpSettings.Controls.Add(this.label8);
            this.grpSettings.Controls.Add(this.label9);
            this.grpSettings.Controls.Add(this.label7);
            this.grpSettings.Controls.Add(this.label6);
            this.grpSettings.Controls.Add(this.label5);
            this.grpSettings.Controls.Add(this.cbPrinter);
            this.grpSettings.Controls.Add(this.txtCols);
            this.grpSettings.Controls.Add(this.txtRows);
            this.grpSettings.Controls.Add(this.label4);
            this.grpSettings.Controls.Add(this.txtVGaps);
            this.grpSettings.Controls.Add(this.txtHGaps);
            this.grpSettings.Controls.Add(this.label3);
            this.grpSettings.Controls.Add(this.txtLableLeft);
            this.grpSettings.Controls.Add(this.txtLabelTop);
            this.grpSettings.Controls.Add(this.label2);
            this.grpSettings.Controls.Add(this.txtLableHeight);
            this.grpSettings.Controls.Add(this.txtLabelWidth);
            this.grpSettings.Controls.Add(this.label1);
            this.grpSettings.Location = new System.Drawing.Point(0, 33);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new System.Drawing.Size(904, 100);
            this.grpSettings.TabIndex = 116;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "Settings";
            // 
            // btnSetDefaultTag
            // 
            this.btnSetDefaultTag.ButtonValue = null;
            this.btnSetDefaultTag.ControlCode = null;
            this.btnSetDefaultTag.Location = new System.Drawing.Point(707, 77);
            this.btnSetDefaultTag.Name = "btnSetDefaultTag";
            this.btnSetDefaultTag.Size = new System.Drawing.Size(107, 23);
            this.btnSetDefaultTag.TabIndex = 60;
            this.btnSetDefaultTag.Text = "Set only TAG As Default";
            this.btnSetDefaultTag.UseVisualStyleBackColor = true;
            this.btnSetDefaultTag.Click += new System.EventHandler(this.btnSetDefaultTag_Click);
            // 
            // btnSetAsDefault2
            // 
            this.btnSetAsDefault2.ButtonValue = null;
            this.btnSetAsDefault2.ControlCode = null;
            this.btnSetAsDefault2.Location = new System.Drawing.Point(770, 52);
            this.btnSetAsDefault2.Name = "btnSetAsDefault2";
            this.btnSetAsDefault2.Size = new System.Drawing.Size(97, 23);
            this.btnSetAsDefault2.TabIndex = 59;
            this.btnSetAsDefault2.Text = "Set Def(All)";
            this.btnSetAsDefault2.UseVisualStyleBackColor = true;
            this.btnSetAsDefault2.Click += new System.EventHandler(this.btnSetAsDefault2_Click);
            // 
            // chkAutosave
            // 
            this.chkAutosave.AutoFoucsToNextControl = true;
            this.chkAutosave.AutoSize = true;
            this.chkAutosave.ControlCode = null;
            this.chkAutosave.ControlValue = null;
            this.chkAutosave.IsValueChanged = false;
            this.chkAutosave.Location = new System.Drawing.Point(667, 30);
            this.chkAutosave.Name = "chkAutosave";
            this.chkAutosave.Size = new System.Drawing.Size(137, 17);
            this.chkAutosave.TabIndex = 58;
            this.chkAutosave.Text = "Save while Set Default";
            this.chkAutosave.UseVisualStyleBackColor = true;
            // 
            // btnSetAsDefault
            // 
            this.btnSetAsDefault.ButtonValue = null;
            this.btnSetAsDefault.ControlCode = null;
            this.btnSetAsDefault.Location = new System.Drawing.Point(667, 52);
            this.btnSetAsDefault.Name = "btnSetAsDefault";
            this.btnSetAsDefault.Size = new System.Drawing.Size(97, 23);
            this.btnSetAsDefault.TabIndex = 57;
            this.btnSetAsDefault.Text = "Set As Default";
            this.btnSetAsDefault.UseVisualStyleBackColor = true;
            this.btnSetAsDefault.Click += new System.EventHandler(this.btnSetAsDefault_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Location = new System.Drawing.Point(519, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(142, 73);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Arrange by";
            this.groupBox2.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.AllowDrop = true;
            this.comboBox2.AllowEmptyString = true;
            this.comboBox2.AllowNonListItem = false;
            this.comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.AutoFocusToPreviousControl = true;
            this.comboBox2.AutoFoucsToNextControl = true;
            this.comboBox2.ControlCode = null;
            this.comboBox2.ControlValue = null;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.HasControlKeyPressed = false;
            this.comboBox2.IsValueChanged = false;
            this.comboBox2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox2.Location = new System.Drawing.Point(74, 41);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(57, 21);
            this.comboBox2.TabIndex = 52;
            // 
            // comboBox1
            // 
            this.comboBox1.AllowDrop = true;
            this.comboBox1.AllowEmptyString = true;
            this.comboBox1.AllowNonListItem = false;
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.AutoFocusToPreviousControl = true;
            this.comboBox1.AutoFoucsToNextControl = true;
            this.comboBox1.ControlCode = null;
            this.comboBox1.ControlValue = null;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.HasControlKeyPressed = false;
            this.comboBox1.IsValueChanged = false;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9"});
            this.comboBox1.Location = new System.Drawing.Point(74, 18);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(57, 21);
            this.comboBox1.TabIndex = 51;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(15, 41);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(52, 13);
            this.label25.TabIndex = 50;
            this.label25.Text = "Horisontal";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Location = new System.Drawing.Point(15, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 13);
            this.label26.TabIndex = 47;
            this.label26.Text = "Vertical";
            // 
            // txtImage
            // 
            this.txtImage.AllowEmptyString = true;
            this.txtImage.AutoFocusToPreviousControl = true;
            this.txtImage.AutoFoucsToNextControl = true;
            this.txtImage.ControlCode = null;
            this.txtImage.ControlValue = null;
            this.txtImage.EnableSpecialChar = true;
            this.txtImage.HideSelection = false;
            this.txtImage.IsValueChanged = false;
            this.txtImage.Location = new System.Drawing.Point(333, 65);
            this.txtImage.Name = "txtImage";
            this.txtImage.Size = new System.Drawing.Size(180, 20);
            this.txtImage.TabIndex = 10;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Location = new System.Drawing.Point(286, 68);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(36, 13);
            this.label20.TabIndex = 38;
            this.label20.Text = "Image";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(420, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Cols";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(405, 19);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "V Gaps";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(126, 47);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Height";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(138, 21);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "Width";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(14, 71);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "Printer";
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
            this.cbPrinter.Location = new System.Drawing.Point(57, 68);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Size = new System.Drawing.Size(172, 21);
            this.cbPrinter.TabIndex = 5;
            // 
            // txtCols
            // 
            this.txtCols.AllowEmptyString = true;
            this.txtCols.AutoFocusToPreviousControl = true;
            this.txtCols.AutoFoucsToNextControl = true;
            this.txtCols.ControlCode = null;
            this.txtCols.ControlValue = null;
            this.txtCols.EnableSpecialChar = true;
            this.txtCols.HideSelection = false;
            this.txtCols.IsValueChanged = false;
            this.txtCols.Location = new System.Drawing.Point(452, 42);
            this.txtCols.Name = "txtCols";
            this.txtCols.Size = new System.Drawing.Size(61, 20);
            this.txtCols.TabIndex = 9;
            this.txtCols.Text = "1";
            this.txtCols.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRows
            // 
            this.txtRows.AllowEmptyString = true;
            this.txtRows.AutoFocusToPreviousControl = true;
            this.txtRows.AutoFoucsToNextControl = true;
            this.txtRows.ControlCode = null;
            this.txtRows.ControlValue = null;
            this.txtRows.EnableSpecialChar = true;
            this.txtRows.HideSelection = false;
            this.txtRows.IsValueChanged = false;
            this.txtRows.Location = new System.Drawing.Point(333, 42);
            this.txtRows.Name = "txtRows";
            this.txtRows.Size = new System.Drawing.Size(61, 20);
            this.txtRows.TabIndex = 8;
            this.txtRows.Text = "1";
            this.txtRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(286, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Rows";
            // 
            // txtVGaps
            // 
            this.txtVGaps.AllowEmptyString = true;
            this.txtVGaps.AutoFocusToPreviousControl = true;
            this.txtVGaps.AutoFoucsToNextControl = true;
            this.txtVGaps.BackColor = System.Drawing.Color.White;
            this.txtVGaps.ControlCode = null;
            this.txtVGaps.ControlValue = null;
            this.txtVGaps.EnableSpecialChar = true;
            this.txtVGaps.HideSelection = false;
            this.txtVGaps.IsValueChanged = false;
            this.txtVGaps.Location = new System.Drawing.Point(452, 16);
            this.txtVGaps.Name = "txtVGaps";
            this.txtVGaps.Size = new System.Drawing.Size(61, 20);
            this.txtVGaps.TabIndex = 7;
            this.txtVGaps.Text = "0";
            this.txtVGaps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHGaps
            // 
            this.txtHGaps.AllowEmptyString = true;
            this.txtHGaps.AutoFocusToPreviousControl = true;
            this.txtHGaps.AutoFoucsToNextControl = true;
            this.txtHGaps.ControlCode = null;
            this.txtHGaps.ControlValue = null;
            this.txtHGaps.EnableSpecialChar = true;
            this.txtHGaps.HideSelection = false;
            this.txtHGaps.IsValueChanged = false;
            this.txtHGaps.Location = new System.Drawing.Point(333, 16);
            this.txtHGaps.Name = "txtHGaps";
            this.txtHGaps.Size = new System.Drawing.Size(61, 20);
            this.txtHGaps.TabIndex = 6;
            this.txtHGaps.Text = "0";
            this.txtHGaps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(286, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "H Gaps";
            // 
            // txtLableLeft
            // 
            this.txtLableLeft.AllowEmptyString = true;
            this.txtLableLeft.AutoFocusToPreviousControl = true;
            this.txtLableLeft.AutoFoucsToNextControl = true;
            this.txtLableLeft.ControlCode = null;
            this.txtLableLeft.ControlValue = null;
            this.txtLableLeft.EnableSpecialChar = true;
            this.txtLableLeft.HideSelection = false;
            this.txtLableLeft.IsValueChanged = false;
            this.txtLableLeft.Location = new System.Drawing.Point(168, 17);
            this.txtLableLeft.Name = "txtLableLeft";
            this.txtLableLeft.Size = new System.Drawing.Size(61, 20);
            this.txtLableLeft.TabIndex = 2;
            this.txtLableLeft.Text = "0";
            this.txtLableLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLabelTop
            // 
            this.txtLabelTop.AllowEmptyString = true;
            this.txtLabelTop.AutoFocusToPreviousControl = true;
            this.txtLabelTop.AutoFoucsToNextControl = true;
            this.txtLabelTop.ControlCode = null;
            this.txtLabelTop.ControlValue = null;
            this.txtLabelTop.EnableSpecialChar = true;
            this.txtLabelTop.HideSelection = false;
            this.txtLabelTop.IsValueChanged = false;
            this.txtLabelTop.Location = new System.Drawing.Point(57, 17);
            this.txtLabelTop.Name = "txtLabelTop";
            this.txtLabelTop.Size = new System.Drawing.Size(61, 20);
            this.txtLabelTop.TabIndex = 1;
            this.txtLabelTop.Text = "0";
            this.txtLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(25, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Left";
            // 
            // txtLableHeight
            // 
            this.txtLableHeight.AllowEmptyString = true;
            this.txtLableHeight.AutoFocusToPreviousControl = true;
            this.txtLableHeight.AutoFoucsToNextControl = true;
            this.txtLableHeight.ControlCode = null;
            this.txtLableHeight.ControlValue = null;
            this.txtLableHeight.EnableSpecialChar = true;
            this.txtLableHeight.HideSelection = false;
            this.txtLableHeight.IsValueChanged = false;
            this.txtLableHeight.Location = new System.Drawing.Point(168, 43);
            this.txtLableHeight.Name = "txtLableHeight";
            this.txtLableHeight.Size = new System.Drawing.Size(61, 20);
            this.txtLableHeight.TabIndex = 4;
            this.txtLableHeight.Text = "0";
            this.txtLableHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLabelWidth
            // 
            this.txtLabelWidth.AllowEmptyString = true;
            this.txtLabelWidth.AutoFocusToPreviousControl = true;
            this.txtLabelWidth.AutoFoucsToNextControl = true;
            this.txtLabelWidth.ControlCode = null;
            this.txtLabelWidth.ControlValue = null;
            this.txtLabelWidth.EnableSpecialChar = true;
            this.txtLabelWidth.HideSelection = false;
            this.txtLabelWidth.IsValueChanged = false;
            this.txtLabelWidth.Location = new System.Drawing.Point(57, 42);
            this.txtLabelWidth.Name = "txtLabelWidth";
            this.txtLabelWidth.Size = new System.Drawing.Size(61, 20);
            this.txtLabelWidth.TabIndex = 3;
            this.txtLabelWidth.Text = "0";
            this.txtLabelWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(16, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Label";
            // 
            // pnlDesigner
            // 
            this.pnlDesigner.BackColor = System.Drawing.Color.White;
            this.pnlDesigner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDesigner.ControlCode = null;
            this.pnlDesigner.Location = new System.Drawing.Point(303, 136);
            this.pnlDesigner.Name = "pnlDesigner";
            this.pnlDesigner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlDesigner.Size = new System.Drawing.Size(601, 367);
            this.pnlDesigner.TabIndex = 121;
            this.pnlDesigner.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDesigner_Paint);
            this.pnlDesigner.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlDesigner_DoubleClick);
            // 
            // pnlSettingsDesigner
            // 
            this.pnlSettingsDesigner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingsDesigner.ControlCode = null;
            this.pnlSettingsDesigner.Controls.Add(this.groupBox1);
            this.pnlSettingsDesigner.Controls.Add(this.label13);
            this.pnlSettingsDesigner.Controls.Add(this.txtFHeight);
            this.pnlSettingsDesigner.Controls.Add(this.txtFWidth);
            this.pnlSettingsDesigner.Controls.Add(this.label24);
            this.pnlSettingsDesigner.Controls.Add(this.btnlblClear);
            this.pnlSettingsDesigner.Controls.Add(this.btnlblDelete);
            this.pnlSettingsDesigner.Controls.Add(this.cbFSize);
            this.pnlSettingsDesigner.Controls.Add(this.label10);
            this.pnlSettingsDesigner.Controls.Add(this.cbFFont);
            this.pnlSettingsDesigner.Controls.Add(this.chkFUnderline);
            this.pnlSettingsDesigner.Controls.Add(this.chkFItalic);
            this.pnlSettingsDesigner.Controls.Add(this.chkFBold);
            this.pnlSettingsDesigner.Controls.Add(this.cbFAlign);
            this.pnlSettingsDesigner.Controls.Add(this.label21);
            this.pnlSettingsDesigner.Controls.Add(this.cbFAngle);
            this.pnlSettingsDesigner.Controls.Add(this.label19);
            this.pnlSettingsDesigner.Controls.Add(this.label18);
            this.pnlSettingsDesigner.Controls.Add(this.cbFFormat);
            this.pnlSettingsDesigner.Controls.Add(this.txtFValue);
            this.pnlSettingsDesigner.Controls.Add(this.label17);
            this.pnlSettingsDesigner.Controls.Add(this.label16);
            this.pnlSettingsDesigner.Controls.Add(this.cbFField);
            this.pnlSettingsDesigner.Controls.Add(this.label15);
            this.pnlSettingsDesigner.Controls.Add(this.txtFLength);
            this.pnlSettingsDesigner.Controls.Add(this.label14);
            this.pnlSettingsDesigner.Controls.Add(this.label11);
            this.pnlSettingsDesigner.Controls.Add(this.txtFLeft);
            this.pnlSettingsDesigner.Controls.Add(this.txtFTop);
            this.pnlSettingsDesigner.Controls.Add(this.label12);
            this.pnlSettingsDesigner.Location = new System.Drawing.Point(3, 136);
            this.pnlSettingsDesigner.Name = "pnlSettingsDesigner";
            this.pnlSettingsDesigner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettingsDesigner.Size = new System.Drawing.Size(294, 381);
            this.pnlSettingsDesigner.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtFFontWidth);
            this.groupBox1.Controls.Add(this.txtFFontHeight);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Location = new System.Drawing.Point(3, 235);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(286, 41);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Font Size";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(164, 15);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(44, 13);
            this.label22.TabIndex = 50;
            this.label22.Text = "F. Width";
            // 
            // txtFFontWidth
            // 
            this.txtFFontWidth.AllowEmptyString = true;
            this.txtFFontWidth.AutoFocusToPreviousControl = true;
            this.txtFFontWidth.AutoFoucsToNextControl = true;
            this.txtFFontWidth.ControlCode = null;
            this.txtFFontWidth.ControlValue = null;
            this.txtFFontWidth.EnableSpecialChar = true;
            this.txtFFontWidth.HideSelection = false;
            this.txtFFontWidth.IsValueChanged = false;
            this.txtFFontWidth.Location = new System.Drawing.Point(213, 11);
            this.txtFFontWidth.Name = "txtFFontWidth";
            this.txtFFontWidth.Size = new System.Drawing.Size(61, 20);
            this.txtFFontWidth.TabIndex = 49;
            this.txtFFontWidth.Text = "1";
            this.txtFFontWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFFontWidth.TextChanged += new System.EventHandler(this.txtFFontWidth_TextChanged);
            // 
            // txtFFontHeight
            // 
            this.txtFFontHeight.AllowEmptyString = true;
            this.txtFFontHeight.AutoFocusToPreviousControl = true;
            this.txtFFontHeight.AutoFoucsToNextControl = true;
            this.txtFFontHeight.ControlCode = null;
            this.txtFFontHeight.ControlValue = null;
            this.txtFFontHeight.EnableSpecialChar = true;
            this.txtFFontHeight.HideSelection = false;
            this.txtFFontHeight.IsValueChanged = false;
            this.txtFFontHeight.Location = new System.Drawing.Point(65, 15);
            this.txtFFontHeight.Name = "txtFFontHeight";
            this.txtFFontHeight.Size = new System.Drawing.Size(47, 20);
            this.txtFFontHeight.TabIndex = 48;
            this.txtFFontHeight.Text = "1";
            this.txtFFontHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFFontHeight.TextChanged += new System.EventHandler(this.txtFFontHeight_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(15, 18);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 13);
            this.label23.TabIndex = 47;
            this.label23.Text = "F. Height";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(126, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "Height";
            // 
            // txtFHeight
            // 
            this.txtFHeight.AllowEmptyString = true;
            this.txtFHeight.AutoFocusToPreviousControl = true;
            this.txtFHeight.AutoFoucsToNextControl = true;
            this.txtFHeight.ControlCode = null;
            this.txtFHeight.ControlValue = null;
            this.txtFHeight.EnableSpecialChar = true;
            this.txtFHeight.HideSelection = false;
            this.txtFHeight.IsValueChanged = false;
            this.txtFHeight.Location = new System.Drawing.Point(168, 55);
            this.txtFHeight.Name = "txtFHeight";
            this.txtFHeight.Size = new System.Drawing.Size(61, 20);
            this.txtFHeight.TabIndex = 53;
            this.txtFHeight.Text = "0";
            this.txtFHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFHeight.TextChanged += new System.EventHandler(this.txtFHeight_TextChanged);
            // 
            // txtFWidth
            // 
            this.txtFWidth.AllowEmptyString = true;
            this.txtFWidth.AutoFocusToPreviousControl = true;
            this.txtFWidth.AutoFoucsToNextControl = true;
            this.txtFWidth.ControlCode = null;
            this.txtFWidth.ControlValue = null;
            this.txtFWidth.EnableSpecialChar = true;
            this.txtFWidth.HideSelection = false;
            this.txtFWidth.IsValueChanged = false;
            this.txtFWidth.Location = new System.Drawing.Point(57, 55);
            this.txtFWidth.Name = "txtFWidth";
            this.txtFWidth.Size = new System.Drawing.Size(61, 20);
            this.txtFWidth.TabIndex = 52;
            this.txtFWidth.Text = "0";
            this.txtFWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFWidth.TextChanged += new System.EventHandler(this.txtFWidth_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(13, 58);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 13);
            this.label24.TabIndex = 51;
            this.label24.Text = "Width";
            // 
            // btnlblClear
            // 
            this.btnlblClear.ButtonValue = null;
            this.btnlblClear.ControlCode = null;
            this.btnlblClear.Location = new System.Drawing.Point(205, 287);
            this.btnlblClear.Name = "btnlblClear";
            this.btnlblClear.Size = new System.Drawing.Size(61, 23);
            this.btnlblClear.TabIndex = 50;
            this.btnlblClear.Text = "Clear";
            this.btnlblClear.UseVisualStyleBackColor = true;
            this.btnlblClear.Click += new System.EventHandler(this.btnlblClear_Click);
            // 
            // btnlblDelete
            // 
            this.btnlblDelete.ButtonValue = null;
            this.btnlblDelete.ControlCode = null;
            this.btnlblDelete.Location = new System.Drawing.Point(132, 287);
            this.btnlblDelete.Name = "btnlblDelete";
            this.btnlblDelete.Size = new System.Drawing.Size(61, 23);
            this.btnlblDelete.TabIndex = 49;
            this.btnlblDelete.Text = "Delete";
            this.btnlblDelete.UseVisualStyleBackColor = true;
            this.btnlblDelete.Click += new System.EventHandler(this.btnlblDelete_Click);
            // 
            // cbFSize
            // 
            this.cbFSize.AllowDrop = true;
            this.cbFSize.AllowEmptyString = true;
            this.cbFSize.AllowNonListItem = false;
            this.cbFSize.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFSize.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFSize.AutoFocusToPreviousControl = true;
            this.cbFSize.AutoFoucsToNextControl = true;
            this.cbFSize.ControlCode = null;
            this.cbFSize.ControlValue = null;
            this.cbFSize.FormattingEnabled = true;
            this.cbFSize.HasControlKeyPressed = false;
            this.cbFSize.IsValueChanged = false;
            this.cbFSize.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28"});
            this.cbFSize.Location = new System.Drawing.Point(52, 182);
            this.cbFSize.Name = "cbFSize";
            this.cbFSize.Size = new System.Drawing.Size(75, 21);
            this.cbFSize.TabIndex = 48;
            this.cbFSize.Text = "8";
            this.cbFSize.SelectedIndexChanged += new System.EventHandler(this.cbFSize_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(4, 185);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "Font Size";
            // 
            // cbFFont
            // 
            this.cbFFont.AllowDrop = true;
            this.cbFFont.AllowEmptyString = true;
            this.cbFFont.AllowNonListItem = false;
            this.cbFFont.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFFont.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFFont.AutoFocusToPreviousControl = true;
            this.cbFFont.AutoFoucsToNextControl = true;
            this.cbFFont.ControlCode = null;
            this.cbFFont.ControlValue = null;
            this.cbFFont.FormattingEnabled = true;
            this.cbFFont.HasControlKeyPressed = false;
            this.cbFFont.IsValueChanged = false;
            this.cbFFont.Location = new System.Drawing.Point(52, 157);
            this.cbFFont.Name = "cbFFont";
            this.cbFFont.Size = new System.Drawing.Size(219, 21);
            this.cbFFont.TabIndex = 46;
            this.cbFFont.SelectedIndexChanged += new System.EventHandler(this.cbFFont_SelectedIndexChanged);
            // 
            // chkFUnderline
            // 
            this.chkFUnderline.AutoFoucsToNextControl = true;
            this.chkFUnderline.AutoSize = true;
            this.chkFUnderline.ControlCode = null;
            this.chkFUnderline.ControlValue = null;
            this.chkFUnderline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFUnderline.IsValueChanged = false;
            this.chkFUnderline.Location = new System.Drawing.Point(162, 212);
            this.chkFUnderline.Name = "chkFUnderline";
            this.chkFUnderline.Size = new System.Drawing.Size(71, 17);
            this.chkFUnderline.TabIndex = 45;
            this.chkFUnderline.Text = "Underline";
            this.chkFUnderline.UseVisualStyleBackColor = true;
            this.chkFUnderline.CheckedChanged += new System.EventHandler(this.chkFUnderline_CheckedChanged);
            // 
            // chkFItalic
            // 
            this.chkFItalic.AutoFoucsToNextControl = true;
            this.chkFItalic.AutoSize = true;
            this.chkFItalic.ControlCode = null;
            this.chkFItalic.ControlValue = null;
            this.chkFItalic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFItalic.IsValueChanged = false;
            this.chkFItalic.Location = new System.Drawing.Point(109, 212);
            this.chkFItalic.Name = "chkFItalic";
            this.chkFItalic.Size = new System.Drawing.Size(48, 17);
            this.chkFItalic.TabIndex = 44;
            this.chkFItalic.Text = "Italic";
            this.chkFItalic.UseVisualStyleBackColor = true;
            this.chkFItalic.CheckedChanged += new System.EventHandler(this.chkFItalic_CheckedChanged);
            // 
            // chkFBold
            // 
            this.chkFBold.AutoFoucsToNextControl = true;
            this.chkFBold.AutoSize = true;
            this.chkFBold.ControlCode = null;
            this.chkFBold.ControlValue = null;
            this.chkFBold.IsValueChanged = false;
            this.chkFBold.Location = new System.Drawing.Point(53, 212);
            this.chkFBold.Name = "chkFBold";
            this.chkFBold.Size = new System.Drawing.Size(47, 17);
            this.chkFBold.TabIndex = 43;
            this.chkFBold.Text = "Bold";
            this.chkFBold.UseVisualStyleBackColor = true;
            this.chkFBold.CheckedChanged += new System.EventHandler(this.chkFBold_CheckedChanged);
            // 
            // cbFAlign
            // 
            this.cbFAlign.AllowDrop = true;
            this.cbFAlign.AllowEmptyString = true;
            this.cbFAlign.AllowNonListItem = false;
            this.cbFAlign.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFAlign.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFAlign.AutoFocusToPreviousControl = true;
            this.cbFAlign.AutoFoucsToNextControl = true;
            this.cbFAlign.ControlCode = null;
            this.cbFAlign.ControlValue = null;
            this.cbFAlign.FormattingEnabled = true;
            this.cbFAlign.HasControlKeyPressed = false;
            this.cbFAlign.IsValueChanged = false;
            this.cbFAlign.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.cbFAlign.Location = new System.Drawing.Point(205, 131);
            this.cbFAlign.Name = "cbFAlign";
            this.cbFAlign.Size = new System.Drawing.Size(66, 21);
            this.cbFAlign.TabIndex = 38;
            this.cbFAlign.Text = "Left";
            this.cbFAlign.SelectedIndexChanged += new System.EventHandler(this.cbFAlign_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Location = new System.Drawing.Point(169, 136);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 13);
            this.label21.TabIndex = 37;
            this.label21.Text = "Align";
            // 
            // cbFAngle
            // 
            this.cbFAngle.AllowDrop = true;
            this.cbFAngle.AllowEmptyString = true;
            this.cbFAngle.AllowNonListItem = false;
            this.cbFAngle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFAngle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFAngle.AutoFocusToPreviousControl = true;
            this.cbFAngle.AutoFoucsToNextControl = true;
            this.cbFAngle.ControlCode = null;
            this.cbFAngle.ControlValue = null;
            this.cbFAngle.FormattingEnabled = true;
            this.cbFAngle.HasControlKeyPressed = false;
            this.cbFAngle.IsValueChanged = false;
            this.cbFAngle.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.cbFAngle.Location = new System.Drawing.Point(165, 31);
            this.cbFAngle.Name = "cbFAngle";
            this.cbFAngle.Size = new System.Drawing.Size(61, 21);
            this.cbFAngle.TabIndex = 36;
            this.cbFAngle.Text = "0";
            this.cbFAngle.SelectedIndexChanged += new System.EventHandler(this.cbFAngle_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new System.Drawing.Point(20, 160);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(28, 13);
            this.label19.TabIndex = 34;
            this.label19.Text = "Font";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(11, 135);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = "Format";
            // 
            // cbFFormat
            // 
            this.cbFFormat.AllowDrop = true;
            this.cbFFormat.AllowEmptyString = true;
            this.cbFFormat.AllowNonListItem = true;
            this.cbFFormat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFFormat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFFormat.AutoFocusToPreviousControl = true;
            this.cbFFormat.AutoFoucsToNextControl = true;
            this.cbFFormat.ControlCode = null;
            this.cbFFormat.ControlValue = null;
            this.cbFFormat.FormattingEnabled = true;
            this.cbFFormat.HasControlKeyPressed = false;
            this.cbFFormat.IsValueChanged = false;
            this.cbFFormat.Items.AddRange(new object[] {
            "Release",
            "Simulator",
            "Reference",
            "Year",
            "Amount",
            "Date",
            "Slno",
            "Total",
            "GridLabel",
            "Grid",
            "SlnoVertical",
            "Type",
            "Counter",
            "No",
            "Name",
            "Today",
            "Userinfo",
            "StringValue",
            "CurrentField",
            "CurrentFieldNoCaption",
            "FieldValue"});
            this.cbFFormat.Location = new System.Drawing.Point(53, 131);
            this.cbFFormat.Name = "cbFFormat";
            this.cbFFormat.Size = new System.Drawing.Size(98, 21);
            this.cbFFormat.TabIndex = 32;
            this.cbFFormat.Text = "StringValue";
            this.cbFFormat.SelectedIndexChanged += new System.EventHandler(this.cbFFormat_SelectedIndexChanged);
            // 
            // txtFValue
            // 
            this.txtFValue.AllowEmptyString = true;
            this.txtFValue.AutoFocusToPreviousControl = true;
            this.txtFValue.AutoFoucsToNextControl = true;
            this.txtFValue.ControlCode = null;
            this.txtFValue.ControlValue = null;
            this.txtFValue.EnableSpecialChar = true;
            this.txtFValue.HideSelection = false;
            this.txtFValue.IsValueChanged = false;
            this.txtFValue.Location = new System.Drawing.Point(53, 106);
            this.txtFValue.Name = "txtFValue";
            this.txtFValue.Size = new System.Drawing.Size(221, 20);
            this.txtFValue.TabIndex = 31;
            this.txtFValue.TextChanged += new System.EventHandler(this.txtFValue_TextChanged);
            this.txtFValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFValue_KeyUp);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(15, 110);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "Value";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(19, 85);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "Field";
            // 
            // cbFField
            // 
            this.cbFField.AllowDrop = true;
            this.cbFField.AllowEmptyString = true;
            this.cbFField.AllowNonListItem = false;
            this.cbFField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFField.AutoFocusToPreviousControl = true;
            this.cbFField.AutoFoucsToNextControl = true;
            this.cbFField.ControlCode = null;
            this.cbFField.ControlValue = null;
            this.cbFField.FormattingEnabled = true;
            this.cbFField.HasControlKeyPressed = false;
            this.cbFField.IsValueChanged = false;
            this.cbFField.Items.AddRange(new object[] {
            "Counter",
            "Release",
            "Simulator",
            "Reference",
            "Year",
            "Amount",
            "Date",
            "Slno",
            "Total",
            "GridLabel",
            "Grid",
            "SlnoVertical",
            "Type",
            "Value",
            "Counter",
            "No",
            "Name",
            "Today",
            "Userinfo",
            "StringValue",
            "FieldValue",
            "CurrentFieldNoCaption",
            "CurrentField",
            "ParentField",
            "ParentFieldNoCaption",
            "ParentFieldValue",
            "FieldValueNoCaption",
            "SlnoVerticalBlank",
            "Field",
            "Empty",
            "Space",
            "GridRowNo",
            "GridRowNoBlank",
            "GridColRowNo",
            "GridColRowNoBlank",
            "PreCounter",
            "VoucherNo",
            "RBReference",
            "ChequeNo",
            "BankName",
            "StringValue2",
            "CurrentFieldValue",
            "SlnoValue",
            "SlnoName",
            "NetQty",
            "TotalQty"});
            this.cbFField.Location = new System.Drawing.Point(53, 80);
            this.cbFField.Name = "cbFField";
            this.cbFField.Size = new System.Drawing.Size(221, 21);
            this.cbFField.Sorted = true;
            this.cbFField.TabIndex = 28;
            this.cbFField.SelectedIndexChanged += new System.EventHandler(this.cbFField_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(130, 35);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "Angle";
            // 
            // txtFLength
            // 
            this.txtFLength.AllowEmptyString = true;
            this.txtFLength.AutoFocusToPreviousControl = true;
            this.txtFLength.AutoFoucsToNextControl = true;
            this.txtFLength.ControlCode = null;
            this.txtFLength.ControlValue = null;
            this.txtFLength.EnableSpecialChar = true;
            this.txtFLength.HideSelection = false;
            this.txtFLength.IsValueChanged = false;
            this.txtFLength.Location = new System.Drawing.Point(53, 32);
            this.txtFLength.Name = "txtFLength";
            this.txtFLength.Size = new System.Drawing.Size(61, 20);
            this.txtFLength.TabIndex = 25;
            this.txtFLength.Text = "100";
            this.txtFLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFLength.TextChanged += new System.EventHandler(this.txtFLength_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(10, 36);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "Length";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(139, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(25, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Left";
            // 
            // txtFLeft
            // 
            this.txtFLeft.AllowEmptyString = true;
            this.txtFLeft.AutoFocusToPreviousControl = true;
            this.txtFLeft.AutoFoucsToNextControl = true;
            this.txtFLeft.ControlCode = null;
            this.txtFLeft.ControlValue = null;
            this.txtFLeft.EnableSpecialChar = true;
            this.txtFLeft.HideSelection = false;
            this.txtFLeft.IsValueChanged = false;
            this.txtFLeft.Location = new System.Drawing.Point(164, 9);
            this.txtFLeft.Name = "txtFLeft";
            this.txtFLeft.Size = new System.Drawing.Size(61, 20);
            this.txtFLeft.TabIndex = 21;
            this.txtFLeft.Text = "0";
            this.txtFLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFLeft.TextChanged += new System.EventHandler(this.txtFLeft_TextChanged);
            this.txtFLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFLeft_KeyUp);
            // 
            // txtFTop
            // 
            this.txtFTop.AllowEmptyString = true;
            this.txtFTop.AutoFocusToPreviousControl = true;
            this.txtFTop.AutoFoucsToNextControl = true;
            this.txtFTop.ControlCode = null;
            this.txtFTop.ControlValue = null;
            this.txtFTop.EnableSpecialChar = true;
            this.txtFTop.HideSelection = false;
            this.txtFTop.IsValueChanged = false;
            this.txtFTop.Location = new System.Drawing.Point(53, 9);
            this.txtFTop.Name = "txtFTop";
            this.txtFTop.Size = new System.Drawing.Size(61, 20);
            this.txtFTop.TabIndex = 20;
            this.txtFTop.Text = "0";
            this.txtFTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFTop_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Location = new System.Drawing.Point(24, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(26, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "Top";
            // 
            // cbPrinterLanguage
            // 
            this.cbPrinterLanguage.AllowDrop = true;
            this.cbPrinterLanguage.AllowEmptyString = true;
            this.cbPrinterLanguage.AllowNonListItem = false;
            this.cbPrinterLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrinterLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrinterLanguage.AutoFocusToPreviousControl = true;
            this.cbPrinterLanguage.AutoFoucsToNextControl = true;
            this.cbPrinterLanguage.ControlCode = null;
            this.cbPrinterLanguage.ControlValue = null;
            this.cbPrinterLanguage.FormattingEnabled = true;
            this.cbPrinterLanguage.HasControlKeyPressed = false;
            this.cbPrinterLanguage.IsValueChanged = false;
            this.cbPrinterLanguage.Items.AddRange(new object[] {
            "ZPL2",
            "TSPL2",
            "TSPL",
            "BARCODE"});
            this.cbPrinterLanguage.Location = new System.Drawing.Point(758, 9);
            this.cbPrinterLanguage.Name = "cbPrinterLanguage";
            this.cbPrinterLanguage.Size = new System.Drawing.Size(66, 21);
            this.cbPrinterLanguage.TabIndex = 60;
            this.cbPrinterLanguage.Text = "ZPL2";
            this.cbPrinterLanguage.SelectedIndexChanged += new System.EventHandler(this.cbPrinterLanguage_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(664, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 13);
            this.label27.TabIndex = 59;
            this.label27.Text = "Printer Language";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // BarcodeLabelDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 515);
            this.Controls.Add(this.cbPrinterLanguage);
            this.Controls.Add(this.pnlSettingsDesigner);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.pnlDesigner);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.grpSettings);
            this.KeyPreview = true;
            this.Name = "BarcodeLabelDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Label Designer";
            this.Load += new System.EventHandler(this.BarcodeLabelDesigner_Load);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlSettingsDesigner.ResumeLayout(false);
            this.pnlSettingsDesigner.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.GroupBox grpSettings;
        private ZenbeVia.Windows.Forms.Panel pnlDesigner;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinter;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtCols;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtRows;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVGaps;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtHGaps;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLableLeft;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLabelTop;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLableHeight;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLabelWidth;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Panel pnlSettingsDesigner;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFLeft;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFTop;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.ComboBox cbFFormat;
        private ZenbeVia.Windows.Forms.TextBox txtFValue;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.ComboBox cbFField;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFLength;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.TextBox txtImage;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.ComboBox cbFAlign;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.ComboBox cbFAngle;
        private ZenbeVia.Windows.Forms.CheckBox chkFUnderline;
        private ZenbeVia.Windows.Forms.CheckBox chkFItalic;
        private ZenbeVia.Windows.Forms.CheckBox chkFBold;
        private ZenbeVia.Windows.Forms.ComboBox cbFFont;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.ComboBox cbFSize;
        private ZenbeVia.Windows.Forms.Button btnlblClear;
        private ZenbeVia.Windows.Forms.Button btnlblDelete;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFHeight;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFWidth;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFFontWidth;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFFontHeight;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.ComboBox comboBox2;
        private ZenbeVia.Windows.Forms.ComboBox comboBox1;
        private ZenbeVia.Windows.Forms.Button btnSetAsDefault;
        private ZenbeVia.Windows.Forms.CheckBox chkAutosave;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinterLanguage;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.Button btnSetAsDefault2;
        private ZenbeVia.Windows.Forms.Button btnSetDefaultTag;
    }
}
