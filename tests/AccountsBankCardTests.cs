/*
 * Drives bank-card setup through the database. The first test types names into frmBankCards, reads
 * the message each save shows, then reads the saved cards back through CydaVo.Masters.BankCards.
 * The second saves cards and a UPI entry directly, then checks what the sale-screen combos list
 * and which ledger each picked pair leads to. Both tests hold DatabaseTests.Gate for their whole
 * run and end by setting the shared static ZenbeVia.General.BRANCHID back to 1.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Bank cards through frmBankCards, each with the bank ledger its payments post to: two saved, an empty name and a
    // name already taken refused, listed as the master view and the sale screens read them.
    public class AccountsBankCardTests
    {
        [Fact]
        public void BankCardsAreSavedWithTheirLedgersAndListed()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(7);
                // Save returns the new ledger's id. The loop sets the form's ledger combo to this
                // id, and the card lookup below must give it back.
                long bank = new CydaVo.Masters.AccountLedgers { LedgerName = "Acc Card Bank", AccGroupID = 11, LedgerCode = "", AliasName = "", remarks = "", IsActive = true }.Save();
                var shown = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmBankCards())
                    {
                        form.Show();
                        // Four saves on one form: a new name, an empty name, a second new name,
                        // then the first name again, so the last save must be refused as taken.
                        foreach (var name in new[] { "Acc Visa", "", "Acc Master", "Acc Visa" })
                        {
                            AccountsMasterTests.Get<ComboBox>(form, "cbLedger").SelectedValue = bank;
                            AccountsMasterTests.Get<TextBox>(form, "txtCards").Text = name;
                            // Answering captures the text of the message the save click raises, so
                            // the list ends with one string per save.
                            shown.Add(AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")));
                        }
                    }
                });
                // Each message is cut down to the first of Added, check or Error that it contains,
                // or is kept whole if it has none; a duplicate-name message containing Error
                // therefore maps to Error.
                Assert.Equal(new[] { "Added", "check", "Added", "Error" }, shown.Select(s => new[] { "Added", "check", "Error" }.FirstOrDefault(s.Contains) ?? s));

                DataTable cards = new CydaVo.Masters.BankCards().LoadBankCards().Tables[0];
                // Only the two accepted cards come back, and Acc Master comes ahead of Acc Visa
                // although it was saved later, so the list is ordered by card name; neither
                // refused save left a row.
                Assert.Equal(new[] { "Acc Master|Acc Card Bank", "Acc Visa|Acc Card Bank" }, cards.Rows.Cast<DataRow>().Select(r => r["CardName"] + "|" + r["LedgerName"]));
                DataRow visa = cards.Rows[1];
                // PaymentTypeID together with the card name must lead back to the bank ledger
                // saved above.
                Assert.Equal(bank, Convert.ToInt64(new CydaVo.Masters.BankCards().LoadCardLedgerID(visa["PaymentTypeID"].ToString(), "Acc Visa").Tables[0].Rows[0]["LEDGER_ID"]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // The sale screens' card and UPI combos (ZenleTo.BankCard, UPICombo) list the branch's cards and UPI accounts,
        // and the pair a cashier picks finds the ledger its payment posts to.
        [Fact]
        public void TheSaleScreensCardComboListsTheCardsAndFindsTheirLedgers()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2341);
                long bank = new CydaVo.Masters.AccountLedgers { LedgerName = "Acc POS Card Bank", AccGroupID = 11, LedgerCode = "", AliasName = "", remarks = "", IsActive = true }.Save();
                long wallet = new CydaVo.Masters.AccountLedgers { LedgerName = "Acc POS UPI Bank", AccGroupID = 11, LedgerCode = "", AliasName = "", remarks = "", IsActive = true }.Save();
                new CydaVo.Masters.BankCards { CardName = "Acc Rupay", LedgerID = (int)bank }.Save();
                new CydaVo.Masters.BankCards { CardName = "Acc Amex", LedgerID = (int)bank }.Save();
                new CydaVo.Masters.UPI { UPIName = "Acc GPay", PaymentType = "UPI", LedgerID = (int)wallet }.Save();
                FormTests.OnUiThread(() =>
                {
                    using (var form = new Form())
                    {
                        var cards = new ZenleTo.BankCard();
                        var upi = new ZenleTo.UPICombo();
                        form.Controls.Add(cards);
                        form.Controls.Add(upi);
                        form.Show();
                        // Read after Show: the card combo's table lists the cards and the UPI
                        // entry together, sorted by name.
                        Assert.Equal(new[] { "Acc Amex", "Acc GPay", "Acc Rupay" }, ((DataTable)cards.DataSource).Rows.Cast<DataRow>().Select(r => "" + r["Name"]));
                        // Setting Text picks the matching item, so SelectedValue then carries that
                        // item's key into the lookups below.
                        cards.Text = "Acc Rupay";
                        upi.Text = "Acc GPay";
                        // The card lookup is read here from the EDepLedger column, where the first
                        // test reads LEDGER_ID.
                        Assert.Equal(bank, Convert.ToInt64(new CydaVo.Masters.BankCards().LoadCardLedgerID("" + cards.SelectedValue, cards.Text).Tables[0].Rows[0]["EDepLedger"]));
                        Assert.Equal(wallet, Convert.ToInt64(new CydaVo.Masters.UPI().LoadUPILedger("" + upi.SelectedValue, upi.Text).Tables[0].Rows[0]["LEDGER_ID"]));
                        // Passing the UPI pair to the card lookup finds no rows, so a UPI pick
                        // does not resolve to a card ledger.
                        Assert.Empty(new CydaVo.Masters.BankCards().LoadCardLedgerID("" + upi.SelectedValue, upi.Text).Tables[0].Rows);
                    }
                });
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
