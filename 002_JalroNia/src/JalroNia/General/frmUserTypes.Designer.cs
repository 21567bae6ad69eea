namespace JalroNia.General
{
    partial class frmUserTypes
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
            this.lblUserTypeCode = new ZenbeVia.Windows.Forms.Label();
            this.txtUserTypeCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblUserTypeName = new ZenbeVia.Windows.Forms.Label();
            this.txtUserTypeName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.chkIsDeletable = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblUserTypeCode
            // 
            this.lblUserTypeCode.AutoSize = true;
            this.lblUserTypeCode.Location = new System.Drawing.Point(15, 18);
            this.lblUserTypeCode.Name = "lblUserTypeCode";
            this.lblUserTypeCode.Text = "User Type Code";
            // 
            // txtUserTypeCode
            // 
            this.txtUserTypeCode.Location = new System.Drawing.Point(160, 15);
            this.txtUserTypeCode.Name = "txtUserTypeCode";
            this.txtUserTypeCode.Size = new System.Drawing.Size(240, 24);
            // 
            // lblUserTypeName
            // 
            this.lblUserTypeName.AutoSize = true;
            this.lblUserTypeName.Location = new System.Drawing.Point(15, 50);
            this.lblUserTypeName.Name = "lblUserTypeName";
            this.lblUserTypeName.Text = "User Type Name";
            // 
            // txtUserTypeName
            // 
            this.txtUserTypeName.Location = new System.Drawing.Point(160, 47);
            this.txtUserTypeName.Name = "txtUserTypeName";
            this.txtUserTypeName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(15, 82);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(160, 79);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(240, 24);
            // 
            // chkIsDeletable
            // 
            this.chkIsDeletable.AutoSize = true;
            this.chkIsDeletable.Location = new System.Drawing.Point(160, 111);
            this.chkIsDeletable.Name = "chkIsDeletable";
            this.chkIsDeletable.Size = new System.Drawing.Size(240, 24);
            this.chkIsDeletable.Text = "Deletable";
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
            // frmUserTypes
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 196);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.chkIsDeletable);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtUserTypeName);
            this.Controls.Add(this.lblUserTypeName);
            this.Controls.Add(this.txtUserTypeCode);
            this.Controls.Add(this.lblUserTypeCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserTypes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Types";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblUserTypeCode;
        private ZenbeVia.Windows.Forms.TextBox txtUserTypeCode;
        private ZenbeVia.Windows.Forms.Label lblUserTypeName;
        private ZenbeVia.Windows.Forms.TextBox txtUserTypeName;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.CheckBox chkIsDeletable;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
