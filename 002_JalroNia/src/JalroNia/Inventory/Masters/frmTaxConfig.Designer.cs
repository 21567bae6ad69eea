namespace JalroNia.Inventory.Masters
{
    partial class frmTaxConfig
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
            this.lblTaxName = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRate = new ZenbeVia.Windows.Forms.Label();
            this.txtRate = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblTaxType = new ZenbeVia.Windows.Forms.Label();
            this.txtTaxType = new ZenbeVia.Windows.Forms.TextBox();
            this.lblTransactionType = new ZenbeVia.Windows.Forms.Label();
            this.txtTransactionType = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCalculatingMode = new ZenbeVia.Windows.Forms.Label();
            this.txtCalculatingMode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblLedger = new ZenbeVia.Windows.Forms.Label();
            this.cbLedger = new ZenleTo.AccLedgerCombo();
            this.chkIsActive = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblTaxName
            // 
            this.lblTaxName.AutoSize = true;
            this.lblTaxName.Location = new System.Drawing.Point(15, 18);
            this.lblTaxName.Name = "lblTaxName";
            this.lblTaxName.Text = "Tax Name";
            // 
            // txtTaxName
            // 
            this.txtTaxName.Location = new System.Drawing.Point(160, 15);
            this.txtTaxName.Name = "txtTaxName";
            this.txtTaxName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.Location = new System.Drawing.Point(15, 50);
            this.lblRate.Name = "lblRate";
            this.lblRate.Text = "Rate %";
            // 
            // txtRate
            // 
            this.txtRate.Location = new System.Drawing.Point(160, 47);
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(140, 24);
            // 
            // lblTaxType
            // 
            this.lblTaxType.AutoSize = true;
            this.lblTaxType.Location = new System.Drawing.Point(15, 82);
            this.lblTaxType.Name = "lblTaxType";
            this.lblTaxType.Text = "Tax Type";
            // 
            // txtTaxType
            // 
            this.txtTaxType.Location = new System.Drawing.Point(160, 79);
            this.txtTaxType.Name = "txtTaxType";
            this.txtTaxType.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTransactionType
            // 
            this.lblTransactionType.AutoSize = true;
            this.lblTransactionType.Location = new System.Drawing.Point(15, 114);
            this.lblTransactionType.Name = "lblTransactionType";
            this.lblTransactionType.Text = "Transaction Type";
            // 
            // txtTransactionType
            // 
            this.txtTransactionType.Location = new System.Drawing.Point(160, 111);
            this.txtTransactionType.Name = "txtTransactionType";
            this.txtTransactionType.Size = new System.Drawing.Size(240, 24);
            // 
            // lblCalculatingMode
            // 
            this.lblCalculatingMode.AutoSize = true;
            this.lblCalculatingMode.Location = new System.Drawing.Point(15, 146);
            this.lblCalculatingMode.Name = "lblCalculatingMode";
            this.lblCalculatingMode.Text = "Calculating Mode";
            // 
            // txtCalculatingMode
            // 
            this.txtCalculatingMode.Location = new System.Drawing.Point(160, 143);
            this.txtCalculatingMode.Name = "txtCalculatingMode";
            this.txtCalculatingMode.Size = new System.Drawing.Size(240, 24);
            // 
            // lblLedger
            // 
            this.lblLedger.AutoSize = true;
            this.lblLedger.Location = new System.Drawing.Point(15, 178);
            this.lblLedger.Name = "lblLedger";
            this.lblLedger.Text = "Ledger";
            // 
            // cbLedger
            // 
            this.cbLedger.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLedger.Location = new System.Drawing.Point(160, 175);
            this.cbLedger.Name = "cbLedger";
            this.cbLedger.Size = new System.Drawing.Size(240, 24);
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(160, 207);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(240, 24);
            this.chkIsActive.Text = "Active";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 247);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(160, 247);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 32);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 247);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTaxConfig
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 292);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkIsActive);
            this.Controls.Add(this.cbLedger);
            this.Controls.Add(this.lblLedger);
            this.Controls.Add(this.txtCalculatingMode);
            this.Controls.Add(this.lblCalculatingMode);
            this.Controls.Add(this.txtTransactionType);
            this.Controls.Add(this.lblTransactionType);
            this.Controls.Add(this.txtTaxType);
            this.Controls.Add(this.lblTaxType);
            this.Controls.Add(this.txtRate);
            this.Controls.Add(this.lblRate);
            this.Controls.Add(this.txtTaxName);
            this.Controls.Add(this.lblTaxName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTaxConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax Configuration";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblTaxName;
        private ZenbeVia.Windows.Forms.TextBox txtTaxName;
        private ZenbeVia.Windows.Forms.Label lblRate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRate;
        private ZenbeVia.Windows.Forms.Label lblTaxType;
        private ZenbeVia.Windows.Forms.TextBox txtTaxType;
        private ZenbeVia.Windows.Forms.Label lblTransactionType;
        private ZenbeVia.Windows.Forms.TextBox txtTransactionType;
        private ZenbeVia.Windows.Forms.Label lblCalculatingMode;
        private ZenbeVia.Windows.Forms.TextBox txtCalculatingMode;
        private ZenbeVia.Windows.Forms.Label lblLedger;
        private ZenleTo.AccLedgerCombo cbLedger;
        private ZenbeVia.Windows.Forms.CheckBox chkIsActive;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
