/*
 * Shows a branch's cash position for a date range in the report grid, as either a four-row
 * opening/payment/receipt/closing summary or, when the ledger-wise flag is set, rows per ledger or
 * per date with running balances. Load calls generateReport, which fetches through getReport from
 * one of two stored procedures into ds and then fills the grid. Shown then bolds summary rows. The
 * check box refetches and switches between the ledger-wise and date-wise layouts, both of which
 * read dsSumamry, which getReport sets only in ledger-wise mode.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmCashSummaryReport : ReportForm
    {
        public DateTime dtpFrom;
        public DateTime dtpTo;
        DataSet ds = new DataSet();
        /// <summary>
        /// In ledger-wise mode getReport points this at the same DataSet as ds, so blank rows the
        /// layouts append to its tables also appear in ds until the next fetch.
        /// </summary>
        DataSet dsSumamry = new DataSet();
        /// <summary>
        /// Chooses the stored procedure in getReport, whether InitializeGrid builds fixed columns,
        /// and which branch generateReport takes.
        /// </summary>
        public bool ShowLedgerWiseSumamry = false;
        public frmCashSummaryReport(DateTime dtpFrom1, DateTime dtpTo1,bool ShowLedgerWise)
        {
            InitializeComponent();
            dtpFrom = dtpFrom1;
            dtpTo = dtpTo1;
            ShowLedgerWiseSumamry = ShowLedgerWise;
            // Runs after InitializeComponent, so this.Name already holds the form name set there.
            if (this.CloseFormIfOpened)
                this.CloseOpenedForm(this.Name);


            ReportCode = "CSHSUMMARY";
            dgvReport.ControlCode = "CSHSUMMARY";
            dgvReport.GridViewCode = "CSHSUMMARY";
            this.Text = "Cash Summary Report";
            lblReportTitle.Text = "Cash Summary Report Peroid  From: " + dtpFrom.ToString("dd/MM/yyyy") + "  To: " + dtpTo.ToString("dd/MM/yyyy");



            // The Click handlers for btnOptions and btnRefresh are attached here rather than in
            // the designer file.
            this.btnOptions.Click += new System.EventHandler(this.BtnOptions_Click);

            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // Must follow the assignment of ShowLedgerWiseSumamry, because InitializeGrid returns
            // early when it is set.
            InitializeGrid();
        }

        private void BtnOptions_Click(object sender, EventArgs e)
        {
            try
            {
                frmCashSummaryDlg dlg = new frmCashSummaryDlg(dtpFrom,dtpTo,ShowLedgerWiseSumamry);
                // A new dialog is shown only when ActivateIfOpened reports that no form of that
                // name is open. It gets the same MDI parent as this report.
                if (!this.ActivateIfOpened(dlg.Name, ""))
                {
                    dlg.MdiParent = this.MdiParent;
                    dlg.Show();
                }
            }
            catch (Exception)
            {

            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        /// <summary>
        /// Shared by Load and Refresh. It fetches first, so every refresh reflects the current
        /// dates and flag.
        /// </summary>
        private void generateReport()
        {
            getReport();
            // The four-row summary is drawn only when the query returned rows. The ledger-wise
            // layout runs regardless of row count.
            if (ds.Tables[0].Rows.Count > 0 && ShowLedgerWiseSumamry==false)
                ShowReport();

            if (ShowLedgerWiseSumamry == true)
                showLedgerwiseSummaryReport();
        }

        /// <summary>
        /// The dates are passed with their time part removed, so the whole of both end days is
        /// covered. Callers in this class ignore the return value and read ds instead.
        /// </summary>
        private DataSet getReport()
        {
            object[,] values = {

                        { "BranchID", General.BRANCHID },
                        { "DateFrom", dtpFrom.Date },
                        { "DateTo", dtpTo.Date }

                    };
            if (ShowLedgerWiseSumamry == true)
            {
                object[,] values1 = {

                        { "BranchID", General.BRANCHID },
                        { "DateFrom", dtpFrom.Date },
                        { "DateTo", dtpTo.Date }

                    };
                ds = DB.ExecuteQuery_SP("AccountsReport_CashSummary_ledgerWise", values1);
                // This shares the reference rather than copying, so dsSumamry and ds are the same
                // object after a ledger-wise fetch.
                dsSumamry = ds;

            }
            else
            {
                ds = DB.ExecuteQuery_SP("AccountsReport_CashSummary", values);
            }
            return ds;
               
        }
        private void InitializeGrid()
        {
            // The ledger-wise layouts bind a DataTable as DataSource and take their columns from
            // it, so the two fixed columns serve only the summary layout.
            if (ShowLedgerWiseSumamry)
                return;

            dgvReport.ColumnCount = 2;
            dgvReport.Columns[0].Name = "Particulars";
            dgvReport.Columns[0].Width = 250;
            dgvReport.Columns[1].Name = "Amount";
            dgvReport.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[1].Width = 150;
        }
        private void ShowReport()
        {
         
            double CFwd = 0;
            double OBalance = 0;
            double DN = 0;
            double CN = 0;
            // Column 0 holds a key and column 1 its amount. Unknown keys are ignored, a repeated
            // key keeps its last value, and a missing key leaves its amount at 0.
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                if (ds.Tables[0].Rows[i][0].ToString() == "OBalance") // Opening Balace
                    OBalance = General.Val(ds.Tables[0].Rows[i][1]);
                else if (ds.Tables[0].Rows[i][0].ToString() == "CFwd") // Closing Balance
                    CFwd = General.Val(ds.Tables[0].Rows[i][1]);
                else if (ds.Tables[0].Rows[i][0].ToString() == "Payment")
                    DN = General.Val(ds.Tables[0].Rows[i][1]);
                else if (ds.Tables[0].Rows[i][0].ToString() == "Receipt")
                    CN = General.Val(ds.Tables[0].Rows[i][1]);
               
            }  
            // The four rows are added in a fixed order because Shown makes rows 0, Count - 3 and
            // Count - 1 bold, which are opening balance, payment and closing balance. A refresh
            // clears the rows of the run before.
            dgvReport.Rows.Clear();
            dgvReport.Rows.Add();
            dgvReport.Rows[0].Cells[0].Value = "Opening Balance";
            dgvReport.Rows[0].Cells[1].Value = OBalance.ToString(General.GetNumericFormat());

            dgvReport.Rows.Add();
            dgvReport.Rows[1].Cells[0].Value = "Payment";
            dgvReport.Rows[1].Cells[1].Value = DN.ToString(General.GetNumericFormat());

            dgvReport.Rows.Add();
            dgvReport.Rows[2].Cells[0].Value = "Receipt";
            dgvReport.Rows[2].Cells[1].Value = CN.ToString(General.GetNumericFormat());

            dgvReport.Rows.Add();
            dgvReport.Rows[3].Cells[0].Value = "Closing Balance";
            dgvReport.Rows[3].Cells[1].Value = CFwd.ToString(General.GetNumericFormat());
          
        }

        /// <summary>
        /// Load runs before Shown, so the rows exist by the time Shown bolds them.
        /// </summary>
        private void frmCashSummaryReport_Load(object sender, EventArgs e)
        {            
            generateReport();           
        }

        private void frmCashSummaryReport_Shown(object sender, EventArgs e)
        {
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
            dgvReport.SetRowBold(0);
        }

        /// <summary>
        /// Assumes ledger-wise mode, since only a ledger-wise fetch refreshes dsSumamry.
        /// </summary>
        private void chkShowDatewiseSummary_CheckedChanged(object sender, EventArgs e)
        {
            // Both layouts append blank rows to the fetched tables. Refetching first gives fresh
            // tables, so rows do not pile up each time the box is toggled.
            getReport();
            if (chkShowDatewiseSummary.Checked)
            {                
                showDatewiseLedgerwiseSummaryReport();
            }
            else
            {
                showLedgerwiseSummaryReport();
            }
        }

        /// <summary>
        /// Binds the third table of dsSumamry and turns it into a running balance. Each data row's
        /// Dr column takes the balance brought in and its Cr column the balance carried out. A
        /// totals row near the end shows the opening balance, the Cred and Deb sums, and the
        /// closing balance.
        /// </summary>
        private void showDatewiseLedgerwiseSummaryReport()
        {
            DataSet CS = new DataSet();
            // The newly created DataSet is discarded at once. CS aliases dsSumamry, so the rows
            // added below change that DataSet.
            CS = dsSumamry;

            // Switching these codes before binding makes LoadGridViewDesignSettings, at the end,
            // apply the date-wise layout settings.
            ReportCode = "CSHSUMMARYDTW";
            dgvReport.ControlCode = "CSHSUMMARYDTW";
            dgvReport.GridViewCode = "CSHSUMMARYDTW";
            this.Text = "Cash Summary Report";
            lblReportTitle.Text = "Cash Summary Report Peroid  From: " + dtpFrom.ToString("dd/MM/yyyy") + "  To: " + dtpTo.ToString("dd/MM/yyyy");

            double opening_Balance = 0;
            double closing_Balance = 0;
            // The three blank rows give trailing rows that the loops stop short of with Count - 3.
            // The totals go in the row at Count - 2.
            CS.Tables[2].Rows.Add(CS.Tables[2].NewRow());
            CS.Tables[2].Rows.Add(CS.Tables[2].NewRow());
            CS.Tables[2].Rows.Add(CS.Tables[2].NewRow());

            dgvReport.DataSource = CS.Tables[2];

            // The opening balance is the Cr value of the first row of the second table, or 0 if
            // that table is empty.
            if (CS.Tables[1].Rows.Count > 0)
            {
                opening_Balance = General.Val(CS.Tables[1].Rows[0]["Cr"].ToString());
            }

            // For example, with an opening of 1000 and row 0 having Cred 500 and Deb 200, Dr
            // becomes 1000 and Cr becomes 1300.
            dgvReport.Rows[0].Cells["Dr"].Value = opening_Balance.ToString(General.GetNumericFormat());
            dgvReport.Rows[0].Cells["Cr"].Value = (opening_Balance + General.Val(dgvReport.Rows[0].Cells["Cred"].FormattedValue) - General.Val(dgvReport.Rows[0].Cells["Deb"].FormattedValue)).ToString(General.GetNumericFormat());

            double prevBalance = 0;
            double Balance = 0;
            prevBalance = General.Val(dgvReport.Rows[0].Cells["Cr"].FormattedValue);

            // Each row starts from the previous row's carried balance. For example, a row after
            // 1300 with Cred 0 and Deb 300 gets Dr 1300 and Cr 1000.
            for (int i = 1; i < dgvReport.Rows.Count - 3; i++)
            {
                dgvReport.Rows[i].Cells["Dr"].Value = dgvReport.Rows[i - 1].Cells["Cr"].Value;
                dgvReport.Rows[i].Cells["Cr"].Value = (General.Val(dgvReport.Rows[i].Cells["Dr"].FormattedValue) + General.Val(dgvReport.Rows[i].Cells["Cred"].FormattedValue) - General.Val(dgvReport.Rows[i].Cells["Deb"].FormattedValue)).ToString(General.GetNumericFormat());

                Balance = General.Val(dgvReport.Rows[i].Cells["Cr"].FormattedValue);
                prevBalance += Balance;

                dgvReport.Rows[i].Cells["Cred"].Value = General.Val(dgvReport.Rows[i].Cells["Cred"].Value).ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["Deb"].Value = General.Val(dgvReport.Rows[i].Cells["Deb"].Value).ToString(General.GetNumericFormat());                                
            }

            dgvReport.Columns["Opening_Balance_To_At"].Visible = false;
            dgvReport.Columns["ReceiptPayment"].Visible = false;
            dgvReport.Columns["Cr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Dr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Cred"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Deb"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            double OperTotal = 0;
            double CloseTotal = 0;

            OperTotal = dgvReport.CalculateColumnSum("Cred");
            CloseTotal = dgvReport.CalculateColumnSum("Deb");

            // This is derived from the column sums rather than the last row's Cr. For example,
            // 1000 + 500 - 500 gives 1000.
            closing_Balance = opening_Balance + OperTotal - CloseTotal;

            // Count - 2 is the middle one of the three appended rows, which holds the totals.
            dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Cred"].Value = OperTotal.ToString(General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Deb"].Value = CloseTotal.ToString(General.GetNumericFormat());

            double dCurBalance = 0;

            // The Dr/Cr suffixes are added only after every balance has been read back from these
            // cells. A non-negative value reads as Dr, and a negative one is shown unsigned as Cr,
            // so -250 becomes "250 Cr" in the numeric format.
            for (int i = 0; i < dgvReport.Rows.Count - 3; i++)
            {
                dCurBalance = General.Val(dgvReport.Rows[i].Cells["Dr"].Value);
                if (dCurBalance >= 0)
                    dgvReport.Rows[i].Cells["Dr"].Value = dCurBalance.ToString(General.GetNumericFormat()) + " Dr";
                else
                    dgvReport.Rows[i].Cells["Dr"].Value = Math.Abs(dCurBalance).ToString(General.GetNumericFormat()) + " Cr";
            }

            for (int i = 0; i < dgvReport.Rows.Count - 3; i++)
            {
                dCurBalance = General.Val(dgvReport.Rows[i].Cells["Cr"].Value);
                if (dCurBalance >= 0)
                    dgvReport.Rows[i].Cells["Cr"].Value = dCurBalance.ToString(General.GetNumericFormat()) + " Dr";
                else
                    dgvReport.Rows[i].Cells["Cr"].Value = Math.Abs(dCurBalance).ToString(General.GetNumericFormat()) + " Cr";
            }                        

            if (opening_Balance >= 0)
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Dr"].Value = opening_Balance.ToString(General.GetNumericFormat()) + " Dr";
            else
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Dr"].Value = Math.Abs(opening_Balance).ToString(General.GetNumericFormat()) +" Cr";


            if (closing_Balance >= 0)
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Cr"].Value = closing_Balance.ToString(General.GetNumericFormat()) + " Dr";
            else
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Cr"].Value = Math.Abs(closing_Balance).ToString(General.GetNumericFormat()) + " Cr";

            // Applied after all values are set. The totals row is then bolded because Shown's
            // bolding covers only its own fixed positions.
            dgvReport.LoadGridViewDesignSettings();
            dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
        }

        /// <summary>
        /// Binds the first table of dsSumamry with an opening row in front and three blank rows
        /// behind. Each row's Cr value is replaced by the cumulative balance up to that row. A
        /// totals row and a closing-balance row are filled at the end.
        /// </summary>
        private void showLedgerwiseSummaryReport()
        {
            DataSet CS = new DataSet();
            CS = dsSumamry;

            ReportCode = "CSHSUMMARYLGR";
            dgvReport.ControlCode = "CSHSUMMARYLGR";
            dgvReport.GridViewCode = "CSHSUMMARYLGR";
            this.Text = "Cash Summary Report";
            lblReportTitle.Text = "Cash Summary Report Peroid  From: " + dtpFrom.ToString("dd/MM/yyyy") + "  To: " + dtpTo.ToString("dd/MM/yyyy");

            double opening_Balance = 0;
            double closing_Balance = 0;

            // Of the three trailing rows, Count - 3 holds the totals, Count - 2 stays blank, and
            // Count - 1 holds the closing balance. The row inserted at index 0 holds the opening
            // balance.
            CS.Tables[0].Rows.Add(CS.Tables[0].NewRow());
            CS.Tables[0].Rows.Add(CS.Tables[0].NewRow());
            CS.Tables[0].Rows.Add(CS.Tables[0].NewRow());
            CS.Tables[0].Rows.InsertAt(CS.Tables[0].NewRow(), 0);

            dgvReport.DataSource = CS.Tables[0];

            if (CS.Tables[1].Rows.Count > 0)
            {
                opening_Balance = General.Val(CS.Tables[1].Rows[0]["Cr"].ToString());
            }

            dgvReport.Rows[0].Cells["LedgerName"].Value = "Opening Balance";

            // A positive opening is shown under Cred and a negative one under Deb. Cr keeps the
            // signed value in both cases, so the running sum below starts from it.
            if (opening_Balance >= 0)
            {
                dgvReport.Rows[0].Cells["Cred"].Value = opening_Balance.ToString(General.GetNumericFormat());
                dgvReport.Rows[0].Cells["Cr"].Value = opening_Balance.ToString(General.GetNumericFormat());
            }
            else
            {
                dgvReport.Rows[0].Cells["Deb"].Value = Math.Abs(opening_Balance).ToString(General.GetNumericFormat());
                dgvReport.Rows[0].Cells["Cr"].Value = opening_Balance.ToString(General.GetNumericFormat());
            }
              
            dgvReport.Columns["Opening_Balance_To_At"].Visible = false;
            dgvReport.Columns["ClosingCr"].Visible = false;
            dgvReport.Columns["ReceiptPayment"].Visible = false;
            dgvReport.Columns["LedgerName"].Width = 400;
            dgvReport.Columns["Cred"].Width = 100;
            dgvReport.Columns["Deb"].Width = 100;
            dgvReport.Columns["Cr"].Width = 100;
            

            dgvReport.Columns["Cred"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Deb"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Cr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            double Balance = 0;

            // Row i - 1's Cr is read before being overwritten in the same pass, and row i is still
            // unread, so each original amount is added exactly once. The loop ends before the
            // totals row.
            for (int i = 1; i < dgvReport.Rows.Count - 2; i++)
            {
                // For example, with an opening of 1000 and ledger Cr amounts 200 and -300, the
                // rows read "1000 Dr", "1200 Dr" and "900 Dr".
                Balance += General.Val(dgvReport.Rows[i - 1].Cells["Cr"].FormattedValue);

                dgvReport.Rows[i].Cells["Cred"].Value = General.Val(dgvReport.Rows[i].Cells["Cred"].Value).ToString(General.GetNumericFormat());
                dgvReport.Rows[i].Cells["Deb"].Value = General.Val(dgvReport.Rows[i].Cells["Deb"].Value).ToString(General.GetNumericFormat());
                if (Balance >= 0)
                    dgvReport.Rows[i - 1].Cells["Cr"].Value = Balance.ToString(General.GetNumericFormat()) + " Dr";
                else
                    dgvReport.Rows[i - 1].Cells["Cr"].Value = Math.Abs(Balance).ToString(General.GetNumericFormat()) + " Cr";
            }

            // The closing balance equals the last cumulative value, which includes the opening.
            closing_Balance = Balance;

            // The totals row gets a blank name.
            dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["LedgerName"].Value = "";
            // The column sums run after Cred and Deb have been formatted, so they include the
            // opening balance placed in Cred of row 0, or in Deb when it is negative.
            dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Cred"].Value = dgvReport.CalculateColumnSum("Cred").ToString(General.GetNumericFormat());
            dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Deb"].Value = dgvReport.CalculateColumnSum("Deb").ToString(General.GetNumericFormat());

            if (Balance >= 0)
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Cr"].Value = Balance.ToString(General.GetNumericFormat()) + " Dr";
            else
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Cr"].Value = Math.Abs(Balance).ToString(General.GetNumericFormat()) + " Cr";


            // Positive closing balances go under Cred with " Dr", negative ones under Deb with "
            // Cr", mirroring the opening row.
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["LedgerName"].Value = "Closing Balance";

            if (closing_Balance >= 0)
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Cred"].Value = closing_Balance.ToString(General.GetNumericFormat()) + " Dr";
            else
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["Deb"].Value = Math.Abs(closing_Balance).ToString(General.GetNumericFormat()) + " Cr";
            // Runs after the codes were switched to the ledger-wise layout, so that layout's saved
            // grid settings are applied to the filled rows.
            dgvReport.LoadGridViewDesignSettings();
        }
    }
}
