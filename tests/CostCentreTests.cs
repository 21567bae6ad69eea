/*
 * Runs the cost centre model through save, edit, list and delete under branch 5, then switches
 * BRANCHID to show that each operation is limited to the current branch. Save returns the new id,
 * Edit and Delete return the number of rows affected, and LoadCostCentres lists the branch's
 * centres by name. The test leaves BRANCHID at 1 when it ends.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // The cost centre master's data through the program's model (CydaVo.Masters.CostCenter) and ZenbeVia.DB, against
    // the SQL Server stand-in with the schema of 002_JalroNia/Database/CostCentres.sql.
    public class CostCentreTests
    {
        [Fact]
        public void ACostCentreIsSavedEditedListedAndDeletedForItsBranch()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(5);

                var centre = new CydaVo.Masters.CostCenter { CostCentreName = "Workshop", ShortName = "WS", remarks = "floor 1" };
                int id = centre.Save();
                Assert.True(id > 0);
                var admin = new CydaVo.Masters.CostCenter { CostCentreName = "Admin", ShortName = "AD", remarks = "" };
                admin.CostCentreID = admin.Save();
                // Ids rise with each save, so Admin's id is larger than Workshop's.
                Assert.True(admin.CostCentreID > id);

                // The id from Save is put into the model before Edit, and the later Delete uses
                // the same id.
                centre.CostCentreID = id;
                centre.CostCentreName = "Yard";
                centre.remarks = "outside";
                // Edit reports one row changed.
                Assert.Equal(1, centre.Edit());

                DataTable list = new CydaVo.Masters.CostCenter().LoadCostCentres().Tables[0];
                // The list is ordered by name, so the renamed Yard comes after Admin.
                Assert.Equal(new[] { "Admin", "Yard" }, list.Rows.Cast<DataRow>().Select(r => (string)r["CCName"]));
                DataRow yard = list.Rows[1];
                Assert.Equal(id, Convert.ToInt32(yard["CCID"]));
                // The id is returned under both CCID and CostCentreID. The short name, which was
                // not edited, keeps its saved value.
                Assert.Equal(id, Convert.ToInt32(yard["CostCentreID"]));
                Assert.Equal("WS", yard["ShortName"]);
                Assert.Equal("outside", yard["Remarks"]);

                ZenbeVia.General.BRANCHID = 6;
                // Under branch 6 the list is empty, and Edit and Delete of the branch-5 centre
                // affect no rows.
                Assert.Empty(new CydaVo.Masters.CostCenter().LoadCostCentres().Tables[0].Rows);
                Assert.Equal(0, centre.Edit());
                Assert.Equal(0, centre.Delete());

                ZenbeVia.General.BRANCHID = 5;
                // Back under branch 5, the delete removes the one row and leaves Admin alone.
                Assert.Equal(1, centre.Delete());
                Assert.Equal(new[] { "Admin" }, new CydaVo.Masters.CostCenter().LoadCostCentres().Tables[0].Rows
                    .Cast<DataRow>().Select(r => (string)r["CCName"]));
                Assert.Equal(1, admin.Delete());
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
