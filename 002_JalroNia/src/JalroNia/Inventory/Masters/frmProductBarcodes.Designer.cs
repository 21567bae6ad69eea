namespace JalroNia.Inventory.Masters
{
    partial class frmProductBarcodes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductBarcodes));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label29 = new ZenbeVia.Windows.Forms.Label();
            this.lblProduct = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.saveButton1 = new ZenbeVia.Windows.Forms.SaveButton();
            this.dgvProducts = new ZenbeVia.Windows.Forms.DataGridView();
            this.BarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveCol = new System.Windows.Forms.DataGridViewLinkColumn();
            this.cbUnit = new ZenbeVia.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Image = global::JalroNia.Properties.Resources.Add_16x16;
            this.btnAdd.Location = new System.Drawing.Point(270, 60);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(88, 24);
            this.btnAdd.TabIndex = 72;
            this.btnAdd.Text = "Add";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = false;
            this.txtBarcode.AutoFoucsToNextControl = false;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.EnableSpecialChar = true;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.IsValueChanged = false;
            this.txtBarcode.Location = new System.Drawing.Point(106, 62);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(158, 20);
            this.txtBarcode.TabIndex = 71;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font("Segoe UI", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(9, 42);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 15);
            this.label29.TabIndex = 70;
            this.label29.Text = "Unit";
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.ControlCode = null;
            this.lblProduct.Font = new System.Drawing.Font("Tahoma", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lblProduct.Location = new System.Drawing.Point(5, 10);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(105, 16);
            this.lblProduct.TabIndex = 3;
            this.lblProduct.Text = "Product Name";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(185, 339);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 2;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "Close";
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
            this.saveButton1.Location = new System.Drawing.Point(91, 339);
            this.saveButton1.Name = "saveButton1";
            this.saveButton1.Size = new System.Drawing.Size(80, 28);
            this.saveButton1.TabIndex = 1;
            this.saveButton1.Tag = "Save";
            this.saveButton1.Text = "Save";
            this.saveButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton1.UseVisualStyleBackColor = true;
            this.saveButton1.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // dgvProducts
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProducts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.BarCode,
            this.UnitCode,
            this.UnitID,
            this.RemoveCol,
            new System.Windows.Forms.DataGridViewTextBoxColumn { Name = "ID" }});
            this.dgvProducts.ControlCode = null;
            this.dgvProducts.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvProducts.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvProducts.FirstVisibleWritableColumnIndex = 0;
            this.dgvProducts.GridViewCode = "ProductBarcodes";
            this.dgvProducts.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProducts.Location = new System.Drawing.Point(5, 89);
            this.dgvProducts.MoveToNextOnEnterKey = true;
            this.dgvProducts.Name = "dgvProducts";
            this.dgvProducts.ReadOnly = true;
            this.dgvProducts.RequiredColumnIndex = 0;
            this.dgvProducts.ShowAutoSummary = false;
            this.dgvProducts.ShowInserRowButton = false;
            this.dgvProducts.ShowSummaryRow = false;
            this.dgvProducts.Size = new System.Drawing.Size(353, 244);
            this.dgvProducts.TabIndex = 0;
            this.dgvProducts.UserNavigation = false;
            this.dgvProducts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProducts_CellContentClick);
            this.dgvProducts.RowValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProducts_RowValidated);
            // 
            // BarCode
            // 
            this.BarCode.HeaderText = "Barcode";
            this.BarCode.Name = "BarCode";
            this.BarCode.ReadOnly = true;
            this.BarCode.Width = 150;
            // 
            // UnitCode
            // 
            this.UnitCode.HeaderText = "Unit";
            this.UnitCode.Name = "UnitCode";
            this.UnitCode.ReadOnly = true;
            // 
            // UnitID
            // 
            this.UnitID.HeaderText = "UnitID";
            this.UnitID.Name = "UnitID";
            this.UnitID.ReadOnly = true;
            this.UnitID.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "Delete";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Width = 40;
            // 
            // cbUnit
            // 
            this.cbUnit.AllowDrop = true;
            this.cbUnit.AllowEmptyString = true;
            this.cbUnit.AllowNonListItem = false;
            this.cbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit.AutoFocusToPreviousControl = false;
            this.cbUnit.AutoFoucsToNextControl = false;
            this.cbUnit.ControlCode = null;
            this.cbUnit.ControlValue = null;
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.HasControlKeyPressed = false;
            this.cbUnit.IsValueChanged = false;
            this.cbUnit.Location = new System.Drawing.Point(5, 62);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(95, 21);
            this.cbUnit.TabIndex = 73;
            // 
            // frmProductBarcodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(363, 382);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.saveButton1);
            this.Controls.Add(this.dgvProducts);
            this.KeyPreview = true;
            this.Name = "frmProductBarcodes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Barcodes";
            this.Load += new System.EventHandler(this.frmProductBarcodes_Load);
            this.Shown += new System.EventHandler(this.frmProductBarcodes_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.DataGridView dgvProducts;
        private ZenbeVia.Windows.Forms.SaveButton saveButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Label lblProduct;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private ZenbeVia.Windows.Forms.ComboBox cbUnit;
    }
}
