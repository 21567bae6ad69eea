namespace JalroNia.General
{
    partial class frmVoucherSelector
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
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.lblPrefix = new ZenbeVia.Windows.Forms.Label();
            this.cmbPrefix = new ZenbeVia.Windows.Forms.ComboBox();
            this.btnOK = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.Location = new System.Drawing.Point(15, 23);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Text = "Voucher";
            // 
            // cbFormType
            // 
            this.cbFormType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFormType.Location = new System.Drawing.Point(120, 20);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.Size = new System.Drawing.Size(220, 24);
            this.cbFormType.SelectedIndexChanged += new System.EventHandler(this.cbFormType_SelectedIndexChanged);
            // 
            // lblPrefix
            // 
            this.lblPrefix.AutoSize = true;
            this.lblPrefix.Location = new System.Drawing.Point(15, 58);
            this.lblPrefix.Name = "lblPrefix";
            this.lblPrefix.Text = "Prefix";
            // 
            // cmbPrefix
            // 
            this.cmbPrefix.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrefix.Location = new System.Drawing.Point(120, 55);
            this.cmbPrefix.Name = "cmbPrefix";
            this.cmbPrefix.Size = new System.Drawing.Size(220, 24);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(130, 105);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 30);
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(240, 105);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 30);
            this.btnClose.Text = "&Cancel";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmVoucherSelector
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbPrefix);
            this.Controls.Add(this.lblPrefix);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.lblFormType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVoucherSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Voucher";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenleTo.FormTypeCombo cbFormType;
        private ZenbeVia.Windows.Forms.Label lblPrefix;
        private ZenbeVia.Windows.Forms.ComboBox cmbPrefix;
        private ZenbeVia.Windows.Forms.Button btnOK;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
