/*
 * Builds a customer party on its own ledger and posts a 900 journal well before two cash receipts
 * and three inventory vouchers. It then opens the party summary for that ledger. Each tab is
 * selected and messages are pumped before its grid is read, so the tab has loaded its rows. The
 * ledger, collections, sales and purchase tabs are checked in turn against the same postings.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The party summary of a customer's ledger: its account tab (opening row, postings, running balance) and its
    // collections tab (the receipts that credit it), its sales and purchase tabs (its inventory vouchers of each kind).
    public class AccountsReportPartySummaryTests
    {
        [Fact]
        public void ThePartySummaryShowsTheLedgerAndTheCollectionsOfTheParty()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2104);
                ZenbeVia.General.IS_APP_GLOBAL = false;
                ZenbeVia.General.objFrmMain = null;
                long sales = AccountsReportPaymentTests.Ledger("Acc PS Sales", 5), customer = AccountsReportPaymentTests.Ledger("Acc PS Customer", 12);
                // The party is tied to the customer ledger through LedgerID. Save must return a
                // positive value, or the test stops here.
                Assert.True(new CydaVo.Masters.Parties { PartyName = "Acc PS Customer", DisplayName = "Acc PS Customer", LedgerID = customer, PartyType = "Customer", PartyCategoryID = 1,
                    PartyCode = "", IsActive = true, StartDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), CreditAmount = -1, CitySub = "New" }.Save() > 0);
                // Every date counts back from today, so the receipts and bills always fall ten
                // days before the run.
                DateTime day = DateTime.Today.AddDays(-10);
                // The journal is dated sixty days before the receipts, so its entries make up the
                // opening balance of the ledger tab.
                long journal = new CydaVo.Transactions.AccTransactionMaster { VoucherType = "Journal", VoucherNumber = 1, VoucherPrefix = "", TransactionDate = day.AddDays(-60), BankDate = day,
                    ReferenceDate = day, DueDate = day, ReferenceNumber = "", Particulars = "", CommonNarration = "", Remarks = "", FormType = "", OnlineTrans = "", DrCr = "", UUID = Guid.NewGuid().ToString() }.Save();
                var jv = new CydaVo.Transactions.AccTransactionDetails { AccTransactionMasterID = journal, voucherType = "Journal", Narration = "", isDisplay = true };
                // The two single entries post the 900 sale against the customer, which the ledger
                // tab shows as Opening Balance 900.00 Dr.
                jv.Save_SingleEntry(sales, customer, 0, 900); jv.Save_SingleEntry(customer, sales, 900, 0); // a sale before the period
                AccountsReportPaymentTests.Voucher("Receipt", 1, day, 1, customer, 400);
                // With 400 and then this 100, the balance runs from 900 Dr to 500 Dr to 400 Dr,
                // and the collections add up to 500.
                AccountsReportPaymentTests.Voucher("Receipt", 2, day.AddDays(1), 1, customer, 100);
                var pen = InventoryReportStockTests.Item("Acc PS Pen", 6, 10);
                // The two numbers in each tuple multiply to the bill amount. Here 4 × 10 = 40; on
                // 9702, 2 × 10 + 1 × 5 = 25; on the purchase, 3 × 6 = 18.
                InventoryReportStockTests.Save("SAL", "9701", customer, day, (pen, 4, 10));
                InventoryReportStockTests.Save("Sales Invoice", "9702", customer, day, (pen, 2, 10), (pen, 1, 5));
                // The purchase reuses number 9701, yet the sales tab lists 9701 only once, for the
                // SAL voucher.
                InventoryReportStockTests.Save("PUR", "9701", customer, day, (pen, 3, 6));

                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(customer))
                    {
                        form.Show();
                        var tabs = AccountsMasterTests.Get<TabControl>(form, "tabParty");
                        tabs.SelectedTab = AccountsMasterTests.Get<TabPage>(form, "tbAccLedger");
                        FormTests.Pump();
                        var ledger = AccountsMasterTests.Get<DataGridView>(form, "dgvAccledger");
                        // Only the first three rows are compared: the opening row and the balance
                        // after each receipt.
                        Assert.Equal(new[] { "Opening Balance|900.00 Dr", "Cash|500.00 Dr", "Cash|400.00 Dr" },
                            ledger.Rows.Cast<DataGridViewRow>().Take(3).Select(r => r.Cells["Ledger Name"].Value + "|" + r.Cells["CloseBalAmt"].Value));
                        tabs.SelectedTab = AccountsMasterTests.Get<TabPage>(form, "tbCollection");
                        FormTests.Pump();
                        var collections = AccountsMasterTests.Get<DataGridView>(form, "dgvCollections");
                        // The last collections row holds the total of the two receipts, 400 + 100
                        // = 500.
                        Assert.Equal(500, ZenbeVia.General.Val(collections.Rows[collections.Rows.Count - 1].Cells["NetAmount"].Value));
                        foreach (var (tab, grid, bills) in new[] { ("tbSales", "dgvSales", "9701|40.00 9702|25.00 Total|65.00"), ("tbPurchase", "dgvPurchase", "9701|18.00 Total|18.00") })
                        {
                            tabs.SelectedTab = AccountsMasterTests.Get<TabPage>(form, tab);
                            FormTests.Pump();
                            var rows = AccountsMasterTests.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow);
                            // A row is keyed by its voucher number, or by LedgerName when the
                            // number is empty or not a string; the Total row is keyed that way.
                            Assert.Equal(bills, string.Join(" ", rows.Select(r => (r.Cells["VoucherNo"].Value is string n && n != "" ? n : r.Cells["LedgerName"].Value)
                                + "|" + ZenbeVia.General.Val(r.Cells["NetAmount"].Value).ToString("0.00"))));
                        }
                        form.Close();
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
