namespace JalroNia.Inventory.Reports.DevExpressReports
{
    partial class frmPendingReports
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
            this.rbSalesOrders = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbPurchaseOrders = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // rbSalesOrders
            // 
            this.rbSalesOrders.AutoSize = true;
            this.rbSalesOrders.Location = new System.Drawing.Point(20, 18);
            this.rbSalesOrders.Name = "rbSalesOrders";
            this.rbSalesOrders.Text = "Pending Sales Orders";
            this.rbSalesOrders.Checked = true;
            // 
            // rbPurchaseOrders
            // 
            this.rbPurchaseOrders.AutoSize = true;
            this.rbPurchaseOrders.Location = new System.Drawing.Point(20, 50);
            this.rbPurchaseOrders.Name = "rbPurchaseOrders";
            this.rbPurchaseOrders.Text = "Pending Purchase Orders";
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(110, 100);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(95, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(215, 100);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPendingReports
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(330, 150);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.rbPurchaseOrders);
            this.Controls.Add(this.rbSalesOrders);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPendingReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Pending Reports";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.RadioButton rbSalesOrders;
        private ZenbeVia.Windows.Forms.RadioButton rbPurchaseOrders;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
