using System;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The sales booking (frmSalesBooking, as frmMain opens it): a party picked fills the booking's customer. (It also
    // selects the party's price category by its number as text, which Mono's combo does not match to its numbers.)
    public class SalesBookingTests
    {
        [Fact]
        public void APartyPickedFillsTheBookingsCustomer()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledgers (LedgerID, BranchID, LedgerName, AccGroupID) VALUES (7461, 1, 'Hotel SB', 12)");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Parties (BranchID, LedgerID, PartyName, Address1, IsActive) VALUES (1, 7461, 'Hotel SB', 'Market Road', 1)");
                using (var form = new JalroNia.Inventory.Transactions.frmSalesBooking("SalesBooking", "", "", "1", "4"))
                {
                    form.Show();
                    var party = SalesReceiptTests.Get<ComboBox>(form, "cbParty");
                    party.SelectedValue = 7461L;
                    Assert.Equal("Hotel SB", SalesReceiptTests.Get<TextBox>(form, "txtPartyName").Text);
                    Assert.Equal("Market Road", SalesReceiptTests.Get<TextBox>(form, "txtAddress").Text);
                }
            });
        }
    }
}
