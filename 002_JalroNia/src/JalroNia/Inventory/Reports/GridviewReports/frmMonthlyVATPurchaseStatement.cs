/*
 * Fetches purchase rows for a branch and date range from a stored procedure and shows them in the
 * inherited grid, ending with a bold totals row. The constructor sets the range to the first of
 * the current month through today and builds the report at once, and btnShow rebuilds it from the
 * current picker values. getReport supplies the name/value parameter array. ShowReport binds the
 * result, appends a blank row and fills that row with column sums.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmMonthlyVATPurchaseStatement : ZenbeVia.Windows.Forms.ReportForm2
    {
        public frmMonthlyVATPurchaseStatement()
        {
            components = null;
            InitializeComponent();
            // Subtracting (Day - 1) days gives the first of the month: on the 17th this is
            // AddDays(-16), landing on the 1st.
            dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1));
            dtpTo.Value = DateTime.Today.Date;
            ISFirsttime = true;
            ShowReport();

        }

        /// <summary>
        /// The parameter array is 3 rows by 2 columns, each row a parameter name and its value:
        /// branch, start date, end date. The third row starts as nulls and is filled before the
        /// call, so both date values come from the pickers at call time.
        /// </summary>
        DataSet getReport()
        {
            DataSet ds = new DataSet();
            object[,] param = { { ZenbeVia.LatinToHindi.L2H("iSn"), General.BRANCHID }, { ZenbeVia.LatinToHindi.L2H("d,B-aNZfs"), null }, { null, null } };
            param[1, 1] = dtpDateFrom.Value.Date;
            param[2, 0] = ZenbeVia.LatinToHindi.L2H("/[B-rtZfs");
            param[2, 1] = dtpTo.Value.Date;
            ds = DB.ExecuteQuery_SP(ZenbeVia.LatinToHindi.L2H("oxr.SIZ.]fs](rqkA3oxSIZ-Siq*ka]eqkn"), param);
            return ds;
        }
        private void ShowReport()
        {
            dgvReport.GridViewCode = ZenbeVia.LatinToHindi.L2H("prn.sqhoxhBkrhgq.oxr.SIZ.]fs](rqkA3oxSIZ-Siq*ka]eqkn");
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;

            // Binding an empty table and blanking the title first means a result with no tables
            // leaves an empty grid and no title.
            DataSet ds = new DataSet();
            DateTime FDate = dtpDateFrom.Value.Date;
            DateTime TDate = dtpTo.Value.Date;
            DataTable dtdata = new DataTable();
            lblReportTitle.Text = "";
            dgvReport.DataSource = dtdata;
            ISFirsttime = true;
            ds = getReport();
            if (ds.Tables.Count > 0)
            {
                dtdata = ds.Tables[0];
                lblReportTitle.Text = ZenbeVia.LatinToHindi.L2H("Siq*ka]eqkn-,rvx") + FDate.Date.ToShortDateString() + ZenbeVia.LatinToHindi.L2H("qol") + TDate.Date.ToShortDateString();
                // The blank row is added before binding, so after SetDataTable it is the grid's
                // last row, which the totals below write into by index Rows.Count - 1.
                DataRow drow100 = dtdata.NewRow();
                dtdata.Rows.Add(drow100);
                if (dtdata.Rows.Count > 0)
                {
                    SetDataTable(dtdata);

                    dgvReport.Columns[ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3o[nnfrp[ðxA2")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3o[nnfrp[ðxA2_y_inr")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3Êbur")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3x0jrpod[p/rpqBoxr}itx0jrpod[p/rpqBoxr")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[ZenbeVia.LatinToHindi.L2H("oxnsrsy")].Width = 200;
                    // Only two of the four right-aligned columns also get the currency format.
                    dgvReport.Columns[ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3Êbur")].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns[ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3o[nnfrp[ðxA2")].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[ZenbeVia.LatinToHindi.L2H("oxnsrsy")].Value = ZenbeVia.LatinToHindi.L2H("Pdrhawt");
                    // Two sums round to the configured decimal places, while the sum written at
                    // the next line uses a fixed 4.
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3o[nnfrp[ðxA2")].Value = dgvReport.CalculateColumnSum(ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3o[nnfrp[ðxA2"), ZenbeVia.Settings.MainSettings.decimalPoints);
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3o[nnfrp[ðxA2_y_inr")].Value = dgvReport.CalculateColumnSum(ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3o[nnfrp[ðxA2_y_inr"), 4);
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3Êbur")].Value = dgvReport.CalculateColumnSum(ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3Êbur"), ZenbeVia.Settings.MainSettings.decimalPoints);
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                    // These three columns are registered as summary columns, the same three whose
                    // sums were just written into the last row.
                    AddSummaryCols(ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3o[nnfrp[ðxA2"));
                    AddSummaryCols(ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3o[nnfrp[ðxA2_y_inr"));
                    AddSummaryCols(ZenbeVia.LatinToHindi.L2H("Nnt]fs]rqkA3Êbur"));
                }
            }

            // Grid layout settings and the search box are set up whether or not data came back.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }
    }

}
