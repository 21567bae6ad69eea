/*
 * Creates two privilege cards by SQL and saves bare sales masters, with no detail lines, that add
 * to or redeem from them. It then opens the privilege card report once for all cards and once for
 * one card. The report takes its card number and period from properties set before Show, and its
 * grid is read row by row with blank cells left blank.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using JalroNia.Inventory.Reports.GridviewReports;
using Xunit;

namespace JalroNia.Tests
{
    // Inventory > Reports > Privilege Card Report: the bills that name a card with what each added to it and redeemed on
    // it, the running balance and the net total; one card asked for alone.
    public class InventoryReportPrivilegeCardTests
    {
        /// <summary>
        /// Only the master is saved, with a fixed total of 100. The card ID and the added and
        /// redeemed amounts are the figures the test checks.
        /// </summary>
        static void Bill(string number, DateTime day, long card, double added, double redeemed)
        {
            var m = new InventoryTransactionMaster
            {
                VoucherType = "SAL", VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, TransactionDate = day, PartyName = "Cash",
                FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, CashOrCredit = "CASH", IsInvoiced = true, GrandTotal = 100,
                PrivilageCardId = (int)card, PrivilageAddAMount = added, PrivilageRedeem = redeemed
            };
            m.OrderDate = m.QuotationDate = m.DueDate = m.DeliveryDate = m.PurchaseInvoiceDate = m.DespatchDate = day;
            Assert.True(m.SaveMaster() > 0);
        }

        [Fact]
        public void ThePrivilegeCardReportRunsEachCardsBalance()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                DateTime day = new DateTime(1995, 2, 6);   // a period of its own
                Func<string, long> card = number =>
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO PrivilageCards (BranchID, CardNumber, CardHolderName) VALUES (1, '" + number + "', 'Holder " + number + "')");
                    // MAX returns the ID of the card just inserted.
                    return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(PrivilageCardsID) FROM PrivilageCards"));
                };
                long gold = card("PC-9491"), silver = card("PC-9492");
                Bill("9491", day, gold, 10, 0);
                Bill("9492", day.AddDays(1), silver, 4, 0);
                Bill("9493", day.AddDays(2), gold, 0, 6);
                Bill("9494", day.AddDays(2), 0, 0, 0);   // no card
                InventoryReportStockTests.WithoutMainWindow(() =>
                {
                    // With all cards, the balance runs across every bill: 10, then 10 + 4 = 14,
                    // then 14 − 6 = 8. The net total is 14 added, 6 redeemed and 8 left. For
                    // PC-9491 alone the balance is 10, then 10 − 6 = 4, and the card-less bill
                    // appears in neither.
                    foreach (var (number, expected) in new[] { ("", "06-02-1995|9491|PC-9491|10|0|10,07-02-1995|9492|PC-9492|4|0|14,08-02-1995|9493|PC-9491|0|6|8,|||||,N E T  T O T A L|||14|6|8"),
                        ("PC-9491", "06-02-1995|9491|PC-9491|10|0|10,08-02-1995|9493|PC-9491|0|6|4,|||||,N E T  T O T A L|||10|6|4") })
                        using (var report = new frmPrivilageCardReport { CardNo = number, dtpFrom = day, dtpTo = day.AddDays(2) })
                        {
                            report.Show();
                            // Empty cells stay empty instead of going through Val, so the blank
                            // separator row reads as five pipes.
                            Assert.Equal(expected, string.Join(",", AccountsMasterTests.Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                                .Select(r => string.Join("|", new[] { "Date", "Rcpt.No", "Card No" }.Select(c => "" + r.Cells[c].Value)) + "|"
                                    + string.Join("|", new[] { "Amt", "Total Discount", "Balance" }.Select(c => "" + r.Cells[c].Value == "" ? "" : "" + ZenbeVia.General.Val(r.Cells[c].Value))))));
                        }
                });
            }
        }
    }
}
