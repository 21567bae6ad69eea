/*
 * Shows the current branch's employee loan transactions in a read-only grid. Show calls the stored
 * procedure with the branch ID. When the employee box is ticked and an employee is chosen, it also
 * passes that employee's ID. The first table of the result becomes the grid's source.
 */
using System;
using System.Data;

using ZenbeVia;

namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Loan report: the branch's employee loan transactions from the loan view procedure
    /// (EmpLoanTransactionView, as ValraTo.Transactions.EmpLoanTransaction and EmpLoanRecovery
    /// read it), for all employees or the one chosen.
    /// </summary>
    public class frmLoanProcessedReportDialog : ZenbeVia.Windows.Forms.Form
    {
        private ZenbeVia.Windows.Forms.CheckBox chkEmployee;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.DataGridView dgvReport;

        public frmLoanProcessedReportDialog()
        {
            InitializeComponent();
            // The employee list is loaded once here. The combo stays disabled until the checkbox
            // is ticked.
            cbEmployee.RefreshEmployees();
            cbEmployee.Enabled = false;
        }

        private void chkEmployee_CheckedChanged(object sender, EventArgs e)
        {
            cbEmployee.Enabled = chkEmployee.Checked;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Each row holds a parameter name and its value, which are passed to the procedure.
            object[,] values;
            // If the box is ticked but no employee is selected, the report falls back to the whole
            // branch.
            if (chkEmployee.Checked && cbEmployee.SelectedValue != null)
                values = new object[,] { { "@BranchID", General.BRANCHID }, { "@EmployeeID", Convert.ToInt64(cbEmployee.SelectedValue) } };
            else
                values = new object[,] { { "@BranchID", General.BRANCHID } };
            DataSet ds = DB.ExecuteQuery_SP("EmpLoanTransactionView", values);
            // A null result, or one with no tables, clears the grid instead of keeping the old
            // rows.
            dgvReport.DataSource = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.chkEmployee = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.dgvReport = new ZenbeVia.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).BeginInit();
            this.SuspendLayout();
            this.chkEmployee.AutoSize = true;
            this.chkEmployee.Location = new System.Drawing.Point(15, 17);
            this.chkEmployee.Name = "chkEmployee";
            this.chkEmployee.Text = "Employee";
            this.chkEmployee.CheckedChanged += new System.EventHandler(this.chkEmployee_CheckedChanged);
            this.cbEmployee.Location = new System.Drawing.Point(110, 15);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Size = new System.Drawing.Size(250, 24);
            this.btnShow.Location = new System.Drawing.Point(375, 11);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(90, 32);
            this.btnShow.Text = "&Show";
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            this.btnClose.Location = new System.Drawing.Point(470, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 32);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.dgvReport.AllowUserToAddRows = false;
            this.dgvReport.AllowUserToDeleteRows = false;
            this.dgvReport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvReport.Location = new System.Drawing.Point(12, 55);
            this.dgvReport.Name = "dgvReport";
            this.dgvReport.ReadOnly = true;
            this.dgvReport.Size = new System.Drawing.Size(676, 350);
            this.AcceptButton = this.btnShow;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(700, 417);
            this.Controls.Add(this.dgvReport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.chkEmployee);
            this.Name = "frmLoanProcessedReportDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loan Report";
            ((System.ComponentModel.ISupportInitialize)(this.dgvReport)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
