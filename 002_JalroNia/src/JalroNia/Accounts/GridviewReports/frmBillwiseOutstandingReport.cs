/*
 * Shows a bill-wise outstanding balance grid for parties, filtered by the public date, route,
 * party, cost centre, salesman and report-type fields set before the form loads. On load,
 * InitializeGrid builds named columns. generateReport then runs sp_BillWiseStatement through
 * GetBillWiseOutStanding, which keeps the first table for the party statement, and
 * formatBillWiseOutStanding walks that table into grid rows, adding party header, route, party
 * total and route total rows whenever the party or route changes. SetGrandTotal writes the running
 * totals left in the private fields as the closing party, route and grand totals. Double-clicking
 * a detail row opens its voucher through hidden columns, and the More menu opens the statement
 * viewer and two related lists.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.Accounts.DevExpressReports;
using CydaVo.Masters;
using JalroNia.General.Classes;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmBillwiseOutstandingReport : ZenbeVia.Windows.Forms.ReportForm
    {
        #region "Declarations"

        public DateTime FromDate = default(DateTime);
        public DateTime Todate = default(DateTime);
        /// <summary>
        /// Filter ids default to -1, and the options dialog ticks a filter only when its id is
        /// greater than zero. The values go to the stored procedure unchanged, -1 included.
        /// </summary>
        public long SalesRouteID = -1;
        public long PartyLedgerID = -1;
        public long CostCentreID = -1;
        public long SalesManID = -1;
        /// <summary>
        /// Display names used for the title text, where an empty name leaves its part out;
        /// PartyName also labels the statement viewer.
        /// </summary>
        public string PartyName = "";
        /// <summary>
        /// Filled after each format from the first data row's ledger id and passed to the statement
        /// viewer; it keeps its previous value if that lookup throws.
        /// </summary>
        public string PartyArabicName = "";
        public string SalesRouteName = "";
        public string CostCentreName = "";
        public string SalesManName = "";
        public string Rpt_Type = "PARTYRECEIVABLE";
        /// <summary>
        /// When true, the DueDays column is filled from the PendingDays field instead of DueDays.
        /// </summary>
        public bool showpendingdays = false;
        /// <summary>
        /// Running sums in signed form: a DR row adds its balance and any other DrType subtracts
        /// it. PartyBalTotal and RouteTotal are reset when a group closes, TotBalAmount only at the
        /// start of a format, and SetGrandTotal prints whatever they hold after the last row.
        /// </summary>
        private double BalAmount = 0;
        private double TotBalAmount = 0;
        private double GBalAmt = 0;
        private double PartyBalTotal = 0;
        private double RouteTotal = 0;
        /// <summary>
        /// First table of the latest stored procedure result, unformatted, which the Party
        /// Statement menu passes to the report viewer.
        /// </summary>
        private DataTable dtForStatement = new DataTable();
        private System.ComponentModel.IContainer components = null;
        #endregion "Declarations"

        #region "Constructors"

        /// <summary>
        /// Closes an already open instance of this form when CloseFormIfOpened is set, docks under
        /// the main MDI window and wires the refresh, options and drill-down handlers; the grid
        /// columns are built later, in the Load handler.
        /// </summary>
        public frmBillwiseOutstandingReport()
        {
            InitializeComponent();
            if (CloseFormIfOpened == true)
                CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;
            this.ReportCode = "100442";
            this.FormCode = "9202";
            this.dgvReport.ControlCode = "29062752";
            this.dgvReport.GridViewCode = "41894320";
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            btnOptions.Click += new EventHandler(btnOptions_Click);
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            AddMoreMenus();
        }

        #endregion "Constructors"

        #region "Procedures"

        /// <summary>
        /// Shows the More button and adds three entries to it, each opening another view: the party
        /// statement, the wrong adjustment list and the billwise adjusted list.
        /// </summary>
        private void AddMoreMenus()
        {
            // For More Options
            tsBtnMore.Visible = true;

            ToolStripMenuItem mnuPartyStatement = new ToolStripMenuItem("Party Statement");
            tsBtnMore.DropDownItems.Add(mnuPartyStatement);
            mnuPartyStatement.Click += new EventHandler(BtnStatement_Click);

            ToolStripMenuItem mnuWrongList = new ToolStripMenuItem("Wrong Adjustment List");
            tsBtnMore.DropDownItems.Add(mnuWrongList);
            mnuWrongList.Click += new EventHandler(BtnWrongAdjustmentList_Click);

            ToolStripMenuItem mnuBillwiseAdjustedList = new ToolStripMenuItem("Billwise Adjusted List");
            tsBtnMore.DropDownItems.Add(mnuBillwiseAdjustedList);
            mnuBillwiseAdjustedList.Click += new EventHandler(MnuBillwiseAdjustedList_Click);
        }

        /// <summary>
        /// Opens the adjusted-list form as an MDI child of the main window; any exception while
        /// creating or showing it is swallowed.
        /// </summary>
        private void MnuBillwiseAdjustedList_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                var frm = new JalroNia.Accounts.DevExpressReports.frmBillwiseAdjustedList();
                frm.MdiParent = ZenbeVia.General.objFrmMain;
                frm.Show();
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        /// <summary>
        /// Reads the current grid row's voucher type, number, prefix, form and financial year from
        /// its named cells and hands them to TransactionInvoker to open that voucher.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                string voucherNumber, voucherType, voucherPrefix;
                string voucherForm = "";
                string financialYearID = "";
                long fyearID = 0;
                voucherType = dgvReport.CurrentRow.Cells["VoucherType"].FormattedValue.ToString();
                voucherNumber = dgvReport.CurrentRow.Cells["VoucherNumber"].FormattedValue.ToString();
                voucherPrefix = dgvReport.CurrentRow.Cells["VoucherPrefix"].FormattedValue.ToString();
                voucherForm = dgvReport.CurrentRow.Cells["VoucherForm"].FormattedValue.ToString();
                // The "0" prefix lets an empty FYearID cell convert to 0, while "5" becomes "05"
                // and stays 5.
                long voucherFYearID = Convert.ToInt64("0" + dgvReport.CurrentRow.Cells["FYearID"].FormattedValue.ToString());
                // Only a number that Val reads as positive opens a form, and the header and total
                // rows written by the formatter leave VoucherNumber unset. A non-integer number
                // throws in Convert.ToInt64 and falls into the empty catch.
                if (ZenbeVia.General.Val(voucherNumber) > 0)
                {
                    var objTransactionInvoker = new TransactionInvoker();
                    objTransactionInvoker.VoucherForm = voucherForm;
                    objTransactionInvoker.VoucherPrefix = voucherPrefix;
                    objTransactionInvoker.VoucherType = voucherType;
                    objTransactionInvoker.FinancialYearID = voucherFYearID;
                    objTransactionInvoker.VoucherNumber = Convert.ToInt64(voucherNumber);
                    objTransactionInvoker.ShowTransactionForm();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the filter dialog prefilled from the current fields. Each filter is ticked and
        /// selected only when its id is above zero, the payable button is checked for PARTYPAYABLE
        /// and the receivable one otherwise; the dialog result is not read here.
        /// </summary>
        private void btnOptions_Click(System.Object sender, System.EventArgs e)
        {
            var objDlg = new frmBillwiseOutStandingDlg();
            if (SalesRouteID > 0)
            {
                objDlg.chkRoute.Checked = true;
                objDlg.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (PartyLedgerID > 0)
            {
                objDlg.chkParties.Checked = true;
                objDlg.cbParties.SelectedValue = PartyLedgerID;
            }
            if (CostCentreID > 0)
            {
                objDlg.ckbCostCentre.Checked = true;
                objDlg.cbCostCentre.SelectedValue = CostCentreID;
            }
            if (SalesManID > 0)
            {
                objDlg.ckbSalesman.Checked = true;
                objDlg.cbSalesMan.SelectedValue = SalesManID;
            }
            if (Rpt_Type == "PARTYPAYABLE")
            {
                objDlg.rdAccPayable.Checked = true;
            }
            else
            {
                objDlg.rdAR.Checked = true;
            }
            objDlg.dtpFrom.Value = FromDate;
            objDlg.dtpTo.Value = Todate;
            objDlg.chkPendingDays.Checked = showpendingdays;
            objDlg.ShowDialog();
        }

        /// <summary>
        /// Creates 23 columns by position and names them. The formatter, the drill-down and the
        /// statement menu address cells by these names, so renaming a column breaks them; the
        /// hidden columns carry the ids and voucher details used to open a transaction.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 23;
            dgvReport.RowHeadersWidth = 25;

            dgvReport.Columns[0].Name = "PartyName";
            dgvReport.Columns[0].Width = 150;

            dgvReport.Columns[1].Name = "Particulars";
            dgvReport.Columns[1].Width = 180;

            dgvReport.Columns[2].Name = "Date";
            dgvReport.Columns[2].Width = 90;

            dgvReport.Columns[3].Name = "VoucherType";
            dgvReport.Columns[3].Width = 75;

            dgvReport.Columns[4].Name = "VoucherPrefix";
            dgvReport.Columns[4].Width = 75;

            dgvReport.Columns[5].Name = "VoucherNumber";
            dgvReport.Columns[5].Width = 75;

            dgvReport.Columns[6].Name = "CrLimit";
            dgvReport.Columns[6].Width = 80;

            dgvReport.Columns[7].Name = "OpAmount";
            dgvReport.Columns[7].Width = 80;

            dgvReport.Columns[8].Name = "BalanceAmount";
            dgvReport.Columns[8].Width = 80;

            dgvReport.Columns[9].Name = "LedgerID";
            dgvReport.Columns[9].Visible = false;

            dgvReport.Columns[10].Name = "DueDays";
            dgvReport.Columns[10].Width = 80;

            dgvReport.Columns[11].Name = "CrDays";
            dgvReport.Columns[11].Width = 80;

            dgvReport.Columns[12].Name = "InvoiceNo";
            dgvReport.Columns[12].Visible = false;

            dgvReport.Columns[13].Name = "BillNo";
            dgvReport.Columns[13].Visible = false;

            dgvReport.Columns[14].Name = "RefNo";
            dgvReport.Columns[14].Visible = false;

            dgvReport.Columns[15].Name = "DrType";
            // FYearID and VoucherForm are hidden but read back by InvokeTransaction for the
            // drill-down.
            dgvReport.Columns[16].Name = "FYearID";
            dgvReport.Columns[16].Visible = false;

            dgvReport.Columns[17].Name = "VoucherForm";
            dgvReport.Columns[17].Visible = false;

            dgvReport.Columns[18].Name = "DebitType";
            dgvReport.Columns[18].Visible = false;

            dgvReport.Columns[19].Name = "BranchID";
            dgvReport.Columns[19].Visible = false;

            dgvReport.Columns[20].Name = "BillAmount";
            dgvReport.Columns[20].Visible = false;

            dgvReport.Columns[21].Name = "SortDate";
            dgvReport.Columns[21].Width = 90;

            dgvReport.Columns[22].Name = "Narration";
            dgvReport.Columns[22].Width = 180;

            // Right-aligns the numeric columns, copying the CrLimit alignment to the amount
            // columns.
            dgvReport.Columns["CrLimit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["DueDays"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["BillAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["OpAmount"].DefaultCellStyle.Alignment = dgvReport.Columns["CrLimit"].DefaultCellStyle.Alignment;
            dgvReport.Columns["BalanceAmount"].DefaultCellStyle.Alignment = dgvReport.Columns["CrLimit"].DefaultCellStyle.Alignment;
            dgvReport.Columns["BillAmount"].DefaultCellStyle.Alignment = dgvReport.Columns["BillAmount"].DefaultCellStyle.Alignment;
        }

        /// <summary>
        /// Clearing first matters because the formatter writes grid rows by an index starting at
        /// zero. Old rows would otherwise be overwritten while new ones are appended after them.
        /// The current filter fields are reused as they are.
        /// </summary>
        private void btnRefresh_Click(System.Object sender, System.EventArgs e)
        {
            dgvReport.Rows.Clear();
            generateReport();
        }

        /// <summary>
        /// Opens the statement viewer with the raw stored procedure table and the period and party
        /// fields. The closing balance is the text of the last grid row, which after SetGrandTotal
        /// is the grand total row with its Cr or Dr suffix. With an empty grid the index is -1, the
        /// exception lands in the catch and nothing opens.
        /// </summary>
        private void BtnStatement_Click(object sender, EventArgs e)
        {
            try
            {
                var frmForm = new frmReportViewer("Bill wise Statement", dtForStatement, "BillWiseStatement");
                frmForm.FromDate = FromDate;
                frmForm.ToDate = Todate;
                frmForm.LedgerName = PartyName;
                frmForm.PartyArabicName = PartyArabicName;
                frmForm.ClosingBalance = dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["BalanceAmount"].FormattedValue.ToString();
                frmForm.ShowReport();
                frmForm.Show();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the mismatch list form; no MDI parent is set here.
        /// </summary>
        private void BtnWrongAdjustmentList_Click(System.Object sender, System.EventArgs e)
        {
            new frmBillwiseMismatchList().Show();
        }

        /// <summary>
        /// Fetches the data and formats it, then appends the closing totals, only when the first
        /// table has rows; an empty result adds nothing, so after a refresh the grid stays empty.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = GetBillWiseOutStanding();
            if (ds.Tables[0].Rows.Count > 0)
            {
                formatBillWiseOutStanding(ds);
                SetGrandTotal();
            }
        }

        /// <summary>
        /// Builds the name/value pairs for sp_BillWiseStatement from the filter fields plus the
        /// current branch, runs the procedure and stores the first table in dtForStatement before
        /// returning the whole set.
        /// </summary>
        private DataSet GetBillWiseOutStanding()
        {
            var ds = new DataSet();
            object[,] parameter = {
			{
				"@BranchID",
				ZenbeVia.General.BRANCHID
			},
			{
				"@SalesRouteId",
				SalesRouteID
			},
			{
				"@FromDate",
				FromDate
			},
			{
				"@ToDate",
				Todate
			},
			{
				"@PartyLedgerID",
				PartyLedgerID
			},
			{
				"@Rpt_Type",
				Rpt_Type
			},
			{
				"@CCID",
				CostCentreID
			},
			{
				"@SalesmanID",
				SalesManID
			}
		};
            ds = ZenbeVia.DB.ExecuteQuery_SP("sp_BillWiseStatement", parameter);
            dtForStatement = ds.Tables[0];
            return ds;
        }

        /// <summary>
        /// Turns the flat result, read as grouped by LedgerName and then SalesRoute, into grid
        /// rows. rowno1 is the grid row being written and tableRowNo the data row being read. A
        /// pass that opens a new party writes only header and total rows and does not advance
        /// tableRowNo, so the next pass reads the same data row as a detail. rowno starts at the
        /// data row count and grows as extra grid rows are added; it can run ahead of what is
        /// needed, so the check on tableRowNo is what ends the loop.
        /// </summary>
        private void formatBillWiseOutStanding(DataSet ds)
        {
            string partyName = "";
            string salesRoute = "";
            BalAmount = 0;
            int rowno = ds.Tables[0].Rows.Count;
            int tableRowNo = 0;
            PartyBalTotal = RouteTotal = TotBalAmount = 0;
            for (int rowno1 = 0; rowno1 < rowno; rowno1++)
            {
                if (!(tableRowNo < ds.Tables[0].Rows.Count))
                    break;
                dgvReport.Rows.Add();
                // Trace with rows A/R1, A/R1, B/R1: pass 0 writes A as a blue header in grid row
                // 0, and passes 1 and 2 write the details into rows 1 and 2, the first also
                // getting R1 in Particulars. Pass 3 sees B and writes A's total in row 3, the
                // route total in row 4, and R1 plus B's name in row 5. Pass 6 writes B's detail in
                // row 6.
                if (partyName != ds.Tables[0].Rows[tableRowNo]["LedgerName"].ToString())
                {
                    // Only a party that follows another closes the previous one. For the first
                    // party just the header is written, and its route name then lands on its first
                    // detail row.
                    if (partyName != "")
                    {
                        dgvReport.Rows[rowno1].Cells["Particulars"].Value = "Total Balance : ";
                        // Totals print as a magnitude plus a suffix: 300 prints with " Cr", and
                        // -300 prints as 300 with " Dr".
                        if (PartyBalTotal >= 0)
                        {
                            dgvReport.Rows[rowno1].Cells["BalanceAmount"].Value = PartyBalTotal.ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        }
                        else
                        {
                            dgvReport.Rows[rowno1].Cells["BalanceAmount"].Value = Math.Abs(PartyBalTotal).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                        }
                        dgvReport.SetRowBold(rowno1);
                        dgvReport.Rows[rowno1].DefaultCellStyle.ForeColor = Color.Black;
                        // Each extra row advances both the grid index and the loop limit.
                        rowno += 1;
                        rowno1 += 1;

                        dgvReport.Rows.Add();
                        dgvReport.Rows[rowno1].Cells["PartyName"].Value = "Sales Route Total : ";
                        if (RouteTotal >= 0)
                        {
                            dgvReport.Rows[rowno1].Cells["BalanceAmount"].Value = RouteTotal.ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                        }
                        else
                        {
                            dgvReport.Rows[rowno1].Cells["BalanceAmount"].Value = Math.Abs(RouteTotal).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                        }
                        dgvReport.SetRowBold(rowno1);
                        GBalAmt += TotBalAmount;
                        rowno += 1;
                        rowno1 += 1;

                        // The new party's route goes into this next row and is stored in
                        // salesRoute, so its first detail row does not repeat it; the party name
                        // set just below goes into this same row.
                        dgvReport.Rows.Add();
                        salesRoute = ds.Tables[0].Rows[tableRowNo]["SalesRoute"].ToString();
                        dgvReport.Rows[rowno1].Cells["Particulars"].Value = ds.Tables[0].Rows[tableRowNo]["SalesRoute"].ToString();
                        dgvReport.Rows[rowno1].Cells["DebitType"].Value = ds.Tables[0].Rows[tableRowNo]["DebitType"].ToString();
                        rowno += 1;
                        // Both group sums restart for the new party, while TotBalAmount keeps
                        // running.
                        RouteTotal = 0;
                        PartyBalTotal = 0;
                    }
                    partyName = ds.Tables[0].Rows[tableRowNo]["LedgerName"].ToString();
                    // Marks the header row bold and blue; rowno grows because this pass consumed
                    // no data row.
                    dgvReport.Rows[rowno1].Cells[0].Value = partyName;
                    dgvReport.SetRowBold(rowno1);
                    dgvReport.Rows[rowno1].DefaultCellStyle.ForeColor = Color.Blue;
                    rowno += 1;
                }
                else
                {
                    // A route change within the same party closes only the party sum, labelled
                    // "Party Total Balance", and writes no route total row; RouteTotal is not
                    // reset here.
                    if (salesRoute != ds.Tables[0].Rows[tableRowNo]["SalesRoute"].ToString())
                    {
                        if (salesRoute != "")
                        {
                            // The party total goes into the row added at the top of this pass, and
                            // the detail goes into this newly added row.
                            dgvReport.Rows.Add();

                            dgvReport.Rows[rowno1].Cells["Particulars"].Value = "Party Total Balance : ";
                            if (PartyBalTotal >= 0)
                            {
                                dgvReport.Rows[rowno1].Cells["BalanceAmount"].Value = PartyBalTotal.ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
                            }
                            else
                            {
                                dgvReport.Rows[rowno1].Cells["BalanceAmount"].Value = Math.Abs(PartyBalTotal).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
                            }
                            dgvReport.SetRowBold(rowno1);
                            dgvReport.Rows[rowno1].DefaultCellStyle.ForeColor = Color.Black;
                            rowno += 1;
                            rowno1 += 1;
                            PartyBalTotal = 0;
                        }
                        salesRoute = ds.Tables[0].Rows[tableRowNo]["SalesRoute"].ToString();
                        // The route name shares the Particulars cell with the detail fields
                        // written below in the same row.
                        dgvReport.Rows[rowno1].Cells["Particulars"].Value = ds.Tables[0].Rows[tableRowNo]["SalesRoute"].ToString();
                        dgvReport.Rows[rowno1].Cells["DebitType"].Value = ds.Tables[0].Rows[tableRowNo]["DebitType"].ToString();
                        rowno += 1;
                    }
                    // Hidden ids and voucher fields are stored as text for the drill-down and the
                    // column layout.
                    dgvReport.Rows[rowno1].Cells["LedgerID"].Value = ds.Tables[0].Rows[tableRowNo]["LedgerID"].ToString();
                    // VoucherDate and SortDate must convert to DateTime; a null or non-date value
                    // throws, and there is no catch around this loop.
                    dgvReport.Rows[rowno1].Cells["Date"].Value = Convert.ToDateTime(ds.Tables[0].Rows[tableRowNo]["VoucherDate"]).ToString("dd-MMM-yyyy");
                    dgvReport.Rows[rowno1].Cells["VoucherType"].Value = ds.Tables[0].Rows[tableRowNo]["VType"].ToString();
                    dgvReport.Rows[rowno1].Cells["VoucherPrefix"].Value = ds.Tables[0].Rows[tableRowNo]["Prefix"].ToString();
                    dgvReport.Rows[rowno1].Cells["VoucherNumber"].Value = ds.Tables[0].Rows[tableRowNo]["VoucherNo"].ToString();
                    dgvReport.Rows[rowno1].Cells["CrDays"].Value = ds.Tables[0].Rows[tableRowNo]["CrDays"].ToString();
                    dgvReport.Rows[rowno1].Cells["InvoiceNo"].Value = ds.Tables[0].Rows[tableRowNo]["InvoiceNo"].ToString();
                    dgvReport.Rows[rowno1].Cells["BillNo"].Value = ds.Tables[0].Rows[tableRowNo]["BillNo"].ToString();
                    dgvReport.Rows[rowno1].Cells["RefNo"].Value = ds.Tables[0].Rows[tableRowNo]["BillRefNo"].ToString();
                    dgvReport.Rows[rowno1].Cells["FYearID"].Value = ds.Tables[0].Rows[tableRowNo]["FYearID"].ToString();
                    dgvReport.Rows[rowno1].Cells["VoucherForm"].Value = ds.Tables[0].Rows[tableRowNo]["FormName"].ToString();
                    dgvReport.Rows[rowno1].Cells["DrType"].Value = ds.Tables[0].Rows[tableRowNo]["DrType"].ToString();
                    // Val reads CrLimit, OpBal and BillAmount, and each is shown with the shared
                    // numeric format.
                    dgvReport.Rows[rowno1].Cells["CrLimit"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[tableRowNo]["CrLimit"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[rowno1].Cells["OpAmount"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[tableRowNo]["OpBal"]).ToString(ZenbeVia.General.GetNumericFormat());
                    // The "0" prefix turns an empty BalanceAmount into 0, while "125.5" becomes
                    // "0125.5" and stays 125.5. The value is kept unsigned here, and DrType
                    // supplies the sign.
                    BalAmount = Convert.ToDouble("0" + ds.Tables[0].Rows[tableRowNo]["BalanceAmount"].ToString());

                    // An exact, case-sensitive match on "DR" adds the balance to all three sums,
                    // and every other value subtracts it. Example: 500 DR followed by 200 CR
                    // leaves 300, printed later with " Cr".
                    if (ds.Tables[0].Rows[tableRowNo]["DrType"].ToString() == "DR")
                    {
                        TotBalAmount += BalAmount;
                        PartyBalTotal += BalAmount;
                        RouteTotal += BalAmount;
                    }
                    else
                    {
                        TotBalAmount -= BalAmount;
                        PartyBalTotal -= BalAmount;
                        RouteTotal -= BalAmount;
                    }
                    // Detail rows show the unsigned balance; only total rows carry a Cr or Dr
                    // suffix.
                    dgvReport.Rows[rowno1].Cells["BalanceAmount"].Value = BalAmount.ToString(ZenbeVia.General.GetNumericFormat());
                    if (showpendingdays == true)
                    {
                        dgvReport.Rows[rowno1].Cells["DueDays"].Value = ds.Tables[0].Rows[tableRowNo]["PendingDays"].ToString();
                    }
                    else
                    {
                        dgvReport.Rows[rowno1].Cells["DueDays"].Value = ds.Tables[0].Rows[tableRowNo]["DueDays"].ToString();
                    }

                    dgvReport.Rows[rowno1].Cells["BranchID"].Value = ds.Tables[0].Rows[tableRowNo]["BranchID"].ToString();
                    dgvReport.Rows[rowno1].Cells["BillAmount"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[tableRowNo]["BillAmount"]).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[rowno1].Cells["SortDate"].Value = System.Convert.ToDateTime(ds.Tables[0].Rows[tableRowNo]["SortDate"]).ToString("dd-MMM-yyyy");
                    dgvReport.Rows[rowno1].Cells["Narration"].Value = ds.Tables[0].Rows[tableRowNo]["ReferenceNarration"].ToString();
                    // Advancing only here means each data row is read exactly once, by this detail
                    // branch.
                    tableRowNo += 1;
                }
            }
            // Looks up the Arabic party name from the first data row's ledger id for the statement
            // viewer; a parse or lookup failure is swallowed and leaves the previous name.
            try
            {
                var objParties = new Parties();
                long nLedgerID;
                nLedgerID = long.Parse(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                PartyArabicName = objParties.GetPartyArabicNameByLedgerID(nLedgerID);
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Closes the last party and route, because the loop writes these totals only when a later
        /// party starts. It then appends the grand total from TotBalAmount. Each row is added at
        /// the end and found through Rows.Count - 1.
        /// </summary>
        private void SetGrandTotal()
        {
            dgvReport.Rows.Add();
            int rowno = dgvReport.Rows.Count - 1;
            dgvReport.Rows[rowno].Cells["Particulars"].Value = "Total Balance : ";
            if (PartyBalTotal >= 0)
            {
                dgvReport.Rows[rowno].Cells["BalanceAmount"].Value = PartyBalTotal.ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
            }
            else
            {
                dgvReport.Rows[rowno].Cells["BalanceAmount"].Value = Math.Abs(PartyBalTotal).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
            }

            dgvReport.SetRowBold(rowno);
            dgvReport.Rows[rowno].DefaultCellStyle.ForeColor = Color.Black;

            dgvReport.Rows.Add();
            rowno = dgvReport.Rows.Count - 1;
            dgvReport.Rows[rowno].Cells["Particulars"].Value = "Sales Route Total : ";
            if (RouteTotal >= 0)
            {
                dgvReport.Rows[rowno].Cells["BalanceAmount"].Value = RouteTotal.ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
            }
            else
            {
                dgvReport.Rows[rowno].Cells["BalanceAmount"].Value = Math.Abs(RouteTotal).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
            }

            dgvReport.SetRowBold(rowno);
            if (GBalAmt == 0)
            {
                GBalAmt = TotBalAmount;
            }

            dgvReport.Rows.Add();
            rowno = dgvReport.Rows.Count - 1;
            dgvReport.Rows[rowno].Cells["Particulars"].Value = "Grand Total Balance : ";
            if (TotBalAmount >= 0)
            {
                dgvReport.Rows[rowno].Cells["BalanceAmount"].Value = TotBalAmount.ToString(ZenbeVia.General.GetNumericFormat()) + " Cr";
            }
            else
            {
                dgvReport.Rows[rowno].Cells["BalanceAmount"].Value = Math.Abs(TotBalAmount).ToString(ZenbeVia.General.GetNumericFormat()) + " Dr";
            }

            dgvReport.SetRowBold(rowno);
            dgvReport.Rows[rowno].DefaultCellStyle.ForeColor = Color.Black;
        }

        /// <summary>
        /// Grid columns must exist before generateReport, because every cell is set by column name.
        /// The handler then builds the filter summary for the title.
        /// </summary>
        private void frmBillwiseOutstandingReport_Load(System.Object sender, System.EventArgs e)
        {
            InitializeGrid();
            generateReport();
            string customString = "";
            // Parts are joined with ", ", so with no route but a party the text starts with ",
            // Party Name".
            if (SalesRouteName != "")
            {
                customString = "Route : " + SalesRouteName;
            }
            if (PartyName != "")
            {
                customString = customString + ", Party Name : " + PartyName;
            }
            if (CostCentreName != "")
            {
                customString = customString + ", Costcentre : " + CostCentreName;
            }
            if (SalesManName != "")
            {
                customString = customString + ", Salesman : " + SalesManName;
            }
            if (Rpt_Type == "PARTYPAYABLE")
            {
                lblReportTitle.Text = "Data's from: " + FromDate.ToString("dd-MMM-yyyy") + " to " + Todate.ToString("dd-MMM-yyyy") + "; " + customString;
            }
            else
            {
                lblReportTitle.Text = "Data's from: " + FromDate.ToString("dd-MMM-yyyy") + " to " + Todate.ToString("dd-MMM-yyyy") + "; " + customString;
            }
        }

        #endregion "Procedures"

        /// <summary>
        /// Disposes the designer container when disposing, then the base form.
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
        /// Sets the form's size, name and caption and hooks the Load handler that builds and fills
        /// the grid.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(968, 445);
            this.Name = "frmBillwiseOutstandingReport";
            this.Text = "Billwise Outstanding Report";
            this.Load += new System.EventHandler(this.frmBillwiseOutstandingReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
