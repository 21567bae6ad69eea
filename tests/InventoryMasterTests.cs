using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The product-side masters (Inventory > Masters) through their forms as the menus open them: two records saved,
    // a third with a name already taken refused with the form's message, the records read back through the model that
    // the master view lists them with.
    public class InventoryMasterTests
    {
        static List<string> SaveThree(Func<Form> open, string nameBox, string[] names, Action<Form> fill = null)
        {
            var messages = new List<string>();
            FormTests.OnUiThread(() =>
            {
                messages = InventoryMasterProductTests.CloseMessageBoxes();
                foreach (string name in names)
                {
                    Form form = open();
                    form.Show();
                    InventoryMasterProductTests.Field<Control>(form, nameBox).Text = name;
                    fill?.Invoke(form);
                    InventoryMasterProductTests.Field<Button>(form, "btnSave").Enabled = true;
                    InventoryMasterProductTests.Field<Button>(form, "btnSave").PerformClick();
                    FormTests.Pump();
                    if (!form.IsDisposed) form.Close();
                }
            });
            return messages;
        }

        static void Check(int branch, Func<Form> open, string nameBox, string[] names, Func<DataSet> list, string column,
            string refused, Action<Form> fill = null)
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(branch);
                List<string> messages = SaveThree(open, nameBox, names, fill);
                Assert.Contains(messages, m => m.Contains(refused));
                Assert.Equal(names.Distinct().OrderBy(n => n), list().Tables[0].Rows.Cast<DataRow>().Select(r => r[column].ToString())
                    .Where(n => names.Contains(n)).OrderBy(n => n));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        static readonly string[] Twice = { "First", "Second", "First" };

        [Fact]
        public void ProductGroupsAreSavedUnderTheRootGroup() => Check(41, () => new JalroNia.Inventory.Masters.frmProductGroup(), "txtGName",
            new[] { "Snacks", "Dairy", "Snacks" }, () => new IxdeNex.Masters.ProductGroup().LoadProductGroup(), "GroupName", "SAVE_FAILED",
            f => InventoryMasterProductTests.Field<ComboBox>(f, "cmbPRGroup").SelectedIndex = 0);

        [Fact]
        public void ProductCategoriesAreSaved() => Check(42, () => new JalroNia.Inventory.Masters.frmProductCategory(), "txtProductCategoryName",
            new[] { "Local", "Imported", "Local" }, () => new IxdeNex.Masters.ProductCategory().LoadProductCategory(), "ProductCategoryName", "Not saved");

        [Fact]
        public void BrandsAreSaved() => Check(43, () => new JalroNia.Inventory.Masters.frmBrands(), "txtName",
            new[] { "Nestle", "Amul", "Nestle" }, () => new IxdeNex.Masters.Brands().LoadBrandsWind(), "BrandName", "SaveFailed");

        [Fact]
        public void UnitsOfMeasureAreSaved() => Check(44, () => new JalroNia.Inventory.Masters.frmUnitofMeasure(), "txtName",
            new[] { "Dozen", "Litre", "Dozen" }, () => new IxdeNex.Masters.UnitofMeasures().LoadUnit(), "UnitName", "Failed to Save",
            f => InventoryMasterProductTests.Field<Control>(f, "txtCode").Text = InventoryMasterProductTests.Field<Control>(f, "txtName").Text.Substring(0, 3));

        [Fact]
        public void WarehousesAreSaved() => Check(45, () => new JalroNia.Inventory.Masters.frmWarehouse(), "txtName",
            new[] { "Store A", "Store B", "Store A" }, () => new IxdeNex.Masters.Warehouse().LoadWarehouse(), "WarehouseName", "Error");

        [Fact]
        public void TaxCategoriesAreSavedWithTheirRates()
        {
            Check(46, () => new JalroNia.Inventory.Masters.TaxCategory(), "txtName", new[] { "GST 5", "GST 12", "GST 5" },
                () => new IxdeNex.Masters.TaxCategory().LoadGrid(), "TaxCategoryName", "TechInfo",
                f => InventoryMasterProductTests.Field<Control>(f, "txtSVatPerc").Text = InventoryMasterProductTests.Field<Control>(f, "txtName").Text.Substring(4));
            lock (DatabaseTests.Gate)
            {
                ZenbeVia.General.BRANCHID = 46;
                Assert.Equal(new[] { 5.0, 12.0 }, new IxdeNex.Masters.TaxCategory().LoadGrid().Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["SVatPerc"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void PriceCategoriesAreSaved() => Check(47, () => new JalroNia.Inventory.Masters.frmPriceCategory(), "txtName",
            new[] { "Retail", "Dealer", "Retail" }, () => new IxdeNex.Masters.PriceCategory().LoadPriceCategory(), "PriceCategoryName", "TechInfo");
    }
}
