/*
 * Runs a stored procedure for the current branch, date range and valuation setting, then lays the
 * returned rows out in a grid as group headers, subgroup headers and ledger lines, ending with a
 * gross profit or loss line. The constructor, the designer-wired Load handler and the Refresh
 * button all rebuild through GetReport, which calls GenerateReport for the data and
 * FormatProfitAndLossAccount for the layout. FromDate, ToDate and ValuationUsing are read by every
 * rebuild and are also handed to the options dialog and the monthwise drill-down. Double-clicking
 * a ledger line opens that ledger's monthwise report for the same dates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmIncomeExpenseStatementReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Both dates are sent to the stored procedure, shown in the title, copied into the options
        /// dialog and passed on to the drill-down report.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Sent as the ValuationUsing procedure parameter and copied into the options dialog's
        /// ValuationMethod.
        /// </summary>
        public string ValuationUsing;

        public frmIncomeExpenseStatementReport()
        {
            InitializeComponent();

            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            ReportCode = "RP_ACC_74";
            dgvReport.ControlCode = "FRM_IEAC";
            dgvReport.GridViewCode = "FRM_IEAC";

            MdiParent = General.objFrmMain;
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            // The grid is first filled here, with whatever the date and valuation fields hold at
            // construction time; the Load handler fills it again later.
            GetReport();
            // The drill-down handler is attached only after the first build, so it applies to
            // every later rebuild as well.
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
        }

        /// <summary>
        /// Opens the options dialog modally, seeded with the current dates and valuation, only when
        /// ActivateIfOpened returns false for the dialog's name.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            var frm = new frmIncomeExpenseStatementDlg();

            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.dtpFromDate.Value = FromDate;
                frm.dtpToDate.Value = ToDate;
                frm.ValuationMethod = ValuationUsing;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Header and blank rows never set OriginalLedgerID, and Convert.ToInt64 turns that null
        /// into 0, so only ledger rows with a positive id open the drill-down; RowIndex -1 (a
        /// header click) is skipped.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["OriginalLedgerID"].Value) > 0)
            {
                var rptMonthwise = new frmAccGroupMonthwiseRpt();
                rptMonthwise.ledgerID = Convert.ToInt64(dgvReport.Rows[e.RowIndex].Cells["OriginalLedgerID"].Value);
                rptMonthwise.LedgerName = dgvReport.Rows[e.RowIndex].Cells["LedgerName"].Value.ToString();
                // The monthwise report receives ToDate as its as-on date and FromDate as its
                // start.
                rptMonthwise.asonDate = ToDate;
                rptMonthwise.FromDate = FromDate;

                rptMonthwise.Show();
            }
        }

        /// <summary>
        /// Both clears run before rebuilding; without them the new rows would be appended below the
        /// old ones.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.ClearGridView();
            dgvReport.Rows.Clear();
            GetReport();
        }

        private void GetReport()
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            ds = GenerateReport();
            FormatProfitAndLossAccount(ds);
        }

        /// <summary>
        /// Parameters are name/value pairs in a two-column array; BranchID comes from the shared
        /// General state, the rest from this form's fields.
        /// </summary>
        private DataSet GenerateReport()
        {
            DataSet ds = new DataSet();
            object[,] arrPara = new object[,]
            {
                {"BranchID",General.BRANCHID},
                {"FromDate",FromDate},
                {"ToDate",ToDate},
                {"ValuationUsing",ValuationUsing},
            };

            ds = DB.ExecuteQuery_SP("RPT_PROFIT_AND_LOSS_ACCOUNT", arrPara);
            lblReportTitle.Text = "Income and Expense Statement as on " + FromDate.ToShortDateString() + " to " + ToDate.ToShortDateString();
            return ds;
        }

        /// <summary>
        /// Expects table 0 sorted by group (column 0) and then subgroup (column 2), because a
        /// header is emitted whenever either name changes, and expects a gross figure in table 1,
        /// row 0, column 0. iCell2 holds the row of the group header and iCell1 the row of the
        /// subgroup header still waiting for a total. The two sum pairs hold the subgroup and group
        /// debit and credit totals. A total is written only when the next header starts, or after
        /// the loop.
        /// </summary>
        private void FormatProfitAndLossAccount(DataSet ds)
        {
            try
            {
                InitializeGrid();

                string sGroup1Name = "";
                string sGroup2Name = "";
                string sBlanck = "";
                int r = 0;
                int iCell1 = 1;
                int iCell2 = 0;
                double dTotalDrSum = 0;
                double dTotalCrSum = 0;
                double dTotalSumDr = 0;
                double dTotalSumCr = 0;
                double dNetDifferenceDr = 0;
                double dNetDifferenceCr = 0;

                //Loading Groups, Child Groups and Ledger group wise
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each pass adds one row, so that row is always at index r once this line has
                    // run; the header steps add their own rows and advance r.
                    dgvReport.Rows.Add();

                    // Example: group A, subgroup S, ledgers with Dr 100 and Cr 30. Row 0 becomes
                    // A's header, row 1 S's header, rows 2 and 3 the ledgers. After the loop, 100
                    // − 30 = 70 is written to row 1 (iCell1) and row 0 (iCell2). This is why
                    // iCell1 starts at 1 and iCell2 at 0.
                    if (sGroup1Name != ds.Tables[0].Rows[i][0].ToString())
                    {
                        #region TotalRowGroup
                        // On any group change after the first, the finished group's net goes to
                        // its header row. The extra row added here leaves a blank separator line,
                        // and iCell2 moves to the new header row.
                        if (r != 0)
                        {
                            if (dTotalSumDr - dTotalSumCr > 0)
                            {
                                dgvReport.Rows[iCell2].Cells["DrMonth"].Value = (dTotalSumDr - dTotalSumCr).ToString(General.GetNumericFormat());
                                dgvReport.Rows[iCell2].Cells["CrMonthAlign"].Value = (dTotalSumDr - dTotalSumCr).ToString(General.GetNumericFormat()) + "\t";
                                dNetDifferenceDr = dNetDifferenceDr + (dTotalSumDr - dTotalSumCr);
                            }
                            else if (dTotalSumDr - dTotalSumCr < 0)
                            {
                                dgvReport.Rows[iCell2].Cells["DrMonthAlign"].Value = (dTotalSumCr - dTotalSumDr).ToString(General.GetNumericFormat());
                                dgvReport.Rows[iCell2].Cells["CrMonthAlign"].Value = (dTotalSumCr - dTotalSumDr).ToString(General.GetNumericFormat()) + "\t";
                                dNetDifferenceCr = dNetDifferenceCr + (dTotalSumCr - dTotalSumDr);
                            }
                            dgvReport.Rows.Add();
                            r = r + 1;
                            iCell2 = r;
                        }

                        dTotalSumCr = 0;
                        dTotalSumDr = 0;
                        #endregion

                        // The hidden CrMonth cell is "0" on header and summary rows and "1" on
                        // ledger rows.
                        dgvReport.Rows[r].Cells["CrMonth"].Value = "0";
                        sGroup1Name = ds.Tables[0].Rows[i][0].ToString();
                        dgvReport.Rows[r].Cells["ID"].Value = ds.Tables[0].Rows[i]["ID"].ToString();
                        dgvReport.Rows[r].Cells["LedgerTitle"].Value = sGroup1Name;
                        dgvReport.Rows[r].DefaultCellStyle.ForeColor = Color.Green;
                        dgvReport.Rows[r].DefaultCellStyle.Font = new Font(Font.Name, Font.Size, FontStyle.Bold);
                        dgvReport.Rows.Add();
                        r = r + 1;
                    }

                    if (sGroup2Name != ds.Tables[0].Rows[i][2].ToString())
                    {
                        // sBlanck still holds the previous subgroup's ID here. The previous
                        // subgroup's total is not written when that ID is "Expense Trading
                        // Account", but iCell1 still moves on.
                        if (r > 1)
                        {
                            if (sBlanck != "Expense Trading Account")
                            {
                                if (dTotalDrSum - dTotalCrSum > 0)
                                {
                                    dgvReport.Rows[iCell1].Cells["DrMonth"].Value = (dTotalDrSum - dTotalCrSum).ToString(General.GetNumericFormat());
                                    dgvReport.Rows[iCell1].Cells["CrMonthAlign"].Value = (dTotalDrSum - dTotalCrSum).ToString(General.GetNumericFormat()) + "\t";
                                }
                                else if (dTotalDrSum - dTotalCrSum < 0)
                                {
                                    dgvReport.Rows[iCell1].Cells["DrMonthAlign"].Value = (dTotalCrSum - dTotalDrSum).ToString(General.GetNumericFormat());
                                    dgvReport.Rows[iCell1].Cells["CrMonthAlign"].Value = (dTotalCrSum - dTotalDrSum).ToString(General.GetNumericFormat()) + "\t";
                                }
                                iCell1 = r;
                            }
                            else
                            {
                                iCell1 = r;
                            }
                        }

                        dTotalCrSum = 0;
                        dTotalDrSum = 0;
                        sBlanck = ds.Tables[0].Rows[i]["ID"].ToString();

                        // For an ID of "No Child" no subgroup header row is written, so iCell1
                        // points at the first ledger row itself.
                        if (sBlanck != "No Child")
                        {
                            dgvReport.Rows[r].Cells["CrMonth"].Value = "0";
                            sGroup2Name = ds.Tables[0].Rows[i][2].ToString();
                            dgvReport.Rows[r].Cells["ID"].Value = ds.Tables[0].Rows[i]["ID"].ToString();
                            dgvReport.Rows[r].Cells["LedgerTitle"].Value = sGroup2Name;
                            dgvReport.Rows[r].DefaultCellStyle.ForeColor = Color.Red;
                            dgvReport.Rows[r].DefaultCellStyle.Font = new Font(Font.Name, Font.Size, FontStyle.Bold);
                            // Subgroup titles are indented 30 pixels and drawn in red; group
                            // titles are green.
                            dgvReport.Rows[r].Cells["LedgerTitle"].Style.Padding = new Padding(30, 0, 0, 0);
                            dgvReport.Rows.Add();
                            r = r + 1;
                        }

                    }

                    dgvReport.Rows[r].Cells["CrMonth"].Value = "1";
                    dgvReport.Rows[r].Cells["LedgerName"].Value = ds.Tables[0].Rows[i]["LedgerName"].ToString();
                    dgvReport.Rows[r].Cells["LedgerTitleAlign"].Value = ds.Tables[0].Rows[i]["LedgerTitleAlign"].ToString();
                    dgvReport.Rows[r].Cells["OriginalLedgerID"].Value = ds.Tables[0].Rows[i]["OriginalLedgerID"].ToString();

                    // A ledger's debit goes to DrMonth and its credit to DrMonthAlign, and only
                    // positive values are shown. Either way the same amount is also copied into
                    // CrMonthAlign with a trailing tab.
                    if (General.Val(ds.Tables[0].Rows[i]["DrMonth"].ToString()) > 0)
                    {
                        dgvReport.Rows[r].Cells["DrMonth"].Value = General.Val(ds.Tables[0].Rows[i]["DrMonth"].ToString()).ToString(General.GetNumericFormat());
                        dgvReport.Rows[r].Cells["CrMonthAlign"].Value = General.Val(ds.Tables[0].Rows[i]["DrMonth"].ToString()).ToString(General.GetNumericFormat()) + "\t";
                    }
                    if (General.Val(ds.Tables[0].Rows[i]["DrMonthAlign"].ToString()) > 0)
                    {
                        dgvReport.Rows[r].Cells["DrMonthAlign"].Value = General.Val(ds.Tables[0].Rows[i]["DrMonthAlign"].ToString()).ToString(General.GetNumericFormat());
                        dgvReport.Rows[r].Cells["CrMonthAlign"].Value = General.Val(ds.Tables[0].Rows[i]["DrMonthAlign"].ToString()).ToString(General.GetNumericFormat()) + "\t";
                    }


                    // Every ledger adds to both the subgroup sums and the group sums, so a group
                    // total covers all of its subgroups.
                    dTotalDrSum += General.Val(ds.Tables[0].Rows[i]["DrMonth"].ToString());
                    dTotalCrSum += General.Val(ds.Tables[0].Rows[i]["DrMonthAlign"].ToString());
                    dTotalSumDr += General.Val(ds.Tables[0].Rows[i]["DrMonth"].ToString());
                    dTotalSumCr += General.Val(ds.Tables[0].Rows[i]["DrMonthAlign"].ToString());
                    r += 1;
                }

                #region getheader position
                // Flushes the last subgroup and group, which no later header triggered. The
                // "Expense Trading Account" skip is not checked here.
                if (dTotalDrSum - dTotalCrSum > 0)
                {
                    dgvReport.Rows[iCell1].Cells["DrMonth"].Value = (dTotalDrSum - dTotalCrSum).ToString(General.GetNumericFormat());
                    dgvReport.Rows[iCell1].Cells["CrMonthAlign"].Value = (dTotalDrSum - dTotalCrSum).ToString(General.GetNumericFormat()) + "\t";
                }
                else if (dTotalDrSum - dTotalCrSum < 0)
                {
                    dgvReport.Rows[iCell1].Cells["DrMonthAlign"].Value = (dTotalCrSum - dTotalDrSum).ToString(General.GetNumericFormat());
                    dgvReport.Rows[iCell1].Cells["CrMonthAlign"].Value = (dTotalCrSum - dTotalDrSum).ToString(General.GetNumericFormat()) + "\t";
                }

                if (dTotalSumDr - dTotalSumCr > 0)
                {
                    dgvReport.Rows[iCell2].Cells["DrMonth"].Value = (dTotalSumDr - dTotalSumCr).ToString(General.GetNumericFormat());
                    dgvReport.Rows[iCell2].Cells["CrMonthAlign"].Value = (dTotalSumDr - dTotalSumCr).ToString(General.GetNumericFormat()) + "\t";
                    dNetDifferenceDr = dNetDifferenceDr + (dTotalSumDr - dTotalSumCr);
                }
                else if (dTotalSumDr - dTotalSumCr < 0)
                {
                    dgvReport.Rows[iCell2].Cells["DrMonthAlign"].Value = (dTotalSumCr - dTotalSumDr).ToString(General.GetNumericFormat());
                    dgvReport.Rows[iCell2].Cells["CrMonthAlign"].Value = (dTotalSumCr - dTotalSumDr).ToString(General.GetNumericFormat()) + "\t";
                    dNetDifferenceCr = dNetDifferenceCr + (dTotalSumCr - dTotalSumDr);
                }
                #endregion

                // After the loop, r equals the row count. Adding two rows and stepping r once
                // leaves one blank row, then puts the gross line in the last row.
                dgvReport.Rows.Add(2);
                r++;
                dgvReport.Rows[r].Cells["CrMonth"].Value = "0";
                string sNetProfitLosslbl = "";

                double dGrossProfitLossValue = 0;
                // A figure above zero is shown as Gross Profit in green under DrMonth. Zero or
                // below is shown as Gross Loss in red under DrMonthAlign, keeping its sign: −500
                // appears as a formatted −500.
                dGrossProfitLossValue = General.Val(ds.Tables[1].Rows[0][0].ToString());
                if (dGrossProfitLossValue > 0)
                {
                    sNetProfitLosslbl = "Gross Profit";
                    dgvReport.Rows[r].Cells["LedgerTitle"].Value = sNetProfitLosslbl;
                    dgvReport.Rows[r].Cells["DrMonth"].Value = dGrossProfitLossValue.ToString(General.GetNumericFormat());
                    dgvReport.Rows[r].Cells["CrMonthAlign"].Value = dGrossProfitLossValue.ToString(General.GetNumericFormat()) + "\t";

                    dgvReport.Rows[r].DefaultCellStyle.ForeColor = Color.Green;
                    dgvReport.Rows[r].DefaultCellStyle.Font = new Font(Font.Name, Font.Size, FontStyle.Bold);
                }
                else
                {
                    sNetProfitLosslbl = "Gross Loss";
                    dgvReport.Rows[r].Cells["LedgerTitle"].Value = sNetProfitLosslbl;
                    dgvReport.Rows[r].Cells["DrMonthAlign"].Value = dGrossProfitLossValue.ToString(General.GetNumericFormat());
                    dgvReport.Rows[r].Cells["CrMonthAlign"].Value = dGrossProfitLossValue.ToString(General.GetNumericFormat()) + "\t";

                    dgvReport.Rows[r].DefaultCellStyle.ForeColor = Color.Red;
                    dgvReport.Rows[r].DefaultCellStyle.Font = new Font(Font.Name, Font.Size, FontStyle.Bold);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Rebuilds the nine columns by index and names them. Every other method addresses cells by
        /// these names, so renaming one breaks them all. DrMonth, DrMonthAlign, CrMonth and both ID
        /// columns are hidden, so every amount is visible only through CrMonthAlign. The hidden Dr
        /// cells record which side the amount is on.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 9;
            dgvReport.Columns[0].Name = "ID";
            dgvReport.Columns[0].Visible = false;
            dgvReport.Columns[1].Name = "OriginalLedgerID";
            dgvReport.Columns[1].Visible = false;
            dgvReport.Columns[2].Name = "LedgerTitle";
            dgvReport.Columns[2].HeaderText = "";
            dgvReport.Columns[2].Width = 220;
            dgvReport.Columns[3].Name = "LedgerTitleAlign";
            dgvReport.Columns[3].HeaderText = "(Rs in lakh)";
            dgvReport.Columns[3].Width = 150;
            dgvReport.Columns[4].Name = "LedgerName";
            dgvReport.Columns[4].HeaderText = "One Letter-Titles";
            dgvReport.Columns[4].Width = 250;
            dgvReport.Columns[5].Name = "DrMonth";
            dgvReport.Columns[5].Width = 110;
            dgvReport.Columns[5].Visible = false;
            dgvReport.Columns[5].HeaderText = "Group Amt(Dr)";
            dgvReport.Columns[6].Name = "DrMonthAlign";
            dgvReport.Columns[6].Width = 110;
            dgvReport.Columns[6].HeaderText = "Dr";
            dgvReport.Columns[6].Visible = false;
            dgvReport.Columns[7].Name = "CrMonth";
            dgvReport.Columns[7].Visible = false;
            dgvReport.Columns[8].Name = "CrMonthAlign";
            dgvReport.Columns[8].Width = 110;
            dgvReport.Columns[8].HeaderText = "Cr";
            dgvReport.Columns["DrMonth"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["DrMonthAlign"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["CrMonthAlign"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// Same clear-and-rebuild sequence as Refresh, run when the form loads.
        /// </summary>
        private void FrmIncomeExpenseStatementReport_Load(object sender, EventArgs e)
        {
            dgvReport.ClearGridView();
            dgvReport.Rows.Clear();
            GetReport();
        }
    }
}
