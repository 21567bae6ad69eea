namespace JalroNia.Inventory.Reports.Charts
{
    partial class frmChartView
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChartView));
            this.tsButtons = new System.Windows.Forms.ToolStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
            this.btnExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.imageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnOptions = new System.Windows.Forms.ToolStripButton();
            this.btnPreview = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnGraphicPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDosPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtSearch = new System.Windows.Forms.ToolStripTextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ckbShowLabel = new ZenbeVia.Windows.Forms.CheckBox();
            this.cmbInventory = new ZenbeVia.Windows.Forms.ComboBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.panel3 = new ZenbeVia.Windows.Forms.Panel();
            this.lblMonthlyAvg1 = new ZenbeVia.Windows.Forms.Label();
            this.lbl5 = new ZenbeVia.Windows.Forms.Label();
            this.lblMonthlyAvg = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader2 = new ZenbeVia.Windows.Forms.Label();
            this.lblMinMonth1 = new ZenbeVia.Windows.Forms.Label();
            this.lblMinValue1 = new ZenbeVia.Windows.Forms.Label();
            this.lblMaxMonth1 = new ZenbeVia.Windows.Forms.Label();
            this.lbl4 = new ZenbeVia.Windows.Forms.Label();
            this.lbl3 = new ZenbeVia.Windows.Forms.Label();
            this.lbl2 = new ZenbeVia.Windows.Forms.Label();
            this.lblMaxValue1 = new ZenbeVia.Windows.Forms.Label();
            this.lbl1 = new ZenbeVia.Windows.Forms.Label();
            this.lblHeader1 = new ZenbeVia.Windows.Forms.Label();
            this.lblMinMonth = new ZenbeVia.Windows.Forms.Label();
            this.lblMinValue = new ZenbeVia.Windows.Forms.Label();
            this.lblMaxMonth = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lblMaxValue = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnFunnel = new System.Windows.Forms.Button();
            this.btnSpline = new System.Windows.Forms.Button();
            this.btnPyramid = new System.Windows.Forms.Button();
            this.btnPolar = new System.Windows.Forms.Button();
            this.btnBoxblot = new System.Windows.Forms.Button();
            this.btnArea = new System.Windows.Forms.Button();
            this.btnPie = new System.Windows.Forms.Button();
            this.btnLine = new System.Windows.Forms.Button();
            this.btnBar = new System.Windows.Forms.Button();
            this.btlCoulmn = new System.Windows.Forms.Button();
            this.tsButtons.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.btnRefresh,
            this.btnOptions,
            this.btnPreview,
            this.btnPrint,
            this.tsbClose,
            this.toolStripLabel1,
            this.txtSearch});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(952, 38);
            this.tsButtons.TabIndex = 17;
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportExcel,
            this.btnExportPDF,
            this.btnExportText,
            this.imageToolStripMenuItem});
            this.toolStripSplitButton1.Image = global::JalroNia.Properties.Resources.export_excel;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(57, 35);
            this.toolStripSplitButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(180, 22);
            this.btnExportExcel.Visible = false;
            // 
            // btnExportPDF
            // 
            this.btnExportPDF.Name = "btnExportPDF";
            this.btnExportPDF.Size = new System.Drawing.Size(180, 22);
            this.btnExportPDF.Visible = false;
            // 
            // btnExportText
            // 
            this.btnExportText.Name = "btnExportText";
            this.btnExportText.Size = new System.Drawing.Size(180, 22);
            this.btnExportText.Visible = false;
            // 
            // imageToolStripMenuItem
            // 
            this.imageToolStripMenuItem.Name = "imageToolStripMenuItem";
            this.imageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.imageToolStripMenuItem.Click += new System.EventHandler(this.imageToolStripMenuItem_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Image = global::JalroNia.Properties.Resources.Edit;
            this.btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(53, 35);
            this.btnOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.Image = global::JalroNia.Properties.Resources.Preview;
            this.btnPreview.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(52, 35);
            this.btnPreview.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // btnPrint
            // 
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnGraphicPrint,
            this.btnDosPrint});
            this.btnPrint.Image = global::JalroNia.Properties.Resources.PrintHS;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(48, 35);
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Visible = false;
            // 
            // btnGraphicPrint
            // 
            this.btnGraphicPrint.Name = "btnGraphicPrint";
            this.btnGraphicPrint.Size = new System.Drawing.Size(180, 22);
            // 
            // btnDosPrint
            // 
            this.btnDosPrint.Name = "btnDosPrint";
            this.btnDosPrint.Size = new System.Drawing.Size(180, 22);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = global::JalroNia.Properties.Resources.closebtncm;
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(42, 35);
            // 
            // txtSearch
            // 
            this.txtSearch.BackColor = System.Drawing.SystemColors.HighlightText;
            this.txtSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSearch.Font = new System.Drawing.Font(this.txtSearch.Font.FontFamily, 9F);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(100, 38);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ckbShowLabel);
            this.panel2.Controls.Add(this.cmbInventory);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblTitle);
            this.panel2.Controls.Add(this.lineSeprator1);
            this.panel2.Controls.Add(this.chart1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(952, 612);
            this.panel2.TabIndex = 16;
            // 
            // ckbShowLabel
            // 
            this.ckbShowLabel.AutoFoucsToNextControl = true;
            this.ckbShowLabel.AutoSize = true;
            this.ckbShowLabel.Checked = true;
            this.ckbShowLabel.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbShowLabel.ControlCode = null;
            this.ckbShowLabel.ControlValue = null;
            this.ckbShowLabel.IsValueChanged = false;
            this.ckbShowLabel.Location = new System.Drawing.Point(780, 67);
            this.ckbShowLabel.Name = "ckbShowLabel";
            this.ckbShowLabel.Size = new System.Drawing.Size(127, 17);
            this.ckbShowLabel.TabIndex = 9;
            this.ckbShowLabel.UseVisualStyleBackColor = true;
            this.ckbShowLabel.CheckedChanged += new System.EventHandler(this.ckbShowLabel_CheckedChanged);
            // 
            // cmbInventory
            // 
            this.cmbInventory.AllowDrop = true;
            this.cmbInventory.AllowEmptyString = true;
            this.cmbInventory.AllowNonListItem = false;
            this.cmbInventory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbInventory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbInventory.AutoFocusToPreviousControl = true;
            this.cmbInventory.AutoFoucsToNextControl = true;
            this.cmbInventory.ControlCode = null;
            this.cmbInventory.ControlValue = null;
            this.cmbInventory.FormattingEnabled = true;
            this.cmbInventory.HasControlKeyPressed = false;
            this.cmbInventory.IsValueChanged = false;
            this.cmbInventory.Location = new System.Drawing.Point(780, 39);
            this.cmbInventory.Name = "cmbInventory";
            this.cmbInventory.Size = new System.Drawing.Size(121, 21);
            this.cmbInventory.TabIndex = 8;
            this.cmbInventory.Visible = false;
            this.cmbInventory.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(686, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 7;
            this.label7.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(563, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 6;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font(this.lblTitle.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(371, 60);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(85, 26);
            this.lblTitle.TabIndex = 3;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-15, 89);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1330, 11);
            this.lineSeprator1.TabIndex = 1;
            this.lineSeprator1.TabStop = false;
            // 
            // chart1
            // 
            chartArea1.Area3DStyle.Enable3D = true;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(3, 104);
            this.chart1.Name = "chart1";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(949, 500);
            this.chart1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.ControlCode = null;
            this.panel3.Controls.Add(this.lblMonthlyAvg1);
            this.panel3.Controls.Add(this.lbl5);
            this.panel3.Controls.Add(this.lblMonthlyAvg);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.lblHeader2);
            this.panel3.Controls.Add(this.lblMinMonth1);
            this.panel3.Controls.Add(this.lblMinValue1);
            this.panel3.Controls.Add(this.lblMaxMonth1);
            this.panel3.Controls.Add(this.lbl4);
            this.panel3.Controls.Add(this.lbl3);
            this.panel3.Controls.Add(this.lbl2);
            this.panel3.Controls.Add(this.lblMaxValue1);
            this.panel3.Controls.Add(this.lbl1);
            this.panel3.Controls.Add(this.lblHeader1);
            this.panel3.Controls.Add(this.lblMinMonth);
            this.panel3.Controls.Add(this.lblMinValue);
            this.panel3.Controls.Add(this.lblMaxMonth);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.lblMaxValue);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(4, 322);
            this.panel3.Name = "panel3";
            this.panel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel3.Size = new System.Drawing.Size(212, 252);
            this.panel3.TabIndex = 5;
            // 
            // lblMonthlyAvg1
            // 
            this.lblMonthlyAvg1.AutoSize = true;
            this.lblMonthlyAvg1.ControlCode = null;
            this.lblMonthlyAvg1.Location = new System.Drawing.Point(93, 229);
            this.lblMonthlyAvg1.Name = "lblMonthlyAvg1";
            this.lblMonthlyAvg1.Size = new System.Drawing.Size(28, 13);
            this.lblMonthlyAvg1.TabIndex = 22;
            // 
            // lbl5
            // 
            this.lbl5.AutoSize = true;
            this.lbl5.ControlCode = null;
            this.lbl5.Location = new System.Drawing.Point(3, 229);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(72, 13);
            this.lbl5.TabIndex = 21;
            // 
            // lblMonthlyAvg
            // 
            this.lblMonthlyAvg.AutoSize = true;
            this.lblMonthlyAvg.ControlCode = null;
            this.lblMonthlyAvg.Location = new System.Drawing.Point(93, 105);
            this.lblMonthlyAvg.Name = "lblMonthlyAvg";
            this.lblMonthlyAvg.Size = new System.Drawing.Size(28, 13);
            this.lblMonthlyAvg.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(3, 105);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 19;
            // 
            // lblHeader2
            // 
            this.lblHeader2.AutoSize = true;
            this.lblHeader2.ControlCode = null;
            this.lblHeader2.Font = new System.Drawing.Font(this.lblHeader2.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader2.Location = new System.Drawing.Point(8, 137);
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.Size = new System.Drawing.Size(48, 13);
            this.lblHeader2.TabIndex = 18;
            // 
            // lblMinMonth1
            // 
            this.lblMinMonth1.AutoSize = true;
            this.lblMinMonth1.ControlCode = null;
            this.lblMinMonth1.Location = new System.Drawing.Point(93, 207);
            this.lblMinMonth1.Name = "lblMinMonth1";
            this.lblMinMonth1.Size = new System.Drawing.Size(13, 13);
            this.lblMinMonth1.TabIndex = 17;
            // 
            // lblMinValue1
            // 
            this.lblMinValue1.AutoSize = true;
            this.lblMinValue1.ControlCode = null;
            this.lblMinValue1.Location = new System.Drawing.Point(93, 189);
            this.lblMinValue1.Name = "lblMinValue1";
            this.lblMinValue1.Size = new System.Drawing.Size(28, 13);
            this.lblMinValue1.TabIndex = 16;
            // 
            // lblMaxMonth1
            // 
            this.lblMaxMonth1.AutoSize = true;
            this.lblMaxMonth1.ControlCode = null;
            this.lblMaxMonth1.Location = new System.Drawing.Point(93, 173);
            this.lblMaxMonth1.Name = "lblMaxMonth1";
            this.lblMaxMonth1.Size = new System.Drawing.Size(13, 13);
            this.lblMaxMonth1.TabIndex = 15;
            // 
            // lbl4
            // 
            this.lbl4.AutoSize = true;
            this.lbl4.ControlCode = null;
            this.lbl4.Location = new System.Drawing.Point(23, 207);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(43, 13);
            this.lbl4.TabIndex = 14;
            // 
            // lbl3
            // 
            this.lbl3.AutoSize = true;
            this.lbl3.ControlCode = null;
            this.lbl3.Location = new System.Drawing.Point(3, 189);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(84, 13);
            this.lbl3.TabIndex = 13;
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.ControlCode = null;
            this.lbl2.Location = new System.Drawing.Point(23, 173);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(43, 13);
            this.lbl2.TabIndex = 12;
            // 
            // lblMaxValue1
            // 
            this.lblMaxValue1.AutoSize = true;
            this.lblMaxValue1.ControlCode = null;
            this.lblMaxValue1.Location = new System.Drawing.Point(93, 157);
            this.lblMaxValue1.Name = "lblMaxValue1";
            this.lblMaxValue1.Size = new System.Drawing.Size(28, 13);
            this.lblMaxValue1.TabIndex = 11;
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.ControlCode = null;
            this.lbl1.Location = new System.Drawing.Point(3, 157);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(87, 13);
            this.lbl1.TabIndex = 10;
            // 
            // lblHeader1
            // 
            this.lblHeader1.AutoSize = true;
            this.lblHeader1.ControlCode = null;
            this.lblHeader1.Font = new System.Drawing.Font(this.lblHeader1.Font.FontFamily, 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader1.Location = new System.Drawing.Point(8, 10);
            this.lblHeader1.Name = "lblHeader1";
            this.lblHeader1.Size = new System.Drawing.Size(48, 13);
            this.lblHeader1.TabIndex = 9;
            // 
            // lblMinMonth
            // 
            this.lblMinMonth.AutoSize = true;
            this.lblMinMonth.ControlCode = null;
            this.lblMinMonth.Location = new System.Drawing.Point(93, 87);
            this.lblMinMonth.Name = "lblMinMonth";
            this.lblMinMonth.Size = new System.Drawing.Size(13, 13);
            this.lblMinMonth.TabIndex = 8;
            // 
            // lblMinValue
            // 
            this.lblMinValue.AutoSize = true;
            this.lblMinValue.ControlCode = null;
            this.lblMinValue.Location = new System.Drawing.Point(93, 69);
            this.lblMinValue.Name = "lblMinValue";
            this.lblMinValue.Size = new System.Drawing.Size(28, 13);
            this.lblMinValue.TabIndex = 7;
            // 
            // lblMaxMonth
            // 
            this.lblMaxMonth.AutoSize = true;
            this.lblMaxMonth.ControlCode = null;
            this.lblMaxMonth.Location = new System.Drawing.Point(93, 46);
            this.lblMaxMonth.Name = "lblMaxMonth";
            this.lblMaxMonth.Size = new System.Drawing.Size(13, 13);
            this.lblMaxMonth.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(23, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 13);
            this.label6.TabIndex = 5;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(3, 69);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(23, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(43, 13);
            this.label4.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(3, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(0, 13);
            this.label3.TabIndex = 2;
            // 
            // lblMaxValue
            // 
            this.lblMaxValue.AutoSize = true;
            this.lblMaxValue.ControlCode = null;
            this.lblMaxValue.Location = new System.Drawing.Point(93, 30);
            this.lblMaxValue.Name = "lblMaxValue";
            this.lblMaxValue.Size = new System.Drawing.Size(28, 13);
            this.lblMaxValue.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(3, 30);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(87, 13);
            this.label1.TabIndex = 0;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.button3);
            this.pnlButtons.Controls.Add(this.button1);
            this.pnlButtons.Controls.Add(this.btnFunnel);
            this.pnlButtons.Controls.Add(this.btnSpline);
            this.pnlButtons.Controls.Add(this.btnPyramid);
            this.pnlButtons.Controls.Add(this.btnPolar);
            this.pnlButtons.Controls.Add(this.panel3);
            this.pnlButtons.Controls.Add(this.btnBoxblot);
            this.pnlButtons.Controls.Add(this.btnArea);
            this.pnlButtons.Controls.Add(this.btnPie);
            this.pnlButtons.Controls.Add(this.btnLine);
            this.pnlButtons.Controls.Add(this.btnBar);
            this.pnlButtons.Controls.Add(this.btlCoulmn);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlButtons.Location = new System.Drawing.Point(952, 0);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(180, 612);
            this.pnlButtons.TabIndex = 15;
            // 
            // button3
            // 
            this.button3.Image = global::JalroNia.Properties.Resources.Donut_Chart;
            this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(93, 231);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 29);
            this.button3.TabIndex = 14;
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button1
            // 
            this.button1.Image = global::JalroNia.Properties.Resources.Bubble_Chart;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(6, 231);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 29);
            this.button1.TabIndex = 12;
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnFunnel
            // 
            this.btnFunnel.Image = global::JalroNia.Properties.Resources.Funnel_Chart;
            this.btnFunnel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFunnel.Location = new System.Drawing.Point(93, 196);
            this.btnFunnel.Name = "btnFunnel";
            this.btnFunnel.Size = new System.Drawing.Size(75, 29);
            this.btnFunnel.TabIndex = 11;
            this.btnFunnel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFunnel.UseVisualStyleBackColor = true;
            this.btnFunnel.Click += new System.EventHandler(this.btnFunnel_Click);
            // 
            // btnSpline
            // 
            this.btnSpline.Image = global::JalroNia.Properties.Resources.Spline_Chart;
            this.btnSpline.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSpline.Location = new System.Drawing.Point(6, 196);
            this.btnSpline.Name = "btnSpline";
            this.btnSpline.Size = new System.Drawing.Size(75, 29);
            this.btnSpline.TabIndex = 10;
            this.btnSpline.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSpline.UseVisualStyleBackColor = true;
            this.btnSpline.Click += new System.EventHandler(this.btnSpline_Click);
            // 
            // btnPyramid
            // 
            this.btnPyramid.Image = global::JalroNia.Properties.Resources.Pyramid_Chart;
            this.btnPyramid.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPyramid.Location = new System.Drawing.Point(93, 161);
            this.btnPyramid.Name = "btnPyramid";
            this.btnPyramid.Size = new System.Drawing.Size(75, 29);
            this.btnPyramid.TabIndex = 9;
            this.btnPyramid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPyramid.UseVisualStyleBackColor = true;
            this.btnPyramid.Click += new System.EventHandler(this.btnPyramid_Click);
            // 
            // btnPolar
            // 
            this.btnPolar.Image = global::JalroNia.Properties.Resources.Polar_Chart;
            this.btnPolar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPolar.Location = new System.Drawing.Point(6, 161);
            this.btnPolar.Name = "btnPolar";
            this.btnPolar.Size = new System.Drawing.Size(75, 29);
            this.btnPolar.TabIndex = 8;
            this.btnPolar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPolar.UseVisualStyleBackColor = true;
            this.btnPolar.Click += new System.EventHandler(this.btnPolar_Click);
            // 
            // btnBoxblot
            // 
            this.btnBoxblot.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            this.btnBoxblot.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBoxblot.Location = new System.Drawing.Point(93, 126);
            this.btnBoxblot.Name = "btnBoxblot";
            this.btnBoxblot.Size = new System.Drawing.Size(75, 29);
            this.btnBoxblot.TabIndex = 7;
            this.btnBoxblot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBoxblot.UseVisualStyleBackColor = true;
            this.btnBoxblot.Click += new System.EventHandler(this.btnBoxblot_Click);
            // 
            // btnArea
            // 
            this.btnArea.Image = global::JalroNia.Properties.Resources.Area_Chart1;
            this.btnArea.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnArea.Location = new System.Drawing.Point(6, 126);
            this.btnArea.Name = "btnArea";
            this.btnArea.Size = new System.Drawing.Size(75, 29);
            this.btnArea.TabIndex = 6;
            this.btnArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnArea.UseVisualStyleBackColor = true;
            this.btnArea.Click += new System.EventHandler(this.btnArea_Click);
            // 
            // btnPie
            // 
            this.btnPie.Image = global::JalroNia.Properties.Resources.Pie_Chart;
            this.btnPie.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPie.Location = new System.Drawing.Point(93, 91);
            this.btnPie.Name = "btnPie";
            this.btnPie.Size = new System.Drawing.Size(75, 29);
            this.btnPie.TabIndex = 5;
            this.btnPie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPie.UseVisualStyleBackColor = true;
            this.btnPie.Click += new System.EventHandler(this.btnPie_Click);
            // 
            // btnLine
            // 
            this.btnLine.Image = ((System.Drawing.Image)(resources.GetObject("btnLine.Image")));
            this.btnLine.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLine.Location = new System.Drawing.Point(6, 91);
            this.btnLine.Name = "btnLine";
            this.btnLine.Size = new System.Drawing.Size(75, 29);
            this.btnLine.TabIndex = 4;
            this.btnLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnLine.UseVisualStyleBackColor = true;
            this.btnLine.Click += new System.EventHandler(this.btnLine_Click);
            // 
            // btnBar
            // 
            this.btnBar.Image = ((System.Drawing.Image)(resources.GetObject("btnBar.Image")));
            this.btnBar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBar.Location = new System.Drawing.Point(93, 56);
            this.btnBar.Name = "btnBar";
            this.btnBar.Size = new System.Drawing.Size(75, 29);
            this.btnBar.TabIndex = 3;
            this.btnBar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBar.UseVisualStyleBackColor = true;
            this.btnBar.Click += new System.EventHandler(this.btnBar_Click);
            // 
            // btlCoulmn
            // 
            this.btlCoulmn.Image = ((System.Drawing.Image)(resources.GetObject("btlCoulmn.Image")));
            this.btlCoulmn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btlCoulmn.Location = new System.Drawing.Point(6, 56);
            this.btlCoulmn.Name = "btlCoulmn";
            this.btlCoulmn.Size = new System.Drawing.Size(75, 29);
            this.btlCoulmn.TabIndex = 2;
            this.btlCoulmn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btlCoulmn.UseVisualStyleBackColor = true;
            this.btlCoulmn.Click += new System.EventHandler(this.btlCoulmn_Click);
            // 
            // frmChartView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1132, 612);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnlButtons);
            this.KeyPreview = true;
            this.Name = "frmChartView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmChartView_Load);
            this.Resize += new System.EventHandler(this.frmChartView_Resize);
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnFunnel;
        private System.Windows.Forms.Button btnSpline;
        private System.Windows.Forms.Button btnPyramid;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnPolar;
        private System.Windows.Forms.Button btnBoxblot;
        private System.Windows.Forms.Button btnArea;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnPie;
        private System.Windows.Forms.Button btnLine;
        private System.Windows.Forms.Button btnBar;
        private System.Windows.Forms.Button btlCoulmn;
        public System.Windows.Forms.ToolStrip tsButtons;
        public System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        public System.Windows.Forms.ToolStripMenuItem btnExportExcel;
        public System.Windows.Forms.ToolStripMenuItem btnExportPDF;
        public System.Windows.Forms.ToolStripMenuItem btnExportText;
        public System.Windows.Forms.ToolStripButton btnRefresh;
        public System.Windows.Forms.ToolStripButton btnOptions;
        public System.Windows.Forms.ToolStripButton btnPreview;
        public System.Windows.Forms.ToolStripSplitButton btnPrint;
        private System.Windows.Forms.ToolStripMenuItem btnGraphicPrint;
        private System.Windows.Forms.ToolStripMenuItem btnDosPrint;
        public System.Windows.Forms.ToolStripButton tsbClose;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtSearch;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.Panel panel3;
        private ZenbeVia.Windows.Forms.Label lblMinMonth;
        private ZenbeVia.Windows.Forms.Label lblMinValue;
        private ZenbeVia.Windows.Forms.Label lblMaxMonth;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblMaxValue;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cmbInventory;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.CheckBox ckbShowLabel;
        private ZenbeVia.Windows.Forms.Label lblHeader1;
        private ZenbeVia.Windows.Forms.Label lblHeader2;
        private ZenbeVia.Windows.Forms.Label lblMinMonth1;
        private ZenbeVia.Windows.Forms.Label lblMinValue1;
        private ZenbeVia.Windows.Forms.Label lblMaxMonth1;
        private ZenbeVia.Windows.Forms.Label lbl4;
        private ZenbeVia.Windows.Forms.Label lbl3;
        private ZenbeVia.Windows.Forms.Label lbl2;
        private ZenbeVia.Windows.Forms.Label lblMaxValue1;
        private ZenbeVia.Windows.Forms.Label lbl1;
        private ZenbeVia.Windows.Forms.Label lblMonthlyAvg1;
        private ZenbeVia.Windows.Forms.Label lbl5;
        private ZenbeVia.Windows.Forms.Label lblMonthlyAvg;
        private ZenbeVia.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.ToolStripMenuItem imageToolStripMenuItem;
    }
}
