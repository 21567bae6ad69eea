/*
 * Drives frmPrivilageCard through four saves and one edit, then checks the card list and the
 * lookup by number. A sale is made and tied to a card by a direct update, so the card's balance
 * includes what the sale adds. A card on that sale refuses deletion while the other one is
 * deleted.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Masters;
using Xunit;

namespace JalroNia.Tests
{
    // Privilege cards through frmPrivilageCard (the master view's new and edit): two saved, an empty number not saved and
    // a number taken twice refused, one edited; listed and found by number with the balance a sale naming the card adds
    // to; a card on a sale is kept from deletion, another deleted.
    public class AccountsPrivilegeCardTests
    {
        [Fact]
        public void PrivilegeCardsAreSavedEditedFoundWithTheirBalanceAndDeleted()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(2137);
                var shown = new System.Collections.Generic.List<string>();
                FormTests.OnUiThread(() =>
                {
                    using (var form = new JalroNia.Accounts.Masters.frmPrivilageCard())
                    {
                        form.Show();
                        // All four saves go through one open form. The empty number and the second
                        // ACC-PC-1 are the two that must not be stored.
                        foreach (var (number, holder) in new[] { ("ACC-PC-1", "Asha"), ("", "Nobody"), ("ACC-PC-2", "Binu"), ("ACC-PC-1", "Again") })
                        {
                            AccountsMasterTests.Get<TextBox>(form, "txtCardNumber").Text = number;
                            AccountsMasterTests.Get<TextBox>(form, "txtCardHolderName").Text = holder;
                            AccountsMasterTests.Get<TextBox>(form, "txtCardType").Text = "Gold";
                            shown.Add(AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click")));
                        }
                    }
                });
                // Each message is reduced to Saved or Not saved. The empty number shows nothing at
                // all, so its entry stays an empty string.
                Assert.Equal(new[] { "Saved", "", "Saved", "Not saved" }, shown.Select(s => s.Contains("Not saved") ? "Not saved" : s.Contains("Saved") ? "Saved" : s));
                var cards = new PrivilageCard().LoadPrivilegeCards().Tables[0].Rows.Cast<DataRow>().ToList();
                // Only the two accepted cards are listed, in the order they were saved, so
                // cards[0] is ACC-PC-1.
                Assert.Equal(new[] { "ACC-PC-1|Asha", "ACC-PC-2|Binu" }, cards.Select(r => r["CardNumber"] + "|" + r["CardHolderName"]));

                // An opening balance of 10 is set here, and it is stored through the edit form's
                // save.
                var first = new PrivilageCard { PrivilageCardsID = Convert.ToInt32(cards[0]["PrivilageCardsID"]), CardNumber = "ACC-PC-1", CardHolderName = "Asha", CardType = "Gold",
                    Address1 = "", Address2 = "", Mobile = "", Phone = "", OPBalance = 10 };
                FormTests.OnUiThread(() =>
                {
                    // Not wrapped in using, because the form disposes itself once the edit is
                    // saved.
                    var form = new JalroNia.Accounts.Masters.frmPrivilageCard(first);
                    form.Show();
                    AccountsMasterTests.Get<TextBox>(form, "txtCardHolderName").Text = "Asha K";
                    AccountsMasterTests.Answering(() => AccountsMasterTests.Click(form, "btnSave_Click"));
                    Assert.True(form.IsDisposed);   // an edit closes once saved
                });
                DateTime today = ZenbeVia.General.SoftwareDate;
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                // The software date is set to today only for the bill and then put back.
                long sale = PosTests.Bill("Sales POS", "1", 1, 1, 100, (SalesInvoiceTests.Product("Acc PC Pen"), 1, 100));
                ZenbeVia.General.SoftwareDate = today;
                ZenbeVia.DB.ExecuteNonQuery("UPDATE tb_InvTransactionMaster SET PrivilageCardId = " + first.PrivilageCardsID + ", PrivilageAddAMount = 25 WHERE InvTransactionMasterID = " + sale);
                DataRow found = new PrivilageCard().LoadPrivilegeCardByCardNo("ACC-PC-1").Tables[0].Rows[0];
                // The balance is the opening 10 plus the 25 the sale adds: 10 + 25 = 35.
                Assert.Equal(("Asha K", 35.0), (found["CardHolderName"].ToString(), Convert.ToDouble(found["Balance"])));
                Assert.Equal(35.0, new PrivilageCard().GetLoyaltyCardBalance("ACC-PC-1"));
                // Returns 0 because the sale names this card. ACC-PC-2 is on no sale, so it is
                // deleted, leaving a single card.
                Assert.Equal(0, first.Delete());   // on a sale
                Assert.True(new PrivilageCard { PrivilageCardsID = Convert.ToInt32(cards[1]["PrivilageCardsID"]) }.Delete() > 0);
                Assert.Single(new PrivilageCard().LoadPrivilegeCards().Tables[0].Rows);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
