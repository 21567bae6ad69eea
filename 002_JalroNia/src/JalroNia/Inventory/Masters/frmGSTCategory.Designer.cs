namespace JalroNia.Inventory.Masters
{
    partial class frmGSTCategory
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
            this.lblTaxCategoryName = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxCategoryName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSSGSTPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtSSGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblSCGSTPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtSCGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblSIGSTPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtSIGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblSCessPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtSCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblSAddCessPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtSAddCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblSCCessPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtSCCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblPSGSTPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtPSGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblPCGSTPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtPCGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblPIGSTPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtPIGSTPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblPCessPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtPCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblPAddCessPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtPAddCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblPCCessPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtPCCessPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblTaxCategoryName
            // 
            this.lblTaxCategoryName.AutoSize = true;
            this.lblTaxCategoryName.Location = new System.Drawing.Point(15, 18);
            this.lblTaxCategoryName.Name = "lblTaxCategoryName";
            this.lblTaxCategoryName.Text = "Category Name";
            // 
            // txtTaxCategoryName
            // 
            this.txtTaxCategoryName.Location = new System.Drawing.Point(160, 15);
            this.txtTaxCategoryName.Name = "txtTaxCategoryName";
            this.txtTaxCategoryName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblSSGSTPerc
            // 
            this.lblSSGSTPerc.AutoSize = true;
            this.lblSSGSTPerc.Location = new System.Drawing.Point(15, 50);
            this.lblSSGSTPerc.Name = "lblSSGSTPerc";
            this.lblSSGSTPerc.Text = "Sales SGST %";
            // 
            // txtSSGSTPerc
            // 
            this.txtSSGSTPerc.Location = new System.Drawing.Point(160, 47);
            this.txtSSGSTPerc.Name = "txtSSGSTPerc";
            this.txtSSGSTPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // lblSCGSTPerc
            // 
            this.lblSCGSTPerc.AutoSize = true;
            this.lblSCGSTPerc.Location = new System.Drawing.Point(15, 82);
            this.lblSCGSTPerc.Name = "lblSCGSTPerc";
            this.lblSCGSTPerc.Text = "Sales CGST %";
            // 
            // txtSCGSTPerc
            // 
            this.txtSCGSTPerc.Location = new System.Drawing.Point(160, 79);
            this.txtSCGSTPerc.Name = "txtSCGSTPerc";
            this.txtSCGSTPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // lblSIGSTPerc
            // 
            this.lblSIGSTPerc.AutoSize = true;
            this.lblSIGSTPerc.Location = new System.Drawing.Point(15, 114);
            this.lblSIGSTPerc.Name = "lblSIGSTPerc";
            this.lblSIGSTPerc.Text = "Sales IGST %";
            // 
            // txtSIGSTPerc
            // 
            this.txtSIGSTPerc.Location = new System.Drawing.Point(160, 111);
            this.txtSIGSTPerc.Name = "txtSIGSTPerc";
            this.txtSIGSTPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // lblSCessPerc
            // 
            this.lblSCessPerc.AutoSize = true;
            this.lblSCessPerc.Location = new System.Drawing.Point(15, 146);
            this.lblSCessPerc.Name = "lblSCessPerc";
            this.lblSCessPerc.Text = "Sales Cess %";
            // 
            // txtSCessPerc
            // 
            this.txtSCessPerc.Location = new System.Drawing.Point(160, 143);
            this.txtSCessPerc.Name = "txtSCessPerc";
            this.txtSCessPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // lblSAddCessPerc
            // 
            this.lblSAddCessPerc.AutoSize = true;
            this.lblSAddCessPerc.Location = new System.Drawing.Point(15, 178);
            this.lblSAddCessPerc.Name = "lblSAddCessPerc";
            this.lblSAddCessPerc.Text = "Sales Add. Cess %";
            // 
            // txtSAddCessPerc
            // 
            this.txtSAddCessPerc.Location = new System.Drawing.Point(160, 175);
            this.txtSAddCessPerc.Name = "txtSAddCessPerc";
            this.txtSAddCessPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // lblSCCessPerc
            // 
            this.lblSCCessPerc.AutoSize = true;
            this.lblSCCessPerc.Location = new System.Drawing.Point(15, 210);
            this.lblSCCessPerc.Name = "lblSCCessPerc";
            this.lblSCCessPerc.Text = "Sales Comp. Cess %";
            // 
            // txtSCCessPerc
            // 
            this.txtSCCessPerc.Location = new System.Drawing.Point(160, 207);
            this.txtSCCessPerc.Name = "txtSCCessPerc";
            this.txtSCCessPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // lblPSGSTPerc
            // 
            this.lblPSGSTPerc.AutoSize = true;
            this.lblPSGSTPerc.Location = new System.Drawing.Point(15, 242);
            this.lblPSGSTPerc.Name = "lblPSGSTPerc";
            this.lblPSGSTPerc.Text = "Purchase SGST %";
            // 
            // txtPSGSTPerc
            // 
            this.txtPSGSTPerc.Location = new System.Drawing.Point(160, 239);
            this.txtPSGSTPerc.Name = "txtPSGSTPerc";
            this.txtPSGSTPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // lblPCGSTPerc
            // 
            this.lblPCGSTPerc.AutoSize = true;
            this.lblPCGSTPerc.Location = new System.Drawing.Point(15, 274);
            this.lblPCGSTPerc.Name = "lblPCGSTPerc";
            this.lblPCGSTPerc.Text = "Purchase CGST %";
            // 
            // txtPCGSTPerc
            // 
            this.txtPCGSTPerc.Location = new System.Drawing.Point(160, 271);
            this.txtPCGSTPerc.Name = "txtPCGSTPerc";
            this.txtPCGSTPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // lblPIGSTPerc
            // 
            this.lblPIGSTPerc.AutoSize = true;
            this.lblPIGSTPerc.Location = new System.Drawing.Point(15, 306);
            this.lblPIGSTPerc.Name = "lblPIGSTPerc";
            this.lblPIGSTPerc.Text = "Purchase IGST %";
            // 
            // txtPIGSTPerc
            // 
            this.txtPIGSTPerc.Location = new System.Drawing.Point(160, 303);
            this.txtPIGSTPerc.Name = "txtPIGSTPerc";
            this.txtPIGSTPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // lblPCessPerc
            // 
            this.lblPCessPerc.AutoSize = true;
            this.lblPCessPerc.Location = new System.Drawing.Point(15, 338);
            this.lblPCessPerc.Name = "lblPCessPerc";
            this.lblPCessPerc.Text = "Purchase Cess %";
            // 
            // txtPCessPerc
            // 
            this.txtPCessPerc.Location = new System.Drawing.Point(160, 335);
            this.txtPCessPerc.Name = "txtPCessPerc";
            this.txtPCessPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // lblPAddCessPerc
            // 
            this.lblPAddCessPerc.AutoSize = true;
            this.lblPAddCessPerc.Location = new System.Drawing.Point(15, 370);
            this.lblPAddCessPerc.Name = "lblPAddCessPerc";
            this.lblPAddCessPerc.Text = "Purchase Add. Cess %";
            // 
            // txtPAddCessPerc
            // 
            this.txtPAddCessPerc.Location = new System.Drawing.Point(160, 367);
            this.txtPAddCessPerc.Name = "txtPAddCessPerc";
            this.txtPAddCessPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // lblPCCessPerc
            // 
            this.lblPCCessPerc.AutoSize = true;
            this.lblPCCessPerc.Location = new System.Drawing.Point(15, 402);
            this.lblPCCessPerc.Name = "lblPCCessPerc";
            this.lblPCCessPerc.Text = "Purchase Comp. Cess %";
            // 
            // txtPCCessPerc
            // 
            this.txtPCCessPerc.Location = new System.Drawing.Point(160, 399);
            this.txtPCCessPerc.Name = "txtPCCessPerc";
            this.txtPCCessPerc.Size = new System.Drawing.Size(140, 24);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 439);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(160, 439);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 32);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 439);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmGSTCategory
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 484);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPCCessPerc);
            this.Controls.Add(this.lblPCCessPerc);
            this.Controls.Add(this.txtPAddCessPerc);
            this.Controls.Add(this.lblPAddCessPerc);
            this.Controls.Add(this.txtPCessPerc);
            this.Controls.Add(this.lblPCessPerc);
            this.Controls.Add(this.txtPIGSTPerc);
            this.Controls.Add(this.lblPIGSTPerc);
            this.Controls.Add(this.txtPCGSTPerc);
            this.Controls.Add(this.lblPCGSTPerc);
            this.Controls.Add(this.txtPSGSTPerc);
            this.Controls.Add(this.lblPSGSTPerc);
            this.Controls.Add(this.txtSCCessPerc);
            this.Controls.Add(this.lblSCCessPerc);
            this.Controls.Add(this.txtSAddCessPerc);
            this.Controls.Add(this.lblSAddCessPerc);
            this.Controls.Add(this.txtSCessPerc);
            this.Controls.Add(this.lblSCessPerc);
            this.Controls.Add(this.txtSIGSTPerc);
            this.Controls.Add(this.lblSIGSTPerc);
            this.Controls.Add(this.txtSCGSTPerc);
            this.Controls.Add(this.lblSCGSTPerc);
            this.Controls.Add(this.txtSSGSTPerc);
            this.Controls.Add(this.lblSSGSTPerc);
            this.Controls.Add(this.txtTaxCategoryName);
            this.Controls.Add(this.lblTaxCategoryName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGSTCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GST Category";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGSTCategory_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblTaxCategoryName;
        private ZenbeVia.Windows.Forms.TextBox txtTaxCategoryName;
        private ZenbeVia.Windows.Forms.Label lblSSGSTPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSSGSTPerc;
        private ZenbeVia.Windows.Forms.Label lblSCGSTPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSCGSTPerc;
        private ZenbeVia.Windows.Forms.Label lblSIGSTPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSIGSTPerc;
        private ZenbeVia.Windows.Forms.Label lblSCessPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSCessPerc;
        private ZenbeVia.Windows.Forms.Label lblSAddCessPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSAddCessPerc;
        private ZenbeVia.Windows.Forms.Label lblSCCessPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSCCessPerc;
        private ZenbeVia.Windows.Forms.Label lblPSGSTPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPSGSTPerc;
        private ZenbeVia.Windows.Forms.Label lblPCGSTPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPCGSTPerc;
        private ZenbeVia.Windows.Forms.Label lblPIGSTPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPIGSTPerc;
        private ZenbeVia.Windows.Forms.Label lblPCessPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPCessPerc;
        private ZenbeVia.Windows.Forms.Label lblPAddCessPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPAddCessPerc;
        private ZenbeVia.Windows.Forms.Label lblPCCessPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPCCessPerc;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
