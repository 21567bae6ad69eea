namespace JalroNia.General
{
    partial class frmRemainders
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
            this.lblRemainderName = new ZenbeVia.Windows.Forms.Label();
            this.txtRemainderName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDescriptions = new ZenbeVia.Windows.Forms.Label();
            this.txtDescriptions = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemaindingDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpRemaindingDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblNumberofdays = new ZenbeVia.Windows.Forms.Label();
            this.txtNumberofdays = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblRemainderName
            // 
            this.lblRemainderName.AutoSize = true;
            this.lblRemainderName.Location = new System.Drawing.Point(15, 18);
            this.lblRemainderName.Name = "lblRemainderName";
            this.lblRemainderName.Text = "Reminder";
            // 
            // txtRemainderName
            // 
            this.txtRemainderName.Location = new System.Drawing.Point(160, 15);
            this.txtRemainderName.Name = "txtRemainderName";
            this.txtRemainderName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblDescriptions
            // 
            this.lblDescriptions.AutoSize = true;
            this.lblDescriptions.Location = new System.Drawing.Point(15, 50);
            this.lblDescriptions.Name = "lblDescriptions";
            this.lblDescriptions.Text = "Description";
            // 
            // txtDescriptions
            // 
            this.txtDescriptions.Location = new System.Drawing.Point(160, 47);
            this.txtDescriptions.Name = "txtDescriptions";
            this.txtDescriptions.Size = new System.Drawing.Size(240, 48);
            this.txtDescriptions.Multiline = true;
            // 
            // lblRemaindingDate
            // 
            this.lblRemaindingDate.AutoSize = true;
            this.lblRemaindingDate.Location = new System.Drawing.Point(15, 106);
            this.lblRemaindingDate.Name = "lblRemaindingDate";
            this.lblRemaindingDate.Text = "Remind On";
            // 
            // dtpRemaindingDate
            // 
            this.dtpRemaindingDate.CustomFormat = "dd/MM/yyyy";
            this.dtpRemaindingDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRemaindingDate.Location = new System.Drawing.Point(160, 103);
            this.dtpRemaindingDate.Name = "dtpRemaindingDate";
            this.dtpRemaindingDate.Size = new System.Drawing.Size(140, 24);
            // 
            // lblNumberofdays
            // 
            this.lblNumberofdays.AutoSize = true;
            this.lblNumberofdays.Location = new System.Drawing.Point(15, 138);
            this.lblNumberofdays.Name = "lblNumberofdays";
            this.lblNumberofdays.Text = "Remind days before";
            // 
            // txtNumberofdays
            // 
            this.txtNumberofdays.Location = new System.Drawing.Point(160, 135);
            this.txtNumberofdays.Name = "txtNumberofdays";
            this.txtNumberofdays.Size = new System.Drawing.Size(140, 24);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 175);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(160, 175);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 32);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 175);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmRemainders
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 220);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtNumberofdays);
            this.Controls.Add(this.lblNumberofdays);
            this.Controls.Add(this.dtpRemaindingDate);
            this.Controls.Add(this.lblRemaindingDate);
            this.Controls.Add(this.txtDescriptions);
            this.Controls.Add(this.lblDescriptions);
            this.Controls.Add(this.txtRemainderName);
            this.Controls.Add(this.lblRemainderName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRemainders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reminders";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblRemainderName;
        private ZenbeVia.Windows.Forms.TextBox txtRemainderName;
        private ZenbeVia.Windows.Forms.Label lblDescriptions;
        private ZenbeVia.Windows.Forms.TextBox txtDescriptions;
        private ZenbeVia.Windows.Forms.Label lblRemaindingDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRemaindingDate;
        private ZenbeVia.Windows.Forms.Label lblNumberofdays;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNumberofdays;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
