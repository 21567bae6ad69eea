namespace JalroNia.Inventory.Masters
{
    partial class frmPOSFastMovingItems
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
            this.lblGroup = new ZenbeVia.Windows.Forms.Label();
            this.cbGroup = new ZenbeVia.Windows.Forms.ComboBox();
            this.dgvProducts = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblDisplayOrder = new ZenbeVia.Windows.Forms.Label();
            this.txtDisplayOrder = new ZenbeVia.Windows.Forms.TextBox();
            this.lblBarcode = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblButtonText = new ZenbeVia.Windows.Forms.Label();
            this.txtButtonText = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(15, 18);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Text = "Keypad Group";
            // 
            // cbGroup
            // 
            this.cbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGroup.Location = new System.Drawing.Point(120, 15);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Size = new System.Drawing.Size(100, 24);
            this.cbGroup.SelectedIndexChanged += new System.EventHandler(this.cbGroup_SelectedIndexChanged);
            // 
            // dgvProducts
            // 
            this.dgvProducts.AllowUserToAddRows = false;
            this.dgvProducts.AllowUserToDeleteRows = false;
            this.dgvProducts.Location = new System.Drawing.Point(15, 50);
            this.dgvProducts.Name = "dgvProducts";
            this.dgvProducts.ReadOnly = true;
            this.dgvProducts.Size = new System.Drawing.Size(560, 280);
            // 
            // lblDisplayOrder
            // 
            this.lblDisplayOrder.AutoSize = true;
            this.lblDisplayOrder.Location = new System.Drawing.Point(15, 345);
            this.lblDisplayOrder.Name = "lblDisplayOrder";
            this.lblDisplayOrder.Text = "Display Order";
            // 
            // txtDisplayOrder
            // 
            this.txtDisplayOrder.Location = new System.Drawing.Point(120, 342);
            this.txtDisplayOrder.Name = "txtDisplayOrder";
            this.txtDisplayOrder.Size = new System.Drawing.Size(60, 24);
            // 
            // lblBarcode
            // 
            this.lblBarcode.AutoSize = true;
            this.lblBarcode.Location = new System.Drawing.Point(195, 345);
            this.lblBarcode.Name = "lblBarcode";
            this.lblBarcode.Text = "Barcode";
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(260, 342);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(120, 24);
            // 
            // lblButtonText
            // 
            this.lblButtonText.AutoSize = true;
            this.lblButtonText.Location = new System.Drawing.Point(15, 380);
            this.lblButtonText.Name = "lblButtonText";
            this.lblButtonText.Text = "Button Text";
            // 
            // txtButtonText
            // 
            this.txtButtonText.Location = new System.Drawing.Point(120, 377);
            this.txtButtonText.Name = "txtButtonText";
            this.txtButtonText.Size = new System.Drawing.Size(260, 24);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(395, 375);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 30);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(490, 375);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(85, 30);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPOSFastMovingItems
            // 
            this.ClientSize = new System.Drawing.Size(590, 420);
            this.Controls.Add(this.lblGroup);
            this.Controls.Add(this.cbGroup);
            this.Controls.Add(this.dgvProducts);
            this.Controls.Add(this.lblDisplayOrder);
            this.Controls.Add(this.txtDisplayOrder);
            this.Controls.Add(this.lblBarcode);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.lblButtonText);
            this.Controls.Add(this.txtButtonText);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Name = "frmPOSFastMovingItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "POS Fast Moving Items";
            ((System.ComponentModel.ISupportInitialize)(this.dgvProducts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblGroup;
        private ZenbeVia.Windows.Forms.ComboBox cbGroup;
        private ZenbeVia.Windows.Forms.DataGridView dgvProducts;
        private ZenbeVia.Windows.Forms.Label lblDisplayOrder;
        private ZenbeVia.Windows.Forms.TextBox txtDisplayOrder;
        private ZenbeVia.Windows.Forms.Label lblBarcode;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.Label lblButtonText;
        private ZenbeVia.Windows.Forms.TextBox txtButtonText;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
