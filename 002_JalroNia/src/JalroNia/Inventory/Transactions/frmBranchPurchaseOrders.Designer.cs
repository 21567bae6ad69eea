namespace JalroNia.Inventory.Transactions
{
    partial class frmBranchPurchaseOrders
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranchPurchaseOrders));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPendingOrderList = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvOrderLstDet = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnProcessSelected = new ZenbeVia.Windows.Forms.Button();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLstDet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPendingOrderList
            // 
            this.dgvPendingOrderList.AllowUserToAddRows = false;
            this.dgvPendingOrderList.AllowUserToDeleteRows = false;
            this.dgvPendingOrderList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPendingOrderList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPendingOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingOrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select});
            this.dgvPendingOrderList.ControlCode = null;
            this.dgvPendingOrderList.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingOrderList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPendingOrderList.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingOrderList.GridViewCode = "BranchPendingOrders";
            this.dgvPendingOrderList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingOrderList.Location = new System.Drawing.Point(1, 33);
            this.dgvPendingOrderList.MoveToNextOnEnterKey = true;
            this.dgvPendingOrderList.Name = "dgvPendingOrderList";
            this.dgvPendingOrderList.RequiredColumnIndex = 0;
            this.dgvPendingOrderList.ShowAutoSummary = false;
            this.dgvPendingOrderList.ShowSummaryRow = false;
            this.dgvPendingOrderList.Size = new System.Drawing.Size(805, 165);
            this.dgvPendingOrderList.TabIndex = 0;
            this.dgvPendingOrderList.UserNavigation = false;
            this.dgvPendingOrderList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderList_CellContentClick);
            this.dgvPendingOrderList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderList_CellEnter);
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            // 
            // dgvOrderLstDet
            // 
            this.dgvOrderLstDet.AllowUserToAddRows = false;
            this.dgvOrderLstDet.AllowUserToDeleteRows = false;
            this.dgvOrderLstDet.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvOrderLstDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOrderLstDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderLstDet.ControlCode = null;
            this.dgvOrderLstDet.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOrderLstDet.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOrderLstDet.FirstVisibleWritableColumnIndex = 0;
            this.dgvOrderLstDet.GridViewCode = "BranchPendingOrderDetails";
            this.dgvOrderLstDet.LastKey = System.Windows.Forms.Keys.None;
            this.dgvOrderLstDet.Location = new System.Drawing.Point(1, 204);
            this.dgvOrderLstDet.MoveToNextOnEnterKey = true;
            this.dgvOrderLstDet.Name = "dgvOrderLstDet";
            this.dgvOrderLstDet.RequiredColumnIndex = 0;
            this.dgvOrderLstDet.ShowAutoSummary = false;
            this.dgvOrderLstDet.ShowSummaryRow = false;
            this.dgvOrderLstDet.Size = new System.Drawing.Size(805, 213);
            this.dgvOrderLstDet.TabIndex = 1;
            this.dgvOrderLstDet.UserNavigation = false;
            // 
            // btnProcessSelected
            // 
            this.btnProcessSelected.ButtonValue = null;
            this.btnProcessSelected.ControlCode = null;
            this.btnProcessSelected.Location = new System.Drawing.Point(619, 2);
            this.btnProcessSelected.Name = "btnProcessSelected";
            this.btnProcessSelected.Size = new System.Drawing.Size(129, 25);
            this.btnProcessSelected.TabIndex = 2;
            this.btnProcessSelected.Text = "Process Selected";
            this.btnProcessSelected.UseVisualStyleBackColor = true;
            this.btnProcessSelected.Click += new System.EventHandler(this.btnProcessSelected_Click);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(32, 6);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(85, 21);
            this.dtpFromDate.TabIndex = 35;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(164, 6);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(85, 21);
            this.dtpToDate.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(123, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "To";
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(274, 4);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 38;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmBranchPurchaseOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 454);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.btnProcessSelected);
            this.Controls.Add(this.dgvOrderLstDet);
            this.Controls.Add(this.dgvPendingOrderList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBranchPurchaseOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Branch Purchase Orders";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLstDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderList;
        private ZenbeVia.Windows.Forms.DataGridView dgvOrderLstDet;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private ZenbeVia.Windows.Forms.Button btnProcessSelected;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
    }
}
