namespace JalroNia.Inventory.Transactions
{
    partial class frmStockAlertItemDetails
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvAlertItems = new ZenbeVia.Windows.Forms.DataGridView();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
            this.Showroom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Warehouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BasicUnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DetailsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.btnAddToAlertList = new System.Windows.Forms.Button();
            this.btnVerified = new System.Windows.Forms.Button();
            this.btnAddToSTT = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.btnAddPurchaserAlert = new System.Windows.Forms.Button();
            this.btnVerifyPurchaseAlert = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlertItems)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAlertItems
            // 
            this.dgvAlertItems.AllowUserToAddRows = false;
            this.dgvAlertItems.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvAlertItems.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAlertItems.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAlertItems.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAlertItems.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductName,
            this.UnitName,
            this.Qty,
            this.Showroom,
            this.Warehouse,
            this.ProductBatchID,
            this.BasicUnitID,
            this.ProductCategoryID,
            this.DetailsID,
            this.Remove});
            this.dgvAlertItems.ControlCode = null;
            this.dgvAlertItems.CustomeErrorText = "";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAlertItems.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAlertItems.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvAlertItems.FirstVisibleWritableColumnIndex = 0;
            this.dgvAlertItems.GridViewCode = null;
            this.dgvAlertItems.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAlertItems.Location = new System.Drawing.Point(3, 52);
            this.dgvAlertItems.MoveToNextOnEnterKey = true;
            this.dgvAlertItems.Name = "dgvAlertItems";
            this.dgvAlertItems.RequiredColumnIndex = 0;
            this.dgvAlertItems.ShowAutoSummary = false;
            this.dgvAlertItems.ShowSummaryRow = false;
            this.dgvAlertItems.Size = new System.Drawing.Size(1135, 394);
            this.dgvAlertItems.TabIndex = 0;
            this.dgvAlertItems.UserNavigation = false;
            this.dgvAlertItems.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAlertItems_CellClick);
            this.dgvAlertItems.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvAlertItems_CellValidating);
            this.dgvAlertItems.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAlertItems_CellValueChanged);
            this.dgvAlertItems.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvAlertItems_DataError);
            this.dgvAlertItems.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgvAlertItems_RowValidating);
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "Product Name";
            this.ProductName.Name = "ProductName";
            this.ProductName.ReadOnly = true;
            this.ProductName.Width = 350;
            // 
            // UnitName
            // 
            this.UnitName.DataPropertyName = "UnitName";
            this.UnitName.HeaderText = "Unit";
            this.UnitName.Name = "UnitName";
            this.UnitName.ReadOnly = true;
            // 
            // Qty
            // 
            this.Qty.DataPropertyName = "Qty";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            this.Qty.DefaultCellStyle = dataGridViewCellStyle4;
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Showroom
            // 
            this.Showroom.DataPropertyName = "ShowroomStock";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.Showroom.DefaultCellStyle = dataGridViewCellStyle5;
            this.Showroom.HeaderText = "Showroom Stock";
            this.Showroom.Name = "Showroom";
            this.Showroom.ReadOnly = true;
            // 
            // Warehouse
            // 
            this.Warehouse.DataPropertyName = "WarehouseStock";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.Warehouse.DefaultCellStyle = dataGridViewCellStyle6;
            this.Warehouse.HeaderText = "Warehouse Stock";
            this.Warehouse.Name = "Warehouse";
            this.Warehouse.ReadOnly = true;
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.DataPropertyName = "ProductBatchID";
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.ReadOnly = true;
            this.ProductBatchID.Visible = false;
            // 
            // BasicUnitID
            // 
            this.BasicUnitID.DataPropertyName = "BasicUnitID";
            this.BasicUnitID.HeaderText = "BasicUnitID";
            this.BasicUnitID.Name = "BasicUnitID";
            this.BasicUnitID.ReadOnly = true;
            this.BasicUnitID.Visible = false;
            // 
            // ProductCategoryID
            // 
            this.ProductCategoryID.DataPropertyName = "ProductCategoryID";
            this.ProductCategoryID.HeaderText = "ProductCategoryID";
            this.ProductCategoryID.Name = "ProductCategoryID";
            this.ProductCategoryID.ReadOnly = true;
            this.ProductCategoryID.Visible = false;
            // 
            // DetailsID
            // 
            this.DetailsID.DataPropertyName = "DetailsID";
            this.DetailsID.HeaderText = "DetailsID";
            this.DetailsID.Name = "DetailsID";
            this.DetailsID.ReadOnly = true;
            this.DetailsID.Visible = false;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "X";
            this.Remove.Name = "Remove";
            this.Remove.Text = "X";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 30;
            // 
            // btnAddToAlertList
            // 
            this.btnAddToAlertList.Enabled = false;
            this.btnAddToAlertList.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddToAlertList.Location = new System.Drawing.Point(3, 12);
            this.btnAddToAlertList.Name = "btnAddToAlertList";
            this.btnAddToAlertList.Size = new System.Drawing.Size(148, 34);
            this.btnAddToAlertList.TabIndex = 1;
            this.btnAddToAlertList.Text = "Add To Alert List";
            this.btnAddToAlertList.UseVisualStyleBackColor = true;
            this.btnAddToAlertList.Click += new System.EventHandler(this.btnAddToAlertList_Click);
            // 
            // btnVerified
            // 
            this.btnVerified.Enabled = false;
            this.btnVerified.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerified.Location = new System.Drawing.Point(162, 12);
            this.btnVerified.Name = "btnVerified";
            this.btnVerified.Size = new System.Drawing.Size(122, 34);
            this.btnVerified.TabIndex = 2;
            this.btnVerified.Text = "Verified";
            this.btnVerified.UseVisualStyleBackColor = true;
            this.btnVerified.Click += new System.EventHandler(this.btnVerified_Click);
            // 
            // btnAddToSTT
            // 
            this.btnAddToSTT.Enabled = false;
            this.btnAddToSTT.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddToSTT.Location = new System.Drawing.Point(296, 12);
            this.btnAddToSTT.Name = "btnAddToSTT";
            this.btnAddToSTT.Size = new System.Drawing.Size(122, 34);
            this.btnAddToSTT.TabIndex = 3;
            this.btnAddToSTT.Text = "Add To STT";
            this.btnAddToSTT.UseVisualStyleBackColor = true;
            this.btnAddToSTT.Click += new System.EventHandler(this.btnAddToSTT_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(734, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(74, 34);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // btnAddPurchaserAlert
            // 
            this.btnAddPurchaserAlert.Enabled = false;
            this.btnAddPurchaserAlert.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddPurchaserAlert.Location = new System.Drawing.Point(427, 12);
            this.btnAddPurchaserAlert.Name = "btnAddPurchaserAlert";
            this.btnAddPurchaserAlert.Size = new System.Drawing.Size(173, 34);
            this.btnAddPurchaserAlert.TabIndex = 5;
            this.btnAddPurchaserAlert.Text = "Add To Purchase Alert";
            this.btnAddPurchaserAlert.UseVisualStyleBackColor = true;
            this.btnAddPurchaserAlert.Click += new System.EventHandler(this.btnAddPurchaserAlert_Click);
            // 
            // btnVerifyPurchaseAlert
            // 
            this.btnVerifyPurchaseAlert.Enabled = false;
            this.btnVerifyPurchaseAlert.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVerifyPurchaseAlert.Location = new System.Drawing.Point(606, 12);
            this.btnVerifyPurchaseAlert.Name = "btnVerifyPurchaseAlert";
            this.btnVerifyPurchaseAlert.Size = new System.Drawing.Size(122, 34);
            this.btnVerifyPurchaseAlert.TabIndex = 6;
            this.btnVerifyPurchaseAlert.Text = "Verify";
            this.btnVerifyPurchaseAlert.UseVisualStyleBackColor = true;
            this.btnVerifyPurchaseAlert.Click += new System.EventHandler(this.btnVerifyPurchaseAlert_Click);
            // 
            // frmStockAlertItemDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 449);
            this.Controls.Add(this.btnVerifyPurchaseAlert);
            this.Controls.Add(this.btnAddPurchaserAlert);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnAddToSTT);
            this.Controls.Add(this.btnVerified);
            this.Controls.Add(this.btnAddToAlertList);
            this.Controls.Add(this.dgvAlertItems);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmStockAlertItemDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Alert Item Details";
            this.Shown += new System.EventHandler(this.frmStockAlertItemDetails_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAlertItems)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btnVerified;
        private System.Windows.Forms.Button btnPrint;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        public ZenbeVia.Windows.Forms.DataGridView dgvAlertItems;
        private System.Windows.Forms.Button btnVerifyPurchaseAlert;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitName;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Showroom;
        private System.Windows.Forms.DataGridViewTextBoxColumn Warehouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn BasicUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCategoryID;
        private System.Windows.Forms.DataGridViewTextBoxColumn DetailsID;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        public System.Windows.Forms.Button btnAddToAlertList;
        public System.Windows.Forms.Button btnAddPurchaserAlert;
        public System.Windows.Forms.Button btnAddToSTT;
    }
}
