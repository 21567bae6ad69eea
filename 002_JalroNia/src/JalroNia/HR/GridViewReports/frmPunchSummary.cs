/*
 * Shows a per-employee punch summary for a branch and date range in a grid, filled from the
 * PUNCHSUMMARY stored procedure. The caller sets the public fields after construction and before
 * showing the form, because the Load handler builds the title from them and runs generateReport at
 * once. generateReport fetches a DataSet through getSummaryReport and, when its first table has
 * rows, formatReport copies each row into the grid as text. Double-clicking a row or pressing
 * Enter on it opens frmPunchTransactions for that employee with this form's range and branch, and
 * the Refresh button reruns the query with the current field values.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.HR.Masters;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.HR.GridViewReports
{
    using General = ZenbeVia.General;
    public partial class frmPunchSummary : ReportForm
    {
        /// <summary>
        /// Query filters, read by getSummaryReport and the title, and handed on to
        /// frmPunchTransactions and frmPunchReportDialog.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Starts at -1 in the constructor; the title adds the employee's name only when this is
        /// above zero.
        /// </summary>
        public Int64 EmployeeID;
        public Int64 BranchID;
        public String EmployeeName;
        // The total row's formats: the "0.00" that frmPunchDetailsSummary gives its totals.
        private const string DEFAULT_QTY_FORMAT = "0.00";
        private const string DEFAULT_BALANCE_FORMAT = "0.00";

        public frmPunchSummary()
        {
            this.EmployeeID = -1;
            BranchID = General.BRANCHID;
            this.EmployeeName = "";

            InitializeComponent();

            if (this.CloseFormIfOpened)
                this.CloseOpenedForm(this.Name);
            this.MdiParent = General.objFrmMain;

            // Load and Shown are wired in InitializeComponent; these three grid and button
            // handlers are wired here.
            this.btnRefresh.Click += btnRefresh_Click;
            this.dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
            this.dgvReport.KeyDown += dgvReport_KeyDown;
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Enter)
            {
                // The double-click handler ignores its arguments and works from CurrentRow, so
                // null is passed for both.
                dgvReport_CellDoubleClick(null, null);
            }
        }

        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvReport.CurrentRow == null)
                return;
            // Every cell holds a string, so the ID is parsed back from its text.
            Int64 selectedEmployeeID = Convert.ToInt64(dgvReport.CurrentRow.Cells["EmployeeID"].FormattedValue.ToString());
            // The new form gets the clicked row's ID but this form's EmployeeName, range and
            // branch, and is shown modeless, so several can be open at once.
            Transactions.frmPunchTransactions frmEdit = new Transactions.frmPunchTransactions();
            frmEdit.FromDate = this.FromDate;
            frmEdit.ToDate = this.ToDate;
            frmEdit.EmployeeID = selectedEmployeeID;
            frmEdit.EmployeeName = this.EmployeeName;
            frmEdit.BranchID = this.BranchID;
            frmEdit.Show();
        }
        void btnOptions_Click(object sender, EventArgs e)
        {
            frmPunchReportDialog frm = new frmPunchReportDialog();
            frm.dtpFromDate.Value = FromDate;
            frm.dtpToDate.Value = ToDate;
            frm.BranchID = BranchID;
            frm.ShowDialog();
        }
        void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        private void generateReport()
        {
            // The data source is detached before Rows.Clear because a DataGridView bound to a data
            // source does not allow its rows to be cleared directly.
            dgvReport.DataSource = null;
            DataSet ds = new DataSet();
            ds = getSummaryReport();
            dgvReport.Rows.Clear();
            // With no tables or no rows the grid is left empty and formatReport is skipped, so the
            // columns from any earlier run stay as they were.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                formatReport(ds);
            }

        }
        private DataSet getSummaryReport()
        {
            DataSet dsHistory = new DataSet();

            try
            {
                // Name/value pairs, one per procedure parameter; the default EmployeeID of -1 is
                // passed as it is.
                Object[,] parameters = { { "BRANCHID", BranchID }, { "DATEFROM", FromDate }, { "DATETO", ToDate }, { "EMPLOYEEID", EmployeeID } };

                // If this call throws, the empty DataSet made above is returned, which
                // generateReport treats as no data.
                dsHistory = DB.ExecuteQuery_SP("PUNCHSUMMARY", parameters);
            }
            catch (Exception)
            {

            }
            return dsHistory;

        }
        private void formatReport(DataSet ds)
        {
            try
            {
                // Tracks the grid row in step with i; both start at 0 because generateReport
                // cleared the rows first.
                Int32 iRow = 0;

                // Setting ColumnCount creates eight plain text columns, named here so the cells
                // can be addressed by name below; InTimeNotUpdated is hidden but still filled.
                this.dgvReport.ColumnCount = 8; 
                this.dgvReport.Columns[0].Name = "EmployeeID";
                this.dgvReport.Columns[0].Width = 60;
                this.dgvReport.Columns[1].Name = "EmployeeName";
                this.dgvReport.Columns[1].Width = 180;
                this.dgvReport.Columns[2].Name = "Days";
                this.dgvReport.Columns[2].Width = 80;
                this.dgvReport.Columns[3].Name = "OT";
                this.dgvReport.Columns[3].Width = 80;
                this.dgvReport.Columns[4].Name = "InTimeNotUpdated";
                this.dgvReport.Columns[4].Visible = false;
                this.dgvReport.Columns[5].Name = "FirstIN";
                this.dgvReport.Columns[5].Width = 100;
                this.dgvReport.Columns[6].Name = "LastOUT";
                this.dgvReport.Columns[6].Width = 100;
                this.dgvReport.Columns[7].Name = "LastOUTNotUpdated";
                this.dgvReport.Columns[7].Width = 100;


                if (ds.Tables.Count > 0)
                {
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {

                        this.dgvReport.Rows.Add();

                        this.dgvReport.Rows[iRow].Cells["EmployeeID"].Value = ds.Tables[0].Rows[i]["EmployeeID"].ToString();

                        this.dgvReport.Rows[iRow].Cells["EmployeeName"].Value = ds.Tables[0].Rows[i]["EmployeeName"].ToString();
                        this.dgvReport.Rows[iRow].Cells["Days"].Value = ds.Tables[0].Rows[i]["Days"].ToString();
                        // A null FirstIN shows blank; otherwise the value is turned to text,
                        // parsed back and shown in 12-hour form, e.g. 14:05 becomes "02:05 PM".
                        // LastOUT below is shown as its raw text.
                        this.dgvReport.Rows[iRow].Cells["FirstIN"].Value = ds.Tables[0].Rows[i]["FirstIN"] == DBNull.Value ? "" : Convert.ToDateTime(ds.Tables[0].Rows[i]["FirstIN"].ToString()).ToString("hh:mm tt");
                        this.dgvReport.Rows[iRow].Cells["LastOUT"].Value = ds.Tables[0].Rows[i]["LastOUT"].ToString();
                        this.dgvReport.Rows[iRow].Cells["OT"].Value = ds.Tables[0].Rows[i]["OT"].ToString();
                        this.dgvReport.Rows[iRow].Cells["InTimeNotUpdated"].Value = ds.Tables[0].Rows[i]["InTimeNotUpdated"].ToString();
                        this.dgvReport.Rows[iRow].Cells["LastOUTNotUpdated"].Value = ds.Tables[0].Rows[i]["LastOUTNotUpdated"].ToString();

                        iRow += 1;

                    }

                    this.dgvReport.Columns["Days"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    this.dgvReport.Columns["OT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                }
            }
            catch (Exception)
            {

            }

        }
        /// <summary>
        /// Appends a "Total" row summing grid columns 2 and 3, which formatReport lays out as Days
        /// and OT, and makes it bold.
        /// </summary>
        private void calculateSummary()
        {
            // Runs only when the grid has rows, so an empty report gets no total row.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.Rows.Add(1);
                Int32 iLastRow = 0;

                iLastRow = dgvReport.Rows.Count - 1;
                this.dgvReport.Rows[iLastRow].Cells["EmployeeName"].Value = "Total";
                this.dgvReport.Rows[iLastRow].Cells["Days"].Value = this.dgvReport.CalculateColumnSum(2).ToString(DEFAULT_QTY_FORMAT);
                this.dgvReport.Rows[iLastRow].Cells["OT"].Value = this.dgvReport.CalculateColumnSum(3).ToString(DEFAULT_BALANCE_FORMAT);
                this.dgvReport.SetRowBold(iLastRow);
            }
        }

        private void frmPunchSummary_Load(object sender, EventArgs e)
        {
            // Dates show as two-digit day, two-digit month and four-digit year, joined by hyphens.
            lblReportTitle.Text = lblReportTitle.Text = "Punch Summary  " + this.FromDate.ToString("dd-MM-yyyy") + " - " + this.ToDate.ToString("dd-MM-yyyy");

            if (EmployeeID > 0)
            {
                lblReportTitle.Text += "   " + EmployeeName;
            }
            // The report runs as the form loads, so the filter fields must hold their values
            // before the form is shown.
            this.generateReport();
        }

        private void frmPunchSummary_Shown(object sender, EventArgs e)
        {

        }
    }
}
