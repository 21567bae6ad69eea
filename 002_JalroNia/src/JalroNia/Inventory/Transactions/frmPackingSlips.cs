using System;

namespace JalroNia.Inventory.Transactions
{
    /// <summary>
    /// Packing slips (menu "Posting Slips"). The code names no data source for it and its callers hand it nothing, so it is
    /// a plain window of that title.
    /// </summary>
    public class frmPackingSlips : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        public frmPackingSlips()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(388, 228);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(500, 272);
            this.Controls.Add(this.btnClose);
            this.Name = "frmPackingSlips";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Packing Slips";
            this.ResumeLayout(false);
        }
    }
}
