namespace JalroNia.Accounts.GridviewReports
{
    partial class frmUserActionDlg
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
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkUser = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbUsers = new ZenleTo.UserCombo();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.lblTransactionType = new ZenbeVia.Windows.Forms.Label();
            this.txtTransactionType = new ZenbeVia.Windows.Forms.TextBox();
            this.lblAction = new ZenbeVia.Windows.Forms.Label();
            this.txtAction = new ZenbeVia.Windows.Forms.TextBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(15, 18);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From Date";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(160, 15);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(15, 50);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To Date";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(160, 47);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(240, 24);
            // 
            // chkUser
            // 
            this.chkUser.AutoSize = true;
            this.chkUser.Location = new System.Drawing.Point(15, 81);
            this.chkUser.Name = "chkUser";
            this.chkUser.Text = "User";
            this.chkUser.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // cbUsers
            // 
            this.cbUsers.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbUsers.Location = new System.Drawing.Point(160, 79);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.Size = new System.Drawing.Size(240, 24);
            // 
            // chkCounter
            // 
            this.chkCounter.AutoSize = true;
            this.chkCounter.Location = new System.Drawing.Point(15, 113);
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Text = "Counter";
            this.chkCounter.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // cbCounter
            // 
            this.cbCounter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCounter.Location = new System.Drawing.Point(160, 111);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTransactionType
            // 
            this.lblTransactionType.AutoSize = true;
            this.lblTransactionType.Location = new System.Drawing.Point(15, 146);
            this.lblTransactionType.Name = "lblTransactionType";
            this.lblTransactionType.Text = "Transaction Type";
            // 
            // txtTransactionType
            // 
            this.txtTransactionType.Location = new System.Drawing.Point(160, 143);
            this.txtTransactionType.Name = "txtTransactionType";
            this.txtTransactionType.Size = new System.Drawing.Size(240, 24);
            // 
            // lblAction
            // 
            this.lblAction.AutoSize = true;
            this.lblAction.Location = new System.Drawing.Point(15, 178);
            this.lblAction.Name = "lblAction";
            this.lblAction.Text = "Action";
            // 
            // txtAction
            // 
            this.txtAction.Location = new System.Drawing.Point(160, 175);
            this.txtAction.Name = "txtAction";
            this.txtAction.Size = new System.Drawing.Size(240, 24);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(160, 215);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(270, 215);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmUserActionDlg
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 260);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtAction);
            this.Controls.Add(this.lblAction);
            this.Controls.Add(this.txtTransactionType);
            this.Controls.Add(this.lblTransactionType);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.cbUsers);
            this.Controls.Add(this.chkUser);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUserActionDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "User Actions";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.CheckBox chkUser;
        private ZenleTo.UserCombo cbUsers;
        private ZenbeVia.Windows.Forms.CheckBox chkCounter;
        private ZenleTo.CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.Label lblTransactionType;
        private ZenbeVia.Windows.Forms.TextBox txtTransactionType;
        private ZenbeVia.Windows.Forms.Label lblAction;
        private ZenbeVia.Windows.Forms.TextBox txtAction;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
