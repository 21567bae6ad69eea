/*
 * Builds a vertical balance sheet in a grid from the "Ac_RPT_BalanceSheet_vertical" stored
 * procedure, run for the current branch from the financial-period start to AsOnDate. Load and the
 * Refresh button both go through GetReport, which fetches the DataSet and passes it to
 * FormatProfitAndLossAccount. That method rebuilds the nine grid columns and walks the result rows
 * once, writing heading rows, group header rows, detail rows and computed subtotal rows. The
 * public fields AsOnDate, ValuationUsing and ClosingStock feed the query, so they must be set
 * before the form loads. Double-clicking a row opens a ledger or group drill-down report keyed on
 * the hidden ID columns the formatter filled.
 */
namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmBalanceSheetVertical : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Upper date of the report period and the date shown in the title; as a DateTime field it
        /// holds DateTime.MinValue until something assigns it.
        /// </summary>
        public System.DateTime AsOnDate;
        public System.DateTime ToDate;
        public string ValuationUsing;

        public double ClosingStock;
        /// <summary>
        /// Passed to the options dialog; the constructor sets it to "B".
        /// </summary>
        public string ReportOf;
        /// <summary>
        /// Base-form settings run after InitializeComponent, and CloseOpenedForm is called with
        /// this form's Name when CloseFormIfOpened is set. The handlers are attached here rather
        /// than in the designer, once per instance.
        /// </summary>
        public frmBalanceSheetVertical()
        {
            InitializeComponent();            
            this.ClosingStock = 0;
            this.ReportOf = "B";
            if (this.CloseFormIfOpened) this.CloseOpenedForm(this.Name);

            this.ReportCode = "AC019";
            this.dgvReport.ControlCode = "010100";
            this.dgvReport.GridViewCode = "002";
            this.MdiParent = ZenbeVia.General.objFrmMain;

            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);

        }

        /// <summary>
        /// The dialog is filled and shown modally only when ActivateIfOpened returns false for its
        /// name; otherwise nothing is copied into it. It receives the current valuation, date and
        /// closing stock, and its vertical-layout box is pre-checked.
        /// </summary>
        private void btnOptions_Click(object sender, System.EventArgs e)
        {
            frmBalanceSheetDlg objDlg = new frmBalanceSheetDlg(this.ValuationUsing, this.ReportOf);
            if (!ActivateIfOpened(objDlg.Name, ""))
            {
                objDlg.cbStockValueMethod.SelectedValue = this.ValuationUsing;
                objDlg.dtpAsOn.Value = this.AsOnDate;
                objDlg.txtClosingStock.Text = this.ClosingStock.ToString();

                objDlg.chkShowVertical.Checked = true;
                objDlg.ShowDialog();
            }
        }

        /// <summary>
        /// A positive ledger ID in hidden column 1 takes priority, and only rows without one fall
        /// back to the group ID in hidden column 0. Detail rows carry the ledger ID, while heading
        /// and group header rows carry only the group ID, so the same double-click opens different
        /// reports depending on the kind of row.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with RowIndex -1.
            if (e.RowIndex < 0) return;
            // Filler rows leave the cell null, which Convert.ToInt64 turns into 0, so those rows
            // fall through to the group test.
            if (System.Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells[1].Value) > 0)
            {
                frmAccGroupMonthwiseRpt frmMonthwise = new frmAccGroupMonthwiseRpt();
                frmMonthwise.ledgerID = System.Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells[1].Value);
                // The ledger name comes from column 4, which the formatter fills from the
                // OralDebit field of detail rows.
                frmMonthwise.LedgerName = this.dgvReport.Rows[e.RowIndex].Cells[4].Value.ToString();
                frmMonthwise.asonDate = this.AsOnDate;
                // The month-wise report runs from the financial-period start, while the group
                // report below receives only the as-on date.
                frmMonthwise.FromDate = ZenbeVia.General.FINANCIALPERIODFROM;
                frmMonthwise.Show();
            }
            else if (ZenbeVia.General.Val(System.Convert.ToString(this.dgvReport.Rows[e.RowIndex].Cells[0].Value)) > 0)
            {
                frmAccGroupViewRpt frmGroups = new frmAccGroupViewRpt();
                // The group report opens without sub-ledgers, and its name comes from the label
                // column 2.
                frmGroups.IncludeSubLedgers = false;
                frmGroups.AccGroupID = System.Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells[0].Value);
                frmGroups.AccGroupName = this.dgvReport.Rows[e.RowIndex].Cells[2].Value.ToString();
                frmGroups.AsOndate = this.AsOnDate;
                frmGroups.Show();
            }
        }
        /// <summary>
        /// The formatter writes by row index starting at 0, so any rows left from an earlier run
        /// would mix with the new output.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            this.dgvReport.ClearGridView();
            this.dgvReport.Rows.Clear();
            this.GetReport();
        }

        /// <summary>
        /// The empty DataSet created here is replaced by the one GenerateReport returns.
        /// </summary>
        private void GetReport()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = this.GenerateReport();

            // The query runs outside the formatter's try block, so errors raised by it propagate
            // to the caller of GetReport.
            this.FormatProfitAndLossAccount(ds);
        }

        /// <summary>
        /// The period runs from the financial-period start to AsOnDate for the current branch, and
        /// the opening-stock ledger comes from the accounts settings. The title is set before the
        /// caller formats the rows.
        /// </summary>
        private System.Data.DataSet GenerateReport()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            object[,] arrParam = {
                            {"@nBranchID",ZenbeVia.General.BRANCHID},
                            {"@dFromDate",ZenbeVia.General.FINANCIALPERIODFROM},
                            {"@dToDate",this.AsOnDate},
                            {"@cValuationUsing",this.ValuationUsing},
                            {"@nOpeningStockValueLedgerID",ZenbeVia.Settings.AccountsSettings.DefaultOpeningStockValueLedgerID},
                            {"@nClosingStock",this.ClosingStock}
                        };
            // Each pair in arrParam is a parameter name followed by its value.
            ds = ZenbeVia.DB.ExecuteQuery_SP("Ac_RPT_BalanceSheet_vertical", arrParam);
            this.lblReportTitle.Text = "Balance Sheet as on " + this.AsOnDate.ToShortDateString();
            return ds;
        }

        /// <summary>
        /// Change detection compares each result row only with the values carried over from the
        /// previous row, so the rows must arrive grouped by Liability and then by LedgerID. A
        /// change of heading closes the old heading with a Profit &amp; Loss line. A change of
        /// ledger group writes the group's net onto the saved row nTxnRow. Rows are appended ahead
        /// of nCurRow, so each write lands on a row that already exists.
        /// </summary>
        private void FormatProfitAndLossAccount(System.Data.DataSet ds)
        {
            try
            {
                this.InitializeGrid();
                // Current Liability heading; the first data row always differs from this empty
                // start.
                string strTempHead = "";
                // LedgerID of the current group; it changes only when a group header is written.
                string strTempHead1 = "";
                // Txn_AccLedID of the current group. It starts non-empty, so the first group
                // closed past row 1 takes the subtotal path rather than resetting nTxnRow.
                string strTempHead2 = "Liabilities";
                // Text for the summary line. It starts as "Total" and is replaced by the amount of
                // the latest heading-only row outside "Profit & Loss account" and "On Sales Tax".
                string strTotalProfLoss = "Total";
                int nCurRow = 0;
                // Row that receives the next group subtotal; each detail row sets it to the row
                // just after itself.
                int nTxnRow = 1;
                int nAssetRow = 0;
                // dTxnAmt totals LAmount and dTxnAmt1 totals SAmount for the current ledger group;
                // dLAmt and dLAmt1 do the same for the current Liability heading.
                double dTxnAmt = 0;
                double dTxnAmt1 = 0;
                double dLAmt = 0;
                double dLAmt1 = 0;
                double dTotalMaster = 0;
                double dTotalMaster1 = 0;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // One row is appended per data row before anything is written, which keeps the
                    // grid ahead of nCurRow. The detail step at the end of the loop advances
                    // nCurRow without adding a row and relies on this.
                    this.dgvReport.Rows.Add();
                    if (strTempHead != ds.Tables[0].Rows[i]["Liability"].ToString())
                    {
                        // The previous heading is closed only once nCurRow has passed 1, so the
                        // very first heading is skipped.
                        if (nCurRow > 1)
                        {
                            // A credit surplus becomes a Profit & Loss line in column 5 marked
                            // Cr., and a debit surplus becomes a transfer line in column 6 marked
                            // Dr. A zero net writes no line. Example: LAmount totals of 5000
                            // against SAmount totals of 3000 give a 2000 Cr. line.
                            if ((dLAmt - dLAmt1) > 0)
                            {
                                this.dgvReport.Rows.Add();
                                nCurRow = nCurRow + 1;
                                this.dgvReport.Rows[nCurRow].Cells[2].Value = "      Profit & Loss account";
                                this.dgvReport.Rows[nCurRow].Cells[5].Value = (dLAmt - dLAmt1).ToString(ZenbeVia.General.GetNumericFormat());
                                this.dgvReport.Rows[nCurRow].Cells[8].Value = (dLAmt - dLAmt1).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr.";
                                dTotalMaster = dTotalMaster + (dLAmt - dLAmt1);
                                this.dgvReport.Rows[nCurRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                                this.dgvReport.Rows[nCurRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                            }
                            else if ((dLAmt - dLAmt1) < 0)
                            {
                                this.dgvReport.Rows.Add();
                                nCurRow = nCurRow + 1;
                                this.dgvReport.Rows[nCurRow].Cells[2].Value = "      Transfer to profit & Loss account";
                                this.dgvReport.Rows[nCurRow].Cells[6].Value = (dLAmt1 - dLAmt).ToString(ZenbeVia.General.GetNumericFormat());
                                this.dgvReport.Rows[nCurRow].Cells[8].Value = (dLAmt1 - dLAmt).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr.";
                                dTotalMaster1 = dTotalMaster1 + (dLAmt1 - dLAmt);
                                this.dgvReport.Rows[nCurRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                                this.dgvReport.Rows[nCurRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                            }
                            // A blank separator row follows each closed heading.
                            this.dgvReport.Rows.Add();
                            nCurRow = nCurRow + 1;
                            nAssetRow = nCurRow;
                        }
                        // Heading sums restart here, so dLAmt and dLAmt1 cover only the rows under
                        // one Liability value.
                        dLAmt1 = 0;
                        dLAmt = 0;
                        // Hidden column 7 marks heading and group header rows with "1" and detail
                        // rows with "0".
                        this.dgvReport.Rows[nCurRow].Cells[7].Value = "1";
                        strTempHead = ds.Tables[0].Rows[i]["Liability"].ToString();
                        // A heading-only "Capital Account" row is preceded by a blue summary line
                        // that shows the total text collected so far.
                        if (ds.Tables[0].Rows[i]["LedgerID"].ToString() == "" && strTempHead == "Capital Account")
                        {
                            this.dgvReport.Rows.Add();
                            nCurRow = nCurRow + 1;
                            this.dgvReport.Rows[nCurRow].Cells[2].Value = "Balance sheet summary";
                            this.dgvReport.Rows[nCurRow].Cells[8].Value = strTotalProfLoss;
                            this.dgvReport.Rows[nCurRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                            this.dgvReport.Rows[nCurRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                            this.dgvReport.Rows.Add();
                            nCurRow = nCurRow + 1;
                        }
                        this.dgvReport.Rows[nCurRow].Cells[0].Value = ds.Tables[0].Rows[i]["Txn_AccLedID"].ToString();
                        this.dgvReport.Rows[nCurRow].Cells[2].Value = strTempHead;
                        this.dgvReport.Rows[nCurRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
                        this.dgvReport.Rows[nCurRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                        // An empty LedgerID marks a heading row that carries its own amounts. They
                        // are written on the heading line, and continue skips the group and detail
                        // steps, so these amounts enter no sum.
                        if (ds.Tables[0].Rows[i]["LedgerID"].ToString() == "")
                        {
                            if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["LAmount"].ToString()) > 0)
                            {
                                this.dgvReport.Rows[nCurRow].Cells[5].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["LAmount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                                // Profit & Loss and On Sales Tax headings show their amount but
                                // leave the summary text unchanged.
                                if (strTempHead == "Profit & Loss account" || strTempHead == "On Sales Tax")
                                {
                                }
                                else
                                {
                                    strTotalProfLoss = (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["LAmount"].ToString())).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr.";
                                }
                            }
                            if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["SAmount"].ToString()) > 0)
                            {
                                this.dgvReport.Rows[nCurRow].Cells[6].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["SAmount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                                if (strTempHead == "Profit & Loss account" || strTempHead == "On Sales Tax")
                                {
                                }
                                else
                                {
                                    // When both amounts are positive, the Dr. text written here
                                    // replaces the Cr. text.
                                    strTotalProfLoss = (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["SAmount"].ToString())).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr.";
                                }
                            }
                            this.dgvReport.Rows.Add();
                            nCurRow = nCurRow + 1;
                            nAssetRow = nCurRow;
                            continue;
                        }
                        this.dgvReport.Rows.Add();
                        nCurRow = nCurRow + 1;
                    }
                    // A new LedgerID closes the previous ledger group.
                    if (strTempHead1 != ds.Tables[0].Rows[i]["LedgerID"].ToString())
                    {
                        if (nCurRow > 1)
                        {
                            // The previous group gets a subtotal only if it had a Txn_AccLedID.
                            // Otherwise nTxnRow moves to the current row and no subtotal is
                            // written. The net uses the same sign rule as headings, so 1200
                            // LAmount against 200 SAmount writes 1000 Cr. The row is bolded even
                            // when the net is zero.
                            if (strTempHead2 != "")
                            {
                                if ((dTxnAmt - dTxnAmt1) > 0)
                                {
                                    this.dgvReport.Rows[nTxnRow].Cells[5].Value = (dTxnAmt - dTxnAmt1).ToString(ZenbeVia.General.GetNumericFormat());
                                    this.dgvReport.Rows[nTxnRow].Cells[8].Value = (dTxnAmt - dTxnAmt1).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr.";
                                }
                                else if ((dTxnAmt - dTxnAmt1) < 0)
                                {
                                    this.dgvReport.Rows[nTxnRow].Cells[6].Value = (dTxnAmt1 - dTxnAmt).ToString(ZenbeVia.General.GetNumericFormat());
                                    this.dgvReport.Rows[nTxnRow].Cells[8].Value = (dTxnAmt1 - dTxnAmt).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr.";
                                }
                                this.dgvReport.Rows[nTxnRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                                this.dgvReport.Rows.Add();
                                nCurRow = nCurRow + 1;
                            }
                            else
                            {
                                nTxnRow = nCurRow;
                            }
                        }
                        dTxnAmt1 = 0;
                        dTxnAmt = 0;
                        // Only a non-empty Txn_AccLedID produces a group header, and strTempHead1
                        // is updated only there. After a row with an empty one, the next row is
                        // still compared with the older LedgerID.
                        strTempHead2 = ds.Tables[0].Rows[i]["Txn_AccLedID"].ToString();
                        if (strTempHead2 != "")
                        {
                            this.dgvReport.Rows[nCurRow].Cells[7].Value = "1";
                            strTempHead1 = ds.Tables[0].Rows[i]["LedgerID"].ToString();
                            this.dgvReport.Rows[nCurRow].Cells[0].Value = ds.Tables[0].Rows[i]["Txn_AccLedID"].ToString();
                            this.dgvReport.Rows[nCurRow].Cells[2].Value = strTempHead1;
                            this.dgvReport.Rows[nCurRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                            this.dgvReport.Rows[nCurRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                            // The left padding indents group headers under their heading.
                            this.dgvReport.Rows[nCurRow].Cells[2].Style.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
                            this.dgvReport.Rows.Add();
                            nCurRow = nCurRow + 1;
                        }
                    }
                    // Hidden column 1 receives the ledger ID that the double-click drill-down
                    // reads.
                    this.dgvReport.Rows[nCurRow].Cells[7].Value = "0";
                    this.dgvReport.Rows[nCurRow].Cells[4].Value = ds.Tables[0].Rows[i]["OralDebit"].ToString();
                    this.dgvReport.Rows[nCurRow].Cells[3].Value = ds.Tables[0].Rows[i]["Debit"].ToString();
                    this.dgvReport.Rows[nCurRow].Cells[1].Value = ds.Tables[0].Rows[i]["Acc_LedID"].ToString();
                    string strLedName = ds.Tables[0].Rows[i]["LedgerName"].ToString();
                    // A positive LAmount shows in column 5 with Cr. and a positive SAmount in
                    // column 6 with Dr. If both are positive, the Dr. text in column 8 wins.
                    if (ZenbeVia.General.Val(ds.Tables[0].Rows[i]["LAmount"].ToString()) > 0)
                    {
                        this.dgvReport.Rows[nCurRow].Cells[5].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["LAmount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        this.dgvReport.Rows[nCurRow].Cells[8].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["LAmount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr.";
                    }
                    if ((ZenbeVia.General.Val(ds.Tables[0].Rows[i]["SAmount"].ToString())) > 0)
                    {
                        this.dgvReport.Rows[nCurRow].Cells[6].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["SAmount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                        this.dgvReport.Rows[nCurRow].Cells[8].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["SAmount"].ToString()).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr.";
                    }
                    // Set before nCurRow advances, so it points at the row right after this detail
                    // line.
                    nTxnRow = nCurRow + 1;
                    // All four sums add the raw values, negatives included, although only positive
                    // values are displayed.
                    dTxnAmt = dTxnAmt + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["LAmount"].ToString());
                    dTxnAmt1 = dTxnAmt1 + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["SAmount"].ToString());
                    dLAmt = dLAmt + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["LAmount"].ToString());
                    dLAmt1 = dLAmt1 + ZenbeVia.General.Val(ds.Tables[0].Rows[i]["SAmount"].ToString());
                    nCurRow = nCurRow + 1;
                }
                // The added row keeps at least one row beyond nCurRow, and nCurRow advances only
                // when the grid already reaches past it.
                this.dgvReport.Rows.Add();
                if (this.dgvReport.Rows.Count > nCurRow + 1) nCurRow = nCurRow + 1;

                // Only the last ledger group's subtotal is written after the loop; the last
                // heading gets no Profit & Loss line.
                if ((dTxnAmt - dTxnAmt1) > 0)
                {
                    this.dgvReport.Rows[nCurRow].Cells[5].Value = (dTxnAmt - dTxnAmt1).ToString(ZenbeVia.General.GetNumericFormat());
                    this.dgvReport.Rows[nCurRow].Cells[8].Value = (dTxnAmt - dTxnAmt1).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr.";

                }
                else if ((dTxnAmt - dTxnAmt1) < 0)
                {
                    this.dgvReport.Rows[nCurRow].Cells[6].Value = (dTxnAmt1 - dTxnAmt).ToString(ZenbeVia.General.GetNumericFormat());
                    this.dgvReport.Rows[nCurRow].Cells[8].Value = (dTxnAmt1 - dTxnAmt).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr.";
                }
                this.dgvReport.Rows[nCurRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);

                this.dgvReport.Rows.Add();
                nCurRow = nCurRow + 1;

                this.dgvReport.Rows[nCurRow].Cells[2].Value = "Balance sheet summary";
                this.dgvReport.Rows[nCurRow].Cells[8].Value = strTotalProfLoss;
                this.dgvReport.Rows[nCurRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                this.dgvReport.Rows[nCurRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);

                // Two rows are added but only the first is written, which leaves a blank trailing
                // row.
                this.dgvReport.Rows.Add(2);
                nCurRow = nCurRow + 1;
                // The "Closing stock" label goes into hidden column 7, so it does not appear in
                // the grid.
                this.dgvReport.Rows[nCurRow].Cells[7].Value = "Closing stock";

                string strTolText = "";
                double strClosingStock = 0;
                // Closing stock is read from the first result row only. With an empty result this
                // index throws, and the catch shows the exception message.
                strClosingStock = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["ClosingStock"].ToString());
                // Positive stock shows in green in column 5 with Cr. Zero or negative stock goes
                // to column 6 in red with Dr., so 0 prints as a Dr. amount.
                if (strClosingStock > 0)
                {
                    strTolText = " (Rs.";
                    this.dgvReport.Rows[nCurRow].Cells[2].Value = strTolText;

                    this.dgvReport.Rows[nCurRow].Cells[5].Value = strClosingStock.ToString(ZenbeVia.General.GetNumericFormat());
                    this.dgvReport.Rows[nCurRow].Cells[8].Value = strClosingStock.ToString(ZenbeVia.General.GetNumericFormat()) + " Cr.";
                    this.dgvReport.Rows[nCurRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Green;
                    this.dgvReport.Rows[nCurRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                }
                else
                {
                    strTolText = " (Rs.";
                    this.dgvReport.Rows[nCurRow].Cells[2].Value = strTolText;

                    this.dgvReport.Rows[nCurRow].Cells[6].Value = strClosingStock.ToString(ZenbeVia.General.GetNumericFormat());
                    this.dgvReport.Rows[nCurRow].Cells[8].Value = strClosingStock.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr.";
                    this.dgvReport.Rows[nCurRow].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                    this.dgvReport.Rows[nCurRow].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                }
            }

            catch (System.Exception ex)
            {
                // An exception leaves the rows written so far in the grid and shows only its
                // message.
                ZenbeVia.General.ShowMessageBox(ex.Message, "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// The formatter and the double-click handler address these columns by number, so
        /// reordering them means changing every numeric index. Columns 0, 1, 5, 6 and 7 are hidden,
        /// so the visible amounts appear only in column 8 with their Cr. or Dr. suffix.
        /// </summary>
        private void InitializeGrid()
        {
            this.dgvReport.ColumnCount = 9;
            this.dgvReport.Columns[0].Name = "Txn_AccLedID";
            this.dgvReport.Columns[0].Visible = false;

            this.dgvReport.Columns[1].Name = "Acc_LedID";
            this.dgvReport.Columns[1].Visible = false;

            this.dgvReport.Columns[2].Name = "SubGroup";
            this.dgvReport.Columns[2].HeaderText = "";
            this.dgvReport.Columns[2].Width = 220;

            this.dgvReport.Columns[3].Name = "Debit";
            this.dgvReport.Columns[3].HeaderText = "Debit";
            this.dgvReport.Columns[3].Width = 150;
            this.dgvReport.Columns[4].Name = "OralDebit";
            this.dgvReport.Columns[4].HeaderText = "OralDebit";
            this.dgvReport.Columns[4].Width = 250;
            this.dgvReport.Columns[5].Name = "DebitDR";
            this.dgvReport.Columns[5].Width = 110;
            this.dgvReport.Columns[5].Visible = false;
            this.dgvReport.Columns[5].HeaderText = "DebitDR";

            this.dgvReport.Columns[6].Name = "OralDebitDR";
            this.dgvReport.Columns[6].Width = 110;
            this.dgvReport.Columns[6].HeaderText = "OralDebitDR";
            this.dgvReport.Columns[6].Visible = false;

            this.dgvReport.Columns[7].Name = "GroupHead";
            this.dgvReport.Columns[7].Visible = false;
            this.dgvReport.Columns[8].Name = "OralDebitCR";
            this.dgvReport.Columns[8].Width = 110;
            this.dgvReport.Columns[8].HeaderText = "OralDebitCR";

            this.dgvReport.Columns[5].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns[6].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns[8].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// The report runs as soon as the form loads, using whatever AsOnDate, ValuationUsing and
        /// ClosingStock hold at that moment.
        /// </summary>
        private void frmBalanceSheetVertical_Load(object sender, System.EventArgs e)
        {
            this.GetReport();
        }
    }
}
