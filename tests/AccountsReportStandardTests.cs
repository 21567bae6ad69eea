/*
 * Drives the standard-format accounts reports of one branch against vouchers posted for each test,
 * and checks the rows each report binds. Vouchers posts a fixed set of payments and receipts under
 * the shared database gate, then hands the two ledger ids and the base day to a test run on the UI
 * thread. Show opens a report over a window from nine days before to twenty days after that day
 * and presses its Show button. Rows flattens the bound DataTable into one string that the
 * assertions compare. Every test keeps the order Vouchers sets: sign in, clear the global flags,
 * post, run, then reset the branch.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The accounts reports in their standard format, the pivots that the menus open unless the report mode is GRIDVIEW
    // (a new company's): payments, collections and expenses of the period, from the vouchers entered.
    public class AccountsReportStandardTests
    {
        /// <summary>
        /// Reads the DataTable bound to dGrid and joins the named columns of each row with | and
        /// the rows with ; in table order. Concatenating with "" turns DBNull into an empty string,
        /// which is why an absent value shows as an empty field. Amounts come out with four
        /// decimals (200.0000), so callers strip .0000 before comparing.
        /// </summary>
        static string Rows(ZenbeVia.Windows.Forms.ReportFormDevExp report, params string[] columns) =>
            string.Join(";", ((DataTable)report.dGrid.DataSource).Rows.Cast<DataRow>().Select(r => string.Join("|", columns.Select(c => "" + r[c]))));

        /// <summary>
        /// Holds DatabaseTests.Gate for the whole setup and test, so no other test posts to or
        /// reads the shared database meanwhile. Each test passes its own branch number, which the
        /// ledger names also carry, and BRANCHID goes back to 1 once the test has run.
        /// </summary>
        static void Vouchers(int branch, Action<long, long, DateTime> test)
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(branch);
                // Clearing IS_APP_GLOBAL and objFrmMain gives the reports their non-global
                // behaviour; the global test turns the flag on again inside its callback.
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                long rent = AccountsReportPaymentTests.Ledger("Acc SR Rent " + branch, 8), customer = AccountsReportPaymentTests.Ledger("Acc SR Customer " + branch, 12);
                DateTime day = new DateTime(2025, 7, 10);
                // Ledger 1 is the other side of every voucher and appears as Cash in the reports.
                // In the window Show uses, day − 9 to day + 20, lie this 200 payment and the
                // receipts of 300 and 50 on the next two days; the 70 payment one month on falls
                // past day + 20.
                AccountsReportPaymentTests.Voucher("Payment", 1, day, rent, 1, 200);
                AccountsReportPaymentTests.Voucher("Payment", 2, day.AddMonths(1), rent, 1, 70); // after the period
                AccountsReportPaymentTests.Voucher("Receipt", 1, day.AddDays(1), 1, customer, 300);
                AccountsReportPaymentTests.Voucher("Receipt", 2, day.AddDays(2), 1, customer, 50);
                // The test gets the two ledger ids and the base day, and runs on the UI thread
                // because the report forms are created and shown there.
                FormTests.OnUiThread(() => test(rent, customer, day));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        /// <summary>
        /// Sets the period after the form is shown and before the Show button is clicked, so the
        /// rows are fetched for the 30-day window day − 9 to day + 20.
        /// </summary>
        static void Show(ZenbeVia.Windows.Forms.ReportFormDevExp report, DateTime day)
        {
            report.Show();
            report.dtpDateFrom.Value = day.AddDays(-9);
            report.dtpTo.Value = day.AddDays(20);
            report.btnShow.PerformClick();
        }

        [Fact]
        public void ThePaymentPivotListsThePaymentsOfThePeriod()
        {
            Vouchers(2161, (rent, customer, day) =>
            {
                // Declared outside so the constructor can run inside Answering; the empty result
                // means building the form raised no message.
                JalroNia.Accounts.DevExpressReports.frmPaymentReport report = null;
                Assert.Equal("", AccountsMasterTests.Answering(() => report = new JalroNia.Accounts.DevExpressReports.frmPaymentReport()));
                using (report)
                {
                    Show(report, day);
                    // Only the 200 payment is in the period: the receipts are not payments and the
                    // 70 payment comes after it. The voucher's month and year come out as separate
                    // columns.
                    Assert.Equal("Acc SR Rent 2161|In Direct Expenses|July|2025|1|200", Rows(report, "AccountName", "AccountGroupNameString", "RvPyMonth", "RvPyYear", "InvoiceNumber", "Amount").Replace(".0000", ""));
                }
            });
        }

        [Fact]
        public void TheCollectionPivotListsTheReceiptsByDayAndKind()
        {
            Vouchers(2162, (rent, customer, day) =>
            {
                using (var report = new JalroNia.Accounts.DevExpressReports.frmCollectionReport())
                {
                    Show(report, day);
                    // Each receipt of the period appears once, with the day of the month and the
                    // weekday of its date in columns of their own; both are of kind Cash Receipt.
                    Assert.Equal("Acc SR Customer 2162|Cash Receipt|11|Friday|300;Acc SR Customer 2162|Cash Receipt|12|Saturday|50",
                        Rows(report, "DISPLAYHEAD", "INVOICEPAYMENTTYPE", "DAY", "DAYNAME", "CRAMOUNT").Replace(".0000", ""));
                }
            });
        }

        // The same pivots of the global main window (multi-currency: the voucher's currency added): its Payment Report
        // opens frmPaymentReport without a type, for which the report runs the receipt procedure (only PAYMENT takes the
        // payments), and the collection pivot its split list.
        [Fact]
        public void TheGlobalWindowsPivotsListTheVouchersWithTheirCurrency()
        {
            Vouchers(2163, (rent, customer, day) =>
            {
                // Set inside the callback, after Vouchers cleared it, and cleared again in finally
                // so a failing assertion does not leave later tests in global mode.
                ZenbeVia.General.IS_APP_GLOBAL = true;
                try
                {
                    JalroNia.Accounts.DevExpressReports.frmPaymentReport payments = null;
                    AccountsMasterTests.Answering(() => payments = new JalroNia.Accounts.DevExpressReports.frmPaymentReport());
                    using (payments)
                    {
                        Show(payments, day);
                        // With no type given the report lists the customer's receipts of 300 and
                        // 50 rather than the 200 payment; CurrencyName is empty for these
                        // vouchers, hence the trailing |.
                        Assert.Equal("Acc SR Customer 2163|1|300|;Acc SR Customer 2163|2|50|", Rows(payments, "AccountName", "InvoiceNumber", "Amount", "CurrencyName").Replace(".0000", ""));
                    }
                    using (var collections = new JalroNia.Accounts.DevExpressReports.frmCollectionReport())
                    {
                        Show(collections, day);
                        Assert.Equal("Acc SR Customer 2163|Cash Receipt|300|;Acc SR Customer 2163|Cash Receipt|50|",
                            Rows(collections, "DISPLAYHEAD", "INVOICEPAYMENTTYPE", "CRAMOUNT", "CurrencyName").Replace(".0000", ""));
                    }
                }
                finally { ZenbeVia.General.IS_APP_GLOBAL = false; }
            });
        }

        [Fact]
        public void TheExpenseReportFromItsDialogAddsUpTheExpensesOfThePeriod()
        {
            Vouchers(2163, (rent, customer, day) =>
            {
                // IsIncome = false puts the dialog on the expense side.
                var dialog = new JalroNia.Accounts.GridviewReports.frmIncomeExpenseDialog { IsIncome = false };
                dialog.Show();
                AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpFrom").Value = day.AddDays(-9);
                AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpTo").Value = day.AddDays(20);
                // Standard Format is checked by default, so the Show click opens the pivot report
                // rather than the grid one.
                Assert.True(AccountsMasterTests.Get<CheckBox>(dialog, "chkStdFormat").Checked);
                // The report opens as a new form, so the forms already open are kept and the one
                // form added by the click is picked out after FormTests.Pump; Single fails if the
                // click opened none or several.
                var before = Application.OpenForms.Cast<Form>().ToList();
                AccountsMasterTests.Click(dialog, "btnShow_Click");
                FormTests.Pump();
                using (var report = (ZenbeVia.Windows.Forms.ReportFormDevExp)Application.OpenForms.Cast<Form>().Except(before).Single())
                    Assert.Equal("Acc SR Rent 2163|In Direct Expenses|July|200", Rows(report, "AccLedgerName", "DISPLAYHEAD", "MonthName", "SUMTOTAL").Replace(".0000", ""));
            });
        }

        // The same dialog without Standard Format: the grid report, in its summary (the dialog's default) the expense ledgers
        // with their running total.
        [Fact]
        public void TheExpenseReportInItsGridFormatRunsTheExpenseLedgersUp()
        {
            Vouchers(2164, (rent, customer, day) =>
            {
                // A second expense ledger with 30 three days later, inside the window, so the
                // summary has two ledgers to run up.
                AccountsReportPaymentTests.Voucher("Payment", 3, day.AddDays(3), AccountsReportPaymentTests.Ledger("Acc SR Light 2164", 8), 1, 30);
                var dialog = new JalroNia.Accounts.GridviewReports.frmIncomeExpenseDialog { IsIncome = false };
                dialog.Show();
                AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpFrom").Value = day.AddDays(-9);
                AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpTo").Value = day.AddDays(20);
                // Unchecking Standard Format sends the click to the grid report, whose rows sit in
                // a DataGridView named dgvReport rather than in the DataTable that Rows reads.
                AccountsMasterTests.Get<CheckBox>(dialog, "chkStdFormat").Checked = false;
                var before = Application.OpenForms.Cast<Form>().ToList();
                AccountsMasterTests.Click(dialog, "btnShow_Click");
                FormTests.Pump();
                using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                {
                    string f = ZenbeVia.General.GetNumericFormat();
                    var rows = AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).ToList();
                    // Balance runs the ledgers up in order: Light 30, then Rent's 200 on top gives
                    // 230, each in the numeric format with the D.R. suffix. The last two grid rows
                    // are left out of this comparison; the last one carries the Total of 230 in
                    // its Position and DQ cells.
                    Assert.Equal(new[] { "Acc SR Light 2164|" + 30.0.ToString(f) + " (D.R.)", "Acc SR Rent 2164|" + 230.0.ToString(f) + " (D.R.)" },
                        rows.Take(rows.Count - 2).Select(r => r.Cells["Ac/Type Code"].Value + "|" + r.Cells["Balance"].Value));
                    Assert.Equal("Total|" + 230.0.ToString(f) + " (D.R.)", rows.Last().Cells["Position"].Value + "|" + rows.Last().Cells["DQ"].Value);
                }
            });
        }

        [Fact]   // Account Receivable Project Wise: the customers' postings up to the date, by month and age in years
        public void TheReceivablesPivotListsTheCustomersPostingsUpToTheDate()
        {
            Vouchers(2165, (rent, customer, day) =>
            {
                // A payment of 500 to the customer 400 days before the base day, giving a posting
                // a year old.
                AccountsReportPaymentTests.Voucher("Payment", 9, day.AddDays(-400), customer, 1, 500);
                using (var report = new JalroNia.Accounts.DevExpressReports.frmOutstandingReport())
                {
                    report.Show();
                    // Only the from picker is set; the report counts postings up to this date, so
                    // the receipt of 50 at day + 2 falls after it.
                    report.dtpDateFrom.Value = day.AddDays(1);
                    report.btnShow.PerformClick();
                    // Two rows: the old 500 payment with OTYear 1, and the 300 receipt of the base
                    // month as −300 with OTYear 0; receipts count against the customer with a
                    // negative sign.
                    Assert.Equal("Acc SR Customer 2165|June|2024|500|1;Acc SR Customer 2165|July|2025|-300|0",
                        Rows(report, "AccountGroupName", "InvoiceMonth", "InvoiceYear", "Amount", "OTYear").Replace(".0000", ""));
                }
            });
        }
    }
}
