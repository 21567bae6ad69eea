/*
 * Makes a loyalty card at the counter from a typed number and checks the rules it enforces. A card
 * needs a holder's name, and the same number can't be made twice. The test loads the card as the
 * card panel does, then runs two bills through PosTests.Bill with a hook that sets the card fields
 * on each bill's master. The balance is points plus old balance, and after each bill it reflects
 * what that bill added and redeemed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Masters;
using PelneTo.Masters;
using Xunit;
using static JalroNia.Tests.AccountsMasterTests;

namespace JalroNia.Tests
{
    // The POS screen's loyalty card: a new card made from the number typed (frmLoyaltyCard, lblAddNewPrivCard), loaded by
    // the card panel (LoadLoyaltyCardDetails: the names it reads), the points a bill adds and redeems (the master's
    // PrivilageCardId, PrivilageAddAMount, PrivilageRedeem as frmPOSGlobal's save sets them) making the next bill's balance.
    public class PosLoyaltyTests
    {
        [Fact]
        public void ACardMadeAtTheCounterEarnsAndRedeemsPointsOnItsBills()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                FormTests.OnUiThread(() =>
                {
                    var form = new frmLoyaltyCard("98450001");
                    form.Show();
                    // Saving without a holder's name is refused with a message about the name.
                    Assert.Contains("holder's name", Answering(() => Click(form, "BtnSave_Click")));
                    Get<Control>(form, "txtName").Text = "Asha POSLOY";
                    Answering(() => Click(form, "BtnSave_Click"));
                    // A successful save records the new card's number in
                    // LAST_CREATED_CENTRALIZED_PRIV_CARD.
                    Assert.Equal("98450001", ZenbeVia.General.LAST_CREATED_CENTRALIZED_PRIV_CARD);
                    var again = new frmLoyaltyCard("98450001");
                    again.Show();
                    Get<Control>(again, "txtName").Text = "Ravi POSLOY";
                    // A second card with the same number is refused even under a different
                    // holder's name.
                    Assert.Contains("could not be saved", Answering(() => Click(again, "BtnSave_Click")));
                    again.Close();
                });
                // The card is loaded again on every call, so each balance read after a bill sees
                // what that bill wrote.
                Func<DataRow> card = () => new PrivilageCard().LoadPrivilegeCardByCardNo("98450001").Tables[0].Rows[0];
                Func<double> available = () => ZenbeVia.General.Val(card()["Points"].ToString()) + ZenbeVia.General.Val(card()["OldBalance"].ToString());
                DataRow row = card();
                // A new card is not blocked, takes the typed number as both card number and
                // mobile, and starts with 0 available.
                Assert.Equal(("0", "98450001", "Asha POSLOY", "98450001", 0.0), (row["IsBlocked"].ToString(), row["CardNo"].ToString(),
                    row["CardHolderName"].ToString(), row["MobileNo"].ToString(), available()));
                int id = Convert.ToInt32(row["PrivilageCardID"]);

                long cash = PosTests.Ledger("POS Cash LOY", 10), sales = PosTests.Ledger("POS Sales LOY", 5);
                long tea = SalesInvoiceTests.Product("Tea POSLOY"), cake = SalesInvoiceTests.Product("Cake POSLOY");
                try
                {
                    // PosTests.Card is applied to each bill master PosTests.Bill saves. Here the
                    // bill adds 2 points and redeems none, so the balance goes from 0 to 2.
                    PosTests.Card = m => { m.PrivilageCardId = id; m.PrivilageAddAMount = 2; m.PrivilageRedeem = 0; };
                    Assert.True(PosTests.Bill("Sales POS", "7701", cash, sales, 200, (tea, 4, 25), (cake, 2, 50)) > 0);
                    Assert.Equal(2.0, available());
                    // This bill adds 1 and redeems 1.5, so 2 + 1 − 1.5 = 1.5.
                    PosTests.Card = m => { m.PrivilageCardId = id; m.PrivilageAddAMount = 1; m.PrivilageRedeem = 1.5; };
                    Assert.True(PosTests.Bill("Sales POS", "7702", cash, sales, 100, (tea, 2, 25), (cake, 1, 50)) > 0);
                    Assert.Equal(1.5, available());
                }
                finally { PosTests.Card = null; }
            }
        }
    }
}
