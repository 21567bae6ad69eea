/*
 * Shows a grid report of transactions for a date range, filtered by public fields that a caller
 * sets before showing the form. On Load and on Refresh, GenerateReport runs a stored procedure
 * with those fields and the current branch, pads the first result table with five blank rows,
 * binds it to the grid, and writes totals and a label into the first padded row. Double-clicking a
 * row or pressing Enter splits the current row's voucher cells and opens that transaction through
 * TransactionInvoker. The Options button opens the filter form, seeded with this report's dates.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmTransactionReportView : ReportForm
    {
        /// <summary>
        /// GetTransactionReport reads these as parameters, and Load already runs the query, so they
        /// must be set before the form is shown.
        /// </summary>
        public DateTime FromDate, ToDate;
        /// <summary>
        /// DrCr is tested with Contains for "Dr" and "Cr", so a value holding both shows both total
        /// columns. SalesRoute only appears in the title.
        /// </summary>
        public string VoucherTypes, DrCr, SalesRoute;
        /// <summary>
        /// -1 means no route. It is always sent to the procedure, but only a positive ID adds the
        /// route suffix to the title.
        /// </summary>
        public long SalesRouteID;
        private IContainer components = null;

        public frmTransactionReportView()
        {
            JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.OuLIvVy7c();
            VoucherTypes = "";
            DrCr = "";
            SalesRoute = "";
            SalesRouteID = -1;
            InitializeComponent();
            // Name is assigned inside InitializeComponent, so this check must come after that
            // call.
            if (CloseFormIfOpened) CloseOpenedForm(Name);
            ReportCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2039350254 >> 5 ^ 63482309);
            dgvReport.ControlCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -401015551);
            dgvReport.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278896136 ^ 278611922);
            MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += btnRefresh_Click;
            btnOptions.Click += btnOptions_Click;
            dgvReport.KeyDown += dgvReport_KeyDown;
            dgvReport.CellDoubleClick += dgvReport_CellDoubleClick;
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) InvokeTransaction();
        }

        /// <summary>
        /// For example, if the first cell reads "A B C", the type becomes "A" and the form becomes
        /// "B C". The second cell must split into at least two tokens. Blank padding rows, a
        /// missing current row or non-numeric text throw, and the empty catch means nothing opens.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string strPrefix, strNo, strVType, strVForm;
                string strVoucher = "";

                strVoucher = dgvReport.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1609997132)) ^ -1609898638)].FormattedValue.ToString();
                string[] VNos = strVoucher.Split(' ');
                strVType = VNos[0];
                // If there is no space, IndexOf returns -1, so the form becomes the whole string.
                strVForm = strVoucher.Substring(strVoucher.IndexOf(' ') + 1);

                strVoucher = dgvReport.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-987591182 ^ -986990290)].FormattedValue.ToString();
                string[] VCode = strVoucher.Split(' ');

                strPrefix = VCode[0];
                strNo = VCode[1];

                // The year ID is parsed from a decoded prefix joined to the cell text. A format
                // failure lands in the catch below.
                long substring2 = Convert.ToInt64(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-8560699 ^ -8566059) + dgvReport.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1792884296 + -1810018764) ^ 692119256)].FormattedValue.ToString());

                // Val guards the conversion, so only positive voucher numbers open a transaction
                // form.
                if (ZenbeVia.General.Val(strNo) > 0)
                {
                    TransactionInvoker transactionInvoker = new TransactionInvoker();
                    transactionInvoker.VoucherForm = strVForm;
                    transactionInvoker.VoucherPrefix = strPrefix;
                    transactionInvoker.VoucherType = strVType;
                    transactionInvoker.FinancialYearID = substring2;
                    transactionInvoker.VoucherNumber = Convert.ToInt64(strNo);
                    transactionInvoker.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            var frm = new frmTransactionReport();
            // The new instance is only configured and shown when no form with its name is already
            // open. Otherwise it is discarded.
            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = MdiParent;
                frm.dtpFrom.Value = FromDate;
                frm.dtpTo.Value = ToDate;
                frm.MdiParent = MdiParent;
                frm.Show();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        /// <summary>
        /// paramlist pairs each procedure parameter name with its value, row by row.
        /// </summary>
        private DataSet GetTransactionReport()
        {
            var ds = new DataSet();
            var paramlist = new object[,]
            {
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-232493870 - 168314871) ^ -401783217), VoucherTypes},
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(952653700) ^ -952894680), DrCr},
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~558567217 ^ -558443950), FromDate},
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1784514076 >> 4 ^ -111672020), ToDate},
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-191598498 ^ -191594820), ZenbeVia.General.BRANCHID},
                {lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-6258476 + 1426700704) ^ 1420423098), SalesRouteID}
            };
            ds = DB.ExecuteQuery_SP(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1667425760)) ^ 1668515654), paramlist);
            lblReportTitle.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-397537090 ^ -396397978) + FromDate.ToShortDateString() +
                                  lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1007458912 ^ 1007499095) + ToDate.ToShortDateString();
            // The route suffix is added only for a real route, matching the -1 default.
            if (SalesRouteID > 0)
                lblReportTitle.Text = lblReportTitle.Text +
                                      lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1807952099 >> 6 ^ -29249648) +
                                      SalesRoute;
            try
            {
                // The five appended rows let later code index from the end. With 10 data rows,
                // Count becomes 15: row 10 (Count-5) takes the totals and label, and rows 12 and
                // 13 are bolded. If the procedure returns no table, Tables[0] throws, and the
                // empty DataSet is returned.
                for (var i = 0; i < 5; i++)
                {
                    var newRow = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(newRow);
                }
            }
            catch (Exception)
            {
            }

            return ds;
        }

        private void GenerateReport()
        {
            var ds = new DataSet();
            // Each call queries again, so Refresh picks up any changed public fields.
            ds = GetTransactionReport();
            FormatTransactionReport(ds);
            WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Any missing column or table stops the rest of this method silently, including the Shown
        /// call at the end, so widths and bolding may be left partly applied.
        /// </summary>
        private void FormatTransactionReport(DataSet ds)
        {
            try
            {
                dgvReport.DataSource = ds.Tables[0];
                if (DrCr.Contains("Dr"))
                {
                    dgvReport.Columns["debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // The debit total goes into the first padded row, directly below the data.
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["debit"].Value =
                        dgvReport.CalculateColumnSum("debit").ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-521263519 << 4 ^ 249721340));
                    dgvReport.Columns["debit"].Width = 120;
                }

                if (DrCr.Contains("Cr"))
                {
                    dgvReport.Columns["credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    // The credit total goes into the same row as the debit total.
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["credit"].Value =
                        dgvReport.CalculateColumnSum("credit").ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(286761954 ^ 286766094));
                    dgvReport.Columns["credit"].Width = 120;
                }


                dgvReport.Columns["vouchertype"].Width = 60;
                dgvReport.Columns["sno"].Width = 40;
                dgvReport.Columns["voucherno"].Width = 60;
                dgvReport.Columns["voucherdate"].Width = 90;
                dgvReport.Columns["largedescr"].Width = 150;
                dgvReport.Columns["referenceno"].Width = 200;
                dgvReport.Columns["sourcebranch"].Width = 150;
                // The fyid column is hidden from view but stays in the bound table.
                dgvReport.Columns["fyid"].Visible = false;
                // A label is placed beside the totals in that same first padded row.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["largedescr"].Value = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(604916215 - 1413454190) ^ -808524543);
                // Called directly so that bolding and scrolling run again after every refresh, not
                // only on first display.
                frmTransactionReportView_Shown(null, null);
            }
            catch (Exception)
            {
            }
        }

        private void frmTransactionReportView_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void frmTransactionReportView_Shown(object sender, EventArgs e)
        {
            // With the five padded rows, Count is at least 5 whenever data is bound, so the
            // offsets below stay in range.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                // Scrolls to the last row and makes its cell in the first visible column current,
                // so the totals are in view.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets Name, which the constructor then uses to close an already open copy. It also wires
        /// Load, which runs the first query, and Shown.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            lblReportTitle.Location = new Point(7, 20);
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(765, 575);
            FormCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1016583541) ^ -1016269999);
            Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1101388757 + -792891739) ^ -1895370276);
            Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1833125638 ^ -1833305683);
            Load += frmTransactionReportView_Load;
            Shown += frmTransactionReportView_Shown;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
