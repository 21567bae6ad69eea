/*
 * Shows a trial balance in a grid on a report form. Loading the form or pressing Refresh calls
 * GenerateReport, which fetches rows from the SP_TrialBalance stored procedure using the public
 * option fields. It can drop rows whose opening debit and credit are both zero, then hands the
 * table to FormatAccLedgerReport. That method rebuilds the 17 grid columns and walks the rows in
 * order: it inserts a green bold header row with subtotals each time the group name changes,
 * indents each ledger row under its header and ends with a red bold grand total. The option fields
 * must be set before the form loads, because the Load handler builds the report from them.
 * Double-clicking a row opens a ledger or group report, and the summary box hides ledger rows by a
 * marker kept in the hidden P Debit column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Data;
using System.Drawing;
using System.Linq;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    /// <summary>
    /// Report form built on ReportForm, which supplies the grid dgvReport, the title label, the
    /// Refresh and Options buttons and the group box used here; the public fields below are the
    /// report options.
    /// </summary>
    public class frmTrialBalance : ReportForm
    {
        /// <summary>
        /// Sent to the procedure as AsOnDate; it is the only date in the as-on title and the start
        /// date in the period-wise title.
        /// </summary>
        public DateTime AsOnDate;
        /// <summary>
        /// Sent to the procedure as ToDate and shown as the end of the period-wise title; both
        /// drill-down reports also use it as their as-on date, paired with the financial period
        /// start.
        /// </summary>
        public DateTime ToDate;
        /// <summary>
        /// AccGroupID starts at -1 and goes to the procedure unchanged. IsPeriodWise picks the
        /// title wording and decides whether the Opening Value, CB Value, Op DiffDrCr, Cb DiffDrCr
        /// and P Sales columns are shown and filled. It also decides whether header and total rows
        /// show gross or net Op Dr and Op Cr.
        /// </summary>
        public Int64 AccGroupID = -1; public bool IsPeriodWise = false;
        /// <summary>
        /// Sent to the procedure and passed on to the ledger drill-down; the group drill-down does
        /// not receive it.
        /// </summary>
        public Int64 CostCentreID = 0;
        /// <summary>
        /// Not sent to the procedure: it filters rows locally in GenerateReport, and only when the
        /// application-wide IS_APP_GLOBAL flag is also set.
        /// </summary>
        public bool IsExcludeZeroBalance = false;
        /// <summary>
        /// This form only forwards this value to the procedure and to the options dialog.
        /// </summary>
        public bool ExcludeOpeningInc_Exp = false;
        /// <summary>
        /// Defaults to true; like the field above, it is only forwarded to the procedure and the
        /// options dialog.
        /// </summary>
        public bool IsDetailedView = true;
        /// <summary>
        /// Stays null because InitializeComponent never creates it, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// When checked, hides every row without the header marker, leaving group headers and the
        /// grand total.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkShowSummaryOnly;
        /// <summary>
        /// Mirrors the whole form between left-to-right and right-to-left layout.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkRighttoLeft;
        /// <summary>
        /// Opens the account group ordering form.
        /// </summary>
        private ZenbeVia.Windows.Forms.LinkLabel lblReArrange;
        #region "Constructor"
        /// <summary>
        /// Builds the controls, optionally closes another open form of this name, and tags the
        /// report and grid with their codes. It also attaches the form to the main MDI window and
        /// wires the button and grid handlers; the report itself is only built on Load.
        /// </summary>
        public frmTrialBalance()
        {
            InitializeComponent();
            // Passes this form's Name, which InitializeComponent has just set, to CloseOpenedForm;
            // this is why the call must come after InitializeComponent.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = "01001170101";
            this.dgvReport.ControlCode = "01001170101";
            this.dgvReport.GridViewCode = "01001170101";
            if (IsPeriodWise == true)
            {
                this.dgvReport.GridViewCode = "0100117010102";
            }
            // Appending LANGUAGE_CODE gives each interface language a distinct grid view code.
            dgvReport.GridViewCode = dgvReport.GridViewCode + ZenbeVia.General.LANGUAGE_CODE;
            // Opens as a child of the application's main form.
            MdiParent = ZenbeVia.General.objFrmMain;
            // The Refresh, Options and double-click handlers are wired here; InitializeComponent
            // wires only the two checkboxes, the link and Load.
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }
        #endregion
        #region "Events"
        /// <summary>
        /// Builds the options dialog from the current option values and shows it modally, unless
        /// ActivateIfOpened reports a form with the dialog's name already open.
        /// </summary>
        void btnOptions_Click(object sender, EventArgs e)
        {
            var objFrmTBAlance = new frmTrailBalanceDlg(AccGroupID, CostCentreID, AsOnDate, ToDate, IsPeriodWise, IsExcludeZeroBalance, ExcludeOpeningInc_Exp, IsDetailedView);
            if (ActivateIfOpened(objFrmTBAlance.Name) == false)
            {
                objFrmTBAlance.ShowDialog();
            }
        }
        /// <summary>
        /// A ledger row opens its monthwise report and a group header opens the group view. Header
        /// rows never get a LedgerID value, so Convert.ToInt64(null) yields 0 and the AccGroupID
        /// branch runs. The blank separator and the grand total have neither ID set, so they open
        /// nothing.
        /// </summary>
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when a column header is double-clicked, and there is no row to read.
            if (e.RowIndex < 0) return;
            if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LedgerID"].Value) > 0)
            {
                frmAccGroupMonthwiseRpt objFrmMWRpt = new frmAccGroupMonthwiseRpt();
                objFrmMWRpt.ledgerID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["LedgerID"].Value);
                objFrmMWRpt.LedgerName = dgvReport.Rows[e.RowIndex].Cells["Ledger Description"].Value.ToString();
                // The monthwise report spans the financial period start to ToDate and keeps the
                // cost centre filter.
                objFrmMWRpt.asonDate = ToDate;
                objFrmMWRpt.FromDate = ZenbeVia.General.FINANCIALPERIODFROM;
                objFrmMWRpt.CostCentreID = CostCentreID;
                objFrmMWRpt.Show();
            }
            else if (Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["AccGroupID"].Value) > 0)
            {
                // The group view gets the same date range but no cost centre.
                frmAccGroupViewRpt objFrmGLedgerView = new frmAccGroupViewRpt();
                objFrmGLedgerView.AccGroupID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["AccGroupID"].Value);
                objFrmGLedgerView.AccGroupName = dgvReport.Rows[e.RowIndex].Cells["Ledger Description"].Value.ToString();
                objFrmGLedgerView.AsOndate = ToDate;
                objFrmGLedgerView.FromDate = ZenbeVia.General.FINANCIALPERIODFROM;
                objFrmGLedgerView.Show();
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Rebuilds from scratch with the current option values.
            GenerateReport();
            // Puts the current cell on the first displayed column and row after the rebuild.
            dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
        }
        #endregion
        #region "User Defined Functions"
        #region "Get Data from Database"
        /// <summary>
        /// Calls SP_TrialBalance with the branch and the option fields, then sets the title. On any
        /// exception it shows the error and returns the still-empty DataSet, which has no tables,
        /// so GenerateReport skips formatting.
        /// </summary>
        private DataSet GetTrialBalance()
        {
            DataSet objDS = new DataSet();
            try
            {
                // Each inner pair is a parameter name and its value; BranchID comes from the
                // global setting, not from this form.
                object[,] fieldNames = {{"BranchID",ZenbeVia.General.BRANCHID},
                                      { "AsOnDate",AsOnDate},
                                      { "AccGroupID" ,AccGroupID},
                                      { "IsPeriodWise" ,IsPeriodWise},
                                      { "ToDate" ,ToDate},
                                      { "CostCentreID" ,CostCentreID},
                                      { "ExcludeOpeningInc_Exp" ,ExcludeOpeningInc_Exp},
                                      { "IsDetailedView" ,IsDetailedView},
                                     };
                // Get Trial Balance
                objDS = ZenbeVia.DB.ExecuteQuery_SP("SP_TrialBalance", fieldNames);
                // Period-wise titles show AsOnDate to ToDate; otherwise only AsOnDate appears,
                // after "Trial Balance as on:".
                if (IsPeriodWise == true)
                {
                    lblReportTitle.Text = "Trial Balance: " + AsOnDate.ToShortDateString() + " To: " + ToDate.ToShortDateString();
                }
                else
                {
                    lblReportTitle.Text = "Trial Balance as on: " + AsOnDate.ToShortDateString();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            return objDS;
        }
        #endregion
        /// <summary>
        /// Public entry point used by Load and Refresh: clears the grid, fetches, optionally
        /// filters, formats, maximises the form and hides the period columns outside period-wise
        /// mode. Any exception is shown in a message box.
        /// </summary>
        public void GenerateReport()
        {
            try
            {
                DataSet objDS = new DataSet();

                // Rows are cleared first because FormatAccLedgerReport writes by row index and
                // puts the first group header at row 0.
                dgvReport.Rows.Clear();

                objDS = GetTrialBalance();
                if (objDS != null && objDS.Tables.Count > 0)
                {
                    // Filters only when both flags are true; a row is dropped when its Op Dr and
                    // Op Cr are both zero, whatever its other columns hold.
                    if (IsExcludeZeroBalance == true && ZenbeVia.General.IS_APP_GLOBAL == true)
                    {
                        #region "Filtering Zerobalance rows based on Globalservice Exclude Balance"

                        DataTable objRes = objDS.Tables[0];
                        // Field<decimal> casts the two columns to decimal, so the procedure must
                        // return them typed that way; otherwise the cast fails while the list
                        // below is built, and the error is shown.
                        var RowsTobeDeleted = objRes.AsEnumerable().Where(row => row.Field<decimal>("Op Dr") == 0 && row.Field<decimal>("Op Cr") == decimal.Zero);

                        // ToList takes a snapshot of the matches before any removal, since
                        // removing rows while the query still enumerates the table would break the
                        // enumeration.
                        foreach (var row in RowsTobeDeleted.ToList())
                        {
                            objRes.Rows.Remove(row);
                        }
                        objRes.AcceptChanges();

                        // The table still belongs to objDS, and a DataTable can belong to only one
                        // DataSet, so a copy is added to the new set instead.
                        DataSet objNewDs = new DataSet();
                        objNewDs.Tables.Add(objRes.Copy());


                        FormatAccLedgerReport(objNewDs);

                        #endregion
                    }
                    else
                    {
                        FormatAccLedgerReport(objDS);
                    }
                }
                // Maximised on every build, including each Refresh.
                WindowState = FormWindowState.Maximized;
                // Repeats the hiding done in InitializeGrid, so it also takes effect when no table
                // came back and the grid was not reinitialised.
                if (IsPeriodWise == false)
                {
                    dgvReport.Columns["P Sales"].Visible = false;
                    dgvReport.Columns["Op DiffDrCr"].Visible = false;
                    dgvReport.Columns["Opening ValueDr"].Visible = false;
                    dgvReport.Columns["Opening ValueCr"].Visible = false;
                    dgvReport.Columns["CB ValueCr"].Visible = false;
                    dgvReport.Columns["Cb DiffDrCr"].Visible = false;
                    dgvReport.Columns["CB ValueDr"].Visible = false;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Sets 17 columns and names them by position; every other method addresses cells by these
        /// names, so renaming one means changing every lookup. P Debit holds the header marker, P
        /// Credit and P Purchases hold group type or name text, and ConName holds LGroupName.
        /// </summary>
        private void InitializeGrid()
        {
            // Setting ColumnCount adds or removes columns to reach 17; on a rebuild the existing
            // columns are kept and renamed again.
            dgvReport.ColumnCount = 17;
            dgvReport.Columns[0].Name = "AccGroupID";
            dgvReport.Columns[0].Visible = false;
            dgvReport.Columns[1].Name = "LedgerID";
            dgvReport.Columns[1].Visible = false;
            dgvReport.Columns[2].Name = "AccGroup Name";
            dgvReport.Columns[2].Width = 220;
            dgvReport.Columns["AccGroup Name"].Visible = false;
            dgvReport.Columns[3].Name = "Ledger Description";
            dgvReport.Columns[3].Width = 250;
            dgvReport.Columns[4].Name = "Opening ValueDr";
            dgvReport.Columns[4].Width = 150;
            dgvReport.Columns[5].Name = "Opening ValueCr";
            dgvReport.Columns[5].Width = 150;
            dgvReport.Columns[6].Name = "Op DiffDrCr";
            dgvReport.Columns[6].Width = 150;
            dgvReport.Columns[7].Name = "Op Dr";
            dgvReport.Columns[7].Width = 110;
            dgvReport.Columns[8].Name = "Op Cr";
            dgvReport.Columns[8].Width = 110;
            dgvReport.Columns[9].Name = "CB ValueDr";
            dgvReport.Columns[9].Width = 110;
            dgvReport.Columns[10].Name = "CB ValueCr";
            dgvReport.Columns[10].Width = 150;
            dgvReport.Columns[11].Name = "Cb DiffDrCr";
            dgvReport.Columns[11].Width = 150;
            dgvReport.Columns[12].Name = "P Sales";
            dgvReport.Columns[12].Width = 150;
            dgvReport.Columns[13].Name = "P Debit";
            dgvReport.Columns[13].Visible = false;
            dgvReport.Columns[14].Name = "P Credit";
            dgvReport.Columns[14].Visible = false;
            dgvReport.Columns[15].Name = "P Purchases";
            dgvReport.Columns[15].Visible = false;
            dgvReport.Columns[16].Name = "ConName";
            dgvReport.Columns[16].Visible = false;
            // Outside English, the amount columns are right-aligned. In English, the two
            // description columns are hidden and P Credit and P Purchases are shown instead; both
            // hold group type text, or a name when the type is empty.
            if (ZenbeVia.MultiLang.LanguageName != "English")
            {
                dgvReport.Columns["Op Dr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Op Cr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Op DiffDrCr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["P Sales"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Opening ValueDr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Opening ValueCr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CB ValueDr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CB ValueCr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Cb DiffDrCr"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            else
            {
                dgvReport.Columns["AccGroup Name"].Visible = false;
                dgvReport.Columns["Ledger Description"].Visible = false;
                dgvReport.Columns["P Credit"].Visible = true;
                dgvReport.Columns["P Purchases"].Visible = true;
            }
            // Hides the seven period columns in as-on mode; the two ID columns, P Debit and
            // ConName stay hidden in every mode.
            if (IsPeriodWise == false)
            {
                dgvReport.Columns["P Sales"].Visible = false;
                dgvReport.Columns["Op DiffDrCr"].Visible = false;
                dgvReport.Columns["Opening ValueDr"].Visible = false;
                dgvReport.Columns["Opening ValueCr"].Visible = false;
                dgvReport.Columns["CB ValueCr"].Visible = false;
                dgvReport.Columns["Cb DiffDrCr"].Visible = false;
                dgvReport.Columns["CB ValueDr"].Visible = false;
            }
        }
        private void FormatAccLedgerReport(DataSet ds)
        {
            try
            {
                InitializeGrid();
                // A row whose AccGroup Name prints as empty matches this starting value, so a
                // leading group without a name gets no header row.
                string OldAccGroupName = "";
                Int32 I = 0;
                Int32 J = 0;
                // Per-group sums of Op Dr and Op Cr; their difference decides whether the header
                // shows the net on the debit or the credit side.
                double dOpeningDebit = 0, dOpeningCredit = 0;
                double dClosingDebit = 0, dClosingCredit = 0;
                double dNetDebit = 0;

                // Grand-total sides, built from each group's net rather than from raw sums.
                double dOpeningNetDebit = 0, dOpeningNetCredit = 0;

                double dTodayDebit = 0, dTodayCredit = 0;
                double dTDebit = 0, dTCredit = 0;

                double dSales = 0, dPurchases = 0;
                double dPSales = 0, dPPurchases = 0;
                // Report-wide sums for the grand total: tnetbal of Op Dr minus Op Cr, tclbal of Op
                // DiffDrCr and topbal of P Sales.
                double tclbal = 0, topbal = 0, tnetbal = 0;
                // Report-wide sums of Opening ValueDr, Opening ValueCr, CB ValueCr and Cb
                // DiffDrCr, added to only in period-wise mode.
                double u_TotalDebit = 0, u_TotalCredit = 0;
                double u_TotalsDebit = 0, u_TotalsCredit = 0;
                // Brings the grid to one row more than the table, whether or not a new-row
                // placeholder survived the clear. Example: 3 data rows, A with 2 and B with 1,
                // give 4 rows. Header A goes to row 0 and its ledgers to rows 1 and 2; header B
                // goes to row 3 and its ledger to row 4. Each header adds one row, and the grand
                // total lands on row 6.
                if (dgvReport.Rows.Count < ds.Tables[0].Rows.Count)
                {
                    dgvReport.Rows.Add(ds.Tables[0].Rows.Count - dgvReport.Rows.Count + 1);
                }

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (OldAccGroupName != ds.Tables[0].Rows[i]["AccGroup Name"].ToString())
                    {
                        if (I != 0)
                        {
                            // The finished group's net goes to one side only: Dr 1000 and Cr 400
                            // put 600 in Op Dr and add 600 to dOpeningNetDebit. An exact zero
                            // writes neither cell.
                            if (dOpeningDebit - dOpeningCredit > 0)
                            {
                                dgvReport.Rows[J].Cells["Op Dr"].Value = (dOpeningDebit - dOpeningCredit).ToString(ZenbeVia.General.GetNumericFormat());
                                dOpeningNetDebit = dOpeningNetDebit + (dOpeningDebit - dOpeningCredit);
                            }
                            else if (dOpeningDebit - dOpeningCredit < 0)
                            {
                                dgvReport.Rows[J].Cells["Op Cr"].Value = (dOpeningCredit - dOpeningDebit).ToString(ZenbeVia.General.GetNumericFormat());
                                dOpeningNetCredit = dOpeningNetCredit + (dOpeningCredit - dOpeningDebit);
                            }
                            if (dOpeningDebit - dOpeningCredit >= 0)
                            {
                                dgvReport.Rows[J].Cells["CB ValueDr"].Value = System.Math.Abs(dOpeningDebit - dOpeningCredit).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                            }
                            else
                            {
                                dgvReport.Rows[J].Cells["CB ValueDr"].Value = System.Math.Abs(dOpeningDebit - dOpeningCredit).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                            }

                            // Op DiffDrCr and P Sales subtotals show the absolute signed sum,
                            // suffixed Dr when above zero and Cr otherwise; -250 shows as 250 Cr.
                            if (dClosingDebit > 0)
                            {
                                dgvReport.Rows[J].Cells["Op DiffDrCr"].Value = dClosingDebit.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                            }
                            else
                            {
                                dgvReport.Rows[J].Cells["Op DiffDrCr"].Value = System.Math.Abs(dClosingDebit).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                            }
                            if (dClosingCredit > 0)
                            {
                                dgvReport.Rows[J].Cells["P Sales"].Value = dClosingCredit.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                            }
                            else
                            {
                                dgvReport.Rows[J].Cells["P Sales"].Value = System.Math.Abs(dClosingCredit).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                            }
                            // CB ValueDr ends as dNetDebit, the group's Op Dr minus Op Cr, marked
                            // Dr only when positive, so a zero net shows as Cr.
                            if (dNetDebit > 0)
                            {
                                dgvReport.Rows[J].Cells["CB ValueDr"].Value = dNetDebit.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                            }
                            else
                            {
                                dgvReport.Rows[J].Cells["CB ValueDr"].Value = System.Math.Abs(dNetDebit).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                            }

                            // These four columns receive plain group sums, which stay 0 outside
                            // period-wise mode, when the columns are hidden.
                            dgvReport.Rows[J].Cells["Opening ValueDr"].Value = dTodayDebit.ToString(ZenbeVia.General.GetNumericFormat());
                            dgvReport.Rows[J].Cells["Opening ValueCr"].Value = dTodayCredit.ToString(ZenbeVia.General.GetNumericFormat());
                            dgvReport.Rows[J].Cells["CB ValueCr"].Value = dSales.ToString(ZenbeVia.General.GetNumericFormat());
                            dgvReport.Rows[J].Cells["Cb DiffDrCr"].Value = dPurchases.ToString(ZenbeVia.General.GetNumericFormat());


                            // In period-wise mode the net figure is replaced by the group's gross
                            // Op Dr and Op Cr sums.
                            if (IsPeriodWise == true)
                            {
                                dgvReport.Rows[J].Cells["Op Dr"].Value = dPSales.ToString(ZenbeVia.General.GetNumericFormat());
                                dgvReport.Rows[J].Cells["Op Cr"].Value = dPPurchases.ToString(ZenbeVia.General.GetNumericFormat());
                            }
                            // J moves to the header about to be written at I, the row right after
                            // the finished group's last ledger.
                            J = I;
                        }
                        // Group sums are reset before the new group's first row is added.
                        dOpeningDebit = dOpeningCredit = 0;
                        dClosingDebit = dClosingCredit = 0;
                        dNetDebit = 0;
                        dTodayDebit = dTodayCredit = 0;
                        dSales = dPurchases = 0;
                        dPSales = dPPurchases = 0;
                        // P Debit "0" marks a header row, as it does the grand total, so Show
                        // Summary keeps it; ledger rows get an empty marker.
                        dgvReport.Rows[I].Cells["P Debit"].Value = "0";
                        OldAccGroupName = ds.Tables[0].Rows[i]["AccGroup Name"].ToString();
                        dgvReport.Rows[I].Cells["AccGroupID"].Value = ds.Tables[0].Rows[i]["AccGroupID"].ToString();
                        dgvReport.Rows[I].Cells["AccGroup Name"].Value = OldAccGroupName;
                        dgvReport.Rows[I].Cells["Ledger Description"].Value = OldAccGroupName;
                        // P Credit holds AccGroupType, or the group name when the type is empty; P
                        // Purchases copies the group name.
                        dgvReport.Rows[I].Cells["P Credit"].Value = ds.Tables[0].Rows[i]["AccGroupType"].ToString();
                        if (ds.Tables[0].Rows[i]["AccGroupType"].ToString() == "")
                        {
                            dgvReport.Rows[I].Cells["P Credit"].Value = OldAccGroupName;
                        }
                        dgvReport.Rows[I].Cells["P Purchases"].Value = dgvReport.Rows[I].Cells["Ledger Description"].Value;
                        dgvReport.Rows[I].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
                        dgvReport.Rows[I].DefaultCellStyle.Font = new Font(this.Font.Name, (float)this.Font.Size, FontStyle.Bold);
                        // Each header adds one row, because the count made before the loop covered
                        // only data rows.
                        dgvReport.Rows.Add();
                        I++;
                    }
                    dgvReport.Rows[I].Cells["P Debit"].Value = "";
                    dgvReport.Rows[I].Cells["AccGroupID"].Value = ds.Tables[0].Rows[i]["AccGroupID"].ToString();
                    // A ledger row's text comes from the AccGroupName column, not the AccGroup
                    // Name column used for grouping.
                    dgvReport.Rows[I].Cells["Ledger Description"].Value = ds.Tables[0].Rows[i]["AccGroupName"].ToString();
                    dgvReport.Rows[I].Cells["P Purchases"].Value = ds.Tables[0].Rows[i]["AccGroupType"].ToString();
                    if (ds.Tables[0].Rows[i]["AccGroupType"].ToString() == "")
                    {
                        dgvReport.Rows[I].Cells["P Purchases"].Value = ds.Tables[0].Rows[i]["AccGroupName"].ToString();
                    }
                    // The 20-pixel left padding indents ledger rows under their header.
                    dgvReport.Rows[I].Cells["Ledger Description"].Style.Padding = new Padding(20, 0, 0, 0);
                    dgvReport.Rows[I].Cells["P Purchases"].Style.Padding = new Padding(20, 0, 0, 0);
                    dgvReport.Rows[I].Cells["LedgerID"].Value = ds.Tables[0].Rows[i]["LedgerID"].ToString();
                    dgvReport.Rows[I].Cells["ConName"].Value = ds.Tables[0].Rows[i]["LGroupName"].ToString();
                    // Period-wise cells are copied only when non-empty or non-zero, so zero
                    // amounts stay blank.
                    if (IsPeriodWise == true)
                    {
                        if (ds.Tables[0].Rows[i]["Op DiffDrCr"].ToString() != "") dgvReport.Rows[I].Cells["Op DiffDrCr"].Value = ds.Tables[0].Rows[i]["Op DiffDrCr"].ToString();
                        if (ds.Tables[0].Rows[i]["P Sales"].ToString() != "") dgvReport.Rows[I].Cells["P Sales"].Value = ds.Tables[0].Rows[i]["P Sales"].ToString();
                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Opening ValueDr"]) != 0) dgvReport.Rows[I].Cells["Opening ValueDr"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Opening ValueDr"]).ToString(ZenbeVia.General.GetNumericFormat());
                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Opening ValueCr"]) != 0) dgvReport.Rows[I].Cells["Opening ValueCr"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Opening ValueCr"]).ToString(ZenbeVia.General.GetNumericFormat());
                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CB ValueCr"]) != 0) dgvReport.Rows[I].Cells["CB ValueCr"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CB ValueCr"]).ToString(ZenbeVia.General.GetNumericFormat());
                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Cb DiffDrCr"]) != 0) dgvReport.Rows[I].Cells["Cb DiffDrCr"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Cb DiffDrCr"]).ToString(ZenbeVia.General.GetNumericFormat());
                        // CB ValueDr shows Op Dr minus Op Cr, marked Dr only when positive: 500
                        // and 200 give 300 Dr, equal amounts give 0 Cr.
                        double dopBal = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Dr"].ToString()) - ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Cr"].ToString());
                        if (dopBal > 0)
                        {
                            dgvReport.Rows[I].Cells["CB ValueDr"].Value = dopBal.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                        }
                        else
                        {
                            dgvReport.Rows[I].Cells["CB ValueDr"].Value = System.Math.Abs(dopBal).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        }
                        // Replaces the plain copies made above with a suffixed form; here zero
                        // counts as Dr, unlike in CB ValueDr.
                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op DiffDrCr"].ToString()) >= 0)
                        {
                            dgvReport.Rows[I].Cells["Op DiffDrCr"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op DiffDrCr"].ToString()).ToString((ZenbeVia.General.GetNumericFormat())) + " Dr";
                        }
                        else
                        {
                            dgvReport.Rows[I].Cells["Op DiffDrCr"].Value = System.Math.Abs(ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op DiffDrCr"].ToString())).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        }
                        if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["P Sales"].ToString()) >= 0)
                        {
                            dgvReport.Rows[I].Cells["P Sales"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["P Sales"].ToString()).ToString((ZenbeVia.General.GetNumericFormat())) + " Dr";
                        }
                        else
                        {
                            dgvReport.Rows[I].Cells["P Sales"].Value = System.Math.Abs(ZenbeVia.General.Val(ds.Tables[0].Rows[i]["P Sales"].ToString())).ToString((ZenbeVia.General.GetNumericFormat())) + " Cr";
                        }

                        // The d sums feed the header row and the u_ sums feed the grand total,
                        // both only in period-wise mode.
                        dClosingDebit = dClosingDebit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op DiffDrCr"].ToString());
                        dClosingCredit = dClosingCredit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["P Sales"].ToString());
                        dSales = dSales + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CB ValueCr"].ToString());
                        dPurchases = dPurchases + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Cb DiffDrCr"].ToString());
                        dTodayDebit = dTodayDebit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Opening ValueDr"].ToString());
                        dTodayCredit = dTodayCredit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Opening ValueCr"].ToString());
                        u_TotalsDebit = u_TotalsDebit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["CB ValueCr"].ToString());
                        u_TotalsCredit = u_TotalsCredit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Cb DiffDrCr"].ToString());
                        u_TotalDebit = u_TotalDebit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Opening ValueDr"].ToString());
                        u_TotalCredit = u_TotalCredit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Opening ValueCr"].ToString());
                    }
                    // In every mode, a ledger's Op Dr and Op Cr are shown only when above zero.
                    if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Dr"].ToString()) > 0) dgvReport.Rows[I].Cells["Op Dr"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Dr"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Cr"].ToString()) > 0) dgvReport.Rows[I].Cells["Op Cr"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Cr"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                    dOpeningDebit = dOpeningDebit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Dr"].ToString());
                    dOpeningCredit = dOpeningCredit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Cr"].ToString());
                    I++;
                    // tnetbal and dNetDebit add the same Op Dr minus Op Cr difference, one for the
                    // whole report and one for the group.
                    tnetbal += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Dr"].ToString()) - ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Cr"].ToString());
                    dNetDebit = dNetDebit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Dr"].ToString()) - ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Cr"].ToString());
                    // tclbal and topbal are summed in every mode, though only period-wise mode
                    // shows their columns.
                    tclbal += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op DiffDrCr"].ToString());
                    topbal += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["P Sales"].ToString());
                    // dTDebit and dTCredit are report-wide gross sums, and dPSales and dPPurchases
                    // are group-wide ones.
                    dTDebit = dTDebit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Dr"].ToString());
                    dTCredit = dTCredit + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Cr"].ToString());
                    dPSales = dPSales + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Dr"].ToString());
                    dPPurchases = dPPurchases + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Op Cr"].ToString());
                }
                // Closes the last group at row J with the same rules as inside the loop, apart
                // from the first CB ValueDr write.
                if (dOpeningDebit - dOpeningCredit > 0)
                {
                    dgvReport.Rows[J].Cells["Op Dr"].Value = (dOpeningDebit - dOpeningCredit).ToString(ZenbeVia.General.GetNumericFormat());
                    dOpeningNetDebit = dOpeningNetDebit + (dOpeningDebit - dOpeningCredit);
                }
                else if (dOpeningDebit - dOpeningCredit < 0)
                {
                    dgvReport.Rows[J].Cells["Op Cr"].Value = (dOpeningCredit - dOpeningDebit).ToString(ZenbeVia.General.GetNumericFormat());
                    dOpeningNetCredit = dOpeningNetCredit + (dOpeningCredit - dOpeningDebit);
                }
                if (dClosingDebit > 0)
                {
                    dgvReport.Rows[J].Cells["Op DiffDrCr"].Value = dClosingDebit.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                }
                else
                {
                    dgvReport.Rows[J].Cells["Op DiffDrCr"].Value = System.Math.Abs(dClosingDebit).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                }
                if (dClosingCredit > 0)
                {
                    dgvReport.Rows[J].Cells["P Sales"].Value = dClosingCredit.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                }
                else
                {
                    dgvReport.Rows[J].Cells["P Sales"].Value = System.Math.Abs(dClosingCredit).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                }
                if (dNetDebit > 0)
                {
                    dgvReport.Rows[J].Cells["CB ValueDr"].Value = dNetDebit.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                }
                else
                {
                    dgvReport.Rows[J].Cells["CB ValueDr"].Value = System.Math.Abs(dNetDebit).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                }
                dgvReport.Rows[J].Cells["Opening ValueDr"].Value = dTodayDebit.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[J].Cells["Opening ValueCr"].Value = dTodayCredit.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[J].Cells["CB ValueCr"].Value = dSales.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[J].Cells["Cb DiffDrCr"].Value = dPurchases.ToString(ZenbeVia.General.GetNumericFormat());
                if (IsPeriodWise == true)
                {
                    dgvReport.Rows[J].Cells["Op Dr"].Value = dPSales.ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[J].Cells["Op Cr"].Value = dPPurchases.ToString(ZenbeVia.General.GetNumericFormat());
                }

                dgvReport.Rows.Add(2);
                I++;
                dgvReport.Rows[I].Cells["P Debit"].Value = "0";
                // The label goes into Ledger Description when that column is visible, otherwise
                // into AccGroup Name; in English InitializeGrid hides Ledger Description.
                if (dgvReport.Columns["Ledger Description"].Visible == true)
                {
                    dgvReport.Rows[I].Cells["Ledger Description"].Value = "Grant Total";
                }
                else
                {
                    dgvReport.Rows[I].Cells["AccGroup Name"].Value = "Grant Total";
                }
                // Sums of the groups' net sides: a group at 600 Dr and another at 600 Cr give 600
                // and 600.
                dgvReport.Rows[I].Cells["Op Dr"].Value = dOpeningNetDebit.ToString((ZenbeVia.General.GetNumericFormat()));
                dgvReport.Rows[I].Cells["Op Cr"].Value = dOpeningNetCredit.ToString((ZenbeVia.General.GetNumericFormat()));
                // Grand-total signs count zero as Dr, while group subtotals show zero as Cr.
                if (tclbal >= 0)
                {
                    dgvReport.Rows[I].Cells["Op DiffDrCr"].Value = tclbal.ToString((ZenbeVia.General.GetNumericFormat())) + " Dr";
                }
                else
                {
                    dgvReport.Rows[I].Cells["Op DiffDrCr"].Value = System.Math.Abs(tclbal).ToString((ZenbeVia.General.GetNumericFormat())) + " Cr";
                }
                if (topbal >= 0)
                {
                    dgvReport.Rows[I].Cells["P Sales"].Value = topbal.ToString((ZenbeVia.General.GetNumericFormat())) + " Dr";
                }
                else
                {
                    dgvReport.Rows[I].Cells["P Sales"].Value = System.Math.Abs(topbal).ToString((ZenbeVia.General.GetNumericFormat())) + " Cr";
                }
                if (tnetbal >= 0)
                {
                    dgvReport.Rows[I].Cells["CB ValueDr"].Value = tnetbal.ToString((ZenbeVia.General.GetNumericFormat())) + " Dr";
                }
                else
                {
                    dgvReport.Rows[I].Cells["CB ValueDr"].Value = System.Math.Abs(tnetbal).ToString((ZenbeVia.General.GetNumericFormat())) + " Cr";
                }
                dgvReport.Rows[I].Cells["Opening ValueDr"].Value = u_TotalDebit.ToString((ZenbeVia.General.GetNumericFormat()));
                dgvReport.Rows[I].Cells["Opening ValueCr"].Value = u_TotalCredit.ToString((ZenbeVia.General.GetNumericFormat()));
                dgvReport.Rows[I].Cells["CB ValueCr"].Value = u_TotalsDebit.ToString((ZenbeVia.General.GetNumericFormat()));
                dgvReport.Rows[I].Cells["Cb DiffDrCr"].Value = u_TotalsCredit.ToString((ZenbeVia.General.GetNumericFormat()));
                // In period-wise mode the totals show gross report-wide Op Dr and Op Cr instead.
                if (IsPeriodWise == true)
                {
                    dgvReport.Rows[I].Cells["Op Dr"].Value = dTDebit.ToString((ZenbeVia.General.GetNumericFormat()));
                    dgvReport.Rows[I].Cells["Op Cr"].Value = dTCredit.ToString((ZenbeVia.General.GetNumericFormat()));
                }
                dgvReport.Rows[I].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvReport.Rows[I].DefaultCellStyle.Font = new Font(this.Font.Name, (float)this.Font.Size, FontStyle.Bold);
            }
            catch (System.Exception)
            {
            }
            // English headers are passed through GetLangText; this runs even if the formatting
            // above failed.
            if (ZenbeVia.MultiLang.LanguageName == "English")
            {
                for (int i = 0; i < dgvReport.Columns.Count; i++)
                {
                    dgvReport.Columns[i].HeaderText = ZenbeVia.MultiLang.GetLangText(dgvReport.Columns[i].HeaderText);
                }
            }
            // Applied last, after column names, visibility and headers have all been set.
            dgvReport.LoadGridViewDesignSettings();
        }
        #endregion

        /// <summary>
        /// The report is built here, so callers must set the option fields between construction and
        /// Show.
        /// </summary>
        private void frmTrialBalance_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// Toggles right-to-left layout for the whole form from the checkbox.
        /// </summary>
        private void chkRighttoLeft_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRighttoLeft.Checked)
            {
                this.RightToLeft = RightToLeft.Yes;
            }
            else
            {
                this.RightToLeft = RightToLeft.No;
            }
        }

        /// <summary>
        /// Opens the account group ordering form without waiting for it; this report is not rebuilt
        /// when that form closes.
        /// </summary>
        private void lblReArrange_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Windows.Forms.Form objFrmAccGrpReArr = new Masters.frmAccgroupsOrderArrangements();
            objFrmAccGrpReArr.Show();
        }

        /// <summary>
        /// Rows whose formatted P Debit is not "0" (ledger rows and unmarked rows) are hidden,
        /// while headers and the grand total stay. Both loops stop before the last row. A rebuild
        /// makes fresh visible rows while the box stays checked. Errors are ignored.
        /// </summary>
        private void chkShowSummaryOnly_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkShowSummaryOnly.Checked == true)
                {
                    for (int i = 0; i < dgvReport.Rows.Count - 1; i++)
                    {
                        if (dgvReport.Rows[i].Cells["P Debit"].FormattedValue.ToString() != "0")
                        {
                            dgvReport.Rows[i].Visible = false;
                        }
                    }

                }
                else
                {
                    for (int i = 0; i < dgvReport.Rows.Count - 1; i++)
                    {
                        dgvReport.Rows[i].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Releases components when disposing, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls: the two checkboxes go on the form, the ReArrange link goes into
        /// the inherited group box, and the report title label is moved. It also wires the
        /// checkbox, link and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.chkShowSummaryOnly = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkRighttoLeft = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblReArrange = new ZenbeVia.Windows.Forms.LinkLabel();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblReArrange);
            this.groupBox1.Controls.SetChildIndex(this.lblReportTitle, 0);
            this.groupBox1.Controls.SetChildIndex(this.lblReArrange, 0);
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // chkShowSummaryOnly
            // 
            this.chkShowSummaryOnly.AutoFoucsToNextControl = true;
            this.chkShowSummaryOnly.AutoSize = true;
            this.chkShowSummaryOnly.ControlCode = null;
            this.chkShowSummaryOnly.ControlValue = null;
            this.chkShowSummaryOnly.Location = new System.Drawing.Point(526, 12);
            this.chkShowSummaryOnly.Name = "chkShowSummaryOnly";
            this.chkShowSummaryOnly.Size = new System.Drawing.Size(106, 19);
            this.chkShowSummaryOnly.TabIndex = 13;
            this.chkShowSummaryOnly.Text = "Show Summary";
            this.chkShowSummaryOnly.UseVisualStyleBackColor = true;
            this.chkShowSummaryOnly.CheckedChanged += new System.EventHandler(this.chkShowSummaryOnly_CheckedChanged);
            // 
            // chkRighttoLeft
            // 
            this.chkRighttoLeft.AutoFoucsToNextControl = true;
            this.chkRighttoLeft.AutoSize = true;
            this.chkRighttoLeft.ControlCode = null;
            this.chkRighttoLeft.ControlValue = null;
            this.chkRighttoLeft.Location = new System.Drawing.Point(630, 12);
            this.chkRighttoLeft.Name = "chkRighttoLeft";
            this.chkRighttoLeft.Size = new System.Drawing.Size(91, 19);
            this.chkRighttoLeft.TabIndex = 15;
            this.chkRighttoLeft.Text = "Right to Left";
            this.chkRighttoLeft.UseVisualStyleBackColor = true;
            this.chkRighttoLeft.CheckedChanged += new System.EventHandler(this.chkRighttoLeft_CheckedChanged);
            // 
            // lblReArrange
            // 
            this.lblReArrange.AutoSize = true;
            this.lblReArrange.ControlCode = null;
            this.lblReArrange.Location = new System.Drawing.Point(686, 17);
            this.lblReArrange.Name = "lblReArrange";
            this.lblReArrange.Size = new System.Drawing.Size(68, 15);
            this.lblReArrange.TabIndex = 16;
            this.lblReArrange.TabStop = true;
            this.lblReArrange.Text = "ReArrange";
            this.lblReArrange.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblReArrange_LinkClicked);
            // 
            // frmTrialBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(956, 454);
            this.Controls.Add(this.chkRighttoLeft);
            this.Controls.Add(this.chkShowSummaryOnly);
            this.Name = "frmTrialBalance";
            this.Text = "Trial Balance";
            this.Load += new System.EventHandler(this.frmTrialBalance_Load);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.chkShowSummaryOnly, 0);
            this.Controls.SetChildIndex(this.chkRighttoLeft, 0);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
