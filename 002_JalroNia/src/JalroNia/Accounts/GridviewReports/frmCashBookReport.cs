/*
 * Shows a cash book for one ledger over a date range in a grid. The caller sets the public fields
 * before the form loads, because Load calls GenerateReport, which reads them. GetLedgerReport runs
 * a stored procedure, works out running balances and appends five blank rows.
 * FormatAccLedgerReport binds and lays out the grid, fills those blank rows with totals and
 * balances, then calls the Shown handler to bold them and scroll. Double-click or Enter on a row
 * opens that row's voucher through TransactionInvoker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;
using JalroNia.Accounts.Reports;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmCashBookReport : ZenbeVia.Windows.Forms.ReportForm
    {
        public long LedgerID;
        public long AccGroupID;
        public string LedgerName;
        public string CounterName;

        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// When false, the opening row keeps its balance but its Debit and Credit cells are blanked
        /// and its narration becomes "Opening Balance".
        /// </summary>
        public bool ShowOpeningBal;
        /// <summary>
        /// Chooses the stored procedure: true runs GET_ACC_LEDGER_REPORT, false runs the DETAIL
        /// variant.
        /// </summary>
        public bool ShowSummary;
        /// <summary>
        /// Always passed to the query; a value above zero also adds CounterName to the title.
        /// </summary>
        public long CounterID;

        private System.ComponentModel.IContainer components = null;

        public frmCashBookReport()
        {
            InitializeComponent();
            // Uses the form Name set in InitializeComponent, so it must run after that call.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = "CB";
            dgvReport.ControlCode = "LED";
            dgvReport.GridViewCode = "REPORT0000";
            this.MdiParent = ZenbeVia.General.objFrmMain;

            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            LedgerName = "";
            CounterName = "";

            // Defaults that apply when the opening form does not override them.
            ShowOpeningBal = true;
            ShowSummary = false;
            CounterID = 0;
            this.dgvReport.KeyDown += dgvReport_KeyDown;
            this.dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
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
        /// Parses the current row's Voucher_No as "type form name": the first word is the type and
        /// the text after the first space is the form. For "AB Some Form" that gives type "AB" and
        /// form "Some Form". Reference is parsed as "prefix number". With no space, IndexOf returns
        /// -1, so the form name is the whole string. A Reference with one word, such as the blank
        /// summary rows, throws on words2[1], and the catch ignores it.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string strVPrefix, strVNo, strVType, strVFormName;
                string q = "";
                q = dgvReport.CurrentRow.Cells["Voucher_No"].FormattedValue.ToString();
                string[] words = q.Split(' ');
                strVType = words[0];
                strVFormName = q.Substring(q.IndexOf(' ') + 1);
                q = dgvReport.CurrentRow.Cells["Reference"].FormattedValue.ToString();

                string[] words2 = q.Split(' ');
                strVPrefix = words2[0];
                strVNo = words2[1];
                // Only a positive voucher number opens a form.
                if (ZenbeVia.General.Val(strVNo) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker objTInvoker = new JalroNia.General.Classes.TransactionInvoker();
                    objTInvoker.VoucherForm = strVFormName;
                    objTInvoker.VoucherPrefix = strVPrefix;
                    objTInvoker.VoucherType = strVType;
                    objTInvoker.VoucherNumber = Convert.ToInt64(strVNo);
                    objTInvoker.ShowTransactionForm();
                }
            }
            catch (Exception ex)
            { }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmCashBook frmO = new frmCashBook();
            // If a frmCashBook is already open it is activated instead, and no new dialog is
            // shown.
            if (!ActivateIfOpened(frmO.Name, ""))
            {
                frmO.dtpFrom.Value = FromDate;
                frmO.dtpTo.Value = ToDate;
                frmO.cbLedger.SelectedValue = this.LedgerID;

                frmO.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private DataSet GetLedgerReport(long ledgerId, DateTime fromDate, DateTime ToDate, bool ShowOpeningBalance = true)
        {
            DataSet ds = new DataSet();

            // Name/value pairs for the stored procedure. Dates go in as .Date, so time of day is
            // dropped, and the branch comes from the global BRANCHID.
            object[,] o = { { "ledger_id", ledgerId }, { "from_date", fromDate.Date }, { "to_date", ToDate.Date }, {"branch_id",ZenbeVia.General.BRANCHID},{ "counter_id", CounterID } };


            if (ShowSummary)
            {
                ds = DB.ExecuteQuery_SP("GET_ACC_LEDGER_REPORT", o);
            }
            else
            {
                ds = DB.ExecuteQuery_SP("GET_ACC_LEDGER_REPORT_DETAIL", o);
            }
            lblReportTitle.Text = "Cash Book From " + LedgerName + " " + fromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            if (CounterID > 0) { lblReportTitle.Text = lblReportTitle.Text + " TOKEN # " + CounterName; this.Text = this.Text + lblReportTitle.Text; }

            string dBal;
            double runBal = 0;

            try
            {
                #region Formatting Final Report

                // Row 0 is treated as the opening balance. Its Balance moves into Running_Balance,
                // as an absolute value when BalanceType is negative, and Balance is then blanked.
                if (Convert.ToDouble(ds.Tables[0].Rows[0]["BalanceType"]) >= 0)
                {
                    ds.Tables[0].Rows[0]["Running_Balance"] = ds.Tables[0].Rows[0]["Balance"];
                    ds.Tables[0].Rows[0]["Balance"] = "";
                }
                else
                {
                    ds.Tables[0].Rows[0]["Running_Balance"] = Math.Abs(Convert.ToDouble(ds.Tables[0].Rows[0]["Balance"]));
                    ds.Tables[0].Rows[0]["Balance"] = "";
                }
                if (!ShowOpeningBalance)
                {
                    ds.Tables[0].Rows[0]["Debit"] = "";
                    ds.Tables[0].Rows[0]["Credit"] = "";
                    ds.Tables[0].Rows[0]["Narration"] = "Opening Balance";
                }

                // Running Balance
                for (int i = 1; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Each row's balance is the previous Running_Balance plus its Credit minus its
                    // Debit. For example, previous 100 with Credit 0 and Debit 30 gives "70.000".
                    // Debit and Credit are read before they are blanked, and the next row reads
                    // only this row's Running_Balance, so blanking zeros later does not affect the
                    // sum.
                    runBal = Convert.ToDouble(ds.Tables[0].Rows[i - 1]["Running_Balance"]) + Convert.ToDouble(ds.Tables[0].Rows[i]["Credit"]) - Convert.ToDouble(ds.Tables[0].Rows[i]["Debit"]);
                    // Stored as text with three decimals.
                    ds.Tables[0].Rows[i]["Running_Balance"] = runBal.ToString("0.000");
                    if (Convert.ToDouble(ds.Tables[0].Rows[i]["Debit"]) == 0) ds.Tables[0].Rows[i]["Debit"] = "";
                    if (Convert.ToDouble(ds.Tables[0].Rows[i]["Credit"]) == 0) ds.Tables[0].Rows[i]["Credit"] = "";
                }

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // A second pass labels every row, row 0 included. A negative balance shows its
                    // absolute value with " DB", so -70 becomes "70.000 DB". Zero or a positive
                    // balance gets " CR".
                    runBal = Convert.ToDouble(ds.Tables[0].Rows[i]["Running_Balance"]);
                    if (runBal < 0)
                        dBal = Math.Abs(runBal).ToString("0.000") + " DB";
                    else
                        dBal = runBal.ToString("0.000") + " CR";
                    ds.Tables[0].Rows[i]["Running"] = dBal;
                }

                //Empty Rows
                for (int i = 0; i < 5; i++)
                {
                    // These five rows are the slots FormatAccLedgerReport fills by counting back
                    // from the end. If anything above throws, for example when there are no rows,
                    // the error is swallowed and ds is returned without them.
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                }
                #endregion
            }
            catch (Exception ex)
            { }
            return ds;
        }
        /// <summary>
        /// Builds the report from the current fields; used by both Load and Refresh.
        /// </summary>
        private void GenerateReport()
        {
            DataSet dsReport = new DataSet();
            dsReport = GetLedgerReport(LedgerID, FromDate, ToDate, ShowOpeningBal);
            FormatAccLedgerReport(dsReport);
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Binds table 0 and sets column widths, alignment and formats. Then, counting from the
        /// end, Count-6 is the last data row, and Count-5, Count-3 and Count-2 are blank rows that
        /// receive the current totals, the brought-forward balance and the closing balance.
        /// </summary>
        private void FormatAccLedgerReport(DataSet ds)
        {
            try
            {
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["RefDate"].Visible = false;
                dgvReport.Columns["BalanceType"].Visible = false;
                dgvReport.Columns["Debit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Credit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Running"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Running"].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Columns["Debit"].Width = 60;
                dgvReport.Columns["Credit"].Width = 60;
                dgvReport.Columns["Running"].Width = 90;
                dgvReport.Columns["Balance"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Running_Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                dgvReport.Columns["Reference"].Width = 120;
                dgvReport.Columns["Tran_Amount"].Width = 80;
                dgvReport.Columns["RefNo"].Width = 80;
                dgvReport.Columns["Voucher_No"].Width = 80;
                dgvReport.Columns["BalType"].Width = 80;
                // A width of 0 keeps VoucherForm in the grid while not showing it.
                dgvReport.Columns["VoucherForm"].Width = 0;
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Narration"].Value = "Current Balance";
                // Sums the whole Debit column, including the blanked zero cells.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Debit"].Value = dgvReport.CalculateColumnSum("Debit").ToString("0.000");
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Credit"].Value = dgvReport.CalculateColumnSum("Credit").ToString("0.000");
                // Copies the last data row's DB/CR label as the current balance.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Running"].Value = dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["Running"].Value;

                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Reference"].Value = "Balance B/F=";
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["Debit"].Value = dgvReport.Rows[0].Cells["Balance"].Value;

                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Narration"].Value = "Closing Balance";
                // The closing balance is the last data row's numeric Running_Balance, without the
                // DB/CR label.
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["Debit"].Value = dgvReport.Rows[dgvReport.Rows.Count - 6].Cells["Running_Balance"].Value;
                // Called directly so that a refresh, not only the first show, re-bolds the summary
                // rows and scrolls to the end.
                frmCashBookReport_Shown(null, null);
            }
            catch (Exception ex)
            { }
        }

        private void frmCashBookReport_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void frmCashBookReport_Shown(object sender, EventArgs e)
        {
            // Guards the negative indices below when the grid is empty.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                // Scrolls so that the last row, and with it the summary block, is in view, then
                // moves the current cell there.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // components is only created when designer components exist, hence the null check.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Also wires Load and Shown, which drive the first report build and the bolding.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 434);
            this.Name = "frmCashBookReport";
            this.Text = "Cash Book";
            this.Load += new System.EventHandler(this.frmCashBookReport_Load);
            this.Shown += new System.EventHandler(this.frmCashBookReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
