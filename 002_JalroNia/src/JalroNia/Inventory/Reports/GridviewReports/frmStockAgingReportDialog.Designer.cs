namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmStockAgingReportDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockAgingReportDialog));
            this.chkLoadDefaults = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtP6 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtP5 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.txtP4 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.txtP3 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtP2 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtP1 = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.rbProductGroup = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbProductCategory = new ZenbeVia.Windows.Forms.RadioButton();
            this.cbProductCategory = new ZenleTo.ProductCategoryCombo();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.rbProducts = new ZenbeVia.Windows.Forms.RadioButton();
            this.cbProducts = new ZenleTo.ProductCombo();
            this.SuspendLayout();
            // 
            // chkLoadDefaults
            // 
            this.chkLoadDefaults.AutoFoucsToNextControl = true;
            this.chkLoadDefaults.AutoSize = true;
            this.chkLoadDefaults.ControlCode = null;
            this.chkLoadDefaults.ControlValue = null;
            this.chkLoadDefaults.Location = new System.Drawing.Point(37, 282);
            this.chkLoadDefaults.Name = "chkLoadDefaults";
            this.chkLoadDefaults.Size = new System.Drawing.Size(92, 17);
            this.chkLoadDefaults.TabIndex = 72;
            this.chkLoadDefaults.Text = "Load Defaults";
            this.chkLoadDefaults.UseVisualStyleBackColor = true;
            this.chkLoadDefaults.CheckedChanged += new System.EventHandler(this.chkLoadDefaults_CheckedChanged);
            // 
            // txtP6
            // 
            this.txtP6.AllowEmptyString = true;
            this.txtP6.AutoFocusToPreviousControl = true;
            this.txtP6.AutoFoucsToNextControl = true;
            this.txtP6.ControlCode = null;
            this.txtP6.ControlValue = null;
            this.txtP6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP6.HideSelection = false;
            this.txtP6.Location = new System.Drawing.Point(258, 239);
            this.txtP6.Name = "txtP6";
            this.txtP6.Size = new System.Drawing.Size(46, 23);
            this.txtP6.TabIndex = 71;
            this.txtP6.Text = "180";
            this.txtP6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP6.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(186, 242);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 17);
            this.label7.TabIndex = 70;
            this.label7.Text = "In Between";
            this.label7.Visible = false;
            // 
            // txtP5
            // 
            this.txtP5.AllowEmptyString = true;
            this.txtP5.AutoFocusToPreviousControl = true;
            this.txtP5.AutoFoucsToNextControl = true;
            this.txtP5.ControlCode = null;
            this.txtP5.ControlValue = null;
            this.txtP5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP5.HideSelection = false;
            this.txtP5.Location = new System.Drawing.Point(124, 236);
            this.txtP5.Name = "txtP5";
            this.txtP5.Size = new System.Drawing.Size(46, 23);
            this.txtP5.TabIndex = 69;
            this.txtP5.Text = "180";
            this.txtP5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP5.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(52, 239);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 17);
            this.label6.TabIndex = 68;
            this.label6.Text = "In Between";
            this.label6.Visible = false;
            // 
            // txtP4
            // 
            this.txtP4.AllowEmptyString = true;
            this.txtP4.AutoFocusToPreviousControl = true;
            this.txtP4.AutoFoucsToNextControl = true;
            this.txtP4.ControlCode = null;
            this.txtP4.ControlValue = null;
            this.txtP4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP4.HideSelection = false;
            this.txtP4.Location = new System.Drawing.Point(258, 210);
            this.txtP4.Name = "txtP4";
            this.txtP4.Size = new System.Drawing.Size(46, 23);
            this.txtP4.TabIndex = 67;
            this.txtP4.Text = "180";
            this.txtP4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtP4.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(186, 213);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 17);
            this.label5.TabIndex = 66;
            this.label5.Text = "In Between";
            this.label5.Visible = false;
            // 
            // txtP3
            // 
            this.txtP3.AllowEmptyString = true;
            this.txtP3.AutoFocusToPreviousControl = true;
            this.txtP3.AutoFoucsToNextControl = true;
            this.txtP3.ControlCode = null;
            this.txtP3.ControlValue = null;
            this.txtP3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP3.HideSelection = false;
            this.txtP3.Location = new System.Drawing.Point(124, 207);
            this.txtP3.Name = "txtP3";
            this.txtP3.Size = new System.Drawing.Size(46, 23);
            this.txtP3.TabIndex = 65;
            this.txtP3.Text = "365";
            this.txtP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(52, 210);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 17);
            this.label4.TabIndex = 64;
            this.label4.Text = "In Between";
            // 
            // txtP2
            // 
            this.txtP2.AllowEmptyString = true;
            this.txtP2.AutoFocusToPreviousControl = true;
            this.txtP2.AutoFoucsToNextControl = true;
            this.txtP2.ControlCode = null;
            this.txtP2.ControlValue = null;
            this.txtP2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP2.HideSelection = false;
            this.txtP2.Location = new System.Drawing.Point(258, 181);
            this.txtP2.Name = "txtP2";
            this.txtP2.Size = new System.Drawing.Size(46, 23);
            this.txtP2.TabIndex = 63;
            this.txtP2.Text = "120";
            this.txtP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(187, 181);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 17);
            this.label3.TabIndex = 62;
            this.label3.Text = "In Between";
            // 
            // txtP1
            // 
            this.txtP1.AllowEmptyString = true;
            this.txtP1.AutoFocusToPreviousControl = true;
            this.txtP1.AutoFoucsToNextControl = true;
            this.txtP1.ControlCode = null;
            this.txtP1.ControlValue = null;
            this.txtP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtP1.HideSelection = false;
            this.txtP1.Location = new System.Drawing.Point(124, 178);
            this.txtP1.Name = "txtP1";
            this.txtP1.Size = new System.Drawing.Size(46, 23);
            this.txtP1.TabIndex = 61;
            this.txtP1.Text = "90";
            this.txtP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(52, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 17);
            this.label1.TabIndex = 60;
            this.label1.Text = "In Between";
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(124, 63);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(146, 20);
            this.dtpTo.TabIndex = 59;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(26, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "As On Date";
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(101, 9);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(158, 26);
            this.titleLabel1.TabIndex = 53;
            this.titleLabel1.Text = "Ageing Details";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-36, 305);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(455, 11);
            this.lineSeprator2.TabIndex = 52;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-51, 46);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(445, 11);
            this.lineSeprator1.TabIndex = 51;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(224, 322);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 55;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "     &Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(138, 322);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 54;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "     &Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // rbProductGroup
            // 
            this.rbProductGroup.AutoFoucsToNextControl = true;
            this.rbProductGroup.AutoSize = true;
            this.rbProductGroup.Checked = true;
            this.rbProductGroup.ControlCode = null;
            this.rbProductGroup.ControlValue = null;
            this.rbProductGroup.Location = new System.Drawing.Point(21, 91);
            this.rbProductGroup.Name = "rbProductGroup";
            this.rbProductGroup.Size = new System.Drawing.Size(94, 17);
            this.rbProductGroup.TabIndex = 73;
            this.rbProductGroup.TabStop = true;
            this.rbProductGroup.Text = "Product Group";
            this.rbProductGroup.UseVisualStyleBackColor = true;
            // 
            // rbProductCategory
            // 
            this.rbProductCategory.AutoFoucsToNextControl = true;
            this.rbProductCategory.AutoSize = true;
            this.rbProductCategory.ControlCode = null;
            this.rbProductCategory.ControlValue = null;
            this.rbProductCategory.Location = new System.Drawing.Point(21, 148);
            this.rbProductCategory.Name = "rbProductCategory";
            this.rbProductCategory.Size = new System.Drawing.Size(104, 17);
            this.rbProductCategory.TabIndex = 73;
            this.rbProductCategory.Text = "Product Category";
            this.rbProductCategory.UseVisualStyleBackColor = true;
            this.rbProductCategory.Visible = false;
            // 
            // cbProductCategory
            // 
            this.cbProductCategory.AllowDrop = true;
            this.cbProductCategory.AllowEmptyString = true;
            this.cbProductCategory.AllowNonListItem = false;
            this.cbProductCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductCategory.AutoFocusToPreviousControl = true;
            this.cbProductCategory.AutoFoucsToNextControl = true;
            this.cbProductCategory.ControlCode = null;
            this.cbProductCategory.ControlValue = null;
            this.cbProductCategory.FormattingEnabled = true;
            this.cbProductCategory.HasControlKeyPressed = false;
            this.cbProductCategory.Location = new System.Drawing.Point(124, 144);
            this.cbProductCategory.Name = "cbProductCategory";
            this.cbProductCategory.RefreshOnFocus = false;
            this.cbProductCategory.Size = new System.Drawing.Size(330, 21);
            this.cbProductCategory.TabIndex = 74;
            this.cbProductCategory.Visible = false;
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(124, 90);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(330, 21);
            this.cbProductGroup.TabIndex = 75;
            // 
            // rbProducts
            // 
            this.rbProducts.AutoFoucsToNextControl = true;
            this.rbProducts.AutoSize = true;
            this.rbProducts.ControlCode = null;
            this.rbProducts.ControlValue = null;
            this.rbProducts.Location = new System.Drawing.Point(21, 118);
            this.rbProducts.Name = "rbProducts";
            this.rbProducts.Size = new System.Drawing.Size(67, 17);
            this.rbProducts.TabIndex = 73;
            this.rbProducts.Text = "Products";
            this.rbProducts.UseVisualStyleBackColor = true;
            // 
            // cbProducts
            // 
            this.cbProducts.AllowDrop = true;
            this.cbProducts.AllowEmptyString = false;
            this.cbProducts.AllowNonListItem = false;
            this.cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProducts.AutoFocusToPreviousControl = true;
            this.cbProducts.AutoFoucsToNextControl = true;
            this.cbProducts.ControlCode = null;
            this.cbProducts.ControlValue = null;
            this.cbProducts.FormattingEnabled = true;
            this.cbProducts.HasControlKeyPressed = false;
            this.cbProducts.Location = new System.Drawing.Point(123, 117);
            this.cbProducts.Name = "cbProducts";
            this.cbProducts.Size = new System.Drawing.Size(330, 21);
            this.cbProducts.TabIndex = 76;
            // 
            // frmStockAgingReportDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 366);
            this.Controls.Add(this.cbProducts);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.cbProductCategory);
            this.Controls.Add(this.rbProducts);
            this.Controls.Add(this.rbProductCategory);
            this.Controls.Add(this.rbProductGroup);
            this.Controls.Add(this.chkLoadDefaults);
            this.Controls.Add(this.txtP6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtP5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtP4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtP3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtP2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtP1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.KeyPreview = true;
            this.Name = "frmStockAgingReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Ageing Dialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public ZenbeVia.Windows.Forms.CheckBox chkLoadDefaults;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtP6;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtP5;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        public ZenbeVia.Windows.Forms.RadioButton rbProductGroup;
        public ZenbeVia.Windows.Forms.RadioButton rbProductCategory;
        public ZenleTo.ProductCategoryCombo cbProductCategory;
        public ZenleTo.ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.RadioButton rbProducts;
        public ZenleTo.ProductCombo cbProducts;
        public ZenbeVia.Windows.Forms.IntegerTextBox txtP4;
        public ZenbeVia.Windows.Forms.IntegerTextBox txtP3;
        public ZenbeVia.Windows.Forms.IntegerTextBox txtP2;
        public ZenbeVia.Windows.Forms.IntegerTextBox txtP1;
    }
}
