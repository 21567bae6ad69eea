/*
 * Builds a read-only grid of month-by-month journal amounts for three account groups and appends a
 * totals row. On Load the grid gets its 11 columns, and then one of two paths runs, chosen by the
 * user type. One path lays out a row per month of the financial period for the current branch. The
 * other lays out a row per branch per month for the 13 months ending at the software date, across
 * all branches. Each path then fills six amount columns; every fill runs the stored procedure
 * through GetInvMonthWiseAmount and matches its rows to grid rows by the hidden Month, Order and
 * DateFormat cells. The grid is the only shared state, so rows must exist before amounts are
 * filled and totals come last; Shown then bolds the final row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmTransactionAnalysisReport : ReportForm
    {
        /// <summary>
        /// Sets up the form and registers it as a child of the application's main window.
        /// </summary>
        public frmTransactionAnalysisReport()
        {
            InitializeComponent();

            // Name is set inside InitializeComponent, so that call has to run first for
            // CloseOpenedForm to receive this form's name.
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            ReportCode = "" + "R" + "" + "P" + "" + "S" + "" + "Y" + "" + "S" + "" + "T" + "" + "0" + "" + "0" + "" + "2" + "" + "8" + "" + "";
            // The report and its grid carry fixed identifying codes that the ReportForm base and
            // the grid control use.
            dgvReport.ControlCode = "" + "R" + "" + "P" + "" + "S" + "" + "Y" + "" + "S" + "" + "G" + "" + "0" + "" + "0" + "" + "5" + "" + "3" + "" + "";
            dgvReport.GridViewCode = "" + "R" + "" + "P" + "" + "S" + "" + "Y" + "" + "S" + "" + "G" + "" + "V" + "" + "0" + "" + "0" + "" + "5" + "" + "4" + "" + "";
            // The form becomes an MDI child of the main form held in ZenbeVia.General.
            MdiParent = ZenbeVia.General.objFrmMain;
        }
        /// <summary>
        /// Creates the 11 columns that every later method looks up by name, so it must run before
        /// any rows are added.
        /// </summary>
        private void InitializeReportView()
        {
            // Columns are defined by position here and read by name elsewhere, so the order of
            // these Name assignments fixes which index each name refers to.
            dgvReport.ColumnCount = 11;
            dgvReport.Columns[0].Name = "" + "C" + "" + "o" + "" + "l" + "" + "u" + "" + "m" + "" + "n" + "" + "C" + "" + "o" + "" + "d" + "" + "e" + "" + "";
            // ColumnCode gets a visible 50-pixel width for one user type code only; for every
            // other user type it stays in the grid but is hidden, and the branch-wise view writes
            // branch codes into it.
            if (ZenbeVia.General.USERTYPECODE == "" + "U" + "" + "S" + "" + "E" + "" + "R" + "" + "T" + "" + "Y" + "" + "P" + "" + "0" + "" + "2" + "" + "0" + "" + "0" + "" + "") dgvReport.Columns[0].Width = 50;
            else
                dgvReport.Columns[0].Visible = false;
            dgvReport.Columns[1].Name = "" + "M" + "" + "o" + "" + "n" + "" + "t" + "" + "h" + "" + "";
            dgvReport.Columns[1].Width = 70;

            dgvReport.Columns[2].Name = "" + "Y" + "" + "e" + "" + "a" + "" + "r" + "" + "";
            dgvReport.Columns[2].Width = 70;

            dgvReport.Columns[3].Name = "" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + "";
            dgvReport.Columns[3].Width = 70;

            dgvReport.Columns[4].Name = "" + "D" + "" + "E" + "" + "B" + "" + "I" + "" + "T" + "" + "";
            dgvReport.Columns[4].Width = 70;

            dgvReport.Columns[5].Name = "" + "C" + "" + "R" + "" + "E" + "" + "D" + "" + "I" + "" + "T" + "" + "";
            dgvReport.Columns[5].Width = 70;

            dgvReport.Columns[6].Name = "" + "D" + "" + "e" + "" + "b" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "";
            dgvReport.Columns[6].Width = 80;

            dgvReport.Columns[7].Name = "" + "C" + "" + "r" + "" + "e" + "" + "d" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "";
            dgvReport.Columns[7].Width = 80;

            dgvReport.Columns[8].Name = "" + "B" + "" + "a" + "" + "l" + "" + "a" + "" + "n" + "" + "c" + "" + "e" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "";
            dgvReport.Columns[8].Width = 80;

            // Order and DateFormat are hidden helper columns: the views store the month number and
            // branch name in them, and SetColumnsWiseAmount reads them to build its filters.
            dgvReport.Columns[9].Name = "" + "O" + "" + "r" + "" + "d" + "" + "e" + "" + "r" + "" + "";
            dgvReport.Columns[9].Visible = false;

            dgvReport.Columns[10].Name = "" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + "F" + "" + "o" + "" + "r" + "" + "m" + "" + "a" + "" + "t" + "" + "";
            dgvReport.Columns[10].Visible = false;

            // Date is aligned first because the next five lines copy Date's alignment, so all six
            // amount columns end up right-aligned together.
            dgvReport.Columns["" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + ""].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["" + "D" + "" + "E" + "" + "B" + "" + "I" + "" + "T" + "" + ""].DefaultCellStyle.Alignment = dgvReport.Columns["" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + ""].DefaultCellStyle.Alignment;
            dgvReport.Columns["" + "C" + "" + "r" + "" + "e" + "" + "d" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + ""].DefaultCellStyle.Alignment = dgvReport.Columns["" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + ""].DefaultCellStyle.Alignment;
            dgvReport.Columns["" + "B" + "" + "a" + "" + "l" + "" + "a" + "" + "n" + "" + "c" + "" + "e" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + ""].DefaultCellStyle.Alignment = dgvReport.Columns["" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + ""].DefaultCellStyle.Alignment;
            dgvReport.Columns["" + "D" + "" + "e" + "" + "b" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + ""].DefaultCellStyle.Alignment = dgvReport.Columns["" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + ""].DefaultCellStyle.Alignment;
            dgvReport.Columns["" + "C" + "" + "R" + "" + "E" + "" + "D" + "" + "I" + "" + "T" + "" + ""].DefaultCellStyle.Alignment = dgvReport.Columns["" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + ""].DefaultCellStyle.Alignment;
        }
        /// <summary>
        /// Lays out one grid row per calendar month from the start to the end of the financial
        /// period, leaving the amount cells empty.
        /// </summary>
        private void SetMonthView()
        {
            // Only the month and year of the period bounds are used; their day parts are ignored.
            DateTime ssFromDate = ZenbeVia.General.FINANCIALPERIODFROM;
            DateTime ssToDate = ZenbeVia.General.FINANCIALPERIODTO;
            DateTime dtpk;
            int imonth;
            int iyear;
            imonth = ssFromDate.Month;
            iyear = ssFromDate.Year;
            // Counts the months between the bounds, and the loop's <= makes the count inclusive.
            // Example: start month 4, end month 3 of the next year gives 12 + 3 − 4 = 11, so 12
            // rows are added.
            int irowcount = (ssToDate.Year - ssFromDate.Year) * 12 + ssToDate.Month - ssFromDate.Month;
            for (int i = 0; i <= irowcount; i++)
            {
                dgvReport.Rows.Add();

                dgvReport.Rows[i].Cells[1].Value = i + 1;
                // Rolls the counter over at the year boundary before the date is built, so the
                // DateTime constructor never receives month 13.
                if (imonth > 12)
                {
                    imonth = 1;
                    iyear = iyear + 1;
                }

                // The month's first day, whichever way the machine's regional settings order a
                // date.
                dtpk = new DateTime(iyear, imonth, 1);
                // These three cells receive the year number, the first-of-month date text and the
                // month number. SetColumnsWiseAmount later converts the Month and Order cells to
                // integers to filter the query result.
                dgvReport.Rows[i].Cells["" + "M" + "" + "o" + "" + "n" + "" + "t" + "" + "h" + "" + ""].Value = iyear;
                dgvReport.Rows[i].Cells["" + "Y" + "" + "e" + "" + "a" + "" + "r" + "" + ""].Value = dtpk.ToString("" + "y" + "" + "y" + "" + "y" + "" + "y" + "" + "-" + "" + "M" + "" + "M" + "" + "-" + "" + "d" + "" + "d" + "");
                dgvReport.Rows[i].Cells["" + "O" + "" + "r" + "" + "d" + "" + "e" + "" + "r" + "" + ""].Value = imonth;

                imonth = imonth + 1;
            }
        }
        /// <summary>
        /// Lays out one row per branch for each month of the 13 months ending at the software date,
        /// so the row count is 13 times the number of branches.
        /// </summary>
        private void SetBranchWiseMonthView()
        {
            DataSet dsBranchList = new DataSet();
            JalroNia.General.Classes.Branch objBranch = new JalroNia.General.Classes.Branch();
            // The branch list is loaded once and reused for every month; each of its rows must
            // have BRANCHCODE and BRANCHNAME fields.
            dsBranchList = objBranch.LoadBranchForReports();

            // Going back 12 months makes the month span 12, and the inclusive loop therefore
            // covers 13 months, both end months included.
            DateTime ssToDate = ZenbeVia.General.SoftwareDate;
            DateTime ssFromDate = ssToDate.AddMonths(-12);
            DateTime dtpk;
            int imonth;
            int iyear;
            int irow = 0;
            imonth = ssFromDate.Month;
            iyear = ssFromDate.Year;
            // irow is kept separate from i because each month adds several rows, so grid row
            // indexes advance once per branch, not once per month.
            int irowcount = (ssToDate.Year - ssFromDate.Year) * 12 + ssToDate.Month - ssFromDate.Month;
            for (int i = 0; i <= irowcount; i++)
            {
                
                // If the branch list is empty, no rows are added and the month counter never
                // advances, so the grid stays empty.
                if (dsBranchList.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < dsBranchList.Tables[0].Rows.Count; j++)
                    {
                        dgvReport.Rows.Add();

                        // The branch code goes into ColumnCode, and the branch name goes into the
                        // hidden DateFormat cell, where SetColumnsWiseAmount's all-branch filter
                        // reads it.
                        dgvReport.Rows[irow].Cells["" + "C" + "" + "o" + "" + "l" + "" + "u" + "" + "m" + "" + "n" + "" + "C" + "" + "o" + "" + "d" + "" + "e" + "" + ""].Value = dsBranchList.Tables[0].Rows[j]["" + "B" + "" + "R" + "" + "A" + "" + "N" + "" + "C" + "" + "H" + "" + "C" + "" + "O" + "" + "D" + "" + "E" + "" + ""].ToString();
                        dgvReport.Rows[irow].Cells["" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + "F" + "" + "o" + "" + "r" + "" + "m" + "" + "a" + "" + "t" + "" + ""].Value = dsBranchList.Tables[0].Rows[j]["" + "B" + "" + "R" + "" + "A" + "" + "N" + "" + "C" + "" + "H" + "" + "N" + "" + "A" + "" + "M" + "" + "E" + "" + ""].ToString();
                        // The rollover check runs on every branch row, but it can only fire on the
                        // first branch of a month, because imonth changes only after the inner
                        // loop.
                        if (imonth > 12)
                        {
                            imonth = 1;
                            iyear = iyear + 1;
                        }

                        dtpk = new DateTime(iyear, imonth, 1);
                        dgvReport.Rows[irow].Cells["" + "M" + "" + "o" + "" + "n" + "" + "t" + "" + "h" + "" + ""].Value = iyear;
                        // In a custom format string, '/' is replaced by the current culture's date
                        // separator, so this text can differ from the '-' form used in
                        // SetMonthView.
                        dgvReport.Rows[irow].Cells["" + "Y" + "" + "e" + "" + "a" + "" + "r" + "" + ""].Value = dtpk.ToString("" + "y" + "" + "y" + "" + "y" + "" + "y" + "" + "/" + "" + "M" + "" + "M" + "" + "/" + "" + "d" + "" + "d" + "");
                        dgvReport.Rows[irow].Cells["" + "O" + "" + "r" + "" + "d" + "" + "e" + "" + "r" + "" + ""].Value = imonth;

                        irow = irow + 1;
                    }
                    // The month advances only after every branch has a row, so all branch rows of
                    // one block share the same month and year.
                    imonth = imonth + 1;
                }

            }
        }
        /// <summary>
        /// Runs the monthly-amount stored procedure for one account group, branch and as-of date,
        /// and returns its result set.
        /// </summary>
        private DataSet GetInvMonthWiseAmount(string AccGroupCode, long BranchID, DateTime AsOnDate)
        {
            DataSet ds = new DataSet();
            try
            {
                // The parameters are name/value pairs; the financial year ID always comes from the
                // global setting rather than from the caller.
                object[,] param = { { "" + "A" + "" + "C" + "" + "C" + "" + "G" + "" + "R" + "" + "O" + "" + "U" + "" + "P" + "" + "C" + "" + "O" + "" + "D" + "" + "E" + "" + "", AccGroupCode }, { "" + "F" + "" + "I" + "" + "N" + "" + "Y" + "" + "E" + "" + "A" + "" + "R" + "" + "I" + "" + "D" + "" + "", ZenbeVia.General.FINANCIALYEARID }, { "" + "B" + "" + "R" + "" + "A" + "" + "N" + "" + "C" + "" + "H" + "" + "I" + "" + "D" + "" + "", BranchID }, { "" + "F" + "" + "O" + "" + "R" + "" + "D" + "" + "A" + "" + "T" + "" + "E" + "" + "", AsOnDate } };
                // ds is replaced only when the call returns. If it throws, the empty DataSet
                // created above is returned instead.
                ds = DB.ExecuteQuery_SP("" + "G" + "" + "E" + "" + "T" + "" + "Y" + "" + "E" + "" + "A" + "" + "R" + "" + "W" + "" + "I" + "" + "S" + "" + "E" + "" + "M" + "" + "O" + "" + "N" + "" + "T" + "" + "H" + "" + "L" + "" + "Y" + "" + "A" + "" + "M" + "" + "O" + "" + "U" + "" + "N" + "" + "T" + "" + "", param);
            }
            catch (Exception ex)
            {
            }
            // An empty DataSet has no tables, so callers that read Tables[0] fail inside their own
            // try blocks, and that column stays unfilled with no message shown.
            return ds;
        }
        #region Form Events
        /// <summary>
        /// Builds and fills the whole report. The order matters: columns, then rows, then amounts,
        /// then totals, because each step reads what the one before it produced.
        /// </summary>
        private void frmInventoryAnalysisReport_Load(object sender, EventArgs e)
        {
            InitializeReportView();

            // Any user type other than ADMINISTRATOR gets the single-branch financial-period view;
            // ADMINISTRATOR gets the all-branch view ending at the software date.
            if (ZenbeVia.General.USERTYPECODE != "" + "A" + "" + "D" + "" + "M" + "" + "I" + "" + "N" + "" + "I" + "" + "S" + "" + "T" + "" + "R" + "" + "A" + "" + "T" + "" + "O" + "" + "R" + "" + "")
            {
                lblReportTitle.Text = "" + "T" + "" + "R" + "" + "A" + "" + "N" + "" + "S" + "" + "A" + "" + "C" + "" + "T" + "" + "I" + "" + "O" + "" + "N" + "" + " " + "" + "A" + "" + "N" + "" + "A" + "" + "L" + "" + "Y" + "" + "S" + "" + "I" + "" + "S" + "" + "" + ":" + "" + " " + "" + "" + ZenbeVia.General.FINANCIALPERIODTO.Date.ToShortDateString();
                SetMonthView();
                LoadColumnwiseMonthlyAmount();
                SetTotal();
            }
            else
            {
                // The title date matches the as-of date passed to the amount queries below.
                lblReportTitle.Text = "" + "T" + "" + "R" + "" + "A" + "" + "N" + "" + "S" + "" + "A" + "" + "C" + "" + "T" + "" + "I" + "" + "O" + "" + "N" + "" + " " + "" + "A" + "" + "N" + "" + "A" + "" + "L" + "" + "Y" + "" + "S" + "" + "I" + "" + "S" + "" + "" + ":" + "" + " " + "" + "" + ZenbeVia.General.SoftwareDate.ToShortDateString();
                SetBranchWiseMonthView();
                // BranchID −1 selects the all-branch filter in SetColumnsWiseAmount. Each account
                // group feeds two columns, and every call runs its own query.
                SetColumnsWiseAmount("" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + "", "" + "S" + "" + "A" + "" + "L" + "" + "E" + "" + "S" + "" + "A" + "" + "C" + "" + "C" + "" + "O" + "" + "U" + "" + "N" + "" + "T" + "" + "S" + "" + "", -1, ZenbeVia.General.SoftwareDate);
                SetColumnsWiseAmount("" + "D" + "" + "E" + "" + "B" + "" + "I" + "" + "T" + "" + "", "" + "S" + "" + "A" + "" + "L" + "" + "E" + "" + "S" + "" + "A" + "" + "C" + "" + "C" + "" + "O" + "" + "U" + "" + "N" + "" + "T" + "" + "S" + "" + "", -1, ZenbeVia.General.SoftwareDate);
                SetColumnsWiseAmount("" + "C" + "" + "R" + "" + "E" + "" + "D" + "" + "I" + "" + "T" + "" + "", "" + "I" + "" + "N" + "" + "C" + "" + "O" + "" + "M" + "" + "E" + "" + "_" + "" + "G" + "" + "R" + "" + "O" + "" + "U" + "" + "P" + "" + "", -1, ZenbeVia.General.SoftwareDate);
                SetColumnsWiseAmount("" + "D" + "" + "e" + "" + "b" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "", "" + "I" + "" + "N" + "" + "C" + "" + "O" + "" + "M" + "" + "E" + "" + "_" + "" + "G" + "" + "R" + "" + "O" + "" + "U" + "" + "P" + "" + "", -1, ZenbeVia.General.SoftwareDate);
                SetColumnsWiseAmount("" + "B" + "" + "a" + "" + "l" + "" + "a" + "" + "n" + "" + "c" + "" + "e" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "", "" + "P" + "" + "U" + "" + "R" + "" + "C" + "" + "H" + "" + "A" + "" + "S" + "" + "E" + "" + "_" + "" + "G" + "" + "R" + "" + "O" + "" + "U" + "" + "P" + "" + "", -1, ZenbeVia.General.SoftwareDate);
                SetColumnsWiseAmount("" + "C" + "" + "r" + "" + "e" + "" + "d" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "", "" + "P" + "" + "U" + "" + "R" + "" + "C" + "" + "H" + "" + "A" + "" + "S" + "" + "E" + "" + "_" + "" + "G" + "" + "R" + "" + "O" + "" + "U" + "" + "P" + "" + "", -1, ZenbeVia.General.SoftwareDate);
                // Totals are appended last because SetTotal sums whole columns and adds the rows
                // the Shown handler then bolds.
                SetTotal();
            }
        }
        /// <summary>
        /// Fills the six amount columns for the single-branch view, using the same column-to-group
        /// pairing as the administrator path.
        /// </summary>
        private void LoadColumnwiseMonthlyAmount()
        {
            // The branch is the logged-in branch from the global settings, and the as-of date is
            // the end of the financial period with its time removed.
            long iBranchId = ZenbeVia.General.BRANCHID;

            SetColumnsWiseAmount("" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + "", "" + "S" + "" + "A" + "" + "L" + "" + "E" + "" + "S" + "" + "A" + "" + "C" + "" + "C" + "" + "O" + "" + "U" + "" + "N" + "" + "T" + "" + "S" + "" + "", iBranchId, ZenbeVia.General.FINANCIALPERIODTO.Date);
            SetColumnsWiseAmount("" + "D" + "" + "E" + "" + "B" + "" + "I" + "" + "T" + "" + "", "" + "S" + "" + "A" + "" + "L" + "" + "E" + "" + "S" + "" + "A" + "" + "C" + "" + "C" + "" + "O" + "" + "U" + "" + "N" + "" + "T" + "" + "S" + "" + "", iBranchId, ZenbeVia.General.FINANCIALPERIODTO.Date);
            SetColumnsWiseAmount("" + "C" + "" + "R" + "" + "E" + "" + "D" + "" + "I" + "" + "T" + "" + "", "" + "I" + "" + "N" + "" + "C" + "" + "O" + "" + "M" + "" + "E" + "" + "_" + "" + "G" + "" + "R" + "" + "O" + "" + "U" + "" + "P" + "" + "", iBranchId, ZenbeVia.General.FINANCIALPERIODTO.Date);
            SetColumnsWiseAmount("" + "D" + "" + "e" + "" + "b" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "", "" + "I" + "" + "N" + "" + "C" + "" + "O" + "" + "M" + "" + "E" + "" + "_" + "" + "G" + "" + "R" + "" + "O" + "" + "U" + "" + "P" + "" + "", iBranchId, ZenbeVia.General.FINANCIALPERIODTO.Date);
            SetColumnsWiseAmount("" + "B" + "" + "a" + "" + "l" + "" + "a" + "" + "n" + "" + "c" + "" + "e" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "", "" + "P" + "" + "U" + "" + "R" + "" + "C" + "" + "H" + "" + "A" + "" + "S" + "" + "E" + "" + "_" + "" + "G" + "" + "R" + "" + "O" + "" + "U" + "" + "P" + "" + "", iBranchId, ZenbeVia.General.FINANCIALPERIODTO.Date);
            SetColumnsWiseAmount("" + "C" + "" + "r" + "" + "e" + "" + "d" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "", "" + "P" + "" + "U" + "" + "R" + "" + "C" + "" + "H" + "" + "A" + "" + "S" + "" + "E" + "" + "_" + "" + "G" + "" + "R" + "" + "O" + "" + "U" + "" + "P" + "" + "", iBranchId, ZenbeVia.General.FINANCIALPERIODTO.Date);
        }
        /// <summary>
        /// Queries one account group across all branches as of the software date and adds grid rows
        /// while copying the DATE, Yr and bmth fields as text; the ColumnName argument is not read.
        /// </summary>
        private void SetRowWiseAmount(string ColumnName, string AccGroupCode)
        {
            DataSet ds = new DataSet();
            int irowcount = 0, i = 0;
            try
            {
                // A missing table makes Tables[0] throw, and the empty catch below ends the method
                // without adding rows.
                ds = GetInvMonthWiseAmount(AccGroupCode, -1, ZenbeVia.General.SoftwareDate);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dgvReport.Rows.Add();
                        dgvReport.Rows[irowcount].Cells["" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + ""].Value = ds.Tables[0].Rows[i]["" + "D" + "" + "A" + "" + "T" + "" + "E" + "" + ""].ToString();
                        dgvReport.Rows[irowcount].Cells["" + "Y" + "" + "e" + "" + "a" + "" + "r" + "" + ""].Value = ds.Tables[0].Rows[i]["" + "Y" + "" + "r" + "" + "" + ""].ToString();
                        dgvReport.Rows[irowcount].Cells["" + "M" + "" + "o" + "" + "n" + "" + "t" + "" + "h" + "" + ""].Value = ds.Tables[0].Rows[i]["" + "b" + "" + "m" + "" + "t" + "" + "h" + "" + ""].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Writes one amount per grid row into ColumnName. For each row it filters the query result
        /// by values already in the row's hidden cells, and it leaves the cell untouched when
        /// nothing matches.
        /// </summary>
        private void SetColumnsWiseAmount(string ColumnName, string AccGroupCode, long BranchID, DateTime AsonDate)
        {
            DataSet ds = new DataSet();
            DataView myView = new DataView();
            DataTable dtFiltered = new DataTable();
            double DBAmt = 0;
            int i = 0;
            try
            {
                // This method relies on the grid rows already existing; it only fills cells and
                // never adds rows.
                ds = GetInvMonthWiseAmount(AccGroupCode, BranchID, AsonDate);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each iteration handles exactly one grid row; any conversion or lookup
                    // failure stops the loop, and rows already written keep their values.
                    for (i = 0; i < dgvReport.Rows.Count; i++)
                    {
                        dtFiltered = ds.Tables[0];
                        myView = dtFiltered.DefaultView;
                        // With BranchID −1, the result's DATE is matched by LIKE against the
                        // DateFormat cell (the branch name), MONTH against the Month cell and yr
                        // against the Order cell. Otherwise, date must equal the Month cell and yr
                        // the Order cell, since LIKE without wildcards compares whole text.
                        if (BranchID == -1)
                            myView.RowFilter = "" + "D" + "" + "A" + "" + "T" + "" + "E" + "" + " " + "" + "L" + "" + "I" + "" + "K" + "" + "E" + "" + " " + "" + "'" + "" + "%" + "" + "" + "" + dgvReport.Rows[i].Cells["" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + "F" + "" + "o" + "" + "r" + "" + "m" + "" + "a" + "" + "t" + "" + ""].Value.ToString() + "" + "" + "" + "%" + "" + "" + "" + "'" + "" + " " + "" + "A" + "" + "N" + "" + "D" + "" + " " + "" + "M" + "" + "O" + "" + "N" + "" + "T" + "" + "H" + "" + " " + "=" + " " + "" + "'" + "" + "" + "" + Convert.ToInt32(dgvReport.Rows[i].Cells["" + "M" + "" + "o" + "" + "n" + "" + "t" + "" + "h" + "" + ""].Value.ToString()) + "" + "" + "" + "'" + "" + " " + "" + "A" + "" + "N" + "" + "D" + "" + " " + "" + "y" + "" + "r" + "" + " " + "=" + " " + "" + "'" + "" + "" + "" + Convert.ToInt32(dgvReport.Rows[i].Cells["" + "O" + "" + "r" + "" + "d" + "" + "e" + "" + "r" + "" + ""].Value.ToString()) + "" + "" + "" + "'" + "" + "" + "";
                        else
                            myView.RowFilter = "" + "d" + "" + "a" + "" + "t" + "" + "e" + "" + " " + "" + "l" + "" + "i" + "" + "k" + "" + "e" + "" + " " + "" + "'" + "" + "" + "" + Convert.ToInt32(dgvReport.Rows[i].Cells["" + "M" + "" + "o" + "" + "n" + "" + "t" + "" + "h" + "" + ""].Value.ToString()) + "" + "" + "" + "'" + "" + " " + "" + "A" + "" + "N" + "" + "D" + "" + " " + "" + "y" + "" + "r" + "" + " " + "=" + " " + "" + "'" + "" + "" + "" + Convert.ToInt32(dgvReport.Rows[i].Cells["" + "O" + "" + "r" + "" + "d" + "" + "e" + "" + "r" + "" + ""].Value.ToString()) + "" + "" + "" + "'" + "" + "" + "";
                        // RowFilter is set on the table's shared DefaultView, so each assignment
                        // replaces the previous filter; ToTable copies only the rows that
                        // currently match.
                        dtFiltered = myView.ToTable();
                        if (dtFiltered.Rows.Count > 0)
                        {
                            // Only the first matching row is used; if several rows match the same
                            // month, the rest are ignored.
                            DBAmt = ZenbeVia.General.Val(dtFiltered.Rows[0]["" + "J" + "" + "R" + "" + "N" + "" + "A" + "" + "M" + "" + "O" + "" + "U" + "" + "N" + "" + "T" + "" + ""]);
                            // The sign is dropped before formatting. Example: an amount of −1250.5
                            // is shown as 1250.5 in the configured numeric format.
                            dgvReport.Rows[i].Cells[ColumnName].Value = Math.Abs(DBAmt).ToString(ZenbeVia.General.GetNumericFormat());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Appends the closing rows after every amount column is filled.
        /// </summary>
        private void SetTotal()
        {
            // Two rows are added: the first stays blank as a spacer, and the second becomes the
            // totals row.
            dgvReport.Rows.Add(2);
            // The label goes in the Year column, which is visible and holds date text in the data
            // rows.
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["" + "Y" + "" + "e" + "" + "a" + "" + "r" + "" + ""].Value = "" + "T" + "" + "o" + "" + "t" + "" + "a" + "" + "l" + "" + "";
            // Each sum is fixed to two decimals, for example 1234.5 becomes "1234.50", regardless
            // of the numeric format used for the data cells.
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + ""].Value = dgvReport.CalculateColumnSum("" + "D" + "" + "a" + "" + "t" + "" + "e" + "" + "").ToString("0.00");
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["" + "D" + "" + "E" + "" + "B" + "" + "I" + "" + "T" + "" + ""].Value = dgvReport.CalculateColumnSum("" + "D" + "" + "E" + "" + "B" + "" + "I" + "" + "T" + "" + "").ToString("0.00");
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["" + "D" + "" + "e" + "" + "b" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + ""].Value = dgvReport.CalculateColumnSum("" + "D" + "" + "e" + "" + "b" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "").ToString("0.00");
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["" + "C" + "" + "R" + "" + "E" + "" + "D" + "" + "I" + "" + "T" + "" + ""].Value = dgvReport.CalculateColumnSum("" + "C" + "" + "R" + "" + "E" + "" + "D" + "" + "I" + "" + "T" + "" + "").ToString("0.00");
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["" + "C" + "" + "r" + "" + "e" + "" + "d" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + ""].Value = dgvReport.CalculateColumnSum("" + "C" + "" + "r" + "" + "e" + "" + "d" + "" + "i" + "" + "t" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "").ToString("0.00");
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["" + "B" + "" + "a" + "" + "l" + "" + "a" + "" + "n" + "" + "c" + "" + "e" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + ""].Value = dgvReport.CalculateColumnSum("" + "B" + "" + "a" + "" + "l" + "" + "a" + "" + "n" + "" + "c" + "" + "e" + "" + "_" + "" + "A" + "" + "m" + "" + "o" + "" + "u" + "" + "n" + "" + "t" + "" + "").ToString("0.00");
        }
        /// <summary>
        /// Shown is raised after Load has finished, so the totals row already exists when this
        /// runs.
        /// </summary>
        private void frmInventoryAnalysisReport_Shown(object sender, EventArgs e)
        {
            // The last grid row is the totals row that SetTotal appended, so this bolds the
            // totals.
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }
        #endregion
    }
}
