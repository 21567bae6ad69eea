using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // A new company's first job, signed in as the login signs in (its steps after the registration check) on the template
    // rows of Database/Data, no setting set by hand: the masters an item names are made, two items are saved in Products
    // (frmItems, as frmMain's toolbar opens it) and one without a name is refused; one is sold in a cash sale
    // (frmSalesInvoices as frmMain's Sales opens it) and the stock report (frmStockReportDialogue) shows its opening
    // quantity less the sale.
    public class NewCompanyTests
    {
        [Fact]
        public void ANewCompanySavesItemsSellsOneForCashAndTheStockReportShowsTheRest()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                SignIn();
                Run("NC");
            }
        }

        // The login's steps after its registration check (frmLogin.btnLogin_Click): a branch without a country opens the
        // settings window (SaveFirstSettings).
        internal static void SignIn()
        {
            // Cleared first: what an earlier test in this process left in them would hide a missing template row.
            ZenbeVia.Settings.InventorySettings.BatchCriteria = null;
            ZenbeVia.Settings.MainSettings.MaintainMasterEntry = ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales = false;
            CoreLoginTests.SetUpLocalFolder();
            ZenbeVia.General.SoftwareDate = DateTime.Today;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser(""));
            ZenbeVia.General.SaveSystemLoggedDetails();
            ZenbeVia.General.GetPresetWarehouseID();
            ZenbeVia.General.GetPresetCostCentreID();
            Assert.Equal("", new JalroNia.General.Classes.Branch().LoadBranchByID(1).Tables[0].Rows[0]["CountryName"]);
            SaveFirstSettings();
            JalroNia.GeneralClass.MigrateVersions();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
            Assert.Equal(("FIFO", 3L), (ZenbeVia.Settings.InventorySettings.BatchCriteria, Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount)));
        }

        // The settings window that the login opens while the branch has no country: the user picks the sales ledgers and
        // decimal places its save will not go without, saves (which loads the settings) and closes it.
        internal static void SaveFirstSettings()
        {
            Action save = () =>
            {
                var settings = new JalroNia.General.frmAppSettings(false);
                settings.Show();
                foreach (var (combo, text) in new[] { ("cbDefaultSalesAccount", "Sales Account"), ("cbDefaultSalesReturnAccount", "Sales Returns"), ("cbDecimalPoints", "2") })
                {
                    var box = InventoryMasterProductTests.Field<ZenbeVia.Windows.Forms.ComboBox>(settings, combo);
                    box.IsValueChanged = true;   // entered, as the user's choosing marks it
                    box.SelectedIndex = box.FindStringExact(text);
                }
                settings.GetType().GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(settings, new object[] { null, EventArgs.Empty });
                settings.Close();
            };
            // A test that signs in on its own form thread saves it there (a second form thread would wait for the first).
            if (System.Threading.Thread.CurrentThread.GetApartmentState() != System.Threading.ApartmentState.STA)
                InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(save);
            else
            {
                InventoryMasterProductTests.CloseMessageBoxes();
                save();
                FormTests.Pump();
                FormTests.Pump();   // the box closer's next tick finds no form and stops
            }
        }

        // The job from the signed-in main window's menus on; names end in the suffix so that runs keep apart.
        internal static void Run(string suffix)
        {
            T Field<T>(object form, string name) => InventoryMasterProductTests.Field<T>(form, name);
            void Click(object form, string handler) => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            // The masters an item and a sale name, saved through the classes their screens save with.
            Assert.True(new IxdeNex.Masters.UnitofMeasures { UnitCode = "NOS" + suffix, UnitName = "Numbers " + suffix }.Save() > 0);
            Assert.True(new IxdeNex.Masters.ProductCategory { ProductCategoryName = "General " + suffix }.Save() > 0);
            Assert.True(new IxdeNex.Masters.TaxCategory { TaxCategoryName = "No tax " + suffix, SVatPerc = 0, PVatPerc = 0 }.Save() > 0);
            Assert.True(new IxdeNex.Masters.Brands { BrandName = "Own " + suffix }.Save() > 0);
            // The salesman the invoice will not save without (HR > Employees).
            Assert.True(new ValraTo.Masters.Employees { EmployeeCode = "NC" + suffix, EmployeeName = "Salesman " + suffix, IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save() > 0);
            var messages = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
            {
                var items = new JalroNia.Inventory.Masters.frmItems();
                items.Show();
                foreach (var (name, price) in new[] { ("Tea " + suffix, "10"), ("", "5"), ("Sugar " + suffix, "4") })
                {
                    Field<ComboBox>(items, "cbItemName").Text = name;
                    foreach (var (combo, text) in new[] { ("cbItemGroup", "Primary"), ("cbCategory", "General " + suffix), ("cbUnit", "NOS" + suffix),
                                 ("cbTaxCategory", "No tax " + suffix), ("cbBrands", "Own " + suffix) })
                        Field<ComboBox>(items, combo).SelectedIndex = Field<ComboBox>(items, combo).FindStringExact(text);
                    for (int k = 2; k <= 10; k++) Field<ComboBox>(items, "cbUnit" + k).SelectedIndex = -1;
                    Field<ComboBox>(items, "cbDefaultSupplier").SelectedIndex = -1;
                    Field<TextBox>(items, "txtUnitQty").Text = "1";
                    Field<TextBox>(items, "txtSalesPrice").Text = price;
                    Field<TextBox>(items, "txtMinSalesPrice").Text = "0";
                    Field<TextBox>(items, "txtOpStock").Text = "20";
                    Field<Button>(items, "btnSave").Enabled = true;
                    Field<Button>(items, "btnSave").PerformClick();
                    FormTests.Pump();
                }
                items.Close();
            });
            Assert.Contains(messages, m => m.StartsWith("Item Cannot Be Empty"));
            DataRow tea = ZenbeVia.DB.ExecuteQuery("SELECT p.ProductID, b.ProductBatchID FROM Master_Products p JOIN Master_ProductBatch b ON b.ProductID = p.ProductID WHERE p.ProductName = 'TEA " + suffix.ToUpper() + "'").Tables[0].Rows[0];
            Assert.Equal(1, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Master_Products WHERE ProductName = 'SUGAR " + suffix.ToUpper() + "'")));

            // The line names no warehouse: the user goes on past the form's question.
            var shown = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
            {
                var sale = new JalroNia.Inventory.Transactions.frmSalesInvoices("SAL", "", "", "New", "SI");
                sale.Show();
                FormTests.Pump();
                Click(sale, "btnNew_Click");
                Field<TextBox>(sale, "txtVrNumber").Text = "3471";   // a number of this test's own in the shared catalog
                var grid = Field<DataGridView>(sale, "dgvInventory");
                var cells = grid.Rows[0].Cells;
                cells["PCode"].Value = cells["BarCode"].Value = cells["ProductCode"].Value = tea["ProductID"].ToString();
                cells["ProductID"].Value = tea["ProductID"]; cells["ProductBatchID"].Value = tea["ProductBatchID"];
                cells["UnitID"].Value = ZenbeVia.DB.ExecuteScalar("SELECT BasicUnitID FROM Master_Products WHERE ProductID = " + tea["ProductID"]);
                cells["DiscPerc"].Value = 0; cells["Qty"].Value = 3.0; cells["UnitPrice"].Value = 10.0;
                grid.CurrentCell = cells["Qty"];
                sale.CalculateRowAmount(0);
                var party = Field<ComboBox>(sale, "cbParty");
                party.SelectedIndex = Enumerable.Range(0, party.Items.Count).First(i => party.GetItemText(party.Items[i]) == "Cash");
                var salesman = Field<ComboBox>(sale, "cbSalesMan");
                salesman.SelectedIndex = Enumerable.Range(0, salesman.Items.Count).First(i => salesman.GetItemText(salesman.Items[i]).Contains("Salesman " + suffix));
                Click(sale, "btnSave_Click");
                sale.Close();
            }, true);
            Assert.All(shown, m => Assert.StartsWith("Warehouse not selected", m));
            Assert.Equal(30.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT GrandTotal FROM tb_InvTransactionMaster WHERE VoucherType = 'SAL' AND VoucherNumber = '3471'")));

            string report = "";
            InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
            {
                var dialog = new JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue();
                dialog.Show();
                Click(dialog, "btnShow_Click");
                FormTests.Pump();
                var form = Application.OpenForms.OfType<JalroNia.Inventory.Reports.GridviewReports.frmStockReports>().Single();
                var rows = Field<DataGridView>(form, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => ("" + r.Cells["PRODUCT"].Value).ToUpper() == "TEA " + suffix.ToUpper());
                report = string.Join("|", rows.Select(r => ZenbeVia.General.Val(r.Cells["CLOSEQTY"].Value)));
                form.Close();
                dialog.Close();
            });
            Assert.Equal("17", report);
        }
    }
}
