namespace JalroNia.Production
{
    partial class frmBillofMaterials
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
            this.lblProduct = new ZenbeVia.Windows.Forms.Label();
            this.cbProduct = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblBomName = new ZenbeVia.Windows.Forms.Label();
            this.txtBomName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblQty = new ZenbeVia.Windows.Forms.Label();
            this.txtQty = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblUnit = new ZenbeVia.Windows.Forms.Label();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblMaterial = new ZenbeVia.Windows.Forms.Label();
            this.cbMaterial = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblMaterialQty = new ZenbeVia.Windows.Forms.Label();
            this.txtMaterialQty = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.cbMaterialUnit = new ZenleTo.UnitCombo();
            this.btnAddMaterial = new ZenbeVia.Windows.Forms.Button();
            this.btnRemoveMaterial = new ZenbeVia.Windows.Forms.Button();
            this.dgvMaterials = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(12, 15);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "Finished Product";
            // 
            // cbProduct
            // 
            this.cbProduct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProduct.Location = new System.Drawing.Point(130, 12);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(300, 24);
            this.cbProduct.SelectionChangeCommitted += new System.EventHandler(this.cbProduct_SelectionChangeCommitted);
            // 
            // lblBomName
            // 
            this.lblBomName.AutoSize = true;
            this.lblBomName.Location = new System.Drawing.Point(450, 15);
            this.lblBomName.Name = "lblBomName";
            this.lblBomName.Text = "BOM Name";
            // 
            // txtBomName
            // 
            this.txtBomName.Location = new System.Drawing.Point(540, 12);
            this.txtBomName.Name = "txtBomName";
            this.txtBomName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.Location = new System.Drawing.Point(12, 47);
            this.lblQty.Name = "lblQty";
            this.lblQty.Text = "Quantity";
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(130, 44);
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(100, 24);
            this.txtQty.Text = "1";
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.Location = new System.Drawing.Point(250, 47);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Text = "Unit";
            // 
            // cbUnit
            // 
            this.cbUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUnit.Location = new System.Drawing.Point(290, 44);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(140, 24);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(450, 47);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(540, 44);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(240, 24);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Location = new System.Drawing.Point(12, 79);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Text = "Warehouse";
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWarehouse.Location = new System.Drawing.Point(130, 76);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.Size = new System.Drawing.Size(200, 24);
            // 
            // lblMaterial
            // 
            this.lblMaterial.AutoSize = true;
            this.lblMaterial.Location = new System.Drawing.Point(12, 115);
            this.lblMaterial.Name = "lblMaterial";
            this.lblMaterial.Text = "Material";
            // 
            // cbMaterial
            // 
            this.cbMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterial.Location = new System.Drawing.Point(130, 112);
            this.cbMaterial.Name = "cbMaterial";
            this.cbMaterial.Size = new System.Drawing.Size(260, 24);
            // 
            // lblMaterialQty
            // 
            this.lblMaterialQty.AutoSize = true;
            this.lblMaterialQty.Location = new System.Drawing.Point(400, 115);
            this.lblMaterialQty.Name = "lblMaterialQty";
            this.lblMaterialQty.Text = "Qty";
            // 
            // txtMaterialQty
            // 
            this.txtMaterialQty.Location = new System.Drawing.Point(435, 112);
            this.txtMaterialQty.Name = "txtMaterialQty";
            this.txtMaterialQty.Size = new System.Drawing.Size(70, 24);
            this.txtMaterialQty.Text = "1";
            // 
            // cbMaterialUnit
            // 
            this.cbMaterialUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMaterialUnit.Location = new System.Drawing.Point(510, 112);
            this.cbMaterialUnit.Name = "cbMaterialUnit";
            this.cbMaterialUnit.Size = new System.Drawing.Size(110, 24);
            // 
            // btnAddMaterial
            // 
            this.btnAddMaterial.Location = new System.Drawing.Point(630, 110);
            this.btnAddMaterial.Name = "btnAddMaterial";
            this.btnAddMaterial.Size = new System.Drawing.Size(70, 28);
            this.btnAddMaterial.Text = "&Add";
            this.btnAddMaterial.Click += new System.EventHandler(this.btnAddMaterial_Click);
            // 
            // btnRemoveMaterial
            // 
            this.btnRemoveMaterial.Location = new System.Drawing.Point(706, 110);
            this.btnRemoveMaterial.Name = "btnRemoveMaterial";
            this.btnRemoveMaterial.Size = new System.Drawing.Size(74, 28);
            this.btnRemoveMaterial.Text = "&Remove";
            this.btnRemoveMaterial.Click += new System.EventHandler(this.btnRemoveMaterial_Click);
            // 
            // dgvMaterials
            // 
            this.dgvMaterials.AllowUserToAddRows = false;
            this.dgvMaterials.ReadOnly = true;
            this.dgvMaterials.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMaterials.Location = new System.Drawing.Point(12, 146);
            this.dgvMaterials.Name = "dgvMaterials";
            this.dgvMaterials.Size = new System.Drawing.Size(768, 280);
            this.dgvMaterials.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMaterials.ReadOnly = false;
            this.dgvMaterials.AllowUserToDeleteRows = true;
            this.dgvMaterials.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvMaterials_CellEndEdit);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(480, 436);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(580, 436);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 32);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(680, 436);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBillofMaterials
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(792, 480);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvMaterials);
            this.Controls.Add(this.btnRemoveMaterial);
            this.Controls.Add(this.btnAddMaterial);
            this.Controls.Add(this.cbMaterialUnit);
            this.Controls.Add(this.txtMaterialQty);
            this.Controls.Add(this.lblMaterialQty);
            this.Controls.Add(this.cbMaterial);
            this.Controls.Add(this.lblMaterial);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.lblUnit);
            this.Controls.Add(this.txtQty);
            this.Controls.Add(this.lblQty);
            this.Controls.Add(this.txtBomName);
            this.Controls.Add(this.lblBomName);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.lblProduct);
            this.Name = "frmBillofMaterials";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bill of Materials";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblProduct;
        private ZenbeVia.Windows.Forms.ComboBox cbProduct;
        private ZenbeVia.Windows.Forms.Label lblBomName;
        private ZenbeVia.Windows.Forms.TextBox txtBomName;
        private ZenbeVia.Windows.Forms.Label lblQty;
        private ZenbeVia.Windows.Forms.NumericTextBox txtQty;
        private ZenbeVia.Windows.Forms.Label lblUnit;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblMaterial;
        private ZenbeVia.Windows.Forms.ComboBox cbMaterial;
        private ZenbeVia.Windows.Forms.Label lblMaterialQty;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMaterialQty;
        private ZenleTo.UnitCombo cbMaterialUnit;
        private ZenbeVia.Windows.Forms.Button btnAddMaterial;
        private ZenbeVia.Windows.Forms.Button btnRemoveMaterial;
        private ZenbeVia.Windows.Forms.DataGridView dgvMaterials;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
