namespace JalroNia.Accounts.Masters
{
    partial class frmUPI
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
            this.lblUPIName = new ZenbeVia.Windows.Forms.Label();
            this.txtUPIName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPaymentType = new ZenbeVia.Windows.Forms.Label();
            this.cbPaymentType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblLedger = new ZenbeVia.Windows.Forms.Label();
            this.cbLedger = new ZenleTo.AccLedgerCombo();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblUPIName
            // 
            this.lblUPIName.AutoSize = true;
            this.lblUPIName.Location = new System.Drawing.Point(15, 18);
            this.lblUPIName.Name = "lblUPIName";
            this.lblUPIName.Text = "Name";
            // 
            // txtUPIName
            // 
            this.txtUPIName.Location = new System.Drawing.Point(160, 15);
            this.txtUPIName.Name = "txtUPIName";
            this.txtUPIName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblPaymentType
            // 
            this.lblPaymentType.AutoSize = true;
            this.lblPaymentType.Location = new System.Drawing.Point(15, 50);
            this.lblPaymentType.Name = "lblPaymentType";
            this.lblPaymentType.Text = "Payment Type";
            // 
            // cbPaymentType
            // 
            this.cbPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPaymentType.Location = new System.Drawing.Point(160, 47);
            this.cbPaymentType.Name = "cbPaymentType";
            this.cbPaymentType.Size = new System.Drawing.Size(240, 24);
            // 
            // lblLedger
            // 
            this.lblLedger.AutoSize = true;
            this.lblLedger.Location = new System.Drawing.Point(15, 82);
            this.lblLedger.Name = "lblLedger";
            this.lblLedger.Text = "Ledger";
            // 
            // cbLedger
            // 
            this.cbLedger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLedger.Location = new System.Drawing.Point(160, 79);
            this.cbLedger.Name = "cbLedger";
            this.cbLedger.Size = new System.Drawing.Size(240, 24);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(15, 114);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(160, 111);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(240, 24);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 151);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(160, 151);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmUPI
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 196);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.cbLedger);
            this.Controls.Add(this.lblLedger);
            this.Controls.Add(this.cbPaymentType);
            this.Controls.Add(this.lblPaymentType);
            this.Controls.Add(this.txtUPIName);
            this.Controls.Add(this.lblUPIName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUPI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UPI / Bank Card";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblUPIName;
        private ZenbeVia.Windows.Forms.TextBox txtUPIName;
        private ZenbeVia.Windows.Forms.Label lblPaymentType;
        private ZenbeVia.Windows.Forms.ComboBox cbPaymentType;
        private ZenbeVia.Windows.Forms.Label lblLedger;
        private ZenleTo.AccLedgerCombo cbLedger;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
