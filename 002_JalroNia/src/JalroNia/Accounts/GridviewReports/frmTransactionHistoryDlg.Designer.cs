namespace JalroNia.Accounts.GridviewReports
{
    partial class frmTransactionHistoryDlg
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
            this.rbAccTransactions = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbInvTransactions = new ZenbeVia.Windows.Forms.RadioButton();
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTransFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTransTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpTransDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkEdited = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkDeleted = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // rbAccTransactions
            // 
            this.rbAccTransactions.AutoSize = true;
            this.rbAccTransactions.Location = new System.Drawing.Point(160, 15);
            this.rbAccTransactions.Name = "rbAccTransactions";
            this.rbAccTransactions.Size = new System.Drawing.Size(240, 24);
            this.rbAccTransactions.Text = "Accounts Transactions";
            // 
            // rbInvTransactions
            // 
            this.rbInvTransactions.AutoSize = true;
            this.rbInvTransactions.Location = new System.Drawing.Point(160, 47);
            this.rbInvTransactions.Name = "rbInvTransactions";
            this.rbInvTransactions.Size = new System.Drawing.Size(240, 24);
            this.rbInvTransactions.Text = "Inventory Transactions";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(15, 82);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "Changed From";
            // 
            // dtpFrom
            // 
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(160, 79);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(15, 114);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "Changed To";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(160, 111);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTransFrom
            // 
            this.lblTransFrom.AutoSize = true;
            this.lblTransFrom.Location = new System.Drawing.Point(15, 146);
            this.lblTransFrom.Name = "lblTransFrom";
            this.lblTransFrom.Text = "Voucher Date From";
            // 
            // dtpTransDateFrom
            // 
            this.dtpTransDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpTransDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDateFrom.Location = new System.Drawing.Point(160, 143);
            this.dtpTransDateFrom.Name = "dtpTransDateFrom";
            this.dtpTransDateFrom.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTransTo
            // 
            this.lblTransTo.AutoSize = true;
            this.lblTransTo.Location = new System.Drawing.Point(15, 178);
            this.lblTransTo.Name = "lblTransTo";
            this.lblTransTo.Text = "Voucher Date To";
            // 
            // dtpTransDateTo
            // 
            this.dtpTransDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTransDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDateTo.Location = new System.Drawing.Point(160, 175);
            this.dtpTransDateTo.Name = "dtpTransDateTo";
            this.dtpTransDateTo.Size = new System.Drawing.Size(240, 24);
            // 
            // chkEdited
            // 
            this.chkEdited.AutoSize = true;
            this.chkEdited.Location = new System.Drawing.Point(160, 207);
            this.chkEdited.Name = "chkEdited";
            this.chkEdited.Size = new System.Drawing.Size(240, 24);
            this.chkEdited.Text = "Edited";
            // 
            // chkDeleted
            // 
            this.chkDeleted.AutoSize = true;
            this.chkDeleted.Location = new System.Drawing.Point(160, 239);
            this.chkDeleted.Name = "chkDeleted";
            this.chkDeleted.Size = new System.Drawing.Size(240, 24);
            this.chkDeleted.Text = "Deleted";
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(160, 279);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(270, 279);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmTransactionHistoryDlg
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 324);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.chkDeleted);
            this.Controls.Add(this.chkEdited);
            this.Controls.Add(this.dtpTransDateTo);
            this.Controls.Add(this.lblTransTo);
            this.Controls.Add(this.dtpTransDateFrom);
            this.Controls.Add(this.lblTransFrom);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.rbInvTransactions);
            this.Controls.Add(this.rbAccTransactions);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTransactionHistoryDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Transaction History";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.RadioButton rbAccTransactions;
        private ZenbeVia.Windows.Forms.RadioButton rbInvTransactions;
        private ZenbeVia.Windows.Forms.Label lblFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Label lblTransFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDateFrom;
        private ZenbeVia.Windows.Forms.Label lblTransTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDateTo;
        private ZenbeVia.Windows.Forms.CheckBox chkEdited;
        private ZenbeVia.Windows.Forms.CheckBox chkDeleted;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
