using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The balance sheet from its dialog as the Accounts menu opens it: liabilities on the left with the profit and loss
    // account, assets on the right with the closing stock entered, the group totals and the grand total.
    public class AccountsReportBalanceSheetTests
    {
        [Fact]
        public void TheBalanceSheetBalancesTheAssetsAgainstTheLiabilitiesAndTheProfit()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                ZenbeVia.General.BRANCHID = 2103;
                ZenbeVia.General.FINANCIALYEARID = 1;
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                long capital = AccountsReportPaymentTests.Ledger("Acc BS Capital", 4), rent = AccountsReportPaymentTests.Ledger("Acc BS Rent", 8),
                    sales = AccountsReportPaymentTests.Ledger("Acc BS Sales", 5);
                DateTime day = new DateTime(2025, 4, 1);
                AccountsReportPaymentTests.Voucher("Receipt", 1, day, 1, capital, 5000);
                AccountsReportPaymentTests.Voucher("Receipt", 2, day, 1, sales, 1000);
                AccountsReportPaymentTests.Voucher("Payment", 1, day.AddDays(1), rent, 1, 300);
                AccountsReportPaymentTests.Voucher("Payment", 2, day.AddDays(30), rent, 1, 70); // after the date

                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmBalanceSheetDlg("BalanceSheet", "Company");
                    dialog.Show();
                    dialog.dtpAsOn.Value = day.AddDays(5);
                    dialog.txtClosingStock.Text = "200";
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        Func<int, int, string> side = (name, amount) => string.Join(";", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && "" + r.Cells[amount].Value != "")
                            .Select(r => r.Cells[name].Value + "=" + ZenbeVia.General.Val(("" + r.Cells[amount].Value).Replace(",", ""))));
                        Assert.Equal("Capital Account=5000;Acc BS Capital=5000;Profit & Loss A/c=900;=5900", side(2, 3));
                        Assert.Equal("Current Assets=5700;Cash=5700;Closing Stock=200;=5900", side(7, 8));
                        report.Close();
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
