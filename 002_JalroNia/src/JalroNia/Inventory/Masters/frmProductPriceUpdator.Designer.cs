namespace JalroNia.Inventory.Masters
{
    partial class frmProductPriceUpdator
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
            this.cbProduct = new ZenleTo.ProductCombo();
            this.dgvPrices = new ZenbeVia.Windows.Forms.DataGridView();
            this.lblSalesPrice = new ZenbeVia.Windows.Forms.Label();
            this.txtSalesPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblMSP = new ZenbeVia.Windows.Forms.Label();
            this.txtMSP = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblColour = new ZenbeVia.Windows.Forms.Label();
            this.txtColour = new ZenbeVia.Windows.Forms.TextBox();
            this.lblProductCode = new ZenbeVia.Windows.Forms.Label();
            this.txtProductCode = new ZenbeVia.Windows.Forms.TextBox();
            this.btnUpdate = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.Location = new System.Drawing.Point(15, 18);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Text = "Product";
            // 
            // cbProduct
            // 
            this.cbProduct.Location = new System.Drawing.Point(120, 15);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(300, 24);
            this.cbProduct.SelectedIndexChanged += new System.EventHandler(this.cbProduct_SelectedIndexChanged);
            // 
            // dgvPrices
            // 
            this.dgvPrices.AllowUserToAddRows = false;
            this.dgvPrices.ReadOnly = true;
            this.dgvPrices.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPrices.Location = new System.Drawing.Point(12, 50);
            this.dgvPrices.Name = "dgvPrices";
            this.dgvPrices.Size = new System.Drawing.Size(536, 200);
            // 
            // lblSalesPrice
            // 
            this.lblSalesPrice.AutoSize = true;
            this.lblSalesPrice.Location = new System.Drawing.Point(15, 268);
            this.lblSalesPrice.Name = "lblSalesPrice";
            this.lblSalesPrice.Text = "Sales Price";
            // 
            // txtSalesPrice
            // 
            this.txtSalesPrice.Location = new System.Drawing.Point(120, 265);
            this.txtSalesPrice.Name = "txtSalesPrice";
            this.txtSalesPrice.Size = new System.Drawing.Size(140, 24);
            // 
            // lblMSP
            // 
            this.lblMSP.AutoSize = true;
            this.lblMSP.Location = new System.Drawing.Point(290, 268);
            this.lblMSP.Name = "lblMSP";
            this.lblMSP.Text = "MSP";
            // 
            // txtMSP
            // 
            this.txtMSP.Location = new System.Drawing.Point(380, 265);
            this.txtMSP.Name = "txtMSP";
            this.txtMSP.Size = new System.Drawing.Size(140, 24);
            // 
            // lblColour
            // 
            this.lblColour.AutoSize = true;
            this.lblColour.Location = new System.Drawing.Point(15, 303);
            this.lblColour.Name = "lblColour";
            this.lblColour.Text = "Colour";
            // 
            // txtColour
            // 
            this.txtColour.Location = new System.Drawing.Point(120, 300);
            this.txtColour.Name = "txtColour";
            this.txtColour.Size = new System.Drawing.Size(140, 24);
            // 
            // lblProductCode
            // 
            this.lblProductCode.AutoSize = true;
            this.lblProductCode.Location = new System.Drawing.Point(290, 303);
            this.lblProductCode.Name = "lblProductCode";
            this.lblProductCode.Text = "Product Code";
            // 
            // txtProductCode
            // 
            this.txtProductCode.Location = new System.Drawing.Point(380, 300);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(140, 24);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(348, 365);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(95, 32);
            this.btnUpdate.Text = "&Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(453, 365);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmProductPriceUpdator
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.lblProductCode);
            this.Controls.Add(this.txtColour);
            this.Controls.Add(this.lblColour);
            this.Controls.Add(this.txtMSP);
            this.Controls.Add(this.lblMSP);
            this.Controls.Add(this.txtSalesPrice);
            this.Controls.Add(this.lblSalesPrice);
            this.Controls.Add(this.dgvPrices);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.lblProduct);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProductPriceUpdator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Price Editor";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblProduct;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvPrices;
        private ZenbeVia.Windows.Forms.Label lblSalesPrice;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesPrice;
        private ZenbeVia.Windows.Forms.Label lblMSP;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMSP;
        private ZenbeVia.Windows.Forms.Label lblColour;
        private ZenbeVia.Windows.Forms.TextBox txtColour;
        private ZenbeVia.Windows.Forms.Label lblProductCode;
        private ZenbeVia.Windows.Forms.TextBox txtProductCode;
        private ZenbeVia.Windows.Forms.SaveButton btnUpdate;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
