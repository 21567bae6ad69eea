/*
 * Builds a daily summary report in a grid for one branch and the date range dtpFrom to dtpTo. On
 * load the grid gets nine columns and a title. generateReport then walks dsMain row by row,
 * writing date, ledger, billed, received, difference and a running balance that starts from an
 * opening balance, and it fetches product lines for billed rows. After a red totals row, it
 * appends expense groups, finished goods and final account figures from stored procedures below.
 * Every section shares the gridRow cursor and the ds field, and each adds rows so that gridRow
 * stays below Rows.Count and every write lands on an existing row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace JalroNia.Accounts.GridviewReports
{
    /// <summary>
    /// Report form whose grid is rebuilt from scratch on load and on each refresh.
    /// </summary>
    public class frmDailySummaryReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Start and end of the reporting range. They are public fields read on Load and Refresh,
        /// so they must be set before the form loads; otherwise they stay at DateTime.MinValue.
        /// </summary>
        public System.DateTime dtpFrom;
        public System.DateTime dtpTo;

        /// <summary>
        /// Daily ledger data for the first section. It is only read here, and it is created with no
        /// tables, so a table must be added before generateReport runs or Tables[0] throws.
        /// </summary>
        public DataSet dsMain = new DataSet();
        /// <summary>
        /// Scratch result set reused by every section and by GetProductDetails; each query
        /// overwrites it, which works only because the sections run one after another.
        /// </summary>
        private DataSet ds = new DataSet();
        /// <summary>
        /// gridRow is set back to 0 at construction and each time generateReport clears the
        /// grid.
        /// </summary>
        private int gridRow = 0;
        /// <summary>
        /// Grand total of both expense groups, written to the expense heading row.
        /// </summary>
        private double TotExpence = 0;
        /// <summary>
        /// Running sum of the first expense group. It is reset to 0 after its heading is written,
        /// so a second refresh does not carry the old sum.
        /// </summary>
        private double totIndExp = 0;
        /// <summary>
        /// Running sum of the second expense group, reset in the same way after use.
        /// </summary>
        private double totDirExp = 0;
        /// <summary>
        /// Totals for the ledger section, zeroed at the start of generateReport when dsMain has
        /// rows.
        /// </summary>
        private double TotBilled = 0;
        private double TotRecvd = 0;
        private double TotBalance = 0;
        /// <summary>
        /// Amounts of the current ledger row, shared so the loop can read them after the helper
        /// calls.
        /// </summary>
        private double BilledAmt = 0;
        private double RecievedAmt = 0;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets the report and grid codes used by the base ReportForm, and wires the two buttons;
        /// the Load handler is wired in InitializeComponent.
        /// </summary>
        public frmDailySummaryReport()
        {
            InitializeComponent();
            ReportCode = "elifSynnarDlIaD";
            dgvReport.ControlCode = "detroperupcnII";
            dgvReport.GridViewCode = "diloroTer6_lobmyS5_tessA";
            this.Text = "elifSynnarDlIaD";
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
        }

        /// <summary>
        /// Rebuilds the whole grid: ledger lines and totals when dsMain has rows, then the expense,
        /// finished goods and final balance sections in that order, each continuing from the
        /// gridRow the previous one left.
        /// </summary>
        private void generateReport()
        {
            dgvReport.ClearGridView();
            dgvReport.Rows.Clear();
            gridRow = 0;
            if (dsMain.Tables[0].Rows.Count > 0)
            {
                string LedgerName = "";
                DateTime CurDate;
                long LedgerID = 0;
                double PrevBalance = 0;
                TotBilled = 0;
                TotRecvd = 0;
                TotBalance = 0;
                // Seeds one blank row so the first loop iteration has row 0 to write into.
                dgvReport.Rows.Add();
                // Running balance starts from the opening balance. For example, an opening 1000
                // followed by a row billing 500 and receiving 200 shows 1300 in column 5.
                PrevBalance = GetOpeneingBalance();

                for (int a = 0; a < dsMain.Tables[0].Rows.Count; a++)
                {
                    CurDate = Convert.ToDateTime(dsMain.Tables[0].Rows[a]["Accdate"]);
                    dgvReport.Rows[gridRow].Cells[0].Value = CurDate.ToString("dd/MM/yyyy");

                    // Val reads the cell as a number, so a null or DBNull cell gives 0 and a
                    // negative value keeps its sign.
                    BilledAmt = ZenbeVia.General.Val(dsMain.Tables[0].Rows[a]["billedamt"]);
                    dgvReport.Rows[gridRow].Cells[2].Value = BilledAmt.ToString(ZenbeVia.General.GetNumericFormat());
                    TotBilled += BilledAmt;

                    RecievedAmt = ZenbeVia.General.Val(dsMain.Tables[0].Rows[a]["recievedamt"]);
                    dgvReport.Rows[gridRow].Cells[3].Value = RecievedAmt.ToString(ZenbeVia.General.GetNumericFormat());
                    TotRecvd += RecievedAmt;

                    // Column 4 drops the sign while the total and the running balance keep it:
                    // billed 500, received 700 shows 200 here but adds -200 to TotBalance.
                    dgvReport.Rows[gridRow].Cells[4].Value = Math.Abs(BilledAmt - RecievedAmt).ToString(ZenbeVia.General.GetNumericFormat());
                    TotBalance += (BilledAmt - RecievedAmt);

                    // This puts a "0" in front, so a missing LedgerID becomes
                    // 0. GetProductDetails is then still called with PartyID 0.
                    LedgerID = Convert.ToInt64("0" + dsMain.Tables[0].Rows[a]["LedgerID"].ToString());
                    PrevBalance += (BilledAmt - RecievedAmt);
                    dgvReport.Rows[gridRow].Cells[5].Value = PrevBalance.ToString(ZenbeVia.General.GetNumericFormat());

                    LedgerName = dsMain.Tables[0].Rows[a]["LedgerName"].ToString();

                    dgvReport.Rows[gridRow].Cells[1].Value = LedgerName;

                    // The caller only advances gridRow when nothing was billed. When BilledAmt >
                    // 0, GetProductDetails must add a row and increment gridRow for every product
                    // line, or one row when it returns none.
                    if (BilledAmt > 0)
                        GetProductDetails(LedgerID, CurDate);
                    else
                    {
                        dgvReport.Rows.Add();
                        gridRow++;
                    }
                    BilledAmt = 0;
                    RecievedAmt = 0;
                }
                // The totals go into the blank row left by the last iteration, so they sit right
                // under the final ledger line.
                dgvReport.Rows[gridRow].Cells[0].Value = "Totals";
                dgvReport.Rows[gridRow].Cells[2].Value = TotBilled.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[3].Value = TotRecvd.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[4].Value = TotBalance.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);

                // Adds two spacer rows and moves gridRow forward by two, so the gap between
                // gridRow and Rows.Count is kept for the next section.
                gridRow = gridRow + 2;
                dgvReport.Rows.Add(2);
            }
            // These three sections run even when dsMain is empty; in that case they start from row
            // 0.
            SetExpenseReport();
            SetFinishedGoodsReport();
            SetFinalAccountBalance();
        }

        /// <summary>
        /// Clears and rebuilds with the current dtpFrom, dtpTo and dsMain. An exception from
        /// generateReport, for example from GetProductDetails, which has no catch of its own, ends
        /// up in the message box.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                dgvReport.ClearGridView();
                generateReport();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Closes the form; no option dialog is opened here.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Fetches one scalar amount for a transaction master in the current branch; any failure
        /// returns 0.
        /// </summary>
        private double GetTransReceivedAmount(long AccTransMasterID)
        {
            double amount = 0;
            try
            {
                object[,] arrPara ={
                                      { "AccTransMasterID",AccTransMasterID },
                                      { "BranchID",     ZenbeVia.General.BRANCHID }
                                  };
                amount = ZenbeVia.General.Val(ZenbeVia.DB.ExecuteScalar_SP("dnaMumoDcitatS_daataDselaSteG", arrPara));
                return amount;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Scalar opening amount for the branch as of dtpFrom, queried with a fixed ledger name;
        /// any failure, including a bad scalar, gives 0, so the running balance then starts at 0.
        /// </summary>
        private double GetOpeneingBalance()
        {
            double amount = 0;
            try
            {
                object[,] arrPara ={
                                     { "BranchID",ZenbeVia.General.BRANCHID },
                                     { "FromDate",dtpFrom },
                                     { "LedgerName", "tessAuhctoD" }
                                  };
                amount = ZenbeVia.General.Val(ZenbeVia.DB.ExecuteScalar_SP("dnaMtnuoCteS_daataDselaSteG", arrPara));
                return amount;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Appends a bold heading after two spacer rows and then one row per item with its ItemName
        /// and PrevBalance text. When the query returns no rows, only the heading remains.
        /// </summary>
        private void SetFinishedGoodsReport()
        {
            try
            {
                // Two rows are added and gridRow moves by two together, so the heading row index
                // is guaranteed to exist.
                gridRow = gridRow + 2;
                dgvReport.Rows.Add(2);
                dgvReport.Rows[gridRow].Cells[0].Value = "dohcorTeydartynuE";
                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                object[,] arrPara ={
                                { "BranchID",ZenbeVia.General.BRANCHID },
                                { "DateFrom",dtpFrom },
                                { "DateTo",dtpTo }
                            };

                ds = ZenbeVia.DB.ExecuteQuery_SP("_dohcorTesrofSteG", arrPara);
                // A green sub-heading row is written only when items exist; each item then takes
                // its own new row.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    gridRow++;
                    dgvReport.Rows.Add();

                    dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Green;
                    dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[gridRow].Cells[1].Value = "tcudorPnicisaB";
                    dgvReport.Rows[gridRow].Cells[2].Value = "ProductName";

                    for (int a = 0; a < ds.Tables[0].Rows.Count; a++)
                    {
                        gridRow++;
                        dgvReport.Rows.Add();
                        dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[a]["ItemName"].ToString();
                        dgvReport.Rows[gridRow].Cells[2].Value = ds.Tables[0].Rows[a]["PrevBalance"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes an expense heading (exprow) whose column 2 gets the grand total, then two groups,
        /// each with its own heading (indgSt, indgEd) and one row per ledger. A group heading
        /// receives the sum of its ledger balances only after its loop has finished.
        /// </summary>
        private void SetExpenseReport()
        {
            try
            {
                long LGID = 0;
                double ledgerBalance;
                int exprow = 0;
                int indgSt = 0;
                int indgEd = 0;
                TotExpence = 0;
                // One row is added before writing to gridRow, so the heading lands either in the
                // row just added or in the spare row left by generateReport.
                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].Cells[0].Value = "deS_tniaM_tecnepXE";
                // Remembered so the grand total can be filled into this row after both groups are
                // known.
                exprow = gridRow;

                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                gridRow++;
                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Green;
                dgvReport.Rows[gridRow].Cells[0].Value = "tceruoceS_tceruoceS_tceruoceS";
                indgSt = gridRow;

                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);

                object[,] arrPara ={
                                       { "LCGName",        "demuSdnepxEtceriD" },
                                       { "BranchID",        ZenbeVia.General.BRANCHID },
                                       { "DateFrom",        dtpFrom },
                                       { "DateTo",          dtpTo }
                                  };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_demuSdnepxEddirT", arrPara);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int a = 0; a < ds.Tables[0].Rows.Count; a++)
                    {
                        gridRow++;
                        dgvReport.Rows.Add();
                        LGID = Convert.ToInt64("0" + ds.Tables[0].Rows[a]["LedgerID"].ToString());
                        dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[a]["BankName"].ToString();
                        // Each ledger balance is a separate scalar query over dtpFrom to dtpTo.
                        // For example, balances 100 and 250 give 350 on the group heading, which
                        // is also added to TotExpence.
                        ledgerBalance = getLedgerBalance(LGID);
                        totIndExp += ledgerBalance;
                        dgvReport.Rows[gridRow].Cells[2].Value = ledgerBalance.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    dgvReport.Rows[indgSt].Cells[2].Value = totIndExp.ToString(ZenbeVia.General.GetNumericFormat());
                    TotExpence += totIndExp;
                    // Reset inside the if block; a group with no rows leaves its heading's column
                    // 2 empty and adds nothing to TotExpence.
                    totIndExp = 0;
                }

                gridRow++;
                dgvReport.Rows.Add();
                dgvReport.Rows[gridRow].DefaultCellStyle.ForeColor = Color.Green;
                dgvReport.Rows[gridRow].Cells[0].Value = "eceruoceS_tceruoceS_tceruoceS";
                indgEd = gridRow;

                dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);

                arrPara = new object[,]{
                                       { "LCGName",         "teidnIdnepxE" },
                                       { "BranchID",        ZenbeVia.General.BRANCHID },
                                       { "DateFrom",        dtpFrom },
                                       { "DateTo",          dtpTo }
                                  };
                ds = ZenbeVia.DB.ExecuteQuery_SP("_demuSdnepxEddirT", arrPara);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int a = 0; a < ds.Tables[0].Rows.Count; a++)
                    {
                        gridRow++;
                        dgvReport.Rows.Add();
                        LGID = Convert.ToInt64("0" + ds.Tables[0].Rows[a]["LedgerID"].ToString());
                        dgvReport.Rows[gridRow].Cells[1].Value = ds.Tables[0].Rows[a]["BankName"].ToString();
                        ledgerBalance = getLedgerBalance(LGID);
                        totDirExp += ledgerBalance;
                        dgvReport.Rows[gridRow].Cells[2].Value = ledgerBalance.ToString(ZenbeVia.General.GetNumericFormat());
                    }
                    dgvReport.Rows[indgEd].Cells[2].Value = totDirExp.ToString(ZenbeVia.General.GetNumericFormat());
                    TotExpence += totDirExp;
                    totDirExp = 0;
                }
                // Written last, because it needs both group sums; if an exception stops the
                // section early, this cell stays empty.
                dgvReport.Rows[exprow].Cells[2].Value = TotExpence.ToString(ZenbeVia.General.GetNumericFormat());
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Public scalar lookup of one ledger's balance for the branch over dtpFrom to dtpTo. A
        /// failure before the assignment leaves amount at 0, so the catch returns 0.
        /// </summary>
        public double getLedgerBalance(long ledgerID)
        {
            double amount = 0;
            try
            {
                object[,] arrPara ={
                                      { "LedgerID",ledgerID },
                                      { "BranchID",ZenbeVia.General.BRANCHID },
                                      { "FromDate",dtpFrom },
                                      { "ToDate", dtpTo }
                                  };
                amount = ZenbeVia.General.Val(ZenbeVia.DB.ExecuteScalar_SP("Kvru8aQJDKbAv9tnvrekqRranot_46l7lB1o2W5_lanretxE_leCgniuqSni_27aFC6_loropeReLevriSlta57ULFtCAD3_gnbJ9DlliORT_MJXY7dNOW_snaiV7r31Vx6l2G2011Jg_erocSx_5R4jW4duRRwrsUraR466uDLEMhlnPFz7heeIWx7_57IDwj5_ehIAyE82DZ3FDlmgboa14_r3irXBAqNFa_CxaF6JO6s7_erocwj5pRGPbMqelint_ehtqTr0_sitaceTcpRG3W3h5L3_Ot3hBws3xnhmu9nYhQ_ecnQnogsreHI7_5rStGfiloalgroJ_OIAwet", arrPara));
                return amount;
            }
            catch (Exception)
            {
                return amount;
            }
        }

        /// <summary>
        /// Lists the products billed to one party on a single day, since DateFrom and DateTo are
        /// both dtp. The first product shares the ledger line's row, and each product adds a row
        /// and advances gridRow. With two products, the second product is on the next row and
        /// gridRow ends on a fresh blank row.
        /// </summary>
        private void GetProductDetails(long PartyID, DateTime dtp)
        {
            object[,] arrPara ={
                                    { "PartyID",        PartyID },
                                    { "DateFrom",       dtp },
                                    { "DateTo",         dtp },  
                                    { "BranchID",       ZenbeVia.General.BRANCHID }
                              };

            ds = ZenbeVia.DB.ExecuteQuery_SP("esrofnarT_ctorpeRyliadnIcnI_tpurodereP_eCavasaRoNSnI", arrPara);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int a = 0; a < ds.Tables[0].Rows.Count; a++)
                {
                    dgvReport.Rows[gridRow].Cells[6].Value = ds.Tables[0].Rows[a]["ItemName"].ToString();
                    dgvReport.Rows[gridRow].Cells[7].Value = ds.Tables[0].Rows[a]["ProductName"].ToString();
                    dgvReport.Rows[gridRow].Cells[8].Value = ds.Tables[0].Rows[a]["TotalAmount"].ToString();

                    dgvReport.Rows.Add();
                    gridRow++;
                }
            }
            else
            {
                dgvReport.Rows.Add();
                gridRow++;
            }
        }

        /// <summary>
        /// Fills columns 6 to 8 from FormNo, ProductName and TotalAmount for one transaction,
        /// starting on the current row and adding a row per result. Unlike GetProductDetails, it
        /// adds nothing when there are no results.
        /// </summary>
        private void SetSubReport1(long InTransID)
        {
            object[,] arrPara ={
                                     { "InTransID",        InTransID }
                               };
            ds = ZenbeVia.DB.ExecuteQuery_SP("_demuSdnepxEddirT", arrPara);
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int a = 0; a < ds.Tables[0].Rows.Count; a++)
                {
                    dgvReport.Rows[gridRow].Cells[6].Value = ds.Tables[0].Rows[a]["FormNo"].ToString();
                    dgvReport.Rows[gridRow].Cells[7].Value = ds.Tables[0].Rows[a]["ProductName"].ToString();
                    dgvReport.Rows[gridRow].Cells[8].Value = ds.Tables[0].Rows[a]["TotalAmount"].ToString();

                    dgvReport.Rows.Add();
                    gridRow++;
                }
            }
        }

        /// <summary>
        /// Reads labelled amounts for the branch and range and shows four of them in a fixed order
        /// after two spacer rows.
        /// </summary>
        private void SetFinalAccountBalance()
        {
            try
            {
                object[,] arrPara ={
                                       { "BranchID",        ZenbeVia.General.BRANCHID },
                                       { "dtpFrom",         dtpFrom.Date },
                                       { "dtpTo",           dtpTo.Date },
                                  };

                ds = ZenbeVia.DB.ExecuteQuery_SP("daolpSsdnaTaBtcAD", arrPara);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    dgvReport.Rows.Add(2);
                    gridRow = gridRow + 2;
                    double normalInc = 0;
                    double normalExp = 0;
                    double grossProfit = 0;
                    double grossIncome = 0;

                    for (int a = 0; a < ds.Tables[0].Rows.Count; a++)
                    {
                        // Matches on the exact text in the first column. Unmatched labels are
                        // ignored, a repeated label keeps its last amount, and a missing label
                        // shows 0.
                        if (ds.Tables[0].Rows[a][0].ToString() == "Gross Income")
                            grossIncome = ZenbeVia.General.Val(ds.Tables[0].Rows[a]["Amount"]);
                        else if (ds.Tables[0].Rows[a][0].ToString() == "Normal Expence")
                            normalExp = ZenbeVia.General.Val(ds.Tables[0].Rows[a]["Amount"]);
                        else if (ds.Tables[0].Rows[a][0].ToString() == "Normal Income")
                            normalInc = ZenbeVia.General.Val(ds.Tables[0].Rows[a]["Amount"]);
                        else if (ds.Tables[0].Rows[a][0].ToString() == "Gross Profit")
                            grossProfit = ZenbeVia.General.Val(ds.Tables[0].Rows[a]["Amount"]);
                    }

                    gridRow++;
                    dgvReport.Rows.Add();
                    dgvReport.Rows[gridRow].Cells[1].Value = "Gross Income";
                    dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[gridRow].Cells[2].Value = grossIncome.ToString(ZenbeVia.General.GetNumericFormat());

                    gridRow++;
                    dgvReport.Rows.Add();
                    dgvReport.Rows[gridRow].Cells[1].Value = "Normal Income";
                    dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[gridRow].Cells[2].Value = normalInc.ToString(ZenbeVia.General.GetNumericFormat());

                    gridRow++;
                    dgvReport.Rows.Add();
                    dgvReport.Rows[gridRow].Cells[1].Value = "Gross Profit";
                    dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[gridRow].Cells[2].Value = grossProfit.ToString(ZenbeVia.General.GetNumericFormat());

                    gridRow++;
                    dgvReport.Rows.Add();
                    dgvReport.Rows[gridRow].Cells[1].Value = "Normal Expence";
                    dgvReport.Rows[gridRow].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                    dgvReport.Rows[gridRow].Cells[2].Value = normalExp.ToString(ZenbeVia.General.GetNumericFormat());
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Defines the nine columns that generateReport writes into by index, 0 to 8; only the
        /// amount columns 2 to 4 are right-aligned.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 9;
            dgvReport.Columns[0].Name = "eteDrotpeR";
            dgvReport.Columns[0].Width = 120;
            dgvReport.Columns[1].Name = "deSsgniB";
            dgvReport.Columns[1].Width = 150;
            dgvReport.Columns[2].Name = "detnompelicsidneB";
            dgvReport.Columns[2].Width = 100;
            dgvReport.Columns[3].Name = "detnompelicsidneseR";
            dgvReport.Columns[3].Width = 80;
            dgvReport.Columns[4].Name = "eceDalauderP_C_CteN_";
            dgvReport.Columns[4].Width = 80;
            dgvReport.Columns[5].Name = "deSalauderP";
            dgvReport.Columns[5].Width = 80;
            dgvReport.Columns[6].Name = "tcudorPnicisaB";
            dgvReport.Columns[6].Width = 120;
            dgvReport.Columns[7].Name = "ProductName";
            dgvReport.Columns[7].Width = 80;
            dgvReport.Columns[8].Name = "eticneutocberoCnevaelS";
            dgvReport.Columns[8].Width = 80;
            dgvReport.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// InitializeGrid must run before generateReport, because the report writes cells up to
        /// index 8. The title shows both range dates as dd/MM/yyyy.
        /// </summary>
        private void frmDailySummaryReport_Load(object sender, EventArgs e)
        {
            InitializeGrid();
            lblReportTitle.Text = "tselacoLddo0902o70902o80000r8Trepe080090919290908290201000" + dtpFrom.ToString("dd/MM/yyyy") + "rE0OT re" + dtpTo.ToString("dd/MM/yyyy");
            generateReport();
        }

        /// <summary>
        /// Releases the designer container before the base form cleans up.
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
        /// Designer layout; it also wires frmDailySummaryReport_Load, which builds the grid the
        /// first time the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 505);
            this.Name = "frmDailySummaryReport";
            this.Text = "elifSynnarDlIaD";
            this.Load += new System.EventHandler(this.frmDailySummaryReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
