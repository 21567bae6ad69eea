/*
 * Saves three receipts on one day through the voucher classes, two of them with a discount, and
 * puts one party on a sales route. It then shows the Collection Discount report twice, once for
 * all parties and once for that route only, and compares the named rows of the report window each
 * time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Transactions;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Discount Report > Collection (frmCollectionDiscountDialog -> frmCollectionDiscountReport): the
    // discounts allowed on the period's receipts, of one sales route's parties when one is chosen.
    public class InventoryReportDiscountTests
    {
        // A receipt as the receipt screen saves it: the line names the party (credited) with the amount and the discount.
        static void Receipt(long number, DateTime day, long party, double amount, double discount)
        {
            // The master is saved first because its Save result is the ID the detail line points
            // to.
            long master = new AccTransactionMaster
            {
                VoucherType = "Receipt", VoucherNumber = number, VoucherPrefix = "", TransactionDate = day, BankDate = day, ReferenceDate = day, DueDate = day,
                ReferenceNumber = "", Particulars = "", CommonNarration = "", Remarks = "", FormType = "", OnlineTrans = "", DrCr = "", UUID = Guid.NewGuid().ToString()
            }.Save();
            // The detail line must save, or the report has nothing to find. LedgerID stays 1 for
            // every receipt; only RelatedLedgerID changes with the party.
            Assert.True(new AccTransactionDetails { AccTransactionMasterID = master, voucherType = "Receipt", LedgerID = 1, RelatedLedgerID = party, Amount = amount,
                Discount = discount, Narration = "Paid CD", isDisplay = true }.Save() > 0);
        }

        [Fact]
        public void TheCollectionDiscountReportListsTheDiscountsAllowedOnReceipts()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long north = AccountsReportPaymentTests.Ledger("North CD", 12), south = AccountsReportPaymentTests.Ledger("South CD", 12);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO SalesRoutes (BranchID, RouteName) VALUES (1, 'Route CD')");
                long route = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(SalesRouteID) FROM SalesRoutes"));
                // Only North CD gets a Parties row with the route. South CD has none, so it shows
                // with an empty route.
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Parties (LedgerID, PartyName, SalesRouteID) VALUES (" + north + ", 'North CD', " + route + ")");
                DateTime day = new DateTime(1991, 9, 16);   // a day of its own
                Receipt(9601, day, north, 95, 5);
                Receipt(9602, day, south, 47, 3);
                // A receipt with a zero discount is expected to be left off the report entirely.
                Receipt(9603, day, south, 50, 0);   // no discount
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    // Builds a new dialog on each call so both runs start from the same settings,
                    // and returns the rows whose name ends in " CD".
                    Func<bool, string> show = byRoute =>
                    {
                        var dialog = new frmCollectionDiscountDialog();
                        dialog.Show();
                        dialog.dtpFromDate.Value = day; dialog.dtpToDate.Value = day;
                        dialog.chkSalesRoute.Checked = byRoute;
                        // SelectedValue is set as an int made from the long ID read back from the
                        // database.
                        if (byRoute) AccountsMasterTests.Get<ComboBox>(dialog, "cbSalesRoute").SelectedValue = (int)route;
                        AccountsMasterTests.Click(dialog, "btnShow_Click");
                        using (var report = InventoryReportStockTests.Opened<frmCollectionDiscountReport>())
                            return string.Join(",", AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>()
                                .Where(r => ("" + r.Cells["ColName"].Value).EndsWith(" CD"))
                                .Select(r => r.Cells["ColName"].Value + "|" + r.Cells["ColSalesRoute"].Value + "|" + r.Cells["ColVoucherNo"].Value + "|"
                                    + ZenbeVia.General.Val(r.Cells["ColAmount"].Value) + "|" + r.Cells["ColMode"].Value));
                    };
                    Assert.Equal("North CD|Route CD| 9601|5|Cash,South CD|| 9602|3|Cash", show(false));
                    // With the route filter, South CD's 9602 drops out and only North CD's receipt
                    // remains.
                    Assert.Equal("North CD|Route CD| 9601|5|Cash", show(true));
                });
            }
        }
    }
}
