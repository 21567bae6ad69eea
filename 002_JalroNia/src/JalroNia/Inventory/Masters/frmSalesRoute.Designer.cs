namespace JalroNia.Inventory.Masters
{
    partial class frmSalesRoute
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
            this.lblRouteName = new ZenbeVia.Windows.Forms.Label();
            this.txtRouteName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblShortName = new ZenbeVia.Windows.Forms.Label();
            this.txtShortName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblParentRoute = new ZenbeVia.Windows.Forms.Label();
            this.cbParentRoute = new ZenleTo.MainRouteCombo();
            this.lblSalesMan = new ZenbeVia.Windows.Forms.Label();
            this.cbSalesMan = new ZenleTo.EmployeeCombo();
            this.lblWarehouse = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.lblCreditLimit = new ZenbeVia.Windows.Forms.Label();
            this.txtCreditLimit = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblSalesTarget = new ZenbeVia.Windows.Forms.Label();
            this.txtSalesTarget = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblIncentivePerc = new ZenbeVia.Windows.Forms.Label();
            this.txtIncentivePerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.chkIsActive = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblRemarks = new ZenbeVia.Windows.Forms.Label();
            this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnDelete = new ZenbeVia.Windows.Forms.DeleteButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.SuspendLayout();
            // 
            // lblRouteName
            // 
            this.lblRouteName.AutoSize = true;
            this.lblRouteName.Location = new System.Drawing.Point(15, 18);
            this.lblRouteName.Name = "lblRouteName";
            this.lblRouteName.Text = "Route Name";
            // 
            // txtRouteName
            // 
            this.txtRouteName.Location = new System.Drawing.Point(160, 15);
            this.txtRouteName.Name = "txtRouteName";
            this.txtRouteName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblShortName
            // 
            this.lblShortName.AutoSize = true;
            this.lblShortName.Location = new System.Drawing.Point(15, 50);
            this.lblShortName.Name = "lblShortName";
            this.lblShortName.Text = "Short Name";
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(160, 47);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(240, 24);
            // 
            // lblParentRoute
            // 
            this.lblParentRoute.AutoSize = true;
            this.lblParentRoute.Location = new System.Drawing.Point(15, 82);
            this.lblParentRoute.Name = "lblParentRoute";
            this.lblParentRoute.Text = "Main Route";
            // 
            // cbParentRoute
            // 
            this.cbParentRoute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbParentRoute.Location = new System.Drawing.Point(160, 79);
            this.cbParentRoute.Name = "cbParentRoute";
            this.cbParentRoute.Size = new System.Drawing.Size(240, 24);
            // 
            // lblSalesMan
            // 
            this.lblSalesMan.AutoSize = true;
            this.lblSalesMan.Location = new System.Drawing.Point(15, 114);
            this.lblSalesMan.Name = "lblSalesMan";
            this.lblSalesMan.Text = "Salesman";
            // 
            // cbSalesMan
            // 
            this.cbSalesMan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSalesMan.Location = new System.Drawing.Point(160, 111);
            this.cbSalesMan.Name = "cbSalesMan";
            this.cbSalesMan.Size = new System.Drawing.Size(240, 24);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Location = new System.Drawing.Point(15, 146);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Text = "Warehouse";
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWarehouse.Location = new System.Drawing.Point(160, 143);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.Size = new System.Drawing.Size(240, 24);
            // 
            // lblCreditLimit
            // 
            this.lblCreditLimit.AutoSize = true;
            this.lblCreditLimit.Location = new System.Drawing.Point(15, 178);
            this.lblCreditLimit.Name = "lblCreditLimit";
            this.lblCreditLimit.Text = "Credit Limit";
            // 
            // txtCreditLimit
            // 
            this.txtCreditLimit.Location = new System.Drawing.Point(160, 175);
            this.txtCreditLimit.Name = "txtCreditLimit";
            this.txtCreditLimit.Size = new System.Drawing.Size(140, 24);
            // 
            // lblSalesTarget
            // 
            this.lblSalesTarget.AutoSize = true;
            this.lblSalesTarget.Location = new System.Drawing.Point(15, 210);
            this.lblSalesTarget.Name = "lblSalesTarget";
            this.lblSalesTarget.Text = "Sales Target";
            // 
            // txtSalesTarget
            // 
            this.txtSalesTarget.Location = new System.Drawing.Point(160, 207);
            this.txtSalesTarget.Name = "txtSalesTarget";
            this.txtSalesTarget.Size = new System.Drawing.Size(140, 24);
            // 
            // lblIncentivePerc
            // 
            this.lblIncentivePerc.AutoSize = true;
            this.lblIncentivePerc.Location = new System.Drawing.Point(15, 242);
            this.lblIncentivePerc.Name = "lblIncentivePerc";
            this.lblIncentivePerc.Text = "Incentive %";
            // 
            // txtIncentivePerc
            // 
            this.txtIncentivePerc.Location = new System.Drawing.Point(160, 239);
            this.txtIncentivePerc.Name = "txtIncentivePerc";
            this.txtIncentivePerc.Size = new System.Drawing.Size(140, 24);
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new System.Drawing.Point(160, 271);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new System.Drawing.Size(240, 24);
            this.chkIsActive.Text = "Active";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(15, 306);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Text = "Remarks";
            // 
            // txtRemarks
            // 
            this.txtRemarks.Location = new System.Drawing.Point(160, 303);
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(240, 24);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(60, 343);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 32);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(160, 343);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(95, 32);
            this.btnDelete.Text = "&Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(260, 343);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(95, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmSalesRoute
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(440, 388);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtRemarks);
            this.Controls.Add(this.lblRemarks);
            this.Controls.Add(this.chkIsActive);
            this.Controls.Add(this.txtIncentivePerc);
            this.Controls.Add(this.lblIncentivePerc);
            this.Controls.Add(this.txtSalesTarget);
            this.Controls.Add(this.lblSalesTarget);
            this.Controls.Add(this.txtCreditLimit);
            this.Controls.Add(this.lblCreditLimit);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.lblWarehouse);
            this.Controls.Add(this.cbSalesMan);
            this.Controls.Add(this.lblSalesMan);
            this.Controls.Add(this.cbParentRoute);
            this.Controls.Add(this.lblParentRoute);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.lblShortName);
            this.Controls.Add(this.txtRouteName);
            this.Controls.Add(this.lblRouteName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSalesRoute";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Route";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSalesRoute_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private ZenbeVia.Windows.Forms.Label lblRouteName;
        private ZenbeVia.Windows.Forms.TextBox txtRouteName;
        private ZenbeVia.Windows.Forms.Label lblShortName;
        private ZenbeVia.Windows.Forms.TextBox txtShortName;
        private ZenbeVia.Windows.Forms.Label lblParentRoute;
        private ZenleTo.MainRouteCombo cbParentRoute;
        private ZenbeVia.Windows.Forms.Label lblSalesMan;
        private ZenleTo.EmployeeCombo cbSalesMan;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblCreditLimit;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCreditLimit;
        private ZenbeVia.Windows.Forms.Label lblSalesTarget;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalesTarget;
        private ZenbeVia.Windows.Forms.Label lblIncentivePerc;
        private ZenbeVia.Windows.Forms.NumericTextBox txtIncentivePerc;
        private ZenbeVia.Windows.Forms.CheckBox chkIsActive;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DeleteButton btnDelete;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
    }
}
