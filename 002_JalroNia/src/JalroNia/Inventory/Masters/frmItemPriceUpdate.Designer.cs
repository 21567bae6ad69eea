namespace JalroNia.Inventory.Masters
{
    partial class frmItemPriceUpdate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmItemPriceUpdate));
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.dataGridView1 = new ZenbeVia.Windows.Forms.DataGridView();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtMSP1 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtMSP2 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblUnit3 = new ZenbeVia.Windows.Forms.Label();
            this.lblUnit2 = new ZenbeVia.Windows.Forms.Label();
            this.lblUnit1 = new ZenbeVia.Windows.Forms.Label();
            this.lblMultiplier3 = new ZenbeVia.Windows.Forms.Label();
            this.lblMultiplier2 = new ZenbeVia.Windows.Forms.Label();
            this.lblMultiplier1 = new ZenbeVia.Windows.Forms.Label();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.lblBarcode3 = new ZenbeVia.Windows.Forms.Label();
            this.lblBarcode2 = new ZenbeVia.Windows.Forms.Label();
            this.lblBarcode1 = new ZenbeVia.Windows.Forms.Label();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.txtMSP3 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSP3 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSP2 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSP1 = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(21, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "Barcode";
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = true;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.Location = new System.Drawing.Point(5, 29);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(142, 24);
            this.txtBarcode.TabIndex = 0;
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.ControlCode = null;
            this.dataGridView1.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 10F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.FirstVisibleWritableColumnIndex = 0;
            this.dataGridView1.GridViewCode = null;
            this.dataGridView1.LastKey = System.Windows.Forms.Keys.None;
            this.dataGridView1.Location = new System.Drawing.Point(1, 59);
            this.dataGridView1.MoveToNextOnEnterKey = true;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RequiredColumnIndex = 0;
            this.dataGridView1.ShowAutoSummary = false;
            this.dataGridView1.ShowSummaryRow = false;
            this.dataGridView1.Size = new System.Drawing.Size(606, 122);
            this.dataGridView1.TabIndex = 2;
            this.dataGridView1.UserNavigation = false;
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.Location = new System.Drawing.Point(160, 29);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(442, 24);
            this.cbProduct.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(157, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Product";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label3.Location = new System.Drawing.Point(17, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(73, 17);
            this.label3.TabIndex = 5;
            this.label3.Text = "Unit";
            // 
            // txtMSP1
            // 
            this.txtMSP1.AllowEmptyString = true;
            this.txtMSP1.AutoFocusToPreviousControl = true;
            this.txtMSP1.AutoFoucsToNextControl = true;
            this.txtMSP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMSP1.ControlCode = null;
            this.txtMSP1.ControlValue = null;
            this.txtMSP1.HideSelection = false;
            this.txtMSP1.Location = new System.Drawing.Point(500, 206);
            this.txtMSP1.Name = "txtMSP1";
            this.txtMSP1.Size = new System.Drawing.Size(107, 24);
            this.txtMSP1.TabIndex = 6;
            this.txtMSP1.Text = "0";
            this.txtMSP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtMSP2
            // 
            this.txtMSP2.AllowEmptyString = true;
            this.txtMSP2.AutoFocusToPreviousControl = true;
            this.txtMSP2.AutoFoucsToNextControl = true;
            this.txtMSP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMSP2.ControlCode = null;
            this.txtMSP2.ControlValue = null;
            this.txtMSP2.HideSelection = false;
            this.txtMSP2.Location = new System.Drawing.Point(500, 233);
            this.txtMSP2.Name = "txtMSP2";
            this.txtMSP2.Size = new System.Drawing.Size(107, 24);
            this.txtMSP2.TabIndex = 8;
            this.txtMSP2.Text = "0";
            this.txtMSP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblUnit3
            // 
            this.lblUnit3.AutoSize = true;
            this.lblUnit3.ControlCode = null;
            this.lblUnit3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblUnit3.ForeColor = System.Drawing.Color.Blue;
            this.lblUnit3.Location = new System.Drawing.Point(17, 260);
            this.lblUnit3.Name = "lblUnit3";
            this.lblUnit3.Size = new System.Drawing.Size(44, 17);
            this.lblUnit3.TabIndex = 12;
            this.lblUnit3.Text = "Unit3";
            // 
            // lblUnit2
            // 
            this.lblUnit2.AutoSize = true;
            this.lblUnit2.ControlCode = null;
            this.lblUnit2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblUnit2.ForeColor = System.Drawing.Color.Blue;
            this.lblUnit2.Location = new System.Drawing.Point(17, 233);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(44, 17);
            this.lblUnit2.TabIndex = 11;
            this.lblUnit2.Text = "Unit2";
            // 
            // lblUnit1
            // 
            this.lblUnit1.AutoSize = true;
            this.lblUnit1.ControlCode = null;
            this.lblUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblUnit1.ForeColor = System.Drawing.Color.Blue;
            this.lblUnit1.Location = new System.Drawing.Point(17, 206);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(64, 17);
            this.lblUnit1.TabIndex = 10;
            this.lblUnit1.Text = "Unit1";
            // 
            // lblMultiplier3
            // 
            this.lblMultiplier3.AutoSize = true;
            this.lblMultiplier3.ControlCode = null;
            this.lblMultiplier3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMultiplier3.Location = new System.Drawing.Point(115, 260);
            this.lblMultiplier3.Name = "lblMultiplier3";
            this.lblMultiplier3.Size = new System.Drawing.Size(44, 17);
            this.lblMultiplier3.TabIndex = 16;
            this.lblMultiplier3.Text = "0";
            // 
            // lblMultiplier2
            // 
            this.lblMultiplier2.AutoSize = true;
            this.lblMultiplier2.ControlCode = null;
            this.lblMultiplier2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMultiplier2.Location = new System.Drawing.Point(115, 233);
            this.lblMultiplier2.Name = "lblMultiplier2";
            this.lblMultiplier2.Size = new System.Drawing.Size(44, 17);
            this.lblMultiplier2.TabIndex = 15;
            this.lblMultiplier2.Text = "0";
            // 
            // lblMultiplier1
            // 
            this.lblMultiplier1.AutoSize = true;
            this.lblMultiplier1.ControlCode = null;
            this.lblMultiplier1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMultiplier1.Location = new System.Drawing.Point(115, 206);
            this.lblMultiplier1.Name = "lblMultiplier1";
            this.lblMultiplier1.Size = new System.Drawing.Size(64, 17);
            this.lblMultiplier1.TabIndex = 14;
            this.lblMultiplier1.Text = "1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.label10.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label10.Location = new System.Drawing.Point(115, 184);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 17);
            this.label10.TabIndex = 13;
            this.label10.Text = "Multiplier";
            // 
            // lblBarcode3
            // 
            this.lblBarcode3.AutoSize = true;
            this.lblBarcode3.ControlCode = null;
            this.lblBarcode3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBarcode3.Location = new System.Drawing.Point(197, 260);
            this.lblBarcode3.Name = "lblBarcode3";
            this.lblBarcode3.Size = new System.Drawing.Size(44, 17);
            this.lblBarcode3.TabIndex = 20;
            this.lblBarcode3.Text = "-";
            // 
            // lblBarcode2
            // 
            this.lblBarcode2.AutoSize = true;
            this.lblBarcode2.ControlCode = null;
            this.lblBarcode2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBarcode2.Location = new System.Drawing.Point(197, 233);
            this.lblBarcode2.Name = "lblBarcode2";
            this.lblBarcode2.Size = new System.Drawing.Size(44, 17);
            this.lblBarcode2.TabIndex = 19;
            this.lblBarcode2.Text = "-";
            // 
            // lblBarcode1
            // 
            this.lblBarcode1.AutoSize = true;
            this.lblBarcode1.ControlCode = null;
            this.lblBarcode1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblBarcode1.Location = new System.Drawing.Point(197, 206);
            this.lblBarcode1.Name = "lblBarcode1";
            this.lblBarcode1.Size = new System.Drawing.Size(64, 17);
            this.lblBarcode1.TabIndex = 18;
            this.lblBarcode1.Text = "-";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.label14.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label14.Location = new System.Drawing.Point(197, 184);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 17);
            this.label14.TabIndex = 17;
            this.label14.Text = "Barcode";
            // 
            // txtMSP3
            // 
            this.txtMSP3.AllowEmptyString = true;
            this.txtMSP3.AutoFocusToPreviousControl = true;
            this.txtMSP3.AutoFoucsToNextControl = true;
            this.txtMSP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMSP3.ControlCode = null;
            this.txtMSP3.ControlValue = null;
            this.txtMSP3.HideSelection = false;
            this.txtMSP3.Location = new System.Drawing.Point(500, 260);
            this.txtMSP3.Name = "txtMSP3";
            this.txtMSP3.Size = new System.Drawing.Size(107, 24);
            this.txtMSP3.TabIndex = 21;
            this.txtMSP3.Text = "0";
            this.txtMSP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSP3
            // 
            this.txtSP3.AllowEmptyString = true;
            this.txtSP3.AutoFocusToPreviousControl = true;
            this.txtSP3.AutoFoucsToNextControl = true;
            this.txtSP3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSP3.ControlCode = null;
            this.txtSP3.ControlValue = null;
            this.txtSP3.HideSelection = false;
            this.txtSP3.Location = new System.Drawing.Point(382, 260);
            this.txtSP3.Name = "txtSP3";
            this.txtSP3.Size = new System.Drawing.Size(97, 24);
            this.txtSP3.TabIndex = 24;
            this.txtSP3.Text = "0";
            this.txtSP3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSP2
            // 
            this.txtSP2.AllowEmptyString = true;
            this.txtSP2.AutoFocusToPreviousControl = true;
            this.txtSP2.AutoFoucsToNextControl = true;
            this.txtSP2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSP2.ControlCode = null;
            this.txtSP2.ControlValue = null;
            this.txtSP2.HideSelection = false;
            this.txtSP2.Location = new System.Drawing.Point(382, 233);
            this.txtSP2.Name = "txtSP2";
            this.txtSP2.Size = new System.Drawing.Size(97, 24);
            this.txtSP2.TabIndex = 23;
            this.txtSP2.Text = "0";
            this.txtSP2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSP1
            // 
            this.txtSP1.AllowEmptyString = true;
            this.txtSP1.AutoFocusToPreviousControl = true;
            this.txtSP1.AutoFoucsToNextControl = true;
            this.txtSP1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSP1.ControlCode = null;
            this.txtSP1.ControlValue = null;
            this.txtSP1.HideSelection = false;
            this.txtSP1.Location = new System.Drawing.Point(382, 206);
            this.txtSP1.Name = "txtSP1";
            this.txtSP1.Size = new System.Drawing.Size(97, 24);
            this.txtSP1.TabIndex = 22;
            this.txtSP1.Text = "0";
            this.txtSP1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.label15.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label15.Location = new System.Drawing.Point(502, 184);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(108, 17);
            this.label15.TabIndex = 25;
            this.label15.Text = "Min. Sales Price";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
            this.label16.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label16.Location = new System.Drawing.Point(384, 184);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 17);
            this.label16.TabIndex = 26;
            this.label16.Text = "Sales Price";
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(527, 305);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 27;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(12, 305);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 28;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // frmItemPriceUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(609, 345);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtSP3);
            this.Controls.Add(this.txtSP2);
            this.Controls.Add(this.txtSP1);
            this.Controls.Add(this.txtMSP3);
            this.Controls.Add(this.lblBarcode3);
            this.Controls.Add(this.lblBarcode2);
            this.Controls.Add(this.lblBarcode1);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.lblMultiplier3);
            this.Controls.Add(this.lblMultiplier2);
            this.Controls.Add(this.lblMultiplier1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.lblUnit3);
            this.Controls.Add(this.lblUnit2);
            this.Controls.Add(this.lblUnit1);
            this.Controls.Add(this.txtMSP2);
            this.Controls.Add(this.txtMSP1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmItemPriceUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Item Price Update";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.DataGridView dataGridView1;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMSP1;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMSP2;
        private ZenbeVia.Windows.Forms.Label lblUnit3;
        private ZenbeVia.Windows.Forms.Label lblUnit2;
        private ZenbeVia.Windows.Forms.Label lblUnit1;
        private ZenbeVia.Windows.Forms.Label lblMultiplier3;
        private ZenbeVia.Windows.Forms.Label lblMultiplier2;
        private ZenbeVia.Windows.Forms.Label lblMultiplier1;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Label lblBarcode3;
        private ZenbeVia.Windows.Forms.Label lblBarcode2;
        private ZenbeVia.Windows.Forms.Label lblBarcode1;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMSP3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSP3;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSP2;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSP1;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
