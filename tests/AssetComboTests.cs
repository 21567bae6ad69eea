/*
 * Saves one asset department and one asset type under branch 2711, opens the fixed-asset register,
 * and reads its private department and type combos through reflection to check they hold those
 * records. The branch is switched before saving so both records belong to it, and it is restored
 * in a finally block even when an assertion fails. The form is shown and its messages pumped
 * before the combos are read.
 */
using System.Reflection;
using Xunit;

namespace JalroNia.Tests
{
    // The fixed-asset register's department and asset-type combos (ZenleTo.AssetDepartment, ZenleTo.AssetTypes) list
    // the branch's departments and types when frmFixedAssets opens.
    public class AssetComboTests
    {
        [Fact]
        public void TheAssetRegisterListsTheBranchsDepartmentsAndTypes()
        {
            // The lock is taken on the test thread and held while the UI-thread work runs, so no
            // other database test interleaves with it.
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                DatabaseTests.Connect();
                long branch = ZenbeVia.General.BRANCHID;
                try
                {
                    ZenbeVia.General.BRANCHID = 2711;
                    // Save returns the new department's id, which is compared below with the
                    // combo's selected value.
                    int stores = new JalroNia.FAM.Classes.AssetDepartment { AssetDepartmentCode = "ST", AssetDepartmentName = "Stores", Remarks = "" }.Save();
                    int tools = new JalroNia.FAM.Classes.AssetTypes { AssetTypesCode = "TL", AssetTypesName = "Tools" }.Save();
                    using (var form = new JalroNia.FAM.Masters.frmFixedAssets())
                    {
                        form.Show();
                        FormTests.Pump();
                        var flags = BindingFlags.NonPublic | BindingFlags.Instance;
                        // The combos are private fields, so they are read by name. If a field were
                        // renamed, GetField would return null and the cast would fail.
                        var departments = (System.Windows.Forms.ComboBox)typeof(JalroNia.FAM.Masters.frmFixedAssets).GetField("cbDepartment", flags).GetValue(form);
                        var types = (System.Windows.Forms.ComboBox)typeof(JalroNia.FAM.Masters.frmFixedAssets).GetField("cbAssetType", flags).GetValue(form);
                        // Exactly one department is listed, the one saved for this branch, and it
                        // is already selected.
                        Assert.Equal(1, departments.Items.Count);
                        Assert.Equal(stores, System.Convert.ToInt32(departments.SelectedValue));
                        // The type combo shows the saved type's name and has its id selected.
                        Assert.Equal("Tools", types.Text);
                        Assert.Equal(tools, System.Convert.ToInt32(types.SelectedValue));
                        form.Close();
                    }
                }
                finally
                {
                    ZenbeVia.General.BRANCHID = branch;
                }
            });
        }
    }
}
