/*
 * Shows a branch's sales-and-collection figures for a date range in the inherited report grid,
 * choosing between two stored-procedure queries by the route-wise check box. The constructor sets
 * the range to the first of the current month through today and loads the report at once. The Show
 * button reloads it with whatever dates and check box state are currently picked. ShowReport runs
 * the chosen query and hands its first table to the base form with an extra row appended. It fills
 * that last row with labels and column sums, sets formats, widths and hidden columns, registers
 * summary columns, then applies the grid's saved design settings.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmSalesManWiseSalesAndCollectionReport : ZenbeVia.Windows.Forms.ReportForm2
    {
        public frmSalesManWiseSalesAndCollectionReport()
        {
            components = null;
            InitializeComponent();
            // Subtracting Day - 1 days from today gives the first of the month: on the 17th, 17 -
            // 1 = 16 days back lands on the 1st, and on the 1st nothing is subtracted.
            dtpDateFrom.Value = System.DateTime.Today.Date.AddDays(-1 * (System.DateTime.Today.Date.Day - 1));
            dtpTo.Value = System.DateTime.Today.Date;
            // ShowReport runs only after both pickers are set, so the first load uses the
            // month-to-date range.
            ShowReport();
        }

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a three-row name/value parameter array (branch id, start date, end date) for the
        /// route-wise procedure; the date values and the third parameter's name are filled in after
        /// the initializer.
        /// </summary>
        private DataSet getReport()
        {
            DataSet ds = new DataSet();
            object[,] values = {
                { StringTable.Get(~2146179255 ^ -2146178646), General.BRANCHID },
                { StringTable.Get(unchecked(-(1032776971)) ^ -1032804741), null},
                { null,null },
            };
            // Taking .Date drops any time part the picker holds, so the procedure receives
            // day-aligned bounds on both ends.
            values[1, 1] = dtpDateFrom.Value.Date;
            values[2, 0] = StringTable.Get(unchecked(-27657778 + -558395309) ^ -586137979);
            values[2, 1] = dtpTo.Value.Date;

            // The DataSet created at the top is discarded and replaced by the one this call
            // returns.
            ds = DB.ExecuteQuery_SP(StringTable.Get(2034860183 ^ -766179166 ^ -1424675215), values);

            return ds;
        }

        /// <summary>
        /// Same three-parameter shape as getReport, with its own parameter names and procedure;
        /// ShowReport calls it when the route-wise box is unchecked.
        /// </summary>
        private DataSet getReportWithoutRoot()
        {
            DataSet ds = new DataSet();
            object[,] values = {
                { StringTable.Get(59820040 ^ 59819754), General.BRANCHID },
                { StringTable.Get(unchecked(-27657778 + -558395309) ^ -586137937), null},
                { null,null },
            };
            values[1, 1] = dtpDateFrom.Value.Date;
            values[2, 0] = StringTable.Get(unchecked(-96740235 + 902581806) ^ 805936647);
            values[2, 1] = dtpTo.Value.Date;

            ds = DB.ExecuteQuery_SP(StringTable.Get(1689007410 ^ 1688572840), values);

            return ds;
        }

        /// <summary>
        /// Rebuilds the whole grid on each call: query, bind, totals row, formatting, summary
        /// columns and saved layout, in that order.
        /// </summary>
        private void ShowReport()
        {
            dgvReport.GridViewCode = StringTable.Get(-1650514389 ^ -1651080915);
            ShowSummaryRow = true;
            dgvReport.RequiredColumnIndex = 1;

            DataSet ds = new DataSet();
            DateTime fromDate = dtpDateFrom.Value.Date;
            DateTime toDate = dtpTo.Value.Date;
            DataTable dt = new DataTable();
            // Clearing the title and binding an empty table first blanks the grid, so if the query
            // below throws, no rows from an earlier run remain on screen.
            lblReportTitle.Text = "";
            dgvReport.DataSource = dt;
            // The check box state alone picks the query; both paths yield a DataSet read the same
            // way below.
            if (chkRouteWise.Checked == true)
            { 
                ds = getReport();
            }
            else
            {
                ds = getReportWithoutRoot();
            }
            // Only the first table of the result is used; if the procedure returns no tables this
            // indexer throws.
            dt = ds.Tables[0];
            lblReportTitle.Text = StringTable.Get(-1600541238 ^ -1601172758) + fromDate.Date.ToShortDateString() + StringTable.Get(unchecked(733999192 + 1746245247) ^ -1814811681) + toDate.Date.ToShortDateString();
            // This appended empty row becomes the last grid row once bound, and the code below
            // uses it as the totals row; it also means the count check that follows holds for an
            // empty result.
            dt.Rows.Add(dt.NewRow());
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                SetDataTable(dt);
                dgvReport.Columns[StringTable.Get(unchecked(-(1016583541)) ^ -1017016847)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[StringTable.Get(unchecked(350793345 - -527576921) ^ 877886036)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1894425270)].Visible = false;
                dgvReport.Columns[StringTable.Get(-1242324669 ^ -1242505059)].Visible = false;

                dgvReport.Columns[StringTable.Get(421787108 ^ 421742816)].Width = 150;
                dgvReport.Columns[StringTable.Get(-1705191135 >> 3 ^ -212881828)].Width = 120;

                // A group of extra columns stays visible only when DBID_VALUE equals one specific
                // looked-up value; for any other value they are hidden.
                if(General.DBID_VALUE != StringTable.Get(unchecked(736677858 + 1999655556) ^ -1558612542))
                {
                    dgvReport.Columns[StringTable.Get(122046380 >> 4 ^ 8242134)].Visible = false;
                    dgvReport.Columns[StringTable.Get(unchecked(183129106 - 1692083001) ^ -1508939603)].Visible = false;
                    dgvReport.Columns[StringTable.Get(1880535598 ^ 1881085416)].Visible = false;
                    dgvReport.Columns[StringTable.Get(-1242324669 ^ -1241905507)].Visible = false;
                    dgvReport.Columns[StringTable.Get(-367282090 ^ -882059229 ^ 561956751)].Visible = false;
                    dgvReport.Columns[StringTable.Get(unchecked(183129106 - 1692083001) ^ -1509517075)].Visible = false;
                    dgvReport.Columns[StringTable.Get(2039350254 >> 5 ^ 63297655)].Visible = false;
                }

                // Writes a label into one cell of the last row, marking it as the totals row.
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringTable.Get(1561635062 ^ 1561369998)].Value = StringTable.Get(~910394460 ^ -910414293);
                // Cell values are formatted with a culture fetched by name rather than the
                // machine's current culture.
                dgvReport.DefaultCellStyle.FormatProvider = System.Globalization.CultureInfo.GetCultureInfo(StringTable.Get(2039350254 >> 5 ^ 63530457));
                // Alignment, currency formats and totals share one try block, so an exception at
                // any statement, such as a column name absent from the result, skips every
                // statement after it in the block while the method still goes on to bold the row
                // and add summary columns.
                try
                {
                    dgvReport.Columns[StringTable.Get(~910394460 ^ -910828327)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[StringTable.Get(-1747223275 ^ -1747789201)].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns[StringTable.Get(1510450214 ^ 1510867880)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[StringTable.Get(-1705191135 >> 3 ^ -213762902)].DefaultCellStyle.Format = General.Currency_Format;

                    dgvReport.Columns[StringTable.Get(1598712467 >> 4 ^ 99942109)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[StringTable.Get(-258839518 ^ -258853802)].DefaultCellStyle.Format = General.Currency_Format;

                    dgvReport.Columns[StringTable.Get(1227169828 ^ 1227655184)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[StringTable.Get(unchecked(-1101388757 + -792891739) ^ -1893844252)].DefaultCellStyle.Format = General.Currency_Format;

                    dgvReport.Columns[StringTable.Get(~558567217 ^ -558016716)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[StringTable.Get(unchecked(-1014409550 + 671832952) ^ -342026800)].DefaultCellStyle.Format = General.Currency_Format;
                    dgvReport.Columns[StringTable.Get(-1058078017 ^ -1058624809)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[StringTable.Get(unchecked(1906668682 + -561083772) ^ 1346000742)].DefaultCellStyle.Format = General.Currency_Format;

                    dgvReport.Columns[StringTable.Get(unchecked(358047161 - -1257956819) ^ 1616634912)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[StringTable.Get(~-1007458912 ^ 1006976499)].DefaultCellStyle.Format = General.Currency_Format;

                    dgvReport.Columns[StringTable.Get(243122935 ^ 242509097)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns[StringTable.Get(-1705191135 >> 3 ^ -213762846)].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                    // The target cell and the summed column are looked up by separate names, so
                    // each total is written into a column that may differ from the one it sums.
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringTable.Get(unchecked(-(-1667425760)) ^ 1667973786)].Value = dgvReport.CalculateColumnSum(StringTable.Get(-387304420 ^ -387738778));
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringTable.Get(-2116240102 ^ -2116740460)].Value = dgvReport.CalculateColumnSum(StringTable.Get(unchecked(736677858 + 1999655556) ^ -1559198232));
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringTable.Get(-1784514076 >> 4 ^ -111509526)].Value = dgvReport.CalculateColumnSum(StringTable.Get(79750235 ^ 79739951));
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringTable.Get(~-1956491969 ^ 1955863284)].Value = dgvReport.CalculateColumnSum(StringTable.Get(-271879303 ^ -272442547));
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringTable.Get(383550158 ^ 383067444)].Value = dgvReport.CalculateColumnSum(StringTable.Get(unchecked(358047161 - -1257956819) ^ 1616634998));
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringTable.Get(~2146179255 ^ -2145763100)].Value = dgvReport.CalculateColumnSum(StringTable.Get(122046380 >> 4 ^ 8242134));
                    dgvReport.Rows[dgvReport.Rows.Count - 1].Cells[StringTable.Get(1393870432 ^ 1394437640)].Value = dgvReport.CalculateColumnSum(StringTable.Get(2037100583 ^ 726059880 ^ 1378145063));
                }
                catch (Exception)
                {
                }
                // Bolds the same last row that holds the label and totals.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                // Registers columns with the base form's summary row, which was switched on at the
                // start of this method.
                AddSummaryCols(StringTable.Get(-358080708 ^ -358500282));
                AddSummaryCols(StringTable.Get(278896136 ^ 278280582));
                AddSummaryCols(StringTable.Get(unchecked(-(1032776971)) ^ -1032762751));
                AddSummaryCols(StringTable.Get(~2146179255 ^ -2145763100));
                AddSummaryCols(StringTable.Get(1793992259 << 1 ^ -707400836));
                AddSummaryCols(StringTable.Get(1031552717 ^ 1031117111));
                AddSummaryCols(StringTable.Get(-271879303 ^ -272442607));
            }

            // Saved design settings are loaded after the widths, visibility and formats set above,
            // so they are applied last.
            dgvReport.LoadGridViewDesignSettings();
            SetupSearchBox();
        }

        /// <summary>
        /// Reruns the full report with the pickers' current dates and the current check box state;
        /// the dates are passed as picked, with no check on their order.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            ShowReport();
        }
    }
}
