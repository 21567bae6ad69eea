/*
 * Posts four vouchers between two new ledgers around one day and runs the Daily Balance dialog for
 * that day. It checks the report window the dialog opens: only the two postings dated on the day
 * count. Each ledger's earlier balance enters its closing figure only when that balance is a
 * debit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Daily Balance (frmDailyBalanceDialog -> frmDailyBalanceReport): the ledgers posted to in the
    // period with their debits and credits, and what they leave with a debit balance from before the period added.
    public class InventoryReportBalanceTests
    {
        [Fact]
        public void TheDailyBalanceAddsUpEachLedgersPostingsOfThePeriod()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long till = AccountsReportPaymentTests.Ledger("Till DB", 10), rent = AccountsReportPaymentTests.Ledger("Rent DB", 8);
                DateTime day = new DateTime(1993, 5, 10);   // a day of its own
                // Debits Till DB and credits Rent DB by 100 the day before, giving Till an opening
                // of 100 and Rent one of -100.
                AccountsReportPaymentTests.Voucher("Receipt", 9501, day.AddDays(-1), till, rent, 100);   // before the period
                AccountsReportPaymentTests.Voucher("Payment", 9502, day, rent, till, 30);
                AccountsReportPaymentTests.Voucher("Receipt", 9503, day, till, rent, 5);
                AccountsReportPaymentTests.Voucher("Payment", 9504, day.AddDays(1), rent, till, 7);      // after it
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    using (var dialog = new frmDailyBalanceDialog())
                    {
                        dialog.Show();
                        AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpFrom").Value = day;
                        AccountsMasterTests.Get<DateTimePicker>(dialog, "dtpTo").Value = day;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                    }
                    using (var report = InventoryReportStockTests.Opened<frmDailyBalanceReport>())
                    {
                        // Trace: Rent opens at -100, with 30 debit and 5 credit, and closes at 30
                        // - 5 = 25 because its credit opening is left out. Till closes at 100 + 5
                        // - 30 = 75. Only rows ending in " DB" are compared.
                        Assert.Equal("Rent DB|-100|30|5|25,Till DB|100|5|30|75", string.Join(",", AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows
                            .Cast<DataGridViewRow>().Where(r => ("" + r.Cells[0].Value).EndsWith(" DB"))
                            .Select(r => r.Cells[0].Value + "|" + string.Join("|", Enumerable.Range(1, 4).Select(c => ZenbeVia.General.Val(r.Cells[c].Value))))));
                    }
                });
            }
        }
    }
}
