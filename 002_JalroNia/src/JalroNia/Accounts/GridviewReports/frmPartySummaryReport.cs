/*
 * Shows a per-party summary across tabs. A party chosen in the ledger combo, or passed to the
 * constructor, is looked up into the basic-info grid. After that, each tab switch fetches that
 * tab's rows through stored procedures, using the party's LedgerID, the branch and the From/To
 * date pickers. LedgerID is the shared state: the constructor or the Show button sets it, and
 * every loader reads it. The tab handler does nothing until the basic-info grid holds rows, so
 * Show or the ledger constructor must run first. Loaders append blank rows to the returned table
 * and, after binding, write Total, Opening and Closing lines into them.
 */
using System;
using System.Data;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;

namespace JalroNia.Accounts.GridviewReports
{
    public partial class frmPartySummaryReport : ZenbeVia.Windows.Forms.Form
    {

        long LedgerID;
        /// <summary>
        /// Data access object used by LoadParties. It must exist before LoadParties runs, which is
        /// why the ledger constructor creates it before that call.
        /// </summary>
        Parties objPrty;
        public frmPartySummaryReport()
        {
            InitializeComponent();
            InitializeForm();
            LedgerID = 0;
            objPrty = new Parties();
        }

        /// <summary>
        /// Opens straight onto a given party. InitializeForm has already filled the combo through
        /// RefreshCombo, so setting SelectedValue afterwards has items to match. LoadParties then
        /// fills the basic-info grid, which unlocks the other tabs.
        /// </summary>
        public frmPartySummaryReport(long PartyLedID)
        {
            InitializeComponent();
            InitializeForm();
            objPrty = new Parties();
            LedgerID = PartyLedID;
            cbParty.SelectedValue = LedgerID;
            LoadParties();
        }

        /// <summary>
        /// Defaults the range to the 30 days ending today; for example, opened on the 31st of a
        /// month, the From date is the 1st. Each grid gets the code strings its base control uses,
        /// and the party combo is filled last.
        /// </summary>
        private void InitializeForm()
        {
            dtpFromDate.Value = DateTime.Today.AddDays(-30);
            dtpToDate.Value = DateTime.Today;

            dgvPartyInfo.GridViewCode = "PRTYSMRY";
            dgvPartyInfo.ControlCode = "GRDPRTYIN";

            dgvAccledger.GridViewCode = "PRTACCLDGR";
            dgvAccledger.ControlCode = "GRDPRTYACC";

            dgvPayments.GridViewCode = "PARTYPAYMTS";
            dgvPayments.ControlCode = "GRDPYM";

            dgvCollections.GridViewCode = "PARTYCOLLTNS";
            dgvCollections.ControlCode = "GRDCOL";

            dgvPurchase.GridViewCode = "PURTRNSCTNS";
            dgvPurchase.ControlCode = "GRDPURTRN";

            dgvSales.GridViewCode = "SALTRNSCTNS";
            dgvSales.ControlCode = "GRDSALTRN";

            dgvPurReturn.GridViewCode = "PURRTRNSCTNS";
            dgvPurReturn.ControlCode = "GRDPURRTRN";

            dgvSalesReturn.GridViewCode = "SALRTRNSCTNS";
            dgvSalesReturn.ControlCode = "GRDSALRTRN";

            dgvSalesOrder.GridViewCode = "SALENQRYPTY";
            dgvSalesOrder.ControlCode = "GRDSALORDTRN";
            RefreshCombo();
        }

        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // With an empty combo nothing happens and the previously shown party stays on screen.
            if (cbParty.Items.Count > 0)
            {
                // The empty-string prefix turns SelectedValue into text before it is parsed as a
                // 64-bit ledger key.
                LedgerID = Convert.ToInt64("" + this.cbParty.SelectedValue);
                // The grid is cleared before switching to the first tab. If the switch raises
                // SelectedIndexChanged, the handler sees no rows and loads nothing; the basic-info
                // tab has no branch there anyway.
                dgvPartyInfo.DataSource = null;
                tabParty.SelectedTab = tbBasicInfo;
                LoadParties();
            }
        }

        /// <summary>
        /// Fetches the party row for LedgerID, binds the first table and hides its key column. The
        /// table must contain the LedgerID, Display Name and Printing Name columns, or the column
        /// lookups throw.
        /// </summary>
        private void LoadParties()
        {
            DataSet ds = new DataSet();

            ds = objPrty.LoadPartiesByLedgerID(LedgerID);

            dgvPartyInfo.DataSource = ds.Tables[0];
            dgvPartyInfo.Columns["LedgerID"].Visible = false;
            dgvPartyInfo.Columns["Display Name"].Width = 60;
            dgvPartyInfo.Columns["Printing Name"].Width = 120;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tabParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Gate for all tabs: without a loaded party nothing is queried. Each selection re-runs
            // its query, so changed dates or a new party take effect when a tab is re-entered.
            // Selecting the basic-info tab itself does nothing here.
            if (dgvPartyInfo.Rows.Count > 0)
            {
                if (tabParty.SelectedTab == tbAccLedger)
                {
                    LoadPartyAccledger();
                }

                else if (tabParty.SelectedTab == tbCollection)
                {
                    DataSet ds = new DataSet();
                    // Same procedure as the payments branch; only the voucher code OA and the
                    // names of the last two parameters differ. -1 is passed for the financial year
                    // and for both type filters.
                    object[,] obj = new object[8, 2]{
                        {"@FromDate",dtpFromDate.Value.Date},
                        {"@ToDate",dtpToDate.Value.Date},
                        {"@BranchID",ZenbeVia.General.BRANCHID},
                        {"@FinancialYearID",-1},
                        {"@LedgerID",LedgerID},
                        {"@VoucherType","OA"},
                        {"@ReceiptVouchType",-1},
                        {"@RececiptLedType" ,-1}};
                    ds = ZenbeVia.DB.ExecuteQuery_SP("PPrcDbfPrtyTrnsTranList", obj);
                    // When the query returns no rows the grid is not rebound, so it keeps whatever
                    // it showed before.
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr;
                            // Two blank rows are added: a spacer and the row that becomes the
                            // total. The sum is taken before the total cell is written, while both
                            // added rows are blank; for example, net amounts 1200 and 300.5 give a
                            // total cell of 1500.50.
                            for (int i = 0; i < 2; i++)
                            {
                                dr = ds.Tables[0].NewRow();
                                ds.Tables[0].Rows.Add(dr);
                            }
                            dgvCollections.DataSource = ds.Tables[0];
                            dgvCollections.Columns["ID"].Visible = false;
                            dgvCollections.Rows[dgvCollections.Rows.Count - 1].Cells["Ledger Name"].Value = "Total";
                            dgvCollections.Rows[dgvCollections.Rows.Count - 1].Cells["NetAmount"].Value = (dgvCollections.CalculateColumnSum("NetAmount")).ToString("###0.00");
                        }
                    }
                }

                else if (tabParty.SelectedTab == tbPayment)
                {
                    DataSet ds = new DataSet();
                    // Voucher code NP. The result is laid out like collections, with a spacer row
                    // and a NetAmount total in the last row.
                    object[,] obj = new object[8, 2]{
                        {"@FromDate",dtpFromDate.Value.Date},
                        {"@ToDate",dtpToDate.Value.Date},
                        {"@BranchID",ZenbeVia.General.BRANCHID},
                        {"@FinancialYearID",-1},
                        {"@LedgerID",LedgerID},
                        {"@VoucherType","NP"},
                        {"@IsPaymentOut"    ,-1},
                        {"@PaymentLedType"    ,-1}};
                    ds = ZenbeVia.DB.ExecuteQuery_SP("PPrcDbfPrtyTrnsTranList", obj);
                    if (ds.Tables.Count > 0)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr;
                            for (int i = 0; i < 2; i++)
                            {
                                dr = ds.Tables[0].NewRow();
                                ds.Tables[0].Rows.Add(dr);
                            }
                            dgvPayments.DataSource = ds.Tables[0];
                            dgvPayments.Columns["ID"].Visible = false;
                            dgvPayments.Rows[dgvPayments.Rows.Count - 1].Cells["Ledger Name"].Value = "Total";
                            dgvPayments.Rows[dgvPayments.Rows.Count - 1].Cells["NetAmount"].Value = (dgvPayments.CalculateColumnSum("NetAmount")).ToString("###0.00");
                        }
                    }
                }
                else if (tabParty.SelectedTab == tbPurchase)
                {
                    // Each transaction tab passes its own voucher code to one shared loader, which
                    // picks the grid to fill from that code.
                    LoadPartyInTransactions("PR");
                }

                else if (tabParty.SelectedTab == tbSales)
                {
                    LoadPartyInTransactions("SA");
                }

                else if (tabParty.SelectedTab == tbPurchaseReturn)
                {
                    LoadPartyInTransactions("PY");
                }
                else if (tabParty.SelectedTab == tbPurchaseOrder)
                {
                    LoadPartyInTransactions("PO");
                }

                else if (tabParty.SelectedTab == tbSalesReturn)
                {
                    LoadPartyInTransactions("SY");
                }
                else if (tabParty.SelectedTab == tbSalesOrder)
                {
                    LoadPartyInTransactions("SO");
                }
            }
        }

        /// <summary>
        /// Builds a running-balance ledger for the party over the chosen dates, then appends
        /// summary rows below it.
        /// </summary>
        private void LoadPartyAccledger()
        {
            // Any exception is caught and dropped, for instance an empty result where Rows[0] does
            // not exist, leaving the grid as it was.
            try
            {
                DataSet ds = new DataSet();
                object[,] obj = new object[9, 2]{
                    {"@LedgerID",LedgerID},
                    {"@FromDate",dtpFromDate.Value.Date},
                    {"@ToDate",dtpToDate.Value.Date},
                    {"@BranchID",ZenbeVia.General.BRANCHID},
                    {"@CashOnly",0},
                    {"@FinancialYearID",-1},
                    {"@WithOpening",-1},
                    {"@AdjType",0},
                    {"@Status",0} };
                // The first returned row is treated as the opening line. Every row's CloseBalAmt
                // is added into the running total by the loop below.
                ds = ZenbeVia.DB.ExecuteQuery_SP("PPrcRptLedgerSummaryRep", obj);
                string closeBalance;
                double Balance = 0;
                if (Convert.ToDouble(ds.Tables[0].Rows[0]["CloseBalAmt"]) >= 0)
                {
                    ds.Tables[0].Rows[0]["Crmnts"] = ds.Tables[0].Rows[0]["CloseBalAmt"];
                    ds.Tables[0].Rows[0]["Drmnts"] = "";
                }
                else
                {
                    ds.Tables[0].Rows[0]["Drmnts"] = Math.Abs(Convert.ToDouble(ds.Tables[0].Rows[0]["CloseBalAmt"]));
                    ds.Tables[0].Rows[0]["Crmnts"] = "";
                }
                ds.Tables[0].Rows[0]["Drmnts"] = "";
                ds.Tables[0].Rows[0]["Crmnts"] = "";

                // Turns CloseBalAmt into a running balance: each row adds its own value to the
                // already accumulated previous row, so 100, -30 and 50 become 100.00, 70.00 and
                // 120.00. Zero debit or credit amounts are blanked so that only real amounts show.
                for (int i = 1; i < ds.Tables[0].Rows.Count; i++)
                {
                    Balance = Convert.ToDouble(ds.Tables[0].Rows[i - 1]["CloseBalAmt"]) + Convert.ToDouble(ds.Tables[0].Rows[i]["CloseBalAmt"]);
                    ds.Tables[0].Rows[i]["CloseBalAmt"] = Balance.ToString("###0.00");

                    if (Convert.ToDouble(ds.Tables[0].Rows[i]["Crmnts"]) == 0)
                        ds.Tables[0].Rows[i]["Crmnts"] = "";
                    if (Convert.ToDouble(ds.Tables[0].Rows[i]["Drmnts"]) == 0)
                        ds.Tables[0].Rows[i]["Drmnts"] = "";
                }
                // Signs become suffixes: a negative balance shows as its absolute value with Dr,
                // and any other value with Cr. So -70 becomes 70.00 Dr and 0 becomes 0.00 Cr.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    Balance = Convert.ToDouble(ds.Tables[0].Rows[i]["CloseBalAmt"]);
                    if (Balance < 0)
                        closeBalance = (Math.Abs(Balance)).ToString("###0.00") + " Dr";
                    else
                        closeBalance = (Balance).ToString("###0.00") + " Cr";
                    ds.Tables[0].Rows[i]["CloseBalAmt"] = closeBalance;
                }

                DataRow dr;
                // Five blank rows hold the summary lines. With n data rows, index Count-6 is the
                // last data row, Count-5 is Total, Count-3 is Opening and Count-2 is Closing
                // Balance, while Count-4 and Count-1 stay empty. For example, with 3 data rows
                // Count is 8 and Total sits at index 3.
                for (int i = 0; i < 5; i++)
                {
                    dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                }

                dgvAccledger.DataSource = ds.Tables[0];

                dgvAccledger.Columns["ID"].Visible = false;
                dgvAccledger.Columns["Crmnts"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvAccledger.Columns["Drmnts"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvAccledger.Columns["Crmnts"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvAccledger.Columns["Drmnts"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvAccledger.Columns["CloseBalAmt"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                dgvAccledger.Columns["CloseBalAmt"].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                dgvAccledger.Columns["VoucherNo"].Width = 60;
                dgvAccledger.Columns["TrnDate"].Width = 60;
                dgvAccledger.Columns["DebitAmt"].Width = 90;
                dgvAccledger.Columns["Ledger Name"].Width = 150;
                dgvAccledger.Columns["Crmnts"].Width = 80;
                dgvAccledger.Columns["Drmnts"].Width = 80;
                dgvAccledger.Columns["CloseBalAmt"].Width = 80;
                dgvAccledger.Columns["Remarks"].Width = 150;

                // Column sums are taken before the total row's own cells are filled. The total
                // row's balance copies the last running balance.
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 5].Cells["Ledger Name"].Value = "Total";
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 5].Cells["Crmnts"].Value = dgvAccledger.CalculateColumnSum("Crmnts").ToString("###0.00");
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 5].Cells["Drmnts"].Value = dgvAccledger.CalculateColumnSum("Drmnts").ToString("###0.00");
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 5].Cells["CloseBalAmt"].Value = dgvAccledger.Rows[dgvAccledger.Rows.Count - 6].Cells["CloseBalAmt"].Value;
                dgvAccledger.SetRowBold(dgvAccledger.Rows.Count - 5);

                dgvAccledger.Rows[dgvAccledger.Rows.Count - 3].Cells["Ledger Name"].Value = "Opening";
                // Opening repeats row 0's formatted balance and Closing Balance repeats the last
                // data row's. Both go in the credit column and keep their Dr or Cr suffix.
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 3].Cells["Crmnts"].Value = dgvAccledger.Rows[0].Cells["CloseBalAmt"].Value;
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 2].Cells["Ledger Name"].Value = "Closing Balance";
                dgvAccledger.Rows[dgvAccledger.Rows.Count - 2].Cells["Crmnts"].Value = dgvAccledger.Rows[dgvAccledger.Rows.Count - 6].Cells["CloseBalAmt"].Value;
                dgvAccledger.SetRowBold(dgvAccledger.Rows.Count - 3);
                dgvAccledger.SetRowBold(dgvAccledger.Rows.Count - 2);
                // Scrolls to the bottom so the summary lines are visible, and moves the current
                // cell there.
                dgvAccledger.FirstDisplayedScrollingRowIndex = dgvAccledger.Rows.Count - 1;
                dgvAccledger.CurrentCell = dgvAccledger[dgvAccledger.FirstDisplayedScrollingColumnIndex, dgvAccledger.FirstDisplayedScrollingRowIndex];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Loads one transaction list for the party, with VoucherType selecting the grid to fill. A
        /// code not listed below fetches data but binds nothing. Exceptions, for example a missing
        /// expected column, are caught and ignored.
        /// </summary>
        private void LoadPartyInTransactions(string VoucherType)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] obj = new object[6, 2]{
                     {"@LedgerID",LedgerID},
                        {"@BranchID",ZenbeVia.General.BRANCHID},
                        {"@VoucherType",VoucherType},
                        {"@CompanyID",ZenbeVia.General .FINANCIALYEARID},
                        {"@FromDate",null},
                        {"@ToDate",null} };
                obj[4, 1] = dtpFromDate.Value.Date;
                obj[5, 1] = dtpToDate.Value.Date;
                ds = ZenbeVia.DB.ExecuteQuery_SP("PRptDbfPartyInTrnsListByLedgerID", obj);
                if (ds.Tables.Count > 0)
                {
                    // One blank row is appended for setTransactionGridWidths to turn into the
                    // total row, even when no data rows came back.
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                    if (VoucherType == "PR")
                    {
                        dgvPurchase.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvPurchase);
                        dgvPurchase.Columns["ID"].Visible = false;
                        // Stored design settings are applied last, after the fixed widths and the
                        // hidden key column.
                        dgvPurchase.LoadGridViewDesignSettings();
                    }
                    else if (VoucherType == "SA")
                    {
                        dgvSales.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvSales);
                        dgvSales.LoadGridViewDesignSettings();
                    }
                    else if (VoucherType == "PY")
                    {
                        dgvPurReturn.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvPurReturn);
                        dgvPurReturn.Columns["ID"].Visible = false;
                        dgvPurReturn.LoadGridViewDesignSettings();
                    }
                    else if (VoucherType == "SY")
                    {
                        dgvSalesReturn.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvSalesReturn);
                        dgvSalesReturn.LoadGridViewDesignSettings();
                    }
                    else if (VoucherType == "PO")
                    {
                        dgvPurOrder.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvPurOrder);
                        dgvPurOrder.Columns["ID"].Visible = false;
                        dgvPurOrder.LoadGridViewDesignSettings();
                    }
                    else if (VoucherType == "SO")
                    {
                        dgvSalesOrder.DataSource = ds.Tables[0];
                        setTransactionGridWidths(ref dgvSalesOrder);
                        dgvSalesOrder.LoadGridViewDesignSettings();
                    }
                }
            }
            catch (Exception exc)
            {
            }
        }

        /// <summary>
        /// Sets fixed column widths and writes totals into the last row, which the caller appended
        /// blank. Every listed column must exist in the bound table, or the lookup throws.
        /// </summary>
        private void setTransactionGridWidths(ref DataGridView dgview)
        {
            dgview.Columns["VoucherNo"].Width = 60;
            dgview.Columns["Bill Amount"].Width = 70;
            dgview.Columns["TrnDate"].Width = 75;
            dgview.Columns["LedgerName"].Width = 75;
            dgview.Columns["Reference"].Width = 80;
            dgview.Columns["NetAmount"].Width = 80;
            dgview.Columns["Remarks"].Width = 75;
            dgview.Columns["TaxAmount"].Width = 48;
            dgview.Columns["Qty"].Width = 50;
            dgview.Columns["CashDiscount"].Width = 60;
            dgview.Columns["Total Amount"].Width = 70;
            dgview.Columns["CessAmount"].Width = 70;
            dgview.Columns["TaxableAmount"].Width = 70;

            int rowcount = dgview.Rows.Count - 1;
            dgview.Rows[rowcount].Cells["LedgerName"].Value = "Total";
            // The Bill Amount cell of the total row receives the TaxAmount sum. NetAmount and
            // TaxableAmount get their own sums, formatted with two decimals, so 75 becomes 75.00.
            dgview.Rows[rowcount].Cells["Bill Amount"].Value = (dgview.CalculateColumnSum("TaxAmount")).ToString("###0.00");
            dgview.Rows[rowcount].Cells["NetAmount"].Value = (dgview.CalculateColumnSum("NetAmount")).ToString("###0.00");
            dgview.Rows[rowcount].Cells["TaxableAmount"].Value = (dgview.CalculateColumnSum("TaxableAmount")).ToString("###0.00");
            dgview.SetRowBold(dgview.Rows.Count - 1);
        }
    }
}
