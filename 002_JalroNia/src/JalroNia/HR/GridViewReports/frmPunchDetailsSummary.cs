/*
 * Shows a per-employee punch summary for one branch and date range in a grid, using rows returned
 * by a stored procedure. Loading the form sets the title and builds the report, and the Refresh
 * button builds it again. Each build clears the grid, runs the query through getSummaryReport, and
 * then formatReport creates seven columns and copies the rows into them. Double-clicking a row, or
 * pressing Enter on it, opens frmPunchSummary for that employee with the same branch and dates.
 * The public fields hold those filters, so callers set them before the form is shown.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.HR.GridViewReports
{
    public class frmPunchDetailsSummary : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// FromDate and ToDate feed the query parameters, the title set on Load, the options dialog
        /// and the detail form.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Starts at -1 and is replaced with the selected row's ID before each detail form opens.
        /// </summary>
        public long EmployeeID;
        public long BranchID;
        public string EmployeeName;

        public frmPunchDetailsSummary()
        {
            EmployeeID = -1;
            BranchID = ZenbeVia.General.BRANCHID;
            EmployeeName = "";

            InitializeComponent();
            // CloseOpenedForm receives this.Name, which InitializeComponent sets, so that call has
            // to come first.
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain;

            btnRefresh.Click += btnRefresh_Click;

            btnOptions.Click += btnOptions_Click;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
            dgvReport.KeyDown += dgvReport_KeyDown;
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // The double-click handler reads only CurrentRow and never its arguments, so
                // passing nulls makes Enter act like a double-click on the current row.
                dgvReport_CellDoubleClick(null, null);
            }
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvReport.CurrentRow == null)
                return;
            // The ID comes from the hidden EmployeeID column filled by formatReport, and its cell
            // text is parsed to a long.
            EmployeeID = Convert.ToInt64(dgvReport.CurrentRow.Cells["EmployeeID"].FormattedValue.ToString());
            EmployeeName = dgvReport.CurrentRow.Cells["EmployeeName"].FormattedValue.ToString();

            // The detail form gets the current filter values and is shown modeless, so more than
            // one can be open.
            frmPunchSummary objForm = new frmPunchSummary();
            objForm.EmployeeID = EmployeeID;
            objForm.EmployeeName = EmployeeName;
            objForm.BranchID = BranchID;
            objForm.FromDate = FromDate;
            objForm.ToDate = ToDate;
            objForm.Show();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog starts with the current dates and branch, and nothing is read back from
            // it after ShowDialog returns.
            frmPunchReportDialog objForm = new frmPunchReportDialog();
            objForm.dtpFromDate.Value = FromDate;
            objForm.dtpToDate.Value = ToDate;
            objForm.BranchID = BranchID;
            objForm.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        private void generateReport()
        {
            // The grid has to be unbound before Rows.Clear, because DataGridView throws when rows
            // are cleared while a data source is set.
            dgvReport.DataSource = null;
            DataSet Ds = new DataSet();                
            Ds = getSummaryReport();
            // When the query returns no rows, the grid is cleared but not rebuilt.
            dgvReport.Rows.Clear();
            if (Ds.Tables[0].Rows.Count > 0)
            {
                formatReport(Ds);
            }
        }

        private DataSet getSummaryReport()
        {
            DataSet Ds = new DataSet();                
            try
            {
                // Each inner pair holds a stored-procedure parameter name and its value.
                object[,] parameters = new object[,]
                {
                    { "@branchID", BranchID }, { "@fromDate", FromDate }, { "@toDate", ToDate }
                };

                Ds = ZenbeVia.DB.ExecuteQuery_SP("sp_RptPunchDetailSummary", parameters);
            }
            catch (Exception ex)
            {
                throw;
            }
            return Ds;
        }

        private void formatReport(DataSet ds)
        {
            try
            {
                int I = 0;
                // Setting ColumnCount creates unbound columns, and the names given here are the
                // keys used by the row copy and the drill-down.
                dgvReport.ColumnCount = 7;
                dgvReport.Columns[0].Name = "ID";
                dgvReport.Columns[0].Width = 60;

                dgvReport.Columns[1].Name = "EmployeeName";
                dgvReport.Columns[1].Width = 180;

                dgvReport.Columns[2].Name = "Present";
                dgvReport.Columns[2].Width = 60;

                dgvReport.Columns[3].Name = "Absent";
                // Absent is created but kept hidden, and no values are copied into it.
                dgvReport.Columns[3].Visible = false;

                dgvReport.Columns[4].Name = "EmployeeID";
                dgvReport.Columns[4].Visible = false;

                dgvReport.Columns[5].Name = "Late";
                dgvReport.Columns[5].Width = 120;

                dgvReport.Columns[6].Name = "Early";
                dgvReport.Columns[6].Width = 120;

                if (ds.Tables.Count > 0)
                {
                    for (int J = 0; J < ds.Tables[0].Rows.Count; J++)
                    {
                        dgvReport.Rows.Add();
                        // Every value is stored as text from ToString, so a database null shows as
                        // an empty cell.
                        dgvReport.Rows[I].Cells["ID"].Value = ds.Tables[0].Rows[J]["ID"].ToString();
                        dgvReport.Rows[I].Cells["EmployeeName"].Value = ds.Tables[0].Rows[J]["EmployeeName"].ToString();
                        dgvReport.Rows[I].Cells["Present"].Value = ds.Tables[0].Rows[J]["Present"].ToString();
                        dgvReport.Rows[I].Cells["EmployeeID"].Value = ds.Tables[0].Rows[J]["EmployeeID"].ToString();
                        dgvReport.Rows[I].Cells["Late"].Value = ds.Tables[0].Rows[J]["Late"].ToString();
                        dgvReport.Rows[I].Cells["Early"].Value = ds.Tables[0].Rows[J]["Early"].ToString();
                        I += 1;
                    }
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Adds a bold Total row whose Present cell is the column sum with two decimals. Present
        /// values 20 and 22 give "42.00".
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.Rows.Add(1);
                int I = 0;
                I = dgvReport.Rows.Count - 1;
                dgvReport.Rows[I].Cells["EmployeeName"].Value = "Total";
                dgvReport.Rows[I].Cells["Present"].Value = dgvReport.CalculateColumnSum("Present").ToString("0.00");
                dgvReport.SetRowBold(I);
            }
        }

        private void frmPunchDetailsSummary_Load(object sender, EventArgs e)
        {
            lblReportTitle.Text = lblReportTitle.Text = "Period From : " + FromDate.ToString("dd/MMM/yyyy") + " To : " + ToDate.ToString("dd/MMM/yyyy");
            generateReport();
        }

        private void frmPunchDetailsSummary_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // lblReportTitle
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // frmPunchDetailsSummary
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 402);
            this.Name = "frmPunchDetailsSummary";
            this.Text = "Punch Details";
            this.Load += new System.EventHandler(this.frmPunchDetailsSummary_Load);
            this.Shown += new System.EventHandler(this.frmPunchDetailsSummary_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
