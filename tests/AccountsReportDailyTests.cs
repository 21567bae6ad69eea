/*
 * Checks the day's cash and bank reports of the Accounts menu. Each test runs in a branch of its
 * own, so earlier postings in the shared database cannot change its figures. Each test signs in
 * through Setup, posts vouchers or POS bills with the shared helpers, and then opens the report on
 * the UI thread, either directly or through its options dialog. It reads the report back through
 * Cells as pipe-joined column values. Tests that change SoftwareDate or the financial period
 * restore them, and every test puts BRANCHID back to 1.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using V = JalroNia.Tests.AccountsReportPaymentTests;

namespace JalroNia.Tests
{
    // The day's cash reports of the Accounts > Report menu (daily closing, cash summary, bank statement), opened as the
    // menu opens them, over POS bills and vouchers of a branch of their own.
    public class AccountsReportDailyTests
    {
        /// <summary>
        /// Day is the fixed date that most of the vouchers are dated from.
        /// </summary>
        static readonly DateTime Day = new DateTime(2023, 3, 15);

        /// <summary>
        /// Setup signs into the given branch and clears the shared globals before a form opens.
        /// </summary>
        static void Setup(int branch)
        {
            InventoryMasterProductTests.SignIn(branch);
            ZenbeVia.General.IS_APP_GLOBAL = false;
            ZenbeVia.General.objFrmMain = null;
        }

        /// <summary>
        /// Cells turns each row, apart from the grid's new-row placeholder, into the named columns'
        /// values joined by |. A null value becomes an empty string.
        /// </summary>
        static string[] Cells(DataGridView grid, params string[] columns) => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => string.Join("|", columns.Select(c => "" + r.Cells[c].Value))).ToArray();

        [Fact]
        public void TheDailyClosingAddsUpTheDaysSalesRefundsAndVouchers()
        {
            lock (DatabaseTests.Gate)
            {
                Setup(2131);
                DateTime today = ZenbeVia.General.SoftwareDate;
                // The bills are saved while SoftwareDate is Day, and it is restored after the
                // setup, before the report is opened.
                ZenbeVia.General.SoftwareDate = Day;
                long customer = V.Ledger("Acc DC Customer", 12), sales = V.Ledger("Acc DC Sales", 5), rent = V.Ledger("Acc DC Rent", 8);
                var pen = InventoryReportStockTests.Item("Acc DC Pen", 5, 100);
                // The fifth argument is the amount paid in cash: 3 pens at 100, all 300 in cash.
                Assert.True(PosTests.Bill("Sales POS", "1", customer, sales, 300, (pen.product, 3, 100)) > 0);   // in cash
                Assert.True(PosTests.Bill("Sales POS", "2", customer, sales, 200, (pen.product, 5, 100)) > 0);   // 300 of it by card
                Assert.True(PosTests.Bill("Sales Return", "1", customer, sales, 50, (pen.product, 1, 50)) > 0);
                V.Voucher("Payment", 1, Day, rent, 1, 40);
                V.Voucher("Receipt", 1, Day, 1, customer, 120);
                V.Voucher("Receipt", 2, Day.AddDays(1), 1, customer, 999); // another day
                // SoftwareDate is restored before the report opens, so the report relies only on
                // dtpTo being set to Day.
                ZenbeVia.General.SoftwareDate = today;
                FormTests.OnUiThread(() =>
                {
                    using (var report = new JalroNia.Accounts.GridviewReports.frmDailyClosingReport())
                    {
                        report.Show();
                        AccountsMasterTests.Get<DateTimePicker>(report, "dtpTo").Value = Day;
                        AccountsMasterTests.Click(report, "btnShow_Click");
                        // Traced: cash sales 300 + 200 = 500, card 300, voucher 120, total 920.
                        // Expected closing 450 matches the 500 cash sales less the 50 refunded,
                        // and the actual 410 is that less the 40 paid. The sales section gives 920
                        // less the 120 voucher, leaving 800.
                        Assert.Equal(new[] { "COLLECTIONS : Opening Balance|", "Cash Sales|500", "Card / Credit Sales|300", "Voucher|120",
                            "Total Collections|920", "Cash Refunds|50", "Paid in|40", "Expected Closing Balance|450", "Actual Closing Balance|410", "|",
                            "SALES : Total Collections|920", "Voucher|120", "Collection  ( Exclude Voucher)|800" },
                            Cells(AccountsMasterTests.Get<DataGridView>(report, "dgvReport"), "Head", "Amount").Take(13));
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void TheCashSummaryGivesTheCashOpeningMovementsAndClosingOfThePeriod()
        {
            lock (DatabaseTests.Gate)
            {
                Setup(2132);
                long customer = V.Ledger("Acc CS Customer", 12), rent = V.Ledger("Acc CS Rent", 8), bank = V.Ledger("Acc CS Bank", 11);
                // This receipt, dated the day before, is the whole opening balance of 1000.
                V.Voucher("Receipt", 1, Day.AddDays(-1), 1, customer, 1000);
                V.Voucher("Receipt", 2, Day, 1, customer, 120);
                V.Voucher("Payment", 1, Day, rent, 1, 40);
                V.Voucher("Payment", 2, Day, rent, bank, 70);   // not cash
                FormTests.OnUiThread(() =>
                {
                    // Both layouts are checked, each time from a fresh dialog, because the dialog
                    // opens the report as a new form.
                    foreach (bool ledgerWise in new[] { false, true })
                    {
                        var dialog = new JalroNia.Accounts.GridviewReports.frmCashSummaryDlg();
                        dialog.Show();
                        dialog.dtpFrom.Value = dialog.dtpTo.Value = Day;
                        AccountsMasterTests.Get<CheckBox>(dialog, "chkLedgerWise").Checked = ledgerWise;
                        var before = Application.OpenForms.Cast<Form>().ToList();
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                        FormTests.Pump();
                        using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                        {
                            var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                            // Summary: 1000 opening + 120 received - 40 paid = 1080 closing. The
                            // 70 paid from the bank stays out.
                            if (!ledgerWise)
                                Assert.Equal(new[] { "Opening Balance|1000", "Payment|40", "Receipt|120", "Closing Balance|1080" },
                                    Cells(grid, "Particulars", "Amount").Select(s => s.Replace(".00", "").Replace(",", "")));
                            else
                                Assert.Equal(new[] { "Opening Balance|1000|", "Acc CS Customer|120|0", "Acc CS Rent|0|40" },
                                    Cells(grid, "LedgerName", "Cred", "Deb").Take(3).Select(s => s.Replace(".00", "").Replace(",", "")));
                            // The report is closed before the next pass, so the next
                            // Except(before) finds only the new one.
                            report.Close();
                        }
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void TheBankStatementRunsTheBanksBalanceFromItsOpening()
        {
            lock (DatabaseTests.Gate)
            {
                Setup(2133);
                long customer = V.Ledger("Acc BS Customer", 12), rent = V.Ledger("Acc BS Rent", 8), bank = V.Ledger("Acc BS Bank", 11);
                V.Voucher("Receipt", 1, Day.AddDays(-1), bank, customer, 700);
                V.Voucher("Payment", 1, Day, rent, bank, 250);
                V.Voucher("Receipt", 2, Day.AddDays(1), bank, customer, 100);
                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmBankStatmentDlg();
                    dialog.Show();
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    // With no bank ledger chosen, the click must open no report, which the next
                    // line checks.
                    dialog.cbBankLedger.SelectedIndex = -1;
                    AccountsMasterTests.Click(dialog, "btnShow_Click");   // no bank chosen: stays
                    Assert.Empty(Application.OpenForms.Cast<Form>().Except(before));
                    dialog.cbBankLedger.SelectedValue = bank;
                    dialog.dtpFrom.Value = Day;
                    dialog.dtpTo.Value = Day.AddDays(1);
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        // ".0000" is removed before ".00"; in the other order "700.0000" would
                        // become "70000".
                        var rows = Cells(AccountsMasterTests.Get<DataGridView>(report, "dgvReport"), "PARTICULARS", "DRAMOUNT", "CRAMOUNT", "AMOUNT")
                            .Select(s => s.Replace(".0000", "").Replace(".00", "").Replace(",", "")).ToArray();
                        // The 700 received the day before becomes the opening balance. Less the
                        // 250 paid it gives 450 Dr, and plus the 100 received it gives 550 Dr.
                        Assert.Equal(new[] { "Opening Balance|700||700 Dr", "Acc BS Rent||250|450 Dr", "Acc BS Customer|100||550 Dr" }, rows.Take(3));
                        // The total row adds 700 + 100 = 800 of debits against 250 of credits. The
                        // summary rows below repeat the opening and closing balances in the credit
                        // column.
                        Assert.Equal(new[] { "Total|800|250|550 Dr", "|||", "Opening Balance||700 Dr|", "Closing Balance||550 Dr|" }, rows.Skip(3).Take(4));
                        report.Close();
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // A row of a flow double-clicked at its name, as a user opens it: the ledger of the detailed view that opens.
        static long Ledger(Form report, int row)
        {
            // Ledger double-clicks a row of a flow report and returns the ledger id shown by the
            // window that opens.
            var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
            // The current cell is moved to the name column first, as a user's click would move it.
            grid.CurrentCell = grid[2, row];
            var before = Application.OpenForms.Cast<Form>().ToList();
            // The private handler is called by reflection with a null sender, as the grid would
            // call it for this cell.
            report.GetType().GetMethod("dgvReport_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(report, new object[] { null, new DataGridViewCellEventArgs(2, row) });
            FormTests.Pump();
            // The cast throws if the window that opens is not the detailed view; using disposes it
            // once its LedgerID is read.
            using (var view = (JalroNia.Accounts.GridviewReports.frmCashFlowDetailedViewRpt)Application.OpenForms.Cast<Form>().Except(before).Single())
                return view.LedgerID;
        }

        [Fact]
        public void TheCashAndBankFlowsGiveEachMonthsMoneyInAndOut()
        {
            lock (DatabaseTests.Gate)
            {
                Setup(2134);
                // first is the first day of the month before the current one. The financial period
                // is saved here so it can be restored afterwards.
                DateTime first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1), from = ZenbeVia.General.FINANCIALPERIODFROM, to = ZenbeVia.General.FINANCIALPERIODTO;
                // The financial period is moved to start at first for a year, so the report's
                // months begin with first's month.
                ZenbeVia.General.FINANCIALPERIODFROM = first;
                ZenbeVia.General.FINANCIALPERIODTO = first.AddYears(1).AddDays(-1);
                long customer = V.Ledger("Acc CF Customer", 12), rent = V.Ledger("Acc CF Rent", 8), bank = V.Ledger("Acc CF Bank", 11);
                // Cash ledger 1 receives 500 in the first month and pays 200 in the next; the bank
                // receives 300 in the first month.
                V.Voucher("Receipt", 1, first.AddDays(2), 1, customer, 500);
                V.Voucher("Payment", 1, first.AddMonths(1), rent, 1, 200);
                V.Voucher("Receipt", 2, first.AddDays(3), bank, customer, 300);
                FormTests.OnUiThread(() =>
                {
                    // An empty Type gives the cash flow and "BankFlow" gives the bank flow. Each
                    // is opened directly with no dialog.
                    foreach (string type in new[] { "", "BankFlow" })
                        using (var report = new JalroNia.Accounts.GridviewReports.frmCashFlowMonthWiseViewRpt { Type = type })
                        {
                            report.Show();
                            var rows = Cells(AccountsMasterTests.Get<DataGridView>(report, "dgvReport"), "Year", "MM", "Debit", "Credit")
                                .Select(s => s.Replace(".00", "").Replace(",", "")).ToArray();
                            // The Month column shows each month as MMM-yyyy, which uses the
                            // current culture's month names.
                            Assert.Equal(new[] { first.ToString("MMM-yyyy"), first.AddMonths(1).ToString("MMM-yyyy") }, Cells(AccountsMasterTests.Get<DataGridView>(report, "dgvReport"), "Month").Take(2));
                            string m1 = first.Year + "|" + first.Month, m2 = first.AddMonths(1).Year + "|" + first.AddMonths(1).Month;
                            // Cash flow: 500 in during the first month, 200 out in the next, then
                            // a blank row and the totals 500 and 200. The bank has only the 300,
                            // so its second month's cells are empty.
                            Assert.Equal(type == "" ? new[] { m1 + "|500|0", m2 + "|0|200", "|||", "||500|200" } : new[] { m1 + "|300|0", m2 + "||", "|||", "||300|0" }, rows);
                            // The first month opened: its postings by date (Show Details, as the report opens), and unticked its
                            // money in by the ledger it came from and the surplus.
                            foreach (bool details in new[] { true, false })
                            {
                                // Show Details decides which view the double-click opens: postings
                                // by ledger, or money in grouped by group with a surplus row.
                                AccountsMasterTests.Get<CheckBox>(report, "chkShowDetails").Checked = details;
                                var before = Application.OpenForms.Cast<Form>().ToList();
                                // Cell (1, 0) is the first month's row.
                                report.GetType().GetMethod("dgvReport_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                    .Invoke(report, new object[] { null, new DataGridViewCellEventArgs(1, 0) });
                                FormTests.Pump();
                                // The expected amount is 500 for cash and 300 for bank. The
                                // columns read depend on the view that opens.
                                string amount = type == "" ? "500" : "300", column = details ? "COLDEBIT" : "Value Main", name = details ? "COLLEDGERNAME" : "AccGroupName";
                                using (var month = Application.OpenForms.Cast<Form>().Except(before).Single())
                                {
                                    var grid = AccountsMasterTests.Get<DataGridView>(month, "dgvReport");
                                    // With details on, the customer's posting and the grand total
                                    // show. With details off, the Sundry Debtors group, its
                                    // ledger, a subtotal with no name and the Trial Surplus row
                                    // each carry the same amount.
                                    Assert.Equal(details ? "Acc CF Customer=" + amount + ";Grand Total=" + amount : "Sundry Debtors=" + amount + ";Acc CF Customer=" + amount + ";=" + amount + ";Trial Surplus : =" + amount,
                                        string.Join(";", grid.Rows.Cast<DataGridViewRow>().Where(r => "" + r.Cells[column].Value != "")
                                        .Select(r => r.Cells[name].Value + "=" + ("" + r.Cells[column].Value).Replace(".00", "").Replace(",", ""))));
                                    // In the grouped view, the customer's row also opens that
                                    // customer's detailed view, as the Ledger helper checks.
                                    if (!details)
                                        Assert.Equal(customer, Ledger(month, grid.Rows.Cast<DataGridViewRow>().First(r => "" + r.Cells["AccGroupName"].Value == "Acc CF Customer").Index));
                                }
                            }
                        }
                    // A group's row of the month opened: its ledgers' money in by the cash ledger it came through, their total, the net.
                    using (var group = new JalroNia.Accounts.GridviewReports.frmCashBankFlowSummaryReport_DetailsView { AccGroupID = 12, _year = first.Year, _month = first.Month, ReportTYpe = "CashFlow" })
                    {
                        // The group window is built directly for group 12, which holds the
                        // customer, for the first month of the cash flow.
                        group.Show();
                        // Row 0 is the customer's ledger, so opening it must give the customer's
                        // id.
                        Assert.Equal(customer, Ledger(group, 0));   // its ledger's row opened
                        // The 500 came in through the cash ledger, which is named Cash. It is
                        // followed by two unnamed totals and the net balance.
                        Assert.Equal("Cash=500;=500;=500;  Net Balance =500", string.Join(";", AccountsMasterTests.Get<DataGridView>(group, "dgvReport").Rows.Cast<DataGridViewRow>()
                            .Where(r => "" + r.Cells["PaymentAmount"].Value != "").Select(r => r.Cells["PayAmt"].Value + "=" + ("" + r.Cells["PaymentAmount"].Value).Replace(".00", "").Replace(",", ""))));
                    }
                });
                // The financial period is static and shared, so it is restored here for the tests
                // that follow.
                ZenbeVia.General.FINANCIALPERIODFROM = from; ZenbeVia.General.FINANCIALPERIODTO = to;
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void TheMonthWiseLedgerSummaryRunsEachExpenseLedgersMonths()
        {
            lock (DatabaseTests.Gate)
            {
                Setup(2136);
                long customer = V.Ledger("Acc MW Customer", 12), rent = V.Ledger("Acc MW Rent", 8);
                // The rent payments fall in the first month and early in the second. The customer
                // receipt is not an expense, so it must not appear.
                DateTime jan = new DateTime(2022, 1, 10);
                V.Voucher("Payment", 1, jan, rent, 1, 100);
                V.Voucher("Payment", 2, jan.AddDays(26), rent, 1, 40);
                V.Voucher("Receipt", 1, jan.AddDays(27), 1, customer, 70);
                FormTests.OnUiThread(() =>
                {
                    using (var report = new JalroNia.Accounts.GridviewReports.frmMonthWiseLedgerSummary())
                    {
                        report.Show();
                        // The range starts at the first of the month and ends 40 days after jan,
                        // which takes in all three vouchers.
                        AccountsMasterTests.Get<DateTimePicker>(report, "dtpDateFrom").Value = jan.AddDays(-9);
                        AccountsMasterTests.Get<DateTimePicker>(report, "dtpTo").Value = jan.AddDays(40);
                        report.chkExpence.Checked = true;   // the expense ledgers alone
                        AccountsMasterTests.Click(report, "btnShow_Click");
                        // Month by month, the 100 in the first month closes at 100 and opens the
                        // next month, where 100 + 40 = 140. The total row adds the columns (0 +
                        // 100, 100 + 40, 100 + 140) and counts the two vouchers. A value ending in
                        // ".0000" or ".00" is cut at its dot.
                        Assert.Equal(new[] { "Acc MW Rent|2022-01|0|100|100|1", "Acc MW Rent|2022-02|100|40|140|1", "|||||", "||100|140|240|2" },
                            Cells(AccountsMasterTests.Get<DataGridView>(report, "dgvReport"), "LEDGERNAME", "MONTH", "OPENINGDEBIT", "EXPENCEDEBIT", "CLOSINGDEBIT", "QTY")
                                .Select(s => string.Join("|", s.Split('|').Select(v => v.EndsWith(".0000") || v.EndsWith(".00") ? v.Substring(0, v.IndexOf('.')) : v))));
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void ThePeriodwiseOutstandingAgesEachCustomersPostings()
        {
            lock (DatabaseTests.Gate)
            {
                Setup(2139);
                long a = V.Ledger("Acc PW Anil", 12), b = V.Ledger("Acc PW Bina", 12), supplier = V.Ledger("Acc PW Supplier", 13), sales = V.Ledger("Acc PW Sales", 5);
                DateTime to = new DateTime(2022, 6, 30);
                // Anil owes 500 aged 46 days and 40 aged 76 days, and paid 200 ten days ago,
                // leaving a balance of 500 + 40 - 200 = 340.
                V.Voucher("Sales", 1, to.AddDays(-46), a, sales, 500);
                V.Voucher("Sales", 2, to.AddDays(-76), a, sales, 40);
                V.Voucher("Receipt", 1, to.AddDays(-10), 1, a, 200);
                // Bina's 80, aged 107 days, is paid in full 29 days before the end, so her balance
                // is 0.
                V.Voucher("Sales", 3, to.AddDays(-107), b, sales, 80);
                V.Voucher("Receipt", 2, to.AddDays(-29), 1, b, 80);   // settled
                // This sale credits the supplier rather than a customer, so the supplier must not
                // appear among the rows.
                V.Voucher("Sales", 4, to.AddDays(-5), sales, supplier, 60);
                FormTests.OnUiThread(() =>
                {
                    // The report runs once without and once with zero balances. Only the second
                    // run lists Bina, whose balance nets to 0.
                    foreach (bool zero in new[] { false, true })
                        using (var report = new JalroNia.Accounts.GridviewReports.frmPeriodwiseARReport())
                        {
                            report.Show();
                            report.dtpFrom.Value = new DateTime(2022, 6, 1);
                            report.dtpTo.Value = to;
                            // Ticking this box keeps ledgers whose balance is zero.
                            report.chkShowZeroBalance.Checked = zero;
                            AccountsMasterTests.Click(report, "btnShow_Click");
                            // Each row is the ledger with its age buckets, periodwise balance and
                            // balance, with ".0000" stripped.
                            var rows = Cells(AccountsMasterTests.Get<DataGridView>(report, "dgvReport"), "LEDGERNAME", "29 Days - 60 days", "31 Days - 60 days",
                                "61 Days - 90 days", "91 Days - 120 days", "Periodwise Balance", "BALANCE").Select(s => s.Replace(".0000", "")).ToArray();
                            // Anil's 500 falls in the 60-day buckets and his 40 in 61-90, and the
                            // 200 receipt shows as -200 periodwise. Bina's 80 falls in 91-120, and
                            // her receipt shows as -80.
                            Assert.Equal(zero ? new[] { "Acc PW Anil|500|500|40|0|-200|340", "Acc PW Bina|-80|0|0|80|-80|0" } : new[] { "Acc PW Anil|500|500|40|0|-200|340" },
                                rows.Take(zero ? 2 : 1));
                            // The total row adds the buckets over the listed rows: with Bina
                            // included, 500 - 80 = 420 and 0 + 80 = 80. Its last two cells are
                            // blank.
                            Assert.Equal(zero ? "TOTAL|420|500|40|80||" : "TOTAL|500|500|40|0||", rows.Last());
                        }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The report's filter box over a numeric column whose name has a space keeps the rows that start with the text.
        [Fact]
        public void ThePeriodwiseOutstandingFiltersByItsPeriodwiseBalance()
        {
            lock (DatabaseTests.Gate)
            {
                // Anil is owed 500 and Bina 80, and only 80 starts with "8".
                Setup(2147);
                long a = V.Ledger("Acc PF Anil", 12), b = V.Ledger("Acc PF Bina", 12), sales = V.Ledger("Acc PF Sales", 5);
                DateTime to = new DateTime(2022, 6, 30);
                V.Voucher("Sales", 1, to.AddDays(-20), a, sales, 500);
                V.Voucher("Sales", 2, to.AddDays(-10), b, sales, 80);
                FormTests.OnUiThread(() =>
                {
                    using (var report = new JalroNia.Accounts.GridviewReports.frmPeriodwiseARReport())
                    {
                        report.Show();
                        report.dtpFrom.Value = new DateTime(2022, 6, 1);
                        report.dtpTo.Value = to;
                        AccountsMasterTests.Click(report, "btnShow_Click");
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        // The search boxes are indexed by column index, so the box is found from
                        // the position of the column named with a space.
                        report.txtSearchBox[grid.Columns["Periodwise Balance"].Index].Text = "8";
                        Assert.Equal(new[] { "Acc PF Bina", "" }, Cells(grid, "LEDGERNAME"));   // and the grid's totals row
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void TheIncomeAndExpenseStatementGroupsTheLedgersAndGivesTheGrossProfit()
        {
            lock (DatabaseTests.Gate)
            {
                Setup(2146);
                long customer = V.Ledger("Acc IE Customer", 12), supplier = V.Ledger("Acc IE Supplier", 13), sales = V.Ledger("Acc IE Sales", 5),
                    purchase = V.Ledger("Acc IE Purchase", 6), rent = V.Ledger("Acc IE Rent", 8), commission = V.Ledger("Acc IE Commission", 9);
                // Sales 1000, purchases 600, rent paid 150 and commission received 50 are all
                // posted on Day to separate ledgers.
                V.Voucher("Sales", 1, Day, customer, sales, 1000);
                V.Voucher("Purchase", 1, Day, purchase, supplier, 600);
                V.Voucher("Payment", 1, Day, rent, 1, 150);
                V.Voucher("Receipt", 1, Day, 1, commission, 50);
                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmIncomeExpenseStatementDlg();
                    dialog.Show();
                    dialog.dtpFromDate.Value = dialog.dtpToDate.Value = Day;
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        // Each row is title|ledger|DrMonth|DrMonthAlign: expenses show in DrMonth
                        // and income in DrMonthAlign.
                        var rows = Cells(AccountsMasterTests.Get<DataGridView>(report, "dgvReport"), "LedgerTitle", "LedgerName", "DrMonth", "DrMonthAlign")
                            .Select(s => s.Replace(".00", "").Replace(",", "")).ToArray();
                        // Each group's title appears on two rows, followed by its ledger row and a
                        // blank row. Sales come to 1000 and purchases to 600.
                        Assert.Equal(new[] { "Sales Account|||1000", "Sales Account|||1000", "|Acc IE Sales||1000", "|||", "Purchase Account||600|",
                            "Purchase Account||600|", "|Acc IE Purchase|600|", "|||" }, rows.Take(8));
                        // Rows 12 to 16 are the commission income of 50 and the gross profit of
                        // 1000 - 600 = 400. The rows skipped between them are not checked.
                        Assert.Equal(new[] { "In Direct Income|||50", "In Direct Income|||50", "|Acc IE Commission||50", "|||", "Gross Profit||400|" }, rows.Skip(12).Take(5));
                        report.Close();
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
