using System.Data;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // The KOT customer search's delivery locations (GarteFen.Transactions.frmSearchCustomer) through the program's model
    // (CydaVo.Masters.DeliveryLocations) and ZenbeVia.DB, against the SQL Server stand-in with the schema of
    // 002_JalroNia/Database/DeliveryLocations.sql.
    public class DeliveryLocationTests
    {
        [Fact]
        public void ADeliveryLocationIsSavedEditedListedAndDeletedForItsBranch()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(7);

                // As the form saves a new location: no LocationID, the fields of its text boxes.
                var ali = new CydaVo.Masters.DeliveryLocations { PartyID = 5, CustomerName = "Ali", HouseNo = "12", BuildingNo = "Tower A",
                    street = "Marina", LandMark = "Mall", Remarks = "", Phone = "4412", Mobile = "0501", isActive = true };
                int id = ali.Save();
                Assert.True(id > 0);
                var basma = new CydaVo.Masters.DeliveryLocations { PartyID = 6, CustomerName = "Basma", HouseNo = "3", BuildingNo = "",
                    street = "Corniche", LandMark = "", Remarks = "gate 2", Phone = "", Mobile = "0777" };
                int second = basma.Save();
                Assert.True(second > id);

                ali.LocationID = id;
                ali.street = "Old Town";
                ali.isActive = false;
                Assert.Equal(id, ali.Edit());

                // The form fills its detail fields from these columns and filters by [Customer Name], [Phone], [Mobile].
                DataTable list = new CydaVo.Masters.DeliveryLocations().SelectDeliveryLocations().Tables[0];
                DataRow[] rows = list.Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "Ali", "Basma" }, rows.Select(r => (string)r["Customer Name"]));
                Assert.Equal(new[] { id, second }, rows.Select(r => System.Convert.ToInt32(r["LocationID"].ToString())));
                Assert.Equal(new[] { 5, 6 }, rows.Select(r => System.Convert.ToInt32(r["PartyID"].ToString())));
                Assert.Equal(new[] { "12", "Tower A", "Old Town", "Mall", "", "4412", "0501" },
                    new[] { "Address_Bldg", "Address_Street", "Address_Locality", "Address_LandMark", "Notes", "Landline", "Mobile" }.Select(c => rows[0][c].ToString()));
                Assert.Equal(new[] { false, true }, rows.Select(r => System.Convert.ToBoolean(r["Status"].ToString())));
                list.DefaultView.RowFilter = "[Phone] like '%0777%' OR [Mobile] like '%0777%'";
                Assert.Equal("Basma", list.DefaultView.ToTable().Rows.Cast<DataRow>().Single()["Customer Name"]);
                Assert.Equal(new[] { "Basma" }, new CydaVo.Masters.DeliveryLocations().SelectDeliveryLocations(6).Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Customer Name"]));

                // Another branch sees none of them and can neither edit nor delete them.
                ZenbeVia.General.BRANCHID = 8;
                Assert.Empty(new CydaVo.Masters.DeliveryLocations().SelectDeliveryLocations().Tables[0].Rows);
                Assert.Equal(0, ali.Edit());
                Assert.Equal(0, ali.Delete());

                ZenbeVia.General.BRANCHID = 7;
                Assert.Equal(1, ali.Delete());
                Assert.Equal(1, new CydaVo.Masters.DeliveryLocations { LocationID = second }.Delete());
                Assert.Empty(new CydaVo.Masters.DeliveryLocations().SelectDeliveryLocations().Tables[0].Rows);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
