namespace JalroNia.Inventory.Masters
{
    partial class frmMultiRate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMultiRate));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblProduct = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.dgvMRates = new ZenbeVia.Windows.Forms.DataGridView();
            this.SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SalesRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PriceCatID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MarginPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MRPMargin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MaxRP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LPCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtData = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMRates)).BeginInit();
            this.SuspendLayout();
            this.lblProduct.AutoSize = true;
            this.lblProduct.ControlCode = null;
            this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.ForeColor = System.Drawing.Color.Blue;
            this.lblProduct.Location = new System.Drawing.Point(2, 2);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(41, 13);
            this.lblProduct.TabIndex = 7;
            this.lblProduct.Text = "Product";
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(240, 289);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(157, 289);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.dgvMRates.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvMRates.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvMRates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMRates.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMRates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SlNo,
            this.PriceCat,
            this.Unit,
            this.SalesRate,
            this.PriceCatID,
            this.UnitID,
            this.MarginPerc,
            this.MRPMargin,
            this.MaxRP,
            this.LPCost});
            this.dgvMRates.ControlCode = null;
            this.dgvMRates.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvMRates.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvMRates.FirstVisibleWritableColumnIndex = 0;
            this.dgvMRates.LastKey = System.Windows.Forms.Keys.None;
            this.dgvMRates.Location = new System.Drawing.Point(8, 19);
            this.dgvMRates.MoveToNextOnEnterKey = true;
            this.dgvMRates.Name = "dgvMRates";
            this.dgvMRates.RequiredColumnIndex = 0;
            this.dgvMRates.RowHeadersWidth = 25;
            this.dgvMRates.ShowAutoSummary = false;
            this.dgvMRates.ShowInserRowButton = false;
            this.dgvMRates.ShowSummaryRow = false;
            this.dgvMRates.Size = new System.Drawing.Size(461, 268);
            this.dgvMRates.TabIndex = 4;
            this.dgvMRates.UserNavigation = false;
            this.dgvMRates.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMRates_CellEnter);
            this.dgvMRates.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvMRates_Scroll);
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SlNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.SlNo.HeaderText = "SlNo";
            this.SlNo.MaxInputLength = 100;
            this.SlNo.MinimumWidth = 8;
            this.SlNo.Name = "SlNo";
            this.SlNo.ReadOnly = true;
            this.SlNo.Width = 50;
            this.PriceCat.HeaderText = "PriceCat";
            this.PriceCat.MinimumWidth = 8;
            this.PriceCat.Name = "PriceCat";
            this.PriceCat.ReadOnly = true;
            this.PriceCat.Width = 80;
            this.Unit.HeaderText = "Unit";
            this.Unit.MinimumWidth = 8;
            this.Unit.Name = "Unit";
            this.Unit.ReadOnly = true;
            this.Unit.Width = 60;
            this.SalesRate.HeaderText = "SalesRate";
            this.SalesRate.MinimumWidth = 8;
            this.SalesRate.Name = "SalesRate";
            this.SalesRate.Width = 90;
            this.PriceCatID.HeaderText = "PriceCatID";
            this.PriceCatID.MinimumWidth = 8;
            this.PriceCatID.Name = "PriceCatID";
            this.PriceCatID.Visible = false;
            this.PriceCatID.Width = 150;
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.MinimumWidth = 8;
            this.UnitID.Name = "UnitID";
            this.UnitID.Visible = false;
            this.UnitID.Width = 150;
            this.MarginPerc.HeaderText = "MarginPerc";
            this.MarginPerc.Name = "MarginPerc";
            this.MarginPerc.Visible = false;
            this.MRPMargin.HeaderText = "MRPMargin";
            this.MRPMargin.Name = "MRPMargin";
            this.MRPMargin.Visible = false;
            this.MaxRP.HeaderText = "MaxRP";
            this.MaxRP.Name = "MaxRP";
            this.MaxRP.Visible = false;
            this.LPCost.HeaderText = "LPCost";
            this.LPCost.Name = "LPCost";
            this.LPCost.Visible = false;
            this.txtData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtData.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtData.HideSelection = false;
            this.txtData.Location = new System.Drawing.Point(209, 45);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(100, 15);
            this.txtData.TabIndex = 11;
            this.txtData.Visible = false;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
            this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
            this.txtData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtData_KeyPress);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 320);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvMRates);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMultiRate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Multi Rate";
            ((System.ComponentModel.ISupportInitialize)(this.dgvMRates)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ZenbeVia.Windows.Forms.Label lblProduct;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DataGridView dgvMRates;
        private System.Windows.Forms.TextBox txtData;
        private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PriceCatID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MarginPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRPMargin;
        private System.Windows.Forms.DataGridViewTextBoxColumn MaxRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn LPCost;
    }
}
