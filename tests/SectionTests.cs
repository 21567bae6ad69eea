using System.Data;
using System.Linq;
using Xunit;

namespace JalroNia.Tests
{
    // The section master's data through the program's model (IxdeNex.Masters.Sections) and ZenbeVia.DB, against the
    // SQL Server stand-in with the schema of 002_JalroNia/Database/Sections.sql.
    public class SectionTests
    {
        [Fact]
        public void ASectionIsSavedEditedListedAndDeletedForItsBranch()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(7);

                var bakery = new IxdeNex.Masters.Sections { SectionCode = "S1", SectionName = "Bakery", ShortName = "BK", Remarks = "" };
                int id = bakery.Save();
                Assert.True(id > 0);
                var dairy = new IxdeNex.Masters.Sections { SectionCode = "S2", SectionName = "Dairy", ShortName = "DY", isCommon = true };
                int common = dairy.Save();
                Assert.True(common > id);

                bakery.SectionID = id;
                bakery.SectionName = "Breads";
                Assert.Equal(id, bakery.Edit());

                // The master view reads these columns back into the model to edit a section.
                DataRow[] rows = new IxdeNex.Masters.Sections().LoadSections().Tables[0].Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { "Breads", "Dairy" }, rows.Select(r => (string)r["SectionName"]));
                Assert.Equal(new[] { (long)id, common }, rows.Select(r => System.Convert.ToInt64(r["SectionID"])));
                Assert.Equal(new[] { "S1", "S2" }, rows.Select(r => (string)r["SectionCode"]));
                Assert.Equal(new[] { "BK", "DY" }, rows.Select(r => (string)r["ShortName"]));
                Assert.Equal(new[] { false, true }, rows.Select(r => System.Convert.ToBoolean(r["isCommon"].ToString())));

                // Another branch sees only the common section and can neither edit nor delete this branch's.
                ZenbeVia.General.BRANCHID = 8;
                Assert.Equal(new[] { "Dairy" }, new IxdeNex.Masters.Sections().LoadSections().Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["SectionName"]));
                bakery.SectionName = "Cakes";
                Assert.Equal(0, bakery.Edit());
                Assert.Equal(0, bakery.Delete());

                ZenbeVia.General.BRANCHID = 7;
                Assert.Equal(1, bakery.Delete());
                Assert.Equal(1, new IxdeNex.Masters.Sections { SectionID = common }.Delete());
                Assert.Empty(new IxdeNex.Masters.Sections().LoadSections().Tables[0].Rows);
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
