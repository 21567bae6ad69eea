namespace JalroNia.Accounts.GridviewReports
{
    partial class frmPDCDialoge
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
            this.rbReceipt = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbPayment = new ZenbeVia.Windows.Forms.RadioButton();
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblCriteria = new ZenbeVia.Windows.Forms.Label();
            this.cbReportCriteria = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkParty = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.chkChequeNo = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtChequeNo = new ZenbeVia.Windows.Forms.TextBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // rbReceipt
            // 
            this.rbReceipt.AutoSize = true;
            this.rbReceipt.Location = new System.Drawing.Point(160, 15);
            this.rbReceipt.Name = "rbReceipt";
            this.rbReceipt.Size = new System.Drawing.Size(240, 24);
            this.rbReceipt.Text = "Receipts";
            // 
            // rbPayment
            // 
            this.rbPayment.AutoSize = true;
            this.rbPayment.Location = new System.Drawing.Point(160, 47);
            this.rbPayment.Name = "rbPayment";
            this.rbPayment.Size = new System.Drawing.Size(240, 24);
            this.rbPayment.Text = "Payments";
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(15, 82);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From Date";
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
            this.lblTo.Text = "To Date";
            // 
            // dtpTo
            // 
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(160, 111);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(240, 24);
            // 
            // lblCriteria
            // 
            this.lblCriteria.AutoSize = true;
            this.lblCriteria.Location = new System.Drawing.Point(15, 146);
            this.lblCriteria.Name = "lblCriteria";
            this.lblCriteria.Text = "Cheques";
            // 
            // cbReportCriteria
            // 
            this.cbReportCriteria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReportCriteria.Location = new System.Drawing.Point(160, 143);
            this.cbReportCriteria.Name = "cbReportCriteria";
            this.cbReportCriteria.Size = new System.Drawing.Size(240, 24);
            // 
            // chkParty
            // 
            this.chkParty.AutoSize = true;
            this.chkParty.Location = new System.Drawing.Point(15, 177);
            this.chkParty.Name = "chkParty";
            this.chkParty.Text = "Party";
            this.chkParty.CheckedChanged += new System.EventHandler(this.chkParty_CheckedChanged);
            // 
            // cbParty
            // 
            this.cbParty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParty.Location = new System.Drawing.Point(160, 175);
            this.cbParty.Name = "cbParty";
            this.cbParty.Size = new System.Drawing.Size(240, 24);
            // 
            // chkChequeNo
            // 
            this.chkChequeNo.AutoSize = true;
            this.chkChequeNo.Location = new System.Drawing.Point(15, 209);
            this.chkChequeNo.Name = "chkChequeNo";
            this.chkChequeNo.Text = "Cheque No";
            this.chkChequeNo.CheckedChanged += new System.EventHandler(this.chkChequeNo_CheckedChanged);
            // 
            // txtChequeNo
            // 
            this.txtChequeNo.Location = new System.Drawing.Point(160, 207);
            this.txtChequeNo.Name = "txtChequeNo";
            this.txtChequeNo.Size = new System.Drawing.Size(240, 24);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(160, 247);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(270, 247);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmPDCDialoge
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 292);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtChequeNo);
            this.Controls.Add(this.chkChequeNo);
            this.Controls.Add(this.cbParty);
            this.Controls.Add(this.chkParty);
            this.Controls.Add(this.cbReportCriteria);
            this.Controls.Add(this.lblCriteria);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.rbPayment);
            this.Controls.Add(this.rbReceipt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPDCDialoge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Post Dated Cheques";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public ZenbeVia.Windows.Forms.RadioButton rbReceipt;
        public ZenbeVia.Windows.Forms.RadioButton rbPayment;
        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.Label lblCriteria;
        public ZenbeVia.Windows.Forms.ComboBox cbReportCriteria;
        public ZenbeVia.Windows.Forms.CheckBox chkParty;
        public ZenleTo.AccLedgerCombo cbParty;
        public ZenbeVia.Windows.Forms.CheckBox chkChequeNo;
        public ZenbeVia.Windows.Forms.TextBox txtChequeNo;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
