namespace JalroNia.Accounts.DevExpressReports
{
    partial class frmAddressLabelViewer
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
            this.txtLabels = new ZenbeVia.Windows.Forms.TextBox();
            this.btnPrint = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // txtLabels
            // 
            this.txtLabels.Location = new System.Drawing.Point(12, 12);
            this.txtLabels.Name = "txtLabels";
            this.txtLabels.Size = new System.Drawing.Size(496, 390);
            this.txtLabels.Multiline = true;
            this.txtLabels.ReadOnly = true;
            this.txtLabels.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLabels.Font = new System.Drawing.Font("Courier New", 10F);
            this.txtLabels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(308, 415);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(95, 32);
            this.btnPrint.Text = "&Print";
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(413, 415);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAddressLabelViewer
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(520, 460);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtLabels);
            this.Name = "frmAddressLabelViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Address Label";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.TextBox txtLabels;
        private ZenbeVia.Windows.Forms.Button btnPrint;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
