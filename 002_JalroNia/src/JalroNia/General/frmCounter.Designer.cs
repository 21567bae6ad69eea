using System.ComponentModel;
namespace JalroNia.General
{
    partial class frmCounter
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCounter));
            this.txtDescreption = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDescriptions = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblStarName = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.cbCashLedger = new ZenleTo.AccLedgerCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.chkShiftclose = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.lblVrPrefix = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // txtDescreption
            // 
            this.txtDescreption.AllowEmptyString = true;
            this.txtDescreption.AutoFocusToPreviousControl = true;
            this.txtDescreption.AutoFoucsToNextControl = true;
            this.txtDescreption.ControlCode = null;
            this.txtDescreption.ControlValue = null;
            this.txtDescreption.EnableSpecialChar = true;
            this.txtDescreption.HideSelection = false;
            this.txtDescreption.IsValueChanged = false;
            this.txtDescreption.Location = new System.Drawing.Point(148, 76);
            this.txtDescreption.MaxLength = 100;
            this.txtDescreption.Name = "txtDescreption";
            this.txtDescreption.Size = new System.Drawing.Size(228, 21);
            this.txtDescreption.TabIndex = 1;
            // 
            // lblDescriptions
            // 
            this.lblDescriptions.ControlCode = null;
            this.lblDescriptions.Font = new System.Drawing.Font("Arial", 9F);
            this.lblDescriptions.Location = new System.Drawing.Point(31, 75);
            this.lblDescriptions.Name = "lblDescriptions";
            this.lblDescriptions.Size = new System.Drawing.Size(111, 37);
            this.lblDescriptions.TabIndex = 96;
            this.lblDescriptions.Tag = "MD0201";
            this.lblDescriptions.Text = "Descriptions :";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(2, 217);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(566, 11);
            this.lineSeprator2.TabIndex = 95;
            this.lineSeprator2.TabStop = false;
            // 
            // lblStarName
            // 
            this.lblStarName.AutoSize = true;
            this.lblStarName.ControlCode = null;
            this.lblStarName.ForeColor = System.Drawing.Color.Red;
            this.lblStarName.Location = new System.Drawing.Point(132, 51);
            this.lblStarName.Name = "lblStarName";
            this.lblStarName.Size = new System.Drawing.Size(12, 15);
            this.lblStarName.TabIndex = 93;
            this.lblStarName.Text = "*";
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(165, 241);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 6;
            this.btnClear.Tag = "1000";
            this.btnClear.Text = "Clear";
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
            this.btnClose.Location = new System.Drawing.Point(251, 241);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "1001";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(79, 241);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "1002";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(12, 3);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 89;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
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
            this.txtName.Location = new System.Drawing.Point(148, 48);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(228, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Font = new System.Drawing.Font("verdana", 9.5F);
            this.lblName.Location = new System.Drawing.Point(31, 50);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 16);
            this.lblName.TabIndex = 90;
            this.lblName.Tag = "MD0101";
            this.lblName.Text = "Name :";
            // 
            // cbCashLedger
            // 
            this.cbCashLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CashInHand;
            this.cbCashLedger.AllowDrop = true;
            this.cbCashLedger.AllowEmptyString = true;
            this.cbCashLedger.AllowNonListItem = false;
            this.cbCashLedger.AutoFocusToPreviousControl = true;
            this.cbCashLedger.AutoFoucsToNextControl = false;
            this.cbCashLedger.ControlCode = null;
            this.cbCashLedger.ControlValue = null;
            this.cbCashLedger.FormattingEnabled = true;
            this.cbCashLedger.HasControlKeyPressed = false;
            this.cbCashLedger.IsValueChanged = false;
            this.cbCashLedger.Location = new System.Drawing.Point(148, 106);
            this.cbCashLedger.MaxDropDownItems = 15;
            this.cbCashLedger.Name = "cbCashLedger";
            this.cbCashLedger.RefreshOnFocus = false;
            this.cbCashLedger.Size = new System.Drawing.Size(228, 23);
            this.cbCashLedger.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("verdana", 9.5F);
            this.label1.Location = new System.Drawing.Point(31, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 98;
            this.label1.Tag = "";
            this.label1.Text = "DefaultCash :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font("verdana", 9.5F);
            this.label2.Location = new System.Drawing.Point(31, 137);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(73, 16);
            this.label2.TabIndex = 99;
            this.label2.Tag = "";
            this.label2.Text = "Warehouse :";
            // 
            // chkShiftclose
            // 
            this.chkShiftclose.AutoFoucsToNextControl = true;
            this.chkShiftclose.AutoSize = true;
            this.chkShiftclose.ControlCode = null;
            this.chkShiftclose.ControlValue = null;
            this.chkShiftclose.Font = new System.Drawing.Font("Arial", 10F);
            this.chkShiftclose.IsValueChanged = false;
            this.chkShiftclose.Location = new System.Drawing.Point(150, 195);
            this.chkShiftclose.Name = "chkShiftclose";
            this.chkShiftclose.Size = new System.Drawing.Size(118, 20);
            this.chkShiftclose.TabIndex = 4;
            this.chkShiftclose.Text = "Shift Close Reqd";
            this.chkShiftclose.UseVisualStyleBackColor = true;
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.EnableSpecialChar = true;
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.IsValueChanged = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(148, 163);
            this.txtVrPrefix.MaxLength = 20;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(116, 21);
            this.txtVrPrefix.TabIndex = 2;
            this.txtVrPrefix.Visible = false;
            // 
            // lblVrPrefix
            // 
            this.lblVrPrefix.AutoSize = true;
            this.lblVrPrefix.ControlCode = null;
            this.lblVrPrefix.Font = new System.Drawing.Font("verdana", 9.5F);
            this.lblVrPrefix.Location = new System.Drawing.Point(31, 165);
            this.lblVrPrefix.Name = "lblVrPrefix";
            this.lblVrPrefix.Size = new System.Drawing.Size(57, 16);
            this.lblVrPrefix.TabIndex = 99;
            this.lblVrPrefix.Tag = "";
            this.lblVrPrefix.Text = "VrPrefix :";
            this.lblVrPrefix.Visible = false;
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
            this.cbWarehouse.Location = new System.Drawing.Point(148, 134);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(228, 23);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 3;
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Segoe UI Semibold", 17F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseForeColor = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblTitle.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(397, 40);
            this.lblTitle.TabIndex = 281;
            this.lblTitle.Text = "Counter";
            // 
            // frmCounter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(397, 288);
            this.Controls.Add(this.chkShiftclose);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.lblVrPrefix);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbCashLedger);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.txtDescreption);
            this.Controls.Add(this.lblDescriptions);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblStarName);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblTitle);
            this.Font = new System.Drawing.Font("Arial", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "A1130009";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCounter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "1220";
            this.Text = "COUNTER";
            this.Load += new System.EventHandler(this.frmCounter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.TextBox txtDescreption;
        private ZenbeVia.Windows.Forms.Label lblDescriptions;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.Label lblStarName;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.TextBox txtName;
        private ZenbeVia.Windows.Forms.Label lblName;
        private ZenleTo.AccLedgerCombo cbCashLedger;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.CheckBox chkShiftclose;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label lblVrPrefix;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private DevExpress.XtraEditors.LabelControl lblTitle;
    }
}
