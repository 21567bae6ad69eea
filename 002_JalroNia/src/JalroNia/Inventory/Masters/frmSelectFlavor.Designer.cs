namespace JalroNia.Inventory.Masters
{
    partial class frmSelectFlavor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectFlavor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPSFlavor = new ZenbeVia.Windows.Forms.DataGridView();
            this.PFlavor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblProduct = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.saveButton1 = new ZenbeVia.Windows.Forms.SaveButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPSFlavor)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPSFlavor
            // 
            this.dgvPSFlavor.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPSFlavor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPSFlavor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPSFlavor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PFlavor,
            this.Qty});
            this.dgvPSFlavor.ControlCode = null;
            this.dgvPSFlavor.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPSFlavor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPSFlavor.FirstVisibleWritableColumnIndex = 0;
            this.dgvPSFlavor.GridViewCode = "frmSelectFlavor_dgvPSFlavor";
            this.dgvPSFlavor.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPSFlavor.Location = new System.Drawing.Point(8, 22);
            this.dgvPSFlavor.MoveToNextOnEnterKey = true;
            this.dgvPSFlavor.Name = "dgvPSFlavor";
            this.dgvPSFlavor.RequiredColumnIndex = 0;
            this.dgvPSFlavor.RowHeadersWidth = 75;
            this.dgvPSFlavor.ShowAutoSummary = false;
            this.dgvPSFlavor.ShowSummaryRow = false;
            this.dgvPSFlavor.Size = new System.Drawing.Size(312, 233);
            this.dgvPSFlavor.TabIndex = 0;
            this.dgvPSFlavor.UserNavigation = false;
            this.dgvPSFlavor.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvSerial_CellValidating);
            this.dgvPSFlavor.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSerial_RowsAdded);
            this.dgvPSFlavor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPSFlavor_KeyDown);
            // 
            // PFlavor
            // 
            this.PFlavor.DataPropertyName = "Flavor";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PFlavor.DefaultCellStyle = dataGridViewCellStyle3;
            this.PFlavor.HeaderText = "Flavor";
            this.PFlavor.Name = "PFlavor";
            this.PFlavor.ReadOnly = true;
            this.PFlavor.Width = 160;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 50;
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.ControlCode = null;
            this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.ForeColor = System.Drawing.Color.Blue;
            this.lblProduct.Location = new System.Drawing.Point(6, 6);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(41, 13);
            this.lblProduct.TabIndex = 3;
            this.lblProduct.Text = "Product";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(180, 261);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 2;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "&Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // saveButton1
            // 
            this.saveButton1.ButtonValue = null;
            this.saveButton1.ControlCode = null;
            this.saveButton1.Image = ((System.Drawing.Image)(resources.GetObject("saveButton1.Image")));
            this.saveButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton1.Location = new System.Drawing.Point(56, 261);
            this.saveButton1.Name = "saveButton1";
            this.saveButton1.Size = new System.Drawing.Size(80, 28);
            this.saveButton1.TabIndex = 1;
            this.saveButton1.Tag = "Save";
            this.saveButton1.Text = "&Save";
            this.saveButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton1.UseVisualStyleBackColor = true;
            this.saveButton1.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // frmSelectFlavor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 301);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.saveButton1);
            this.Controls.Add(this.dgvPSFlavor);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.KeyPreview = true;
            this.Name = "frmSelectFlavor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Flavor";
            this.Shown += new System.EventHandler(this.frmSelectFlavor_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPSFlavor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.SaveButton saveButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn PFlavor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        public ZenbeVia.Windows.Forms.DataGridView dgvPSFlavor;
    }
}
