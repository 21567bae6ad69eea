namespace JalroNia.Inventory.Masters
{
    partial class frmProductBatch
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
            this.dgvBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // dgvBatches
            // 
            this.dgvBatches.AllowUserToAddRows = false;
            this.dgvBatches.ReadOnly = true;
            this.dgvBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBatches.Location = new System.Drawing.Point(10, 10);
            this.dgvBatches.Name = "dgvBatches";
            this.dgvBatches.Size = new System.Drawing.Size(760, 380);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(670, 400);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmProductBatch
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(780, 445);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.dgvBatches);
            this.Name = "frmProductBatch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Product Batches";
            this.Load += new System.EventHandler(this.frmProductBatch_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.DataGridView dgvBatches;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
