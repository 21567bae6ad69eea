/*
 * Lists, for one branch and a date range, each ledger with its opening balance, debit, credit and
 * a closing sum. The constructor builds the grid columns and at once runs generateReport.
 * generateReport fills the shared DataSet ds from a stored procedure and calls ShowReport when its
 * first table has rows. ShowReport writes one grid row per ledger and takes each opening balance
 * from the second table through GetOpeningBalance. Refresh clears the grid and runs the same path
 * again.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmDailyBalanceReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime dtpFrom, dtpTo;
        public long ledgerID;
        /// <summary>
        /// Next grid row to fill; ShowReport resets it to 0 and it moves in step with the source
        /// row index.
        /// </summary>
        int gridRow = 0;
        /// <summary>
        /// Last query result: table 0 has one row per ledger with name, debit, credit and closing
        /// balance; table 1 has opening balances keyed by LEDGERID_PK.
        /// </summary>
        DataSet ds = new DataSet();
        private System.ComponentModel.IContainer components = null;
        public frmDailyBalanceReport(DateTime dtpFrom1, DateTime dtpTo1)
        {
            InitializeComponent();
            dtpFrom = dtpFrom1;
            dtpTo = dtpTo1;
            ReportCode = "986F4F48B2DC4D08AB24785622A6F8B1";
            dgvReport.ControlCode = "38DDFA0D53084E5E9EAE6FA1F9D2A18F";
            dgvReport.GridViewCode = "9FB98A4B9B314CEB8F4F0CF39FABD8FC";
            this.Text = "Daily Balance Report";
            lblReportTitle.Text = "Daily Balance Report from Date " + dtpFrom.ToString("dd-MM-yyyy") + " To Date " + dtpTo.ToString("dd-MM-yyyy");
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOption_Click);
            // The columns must exist before generateReport writes cells by index 0 to 4.
            InitializeGrid();
            generateReport();

        }
        private void generateReport()
        {
            getReport();
            if (ds.Tables[0].Rows.Count > 0)
                ShowReport();
        }
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 5;
            dgvReport.Columns[0].Name = "LedgerName";
            dgvReport.Columns[0].Width = 150;
            dgvReport.Columns[1].Name = "Opening";
            dgvReport.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[1].Width = 100;
            dgvReport.Columns[2].Name = "Debit";
            dgvReport.Columns[2].Width = 70;
            dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[3].Name = "Credit";
            dgvReport.Columns[3].Width = 70;
            dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[4].Name = "Sum";
            dgvReport.Columns[4].Width = 70;
            dgvReport.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {

            // ShowReport restarts at grid row 0 but appends new rows, so without this clear the
            // new values would overwrite the old rows while blank rows piled up below them.
            dgvReport.Rows.Clear();
            generateReport();
        }
        private void btnOption_Click(object sender, EventArgs e)
        {
            frmDailyBalanceDialog dlg = new frmDailyBalanceDialog();
            // A new dialog is shown as an MDI child only when ActivateIfOpened returns false for
            // its name.
            if (!ActivateIfOpened(dlg.Name, ""))
            {
                dlg.MdiParent = ZenbeVia.General.objFrmMain;
                dlg.Show();
            }
        }

        DataSet getReport()
        {
            // @TODATE is dtpTo plus one day, so a range ending 10-03 sends 11-03. The result
            // replaces ds, which ShowReport and GetOpeningBalance then read.
            object[,] prmIn = {
             { "@BRANCHID", ZenbeVia.General.BRANCHID },
            { "@FROMDATE", dtpFrom },
            { "@TODATE", dtpTo.AddDays(1) }
            };
            ds = ZenbeVia.DB.ExecuteQuery_SP("PRO_LEDGERBALANCE", prmIn);
            return ds;
        }
        void ShowReport()
        {

            gridRow = 0;
            double clsBal = 0, dblbal = 0;
            string LedgerId = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvReport.Rows.Add();
                LedgerId = ds.Tables[0].Rows[i]["LEDGERID_PK"].ToString();
                dblbal = GetOpeningBalance(LedgerId);
                dgvReport.Rows[gridRow].Cells[1].Value = dblbal.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[0].Value = ds.Tables[0].Rows[i]["LEDGERNAME"].ToString();
                // Prefixing "0" turns an empty value into "0", which reads as 0, while "125.5"
                // becomes "0125.5", still 125.5.
                dgvReport.Rows[gridRow].Cells[2].Value = Convert.ToDouble("0" + ds.Tables[0].Rows[i]["DEBIT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[3].Value = Convert.ToDouble("0" + ds.Tables[0].Rows[i]["CREDIT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                // A credit balance is negative: "0" + "-25" would not parse, so the value is read as it is.
                clsBal = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CLOSINGBALANCE"]);
                // Only a positive opening balance is added: closing 500 with opening 200 shows
                // 700, but with opening -300 it stays 500.
                if (dblbal > 0)
                    clsBal = clsBal + dblbal;
                dgvReport.Rows[gridRow].Cells[4].Value = clsBal.ToString(ZenbeVia.General.GetNumericFormat());
                gridRow = gridRow + 1;
            }

        }

        /// <summary>
        /// Returns OPENINGBALANCE from the first row of table 1 whose LEDGERID_PK matches. It
        /// returns 0 when table 1 is empty, when no row matches, or when any exception occurs, such
        /// as ds having no second table.
        /// </summary>
        double GetOpeningBalance(string LedgerID)
        {
            double dbl = 0;
            DataTable dt = new DataTable();
            try
            {
                if (ds.Tables[1].Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv.Table = ds.Tables[1];
                    dv.AllowDelete = true;
                    dv.AllowEdit = true;
                    // The id is inserted unquoted, so the comparison is numeric; an empty id gives
                    // an invalid expression, and the catch turns that into 0.
                    dv.RowFilter = "LEDGERID_PK =" + LedgerID + "";
                    if (dv.Count > 0)
                    {
                        dt = dv.ToTable();
                        dbl = ZenbeVia.General.Val(dt.Rows[0]["OPENINGBALANCE"]);
                    }
                    return dbl;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        #region " Windows Form Designer generated code "

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // frmDailyBalanceReport
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(835, 504);
            this.Name = "frmDailyBalanceReport";
            this.Text = "frmDailyBalanceReport";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
