/*
 * Shows a receipts report in a grid. The caller sets the public filter fields, and the report is
 * built when the form is first shown and again on Refresh. GetReceiptReport passes the filters to
 * a stored procedure. FormatReceiptReport then rebuilds the rows as date groups, each followed by
 * a subtotal row, and ends with a grand total row. The Options button opens the filter form
 * pre-filled from the same fields. Double-clicking a row or pressing Enter on it opens that row's
 * voucher.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using ZenbeVia;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmReceiptReportView : ZenbeVia.Windows.Forms.ReportForm
    {
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// A value of -1 means no filter. The Options form selects and ticks a ledger or group only
        /// when its ID is zero or more.
        /// </summary>
        public long AccLedgerID = -1;
        public long AccGroupID = -1;
        public long SalesRouteID = -1;
        public long SalesmanID = -1;
        public long CostCenterID = -1;
        public string VoucherType = "";
        public string Employee = "";
        public bool IsIncludeSI_CR = false;
        public bool BillToBillReceipt = false;

        /// <summary>
        /// Only the value "CUSTOM" changes behaviour. It selects the custom filter form and, in a
        /// global app, a different stored procedure.
        /// </summary>
        private string reportType = "";

        private System.ComponentModel.IContainer components = null;
        
        public frmReceiptReportView()
        {
            InitializeComponent();
            // Runs right after InitializeComponent, because it needs the Name that
            // InitializeComponent sets.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = "ID_FORM_GR_RECEIPTS_REPORT";
            dgvReport.ControlCode = "ID_FORM_GR_RECEIPTS_REPORT";
            dgvReport.GridViewCode = "ID_FORM_GR_RECEIPTS_REPORT";
            MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
            this.dgvReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvReport_KeyDown);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
        }

        /// <summary>
        /// Does the same setup as the default constructor and also keeps the report type.
        /// </summary>
        public frmReceiptReportView(string type)
        {
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            ReportCode = "ID_FORM_GR_RECEIPTS_REPORT";
            dgvReport.ControlCode = "ID_FORM_GR_RECEIPTS_REPORT";
            dgvReport.GridViewCode = "ID_FORM_GR_RECEIPTS_REPORT";
            MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(this.btnOptions_Click);
            this.dgvReport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvReport_KeyDown);
            this.dgvReport.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvReport_CellDoubleClick);
            reportType = type;
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void dgvReport_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) InvokeTransaction();
        }

        /// <summary>
        /// Reads the type and voucher number cells of the current row and opens that voucher. For
        /// example, a type of "RV Cash Receipt" gives type "RV" and form "Cash Receipt", and a
        /// number of "R 125" gives prefix "R" and number 125. On subtotal and total rows the number
        /// cell has no second part, so the indexing throws and the empty catch opens nothing.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                // These locals hide the VoucherType field, so the report filter is not changed
                // here.
                string VoucherPrefix, VoucherNumberString, VoucherType, VoucherForm = "";
                string VNoWithType = "";

                VNoWithType = dgvReport.CurrentRow.Cells["dgcvchrType"].FormattedValue.ToString();
                string[] vNoSplit0 = VNoWithType.Split(' ');
                VoucherType = vNoSplit0[0];
                VoucherForm = VNoWithType.Substring(VNoWithType.IndexOf(' ') + 1);

                VNoWithType = dgvReport.CurrentRow.Cells["chrVoucherNumber"].FormattedValue.ToString();
                string[] vNoSplit = VNoWithType.Split(' ');
                VoucherPrefix = vNoSplit[0];
                VoucherNumberString = vNoSplit[1];

                // The leading "0" lets an empty cell convert to 0 instead of throwing. For
                // example, "" becomes "0" and gives 0, and "5" becomes "05" and gives 5.
                long yearId = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["chintFinancialYearID"].FormattedValue.ToString());

                if (ZenbeVia.General.Val(VoucherNumberString) > 0)
                {
                    TransactionInvoker tran = new TransactionInvoker();
                    tran.VoucherForm = VoucherForm;
                    tran.VoucherPrefix = VoucherPrefix;
                    tran.VoucherType = VoucherType;
                    tran.FinancialYearID = yearId;
                    tran.VoucherNumber = Convert.ToInt64(VoucherNumberString);
                    tran.ShowTransactionForm();
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmReceiptReport frm;
            
            // Only "CUSTOM" is passed on to the filter form's constructor; every other type uses
            // the default one.
            if (!string.IsNullOrEmpty(reportType) && reportType == "CUSTOM")
                frm = new frmReceiptReport(reportType);
            else
                frm = new frmReceiptReport();

            if (!ActivateIfOpened(frm.Name, ""))
            {
                frm.MdiParent = this.MdiParent;
                frm.dtpFromDate.Value = this.FromDate;
                frm.dtpToDate.Value = this.ToDate;

                // The checkboxes follow the same rule as the selections: they are ticked only for
                // IDs of zero or more.
                if (AccLedgerID >= 0) frm.cbAccLedger.SelectedValue = AccLedgerID;
                if (AccGroupID >= 0) frm.cbAccGroup.SelectedValue = AccGroupID;

                frm.chkAccLedger.Checked = (AccLedgerID < 0 ? false : true);
                frm.chkAccGroup.Checked = (AccGroupID < 0 ? false : true);

                frm.cbReceiptType.Text = VoucherType;

                frm.MdiParent = MdiParent;
                frm.Show();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private DataSet GetReceiptReport()
        {
            DataSet ds = new DataSet();

            // All filters are sent on every call. Unused ones go as -1, an empty string or false.
            object[,] arrParams = {{"@FROM_DATE", FromDate}, 
                                  {"@TO_DATE", ToDate}, 
                                  {"@BRANCH_ID", ZenbeVia.General.BRANCHID},
                                  {"@ACCOUNTS_GROUP_ID", AccGroupID},
                                  {"@ACCOUNTS_LEDGER_ID", AccLedgerID},
                                  {"@RECEIPT_TYPE", VoucherType},
                                  {"@SALES_ROUTE_ID", SalesRouteID},
                                  {"@EMPLOYEE_ID", SalesmanID},
                                  {"@COST_CENTER_ID", CostCenterID},
                                  {"@INCLUDE_SI_CR", IsIncludeSI_CR},
                                  {"@BILL_TO_BILL", BillToBillReceipt}};

            // The customized procedure is used only when the app is global and the type is
            // "CUSTOM"; in every other case RS_R_RECEIPT is used.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                string spCustom = (!string.IsNullOrEmpty(reportType) && reportType == "CUSTOM") ? "RS_R_CUSTOMIZED_RPT_ALL" : "RS_R_RECEIPT";
                ds = DB.ExecuteQuery_SP(spCustom, arrParams);
            }
            else
            {
                ds = DB.ExecuteQuery_SP("RS_R_RECEIPT", arrParams);
            }

            lblReportTitle.Text = "Receipts Report, from " + this.FromDate.ToShortDateString() + " to " + this.ToDate.ToShortDateString();

            // The employee name is added only for a salesman ID above zero, so both -1 and 0 leave
            // the title without it.
            if (SalesmanID > 0)
                lblReportTitle.Text = lblReportTitle.Text + ", for Employee : " + Employee;

            return ds;
        }

        /// <summary>
        /// Fetches the data, rebuilds the grid and then maximizes the form. Refresh and Shown both
        /// call it.
        /// </summary>
        private void GenerateReport()
        {
            DataSet ds = new DataSet();
            ds = GetReceiptReport();

            FormatReceiptReport(ds);
            
            WindowState = FormWindowState.Maximized;
        }

        private void FormatReceiptReport(DataSet ds)
        {
            try
            {
                // Clone copies only the schema, so rows are added back group by group with
                // subtotals between them.
                DataTable dtbl = ds.Tables[0].Clone();

                // Groups on the full dtmDate value. Amounts are parsed from their text, so a null
                // amount makes Parse throw, and the catch below then leaves the grid unchanged.
                var invoiceTotals =
                from grp in ds.Tables[0].AsEnumerable()
                group grp by grp["dtmDate"] into g
                select new { Voucher = g.Key, Amount = g.Sum(x => decimal.Parse(x["monAmount"].ToString())), Discount = g.Sum(x => decimal.Parse(x["monDiscount"].ToString())) };

                List<int> lstSubTotalRows = new List<int>();

                for (int i = 0; i <= invoiceTotals.ToList().Count - 1; i++)
                {
                    var line = invoiceTotals.ToList()[i];

                    // Copies the source rows whose date matches this group and appends them with
                    // Merge. Take 100 and 50 on one date and 30 on the next. That gives rows 100,
                    // 50, subtotal 150, then 30, subtotal 30, then the total of 180.
                    DataTable dsbl = ds.Tables[0].AsEnumerable().Where(x => DateTime.Parse(x["dtmDate"].ToString()) == DateTime.Parse(line.Voucher.ToString())).CopyToDataTable();

                    dtbl.Merge(dsbl);

                    DataRow dtr = dtbl.NewRow();
                    // Subtotal rows fill only the amount and discount columns, formatted with the
                    // app's numeric format.
                    dtr["monAmount"] = line.Amount.ToString(ZenbeVia.General.GetNumericFormat());
                    dtr["monDiscount"] = line.Discount.ToString(ZenbeVia.General.GetNumericFormat());
                    dtbl.Rows.Add(dtr);

                    // Stores the row count after the add, which is the 1-based position of the
                    // subtotal. In the example above that gives 3 and 5, then 6 for the total.
                    lstSubTotalRows.Add(dtbl.Rows.Count);
                }

                DataRow dr = dtbl.NewRow();
                // The grand total sums the original rows, not the subtotals, so it matches the sum
                // of the subtotals.
                dr["chrType"] = "Total";
                dr["monAmount"] = ds.Tables[0].AsEnumerable().Sum(x => decimal.Parse(x["monAmount"].ToString())).ToString(ZenbeVia.General.GetNumericFormat());
                dr["monDiscount"] = ds.Tables[0].AsEnumerable().Sum(x => decimal.Parse(x["monDiscount"].ToString())).ToString(ZenbeVia.General.GetNumericFormat());                
                dtbl.Rows.Add(dr);
                lstSubTotalRows.Add(dtbl.Rows.Count);

                // Binding the table creates the columns that the formatting below refers to by
                // name. A missing column name throws, and the catch skips the rest, including the
                // bolding.
                dgvReport.DataSource = dtbl;
                
                dgvReport.Columns["monAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["monDiscount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["chrInvoiceNumReceived"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["ldblAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["chrVoucherNumber"].Width = 60;
                dgvReport.Columns["chrDocNumber"].Width = 60;
                dgvReport.Columns["dtmDate"].Width = 90;
                dgvReport.Columns["chrLedger"].Width = 150;
                dgvReport.Columns["chrType"].Width = 200;
                dgvReport.Columns["intCostCenterDepartment"].Width = 120;
                dgvReport.Columns["chrReference"].Width = 150;
                dgvReport.Columns["chintFinancialYearID"].Visible = false;
                // The sales route column stays visible only when the main setting allows it.
                if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
                    dgvReport.Columns["chrSalesRouteArea"].Width = 150;
                else
                    dgvReport.Columns["chrSalesRouteArea"].Visible = false;

                for (int i = 0; i <= lstSubTotalRows.Count - 1; i++)
                {
                    // Subtracts 1 to turn the stored 1-based positions into row indexes. In the
                    // example, rows 2, 4 and 5 are set bold.
                    dgvReport.SetRowBold(lstSubTotalRows[i] - 1);
                }

                // Runs last, after the code's own column sizes and visibility have been set.
                dgvReport.LoadGridViewDesignSettings();
            }
            catch (Exception)
            {
            }
        }

        private void frmReceiptReportView_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Builds the report once the form appears, then scrolls to the last row, the grand total,
        /// and makes it the current cell.
        /// </summary>
        private void frmReceiptReportView_Shown(object sender, EventArgs e)
        {
            GenerateReport();

            // The check avoids setting a scroll index of -1 when the grid has no rows.
            if (dgvReport.Rows.Count > 0)
            {
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
            }
        }

        /// <summary>
        /// Disposes the designer container when it exists, then lets the base form release its own
        /// resources.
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
        /// Sets the form name used by CloseOpenedForm and wires the Load and Shown handlers. Shown
        /// is the one that triggers the first report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(769, 433);
            this.Name = "frmReceiptReportView";
            this.Text = "Receipts Report";
            this.Load += new System.EventHandler(this.frmReceiptReportView_Load);
            this.Shown += new System.EventHandler(this.frmReceiptReportView_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
