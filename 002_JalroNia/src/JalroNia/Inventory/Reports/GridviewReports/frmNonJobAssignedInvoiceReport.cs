/*
 * Lists sales documents for the current branch between two dates through the
 * Inventory.Get_NonJobAssignedSalesData_Report stored procedure. The constructor stores a form
 * type, defaults the range to the first of the current month through today and loads once, and
 * btnShow reloads. ShowReport clears the grid, calls getReport, then binds the first returned
 * table and sets column alignment and width.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmNonJobAssignedInvoiceReport : ReportForm2
    {
        #region _______________VARIABLES & Properties
        public string FORMTYPE = "";
        #endregion


        public frmNonJobAssignedInvoiceReport(string FormType = "") 
        {
            InitializeComponent();
            FORMTYPE= FormType;
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            ISFirsttime = true;
            ShowReport();
        }

        private DataSet getReport()
        {
            DataSet DS = new DataSet();

            // Dates are read with .Date, so the time part of the pickers never reaches the
            // procedure.
            object[,] SpPara =   
             {      
                   { "@BranchId" , ZenbeVia.General.BRANCHID }
                  ,{  "@FromDate",dtpDateFrom.Value.Date }
                  ,{ "@ToDate",dtpTo.Value.Date}
                  ,{  "@FormType",FORMTYPE}
            };
            string SpName = "[Inventory.Get_NonJobAssignedSalesData_Report]";
            DS = DB.ExecuteQuery_SP(SpName, SpPara);
            return DS;
        }

        private void ShowReport()
        {
            dgvReport.GridViewCode = "GridviewReports.frmNonJobAssignedInvoiceReport";
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;
            DataSet DS = new DataSet();
          

            DateTime FromDate = dtpDateFrom.Value.Date;
            DateTime ToDate = dtpTo.Value.Date;
            DataTable DT = new DataTable();

            // Clearing first keeps stale rows off screen when no table comes back.
            lblReportTitle.Text = ""; ;
            dgvReport.DataSource = DT;
            ISFirsttime = true;

            DS = getReport();


            if (DS.Tables.Count > 0)
            {
                DT = DS.Tables[0];
                lblReportTitle.Text = "Draft/Cancel Sales Document (\"DRF\", \"QTE\", \"POS\") Drafted between "
                    + FromDate.Date.ToShortDateString() + " & " + ToDate.Date.ToShortDateString();

                // Appends a blank row at the end of the table; unlike the VAT statement, nothing
                // is written into it here.
                DT.Rows.Add(DT.NewRow());
                if (DT.Rows.Count > 0)
                {
                    SetDataTable(DT);

                    dgvReport.Columns["REF_SIZE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["STATUS"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                    dgvReport.Columns["REF_NAME"].Width = 200;
                   
                }
            }

            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }


        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
    }
}
