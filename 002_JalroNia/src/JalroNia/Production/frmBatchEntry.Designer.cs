namespace JalroNia.Production
{
    partial class frmBatchEntry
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.pnlMultirate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceCat)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSetBatch
            // 
            this.btnSetBatch.ButtonValue = null;
            this.btnSetBatch.ControlCode = null;
            this.btnSetBatch.Location = new System.Drawing.Point(183, 77);
            this.btnSetBatch.Name = "btnSetBatch";
            this.btnSetBatch.Size = new System.Drawing.Size(64, 23);
            this.btnSetBatch.TabIndex = 7;
            this.btnSetBatch.Text = "OK";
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
            this.txtMRP.HideSelection = false;
            this.txtMRP.Location = new System.Drawing.Point(62, 96);
            this.txtMRP.Name = "txtMRP";
            this.txtMRP.Size = new System.Drawing.Size(67, 20);
            this.txtMRP.TabIndex = 5;
            this.txtMRP.Text = "0.00";
            this.txtMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMRP.Visible = false;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Location = new System.Drawing.Point(12, 99);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(28, 13);
            this.label41.TabIndex = 148;
            this.label41.Text = "MRP";
            this.label41.Visible = false;
            // 
            // txtExpDays
            // 
            this.txtExpDays.AllowEmptyString = true;
            this.txtExpDays.AutoFocusToPreviousControl = true;
            this.txtExpDays.AutoFoucsToNextControl = true;
            this.txtExpDays.ControlCode = null;
            this.txtExpDays.ControlValue = null;
            this.txtExpDays.HideSelection = false;
            this.txtExpDays.Location = new System.Drawing.Point(62, 109);
            this.txtExpDays.Name = "txtExpDays";
            this.txtExpDays.Size = new System.Drawing.Size(47, 20);
            this.txtExpDays.TabIndex = 2;
            this.txtExpDays.Text = "0";
            this.txtExpDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpDays.Visible = false;
            this.txtExpDays.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtExpDays_KeyDown);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ControlCode = null;
            this.label40.Location = new System.Drawing.Point(8, 112);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(52, 13);
            this.label40.TabIndex = 146;
            this.label40.Text = "Exp Days";
            this.label40.Visible = false;
            // 
            // dtpMfr
            // 
            this.dtpMfr.AutoFoucsToNextControl = true;
            this.dtpMfr.ControlCode = null;
            this.dtpMfr.CustomFormat = "dd-MMM-yyyy";
            this.dtpMfr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMfr.Location = new System.Drawing.Point(62, 52);
            this.dtpMfr.Name = "dtpMfr";
            this.dtpMfr.Size = new System.Drawing.Size(89, 20);
            this.dtpMfr.TabIndex = 4;
            this.dtpMfr.Value = new System.DateTime(2015, 3, 1, 17, 50, 0, 0);
            // 
            // dtpExpDate
            // 
            this.dtpExpDate.AutoFoucsToNextControl = true;
            this.dtpExpDate.ControlCode = null;
            this.dtpExpDate.CustomFormat = "dd-MMM-yyyy";
            this.dtpExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpExpDate.Location = new System.Drawing.Point(62, 27);
            this.dtpExpDate.Name = "dtpExpDate";
            this.dtpExpDate.Size = new System.Drawing.Size(89, 20);
            this.dtpExpDate.TabIndex = 3;
            this.dtpExpDate.Value = new System.DateTime(2015, 3, 1, 17, 50, 0, 0);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ControlCode = null;
            this.label39.Location = new System.Drawing.Point(5, 57);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(55, 13);
            this.label39.TabIndex = 143;
            this.label39.Text = "Mfrg. Date";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ControlCode = null;
            this.label38.Location = new System.Drawing.Point(5, 30);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(51, 13);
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
            this.txtBatchNo.HideSelection = false;
            this.txtBatchNo.Location = new System.Drawing.Point(62, 5);
            this.txtBatchNo.Name = "txtBatchNo";
            this.txtBatchNo.Size = new System.Drawing.Size(100, 20);
            this.txtBatchNo.TabIndex = 1;
            // 
            // lblBatchNo
            // 
            this.lblBatchNo.AutoSize = true;
            this.lblBatchNo.ControlCode = null;
            this.lblBatchNo.Location = new System.Drawing.Point(5, 7);
            this.lblBatchNo.Name = "lblBatchNo";
            this.lblBatchNo.Size = new System.Drawing.Size(50, 13);
            this.lblBatchNo.TabIndex = 140;
            this.lblBatchNo.Text = "Batch No";
            // 
            // pnlMultirate
            // 
            this.pnlMultirate.ControlCode = null;
            this.pnlMultirate.Controls.Add(this.dgvPriceCat);
            this.pnlMultirate.Location = new System.Drawing.Point(8, 124);
            this.pnlMultirate.Name = "pnlMultirate";
            this.pnlMultirate.Size = new System.Drawing.Size(257, 143);
            this.pnlMultirate.TabIndex = 149;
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
            this.dgvPriceCat.FirstVisibleWritableColumnIndex = 0;
            this.dgvPriceCat.GridViewCode = null;
            this.dgvPriceCat.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPriceCat.Location = new System.Drawing.Point(3, 6);
            this.dgvPriceCat.MoveToNextOnEnterKey = true;
            this.dgvPriceCat.Name = "dgvPriceCat";
            this.dgvPriceCat.RequiredColumnIndex = 0;
            this.dgvPriceCat.RowHeadersWidth = 20;
            this.dgvPriceCat.ShowAutoSummary = false;
            this.dgvPriceCat.ShowSummaryRow = false;
            this.dgvPriceCat.Size = new System.Drawing.Size(249, 137);
            this.dgvPriceCat.TabIndex = 0;
            this.dgvPriceCat.UserNavigation = false;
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
            this.UnitID.HeaderText = "Unit";
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            // 
            // PriceCategoryID
            // 
            this.PriceCategoryID.HeaderText = "Price Category";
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
            this.txtSalesPrice.HideSelection = false;
            this.txtSalesPrice.Location = new System.Drawing.Point(173, 24);
            this.txtSalesPrice.Name = "txtSalesPrice";
            this.txtSalesPrice.Size = new System.Drawing.Size(64, 20);
            this.txtSalesPrice.TabIndex = 6;
            this.txtSalesPrice.Text = "0.00";
            this.txtSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(171, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 151;
            this.label1.Text = "Sales Price";
            // 
            // frmBatchEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(266, 299);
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
            this.Name = "frmBatchEntry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch Entry";
            this.pnlMultirate.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPriceCat)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private ZenbeVia.Windows.Forms.DataGridView dgvPriceCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SaleRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCategoryID;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesPrice;
        private ZenbeVia.Windows.Forms.Label label1;
    }
}
