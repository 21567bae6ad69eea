/*
 * Posts a capital receipt, a debtor payment and two rent payments around a five-day window. It
 * then opens the balance sheet and the profit and loss account and drills into one group of each.
 * Each drill finds the group's row by its caption, calls the report's private double-click
 * handler, pumps messages and takes the one newly opened form as the group view.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // A group opened from the balance sheet and from the profit and loss account (frmAccGroupViewRpt): the ledgers of the
    // group and its sub-groups with their balances, as on the date from the balance sheet (earlier postings included),
    // for the period from the profit and loss account.
    public class AccountsReportGroupViewTests
    {
        [Fact]
        public void AGroupOpenedFromTheReportsListsTheLedgersBelowIt()
        {
            // Serializes this test with the other tests that lock the same gate, since they all
            // post to one database and change the same static settings.
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2151);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                DateTime day = new DateTime(2025, 6, 10);
                long capital = AccountsReportPaymentTests.Ledger("Acc GV Capital", 4), debtor = AccountsReportPaymentTests.Ledger("Acc GV Debtor", 12),
                    rent = AccountsReportPaymentTests.Ledger("Acc GV Rent", 8);
                // Cash ends at 5000 - 100 - 800 - 300 = 3800 on the balance date. This receipt is
                // dated two months earlier and still counts, because the balance sheet is as on a
                // date.
                AccountsReportPaymentTests.Voucher("Receipt", 1, day.AddMonths(-2), 1, capital, 5000);
                AccountsReportPaymentTests.Voucher("Payment", 1, day.AddMonths(-2), rent, 1, 100); // before the period
                AccountsReportPaymentTests.Voucher("Payment", 2, day, debtor, 1, 800);
                AccountsReportPaymentTests.Voucher("Payment", 3, day, rent, 1, 300);
                // Returns the view's rows as name=amount pairs from cells 2 and 6, skipping the
                // new row and rows with no name. Commas are stripped so that Val reads a figure
                // such as 3,800.
                Func<Form, int, int, string> drill = (report, row, column) =>
                {
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    report.GetType().GetMethod("dgvReport_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(report, new object[] { null, new DataGridViewCellEventArgs(column, row) });
                    FormTests.Pump();
                    // Single throws unless exactly one form opened, so a drill that opens no form
                    // or two forms fails here.
                    using (var view = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        var grid = AccountsMasterTests.Get<DataGridView>(view, "dgvReport");
                        return string.Join(";", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && "" + r.Cells[2].Value != "")
                            .Select(r => r.Cells[2].Value + "=" + ZenbeVia.General.Val(("" + r.Cells[6].Value).Replace(",", ""))));
                    }
                };
                // Gives the index of the first row whose given column holds the caption; First
                // throws if no row has it.
                Func<Form, int, string, int> row = (report, column, name) => AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                    .First(r => "" + r.Cells[column].Value == name).Index;

                FormTests.OnUiThread(() =>
                {
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    var sheet = new JalroNia.Accounts.GridviewReports.frmBalanceSheetDlg("BalanceSheet", "Company");
                    sheet.Show();
                    sheet.dtpAsOn.Value = day;
                    AccountsMasterTests.Click(sheet, "btnShow_Click");
                    FormTests.Pump();
                    // Current Assets holds the debtor's 800 and cash's 3800, which gives the group
                    // total of 4600.
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                        Assert.Equal("Acc GV Debtor=800;Cash=3800;Group Total=4600", drill(report, row(report, 7, "Current Assets"), 7));

                    before = Application.OpenForms.Cast<Form>().ToList();
                    var pl = new JalroNia.Accounts.GridviewReports.frmProfitLossAccountDlg();
                    pl.Show();
                    // The period starts five days before the balance day, so the 100 rent paid two
                    // months earlier is left out and the group shows only 300.
                    pl.dtpFromDate.Value = day.AddDays(-5);
                    pl.dtpToDate.Value = day;
                    AccountsMasterTests.Click(pl, "btnShow_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                        Assert.Equal("Acc GV Rent=300;Group Total=300", drill(report, row(report, 2, "In Direct Expenses"), 2));
                });
                // Puts the static branch back to 1 for the tests that run after this one under the
                // gate.
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
