/*
 * Shows a monthly cash or bank flow summary in a grid with two sides, and opens drill-down forms
 * from it. On Load or Refresh, GenerateReport calls GetReport, which runs the uspRepCashBankFlow
 * stored procedure with the branch, _year, _month, ReportTYpe and ShowLedgers. ShowLedgers then
 * picks one of two formatters for the two returned tables. Each formatter lays the first table out
 * in the left column block and the second in the right block of the same rows, starting each TYPE
 * with a green heading that holds its total. Both end with a grand-total row and a surplus row.
 * The caller must set the public fields before the form is shown, since Load reads them at once,
 * and a double-click passes them on to the detail forms.
 */
using System;
using System.Data;
using System.ComponentModel;
using ZenbeVia;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Derives from ReportForm. That base supplies dgvReport, lblReportTitle, groupBox1, the
    /// Refresh and Options buttons, ReportCode and the close-if-open helpers used here, since none
    /// of them is declared in this class.
    /// </summary>
    public class frmCashBankFlowSummaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        #region Class Private Variables

        /// <summary>
        /// AsOnDate and ToDate are only handed on to the group drill-down form; GetReport does not
        /// send them to the stored procedure.
        /// </summary>
        public DateTime AsOnDate;
        public DateTime ToDate;
        /// <summary>
        /// _year and _month pick the period for the stored procedure and are passed to both
        /// drill-down forms.
        /// </summary>
        public int _year;
        public int _month;
        /// <summary>
        /// True builds one indented row per ledger under each TYPE heading; false shows only the
        /// TYPE heading rows with their summed totals.
        /// </summary>
        public bool ShowLedgers = true;
        /// <summary>
        /// Used only in the report title text, so nothing ties it to the _year and _month actually
        /// queried.
        /// </summary>
        public string strMonth_Year = "";
        /// <summary>
        /// Sent to the stored procedure as TYPE, placed at the start of the title, and passed to
        /// both drill-down forms.
        /// </summary>
        public string ReportTYpe = "Cash Flow" ;
        public long GroupID = 0;
        public string AccGroupName = "";

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmCashBankFlowSummaryReport()
        {

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Name is set by InitializeComponent just above, so this check must run after it to
            // find any open form with the same name.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            // Set Report Code
            ReportCode = "CSHBK";

            dgvReport.GridViewCode = "AccLedgerBalanceSummaryRptV";
            // Cell selection lets the double-click handler tell which half of a row was clicked
            // through CurrentCell.
            dgvReport.SelectionMode = DataGridViewSelectionMode.CellSelect;
            MdiParent = General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Opens a drill-down form for the clicked cell. Columns 0 to 3 hold the left (first table)
        /// block and 5 to 8 the right block. Column 4 is the spacer, so a double-click there
        /// matches no branch and opens nothing. A TYPE heading row carries GROUPID (GROUPID_1 on
        /// the right) and opens the group details view. A ledger row carries GROUPID_2 (GROUPID_4
        /// on the right) and opens the ledger view.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            // RowIndex is -1 when a column header is double-clicked, and a header has no row cells
            // to read.
            if (e.RowIndex < 0) return;
            long groupId = 0;
            // TryParse leaves groupId at 0 for blank or non-numeric text, such as the empty string
            // the formatters write into GROUPID on ledger rows. Those rows therefore fall through
            // to the ledger branches.
            long.TryParse(Convert.ToString(dgvReport.Rows[e.RowIndex].Cells["GROUPID"].Value), out groupId);
            // The side is decided from CurrentCell's column, not from e.ColumnIndex.
            if (groupId > 0 && dgvReport.CurrentCell.ColumnIndex < 4)
            {

                frmCashBankFlowSummaryReport_DetailsView frmCashBankFlowSummaryReport_DetailsView = new frmCashBankFlowSummaryReport_DetailsView();
                frmCashBankFlowSummaryReport_DetailsView.AsOnDate = AsOnDate;
                frmCashBankFlowSummaryReport_DetailsView._year = _year ;
                frmCashBankFlowSummaryReport_DetailsView._month = _month ;
                frmCashBankFlowSummaryReport_DetailsView.ToDate = ToDate;
                frmCashBankFlowSummaryReport_DetailsView.ReportTYpe = ReportTYpe;
                frmCashBankFlowSummaryReport_DetailsView.strMonth_Year = strMonth_Year;
                // FormattedValue gives the TYPE heading text shown in the left name cell, which
                // becomes the group name of the details form.
                frmCashBankFlowSummaryReport_DetailsView.AccGroupName = dgvReport.Rows[e.RowIndex].Cells["AccGroupName"].FormattedValue.ToString();
                frmCashBankFlowSummaryReport_DetailsView.AccGroupID = groupId ;
                

                try
                {
                    frmCashBankFlowSummaryReport_DetailsView.Show();
                }
                catch (Exception ex)
                {
                }
            }
            else
            {
                // groupId is reused for the right heading ID. TryParse overwrites it, setting 0 on
                // failure, so the left value cannot carry into this test.
                long.TryParse(Convert.ToString(dgvReport.Rows[e.RowIndex].Cells["GROUPID_1"].Value), out groupId);
                // For example, a row holding a left ledger and a right TYPE heading has a blank
                // GROUPID and a numeric GROUPID_1. Double-clicking column 7 opens the right group
                // here, while column 2 fails this test and reaches the GROUPID_2 branch below.
                if (groupId > 0 && dgvReport.CurrentCell.ColumnIndex > 4)
                {

                    frmCashBankFlowSummaryReport_DetailsView frmCashBankFlowSummaryReport_DetailsView = new frmCashBankFlowSummaryReport_DetailsView();
                    frmCashBankFlowSummaryReport_DetailsView.AsOnDate = AsOnDate;
                    frmCashBankFlowSummaryReport_DetailsView._year = _year;
                    frmCashBankFlowSummaryReport_DetailsView._month = _month;
                    frmCashBankFlowSummaryReport_DetailsView.ToDate = ToDate ;
                    frmCashBankFlowSummaryReport_DetailsView.ReportTYpe = ReportTYpe;
                    frmCashBankFlowSummaryReport_DetailsView.strMonth_Year = strMonth_Year;
                    frmCashBankFlowSummaryReport_DetailsView.AccGroupName = dgvReport.Rows[e.RowIndex].Cells["AccGroupName_2"].FormattedValue.ToString();
                    frmCashBankFlowSummaryReport_DetailsView.AccGroupID = groupId ;
                    frmCashBankFlowSummaryReport_DetailsView.Show();
                }

                else if (ZenbeVia.General.Val(dgvReport.Rows[e.RowIndex].Cells["GROUPID_2"].Value) > 0 && dgvReport.CurrentCell.ColumnIndex < 4)
                {
                    // A left ledger row: the ledger form gets only the type, the ledger ID from
                    // GROUPID_2, the year and the month, not the dates or the title text.
                    frmCashFlowDetailedViewRpt FrmDtlViewRpt = new frmCashFlowDetailedViewRpt();
                    FrmDtlViewRpt.Type = ReportTYpe;
                    FrmDtlViewRpt.LedgerID = Convert.ToInt32 (dgvReport.Rows[e.RowIndex].Cells["GROUPID_2"].Value);
                    FrmDtlViewRpt.Year = _year;
                    FrmDtlViewRpt.Month = _month;

                    FrmDtlViewRpt.Show();



                }
                else if (ZenbeVia.General.Val(dgvReport.Rows[e.RowIndex].Cells["GROUPID_4"].Value) > 0 && dgvReport.CurrentCell.ColumnIndex > 4)
                {

                    // The same ledger drill-down for a right-block ledger row, with the ID read
                    // from GROUPID_4.
                    frmCashFlowDetailedViewRpt FrmDtlViewRpt = new frmCashFlowDetailedViewRpt();
                    FrmDtlViewRpt.Type = ReportTYpe;
                    FrmDtlViewRpt.LedgerID = Convert.ToInt32(dgvReport.Rows[e.RowIndex].Cells["GROUPID_4"].Value);
                    FrmDtlViewRpt.Year = _year;
                    FrmDtlViewRpt.Month = _month;
                    FrmDtlViewRpt.Show();




                }
            }

        }
        /// <summary>
        /// Rebuilds the report from the database using the field values as they are now.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The formatters write from row 0 and only ever append rows, so the old rows have to
            // go before rebuilding.
            dgvReport.ClearGridView();
            GenerateReport();
            // Moves the current cell to the top-left visible cell of the rebuilt grid.
            dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
        }

        /// <summary>
        /// Runs the summary query and sets the title. The formatters expect two tables, each with
        /// TYPE, GROUPID, GROUPID_2 and ACCGROUPNAME columns, and an amount in Value Main for table
        /// 0 and VALUE 2 for table 1. Rows must come grouped by TYPE, because a new heading starts
        /// each time TYPE differs from the previous row.
        /// </summary>
        private DataSet GetReport()
        {
            DataSet ds = new DataSet();

            // Name and value pairs for the procedure parameters; LEDGERID is fixed at 0 for the
            // summary.
            object[,] args ={{"BRANCHID", General.BRANCHID},
                            {"YEAR", _year},
                             {"MONTH", _month},
                             {"TYPE", ReportTYpe},
                             {"LEDGERID", 0},
                             {"SHOWLEDGERS", ShowLedgers}
           
                            };

            ds = ZenbeVia.DB.ExecuteQuery_SP("uspRepCashBankFlow", args);

            // Set Report FomLabel.
            lblReportTitle.Text = ReportTYpe + " for : " + strMonth_Year.ToString();
            return ds;
      }
        #endregion

        #region Display information/Load the grid
        /// <summary>
        /// Fetches and lays out the report, then maximizes the form; Load and Refresh both call it.
        /// </summary>
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetReport();
            if (ShowLedgers) FormatAccLedgerReportWithLedgersView(ds );
            else FormatAccLedgerReportWithGroupView(ds );
            WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Defines nine columns: hidden heading and ledger IDs plus name and amount for the left
        /// table in 0 to 3, a 30-pixel spacer in 4, and the same four for the right table in 5 to
        /// 8. The double-click handler depends on these positions around index 4. The rest of the
        /// class looks columns up by Name, not header text; column 6, for example, is named
        /// GROUPID_4 though its header reads GROUPID_2.
        /// </summary>
        private void InitializeGrid()
        {
            //Initilaize Grid
            dgvReport.ColumnCount = 9;
            dgvReport.Columns[0].Name = "GROUPID";
            dgvReport.Columns[0].HeaderText = "GROUPID";
            dgvReport.Columns[0].Visible = false;
            dgvReport.Columns[1].Name = "GROUPID_2";
            dgvReport.Columns[1].HeaderText = "GROUPID_2";
            dgvReport.Columns[1].Visible = false;
            dgvReport.Columns[2].Name = "AccGroupName";
            dgvReport.Columns[2].HeaderText = "Ledger Name (Main)";
            dgvReport.Columns[2].Width = 350;
            dgvReport.Columns[3].Name = "Value Main";
            dgvReport.Columns[3].HeaderText = "Amount";
            dgvReport.Columns[3].Width = 150;
            dgvReport.Columns[4].Name = "Spacer";
            dgvReport.Columns[4].HeaderText = "Spacer";
            dgvReport.Columns[4].Width = 30;
            dgvReport.Columns[5].Name = "GROUPID_1";
            dgvReport.Columns[5].HeaderText = "GROUPID";
            dgvReport.Columns[5].Visible = false;
            dgvReport.Columns[6].Name = "GROUPID_4";
            dgvReport.Columns[6].HeaderText = "GROUPID_2";
            dgvReport.Columns[6].Visible = false;
            dgvReport.Columns[7].Name = "AccGroupName_2";
            dgvReport.Columns[7].HeaderText = "LEDGER NAME 2";
            dgvReport.Columns[7].Width = 350;
            dgvReport.Columns[8].Name = "VALUE 2";
            dgvReport.Columns[8].HeaderText = "AMOUNT";
            dgvReport.Columns[8].Width = 150;
            dgvReport.Columns["VALUE 2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight ;
            dgvReport.Columns["Value Main"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// Builds the detailed layout. Both tables share the grid rows from row 0: the left loop
        /// fills columns 0 to 3 and the right loop fills 5 to 8, so one row may hold unrelated left
        /// and right entries. Each TYPE gets a heading row followed by one indented row per ledger.
        /// A heading's total is filled in when the next TYPE starts, or after the loop for the last
        /// group.
        /// </summary>
        private void FormatAccLedgerReportWithLedgersView(DataSet ds)
        {
            try
            {
                InitializeGrid();

                string TypeName = "";
                int RowCount = 0;
                int PrevTypeRowCount = 0;
                double TypeRowTotal = 0;
                double TypeRowTotal1 = 0;
                double Scrplustotal_Value1 = 0;
                double TypeRowTotal2 = 0;

                // Pre-adds one row per left ledger. Each heading adds its own extra row below, and
                // a longer right table gets its rows here or from the right loop.
                if (ds.Tables[0].Rows.Count > 0)
                    dgvReport.Rows.Add(ds.Tables[0].Rows.Count);
                if (ds.Tables[1].Rows.Count > ds.Tables[0].Rows.Count)
                {
                    dgvReport.Rows.Add((ds.Tables[1].Rows.Count - ds.Tables[0].Rows.Count));
                }

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // A TYPE change closes the previous group. Here only a positive running total
                    // is written to that group's heading and added to the left grand total.
                    if (TypeName != ds.Tables[0].Rows[i]["TYPE"].ToString())
                    {
                        if (RowCount != 0)
                        {
                            if (TypeRowTotal > 0)
                            {
                                dgvReport.Rows[PrevTypeRowCount].Cells["Value Main"].Value = TypeRowTotal.ToString(General.GetNumericFormat());
                                TypeRowTotal1 += TypeRowTotal;
                            }

                            // PrevTypeRowCount now points at the heading row about to be written,
                            // where this group's total will go later.
                            PrevTypeRowCount = RowCount;
                        }
                        TypeRowTotal = 0;
                        TypeName = ds.Tables[0].Rows[i]["TYPE"].ToString();
                        dgvReport.Rows[RowCount].Cells["GROUPID"].Value = ds.Tables[0].Rows[i]["GROUPID"].ToString();
                        dgvReport.Rows[RowCount].Cells["GROUPID_2"].Value = "";
                        dgvReport.Rows[RowCount].Cells["AccGroupName"].Value = TypeName;
                        dgvReport.Rows[RowCount].Cells["AccGroupName"].Style.ForeColor = System.Drawing.Color.Green;
                        dgvReport.Rows[RowCount].Cells["AccGroupName"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        dgvReport.Rows[RowCount].Cells["Value Main"].Style.ForeColor = System.Drawing.Color.Green;
                        dgvReport.Rows[RowCount].Cells["Value Main"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        // Adds the row this heading uses up, so the pre-added rows still cover
                        // every ledger.
                        dgvReport.Rows.Add();
                        RowCount++;
                    }

                    dgvReport.Rows[RowCount].Cells["AccGroupName"].Value = ds.Tables[0].Rows[i]["ACCGROUPNAME"].ToString();
                    // The 50-pixel left padding indents ledger names under their heading. The
                    // 50-pixel right padding sets ledger amounts in from the unpadded heading
                    // totals.
                    System.Windows.Forms.Padding p = new System.Windows.Forms.Padding(50, 0, 1, 0);
                    dgvReport.Rows[RowCount].Cells["AccGroupName"].Style.Padding = p;
                    dgvReport.Rows[RowCount].Cells["GROUPID_2"].Value = ds.Tables[0].Rows[i]["GROUPID_2"].ToString();
                    // A blank GROUPID makes the double-click handler treat this as a ledger row.
                    dgvReport.Rows[RowCount].Cells["GROUPID"].Value = "";
                    dgvReport.Rows[RowCount].Cells["Value Main"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Value Main"].ToString()).ToString(General.GetNumericFormat());
                    p = new System.Windows.Forms.Padding(0, 0, 50, 0);
                    dgvReport.Rows[RowCount].Cells["Value Main"].Style.Padding = p;
                    RowCount++;
                   
                    TypeRowTotal += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Value Main"].ToString());

                }
                // Take left rows A 100, A 50, B 30. Heading A sits at row 0 and gets 150 when B
                // starts, its ledgers at rows 1 and 2, and heading B at row 3 with its ledger at
                // row 4. This line writes 30 into row 3, whatever the last total's sign, and the
                // left grand total becomes 180.
                dgvReport.Rows[PrevTypeRowCount].Cells["Value Main"].Value = TypeRowTotal.ToString(ZenbeVia.General.GetNumericFormat());

                TypeRowTotal1 += TypeRowTotal;

                // Saves the left grand total before the counters are reset for the right table.
                Scrplustotal_Value1 = TypeRowTotal1;

                TypeRowTotal1 = TypeRowTotal = 0;
                RowCount = 0;
                PrevTypeRowCount = 0;
                TypeName  = "";
                // Restarts at row 0 so the right table sits beside the left one rather than below
                // it.
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    if (TypeName != ds.Tables[1].Rows[i]["TYPE"].ToString())
                    {
                        if (RowCount != 0)
                        {
                            if (TypeRowTotal > 0)
                            {




                                dgvReport.Rows[PrevTypeRowCount].Cells["VALUE 2"].Value = TypeRowTotal.ToString(ZenbeVia.General.GetNumericFormat());
                                TypeRowTotal2 += TypeRowTotal;
                            }
                            PrevTypeRowCount = RowCount;
                        }
                        TypeRowTotal = 0;
                        TypeName = ds.Tables[1].Rows[i]["TYPE"].ToString();
                        dgvReport.Rows[RowCount].Cells["GROUPID_1"].Value = ds.Tables[1].Rows[i]["GROUPID"].ToString();
                        dgvReport.Rows[RowCount].Cells["GROUPID_4"].Value = "";
                        dgvReport.Rows[RowCount].Cells["AccGroupName_2"].Value = TypeName;
                        dgvReport.Rows[RowCount].Cells["AccGroupName_2"].Style.ForeColor = System.Drawing.Color.Green;
                        dgvReport.Rows[RowCount].Cells["AccGroupName_2"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        dgvReport.Rows[RowCount].Cells["VALUE 2"].Style.ForeColor = System.Drawing.Color.Green;
                        dgvReport.Rows[RowCount].Cells["VALUE 2"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        // Adds a row only when the heading is on the last row, since the left loop
                        // may already have made enough rows.
                        if (dgvReport.Rows.Count - 1 <= RowCount) dgvReport.Rows.Add();
                        RowCount++;
                    }
                    // Makes sure the ledger row exists; while the right table is no longer than
                    // the left, it already does.
                    if (dgvReport.Rows.Count <= RowCount) dgvReport.Rows.Add();
                    dgvReport.Rows[RowCount].Cells["AccGroupName_2"].Value = ds.Tables[1].Rows[i]["ACCGROUPNAME"].ToString();
                    System.Windows.Forms.Padding p = new System.Windows.Forms.Padding(50, 0, 1, 0);
                    dgvReport.Rows[RowCount].Cells["AccGroupName_2"].Style.Padding = p;


                    dgvReport.Rows[RowCount].Cells["GROUPID_4"].Value = ds.Tables[1].Rows[i]["GROUPID_2"].ToString();
                    // A blank GROUPID_1 marks a right ledger row for the double-click handler.
                    dgvReport.Rows[RowCount].Cells["GROUPID_1"].Value = "";
                    dgvReport.Rows[RowCount].Cells["VALUE 2"].Value = ZenbeVia.General.Val(ds.Tables[1].Rows[i]["VALUE 2"].ToString()).ToString(General.GetNumericFormat());
                    p = new System.Windows.Forms.Padding( 0, 0, 50, 0);
                    dgvReport.Rows[RowCount].Cells["VALUE 2"].Style.Padding = p;
                    RowCount++;

                    TypeRowTotal += ZenbeVia.General.Val(ds.Tables[1].Rows[i]["VALUE 2"].ToString());
                    if (dgvReport.Rows.Count <= RowCount) dgvReport.Rows.Add();
                }
                dgvReport.Rows[PrevTypeRowCount].Cells["VALUE 2"].Value = TypeRowTotal.ToString(ZenbeVia.General.GetNumericFormat());
                TypeRowTotal2 += TypeRowTotal;

                // Appends the totals row after every used row, with the left grand total under the
                // left amounts and the right grand total under the right amounts.
                dgvReport.Rows.Add(1);
                RowCount = dgvReport.Rows.Count - 1;
                dgvReport.Rows[RowCount].Cells["AccGroupName"].Value = "";
                dgvReport.Rows[RowCount].Cells["AccGroupName_2"].Value = "";
                dgvReport.Rows[RowCount].Cells["Value Main"].Value = Scrplustotal_Value1.ToString(General.GetNumericFormat());
                dgvReport.Rows[RowCount].Cells["VALUE 2"].Value = TypeRowTotal2.ToString(General.GetNumericFormat());
                dgvReport.SetRowBold(RowCount);
                dgvReport.Rows.Add();
                RowCount = dgvReport.Rows.Count - 1;
                dgvReport.Rows[RowCount].Cells["AccGroupName"].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Rows[RowCount].Cells["AccGroupName"].Value = "Trial Surplus : ";
                // Trial Surplus is the left grand total minus the right grand total; with 180 on
                // the left and 130 on the right it shows 50.
                dgvReport.Rows[RowCount].Cells["Value Main"].Value = (Scrplustotal_Value1 - TypeRowTotal2).ToString(General.GetNumericFormat());
                dgvReport.Rows[RowCount].Cells["Value Main"].Style.ForeColor = System.Drawing.Color.Blue;
                dgvReport.Rows[RowCount].Cells["Value Main"].Style.Font = new System.Drawing.Font(this.Font.Name,12, FontStyle.Bold);
                dgvReport.Rows[RowCount].Cells["AccGroupName"].Style.ForeColor = System.Drawing.Color.Blue;
                dgvReport.Rows[RowCount].Cells["AccGroupName"].Style.Font = new System.Drawing.Font(this.Font.Name, 12, FontStyle.Bold);
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Builds the group-only layout with the same two passes as the ledger view. Each table
        /// gives just one heading row per TYPE with its summed amount. No ledger rows or ledger IDs
        /// are written, so a double-click can only open group details.
        /// </summary>
        private void FormatAccLedgerReportWithGroupView(DataSet ds)
        {
            try
            {
                InitializeGrid();
                string TypeName = "";
                int RowCount = 0;
                int PrevTypeRowCount = 0;
                double TypeRowTotal = 0;
                double TypeRowTotal1 = 0;
                double Scrplustotal_Value1 = 0;
                double TypeRowTotal2 = 0;
                // Two starting rows, with each heading adding one more, so the left side keeps a
                // spare row. The right loop adds rows only when it has more TYPEs than the left.
                dgvReport.Rows.Add(2);

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (TypeName != ds.Tables[0].Rows[i]["TYPE"].ToString())
                    {
                        if (RowCount != 0)
                        {
                            if (TypeRowTotal > 0)
                            {
                                dgvReport.Rows[PrevTypeRowCount].Cells["Value Main"].Value = TypeRowTotal.ToString(General.GetNumericFormat());
                                TypeRowTotal1 += TypeRowTotal;
                            }
                            PrevTypeRowCount = RowCount;
                        }
                        TypeRowTotal = 0;
                        TypeName = ds.Tables[0].Rows[i]["TYPE"].ToString();
                        dgvReport.Rows[RowCount].Cells["GROUPID"].Value = ds.Tables[0].Rows[i]["GROUPID"].ToString();
                        dgvReport.Rows[RowCount].Cells["GROUPID_2"].Value = "";
                        dgvReport.Rows[RowCount].Cells["AccGroupName"].Value = TypeName;
                        dgvReport.Rows[RowCount].Cells["AccGroupName"].Style.ForeColor = System.Drawing.Color.Green;
                        dgvReport.Rows[RowCount].Cells["AccGroupName"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        dgvReport.Rows[RowCount].Cells["Value Main"].Style.ForeColor = System.Drawing.Color.Green;
                        dgvReport.Rows[RowCount].Cells["Value Main"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        dgvReport.Rows.Add();
                        RowCount++;
                    }
                    // Ledger amounts only feed the running total. Rows A 100, A 50, B 30 give
                    // heading A with 150 in row 0 and heading B with 30 in row 1.
                    TypeRowTotal += ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Value Main"].ToString());
                }

                dgvReport.Rows[PrevTypeRowCount].Cells["Value Main"].Value = TypeRowTotal.ToString(ZenbeVia.General.GetNumericFormat());

                TypeRowTotal1 += TypeRowTotal;

                Scrplustotal_Value1 = TypeRowTotal1;

                TypeRowTotal1 = TypeRowTotal = 0;
                RowCount = 0;
                PrevTypeRowCount = 0;
                TypeName = "";
                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    // Same closing rule as the left pass: only a positive total of the previous
                    // right group is written and added to the right grand total.
                    if (TypeName != ds.Tables[1].Rows[i]["TYPE"].ToString())
                    {
                        if (RowCount != 0)
                        {
                            if (TypeRowTotal > 0)
                            {

                                dgvReport.Rows[PrevTypeRowCount].Cells["VALUE 2"].Value = TypeRowTotal.ToString(ZenbeVia.General.GetNumericFormat());


                                TypeRowTotal2 += TypeRowTotal;
                            }
                            PrevTypeRowCount = RowCount;
                        }
                        TypeRowTotal = 0;
                        TypeName = ds.Tables[1].Rows[i]["TYPE"].ToString();
                        dgvReport.Rows[RowCount].Cells["GROUPID_1"].Value = ds.Tables[1].Rows[i]["GROUPID"].ToString();
                        dgvReport.Rows[RowCount].Cells["GROUPID_4"].Value = "";
                        dgvReport.Rows[RowCount].Cells["AccGroupName_2"].Value = TypeName;
                        dgvReport.Rows[RowCount].Cells["AccGroupName_2"].Style.ForeColor = System.Drawing.Color.Green;
                        dgvReport.Rows[RowCount].Cells["AccGroupName_2"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        dgvReport.Rows[RowCount].Cells["VALUE 2"].Style.ForeColor = System.Drawing.Color.Green;
                        dgvReport.Rows[RowCount].Cells["VALUE 2"].Style.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                        if (dgvReport.Rows.Count - 1 <= RowCount) dgvReport.Rows.Add();
                        RowCount++;
                    }
                    if (dgvReport.Rows.Count <= RowCount) dgvReport.Rows.Add();
                    TypeRowTotal += ZenbeVia.General.Val(ds.Tables[1].Rows[i]["VALUE 2"].ToString());

                    if (dgvReport.Rows.Count <= RowCount) dgvReport.Rows.Add();
                }
                dgvReport.Rows[PrevTypeRowCount].Cells["VALUE 2"].Value = TypeRowTotal.ToString(ZenbeVia.General.GetNumericFormat());


                TypeRowTotal2 += TypeRowTotal;

                // The totals and surplus rows match the ledger view's, except that the surplus
                // uses an 11-point font instead of 12.
                dgvReport.Rows.Add(1);
                RowCount = dgvReport.Rows.Count - 1;
                dgvReport.Rows[RowCount].Cells["AccGroupName"].Value = "";
                dgvReport.Rows[RowCount].Cells["AccGroupName_2"].Value = "";
                dgvReport.Rows[RowCount].Cells["Value Main"].Value = Scrplustotal_Value1.ToString(General.GetNumericFormat());
                dgvReport.Rows[RowCount].Cells["VALUE 2"].Value = TypeRowTotal2.ToString(General.GetNumericFormat());
                dgvReport.SetRowBold(RowCount);
                dgvReport.Rows.Add();
                RowCount = dgvReport.Rows.Count - 1;
                dgvReport.Rows[RowCount].Cells["AccGroupName"].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Rows[RowCount].Cells["AccGroupName"].Value = "Trial Surplus : ";
                dgvReport.Rows[RowCount].Cells["Value Main"].Value = (Scrplustotal_Value1 - TypeRowTotal2).ToString(General.GetNumericFormat());
                dgvReport.Rows[RowCount].Cells["Value Main"].Style.ForeColor = System.Drawing.Color.Blue;
                dgvReport.Rows[RowCount].Cells["Value Main"].Style.Font = new System.Drawing.Font(this.Font.Name, 11, FontStyle.Bold);
                dgvReport.Rows[RowCount].Cells["AccGroupName"].Style.ForeColor = System.Drawing.Color.Blue;
                dgvReport.Rows[RowCount].Cells["AccGroupName"].Style.Font = new System.Drawing.Font(this.Font.Name, 11, FontStyle.Bold);
            }
            catch (Exception exp)
            {
            }
        }

        /// <summary>
        /// Builds the report as soon as the form loads, reading the period, type, layout and title
        /// fields as they stand at that moment.
        /// </summary>
        private void frmGroupBalanceReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when called from Dispose(), then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: it sets Name, which the constructor's close-if-open check uses, and
        /// wires the Load handler. groupBox1 and lblReportTitle belong to the base form.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmCashBankFlowSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(866, 302);
            this.Name = "frmCashBankFlowSummaryReport";
            this.Text = "Cash / Bank Flow Summary Report";
            this.Load += new System.EventHandler(this.frmGroupBalanceReport_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
