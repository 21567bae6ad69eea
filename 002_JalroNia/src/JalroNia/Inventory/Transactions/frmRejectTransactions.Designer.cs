namespace JalroNia.Inventory.Transactions
{
    partial class frmRejectTransactions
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
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucherTypeValue = new ZenbeVia.Windows.Forms.Label();
            this.lblReason = new ZenbeVia.Windows.Forms.Label();
            this.txtReason = new ZenbeVia.Windows.Forms.TextBox();
            this.btnReject = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.Location = new System.Drawing.Point(15, 15);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Text = "Voucher Type";
            // 
            // lblVoucherTypeValue
            // 
            this.lblVoucherTypeValue.AutoSize = true;
            this.lblVoucherTypeValue.Location = new System.Drawing.Point(130, 15);
            this.lblVoucherTypeValue.Name = "lblVoucherTypeValue";
            // 
            // lblReason
            // 
            this.lblReason.AutoSize = true;
            this.lblReason.Location = new System.Drawing.Point(15, 45);
            this.lblReason.Name = "lblReason";
            this.lblReason.Text = "Reason";
            // 
            // txtReason
            // 
            this.txtReason.Location = new System.Drawing.Point(130, 42);
            this.txtReason.MaxLength = 250;
            this.txtReason.Multiline = true;
            this.txtReason.Name = "txtReason";
            this.txtReason.Size = new System.Drawing.Size(300, 80);
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(240, 135);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(90, 30);
            this.btnReject.Text = "&Reject";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(340, 135);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 30);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRejectTransactions
            // 
            this.ClientSize = new System.Drawing.Size(450, 180);
            this.Controls.Add(this.lblVoucherType);
            this.Controls.Add(this.lblVoucherTypeValue);
            this.Controls.Add(this.lblReason);
            this.Controls.Add(this.txtReason);
            this.Controls.Add(this.btnReject);
            this.Controls.Add(this.btnClose);
            this.Name = "frmRejectTransactions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reject Transaction";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.Label lblVoucherTypeValue;
        private ZenbeVia.Windows.Forms.Label lblReason;
        private ZenbeVia.Windows.Forms.TextBox txtReason;
        private ZenbeVia.Windows.Forms.Button btnReject;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
