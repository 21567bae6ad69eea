/*
 * Shows a party-wise summary report in an MDI grid and opens the voucher behind a selected row.
 * The public filter fields must be set before the form loads, because Load builds the report codes
 * from VoucherType and runs generateReport. generateReport passes those fields to the
 * INVRPT_PARTYWISESUMMARY stored procedure and binds the first returned table. It then appends a
 * blank row, and calculateSummary writes the totals of columns 7 and 8 into that row. The Options
 * button reopens the filter dialog prefilled with the current values; its Show button creates a
 * new report form.
 */
using System;
using System.Data;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using JalroNia.General.Classes;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmPartyWiseSummaryReport : ReportForm
    {
        /// <summary>
        /// Passed unchanged to the stored procedure; the constructor sets it to -1, and the dialog
        /// replaces it with the selected party.
        /// </summary>
        public long LedgerID;
        /// <summary>
        /// -1 is the value the dialog sends when its product checkbox is unchecked.
        /// </summary>
        public long ProductID = -1;
        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType;
        public string VoucherForm;

        private System.ComponentModel.IContainer components = null;

        public frmPartyWiseSummaryReport()
        {
            InitializeComponent();

            #region Application Start

            LedgerID = -1;
            
            // Empty strings rather than null: in Load an empty VoucherType fails the SALES test
            // and gets the purchase title, and it still joins into the report codes.
            this.VoucherForm = this.VoucherType = "";

            // close the form if it is already opened.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            MdiParent = ZenbeVia.General.objFrmMain;

            // [Event assings]
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            this.dgvReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvReport_KeyDown);

            #endregion Application Start
        }

        #region Events

        /// <summary>
        /// Enter on the grid does the same as a double-click: it opens the voucher of the current
        /// row.
        /// </summary>
        private void dgvReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                this.InvokeTransaction();
        }

        private void dgvReport_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            this.InvokeTransaction();
        }

        #endregion Events

        #region Methods

        /// <summary>
        /// Reads two cells of the current row. For example, "A B C" in the first cell gives vType
        /// "A" and vForm "B C"; "X 12" in the second gives prefix "X" and vNo "12". A voucher opens
        /// only when vNo evaluates above zero. Any exception (no current row, a missing column, or
        /// a cell with no space) is caught, so the key or click then does nothing.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                //if selected row has prefix and voucher number than open particular voucher.
                string prefix, vNo, vType, vForm;

                string st1 = "";
                // Get the prefix, voucher number, voucher type and voucher form and related information from the selected row.
                st1 = dgvReport.CurrentRow.Cells[("PREFIX and VOUCHER NO")].FormattedValue.ToString();
                string[] words = st1.Split(' ');

                vType = words[0];
                // With no space, IndexOf returns -1, so Substring(0) gives the whole string as the
                // form.
                vForm = st1.Substring(st1.IndexOf(' ') + 1);

                st1 = dgvReport.CurrentRow.Cells[("VOUCHER NO")].FormattedValue.ToString();
                string[] words2 = st1.Split(' ');

                prefix = words2[0];
                // Throws when the cell has no space; the catch below absorbs it.
                vNo = words2[1];

                // Transaction invoker class will open the particular transaction.
                if (ZenbeVia.General.Val(vNo) > 0)
                {
                    TransactionInvoker ti = new TransactionInvoker();
                    ti.VoucherForm = vForm;
                    ti.VoucherPrefix = prefix;
                    ti.VoucherType = vType;
                    ti.VoucherNumber = Convert.ToInt64(vNo);
                    ti.ShowTransactionForm();

                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The dialog is filled and shown only when ActivateIfOpened returns false. It gets this
        /// form's current filters, so the user edits them rather than entering them again.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPartyWiseSummaryReportDialog frmDlg = new frmPartyWiseSummaryReportDialog();

            if (!this.ActivateIfOpened(frmDlg.Name, ""))
            {
                frmDlg.VoucherForm = VoucherForm;
                frmDlg.VoucherType = VoucherType;
                frmDlg.dtpFromDate.Value = this.FromDate;
                frmDlg.dtpToDate.Value = this.ToDate;
                frmDlg.LedgerID = LedgerID;
                frmDlg.ProductID = ProductID;
                frmDlg.ShowDialog();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.generateReport();
        }

        /// <summary>
        /// To load the report for particular ledger from particular date to particular date.
        /// </summary>
        public void generateReport()
        {
            // The order matters: calculateSummary writes into the last grid row, which must be the
            // blank row that formatPartyWiseSummaryReport appends after binding.
            DataSet ds = new DataSet();
            ds = getPartyWiseSummaryReport();
            formatPartyWiseSummaryReport(ds);
            calculateSummary();
        }

        private DataSet getPartyWiseSummaryReport()
        {
            DataSet ds = new DataSet();
            // prepare the parameters for stored procedure
            object[,] spParam ={ {"BRANCHID",ZenbeVia.General.BRANCHID }
								 ,{"VOUCHERTYPE",VoucherType}
                                ,{"LEDGERID",LedgerID}
                                ,{"FROMDATE",FromDate}
                                ,{"TODATE",ToDate}
                                ,{"PRODUCTID",ProductID}
							  };



            ds = DB.ExecuteQuery_SP("INVRPT_PARTYWISESUMMARY", spParam);

            return ds;
        }

        private void formatPartyWiseSummaryReport(DataSet ds)
        {
            // With no table returned, the grid keeps its earlier data, and calculateSummary still
            // writes into its last row.
            if (ds.Tables.Count > 0)
            {
                this.dgvReport.DataSource = ds.Tables[0];

                // These widths index columns 0 to 9, so the procedure's first table needs at least
                // ten columns.
                this.dgvReport.Columns[0].Width = 80;
                this.dgvReport.Columns[1].Width = 50;
                this.dgvReport.Columns[2].Width = 50;

                this.dgvReport.Columns[3].Width = 150;
                this.dgvReport.Columns[4].Width = 100;
                this.dgvReport.Columns[5].Width = 100;
                this.dgvReport.Columns[6].Width = 80;
                this.dgvReport.Columns[7].Width = 80;
                this.dgvReport.Columns[8].Width = 80;
                this.dgvReport.Columns[9].Width = 80;

                // Added after binding, so the grid shows this empty row last; it becomes the
                // summary row.
                DataRow row = ds.Tables[0].NewRow();

                ds.Tables[0].Rows.Add(row);
            }
        }

        /// <summary>
        /// To calculate the column totals into the last row of the report.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                // For example, 11 grid rows give index 10, the blank row appended during
                // formatting.
                int row = this.dgvReport.Rows.Count - 1;

                this.dgvReport.Rows[row].Cells[5].Value = "SUM :=";
                this.dgvReport.Rows[row].Cells[7].Value = this.dgvReport.CalculateColumnSum(7);
                this.dgvReport.Rows[row].Cells[8].Value = this.dgvReport.CalculateColumnSum(8);
            }
        }

        #endregion Methods

        private void frmPartyWiseSummaryReport_Load(object sender, EventArgs e)
        {
            // Every VoucherType other than SALES, including empty, gets the purchase title.
            if (VoucherType == VOUCHERTYPE.SALES) //Sales Invoice
                this.Text = lblReportTitle.Text = FORMBASENAMES.SALES_INVOICE + " " + "Party Wise Report";
            else
                this.Text = lblReportTitle.Text = FORMBASENAMES.PURCHASE_INVOICE + " " + "Party Wise Report";

            // Each code is a base constant plus VoucherType plus "_PARTYWISERPT"; for example,
            // VoucherType "X" gives REPORT_BASE + "X_PARTYWISERPT".
            this.ReportCode = FORMCODES.REPORT_BASE + VoucherType + "_PARTYWISERPT";
            FormCode = FORMCODES.BASE_1 + VoucherType + "_PARTYWISERPT";
            dgvReport.ControlCode = CONTROLCODES.BASE + VoucherType + "_PARTYWISERPT";
            this.dgvReport.GridViewCode = FORMCODES.GRID_BASE + VoucherType + "_PARTYWISERPT";

            // The report is built here, so callers must assign the filter fields before Show.
            this.generateReport();
        }

        private void frmPartyWiseSummaryReport_Shown(object sender, EventArgs e)
        {
            // Bolds the last row, which calculateSummary filled with the totals.
            if (this.dgvReport.Rows.Count > 0)
                this.dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(896, 434);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmPartyWiseSummaryReport";
            this.Text = "Party Wise Report";
            this.Load += new System.EventHandler(this.frmPartyWiseSummaryReport_Load);
            this.Shown += new System.EventHandler(this.frmPartyWiseSummaryReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
