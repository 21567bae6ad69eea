/*
 * Runs the incentive stored procedure for the current branch, a date range and an optional
 * salesman, and binds its first result table to a read-only grid. The range defaults to the
 * current month. The salesman combo is filled at startup but stays disabled until the checkbox is
 * ticked. Each Process click reruns the query and replaces the grid's contents; nothing is saved
 * from this form.
 */
using System;
using System.Data;

using ZenbeVia;

namespace JalroNia.HR.Transactions
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Works out the salesmen's incentive for a period (one salesman or all) through the
    /// incentive procedure the incentive report reads (BSP_GET_SALESMAN_INCENTIVE) and lists it.
    /// </summary>
    public class frmSalesmanIncentiveProcess : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.Label lblFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblTo;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.CheckBox chkSalesman;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.ShowButton btnProcess;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DataGridView dgvIncentive;

        public frmSalesmanIncentiveProcess()
        {
            InitializeComponent();
            // The combo is filled once here and disabled because the checkbox starts unticked.
            cbEmployee.RefreshEmployees();
            cbEmployee.Enabled = false;
            // A SoftwareDate of MinValue counts as unset and falls back to the machine date.
            DateTime today = General.SoftwareDate == DateTime.MinValue ? DateTime.Today : General.SoftwareDate;
            dtpFrom.Value = new DateTime(today.Year, today.Month, 1);
            dtpTo.Value = today;
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            cbEmployee.Enabled = chkSalesman.Checked;
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            // Sends -1 when the box is unticked or no salesman is selected; otherwise the selected
            // value is converted to a long.
            long employeeID = chkSalesman.Checked && cbEmployee.SelectedValue != null ? Convert.ToInt64(cbEmployee.SelectedValue) : -1;
            // Each row pairs a parameter name with its value. The dates are cut to midnight with
            // .Date.
            object[,] objParameter = {
                                        {"@BRANCHID", General.BRANCHID},
                                        {"@EMPLOYEEID", employeeID},
                                        {"@FROM", dtpFrom.Value.Date},
                                        {"@TO", dtpTo.Value.Date}
                                     };
            DataSet ds = DB.ExecuteQuery_SP("BSP_GET_SALESMAN_INCENTIVE", objParameter);
            // A null DataSet, or one with no tables, clears the grid rather than leaving the
            // previous results.
            dgvIncentive.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblTo = new ZenbeVia.Windows.Forms.Label();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkSalesman = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.btnProcess = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dgvIncentive = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvIncentive)).BeginInit();
            this.SuspendLayout();
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(15, 18);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "From Date";
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(110, 15);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(130, 24);
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(255, 18);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "To Date";
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(330, 15);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(130, 24);
            this.chkSalesman.AutoSize = true;
            this.chkSalesman.Location = new System.Drawing.Point(15, 52);
            this.chkSalesman.Name = "chkSalesman";
            this.chkSalesman.Text = "Salesman";
            this.chkSalesman.CheckedChanged += new System.EventHandler(this.chkSalesman_CheckedChanged);
            this.cbEmployee.Location = new System.Drawing.Point(110, 50);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Size = new System.Drawing.Size(350, 24);
            this.btnProcess.Location = new System.Drawing.Point(475, 46);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(100, 32);
            this.btnProcess.Text = "&Process";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            this.btnClose.Location = new System.Drawing.Point(580, 46);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvIncentive.AllowUserToAddRows = false;
            this.dgvIncentive.AllowUserToDeleteRows = false;
            this.dgvIncentive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvIncentive.Location = new System.Drawing.Point(12, 90);
            this.dgvIncentive.Name = "dgvIncentive";
            this.dgvIncentive.ReadOnly = true;
            this.dgvIncentive.Size = new System.Drawing.Size(676, 330);
            this.AcceptButton = this.btnProcess;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(700, 432);
            this.Controls.Add(this.dgvIncentive);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnProcess);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.chkSalesman);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFrom);
            this.Name = "frmSalesmanIncentiveProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Salesman Incentive";
            ((System.ComponentModel.ISupportInitialize)(this.dgvIncentive)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
