namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmGSTR3BReportDialog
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
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.rbInOutSupplies = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbEligibleITC = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbExempt = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbLateFee = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbInterState = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbExport = new ZenbeVia.Windows.Forms.RadioButton();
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
            // dtpDateFrom
            // 
            this.dtpDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(160, 15);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(240, 24);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(15, 50);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To Date";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(160, 47);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(240, 24);
            // 
            // rbInOutSupplies
            // 
            this.rbInOutSupplies.AutoSize = true;
            this.rbInOutSupplies.Location = new System.Drawing.Point(160, 79);
            this.rbInOutSupplies.Name = "rbInOutSupplies";
            this.rbInOutSupplies.Size = new System.Drawing.Size(240, 24);
            this.rbInOutSupplies.Text = "Outward and inward supplies (reverse charge)";
            // 
            // rbEligibleITC
            // 
            this.rbEligibleITC.AutoSize = true;
            this.rbEligibleITC.Location = new System.Drawing.Point(160, 111);
            this.rbEligibleITC.Name = "rbEligibleITC";
            this.rbEligibleITC.Size = new System.Drawing.Size(240, 24);
            this.rbEligibleITC.Text = "Eligible ITC";
            // 
            // rbExempt
            // 
            this.rbExempt.AutoSize = true;
            this.rbExempt.Location = new System.Drawing.Point(160, 143);
            this.rbExempt.Name = "rbExempt";
            this.rbExempt.Size = new System.Drawing.Size(240, 24);
            this.rbExempt.Text = "Exempt, nil-rated and non-GST inward supplies";
            // 
            // rbLateFee
            // 
            this.rbLateFee.AutoSize = true;
            this.rbLateFee.Location = new System.Drawing.Point(160, 175);
            this.rbLateFee.Name = "rbLateFee";
            this.rbLateFee.Size = new System.Drawing.Size(240, 24);
            this.rbLateFee.Text = "Late fee payable";
            // 
            // rbInterState
            // 
            this.rbInterState.AutoSize = true;
            this.rbInterState.Location = new System.Drawing.Point(160, 207);
            this.rbInterState.Name = "rbInterState";
            this.rbInterState.Size = new System.Drawing.Size(240, 24);
            this.rbInterState.Text = "Inter-state supplies";
            // 
            // rbExport
            // 
            this.rbExport.AutoSize = true;
            this.rbExport.Location = new System.Drawing.Point(160, 239);
            this.rbExport.Name = "rbExport";
            this.rbExport.Size = new System.Drawing.Size(240, 24);
            this.rbExport.Text = "Exports";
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
            // frmGSTR3BReportDialog
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(520, 324);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.rbExport);
            this.Controls.Add(this.rbInterState);
            this.Controls.Add(this.rbLateFee);
            this.Controls.Add(this.rbExempt);
            this.Controls.Add(this.rbEligibleITC);
            this.Controls.Add(this.rbInOutSupplies);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.lblFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGSTR3BReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GSTR3B";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        private ZenbeVia.Windows.Forms.RadioButton rbInOutSupplies;
        private ZenbeVia.Windows.Forms.RadioButton rbEligibleITC;
        private ZenbeVia.Windows.Forms.RadioButton rbExempt;
        private ZenbeVia.Windows.Forms.RadioButton rbLateFee;
        private ZenbeVia.Windows.Forms.RadioButton rbInterState;
        private ZenbeVia.Windows.Forms.RadioButton rbExport;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
