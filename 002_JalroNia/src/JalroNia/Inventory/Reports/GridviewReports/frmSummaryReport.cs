using System;
using System.Collections.Generic;
using System.Data;

using DevExpress.XtraGrid;
using System.Globalization;
using JalroNia;
using JalroNia.General.Classes;
using ZenbeVia.Windows.Forms;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmSummaryReport : ReportForm
    {
        /// <summary>
        /// Only the date part of each bound reaches the stored procedures, since both are passed as
        /// .Date. Load shows them in dd-MMM-yyyy form in the report label.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// VoucherType is a numeric code held as text, mapped to a title in Load ("1" is Sales
        /// Invoice, "2" is Sales Return, and so on) and built into the layout codes. When
        /// VoucherForm is not empty it is passed as a filter, shown in the title, and it hides
        /// Running Balance.
        /// </summary>
        public string VoucherType;
        public string VoucherForm;
        /// <summary>
        /// These names are display text only: Load appends each one to the title only when the
        /// matching ID or flag is set.
        /// </summary>
        public string SalesRoute = "";
        public string CounterName = "";
        public string ProductName = "";
        public string SalesManName = "";
        public string Party = "";
        public string WarehouseName = "";
        /// <summary>
        /// For these long IDs, -1 means no filter: Load and btnOptions_Click treat a value as a
        /// filter only when it is above 0, while the stored procedures receive the raw value, -1
        /// included.
        /// </summary>
        public long SalesRouteID = -1;
        public long SalemanID = -1;
        /// <summary>
        /// CounterID uses 0 as its unset value instead of -1; Load still only treats values above 0
        /// as a filter.
        /// </summary>
        public int CounterID = 0;
        public long ProductID = -1;
        public long PartyID = -1;
        public long WarehouseID = -1;
        public bool IsVchForm = false;
        /// <summary>
        /// The payment-mode flags are tested in the order Cash, Credit, Card in the row filter, the
        /// title and the Options dialog, so if several are set the first one wins. With none set,
        /// every row is kept and the dialog shows "All".
        /// </summary>
        public bool CashSales = false;
        public bool CreditSales = false;
        public bool CardSales = false;
        /// <summary>
        /// When true, generateReport calls spInactiveSummaryReport_V2 instead of the summary
        /// procedures, and that call carries no party category, time window or cost center.
        /// </summary>
        public bool InactiveSummary = false;
        /// <summary>
        /// Sent to the summary procedures but not to the inactive one; the Options dialog ticks its
        /// checkbox only when the value is above 0.
        /// </summary>
        public long PartyCategoryID = -1;
        /// <summary>
        /// Sent only on the ASM path through getSummaryReport_BRARITO, with -1 passed through as
        /// is.
        /// </summary>
        public int CostCenterID = -1; // Search by Cost Center

        /// <summary>
        /// IsTimeBased together with FromTime and ToTime adds a time-of-day window. The strings go
        /// to the spSummaryReport_V2 procedures unchanged, are appended to the title, and are
        /// parsed back with DateTime.TryParse for the Options dialog. Both default to today's
        /// midnight in the current culture's short time format.
        /// </summary>
        public bool IsTimeBased = false;
        public String FromTime = DateTime.Today.ToShortTimeString();
        public String ToTime = DateTime.Today.ToShortTimeString();

        /// <summary>
        /// Closes an already open form with the same Name when the base class's CloseFormIfOpened
        /// flag is set, makes the form a child of the main MDI window, and wires the button and
        /// grid handlers. The report and grid codes set here are replaced in Load by codes built
        /// from VoucherType.
        /// </summary>
        public frmSummaryReport()
        {
            InitializeComponent();
            VoucherType = VoucherForm = "";
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(btnOptions_Click);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            this.dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);

            this.ReportCode = "RSVCH5V";
            this.FormCode = "";
            this.dgvReport.ControlCode = "3GP-";
            this.dgvReport.GridViewCode = "3GP-";
        }

        /// <summary>
        /// Enter on the grid does the same as a double-click: it opens the current row's voucher.
        /// </summary>
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) InvokeTransaction();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }
        /// <summary>
        /// Rebuilds the voucher key from the current row's VCH, VoucherNo, TMasterID and FinYearID
        /// cells and hands it to TransactionInvoker to open the voucher form. Any exception is
        /// swallowed and nothing opens. That happens, for example, on the totals row, where the
        /// empty TMasterID makes Convert.ToInt64 throw, or when VoucherNo has no second word.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string VoucherPrefix, VoucherNumber, VoucherType, VoucherForm;
                Int64 VoucherMasterId = 0;
                string VoucherNameAndForm = "";
                VoucherNameAndForm = dgvReport.CurrentRow.Cells["VCH"].FormattedValue.ToString(); // This cell has the voucher number and Form e.g Sales Invoice A4
                VoucherMasterId = Convert.ToInt64(dgvReport.CurrentRow.Cells["TMasterID"].FormattedValue.ToString());
                String[] VchNameAndFormatAr = VoucherNameAndForm.Split(' ');

                // Tracing the example in the VCH cell comment: "Sales Invoice A4" gives type
                // "Sales" and form "Invoice A4", because the form is everything after the first
                // space.
                VoucherType = VchNameAndFormatAr[0]; // This is always the first of the array
                VoucherForm = VoucherNameAndForm.Substring(VoucherNameAndForm.IndexOf(' ') + 1); // 6th Feb 2016 - To fix the problem when voucher names have spaces. i.e Consider Sales Order Modified, it would split in 3 words and the invocation would fail. This would only use Voucher type (i.e 0th string in the array) and the rest of the string as Form Type

                VoucherNameAndForm = dgvReport.CurrentRow.Cells["VoucherNo"].FormattedValue.ToString(); // This cell has the voucher prefix and Voucher Number 
                String[] VchNoAndPrefixAr = VoucherNameAndForm.Split(' ');
                // For a VoucherNo cell of "INV 125" the prefix is "INV" and the number is "125". A
                // cell with no space makes index 1 throw, which ends in the silent catch below.
                VoucherPrefix = VchNoAndPrefixAr[0];
                VoucherNumber = VchNoAndPrefixAr[1];

                // Prepending 0 turns this into string concatenation: an empty cell becomes "0" and
                // converts to 0, and "3" becomes "03" and converts to 3, so Convert never sees an
                // empty string here.
                Int64 FinYearID = Convert.ToInt64(0 + dgvReport.CurrentRow.Cells["FinYearID"].FormattedValue.ToString());
                // The voucher is opened only when Val of the second word is above 0; otherwise the
                // method ends without showing anything.
                if (ZenbeVia.General.Val(VchNoAndPrefixAr[1]) > 0) // Sometimes the first word in the cell is the voucher type, and sometimes the prefix, depends on the settings
                {
                    TransactionInvoker TI = new TransactionInvoker(); // Only ERP 9.0 Transactions supported
                    TI.VoucherForm = VoucherForm;
                    TI.VoucherPrefix = VoucherPrefix;
                    TI.VoucherType = VoucherType;
                    TI.FinancialYearID = FinYearID;
                    TI.TransactionMasterID = VoucherMasterId;
                    TI.VoucherNumber = Convert.ToInt64(VoucherNumber);
                    TI.ShowTransactionForm();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Opens a new filter dialog pre-filled from this form's current fields. Each filter's
        /// checkbox is ticked only when its ID is above 0 or its text is set, and the payment-mode
        /// combo follows the same Cash, Credit, Card, All precedence as the report. The dialog is
        /// shown modally, and nothing is read back from it here.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmSummaryReportDialog rptDialog = new frmSummaryReportDialog(false); // 5th Feb 2016. Modified the code to modify the existing report's dialog box.

            rptDialog.dtpFromDate.Value = FromDate;
            rptDialog.dtpToDate.Value = ToDate;
            rptDialog.VoucherType = VoucherType;
            rptDialog.VoucherForm = VoucherForm;
            if (SalesRouteID > 0)
            {
                rptDialog.chkSalesRoute.Checked = true;
                rptDialog.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (SalemanID > 0)
            {
                rptDialog.chkSalesman.Checked = true;
                rptDialog.cbSalesman.SelectedValue = SalemanID;
            }
            if (PartyID > 0)
            {
                rptDialog.ckbParty.Checked = true;
                rptDialog.cbAccLedger.SelectedValue = PartyID;
            }
            if (this.CashSales)
            {
                rptDialog.cbReportofMode.Text = "Cash Sales";
            }
            else if (this.CreditSales)
            {
                rptDialog.cbReportofMode.Text = "Credit Sales";
            }
            else if (CardSales)
            {
                rptDialog.cbReportofMode.Text = "Card Sales";
            }
            else
            {
                rptDialog.cbReportofMode.Text = "All";
            }

            // The form-type list is refreshed before its Text is assigned, so the saved
            // VoucherForm is matched against the reloaded list. An empty VoucherForm clears the
            // selection and unticks the box.
            if (this.VoucherForm != "")
            {
                rptDialog.cbFormType.RefreshFormType();
                rptDialog.cbFormType.Text = this.VoucherForm;
                rptDialog.ckbVoucherForm.Checked = true;
            }
            else
            {
                rptDialog.cbFormType.SelectedIndex = -1;
                rptDialog.ckbVoucherForm.Checked = false;
            }
            // As with the form type, the warehouse list is refreshed before SelectedValue is
            // assigned.
            if (this.WarehouseID > 0)
            {
                rptDialog.cbWarehouse.RefreshWarehouse(true);
                rptDialog.cbWarehouse.SelectedValue = WarehouseID;
                rptDialog.ckbWarehouse.Checked = true;
            }
            else
            {
                rptDialog.ckbWarehouse.Checked = false; // If pressed it should not be checked as this will send the previous warehouse
            }
            if (this.PartyCategoryID > 0)
            {
                rptDialog.cbPartyCategory.SelectedValue = this.PartyCategoryID;
                rptDialog.chkPartyCategory.Checked = true;
            }
            else
            {
                rptDialog.chkPartyCategory.Checked = false;
            }
            // The stored time strings are parsed back with TryParse and loaded into the dialog's
            // time pickers, which are then enabled. When IsTimeBased is false, the time controls
            // are left as the dialog sets them.
            if (this.IsTimeBased)
            {
                rptDialog.chkTimeFrom.Checked = true;
                DateTime tfTime;
                DateTime.TryParse(this.FromTime, out tfTime);

                DateTime ttTime;
                DateTime.TryParse(this.ToTime, out ttTime);

                rptDialog.dtpTimeFrom.Value = tfTime;
                rptDialog.dtpTimeTo.Value = ttTime;

                rptDialog.dtpTimeTo.Enabled = rptDialog.dtpTimeFrom.Enabled = true;
            }

            rptDialog.ShowDialog();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Clears the grid first, so that when the query returns no rows the grid stays empty
        /// rather than keeping the previous result.
        /// </summary>
        private void generateReport()
        {
            dgvReport.DataSource = null;
            DataSet ds = new DataSet();
            if (!InactiveSummary)
            {

                // When DBID_VALUE is "ASM", getSummaryReport_BRARITO is used instead. It adds
                // CostCenterID and drops the three time parameters.
                if (ZenbeVia.General.DBID_VALUE == "ASM") // 17th Jun 2020 - This returns warehouses correctly
                {
                    ds = getSummaryReport_BRARITO();
                }
                else
                {


                    ds = getSummaryReport();
                }
            }
            else
            {
                ds = getInactiveSummaryReport();
            }
            // Only the first result table is used. When it has no rows nothing more runs: no
            // formatting, and no totals row.
            if (ds.Tables[0].Rows.Count > 0) // Dont show empty reports
            {
                DataView dv = ds.Tables[0].DefaultView;

                // RowFilter keeps rows by their CashPrint value: 'N' for credit, 'Y' for cash and
                // 'Card' for card. ToTable then copies just the visible rows into a new table, so
                // the totals row added later goes into this copy and never into ds.
                if (CreditSales) dv.RowFilter = "CashPrint = 'N'";
                else if (CashSales) dv.RowFilter = "CashPrint = 'Y'";
                else if (CardSales) dv.RowFilter = "CashPrint = 'Card'";
                DataTable dt = new DataTable();
                dt = dv.ToTable();
                // formatReport must run before calculateSummary, because it binds dt and appends
                // the blank row that calculateSummary writes the totals into.
                formatReport(dt);
                calculateSummary();
            }
        }

        /// <summary>
        /// Sends every filter field, -1 and empty strings included, as name/value pairs in a
        /// two-column array. The target is spSummaryReport_V2_MTA when DBID_VALUE is "MTA",
        /// otherwise spSummaryReport_V2_FrgAmt when multi-payments are allowed, otherwise
        /// spSummaryReport_V2; all three get the same list.
        /// </summary>
        private DataSet getSummaryReport()
        {
            DataSet ds = new DataSet();

            object[,] parameters = { {"BranchID", ZenbeVia.General.BRANCHID }, 
                                     {"VoucherType", VoucherType}, 
                                     {"FromDate", FromDate.Date},
                                     {"ToDate", ToDate.Date}, 
                                     {"SalesRouteID", SalesRouteID}, 
                                     {"CounterID", CounterID}, 
                                     {"SalemanID", SalemanID}, 
                                     {"ProductID", ProductID },
                                     {"PartyID", PartyID}, 
                                     {"VoucherForm", VoucherForm}, 
                                     {"WarehouseID", WarehouseID }, 
                                     {"PartyCategoryID", PartyCategoryID },
                                     {"IsTimeBased",IsTimeBased },
                                     {"FromTime",FromTime },
                                     {"ToTime",ToTime },
                                 };
            if (ZenbeVia.General.DBID_VALUE == "MTA") // Nov 2021 Created a separate procedure as there are too many requirements
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("spSummaryReport_V2_MTA", parameters);
            }
            else
            {
                if(ZenbeVia.Settings.AccountsSettings.AllowMultiPayments)
                     ds = ZenbeVia.DB.ExecuteQuery_SP("spSummaryReport_V2_FrgAmt", parameters);
                else
                    ds = ZenbeVia.DB.ExecuteQuery_SP("spSummaryReport_V2", parameters);
            }
            return ds;
        }

        /// <summary>
        /// Same list as getSummaryReport, except that CostCenterID replaces IsTimeBased, FromTime
        /// and ToTime. It always calls spSummaryReport_V2_ASM, so a time window set on the form is
        /// not sent on this path.
        /// </summary>
        private DataSet getSummaryReport_BRARITO()
        {
            DataSet ds = new DataSet();
            object[,] parameters = { {"BranchID", ZenbeVia.General.BRANCHID }, 
                                     {"VoucherType", VoucherType}, 
                                     {"FromDate", FromDate.Date},
                                     {"ToDate", ToDate.Date}, 
                                     {"SalesRouteID", SalesRouteID}, 
                                     {"CounterID", CounterID}, 
                                     {"SalemanID", SalemanID}, 
                                     {"ProductID", ProductID },
                                     {"PartyID", PartyID}, 
                                     {"VoucherForm", VoucherForm}, 
                                     {"WarehouseID", WarehouseID }, 
                                     {"PartyCategoryID", PartyCategoryID },
                                     {"CostCenterID",CostCenterID },

                                 };
            ds = ZenbeVia.DB.ExecuteQuery_SP("spSummaryReport_V2_ASM", parameters);

            return ds;
        }
        /// <summary>
        /// Sends only the first eleven entries of getSummaryReport's list (no party category, time
        /// window or cost center) to spInactiveSummaryReport_V2.
        /// </summary>
        private DataSet getInactiveSummaryReport()
        {
            DataSet ds = new DataSet();

            object[,] parameters = { {"BranchID", ZenbeVia.General.BRANCHID }, 
                                     {"VoucherType", VoucherType}, 
                                     {"FromDate", FromDate.Date},
                                     {"ToDate", ToDate.Date}, 
                                     {"SalesRouteID", SalesRouteID}, 
                                     {"CounterID", CounterID}, 
                                     {"SalemanID", SalemanID}, 
                                     {"ProductID", ProductID },
                                     {"PartyID", PartyID}, 
                                     {"VoucherForm", VoucherForm}, 
                                     {"WarehouseID", WarehouseID },   
                                 };

            ds = ZenbeVia.DB.ExecuteQuery_SP("spInactiveSummaryReport_V2", parameters);
            return ds;
        }

        /// <summary>
        /// Binds dt to the grid, sets widths, visibility, right alignment and currency format by
        /// column name, then appends a blank row for the totals. Most columns are looked up
        /// directly by name, so the procedure's result must contain them. A missing one throws, and
        /// the outer catch skips the rest of the styling and the blank row;
        /// LoadGridViewDesignSettings still runs because it sits outside the try.
        /// </summary>
        private void formatReport(DataTable dt)
        {
            try
            {
                if (dt.Rows.Count > 0)
                {
                    // Binding comes first because the column lookups that follow need the columns
                    // generated from dt's schema.
                    dgvReport.DataSource = dt;
                    dgvReport.Columns["VoucherType"].Width = 75;
                    dgvReport.Columns["VoucherNo"].Width = 50;
                    dgvReport.Columns["VCH"].Width = 75;
                    dgvReport.Columns["Name"].Width = 150;
                    dgvReport.Columns["Particulars"].Width = 100;
                    dgvReport.Columns["FinancialYear"].Width = 100;
                    dgvReport.Columns["Gross Amount"].Width = 80;
                    dgvReport.Columns["Total Due"].Width = 80;
                    // These two columns are hidden here, yet calculateSummary still writes totals
                    // into them.
                    dgvReport.Columns["Net Amount (W/o Tax)"].Visible = false;
                    dgvReport.Columns["Total Pieces"].Visible = false;
                    dgvReport.Columns["VAT Acc. ID"].Width = 80;

                    // Voucher Amount is touched only under the setting that also selects
                    // spSummaryReport_V2_FrgAmt. Cash / Bank is checked with Contains first, so
                    // results without it are tolerated, and its header becomes "Supplier" or
                    // "Account" depending on IS_APP_GLOBAL.
                    if (ZenbeVia.Settings.AccountsSettings.AllowMultiPayments)
                    {
                        if (dt.Columns.Contains("Cash / Bank"))
                            dgvReport.Columns["Cash / Bank"].HeaderText = ZenbeVia.General.IS_APP_GLOBAL ?  "Supplier" : "Account";

                        dgvReport.Columns["Voucher Amount"].Width = 80;
                    }

                    dgvReport.Columns["Rounded"].Width = 80;
                    dgvReport.Columns["Discount (Amt)"].Width = 80;

                    dgvReport.Columns["Fraction"].Width = 100;
                    dgvReport.Columns["Running Balance"].Width = 100;

                    dgvReport.Columns["FinYearID"].Visible = false;
                    dgvReport.Columns["TMasterID"].Visible = false;

                    if (ZenbeVia.Settings.AccountsSettings.AllowMultiPayments)
                    {
                        dgvReport.Columns["Voucher Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    }
                    dgvReport.Columns["Gross Amount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvReport.Columns["Total Due"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Rounded"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Fraction"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Discount (Amt)"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Other Charges"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Total Paid"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Running Balance"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["Total Pieces"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["CostCenter"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgvReport.Columns["VAT Acc. ID"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


                    // Running Balance is shown only when the report spans all forms of the voucher
                    // type.
                    if (VoucherForm != "") dgvReport.Columns["Running Balance"].Visible = false; // Hide for POS sales invoices.
                    else dgvReport.Columns["Running Balance"].Visible = true;

                    dgvReport.Columns["AccRefID"].Visible = false;
                    dgvReport.Columns["Gross Amount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["Rounded"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["Other Charges"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["Balance"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                    dgvReport.Columns["Discount (Amt)"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["Fraction"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["Acc.ID"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["Total Due"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["CostCenter"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["VAT Acc. ID"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;




                    // Cell values are formatted with the en-GB culture whatever the machine's
                    // culture is, so Currency_Format renders with en-GB separators.
                    dgvReport.DefaultCellStyle.FormatProvider =  CultureInfo.GetCultureInfo("en-GB");
                    // These two columns get their own try, so a result that lacks them still gets
                    // the remaining styling and the totals row.
                    try
                    {
                        dgvReport.Columns["Net Amount (W Tax)"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["Address"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        dgvReport.Columns["Net Amount (W Tax)"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                        dgvReport.Columns["Address"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

                    }
                    catch (Exception) { }
                    // Cancel Status is hidden for every DBID_VALUE except "WDA". The inner try
                    // lets results without that column carry on.
                    if (ZenbeVia.General.DBID_VALUE.Trim() != "WDA")
                    {
                        try
                        {
                            dgvReport.Columns["Cancel Status"].Visible = false;
                        }
                        catch (Exception) { }
                    }
                    // The blank row is added to the bound table, so it shows as the last grid row.
                    // calculateSummary writes the totals into it; cells it does not write, such as
                    // TMasterID, stay DBNull.
                    DataRow dr = dt.NewRow();
                    dt.Rows.Add(dr);
                }
            }
            catch (Exception) { }
            // Sits outside the try, so it runs even when styling stopped part way or dt had no
            // rows.
            dgvReport.LoadGridViewDesignSettings();
        }

        /// <summary>
        /// Writes a column sum into each numeric cell of the grid's last row, labels that row
        /// "Total : " under FinancialYear and makes it bold. It assumes the last row is the blank
        /// one formatReport appended. CostCenter, Net Amount (W Tax), Address and SalesExecutive
        /// are handled in their own try blocks because some results lack them.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int Rows = 0;
                Rows = dgvReport.Rows.Count - 1;

                // Formats are applied again here. Acc.ID gets "###" in place of the currency
                // format set in formatReport, so its total shows as a whole number with no group
                // separators, and a zero shows as an empty cell.
                dgvReport.Columns["Gross Amount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Acc.ID"].DefaultCellStyle.Format = "###";
                dgvReport.Columns["Total Due"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Rounded"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Discount (Amt)"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Fraction"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Other Charges"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Total Paid"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Balance"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Net Amount (W/o Tax)"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["VAT Acc. ID"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Party ID"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                // Total Pieces is formatted and totalled only when DBID_VALUE is not "WDA".
                if (ZenbeVia.General.DBID_VALUE.Trim() != "WDA")
                {
                    dgvReport.Columns["Total Pieces"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Rows[Rows].Cells["Total Pieces"].Value = dgvReport.CalculateColumnSum("Total Pieces");
                }
                // Each column's sum is computed before that column's cell in this row is set, so
                // at that moment the row still holds DBNull for that column.
                dgvReport.Rows[Rows].Cells["FinancialYear"].Value = "Total : ";
                dgvReport.Rows[Rows].Cells["Gross Amount"].Value = dgvReport.CalculateColumnSum("Gross Amount");
                dgvReport.Rows[Rows].Cells["VAT Acc. ID"].Value = dgvReport.CalculateColumnSum("VAT Acc. ID");
                dgvReport.Rows[Rows].Cells["Total Due"].Value = dgvReport.CalculateColumnSum("Total Due");
                dgvReport.Rows[Rows].Cells["Acc.ID"].Value = dgvReport.CalculateColumnSum("Acc.ID");
                dgvReport.Rows[Rows].Cells["Rounded"].Value = dgvReport.CalculateColumnSum("Rounded");

                dgvReport.Rows[Rows].Cells["Discount (Amt)"].Value = dgvReport.CalculateColumnSum("Discount (Amt)");

                dgvReport.Rows[Rows].Cells["Fraction"].Value = dgvReport.CalculateColumnSum("Fraction");

                dgvReport.Rows[Rows].Cells["Other Charges"].Value = dgvReport.CalculateColumnSum("Other Charges");
                dgvReport.Rows[Rows].Cells["Total Paid"].Value = dgvReport.CalculateColumnSum("Total Paid");
                dgvReport.Rows[Rows].Cells["Balance"].Value = dgvReport.CalculateColumnSum("Balance");

                dgvReport.Rows[Rows].Cells["Net Amount (W/o Tax)"].Value = dgvReport.CalculateColumnSum("Net Amount (W/o Tax)");
                dgvReport.Rows[Rows].Cells["Party ID"].Value = dgvReport.CalculateColumnSum("Party ID");
                try
                {
                    dgvReport.Rows[Rows].Cells["CostCenter"].Value = dgvReport.CalculateColumnSum("CostCenter");
                }
                catch (Exception) { }
                dgvReport.Rows[Rows].Cells["AccRefID"].Value = dgvReport.CalculateColumnSum("AccRefID");

                try
                {
                    dgvReport.Columns["Net Amount (W Tax)"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Columns["Address"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                    dgvReport.Rows[Rows].Cells["Net Amount (W Tax)"].Value = dgvReport.CalculateColumnSum("Net Amount (W Tax)");
                    dgvReport.Rows[Rows].Cells["Address"].Value = dgvReport.CalculateColumnSum("Address");
                }
                catch (Exception) { }

                try
                {
                    dgvReport.Rows[Rows].Cells["SalesExecutive"].Value = dgvReport.CalculateColumnSum("SalesExecutive").ToString();
                    dgvReport.Columns["SalesExecutive"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    dgvReport.Columns["SalesExecutive"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                }
                catch (Exception) { }

                // Bolds the totals row; frmSummaryReport_Shown applies the same bolding again once
                // the form is displayed.
                dgvReport.SetRowBold(Rows);
            }
        }

        /// <summary>
        /// Builds the window text and the report label from VoucherType and the active filters,
        /// sets the per-type layout codes, then runs the report. A VoucherType code not listed
        /// below leaves both texts as they were. Every filter part except Duration is added to both
        /// texts.
        /// </summary>
        private void frmSummaryReport_Load(object sender, EventArgs e)
        {
            if (VoucherType == "1") // Sales Invocie
            {
                this.Text = lblReportTitle.Text = "Sales Invoice";  // lblReportTitle.Text is used at last to print items
                // Only one payment-mode suffix is added, in the same Cash, Credit, Card order used
                // for the row filter.
                if (CashSales)
                {
                    lblReportTitle.Text = lblReportTitle.Text + " (Cash)";
                    this.Text = this.Text + lblReportTitle.Text; // 3rd Nov 2016: Changes to display sale types in the title bar when a report is openned.
                }
                else if (CreditSales)
                {
                    lblReportTitle.Text = lblReportTitle.Text + " (Credit)";
                    this.Text = this.Text + lblReportTitle.Text;
                }
                else if (CardSales)
                {
                    lblReportTitle.Text = lblReportTitle.Text + " (Card)";
                    this.Text = this.Text + lblReportTitle.Text;
                }
            }
            else if (VoucherType == "2") this.Text =  lblReportTitle.Text = "Sales Return";
            else if (VoucherType == "3") this.Text = lblReportTitle.Text = "Purchase Inovice";
            else if (VoucherType == "4") this.Text = lblReportTitle.Text = "Purchase Return";
            else if (VoucherType == "5") this.Text = lblReportTitle.Text = "Payment Voucher";
            else if (VoucherType == "6") this.Text = lblReportTitle.Text = "Receipt Voucher";
            else if (VoucherType == "7") this.Text = lblReportTitle.Text = "Journal Voucher";
            else if (VoucherType == "25") this.Text = lblReportTitle.Text = "Sales Order";
            else if (VoucherType == "26") this.Text = lblReportTitle.Text = "Quotation";
            else if (VoucherType == "27") this.Text = lblReportTitle.Text = "Purchase Order";
            else if (VoucherType == "28") this.Text = lblReportTitle.Text = "Indent";
            else if (VoucherType == "29") this.Text = lblReportTitle.Text = "Purchase Request";
            else if (VoucherType == "30") this.Text = lblReportTitle.Text = "Purchase Quotation";
            else if (VoucherType == "31") this.Text = lblReportTitle.Text = "Indiginous Sales";
            else if (VoucherType == "33") this.Text = lblReportTitle.Text = "Delivery Note";
            else if (VoucherType == "34") this.Text = lblReportTitle.Text = "Sales Commission";
            else if (VoucherType == "35") this.Text = lblReportTitle.Text = "List of Items";
            else if (VoucherType == "36") this.Text = lblReportTitle.Text = "Sales Tenders";
            else if (VoucherType == "37") this.Text = lblReportTitle.Text = "Production Order";
            else if (VoucherType == "38") this.Text = lblReportTitle.Text = "Production Module BOM";
            else if (VoucherType == "39") this.Text = lblReportTitle.Text = "Expense Sheet";
            else if (VoucherType == "40") this.Text = lblReportTitle.Text = "Purchase Order Open";
            else if (VoucherType == "46") this.Text = lblReportTitle.Text = "Production";
            else if (VoucherType == "43") this.Text = lblReportTitle.Text = "Physical Stock";
            else if (VoucherType == "47") this.Text = lblReportTitle.Text = "Dispatch Note";
            else if (VoucherType == "50") this.Text = lblReportTitle.Text = "Events";
            

            if (VoucherForm != "")
            {
                lblReportTitle.Text = lblReportTitle.Text + " | Form : " + VoucherForm;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " | Product : " + this.ProductName;
                this.Text = this.Text + lblReportTitle.Text;
            }

            if (SalesRouteID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " | Route : " + this.SalesRoute;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (CounterID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " | Counter : " + this.CounterName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            if (SalemanID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " | Salesman : " + this.SalesManName;
                this.Text = this.Text + lblReportTitle.Text;
            }
            // Duration is always appended, to the label only, whatever filters are set.
            lblReportTitle.Text = lblReportTitle.Text + " | Duration : " + FromDate.ToString("dd-MMM-yyyy") + " to " + ToDate.ToString("dd-MMM-yyyy");

            if (IsTimeBased)
            {
                lblReportTitle.Text = lblReportTitle.Text + " | Time : " + this.FromTime + " to " + this.ToTime;
                this.Text = this.Text + lblReportTitle.Text;
            }

            // For type "1", all four codes become "1Stm", replacing the constructor's defaults.
            // They are set before generateReport, so the per-type grid code is already in place
            // when formatReport calls LoadGridViewDesignSettings.
            this.ReportCode = VoucherType + "Stm"; 
            this.FormCode = VoucherType + "Stm"; // In this case form code and Report Code can be same.
            this.dgvReport.ControlCode = VoucherType + "Stm";
            this.dgvReport.GridViewCode = VoucherType + "Stm"; // This gridview code will be shared between Leasing, Sales Invoice and Challan
            
            generateReport();
        }

        /// <summary>
        /// Bolds the last row, the totals row, once the form has been displayed, repeating what
        /// calculateSummary did during Load; nothing happens when the grid has no rows.
        /// </summary>
        private void frmSummaryReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
                dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        private void frmSummaryReport_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.I && e.Control)
            {
                if (dgvReport.CurrentRow != null && dgvReport.CurrentRow.Cells["TMasterID"].Value != DBNull.Value && Convert.ToInt64(dgvReport.CurrentRow.Cells["TMasterID"].Value) > 0)
                {
                    Int64 MasterID = Convert.ToInt64(dgvReport.CurrentRow.Cells["TMasterID"].FormattedValue);
                    string TType = dgvReport.CurrentRow.Cells["VoucherType"].Value.ToString();
                    string VNo = dgvReport.CurrentRow.Cells["VCH"].Value.ToString();
                    string FinYear = dgvReport.CurrentRow.Cells["VoucherNo"].Value.ToString();

                    JalroNia.General.frmTransactionInfo frm = new JalroNia.General.frmTransactionInfo(MasterID, "AccountingReports", TType, VNo, FinYear);
                    frm.ShowDialog();
                }
            }
        }
    }
}
