using AGaugeApp;


namespace JalroNia.Dashboard
{
    public partial class frmDashboardReports
    {
      

        private void InitializeComponent()
        {
            panel1 = new ZenbeVia.Windows.Forms.Panel();
            ckbIsCommon = new ZenbeVia.Windows.Forms.CheckBox();
            tsButtons = new System.Windows.Forms.ToolStrip();
            btnRefresh = new System.Windows.Forms.ToolStripButton();
            btnOptions = new System.Windows.Forms.ToolStripButton();
            tsbClose = new System.Windows.Forms.ToolStripButton();
            txt32 = new ZenbeVia.Windows.Forms.Label();
            txt31 = new ZenbeVia.Windows.Forms.Label();
            txt30 = new ZenbeVia.Windows.Forms.Label();
            txt29 = new ZenbeVia.Windows.Forms.Label();
            lbl32 = new ZenbeVia.Windows.Forms.Label();
            agg32 = new AGauge();
            lbl31 = new ZenbeVia.Windows.Forms.Label();
            agg31 = new AGauge();
            lbl30 = new ZenbeVia.Windows.Forms.Label();
            agg30 = new AGauge();
            lbl29 = new ZenbeVia.Windows.Forms.Label();
            agg29 = new AGauge();
            txt28 = new ZenbeVia.Windows.Forms.Label();
            txt27 = new ZenbeVia.Windows.Forms.Label();
            txt26 = new ZenbeVia.Windows.Forms.Label();
            txt25 = new ZenbeVia.Windows.Forms.Label();
            lbl28 = new ZenbeVia.Windows.Forms.Label();
            agg28 = new AGauge();
            lbl27 = new ZenbeVia.Windows.Forms.Label();
            agg27 = new AGauge();
            lbl26 = new ZenbeVia.Windows.Forms.Label();
            agg26 = new AGauge();
            lbl25 = new ZenbeVia.Windows.Forms.Label();
            agg25 = new AGauge();
            txt24 = new ZenbeVia.Windows.Forms.Label();
            txt23 = new ZenbeVia.Windows.Forms.Label();
            txt22 = new ZenbeVia.Windows.Forms.Label();
            txt21 = new ZenbeVia.Windows.Forms.Label();
            lbl24 = new ZenbeVia.Windows.Forms.Label();
            agg24 = new AGauge();
            lbl23 = new ZenbeVia.Windows.Forms.Label();
            agg23 = new AGauge();
            lbl22 = new ZenbeVia.Windows.Forms.Label();
            agg22 = new AGauge();
            lbl21 = new ZenbeVia.Windows.Forms.Label();
            agg21 = new AGauge();
            txt20 = new ZenbeVia.Windows.Forms.Label();
            txt19 = new ZenbeVia.Windows.Forms.Label();
            txt18 = new ZenbeVia.Windows.Forms.Label();
            txt17 = new ZenbeVia.Windows.Forms.Label();
            lbl20 = new ZenbeVia.Windows.Forms.Label();
            agg20 = new AGauge();
            lbl19 = new ZenbeVia.Windows.Forms.Label();
            agg19 = new AGauge();
            lbl18 = new ZenbeVia.Windows.Forms.Label();
            agg18 = new AGauge();
            lbl17 = new ZenbeVia.Windows.Forms.Label();
            agg17 = new AGauge();
            txt16 = new ZenbeVia.Windows.Forms.Label();
            txt15 = new ZenbeVia.Windows.Forms.Label();
            txt14 = new ZenbeVia.Windows.Forms.Label();
            txt13 = new ZenbeVia.Windows.Forms.Label();
            lbl16 = new ZenbeVia.Windows.Forms.Label();
            agg16 = new AGauge();
            lbl15 = new ZenbeVia.Windows.Forms.Label();
            agg15 = new AGauge();
            lbl14 = new ZenbeVia.Windows.Forms.Label();
            agg14 = new AGauge();
            lbl13 = new ZenbeVia.Windows.Forms.Label();
            agg13 = new AGauge();
            lblCommonTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            lblTitle4 = new ZenbeVia.Windows.Forms.TitleLabel();
            lblTitle3 = new ZenbeVia.Windows.Forms.TitleLabel();
            lblTitle2 = new ZenbeVia.Windows.Forms.TitleLabel();
            lblTitle1 = new ZenbeVia.Windows.Forms.TitleLabel();
            lblScale = new ZenbeVia.Windows.Forms.Label();
            label1 = new ZenbeVia.Windows.Forms.Label();
            txt12 = new ZenbeVia.Windows.Forms.Label();
            txt11 = new ZenbeVia.Windows.Forms.Label();
            txt10 = new ZenbeVia.Windows.Forms.Label();
            txt9 = new ZenbeVia.Windows.Forms.Label();
            txt8 = new ZenbeVia.Windows.Forms.Label();
            txt7 = new ZenbeVia.Windows.Forms.Label();
            txt6 = new ZenbeVia.Windows.Forms.Label();
            txt5 = new ZenbeVia.Windows.Forms.Label();
            txt4 = new ZenbeVia.Windows.Forms.Label();
            txt3 = new ZenbeVia.Windows.Forms.Label();
            txt2 = new ZenbeVia.Windows.Forms.Label();
            txt1 = new ZenbeVia.Windows.Forms.Label();
            lbl12 = new ZenbeVia.Windows.Forms.Label();
            agg12 = new AGauge();
            lbl11 = new ZenbeVia.Windows.Forms.Label();
            agg11 = new AGauge();
            lbl10 = new ZenbeVia.Windows.Forms.Label();
            agg10 = new AGauge();
            lbl9 = new ZenbeVia.Windows.Forms.Label();
            agg9 = new AGauge();
            lbl8 = new ZenbeVia.Windows.Forms.Label();
            agg8 = new AGauge();
            lbl7 = new ZenbeVia.Windows.Forms.Label();
            agg7 = new AGauge();
            lbl6 = new ZenbeVia.Windows.Forms.Label();
            agg6 = new AGauge();
            lbl5 = new ZenbeVia.Windows.Forms.Label();
            agg5 = new AGauge();
            lbl4 = new ZenbeVia.Windows.Forms.Label();
            agg4 = new AGauge();
            lbl3 = new ZenbeVia.Windows.Forms.Label();
            agg3 = new AGauge();
            lbl2 = new ZenbeVia.Windows.Forms.Label();
            agg2 = new AGauge();
            lbl1 = new ZenbeVia.Windows.Forms.Label();
            agg1 = new AGauge();
            timer1 = new ZenbeVia.Windows.Forms.Timer();
            panel1.SuspendLayout();
            tsButtons.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.ControlCode = null;
            panel1.Controls.Add(ckbIsCommon);
            panel1.Controls.Add(tsButtons);
            panel1.Controls.Add(txt32);
            panel1.Controls.Add(txt31);
            panel1.Controls.Add(txt30);
            panel1.Controls.Add(txt29);
            panel1.Controls.Add(lbl32);
            panel1.Controls.Add(agg32);
            panel1.Controls.Add(lbl31);
            panel1.Controls.Add(agg31);
            panel1.Controls.Add(lbl30);
            panel1.Controls.Add(agg30);
            panel1.Controls.Add(lbl29);
            panel1.Controls.Add(agg29);
            panel1.Controls.Add(txt28);
            panel1.Controls.Add(txt27);
            panel1.Controls.Add(txt26);
            panel1.Controls.Add(txt25);
            panel1.Controls.Add(lbl28);
            panel1.Controls.Add(agg28);
            panel1.Controls.Add(lbl27);
            panel1.Controls.Add(agg27);
            panel1.Controls.Add(lbl26);
            panel1.Controls.Add(agg26);
            panel1.Controls.Add(lbl25);
            panel1.Controls.Add(agg25);
            panel1.Controls.Add(txt24);
            panel1.Controls.Add(txt23);
            panel1.Controls.Add(txt22);
            panel1.Controls.Add(txt21);
            panel1.Controls.Add(lbl24);
            panel1.Controls.Add(agg24);
            panel1.Controls.Add(lbl23);
            panel1.Controls.Add(agg23);
            panel1.Controls.Add(lbl22);
            panel1.Controls.Add(agg22);
            panel1.Controls.Add(lbl21);
            panel1.Controls.Add(agg21);
            panel1.Controls.Add(txt20);
            panel1.Controls.Add(txt19);
            panel1.Controls.Add(txt18);
            panel1.Controls.Add(txt17);
            panel1.Controls.Add(lbl20);
            panel1.Controls.Add(agg20);
            panel1.Controls.Add(lbl19);
            panel1.Controls.Add(agg19);
            panel1.Controls.Add(lbl18);
            panel1.Controls.Add(agg18);
            panel1.Controls.Add(lbl17);
            panel1.Controls.Add(agg17);
            panel1.Controls.Add(txt16);
            panel1.Controls.Add(txt15);
            panel1.Controls.Add(txt14);
            panel1.Controls.Add(txt13);
            panel1.Controls.Add(lbl16);
            panel1.Controls.Add(agg16);
            panel1.Controls.Add(lbl15);
            panel1.Controls.Add(agg15);
            panel1.Controls.Add(lbl14);
            panel1.Controls.Add(agg14);
            panel1.Controls.Add(lbl13);
            panel1.Controls.Add(agg13);
            panel1.Controls.Add(lblCommonTitle);
            panel1.Controls.Add(lblTitle4);
            panel1.Controls.Add(lblTitle3);
            panel1.Controls.Add(lblTitle2);
            panel1.Controls.Add(lblTitle1);
            panel1.Controls.Add(lblScale);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(txt12);
            panel1.Controls.Add(txt11);
            panel1.Controls.Add(txt10);
            panel1.Controls.Add(txt9);
            panel1.Controls.Add(txt8);
            panel1.Controls.Add(txt7);
            panel1.Controls.Add(txt6);
            panel1.Controls.Add(txt5);
            panel1.Controls.Add(txt4);
            panel1.Controls.Add(txt3);
            panel1.Controls.Add(txt2);
            panel1.Controls.Add(txt1);
            panel1.Controls.Add(lbl12);
            panel1.Controls.Add(agg12);
            panel1.Controls.Add(lbl11);
            panel1.Controls.Add(agg11);
            panel1.Controls.Add(lbl10);
            panel1.Controls.Add(agg10);
            panel1.Controls.Add(lbl9);
            panel1.Controls.Add(agg9);
            panel1.Controls.Add(lbl8);
            panel1.Controls.Add(agg8);
            panel1.Controls.Add(lbl7);
            panel1.Controls.Add(agg7);
            panel1.Controls.Add(lbl6);
            panel1.Controls.Add(agg6);
            panel1.Controls.Add(lbl5);
            panel1.Controls.Add(agg5);
            panel1.Controls.Add(lbl4);
            panel1.Controls.Add(agg4);
            panel1.Controls.Add(lbl3);
            panel1.Controls.Add(agg3);
            panel1.Controls.Add(lbl2);
            panel1.Controls.Add(agg2);
            panel1.Controls.Add(lbl1);
            panel1.Controls.Add(agg1);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            panel1.Size = new System.Drawing.Size(1169, 2000);
            panel1.TabIndex = 0;
            // 
            // ckbIsCommon
            // 
            ckbIsCommon.AutoFoucsToNextControl = true;
            ckbIsCommon.AutoSize = true;
            ckbIsCommon.ControlCode = null;
            ckbIsCommon.ControlValue = null;
            ckbIsCommon.Location = new System.Drawing.Point(1044, 320);
            ckbIsCommon.Name = "ckbIsCommon";
            ckbIsCommon.Size = new System.Drawing.Size(108, 17);
            ckbIsCommon.TabIndex = 217;
            ckbIsCommon.Text = "Common Scale";
            ckbIsCommon.UseVisualStyleBackColor = true;
            ckbIsCommon.Visible = false;
            // 
            // tsButtons
            // 
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRefresh,
            this.btnOptions,
            this.tsbClose});
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new System.Drawing.Size(1169, 38);
            this.tsButtons.TabIndex = 216;
            this.tsButtons.Text = "toolBarNotification";
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.refresh));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(50, 35);
            this.btnRefresh.Tag = "";
            this.btnRefresh.Text = "Refresh";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnOptions
            // 
            this.btnOptions.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.Edit));
            this.btnOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOptions.Name = "btnOptions";
            this.btnOptions.Size = new System.Drawing.Size(53, 35);
            this.btnOptions.Text = "Options";
            this.btnOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // tsbClose
            // 
            this.tsbClose.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.closebtncm));
            this.tsbClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbClose.Name = "tsbClose";
            this.tsbClose.Size = new System.Drawing.Size(40, 35);
            this.tsbClose.Text = "Close";
            this.tsbClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbClose.Click += new System.EventHandler(this.tsbClose_Click);
            // 
            // txt32
            // 
            txt32.ControlCode = null;
            txt32.Location = new System.Drawing.Point(887, 1766);
            txt32.Name = "txt32";
            txt32.Size = new System.Drawing.Size(100, 13);
            txt32.TabIndex = 215;
            txt32.Text = "0";
            txt32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt32.Visible = false;
            // 
            // txt31
            // 
            txt31.ControlCode = null;
            txt31.Location = new System.Drawing.Point(621, 1766);
            txt31.Name = "txt31";
            txt31.Size = new System.Drawing.Size(100, 13);
            txt31.TabIndex = 214;
            txt31.Text = "0";
            txt31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt31.Visible = false;
            // 
            // txt30
            // 
            txt30.ControlCode = null;
            txt30.Location = new System.Drawing.Point(350, 1766);
            txt30.Name = "txt30";
            txt30.Size = new System.Drawing.Size(100, 13);
            txt30.TabIndex = 213;
            txt30.Text = "0";
            txt30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt30.Visible = false;
            // 
            // txt29
            // 
            txt29.ControlCode = null;
            txt29.Location = new System.Drawing.Point(83, 1766);
            txt29.Name = "txt29";
            txt29.Size = new System.Drawing.Size(100, 13);
            txt29.TabIndex = 212;
            txt29.Text = "0";
            txt29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt29.Visible = false;
            // 
            // lbl32
            // 
            lbl32.AutoSize = true;
            lbl32.ControlCode = null;
            lbl32.Location = new System.Drawing.Point(898, 1850);
            lbl32.Name = "lbl32";
            lbl32.Size = new System.Drawing.Size(79, 13);
            lbl32.TabIndex = 211;
            lbl32.Text = "northwind.example";
            lbl32.Visible = false;
            // 
            // agg32
            // 
            agg32.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg32.BaseArcRadius = 80;
            agg32.BaseArcStart = 135;
            agg32.BaseArcSweep = 270;
            agg32.BaseArcWidth = 2;
            agg32.Cap_Idx = ((byte)(1));
            agg32.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg32.CapPosition = new System.Drawing.Point(10, 10);
            agg32.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg32.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg32.CapText = "";
            agg32.Center = new System.Drawing.Point(125, 125);
            agg32.Location = new System.Drawing.Point(811, 1686);
            agg32.MaxValue = 600F;
            agg32.MinValue = 0F;
            agg32.Name = "agg32";
            agg32.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg32.NeedleColor2 = System.Drawing.Color.DimGray;
            agg32.NeedleRadius = 80;
            agg32.NeedleType = 0;
            agg32.NeedleWidth = 2;
            agg32.Range_Idx = ((byte)(0));
            agg32.RangeColor = System.Drawing.Color.LightGreen;
            agg32.RangeEnabled = true;
            agg32.RangeEndValue = 600F;
            agg32.RangeInnerRadius = 70;
            agg32.RangeOuterRadius = 80;
            agg32.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg32.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg32.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg32.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg32.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg32.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg32.RangeStartValue = 0F;
            agg32.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg32.ScaleLinesInterInnerRadius = 73;
            agg32.ScaleLinesInterOuterRadius = 80;
            agg32.ScaleLinesInterWidth = 1;
            agg32.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg32.ScaleLinesMajorInnerRadius = 70;
            agg32.ScaleLinesMajorOuterRadius = 80;
            agg32.ScaleLinesMajorStepValue = 100F;
            agg32.ScaleLinesMajorWidth = 2;
            agg32.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg32.ScaleLinesMinorInnerRadius = 76;
            agg32.ScaleLinesMinorNumOf = 9;
            agg32.ScaleLinesMinorOuterRadius = 80;
            agg32.ScaleLinesMinorWidth = 1;
            agg32.ScaleNumbersColor = System.Drawing.Color.Black;
            agg32.ScaleNumbersFormat = null;
            agg32.ScaleNumbersRadius = 95;
            agg32.ScaleNumbersRotation = 0;
            agg32.ScaleNumbersStartScaleLine = 0;
            agg32.ScaleNumbersStepScaleLines = 1;
            agg32.Size = new System.Drawing.Size(262, 216);
            agg32.TabIndex = 210;
            agg32.Value = 50F;
            agg32.Visible = false;
            // 
            // lbl31
            // 
            lbl31.AutoSize = true;
            lbl31.ControlCode = null;
            lbl31.Location = new System.Drawing.Point(628, 1846);
            lbl31.Name = "lbl31";
            lbl31.Size = new System.Drawing.Size(79, 13);
            lbl31.TabIndex = 209;
            lbl31.Text = "northwind.example";
            lbl31.Visible = false;
            // 
            // agg31
            // 
            agg31.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg31.BaseArcRadius = 80;
            agg31.BaseArcStart = 135;
            agg31.BaseArcSweep = 270;
            agg31.BaseArcWidth = 2;
            agg31.Cap_Idx = ((byte)(1));
            agg31.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg31.CapPosition = new System.Drawing.Point(10, 10);
            agg31.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg31.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg31.CapText = "";
            agg31.Center = new System.Drawing.Point(125, 125);
            agg31.Location = new System.Drawing.Point(543, 1686);
            agg31.MaxValue = 600F;
            agg31.MinValue = 0F;
            agg31.Name = "agg31";
            agg31.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg31.NeedleColor2 = System.Drawing.Color.DimGray;
            agg31.NeedleRadius = 80;
            agg31.NeedleType = 0;
            agg31.NeedleWidth = 2;
            agg31.Range_Idx = ((byte)(0));
            agg31.RangeColor = System.Drawing.Color.LightGreen;
            agg31.RangeEnabled = true;
            agg31.RangeEndValue = 600F;
            agg31.RangeInnerRadius = 70;
            agg31.RangeOuterRadius = 80;
            agg31.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg31.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg31.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg31.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg31.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg31.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg31.RangeStartValue = 0F;
            agg31.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg31.ScaleLinesInterInnerRadius = 73;
            agg31.ScaleLinesInterOuterRadius = 80;
            agg31.ScaleLinesInterWidth = 1;
            agg31.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg31.ScaleLinesMajorInnerRadius = 70;
            agg31.ScaleLinesMajorOuterRadius = 80;
            agg31.ScaleLinesMajorStepValue = 100F;
            agg31.ScaleLinesMajorWidth = 2;
            agg31.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg31.ScaleLinesMinorInnerRadius = 76;
            agg31.ScaleLinesMinorNumOf = 9;
            agg31.ScaleLinesMinorOuterRadius = 80;
            agg31.ScaleLinesMinorWidth = 1;
            agg31.ScaleNumbersColor = System.Drawing.Color.Black;
            agg31.ScaleNumbersFormat = null;
            agg31.ScaleNumbersRadius = 95;
            agg31.ScaleNumbersRotation = 0;
            agg31.ScaleNumbersStartScaleLine = 0;
            agg31.ScaleNumbersStepScaleLines = 1;
            agg31.Size = new System.Drawing.Size(262, 216);
            agg31.TabIndex = 208;
            agg31.Value = 50F;
            agg31.Visible = false;
            // 
            // lbl30
            // 
            lbl30.AutoSize = true;
            lbl30.ControlCode = null;
            lbl30.Location = new System.Drawing.Point(361, 1850);
            lbl30.Name = "lbl30";
            lbl30.Size = new System.Drawing.Size(79, 13);
            lbl30.TabIndex = 207;
            lbl30.Text = "northwind.example";
            lbl30.Visible = false;
            // 
            // agg30
            // 
            agg30.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg30.BaseArcRadius = 80;
            agg30.BaseArcStart = 135;
            agg30.BaseArcSweep = 270;
            agg30.BaseArcWidth = 2;
            agg30.Cap_Idx = ((byte)(1));
            agg30.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg30.CapPosition = new System.Drawing.Point(10, 10);
            agg30.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg30.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg30.CapText = "";
            agg30.Center = new System.Drawing.Point(125, 125);
            agg30.Location = new System.Drawing.Point(274, 1686);
            agg30.MaxValue = 600F;
            agg30.MinValue = 0F;
            agg30.Name = "agg30";
            agg30.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg30.NeedleColor2 = System.Drawing.Color.DimGray;
            agg30.NeedleRadius = 80;
            agg30.NeedleType = 0;
            agg30.NeedleWidth = 2;
            agg30.Range_Idx = ((byte)(0));
            agg30.RangeColor = System.Drawing.Color.LightGreen;
            agg30.RangeEnabled = true;
            agg30.RangeEndValue = 600F;
            agg30.RangeInnerRadius = 70;
            agg30.RangeOuterRadius = 80;
            agg30.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg30.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg30.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg30.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg30.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg30.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg30.RangeStartValue = 0F;
            agg30.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg30.ScaleLinesInterInnerRadius = 73;
            agg30.ScaleLinesInterOuterRadius = 80;
            agg30.ScaleLinesInterWidth = 1;
            agg30.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg30.ScaleLinesMajorInnerRadius = 70;
            agg30.ScaleLinesMajorOuterRadius = 80;
            agg30.ScaleLinesMajorStepValue = 100F;
            agg30.ScaleLinesMajorWidth = 2;
            agg30.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg30.ScaleLinesMinorInnerRadius = 76;
            agg30.ScaleLinesMinorNumOf = 9;
            agg30.ScaleLinesMinorOuterRadius = 80;
            agg30.ScaleLinesMinorWidth = 1;
            agg30.ScaleNumbersColor = System.Drawing.Color.Black;
            agg30.ScaleNumbersFormat = null;
            agg30.ScaleNumbersRadius = 95;
            agg30.ScaleNumbersRotation = 0;
            agg30.ScaleNumbersStartScaleLine = 0;
            agg30.ScaleNumbersStepScaleLines = 1;
            agg30.Size = new System.Drawing.Size(262, 216);
            agg30.TabIndex = 206;
            agg30.Value = 50F;
            agg30.Visible = false;
            // 
            // lbl29
            // 
            lbl29.AutoSize = true;
            lbl29.ControlCode = null;
            lbl29.Location = new System.Drawing.Point(91, 1846);
            lbl29.Name = "lbl29";
            lbl29.Size = new System.Drawing.Size(79, 13);
            lbl29.TabIndex = 205;
            lbl29.Text = "northwind.example";
            lbl29.Visible = false;
            // 
            // agg29
            // 
            agg29.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg29.BaseArcRadius = 80;
            agg29.BaseArcStart = 135;
            agg29.BaseArcSweep = 270;
            agg29.BaseArcWidth = 2;
            agg29.Cap_Idx = ((byte)(1));
            agg29.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg29.CapPosition = new System.Drawing.Point(10, 10);
            agg29.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg29.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg29.CapText = "";
            agg29.Center = new System.Drawing.Point(125, 125);
            agg29.Location = new System.Drawing.Point(6, 1686);
            agg29.MaxValue = 600F;
            agg29.MinValue = 0F;
            agg29.Name = "agg29";
            agg29.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg29.NeedleColor2 = System.Drawing.Color.DimGray;
            agg29.NeedleRadius = 80;
            agg29.NeedleType = 0;
            agg29.NeedleWidth = 2;
            agg29.Range_Idx = ((byte)(0));
            agg29.RangeColor = System.Drawing.Color.LightGreen;
            agg29.RangeEnabled = true;
            agg29.RangeEndValue = 600F;
            agg29.RangeInnerRadius = 70;
            agg29.RangeOuterRadius = 80;
            agg29.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg29.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg29.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg29.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg29.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg29.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg29.RangeStartValue = 0F;
            agg29.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg29.ScaleLinesInterInnerRadius = 73;
            agg29.ScaleLinesInterOuterRadius = 80;
            agg29.ScaleLinesInterWidth = 1;
            agg29.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg29.ScaleLinesMajorInnerRadius = 70;
            agg29.ScaleLinesMajorOuterRadius = 80;
            agg29.ScaleLinesMajorStepValue = 100F;
            agg29.ScaleLinesMajorWidth = 2;
            agg29.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg29.ScaleLinesMinorInnerRadius = 76;
            agg29.ScaleLinesMinorNumOf = 9;
            agg29.ScaleLinesMinorOuterRadius = 80;
            agg29.ScaleLinesMinorWidth = 1;
            agg29.ScaleNumbersColor = System.Drawing.Color.Black;
            agg29.ScaleNumbersFormat = null;
            agg29.ScaleNumbersRadius = 95;
            agg29.ScaleNumbersRotation = 0;
            agg29.ScaleNumbersStartScaleLine = 0;
            agg29.ScaleNumbersStepScaleLines = 1;
            agg29.Size = new System.Drawing.Size(262, 216);
            agg29.TabIndex = 204;
            agg29.Value = 50F;
            agg29.Visible = false;
            // 
            // txt28
            // 
            txt28.ControlCode = null;
            txt28.Location = new System.Drawing.Point(885, 1532);
            txt28.Name = "txt28";
            txt28.Size = new System.Drawing.Size(100, 13);
            txt28.TabIndex = 203;
            txt28.Text = "0";
            txt28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt28.Visible = false;
            // 
            // txt27
            // 
            txt27.ControlCode = null;
            txt27.Location = new System.Drawing.Point(617, 1532);
            txt27.Name = "txt27";
            txt27.Size = new System.Drawing.Size(100, 13);
            txt27.TabIndex = 202;
            txt27.Text = "0";
            txt27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt27.Visible = false;
            // 
            // txt26
            // 
            txt26.ControlCode = null;
            txt26.Location = new System.Drawing.Point(348, 1532);
            txt26.Name = "txt26";
            txt26.Size = new System.Drawing.Size(100, 13);
            txt26.TabIndex = 201;
            txt26.Text = "0";
            txt26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt26.Visible = false;
            // 
            // txt25
            // 
            txt25.ControlCode = null;
            txt25.Location = new System.Drawing.Point(80, 1532);
            txt25.Name = "txt25";
            txt25.Size = new System.Drawing.Size(100, 13);
            txt25.TabIndex = 200;
            txt25.Text = "0";
            txt25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt25.Visible = false;
            // 
            // lbl28
            // 
            lbl28.AutoSize = true;
            lbl28.ControlCode = null;
            lbl28.Location = new System.Drawing.Point(895, 1616);
            lbl28.Name = "lbl28";
            lbl28.Size = new System.Drawing.Size(79, 13);
            lbl28.TabIndex = 199;
            lbl28.Text = "northwind.example";
            lbl28.Visible = false;
            // 
            // agg28
            // 
            agg28.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg28.BaseArcRadius = 80;
            agg28.BaseArcStart = 135;
            agg28.BaseArcSweep = 270;
            agg28.BaseArcWidth = 2;
            agg28.Cap_Idx = ((byte)(1));
            agg28.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg28.CapPosition = new System.Drawing.Point(10, 10);
            agg28.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg28.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg28.CapText = "";
            agg28.Center = new System.Drawing.Point(125, 125);
            agg28.Location = new System.Drawing.Point(808, 1452);
            agg28.MaxValue = 600F;
            agg28.MinValue = 0F;
            agg28.Name = "agg28";
            agg28.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg28.NeedleColor2 = System.Drawing.Color.DimGray;
            agg28.NeedleRadius = 80;
            agg28.NeedleType = 0;
            agg28.NeedleWidth = 2;
            agg28.Range_Idx = ((byte)(0));
            agg28.RangeColor = System.Drawing.Color.LightGreen;
            agg28.RangeEnabled = true;
            agg28.RangeEndValue = 600F;
            agg28.RangeInnerRadius = 70;
            agg28.RangeOuterRadius = 80;
            agg28.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg28.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg28.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg28.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg28.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg28.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg28.RangeStartValue = 0F;
            agg28.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg28.ScaleLinesInterInnerRadius = 73;
            agg28.ScaleLinesInterOuterRadius = 80;
            agg28.ScaleLinesInterWidth = 1;
            agg28.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg28.ScaleLinesMajorInnerRadius = 70;
            agg28.ScaleLinesMajorOuterRadius = 80;
            agg28.ScaleLinesMajorStepValue = 100F;
            agg28.ScaleLinesMajorWidth = 2;
            agg28.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg28.ScaleLinesMinorInnerRadius = 76;
            agg28.ScaleLinesMinorNumOf = 9;
            agg28.ScaleLinesMinorOuterRadius = 80;
            agg28.ScaleLinesMinorWidth = 1;
            agg28.ScaleNumbersColor = System.Drawing.Color.Black;
            agg28.ScaleNumbersFormat = null;
            agg28.ScaleNumbersRadius = 95;
            agg28.ScaleNumbersRotation = 0;
            agg28.ScaleNumbersStartScaleLine = 0;
            agg28.ScaleNumbersStepScaleLines = 1;
            agg28.Size = new System.Drawing.Size(262, 216);
            agg28.TabIndex = 198;
            agg28.Value = 50F;
            agg28.Visible = false;
            // 
            // lbl27
            // 
            lbl27.AutoSize = true;
            lbl27.ControlCode = null;
            lbl27.Location = new System.Drawing.Point(625, 1612);
            lbl27.Name = "lbl27";
            lbl27.Size = new System.Drawing.Size(79, 13);
            lbl27.TabIndex = 197;
            lbl27.Text = "northwind.example";
            lbl27.Visible = false;
            // 
            // agg27
            // 
            agg27.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg27.BaseArcRadius = 80;
            agg27.BaseArcStart = 135;
            agg27.BaseArcSweep = 270;
            agg27.BaseArcWidth = 2;
            agg27.Cap_Idx = ((byte)(1));
            agg27.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg27.CapPosition = new System.Drawing.Point(10, 10);
            agg27.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg27.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg27.CapText = "";
            agg27.Center = new System.Drawing.Point(125, 125);
            agg27.Location = new System.Drawing.Point(540, 1452);
            agg27.MaxValue = 600F;
            agg27.MinValue = 0F;
            agg27.Name = "agg27";
            agg27.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg27.NeedleColor2 = System.Drawing.Color.DimGray;
            agg27.NeedleRadius = 80;
            agg27.NeedleType = 0;
            agg27.NeedleWidth = 2;
            agg27.Range_Idx = ((byte)(0));
            agg27.RangeColor = System.Drawing.Color.LightGreen;
            agg27.RangeEnabled = true;
            agg27.RangeEndValue = 600F;
            agg27.RangeInnerRadius = 70;
            agg27.RangeOuterRadius = 80;
            agg27.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg27.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg27.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg27.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg27.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg27.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg27.RangeStartValue = 0F;
            agg27.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg27.ScaleLinesInterInnerRadius = 73;
            agg27.ScaleLinesInterOuterRadius = 80;
            agg27.ScaleLinesInterWidth = 1;
            agg27.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg27.ScaleLinesMajorInnerRadius = 70;
            agg27.ScaleLinesMajorOuterRadius = 80;
            agg27.ScaleLinesMajorStepValue = 100F;
            agg27.ScaleLinesMajorWidth = 2;
            agg27.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg27.ScaleLinesMinorInnerRadius = 76;
            agg27.ScaleLinesMinorNumOf = 9;
            agg27.ScaleLinesMinorOuterRadius = 80;
            agg27.ScaleLinesMinorWidth = 1;
            agg27.ScaleNumbersColor = System.Drawing.Color.Black;
            agg27.ScaleNumbersFormat = null;
            agg27.ScaleNumbersRadius = 95;
            agg27.ScaleNumbersRotation = 0;
            agg27.ScaleNumbersStartScaleLine = 0;
            agg27.ScaleNumbersStepScaleLines = 1;
            agg27.Size = new System.Drawing.Size(262, 216);
            agg27.TabIndex = 196;
            agg27.Value = 50F;
            agg27.Visible = false;
            // 
            // lbl26
            // 
            lbl26.AutoSize = true;
            lbl26.ControlCode = null;
            lbl26.Location = new System.Drawing.Point(358, 1616);
            lbl26.Name = "lbl26";
            lbl26.Size = new System.Drawing.Size(79, 13);
            lbl26.TabIndex = 195;
            lbl26.Text = "northwind.example";
            lbl26.Visible = false;
            // 
            // agg26
            // 
            agg26.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg26.BaseArcRadius = 80;
            agg26.BaseArcStart = 135;
            agg26.BaseArcSweep = 270;
            agg26.BaseArcWidth = 2;
            agg26.Cap_Idx = ((byte)(1));
            agg26.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg26.CapPosition = new System.Drawing.Point(10, 10);
            agg26.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg26.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg26.CapText = "";
            agg26.Center = new System.Drawing.Point(125, 125);
            agg26.Location = new System.Drawing.Point(271, 1452);
            agg26.MaxValue = 600F;
            agg26.MinValue = 0F;
            agg26.Name = "agg26";
            agg26.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg26.NeedleColor2 = System.Drawing.Color.DimGray;
            agg26.NeedleRadius = 80;
            agg26.NeedleType = 0;
            agg26.NeedleWidth = 2;
            agg26.Range_Idx = ((byte)(0));
            agg26.RangeColor = System.Drawing.Color.LightGreen;
            agg26.RangeEnabled = true;
            agg26.RangeEndValue = 600F;
            agg26.RangeInnerRadius = 70;
            agg26.RangeOuterRadius = 80;
            agg26.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg26.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg26.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg26.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg26.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg26.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg26.RangeStartValue = 0F;
            agg26.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg26.ScaleLinesInterInnerRadius = 73;
            agg26.ScaleLinesInterOuterRadius = 80;
            agg26.ScaleLinesInterWidth = 1;
            agg26.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg26.ScaleLinesMajorInnerRadius = 70;
            agg26.ScaleLinesMajorOuterRadius = 80;
            agg26.ScaleLinesMajorStepValue = 100F;
            agg26.ScaleLinesMajorWidth = 2;
            agg26.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg26.ScaleLinesMinorInnerRadius = 76;
            agg26.ScaleLinesMinorNumOf = 9;
            agg26.ScaleLinesMinorOuterRadius = 80;
            agg26.ScaleLinesMinorWidth = 1;
            agg26.ScaleNumbersColor = System.Drawing.Color.Black;
            agg26.ScaleNumbersFormat = null;
            agg26.ScaleNumbersRadius = 95;
            agg26.ScaleNumbersRotation = 0;
            agg26.ScaleNumbersStartScaleLine = 0;
            agg26.ScaleNumbersStepScaleLines = 1;
            agg26.Size = new System.Drawing.Size(262, 216);
            agg26.TabIndex = 194;
            agg26.Value = 50F;
            agg26.Visible = false;
            // 
            // lbl25
            // 
            lbl25.AutoSize = true;
            lbl25.ControlCode = null;
            lbl25.Location = new System.Drawing.Point(88, 1612);
            lbl25.Name = "lbl25";
            lbl25.Size = new System.Drawing.Size(79, 13);
            lbl25.TabIndex = 193;
            lbl25.Text = "northwind.example";
            lbl25.Visible = false;
            // 
            // agg25
            // 
            agg25.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg25.BaseArcRadius = 80;
            agg25.BaseArcStart = 135;
            agg25.BaseArcSweep = 270;
            agg25.BaseArcWidth = 2;
            agg25.Cap_Idx = ((byte)(1));
            agg25.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg25.CapPosition = new System.Drawing.Point(10, 10);
            agg25.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg25.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg25.CapText = "";
            agg25.Center = new System.Drawing.Point(125, 125);
            agg25.Location = new System.Drawing.Point(3, 1452);
            agg25.MaxValue = 600F;
            agg25.MinValue = 0F;
            agg25.Name = "agg25";
            agg25.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg25.NeedleColor2 = System.Drawing.Color.DimGray;
            agg25.NeedleRadius = 80;
            agg25.NeedleType = 0;
            agg25.NeedleWidth = 2;
            agg25.Range_Idx = ((byte)(0));
            agg25.RangeColor = System.Drawing.Color.LightGreen;
            agg25.RangeEnabled = true;
            agg25.RangeEndValue = 600F;
            agg25.RangeInnerRadius = 70;
            agg25.RangeOuterRadius = 80;
            agg25.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg25.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg25.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg25.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg25.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg25.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg25.RangeStartValue = 0F;
            agg25.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg25.ScaleLinesInterInnerRadius = 73;
            agg25.ScaleLinesInterOuterRadius = 80;
            agg25.ScaleLinesInterWidth = 1;
            agg25.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg25.ScaleLinesMajorInnerRadius = 70;
            agg25.ScaleLinesMajorOuterRadius = 80;
            agg25.ScaleLinesMajorStepValue = 100F;
            agg25.ScaleLinesMajorWidth = 2;
            agg25.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg25.ScaleLinesMinorInnerRadius = 76;
            agg25.ScaleLinesMinorNumOf = 9;
            agg25.ScaleLinesMinorOuterRadius = 80;
            agg25.ScaleLinesMinorWidth = 1;
            agg25.ScaleNumbersColor = System.Drawing.Color.Black;
            agg25.ScaleNumbersFormat = null;
            agg25.ScaleNumbersRadius = 95;
            agg25.ScaleNumbersRotation = 0;
            agg25.ScaleNumbersStartScaleLine = 0;
            agg25.ScaleNumbersStepScaleLines = 1;
            agg25.Size = new System.Drawing.Size(262, 216);
            agg25.TabIndex = 192;
            agg25.Value = 50F;
            agg25.Visible = false;
            // 
            // txt24
            // 
            txt24.ControlCode = null;
            txt24.Location = new System.Drawing.Point(885, 1302);
            txt24.Name = "txt24";
            txt24.Size = new System.Drawing.Size(100, 13);
            txt24.TabIndex = 191;
            txt24.Text = "0";
            txt24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt24.Visible = false;
            // 
            // txt23
            // 
            txt23.ControlCode = null;
            txt23.Location = new System.Drawing.Point(617, 1302);
            txt23.Name = "txt23";
            txt23.Size = new System.Drawing.Size(100, 13);
            txt23.TabIndex = 190;
            txt23.Text = "0";
            txt23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt23.Visible = false;
            // 
            // txt22
            // 
            txt22.ControlCode = null;
            txt22.Location = new System.Drawing.Point(348, 1302);
            txt22.Name = "txt22";
            txt22.Size = new System.Drawing.Size(100, 13);
            txt22.TabIndex = 189;
            txt22.Text = "0";
            txt22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt22.Visible = false;
            // 
            // txt21
            // 
            txt21.ControlCode = null;
            txt21.Location = new System.Drawing.Point(79, 1303);
            txt21.Name = "txt21";
            txt21.Size = new System.Drawing.Size(100, 13);
            txt21.TabIndex = 188;
            txt21.Text = "0";
            txt21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt21.Visible = false;
            // 
            // lbl24
            // 
            lbl24.AutoSize = true;
            lbl24.ControlCode = null;
            lbl24.Location = new System.Drawing.Point(895, 1386);
            lbl24.Name = "lbl24";
            lbl24.Size = new System.Drawing.Size(79, 13);
            lbl24.TabIndex = 187;
            lbl24.Text = "northwind.example";
            lbl24.Visible = false;
            // 
            // agg24
            // 
            agg24.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg24.BaseArcRadius = 80;
            agg24.BaseArcStart = 135;
            agg24.BaseArcSweep = 270;
            agg24.BaseArcWidth = 2;
            agg24.Cap_Idx = ((byte)(1));
            agg24.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg24.CapPosition = new System.Drawing.Point(10, 10);
            agg24.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg24.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg24.CapText = "";
            agg24.Center = new System.Drawing.Point(125, 125);
            agg24.Location = new System.Drawing.Point(808, 1222);
            agg24.MaxValue = 600F;
            agg24.MinValue = 0F;
            agg24.Name = "agg24";
            agg24.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg24.NeedleColor2 = System.Drawing.Color.DimGray;
            agg24.NeedleRadius = 80;
            agg24.NeedleType = 0;
            agg24.NeedleWidth = 2;
            agg24.Range_Idx = ((byte)(0));
            agg24.RangeColor = System.Drawing.Color.LightGreen;
            agg24.RangeEnabled = true;
            agg24.RangeEndValue = 600F;
            agg24.RangeInnerRadius = 70;
            agg24.RangeOuterRadius = 80;
            agg24.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg24.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg24.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg24.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg24.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg24.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg24.RangeStartValue = 0F;
            agg24.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg24.ScaleLinesInterInnerRadius = 73;
            agg24.ScaleLinesInterOuterRadius = 80;
            agg24.ScaleLinesInterWidth = 1;
            agg24.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg24.ScaleLinesMajorInnerRadius = 70;
            agg24.ScaleLinesMajorOuterRadius = 80;
            agg24.ScaleLinesMajorStepValue = 100F;
            agg24.ScaleLinesMajorWidth = 2;
            agg24.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg24.ScaleLinesMinorInnerRadius = 76;
            agg24.ScaleLinesMinorNumOf = 9;
            agg24.ScaleLinesMinorOuterRadius = 80;
            agg24.ScaleLinesMinorWidth = 1;
            agg24.ScaleNumbersColor = System.Drawing.Color.Black;
            agg24.ScaleNumbersFormat = null;
            agg24.ScaleNumbersRadius = 95;
            agg24.ScaleNumbersRotation = 0;
            agg24.ScaleNumbersStartScaleLine = 0;
            agg24.ScaleNumbersStepScaleLines = 1;
            agg24.Size = new System.Drawing.Size(262, 216);
            agg24.TabIndex = 186;
            agg24.Value = 50F;
            agg24.Visible = false;
            // 
            // lbl23
            // 
            lbl23.AutoSize = true;
            lbl23.ControlCode = null;
            lbl23.Location = new System.Drawing.Point(625, 1382);
            lbl23.Name = "lbl23";
            lbl23.Size = new System.Drawing.Size(79, 13);
            lbl23.TabIndex = 185;
            lbl23.Text = "northwind.example";
            lbl23.Visible = false;
            // 
            // agg23
            // 
            agg23.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg23.BaseArcRadius = 80;
            agg23.BaseArcStart = 135;
            agg23.BaseArcSweep = 270;
            agg23.BaseArcWidth = 2;
            agg23.Cap_Idx = ((byte)(1));
            agg23.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg23.CapPosition = new System.Drawing.Point(10, 10);
            agg23.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg23.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg23.CapText = "";
            agg23.Center = new System.Drawing.Point(125, 125);
            agg23.Location = new System.Drawing.Point(540, 1222);
            agg23.MaxValue = 600F;
            agg23.MinValue = 0F;
            agg23.Name = "agg23";
            agg23.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg23.NeedleColor2 = System.Drawing.Color.DimGray;
            agg23.NeedleRadius = 80;
            agg23.NeedleType = 0;
            agg23.NeedleWidth = 2;
            agg23.Range_Idx = ((byte)(0));
            agg23.RangeColor = System.Drawing.Color.LightGreen;
            agg23.RangeEnabled = true;
            agg23.RangeEndValue = 600F;
            agg23.RangeInnerRadius = 70;
            agg23.RangeOuterRadius = 80;
            agg23.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg23.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg23.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg23.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg23.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg23.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg23.RangeStartValue = 0F;
            agg23.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg23.ScaleLinesInterInnerRadius = 73;
            agg23.ScaleLinesInterOuterRadius = 80;
            agg23.ScaleLinesInterWidth = 1;
            agg23.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg23.ScaleLinesMajorInnerRadius = 70;
            agg23.ScaleLinesMajorOuterRadius = 80;
            agg23.ScaleLinesMajorStepValue = 100F;
            agg23.ScaleLinesMajorWidth = 2;
            agg23.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg23.ScaleLinesMinorInnerRadius = 76;
            agg23.ScaleLinesMinorNumOf = 9;
            agg23.ScaleLinesMinorOuterRadius = 80;
            agg23.ScaleLinesMinorWidth = 1;
            agg23.ScaleNumbersColor = System.Drawing.Color.Black;
            agg23.ScaleNumbersFormat = null;
            agg23.ScaleNumbersRadius = 95;
            agg23.ScaleNumbersRotation = 0;
            agg23.ScaleNumbersStartScaleLine = 0;
            agg23.ScaleNumbersStepScaleLines = 1;
            agg23.Size = new System.Drawing.Size(262, 216);
            agg23.TabIndex = 184;
            agg23.Value = 50F;
            agg23.Visible = false;
            // 
            // lbl22
            // 
            lbl22.AutoSize = true;
            lbl22.ControlCode = null;
            lbl22.Location = new System.Drawing.Point(358, 1386);
            lbl22.Name = "lbl22";
            lbl22.Size = new System.Drawing.Size(79, 13);
            lbl22.TabIndex = 183;
            lbl22.Text = "northwind.example";
            lbl22.Visible = false;
            // 
            // agg22
            // 
            agg22.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg22.BaseArcRadius = 80;
            agg22.BaseArcStart = 135;
            agg22.BaseArcSweep = 270;
            agg22.BaseArcWidth = 2;
            agg22.Cap_Idx = ((byte)(1));
            agg22.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg22.CapPosition = new System.Drawing.Point(10, 10);
            agg22.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg22.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg22.CapText = "";
            agg22.Center = new System.Drawing.Point(125, 125);
            agg22.Location = new System.Drawing.Point(271, 1222);
            agg22.MaxValue = 600F;
            agg22.MinValue = 0F;
            agg22.Name = "agg22";
            agg22.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg22.NeedleColor2 = System.Drawing.Color.DimGray;
            agg22.NeedleRadius = 80;
            agg22.NeedleType = 0;
            agg22.NeedleWidth = 2;
            agg22.Range_Idx = ((byte)(0));
            agg22.RangeColor = System.Drawing.Color.LightGreen;
            agg22.RangeEnabled = true;
            agg22.RangeEndValue = 600F;
            agg22.RangeInnerRadius = 70;
            agg22.RangeOuterRadius = 80;
            agg22.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg22.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg22.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg22.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg22.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg22.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg22.RangeStartValue = 0F;
            agg22.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg22.ScaleLinesInterInnerRadius = 73;
            agg22.ScaleLinesInterOuterRadius = 80;
            agg22.ScaleLinesInterWidth = 1;
            agg22.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg22.ScaleLinesMajorInnerRadius = 70;
            agg22.ScaleLinesMajorOuterRadius = 80;
            agg22.ScaleLinesMajorStepValue = 100F;
            agg22.ScaleLinesMajorWidth = 2;
            agg22.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg22.ScaleLinesMinorInnerRadius = 76;
            agg22.ScaleLinesMinorNumOf = 9;
            agg22.ScaleLinesMinorOuterRadius = 80;
            agg22.ScaleLinesMinorWidth = 1;
            agg22.ScaleNumbersColor = System.Drawing.Color.Black;
            agg22.ScaleNumbersFormat = null;
            agg22.ScaleNumbersRadius = 95;
            agg22.ScaleNumbersRotation = 0;
            agg22.ScaleNumbersStartScaleLine = 0;
            agg22.ScaleNumbersStepScaleLines = 1;
            agg22.Size = new System.Drawing.Size(262, 216);
            agg22.TabIndex = 182;
            agg22.Value = 50F;
            agg22.Visible = false;
            // 
            // lbl21
            // 
            lbl21.AutoSize = true;
            lbl21.ControlCode = null;
            lbl21.Location = new System.Drawing.Point(88, 1382);
            lbl21.Name = "lbl21";
            lbl21.Size = new System.Drawing.Size(79, 13);
            lbl21.TabIndex = 181;
            lbl21.Text = "northwind.example";
            lbl21.Visible = false;
            // 
            // agg21
            // 
            agg21.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg21.BaseArcRadius = 80;
            agg21.BaseArcStart = 135;
            agg21.BaseArcSweep = 270;
            agg21.BaseArcWidth = 2;
            agg21.Cap_Idx = ((byte)(1));
            agg21.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg21.CapPosition = new System.Drawing.Point(10, 10);
            agg21.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg21.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg21.CapText = "";
            agg21.Center = new System.Drawing.Point(125, 125);
            agg21.Location = new System.Drawing.Point(3, 1222);
            agg21.MaxValue = 600F;
            agg21.MinValue = 0F;
            agg21.Name = "agg21";
            agg21.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg21.NeedleColor2 = System.Drawing.Color.DimGray;
            agg21.NeedleRadius = 80;
            agg21.NeedleType = 0;
            agg21.NeedleWidth = 2;
            agg21.Range_Idx = ((byte)(0));
            agg21.RangeColor = System.Drawing.Color.LightGreen;
            agg21.RangeEnabled = true;
            agg21.RangeEndValue = 600F;
            agg21.RangeInnerRadius = 70;
            agg21.RangeOuterRadius = 80;
            agg21.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg21.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg21.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg21.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg21.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg21.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg21.RangeStartValue = 0F;
            agg21.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg21.ScaleLinesInterInnerRadius = 73;
            agg21.ScaleLinesInterOuterRadius = 80;
            agg21.ScaleLinesInterWidth = 1;
            agg21.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg21.ScaleLinesMajorInnerRadius = 70;
            agg21.ScaleLinesMajorOuterRadius = 80;
            agg21.ScaleLinesMajorStepValue = 100F;
            agg21.ScaleLinesMajorWidth = 2;
            agg21.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg21.ScaleLinesMinorInnerRadius = 76;
            agg21.ScaleLinesMinorNumOf = 9;
            agg21.ScaleLinesMinorOuterRadius = 80;
            agg21.ScaleLinesMinorWidth = 1;
            agg21.ScaleNumbersColor = System.Drawing.Color.Black;
            agg21.ScaleNumbersFormat = null;
            agg21.ScaleNumbersRadius = 95;
            agg21.ScaleNumbersRotation = 0;
            agg21.ScaleNumbersStartScaleLine = 0;
            agg21.ScaleNumbersStepScaleLines = 1;
            agg21.Size = new System.Drawing.Size(262, 216);
            agg21.TabIndex = 180;
            agg21.Value = 50F;
            agg21.Visible = false;
            // 
            // txt20
            // 
            txt20.ControlCode = null;
            txt20.Location = new System.Drawing.Point(882, 1068);
            txt20.Name = "txt20";
            txt20.Size = new System.Drawing.Size(100, 13);
            txt20.TabIndex = 179;
            txt20.Text = "0";
            txt20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt20.Visible = false;
            // 
            // txt19
            // 
            txt19.ControlCode = null;
            txt19.Location = new System.Drawing.Point(614, 1068);
            txt19.Name = "txt19";
            txt19.Size = new System.Drawing.Size(100, 13);
            txt19.TabIndex = 178;
            txt19.Text = "0";
            txt19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt19.Visible = false;
            // 
            // txt18
            // 
            txt18.ControlCode = null;
            txt18.Location = new System.Drawing.Point(344, 1068);
            txt18.Name = "txt18";
            txt18.Size = new System.Drawing.Size(100, 13);
            txt18.TabIndex = 177;
            txt18.Text = "0";
            txt18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt18.Visible = false;
            // 
            // txt17
            // 
            txt17.ControlCode = null;
            txt17.Location = new System.Drawing.Point(78, 1074);
            txt17.Name = "txt17";
            txt17.Size = new System.Drawing.Size(100, 13);
            txt17.TabIndex = 176;
            txt17.Text = "0";
            txt17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt17.Visible = false;
            // 
            // lbl20
            // 
            lbl20.AutoSize = true;
            lbl20.ControlCode = null;
            lbl20.Location = new System.Drawing.Point(892, 1152);
            lbl20.Name = "lbl20";
            lbl20.Size = new System.Drawing.Size(79, 13);
            lbl20.TabIndex = 175;
            lbl20.Text = "northwind.example";
            lbl20.Visible = false;
            // 
            // agg20
            // 
            agg20.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg20.BaseArcRadius = 80;
            agg20.BaseArcStart = 135;
            agg20.BaseArcSweep = 270;
            agg20.BaseArcWidth = 2;
            agg20.Cap_Idx = ((byte)(1));
            agg20.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg20.CapPosition = new System.Drawing.Point(10, 10);
            agg20.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg20.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg20.CapText = "";
            agg20.Center = new System.Drawing.Point(125, 125);
            agg20.Location = new System.Drawing.Point(805, 988);
            agg20.MaxValue = 600F;
            agg20.MinValue = 0F;
            agg20.Name = "agg20";
            agg20.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg20.NeedleColor2 = System.Drawing.Color.DimGray;
            agg20.NeedleRadius = 80;
            agg20.NeedleType = 0;
            agg20.NeedleWidth = 2;
            agg20.Range_Idx = ((byte)(0));
            agg20.RangeColor = System.Drawing.Color.LightGreen;
            agg20.RangeEnabled = true;
            agg20.RangeEndValue = 600F;
            agg20.RangeInnerRadius = 70;
            agg20.RangeOuterRadius = 80;
            agg20.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg20.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg20.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg20.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg20.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg20.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg20.RangeStartValue = 0F;
            agg20.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg20.ScaleLinesInterInnerRadius = 73;
            agg20.ScaleLinesInterOuterRadius = 80;
            agg20.ScaleLinesInterWidth = 1;
            agg20.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg20.ScaleLinesMajorInnerRadius = 70;
            agg20.ScaleLinesMajorOuterRadius = 80;
            agg20.ScaleLinesMajorStepValue = 100F;
            agg20.ScaleLinesMajorWidth = 2;
            agg20.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg20.ScaleLinesMinorInnerRadius = 76;
            agg20.ScaleLinesMinorNumOf = 9;
            agg20.ScaleLinesMinorOuterRadius = 80;
            agg20.ScaleLinesMinorWidth = 1;
            agg20.ScaleNumbersColor = System.Drawing.Color.Black;
            agg20.ScaleNumbersFormat = null;
            agg20.ScaleNumbersRadius = 95;
            agg20.ScaleNumbersRotation = 0;
            agg20.ScaleNumbersStartScaleLine = 0;
            agg20.ScaleNumbersStepScaleLines = 1;
            agg20.Size = new System.Drawing.Size(262, 216);
            agg20.TabIndex = 174;
            agg20.Value = 50F;
            agg20.Visible = false;
            // 
            // lbl19
            // 
            lbl19.AutoSize = true;
            lbl19.ControlCode = null;
            lbl19.Location = new System.Drawing.Point(622, 1148);
            lbl19.Name = "lbl19";
            lbl19.Size = new System.Drawing.Size(79, 13);
            lbl19.TabIndex = 173;
            lbl19.Text = "northwind.example";
            lbl19.Visible = false;
            // 
            // agg19
            // 
            agg19.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg19.BaseArcRadius = 80;
            agg19.BaseArcStart = 135;
            agg19.BaseArcSweep = 270;
            agg19.BaseArcWidth = 2;
            agg19.Cap_Idx = ((byte)(1));
            agg19.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg19.CapPosition = new System.Drawing.Point(10, 10);
            agg19.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg19.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg19.CapText = "";
            agg19.Center = new System.Drawing.Point(125, 125);
            agg19.Location = new System.Drawing.Point(537, 988);
            agg19.MaxValue = 600F;
            agg19.MinValue = 0F;
            agg19.Name = "agg19";
            agg19.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg19.NeedleColor2 = System.Drawing.Color.DimGray;
            agg19.NeedleRadius = 80;
            agg19.NeedleType = 0;
            agg19.NeedleWidth = 2;
            agg19.Range_Idx = ((byte)(0));
            agg19.RangeColor = System.Drawing.Color.LightGreen;
            agg19.RangeEnabled = true;
            agg19.RangeEndValue = 600F;
            agg19.RangeInnerRadius = 70;
            agg19.RangeOuterRadius = 80;
            agg19.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg19.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg19.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg19.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg19.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg19.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg19.RangeStartValue = 0F;
            agg19.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg19.ScaleLinesInterInnerRadius = 73;
            agg19.ScaleLinesInterOuterRadius = 80;
            agg19.ScaleLinesInterWidth = 1;
            agg19.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg19.ScaleLinesMajorInnerRadius = 70;
            agg19.ScaleLinesMajorOuterRadius = 80;
            agg19.ScaleLinesMajorStepValue = 100F;
            agg19.ScaleLinesMajorWidth = 2;
            agg19.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg19.ScaleLinesMinorInnerRadius = 76;
            agg19.ScaleLinesMinorNumOf = 9;
            agg19.ScaleLinesMinorOuterRadius = 80;
            agg19.ScaleLinesMinorWidth = 1;
            agg19.ScaleNumbersColor = System.Drawing.Color.Black;
            agg19.ScaleNumbersFormat = null;
            agg19.ScaleNumbersRadius = 95;
            agg19.ScaleNumbersRotation = 0;
            agg19.ScaleNumbersStartScaleLine = 0;
            agg19.ScaleNumbersStepScaleLines = 1;
            agg19.Size = new System.Drawing.Size(262, 216);
            agg19.TabIndex = 172;
            agg19.Value = 50F;
            agg19.Visible = false;
            // 
            // lbl18
            // 
            lbl18.AutoSize = true;
            lbl18.ControlCode = null;
            lbl18.Location = new System.Drawing.Point(355, 1152);
            lbl18.Name = "lbl18";
            lbl18.Size = new System.Drawing.Size(79, 13);
            lbl18.TabIndex = 171;
            lbl18.Text = "northwind.example";
            lbl18.Visible = false;
            // 
            // agg18
            // 
            agg18.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg18.BaseArcRadius = 80;
            agg18.BaseArcStart = 135;
            agg18.BaseArcSweep = 270;
            agg18.BaseArcWidth = 2;
            agg18.Cap_Idx = ((byte)(1));
            agg18.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg18.CapPosition = new System.Drawing.Point(10, 10);
            agg18.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg18.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg18.CapText = "";
            agg18.Center = new System.Drawing.Point(125, 125);
            agg18.Location = new System.Drawing.Point(268, 988);
            agg18.MaxValue = 600F;
            agg18.MinValue = 0F;
            agg18.Name = "agg18";
            agg18.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg18.NeedleColor2 = System.Drawing.Color.DimGray;
            agg18.NeedleRadius = 80;
            agg18.NeedleType = 0;
            agg18.NeedleWidth = 2;
            agg18.Range_Idx = ((byte)(0));
            agg18.RangeColor = System.Drawing.Color.LightGreen;
            agg18.RangeEnabled = true;
            agg18.RangeEndValue = 600F;
            agg18.RangeInnerRadius = 70;
            agg18.RangeOuterRadius = 80;
            agg18.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg18.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg18.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg18.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg18.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg18.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg18.RangeStartValue = 0F;
            agg18.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg18.ScaleLinesInterInnerRadius = 73;
            agg18.ScaleLinesInterOuterRadius = 80;
            agg18.ScaleLinesInterWidth = 1;
            agg18.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg18.ScaleLinesMajorInnerRadius = 70;
            agg18.ScaleLinesMajorOuterRadius = 80;
            agg18.ScaleLinesMajorStepValue = 100F;
            agg18.ScaleLinesMajorWidth = 2;
            agg18.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg18.ScaleLinesMinorInnerRadius = 76;
            agg18.ScaleLinesMinorNumOf = 9;
            agg18.ScaleLinesMinorOuterRadius = 80;
            agg18.ScaleLinesMinorWidth = 1;
            agg18.ScaleNumbersColor = System.Drawing.Color.Black;
            agg18.ScaleNumbersFormat = null;
            agg18.ScaleNumbersRadius = 95;
            agg18.ScaleNumbersRotation = 0;
            agg18.ScaleNumbersStartScaleLine = 0;
            agg18.ScaleNumbersStepScaleLines = 1;
            agg18.Size = new System.Drawing.Size(262, 216);
            agg18.TabIndex = 170;
            agg18.Value = 50F;
            agg18.Visible = false;
            // 
            // lbl17
            // 
            lbl17.AutoSize = true;
            lbl17.ControlCode = null;
            lbl17.Location = new System.Drawing.Point(85, 1148);
            lbl17.Name = "lbl17";
            lbl17.Size = new System.Drawing.Size(79, 13);
            lbl17.TabIndex = 169;
            lbl17.Text = "northwind.example";
            lbl17.Visible = false;
            // 
            // agg17
            // 
            agg17.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg17.BaseArcRadius = 80;
            agg17.BaseArcStart = 135;
            agg17.BaseArcSweep = 270;
            agg17.BaseArcWidth = 2;
            agg17.Cap_Idx = ((byte)(1));
            agg17.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg17.CapPosition = new System.Drawing.Point(10, 10);
            agg17.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg17.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg17.CapText = "";
            agg17.Center = new System.Drawing.Point(125, 125);
            agg17.Location = new System.Drawing.Point(0, 993);
            agg17.MaxValue = 600F;
            agg17.MinValue = 0F;
            agg17.Name = "agg17";
            agg17.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg17.NeedleColor2 = System.Drawing.Color.DimGray;
            agg17.NeedleRadius = 80;
            agg17.NeedleType = 0;
            agg17.NeedleWidth = 2;
            agg17.Range_Idx = ((byte)(0));
            agg17.RangeColor = System.Drawing.Color.LightGreen;
            agg17.RangeEnabled = true;
            agg17.RangeEndValue = 600F;
            agg17.RangeInnerRadius = 70;
            agg17.RangeOuterRadius = 80;
            agg17.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg17.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg17.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg17.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg17.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg17.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg17.RangeStartValue = 0F;
            agg17.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg17.ScaleLinesInterInnerRadius = 73;
            agg17.ScaleLinesInterOuterRadius = 80;
            agg17.ScaleLinesInterWidth = 1;
            agg17.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg17.ScaleLinesMajorInnerRadius = 70;
            agg17.ScaleLinesMajorOuterRadius = 80;
            agg17.ScaleLinesMajorStepValue = 100F;
            agg17.ScaleLinesMajorWidth = 2;
            agg17.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg17.ScaleLinesMinorInnerRadius = 76;
            agg17.ScaleLinesMinorNumOf = 9;
            agg17.ScaleLinesMinorOuterRadius = 80;
            agg17.ScaleLinesMinorWidth = 1;
            agg17.ScaleNumbersColor = System.Drawing.Color.Black;
            agg17.ScaleNumbersFormat = null;
            agg17.ScaleNumbersRadius = 95;
            agg17.ScaleNumbersRotation = 0;
            agg17.ScaleNumbersStartScaleLine = 0;
            agg17.ScaleNumbersStepScaleLines = 1;
            agg17.Size = new System.Drawing.Size(262, 216);
            agg17.TabIndex = 168;
            agg17.Value = 50F;
            agg17.Visible = false;
            // 
            // txt16
            // 
            txt16.ControlCode = null;
            txt16.Location = new System.Drawing.Point(884, 842);
            txt16.Name = "txt16";
            txt16.Size = new System.Drawing.Size(100, 13);
            txt16.TabIndex = 167;
            txt16.Text = "0";
            txt16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt16.Visible = false;
            // 
            // txt15
            // 
            txt15.ControlCode = null;
            txt15.Location = new System.Drawing.Point(617, 842);
            txt15.Name = "txt15";
            txt15.Size = new System.Drawing.Size(100, 13);
            txt15.TabIndex = 166;
            txt15.Text = "0";
            txt15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt15.Visible = false;
            // 
            // txt14
            // 
            txt14.ControlCode = null;
            txt14.Location = new System.Drawing.Point(348, 842);
            txt14.Name = "txt14";
            txt14.Size = new System.Drawing.Size(100, 13);
            txt14.TabIndex = 165;
            txt14.Text = "0";
            txt14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt14.Visible = false;
            // 
            // txt13
            // 
            txt13.ControlCode = null;
            txt13.Location = new System.Drawing.Point(80, 842);
            txt13.Name = "txt13";
            txt13.Size = new System.Drawing.Size(100, 13);
            txt13.TabIndex = 164;
            txt13.Text = "0";
            txt13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt13.Visible = false;
            // 
            // lbl16
            // 
            lbl16.AutoSize = true;
            lbl16.ControlCode = null;
            lbl16.Location = new System.Drawing.Point(895, 926);
            lbl16.Name = "lbl16";
            lbl16.Size = new System.Drawing.Size(79, 13);
            lbl16.TabIndex = 163;
            lbl16.Text = "northwind.example";
            lbl16.Visible = false;
            // 
            // agg16
            // 
            agg16.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg16.BaseArcRadius = 80;
            agg16.BaseArcStart = 135;
            agg16.BaseArcSweep = 270;
            agg16.BaseArcWidth = 2;
            agg16.Cap_Idx = ((byte)(1));
            agg16.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg16.CapPosition = new System.Drawing.Point(10, 10);
            agg16.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg16.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg16.CapText = "";
            agg16.Center = new System.Drawing.Point(125, 125);
            agg16.Location = new System.Drawing.Point(808, 762);
            agg16.MaxValue = 600F;
            agg16.MinValue = 0F;
            agg16.Name = "agg16";
            agg16.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg16.NeedleColor2 = System.Drawing.Color.DimGray;
            agg16.NeedleRadius = 80;
            agg16.NeedleType = 0;
            agg16.NeedleWidth = 2;
            agg16.Range_Idx = ((byte)(0));
            agg16.RangeColor = System.Drawing.Color.LightGreen;
            agg16.RangeEnabled = true;
            agg16.RangeEndValue = 600F;
            agg16.RangeInnerRadius = 70;
            agg16.RangeOuterRadius = 80;
            agg16.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg16.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg16.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg16.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg16.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg16.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg16.RangeStartValue = 0F;
            agg16.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg16.ScaleLinesInterInnerRadius = 73;
            agg16.ScaleLinesInterOuterRadius = 80;
            agg16.ScaleLinesInterWidth = 1;
            agg16.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg16.ScaleLinesMajorInnerRadius = 70;
            agg16.ScaleLinesMajorOuterRadius = 80;
            agg16.ScaleLinesMajorStepValue = 100F;
            agg16.ScaleLinesMajorWidth = 2;
            agg16.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg16.ScaleLinesMinorInnerRadius = 76;
            agg16.ScaleLinesMinorNumOf = 9;
            agg16.ScaleLinesMinorOuterRadius = 80;
            agg16.ScaleLinesMinorWidth = 1;
            agg16.ScaleNumbersColor = System.Drawing.Color.Black;
            agg16.ScaleNumbersFormat = null;
            agg16.ScaleNumbersRadius = 95;
            agg16.ScaleNumbersRotation = 0;
            agg16.ScaleNumbersStartScaleLine = 0;
            agg16.ScaleNumbersStepScaleLines = 1;
            agg16.Size = new System.Drawing.Size(262, 216);
            agg16.TabIndex = 162;
            agg16.Value = 50F;
            agg16.Visible = false;
            // 
            // lbl15
            // 
            lbl15.AutoSize = true;
            lbl15.ControlCode = null;
            lbl15.Location = new System.Drawing.Point(625, 922);
            lbl15.Name = "lbl15";
            lbl15.Size = new System.Drawing.Size(79, 13);
            lbl15.TabIndex = 161;
            lbl15.Text = "northwind.example";
            lbl15.Visible = false;
            // 
            // agg15
            // 
            agg15.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg15.BaseArcRadius = 80;
            agg15.BaseArcStart = 135;
            agg15.BaseArcSweep = 270;
            agg15.BaseArcWidth = 2;
            agg15.Cap_Idx = ((byte)(1));
            agg15.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg15.CapPosition = new System.Drawing.Point(10, 10);
            agg15.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg15.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg15.CapText = "";
            agg15.Center = new System.Drawing.Point(125, 125);
            agg15.Location = new System.Drawing.Point(540, 762);
            agg15.MaxValue = 600F;
            agg15.MinValue = 0F;
            agg15.Name = "agg15";
            agg15.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg15.NeedleColor2 = System.Drawing.Color.DimGray;
            agg15.NeedleRadius = 80;
            agg15.NeedleType = 0;
            agg15.NeedleWidth = 2;
            agg15.Range_Idx = ((byte)(0));
            agg15.RangeColor = System.Drawing.Color.LightGreen;
            agg15.RangeEnabled = true;
            agg15.RangeEndValue = 600F;
            agg15.RangeInnerRadius = 70;
            agg15.RangeOuterRadius = 80;
            agg15.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg15.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg15.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg15.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg15.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg15.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg15.RangeStartValue = 0F;
            agg15.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg15.ScaleLinesInterInnerRadius = 73;
            agg15.ScaleLinesInterOuterRadius = 80;
            agg15.ScaleLinesInterWidth = 1;
            agg15.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg15.ScaleLinesMajorInnerRadius = 70;
            agg15.ScaleLinesMajorOuterRadius = 80;
            agg15.ScaleLinesMajorStepValue = 100F;
            agg15.ScaleLinesMajorWidth = 2;
            agg15.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg15.ScaleLinesMinorInnerRadius = 76;
            agg15.ScaleLinesMinorNumOf = 9;
            agg15.ScaleLinesMinorOuterRadius = 80;
            agg15.ScaleLinesMinorWidth = 1;
            agg15.ScaleNumbersColor = System.Drawing.Color.Black;
            agg15.ScaleNumbersFormat = null;
            agg15.ScaleNumbersRadius = 95;
            agg15.ScaleNumbersRotation = 0;
            agg15.ScaleNumbersStartScaleLine = 0;
            agg15.ScaleNumbersStepScaleLines = 1;
            agg15.Size = new System.Drawing.Size(262, 216);
            agg15.TabIndex = 160;
            agg15.Value = 50F;
            agg15.Visible = false;
            // 
            // lbl14
            // 
            lbl14.AutoSize = true;
            lbl14.ControlCode = null;
            lbl14.Location = new System.Drawing.Point(358, 926);
            lbl14.Name = "lbl14";
            lbl14.Size = new System.Drawing.Size(79, 13);
            lbl14.TabIndex = 159;
            lbl14.Text = "northwind.example";
            lbl14.Visible = false;
            // 
            // agg14
            // 
            agg14.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg14.BaseArcRadius = 80;
            agg14.BaseArcStart = 135;
            agg14.BaseArcSweep = 270;
            agg14.BaseArcWidth = 2;
            agg14.Cap_Idx = ((byte)(1));
            agg14.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg14.CapPosition = new System.Drawing.Point(10, 10);
            agg14.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg14.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg14.CapText = "";
            agg14.Center = new System.Drawing.Point(125, 125);
            agg14.Location = new System.Drawing.Point(271, 762);
            agg14.MaxValue = 600F;
            agg14.MinValue = 0F;
            agg14.Name = "agg14";
            agg14.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg14.NeedleColor2 = System.Drawing.Color.DimGray;
            agg14.NeedleRadius = 80;
            agg14.NeedleType = 0;
            agg14.NeedleWidth = 2;
            agg14.Range_Idx = ((byte)(0));
            agg14.RangeColor = System.Drawing.Color.LightGreen;
            agg14.RangeEnabled = true;
            agg14.RangeEndValue = 600F;
            agg14.RangeInnerRadius = 70;
            agg14.RangeOuterRadius = 80;
            agg14.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg14.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg14.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg14.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg14.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg14.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg14.RangeStartValue = 0F;
            agg14.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg14.ScaleLinesInterInnerRadius = 73;
            agg14.ScaleLinesInterOuterRadius = 80;
            agg14.ScaleLinesInterWidth = 1;
            agg14.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg14.ScaleLinesMajorInnerRadius = 70;
            agg14.ScaleLinesMajorOuterRadius = 80;
            agg14.ScaleLinesMajorStepValue = 100F;
            agg14.ScaleLinesMajorWidth = 2;
            agg14.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg14.ScaleLinesMinorInnerRadius = 76;
            agg14.ScaleLinesMinorNumOf = 9;
            agg14.ScaleLinesMinorOuterRadius = 80;
            agg14.ScaleLinesMinorWidth = 1;
            agg14.ScaleNumbersColor = System.Drawing.Color.Black;
            agg14.ScaleNumbersFormat = null;
            agg14.ScaleNumbersRadius = 95;
            agg14.ScaleNumbersRotation = 0;
            agg14.ScaleNumbersStartScaleLine = 0;
            agg14.ScaleNumbersStepScaleLines = 1;
            agg14.Size = new System.Drawing.Size(262, 216);
            agg14.TabIndex = 158;
            agg14.Value = 50F;
            agg14.Visible = false;
            // 
            // lbl13
            // 
            lbl13.AutoSize = true;
            lbl13.ControlCode = null;
            lbl13.Location = new System.Drawing.Point(88, 922);
            lbl13.Name = "lbl13";
            lbl13.Size = new System.Drawing.Size(79, 13);
            lbl13.TabIndex = 157;
            lbl13.Text = "northwind.example";
            lbl13.Visible = false;
            // 
            // agg13
            // 
            agg13.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg13.BaseArcRadius = 80;
            agg13.BaseArcStart = 135;
            agg13.BaseArcSweep = 270;
            agg13.BaseArcWidth = 2;
            agg13.Cap_Idx = ((byte)(1));
            agg13.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg13.CapPosition = new System.Drawing.Point(10, 10);
            agg13.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg13.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg13.CapText = "";
            agg13.Center = new System.Drawing.Point(125, 125);
            agg13.Location = new System.Drawing.Point(3, 762);
            agg13.MaxValue = 600F;
            agg13.MinValue = 0F;
            agg13.Name = "agg13";
            agg13.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg13.NeedleColor2 = System.Drawing.Color.DimGray;
            agg13.NeedleRadius = 80;
            agg13.NeedleType = 0;
            agg13.NeedleWidth = 2;
            agg13.Range_Idx = ((byte)(0));
            agg13.RangeColor = System.Drawing.Color.LightGreen;
            agg13.RangeEnabled = true;
            agg13.RangeEndValue = 600F;
            agg13.RangeInnerRadius = 70;
            agg13.RangeOuterRadius = 80;
            agg13.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg13.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg13.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg13.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg13.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg13.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg13.RangeStartValue = 0F;
            agg13.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg13.ScaleLinesInterInnerRadius = 73;
            agg13.ScaleLinesInterOuterRadius = 80;
            agg13.ScaleLinesInterWidth = 1;
            agg13.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg13.ScaleLinesMajorInnerRadius = 70;
            agg13.ScaleLinesMajorOuterRadius = 80;
            agg13.ScaleLinesMajorStepValue = 100F;
            agg13.ScaleLinesMajorWidth = 2;
            agg13.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg13.ScaleLinesMinorInnerRadius = 76;
            agg13.ScaleLinesMinorNumOf = 9;
            agg13.ScaleLinesMinorOuterRadius = 80;
            agg13.ScaleLinesMinorWidth = 1;
            agg13.ScaleNumbersColor = System.Drawing.Color.Black;
            agg13.ScaleNumbersFormat = null;
            agg13.ScaleNumbersRadius = 95;
            agg13.ScaleNumbersRotation = 0;
            agg13.ScaleNumbersStartScaleLine = 0;
            agg13.ScaleNumbersStepScaleLines = 1;
            agg13.Size = new System.Drawing.Size(262, 216);
            agg13.TabIndex = 156;
            agg13.Value = 50F;
            agg13.Visible = false;
            // 
            // lblCommonTitle
            // 
            lblCommonTitle.AutoSize = true;
            lblCommonTitle.ControlCode = null;
            lblCommonTitle.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            lblCommonTitle.ForeColor = System.Drawing.Color.Blue;
            lblCommonTitle.Location = new System.Drawing.Point(443, 58);
            lblCommonTitle.Name = "lblCommonTitle";
            lblCommonTitle.Size = new System.Drawing.Size(56, 26);
            lblCommonTitle.TabIndex = 155;
            lblCommonTitle.Text = "Title";
            // 
            // lblTitle4
            // 
            lblTitle4.AutoSize = true;
            lblTitle4.ControlCode = null;
            lblTitle4.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            lblTitle4.ForeColor = System.Drawing.Color.Blue;
            lblTitle4.Location = new System.Drawing.Point(872, 58);
            lblTitle4.Name = "lblTitle4";
            lblTitle4.Size = new System.Drawing.Size(101, 26);
            lblTitle4.TabIndex = 154;
            lblTitle4.Text = "Northwind";
            lblTitle4.Visible = false;
            // 
            // lblTitle3
            // 
            lblTitle3.AutoSize = true;
            lblTitle3.ControlCode = null;
            lblTitle3.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            lblTitle3.ForeColor = System.Drawing.Color.Blue;
            lblTitle3.Location = new System.Drawing.Point(607, 58);
            lblTitle3.Name = "lblTitle3";
            lblTitle3.Size = new System.Drawing.Size(86, 26);
            lblTitle3.TabIndex = 153;
            lblTitle3.Text = "Tailspin";
            lblTitle3.Visible = false;
            // 
            // lblTitle2
            // 
            lblTitle2.AutoSize = true;
            lblTitle2.ControlCode = null;
            lblTitle2.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            lblTitle2.ForeColor = System.Drawing.Color.Blue;
            lblTitle2.Location = new System.Drawing.Point(346, 58);
            lblTitle2.Name = "lblTitle2";
            lblTitle2.Size = new System.Drawing.Size(109, 26);
            lblTitle2.TabIndex = 152;
            lblTitle2.Text = "Fabrikam";
            lblTitle2.Visible = false;
            // 
            // lblTitle1
            // 
            lblTitle1.AutoSize = true;
            lblTitle1.ControlCode = null;
            lblTitle1.Font = new System.Drawing.Font("Tahoma", 16F, System.Drawing.FontStyle.Bold);
            lblTitle1.ForeColor = System.Drawing.Color.Blue;
            lblTitle1.Location = new System.Drawing.Point(87, 58);
            lblTitle1.Name = "lblTitle1";
            lblTitle1.Size = new System.Drawing.Size(74, 26);
            lblTitle1.TabIndex = 151;
            lblTitle1.Text = "Contoso";
            lblTitle1.Visible = false;
            // 
            // lblScale
            // 
            lblScale.AutoSize = true;
            lblScale.ControlCode = null;
            lblScale.Location = new System.Drawing.Point(1056, 306);
            lblScale.Name = "lblScale";
            lblScale.Size = new System.Drawing.Size(27, 13);
            lblScale.TabIndex = 150;
            lblScale.Text = "0-6";
            lblScale.Visible = false;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Location = new System.Drawing.Point(1041, 293);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(66, 13);
            label1.TabIndex = 149;
            label1.Text = "Piece Rate - ";
            label1.Visible = false;
            // 
            // txt12
            // 
            txt12.ControlCode = null;
            txt12.Location = new System.Drawing.Point(883, 608);
            txt12.Name = "txt12";
            txt12.Size = new System.Drawing.Size(100, 13);
            txt12.TabIndex = 148;
            txt12.Text = "0";
            txt12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt12.Visible = false;
            // 
            // txt11
            // 
            txt11.ControlCode = null;
            txt11.Location = new System.Drawing.Point(614, 608);
            txt11.Name = "txt11";
            txt11.Size = new System.Drawing.Size(100, 13);
            txt11.TabIndex = 147;
            txt11.Text = "0";
            txt11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt11.Visible = false;
            // 
            // txt10
            // 
            txt10.ControlCode = null;
            txt10.Location = new System.Drawing.Point(345, 608);
            txt10.Name = "txt10";
            txt10.Size = new System.Drawing.Size(100, 13);
            txt10.TabIndex = 146;
            txt10.Text = "0";
            txt10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt10.Visible = false;
            // 
            // txt9
            // 
            txt9.ControlCode = null;
            txt9.Location = new System.Drawing.Point(77, 608);
            txt9.Name = "txt9";
            txt9.Size = new System.Drawing.Size(100, 13);
            txt9.TabIndex = 145;
            txt9.Text = "0";
            txt9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt9.Visible = false;
            // 
            // txt8
            // 
            txt8.ControlCode = null;
            txt8.Location = new System.Drawing.Point(886, 381);
            txt8.Name = "txt8";
            txt8.Size = new System.Drawing.Size(100, 13);
            txt8.TabIndex = 144;
            txt8.Text = "0";
            txt8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt8.Visible = false;
            // 
            // txt7
            // 
            txt7.ControlCode = null;
            txt7.Location = new System.Drawing.Point(616, 381);
            txt7.Name = "txt7";
            txt7.Size = new System.Drawing.Size(100, 13);
            txt7.TabIndex = 143;
            txt7.Text = "0";
            txt7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt7.Visible = false;
            // 
            // txt6
            // 
            txt6.ControlCode = null;
            txt6.Location = new System.Drawing.Point(348, 381);
            txt6.Name = "txt6";
            txt6.Size = new System.Drawing.Size(100, 13);
            txt6.TabIndex = 142;
            txt6.Text = "0";
            txt6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt6.Visible = false;
            // 
            // txt5
            // 
            txt5.ControlCode = null;
            txt5.Location = new System.Drawing.Point(80, 381);
            txt5.Name = "txt5";
            txt5.Size = new System.Drawing.Size(100, 13);
            txt5.TabIndex = 141;
            txt5.Text = "0";
            txt5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt5.Visible = false;
            // 
            // txt4
            // 
            txt4.ControlCode = null;
            txt4.Location = new System.Drawing.Point(886, 172);
            txt4.Name = "txt4";
            txt4.Size = new System.Drawing.Size(100, 13);
            txt4.TabIndex = 140;
            txt4.Text = "0";
            txt4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt4.Visible = false;
            // 
            // txt3
            // 
            txt3.ControlCode = null;
            txt3.Location = new System.Drawing.Point(618, 172);
            txt3.Name = "txt3";
            txt3.Size = new System.Drawing.Size(100, 13);
            txt3.TabIndex = 139;
            txt3.Text = "0";
            txt3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt3.Visible = false;
            // 
            // txt2
            // 
            txt2.ControlCode = null;
            txt2.Location = new System.Drawing.Point(348, 172);
            txt2.Name = "txt2";
            txt2.Size = new System.Drawing.Size(100, 13);
            txt2.TabIndex = 138;
            txt2.Text = "0";
            txt2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt2.Visible = false;
            // 
            // txt1
            // 
            txt1.ControlCode = null;
            txt1.Location = new System.Drawing.Point(80, 172);
            txt1.Name = "txt1";
            txt1.Size = new System.Drawing.Size(100, 13);
            txt1.TabIndex = 137;
            txt1.Text = "0";
            txt1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            txt1.Visible = false;
            // 
            // lbl12
            // 
            lbl12.AutoSize = true;
            lbl12.ControlCode = null;
            lbl12.Location = new System.Drawing.Point(892, 692);
            lbl12.Name = "lbl12";
            lbl12.Size = new System.Drawing.Size(79, 13);
            lbl12.TabIndex = 136;
            lbl12.Text = "northwind.example";
            lbl12.Visible = false;
            // 
            // agg12
            // 
            agg12.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg12.BaseArcRadius = 80;
            agg12.BaseArcStart = 135;
            agg12.BaseArcSweep = 270;
            agg12.BaseArcWidth = 2;
            agg12.Cap_Idx = ((byte)(1));
            agg12.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg12.CapPosition = new System.Drawing.Point(10, 10);
            agg12.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg12.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg12.CapText = "";
            agg12.Center = new System.Drawing.Point(125, 125);
            agg12.Location = new System.Drawing.Point(805, 528);
            agg12.MaxValue = 600F;
            agg12.MinValue = 0F;
            agg12.Name = "agg12";
            agg12.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg12.NeedleColor2 = System.Drawing.Color.DimGray;
            agg12.NeedleRadius = 80;
            agg12.NeedleType = 0;
            agg12.NeedleWidth = 2;
            agg12.Range_Idx = ((byte)(0));
            agg12.RangeColor = System.Drawing.Color.LightGreen;
            agg12.RangeEnabled = true;
            agg12.RangeEndValue = 600F;
            agg12.RangeInnerRadius = 70;
            agg12.RangeOuterRadius = 80;
            agg12.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg12.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg12.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg12.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg12.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg12.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg12.RangeStartValue = 0F;
            agg12.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg12.ScaleLinesInterInnerRadius = 73;
            agg12.ScaleLinesInterOuterRadius = 80;
            agg12.ScaleLinesInterWidth = 1;
            agg12.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg12.ScaleLinesMajorInnerRadius = 70;
            agg12.ScaleLinesMajorOuterRadius = 80;
            agg12.ScaleLinesMajorStepValue = 100F;
            agg12.ScaleLinesMajorWidth = 2;
            agg12.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg12.ScaleLinesMinorInnerRadius = 76;
            agg12.ScaleLinesMinorNumOf = 9;
            agg12.ScaleLinesMinorOuterRadius = 80;
            agg12.ScaleLinesMinorWidth = 1;
            agg12.ScaleNumbersColor = System.Drawing.Color.Black;
            agg12.ScaleNumbersFormat = null;
            agg12.ScaleNumbersRadius = 95;
            agg12.ScaleNumbersRotation = 0;
            agg12.ScaleNumbersStartScaleLine = 0;
            agg12.ScaleNumbersStepScaleLines = 1;
            agg12.Size = new System.Drawing.Size(262, 216);
            agg12.TabIndex = 135;
            agg12.Value = 50F;
            agg12.Visible = false;
            // 
            // lbl11
            // 
            lbl11.AutoSize = true;
            lbl11.ControlCode = null;
            lbl11.Location = new System.Drawing.Point(622, 688);
            lbl11.Name = "lbl11";
            lbl11.Size = new System.Drawing.Size(79, 13);
            lbl11.TabIndex = 134;
            lbl11.Text = "northwind.example";
            lbl11.Visible = false;
            // 
            // agg11
            // 
            agg11.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg11.BaseArcRadius = 80;
            agg11.BaseArcStart = 135;
            agg11.BaseArcSweep = 270;
            agg11.BaseArcWidth = 2;
            agg11.Cap_Idx = ((byte)(1));
            agg11.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg11.CapPosition = new System.Drawing.Point(10, 10);
            agg11.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg11.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg11.CapText = "";
            agg11.Center = new System.Drawing.Point(125, 125);
            agg11.Location = new System.Drawing.Point(537, 528);
            agg11.MaxValue = 600F;
            agg11.MinValue = 0F;
            agg11.Name = "agg11";
            agg11.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg11.NeedleColor2 = System.Drawing.Color.DimGray;
            agg11.NeedleRadius = 80;
            agg11.NeedleType = 0;
            agg11.NeedleWidth = 2;
            agg11.Range_Idx = ((byte)(0));
            agg11.RangeColor = System.Drawing.Color.LightGreen;
            agg11.RangeEnabled = true;
            agg11.RangeEndValue = 600F;
            agg11.RangeInnerRadius = 70;
            agg11.RangeOuterRadius = 80;
            agg11.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg11.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg11.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg11.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg11.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg11.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg11.RangeStartValue = 0F;
            agg11.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg11.ScaleLinesInterInnerRadius = 73;
            agg11.ScaleLinesInterOuterRadius = 80;
            agg11.ScaleLinesInterWidth = 1;
            agg11.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg11.ScaleLinesMajorInnerRadius = 70;
            agg11.ScaleLinesMajorOuterRadius = 80;
            agg11.ScaleLinesMajorStepValue = 100F;
            agg11.ScaleLinesMajorWidth = 2;
            agg11.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg11.ScaleLinesMinorInnerRadius = 76;
            agg11.ScaleLinesMinorNumOf = 9;
            agg11.ScaleLinesMinorOuterRadius = 80;
            agg11.ScaleLinesMinorWidth = 1;
            agg11.ScaleNumbersColor = System.Drawing.Color.Black;
            agg11.ScaleNumbersFormat = null;
            agg11.ScaleNumbersRadius = 95;
            agg11.ScaleNumbersRotation = 0;
            agg11.ScaleNumbersStartScaleLine = 0;
            agg11.ScaleNumbersStepScaleLines = 1;
            agg11.Size = new System.Drawing.Size(262, 216);
            agg11.TabIndex = 133;
            agg11.Value = 50F;
            agg11.Visible = false;
            // 
            // lbl10
            // 
            lbl10.AutoSize = true;
            lbl10.ControlCode = null;
            lbl10.Location = new System.Drawing.Point(355, 692);
            lbl10.Name = "lbl10";
            lbl10.Size = new System.Drawing.Size(79, 13);
            lbl10.TabIndex = 132;
            lbl10.Text = "northwind.example";
            lbl10.Visible = false;
            // 
            // agg10
            // 
            agg10.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg10.BaseArcRadius = 80;
            agg10.BaseArcStart = 135;
            agg10.BaseArcSweep = 270;
            agg10.BaseArcWidth = 2;
            agg10.Cap_Idx = ((byte)(1));
            agg10.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg10.CapPosition = new System.Drawing.Point(10, 10);
            agg10.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg10.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg10.CapText = "";
            agg10.Center = new System.Drawing.Point(125, 125);
            agg10.Location = new System.Drawing.Point(268, 528);
            agg10.MaxValue = 600F;
            agg10.MinValue = 0F;
            agg10.Name = "agg10";
            agg10.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg10.NeedleColor2 = System.Drawing.Color.DimGray;
            agg10.NeedleRadius = 80;
            agg10.NeedleType = 0;
            agg10.NeedleWidth = 2;
            agg10.Range_Idx = ((byte)(0));
            agg10.RangeColor = System.Drawing.Color.LightGreen;
            agg10.RangeEnabled = true;
            agg10.RangeEndValue = 600F;
            agg10.RangeInnerRadius = 70;
            agg10.RangeOuterRadius = 80;
            agg10.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg10.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg10.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg10.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg10.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg10.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg10.RangeStartValue = 0F;
            agg10.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg10.ScaleLinesInterInnerRadius = 73;
            agg10.ScaleLinesInterOuterRadius = 80;
            agg10.ScaleLinesInterWidth = 1;
            agg10.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg10.ScaleLinesMajorInnerRadius = 70;
            agg10.ScaleLinesMajorOuterRadius = 80;
            agg10.ScaleLinesMajorStepValue = 100F;
            agg10.ScaleLinesMajorWidth = 2;
            agg10.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg10.ScaleLinesMinorInnerRadius = 76;
            agg10.ScaleLinesMinorNumOf = 9;
            agg10.ScaleLinesMinorOuterRadius = 80;
            agg10.ScaleLinesMinorWidth = 1;
            agg10.ScaleNumbersColor = System.Drawing.Color.Black;
            agg10.ScaleNumbersFormat = null;
            agg10.ScaleNumbersRadius = 95;
            agg10.ScaleNumbersRotation = 0;
            agg10.ScaleNumbersStartScaleLine = 0;
            agg10.ScaleNumbersStepScaleLines = 1;
            agg10.Size = new System.Drawing.Size(262, 216);
            agg10.TabIndex = 131;
            agg10.Value = 50F;
            agg10.Visible = false;
            // 
            // lbl9
            // 
            lbl9.AutoSize = true;
            lbl9.ControlCode = null;
            lbl9.Location = new System.Drawing.Point(85, 688);
            lbl9.Name = "lbl9";
            lbl9.Size = new System.Drawing.Size(79, 13);
            lbl9.TabIndex = 130;
            lbl9.Text = "northwind.example";
            lbl9.Visible = false;
            // 
            // agg9
            // 
            agg9.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg9.BaseArcRadius = 80;
            agg9.BaseArcStart = 135;
            agg9.BaseArcSweep = 270;
            agg9.BaseArcWidth = 2;
            agg9.Cap_Idx = ((byte)(1));
            agg9.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg9.CapPosition = new System.Drawing.Point(10, 10);
            agg9.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg9.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg9.CapText = "";
            agg9.Center = new System.Drawing.Point(125, 125);
            agg9.Location = new System.Drawing.Point(0, 528);
            agg9.MaxValue = 600F;
            agg9.MinValue = 0F;
            agg9.Name = "agg9";
            agg9.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg9.NeedleColor2 = System.Drawing.Color.DimGray;
            agg9.NeedleRadius = 80;
            agg9.NeedleType = 0;
            agg9.NeedleWidth = 2;
            agg9.Range_Idx = ((byte)(0));
            agg9.RangeColor = System.Drawing.Color.LightGreen;
            agg9.RangeEnabled = true;
            agg9.RangeEndValue = 600F;
            agg9.RangeInnerRadius = 70;
            agg9.RangeOuterRadius = 80;
            agg9.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg9.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg9.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg9.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg9.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg9.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg9.RangeStartValue = 0F;
            agg9.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg9.ScaleLinesInterInnerRadius = 73;
            agg9.ScaleLinesInterOuterRadius = 80;
            agg9.ScaleLinesInterWidth = 1;
            agg9.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg9.ScaleLinesMajorInnerRadius = 70;
            agg9.ScaleLinesMajorOuterRadius = 80;
            agg9.ScaleLinesMajorStepValue = 100F;
            agg9.ScaleLinesMajorWidth = 2;
            agg9.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg9.ScaleLinesMinorInnerRadius = 76;
            agg9.ScaleLinesMinorNumOf = 9;
            agg9.ScaleLinesMinorOuterRadius = 80;
            agg9.ScaleLinesMinorWidth = 1;
            agg9.ScaleNumbersColor = System.Drawing.Color.Black;
            agg9.ScaleNumbersFormat = null;
            agg9.ScaleNumbersRadius = 95;
            agg9.ScaleNumbersRotation = 0;
            agg9.ScaleNumbersStartScaleLine = 0;
            agg9.ScaleNumbersStepScaleLines = 1;
            agg9.Size = new System.Drawing.Size(262, 216);
            agg9.TabIndex = 129;
            agg9.Value = 50F;
            agg9.Visible = false;
            // 
            // lbl8
            // 
            lbl8.AutoSize = true;
            lbl8.ControlCode = null;
            lbl8.Location = new System.Drawing.Point(892, 465);
            lbl8.Name = "lbl8";
            lbl8.Size = new System.Drawing.Size(79, 13);
            lbl8.TabIndex = 128;
            lbl8.Text = "northwind.example";
            lbl8.Visible = false;
            // 
            // agg8
            // 
            agg8.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg8.BaseArcRadius = 80;
            agg8.BaseArcStart = 135;
            agg8.BaseArcSweep = 270;
            agg8.BaseArcWidth = 2;
            agg8.Cap_Idx = ((byte)(1));
            agg8.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg8.CapPosition = new System.Drawing.Point(10, 10);
            agg8.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg8.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg8.CapText = "";
            agg8.Center = new System.Drawing.Point(125, 125);
            agg8.Location = new System.Drawing.Point(805, 301);
            agg8.MaxValue = 600F;
            agg8.MinValue = 0F;
            agg8.Name = "agg8";
            agg8.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg8.NeedleColor2 = System.Drawing.Color.DimGray;
            agg8.NeedleRadius = 80;
            agg8.NeedleType = 0;
            agg8.NeedleWidth = 2;
            agg8.Range_Idx = ((byte)(0));
            agg8.RangeColor = System.Drawing.Color.LightGreen;
            agg8.RangeEnabled = true;
            agg8.RangeEndValue = 600F;
            agg8.RangeInnerRadius = 70;
            agg8.RangeOuterRadius = 80;
            agg8.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg8.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg8.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg8.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg8.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg8.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg8.RangeStartValue = 0F;
            agg8.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg8.ScaleLinesInterInnerRadius = 73;
            agg8.ScaleLinesInterOuterRadius = 80;
            agg8.ScaleLinesInterWidth = 1;
            agg8.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg8.ScaleLinesMajorInnerRadius = 70;
            agg8.ScaleLinesMajorOuterRadius = 80;
            agg8.ScaleLinesMajorStepValue = 100F;
            agg8.ScaleLinesMajorWidth = 2;
            agg8.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg8.ScaleLinesMinorInnerRadius = 76;
            agg8.ScaleLinesMinorNumOf = 9;
            agg8.ScaleLinesMinorOuterRadius = 80;
            agg8.ScaleLinesMinorWidth = 1;
            agg8.ScaleNumbersColor = System.Drawing.Color.Black;
            agg8.ScaleNumbersFormat = null;
            agg8.ScaleNumbersRadius = 95;
            agg8.ScaleNumbersRotation = 0;
            agg8.ScaleNumbersStartScaleLine = 0;
            agg8.ScaleNumbersStepScaleLines = 1;
            agg8.Size = new System.Drawing.Size(262, 216);
            agg8.TabIndex = 127;
            agg8.Value = 50F;
            agg8.Visible = false;
            // 
            // lbl7
            // 
            lbl7.AutoSize = true;
            lbl7.ControlCode = null;
            lbl7.Location = new System.Drawing.Point(622, 461);
            lbl7.Name = "lbl7";
            lbl7.Size = new System.Drawing.Size(79, 13);
            lbl7.TabIndex = 126;
            lbl7.Text = "northwind.example";
            lbl7.Visible = false;
            // 
            // agg7
            // 
            agg7.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg7.BaseArcRadius = 80;
            agg7.BaseArcStart = 135;
            agg7.BaseArcSweep = 270;
            agg7.BaseArcWidth = 2;
            agg7.Cap_Idx = ((byte)(1));
            agg7.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg7.CapPosition = new System.Drawing.Point(10, 10);
            agg7.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg7.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg7.CapText = "";
            agg7.Center = new System.Drawing.Point(125, 125);
            agg7.Location = new System.Drawing.Point(537, 301);
            agg7.MaxValue = 600F;
            agg7.MinValue = 0F;
            agg7.Name = "agg7";
            agg7.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg7.NeedleColor2 = System.Drawing.Color.DimGray;
            agg7.NeedleRadius = 80;
            agg7.NeedleType = 0;
            agg7.NeedleWidth = 2;
            agg7.Range_Idx = ((byte)(0));
            agg7.RangeColor = System.Drawing.Color.LightGreen;
            agg7.RangeEnabled = true;
            agg7.RangeEndValue = 600F;
            agg7.RangeInnerRadius = 70;
            agg7.RangeOuterRadius = 80;
            agg7.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg7.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg7.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg7.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg7.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg7.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg7.RangeStartValue = 0F;
            agg7.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg7.ScaleLinesInterInnerRadius = 73;
            agg7.ScaleLinesInterOuterRadius = 80;
            agg7.ScaleLinesInterWidth = 1;
            agg7.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg7.ScaleLinesMajorInnerRadius = 70;
            agg7.ScaleLinesMajorOuterRadius = 80;
            agg7.ScaleLinesMajorStepValue = 100F;
            agg7.ScaleLinesMajorWidth = 2;
            agg7.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg7.ScaleLinesMinorInnerRadius = 76;
            agg7.ScaleLinesMinorNumOf = 9;
            agg7.ScaleLinesMinorOuterRadius = 80;
            agg7.ScaleLinesMinorWidth = 1;
            agg7.ScaleNumbersColor = System.Drawing.Color.Black;
            agg7.ScaleNumbersFormat = null;
            agg7.ScaleNumbersRadius = 95;
            agg7.ScaleNumbersRotation = 0;
            agg7.ScaleNumbersStartScaleLine = 0;
            agg7.ScaleNumbersStepScaleLines = 1;
            agg7.Size = new System.Drawing.Size(262, 216);
            agg7.TabIndex = 125;
            agg7.Value = 50F;
            agg7.Visible = false;
            // 
            // lbl6
            // 
            lbl6.AutoSize = true;
            lbl6.ControlCode = null;
            lbl6.Location = new System.Drawing.Point(355, 465);
            lbl6.Name = "lbl6";
            lbl6.Size = new System.Drawing.Size(79, 13);
            lbl6.TabIndex = 124;
            lbl6.Text = "northwind.example";
            lbl6.Visible = false;
            // 
            // agg6
            // 
            agg6.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg6.BaseArcRadius = 80;
            agg6.BaseArcStart = 135;
            agg6.BaseArcSweep = 270;
            agg6.BaseArcWidth = 2;
            agg6.Cap_Idx = ((byte)(1));
            agg6.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg6.CapPosition = new System.Drawing.Point(10, 10);
            agg6.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg6.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg6.CapText = "";
            agg6.Center = new System.Drawing.Point(125, 125);
            agg6.Location = new System.Drawing.Point(268, 301);
            agg6.MaxValue = 600F;
            agg6.MinValue = 0F;
            agg6.Name = "agg6";
            agg6.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg6.NeedleColor2 = System.Drawing.Color.DimGray;
            agg6.NeedleRadius = 80;
            agg6.NeedleType = 0;
            agg6.NeedleWidth = 2;
            agg6.Range_Idx = ((byte)(0));
            agg6.RangeColor = System.Drawing.Color.LightGreen;
            agg6.RangeEnabled = true;
            agg6.RangeEndValue = 600F;
            agg6.RangeInnerRadius = 70;
            agg6.RangeOuterRadius = 80;
            agg6.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg6.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg6.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg6.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg6.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg6.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg6.RangeStartValue = 0F;
            agg6.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg6.ScaleLinesInterInnerRadius = 73;
            agg6.ScaleLinesInterOuterRadius = 80;
            agg6.ScaleLinesInterWidth = 1;
            agg6.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg6.ScaleLinesMajorInnerRadius = 70;
            agg6.ScaleLinesMajorOuterRadius = 80;
            agg6.ScaleLinesMajorStepValue = 100F;
            agg6.ScaleLinesMajorWidth = 2;
            agg6.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg6.ScaleLinesMinorInnerRadius = 76;
            agg6.ScaleLinesMinorNumOf = 9;
            agg6.ScaleLinesMinorOuterRadius = 80;
            agg6.ScaleLinesMinorWidth = 1;
            agg6.ScaleNumbersColor = System.Drawing.Color.Black;
            agg6.ScaleNumbersFormat = null;
            agg6.ScaleNumbersRadius = 95;
            agg6.ScaleNumbersRotation = 0;
            agg6.ScaleNumbersStartScaleLine = 0;
            agg6.ScaleNumbersStepScaleLines = 1;
            agg6.Size = new System.Drawing.Size(262, 216);
            agg6.TabIndex = 123;
            agg6.Value = 50F;
            agg6.Visible = false;
            // 
            // lbl5
            // 
            lbl5.AutoSize = true;
            lbl5.ControlCode = null;
            lbl5.Location = new System.Drawing.Point(85, 461);
            lbl5.Name = "lbl5";
            lbl5.Size = new System.Drawing.Size(79, 13);
            lbl5.TabIndex = 122;
            lbl5.Text = "northwind.example";
            lbl5.Visible = false;
            // 
            // agg5
            // 
            agg5.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg5.BaseArcRadius = 80;
            agg5.BaseArcStart = 135;
            agg5.BaseArcSweep = 270;
            agg5.BaseArcWidth = 2;
            agg5.Cap_Idx = ((byte)(1));
            agg5.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg5.CapPosition = new System.Drawing.Point(10, 10);
            agg5.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg5.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg5.CapText = "";
            agg5.Center = new System.Drawing.Point(125, 125);
            agg5.Location = new System.Drawing.Point(0, 301);
            agg5.MaxValue = 600F;
            agg5.MinValue = 0F;
            agg5.Name = "agg5";
            agg5.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg5.NeedleColor2 = System.Drawing.Color.DimGray;
            agg5.NeedleRadius = 80;
            agg5.NeedleType = 0;
            agg5.NeedleWidth = 2;
            agg5.Range_Idx = ((byte)(0));
            agg5.RangeColor = System.Drawing.Color.LightGreen;
            agg5.RangeEnabled = true;
            agg5.RangeEndValue = 600F;
            agg5.RangeInnerRadius = 70;
            agg5.RangeOuterRadius = 80;
            agg5.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg5.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg5.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg5.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg5.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg5.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg5.RangeStartValue = 0F;
            agg5.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg5.ScaleLinesInterInnerRadius = 73;
            agg5.ScaleLinesInterOuterRadius = 80;
            agg5.ScaleLinesInterWidth = 1;
            agg5.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg5.ScaleLinesMajorInnerRadius = 70;
            agg5.ScaleLinesMajorOuterRadius = 80;
            agg5.ScaleLinesMajorStepValue = 100F;
            agg5.ScaleLinesMajorWidth = 2;
            agg5.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg5.ScaleLinesMinorInnerRadius = 76;
            agg5.ScaleLinesMinorNumOf = 9;
            agg5.ScaleLinesMinorOuterRadius = 80;
            agg5.ScaleLinesMinorWidth = 1;
            agg5.ScaleNumbersColor = System.Drawing.Color.Black;
            agg5.ScaleNumbersFormat = null;
            agg5.ScaleNumbersRadius = 95;
            agg5.ScaleNumbersRotation = 0;
            agg5.ScaleNumbersStartScaleLine = 0;
            agg5.ScaleNumbersStepScaleLines = 1;
            agg5.Size = new System.Drawing.Size(262, 216);
            agg5.TabIndex = 121;
            agg5.Value = 50F;
            agg5.Visible = false;
            // 
            // lbl4
            // 
            lbl4.AutoSize = true;
            lbl4.ControlCode = null;
            lbl4.Location = new System.Drawing.Point(895, 254);
            lbl4.Name = "lbl4";
            lbl4.Size = new System.Drawing.Size(79, 13);
            lbl4.TabIndex = 120;
            lbl4.Text = "northwind.example";
            lbl4.Visible = false;
            // 
            // agg4
            // 
            agg4.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg4.BaseArcRadius = 80;
            agg4.BaseArcStart = 135;
            agg4.BaseArcSweep = 270;
            agg4.BaseArcWidth = 2;
            agg4.Cap_Idx = ((byte)(1));
            agg4.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg4.CapPosition = new System.Drawing.Point(10, 10);
            agg4.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg4.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg4.CapText = "";
            agg4.Center = new System.Drawing.Point(125, 125);
            agg4.Location = new System.Drawing.Point(808, 90);
            agg4.MaxValue = 600F;
            agg4.MinValue = 0F;
            agg4.Name = "agg4";
            agg4.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg4.NeedleColor2 = System.Drawing.Color.DimGray;
            agg4.NeedleRadius = 80;
            agg4.NeedleType = 0;
            agg4.NeedleWidth = 2;
            agg4.Range_Idx = ((byte)(0));
            agg4.RangeColor = System.Drawing.Color.LightGreen;
            agg4.RangeEnabled = true;
            agg4.RangeEndValue = 600F;
            agg4.RangeInnerRadius = 70;
            agg4.RangeOuterRadius = 80;
            agg4.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg4.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg4.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg4.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg4.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg4.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg4.RangeStartValue = 0F;
            agg4.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg4.ScaleLinesInterInnerRadius = 73;
            agg4.ScaleLinesInterOuterRadius = 80;
            agg4.ScaleLinesInterWidth = 1;
            agg4.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg4.ScaleLinesMajorInnerRadius = 70;
            agg4.ScaleLinesMajorOuterRadius = 80;
            agg4.ScaleLinesMajorStepValue = 100F;
            agg4.ScaleLinesMajorWidth = 2;
            agg4.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg4.ScaleLinesMinorInnerRadius = 76;
            agg4.ScaleLinesMinorNumOf = 9;
            agg4.ScaleLinesMinorOuterRadius = 80;
            agg4.ScaleLinesMinorWidth = 1;
            agg4.ScaleNumbersColor = System.Drawing.Color.Black;
            agg4.ScaleNumbersFormat = null;
            agg4.ScaleNumbersRadius = 95;
            agg4.ScaleNumbersRotation = 0;
            agg4.ScaleNumbersStartScaleLine = 0;
            agg4.ScaleNumbersStepScaleLines = 1;
            agg4.Size = new System.Drawing.Size(262, 216);
            agg4.TabIndex = 119;
            agg4.Value = 50F;
            agg4.Visible = false;
            // 
            // lbl3
            // 
            lbl3.AutoSize = true;
            lbl3.ControlCode = null;
            lbl3.Location = new System.Drawing.Point(625, 250);
            lbl3.Name = "lbl3";
            lbl3.Size = new System.Drawing.Size(79, 13);
            lbl3.TabIndex = 118;
            lbl3.Text = "northwind.example";
            lbl3.Visible = false;
            // 
            // agg3
            // 
            agg3.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg3.BaseArcRadius = 80;
            agg3.BaseArcStart = 135;
            agg3.BaseArcSweep = 270;
            agg3.BaseArcWidth = 2;
            agg3.Cap_Idx = ((byte)(1));
            agg3.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg3.CapPosition = new System.Drawing.Point(10, 10);
            agg3.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg3.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg3.CapText = "";
            agg3.Center = new System.Drawing.Point(125, 125);
            agg3.Location = new System.Drawing.Point(540, 90);
            agg3.MaxValue = 600F;
            agg3.MinValue = 0F;
            agg3.Name = "agg3";
            agg3.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg3.NeedleColor2 = System.Drawing.Color.DimGray;
            agg3.NeedleRadius = 80;
            agg3.NeedleType = 0;
            agg3.NeedleWidth = 2;
            agg3.Range_Idx = ((byte)(0));
            agg3.RangeColor = System.Drawing.Color.LightGreen;
            agg3.RangeEnabled = true;
            agg3.RangeEndValue = 600F;
            agg3.RangeInnerRadius = 70;
            agg3.RangeOuterRadius = 80;
            agg3.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg3.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg3.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg3.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg3.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg3.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg3.RangeStartValue = 0F;
            agg3.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg3.ScaleLinesInterInnerRadius = 73;
            agg3.ScaleLinesInterOuterRadius = 80;
            agg3.ScaleLinesInterWidth = 1;
            agg3.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg3.ScaleLinesMajorInnerRadius = 70;
            agg3.ScaleLinesMajorOuterRadius = 80;
            agg3.ScaleLinesMajorStepValue = 100F;
            agg3.ScaleLinesMajorWidth = 2;
            agg3.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg3.ScaleLinesMinorInnerRadius = 76;
            agg3.ScaleLinesMinorNumOf = 9;
            agg3.ScaleLinesMinorOuterRadius = 80;
            agg3.ScaleLinesMinorWidth = 1;
            agg3.ScaleNumbersColor = System.Drawing.Color.Black;
            agg3.ScaleNumbersFormat = null;
            agg3.ScaleNumbersRadius = 95;
            agg3.ScaleNumbersRotation = 0;
            agg3.ScaleNumbersStartScaleLine = 0;
            agg3.ScaleNumbersStepScaleLines = 1;
            agg3.Size = new System.Drawing.Size(262, 216);
            agg3.TabIndex = 117;
            agg3.Value = 0F;
            agg3.Visible = false;
            // 
            // lbl2
            // 
            lbl2.AutoSize = true;
            lbl2.ControlCode = null;
            lbl2.Location = new System.Drawing.Point(358, 254);
            lbl2.Name = "lbl2";
            lbl2.Size = new System.Drawing.Size(79, 13);
            lbl2.TabIndex = 116;
            lbl2.Text = "northwind.example";
            lbl2.Visible = false;
            // 
            // agg2
            // 
            agg2.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg2.BaseArcRadius = 80;
            agg2.BaseArcStart = 135;
            agg2.BaseArcSweep = 270;
            agg2.BaseArcWidth = 2;
            agg2.Cap_Idx = ((byte)(1));
            agg2.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg2.CapPosition = new System.Drawing.Point(10, 10);
            agg2.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg2.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg2.CapText = "";
            agg2.Center = new System.Drawing.Point(125, 125);
            agg2.Location = new System.Drawing.Point(271, 90);
            agg2.MaxValue = 600F;
            agg2.MinValue = 0F;
            agg2.Name = "agg2";
            agg2.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg2.NeedleColor2 = System.Drawing.Color.DimGray;
            agg2.NeedleRadius = 80;
            agg2.NeedleType = 0;
            agg2.NeedleWidth = 2;
            agg2.Range_Idx = ((byte)(0));
            agg2.RangeColor = System.Drawing.Color.LightGreen;
            agg2.RangeEnabled = true;
            agg2.RangeEndValue = 600F;
            agg2.RangeInnerRadius = 70;
            agg2.RangeOuterRadius = 80;
            agg2.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg2.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg2.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg2.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg2.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg2.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg2.RangeStartValue = 0F;
            agg2.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg2.ScaleLinesInterInnerRadius = 73;
            agg2.ScaleLinesInterOuterRadius = 80;
            agg2.ScaleLinesInterWidth = 1;
            agg2.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg2.ScaleLinesMajorInnerRadius = 70;
            agg2.ScaleLinesMajorOuterRadius = 80;
            agg2.ScaleLinesMajorStepValue = 100F;
            agg2.ScaleLinesMajorWidth = 2;
            agg2.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg2.ScaleLinesMinorInnerRadius = 76;
            agg2.ScaleLinesMinorNumOf = 9;
            agg2.ScaleLinesMinorOuterRadius = 80;
            agg2.ScaleLinesMinorWidth = 1;
            agg2.ScaleNumbersColor = System.Drawing.Color.Black;
            agg2.ScaleNumbersFormat = null;
            agg2.ScaleNumbersRadius = 95;
            agg2.ScaleNumbersRotation = 0;
            agg2.ScaleNumbersStartScaleLine = 0;
            agg2.ScaleNumbersStepScaleLines = 1;
            agg2.Size = new System.Drawing.Size(262, 216);
            agg2.TabIndex = 115;
            agg2.Value = 50F;
            agg2.Visible = false;
            // 
            // lbl1
            // 
            lbl1.AutoSize = true;
            lbl1.ControlCode = null;
            lbl1.Location = new System.Drawing.Point(88, 250);
            lbl1.Name = "lbl1";
            lbl1.Size = new System.Drawing.Size(79, 13);
            lbl1.TabIndex = 114;
            lbl1.Text = "northwind.example";
            lbl1.Visible = false;
            // 
            // agg1
            // 
            agg1.BaseArcColor = System.Drawing.Color.LightSlateGray;
            agg1.BaseArcRadius = 80;
            agg1.BaseArcStart = 135;
            agg1.BaseArcSweep = 270;
            agg1.BaseArcWidth = 2;
            agg1.Cap_Idx = ((byte)(1));
            agg1.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            agg1.CapPosition = new System.Drawing.Point(10, 10);
            agg1.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            agg1.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            agg1.CapText = "";
            agg1.Center = new System.Drawing.Point(125, 125);
            agg1.Location = new System.Drawing.Point(3, 90);
            agg1.MaxValue = 600F;
            agg1.MinValue = 0F;
            agg1.Name = "agg1";
            agg1.NeedleColor1 = AGauge.NeedleColorEnum.Gray;
            agg1.NeedleColor2 = System.Drawing.Color.DimGray;
            agg1.NeedleRadius = 80;
            agg1.NeedleType = 0;
            agg1.NeedleWidth = 2;
            agg1.Range_Idx = ((byte)(0));
            agg1.RangeColor = System.Drawing.Color.LightGreen;
            agg1.RangeEnabled = true;
            agg1.RangeEndValue = 600F;
            agg1.RangeInnerRadius = 70;
            agg1.RangeOuterRadius = 80;
            agg1.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.LightGreen,
        System.Drawing.Color.Red,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            agg1.RangesEnabled = new bool[] {
        true,
        true,
        false,
        false,
        false};
            agg1.RangesEndValue = new float[] {
        600F,
        1000F,
        0F,
        0F,
        0F};
            agg1.RangesInnerRadius = new int[] {
        70,
        70,
        70,
        70,
        70};
            agg1.RangesOuterRadius = new int[] {
        80,
        80,
        80,
        80,
        80};
            agg1.RangesStartValue = new float[] {
        0F,
        0F,
        0F,
        0F,
        0F};
            agg1.RangeStartValue = 0F;
            agg1.ScaleLinesInterColor = System.Drawing.Color.Black;
            agg1.ScaleLinesInterInnerRadius = 73;
            agg1.ScaleLinesInterOuterRadius = 80;
            agg1.ScaleLinesInterWidth = 1;
            agg1.ScaleLinesMajorColor = System.Drawing.Color.Black;
            agg1.ScaleLinesMajorInnerRadius = 70;
            agg1.ScaleLinesMajorOuterRadius = 80;
            agg1.ScaleLinesMajorStepValue = 100F;
            agg1.ScaleLinesMajorWidth = 2;
            agg1.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            agg1.ScaleLinesMinorInnerRadius = 76;
            agg1.ScaleLinesMinorNumOf = 9;
            agg1.ScaleLinesMinorOuterRadius = 80;
            agg1.ScaleLinesMinorWidth = 1;
            agg1.ScaleNumbersColor = System.Drawing.Color.Black;
            agg1.ScaleNumbersFormat = null;
            agg1.ScaleNumbersRadius = 95;
            agg1.ScaleNumbersRotation = 0;
            agg1.ScaleNumbersStartScaleLine = 0;
            agg1.ScaleNumbersStepScaleLines = 1;
            agg1.Size = new System.Drawing.Size(262, 216);
            agg1.TabIndex = 113;
            agg1.Value = 50F;
            agg1.Visible = false;
            // 
            // timer1
            // 
            timer1.ControlCode = null;
            timer1.Enabled = true;
            timer1.Tick += timer1_Tick_1;
            // 
            // frmDashboardReports
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(1186, 612);
            Controls.Add(panel1);
            KeyPreview = true;
            Name = "frmDashboardReports";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Dashboard";
            Load += frmDashboardReports_Load;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tsButtons.ResumeLayout(false);
            tsButtons.PerformLayout();
            ResumeLayout(false);
        }
    }
}
