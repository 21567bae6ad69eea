using System;
using System.Windows.Forms;

namespace JalroNia.EInvoice
{
    /// <summary>
    /// KSA e-invoice integration report (menu "eInvoice Integration Report", and the report button
    /// of frmShowEInvoice). The code names no data source for it, so it is a plain window of that
    /// title; the main window that opens it may pass itself.
    /// </summary>
    public class frmKSAEInvoiceReports : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.CloseButton btnClose;

        public frmKSAEInvoiceReports()
        {
            InitializeComponent();
        }

        public frmKSAEInvoiceReports(Form owner) : this()
        {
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
            this.Name = "frmKSAEInvoiceReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eInvoice Integration Report";
            this.ResumeLayout(false);
        }
    }
}
