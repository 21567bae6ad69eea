/*
 * Shows salesman incentive rows for the current branch in a grid, fetched by a stored procedure
 * using the public date range and EmployeeID fields. Callers set those fields before Show, since
 * Load runs the query and builds the title from them. After the grid loads, Shown fills the last
 * row as a red, bold total of IncentiveAmount, and Refresh repeats both steps. Options opens the
 * selection dialog prefilled with the current choices; that dialog opens a new report form rather
 * than changing this one.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports 
{
    public partial class frmSalesmanIncentiveReport : ReportForm
    {
        public DateTime dtpFrom;
        public DateTime dtpTo;
        public Int64 EmployeeID;
        public string SalesmanName;
        /// <summary>
        /// EmployeeID defaults to -1, meaning no single salesman, until a caller sets it.
        /// </summary>
        public frmSalesmanIncentiveReport()
        {
            SalesmanName = "";
            InitializeComponent();
            EmployeeID = -1;
            if (this.CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmSalesmanIncentiveDlg frmOption = new frmSalesmanIncentiveDlg();            
            // Only a positive id ticks the box and selects that salesman; otherwise the dialog
            // keeps its unticked default.
            if (EmployeeID > 0)
            {
                frmOption.chkSaleman.Checked = true;
                frmOption.cbEmployee.SelectedValue = EmployeeID;
            }
            frmOption.dtpFrom.Value = dtpFrom.Date;
            frmOption.dtpTo.Value = dtpTo.Date;

            frmOption.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The total row is applied again after rebinding, because the new DataSource replaces
            // the grid rows that Shown had written into.
            generateReport();
            frmSalesmanIncentiveReport_Shown(this, EventArgs.Empty);
        }

        private void generateReport()
        {
            DataSet dsResult = new DataSet();
            dsResult = getGeneralReport();
            formatGeneralReport(dsResult);
        }

        private DataSet getGeneralReport()
        {
            object[,] objParameter = {
                                        {"@BRANCHID",ZenbeVia.General.BRANCHID},
                                        {"@EMPLOYEEID",EmployeeID},
                                        {"@FROM",dtpFrom.Date},
                                        {"@TO",dtpTo.Date}                                        
                                     };

            DataSet dsResult = new DataSet();
            dsResult = ZenbeVia.DB.ExecuteQuery_SP("BSP_GET_SALESMAN_INCENTIVE", objParameter);

            DataRow drow;
            // Two empty rows are appended so that Shown can write the total into a blank row at
            // the end rather than over data.
            for (int i = 0; i < 2; i++)
            {
                drow = dsResult.Tables[0].NewRow();
                dsResult.Tables[0].Rows.Add(drow);
            }
            return dsResult;
        }

        private void formatGeneralReport(DataSet ds)
        {
            if (ds.Tables.Count > 0)
            {
                this.dgvReport.DataSource = ds.Tables[0];
                // This needs the procedure to return at least four columns: the first is narrower,
                // and the other three are right-aligned.
                this.dgvReport.Columns[0].Width = 75;                
                this.dgvReport.Columns[1].Width = 100;
                this.dgvReport.Columns[2].Width = 100;
                this.dgvReport.Columns[3].Width = 100;

                this.dgvReport.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        private void frmSalesmanIncentiveReport_Shown(object sender, EventArgs e)
        {
            // The label goes into the TotalQuantity column, so the result must have columns named
            // TotalQuantity and IncentiveAmount; the sum is formatted with two decimals and group
            // separators.
            this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["TotalQuantity"].Value = "Total";
            this.dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["IncentiveAmount"].Value = dgvReport.CalculateColumnSum("IncentiveAmount").ToString("n2");
            this.dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.ForeColor = Color.Red;

            this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        private void frmSalesmanIncentiveReport_Load(object sender, EventArgs e)
        {

            this.ReportCode = ZenbeVia.ReportCodes.DAILYPRODUCTSALES;

            this.FormCode = "BSP_GET_SALESMAN_INCENTIVE";
            this.dgvReport.ControlCode = ZenbeVia.ControlCodes.BORDERSTYLE;            
            this.dgvReport.GridViewCode = ZenbeVia.GridViewCodes.BORDERSTYLE;

            generateReport();

            
            if (EmployeeID > 0)
                this.lblReportTitle.Text = "Salesman Incentive - " + SalesmanName;
            else
                this.lblReportTitle.Text = "Salesman Incentive";

            // Both dates are appended in day/month/year form after the salesman part of the title,
            // each preceded by From or To.
            this.lblReportTitle.Text = this.lblReportTitle.Text + "   From  " + dtpFrom.ToString("dd/MM/yyyy") + "  To  " + dtpTo.ToString("dd/MM/yyyy");
        }
    }
}
