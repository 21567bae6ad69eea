namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmServiceReportDialoge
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
            this.chkService = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbService = new ZenbeVia.Windows.Forms.ComboBox();
            this.optWarrantyBoth = new ZenbeVia.Windows.Forms.RadioButton();
            this.optWarrantyYes = new ZenbeVia.Windows.Forms.RadioButton();
            this.optWarrantyNo = new ZenbeVia.Windows.Forms.RadioButton();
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
            // chkService
            // 
            this.chkService.AutoSize = true;
            this.chkService.Location = new System.Drawing.Point(15, 81);
            this.chkService.Name = "chkService";
            this.chkService.Text = "Service";
            this.chkService.CheckedChanged += new System.EventHandler(this.chkFilter_CheckedChanged);
            // 
            // cbService
            // 
            this.cbService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbService.Location = new System.Drawing.Point(160, 79);
            this.cbService.Name = "cbService";
            this.cbService.Size = new System.Drawing.Size(240, 24);
            // 
            // optWarrantyBoth
            // 
            this.optWarrantyBoth.AutoSize = true;
            this.optWarrantyBoth.Location = new System.Drawing.Point(160, 111);
            this.optWarrantyBoth.Name = "optWarrantyBoth";
            this.optWarrantyBoth.Size = new System.Drawing.Size(240, 24);
            this.optWarrantyBoth.Text = "Warranty and Non-warranty";
            // 
            // optWarrantyYes
            // 
            this.optWarrantyYes.AutoSize = true;
            this.optWarrantyYes.Location = new System.Drawing.Point(160, 143);
            this.optWarrantyYes.Name = "optWarrantyYes";
            this.optWarrantyYes.Size = new System.Drawing.Size(240, 24);
            this.optWarrantyYes.Text = "Warranty";
            // 
            // optWarrantyNo
            // 
            this.optWarrantyNo.AutoSize = true;
            this.optWarrantyNo.Location = new System.Drawing.Point(160, 175);
            this.optWarrantyNo.Name = "optWarrantyNo";
            this.optWarrantyNo.Size = new System.Drawing.Size(240, 24);
            this.optWarrantyNo.Text = "Non-warranty";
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
            // frmServiceReportDialoge
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 260);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.optWarrantyNo);
            this.Controls.Add(this.optWarrantyYes);
            this.Controls.Add(this.optWarrantyBoth);
            this.Controls.Add(this.cbService);
            this.Controls.Add(this.chkService);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmServiceReportDialoge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Service Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.CheckBox chkService;
        public ZenbeVia.Windows.Forms.ComboBox cbService;
        public ZenbeVia.Windows.Forms.RadioButton optWarrantyBoth;
        public ZenbeVia.Windows.Forms.RadioButton optWarrantyYes;
        public ZenbeVia.Windows.Forms.RadioButton optWarrantyNo;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
