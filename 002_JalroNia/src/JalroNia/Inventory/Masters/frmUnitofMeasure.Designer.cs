namespace JalroNia.Inventory.Masters
{
    partial class frmUnitofMeasure
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnitofMeasure));
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.lblCode = new ZenbeVia.Windows.Forms.Label();
            this.txtCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblPoints = new ZenbeVia.Windows.Forms.Label();
            this.lblType = new ZenbeVia.Windows.Forms.Label();
            this.cmbType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblMulFactor = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.lblSUnit = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblTotal = new ZenbeVia.Windows.Forms.Label();
            this.txtPoints = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtMulFactor = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtTotal = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cmbSUnit = new ZenleTo.UnitCombo();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(7, 3);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 114;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-4, 196);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(374, 11);
            this.lineSeprator2.TabIndex = 116;
            this.lineSeprator2.TabStop = false;
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(65, 213);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 8;
            this.btnSave.Tag = "5";
            this.btnSave.Text = "&SAVE";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(151, 214);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 9;
            this.btnClear.Tag = "6";
            this.btnClear.Text = "&CLEAR";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(237, 214);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 10;
            this.btnClose.Tag = "13";
            this.btnClose.Text = "CLOSE";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Location = new System.Drawing.Point(12, 43);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(62, 15);
            this.lblCode.TabIndex = 120;
            this.lblCode.Tag = "20";
            this.lblCode.Text = "CODE NO.";
            // 
            // txtCode
            // 
            this.txtCode.AllowEmptyString = true;
            this.txtCode.AutoFocusToPreviousControl = true;
            this.txtCode.AutoFoucsToNextControl = true;
            this.txtCode.ControlCode = null;
            this.txtCode.ControlValue = null;
            this.txtCode.EnableSpecialChar = true;
            this.txtCode.HideSelection = false;
            this.txtCode.IsValueChanged = false;
            this.txtCode.Location = new System.Drawing.Point(139, 42);
            this.txtCode.MaxLength = 20;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(117, 21);
            this.txtCode.TabIndex = 0;
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.EnableSpecialChar = true;
            this.txtName.HideSelection = false;
            this.txtName.IsValueChanged = false;
            this.txtName.Location = new System.Drawing.Point(139, 67);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(155, 21);
            this.txtName.TabIndex = 1;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(12, 69);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(66, 15);
            this.lblName.TabIndex = 122;
            this.lblName.Tag = "15";
            this.lblName.Text = "NAME OF";
            // 
            // lblPoints
            // 
            this.lblPoints.AutoSize = true;
            this.lblPoints.ControlCode = null;
            this.lblPoints.Location = new System.Drawing.Point(12, 122);
            this.lblPoints.Name = "lblPoints";
            this.lblPoints.Size = new System.Drawing.Size(91, 15);
            this.lblPoints.TabIndex = 124;
            this.lblPoints.Tag = "74";
            this.lblPoints.Text = "DECIMAL POINTS";
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.ControlCode = null;
            this.lblType.Location = new System.Drawing.Point(12, 96);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(57, 15);
            this.lblType.TabIndex = 126;
            this.lblType.Tag = "22";
            this.lblType.Text = "UOM TYPE";
            // 
            // cmbType
            // 
            this.cmbType.AllowDrop = true;
            this.cmbType.AllowEmptyString = true;
            this.cmbType.AllowNonListItem = false;
            this.cmbType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbType.AutoFocusToPreviousControl = true;
            this.cmbType.AutoFoucsToNextControl = true;
            this.cmbType.ControlCode = null;
            this.cmbType.ControlValue = null;
            this.cmbType.FormattingEnabled = true;
            this.cmbType.HasControlKeyPressed = false;
            this.cmbType.IsValueChanged = false;
            this.cmbType.Items.AddRange(new object[] {
            "Primary",
            "Secondary"});
            this.cmbType.Location = new System.Drawing.Point(139, 92);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(155, 23);
            this.cmbType.TabIndex = 2;
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
            // 
            // lblMulFactor
            // 
            this.lblMulFactor.AutoSize = true;
            this.lblMulFactor.ControlCode = null;
            this.lblMulFactor.Location = new System.Drawing.Point(12, 147);
            this.lblMulFactor.Name = "lblMulFactor";
            this.lblMulFactor.Size = new System.Drawing.Size(86, 15);
            this.lblMulFactor.TabIndex = 130;
            this.lblMulFactor.Tag = "71";
            this.lblMulFactor.Text = "MULT. FACTOR";
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(139, 169);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(210, 21);
            this.txtRemarks.TabIndex = 7;
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(12, 172);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 128;
            this.lblRemarks.Tag = "21";
            this.lblRemarks.Text = "REMARKS";
            // 
            // lblSUnit
            // 
            this.lblSUnit.AutoSize = true;
            this.lblSUnit.ControlCode = null;
            this.lblSUnit.Location = new System.Drawing.Point(41, 243);
            this.lblSUnit.Name = "lblSUnit";
            this.lblSUnit.Size = new System.Drawing.Size(74, 15);
            this.lblSUnit.TabIndex = 132;
            this.lblSUnit.Tag = "72";
            this.lblSUnit.Text = "SECOND UNIT";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(121, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 15);
            this.label1.TabIndex = 134;
            this.label1.Text = "*";
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.ControlCode = null;
            this.lblTotal.Location = new System.Drawing.Point(158, 242);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(122, 15);
            this.lblTotal.TabIndex = 135;
            this.lblTotal.Tag = "73";
            this.lblTotal.Text = "QTY IN UNIT METRIC";
            // 
            // txtPoints
            // 
            this.txtPoints.AllowEmptyString = true;
            this.txtPoints.AutoFocusToPreviousControl = true;
            this.txtPoints.AutoFoucsToNextControl = true;
            this.txtPoints.ControlCode = null;
            this.txtPoints.ControlValue = null;
            this.txtPoints.EnableSpecialChar = true;
            this.txtPoints.HideSelection = false;
            this.txtPoints.IsValueChanged = false;
            this.txtPoints.Location = new System.Drawing.Point(139, 119);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(117, 21);
            this.txtPoints.TabIndex = 3;
            this.txtPoints.Text = "0";
            this.txtPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMulFactor
            // 
            this.txtMulFactor.AllowEmptyString = true;
            this.txtMulFactor.AutoFocusToPreviousControl = true;
            this.txtMulFactor.AutoFoucsToNextControl = true;
            this.txtMulFactor.ControlCode = null;
            this.txtMulFactor.ControlValue = null;
            this.txtMulFactor.EnableSpecialChar = true;
            this.txtMulFactor.HideSelection = false;
            this.txtMulFactor.IsValueChanged = false;
            this.txtMulFactor.Location = new System.Drawing.Point(139, 144);
            this.txtMulFactor.Name = "txtMulFactor";
            this.txtMulFactor.Size = new System.Drawing.Size(117, 21);
            this.txtMulFactor.TabIndex = 4;
            this.txtMulFactor.Text = "1";
            this.txtMulFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMulFactor.TextChanged += new System.EventHandler(this.txtMulFactor_TextChanged);
            // 
            // txtTotal
            // 
            this.txtTotal.AllowEmptyString = true;
            this.txtTotal.AutoFocusToPreviousControl = true;
            this.txtTotal.AutoFoucsToNextControl = true;
            this.txtTotal.ControlCode = null;
            this.txtTotal.ControlValue = null;
            this.txtTotal.EnableSpecialChar = true;
            this.txtTotal.HideSelection = false;
            this.txtTotal.IsValueChanged = false;
            this.txtTotal.Location = new System.Drawing.Point(282, 241);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(46, 21);
            this.txtTotal.TabIndex = 6;
            this.txtTotal.Text = "1";
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(121, 71);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 15);
            this.label2.TabIndex = 140;
            this.label2.Text = "*";
            // 
            // cmbSUnit
            // 
            this.cmbSUnit.AllowDrop = true;
            this.cmbSUnit.AllowEmptyString = true;
            this.cmbSUnit.AllowNonListItem = false;
            this.cmbSUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbSUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbSUnit.AutoFocusToPreviousControl = true;
            this.cmbSUnit.AutoFoucsToNextControl = true;
            this.cmbSUnit.ControlCode = null;
            this.cmbSUnit.ControlValue = null;
            this.cmbSUnit.FormattingEnabled = true;
            this.cmbSUnit.HasControlKeyPressed = false;
            this.cmbSUnit.IsValueChanged = false;
            this.cmbSUnit.Location = new System.Drawing.Point(121, 239);
            this.cmbSUnit.Name = "cmbSUnit";
            this.cmbSUnit.ProductBatchID = ((long)(0));
            this.cmbSUnit.RefreshOnFocus = false;
            this.cmbSUnit.Size = new System.Drawing.Size(31, 23);
            this.cmbSUnit.TabIndex = 5;
            this.cmbSUnit.SelectedIndexChanged += new System.EventHandler(this.cmbSUnit_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Poppins SemiBold", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(360, 31);
            this.labelControl1.TabIndex = 439;
            this.labelControl1.Text = "UOM";
            // 
            // frmUnitofMeasure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 267);
            this.Controls.Add(this.cmbSUnit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtTotal);
            this.Controls.Add(this.txtMulFactor);
            this.Controls.Add(this.txtPoints);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSUnit);
            this.Controls.Add(this.lblMulFactor);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblPoints);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.labelControl1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "2806";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmUnitofMeasure";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UNIT OF MEASURE";
            this.Load += new System.EventHandler(this.frmUnitofMeasure_Load);
            this.Shown += new System.EventHandler(this.frmUnitofMeasure_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        
        #endregion
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.Label lblCode;
        private ZenbeVia.Windows.Forms.TextBox txtCode;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblPoints;
        private ZenbeVia.Windows.Forms.Label lblType;
        private ZenbeVia.Windows.Forms.ComboBox cmbType;
        private ZenbeVia.Windows.Forms.Label lblMulFactor;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label lblSUnit;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotal;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPoints;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtMulFactor;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTotal;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenleTo.UnitCombo cmbSUnit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
