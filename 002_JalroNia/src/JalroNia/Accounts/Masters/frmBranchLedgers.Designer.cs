namespace JalroNia.Accounts.Masters
{
    partial class frmBranchLedgers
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
            this.lblRefBranch = new ZenbeVia.Windows.Forms.Label();
            this.cbRefBranch = new ZenleTo.BranchCombo();
            this.lblPurchaseLedger = new ZenbeVia.Windows.Forms.Label();
            this.cbPurchaseLedger = new ZenleTo.AccLedgerCombo();
            this.lblReceivableLedger = new ZenbeVia.Windows.Forms.Label();
            this.cbReceivableLedger = new ZenleTo.AccLedgerCombo();
            this.lblBranchPayableLedger = new ZenbeVia.Windows.Forms.Label();
            this.cbBranchPayableLedger = new ZenleTo.AccLedgerCombo();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblRefBranch
            // 
            this.lblRefBranch.AutoSize = true;
            this.lblRefBranch.Location = new System.Drawing.Point(15, 18);
            this.lblRefBranch.Name = "lblRefBranch";
            this.lblRefBranch.Text = "Branch";
            // 
            // cbRefBranch
            // 
            this.cbRefBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRefBranch.Location = new System.Drawing.Point(160, 15);
            this.cbRefBranch.Name = "cbRefBranch";
            this.cbRefBranch.Size = new System.Drawing.Size(240, 24);
            // 
            // lblPurchaseLedger
            // 
            this.lblPurchaseLedger.AutoSize = true;
            this.lblPurchaseLedger.Location = new System.Drawing.Point(15, 50);
            this.lblPurchaseLedger.Name = "lblPurchaseLedger";
            this.lblPurchaseLedger.Text = "Purchase Ledger";
            // 
            // cbPurchaseLedger
            // 
            this.cbPurchaseLedger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPurchaseLedger.Location = new System.Drawing.Point(160, 47);
            this.cbPurchaseLedger.Name = "cbPurchaseLedger";
            this.cbPurchaseLedger.Size = new System.Drawing.Size(240, 24);
            // 
            // lblReceivableLedger
            // 
            this.lblReceivableLedger.AutoSize = true;
            this.lblReceivableLedger.Location = new System.Drawing.Point(15, 82);
            this.lblReceivableLedger.Name = "lblReceivableLedger";
            this.lblReceivableLedger.Text = "Receivable Ledger";
            // 
            // cbReceivableLedger
            // 
            this.cbReceivableLedger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReceivableLedger.Location = new System.Drawing.Point(160, 79);
            this.cbReceivableLedger.Name = "cbReceivableLedger";
            this.cbReceivableLedger.Size = new System.Drawing.Size(240, 24);
            // 
            // lblBranchPayableLedger
            // 
            this.lblBranchPayableLedger.AutoSize = true;
            this.lblBranchPayableLedger.Location = new System.Drawing.Point(15, 114);
            this.lblBranchPayableLedger.Name = "lblBranchPayableLedger";
            this.lblBranchPayableLedger.Text = "Payable Ledger";
            // 
            // cbBranchPayableLedger
            // 
            this.cbBranchPayableLedger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBranchPayableLedger.Location = new System.Drawing.Point(160, 111);
            this.cbBranchPayableLedger.Name = "cbBranchPayableLedger";
            this.cbBranchPayableLedger.Size = new System.Drawing.Size(240, 24);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 151);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(160, 151);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 32);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 151);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBranchLedgers
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 196);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cbBranchPayableLedger);
            this.Controls.Add(this.lblBranchPayableLedger);
            this.Controls.Add(this.cbReceivableLedger);
            this.Controls.Add(this.lblReceivableLedger);
            this.Controls.Add(this.cbPurchaseLedger);
            this.Controls.Add(this.lblPurchaseLedger);
            this.Controls.Add(this.cbRefBranch);
            this.Controls.Add(this.lblRefBranch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBranchLedgers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Branch Ledgers";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmBranchLedgers_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblRefBranch;
        private ZenleTo.BranchCombo cbRefBranch;
        private ZenbeVia.Windows.Forms.Label lblPurchaseLedger;
        private ZenleTo.AccLedgerCombo cbPurchaseLedger;
        private ZenbeVia.Windows.Forms.Label lblReceivableLedger;
        private ZenleTo.AccLedgerCombo cbReceivableLedger;
        private ZenbeVia.Windows.Forms.Label lblBranchPayableLedger;
        private ZenleTo.AccLedgerCombo cbBranchPayableLedger;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
