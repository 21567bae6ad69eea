/*
 * Shows a two-sided profit and loss statement in a grid and lets the user drill into the figures.
 * When the form loads, and again on Refresh, GenerateReport runs. It picks a stored procedure from
 * ReportType, BRANCHID and ShowDetails, passing the public date, detail and valuation fields as
 * parameters. FormatProfitAndLossAccount then places the first two result tables side by side in
 * one grid. Hidden columns on each row keep the ledger or group id and its category. A double
 * click reads those columns to open a group, ledger or closing stock report for the same date
 * range.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Data.OleDb;
using System.Linq;
using CsvHelper;
using SevenZip;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmProfitLossAccount : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// FromDate, ToDate, ShowDetails and ValuationUsing are read at each GenerateReport call. A
        /// caller must set them before the form loads, because Load builds the report at once;
        /// unset dates would be DateTime.MinValue.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// When true, the detailed procedure is used, its third result table feeds a Total row, and
        /// empty-category rows are styled as headings.
        /// </summary>
        public Boolean ShowDetails;
        public string ValuationUsing;
        /// <summary>
        /// Only the value "RETAIL P&amp;L ACC", when BRANCHID is 0, switches to the retail branch
        /// procedure; any other value, including the constructor default, uses the normal one.
        /// </summary>
        public string ReportType;


        public frmProfitLossAccount()
        {
            // InitializeComponent must run first, because the lines below touch lblReportTitle's
            // sibling controls and the Load wiring it sets up.
            InitializeComponent();
            ShowDetails = false;
            ReportType = "PROFIT & LOSS A/c";            
            if (CloseFormIfOpened == true) CloseOpenedForm(this.Name);

            // These codes are set on the base report and on the grid before the form is shown.
            ReportCode = "FS_01"; dgvReport.ControlCode = "OLVDXFS_01"; dgvReport.GridViewCode = "GRD_01";

            this.MdiParent = ZenbeVia.General.objFrmMain;
            // The Refresh, Options and double-click handlers are wired here rather than in
            // InitializeComponent, which wires only Load.
            btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
        }

        private void btnOptions_Click(System.Object sender, System.EventArgs e)
        {
            // The dialog receives the current valuation both through its constructor and through
            // its combo box below.
            frmProfitLossAccountDlg ofrmProfitLossAccountDlg = new frmProfitLossAccountDlg(ValuationUsing);
            // The dialog's controls are filled and the dialog is shown only when ActivateIfOpened
            // returns false for its name.
            if (ActivateIfOpened(ofrmProfitLossAccountDlg.Name) == false)
            {
                ofrmProfitLossAccountDlg.cbStockValueMethod.SelectedValue = ValuationUsing; 

                ofrmProfitLossAccountDlg.dtpFromDate.Value = FromDate;
                ofrmProfitLossAccountDlg.dtpToDate.Value = ToDate;
                ofrmProfitLossAccountDlg.chkShowDetailed.Checked = ShowDetails;
                // The dialog is modal, so this form waits here until the dialog closes.
                ofrmProfitLossAccountDlg.ShowDialog();
            }
        }

        private void btnRefresh_Click(System.Object sender, System.EventArgs e)
        {
            // FormatProfitAndLossAccount adds rows and writes from index 0. Without clearing, rows
            // left from an earlier run would stay below the new report.
            dgvReport.ClearGridView();

            dgvReport.Rows.Clear();

            GenerateReport();
        }

        /// <summary>
        /// Both branches send the same four parameters and differ only in the procedure name. The
        /// result must hold at least two tables, and a third when ShowDetails is true. The title
        /// label is updated as a side effect.
        /// </summary>
        private DataSet GetProfitAndLossAccount()
        {
            DataSet ods = new DataSet();
            object[,] param = new object[,] {{"@BranchID", ZenbeVia.General.BRANCHID} ,
                {"@FromDate", FromDate} , {"@ToDate", ToDate }, {"@ValuationUsing",ValuationUsing } };
            if (ShowDetails == true)
            {
                ods = ZenbeVia.DB.ExecuteQuery_SP("ACC_PROFIT_LOSS_ACCOUNT_DTLS", param);
            }
            else
            {
                ods = ZenbeVia.DB.ExecuteQuery_SP("ACC_PROFIT_LOSS_ACCOUNT", param);
            }
            lblReportTitle.Text = "Profit & Loss Account  From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString(); ;
            return ods;
        }
        /// <summary>
        /// Sends the same parameter set as GetProfitAndLossAccount to the retail branch procedure,
        /// which has no detailed variant, and sets the same title.
        /// </summary>
        private DataSet GetProfitAndLossAccountForRetailBranch()
        {
            DataSet ods = new DataSet();
            object[,] param = new object[,] {{"@BranchID", ZenbeVia.General.BRANCHID} ,
                {"@FromDate", FromDate} , {"@ToDate", ToDate }, {"@ValuationUsing",ValuationUsing } };
            
           ods = ZenbeVia.DB.ExecuteQuery_SP("ACC_PROFIT_LOSS_ACCOUNT_FOR_RETAIL_BRANCH", param);

            lblReportTitle.Text = "Profit & Loss Account  From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString(); ;
            return ods;
        }
        /// <summary>
        /// The grid has two halves. Columns 0 to 3 hold id, category, particulars and amount for
        /// one side, and columns 5 to 8 hold the same for the other side. Column 4 is a separator,
        /// so a click on it does nothing. Padding rows below the shorter side, and the Total row,
        /// have null ids. Convert.ToInt64 turns those into 0, so no report opens for them.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A header click has a row index of -1, and there is no row to read.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 4)
            {
                if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells[0].Value) > 0)
                {
                    // A category that is empty or GROUP opens the group view with sub-ledgers
                    // included and the report's date range.
                    if (dgvReport.Rows[e.RowIndex].Cells[1].Value.ToString() == "" || dgvReport.Rows[e.RowIndex].Cells[1].Value.ToString() == "GROUP")
                    {
                        frmAccGroupViewRpt ofrmAccGroupViewRpt = new frmAccGroupViewRpt();
                        ofrmAccGroupViewRpt.IncludeSubLedgers = true;
                        ofrmAccGroupViewRpt.AccGroupID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells[0].Value);
                        ofrmAccGroupViewRpt.AccGroupName = dgvReport.Rows[e.RowIndex].Cells[2].Value.ToString();
                        ofrmAccGroupViewRpt.ExceptAccGroupID = 0;
                        // For the Indirect Expenses row, the id of the row directly above is
                        // passed as the group to exclude. This reads e.RowIndex - 1, so it needs a
                        // row above it.
                        if (ofrmAccGroupViewRpt.AccGroupName == "Indirect Expenses")
                        {
                            ofrmAccGroupViewRpt.ExceptAccGroupID = Convert.ToInt64(dgvReport.Rows[e.RowIndex - 1].Cells[0].Value);
                        }
                        ofrmAccGroupViewRpt.FromDate = FromDate;
                        ofrmAccGroupViewRpt.AsOndate = ToDate;
                        ofrmAccGroupViewRpt.isDateFrorm = true;
                        ofrmAccGroupViewRpt.Show();
                    }
                    else if (dgvReport.Rows[e.RowIndex].Cells[1].Value.ToString() == "LEDGER")
                    {
                        // Prefixing "0" turns a null cell into "0", so the conversion yields 0
                        // instead of failing.
                        if (Convert.ToInt64("0" + dgvReport.Rows[e.RowIndex].Cells[0].Value?.ToString()) > 0)
                        {
                            frmAccGroupMonthwiseRpt ofrmAccGroupMonthwiseRpt = new frmAccGroupMonthwiseRpt();

                            ofrmAccGroupMonthwiseRpt.ledgerID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells[0].Value);
                            ofrmAccGroupMonthwiseRpt.LedgerName = dgvReport.Rows[e.RowIndex].Cells[2].Value.ToString();
                            ofrmAccGroupMonthwiseRpt.asonDate = ToDate;
                            ofrmAccGroupMonthwiseRpt.FromDate = FromDate;
                            // The ledger view gets the same period as this report, without an
                            // opening balance.
                            ofrmAccGroupMonthwiseRpt.ShowOpeningBal = false;
                            
                            ofrmAccGroupMonthwiseRpt.Show();
                        }
                    }
                }                
            }
            // The right-hand half is read from columns 5, 6 and 7 in the same way as the left half
            // above.
            if (e.ColumnIndex >= 5)
            {
                if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells[5].Value) > 0)
                {
                    if (dgvReport.Rows[e.RowIndex].Cells[6].Value.ToString() == "" || dgvReport.Rows[e.RowIndex].Cells[6].Value.ToString() == "GROUP")
                    {
                        frmAccGroupViewRpt ofrmAccGroupViewRpt = new frmAccGroupViewRpt();
                        ofrmAccGroupViewRpt.IncludeSubLedgers = true;
                        ofrmAccGroupViewRpt.AccGroupID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells[5].Value);
                        ofrmAccGroupViewRpt.AccGroupName = dgvReport.Rows[e.RowIndex].Cells[7].Value.ToString();
                        // On this side ExceptAccGroupID is set only for Indirect Incomes, from the
                        // row above. It is not set to 0 in other cases.
                        if (ofrmAccGroupViewRpt.AccGroupName == "Indirect Incomes")
                        {
                            ofrmAccGroupViewRpt.ExceptAccGroupID = Convert.ToInt64(dgvReport.Rows[e.RowIndex - 1].Cells[5].Value);
                        }
                        ofrmAccGroupViewRpt.FromDate = FromDate;
                        ofrmAccGroupViewRpt.AsOndate = ToDate;
                        ofrmAccGroupViewRpt.isDateFrorm = true;
                        ofrmAccGroupViewRpt.Show();
                    }
                    else if (dgvReport.Rows[e.RowIndex].Cells[6].Value.ToString() == "LEDGER")
                    {
                        if (Convert.ToInt64("0" + dgvReport.Rows[e.RowIndex].Cells[5].Value?.ToString()) > 0)
                        {
                            frmAccGroupMonthwiseRpt ofrmAccGroupMonthwiseRpt = new frmAccGroupMonthwiseRpt();

                            ofrmAccGroupMonthwiseRpt.ledgerID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells[5].Value);
                            ofrmAccGroupMonthwiseRpt.LedgerName = dgvReport.Rows[e.RowIndex].Cells[7].Value.ToString();
                            ofrmAccGroupMonthwiseRpt.asonDate = ToDate;
                            ofrmAccGroupMonthwiseRpt.FromDate = FromDate;
                            ofrmAccGroupMonthwiseRpt.ShowOpeningBal = false;

                            ofrmAccGroupMonthwiseRpt.Show();
                        }
                    }
                }
                else if(Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells[5].Value) == -500)
                {
                    frmClosingStockDetails ofrmClosingStockDetails = new frmClosingStockDetails(FromDate, ToDate, ValuationUsing);
                    ofrmClosingStockDetails.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Chooses the data source, lays it out, then maximizes the form. Both Load and Refresh
        /// call it.
        /// </summary>
        private void GenerateReport()
        {
            DataSet ods = new DataSet();
            // The retail procedure is used only when both conditions hold. For example, ReportType
            // "RETAIL P&L ACC" with BRANCHID 3 still takes the normal path.
            if(ReportType == "RETAIL P&L ACC" && ZenbeVia.General.BRANCHID == 0)
            {
                ods = GetProfitAndLossAccountForRetailBranch();
            }
            else
            {
                ods = GetProfitAndLossAccount();
            }
            
            FormatProfitAndLossAccount(ods);

            WindowState = FormWindowState.Maximized;
        }


        /// <summary>
        /// Result table 1 fills the left columns 0 to 3, and table 0 fills the right columns 5 to
        /// 8. Every table row must have LEDGER_ID, CATEGORY, PARTICULARS and BALANCE. In detailed
        /// mode, table 2 row 0 must have LOSS and PROFIT.
        /// </summary>
        private void FormatProfitAndLossAccount(DataSet DS)
        {
            DataTable dtLeft, dtRight;
            DataTable dtPandL = null;

            dtLeft = DS.Tables[0];
            dtRight = DS.Tables[1];
            if (ShowDetails == true)
            {
                // The third table exists only for the detailed procedure. In summary mode dtPandL
                // stays null and is never read.
                dtPandL = DS.Tables[2];
            }
           
            // The loop below that reads dtRight adds to Leftsidetotal, and the loop that reads
            // dtLeft adds to RightSideTotal. Only GROUP rows are summed.
            double RightSideTotal = 0;
            double Leftsidetotal = 0;


            // Setting ColumnCount to 9 creates the columns that are then named. The alignment
            // lines and the Total row later look columns up by these names.
            dgvReport.ColumnCount = 9;

            //<column>
            dgvReport.Columns[0].Name = "For WeltaZo Only";
            dgvReport.Columns[1].Name = "dgcLedGroupID";
            dgvReport.Columns[2].Name = "dgcGroupLedger";
            dgvReport.Columns[3].Name = "dgcLeftAmount";
            dgvReport.Columns[4].Name = "Seperator";
            dgvReport.Columns[5].Name = "dgcRightLedGroupID";
            dgvReport.Columns[6].Name = "dgcRightCategory";
            dgvReport.Columns[7].Name = "dgcLedgerGroup";
            dgvReport.Columns[8].Name = "dgcRightAmount";
            //</column>

            dgvReport.Columns[0].Visible = false;
            // The hidden id and category columns stay in the row so the double-click handler can
            // read them.
            dgvReport.Columns[1].Visible = false;
            dgvReport.Columns[5].Visible = false;
            dgvReport.Columns[6].Visible = false;

            dgvReport.Columns[4].HeaderText = "";
            dgvReport.Columns[4].MinimumWidth = 2;
            dgvReport.Columns[4].Width = 2;

            dgvReport.Columns[2].HeaderText = "Particulars";
            dgvReport.Columns[3].HeaderText = "Amount";
            dgvReport.Columns[7].HeaderText = "Particulars";
            dgvReport.Columns[8].HeaderText = "Amount";

            dgvReport.Columns[7].Width = 250;
            dgvReport.Columns[8].Width = 160;
            dgvReport.Columns[2].Width = 250;
            dgvReport.Columns[3].Width = 160;

            dgvReport.Columns["dgcLeftAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["dgcRightAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The grid gets as many rows as the longer table. For example, 12 rows in table 1 and
            // 9 in table 0 give 12 grid rows, and the last 3 have empty right-side cells.
            if (dtRight.Rows.Count > dtLeft.Rows.Count)
            {
                dgvReport.Rows.Add(dtRight.Rows.Count);
            }
            else
            {
                dgvReport.Rows.Add(dtLeft.Rows.Count);
            }

            for (int i = 0; i < dtRight.Rows.Count; i++)
            {
                // Rows from table 1 fill the left half. Ids are stored as strings, and the
                // double-click handler converts them back.
                dgvReport.Rows[i].Cells[0].Value = dtRight.Rows[i]["LEDGER_ID"].ToString();
                dgvReport.Rows[i].Cells[1].Value = dtRight.Rows[i]["CATEGORY"].ToString();
                dgvReport.Rows[i].Cells[2].Value = dtRight.Rows[i]["PARTICULARS"].ToString();
                // A GROUP row prints its balance as is, even when it is zero or negative, in bold
                // maroon. It is the only kind of row added to the side total.
                if (dtRight.Rows[i]["CATEGORY"].ToString() == "GROUP")
                {
                    dgvReport.Rows[i].Cells[3].Value = Convert.ToDouble(dtRight.Rows[i]["BALANCE"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                    dgvReport.Rows[i].Cells[2].Style.ForeColor = Color.Maroon;
                    dgvReport.Rows[i].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                    dgvReport.Rows[i].Cells[3].Style.ForeColor = Color.Maroon;
                    dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 0, 0);
                    Leftsidetotal = Leftsidetotal + ZenbeVia.General.Val(dtRight.Rows[i]["BALANCE"].ToString());
                }
                else if (dtRight.Rows[i]["CATEGORY"].ToString() == "" || dtRight.Rows[i]["CATEGORY"].ToString() == "GROUP")
                {

                    // Rows with an empty category take this branch. A balance that rounds below
                    // zero is shown as its absolute value after an opening parenthesis. For
                    // example, -1250.5 shows "(" followed by 1250.5 in the numeric format. A
                    // balance that rounds to zero leaves the amount cell blank.
                    if (ZenbeVia.General.Round(Convert.ToDouble(dtRight.Rows[i]["BALANCE"])) < 0)
                    {
                        dgvReport.Rows[i].Cells[3].Value =
                            "(" + Math.Abs(Convert.ToDouble(dtRight.Rows[i]["BALANCE"])).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else if (ZenbeVia.General.Round(Convert.ToDouble(dtRight.Rows[i]["BALANCE"])) > 0)
                    {
                        dgvReport.Rows[i].Cells[3].Value = Convert.ToDouble(dtRight.Rows[i]["BALANCE"]).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    dgvReport.Rows[i].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    dgvReport.Rows[i].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    // In detailed mode, empty-category rows act as headings and are drawn bold,
                    // italic, underlined and dark blue.
                    if (dtRight.Rows[i]["CATEGORY"].ToString() == "" && ShowDetails == true)
                    {
                        dgvReport.Rows[i].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                        dgvReport.Rows[i].Cells[2].Style.ForeColor = Color.DarkBlue;
                        dgvReport.Rows[i].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                        dgvReport.Rows[i].Cells[3].Style.ForeColor = Color.DarkBlue;
                    }

                    if (dtRight.Rows[i]["CATEGORY"].ToString() == "GROUP")
                    {
                        dgvReport.Rows[i].Cells[2].Style.Padding = new Padding(40, 0, 0, 0);
                        dgvReport.Rows[i].Cells[3].Style.Padding = new Padding(0, 0, 40, 0);
                    }
                    else
                    {
                        dgvReport.Rows[i].Cells[2].Style.Padding = new Padding(20, 0, 20, 0);
                        dgvReport.Rows[i].Cells[3].Style.Padding = new Padding(0, 0, 20, 0);
                    }
                }
                else if (dtRight.Rows[i]["CATEGORY"].ToString() == "LEDGER")
                {
                    // Unlike the branch above, a LEDGER row that rounds to zero is still printed,
                    // so zero ledgers show 0 in the numeric format.
                    if (ZenbeVia.General.Round(Convert.ToDouble(dtRight.Rows[i]["BALANCE"])) < 0)
                    {
                        dgvReport.Rows[i].Cells[3].Value = "(" + Math.Abs(Convert.ToDouble(dtRight.Rows[i]["BALANCE"])).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else
                    {
                        dgvReport.Rows[i].Cells[3].Value = Convert.ToDouble(dtRight.Rows[i]["BALANCE"]).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    dgvReport.Rows[i].Cells[3].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    dgvReport.Rows[i].Cells[2].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);

                    // Ledger particulars get only a left indent, and the amount sits 40 pixels in
                    // from the right.
                    dgvReport.Rows[i].Cells[2].Style.Padding = new Padding(20, 0, 0, 0);
                    dgvReport.Rows[i].Cells[3].Style.Padding = new Padding(0, 0, 40, 0);
                }

            }
            // The mirror of the loop above: table 0 goes into columns 5 to 8. This loop runs only
            // to table 0's own row count, so it never writes past the rows added above.
            for (int i = 0; i < dtLeft.Rows.Count; i++)
            {
                dgvReport.Rows[i].Cells[5].Value = dtLeft.Rows[i]["LEDGER_ID"].ToString();
                dgvReport.Rows[i].Cells[6].Value = dtLeft.Rows[i]["CATEGORY"].ToString();
                dgvReport.Rows[i].Cells[7].Value = dtLeft.Rows[i]["PARTICULARS"].ToString();
                // GROUP rows on this side are bold maroon, and their balance is added to
                // RightSideTotal.
                if (dtLeft.Rows[i]["CATEGORY"].ToString() == "GROUP")
                {
                    dgvReport.Rows[i].Cells[8].Value = Convert.ToDouble(dtLeft.Rows[i]["BALANCE"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[i].Cells[7].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                    dgvReport.Rows[i].Cells[7].Style.ForeColor = Color.Maroon;
                    dgvReport.Rows[i].Cells[8].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold);
                    dgvReport.Rows[i].Cells[8].Style.ForeColor = Color.Maroon;
                    dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 0, 0);
                    RightSideTotal = RightSideTotal + ZenbeVia.General.Val(dtLeft.Rows[i]["BALANCE"].ToString());
                }
                else if (dtLeft.Rows[i]["CATEGORY"].ToString() == "" || dtLeft.Rows[i]["CATEGORY"].ToString() == "GROUP")
                {
                    // Same sign handling as the left side: a negative balance gets a leading
                    // parenthesis and its absolute value, and a zero balance leaves the cell
                    // blank.
                    if (ZenbeVia.General.Round(Convert.ToDouble(dtLeft.Rows[i]["BALANCE"])) < 0)
                    {
                        dgvReport.Rows[i].Cells[8].Value =
                            "(" + Math.Abs(Convert.ToDouble(dtLeft.Rows[i]["BALANCE"])).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else if (ZenbeVia.General.Round(Convert.ToDouble(dtLeft.Rows[i]["BALANCE"])) > 0)
                    {
                        dgvReport.Rows[i].Cells[8].Value = Convert.ToDouble(dtLeft.Rows[i]["BALANCE"]).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    dgvReport.Rows[i].Cells[7].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    dgvReport.Rows[i].Cells[8].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    if (dtLeft.Rows[i]["CATEGORY"].ToString() == "GROUP")
                    {
                        dgvReport.Rows[i].Cells[7].Style.Padding = new Padding(40, 0, 0, 0);
                        dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 40, 0);
                    }
                    else
                    {
                        // On this side the heading style for an empty category in detailed mode is
                        // applied before the padding. The visible result matches the left side.
                        if (dtLeft.Rows[i]["CATEGORY"].ToString() == "" && ShowDetails == true)
                        {
                            dgvReport.Rows[i].Cells[7].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                            dgvReport.Rows[i].Cells[7].Style.ForeColor = Color.DarkBlue;
                            dgvReport.Rows[i].Cells[8].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                            dgvReport.Rows[i].Cells[8].Style.ForeColor = Color.DarkBlue;
                        }
                        dgvReport.Rows[i].Cells[7].Style.Padding = new Padding(20, 0, 20, 0);
                        dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 20, 0);
                    }
                }
                else if (dtLeft.Rows[i]["CATEGORY"].ToString() == "LEDGER")
                {
                    // Ledger rows print every balance, with a negative one prefixed by "(" and
                    // made absolute.
                    if (ZenbeVia.General.Round(Convert.ToDouble(dtLeft.Rows[i]["BALANCE"])) < 0)
                    {
                        dgvReport.Rows[i].Cells[8].Value = "(" + Math.Abs(Convert.ToDouble(dtLeft.Rows[i]["BALANCE"])).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    else
                    {
                        dgvReport.Rows[i].Cells[8].Value = Convert.ToDouble(dtLeft.Rows[i]["BALANCE"]).ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    dgvReport.Rows[i].Cells[7].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);
                    dgvReport.Rows[i].Cells[8].Style.Font = new Font(dgvReport.DefaultCellStyle.Font, FontStyle.Italic);

                    dgvReport.Rows[i].Cells[7].Style.Padding = new Padding(20, 0, 0, 0);
                    dgvReport.Rows[i].Cells[8].Style.Padding = new Padding(0, 0, 40, 0);
                }
            }

            // Detailed mode adds one bold Total row after both sides. It puts LOSS under the left
            // amount column and PROFIT under the right, from the first row of table 2.
            if (ShowDetails == true)
            {
                dgvReport.Rows.Add(1);
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgcGroupLedger"].Value = "Total";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgcLedgerGroup"].Value = "Total";
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgcLeftAmount"].Value =
                    Convert.ToDouble(dtPandL.Rows[0]["LOSS"]).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["dgcRightAmount"].Value =
                    Convert.ToDouble(dtPandL.Rows[0]["PROFIT"]).ToString(ZenbeVia.General.GetNumericFormat());

                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
            }
            // Cell selection lets a double click land on a single cell, whose column index picks
            // which half the drill-down reads.
            dgvReport.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }


        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// The report is built as the form loads, so the date, detail and valuation fields must
        /// already be set by then.
        /// </summary>
        private void frmProfitLossAccount_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }
    }
}
