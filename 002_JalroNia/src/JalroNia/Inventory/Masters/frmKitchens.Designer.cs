namespace JalroNia.Inventory.Masters
{
    partial class frmKitchens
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
            this.lblKitchenName = new ZenbeVia.Windows.Forms.Label();
            this.txtKitchenName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPrinterName = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinterName = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblKitchenName
            // 
            this.lblKitchenName.AutoSize = true;
            this.lblKitchenName.Location = new System.Drawing.Point(15, 18);
            this.lblKitchenName.Name = "lblKitchenName";
            this.lblKitchenName.Text = "Kitchen Name";
            // 
            // txtKitchenName
            // 
            this.txtKitchenName.Location = new System.Drawing.Point(160, 15);
            this.txtKitchenName.Name = "txtKitchenName";
            this.txtKitchenName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblPrinterName
            // 
            this.lblPrinterName.AutoSize = true;
            this.lblPrinterName.Location = new System.Drawing.Point(15, 50);
            this.lblPrinterName.Name = "lblPrinterName";
            this.lblPrinterName.Text = "Printer";
            // 
            // cbPrinterName
            // 
            this.cbPrinterName.Location = new System.Drawing.Point(160, 47);
            this.cbPrinterName.Name = "cbPrinterName";
            this.cbPrinterName.Size = new System.Drawing.Size(240, 24);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 87);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(160, 87);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 32);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 87);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmKitchens
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 132);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbPrinterName);
            this.Controls.Add(this.lblPrinterName);
            this.Controls.Add(this.txtKitchenName);
            this.Controls.Add(this.lblKitchenName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKitchens";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Kitchens";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblKitchenName;
        private ZenbeVia.Windows.Forms.TextBox txtKitchenName;
        private ZenbeVia.Windows.Forms.Label lblPrinterName;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinterName;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
