namespace JalroNia.Accounts.Masters
{
    partial class frmFinancialYear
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
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblStatus = new ZenbeVia.Windows.Forms.Label();
            this.cbStatus = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblPrevStockValue = new ZenbeVia.Windows.Forms.Label();
            this.txtPrevStockValue = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkVisibleOnStartUp = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.Location = new System.Drawing.Point(15, 18);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Text = "Date From";
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(160, 15);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(140, 24);
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.Location = new System.Drawing.Point(15, 50);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Text = "Date To";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(160, 47);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(140, 24);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(15, 82);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Text = "Status";
            // 
            // cbStatus
            // 
            this.cbStatus.Location = new System.Drawing.Point(160, 79);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new System.Drawing.Size(240, 24);
            // 
            // lblPrevStockValue
            // 
            this.lblPrevStockValue.AutoSize = true;
            this.lblPrevStockValue.Location = new System.Drawing.Point(15, 114);
            this.lblPrevStockValue.Name = "lblPrevStockValue";
            this.lblPrevStockValue.Text = "Previous Stock Value";
            // 
            // txtPrevStockValue
            // 
            this.txtPrevStockValue.Location = new System.Drawing.Point(160, 111);
            this.txtPrevStockValue.Name = "txtPrevStockValue";
            this.txtPrevStockValue.Size = new System.Drawing.Size(140, 24);
            // 
            // chkVisibleOnStartUp
            // 
            this.chkVisibleOnStartUp.AutoSize = true;
            this.chkVisibleOnStartUp.Location = new System.Drawing.Point(160, 143);
            this.chkVisibleOnStartUp.Name = "chkVisibleOnStartUp";
            this.chkVisibleOnStartUp.Size = new System.Drawing.Size(240, 24);
            this.chkVisibleOnStartUp.Text = "Visible on start-up";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(15, 178);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(160, 175);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(240, 24);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 215);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(160, 215);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 32);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 215);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmFinancialYear
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 260);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.chkVisibleOnStartUp);
            this.Controls.Add(this.txtPrevStockValue);
            this.Controls.Add(this.lblPrevStockValue);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.lblDateFrom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFinancialYear";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Financial Year";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        private ZenbeVia.Windows.Forms.Label lblStatus;
        private ZenbeVia.Windows.Forms.ComboBox cbStatus;
        private ZenbeVia.Windows.Forms.Label lblPrevStockValue;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrevStockValue;
        private ZenbeVia.Windows.Forms.CheckBox chkVisibleOnStartUp;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
