/*
 * Runs the balance sheet dialog frmBalanceSheetDlg end to end. Vouchers are posted for a branch,
 * the dialog's Show handler is clicked on the UI thread, and the report is found as the only form
 * not open before the click. Its rows are then read straight from dgvReport by column index. Each
 * test holds DatabaseTests.Gate, signs in with its own number, clears objFrmMain and
 * IS_APP_GLOBAL, and sets BRANCHID back to 1 at the end. The cases cover the horizontal layout
 * with closing stock, the vertical layout, an empty branch that cannot be built, and the AllBranch
 * total.
 */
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
                InventoryMasterProductTests.SignIn(2103);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                long capital = AccountsReportPaymentTests.Ledger("Acc BS Capital", 4), rent = AccountsReportPaymentTests.Ledger("Acc BS Rent", 8),
                    sales = AccountsReportPaymentTests.Ledger("Acc BS Sales", 5);
                DateTime day = new DateTime(2025, 4, 1);
                // Worked figures: cash takes in 5000 and 1000 and pays out 300, leaving 5700. The
                // 70 of rent is dated after the as-on date set below and is left out. Profit is
                // 1000 sales less 300 rent plus 200 closing stock, which gives 900. Both sides
                // then total 5900.
                AccountsReportPaymentTests.Voucher("Receipt", 1, day, 1, capital, 5000);
                AccountsReportPaymentTests.Voucher("Receipt", 2, day, 1, sales, 1000);
                AccountsReportPaymentTests.Voucher("Payment", 1, day.AddDays(1), rent, 1, 300);
                AccountsReportPaymentTests.Voucher("Payment", 2, day.AddDays(30), rent, 1, 70); // after the date

                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmBalanceSheetDlg("BalanceSheet", "Company");
                    dialog.Show();
                    // Five days on is after the rent of the second day but before the payment
                    // dated thirty days on.
                    dialog.dtpAsOn.Value = day.AddDays(5);
                    dialog.txtClosingStock.Text = "200";
                    // The open forms are listed before the click so that the report can be picked
                    // out as the only new one.
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        // side joins one pair of columns, given by index, into text. Rows with an
                        // empty amount are skipped, and thousands separators are stripped before
                        // Val. A total row with no name therefore shows as =5900.
                        Func<int, int, string> side = (name, amount) => string.Join(";", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && "" + r.Cells[amount].Value != "")
                            .Select(r => r.Cells[name].Value + "=" + ZenbeVia.General.Val(("" + r.Cells[amount].Value).Replace(",", ""))));
                        // Columns 2 and 3 hold the liabilities: 5000 of capital plus 900 of profit
                        // gives 5900.
                        Assert.Equal("Capital Account=5000;Acc BS Capital=5000;Profit & Loss A/c=900;=5900", side(2, 3));
                        // Columns 7 and 8 hold the assets: 5700 of cash plus 200 of stock gives
                        // the same 5900.
                        Assert.Equal("Current Assets=5700;Cash=5700;Closing Stock=200;=5900", side(7, 8));
                        report.Close();
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
            // The same balance sheet in its vertical layout (Vertical ticked): the liabilities by head, the profit and loss
        // account, then the assets, each ledger with its balance and side, each head's sub-group net.
        [Fact]
        public void TheVerticalBalanceSheetListsTheHeadsWithTheirLedgers()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2152);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                long capital = AccountsReportPaymentTests.Ledger("Acc BV Capital", 4), rent = AccountsReportPaymentTests.Ledger("Acc BV Rent", 8),
                    debtor = AccountsReportPaymentTests.Ledger("Acc BV Debtor", 12);
                DateTime day = new DateTime(2025, 4, 1);
                // Cash is 5000 in less 300 of rent and 1200 paid to the debtor, leaving 3500 Dr.
                // The rent is the 300 loss read further down.
                AccountsReportPaymentTests.Voucher("Receipt", 1, day, 1, capital, 5000);
                AccountsReportPaymentTests.Voucher("Payment", 1, day, rent, 1, 300);
                AccountsReportPaymentTests.Voucher("Payment", 2, day, debtor, 1, 1200);

                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmBalanceSheetDlg("BalanceSheet", "Company");
                    dialog.Show();
                    dialog.dtpAsOn.Value = day;
                    dialog.chkShowVertical.Checked = true;
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        // Only the first 13 rows that have a label in column 2 or 4, or an amount
                        // in column 8, are compared. Each label is those two columns joined and
                        // trimmed. The amount in column 8 is kept as formatted, with its
                        // separators and side.
                        Assert.Equal("Capital Account=;Capital Account=;Acc BV Capital=5,000 Cr.;=5,000 Cr.;Profit & Loss account=5,000 Cr.;Profit & Loss account=;"
                            + "Current Assets=;Cash In Hand=;Cash=3,500 Dr.;=3,500 Dr.;Sundry Debtors=;Acc BV Debtor=1,200 Dr.;=1,200 Dr.",
                            string.Join(";", grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow && ("" + r.Cells[2].Value + r.Cells[4].Value + r.Cells[8].Value) != "")
                            .Select(r => (r.Cells[2].Value + " " + r.Cells[4].Value).Trim() + "=" + r.Cells[8].Value).Take(13)));
                        // Of the two Profit & Loss account rows, the one with nothing in column 8
                        // carries the result in column 6: the 300 of rent with no income against
                        // it.
                        var profit = grid.Rows.Cast<DataGridViewRow>().First(r => "" + r.Cells[2].Value == "Profit & Loss account" && "" + r.Cells[8].Value == "");
                        Assert.Equal(300, ZenbeVia.General.Val(profit.Cells[6].Value));
                        // Its head double-clicked, a head with no group of its own: nothing opens.
                        var opened = Application.OpenForms.Cast<Form>().ToList();
                        // The private double-click handler is called by reflection with a null
                        // sender, column 2 and this row's index, as a double-click on the head
                        // would.
                        report.GetType().GetMethod("dgvReport_CellDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(report, new object[] { null, new DataGridViewCellEventArgs(2, profit.Index) });
                        // The open forms are compared as a whole list, so any form the handler
                        // opened fails the test.
                        Assert.Equal(opened, Application.OpenForms.Cast<Form>());
                        report.Close();
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The vertical balance sheet of a branch with nothing posted and no closing stock entered: the procedure returns no
        // row to read the closing stock from, and the report says it could not be built instead of showing a part as whole.
        [Fact]
        public void AVerticalBalanceSheetThatCannotBeBuiltSaysSo()
        {
            lock (DatabaseTests.Gate)
            {
                // Nothing is posted under this sign-in, and neither a date nor a closing stock is
                // set.
                InventoryMasterProductTests.SignIn(2154);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmBalanceSheetDlg("BalanceSheet", "Company");
                    dialog.Show();
                    dialog.chkShowVertical.Checked = true;
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    // Answering returns the text of what was shown during the click and pump, and
                    // that text must mention position 0.
                    string shown = AccountsMasterTests.Answering(() => { AccountsMasterTests.Click(dialog, "btnShow_Click"); FormTests.Pump(); });
                    Assert.Contains("position 0", shown);
                    // Any report form that did open is closed, so it does not stay in
                    // Application.OpenForms, where the other tests look for a single new form.
                    foreach (Form report in Application.OpenForms.Cast<Form>().Except(before).ToList()) report.Close();
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The branch-wise balance sheet (ReportOf AllBranch, as a login to branch 0 opens it by its shortcut) adds up the
        // postings of every branch: a ledger used in two branches shows both amounts together.
        [Fact]
        public void TheBranchWiseBalanceSheetAddsUpEveryBranch()
        {
            lock (DatabaseTests.Gate)
            {
                // The test signs in to branch 1, posts the vouchers under two other branch ids by
                // switching BRANCHID, and then runs the report with BRANCHID 0.
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                long capital = AccountsReportPaymentTests.Ledger("Acc MB Capital", 4), debtor = AccountsReportPaymentTests.Ledger("Acc MB Debtor", 12);
                DateTime day = new DateTime(2025, 4, 1);
                ZenbeVia.General.BRANCHID = 2361;
                // Capital is 4000 in one branch and 1000 in the other, 5000 together. Of the
                // debtor payments only the 700 counts, because the 50 is dated nine days on, after
                // the as-on date five days on.
                AccountsReportPaymentTests.Voucher("Receipt", 1, day, 1, capital, 4000);
                AccountsReportPaymentTests.Voucher("Payment", 1, day, debtor, 1, 700);
                ZenbeVia.General.BRANCHID = 2362;
                AccountsReportPaymentTests.Voucher("Receipt", 1, day, 1, capital, 1000);
                AccountsReportPaymentTests.Voucher("Payment", 1, day.AddDays(9), debtor, 1, 50); // after the date
                ZenbeVia.General.BRANCHID = 0;

                FormTests.OnUiThread(() =>
                {
                    var dialog = new JalroNia.Accounts.GridviewReports.frmBalanceSheetDlg("BalanceSheet", "AllBranch");
                    dialog.Show();
                    dialog.dtpAsOn.Value = day.AddDays(5);
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    AccountsMasterTests.Click(dialog, "btnShow_Click");
                    FormTests.Pump();
                    using (var report = Application.OpenForms.Cast<Form>().Except(before).Single())
                    {
                        var grid = AccountsMasterTests.Get<DataGridView>(report, "dgvReport");
                        // amount reads one ledger's figure through its name column and amount
                        // column. Single fails if the ledger shows on more than one row, so both
                        // branches must come as one summed row.
                        Func<int, int, string, double> amount = (name, column, ledger) => ZenbeVia.General.Val(("" + grid.Rows.Cast<DataGridViewRow>()
                            .Single(r => "" + r.Cells[name].Value == ledger).Cells[column].Value).Replace(",", ""));
                        Assert.Equal(5000, amount(2, 3, "Acc MB Capital"));
                        Assert.Equal(700, amount(7, 8, "Acc MB Debtor"));
                        report.Close();
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
