namespace JalroNia.Inventory.Masters
{
    partial class frmPriceCategory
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPriceCategory));
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtShortName = new ZenbeVia.Windows.Forms.TextBox();
            this.txtDiscountPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtMarginPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnDesign = new ZenbeVia.Windows.Forms.DesignButton();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.lblShortName = new ZenbeVia.Windows.Forms.Label();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.lblDiscount = new ZenbeVia.Windows.Forms.Label();
            this.lblMargin = new ZenbeVia.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClear.Location = new System.Drawing.Point(163, 163);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 6;
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(248, 163);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSave.Location = new System.Drawing.Point(79, 163);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.EnableSpecialChar = true;
            this.txtRemarks.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.IsValueChanged = false;
            this.txtRemarks.Location = new System.Drawing.Point(88, 97);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(284, 22);
            this.txtRemarks.TabIndex = 2;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-15, 143);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(412, 11);
            this.lineSeprator2.TabIndex = 38;
            this.lineSeprator2.TabStop = false;
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.EnableSpecialChar = true;
            this.txtName.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtName.HideSelection = false;
            this.txtName.IsValueChanged = false;
            this.txtName.Location = new System.Drawing.Point(88, 48);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(284, 22);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged_1);
            // 
            // txtShortName
            // 
            this.txtShortName.AllowEmptyString = true;
            this.txtShortName.AutoFocusToPreviousControl = true;
            this.txtShortName.AutoFoucsToNextControl = true;
            this.txtShortName.ControlCode = null;
            this.txtShortName.ControlValue = null;
            this.txtShortName.EnableSpecialChar = true;
            this.txtShortName.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.txtShortName.HideSelection = false;
            this.txtShortName.IsValueChanged = false;
            this.txtShortName.Location = new System.Drawing.Point(88, 73);
            this.txtShortName.MaxLength = 20;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(139, 22);
            this.txtShortName.TabIndex = 1;
            // 
            // txtDiscountPerc
            // 
            this.txtDiscountPerc.AllowEmptyString = true;
            this.txtDiscountPerc.AutoFocusToPreviousControl = true;
            this.txtDiscountPerc.AutoFoucsToNextControl = true;
            this.txtDiscountPerc.ControlCode = null;
            this.txtDiscountPerc.ControlValue = null;
            this.txtDiscountPerc.EnableSpecialChar = true;
            this.txtDiscountPerc.HideSelection = false;
            this.txtDiscountPerc.IsValueChanged = false;
            this.txtDiscountPerc.Location = new System.Drawing.Point(88, 120);
            this.txtDiscountPerc.Name = "txtDiscountPerc";
            this.txtDiscountPerc.Size = new System.Drawing.Size(106, 21);
            this.txtDiscountPerc.TabIndex = 3;
            this.txtDiscountPerc.Text = "0.00";
            this.txtDiscountPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMarginPerc
            // 
            this.txtMarginPerc.AllowEmptyString = true;
            this.txtMarginPerc.AutoFocusToPreviousControl = true;
            this.txtMarginPerc.AutoFoucsToNextControl = true;
            this.txtMarginPerc.ControlCode = null;
            this.txtMarginPerc.ControlValue = null;
            this.txtMarginPerc.EnableSpecialChar = true;
            this.txtMarginPerc.HideSelection = false;
            this.txtMarginPerc.IsValueChanged = false;
            this.txtMarginPerc.Location = new System.Drawing.Point(269, 120);
            this.txtMarginPerc.Name = "txtMarginPerc";
            this.txtMarginPerc.Size = new System.Drawing.Size(103, 21);
            this.txtMarginPerc.TabIndex = 4;
            this.txtMarginPerc.Text = "0.00";
            this.txtMarginPerc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnDesign
            // 
            this.btnDesign.ButtonValue = null;
            this.btnDesign.ControlCode = null;
            this.btnDesign.Image = ((System.Drawing.Image)(resources.GetObject("btnDesign.Image")));
            this.btnDesign.Location = new System.Drawing.Point(8, 2);
            this.btnDesign.Name = "btnDesign";
            this.btnDesign.Size = new System.Drawing.Size(28, 28);
            this.btnDesign.TabIndex = 58;
            this.btnDesign.TabStop = false;
            this.btnDesign.UseVisualStyleBackColor = true;
            this.btnDesign.Visible = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(8, 51);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 15);
            this.lblName.TabIndex = 61;
            this.lblName.Text = "Name";
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.ControlCode = null;
            this.lblShortName.Location = new System.Drawing.Point(8, 75);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Size = new System.Drawing.Size(73, 15);
            this.lblShortName.TabIndex = 62;
            this.lblShortName.Text = "Short Name";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Location = new System.Drawing.Point(8, 99);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 63;
            this.lblRemarks.Text = "Remarks";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.ControlCode = null;
            this.lblDiscount.Location = new System.Drawing.Point(8, 123);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(75, 15);
            this.lblDiscount.TabIndex = 64;
            this.lblDiscount.Text = "Discount %";
            // 
            // lblMargin
            // 
            this.lblMargin.AutoSize = true;
            this.lblMargin.ControlCode = null;
            this.lblMargin.Location = new System.Drawing.Point(200, 124);
            this.lblMargin.Name = "lblMargin";
            this.lblMargin.Size = new System.Drawing.Size(63, 15);
            this.lblMargin.TabIndex = 65;
            this.lblMargin.Text = "Margin %";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(380, 31);
            this.labelControl1.TabIndex = 439;
            this.labelControl1.Text = "Price Category";
            // 
            // frmPriceCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 204);
            this.Controls.Add(this.lblMargin);
            this.Controls.Add(this.lblDiscount);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.btnDesign);
            this.Controls.Add(this.txtMarginPerc);
            this.Controls.Add(this.txtDiscountPerc);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.labelControl1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "PRICECATEGORY";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPriceCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Price Category";
            this.Load += new System.EventHandler(this.frmPriceCategory_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private System.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.TextBox txtShortName;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDiscountPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMarginPerc;
        private ZenbeVia.Windows.Forms.DesignButton btnDesign;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenbeVia.Windows.Forms.Label lblShortName;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.Label lblDiscount;
        private ZenbeVia.Windows.Forms.Label lblMargin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
