namespace JalroNia.Accounts.Masters
{
    partial class frmUserLedgers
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
            this.lblUser = new ZenbeVia.Windows.Forms.Label();
            this.cbUser = new ZenleTo.UserCombo();
            this.lblLedger = new ZenbeVia.Windows.Forms.Label();
            this.cbLedger = new ZenleTo.AccLedgerCombo();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(15, 18);
            this.lblUser.Name = "lblUser";
            this.lblUser.Text = "User";
            // 
            // cbUser
            // 
            this.cbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUser.Location = new System.Drawing.Point(160, 15);
            this.cbUser.Name = "cbUser";
            this.cbUser.Size = new System.Drawing.Size(240, 24);
            // 
            // lblLedger
            // 
            this.lblLedger.AutoSize = true;
            this.lblLedger.Location = new System.Drawing.Point(15, 50);
            this.lblLedger.Name = "lblLedger";
            this.lblLedger.Text = "Ledger";
            // 
            // cbLedger
            // 
            this.cbLedger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLedger.Location = new System.Drawing.Point(160, 47);
            this.cbLedger.Name = "cbLedger";
            this.cbLedger.Size = new System.Drawing.Size(240, 24);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 87);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(160, 87);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmUserLedgers
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 132);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbLedger);
            this.Controls.Add(this.lblLedger);
            this.Controls.Add(this.cbUser);
            this.Controls.Add(this.lblUser);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserLedgers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Ledgers";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblUser;
        private ZenleTo.UserCombo cbUser;
        private ZenbeVia.Windows.Forms.Label lblLedger;
        private ZenleTo.AccLedgerCombo cbLedger;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
