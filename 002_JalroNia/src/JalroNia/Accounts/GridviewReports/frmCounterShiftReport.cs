/*
 * Shows a counter shift report in a grid. It runs one of two stored procedures for the branch,
 * date range, counter and user, then regroups the returned shifts by their COUNTNAME value into a
 * display table. Each group gets a heading row, one row per shift and a SubTotal row, and a Total
 * row ends the table. formatReport records the SubTotal row indices in GridRed and the heading and
 * Total row indices in GridBlue, and SetGridBold later reads both lists to style those rows, so
 * the lists must be emptied before each rebuild. Load builds and lays out the grid, Shown applies
 * the row styling, and Refresh repeats all three steps.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;

    public partial class frmCounterShiftReport : ReportForm
    {
        /// <summary>
        /// Both dates start at General.SoftwareDate and are sent to the stored procedure with the
        /// time part dropped.
        /// </summary>
        public DateTime FromDate = General.SoftwareDate;
        public DateTime ToDate = General.SoftwareDate;
        /// <summary>
        /// Semicolon-terminated lists of grid row indices, for example "3;6;", appended to by
        /// formatReport and read by SetGridBold.
        /// </summary>
        string GridRed = "";
        string GridBlue = "";
        public string CounterName = "";
        public string UserName = "";
        /// <summary>
        /// A value of -1 (or anything not above 0) leaves the counter or user filter unchecked in
        /// the options dialog and keeps it out of the report title; the value itself is still
        /// passed to the stored procedure.
        /// </summary>
        public int CounterID = -1;
        public Int64 UserID = -1;
        /// <summary>
        /// Passed unchanged to the shift closing report opened from the selected row.
        /// </summary>
        public bool IsTDBased = false;
        /// <summary>
        /// Name of the last display column, set in formatReport from the same mode flag that picks
        /// the stored procedure, and reused by SetGridDisplay for alignment.
        /// </summary>
        string MultiName;
        public frmCounterShiftReport()
        {

           
            // Must run before CloseOpenedForm, because the form's Name is only assigned inside
            // InitializeComponent.
            InitializeComponent();
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);
            MdiParent = General.objFrmMain;
            // These handlers are wired here, not in the designer file, because the refresh button,
            // options button and grid come from the ReportForm base.
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            // The same code is given to the report and to the grid's ControlCode and GridViewCode.
            ReportCode = "ACSH";
            dgvReport.ControlCode = "ACSH";
            dgvReport.GridViewCode = "ACSH";
        }
        
        /// <summary>
        /// Builds the parameter array from the branch, the date range, the counter and user filters
        /// and the default sales return payable account, and returns the first procedure's result
        /// set. Any exception becomes a null return, which formatReport turns into an empty table.
        /// </summary>
        private DataSet GetCounterShifttReport()
        {
            try
            {
                DataSet ds;
                object[,] param = {
                {"@BRANCH_ID",General.BRANCHID}, {"@FROM_DATE",FromDate.Date},
                {"@TO_DATE",ToDate.Date},{"@COUNTER_ID",CounterID},{"@USER_ID",this.UserID},{"@SRETURNAC",Settings.InventorySettings.DefaultSalesReturnPayableAcc  } };

                // The global mode flag picks the stored procedure; both get the same parameters.
                if (General.IS_APP_GLOBAL)
                {
                    ds = DB.ExecuteQuery_SP("PR_RP_GET_ACCOUNTING_SHIFT_REPORT", param);
                }
                else
                {
                    ds = DB.ExecuteQuery_SP("PR_RP_GET_COUNTERSHIFT_REPORT", param);
                }

                return ds;

            }
            catch (System.Exception)
            {
                return null;
            }

        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // formatReport only appends to these lists, so without this reset the old row indices
            // would be styled again on the new data.
            GridRed = GridBlue = "";
            formatReport();
            SetGridDisplay();
            SetGridBold();
        }

        /// <summary>
        /// Pre-fills the options dialog with the current dates and filters; the counter box is only
        /// checked and set when CounterID is above 0. Nothing here reads the dialog's result after
        /// it closes.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmCounterShiftDialog DlgOption = new frmCounterShiftDialog();
            DlgOption.dtpFrom.Value = FromDate;
            DlgOption.dtpTo.Value = ToDate;
            if (CounterID > 0)
            {
                DlgOption.chkCounter.Checked = true;
                DlgOption.cbCounter.SelectedValue = CounterID;
            }
            if (UserID > 0)
            {
                DlgOption.chkUser.Checked = true;
             
            }
            DlgOption.cbUsers.SelectedValue = UserID;
            DlgOption.ShowDialog();
        }
        /// <summary>
        /// Turns the flat shift rows into grouped display rows. Row always points at the next
        /// display row to fill, and rows are appended ahead of it so that writes through Rows[Row]
        /// stay in range. Trace with two groups, A with two shifts and B with one: 0 heading A, 1
        /// and 2 shifts, 3 SubTotal, 4 heading B, 5 shift, 6 SubTotal, 7 Total, giving GridRed
        /// "3;6;" and GridBlue "0;4;7;". With no data rows the table holds only a zero SubTotal at
        /// 0 and a zero Total at 1.
        /// </summary>
        private void formatReport()
        {
            DataSet dsReport = GetCounterShifttReport();
            // A null data set from the query becomes an empty table, so the loop is skipped and
            // only the zero SubTotal and Total rows are produced.
            DataTable dt = dsReport != null ? dsReport.Tables[0] : new DataTable();
            DataTable dtFiltered = new DataTable();
            dtFiltered.Columns.Add("CASHIER_NAME");
            dtFiltered.Columns.Add("SHIFT_OPEN_TIME");
            dtFiltered.Columns.Add("SHIFT_NAME");
            dtFiltered.Columns.Add("RETURN_BAL");
            dtFiltered.Columns.Add("RET_BAL_PAYABLE");
            dtFiltered.Columns.Add("CLOS_CASH");
            // This column name depends on the mode flag. Every later write and the alignment in
            // SetGridDisplay repeat the same condition, so all of them must stay in step.
            dtFiltered.Columns.Add(General.IS_APP_GLOBAL ?  "CASH_BAL": "OPENBAL");
            dtFiltered.Columns.Add("CASH_IN");
            dtFiltered.Columns.Add("CASH");
            dtFiltered.Columns.Add("CLOS_BAL");
            dtFiltered.Columns.Add("COUNTER_ID");
            dtFiltered.Columns.Add("CASH_OUT");
            dtFiltered.Columns.Add("DIFF_CASH");
            dtFiltered.Columns.Add("RT_CREDIT");
            dtFiltered.Columns.Add("COUNTNAME");
            dtFiltered.Columns.Add("SHIFT_ID");
            dtFiltered.Columns.Add("OPEN_UID");
            dtFiltered.Columns.Add("CARD");
            dtFiltered.Columns.Add("CASH_VARIANCE");

            // The column is named by mode, but its values always come from the source PAYABLEBAL
            // column, as the data loop shows.
            MultiName = General.IS_APP_GLOBAL ? "PAYABLEBAL" : "ADVBAL";
            dtFiltered.Columns.Add(MultiName);
            
            string ShiftColumn = "";
            // This first blank row becomes the heading row of the first group.
            DataRow DrFiltered = dtFiltered.NewRow();
            dtFiltered.Rows.Add(DrFiltered);

            // Each SubTotal variable accumulates over one group and is reset at the group change
            // after being added into the matching Total variable.
            double SubTotalCloseBalCash = 0, SubTotalOB = 0;
            double SubTotalCashIn = 0;
            double SubTotalClosebalCash = 0, SubTotalCashOut = 0, SubTotalClosebalCredit = 0;
            double SubTotalClosebalBalDiff = 0;
            double SubTotalSalRetPayable = 0;
            double SubTotalRetBal = 0;
            double SubTotalAmount = 0;
            double SubTotalCard = 0;
            double SubTotalVariance = 0;
            double SubTotalAdvance = 0;

            double TotalCloseBalCash = 0, TotalOB = 0;
            double TotalCashIn = 0;
            double TotalClosebalCash = 0, TotalCashOut = 0, TotalClosebalCredit = 0;
            double TotalClosebalBalDiff = 0;
            double TotalAmount = 0;
            double TotalCard = 0;
            double TotalVariance = 0;
            double TotalAdvance = 0;
            int Row = 0;
            int RowSub = 1;
            try
            {
                for (int i = 0, count = dt.Rows.Count; i < count; i++)
                {
                    // A new group starts whenever COUNTNAME differs from the previous row's, so
                    // the stored procedure's row order decides the grouping; a name that comes
                    // back later starts a second group.
                    if (ShiftColumn != dt.Rows[i]["COUNTNAME"].ToString())
                    {
                        RowSub = 0;
                        DrFiltered = dtFiltered.NewRow();
                        dtFiltered.Rows.Add(DrFiltered);
                        // An empty ShiftColumn means no group is open yet, so there is no SubTotal
                        // to close and the else branch only writes the first heading.
                        if (ShiftColumn != "")
                        {
                            dtFiltered.Rows[Row]["SHIFT_NAME"] = "SubTotal";
                            dtFiltered.Rows[Row]["CLOS_CASH"] = SubTotalCloseBalCash.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row]["SHIFT_NAME"] = "SubTotal";
                            dtFiltered.Rows[Row]["CLOS_CASH"] = SubTotalCloseBalCash.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row][General.IS_APP_GLOBAL ? "CASH_BAL" : "OPENBAL"] = SubTotalOB.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row]["CASH_IN"] = SubTotalCashIn.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row]["CLOS_BAL"] = SubTotalClosebalCash.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row]["CASH_OUT"] = SubTotalCashOut.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row]["RT_CREDIT"] = SubTotalClosebalCredit.ToString(General.GetNumericFormat());
                            // The group's cash difference is recomputed here as closing cash minus
                            // closing balance from the two subtotals, which gives the same sum as
                            // adding the per-shift differences.
                            SubTotalClosebalBalDiff = General.Val((SubTotalCloseBalCash - SubTotalClosebalCash).ToString());
                            dtFiltered.Rows[Row]["DIFF_CASH"] = SubTotalClosebalBalDiff.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row]["RET_BAL_PAYABLE"] = SubTotalRetBal.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row]["RETURN_BAL"] = SubTotalSalRetPayable.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row]["CASH"] = SubTotalAmount.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row]["CARD"] = SubTotalCard.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row]["CASH_VARIANCE"] = SubTotalVariance.ToString(General.GetNumericFormat());
                            dtFiltered.Rows[Row][MultiName] = SubTotalAdvance.ToString(General.GetNumericFormat());
                            ShiftColumn = dt.Rows[i]["COUNTNAME"].ToString();
                            // The SubTotal row index is recorded so SetGridBold can make it bold.
                            GridRed = GridRed + Row.ToString() + ";";
                            TotalCloseBalCash += SubTotalCloseBalCash;
                            TotalOB += SubTotalOB;
                            TotalCashIn += SubTotalCashIn;
                            TotalClosebalCash += SubTotalClosebalCash;
                            TotalClosebalBalDiff += SubTotalClosebalBalDiff;
                            TotalCashOut += SubTotalCashOut;
                            TotalClosebalCredit += SubTotalClosebalCredit;
                            TotalAmount += SubTotalAmount;
                            TotalCard += SubTotalCard;
                            TotalVariance += SubTotalVariance;
                            TotalAdvance += SubTotalAdvance;

                            SubTotalCloseBalCash = 0;
                            SubTotalCashIn = 0;
                            SubTotalOB = 0;
                            SubTotalClosebalCash = 0;
                            SubTotalCashOut = 0;
                            SubTotalClosebalCredit = 0;
                            SubTotalClosebalBalDiff = 0;
                            SubTotalRetBal = 0;
                            SubTotalSalRetPayable = 0;
                            SubTotalAmount = 0;
                            SubTotalCard = 0;
                            SubTotalVariance = 0;
                            SubTotalAdvance = 0;
                            Row++;
                            // A heading row is written only for a non-empty name; Row still
                            // advances past the slot either way.
                            if (dt.Rows[i]["COUNTNAME"].ToString() != "")
                            {
                                ShiftColumn = dt.Rows[i]["COUNTNAME"].ToString();
                                dtFiltered.Rows[Row]["CASHIER_NAME"] = ShiftColumn;
                                GridBlue = GridBlue + Row.ToString() + ";";
                            }
                            // Makes sure a row exists past the heading before Row moves on to it.
                            if (dtFiltered.Rows.Count - 1 == Row)
                            {
                                DrFiltered = dtFiltered.NewRow();
                                dtFiltered.Rows.Add(DrFiltered);
                            }
                            Row++;
                        }
                        else
                        {
                            ShiftColumn = dt.Rows[i]["COUNTNAME"].ToString();
                            dtFiltered.Rows[Row]["CASHIER_NAME"] = ShiftColumn;
                            GridBlue = GridBlue + Row.ToString() + ";";
                            DrFiltered = dtFiltered.NewRow();
                            dtFiltered.Rows.Add(DrFiltered);
                            Row++;
                        }
                    }
                    // One extra row is appended for every shift, which keeps at least one empty
                    // row past Row for the next shift or the final SubTotal.
                    DrFiltered = dtFiltered.NewRow();
                    dtFiltered.Rows.Add(DrFiltered);
                    // The shift label joins SHIFT_NO, OPENUID, CLOSUID and OPNCOUNTNAME, for
                    // example "3,admin (cashier1 - Counter 2)". The shift drill-down receives this
                    // text as ShiftName.
                    dtFiltered.Rows[Row]["SHIFT_NAME"] = dt.Rows[i]["SHIFT_NO"].ToString() + "," 
                        + dt.Rows[i]["OPENUID"].ToString() + " ("+ dt.Rows[i]["CLOSUID"].ToString()+ " - "
                        + dt.Rows[i]["OPNCOUNTNAME"].ToString() + ")";
                    // Only the date of SHIFT_ACDATE is shown, as day-month-year.
                    dtFiltered.Rows[Row]["SHIFT_OPEN_TIME"] = Convert.ToDateTime(dt.Rows[i]["SHIFT_ACDATE"]).ToString("dd-MM-yyyy");
                    dtFiltered.Rows[Row]["RETURN_BAL"] = General.Val(dt.Rows[i]["SALRET_PAYABLE"]).ToString(General.GetNumericFormat());
                    dtFiltered.Rows[Row]["RET_BAL_PAYABLE"] = General.Val(dt.Rows[i]["RETBAL"]).ToString(General.GetNumericFormat());
                    dtFiltered.Rows[Row]["CLOS_CASH"] = General.Val(dt.Rows[i]["CLOSE_CASH"]).ToString(General.GetNumericFormat());
                    dtFiltered.Rows[Row][General.IS_APP_GLOBAL ? "CASH_BAL": "OPENBAL"] = General.Val(dt.Rows[i]["OPENBALANCE"]).ToString(General.GetNumericFormat());
                    dtFiltered.Rows[Row]["CASH_IN"] = General.Val(dt.Rows[i]["CASHIN"]).ToString(General.GetNumericFormat());
                    dtFiltered.Rows[Row]["CASH"] = General.Val(dt.Rows[i]["CASH"]).ToString(General.GetNumericFormat());
                    dtFiltered.Rows[Row]["CARD"] = General.Val(dt.Rows[i]["CARD"]).ToString(General.GetNumericFormat());
                    dtFiltered.Rows[Row]["CLOS_BAL"] = General.Val(dt.Rows[i]["CLOSEBALANCE"]).ToString(General.GetNumericFormat());
                    // Per-shift cash difference is CLOSE_CASH minus CLOSEBALANCE, for example 1500
                    // - 1450 = 50.
                    dtFiltered.Rows[Row]["DIFF_CASH"] = (General.Val(dt.Rows[i]["CLOSE_CASH"].ToString()) - General.Val(dt.Rows[i]["CLOSEBALANCE"].ToString())).ToString(General.GetNumericFormat());
                    // The hidden COUNTER_ID, SHIFT_ID and COUNTNAME cells are set only on shift
                    // rows; the double-click handler relies on them.
                    dtFiltered.Rows[Row]["COUNTER_ID"] = dt.Rows[i]["COUNTER_ID"].ToString();
                    dtFiltered.Rows[Row]["CASH_OUT"] = General.Val(dt.Rows[i]["CASHOUT"]).ToString(General.GetNumericFormat());
                    dtFiltered.Rows[Row]["RT_CREDIT"] = General.Val(dt.Rows[i]["CLOSE_CREDIT"]).ToString(General.GetNumericFormat());
                    dtFiltered.Rows[Row]["CARD"] = General.Val(dt.Rows[i]["CARD"]).ToString(General.GetNumericFormat());
                    dtFiltered.Rows[Row]["COUNTNAME"] = dt.Rows[i]["COUNTNAME"].ToString();
                    dtFiltered.Rows[Row]["SHIFT_ID"] = dt.Rows[i]["SHIFT_ID"].ToString();
                    dtFiltered.Rows[Row]["OPEN_UID"] = dt.Rows[i]["OPENUID"].ToString();
                    dtFiltered.Rows[Row]["CASH_VARIANCE"] = General.Val(dt.Rows[i]["CASH_VARIANCE"]).ToString(General.GetNumericFormat());
                    dtFiltered.Rows[Row][MultiName] = General.Val(dt.Rows[i]["PAYABLEBAL"]).ToString(General.GetNumericFormat());
                    SubTotalSalRetPayable += General.Val(dt.Rows[i]["SALRET_PAYABLE"].ToString());
                    SubTotalRetBal += General.Val(dt.Rows[i]["RETBAL"].ToString());
                    SubTotalCloseBalCash += General.Val(dt.Rows[i]["CLOSE_CASH"].ToString());
                    SubTotalCashIn += General.Val(dt.Rows[i]["CASHIN"].ToString());
                    SubTotalOB += General.Val(dt.Rows[i]["OPENBALANCE"].ToString());
                    SubTotalClosebalCash += General.Val(dt.Rows[i]["CLOSEBALANCE"].ToString());
                    SubTotalCashOut += General.Val(dt.Rows[i]["CASHOUT"].ToString());
                    SubTotalClosebalBalDiff += General.Val(dt.Rows[i]["CLOSE_CASH"].ToString()) - General.Val(dt.Rows[i]["CLOSEBALANCE"].ToString());
                    SubTotalClosebalCredit += General.Val(dt.Rows[i]["CLOSE_CREDIT"].ToString());
                    SubTotalAmount += General.Val(dt.Rows[i]["CASH"].ToString());
                    SubTotalCard += General.Val(dt.Rows[i]["CARD"].ToString());
                    SubTotalVariance += General.Val(dt.Rows[i]["CASH_VARIANCE"].ToString());
                    SubTotalAdvance += General.Val(dt.Rows[i]["PAYABLEBAL"].ToString());
                    Row++;
                }
                // Closes the last group, which no further name change would close.
                dtFiltered.Rows[Row]["SHIFT_NAME"] = "SubTotal";
                dtFiltered.Rows[Row]["RET_BAL_PAYABLE"] = SubTotalRetBal.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["RETURN_BAL"] = SubTotalSalRetPayable.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CLOS_CASH"] = SubTotalCloseBalCash.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row][General.IS_APP_GLOBAL ? "CASH_BAL": "OPENBAL"] = SubTotalOB.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CASH_IN"] = SubTotalCashIn.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CLOS_BAL"] = SubTotalClosebalCash.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CASH_OUT"] = SubTotalCashOut.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["DIFF_CASH"] = SubTotalClosebalBalDiff.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["RT_CREDIT"] = SubTotalClosebalCredit.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CASH"] = SubTotalAmount.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CARD"] = SubTotalCard.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CASH_VARIANCE"] = SubTotalVariance.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row][MultiName] = SubTotalAdvance.ToString(General.GetNumericFormat());
                GridRed = GridRed + Row.ToString() + ";";
                Row++;
                DrFiltered = dtFiltered.NewRow();
                dtFiltered.Rows.Add(DrFiltered);
                // The last group's subtotals are added to the totals here, because only a name
                // change adds them inside the loop.
                TotalCloseBalCash += SubTotalCloseBalCash;
                TotalOB += SubTotalOB;
                TotalCashIn += SubTotalCashIn;
                TotalClosebalCash += SubTotalClosebalCash;
                TotalClosebalBalDiff += SubTotalClosebalBalDiff;
                TotalCashOut += SubTotalCashOut;
                TotalClosebalCredit += SubTotalClosebalCredit;
                TotalAmount += SubTotalAmount;
                TotalCard += SubTotalCard;
                TotalVariance += SubTotalVariance;
                TotalAdvance += SubTotalAdvance;
                dtFiltered.Rows[Row]["SHIFT_NAME"] = "Total";
                dtFiltered.Rows[Row]["CLOS_CASH"] = TotalCloseBalCash.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row][General.IS_APP_GLOBAL ? "CASH_BAL" : "OPENBAL"] = TotalOB.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CASH_IN"] = TotalCashIn.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CLOS_BAL"] = TotalClosebalCash.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CASH_OUT"] = TotalCashOut.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["DIFF_CASH"] = TotalClosebalBalDiff.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["RT_CREDIT"] = TotalClosebalCredit.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CARD"] = TotalCard.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CASH"] = TotalAmount.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row]["CASH_VARIANCE"] = TotalVariance.ToString(General.GetNumericFormat());
                dtFiltered.Rows[Row][MultiName] = TotalAdvance.ToString(General.GetNumericFormat());
                
                // The Total row goes into the same list as the heading rows, so it gets their bold
                // blue style.
                GridBlue = GridBlue + Row.ToString() + ";";
                // The grid is bound only after the table is complete; if an exception is thrown
                // earlier, the previous data source stays in place.
                dgvReport.DataSource = dtFiltered;
             
             
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Looks columns up by the names formatReport added, so it must run after formatReport has
        /// bound the table. COUNTNAME, SHIFT_ID and COUNTER_ID are hidden, while double-click and
        /// the closing report still read them.
        /// </summary>
        private void SetGridDisplay()
        {
            dgvReport.Columns["COUNTNAME"].Visible = false;
            dgvReport.Columns["SHIFT_ID"].Visible = false;
            dgvReport.Columns["COUNTER_ID"].Visible = false;
            dgvReport.Columns["CASHIER_NAME"].Width = 200;
            dgvReport.Columns["SHIFT_NAME"].Width = 150;
            dgvReport.Columns["CASH"].Width = 76;
            dgvReport.Columns["CARD"].Width = 80;
            dgvReport.Columns["CLOS_CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[General.IS_APP_GLOBAL ? "CASH_BAL":"OPENBAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CASH_IN"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CLOS_BAL"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CASH_OUT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["RT_CREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["DIFF_CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CASH"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CARD"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CASH_VARIANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[MultiName].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The first three columns of the built table are the cashier name, shift date and
                // shift label; a double-click there opens the shift detail, and one on any later
                // column opens the cash teller.
                int CellIndex = dgvReport.CurrentCell.ColumnIndex;
                if (CellIndex > 2)
                {
                    // The last grid row, the Total row, is skipped.
                    if (dgvReport.Rows.Count - 1 != e.RowIndex)
                        if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["COUNTER_ID"].Value.ToString()) > 0)
                        {
                            frmCashTeller DlgBanking = new frmCashTeller();
                            DlgBanking.CounterID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["COUNTER_ID"].Value.ToString());
                            // The teller form receives the row's cash difference (closing cash
                            // minus closing balance) as the counter balance.
                            DlgBanking.CounterBalance = General.Val(dgvReport.Rows[e.RowIndex].Cells["DIFF_CASH"].Value.ToString());
                            DlgBanking.Show();
                        }
                }
                else
                {
                    if (dgvReport.Rows.Count - 1 != e.RowIndex)
                        if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["COUNTER_ID"].Value.ToString()) > 0
                            &&
                            Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["SHIFT_ID"].Value.ToString()) > 0)
                        {
                            frmInvCounterShiftReport DlgShift = new frmInvCounterShiftReport();
                            // The drill-down keeps this report's date range, with ToDate passed as
                            // AsOnDate.
                            DlgShift.FromDate = FromDate.Date;
                            DlgShift.AsOnDate = ToDate.Date;
                            DlgShift.CounterID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["COUNTER_ID"].Value.ToString());
                            DlgShift.CounterName = dgvReport.Rows[e.RowIndex].Cells["COUNTNAME"].Value.ToString();
                            DlgShift.ShiftID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["SHIFT_ID"].Value.ToString());
                            DlgShift.ShiftName = dgvReport.Rows[e.RowIndex].Cells["SHIFT_NAME"].Value.ToString();
                            DlgShift.Show();
                        }
                }

            }
            catch (System.Exception)
            {
            }
        }
        /// <summary>
        /// Splitting "3;6;" on ';' yields "3", "6" and a trailing empty entry, which the Length - 1
        /// bound skips. Rows in GridRed are made bold through the grid's SetRowBold; rows in
        /// GridBlue get a bold copy of the form's font and blue text.
        /// </summary>
        private void SetGridBold()
        {
            try
            {
                string[] sRow = GridRed.Split(new Char[] { ';' });
                for (int i = 0; i < sRow.Length - 1; i++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(sRow[i]));
                }
                string[] sRowBlue = GridBlue.Split(new Char[] { ';' });
                for (int i = 0; i < sRowBlue.Length - 1; i++)
                {
                    dgvReport.Rows[Convert.ToInt32(sRowBlue[i])].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(sRowBlue[i])].DefaultCellStyle.ForeColor = Color.Blue;

                }
            }
            catch (System.Exception Ex)
            {
            }
        }

        private void btnShowClosingReport_Click(object sender, EventArgs e)
        {
            int ShiftID = 0;
            try
            {
                // The selected row's value in the mode-named last column is passed as
                // TerminalType, and its CASH_VARIANCE as CollectedBy, to the closing report.
                string CollectedBy = "1";
                string TerminalType = "1";
                string ColumnName = General.IS_APP_GLOBAL ? "PAYABLEBAL" : "ADVBAL";
                TerminalType = dgvReport.CurrentRow.Cells[ColumnName].Value.ToString();
                CollectedBy = dgvReport.CurrentRow.Cells["CASH_VARIANCE"].Value.ToString();
                // A "0" is put in front of the shift id text before converting, so id 25 stays
                // 25. An empty cell gives 0, and no report opens.
                ShiftID = Convert.ToInt32("0" + dgvReport.CurrentRow.Cells["SHIFT_ID"].Value.ToString());
                if (ShiftID > 0)
                {
                    new JalroNia.General.frmCounterShiftClosingReport(ShiftID,true,IsTDBased, TerminalType, CollectedBy).Show();
                }
            }
            catch (Exception ex)
            {
                // With no current row, or a shift id that can't be converted, the error text is
                // shown in a message box.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnDatewiseShiftReport_Click(object sender, EventArgs e)
        {
            // Opens the closing report for FromDate alone, independent of the selected row.
            new JalroNia.General.frmCounterShiftClosingReport(FromDate).Show();
        }

        /// <summary>
        /// Builds and lays out the grid. The title shows the range as day-month-year, and the label
        /// adds counter and user names only when those filters are above 0; row styling is left to
        /// Shown.
        /// </summary>
        private void frmCounterShiftReport_Load(object sender, EventArgs e)
        {
            formatReport();
            SetGridDisplay();
            this.Text = lblReportTitle.Text = "Counter Shift Report-" + FromDate.ToString("dd-MM-yyyy")
                + "-" + ToDate.ToString("dd-MM-yyyy");
            if (CounterID > 0)
                lblReportTitle.Text += " - Counter: " + CounterName;
            if (UserID > 0)
                lblReportTitle.Text += " - User: " + UserName;
        }

        /// <summary>
        /// Bolds the last row, which is the Total row after a full build, and then applies the
        /// recorded SubTotal, heading and Total styles; this is skipped when the grid has no rows.
        /// </summary>
        private void frmCounterShiftReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
                SetGridBold();
            }
        }
    }
}
