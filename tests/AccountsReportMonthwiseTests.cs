/*
 * Opens a rent ledger from the trial balance into a month-by-month view, then opens one month into
 * its daily postings. The financial period start is moved to January 2025 for the run. Each drill
 * calls the form's private double-click handler through reflection with a null sender, pumps
 * messages and picks the single form that was not open before.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // A ledger of the trial balance opened month by month (frmAccGroupMonthwiseRpt): each month's net and the running
    // balance, for the ledger of the row (not the ledger that has its group's number); a month opened from it
    // (frmAccGroupMonthTransRpt): its postings day by day.
    public class AccountsReportMonthwiseTests
    {
        [Fact]
        public void ALedgerOfTheTrialBalanceOpensMonthByMonth()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2153);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                DateTime periodFrom = ZenbeVia.General.FINANCIALPERIODFROM;
                // The old value stays in periodFrom and is written back once the form work ends,
                // because this setting is static and shared with later tests.
                ZenbeVia.General.FINANCIALPERIODFROM = new DateTime(2025, 1, 1);
                long rent = AccountsReportPaymentTests.Ledger("Acc LM Rent", 8), customer = AccountsReportPaymentTests.Ledger("Acc LM Customer", 12);
                DateTime day = new DateTime(2025, 8, 5);
                AccountsReportPaymentTests.Voucher("Payment", 1, day, rent, 1, 300);
                AccountsReportPaymentTests.Voucher("Payment", 2, day.AddDays(3), rent, 1, 200);
                AccountsReportPaymentTests.Voucher("Receipt", 1, day.AddMonths(1), 1, rent, 50); // a refund
                // This 70 posts to the customer ledger in the same month and must not show in the
                // rent ledger's months, so September nets only the 50 refund.
                AccountsReportPaymentTests.Voucher("Receipt", 2, day.AddMonths(1), 1, customer, 70);

                FormTests.OnUiThread(() =>
                {
                    // An as-on date two months after the first payment covers both the August and
                    // the September postings.
                    using (var tb = new JalroNia.Accounts.GridviewReports.frmTrialBalance { AsOnDate = day.AddMonths(2), ToDate = day.AddMonths(2), AccGroupID = -1 })
                    {
                        Assert.Equal("", AccountsMasterTests.Answering(tb.Show));
                        var grid = AccountsMasterTests.Get<DataGridView>(tb, "dgvReport");
                        // The row is found by its ledger name, so the drill opens the rent ledger
                        // wherever it sorts.
                        int row = grid.Rows.Cast<DataGridViewRow>().First(r => "" + r.Cells["Ledger Description"].Value == "Acc LM Rent").Index;
                        var before = Application.OpenForms.Cast<Form>().ToList();
                        tb.GetType().GetMethod("dgvReport_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(tb, new object[] { null, new DataGridViewCellEventArgs(2, row) });
                        FormTests.Pump();
                        using (var months = Application.OpenForms.Cast<Form>().Except(before).Single())
                        {
                            var lines = AccountsMasterTests.Get<DataGridView>(months, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                                .Select(r => r.Cells[2].Value + " " + r.Cells[3].Value + "|" + r.Cells[6].Value + "|" + r.Cells[7].Value);
                            // August nets 300 + 200 = 500 Dr. September's 50 refund credits rent,
                            // so the running balance falls to 500 - 50 = 450 Dr.
                            Assert.Equal(new[] { "August 2025|500 Dr|500 Dr", "September 2025|50 Cr|450 Dr" }, lines);
                            // August opened: its payments day by day with the running balance.
                            before = Application.OpenForms.Cast<Form>().ToList();
                            // Row 0 is August, the first month listed.
                            months.GetType().GetMethod("dgvReport_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                .Invoke(months, new object[] { null, new DataGridViewCellEventArgs(2, 0) });
                            FormTests.Pump();
                            // Rows with no amount in Column4 are dropped, as are the
                            // brought-forward and opening rows. That leaves the two August
                            // payments, with running balances of 300 Dr and then 500 Dr, and the
                            // closing row.
                            using (var month = Application.OpenForms.Cast<Form>().Except(before).Single())
                                Assert.Equal(new[] { "05-Aug-2025|Cash|300|300 Dr", "08-Aug-2025|Cash|200|500 Dr", "|Closing Balance||500 Dr" },
                                    AccountsMasterTests.Get<DataGridView>(month, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => "" + r.Cells["Column4"].Value != "" && "" + r.Cells["Column2"].Value != "Balance b/f"
                                        && "" + r.Cells["Column2"].Value != "Opening Balance").Select(r => string.Join("|", new[] { "Column10", "Column2", "Column3", "Column4" }.Select(c => "" + r.Cells[c].Value))));
                        }
                    }
                });
                ZenbeVia.General.FINANCIALPERIODFROM = periodFrom;
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
