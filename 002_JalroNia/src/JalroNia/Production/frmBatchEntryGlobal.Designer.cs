namespace JalroNia.Production
{
    partial class frmBatchEntryGlobal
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBatchEntryGlobal));
            this.btnSetBatch = new ZenbeVia.Windows.Forms.Button();
            this.txtMRP = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label41 = new ZenbeVia.Windows.Forms.Label();
            this.txtExpDays = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label40 = new ZenbeVia.Windows.Forms.Label();
            this.dtpMfr = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpExpDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label39 = new ZenbeVia.Windows.Forms.Label();
            this.label38 = new ZenbeVia.Windows.Forms.Label();
            this.txtBatchNo = new ZenbeVia.Windows.Forms.TextBox();
            this.lblBatchNo = new ZenbeVia.Windows.Forms.Label();
            this.pnlMultirate = new ZenbeVia.Windows.Forms.Panel();
            this.dgvPriceCat = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SaleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtSalesPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.pnlMultirate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceCat)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSetBatch
            // 
            this.btnSetBatch.ButtonValue = null;
            this.btnSetBatch.ControlCode = null;
            this.btnSetBatch.Location = new System.Drawing.Point(105, 219);
            this.btnSetBatch.Name = "btnSetBatch";
            this.btnSetBatch.Size = new System.Drawing.Size(89, 29);
            this.btnSetBatch.TabIndex = 7;
            this.btnSetBatch.Text = "Set";
            this.btnSetBatch.UseVisualStyleBackColor = true;
            this.btnSetBatch.Click += new System.EventHandler(this.btnSetBatch_Click);
            // 
            // txtMRP
            // 
            this.txtMRP.AllowEmptyString = true;
            this.txtMRP.AutoFocusToPreviousControl = true;
            this.txtMRP.AutoFoucsToNextControl = true;
            this.txtMRP.ControlCode = null;
            this.txtMRP.ControlValue = null;
            this.txtMRP.EnableSpecialChar = true;
            this.txtMRP.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMRP.HideSelection = false;
            this.txtMRP.IsValueChanged = false;
            this.txtMRP.Location = new System.Drawing.Point(103, 160);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.Size = new System.Drawing.Size(170, 22);
            this.txtMRP.TabIndex = 5;
            this.txtMRP.Text = "0";
            this.txtMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(16, 163);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 15);
            this.label41.TabIndex = 148;
            this.label41.Text = "MRP";
            // 
            // txtExpDays
            // 
            this.txtExpDays.AllowEmptyString = true;
            this.txtExpDays.AutoFocusToPreviousControl = true;
            this.txtExpDays.AutoFoucsToNextControl = true;
            this.txtExpDays.ControlCode = null;
            this.txtExpDays.ControlValue = null;
            this.txtExpDays.EnableSpecialChar = true;
            this.txtExpDays.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExpDays.HideSelection = false;
            this.txtExpDays.IsValueChanged = false;
            this.txtExpDays.Location = new System.Drawing.Point(103, 76);
            this.txtExpDays.Name = "txtExpDays";
            this.txtExpDays.Size = new System.Drawing.Size(170, 22);
            this.txtExpDays.TabIndex = 2;
            this.txtExpDays.Text = "0";
            this.txtExpDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpDays.TextChanged += new System.EventHandler(this.txtExpDays_TextChanged);
            this.txtExpDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExpDays_KeyDown);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.Location = new System.Drawing.Point(16, 80);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(64, 15);
            this.label40.TabIndex = 146;
            this.label40.Text = "Exp Days";
            // 
            // dtpMfr
            // 
            this.dtpMfr.AutoFoucsToNextControl = true;
            this.dtpMfr.ControlCode = null;
            this.dtpMfr.CustomFormat = "dd-MMM-yyyy";
            this.dtpMfr.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpMfr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMfr.Location = new System.Drawing.Point(103, 132);
            this.dtpMfr.Name = "dtpMfr";
            this.dtpMfr.Size = new System.Drawing.Size(170, 22);
            this.dtpMfr.TabIndex = 4;
            this.dtpMfr.Value = new System.DateTime(2015, 3, 1, 17, 50, 0, 0);
            // 
            // dtpExpDate
            // 
            this.dtpExpDate.AutoFoucsToNextControl = true;
            this.dtpExpDate.ControlCode = null;
            this.dtpExpDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpExpDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpDate.Location = new System.Drawing.Point(103, 104);
            this.dtpExpDate.Name = "dtpExpDate";
            this.dtpExpDate.Size = new System.Drawing.Size(170, 22);
            this.dtpExpDate.TabIndex = 3;
            this.dtpExpDate.Value = new System.DateTime(2015, 3, 1, 17, 50, 0, 0);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(16, 135);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(69, 15);
            this.label39.TabIndex = 143;
            this.label39.Text = "Mfg Date";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.Location = new System.Drawing.Point(16, 108);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(63, 15);
            this.label38.TabIndex = 142;
            this.label38.Text = "Exp Date";
            // 
            // txtBatchNo
            // 
            this.txtBatchNo.AllowEmptyString = true;
            this.txtBatchNo.AutoFocusToPreviousControl = true;
            this.txtBatchNo.AutoFoucsToNextControl = true;
            this.txtBatchNo.ControlCode = null;
            this.txtBatchNo.ControlValue = null;
            this.txtBatchNo.EnableSpecialChar = true;
            this.txtBatchNo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBatchNo.HideSelection = false;
            this.txtBatchNo.IsValueChanged = false;
            this.txtBatchNo.Location = new System.Drawing.Point(103, 48);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(170, 22);
            this.txtBatchNo.TabIndex = 1;
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.AutoSize = true;
            this.lblBatchNo.ControlCode = null;
            this.lblBatchNo.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatchNo.Location = new System.Drawing.Point(16, 51);
            this.lblBatchNo.Name = "lblBatchNo";
            this.lblBatchNo.Size = new System.Drawing.Size(63, 15);
            this.lblBatchNo.TabIndex = 140;
            this.lblBatchNo.Text = "Batch No";
            // 
            // pnlMultirate
            // 
            this.pnlMultirate.ControlCode = null;
            this.pnlMultirate.Controls.Add(this.dgvPriceCat);
            this.pnlMultirate.Location = new System.Drawing.Point(19, 259);
            this.pnlMultirate.Name = "pnlMultirate";
            this.pnlMultirate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMultirate.Size = new System.Drawing.Size(257, 143);
            this.pnlMultirate.TabIndex = 149;
            this.pnlMultirate.Visible = false;
            // 
            // dgvPriceCat
            // 
            this.dgvPriceCat.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPriceCat.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPriceCat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPriceCat.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.PriceCat,
            this.Unit,
            this.SaleRate,
            this.UnitID,
            this.PriceCategoryID});
            this.dgvPriceCat.ControlCode = null;
            this.dgvPriceCat.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPriceCat.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPriceCat.FirstVisibleWritableColumnIndex = 0;
            this.dgvPriceCat.GridViewCode = null;
            this.dgvPriceCat.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPriceCat.Location = new System.Drawing.Point(5, 3);
            this.dgvPriceCat.MoveToNextOnEnterKey = true;
            this.dgvPriceCat.Name = "dgvPriceCat";
            this.dgvPriceCat.RequiredColumnIndex = 0;
            this.dgvPriceCat.RowHeadersWidth = 20;
            this.dgvPriceCat.ShowAutoSummary = false;
            this.dgvPriceCat.ShowInserRowButton = false;
            this.dgvPriceCat.ShowSummaryRow = false;
            this.dgvPriceCat.Size = new System.Drawing.Size(249, 137);
            this.dgvPriceCat.TabIndex = 0;
            this.dgvPriceCat.UserNavigation = false;
            this.dgvPriceCat.Visible = false;
            // 
            // SlNo
            // 
            this.SlNo.HeaderText = "Sl No";
            this.SlNo.Name = "SlNo";
            this.SlNo.Width = 30;
            // 
            // PriceCat
            // 
            this.PriceCat.HeaderText = "Price Category";
            this.PriceCat.Name = "PriceCat";
            this.PriceCat.Width = 70;
            // 
            // Unit
            // 
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.Width = 60;
            // 
            // SaleRate
            // 
            this.SaleRate.HeaderText = "Sale Rate";
            this.SaleRate.Name = "SaleRate";
            this.SaleRate.Width = 60;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // PriceCategoryID
            // 
            this.PriceCategoryID.HeaderText = "PriceCategoryID";
            this.PriceCategoryID.Name = "PriceCategoryID";
            this.PriceCategoryID.Visible = false;
            // 
            // txtSalesPrice
            // 
            this.txtSalesPrice.AllowEmptyString = true;
            this.txtSalesPrice.AutoFocusToPreviousControl = true;
            this.txtSalesPrice.AutoFoucsToNextControl = true;
            this.txtSalesPrice.ControlCode = null;
            this.txtSalesPrice.ControlValue = null;
            this.txtSalesPrice.EnableSpecialChar = true;
            this.txtSalesPrice.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalesPrice.HideSelection = false;
            this.txtSalesPrice.IsValueChanged = false;
            this.txtSalesPrice.Location = new System.Drawing.Point(103, 188);
            this.txtSalesPrice.Name = "txtSalesPrice";
            this.txtSalesPrice.Size = new System.Drawing.Size(170, 22);
            this.txtSalesPrice.TabIndex = 6;
            this.txtSalesPrice.Text = "0";
            this.txtSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(16, 191);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 15);
            this.label1.TabIndex = 151;
            this.label1.Text = "Sales Price";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 17F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.ForeColor = System.Drawing.SystemColors.Highlight;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl2.Location = new System.Drawing.Point(0, 0);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(298, 35);
            this.labelControl2.TabIndex = 283;
            this.labelControl2.Text = "Batch Details";
            // 
            // frmBatchEntryGlobal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(298, 255);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtSalesPrice);
            this.Controls.Add(this.pnlMultirate);
            this.Controls.Add(this.btnSetBatch);
            this.Controls.Add(this.txtMRP);
            this.Controls.Add(this.label41);
            this.Controls.Add(this.txtExpDays);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.dtpMfr);
            this.Controls.Add(this.dtpExpDate);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.txtBatchNo);
            this.Controls.Add(this.lblBatchNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBatchEntryGlobal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch Entry";
            this.pnlMultirate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceCat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.Button btnSetBatch;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMRP;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtExpDays;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpMfr;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpDate;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.TextBox txtBatchNo;
        private ZenbeVia.Windows.Forms.Label lblBatchNo;
        private ZenbeVia.Windows.Forms.Panel pnlMultirate;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCategoryID;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesPrice;
        private ZenbeVia.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private ZenbeVia.Windows.Forms.DataGridView dgvPriceCat;
    }
}
