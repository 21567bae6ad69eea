namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmWarehouseStockAlert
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
            if (disposing && (tmrWarehouseStock != null))
            {
                tmrWarehouseStock.Enabled = false;
                tmrWarehouseStock.Dispose();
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
            this.dgvProductList = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.chkShowSelected = new ZenbeVia.Windows.Forms.CheckBox();
            this.tmrWarehouseStock = new ZenbeVia.Windows.Forms.Timer();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select});
            this.dgvProductList.ControlCode = null;
            this.dgvProductList.CustomeErrorText = "";
            this.dgvProductList.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductList.GridViewCode = null;
            this.dgvProductList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductList.Location = new System.Drawing.Point(3, 71);
            this.dgvProductList.MoveToNextOnEnterKey = true;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.RequiredColumnIndex = 0;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvProductList.RowTemplate.Height = 31;
            this.dgvProductList.ShowAutoSummary = false;
            this.dgvProductList.ShowSummaryRow = false;
            this.dgvProductList.Size = new System.Drawing.Size(1221, 432);
            this.dgvProductList.TabIndex = 0;
            this.dgvProductList.UserNavigation = false;
            this.dgvProductList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellContentClick);
            this.dgvProductList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
            // 
            // Select
            // 
            this.Select.DataPropertyName = "Select";
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Location = new System.Drawing.Point(3, 31);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(114, 34);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Export";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Location = new System.Drawing.Point(244, 31);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(114, 34);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkShowSelected
            // 
            this.chkShowSelected.AutoFoucsToNextControl = true;
            this.chkShowSelected.AutoSize = true;
            this.chkShowSelected.ControlCode = null;
            this.chkShowSelected.ControlValue = null;
            this.chkShowSelected.Location = new System.Drawing.Point(3, 8);
            this.chkShowSelected.Name = "chkShowSelected";
            this.chkShowSelected.Size = new System.Drawing.Size(98, 17);
            this.chkShowSelected.TabIndex = 2;
            this.chkShowSelected.Text = "Show Selected";
            this.chkShowSelected.UseVisualStyleBackColor = true;
            this.chkShowSelected.CheckedChanged += new System.EventHandler(this.chkShowSelected_CheckedChanged);
            // 
            // tmrWarehouseStock
            // 
            this.tmrWarehouseStock.ControlCode = null;
            this.tmrWarehouseStock.Enabled = true;
            this.tmrWarehouseStock.Interval = 60000;
            this.tmrWarehouseStock.Tick += new System.EventHandler(this.tmrWarehouseStock_Tick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Location = new System.Drawing.Point(123, 31);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(114, 34);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmWarehouseStockAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1225, 503);
            this.Controls.Add(this.chkShowSelected);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvProductList);
            this.FormCode = "3012213130134";
            this.KeyPreview = true;
            this.Name = "frmWarehouseStockAlert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warehouse Stock Report";
            this.Shown += new System.EventHandler(this.frmWarehouseStockAlert_Shown);
            this.Resize += new System.EventHandler(this.frmWarehouseStockAlert_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.DataGridView dgvProductList;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelected;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private ZenbeVia.Windows.Forms.Timer tmrWarehouseStock;
        private ZenbeVia.Windows.Forms.Button btnRefresh;
    }
}
