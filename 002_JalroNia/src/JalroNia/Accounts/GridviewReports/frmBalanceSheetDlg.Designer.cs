namespace JalroNia.Accounts.GridviewReports
{
    partial class frmBalanceSheetDlg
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
            this.lblValuation = new ZenbeVia.Windows.Forms.Label();
            this.cbStockValueMethod = new ZenleTo.StockValueMethodCombo();
            this.lblAsOn = new ZenbeVia.Windows.Forms.Label();
            this.dtpAsOn = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblClosingStock = new ZenbeVia.Windows.Forms.Label();
            this.txtClosingStock = new ZenbeVia.Windows.Forms.TextBox();
            this.chkShowVertical = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblValuation
            // 
            this.lblValuation.AutoSize = true;
            this.lblValuation.Location = new System.Drawing.Point(15, 18);
            this.lblValuation.Name = "lblValuation";
            this.lblValuation.Text = "Stock Valuation";
            // 
            // cbStockValueMethod
            // 
            this.cbStockValueMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStockValueMethod.Location = new System.Drawing.Point(160, 15);
            this.cbStockValueMethod.Name = "cbStockValueMethod";
            this.cbStockValueMethod.Size = new System.Drawing.Size(240, 24);
            // 
            // lblAsOn
            // 
            this.lblAsOn.AutoSize = true;
            this.lblAsOn.Location = new System.Drawing.Point(15, 50);
            this.lblAsOn.Name = "lblAsOn";
            this.lblAsOn.Text = "As On Date";
            // 
            // dtpAsOn
            // 
            this.dtpAsOn.CustomFormat = "dd/MM/yyyy";
            this.dtpAsOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAsOn.Location = new System.Drawing.Point(160, 47);
            this.dtpAsOn.Name = "dtpAsOn";
            this.dtpAsOn.Size = new System.Drawing.Size(240, 24);
            // 
            // lblClosingStock
            // 
            this.lblClosingStock.AutoSize = true;
            this.lblClosingStock.Location = new System.Drawing.Point(15, 82);
            this.lblClosingStock.Name = "lblClosingStock";
            this.lblClosingStock.Text = "Closing Stock";
            // 
            // txtClosingStock
            // 
            this.txtClosingStock.Location = new System.Drawing.Point(160, 79);
            this.txtClosingStock.Name = "txtClosingStock";
            this.txtClosingStock.Size = new System.Drawing.Size(240, 24);
            // 
            // chkShowVertical
            // 
            this.chkShowVertical.AutoSize = true;
            this.chkShowVertical.Location = new System.Drawing.Point(160, 111);
            this.chkShowVertical.Name = "chkShowVertical";
            this.chkShowVertical.Size = new System.Drawing.Size(240, 24);
            this.chkShowVertical.Text = "Vertical";
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(160, 151);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(100, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(270, 151);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmBalanceSheetDlg
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 196);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.chkShowVertical);
            this.Controls.Add(this.txtClosingStock);
            this.Controls.Add(this.lblClosingStock);
            this.Controls.Add(this.dtpAsOn);
            this.Controls.Add(this.lblAsOn);
            this.Controls.Add(this.cbStockValueMethod);
            this.Controls.Add(this.lblValuation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBalanceSheetDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Balance Sheet";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblValuation;
        public ZenleTo.StockValueMethodCombo cbStockValueMethod;
        private ZenbeVia.Windows.Forms.Label lblAsOn;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpAsOn;
        private ZenbeVia.Windows.Forms.Label lblClosingStock;
        public ZenbeVia.Windows.Forms.TextBox txtClosingStock;
        public ZenbeVia.Windows.Forms.CheckBox chkShowVertical;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
