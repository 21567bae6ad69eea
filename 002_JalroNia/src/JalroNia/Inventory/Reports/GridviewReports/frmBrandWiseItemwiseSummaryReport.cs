/*
 * Shows a stock summary grid, grouped by brand and item, for a chosen date range. The constructor
 * sets the range to the first of the current month through today and loads the report at once; the
 * Show button reloads it. ShowReport picks a grid layout code, then calls getReport, which runs
 * one of two stored procedures and returns the DataSet. ShowReport then binds the first table,
 * aligns and formats the columns, and writes a bold totals row. Both methods branch on the
 * warehouse checkbox, so the layout code and the procedure always change together.
 */
using System;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmBrandWiseItemwiseSummaryReport : ZenbeVia.Windows.Forms.ReportForm2
    {
        public frmBrandWiseItemwiseSummaryReport()
        {
            InitializeComponent();

            // Subtracting (Day - 1) days gives the first of the month. For example, on the 15th it
            // subtracts 14 days and lands on the 1st.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1));
            dtpTo.Value = DateTime.Today.Date;

            ISFirsttime = true;
            ShowReport();
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {


        }
        private System.Data.DataSet getReport()
        {
            System.Data.DataSet dsTemp = new System.Data.DataSet();

            // Each row pairs a stored-procedure parameter name with its value. Both dates are
            // passed with .Date, so the time of day is dropped.
            object[,] Params = new object[5, 2] { { "@BRANCHID", ZenbeVia.General.BRANCHID},
                { "@FROMDATE", dtpDateFrom.Value.Date}, 
                { "@TODATE", dtpTo.Value.Date },
                { "@COMPANYID", "IN000"},
                { "@ISBRANCHWISE", chkBranchwise.Checked }

            };

            // The warehouse checkbox picks which procedure runs. The branch checkbox is not
            // handled here; it is passed on as the @ISBRANCHWISE parameter.
            if (chkWarehousewise.Checked)
                dsTemp = DB.ExecuteQuery_SP("Inventory_BrandwiseItemwiseSummaryForExcel_Warehousewise", Params);
            else
                dsTemp = DB.ExecuteQuery_SP("Inventory_BrandwiseItemwiseSummaryForExcel", Params);

            return dsTemp;

        }
        void ShowReport()
        {
            // The layout code follows the same checkbox that getReport uses, so the grid layout
            // matches the columns the chosen procedure returns.
            if (chkWarehousewise.Checked)
                dgvReport.GridViewCode = "R0636";
            else
                dgvReport.GridViewCode = "R636";

            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;

            System.Data.DataSet dsTemp = new System.Data.DataSet();
            var dtFromDate = dtpDateFrom.Value.Date;
            var tTo = dtpTo.Value.Date;
            System.Data.DataTable dtSource = new System.Data.DataTable();
            lblReportTitle.Text = "";

            dgvReport.DataSource = dtSource;
            ISFirsttime = true;

        
            dsTemp = getReport();
            // Only the first result table is used. If the procedure returns no table, this line
            // throws.
            dtSource = dsTemp.Tables[0];

            lblReportTitle.Text = "Brandwise Itemwise Summary Report  From " + dtFromDate.Date.ToShortDateString() + @"  To  " + tTo.Date.ToShortDateString();
            // Appends an empty row to the end of the data. The code below writes the totals into
            // the grid's last row.
            dtSource.Rows.Add(dtSource.NewRow());
            if (dtSource.Rows.Count > 0)
            {
                SetDataTable(dtSource);

                // The grid's name indexer returns null for a column that does not exist. Every
                // column named here must come back from both procedures, or this block throws.
                dgvReport.Columns["OpenQty"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["OpenRate"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["OpenAmount"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CloseQty"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CloseRate"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CloseAmount"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Inward"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["BranchID"].Visible = false;
                dgvReport.Columns["CompanyID"].Visible = false;
                dgvReport.Columns["OpenAmount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["CloseAmount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                
                // Quantity totals use the numeric format, and the other totals use the currency
                // format.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ItemShortDescription"].Value = "Total";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["OpenQty"].Value = dgvReport.CalculateColumnSum("OpenQty").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["OpenAmount"].Value = dgvReport.CalculateColumnSum("OpenAmount").ToString(General.Currency_Format);
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Inward"].Value = dgvReport.CalculateColumnSum("Inward").ToString(General.Currency_Format);
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Outward"].Value = dgvReport.CalculateColumnSum("Outward").ToString(General.Currency_Format);
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Adjust"].Value = dgvReport.CalculateColumnSum("Adjust").ToString(General.Currency_Format);
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CloseQty"].Value = dgvReport.CalculateColumnSum("CloseQty").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CloseValue"].Value = dgvReport.CalculateColumnSum("CloseValue").ToString(General.Currency_Format);
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["CloseAmount"].Value = dgvReport.CalculateColumnSum("CloseAmount").ToString(General.Currency_Format);

                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                // CloseValue gets a total in the last row above, but it is not passed to
                // AddSummaryCols here.
                AddSummaryCols("OpenQty");
                AddSummaryCols("OpenAmount");
                AddSummaryCols("Inward");
                AddSummaryCols("Outward");
                AddSummaryCols("Adjust");
                AddSummaryCols("CloseQty");
                AddSummaryCols("CloseAmount");


            }

            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();

        }

        /// <summary>
        /// Rereads the dates and checkboxes and rebuilds the grid from scratch.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }


    }
}
