/*
 * Shows one ledger's transactions for a date range in a grid, with running Dr/Cr balances and
 * footer rows for the total, the opening balance and the closing balance. Callers fill the public
 * fields and show the form. Load runs GenerateReport, which calls GetLedgerReport to run a stored
 * procedure and reshape its first table, then passes the result to one of the formatters that
 * binds it to dgvReport and writes the footer cells. The strings Red and Blue collect row indices
 * during that pass, and the Shown handler, which the formatters also call directly, reads them
 * through BoldGridlines to style those rows. Double-click, Enter, the More menu and Ctrl shortcuts
 * then act on the current row: they open its voucher, drill into another instance of this form, or
 * open the statement, customer balance and bill-wise windows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using ZenbeVia;
using CydaVo.Masters;
using System.IO;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmLedgerReportView : ZenbeVia.Windows.Forms.ReportForm
    {

        /// <summary>
        /// Ledger whose entries are reported; every stored procedure here receives it, and a value
        /// of -1 makes the options form select its "all" choice.
        /// </summary>
        public long LedgerID = 0;
        public long AccGroupID = 0;
        /// <summary>
        /// Counter-ledger filter sent to the ledger procedure; InvokeSummary sets it from the
        /// selected summary row, and only a value above zero preselects a related ledger in the
        /// options form.
        /// </summary>
        public long RelatedLedgerID = -1;
        public string LedgerName = "", CounterName = "", CostCentreName = "", ProjectName = "", RelatedLedgerName = "", LedgerCode = "", PartyArabicName = "";
        public DateTime FromDate;
        public DateTime ToDate;
        public bool ShowOpeningBal = true;
        /// <summary>
        /// Filters sent to the ledger procedure; only values above zero add their name to the
        /// report title and preselect the matching option when the options form is reopened.
        /// </summary>
        public int CounterID = 0, CostCentreID = -1, ProjectID = -1;
        /// <summary>
        /// Grid index of the "Total :" footer row, set by FormatAccLedgerReport after it appends
        /// the footer rows.
        /// </summary>
        public int TotalRowIndex;
        /// <summary>
        /// Chooses the summary formatter in GenerateReport and changes what double-click or Enter
        /// does: in summary mode the current row opens a drill-down instead of a voucher.
        /// </summary>
        public bool ShowSumamry = false;
        public bool ShowFCAmount = false;
        public bool ShowWithInvDetails = false;
        public bool showNonPostedTrans = false;
        public bool HideCashSales = false;
        public bool ShowSeprateColorForDebitAndCredit = false;
        /// <summary>
        /// Makes GetLedgerReport build a two-section table split by cheque date or PDC type, and
        /// makes FormatAccLedgerReport show the cheque columns and adjust its totals.
        /// </summary>
        public bool ShowPendingChequeBalance = false;
        /// <summary>
        /// Semicolon-terminated list of grid row indices to bold, such as "4;12;14;15;";
        /// GenerateReport clears it, GetLedgerReport and FormatAccLedgerReport append to it, and
        /// BoldGridlines reads it.
        /// </summary>
        string Red = "";
        /// <summary>
        /// Same format as Red, but rows listed here get a bold blue font; only the pending-cheque
        /// path of GetLedgerReport appends to it.
        /// </summary>
        string Blue = "";

        /// <summary>
        /// Table last shown by GenerateReport and handed to the statement windows; until a report
        /// with rows has been produced it is an empty table.
        /// </summary>
        DataTable dtForStatement = new DataTable();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pass true when opening a drill-down from a summary row, so the summary window stays open
        /// next to the new one.
        /// </summary>
        public frmLedgerReportView(bool invokeFromSummary = false)
        {
            InitializeComponent();
            // With CloseFormIfOpened set, an instance opened normally calls CloseOpenedForm with
            // this form's name before it appears; drill-down instances skip this call.
            if (CloseFormIfOpened && !invokeFromSummary)
                this.CloseOpenedForm(this.Name);
            ReportCode = "2410";
            dgvReport.ControlCode = "frmLedgerReportView";
            // FormatAccLedgerReportSummaryWise replaces this code with "AccSummaryView" when the
            // summary layout is bound.
            dgvReport.GridViewCode = "PV";
            this.MdiParent = ZenbeVia.General.objFrmMain;
            btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            // The More drop-down is filled once here; its items read LedgerID, the dates and the
            // current grid row at the moment they are clicked.
            AddMoreMenus();
        }

        /// <summary>
        /// Makes the More button visible and adds the Statement, Customer Balance View and Bill
        /// Wise Details items, each wired to its own click handler.
        /// </summary>
        private void AddMoreMenus()
        {
            tsBtnMore.Visible = true;
            ToolStripMenuItem MnuStatement = new ToolStripMenuItem("Statement");
            tsBtnMore.DropDownItems.Add(MnuStatement);
            MnuStatement.Click += new EventHandler(MnuStatement_Click);

            ToolStripMenuItem MnuCustomerBalanceView = new ToolStripMenuItem("Customer Balance View");
            tsBtnMore.DropDownItems.Add(MnuCustomerBalanceView);
            MnuCustomerBalanceView.Click += new EventHandler(MnuCustomerBalanceView_Click);

            ToolStripMenuItem MnuBillwisedetails = new ToolStripMenuItem("Bill Wise Details");
            tsBtnMore.DropDownItems.Add(MnuBillwisedetails);
            MnuBillwisedetails.Click += new EventHandler(MnuBillwisedetails_Click);
        }

        /// <summary>
        /// Opens the bill-wise adjustment dialog for the current voucher row; the Ctrl+B shortcut
        /// in frmLedgerReportView_KeyUp calls it with null arguments.
        /// </summary>
        private void MnuBillwisedetails_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens unless the row has a positive TransID, so the opening and
                // footer rows open nothing. The ID passed on is taken from that same column.
                if (Convert.ToInt64(dgvReport.CurrentRow.Cells["TransID"].Value) > 0)
                {
                    long transID = Convert.ToInt64(dgvReport.CurrentRow.Cells["TransID"].FormattedValue);
                    string vouType = dgvReport.CurrentRow.Cells["FCAmount"].Value.ToString();
                    string vouPrefix = dgvReport.CurrentRow.Cells["VoucherNo"].Value.ToString();
                    string vouNo = dgvReport.CurrentRow.Cells["VouNo"].Value.ToString();
                    string vouFormName = dgvReport.CurrentRow.Cells["PARTICULARS"].Value.ToString();
                    // Convert.ToDecimal throws on cell text that is not a number; the empty catch
                    // below then ends the handler without opening a dialog.
                    decimal debitparticular = Convert.ToDecimal(dgvReport.CurrentRow.Cells["DEBIT"].Value.ToString());
                    decimal creditParticualr = Convert.ToDecimal(dgvReport.CurrentRow.Cells["CREDIT"].Value.ToString());
                    // The caption joins particulars, prefix and number with " - ", and the amount
                    // is debit plus credit, so a row with debit 0 and credit 500 passes 500.
                    new DevExpressReports.frmBillwiseAdjustedList(vouFormName + " - " + vouPrefix + vouNo + " - ", debitparticular + creditParticualr, transID).ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Runs spRptCustomerBalanceView for the branch, LedgerID and ToDate, and shows its first
        /// table in frmReportViewer under the "CustomerBalanceView" layout; any failure is
        /// swallowed and no window appears.
        /// </summary>
        private void MnuCustomerBalanceView_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {

                    DataSet ds = new DataSet();
                    DataTable dtTemp = new DataTable();

                    object[,] objPara = new object[,]{
                                        {"BranchID", ZenbeVia.General.BRANCHID},
                                        {"LedgerID", LedgerID},
                                        {"ToDate", ToDate}
                                        };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("spRptCustomerBalanceView", objPara);
                    JalroNia.Accounts.DevExpressReports.frmReportViewer obj = new JalroNia.Accounts.DevExpressReports.frmReportViewer("CustomerBalanceView", ds.Tables[0], "frmLedgerReportView");
                    // PartyArabicName is filled by FormatAccLedgerReport, so it is still empty if
                    // no standard report has been formatted yet.
                    obj.PartyArabicName = PartyArabicName;
                    obj.LedgerID = LedgerID;
                    obj.ShowReport();
                    obj.Show();
                }
                catch (Exception)
                {
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Shows dtForStatement as a printable statement for the same ledger and dates.
        /// </summary>
        private void MnuStatement_Click(object sender, EventArgs e)
        {
            try
            {
                // If no LedgerStatement.repx exists in the application folder's Reports directory,
                // the built-in frmLedgerStatement is used; otherwise frmReportViewer loads the
                // "LedgerStatement" layout with the same table.
                if (!new FileInfo(ZenbeVia.General.APPLICATIONFOLDER + @"\Reports\LedgerStatement.repx").Exists)
                {
                    JalroNia.Accounts.DevExpressReports.frmLedgerStatement obj = new JalroNia.Accounts.DevExpressReports.frmLedgerStatement();
                    obj.FromDate = FromDate;
                    obj.ToDate = ToDate;
                    obj.Ledger = LedgerName;
                    // dtForStatement is the table GenerateReport last displayed; when the ledger
                    // table itself was bound to the grid, it also holds the footer rows the
                    // formatter wrote into it.
                    obj.SetValuesToControls(dtForStatement);
                    obj.Show();
                }
                else
                {
                    JalroNia.Accounts.DevExpressReports.frmReportViewer obj = new JalroNia.Accounts.DevExpressReports.frmReportViewer("LedgerStatement", dtForStatement, "frmLedgerReportView");
                    obj.FromDate = FromDate;
                    obj.ToDate = ToDate;
                    obj.LedgerName = LedgerName;
                    obj.PartyArabicName = PartyArabicName;
                    obj.LedgerID = LedgerID;
                    obj.ShowReport();
                    obj.Show();
                }
            }
            catch (Exception)
            {
            }


        }

        /// <summary>
        /// Double-click and Enter both go through InvokeTransaction, which acts on CurrentRow and
        /// not on the event's row index.
        /// </summary>
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();

        }

        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                InvokeTransaction();
        }

        /// <summary>
        /// Summary-mode drill-down: takes the counter ledger's ID from the hidden LedgerID column
        /// of the current row, then opens a second instance for the same ledger, dates, counter and
        /// cost centre, restricted to that related ledger.
        /// </summary>
        private void InvokeSummary()
        {
            // The ID is first stored in this form's own RelatedLedgerID field and then copied to
            // the child.
            RelatedLedgerID = Convert.ToInt64(dgvReport.CurrentRow.Cells["LedgerID"].FormattedValue.ToString());
            string ledName = dgvReport.CurrentRow.Cells["PARTICULARS"].FormattedValue.ToString();

            // true keeps the child's constructor from closing this summary window.
            frmLedgerReportView frm = new frmLedgerReportView(true);
            frm.LedgerID = LedgerID;
            frm.LedgerName = LedgerName;
            frm.FromDate = FromDate;
            frm.ToDate = ToDate;
            // The child shows detail rows, so its double-click opens vouchers instead of drilling
            // further.
            frm.ShowSumamry = false;
            frm.CounterID = CounterID;
            frm.CounterName = CounterName;
            frm.CostCentreID = CostCentreID;
            frm.CostCentreName = CostCentreName;
            frm.RelatedLedgerID = RelatedLedgerID;
            frm.RelatedLedgerName = RelatedLedgerName;
            // With ShowOpeningBal off, the child drops the procedure's first row when more rows
            // follow it, and its opening balance footer reads 0.00.
            frm.ShowOpeningBal = false;
            frm.Show();
        }

        /// <summary>
        /// In summary mode this delegates to InvokeSummary; otherwise it parses the current row's
        /// VoucherNo and VouNo texts and opens the voucher through TransactionInvoker.
        /// </summary>
        private void InvokeTransaction()
        {
            if (ShowSumamry)
            {
                InvokeSummary();
            }
            else
            {

                try
                {
                    string TransType, VoucherType, Prefix, FormName;
                    string VouNumber = "";
                    long YearID = 0;
                    YearID = Convert.ToInt64(dgvReport.CurrentRow.Cells["TransID"].FormattedValue.ToString());
                    VouNumber = dgvReport.CurrentRow.Cells["VoucherNo"].FormattedValue.ToString();

                    // The VoucherNo text is split at its first space: the first word becomes
                    // TransType and the rest becomes FormName, so "SI Sales Invoice" gives "SI"
                    // and "Sales Invoice". With no space, IndexOf returns -1 and FormName is the
                    // whole text.
                    string[] voucherParticulars = VouNumber.Split(' ');
                    TransType = voucherParticulars[0];
                    FormName = VouNumber.Substring(VouNumber.IndexOf(' ') + 1);
                    VouNumber = dgvReport.CurrentRow.Cells["VouNo"].FormattedValue.ToString();
                    // VouNo must have at least two space-separated parts: the first becomes Prefix
                    // and the second, the number, goes into VoucherType; "INV 125" gives "INV" and
                    // "125". Text with no space throws at arrVoucherType[1], and the catch below
                    // leaves the row unopened.
                    string[] arrVoucherType = VouNumber.Split(' ');
                    Prefix = arrVoucherType[0];
                    VoucherType = arrVoucherType[1];
                    // "0" is prepended so a blank FinancialYearID parses as 0; "3" becomes "03",
                    // which is 3.
                    long financialYear = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["FinancialYearID"].FormattedValue.ToString());

                    // A voucher opens only when Val reads the second part as above zero. The
                    // invoker's properties take the parts as named here: TransType goes to
                    // VoucherType, and the number held in VoucherType goes to VoucherNumber.
                    if (ZenbeVia.General.Val(VoucherType) > 0)
                    {
                        JalroNia.General.Classes.TransactionInvoker objTransactionInvoker = new General.Classes.TransactionInvoker();
                        objTransactionInvoker.VoucherForm = FormName;
                        objTransactionInvoker.VoucherPrefix = Prefix;
                        objTransactionInvoker.VoucherType = TransType;
                        objTransactionInvoker.FinancialYearID = financialYear;
                        objTransactionInvoker.VoucherNumber = Convert.ToInt64(VoucherType);
                        objTransactionInvoker.ShowTransactionForm();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Reopens frmLedgerReport pre-filled with this report's settings so they can be changed.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmLedgerReport frmptions = new frmLedgerReport();
            // The options form is filled and shown modally only when ActivateIfOpened returns
            // false for its name; otherwise the new instance is dropped without being shown.
            if (!ActivateIfOpened(frmptions.Name, ""))
            {
                frmptions.dtpFrom.Value = FromDate;
                frmptions.dtpTo.Value = ToDate;
                frmptions.cbLedger.SelectedValue = LedgerID;
                // -1 marks an all-ledgers report, so rbAll is selected.
                if (LedgerID == -1)
                    frmptions.rbAll.Checked = true;
                frmptions.chkShowSummary.Checked = ShowSumamry;
                frmptions.chkOpeningBal.Checked = ShowOpeningBal;

                frmptions.chkIgnoreCashsales.Checked = HideCashSales;
                frmptions.chkShowSeperateColorForDebitAndCredit.Checked = ShowSeprateColorForDebitAndCredit;
                frmptions.chkShowPendingCheques.Checked = ShowPendingChequeBalance;
                frmptions.chkShowInvDetail.Checked = ShowWithInvDetails;
                if (CounterID > 0)
                {
                    frmptions.chkCounter.Checked = true;
                    frmptions.cbCounter.SelectedValue = CounterID;
                }
                if (CostCentreID > 0)
                {
                    frmptions.ckbCostCentre.Checked = true;
                    frmptions.cbCostCentre.SelectedValue = CostCentreID;
                }
                if (ProjectID > 0)
                {
                    frmptions.chkProject.Checked = true;
                    frmptions.cbProject.SelectedValue = ProjectID;
                }
                // Without a related ledger, the combo's selection is cleared with index -1 instead
                // of being left on its default item.
                if (RelatedLedgerID > 0)
                {
                    frmptions.ckbRelatedLedger.Checked = true;
                    frmptions.cbRelatedLedger.SelectedValue = RelatedLedgerID;
                }
                else
                {
                    frmptions.cbRelatedLedger.SelectedIndex = -1;
                }

                frmptions.ShowDialog();
            }
        }

        /// <summary>
        /// The report is rebuilt from the current field values, and only then are the grid design
        /// settings loaded onto the new columns; the Load handler runs GenerateReport without this
        /// second step.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            GenerateReport();
            dgvReport.LoadGridViewDesignSettings();
        }

        /// <summary>
        /// Applies the row indices recorded in Red as bold and those in Blue as bold blue text.
        /// </summary>
        private void BoldGridlines()
        {
            try
            {
                string[] BoldRows = Red.Split(';');
                // Every entry ends with ";", so Split leaves an empty last element, which the
                // Length - 1 bound skips; "4;12;" gives "4", "12" and "", so the loop runs twice.
                // An empty list gives a single empty element and no iterations.
                for (int i = 0; i < BoldRows.Length - 1; i++)
                {
                    dgvReport.SetRowBold(Convert.ToInt32(BoldRows[i]));
                }
            }
            catch (Exception)
            {
            }
            // Separate try blocks stop a bad index in Red from blocking the Blue styling, but
            // within one list the first failing entry ends that loop.
            try
            {
                string[] BlueRows = Blue.Split(';');
                for (int i = 0; i < BlueRows.Length - 1; i++)
                {
                    dgvReport.Rows[Convert.ToInt32(BlueRows[i])].DefaultCellStyle.Font = new System.Drawing.Font(this.Font.Name, this.Font.Size, System.Drawing.FontStyle.Bold);
                    dgvReport.Rows[Convert.ToInt32(BlueRows[i])].DefaultCellStyle.ForeColor = Color.Blue;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Builds the table shown in the grid from the first table of the procedure result, either
        /// as the standard ledger with cumulative balances or, with ShowPendingChequeBalance, as a
        /// two-section table built from scratch. The ToDate parameter hides the field of the same
        /// name, so the cheque filters use the value passed in. Throughout, a running total is
        /// credit minus debit: negative totals are shown as Dr, zero or positive ones as Cr.
        /// </summary>
        private DataSet GetLedgerReport(long ledgerId, DateTime fromDate, DateTime ToDate, bool ShowOpeningBalance = true)
        {
            DataSet ds = new DataSet();
            DataTable dtTemp = new DataTable();
            DataSet OpeningBal = new DataSet();
            // Each procedure call here gets these same twelve parameters, including the related
            // ledger, summary, inventory-detail and cash-sales flags.
            object[,] objPara = new object[,]{
                                        {"LedgerID", ledgerId},
                                        {"FromDate", fromDate},
                                        {"ToDate", ToDate},
                                        {"BranchID", ZenbeVia.General.BRANCHID},
                                        {"CounterID", CounterID},
                                        {"CostCentreID", CostCentreID},
                                        {"RelatedLedgerID",RelatedLedgerID},
                                        {"ShowSummary",ShowSumamry},
                                        {"ShowFCAmount",ShowFCAmount},
                                        {"ShowInvDetailLed",ShowWithInvDetails},
                                        {"HideCashSales",HideCashSales},
                                        {"ProjectID",ProjectID}
                                        };
            // IS_APP_GLOBAL selects spAccLedReport, plus spAccPendingChequeBalance for the second
            // cheque section; otherwise spAccountLedgerReport alone supplies both sections, which
            // are split by cheque date below.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("spAccLedReport", objPara);
                if (ShowPendingChequeBalance)
                {
                    OpeningBal = ZenbeVia.DB.ExecuteQuery_SP("spAccPendingChequeBalance", objPara);
                }
            }
            else
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("spAccountLedgerReport", objPara);
            }

            // The title shows the ledger name, code and both dates; each active filter then
            // appends its own part.
            lblReportTitle.Text = "Ledger : " + LedgerName + "  - " + LedgerCode + "   (" + fromDate.ToShortDateString() + "  " + ToDate.ToShortDateString();
            if (CounterID > 0)
            {
                lblReportTitle.Text += "   Counter : " + CounterName;
                // The caption receives the label's whole text as it stands after each filter, so
                // it grows with every active filter.
                this.Text += lblReportTitle.Text;
            }
            if (CostCentreID > 0)
            {
                lblReportTitle.Text += "   Cost Centre : " + CostCentreName;
                this.Text += lblReportTitle.Text;
            }
            if (ProjectID > 0)
            {
                lblReportTitle.Text += "   Project : " + ProjectName;
                this.Text += lblReportTitle.Text;
            }
            string CrDrValue;
            double totalTemp = 0;
            // The catch at the end swallows any exception raised while reshaping.
            try
            {
                // Row 0 is treated as the opening balance row; it is removed only when
                // ShowOpeningBal is off and more rows follow, so a one-row result keeps it.
                if (ds.Tables[0].Rows.Count > 1)
                    if (!ShowOpeningBal)
                        ds.Tables[0].Rows.RemoveAt(0);
                // These tests read the field ShowOpeningBal, while the cheque path below reads the
                // ShowOpeningBalance parameter; GenerateReport passes the field, so the two agree
                // there.
                if (ShowOpeningBal)
                {

                    // The opening BALANCE moves to one side: zero or positive into CREDIT,
                    // negative as its absolute value into DEBIT, so -250 gives DEBIT 250 and an
                    // empty CREDIT. An empty result makes Rows[0] throw, and the procedure's data
                    // is returned unreshaped.
                    if (Convert.ToDouble(ds.Tables[0].Rows[0]["BALANCE"]) >= 0)
                    {
                        ds.Tables[0].Rows[0]["CREDIT"] = ds.Tables[0].Rows[0]["BALANCE"];
                        ds.Tables[0].Rows[0]["DEBIT"] = "";
                    }
                    else
                    {
                        ds.Tables[0].Rows[0]["DEBIT"] = Math.Abs(Convert.ToDouble(ds.Tables[0].Rows[0]["BALANCE"]));
                        ds.Tables[0].Rows[0]["CREDIT"] = "";
                    }
                }

                dtTemp = ds.Tables[0];
                // Pending-cheque layout: a first section filtered below, with its own opening row
                // and a bold "Total Pending Cheque" row, then a blue "Accounts Balance" heading,
                // then a second section under the complementary filter that ends in a blue "Total
                // Bal :" row with credit and debit sums.
                if (ShowPendingChequeBalance) //Cheque Balance
                {
                    int row = 0;
                    double TDebit = 0;
                    double TCredit = 0;
                    double balance = 0;
                    // dt is an empty copy of the result's schema and is filled row by row; the
                    // variable row tracks the index being written, separately from Rows.Count.
                    DataTable dt = new DataTable();
                    DataView dv = new DataView();
                    dt = dtTemp.Clone();
                    dv = dtTemp.DefaultView;
                    // Non-global data is split by comparing ChequeDate with the start of ToDate,
                    // written as "yyyy-MM-dd 00:00:00"; global data is split by the PDC
                    // transaction type instead.
                    dv.RowFilter = ZenbeVia.General.IS_APP_GLOBAL ? "TransMainType <> 'PDC'" : "ChequeDate < '" + ToDate.ToString("yyyy-MM-dd 00:00:00") + "'";
                    // ToTable copies the filtered rows, while dv stays the result table's
                    // DefaultView and is reused for the second section.
                    dtTemp = dv.ToTable();
                    if (ShowOpeningBalance)
                    {
                        // The opening balance comes from AccountLedgers.GetLedgerBalance at
                        // fromDate, not from the procedure's first row: above zero goes to CREDIT,
                        // zero or below to DEBIT, and the FCAmount column holds the date text.
                        balance = new AccountLedgers().GetLedgerBalance(ledgerId, fromDate, "");
                        dt.Rows.Add();
                        dt.Rows[row]["TransID"] = "0";
                        dt.Rows[row]["FCAmount"] = fromDate.ToString("dd-MMM-yyyy");
                        dt.Rows[row]["VoucherNo"] = "";
                        dt.Rows[row]["VouNo"] = "";
                        dt.Rows[row]["TransMainType"] = "";
                        dt.Rows[row]["Particulars"] = "OpeningBalance";
                        if (balance > 0)
                        {
                            dt.Rows[row]["CREDIT"] = ZenbeVia.General.GetFormattedValue(Math.Abs(balance));
                            dt.Rows[row]["DEBIT"] = "";
                        }
                        else
                        {
                            dt.Rows[row]["DEBIT"] = ZenbeVia.General.GetFormattedValue(Math.Abs(balance));
                            dt.Rows[row]["CREDIT"] = "";
                        }
                        dt.Rows[row]["VouCount"] = "";
                        dt.Rows[row]["BILL"] = "";
                        dt.Rows[row]["ChequeBank"] = "";
                        dt.Rows[row]["CheckNo"] = "";
                        dt.Rows[row]["CostCentreID"] = 0;
                        dt.Rows[row]["FinancialYearID"] = 0;
                        dt.Rows[row]["ChqDate"] = "";
                        dt.Rows[row]["Chq_No"] = DBNull.Value;
                        // totalTemp starts the running balance with this row, and the sign of the
                        // total picks the Dr or Cr suffix.
                        totalTemp += Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[row]["CREDIT"]) - ZenbeVia.General.Val(dt.Rows[row]["DEBIT"]));
                        if (totalTemp < 0)
                            dt.Rows[row]["BALANCE"] = ZenbeVia.General.GetFormattedValue(Math.Abs(totalTemp)) + " " + "Dr";
                        else
                            dt.Rows[row]["BALANCE"] = ZenbeVia.General.GetFormattedValue(Math.Abs(totalTemp)) + " " + "Cr";
                        row++;
                    }
                    if (dtTemp.Rows.Count > 0)
                    {
                        for (int i = 0; i < dtTemp.Rows.Count; i++)
                        {
                            // A row is added before row moves, and row moves only from the second
                            // item on, because the opening row has already advanced it; with an
                            // opening row and three items, the items land at 1, 2 and 3.
                            dt.Rows.Add();
                            if (i > 0)
                                row++;
                            dt.Rows[row]["TransID"] = dtTemp.Rows[i]["TransID"].ToString();
                            dt.Rows[row]["FCAmount"] = dtTemp.Rows[i]["FCAmount"].ToString();
                            dt.Rows[row]["VoucherNo"] = dtTemp.Rows[i]["VoucherNo"].ToString();
                            dt.Rows[row]["VouNo"] = dtTemp.Rows[i]["VouNo"].ToString();
                            dt.Rows[row]["TransMainType"] = dtTemp.Rows[i]["TransMainType"].ToString();
                            dt.Rows[row]["Particulars"] = dtTemp.Rows[i]["Particulars"].ToString();
                            dt.Rows[row]["CREDIT"] = dtTemp.Rows[i]["CREDIT"].ToString();
                            dt.Rows[row]["DEBIT"] = dtTemp.Rows[i]["DEBIT"].ToString();
                            dt.Rows[row]["VouCount"] = dtTemp.Rows[i]["VouCount"].ToString();
                            dt.Rows[row]["BILL"] = dtTemp.Rows[i]["BILL"].ToString();
                            dt.Rows[row]["ChequeBank"] = dtTemp.Rows[i]["ChequeBank"].ToString();
                            dt.Rows[row]["CheckNo"] = dtTemp.Rows[i]["CheckNo"].ToString();
                            dt.Rows[row]["CostCentreID"] = dtTemp.Rows[i]["CostCentreID"].ToString();
                            dt.Rows[row]["FinancialYearID"] = dtTemp.Rows[i]["FinancialYearID"].ToString();
                            dt.Rows[row]["ChqDate"] = dtTemp.Rows[i]["ChqDate"].ToString();
                            dt.Rows[row]["Chq_No"] = dtTemp.Rows[i]["Chq_No"].ToString();
                            dt.Rows[row]["CounterID"] = dtTemp.Rows[i]["CounterID"].ToString();

                            // Cheque date and number are kept only on vouchers whose VoucherNo
                            // starts with "PDC" or "PAYMENTINVOICE"; all others get them blanked.
                            if (!dtTemp.Rows[i]["VoucherNo"].ToString().StartsWith("PDC") && !dtTemp.Rows[i]["VoucherNo"].ToString().StartsWith("PAYMENTINVOICE"))
                            {
                                dt.Rows[row]["ChqDate"] = "";
                                dt.Rows[row]["Chq_No"] = DBNull.Value;
                            }
                            totalTemp += Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[row]["CREDIT"]) - ZenbeVia.General.Val(dt.Rows[row]["DEBIT"]));
                            if (totalTemp < 0)
                                dt.Rows[row]["BALANCE"] = ZenbeVia.General.GetFormattedValue(Math.Abs(totalTemp)) + " " + "Dr";
                            else
                                dt.Rows[row]["BALANCE"] = ZenbeVia.General.GetFormattedValue(Math.Abs(totalTemp)) + " " + "Cr";

                            // The balance is computed before zero amounts are blanked; "0" is
                            // prepended so an empty cell reads as 0, and "0.00" becomes "00.00",
                            // which is also 0 and gets blanked.
                            if (Convert.ToDouble("0" + dt.Rows[row]["CREDIT"]?.ToString()) == 0)
                                dt.Rows[row]["CREDIT"] = "";
                            if (Convert.ToDouble("0" + dt.Rows[row]["DEBIT"]?.ToString()) == 0)
                                dt.Rows[row]["DEBIT"] = "";
                        }
                        row++;
                        dt.Rows.Add();
                        // The section total repeats the last running balance and is bolded through
                        // Red; row then jumps two ahead, so a blank spacer row follows it.
                        dt.Rows[row]["Particulars"] = "Total Pending Cheque";
                        dt.Rows[row]["BALANCE"] = dt.Rows[row - 1]["BALANCE"];
                        Red = Red + row.ToString() + ";";
                        row = row + 2;
                        dt.Rows.Add();
                    }
                    // The heading row index goes into Blue; two more rows are added and row moves
                    // two ahead, which leaves a blank spacer directly under the heading.
                    dt.Rows.Add();
                    dt.Rows[row]["Particulars"] = "Accounts Balance";
                    Blue = Blue + row.ToString() + ";";
                    row = row + 2;
                    dt.Rows.Add();
                    dt.Rows.Add();
                    if (ZenbeVia.General.IS_APP_GLOBAL)
                    {
                        // If the pending-cheque procedure returned rows, they form the second
                        // section; if it returned none, dv still points at the main result's view,
                        // and the PDC filter below applies to that.
                        if (OpeningBal.Tables[0].Rows.Count > 0)
                        {
                            dtTemp = OpeningBal.Tables[0];
                            dv = dtTemp.DefaultView;
                        }
                    }
                    else
                    {
                        dtTemp = ds.Tables[0];
                        dv = dtTemp.DefaultView;
                    }
                    // Complementary filters: global data keeps only PDC rows, and non-global data
                    // keeps rows whose ChequeDate is on or after ToDate's midnight, taken again
                    // from the full result.
                    dv.RowFilter = ZenbeVia.General.IS_APP_GLOBAL ? "TransMainType = 'PDC'" : "ChequeDate >= '" + ToDate.ToString("yyyy-MM-dd 00:00:00") + "'";
                    dtTemp = dv.ToTable();
                    // A second opening row comes from the same GetLedgerBalance call and, unlike
                    // the first, also seeds TCredit or TDebit.
                    if (ShowOpeningBalance)//Accounts Ledger
                    {
                        balance = new AccountLedgers().GetLedgerBalance(ledgerId, fromDate, "");
                        dt.Rows.Add();
                        dt.Rows[row]["TransID"] = "0";
                        dt.Rows[row]["FCAmount"] = fromDate.ToString("dd-MMM-yyyy");
                        dt.Rows[row]["VoucherNo"] = "";
                        dt.Rows[row]["VouNo"] = "";
                        dt.Rows[row]["TransMainType"] = "";
                        dt.Rows[row]["Particulars"] = "OpeningBalance";
                        if (balance > 0)
                        {
                            dt.Rows[row]["CREDIT"] = ZenbeVia.General.GetFormattedValue(Math.Abs(balance));
                            dt.Rows[row]["DEBIT"] = "";
                            TCredit += balance;
                        }
                        else
                        {
                            dt.Rows[row]["DEBIT"] = ZenbeVia.General.GetFormattedValue(Math.Abs(balance));
                            dt.Rows[row]["CREDIT"] = "";
                            TDebit += Math.Abs(balance);
                        }
                        dt.Rows[row]["VouCount"] = "";
                        dt.Rows[row]["BILL"] = "";
                        dt.Rows[row]["ChequeBank"] = "";
                        dt.Rows[row]["CheckNo"] = "";
                        dt.Rows[row]["CostCentreID"] = 0;
                        dt.Rows[row]["FinancialYearID"] = 0;
                        dt.Rows[row]["ChqDate"] = "";
                        dt.Rows[row]["Chq_No"] = DBNull.Value;
                        // totalTemp is not reset between the sections, so the balances here
                        // continue from the last balance of the first section.
                        totalTemp = totalTemp + Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[row]["CREDIT"]) - ZenbeVia.General.Val(dt.Rows[row]["DEBIT"]));
                        if (totalTemp < 0)
                            dt.Rows[row]["BALANCE"] = ZenbeVia.General.GetFormattedValue(Math.Abs(totalTemp)) + " " + "Dr";
                        else
                            dt.Rows[row]["BALANCE"] = ZenbeVia.General.GetFormattedValue(Math.Abs(totalTemp)) + " " + "Cr";
                        row++;
                    }
                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                    {
                        dt.Rows.Add();
                        if (i > 0)
                            row++;
                        dt.Rows[row]["TransID"] = dtTemp.Rows[i]["TransID"].ToString();
                        dt.Rows[row]["FCAmount"] = dtTemp.Rows[i]["FCAmount"].ToString();
                        dt.Rows[row]["VoucherNo"] = dtTemp.Rows[i]["VoucherNo"].ToString();
                        dt.Rows[row]["VouNo"] = dtTemp.Rows[i]["VouNo"].ToString();
                        dt.Rows[row]["TransMainType"] = dtTemp.Rows[i]["TransMainType"].ToString();
                        dt.Rows[row]["Particulars"] = dtTemp.Rows[i]["Particulars"].ToString();
                        dt.Rows[row]["CREDIT"] = dtTemp.Rows[i]["CREDIT"].ToString();
                        dt.Rows[row]["DEBIT"] = dtTemp.Rows[i]["DEBIT"].ToString();
                        dt.Rows[row]["VouCount"] = dtTemp.Rows[i]["VouCount"].ToString();
                        dt.Rows[row]["BILL"] = dtTemp.Rows[i]["BILL"].ToString();
                        dt.Rows[row]["ChequeBank"] = dtTemp.Rows[i]["ChequeBank"].ToString();
                        dt.Rows[row]["CheckNo"] = dtTemp.Rows[i]["CheckNo"].ToString();
                        dt.Rows[row]["CostCentreID"] = dtTemp.Rows[i]["CostCentreID"].ToString();
                        dt.Rows[row]["FinancialYearID"] = dtTemp.Rows[i]["FinancialYearID"].ToString();
                        dt.Rows[row]["ChqDate"] = dtTemp.Rows[i]["ChqDate"].ToString();
                        dt.Rows[row]["Chq_No"] = dtTemp.Rows[i]["Chq_No"].ToString();
                        dt.Rows[row]["CounterID"] = dtTemp.Rows[i]["CounterID"].ToString();
                        // TCredit and TDebit sum only this section and its opening row. Column
                        // lookup ignores case when a name is unique, so "Credit" and "Debit" below
                        // read the same columns.
                        TCredit += Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[row]["CREDIT"]));
                        TDebit += Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[row]["DEBIT"]));

                        totalTemp = totalTemp + Convert.ToDouble(ZenbeVia.General.Val(dt.Rows[row]["Credit"]) - ZenbeVia.General.Val(dt.Rows[row]["Debit"]));
                        if (!dtTemp.Rows[i]["VoucherNo"].ToString().StartsWith("PDC") && !dtTemp.Rows[i]["VoucherNo"].ToString().StartsWith("PAYMENTINVOICE"))
                        {
                            dt.Rows[row]["ChqDate"] = "";
                            dt.Rows[row]["Chq_No"] = DBNull.Value;
                        }
                        if (totalTemp < 0)
                            dt.Rows[row]["BALANCE"] = ZenbeVia.General.GetFormattedValue(Math.Abs(totalTemp)) + " " + "Dr";
                        else
                            dt.Rows[row]["BALANCE"] = ZenbeVia.General.GetFormattedValue(Math.Abs(totalTemp)) + " " + "Cr";
                        if (Convert.ToDouble("0" + dt.Rows[row]["CREDIT"]?.ToString()) == 0)
                            dt.Rows[row]["CREDIT"] = "";
                        if (Convert.ToDouble("0" + dt.Rows[row]["DEBIT"]?.ToString()) == 0)
                            dt.Rows[row]["DEBIT"] = "";
                    }
                    // The "Total Bal :" row holds this section's credit and debit sums and is
                    // styled through Blue.
                    row++;
                    dt.Rows.Add();
                    dt.Rows[row]["Particulars"] = "Total Bal :";
                    dt.Rows[row]["CREDIT"] = ZenbeVia.General.GetFormattedValue(TCredit);
                    dt.Rows[row]["DEBIT"] = ZenbeVia.General.GetFormattedValue(TDebit);
                    // Both branches write the absolute difference with no Dr/Cr suffix, so credit
                    // 1,000 and debit 1,500 give 500.
                    balance = TCredit - TDebit;
                    Blue = Blue + row.ToString() + ";";
                    if (balance < 0)
                        dt.Rows[row]["BALANCE"] = ZenbeVia.General.GetFormattedValue(Math.Abs(balance));
                    else
                        dt.Rows[row]["BALANCE"] = ZenbeVia.General.GetFormattedValue(Math.Abs(balance));

                    dtTemp = dt;
                }
                else
                {
                    // Standard layout: row 0 gets its cheque-field cleanup here because the loop
                    // below starts at 1.
                    if (dtTemp.Rows.Count > 0)
                    {
                        if (!dtTemp.Rows[0]["VoucherNo"].ToString().StartsWith("PDC") && !dtTemp.Rows[0]["VoucherNo"].ToString().StartsWith("PAYMENTINVOICE"))
                        {
                            dtTemp.Rows[0]["ChqDate"] = "";
                            dtTemp.Rows[0]["Chq_No"] = DBNull.Value;
                        }
                    }
                    // Each row's BALANCE from the procedure is treated as that row's change and
                    // added to the previous row's updated balance, so 100, -30 and 50 become 100,
                    // 70 and 120. The previous value is read back from the text GetFormattedValue
                    // wrote.
                    for (int i = 1; i < dtTemp.Rows.Count; i++)
                    {
                        totalTemp = Convert.ToDouble(dtTemp.Rows[i - 1]["BALANCE"]) + Convert.ToDouble(dtTemp.Rows[i]["BALANCE"]);
                        dtTemp.Rows[i]["BALANCE"] = ZenbeVia.General.GetFormattedValue(totalTemp);
                        if (ZenbeVia.General.Val(dtTemp.Rows[i]["CREDIT"]) == 0)
                            dtTemp.Rows[i]["CREDIT"] = "";
                        if (ZenbeVia.General.Val(dtTemp.Rows[i]["DEBIT"]) == 0)
                            dtTemp.Rows[i]["DEBIT"] = "";
                        if (!dtTemp.Rows[i]["VoucherNo"].ToString().StartsWith("PDC") && !dtTemp.Rows[i]["VoucherNo"].ToString().StartsWith("PAYMENTINVOICE"))
                        {
                            dtTemp.Rows[i]["ChqDate"] = "";
                            dtTemp.Rows[i]["Chq_No"] = DBNull.Value;
                        }
                    }
                    // The Dr/Cr suffix is added only in this second pass, because the first pass
                    // reads each previous balance back as a number and could not parse text ending
                    // in Dr or Cr.
                    for (int i = 0; i < dtTemp.Rows.Count; i++)
                    {
                        totalTemp = Convert.ToDouble(dtTemp.Rows[i]["BALANCE"]);                        
                        if (totalTemp < 0)
                        {
                            CrDrValue = ZenbeVia.General.GetFormattedValue(Math.Abs(totalTemp)) + " Dr";
                        }
                        else
                        {
                            CrDrValue = ZenbeVia.General.GetFormattedValue(Math.Abs(totalTemp)) + " Cr";
                        }

                        dtTemp.Rows[i]["CREDIT"] = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(dtTemp.Rows[i]["CREDIT"]));
                        dtTemp.Rows[i]["DEBIT"] = ZenbeVia.General.GetFormattedValue(ZenbeVia.General.Val(dtTemp.Rows[i]["DEBIT"]));
                        dtTemp.Rows[i]["BALANCE"] = CrDrValue;
                    }
                }
                // Remove followed by Add puts the reshaped table last: with two result tables, the
                // former second table moves to index 0 and the ledger to index 1, which is the
                // order ShowLedgerWithProductsDetails reads. With one table, the ledger stays at
                // index 0.
                ds.Tables.Remove(ds.Tables[0]);
                ds.Tables.Add(dtTemp);
            }
            catch (Exception)
            {
            }
            // After an exception, ds is returned as far as the reshaping got.
            return ds;
        }




        private void btnStatement_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void btnCustomerBalanceView_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Inventory-detail layout: copies each ledger row from ds.Tables[1] and, when its
        /// RefBillID is above zero, inserts under it one row for each ds.Tables[0] row whose
        /// AdjustingRef matches; the combined table is then formatted like the standard ledger.
        /// </summary>
        private void ShowLedgerWithProductsDetails(DataSet ds)
        {
            DataTable dtTemp = new DataTable();
            string balance = "";
            dtTemp = ds.Tables[1].Clone();
            // Three columns are added to the cloned schema for the reference rows;
            // FormatAccLedgerReport sets their widths when ShowWithInvDetails is on.
            dtTemp.Columns.Add("AdjustedAmount");
            dtTemp.Columns.Add("BillAmount");
            dtTemp.Columns.Add("Balance");
            // newRow is the index being written; it advances once per inserted reference row and
            // once at the end of each ledger row, so a ledger row at 4 with two matches puts them
            // at 5 and 6 and the next ledger row at 7.
            int newRow = 0;
            int RowCount = ds.Tables[1].Rows.Count;
            for (int i = 0; i < RowCount; i++)
            {
                // An exception in one source row, such as a RefBillID that is not a number, is
                // swallowed and the loop moves on to the next source row.
                try
                {
                    dtTemp.Rows.Add();
                    dtTemp.Rows[newRow]["TransID"] = ds.Tables[1].Rows[i]["TransID"].ToString();
                    dtTemp.Rows[newRow]["FCAmount"] = ds.Tables[1].Rows[i]["FCAmount"].ToString();
                    dtTemp.Rows[newRow]["VoucherNo"] = ds.Tables[1].Rows[i]["VoucherNo"].ToString();
                    dtTemp.Rows[newRow]["VouNo"] = ds.Tables[1].Rows[i]["VouNo"].ToString();
                    dtTemp.Rows[newRow]["TransMainType"] = ds.Tables[1].Rows[i]["TransMainType"].ToString();
                    dtTemp.Rows[newRow]["Particulars"] = ds.Tables[1].Rows[i]["Particulars"].ToString();
                    dtTemp.Rows[newRow]["CREDIT"] = ds.Tables[1].Rows[i]["CREDIT"].ToString();
                    dtTemp.Rows[newRow]["DEBIT"] = ds.Tables[1].Rows[i]["DEBIT"].ToString();
                    balance = ds.Tables[1].Rows[i]["BALANCE"].ToString();
                    dtTemp.Rows[newRow]["BALANCE"] = balance;
                    dtTemp.Rows[newRow]["VouCount"] = ds.Tables[1].Rows[i]["VouCount"].ToString();
                    dtTemp.Rows[newRow]["BILL"] = ds.Tables[1].Rows[i]["BILL"].ToString();
                    dtTemp.Rows[newRow]["ChequeBank"] = ds.Tables[1].Rows[i]["ChequeBank"].ToString();
                    dtTemp.Rows[newRow]["CheckNo"] = ds.Tables[1].Rows[i]["CheckNo"].ToString();
                    dtTemp.Rows[newRow]["RefBillID"] = ds.Tables[1].Rows[i]["RefBillID"].ToString();
                    dtTemp.Rows[newRow]["FinancialYearID"] = ds.Tables[1].Rows[i]["FinancialYearID"].ToString();
                    if (Convert.ToInt64(ds.Tables[1].Rows[i]["RefBillID"].ToString()) > 0)
                    {
                        for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                        {
                            if (Convert.ToInt64(ds.Tables[1].Rows[i]["RefBillID"]) == Convert.ToInt64(ds.Tables[0].Rows[j]["AdjustingRef"]))
                            {
                                dtTemp.Rows.Add();
                                newRow = newRow + 1;
                                // Reference rows repeat the parent's BALANCE and copy RefNo,
                                // RefDate, Dues and TransAmount into Particulars, AdjustedAmount,
                                // BillAmount and Balance, as the column names stand.
                                dtTemp.Rows[newRow]["BALANCE"] = balance;
                                dtTemp.Rows[newRow]["Particulars"] = ds.Tables[0].Rows[j]["RefNo"].ToString();
                                dtTemp.Rows[newRow]["AdjustedAmount"] = ds.Tables[0].Rows[j]["RefDate"].ToString();
                                dtTemp.Rows[newRow]["BillAmount"] = ds.Tables[0].Rows[j]["Dues"].ToString();
                                dtTemp.Rows[newRow]["Balance"] = ds.Tables[0].Rows[j]["TransAmount"].ToString();
                            }
                        }
                    }
                    newRow++;
                }
                catch (Exception)
                {
                }
            }
            // Formatting runs only when rows were produced, so an empty result leaves the grid as
            // it was.
            if (dtTemp.Rows.Count > 0)
                FormatAccLedgerReport(dtTemp);
        }

        /// <summary>
        /// Rebuilds the grid: clears Red, fetches the data, then picks a layout, checking inventory
        /// details first, then the standard layout, then the summary.
        /// </summary>
        private void GenerateReport()
        {
            // Red must be cleared before GetLedgerReport runs, because that method already appends
            // the pending-cheque total row ahead of the formatter's footer rows.
            Red = "";
            DataSet ds = new DataSet();
            ds = GetLedgerReport(LedgerID, FromDate, ToDate, ShowOpeningBal);
            // When the first table has no rows, nothing is rebound, and the grid and
            // dtForStatement keep their previous content.
            if (ds.Tables[0].Rows.Count > 0)
            {
                if (ShowWithInvDetails)
                    ShowLedgerWithProductsDetails(ds);
                else if (!ShowSumamry)
                {
                    FormatAccLedgerReport(ds.Tables[0]);
                }
                else //summmary
                {
                    FormatAccLedgerReportSummaryWise(ds.Tables[0]);
                }
                this.WindowState = FormWindowState.Maximized;
                // Scrolls so the footer rows at the end are in view.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                // For the standard and summary layouts, this is the same table that was bound to
                // the grid, footer rows included.
                dtForStatement = ds.Tables[0];
            }
        }

        /// <summary>
        /// Binds a ledger-shaped table and writes its footer: five empty rows are appended first,
        /// and footer cells are then addressed from the grid's row count, with Count-5 for totals,
        /// Count-3 for the opening balance and Count-2 for the closing balance.
        /// </summary>
        private void FormatAccLedgerReport(DataTable dt)
        {
            try
            {
                for (int i = 0; i < 5; i++)
                {
                    DataRow drNew = dt.NewRow();
                    dt.Rows.Add(drNew);
                }
                // Every column name used from here on must exist in the bound table; a missing one
                // throws, and the outer catch skips the rest of the formatting.
                dgvReport.DataSource = dt;
                dgvReport.Columns["TransID"].Visible = false;
                dgvReport.Columns["TransMainType"].Visible = false;


                dgvReport.Columns["BILL"].Visible = false;
                dgvReport.Columns["ChequeBank"].Visible = false;
                dgvReport.Columns["CounterID"].Visible = false;
                dgvReport.Columns["DEBIT"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["CREDIT"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["CREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["DEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["BALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["BALANCE"].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Columns["VouNo"].Width = 60;
                dgvReport.Columns["VoucherNo"].Width = 60;
                dgvReport.Columns["FCAmount"].Width = 90;
                dgvReport.Columns["PARTICULARS"].Width = 150;
                dgvReport.Columns["CREDIT"].Width = 100;
                dgvReport.Columns["DEBIT"].Width = 100;
                dgvReport.Columns["BALANCE"].Width = 100;
                dgvReport.Columns["VouCount"].Width = 100;
                dgvReport.Columns["CheckNo"].Visible = false;
                dgvReport.Columns["RefBillID"].Visible = false;
                dgvReport.Columns["FinancialYearID"].Visible = false;
                dgvReport.Columns["ChqDate"].Visible = false;
                dgvReport.Columns["Chq_No"].Visible = false;
                if (ShowWithInvDetails)
                {
                    dgvReport.Columns["AdjustedAmount"].Width = 80;
                    dgvReport.Columns["BillAmount"].Width = 80;
                    dgvReport.Columns["Balance"].Width = 80;
                }
                // Cheque columns are shown only in the pending-cheque layout, the only layout that
                // keeps their values.
                if (ShowPendingChequeBalance)
                {
                    dgvReport.Columns["CheckNo"].Visible = true;
                    dgvReport.Columns["ChqDate"].Visible = true;
                    dgvReport.Columns["ChqDate"].Width = 85;
                    dgvReport.Columns["Chq_No"].Visible = true;
                    dgvReport.Columns["Chq_No"].Width = 90;
                }
                dgvReport.Columns["BILL"].Width = 70;
                dgvReport.Columns["ChequeBank"].Width = 100;
                dgvReport.Columns["TransID"].Width = 0;
                // balEtRow is the distance back from Count to the row whose BALANCE becomes the
                // total's balance: 6 in the standard layout, and 8 in pending-cheque mode, which
                // skips the "Total Bal :" row and the blank row after it.
                int balEtRow = 6;
                if (ShowPendingChequeBalance)
                    balEtRow = 8;
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["PARTICULARS"].Value = "Total :";
                if (!ShowPendingChequeBalance)
                {
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["CREDIT"].Value = dgvReport.CalculateColumnSum("Credit").ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["DEBIT"].Value = dgvReport.CalculateColumnSum("Debit").ToString(ZenbeVia.General.GetNumericFormat());
                }
                else
                {
                    // In pending-cheque mode, the credit and debit of the row at Count-7 are taken
                    // off the column sums, so the "Total Bal :" sums already in the table are not
                    // counted twice; debitTemp holds the credit first and then the debit.
                    double debitTemp = ZenbeVia.General.Val(dgvReport.Rows[dgvReport.Rows.Count - 7].Cells["CREDIT"].Value);
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["CREDIT"].Value = (dgvReport.CalculateColumnSum("CREDIT") - debitTemp).ToString(ZenbeVia.General.GetNumericFormat());
                    debitTemp = ZenbeVia.General.Val(dgvReport.Rows[dgvReport.Rows.Count - 7].Cells["DEBIT"].Value);
                    dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["DEBIT"].Value = (dgvReport.CalculateColumnSum("DEBIT") - debitTemp).ToString(ZenbeVia.General.GetNumericFormat());
                }
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["BALANCE"].Value = dgvReport.Rows[dgvReport.Rows.Count - balEtRow].Cells["BALANCE"].Value;
                // TotalRowIndex is kept so that the closing balance footer can read the total row.
                TotalRowIndex = dgvReport.Rows.Count - 5;
                Red = Red + (dgvReport.Rows.Count - 5).ToString() + ";";
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["PARTICULARS"].Value = "Opening Balance:";
                // The opening footer shows row 0's BALANCE text, which is the opening row's
                // running balance when ShowOpeningBal is on; otherwise it is fixed at "0.00".
                if (ShowOpeningBal)
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["CREDIT"].Value = dgvReport.Rows[0].Cells["BALANCE"].Value;
                else
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["CREDIT"].Value = "0.00";
                Red = Red + (dgvReport.Rows.Count - 3).ToString() + ";";

                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["PARTICULARS"].Value = "Closing Balance:";
                // The closing balance repeats the balance in the total row.
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["CREDIT"].Value = dgvReport.Rows[TotalRowIndex].Cells["BALANCE"].Value;
                Red = Red + (dgvReport.Rows.Count - 2).ToString() + ";";
                // The Shown handler is called directly so that bolding, scrolling and colours are
                // applied after every rebind, not only when the form first appears.
                frmLedgerReportView_Shown(null, null);

                try
                {
                    // PartyArabicName is looked up after every standard format for the statement
                    // and customer balance windows; a failed lookup keeps the previous value.
                    Parties objParty = new Parties();
                    PartyArabicName = objParty.GetPartyArabicNameByLedgerID(LedgerID);
                }
                catch (Exception)
                {
                }


            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Binds the summary table, which has one row per counter ledger and a hidden LedgerID used
        /// by InvokeSummary, and writes the same footer positions as the standard layout.
        /// </summary>
        private void FormatAccLedgerReportSummaryWise(DataTable dt)
        {
            try
            {
                // The grid code changes before binding, so this layout has its own design code,
                // and the code stays set on this grid for later refreshes.
                dgvReport.GridViewCode = "AccSummaryView";
                for (int i = 0; i < 5; i++)
                {
                    DataRow drNew = dt.NewRow();
                    dt.Rows.Add(drNew);
                }
                dgvReport.DataSource = dt;
                dgvReport.Columns["LedgerID"].Visible = false;
                dgvReport.Columns["Credit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["Debit"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns["CREDIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["DEBIT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["BALANCE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["BALANCE"].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Columns["PARTICULARS"].Width = 150;
                dgvReport.Columns["CREDIT"].Width = 80;
                dgvReport.Columns["DEBIT"].Width = 80;
                dgvReport.Columns["Balance"].Width = 80;
                dgvReport.Columns["FinancialYearID"].Visible = false;
                // The overall balance is taken before the footer cells are filled, so the footers
                // do not enter the sums; credit 1,200 and debit 800 give "400.00", shown without
                // Dr or Cr and reused as the closing balance.
                string totalBalance = Math.Abs(dgvReport.CalculateColumnSum("CREDIT") - dgvReport.CalculateColumnSum("DEBIT")).ToString("#,##0.00");
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["PARTICULARS"].Value = "Total :";
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["CREDIT"].Value = dgvReport.CalculateColumnSum("Credit").ToString("#,##0.00");
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["DEBIT"].Value = dgvReport.CalculateColumnSum("Debit").ToString("#,##0.00");
                dgvReport.Rows[dgvReport.Rows.Count - 5].Cells["Balance"].Value = totalBalance;

                // Summary footers are not added to Red; when ShowSumamry is on, the Shown handler
                // bolds Count-5, Count-3 and Count-2 itself.
                dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["PARTICULARS"].Value = "Opening Balance:";
                if (ShowOpeningBal)
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["CREDIT"].Value = dgvReport.Rows[0].Cells["BALANCE"].Value;
                else
                    dgvReport.Rows[dgvReport.Rows.Count - 3].Cells["CREDIT"].Value = "0.00";


                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["PARTICULARS"].Value = "Closing Balance:";
                dgvReport.Rows[dgvReport.Rows.Count - 2].Cells["CREDIT"].Value = totalBalance;

                frmLedgerReportView_Shown(null, null);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// When the option is on, BALANCE cells whose text ends in "DEBIT" get green text; the loop
        /// bound leaves out the last grid row, and a row that fails is skipped by its own catch.
        /// </summary>
        private void ShowSeperateColor()
        {
            if (ShowSeprateColorForDebitAndCredit)
            {
                for (int i = 0; i < dgvReport.Rows.Count - 1; i++)
                {
                    try
                    {
                        if (dgvReport.Rows[i].Cells["BALANCE"].Value.ToString().EndsWith("DEBIT"))
                        {
                            dgvReport.Rows[i].Cells["BALANCE"].Style.ForeColor = Color.Green;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }


        /// <summary>
        /// Runs when the form is first shown and again from both formatters after each rebind.
        /// </summary>
        private void frmLedgerReportView_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0)
            {
                if (ShowSumamry)
                {
                    // In summary mode the three footer rows are bolded by position; the other
                    // layouts rely on the indices in Red.
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 5);
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 3);
                    dgvReport.SetRowBold(dgvReport.Rows.Count - 2);
                }
                BoldGridlines();
                // The grid scrolls to its last row and the current cell is placed on that row at
                // the first visible column, so keyboard actions start from the footer.
                dgvReport.FirstDisplayedScrollingRowIndex = dgvReport.Rows.Count - 1;
                dgvReport.CurrentCell = dgvReport[dgvReport.FirstDisplayedScrollingColumnIndex, dgvReport.FirstDisplayedScrollingRowIndex];
                ShowSeperateColor();
            }
        }

        /// <summary>
        /// The first report is built on Load, so callers must set LedgerID, the dates and the flags
        /// before showing the form.
        /// </summary>
        private void frmLedgerReportView_Load(object sender, EventArgs e)
        {
            GenerateReport();
        }

        private void dgvReport_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void frmLedgerReportView_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.I && e.Control)
            {
                if (Convert.ToInt64(dgvReport.CurrentRow.Cells["TransID"].Value) > 0)
                {
                    long TransID = Convert.ToInt64(dgvReport.CurrentRow.Cells["TransID"].FormattedValue);
                    string vouType = dgvReport.CurrentRow.Cells["FCAmount"].Value.ToString();
                    string vouPrefix = dgvReport.CurrentRow.Cells["VoucherNo"].Value.ToString();
                    string vouNo = dgvReport.CurrentRow.Cells["VouNo"].Value.ToString();
                    JalroNia.General.frmTransactionInfo obj = new General.frmTransactionInfo(TransID, "", vouType, vouPrefix, vouNo);
                    obj.ShowDialog();
                }
            }
            else if (e.KeyCode == Keys.B && e.Control)
            {
                MnuBillwisedetails_Click(null, null);
            }
        }

        /// <summary>
        /// Releases the components container only when it exists, then lets the base form dispose
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets only form-level size and caption and wires Load, Shown and KeyUp; the Load handler
        /// is what builds the first report.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 434);
            this.Name = "frmLedgerReportView";
            this.Text = "Ledger Report";
            this.Load += new System.EventHandler(this.frmLedgerReportView_Load);
            this.Shown += new System.EventHandler(this.frmLedgerReportView_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmLedgerReportView_KeyUp);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
