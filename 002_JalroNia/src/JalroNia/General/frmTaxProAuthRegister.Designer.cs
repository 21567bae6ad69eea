namespace JalroNia.General
{
    partial class frmTaxProAuthRegister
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
            this.lblGSPName = new ZenbeVia.Windows.Forms.Label();
            this.txtGSPName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAspUserId = new ZenbeVia.Windows.Forms.Label();
            this.txtAspUserId = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAspPassword = new ZenbeVia.Windows.Forms.Label();
            this.txtAspPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.lblClientId = new ZenbeVia.Windows.Forms.Label();
            this.txtClientId = new ZenbeVia.Windows.Forms.TextBox();
            this.lblClientSecret = new ZenbeVia.Windows.Forms.Label();
            this.txtClientSecret = new ZenbeVia.Windows.Forms.TextBox();
            this.lblBaseUrl = new ZenbeVia.Windows.Forms.Label();
            this.txtBaseUrl = new ZenbeVia.Windows.Forms.TextBox();
            this.lblGSTIN = new ZenbeVia.Windows.Forms.Label();
            this.txtGSTIN = new ZenbeVia.Windows.Forms.TextBox();
            this.lblUserName = new ZenbeVia.Windows.Forms.Label();
            this.txtUserName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblPassword = new ZenbeVia.Windows.Forms.Label();
            this.txtPassword = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblGSPName
            // 
            this.lblGSPName.AutoSize = true;
            this.lblGSPName.Location = new System.Drawing.Point(15, 18);
            this.lblGSPName.Name = "lblGSPName";
            this.lblGSPName.Text = "GSP Name";
            // 
            // txtGSPName
            // 
            this.txtGSPName.Location = new System.Drawing.Point(160, 15);
            this.txtGSPName.Name = "txtGSPName";
            this.txtGSPName.Size = new System.Drawing.Size(260, 24);
            // 
            // lblAspUserId
            // 
            this.lblAspUserId.AutoSize = true;
            this.lblAspUserId.Location = new System.Drawing.Point(15, 50);
            this.lblAspUserId.Name = "lblAspUserId";
            this.lblAspUserId.Text = "ASP User Id";
            // 
            // txtAspUserId
            // 
            this.txtAspUserId.Location = new System.Drawing.Point(160, 47);
            this.txtAspUserId.Name = "txtAspUserId";
            this.txtAspUserId.Size = new System.Drawing.Size(260, 24);
            // 
            // lblAspPassword
            // 
            this.lblAspPassword.AutoSize = true;
            this.lblAspPassword.Location = new System.Drawing.Point(15, 82);
            this.lblAspPassword.Name = "lblAspPassword";
            this.lblAspPassword.Text = "ASP Password";
            // 
            // txtAspPassword
            // 
            this.txtAspPassword.Location = new System.Drawing.Point(160, 79);
            this.txtAspPassword.Name = "txtAspPassword";
            this.txtAspPassword.Size = new System.Drawing.Size(260, 24);
            this.txtAspPassword.PasswordChar = '*';
            // 
            // lblClientId
            // 
            this.lblClientId.AutoSize = true;
            this.lblClientId.Location = new System.Drawing.Point(15, 114);
            this.lblClientId.Name = "lblClientId";
            this.lblClientId.Text = "Client Id";
            // 
            // txtClientId
            // 
            this.txtClientId.Location = new System.Drawing.Point(160, 111);
            this.txtClientId.Name = "txtClientId";
            this.txtClientId.Size = new System.Drawing.Size(260, 24);
            // 
            // lblClientSecret
            // 
            this.lblClientSecret.AutoSize = true;
            this.lblClientSecret.Location = new System.Drawing.Point(15, 146);
            this.lblClientSecret.Name = "lblClientSecret";
            this.lblClientSecret.Text = "Client Secret";
            // 
            // txtClientSecret
            // 
            this.txtClientSecret.Location = new System.Drawing.Point(160, 143);
            this.txtClientSecret.Name = "txtClientSecret";
            this.txtClientSecret.Size = new System.Drawing.Size(260, 24);
            this.txtClientSecret.PasswordChar = '*';
            // 
            // lblBaseUrl
            // 
            this.lblBaseUrl.AutoSize = true;
            this.lblBaseUrl.Location = new System.Drawing.Point(15, 178);
            this.lblBaseUrl.Name = "lblBaseUrl";
            this.lblBaseUrl.Text = "Base Url";
            // 
            // txtBaseUrl
            // 
            this.txtBaseUrl.Location = new System.Drawing.Point(160, 175);
            this.txtBaseUrl.Name = "txtBaseUrl";
            this.txtBaseUrl.Size = new System.Drawing.Size(260, 24);
            // 
            // lblGSTIN
            // 
            this.lblGSTIN.AutoSize = true;
            this.lblGSTIN.Location = new System.Drawing.Point(15, 210);
            this.lblGSTIN.Name = "lblGSTIN";
            this.lblGSTIN.Text = "GSTIN";
            // 
            // txtGSTIN
            // 
            this.txtGSTIN.Location = new System.Drawing.Point(160, 207);
            this.txtGSTIN.Name = "txtGSTIN";
            this.txtGSTIN.Size = new System.Drawing.Size(260, 24);
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(15, 242);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "User Name";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(160, 239);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(260, 24);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(15, 274);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "Password";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(160, 271);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(260, 24);
            this.txtPassword.PasswordChar = '*';
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(160, 311);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(270, 311);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTaxProAuthRegister
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 356);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtGSTIN);
            this.Controls.Add(this.lblGSTIN);
            this.Controls.Add(this.txtBaseUrl);
            this.Controls.Add(this.lblBaseUrl);
            this.Controls.Add(this.txtClientSecret);
            this.Controls.Add(this.lblClientSecret);
            this.Controls.Add(this.txtClientId);
            this.Controls.Add(this.lblClientId);
            this.Controls.Add(this.txtAspPassword);
            this.Controls.Add(this.lblAspPassword);
            this.Controls.Add(this.txtAspUserId);
            this.Controls.Add(this.lblAspUserId);
            this.Controls.Add(this.txtGSPName);
            this.Controls.Add(this.lblGSPName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTaxProAuthRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "E-Invoice API Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblGSPName;
        private ZenbeVia.Windows.Forms.TextBox txtGSPName;
        private ZenbeVia.Windows.Forms.Label lblAspUserId;
        private ZenbeVia.Windows.Forms.TextBox txtAspUserId;
        private ZenbeVia.Windows.Forms.Label lblAspPassword;
        private ZenbeVia.Windows.Forms.TextBox txtAspPassword;
        private ZenbeVia.Windows.Forms.Label lblClientId;
        private ZenbeVia.Windows.Forms.TextBox txtClientId;
        private ZenbeVia.Windows.Forms.Label lblClientSecret;
        private ZenbeVia.Windows.Forms.TextBox txtClientSecret;
        private ZenbeVia.Windows.Forms.Label lblBaseUrl;
        private ZenbeVia.Windows.Forms.TextBox txtBaseUrl;
        private ZenbeVia.Windows.Forms.Label lblGSTIN;
        private ZenbeVia.Windows.Forms.TextBox txtGSTIN;
        private ZenbeVia.Windows.Forms.Label lblUserName;
        private ZenbeVia.Windows.Forms.TextBox txtUserName;
        private ZenbeVia.Windows.Forms.Label lblPassword;
        private ZenbeVia.Windows.Forms.TextBox txtPassword;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
