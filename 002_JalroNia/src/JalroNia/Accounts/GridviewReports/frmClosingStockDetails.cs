/*
 * Loads closing-stock rows for the current branch, a date range and a valuation method, appends a
 * TOTAL row, binds the table to the grid and fills that row with the Amount column sum. The Shown
 * handler then bolds the grid's last row, which works only because the total row is added before
 * binding.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmClosingStockDetails : ZenbeVia.Windows.Forms.Form
    {
        public frmClosingStockDetails()
        {
            InitializeComponent();
        }

        public frmClosingStockDetails(System.DateTime FromDate, System.DateTime ToDate, string ValuationMethod)
        {
            InitializeComponent();

            DataSet ds = new DataSet();
            object[,] SearchParam = new object[,] { { "@BranchID", ZenbeVia.General.BRANCHID },
                                                    { "@FromDate", FromDate },
                                                    { "@ToDate", ToDate },
                                                    { "@ValuationMethod", ValuationMethod } };
            ds = ZenbeVia.DB.ExecuteQuery_SP("Ac_sp_ClosingStockReportForGridView", SearchParam);
            // Amount starts at 0, so if CalculateColumnSum counts this row it adds nothing to the
            // total.
            DataRow row = ds.Tables[0].NewRow();
            row["Item"] = "TOTAL";
            row["Amount"] = 0;
            ds.Tables[0].Rows.Add(row);
            dgvReport.DataSource = ds.Tables[0];

            dgvReport.Columns["Item"].HeaderText = "Particulars";
            // The last grid row is the appended TOTAL row, because the designer turns off
            // AllowUserToAddRows and so there is no blank new-row line.
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount");
            dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void frmClosingStockDetails_Shown(object sender, EventArgs e)
        {
            // Targets the same last row as the total set in the constructor.
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }
    }
}
