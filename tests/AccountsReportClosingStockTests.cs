/*
 * Values a branch's stock from purchase and sale inventory vouchers and checks three reports
 * against it: the profit and loss account, its closing stock details at mean cost, and the income
 * and expense statement. The setup posts a purchase before the period, a purchase and a sale
 * within it, and a sale after it, plus a 150 receipt into a sales ledger. Each report is read back
 * on the UI thread, with no main window. In every report the expected figures come from one trace:
 * opening stock 100, closing stock 82, and a net and gross profit of 132. The finally block puts
 * BRANCHID back to 1 even when an assertion fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The profit and loss account values the branch's stock from its inventory vouchers: the opening stock (what was
    // bought before the period) heads the expenses, the closing stock (row -500) follows the income, and the closing
    // stock's window (frmClosingStockDetails, which that row opens) lists it item by item at their mean cost; the income
    // and expense statement's gross profit counts the stock's change.
    public class AccountsReportClosingStockTests
    {
        [Fact]
        public void TheProfitAndLossAccountCountsTheOpeningAndClosingStock()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2167);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                try
                {
                    // The period is one whole month, and the vouchers are dated relative to its
                    // first and last days.
                    DateTime from = new DateTime(2025, 3, 1), to = new DateTime(2025, 3, 31);
                    var pen = InventoryReportStockTests.Item("Acc CS Pen", 6, 10);
                    var ink = InventoryReportStockTests.Item("Acc CS Ink", 2, 3);
                    // Bought before the period, 10 pens at 6 and 20 ink at 2 come to 60 + 40 =
                    // 100, the opening stock.
                    InventoryReportStockTests.Save("PUR", "8351", 91, from.AddDays(-20), (pen, 10, 6), (ink, 20, 2));
                    // This in-period purchase of 10 pens at 8 brings the pens' mean cost to (10*6
                    // + 10*8) / 20 = 7.
                    InventoryReportStockTests.Save("PUR", "8352", 91, from.AddDays(4), (pen, 10, 8));
                    // Selling 14 of the 20 pens leaves 6 pens, which at the mean cost of 7 are
                    // worth 42 of closing stock.
                    InventoryReportStockTests.Save("SAL", "8351", 91, from.AddDays(9), (pen, 14, 10));
                    // The ink sale falls after the period, so all 20 ink remain in stock at 2
                    // each, giving 40; with the pens that makes 82 of closing stock.
                    InventoryReportStockTests.Save("SAL", "8352", 91, to.AddDays(2), (ink, 5, 3)); // after the period
                    AccountsReportPaymentTests.Voucher("Receipt", 1, from.AddDays(9), 1, AccountsReportPaymentTests.Ledger("Acc CS Sales", 5), 150);

                    InventoryReportStockTests.WithoutMainWindow(() =>
                    {
                        var dialog = new JalroNia.Accounts.GridviewReports.frmProfitLossAccountDlg();
                        dialog.Show();
                        dialog.dtpFromDate.Value = from;
                        dialog.dtpToDate.Value = to;
                        var before = Application.OpenForms.Cast<Form>().ToList();
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                        FormTests.Pump();
                        using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                        {
                            var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                            // side(nameColumn, amountColumn) joins one side of the account as
                            // name=amount. Commas are stripped before ZenbeVia.General.Val, and
                            // rows with an empty name are skipped.
                            Func<int, int, string> side = (name, amount) => string.Join(";", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && "" + r.Cells[name].Value != "")
                                .Select(r => r.Cells[name].Value + "=" + ZenbeVia.General.Val(("" + r.Cells[amount].Value).Replace(",", ""))));
                            // Columns 2 and 3 hold the expense side: the opening stock of 100, and
                            // the net profit 150 + 82 - 100 = 132 that balances the side.
                            Assert.Equal("Opening Stock=100;Net Profit=132", side(2, 3));
                            // Columns 7 and 8 hold the income side: the 150 of sales and the 82 of
                            // closing stock.
                            Assert.Equal("Sales Account=150;Closing Stock=82", side(7, 8));
                            // The Closing Stock row carries -500 in column 5; this is the row
                            // value that opens the details window.
                            Assert.Equal("-500", grid.Rows.Cast<DataGridViewRow>().Single(r => "" + r.Cells[7].Value == "Closing Stock").Cells[5].Value);
                            dialog.Close();
                        }
                        // The window is built directly with the same period and "Average" as the
                        // valuation, which prices each item at its mean cost.
                        using (var stock = new JalroNia.Accounts.GridviewReports.frmClosingStockDetails(from, to, "Average"))
                        {
                            stock.Show();
                            var grid = AccountsMasterTests.Get<DataGridView>(stock, "dgvReport");
                            // Each item's closing value is its quantity left times its mean cost
                            // (6 * 7 = 42 for the pens, 20 * 2 = 40 for the ink), followed by a
                            // TOTAL row.
                            Assert.Equal("Acc CS Ink=40;Acc CS Pen=42;TOTAL=82", string.Join(";", grid.Rows.Cast<DataGridViewRow>()
                                .Select(r => r.Cells["Item"].Value + "=" + Convert.ToDouble(r.Cells["Amount"].Value))));
                        }
                        // The income and expense statement's gross profit: the sales with the stock's change.
                        var statement = new JalroNia.Accounts.GridviewReports.frmIncomeExpenseStatementDlg();
                        statement.Show();
                        statement.dtpFromDate.Value = from;
                        statement.dtpToDate.Value = to;
                        var opened = Application.OpenForms.Cast<Form>().ToList();
                        AccountsMasterTests.Click(statement, "btnShow_Click");
                        FormTests.Pump();
                        // The gross profit row's DrMonth is 150 + (82 - 100) = 132, the same
                        // figure as the net profit because no other expense is posted.
                        using (var report = Application.OpenForms.Cast<Form>().Except(opened).Single())
                            Assert.Equal("132", ("" + AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                                .Single(r => "" + r.Cells["LedgerTitle"].Value == "Gross Profit").Cells["DrMonth"].Value).Replace(".00", "").Replace(",", ""));
                        statement.Close();
                    });
                }
                finally { ZenbeVia.General.BRANCHID = 1; }
            }
        }
    }
}
