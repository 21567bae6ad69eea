/*
 * Runs the designation model through save, edit, list and delete under branch 9, then checks the
 * branch rule and the editable and deletable flags. Save returns the new id. Edit and Delete
 * return the designation's id on success and 0 when refused. LoadDesignationGrid lists the current
 * branch's designations by name, and Names reads just those names. The test sets BRANCHID back to
 * 1 at the end.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // The employee designation master's data through the program's model (ValraTo.Masters.Designations) and
    // ZenbeVia.DB, against the SQL Server stand-in with the schema of 002_JalroNia/Database/Designations.sql.
    public class DesignationTests
    {
        /// <summary>
        /// Returns the current branch's designation names in the order the grid loads them.
        /// </summary>
        static string[] Names() =>
            new ValraTo.Masters.Designations().LoadDesignationGrid().Tables[0].Rows.Cast<DataRow>()
                .Select(r => (string)r["DesignationName"]).ToArray();

        [Fact]
        public void ADesignationIsSavedEditedListedAndDeletedForItsBranch()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(9);

                // Manager may be edited and deleted, Accountant may be edited but not deleted, and
                // Owner may be neither.
                var manager = new ValraTo.Masters.Designations { DesignationName = "Manager", ShortName = "MGR", Remarks = "floor", IsEditable = true, IsDeletable = true };
                int id = manager.Save();
                Assert.True(id > 0);
                var accountant = new ValraTo.Masters.Designations { DesignationName = "Accountant", ShortName = "ACC", Remarks = "", IsEditable = true, IsDeletable = false };
                accountant.DesignationID = accountant.Save();
                Assert.True(accountant.DesignationID > id);
                var owner = new ValraTo.Masters.Designations { DesignationName = "Owner", ShortName = "OWN", Remarks = "", IsEditable = false, IsDeletable = false };
                owner.DesignationID = owner.Save();
                Assert.True(owner.DesignationID > accountant.DesignationID);

                manager.DesignationID = id;
                manager.DesignationName = "Store Manager";
                manager.Remarks = "store";
                // Edit returns the designation's id when it succeeds.
                Assert.Equal(id, manager.Edit());
                owner.DesignationName = "Proprietor";
                // Owner was saved as not editable, so its rename is refused with 0.
                Assert.Equal(0, owner.Edit());
                // Accountant was saved as not deletable, so Delete returns 0.
                Assert.Equal(0, accountant.Delete());

                // The master view (frmMasterView) reads these columns back into the model to edit or delete one.
                DataTable list = new ValraTo.Masters.Designations().LoadDesignationGrid().Tables[0];
                // The list is sorted by name. Owner's rename was refused, so it still reads Owner,
                // while Manager shows its new name.
                Assert.Equal(new[] { "Accountant", "Owner", "Store Manager" }, list.Rows.Cast<DataRow>().Select(r => (string)r["DesignationName"]));
                DataRow store = list.Rows[2];
                // Values are compared through ToString, so the test does not depend on the column
                // types the grid returns.
                Assert.Equal(id, Convert.ToInt64(store["DesignationID"].ToString()));
                Assert.Equal("MGR", store["ShortName"].ToString());
                Assert.Equal("store", store["Remarks"].ToString());
                Assert.True(Convert.ToBoolean(store["IsEditable"].ToString()));
                Assert.True(Convert.ToBoolean(store["IsDeletable"].ToString()));
                // Accountant, first in the list, cannot be deleted; Owner, second, cannot be
                // edited.
                Assert.False(Convert.ToBoolean(list.Rows[0]["IsDeletable"].ToString()));
                Assert.False(Convert.ToBoolean(list.Rows[1]["IsEditable"].ToString()));
                // These columns must be in the grid even though this test sets none of them.
                foreach (string column in new[] { "UserRole", "UserGroupID", "AttendanceCategory", "PaymentMode" })
                    Assert.True(list.Columns.Contains(column), column);

                ZenbeVia.General.BRANCHID = 10;
                // Under branch 10 nothing is listed, and Edit and Delete of the branch-9 manager
                // return 0.
                Assert.Empty(Names());
                Assert.Equal(0, manager.Edit());
                Assert.Equal(0, manager.Delete());

                ZenbeVia.General.BRANCHID = 9;
                // Back under branch 9 the delete succeeds and returns the id, and the two refused
                // designations remain.
                Assert.Equal(id, manager.Delete());
                Assert.Equal(new[] { "Accountant", "Owner" }, Names());
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
