namespace JalroNia.Accounts.GridviewReports
{
    partial class frmIncomeExpenseStatementDlg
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
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblValuation = new ZenbeVia.Windows.Forms.Label();
            this.cbStockValueMethod = new ZenleTo.StockValueMethodCombo();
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
            // dtpFromDate
            // 
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(160, 15);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(15, 50);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To Date";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(160, 47);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(240, 24);
            // 
            // lblValuation
            // 
            this.lblValuation.AutoSize = true;
            this.lblValuation.Location = new System.Drawing.Point(15, 82);
            this.lblValuation.Name = "lblValuation";
            this.lblValuation.Text = "Stock Valuation";
            // 
            // cbStockValueMethod
            // 
            this.cbStockValueMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStockValueMethod.Location = new System.Drawing.Point(160, 79);
            this.cbStockValueMethod.Name = "cbStockValueMethod";
            this.cbStockValueMethod.Size = new System.Drawing.Size(240, 24);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(160, 119);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(270, 119);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmIncomeExpenseStatementDlg
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 164);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cbStockValueMethod);
            this.Controls.Add(this.lblValuation);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmIncomeExpenseStatementDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Income and Expense Statement";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label lblValuation;
        private ZenleTo.StockValueMethodCombo cbStockValueMethod;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
