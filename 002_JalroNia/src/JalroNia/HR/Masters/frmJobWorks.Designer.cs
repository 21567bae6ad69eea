namespace JalroNia.HR.Masters
{
    partial class frmJobWorks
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
            this.lblJobCode = new ZenbeVia.Windows.Forms.Label();
            this.txtJobCode = new ZenbeVia.Windows.Forms.TextBox();
            this.lblJobName = new ZenbeVia.Windows.Forms.Label();
            this.txtJobName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblUnitRate = new ZenbeVia.Windows.Forms.Label();
            this.txtUnitRate = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblJobCode
            // 
            this.lblJobCode.AutoSize = true;
            this.lblJobCode.Location = new System.Drawing.Point(15, 18);
            this.lblJobCode.Name = "lblJobCode";
            this.lblJobCode.Text = "Job Code";
            // 
            // txtJobCode
            // 
            this.txtJobCode.Location = new System.Drawing.Point(160, 15);
            this.txtJobCode.Name = "txtJobCode";
            this.txtJobCode.Size = new System.Drawing.Size(240, 24);
            // 
            // lblJobName
            // 
            this.lblJobName.AutoSize = true;
            this.lblJobName.Location = new System.Drawing.Point(15, 50);
            this.lblJobName.Name = "lblJobName";
            this.lblJobName.Text = "Job Name";
            // 
            // txtJobName
            // 
            this.txtJobName.Location = new System.Drawing.Point(160, 47);
            this.txtJobName.Name = "txtJobName";
            this.txtJobName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblUnitRate
            // 
            this.lblUnitRate.AutoSize = true;
            this.lblUnitRate.Location = new System.Drawing.Point(15, 82);
            this.lblUnitRate.Name = "lblUnitRate";
            this.lblUnitRate.Text = "Unit Rate";
            // 
            // txtUnitRate
            // 
            this.txtUnitRate.Location = new System.Drawing.Point(160, 79);
            this.txtUnitRate.Name = "txtUnitRate";
            this.txtUnitRate.Size = new System.Drawing.Size(140, 24);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(15, 114);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(160, 111);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(240, 24);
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
            // frmJobWorks
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 196);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.txtUnitRate);
            this.Controls.Add(this.lblUnitRate);
            this.Controls.Add(this.txtJobName);
            this.Controls.Add(this.lblJobName);
            this.Controls.Add(this.txtJobCode);
            this.Controls.Add(this.lblJobCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmJobWorks";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Job Works";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmJobWorks_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblJobCode;
        private ZenbeVia.Windows.Forms.TextBox txtJobCode;
        private ZenbeVia.Windows.Forms.Label lblJobName;
        private ZenbeVia.Windows.Forms.TextBox txtJobName;
        private ZenbeVia.Windows.Forms.Label lblUnitRate;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnitRate;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
