/*
 * Saves a kitchen for branch 7, then renames it, lists it and deletes it.
 * ZenbeVia.General.BRANCHID is switched to show that a delete reaches only the current branch's
 * row.
 */
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // The kitchen master's data through the program's model (IxdeNex.Masters.Kitchens) and ZenbeVia.DB, against the
    // SQL Server stand-in with the schema of 002_JalroNia/Database/Kitchens.sql.
    public class KitchenTests
    {
        [Fact]
        public void AKitchenIsSavedRenamedListedAndDeletedForItsBranch()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(7);

                var kitchen = new IxdeNex.Masters.Kitchens { KitchenName = "Tandoor", PrinterName = "KOT1" };
                int id = kitchen.Save();
                Assert.True(id > 0);

                kitchen.KitchenID = id;
                kitchen.KitchenName = "Grill";
                // Saving with KitchenID set returns the same id, and the list below shows one
                // kitchen, so the save updated the row rather than adding another.
                Assert.Equal(id, kitchen.Save());

                DataTable list = new IxdeNex.Masters.Kitchens().SelectKitchens().Tables[0];
                Assert.Equal(new[] { "Grill" }, list.Rows.Cast<DataRow>().Select(r => (string)r["KitchenName"]));

                ZenbeVia.General.BRANCHID = 8;
                // Under branch 8 the delete affects no rows.
                Assert.Equal(0, kitchen.Delete());
                ZenbeVia.General.BRANCHID = 7;
                Assert.Equal(1, kitchen.Delete());
                Assert.Empty(new IxdeNex.Masters.Kitchens().SelectKitchens().Tables[0].Rows);
                // Branch 1 is restored for the tests that follow.
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
