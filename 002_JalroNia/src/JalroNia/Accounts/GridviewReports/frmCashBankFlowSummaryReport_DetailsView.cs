/*
 * Shows one month's cash or bank flow for a single account group as a two-sided grid, with
 * payments filled down the left columns and receipts down the right columns of the same rows.
 * Loading the form and pressing Refresh both call GenerateReport, which takes two tables from a
 * stored procedure through GetReport and lays them out with FormatAccLedgerReport, which first
 * rebuilds the columns in InitializeGrid. The caller must set the public fields before the form
 * loads, because the load handler reads them at once. Double-clicking a row opens
 * frmCashFlowDetailedViewRpt for the ledger id kept in a hidden column on the clicked side.
 */
using System;


using System.Windows.Forms;


using System.Drawing;
using ZenbeVia;
using System.Data;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmCashBankFlowSummaryReport_DetailsView : ReportForm
    {
        /// <summary>
        /// Filled in by the caller: _year, _month, ReportTYpe and AccGroupID become stored
        /// procedure parameters and are passed on to the detail form, while AccGroupName and
        /// strMonth_Year only go into the title.
        /// </summary>
        public DateTime AsOnDate, ToDate;
        public int _year, _month;
        public string strMonth_Year = "";
        public string ReportTYpe = "";
        public long AccGroupID = 0;
        public string AccGroupName = "";
        /// <summary>
        /// Handlers are wired here, while the Load handler is wired in the designer part, so the
        /// report is first built when the form loads, after the caller has set the public fields.
        /// </summary>
        public frmCashBankFlowSummaryReport_DetailsView()
        {
            InitializeComponent();
            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            ReportCode = "RPT094";

            this.dgvReport.GridViewCode = "GRD" + "CashFlo"; 
            this.dgvReport.SelectionMode = DataGridViewSelectionMode.CellSelect;
            MdiParent = General.objFrmMain;
            // These handlers are attached in the constructor, so each instance subscribes only
            // once.
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Column 5 holds the payment ledger id and column 6 the receipt ledger id, and the current
        /// column picks the side: columns 0 to 3 use the payment id, columns above 4 use the
        /// receipt id, and the arrow column 4 opens nothing.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

                // A negative row index means the header was clicked, and it has no row to read.
                if (e.RowIndex < 0)
                    return;
                // Subtotal, total, Difference and Net Balance rows never set the hidden id cells,
                // so the null value converts to 0 and the test fails.
                if (Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells[5].Value) > 0 && this.dgvReport.CurrentCell.ColumnIndex < 4)
                {
                    Accounts.GridviewReports.frmCashFlowDetailedViewRpt frm = new Accounts.GridviewReports.frmCashFlowDetailedViewRpt();


                    frm.Type = ReportTYpe;
                    frm.LedgerID =Convert.ToInt32 (this.dgvReport.Rows[e.RowIndex].Cells[5].Value);
                    frm.Year = _year;
                    frm.Month = _month;

                    frm.Show();
                }
                else if (Convert.ToInt64(this.dgvReport.Rows[e.RowIndex].Cells[6].Value) > 0 && this.dgvReport.CurrentCell.ColumnIndex > 4)
                {
                    // Same hand-off as the payment side, but the ledger id comes from the receipt
                    // id column 6.
                    Accounts.GridviewReports.frmCashFlowDetailedViewRpt frm = new Accounts.GridviewReports.frmCashFlowDetailedViewRpt();


                frm.Type = ReportTYpe;
                frm.LedgerID = Convert.ToInt32(this.dgvReport.Rows[e.RowIndex].Cells[6].Value);
                frm.Year = _year;
                frm.Month = _month;

                    frm.Show();
                }
        }
        /// <summary>
        /// The grid is cleared before rebuilding because FormatAccLedgerReport only adds rows and
        /// never removes them.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            dgvReport.ClearGridView();
            GenerateReport();
            // Moves the current cell to the top-left visible cell of the freshly built grid.
            dgvReport.CurrentCell = dgvReport[this.dgvReport.FirstDisplayedScrollingColumnIndex,this.dgvReport.FirstDisplayedScrollingRowIndex];
        }
        /// <summary>
        /// Runs the report procedure for the current branch and returns its DataSet, which
        /// FormatAccLedgerReport reads as two tables: table 0 for payments and table 1 for
        /// receipts.
        /// </summary>
        private DataSet GetReport()
        {
            DataSet ds = new DataSet();
            // Each inner pair is a parameter name and its value, taken from the public fields set
            // by the caller.
            object[,] objValues = { { "BRANCH_ID", General.BRANCHID }, { "YEAR", _year }, { "MONTH", _month }, { "CASH_BANK", ReportTYpe }, { "ACC_GROUP_ID", AccGroupID } };


            ds = DB.ExecuteQuery_SP("RP_CASH_FLOW_SUMMARY_PHASEIV", objValues);

            // With ReportTYpe "Cash", the title reads "Cash Flow Statement For " followed by the
            // group name, a dash and the month text.
            lblReportTitle.Text = ReportTYpe + " Flow Statement For " + AccGroupName + " - " + strMonth_Year.ToString();


            return ds;
        }

        /// <summary>
        /// Fetch, lay out, then maximise; the grid is not cleared here, so Refresh clears it first.
        /// </summary>
        private void GenerateReport()
        {
            DataSet dsReport = new DataSet();
            dsReport = GetReport();
            FormatAccLedgerReport(dsReport);
            this.WindowState = FormWindowState.Maximized;
        }
        /// <summary>
        /// Setting ColumnCount to 10 defines the columns that later code looks up by name, so
        /// renaming one here breaks every Cells[name] lookup below it.
        /// </summary>
        private void InitializeGrid()
        {
            // Columns 0, 1, 5 and 6 are hidden; 5 and 6 carry the ids read on double-click, and 0
            // and 1 also receive subtotal labels and, on the receipt side, amounts.
            dgvReport.ColumnCount = 10;


            dgvReport.Columns[0].Name = "PAYLEDGERID";
            dgvReport.Columns[0].HeaderText = "PAY LEDGERID";
            this.dgvReport.Columns[0].Visible = false;


            dgvReport.Columns[1].Name = "RECLEDGERID";
            dgvReport.Columns[1].HeaderText = "REC LEDGERID";
            this.dgvReport.Columns[1].Visible = false;


            dgvReport.Columns[2].Name = "PayAmt";
            dgvReport.Columns[2].HeaderText = "Payment Mode";
            this.dgvReport.Columns[2].Width = 350;


            dgvReport.Columns[3].Name = "PaymentAmount";
            dgvReport.Columns[3].HeaderText = "Amount";
            dgvReport.Columns[3].Width = 150;


            dgvReport.Columns[4].Name = "Re4";
            dgvReport.Columns[4].HeaderText = "<==";
            dgvReport.Columns[4].Width = 30;


            dgvReport.Columns[5].Name = "PAYLEDGERIDTRANSACTION";
            dgvReport.Columns[5].HeaderText = "PayLedgerIDTransaction";
            this.dgvReport.Columns[5].Visible = false;


            dgvReport.Columns[6].Name = "RECLEDGERIDTRANSACTION";
            dgvReport.Columns[6].HeaderText = "RecLedgerIDTransaction";
            this.dgvReport.Columns[6].Visible = false;


            dgvReport.Columns[7].Name = "RecAmt";
            dgvReport.Columns[7].HeaderText = "Reciept Mode";
            this.dgvReport.Columns[7].Width = 350;


            dgvReport.Columns[8].Name = "ReceivableAmount";
            dgvReport.Columns[8].HeaderText = "Amount";
            this.dgvReport.Columns[8].Width = 150;


            dgvReport.Columns[9].Name = "Column1";
            dgvReport.Columns[9].HeaderText = "<==";
            this.dgvReport.Columns[9].Width = 100;


            dgvReport.Columns["PaymentAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["ReceivableAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }
        /// <summary>
        /// Builds the grid in two passes over shared rows: payments go down from row 0, then
        /// receipts go down from row 0 again, and each pass inserts a subtotal row wherever
        /// GRPDisplay changes between adjacent rows. Input must therefore arrive sorted by
        /// GRPDisplay, or one group splits into several subtotals. Difference and Net Balance rows
        /// are then appended at the bottom.
        /// </summary>
        private void FormatAccLedgerReport(DataSet ds)
        {
            try
            {
                InitializeGrid();
                string LedName = "", GrpName = "";


                int rowCount = 0;
                int DrTotalRow = 0;
                double PayamtTot = 0, PayGrp = 0, PayGrandTot = 0, RecGrandTot = 0;


                // Pre-adds one row for each data row of the longer table, and the loops add
                // further rows as subtotals need them.
                if (ds.Tables[0].Rows.Count > 0)
                    dgvReport.Rows.Add(ds.Tables[0].Rows.Count);
                if (ds.Tables[1].Rows.Count > ds.Tables[0].Rows.Count)
                {
                    dgvReport.Rows.Add(ds.Tables[1].Rows.Count - ds.Tables[0].Rows.Count);
                }


                // After i data rows and g subtotals, rowCount is i + 1 + g, and the row count
                // stays above it because each subtotal calls Rows.Add once.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    LedName = ds.Tables[0].Rows[i]["GRPDisplay"].ToString();
                    dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Value = ds.Tables[0].Rows[i]["PAYLEDGERID"].ToString();
                    dgvReport.Rows[rowCount].Cells["RECLEDGERID"].Value = ds.Tables[0].Rows[i]["RECLEDGERID"].ToString();
                    dgvReport.Rows[rowCount].Cells["PAYLEDGERIDTRANSACTION"].Value = ds.Tables[0].Rows[i]["PAYLEDGERID"].ToString();
                    dgvReport.Rows[rowCount].Cells["Re4"].Value = "<==";
                    dgvReport.Rows[rowCount].Cells["PayAmt"].Value = ds.Tables[0].Rows[i]["PAYMENTMODE"].ToString();


                    dgvReport.Rows[rowCount].Cells["PaymentAmount"].Value =
                        General.Val(ds.Tables[0].Rows[i]["PAYAMT"].ToString())
                        .ToString(General.GetNumericFormat());

                    PayamtTot += General.Val(ds.Tables[0].Rows[i]["PAYAMT"].ToString());


                    rowCount = rowCount + 1;


                    // A group closes only when the next row's GRPDisplay differs, so the last
                    // group is never closed inside the loop and is totalled after it.
                    if (i < ds.Tables[0].Rows.Count - 1)
                    {
                        if (LedName != ds.Tables[0].Rows[i + 1]["GRPDisplay"].ToString())
                        {
                            DrTotalRow = rowCount;
                            // A group whose sum is zero or negative gets no amount and is left out
                            // of PayGrp, although its row is still styled and used.
                            if (PayamtTot > 0)

                            {
                                dgvReport.Rows[DrTotalRow].Cells["PAYLEDGERID"].Value = "   Total of  " + LedName;
                                dgvReport.Rows[DrTotalRow].Cells["PaymentAmount"].Value = PayamtTot.ToString(General.GetNumericFormat());
                                PayGrp += PayamtTot;
                            }
                            PayamtTot = 0;


                            GrpName = ds.Tables[0].Rows[i]["PAYMENTMODE"].ToString();

                            // This overwrites the "Total of" label just written to the same cell,
                            // so the subtotal row shows dashes beside the green bold amount.
                            dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Value = "-------- ";
                            dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Style.ForeColor = Color.Green;
                            dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Style.Font =
                                            new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                            dgvReport.Rows[rowCount].Cells["PaymentAmount"].Style.ForeColor = Color.Green;
                            dgvReport.Rows[rowCount].Cells["PaymentAmount"].Style.Font =
                                            new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);


                            // One extra row per subtotal keeps the grid ahead of rowCount. For
                            // payment groups A, A, B: rows 0 and 1 are A, row 2 is A's subtotal,
                            // row 3 is B, and the final total lands on row 4.
                            dgvReport.Rows.Add();
                            rowCount = rowCount + 1;
                        }
                    }

                }


                // The final total takes a row of its own, as on the receipt side.
                if (dgvReport.Rows.Count <= rowCount)
                    dgvReport.Rows.Add();
                // Written even when table 0 is empty; then LedName is empty and the amount is
                // zero, on row 0.
                dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Value = "   Total of  " + LedName;
                dgvReport.Rows[rowCount].Cells["PaymentAmount"].Value = PayamtTot.ToString(General.GetNumericFormat());
                dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Style.ForeColor = Color.Green;
                dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Style.Font =
                            new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvReport.Rows[rowCount].Cells["PaymentAmount"].Style.ForeColor = Color.Green;
                dgvReport.Rows[rowCount].Cells["PaymentAmount"].Style.Font =
                            new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);


                // Unlike the subtotals, the last group is added without the positive check. PayGrp
                // is then cleared so the receipt pass can reuse it as its own accumulator.
                PayGrp += PayamtTot;
                PayGrandTot = PayGrp;
                PayGrp = PayamtTot = 0;


                // Resetting to 0 makes receipts overwrite the same rows from the top rather than
                // follow below the payments.
                rowCount = 0;
                DrTotalRow = 0;


                GrpName = "";
                LedName = "";


                for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                {
                    // Receipts may outnumber the pre-added rows once their subtotals are counted,
                    // so a row is added whenever rowCount reaches the end.
                    if (dgvReport.Rows.Count <= rowCount)
                        dgvReport.Rows.Add();

                    LedName = ds.Tables[1].Rows[i]["GRPDisplay"].ToString();

                    // The table's payment ledger id goes into both the hidden receipt label column
                    // and the receipt id column 6 used on double-click, while its receipt ledger
                    // id goes into column 0.
                    dgvReport.Rows[rowCount].Cells["RECLEDGERID"].Value = ds.Tables[1].Rows[i]["PAYLEDGERID"].ToString();
                    dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Value = ds.Tables[1].Rows[i]["RECLEDGERID"].ToString();
                    dgvReport.Rows[rowCount].Cells["RECLEDGERIDTRANSACTION"].Value = ds.Tables[1].Rows[i]["PAYLEDGERID"].ToString();
                    dgvReport.Rows[rowCount].Cells["Column1"].Value = "<==";
                    dgvReport.Rows[rowCount].Cells["RecAmt"].Value = ds.Tables[1].Rows[i]["RECIEVABLEMODE"].ToString();


                    dgvReport.Rows[rowCount].Cells["ReceivableAmount"].Value =
                        General.Val(ds.Tables[1].Rows[i]["RECIEVABLEAMT"].ToString())
                        .ToString(General.GetNumericFormat());

                    PayamtTot += General.Val(ds.Tables[1].Rows[i]["RECIEVABLEAMT"].ToString());


                    rowCount = rowCount + 1;
                    // Ensures the row after the current one exists, so the final receipt total
                    // written after the loop always has a row.
                    if (dgvReport.Rows.Count <= rowCount)
                        dgvReport.Rows.Add();

                    if (i < ds.Tables[1].Rows.Count - 1)
                    {
                        if (LedName != ds.Tables[1].Rows[i + 1]["GRPDisplay"].ToString())
                        {


                            DrTotalRow = rowCount;
                            // The receipt subtotal amount is written to the hidden column 0, not
                            // to ReceivableAmount.
                            if (PayamtTot > 0)
                            {
                                dgvReport.Rows[DrTotalRow].Cells["RECLEDGERID"].Value = "   Total of  " + LedName;
                                dgvReport.Rows[DrTotalRow].Cells["PAYLEDGERID"].Value = PayamtTot.ToString(General.GetNumericFormat());
                                PayGrp += PayamtTot;
                            }


                            DrTotalRow = rowCount;
                            PayamtTot = 0;
                            GrpName = ds.Tables[1].Rows[i]["RECIEVABLEMODE"].ToString();


                            // The label is replaced with the receipt mode, and the payment mode
                            // cell on the same row is set to dashes.
                            dgvReport.Rows[rowCount].Cells["RECLEDGERID"].Value = ds.Tables[1].Rows[i]["RECIEVABLEMODE"].ToString();
                            dgvReport.Rows[rowCount].Cells["PayAmt"].Value = "--------";
                            dgvReport.Rows[rowCount].Cells["RECLEDGERID"].Style.ForeColor = Color.Green;
                            dgvReport.Rows[rowCount].Cells["RECLEDGERID"].Style.Font =
                                            new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                            dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Style.ForeColor = Color.Green;
                            dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Style.Font =
                                            new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);


                            // Adds a row only when rowCount is the last index, so the row about to
                            // be used exists.
                            if (dgvReport.Rows.Count - 1 <= rowCount)
                                dgvReport.Rows.Add();
                            rowCount = rowCount + 1;
                        }
                    }
                }


                // The receipt grand group total follows the same layout as the subtotals: label in
                // column 1, amount in column 0.
                dgvReport.Rows[rowCount].Cells["RECLEDGERID"].Value = "   Total of  " + LedName;
                dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Value = PayamtTot.ToString(General.GetNumericFormat());
                dgvReport.Rows[rowCount].Cells["RECLEDGERID"].Style.ForeColor = Color.Green;
                dgvReport.Rows[rowCount].Cells["RECLEDGERID"].Style.Font =
                            new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Style.ForeColor = Color.Green;
                dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Style.Font =
                            new System.Drawing.Font(this.Font.Name, this.Font.Size, FontStyle.Bold);


                // RecGrandTot sums the positive receipt subtotals plus the last group, using the
                // PayGrp that was cleared after the payment pass.
                PayGrp += PayamtTot;
                RecGrandTot = PayGrp;


                // Appended after every row used so far, so it sits below whichever side ran
                // longer.
                dgvReport.Rows.Add(1);
                rowCount = dgvReport.Rows.Count - 1;


                dgvReport.Rows[rowCount].Cells["PayAmt"].Value = "";
                dgvReport.Rows[rowCount].Cells["PAYLEDGERID"].Value = "  Difference";
                dgvReport.Rows[rowCount].Cells["PaymentAmount"].Value = PayGrandTot.ToString(General.GetNumericFormat());
                // The receipt total goes into the receipt mode column, beside the payment total in
                // PaymentAmount.
                dgvReport.Rows[rowCount].Cells["RecAmt"].Value = RecGrandTot.ToString(General.GetNumericFormat());
                this.dgvReport.SetRowBold(rowCount);


                // Net Balance is payments minus receipts: PayGrandTot 1500 and RecGrandTot 900
                // give 600, and receipts larger than payments give a negative figure.
                dgvReport.Rows.Add();
                rowCount = dgvReport.Rows.Count - 1;
                dgvReport.Rows[rowCount].Cells["PayAmt"].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Rows[rowCount].Cells["PayAmt"].Value = "  Net Balance ";
                dgvReport.Rows[rowCount].Cells["PaymentAmount"].Value = (PayGrandTot - RecGrandTot).ToString(General.GetNumericFormat());
                dgvReport.Rows[rowCount].Cells["PayAmt"].Style.ForeColor = Color.Blue;
                dgvReport.Rows[rowCount].Cells["PayAmt"].Style.Font =
                            new System.Drawing.Font(this.Font.Name, 11, FontStyle.Bold);
                dgvReport.Rows[rowCount].Cells["RecAmt"].Style.ForeColor = Color.Blue;
                dgvReport.Rows[rowCount].Cells["RecAmt"].Style.Font =
                            new System.Drawing.Font(this.Font.Name, 11, FontStyle.Bold);
            }
            catch (Exception ex)
            {
                // Any failure while filling shows only the message, and the rows built up to that
                // point stay in the grid.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Named after another report, but wired as this form's Load handler in the designer part.
        /// </summary>
        private void frmGroupBalanceReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }
    }
}
