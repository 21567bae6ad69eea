/*
 * Shows a cheque report in a grid inside the main MDI window. Filter fields set by the caller
 * (dates, report criteria, voucher type, party ledger and cheque number) feed a stored-procedure
 * call. Each row of its first result table is copied into a fixed 13-column grid, followed by a
 * summary row. The report is built on Load and again on Refresh, and Shown then bolds and scrolls
 * to the last row if any exist. The Options button opens a filter dialog pre-filled from the same
 * fields, and double-clicking a row opens the matching voucher through a transaction invoker.
 */
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using ZenbeVia;
    using ZenbeVia.Windows.Forms;

    public class frmPDCReport : ReportForm
    {
        /// <summary>
        /// Compared against "PMYT" to choose payment layout and dialog defaults; any other value is
        /// treated as receipt.
        /// </summary>
        public string VType;
        private IContainer components;
        public string ReportFor;
        public string ChequeNo;
        public string PartyName;
        /// <summary>
        /// Never assigned here, so they stay DateTime.MinValue unless the caller sets them before
        /// the form loads.
        /// </summary>
        public DateTime DateFrom;
        public DateTime DateTo;
        /// <summary>
        /// -1 means no party filter; the Options dialog selects a party only for values of zero or
        /// more, while the title adds the party name only for values above zero.
        /// </summary>
        public long AccLedgerID;

        public frmPDCReport()
        {
            // Empty strings and -1 act as "no filter" markers that GeneratePDCReport and
            // btnOptions_Click test for.
            this.VType = "";
            this.ReportFor = "";
            this.ChequeNo = "";
            this.PartyName = "";
            this.AccLedgerID = -1L;
            this.components = null;
            this.InitializeComponent();
            // Closes an already open instance of this form by name, so only one copy is shown at a
            // time when the base setting asks for it.
            if (base.CloseFormIfOpened)
            {
                base.CloseOpenedForm(this.Name);
            }
            this.ReportCode = "Cheque Report";
            this.dgvReport.ControlCode = "CHQMGR";
            this.dgvReport.GridViewCode = "PDCRR";
            base.MdiParent = General.objFrmMain;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.GenerateReport();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.InvokeTransaction();
        }

        private void InvokeTransaction()
        {
            try
            {
                string voucherPrefix;
                string s;
                // Reads the hidden VoucherNo column, which holds TRANSACTIONMASTERID. On a blank
                // or summary row the empty text fails to convert, and the empty catch below
                // ignores the double-click.
                long transactionMasterID = Convert.ToInt64(this.dgvReport.CurrentRow.Cells["VoucherNo"].FormattedValue.ToString());
                voucherPrefix = "";
                s = this.dgvReport.CurrentRow.Cells["Vch.No"].FormattedValue.ToString();
                long financialYear = General.FINANCIALYEARID;
                // Only a positive voucher number opens a form. For example, "0" or non-numeric
                // text gives 0 and nothing happens.
                if (General.Val(s) > 0.0)
                {
                    JalroNia.General.Classes.TransactionInvoker invoker = new JalroNia.General.Classes.TransactionInvoker();
                    invoker.VoucherForm = "";
                    invoker.TransactionMasterID = transactionMasterID;
                    invoker.VoucherPrefix = voucherPrefix;
                    invoker.VoucherType = this.dgvReport.CurrentRow.Cells["Type"].FormattedValue.ToString();
                    invoker.FinancialYearID = financialYear;
                    invoker.VoucherNumber = Convert.ToInt64(s);
                    invoker.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPDCDialoge dialoge = new frmPDCDialoge();
            // A new dialog is filled from the current filters only when ActivateIfOpened reports
            // false.
            if (!base.ActivateIfOpened(dialoge.Name, ""))
            {
                dialoge.dtpFrom.Value = this.DateFrom.Date;
                dialoge.dtpTo.Value = this.DateTo.Date;
                dialoge.cbReportCriteria.Text = this.ReportFor;
                if (this.ChequeNo != "")
                {
                    dialoge.chkChequeNo.Checked = true;
                    dialoge.txtChequeNo.Text = this.ChequeNo;
                }
                if (this.AccLedgerID >= 0L)
                {
                    dialoge.chkParty.Checked = true;
                    // The party combo is set by ledger ID, so it relies on the combo being bound
                    // with ledger IDs as values.
                    dialoge.cbParty.SelectedValue = this.AccLedgerID;
                }
                if (this.VType == "PMYT")
                {
                    dialoge.rbPayment.Checked = true;
                    dialoge.rbReceipt.Checked = false;
                }
                else
                {
                    dialoge.rbReceipt.Checked = true;
                    dialoge.rbPayment.Checked = false;
                }
                dialoge.ShowDialog();
            }
        }

        private void InitializeGrid()
        {
            // Column names are used as keys elsewhere: "Vch.No", "Type" and "VoucherNo" by
            // InvokeTransaction, and "Cheque No" by the summary sum, so renaming them breaks those
            // lookups. Width 0x55 is 85 pixels.
            this.dgvReport.ColumnCount = 13;
            this.dgvReport.Columns[0].Name = "Sl.No";
            this.dgvReport.Columns[0].Width = 60;
            this.dgvReport.Columns[1].Name = "Vch.No";
            this.dgvReport.Columns[1].Width = 60;
            this.dgvReport.Columns[2].Name = "Type";
            this.dgvReport.Columns[2].Width = 40;
            this.dgvReport.Columns[3].Name = "Date";
            this.dgvReport.Columns[3].Width = 0x55;
            this.dgvReport.Columns[4].Name = "Bank Name";
            this.dgvReport.Columns[4].Width = 130;
            this.dgvReport.Columns[5].Name = "Debit Ledger";
            this.dgvReport.Columns[5].Width = 160;
            this.dgvReport.Columns[6].Name = "Cheque No";
            this.dgvReport.Columns[6].Width = 80;
            this.dgvReport.Columns[7].Name = "Chq. Date";
            this.dgvReport.Columns[7].Width = 80;
            this.dgvReport.Columns[8].Name = "Payment";
            this.dgvReport.Columns[8].Width = 90;
            this.dgvReport.Columns[9].Name = "Receipt";
            this.dgvReport.Columns[9].Width = 90;
            this.dgvReport.Columns[10].Name = "Del";
            this.dgvReport.Columns[10].Width = 40;
            this.dgvReport.Columns[11].Name = "Narration";
            this.dgvReport.Columns[11].Width = 130;
            this.dgvReport.Columns[12].Name = "VoucherNo";
            this.dgvReport.Columns[12].Visible = false;
            this.dgvReport.Columns["Cheque No"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["Date"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["Payment"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgvReport.Columns["Receipt"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private DataSet GeneratePDCReport()
        {
            string str = "";
            // Maps the criteria text chosen in the dialog to the status code sent as
            // @CHEQUESTATUS. Any other text, including an empty string, falls to the last branch
            // and yields "1298".
            if (this.ReportFor == "Pending Cheques")
            {
                str = "2014";
            }
            else if (this.ReportFor == "Closed Cheques")
            {
                str = "2007";
            }
            else if (this.ReportFor == "Cancelled Cheques")
            {
                str = "2015";
            }
            else
            {
                str = str + "1298";
            }
            DataSet set = new DataSet();
            // Branch and financial year come from the global General settings, not from this
            // form's fields.
            object[,] parameters = new object[,] { { "@FDATE", this.DateFrom }, { "@TDATE", this.DateTo }, { "@BRANCHID", General.BRANCHID }, { "@VTYPE", this.VType }, { "@CHEQUESTATUS", str }, { "@PARTYLEDGERID", this.AccLedgerID }, { "@CHEQUENO", this.ChequeNo }, { "@FINANCIALYEARID", General.FINANCIALYEARID } };
            string str2 = General.IS_APP_GLOBAL ? "REPORTS$PDC" : "REPORTS$PDC";
            set = DB.ExecuteQuery_SP(str2, parameters);
            // The title is rebuilt on every call, so stale party or cheque text from an earlier
            // run does not remain.
            this.lblReportTitle.Text = "Period from : " + this.DateFrom.ToShortDateString() + "   To : " + this.DateTo.ToShortDateString();
            if (this.AccLedgerID > 0L)
            {
                this.lblReportTitle.Text = this.lblReportTitle.Text + "\r\nParty Name: " + this.PartyName;
            }
            if (this.ChequeNo != "")
            {
                this.lblReportTitle.Text = this.lblReportTitle.Text + " Cheque No: " + this.ChequeNo;
            }
            return set;
        }

        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = this.GeneratePDCReport();
            // When the query returns no rows, the previous rows are cleared and the columns are
            // kept as they are.
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Resets the column layout before clearing rows on each refresh that returns data.
                this.InitializeGrid();
                this.dgvReport.Rows.Clear();
                this.FormatPDCReport(ds);
            }
            else
            {
                this.dgvReport.Rows.Clear();
            }
        }

        /// <summary>
        /// Any exception stops filling and is reported to the user, leaving a partly filled grid
        /// with no summary row.
        /// </summary>
        private void FormatPDCReport(DataSet ds)
        {
            try
            {
                int index = 0;
                // Turns off the grid's own summary, because a manual summary row is appended after
                // the data.
                this.dgvReport.ShowAutoSummary = false;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Uses index rather than i for the grid row. This only lines up because
                    // GenerateReport clears the rows first.
                    this.dgvReport.Rows.Add();
                    this.dgvReport.Rows[index].Cells[0].Value = i + 1;
                    this.dgvReport.Rows[index].Cells[1].Value = ds.Tables[0].Rows[i]["WRFNO"].ToString();
                    this.dgvReport.Rows[index].Cells[2].Value = ds.Tables[0].Rows[i]["VTYPE"].ToString();
                    this.dgvReport.Rows[index].Cells[3].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["TRANSACTIONDATE"].ToString()).ToString("dd/MM/yyyy");
                    // For payments whose status is not "N/A", LEDGERNAME goes under "Bank Name"
                    // and BNAME under "Debit Ledger"; every other row puts them the other way
                    // round.
                    if (this.VType == "PMYT" && ds.Tables[0].Rows[i]["CHEQUESTATUS"].ToString() != "N/A")
                    {
                        this.dgvReport.Rows[index].Cells[4].Value = ds.Tables[0].Rows[i]["LEDGERNAME"].ToString();
                        this.dgvReport.Rows[index].Cells[5].Value = ds.Tables[0].Rows[i]["BNAME"].ToString();
                    }
                    else
                    {
                        this.dgvReport.Rows[index].Cells[4].Value = ds.Tables[0].Rows[i]["BNAME"].ToString();
                        this.dgvReport.Rows[index].Cells[5].Value = ds.Tables[0].Rows[i]["LEDGERNAME"].ToString();
                    }
                    this.dgvReport.Rows[index].Cells[7].Value = ds.Tables[0].Rows[i]["CHEQUEDATE"].ToString();
                    this.dgvReport.Rows[index].Cells[8].Value = ds.Tables[0].Rows[i]["PAYMENT"].ToString();
                    this.dgvReport.Rows[index].Cells[9].Value = ds.Tables[0].Rows[i]["RECEIPT"].ToString();
                    this.dgvReport.Rows[index].Cells[10].Value = ds.Tables[0].Rows[i]["CHEQUESTATUS"].ToString();
                    this.dgvReport.Rows[index].Cells[11].Value = ds.Tables[0].Rows[i]["TNARRATION"].ToString();
                    this.dgvReport.Rows[index].Cells[12].Value = ds.Tables[0].Rows[i]["TRANSACTIONMASTERID"].ToString();
                    // Prefixing "0" lets an empty cheque number parse as 0, and "123" becomes
                    // "0123", which gives 123. Non-numeric text throws and stops the loop.
                    this.dgvReport.Rows[index].Cells[6].Value = Convert.ToDouble("0" + ds.Tables[0].Rows[i]["Cheque No"].ToString()).ToString(General.GetNumericFormat());
                    index++;
                }
                // Adds two rows: the first is left blank as a spacer, and the last gets the
                // "SUMMARY" label.
                this.dgvReport.Rows.Add(2);
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells[4].Value = "SUMMARY";
                // Sums the "Cheque No" column values written above and formats the total with two
                // decimals.
                this.dgvReport.Rows[this.dgvReport.Rows.Count - 1].Cells[6].Value = this.dgvReport.CalculateColumnSum("Cheque No").ToString("0.00");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmPDCReport_Load(object sender, EventArgs e)
        {
            this.GenerateReport();
        }

        private void frmPDCReport_Shown(object sender, EventArgs e)
        {
            // Runs after Load has filled the grid. The last row, which is the summary when data
            // exists, is bolded, scrolled into view and made current.
            if (this.dgvReport.Rows.Count > 0)
            {
                this.dgvReport.SetRowBold(this.dgvReport.Rows.Count - 1);
                this.dgvReport.FirstDisplayedScrollingRowIndex = this.dgvReport.Rows.Count - 1;
                this.dgvReport.CurrentCell = this.dgvReport[this.dgvReport.FirstDisplayedScrollingColumnIndex, this.dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the Load and Shown handlers, so the report is generated and the last row
        /// highlighted on first display without pressing Refresh.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            base.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(919, 567);
            this.Name = "frmPDCReport";
            this.Text = "PDCReport";
            this.Load += new System.EventHandler(this.frmPDCReport_Load);
            this.Shown += new System.EventHandler(this.frmPDCReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
