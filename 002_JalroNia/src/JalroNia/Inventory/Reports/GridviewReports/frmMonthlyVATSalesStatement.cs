/*
 * Shows a date-range VAT sales report in the grid inherited from ReportForm2. The constructor sets
 * the range from the first of the current month to today and loads once, and btnShow reloads with
 * the picked dates. ShowReport clears the grid and title, calls getReport to run the
 * Inventory.MonthlyVATSalesStatement stored procedure for the current branch, then binds the first
 * returned table, formats its columns and fills a trailing totals row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmMonthlyVATSalesStatement : ReportForm2
    {


        public frmMonthlyVATSalesStatement()
        {
            InitializeComponent();
            // Subtracting Day - 1 days lands on the first of the month: on the 17th it goes back
            // 16 days to the 1st.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            ISFirsttime = true;
            ShowReport();
        }


        private DataSet getReport()
        {
            DataSet DS = new DataSet();
            
            // Each row is a parameter name/value pair; the two date slots start as null and are
            // filled just below by index, so reordering these rows would send the dates to the
            // wrong parameters.
            object[,] SpPara =     
            {                   
                   { "@BranchId" , General.BRANCHID },
                    { "@FromDate", null},
                   { "@ToDate", null}
            };

            SpPara[1, 1] = dtpDateFrom.Value.Date;
            SpPara[2, 1] = dtpTo.Value.Date;
            string SpName = "[Inventory.MonthlyVATSalesStatement]";

            DS = DB.ExecuteQuery_SP(SpName, SpPara);

            return DS;
        }



        private void ShowReport()
        {
            dgvReport.GridViewCode = "GridviewReports.frmMonthlyVATSalesStatement";
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;

            DataSet DS = new DataSet();
            DateTime FromDate = dtpDateFrom.Value.Date;
            DateTime ToDate = dtpTo.Value.Date;
            DataTable DT = new DataTable();

            // The grid is bound to an empty table and the title cleared first, so if the procedure
            // returns no tables the previous results don't stay on screen.
            lblReportTitle.Text = ""; ;
            dgvReport.DataSource = DT;
            ISFirsttime = true;

            DS = getReport();


            if (DS.Tables.Count > 0)
            {
                DT = DS.Tables[0];
                lblReportTitle.Text = "Monthly Printout Report of VAT Sales and Purchases between "
                    + FromDate.Date.ToShortDateString() + " & " + ToDate.Date.ToShortDateString() ;

                // The added blank row gives the grid a spare row at the end for the totals written
                // below.
                DT.Rows.Add(DT.NewRow());
                if (DT.Rows.Count > 0)
                {
                    SetDataTable(DT);

                    dgvReport.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["VAT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["OCAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["OCVat"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["CUST_NAME"].Width = 200;
                   
                    dgvReport.Columns["AMOUNT"].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns["VAT"].DefaultCellStyle.Format = General.Currency_Format;

                    // The last grid row receives the totals: AMOUNT and OCVAT pass
                    // MainSettings.decimalPoints as the second argument, VAT passes 4, and Col_No
                    // is blanked.
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Col_No"].Value ="";
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["AMOUNT"].Value = dgvReport.CalculateColumnSum("AMOUNT", ZenbeVia.Settings.MainSettings.decimalPoints);
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["VAT"].Value = dgvReport.CalculateColumnSum("VAT", 4);
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["OCVAT"].Value = dgvReport.CalculateColumnSum("OCVAT", ZenbeVia.Settings.MainSettings.decimalPoints);
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);

                    AddSummaryCols("AMOUNT");
                    AddSummaryCols("VAT");
                    AddSummaryCols("OCVAT");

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
