namespace JalroNia.Accounts.Masters
{
    partial class frmVoucher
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
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.cbFormType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.txtVoucherType = new ZenbeVia.Windows.Forms.TextBox();
            this.lblLastVoucherPrefix = new ZenbeVia.Windows.Forms.Label();
            this.txtLastVoucherPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.lblLastVoucherNumber = new ZenbeVia.Windows.Forms.Label();
            this.txtLastVoucherNumber = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblDescriptions = new ZenbeVia.Windows.Forms.Label();
            this.txtDescriptions = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPrintDesignFileName = new ZenbeVia.Windows.Forms.Label();
            this.txtPrintDesignFileName = new ZenbeVia.Windows.Forms.TextBox();
            this.chkIsDefault = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.Location = new System.Drawing.Point(15, 18);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Text = "Form Type";
            // 
            // cbFormType
            // 
            this.cbFormType.Location = new System.Drawing.Point(160, 15);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.Size = new System.Drawing.Size(240, 24);
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.Location = new System.Drawing.Point(15, 50);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Text = "Voucher Type";
            // 
            // txtVoucherType
            // 
            this.txtVoucherType.Location = new System.Drawing.Point(160, 47);
            this.txtVoucherType.Name = "txtVoucherType";
            this.txtVoucherType.Size = new System.Drawing.Size(240, 24);
            // 
            // lblLastVoucherPrefix
            // 
            this.lblLastVoucherPrefix.AutoSize = true;
            this.lblLastVoucherPrefix.Location = new System.Drawing.Point(15, 82);
            this.lblLastVoucherPrefix.Name = "lblLastVoucherPrefix";
            this.lblLastVoucherPrefix.Text = "Voucher Prefix";
            // 
            // txtLastVoucherPrefix
            // 
            this.txtLastVoucherPrefix.Location = new System.Drawing.Point(160, 79);
            this.txtLastVoucherPrefix.Name = "txtLastVoucherPrefix";
            this.txtLastVoucherPrefix.Size = new System.Drawing.Size(240, 24);
            // 
            // lblLastVoucherNumber
            // 
            this.lblLastVoucherNumber.AutoSize = true;
            this.lblLastVoucherNumber.Location = new System.Drawing.Point(15, 114);
            this.lblLastVoucherNumber.Name = "lblLastVoucherNumber";
            this.lblLastVoucherNumber.Text = "Last Voucher Number";
            // 
            // txtLastVoucherNumber
            // 
            this.txtLastVoucherNumber.Location = new System.Drawing.Point(160, 111);
            this.txtLastVoucherNumber.Name = "txtLastVoucherNumber";
            this.txtLastVoucherNumber.Size = new System.Drawing.Size(240, 24);
            // 
            // lblDescriptions
            // 
            this.lblDescriptions.AutoSize = true;
            this.lblDescriptions.Location = new System.Drawing.Point(15, 146);
            this.lblDescriptions.Name = "lblDescriptions";
            this.lblDescriptions.Text = "Description";
            // 
            // txtDescriptions
            // 
            this.txtDescriptions.Location = new System.Drawing.Point(160, 143);
            this.txtDescriptions.Name = "txtDescriptions";
            this.txtDescriptions.Size = new System.Drawing.Size(240, 24);
            // 
            // lblPrintDesignFileName
            // 
            this.lblPrintDesignFileName.AutoSize = true;
            this.lblPrintDesignFileName.Location = new System.Drawing.Point(15, 178);
            this.lblPrintDesignFileName.Name = "lblPrintDesignFileName";
            this.lblPrintDesignFileName.Text = "Print Design File";
            // 
            // txtPrintDesignFileName
            // 
            this.txtPrintDesignFileName.Location = new System.Drawing.Point(160, 175);
            this.txtPrintDesignFileName.Name = "txtPrintDesignFileName";
            this.txtPrintDesignFileName.Size = new System.Drawing.Size(240, 24);
            // 
            // chkIsDefault
            // 
            this.chkIsDefault.AutoSize = true;
            this.chkIsDefault.Location = new System.Drawing.Point(160, 207);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Size = new System.Drawing.Size(240, 24);
            this.chkIsDefault.Text = "Default voucher";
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
            // frmVoucher
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 292);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkIsDefault);
            this.Controls.Add(this.txtPrintDesignFileName);
            this.Controls.Add(this.lblPrintDesignFileName);
            this.Controls.Add(this.txtDescriptions);
            this.Controls.Add(this.lblDescriptions);
            this.Controls.Add(this.txtLastVoucherNumber);
            this.Controls.Add(this.lblLastVoucherNumber);
            this.Controls.Add(this.txtLastVoucherPrefix);
            this.Controls.Add(this.lblLastVoucherPrefix);
            this.Controls.Add(this.txtVoucherType);
            this.Controls.Add(this.lblVoucherType);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.lblFormType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVoucher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Voucher";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.ComboBox cbFormType;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.TextBox txtVoucherType;
        private ZenbeVia.Windows.Forms.Label lblLastVoucherPrefix;
        private ZenbeVia.Windows.Forms.TextBox txtLastVoucherPrefix;
        private ZenbeVia.Windows.Forms.Label lblLastVoucherNumber;
        private ZenbeVia.Windows.Forms.NumericTextBox txtLastVoucherNumber;
        private ZenbeVia.Windows.Forms.Label lblDescriptions;
        private ZenbeVia.Windows.Forms.TextBox txtDescriptions;
        private ZenbeVia.Windows.Forms.Label lblPrintDesignFileName;
        private ZenbeVia.Windows.Forms.TextBox txtPrintDesignFileName;
        private ZenbeVia.Windows.Forms.CheckBox chkIsDefault;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
