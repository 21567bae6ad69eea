/*
 * Drives the customer creation and customer search windows on the UI thread as a delivery order
 * would, then reads the ledger and delivery-location tables back to check what each save wrote.
 * Both tests hold DatabaseTests.Gate for their whole run, so no other test changes the shared
 * database or the signed-in branch between a save and its read-back. Each test signs in to branch
 * 1 before any window is built.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarteFen.Transactions;
using Xunit;
using static JalroNia.Tests.AccountsMasterTests;

namespace JalroNia.Tests
{
    // A delivery order's new customer (frmSearchCustomer -> frmCreateCustomer): the customer's ledger made in the chosen
    // group and handed to the touch screen, its delivery address kept so the customer search lists it; a nameless one
    // refused.
    public class KotCustomerTests
    {
        [Fact]
        public void ANewDeliveryCustomerGetsALedgerAndAnAddressTheSearchLists()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                FormTests.OnUiThread(() =>
                {
                    // Builds a fresh creation window for each attempt, with no search window
                    // behind it. It fills the three boxes and the group, saves, closes the window
                    // and returns whatever message the save showed; an empty string means no
                    // message appeared.
                    Func<string, string, string, string> create = (name, mobile, address) =>
                    {
                        var form = new frmCreateCustomer((frmSearchCustomer)null);
                        form.Show();
                        Get<Control>(form, "txtName").Text = name;
                        Get<Control>(form, "txtMobile").Text = mobile;
                        Get<Control>(form, "txtAddress").Text = address;
                        Get<ComboBox>(form, "cbGroup").SelectedValue = 12L;   // Sundry Debtors
                        string shown = Answering(() => Click(form, "BtnSave_Click"));
                        form.Close();
                        return shown;
                    };
                    // The empty name is tried first; the test expects the refusal message, so the
                    // name check comes before anything is written for this attempt.
                    Assert.Contains("Enter the customer name", create("", "0559000", ""));
                    foreach (var (name, mobile, address) in new[] { ("Nisha KOTCUST", "0559001", "Villa 9"), ("Omar KOTCUST", "0559002", "Flat 4") })
                    {
                        Assert.Equal("", create(name, mobile, address));
                        // The save leaves the new ledger's ID in a shared field. It is read
                        // straight after each save, so the second customer's ID replaces the
                        // first's.
                        long ledger = ZenbeVia.General.LastCreatedPartyLedgerID;
                        DataRow row = ZenbeVia.DB.ExecuteQuery("SELECT LedgerName, AccGroupID FROM Ledgers WHERE LedgerID = " + ledger).Tables[0].Rows[0];
                        Assert.Equal((name, 12L), (row[0].ToString(), Convert.ToInt64(row[1])));
                        // Single() fails the test if the save wrote no delivery location for the
                        // ledger, or more than one.
                        DataRow location = new CydaVo.Masters.DeliveryLocations().SelectDeliveryLocations((int)ledger).Tables[0].Rows.Cast<DataRow>().Single();
                        Assert.Equal((name, mobile, address), (location["Customer Name"].ToString(), location["Mobile"].ToString(), location["Address_Bldg"].ToString()));
                    }
                });
            }
        }

        // A listed delivery address edited in the customer search (its row, Modify, Save): the change is kept for the same
        // customer.
        [Fact]
        public void AListedDeliveryAddressIsEditedForItsCustomer()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                // The location is saved directly through the model for party 7, so the search
                // window finds it already listed when it opens.
                int id = new CydaVo.Masters.DeliveryLocations { PartyID = 7, CustomerName = "Priya KOTCUST", HouseNo = "5", BuildingNo = "",
                    street = "Bay Road", LandMark = "", Remarks = "", Phone = "", Mobile = "0559010", isActive = true }.Save();
                FormTests.OnUiThread(() =>
                {
                    var form = new frmSearchCustomer((object)null, "0");
                    form.Show();
                    var grid = Get<DataGridView>(form, "dgvSearchCustomer");
                    // The row is picked by the saved LocationID rather than by position, since the
                    // grid may hold other locations for party 7.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["LocationID"].Value.ToString() == id.ToString()).Cells["Customer Name"];
                    // The cell-click handler is private, so it is invoked by reflection with the
                    // chosen row's index; this loads that row before Modify is pressed.
                    typeof(frmSearchCustomer).GetMethod("dgvSearchCustomer_CellClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, grid.CurrentCell.RowIndex) });
                    Click(form, "btnModifyLocation_Click");
                    Get<Control>(form, "txtAddress3").Text = "Hill Road";
                    Assert.Equal("", Answering(() => Click(form, "btnSave_Click")));
                    form.Dispose();
                });
                // Read back after the UI work has finished, from the same party's list; the third
                // address box lands in the Address_Locality column.
                DataRow row = new CydaVo.Masters.DeliveryLocations().SelectDeliveryLocations(7).Tables[0].Rows.Cast<DataRow>().Single(r => r["LocationID"].ToString() == id.ToString());
                Assert.Equal("Hill Road", row["Address_Locality"].ToString());
            }
        }
    }
}
