using System.Data;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // The fixed-asset types' data through the program's model (JalroNia.FAM.Classes.AssetTypes) and ZenbeVia.DB, against
    // the SQL Server stand-in with the schema of 002_JalroNia/Database/AssetTypes.sql.
    public class AssetTypeTests
    {
        [Fact]
        public void AnAssetTypeIsSavedEditedListedAndDeletedForItsBranch()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(7);

                var vehicles = new JalroNia.FAM.Classes.AssetTypes { AssetTypesCode = "VH", AssetTypesName = "Vehicles" };
                int id = vehicles.Save();
                Assert.True(id > 0);
                int other = new JalroNia.FAM.Classes.AssetTypes { AssetTypesCode = "FN", AssetTypesName = "Furniture" }.Save();
                Assert.True(other > id);

                vehicles.AssetTypesID = id;
                vehicles.AssetTypesName = "Motor Vehicles";
                Assert.Equal(id, vehicles.Edit());

                // The master view reads these columns back into the model to edit or delete a type.
                DataRow[] rows = new JalroNia.FAM.Classes.AssetTypes().LoadAssetTypes().Tables[0].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "Furniture", "Motor Vehicles" }, rows.Select(r => (string)r["AssetTypesName"]));
                Assert.Equal(new[] { "FN", "VH" }, rows.Select(r => (string)r["AssetTypesCode"]));
                Assert.Equal(new long[] { other, id }, rows.Select(r => System.Convert.ToInt64(r["AssetTypesID"])));

                // Another branch lists none of them and can neither edit nor delete them.
                ZenbeVia.General.BRANCHID = 8;
                Assert.Empty(new JalroNia.FAM.Classes.AssetTypes().LoadAssetTypes().Tables[0].Rows);
                vehicles.AssetTypesName = "Cars";
                Assert.Equal(0, vehicles.Edit());
                Assert.Equal(0, vehicles.Delete());

                ZenbeVia.General.BRANCHID = 7;
                Assert.Equal(1, vehicles.Delete());
                Assert.Equal(1, new JalroNia.FAM.Classes.AssetTypes { AssetTypesID = other }.Delete());
                Assert.Empty(new JalroNia.FAM.Classes.AssetTypes().LoadAssetTypes().Tables[0].Rows);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
