/*
 * Adds assets from the fixed asset register's list view, opened under a temporary MDI parent in
 * the way the menu opens it. Pressing Add opens frmFixedAssets, where three assets are saved in
 * turn. The one with no name is refused with a single message. The grid then lists the other two
 * with their department and purchase cost. The real frmMdi is saved beforehand and put back in a
 * finally block, so a failed assertion cannot leave other tests with the temporary parent.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // ASSETS > Masters > Fixed Asset Register: the register's list (FAM.frmMasterViewAdvanced, under a main window that is
    // the MDI parent, as the menu opens it) adds assets through frmFixedAssets; one without a name is refused.
    public class HRFixedAssetFormTests
    {
        [Fact]
        public void AssetsAreAddedFromTheRegistersList()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                // The branch is set directly after sign-in, and the department is saved under it,
                // so the form's department combo can offer "Hall FA".
                ZenbeVia.General.BRANCHID = 2724;
                Assert.True(new JalroNia.FAM.Classes.AssetDepartment { AssetDepartmentCode = "HL", AssetDepartmentName = "Hall FA", Remarks = "" }.Save() > 0);
                Form mdi = GeneralClass.frmMdi;
                var messages = new System.Collections.Generic.List<string>();
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        // The list view is opened as a child of GeneralClass.frmMdi, so the test
                        // supplies an empty MDI container in its place.
                        GeneralClass.frmMdi = new Form { IsMdiContainer = true };
                        messages = InventoryMasterProductTests.CloseMessageBoxes();
                        var view = new JalroNia.FAM.Masters.frmMasterViewAdvanced("FAM_ASSET_REGISTER_NO", "Fixed Assets", 0, 0);
                        view.Show();
                        // The handler for the dialog is registered before BtnAdd_Click opens it.
                        // The clicks run while the dialog is shown, and the dialog is closed at
                        // the end so that Add returns.
                        OnDialog<JalroNia.FAM.Masters.frmFixedAssets>(f =>
                        {
                            // FA2 has an empty name, so its save is refused and the form shows the
                            // only message this test expects.
                            foreach (var (code, name, cost) in new[] { ("FA1", "Sofa", "900"), ("FA2", "", "10"), ("FA3", "Table", "400") })
                            {
                                Field<TextBox>(f, "txtAssetCode").Text = code;
                                Field<TextBox>(f, "txtAssetName").Text = name;
                                var department = Field<ComboBox>(f, "cbDepartment");
                                department.SelectedIndex = department.FindStringExact("Hall FA");
                                Field<TextBox>(f, "txtQty").Text = "1";
                                Field<TextBox>(f, "txtPurchaseCost").Text = cost;
                                Click(f, "btnSave_Click");
                                FormTests.Pump();
                            }
                            f.Close();
                        });
                        Click(view, "BtnAdd_Click");
                        FormTests.Pump();
                        var grid = Field<DevExpress.XtraGrid.Views.Grid.GridView>(view, "dgvMaster");
                        // The GridView is read by row index and field name. EstimatedValue holds
                        // the cost entered, and the refused FA2 is absent.
                        Assert.Equal(new[] { "Sofa|Hall FA|900", "Table|Hall FA|400" }, Enumerable.Range(0, grid.RowCount).Select(r => grid.GetRowCellValue(r, "AssetName") + "|"
                            + grid.GetRowCellValue(r, "DepartmentName") + "|" + ZenbeVia.General.Val(grid.GetRowCellValue(r, "EstimatedValue"))));
                        view.Close();
                        GeneralClass.frmMdi.Dispose();
                    });
                }
                finally { GeneralClass.frmMdi = mdi; }
                Assert.Equal(new[] { "Please enter required fields!" }, messages.Select(m => m.Split('|')[0]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
