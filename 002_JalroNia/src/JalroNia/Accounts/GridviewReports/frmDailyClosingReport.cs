/*
 * Builds a two-column daily closing sheet in a grid for one branch and date. The constructor lays
 * out fixed row labels once. The Show button then runs a single stored procedure, writes its
 * amounts into fixed rows, and derives the totals from the grid cells themselves. Because the
 * calculations read back the formatted strings already in the grid, BindGrid must run before
 * CalculateTotalCollections, which must run before CalculateTotalSales. Row indexes are the only
 * link between the methods.
 */
using System;
using ZenbeVia;
using System.Data;
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmDailyClosingReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public frmDailyClosingReport()
        {
            InitializeComponent();
            dgvReport.GridViewCode = "DailyClosingReport";
            dgvReport.ReadOnly = false;
            InitializeGrid();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet dss = new DataSet();
                dss = GetReport();
                // If GetReport failed and returned an empty DataSet, Tables[0] in BindGrid throws,
                // and the catch below reports it.
                BindGrid(dss);
                CalculateTotalCollections();
                CalculateTotalSales();
            }
            catch (Exception Ex)
            {
                // Only the message is shown, so the grid keeps whatever BindGrid had cleared or
                // written before the failure.
                System.Windows.Forms.MessageBox.Show(Ex.Message);

            }
        }

        private DataSet GetReport()
        {
            DataSet dss = new DataSet();
            try
            {
                // Parameters are name/value pairs: the global branch and the date picked in dtpTo.
                object[,] strPara ={{"BranchID",General.BRANCHID},
                                              
                              {"ToDate",Convert.ToDateTime(dtpTo.Value)}};
                dss = ZenbeVia.DB.ExecuteQuery_SP("Sp_DailyClosingReport", strPara);
                // The title changes only when the query returns without throwing.
                lblReportTitle.Text = "Daily Closing Report Date : " + dtpTo.Value.ToShortDateString();
            }
            catch (Exception Ex)
            {
            }
            // On failure this is an empty DataSet with no tables.
            return dss;
        }

        private void InitializeGrid()
        {
            // There are thirteen fixed rows, indexed 0 to 12. BindGrid and both calculation
            // methods address cells by these indexes, so inserting a row means shifting every
            // index in all three.
            dgvReport.ColumnCount = 2;
            dgvReport.Rows.Add(13);
            dgvReport.Columns[0].Name = "Head";
            dgvReport.Columns[0].Width = 460;
            dgvReport.Columns[1].Name = "Amount";
            dgvReport.Columns[1].Width = 130;
            dgvReport.Columns[1].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

            // Row 0 is a gray section header whose amount stays blank.
            dgvReport.Rows[0].Cells[0].Value = "COLLECTIONS : Opening Balance";
            dgvReport.Rows[0].Cells[1].Value = "";
            dgvReport.Rows[0].Cells[0].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[0].Cells[0].Style.ForeColor = System.Drawing.Color.White;
            dgvReport.Rows[0].Cells[0].Style.BackColor = System.Drawing.Color.Gray;
            dgvReport.Rows[0].Cells[1].Style.BackColor = System.Drawing.Color.Gray;
            dgvReport.Rows[1].Cells[0].Value = "Cash Sales";
            dgvReport.Rows[1].Cells[1].Value = "";
            dgvReport.Rows[2].Cells[0].Value = "Card / Credit Sales";
            dgvReport.Rows[2].Cells[1].Value = "";
            dgvReport.Rows[3].Cells[0].Value = "Voucher";
            dgvReport.Rows[3].Cells[1].Value = "";
            // Row 4 is filled by CalculateTotalCollections, not by the query.
            dgvReport.Rows[4].Cells[0].Value = "Total Collections";
            dgvReport.Rows[4].Cells[1].Value = "";
            dgvReport.Rows[4].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[4].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[4].Cells[0].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[4].Cells[1].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[5].Cells[0].Value = "Cash Refunds";
            dgvReport.Rows[5].Cells[1].Value = "";
            dgvReport.Rows[6].Cells[0].Value = "Paid in";
            dgvReport.Rows[6].Cells[1].Value = "";
            // Rows 7 and 8 are both filled by CalculateTotalSales.
            dgvReport.Rows[7].Cells[0].Value = "Expected Closing Balance";
            dgvReport.Rows[7].Cells[1].Value = "";
            dgvReport.Rows[7].Cells[0].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[7].Cells[1].Style.ForeColor = System.Drawing.Color.Red;
            dgvReport.Rows[7].Cells[0].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[7].Cells[1].Style.Font = new System.Drawing.Font(dgvReport.DefaultCellStyle.Font, System.Drawing.FontStyle.Bold);
            dgvReport.Rows[8].Cells[0].Value = "Actual Closing Balance";
            dgvReport.Rows[8].Cells[1].Value = "";

            // Row 9 is never set and serves as a spacer. Rows 10 and 12 are computed, and row 11
            // comes from the query.
            dgvReport.Rows[10].Cells[0].Value = "SALES : Total Collections";
            dgvReport.Rows[10].Cells[1].Value = "";
            dgvReport.Rows[11].Cells[0].Value = "Voucher";
            dgvReport.Rows[11].Cells[1].Value = "";
            dgvReport.Rows[12].Cells[0].Value = "Collection  ( Exclude Voucher)";
            dgvReport.Rows[12].Cells[1].Value = "";
        }
        private void BindGrid(DataSet dss)
        {
            // Clears every amount cell except header row 0 and spacer row 9, so a date with no
            // data does not show the previous run's figures.
            foreach (int r in new int[] { 1, 2, 3, 4, 5, 6, 7, 8, 10, 11, 12 })
                dgvReport.Rows[r].Cells[1].Value = "";
            if (dss.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dss.Tables[0].Rows.Count; i++)
                {
                    // Table 0 is matched by Type: "BANK" goes to Cash Sales and "C.BANK" to Card /
                    // Credit Sales. Other types are ignored, and if a type repeats, the last row
                    // wins.
                    if (dss.Tables[0].Rows[i]["Type"].ToString() == "BANK")
                    {
                        // With this format, 1234.5 becomes "1,234.5" and zero becomes an empty
                        // string. The totals later pass these display strings back through
                        // General.Val.
                        dgvReport.Rows[1].Cells[1].Value = General.Val(dss.Tables[0].Rows[i]["Amount"]).ToString("###,###,###.##");
                    }
                    else if (dss.Tables[0].Rows[i]["Type"].ToString() == "C.BANK")
                    {
                        dgvReport.Rows[2].Cells[1].Value = General.Val(dss.Tables[0].Rows[i]["Amount"]).ToString("###,###,###.##");
                    }
                }
            }
            // Tables 1 to 4 each supply only their first row. They map to Cash Refunds, Paid in,
            // the sales-section Voucher (row 11) and the collections Voucher (row 3), so the two
            // Voucher rows come from different tables.
            if (dss.Tables[1].Rows.Count > 0)
            {
                dgvReport.Rows[5].Cells[1].Value = General.Val(dss.Tables[1].Rows[0]["Amount"]).ToString("###,###,###.##");
            }
            if (dss.Tables[2].Rows.Count > 0)
                dgvReport.Rows[6].Cells[1].Value = General.Val(dss.Tables[2].Rows[0]["Amount"]).ToString("###,###,###.##");

            if (dss.Tables[3].Rows.Count > 0)
                dgvReport.Rows[11].Cells[1].Value = General.Val(dss.Tables[3].Rows[0]["Amount"]).ToString("###,###,###.##");
            if (dss.Tables[4].Rows.Count > 0)
                dgvReport.Rows[3].Cells[1].Value = General.Val(dss.Tables[4].Rows[0]["Amount"]).ToString("###,###,###.##");


        }

        private void CalculateTotalCollections()
        {
            double Val = 0;

            // Sums rows 1 to 3 (cash, card and voucher). For example, 1000 + 500 + 200 gives
            // "1,700" in both row 4 and row 10.
            for (int j = 1; j <= 3; j++)
            {
                Val = Val + General.Val(dgvReport.Rows[j].Cells[1].Value);
            }
            dgvReport.Rows[4].Cells[1].Value = Val.ToString("###,###,###.##");
            dgvReport.Rows[10].Cells[1].Value = Val.ToString("###,###,###.##");
        }

        private void CalculateTotalSales()
        {
            double Val = 0;
            // Expected closing is cash sales minus cash refunds, with card and voucher left out.
            // For example, 1000 - 100 = 900.
            Val = Val + (General.Val(dgvReport.Rows[1].Cells[1].Value) - General.Val(dgvReport.Rows[5].Cells[1].Value));
            dgvReport.Rows[7].Cells[1].Value = Val.ToString("###,###,###.##");
            // Actual closing is the expected figure minus Paid in, so 900 - 50 gives "850".
            dgvReport.Rows[8].Cells[1].Value = ((Val) - General.Val(dgvReport.Rows[6].Cells[1].Value)).ToString("###,###,###.##");
            // Row 12 reads row 10, so it depends on CalculateTotalCollections having run first.
            // For example, 1700 - 200 gives "1,500".
            dgvReport.Rows[12].Cells[1].Value = (General.Val(dgvReport.Rows[10].Cells[1].Value) - General.Val(dgvReport.Rows[11].Cells[1].Value)).ToString("###,###,###.##");
        }
    }
}
