namespace JalroNia.Inventory.Reports.GridviewReports
{
    partial class frmInvSummaryRptDialog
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
            this.lblAsOnDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpAsOnDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkBranch = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbBranch = new ZenleTo.BranchCombo();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblAsOnDate
            // 
            this.lblAsOnDate.AutoSize = true;
            this.lblAsOnDate.Location = new System.Drawing.Point(15, 18);
            this.lblAsOnDate.Name = "lblAsOnDate";
            this.lblAsOnDate.Text = "As On Date";
            // 
            // dtpAsOnDate
            // 
            this.dtpAsOnDate.CustomFormat = "dd/MM/yyyy";
            this.dtpAsOnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAsOnDate.Location = new System.Drawing.Point(120, 15);
            this.dtpAsOnDate.Name = "dtpAsOnDate";
            this.dtpAsOnDate.Size = new System.Drawing.Size(140, 24);
            // 
            // chkBranch
            // 
            this.chkBranch.AutoSize = true;
            this.chkBranch.Location = new System.Drawing.Point(15, 52);
            this.chkBranch.Name = "chkBranch";
            this.chkBranch.Text = "Branch";
            this.chkBranch.CheckedChanged += new System.EventHandler(this.chkBranch_CheckedChanged);
            // 
            // cbBranch
            // 
            this.cbBranch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBranch.Location = new System.Drawing.Point(120, 50);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(220, 24);
            // 
            // btnShow
            // 
            this.btnShow.Location = new System.Drawing.Point(140, 100);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(95, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(245, 100);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmInvSummaryRptDialog
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(360, 150);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cbBranch);
            this.Controls.Add(this.chkBranch);
            this.Controls.Add(this.dtpAsOnDate);
            this.Controls.Add(this.lblAsOnDate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInvSummaryRptDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Summary Report";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblAsOnDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpAsOnDate;
        public ZenbeVia.Windows.Forms.CheckBox chkBranch;
        public ZenleTo.BranchCombo cbBranch;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
