/*
 * Posts a 1000 sales receipt and a 300 rent payment inside the period, plus a 90 rent payment
 * after it. It then opens the detailed profit and loss account and reads each side of its grid:
 * the left side from columns 2 and 3, the right side from columns 7 and 8.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The profit and loss account from its dialog (detailed): the period's expenses on the left and income on the
    // right by primary group with their ledgers, the net profit on the left, both sides' totals.
    public class AccountsReportProfitLossTests
    {
        [Fact]
        public void TheProfitAndLossAccountAddsUpTheIncomeAndExpenseLedgersByGroup()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2102);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                long rent = AccountsReportPaymentTests.Ledger("Acc PL Rent", 8), sales = AccountsReportPaymentTests.Ledger("Acc PL Sales", 5);
                DateTime day = new DateTime(2025, 3, 5);
                AccountsReportPaymentTests.Voucher("Receipt", 1, day, 1, sales, 1000);
                AccountsReportPaymentTests.Voucher("Payment", 1, day, rent, 1, 300);
                AccountsReportPaymentTests.Voucher("Payment", 2, day.AddMonths(2), rent, 1, 90); // after the period

                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmProfitLossAccountDlg();
                    dialog.Show();
                    // The range runs from four days before the postings to twenty days after, so
                    // the payment two months later falls outside it.
                    dialog.dtpFromDate.Value = day.AddDays(-4);
                    dialog.dtpToDate.Value = day.AddDays(20);
                    // The detailed view is what lists each ledger under its group, as the
                    // assertions expect.
                    dialog.chkShowDetailed.Checked = true;
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        // Joins each row's name with its amount, skipping the new row and rows
                        // with no name. Commas are stripped before Val reads the amount.
                        Func<int, int, string> side = (name, amount) => string.Join(";", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && "" + r.Cells[name].Value != "")
                            .Select(r => r.Cells[name].Value + "=" + ZenbeVia.General.Val(("" + r.Cells[amount].Value).Replace(",", ""))));
                        // Net profit is income less expenses, 1000 - 300 = 700. It sits on the
                        // expense side, so both sides total 1000.
                        Assert.Equal("In Direct Expenses=300;Acc PL Rent=300;Net Profit=700;Total=1000", side(2, 3));
                        Assert.Equal("Sales Account=1000;Acc PL Sales=1000;Total=1000", side(7, 8));
                        report.Close();
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
