/*
 * Shows a payment and receipt report in an MDI child grid, filtered by public fields that the
 * caller sets before the form loads. Loading the form or pressing Refresh runs GenerateReport. It
 * fetches rows from a stored procedure, appends five blank rows, binds the table, writes column
 * totals into a row near the end, then bolds rows and scrolls to the bottom. Double-clicking a row
 * or pressing Enter parses its voucher cells and opens the matching transaction. Options reopens
 * the filter form prefilled with the current values, and the string constructor switches the form
 * to ledger-wise codes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// The filter fields must be set before Load fires, because loading generates the report from
    /// them.
    /// </summary>
    public class frmPaymentReportView : ReportForm
    {
        public DateTime FromDate, ToDate;
        /// <summary>
        /// Both constructors set these to -1, meaning no filter. The options form ticks the ledger
        /// and group checkboxes only for values of 0 or more, and the title names the route or
        /// employee only for values above 0.
        /// </summary>
        public long AccLedgerID, AccGroupID, SalesRouteID, EmployeeID, CostCenterID;
        public string VoucherType, SalesRouteName, Employee;
        public bool IsIncludePI_CP;
        /// <summary>
        /// Holds the string passed to the second constructor. Only the exact value "Ledgerwise"
        /// changes behaviour, choosing the ledger-wise procedure and options form.
        /// </summary>
        string ReportType;
        private System.ComponentModel.IContainer components;

        public frmPaymentReportView()
        {
            AccLedgerID = -1;
            AccGroupID = -1;
            SalesRouteID = -1;
            EmployeeID = -1;
            CostCenterID = -1;
            VoucherType = "";
            SalesRouteName = "";
            Employee = "";
            IsIncludePI_CP = false;
            ReportType = "";
            components = null;

            InitializeComponent();
            // When the inherited flag is set, an open form with the same name is closed first.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            // The default constructor builds the analysis report, with report and grid codes that
            // differ from those set by the ledger-wise constructor.
            ReportCode = ((int)General.PayReceiptReports.PayReceiptAnalysis).ToString();

            dgvReport.ControlCode = ((int)DataGridViewControls.dgvPayReportAnalysis).ToString();
            dgvReport.GridViewCode = ((int)DataGridViewControls.dgvPayReportAnalysis).ToString();
            
            MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
        }

        public frmPaymentReportView(string Type)
        {
            AccLedgerID = -1;
            AccGroupID = -1;
            SalesRouteID = -1;
            EmployeeID = -1;
            CostCenterID = -1;
            VoucherType = "";
            SalesRouteName = "";
            Employee = "";
            IsIncludePI_CP = false;
            ReportType = "";
            components = null;

            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = ((int)General.PayReceiptReports.PayReceiptLedgerWise).ToString();

            dgvReport.ControlCode = ((int)DataGridViewControls.dgv).ToString();
            dgvReport.GridViewCode = ((int)DataGridViewControls.dgvPayReport).ToString();

            MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);

            ReportType = Type;
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) InvokeTransaction();
        }

        private void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix, VoucherNumber, VoucherType, VoucherForm;
                string [] s;
                string [] VoucherFormat;
                string strVoucherNo="";

                // The VoucherNo cell holds a type word, a space, then the form text, so "AB Some
                // Form" gives type "AB" and form "Some Form".
                strVoucherNo=dgvReport.CurrentRow.Cells["VoucherNo"].FormattedValue.ToString();
                s=strVoucherNo.Split(' ');
                VoucherType=s[0];
                VoucherForm=strVoucherNo.Substring(strVoucherNo.IndexOf(' ')+1);

                // The Number cell holds a prefix and a number separated by a space, so "AB 12"
                // gives prefix "AB" and number "12". A blank cell has no second part and throws,
                // and the catch below swallows the exception.
                strVoucherNo=dgvReport.CurrentRow.Cells["Number"].FormattedValue.ToString();

                VoucherFormat = strVoucherNo.Split(' ');
                VoucherPrefix=VoucherFormat[0];
                VoucherNumber = VoucherFormat[1];


                // An empty FinancialYearID cell still fails conversion, which ends the method
                // silently through the catch.
                Int64 FinancialYearID = Convert.ToInt64("" + dgvReport.CurrentRow.Cells["FinancialYearID"].FormattedValue.ToString());

                // Only rows whose number is above zero open a transaction.
                if (ZenbeVia.General.Val(VoucherNumber) > 0)
                {
                    TransactionInvoker objTransactionInvoker = new TransactionInvoker();
                    objTransactionInvoker.VoucherForm = VoucherForm;
                    objTransactionInvoker.VoucherPrefix = VoucherPrefix;
                    objTransactionInvoker.VoucherType = VoucherType;
                    objTransactionInvoker.FinancialYearID = FinancialYearID;
                    objTransactionInvoker.VoucherNumber = Convert.ToInt64(VoucherNumber);
                    objTransactionInvoker.ShowTransactionForm();
                }
            }
            catch (Exception)
            { }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmPaymentReport frm;
            if (ReportType == "Ledgerwise")
                frm = new frmPaymentReport(ReportType);
            else
                frm = new frmPaymentReport();
			// A new options form is configured and shown only when no form with that name is
			// already open. Otherwise the new instance is never shown.
			if (!ActivateIfOpened(frm.Name))
            {
                frm.MdiParent = MdiParent;
                frm.dtpFromDate.Value = FromDate;
                frm.dtpToDate.Value = ToDate;
                // Combo values are restored only for real filters. A value of -1 leaves the combo
                // untouched and unticks its checkbox.
                if (AccLedgerID >= 0) frm.cbAccLedger.SelectedValue = AccLedgerID;
                if (AccGroupID >= 0) frm.cbAccGroup.SelectedValue = AccGroupID;
                frm.chkAccLedger.Checked = (AccLedgerID >= 0);
                frm.chkAccGroup.Checked = (AccGroupID >= 0);

                frm.cbPaymentType.Text = VoucherType;

                frm.MdiParent = MdiParent;
                frm.Show();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private DataSet GetPaymentReport()
        {
            DataSet ds = new DataSet();

            // Every filter goes to the procedure, including -1 for unused filters, together with
            // the global branch ID.
            object[,] values = { { "FromDate", FromDate }, {"ToDate",ToDate}
                                 ,{"BranchID",ZenbeVia.General.BRANCHID},{"AccGroupID",AccGroupID}
                                 ,{"AccLedgerID",AccLedgerID},{"VoucherType",VoucherType},{"SalesRouteID",SalesRouteID}
                                 ,{"EmployeeID",EmployeeID},{"CostCenterID",CostCenterID},{"IncludePI_CP",IsIncludePI_CP}};
            // Outside global mode the analysis procedure runs even on a ledger-wise form. Only in
            // global mode does ReportType choose the procedure.
            if (!ZenbeVia.General.IS_APP_GLOBAL)
            {
                ds = DB.ExecuteQuery_SP("spRptPayReceiptAnalysis", values);
            }
            else
            {
                string Database = ReportType == "Ledgerwise"? "spRptPayReceiptLedgerWise" : "spRptPayReceiptAnalysis";
                ds = DB.ExecuteQuery_SP(Database, values);
            }
            lblReportTitle.Text = "From " + FromDate.ToShortDateString() + " To " + ToDate.ToShortDateString();
            if (SalesRouteID > 0) lblReportTitle.Text = lblReportTitle.Text + " . Sales Route - " + SalesRouteName;
            if (EmployeeID > 0) lblReportTitle.Text = lblReportTitle.Text + " . Employee - " + Employee;
            try
            {
                DataRow dr;
                // Appends five blank rows at the end for the totals row and the bolded rows. If
                // the query returned no table, the exception is ignored and the data set is
                // returned without rows added.
                for (int i = 0; i < 5; i++)
                {
                    dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                }

            }
            catch (Exception)
            {
            }
            return ds;
        }

        private void GenerateReport()
        {
            DataSet dsPaymentReport = new DataSet();
            dsPaymentReport = GetPaymentReport();
            FormatPaymentReport(dsPaymentReport);
            // The window is maximised after every generation, so Refresh also restores a minimised
            // window.
            WindowState = FormWindowState.Maximized;
        }

        private void FormatPaymentReport(DataSet ds)
        {
            try
            {
                // A missing column name throws, and the catch then skips everything after it,
                // including totals and bolding.
                dgvReport.DataSource = ds.Tables[0];
                dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["NetAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Number"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["CostCenter"].Width = 60;
                dgvReport.Columns["EmployeeName"].Width = 60;
                dgvReport.Columns["Code"].Width = 90;
                dgvReport.Columns["PartyName"].Width = 150;
                dgvReport.Columns["Description"].Width = 200;
                dgvReport.Columns["Area"].Width = 120;
                dgvReport.Columns["VoucherNo"].Width = 150;
                dgvReport.Columns["FinancialYearID"].Visible = false;
                if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea) dgvReport.Columns["Area"].Width = 150; else dgvReport.Columns["Area"].Visible = false;
                // Totals go into the row five from the end, which falls among the blank rows
                // appended by GetPaymentReport. Each sum is taken before its own cell is filled.
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["ledger"].Value = "Total";
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Amount"].Value = dgvReport.CalculateColumnSum("Amount").ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["NetAmount"].Value = dgvReport.CalculateColumnSum("NetAmount").ToString(ZenbeVia.General.GetNumericFormat());
                // Called directly so bolding and scrolling are redone after each refresh, not only
                // when the form is first shown.
                frmPaymentReportView_Shown(null, null);
            }
            catch (Exception) { }
        }

        private void frmPaymentReportView_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void frmPaymentReportView_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                // Bolds the totals row and two more rows near the end. These indexes assume at
                // least five rows, which the appended blanks provide.
                dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                // Scrolls the last row into view and makes the cell at the first visible column of
                // that row current.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and the base form then
            // releases the rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hooks Load, which generates the first report, and Shown, which then bolds and scrolls.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            lblReportTitle.Location = new Point(7, 20);
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(816, 509);
            this.Name = "frmPaymentReportView";
            this.Text = "Payment Report";
            this.Load += new EventHandler(frmPaymentReportView_Load);
            this.Shown += new EventHandler(frmPaymentReportView_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
