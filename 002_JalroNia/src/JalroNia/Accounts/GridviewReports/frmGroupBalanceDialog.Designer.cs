namespace JalroNia.Accounts.GridviewReports
{
    partial class frmGroupBalanceDialog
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
            this.rbAccGroups = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbEmployees = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbExpenses = new ZenbeVia.Windows.Forms.RadioButton();
            this.lblAccGroup = new ZenbeVia.Windows.Forms.Label();
            this.cbAccGroup = new ZenleTo.AccGroupCombo();
            this.lblAsOn = new ZenbeVia.Windows.Forms.Label();
            this.dtpAsOn = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.ckbPeriodwise = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // rbAccGroups
            // 
            this.rbAccGroups.AutoSize = true;
            this.rbAccGroups.Location = new System.Drawing.Point(160, 15);
            this.rbAccGroups.Name = "rbAccGroups";
            this.rbAccGroups.Size = new System.Drawing.Size(240, 24);
            this.rbAccGroups.Text = "Account Groups";
            // 
            // rbEmployees
            // 
            this.rbEmployees.AutoSize = true;
            this.rbEmployees.Location = new System.Drawing.Point(160, 47);
            this.rbEmployees.Name = "rbEmployees";
            this.rbEmployees.Size = new System.Drawing.Size(240, 24);
            this.rbEmployees.Text = "Employees";
            // 
            // rbExpenses
            // 
            this.rbExpenses.AutoSize = true;
            this.rbExpenses.Location = new System.Drawing.Point(160, 79);
            this.rbExpenses.Name = "rbExpenses";
            this.rbExpenses.Size = new System.Drawing.Size(240, 24);
            this.rbExpenses.Text = "Expenses";
            // 
            // lblAccGroup
            // 
            this.lblAccGroup.AutoSize = true;
            this.lblAccGroup.Location = new System.Drawing.Point(15, 114);
            this.lblAccGroup.Name = "lblAccGroup";
            this.lblAccGroup.Text = "Account Group";
            // 
            // cbAccGroup
            // 
            this.cbAccGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAccGroup.Location = new System.Drawing.Point(160, 111);
            this.cbAccGroup.Name = "cbAccGroup";
            this.cbAccGroup.Size = new System.Drawing.Size(240, 24);
            // 
            // lblAsOn
            // 
            this.lblAsOn.AutoSize = true;
            this.lblAsOn.Location = new System.Drawing.Point(15, 146);
            this.lblAsOn.Name = "lblAsOn";
            this.lblAsOn.Text = "As On Date";
            // 
            // dtpAsOn
            // 
            this.dtpAsOn.CustomFormat = "dd/MM/yyyy";
            this.dtpAsOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAsOn.Location = new System.Drawing.Point(160, 143);
            this.dtpAsOn.Name = "dtpAsOn";
            this.dtpAsOn.Size = new System.Drawing.Size(240, 24);
            // 
            // ckbPeriodwise
            // 
            this.ckbPeriodwise.AutoSize = true;
            this.ckbPeriodwise.Location = new System.Drawing.Point(160, 175);
            this.ckbPeriodwise.Name = "ckbPeriodwise";
            this.ckbPeriodwise.Size = new System.Drawing.Size(240, 24);
            this.ckbPeriodwise.Text = "Period wise";
            this.ckbPeriodwise.CheckedChanged += new System.EventHandler(this.ckbPeriodwise_CheckedChanged);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(15, 210);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Text = "To Date";
            // 
            // dtpToDate
            // 
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(160, 207);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(240, 24);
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
            // frmGroupBalanceDialog
            // 
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 292);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.ckbPeriodwise);
            this.Controls.Add(this.dtpAsOn);
            this.Controls.Add(this.lblAsOn);
            this.Controls.Add(this.cbAccGroup);
            this.Controls.Add(this.lblAccGroup);
            this.Controls.Add(this.rbExpenses);
            this.Controls.Add(this.rbEmployees);
            this.Controls.Add(this.rbAccGroups);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGroupBalanceDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Group Balance";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public ZenbeVia.Windows.Forms.RadioButton rbAccGroups;
        public ZenbeVia.Windows.Forms.RadioButton rbEmployees;
        public ZenbeVia.Windows.Forms.RadioButton rbExpenses;
        private ZenbeVia.Windows.Forms.Label lblAccGroup;
        public ZenleTo.AccGroupCombo cbAccGroup;
        private ZenbeVia.Windows.Forms.Label lblAsOn;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpAsOn;
        public ZenbeVia.Windows.Forms.CheckBox ckbPeriodwise;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
