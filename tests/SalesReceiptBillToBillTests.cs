/*
 * Opens the bill-to-bill receipt form twice for one new party and saves by reflection, first with
 * amount 0 and then with 40. After each save it counts receipt rows for branch 1, then checks the
 * receipt's CashGiven and both ledger balances against their values before the first save.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Bill-to-bill settlement (frmBillToBillReceipt, the Cash Tender's Bill To Bill list): the amount a party gives is
    // received into cash against the party and kept as a receipt with the party's balance before the day; no amount,
    // no receipt.
    public class SalesReceiptBillToBillTests
    {
        /// <summary>
        /// Reads a non-public field of the form's own type, cast to T.
        /// </summary>
        static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);

        [Fact]
        public void APartysCashIsReceivedBillToBill()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledgers (LedgerID, LedgerName, AccGroupID) VALUES (7501, 'Customer BB', 400102)");
                var ledgers = new CydaVo.Masters.AccountLedgers();
                // Both balances are taken before any save, so each later check is a difference of
                // 40.
                double before = ledgers.GetLedgerBalance(7501), cash = ledgers.GetLedgerBalance(1);
                string receipts = "SELECT COUNT(*) FROM prtBankReceipts WHERE BranchID = 1";
                int count = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar(receipts));
                foreach (string amount in new[] { "0", "40" })
                    using (var form = new JalroNia.Inventory.Transactions.frmBillToBillReceipt(7501, DateTime.Today,
                        (JalroNia.Inventory.Transactions.frmSalesReceiptsGarrirel)null))
                    {
                        form.Show();
                        Get<TextBox>(form, "txtAmount").Text = amount;
                        form.GetType().GetMethod("btnSave_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                        // Amount 0 must add no receipt row, and 40 must add exactly one.
                        Assert.Equal(amount == "0" ? count : count + 1, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar(receipts)));
                    }
                // The highest CashGiven among rows marked SAHYOGI = 'CASHRECEIPT' must be the 40
                // just received.
                Assert.Equal(40.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT MAX(CashGiven) FROM prtBankReceipts WHERE SAHYOGI = 'CASHRECEIPT'")));
                // The party's balance falls by 40 and ledger 1's rises by 40, each compared to
                // three decimal places.
                Assert.Equal(before - 40, ledgers.GetLedgerBalance(7501), 3);
                Assert.Equal(cash + 40, ledgers.GetLedgerBalance(1), 3);
            });
        }
    }
}
