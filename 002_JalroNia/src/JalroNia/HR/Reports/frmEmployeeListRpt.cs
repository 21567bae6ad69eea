using System;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraPrinting.Preview;

namespace JalroNia.HR.Reports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Form Name:frmEmployeeListRpt
    /// Purpose:Employee List Report
    /// </summary>
    public partial class frmEmployeeListRpt : ZenbeVia.Windows.Forms.ReportForm
    {
        public long EmployeeID = -1;
        
        /// <summary>
        /// Constructor of this class
        /// </summary>
        public frmEmployeeListRpt()
        {
            InitializeComponent();
            if (CloseFormIfOpened) this.CloseOpenedForm(this.Name);
            ReportCode = "20";
            dgvReport.ControlCode = "11088";
            dgvReport.GridViewCode = "21";
        }
        
        /// <summary>
        /// Called on page load
        /// </summary>
        /// <param name="sender">
        /// An Object type Parameter contains page instance</param>
        /// <param name="e">
        /// An EventArgs type Parameter contains the event informations</param>
        private void frmEmployeeListRpt_Load(object sender, EventArgs e)
        {
            // Columns are named here, and formatReport addresses cells by these names, so this
            // must run before generateReport.
            InitializeReportView();
            generateReport();
        }
        
        /// <summary>
        /// Called on click refresh button
        /// </summary>
        /// <param name="sender">
        /// An Object type Parameter contains page instance</param>
        /// <param name="e">
        /// An EventArgs type Parameter contains the event informations</param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// This method is used to generate general report
        /// </summary>
        private void generateReport()
        {
            DataSet dsReport = new DataSet();
            dsReport = getGeneralReport();
            formatReport(dsReport);
        }
        
        /// <summary>
        /// To call store procedure
        /// </summary>
        private DataSet getGeneralReport()
        {
            // The branch id is the only filter, so the list covers just the current branch.
            object[,] param = {
                                  {"@BranchID", General.BRANCHID}
                              };
            DataSet dsMonthlyStatement = new DataSet();
            dsMonthlyStatement = DB.ExecuteQuery_SP("HRSP_REPR_EMPLOYEELIST", param);
            return dsMonthlyStatement;
        }
        
        /// <summary>
        /// To formate report and fill to data grid
        /// </summary>
        /// <param name="ds">
        /// Dataset</param>
        private void formatReport(DataSet ds)
        {
            // Expects the procedure to return at least one table; with no rows the grid stays
            // empty.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvReport.Rows.Add();
                // One-based serial number, so the first row shows 1.
                dgvReport.Rows[i].Cells["SI"].Value = i + 1;
                // Values are copied as text, and a database null becomes an empty string.
                dgvReport.Rows[i].Cells["EmployeeID"].Value = ds.Tables[0].Rows[i]["EmployeeID"].ToString();
                dgvReport.Rows[i].Cells["Code"].Value = ds.Tables[0].Rows[i]["EmployeeCode"].ToString();
                dgvReport.Rows[i].Cells["Name"].Value = ds.Tables[0].Rows[i]["EmployeeName"].ToString();
                dgvReport.Rows[i].Cells["Dept"].Value = ds.Tables[0].Rows[i]["Dept"].ToString();
                dgvReport.Rows[i].Cells["Unit"].Value = ds.Tables[0].Rows[i]["Unit"].ToString();
                dgvReport.Rows[i].Cells["Designation"].Value = ds.Tables[0].Rows[i]["Designation"].ToString();
                dgvReport.Rows[i].Cells["Gross"].Value = ds.Tables[0].Rows[i]["Gross"].ToString();
                dgvReport.Rows[i].Cells["JoinDate"].Value = ds.Tables[0].Rows[i]["JoinDate"].ToString();
                dgvReport.Rows[i].Cells["Shift"].Value = ds.Tables[0].Rows[i]["ShiftName"].ToString();
            }
        }
        
        /// <summary>
        /// To define columns and other properties of grid view
        /// </summary>
        private void InitializeReportView()
        {
            // Ten columns, one for each value filled in formatReport; indexes 0 to 9 below rely on
            // this count.
            dgvReport.ColumnCount = 10;
            dgvReport.Columns[0].Name = "SI";
            dgvReport.Columns[0].Width = 50;
            dgvReport.Columns[1].Name = "EmployeeID";
            // The id is kept in the row but not shown.
            dgvReport.Columns[1].Visible = false;
            dgvReport.Columns[2].Name = "Code";
            dgvReport.Columns[2].Width = 90;
            dgvReport.Columns[3].Name = "Name";
            dgvReport.Columns[3].Width = 120;
            dgvReport.Columns[4].Name = "Dept";
            dgvReport.Columns[4].Width = 100;
            dgvReport.Columns[5].Name = "Unit";
            dgvReport.Columns[5].Width = 80;
            dgvReport.Columns[6].Name = "Designation";
            dgvReport.Columns[6].Width = 80;
            dgvReport.Columns[7].Name = "Gross";
            dgvReport.Columns[7].Width = 80;
            dgvReport.Columns[8].Name = "JoinDate";
            dgvReport.Columns[8].Width = 80;
            dgvReport.Columns[9].Name = "Shift";
            dgvReport.Columns[9].Width = 80;
            // Gross holds text, so right alignment has to be set explicitly to line amounts up.
            dgvReport.Columns["Gross"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
    }
}
