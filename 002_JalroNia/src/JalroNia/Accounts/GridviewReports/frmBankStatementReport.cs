/*
 * Shows a bank ledger statement in a grid for one ledger and date range, with a running Dr/Cr
 * balance, column totals, and opening and closing balance rows. On load and on refresh,
 * GenerateReport fetches rows through GetBankStatment, which turns each row's amount into a
 * cumulative balance. FormatAccLedgerReport then binds the table, hides and sizes columns, and
 * fills summary rows appended after the data. The filter is held in public fields that a caller
 * must set before the form loads, and the options button opens a dialog prefilled from them.
 * Double-clicking a row or pressing Enter opens the voucher behind that row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmBankStatementReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Filter values read by GenerateReport on Load and on refresh; set them before the form is
        /// shown, since the defaults give an empty date range and ledger 0.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public int BankLedgerID = 0;
        public string BankLedgerName = "";
        /// <summary>
        /// Nothing in this class changes this, so the opening-balance row is always kept and split
        /// into debit or credit.
        /// </summary>
        bool ShowOpeningBal = true;
        public frmBankStatementReport()
        {
            InitializeComponent();
            // When the base class flag is set, another open form with this name is closed first.
            if (CloseFormIfOpened == true)
                CloseOpenedForm(this.Name);

            ReportCode = "ACC_03_07";
            dgvReport.ControlCode = "MNU_ACC_01_05_07";
            dgvReport.GridViewCode = "GRV_ACC_LEDGERBOOK";

            // The report opens as an MDI child of the application's main window.
            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                InvokeTransaction();
        }
        /// <summary>
        /// Opens the voucher for the current row. Reads the type and form name from column 004 and
        /// the prefix and number from column 005. Padding and summary rows have empty cells, so the
        /// conversions or the split throw, the catch absorbs the error, and nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string prefix = "", voNo = "", voType = "", voForm = "";
                long financialYearId = 0;
                financialYearId = Convert.ToInt64(dgvReport.CurrentRow.Cells["ACC_LEDGERSTMT_019"].FormattedValue.ToString());
                voNo = dgvReport.CurrentRow.Cells["ACC_LEDGERSTMT_004"].FormattedValue.ToString();
                string[] vnArray = voNo.Split(' ');
                // The first space-separated token is the voucher type. Everything after the first
                // space is kept whole as the form name, so a form name with spaces stays intact.
                voType = vnArray[0];
                voForm = voNo.Substring(voNo.IndexOf(' ') + 1);
                voNo = dgvReport.CurrentRow.Cells["ACC_LEDGERSTMT_005"].FormattedValue.ToString();
                string[] volType = voNo.Split(' ');
                prefix = volType[0];
                // Column 005 holds the prefix and the number as "prefix number"; only the first
                // two tokens are used.
                voNo = volType[1];
                // The stored two-digit year code is widened to a four-digit year, for example "24"
                // becomes 2024.
                long financialYearCode = Convert.ToInt64("20" + dgvReport.CurrentRow.Cells["FINAN_YEAR_CODE"].FormattedValue.ToString());
                // Only a positive voucher number opens a transaction form.
                if (ZenbeVia.General.Val(voNo) > 0)
                {
                    TransactionInvoker frmTransactInvoker = new TransactionInvoker();
                    frmTransactInvoker.VoucherForm = voForm;
                    frmTransactInvoker.VoucherPrefix = prefix;
                    frmTransactInvoker.VoucherType = voType;
                    frmTransactInvoker.FinancialYearID = financialYearCode;
                    frmTransactInvoker.VoucherNumber = Convert.ToInt64(voNo);
                    frmTransactInvoker.ShowTransactionForm();
                }
            }
            catch (Exception)
            {

            }
        }
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmBankStatmentDlg dlgLedgerStatement = new frmBankStatmentDlg();
            // The dialog opens only when ActivateIfOpened returns false, and it is prefilled with
            // this report's current filter before being shown modally.
            if (this.ActivateIfOpened(dlgLedgerStatement.Name, "") == false)
            {
                dlgLedgerStatement.dtpFrom.Value = FromDate;
                dlgLedgerStatement.dtpTo.Value = ToDate;
                dlgLedgerStatement.cbBankLedger.SelectedValue = BankLedgerID;
                dlgLedgerStatement.ShowDialog();
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
            // Grid design settings are reloaded after rebinding so the saved layout is applied
            // over the widths and visibility set in FormatAccLedgerReport.
            dgvReport.LoadGridViewDesignSettings();
        }

        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetBankStatment(BankLedgerID, FromDate, ToDate);
            FormatAccLedgerReport(ds.Tables[0]);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Scrolls to the bottom so the total and balance rows are visible.
            dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
        }
        private System.Data.DataSet GetBankStatment(long ledgerId, DateTime fromDate, DateTime ToDate, bool ShowOpeningBalance = true)
        {
            System.Data.DataSet ds = new DataSet();
            System.Data.DataTable dT = new DataTable();
            object[,] parameters ={ {"LEDGERID",ledgerId},
                                     { "FROMDATE",fromDate},
                            { "TODATE",ToDate},
                            {"BRANCHID",ZenbeVia.General.BRANCHID } };
            // When post-dated cheques may be posted, a stored procedure that also takes them into
            // account is called; both receive the same four parameters.
            if (ZenbeVia.Settings.AccountsSettings.AllowPostPDC == true)
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("REP_PDC_LEDGER_STATEMENT", parameters);
            }
            else
            {
                ds = (ZenbeVia.DB.ExecuteQuery_SP("REP_LEDGER_STATEMENT", parameters));
            }
            this.lblReportTitle.Text = "Bank Book - " + BankLedgerName + " From " + fromDate.ToShortDateString() + " Till " + ToDate.ToShortDateString();
            string drCrValue;
            double trnVal = 0;
            try
            {

                // Row 0 is the opening balance. It is removed only when other rows exist, so a
                // statement with just an opening row keeps it.
                if (ds.Tables[0].Rows.Count > 1)
                    if (ShowOpeningBal == false)
                        ds.Tables[0].Rows.RemoveAt(0);
                if (ShowOpeningBal)
                {
                    // A zero or positive opening AMOUNT goes to the debit column, a negative one
                    // to credit as its absolute value, and the other column is blanked.
                    if (ZenbeVia.General.Val(ds.Tables[0].Rows[0]["AMOUNT"]) >= 0)
                    {
                        ds.Tables[0].Rows[0]["DRAMOUNT"] = ds.Tables[0].Rows[0]["AMOUNT"];
                        ds.Tables[0].Rows[0]["CRAMOUNT"] = "";
                    }
                    else
                    {
                        ds.Tables[0].Rows[0]["CRAMOUNT"] = Math.Abs(Convert.ToDouble(ds.Tables[0].Rows[0]["AMOUNT"]));
                        ds.Tables[0].Rows[0]["DRAMOUNT"] = "";
                    }
                }
                dT = ds.Tables[0];
                // Builds the running balance in place. Each row's AMOUNT becomes its own value
                // plus the previous row's, and the previous row was already replaced by its
                // formatted running total, which Val reads back. For example, 1000, 500 and -200
                // become 1000, 1500 and 1300.
                for (int j = 1; j < dT.Rows.Count; j++)
                {
                    try
                    {
                        trnVal = ZenbeVia.General.Val(dT.Rows[j]["AMOUNT"]);
                        trnVal = trnVal + ZenbeVia.General.Val(dT.Rows[(j) - 1]["AMOUNT"]);

                    }
                    catch (Exception) { }
                    dT.Rows[j]["AMOUNT"] = trnVal.ToString(ZenbeVia.General.GetNumericFormat());
                    // A zero debit or credit is blanked so the grid shows an empty cell instead of
                    // 0.
                    if (Convert.ToDouble(dT.Rows[j]["CRAMOUNT"] + "") == 0)
                        dT.Rows[j]["CRAMOUNT"] = "";
                    if (Convert.ToDouble(dT.Rows[j]["DRAMOUNT"] + "") == 0)
                        dT.Rows[j]["DRAMOUNT"] = "";
                }

                // Each running balance is shown unsigned with a side label, for example -300 gives
                // "300 Cr" and 450 gives "450 Dr", in the numeric format.
                for (int i = 0; i < dT.Rows.Count; i++)
                {
                    trnVal = ZenbeVia.General.Val(dT.Rows[(i)]["AMOUNT"]);
                    if (trnVal < 0)
                    {
                        drCrValue = Math.Abs(trnVal).ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                    }
                    else
                    {
                        drCrValue = trnVal.ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                    }
                    dT.Rows[i]["AMOUNT"] = drCrValue;
                }
                // dT is the same table as Tables[0]; it is detached and added back to the same
                // data set.
                ds.Tables.Remove(ds.Tables[0]);
                ds.Tables.Add(dT);
            }


            catch (Exception)
            {

            }
            // On any exception, including an empty result when Rows[0] is read, the data set is
            // returned as far as it was processed.
            return ds;
        }
        private void FormatAccLedgerReport(DataTable dt)
        {
            try
            {
                DataRow newRow;
                int lastDataRowOffset;
                // Appends five blank rows for the summary. With N data rows, grid row N holds the
                // totals, N+1 is a spacer, N+2 the opening balance, N+3 the closing balance, and
                // N+4 stays blank.
                for (int i = 0; i < 5; i++)
                {
                    newRow = dt.NewRow();
                    dt.Rows.Add(newRow);
                }
                dgvReport.DataSource = dt;
                dgvReport.Columns["ACC_LEDGERSTMT_019"].Visible = false;
                dgvReport.Columns["TRANSID"].Visible = false;
                dgvReport.Columns["VOUCHERDATE"].Visible = false;
                dgvReport.Columns["CHEQUENO"].Visible = false;
                dgvReport.Columns["CRAMOUNT"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["DRAMOUNT"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["CRAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["DRAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["AMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["AMOUNT"].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Columns["ACC_LEDGERSTMT_005"].Width = 60;
                dgvReport.Columns["ACC_LEDGERSTMT_004"].Width = 60;
                dgvReport.Columns["LEDGERNAME"].Width = 90;
                dgvReport.Columns["PARTICULARS"].Width = 150;
                dgvReport.Columns["CRAMOUNT"].Width = 100;
                dgvReport.Columns["DRAMOUNT"].Width = 100;
                dgvReport.Columns["AMOUNT"].Width = 100;
                dgvReport.Columns["REFNO"].Width = 100;
                dgvReport.Columns["LEDGERNAME"].Visible = false;
                dgvReport.Columns["VOUCHERID"].Visible = false;
                dgvReport.Columns["FINAN_YEAR_CODE"].Visible = false;
                dgvReport.Columns["BRANCHNAME"].Visible = false;
                dgvReport.Columns["VOUCHERDATE"].Width = 70;
                dgvReport.Columns["CHEQUENO"].Width = 100;
                // The last data row sits six rows above the end, just before the five appended
                // rows.
                lastDataRowOffset = 6;
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["PARTICULARS"].Value = "Total";
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["CRAMOUNT"].Value = dgvReport.CalculateColumnSum("CRAMOUNT").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["DRAMOUNT"].Value = dgvReport.CalculateColumnSum("DRAMOUNT").ToString(ZenbeVia.General.GetNumericFormat());
                // The total row's balance cell copies the last running balance, which is already a
                // "Dr"/"Cr" string.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["AMOUNT"].Value = dgvReport.Rows[dgvReport.Rows.Count - lastDataRowOffset].Cells["AMOUNT"].Value;
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["PARTICULARS"].Value = "Opening Balance";
                if (ShowOpeningBal)
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["CRAMOUNT"].Value = dgvReport.Rows[0].Cells["AMOUNT"].Value;
                else
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["CRAMOUNT"].Value = "0";
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["PARTICULARS"].Value = "Closing Balance";
                // The closing balance is the running balance of the last data row.
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["CRAMOUNT"].Value = dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["AMOUNT"].Value;
                // Bolding and scrolling are reapplied after every rebind, not only when the form
                // is first shown.
                frmBankStatementReport_Shown(null, null);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Bolds the total, opening and closing rows using the same end offsets as
        /// FormatAccLedgerReport, then scrolls to the last row and selects its first visible cell.
        /// </summary>
        private void frmBankStatementReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        /// <summary>
        /// Builds the report as the form loads, using the filter fields the caller set.
        /// </summary>
        private void frmBankStatementReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        
        }
    }
}
