/*
 * Shows a bill receivable/payable statement for one voucher type over a date range, maximized
 * inside the main MDI window. The caller sets the public date and voucher-type fields before the
 * form loads. Load builds a ten-column grid, sets the title and runs generateReport.
 * generateReport calls a stored procedure into the shared ds and, when rows come back, ShowReport
 * writes a heading row, one row per voucher and a totals row. Refresh clears the grid and repeats
 * the same path, and double-clicking a row opens that voucher's transaction form through
 * InvokeTransaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmDailyStatementVTypeRpt : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// These are the query bounds. Only their Date part goes to the stored procedure, and Load
        /// prints both as dd/MM/yyyy in the title.
        /// </summary>
        public DateTime DateFrom;
        public DateTime DateTo;
        public string VoucherType="";
        public string VoucherTypeName="";

        /// <summary>
        /// LoadReportData replaces this and ShowReport reads its first table. Because it starts as
        /// an empty DataSet, generateReport's Tables.Count check is false until a query has
        /// returned.
        /// </summary>
        private DataSet ds = new DataSet();

        public frmDailyStatementVTypeRpt()
        {
            // The license check runs before any control is created.
            JalroNia.General.LicMgr.LicenseValidate();

            {
                InitializeComponent();
                ReportCode = "R2950";
                dgvReport.ControlCode = "GR16000469";
                dgvReport.GridViewCode = "GV16000466";
                if (CloseFormIfOpened)
                    CloseOpenedForm(this.Name);
                MdiParent = ZenbeVia.General.objFrmMain;
                WindowState = FormWindowState.Maximized;
                btnOptions.Click += new EventHandler(btnOptions_Click);
                btnRefresh.Click += new EventHandler(btnRefresh_Click);
                dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            }
        }

        private void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // InvokeTransaction swallows every exception, so double-clicking the heading row, a
            // blank row or the totals row simply does nothing.
            InvokeTransaction();
        }

        #region InvokeTransaction
        private void InvokeTransaction()
        {
            try
            {

                string prefix, vOucherNo, vType, vForm;
                string invoice = "";

                // These read back cells that ShowReport filled. Hidden column 9 holds LPrefix,
                // which is used as the voucher type; column 2 holds LATName, used as the voucher
                // form; column 1 holds LNumber.
                vType = dgvReport.CurrentRow.Cells[9].FormattedValue.ToString();
                vForm = dgvReport.CurrentRow.Cells[2].FormattedValue.ToString();
                invoice = dgvReport.CurrentRow.Cells[1].FormattedValue.ToString();

                // LNumber is split on a space into prefix and number, e.g. "AB 12" gives prefix
                // "AB" and number "12". A value with no space yields one element, so invoices[1]
                // throws and the catch below ends the call.
                string[] invoices = invoice.Split(' ');

                prefix = invoices[0];
                vOucherNo = invoices[1];

                // Only a positive numeric token opens a form. A token such as "12.5" passes Val
                // but makes Convert.ToInt64 throw, which the catch absorbs.
                if (ZenbeVia.General.Val(vOucherNo) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker tranInvoker = new General.Classes.TransactionInvoker();
                    tranInvoker.VoucherForm = vForm;
                    tranInvoker.VoucherPrefix = prefix;
                    tranInvoker.VoucherType = vType;
                    tranInvoker.VoucherNumber = Convert.ToInt64(vOucherNo);
                    tranInvoker.ShowTransactionForm();
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion 

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // ShowReport writes by absolute row index starting at 0. Without this clear, the
            // values would land on the old rows while the newly added rows stay blank.
            dgvReport.Rows.Clear();
            generateReport();
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            // The dialog opens modally, prefilled with the current dates and voucher type; nothing
            // in this form reads its results back.
            frmStatementSummary objSD = new frmStatementSummary();
            objSD.dtpDateFrom.Value = DateFrom;
            objSD.dtpDateTo.Value = DateTo;
            objSD.VoucherType = VoucherType;
            objSD.ShowDialog();
        }

        private void LoadReportData()
        {
            try
            {
                // Dates are passed through .Date as midnight values, so the procedure receives
                // whole days.
                Object[,] param = {
                                      {"@BranchID" , ZenbeVia.General.BRANCHID},
                                      {"@FromDate" , DateFrom.Date},
                                      {"@ToDate" , DateTo.Date},
                                      {"@VoucherType", VoucherType }
                                  };

                // If the call throws, the empty catch leaves ds holding its previous contents, so
                // a refresh after a failed query can redraw the earlier result.
                ds = ZenbeVia.DB.ExecuteQuery_SP("USP_BillReceivablePayableVTypeWise", param);

            }
            catch (Exception ex)
            {
            }
        }

        private void generateReport()
        {
            LoadReportData();
            // Both checks are needed: an empty DataSet has no Tables[0], and ShowReport would
            // still draw heading and totals rows for an empty table.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ShowReport();
            }
        }

        private void ShowReport()
        {
            // k tracks the grid row being written and runs separately from i, because the heading
            // row shifts every data row down by one.
            int k = 0;
            try
            {
                double TotalCredit = 0;
                double PendingDebit = 0;
                double TotalCreditTotal = 0;
                double ClearingCredit = 0;
                double PendingDebitTotal = 0;
                double TotalDebit = 0;
                double TotalDebitTotal = 0;
                double ClearingCreditTotal = 0;

                // The heading row shows the voucher type name in column 0, in blue and bold.
                dgvReport.Rows.Add();
                dgvReport.Rows[k].Cells[0].Value = VoucherTypeName;
                dgvReport.Rows[k].DefaultCellStyle.ForeColor = Color.Blue;
                dgvReport.Rows[k].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                k++;
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[k].Cells[9].Value = ds.Tables[0].Rows[i]["LPrefix"].ToString();
                    dgvReport.Rows[k].Cells[1].Value = ds.Tables[0].Rows[i]["LNumber"].ToString();
                    dgvReport.Rows[k].Cells[2].Value = ds.Tables[0].Rows[i]["LATName"].ToString();
                    dgvReport.Rows[k].Cells[3].Value = ds.Tables[0].Rows[i]["LMemo"].ToString();
                    dgvReport.Rows[k].Cells[4].Value = ds.Tables[0].Rows[i]["LType"].ToString();
                    // Each amount is displayed as its absolute value in the shared numeric format,
                    // but the signed value is what feeds the running totals.
                    TotalDebit = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Debit"].ToString());
                    dgvReport.Rows[k].Cells[7].Value = System.Math.Abs(TotalDebit).ToString(ZenbeVia.General.GetNumericFormat());
                    ClearingCredit = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["UnReconcilCreditOnly"].ToString());
                    dgvReport.Rows[k].Cells[6].Value = System.Math.Abs(ClearingCredit).ToString(ZenbeVia.General.GetNumericFormat());
                    PendingDebit = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["UnReconcilDebitOnly"].ToString());
                    dgvReport.Rows[k].Cells[5].Value = System.Math.Abs(PendingDebit).ToString(ZenbeVia.General.GetNumericFormat());
                    TotalCredit = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["Credit"].ToString());
                    dgvReport.Rows[k].Cells[8].Value = System.Math.Abs(TotalCredit).ToString(ZenbeVia.General.GetNumericFormat());
                    k++;
                    // The totals sum signed values and become positive only for display. Rows of
                    // 100 and -40 therefore show as 100 and 40, but the total shows 60.
                    TotalCreditTotal += TotalCredit;
                    TotalDebitTotal += TotalDebit;
                    ClearingCreditTotal += ClearingCredit;
                    PendingDebitTotal += PendingDebit;
                }
                // After the loop k equals the data row count + 1. One row plus two more are added
                // and k is bumped once, so the totals sit after one blank row with one blank row
                // beneath. With 3 vouchers: heading 0, data 1–3, blank 4, totals 5, blank 6.
                dgvReport.Rows.Add();
                dgvReport.Rows.Add(2);
                k++;
                dgvReport.Rows[k].Cells[3].Value = "Vouchers :";
                dgvReport.Rows[k].Cells[5].Value = System.Math.Abs(PendingDebitTotal).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[k].Cells[7].Value = System.Math.Abs(TotalDebitTotal).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[k].Cells[6].Value = System.Math.Abs(ClearingCreditTotal).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[k].Cells[8].Value = System.Math.Abs(TotalCreditTotal).ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.SetRowBold(k);
                k++;
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Column 9 stays hidden because it only carries LPrefix for InvokeTransaction. The four
        /// amount columns, 5–8, are right-aligned.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 10;
            dgvReport.Columns[0].Name = "Vouchers";
            dgvReport.Columns[0].Width = 100;
            dgvReport.Columns[1].Name = "Invoice No";
            dgvReport.Columns[1].Width = 70;
            dgvReport.Columns[2].Name = "Date";
            dgvReport.Columns[2].Width = 90;
            dgvReport.Columns[3].Name = "Ledger Name";
            dgvReport.Columns[3].Width = 130;
            dgvReport.Columns[4].Name = "Opening Balance";
            dgvReport.Columns[4].Width = 100;
            dgvReport.Columns[5].Name = "Pending Debit";
            dgvReport.Columns[5].Width = 80;
            dgvReport.Columns[6].Name = "ClearingCredit";
            dgvReport.Columns[6].Width = 80;
            dgvReport.Columns[7].Name = "Total Debit";
            dgvReport.Columns[7].Width = 80;
            dgvReport.Columns[8].Name = "Total Credit";
            dgvReport.Columns[8].Width = 80;
            dgvReport.Columns[9].Name = "Closing Balance";
            dgvReport.Columns[9].Width = 80;
            dgvReport.Columns[9].Visible = false;
            dgvReport.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        /// <summary>
        /// The columns must exist before generateReport adds rows, so InitializeGrid runs first.
        /// The public fields must already be set, because the title and the query both read them
        /// here.
        /// </summary>
        private void frmDailyStatementReport1_Load(object sender, EventArgs e)
        {
            InitializeGrid();
            lblReportTitle.Text = "Bill Receivable Payable - " + VoucherTypeName + "\nFrom " + DateFrom.ToString("dd/MM/yyyy") + " To " + DateTo.ToString("dd/MM/yyyy");
            generateReport();
        }
    }
}
