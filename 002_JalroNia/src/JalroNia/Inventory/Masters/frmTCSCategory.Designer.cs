namespace JalroNia.Inventory.Masters
{
    partial class frmTCSCategory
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
            this.lblTCSCategoryName = new ZenbeVia.Windows.Forms.Label();
            this.txtTCSCategoryName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTCSCategoryPerc = new ZenbeVia.Windows.Forms.Label();
            this.txtTCSCategoryPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblTCSCategoryName
            // 
            this.lblTCSCategoryName.AutoSize = true;
            this.lblTCSCategoryName.Location = new System.Drawing.Point(15, 18);
            this.lblTCSCategoryName.Name = "lblTCSCategoryName";
            this.lblTCSCategoryName.Text = "Category Name";
            // 
            // txtTCSCategoryName
            // 
            this.txtTCSCategoryName.Location = new System.Drawing.Point(160, 15);
            this.txtTCSCategoryName.Name = "txtTCSCategoryName";
            this.txtTCSCategoryName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTCSCategoryPerc
            // 
            this.lblTCSCategoryPerc.AutoSize = true;
            this.lblTCSCategoryPerc.Location = new System.Drawing.Point(15, 50);
            this.lblTCSCategoryPerc.Name = "lblTCSCategoryPerc";
            this.lblTCSCategoryPerc.Text = "TCS %";
            // 
            // txtTCSCategoryPerc
            // 
            this.txtTCSCategoryPerc.Location = new System.Drawing.Point(160, 47);
            this.txtTCSCategoryPerc.Name = "txtTCSCategoryPerc";
            this.txtTCSCategoryPerc.Size = new System.Drawing.Size(140, 24);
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
            // frmTCSCategory
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 132);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtTCSCategoryPerc);
            this.Controls.Add(this.lblTCSCategoryPerc);
            this.Controls.Add(this.txtTCSCategoryName);
            this.Controls.Add(this.lblTCSCategoryName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTCSCategory";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TCS Category";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTCSCategory_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblTCSCategoryName;
        private ZenbeVia.Windows.Forms.TextBox txtTCSCategoryName;
        private ZenbeVia.Windows.Forms.Label lblTCSCategoryPerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTCSCategoryPerc;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
