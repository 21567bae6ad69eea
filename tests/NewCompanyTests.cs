using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // A new company's first job, signed in as the login signs in (its steps after the registration check) on the template
    // rows of Database/Data, no setting set by hand, then clicked and typed through frmMain's menus and toolbar: the unit,
    // product category and brand made in the windows their lists' New opens, the tax category in the item form's own,
    // two items saved in Products (frmItems) and one without a name refused; one sold in a cash sale (frmSalesInvoices:
    // its code typed in the line and the quantity) and the stock report shows its opening quantity less the sale.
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

        // The job from the signed-in main window (frmMain, as the login opens it) on, clicked and typed as a user does; names
        // end in the suffix so that runs keep apart.
        internal static void Run(string suffix)
        {
            T Field<T>(object form, string name) => InventoryMasterProductTests.Field<T>(form, name);
            void Click(object form, string button)
            {
                object control = Field<object>(form, button);
                if (control is ToolStripItem item) item.PerformClick(); else ((Button)control).PerformClick();
                FormTests.Pump();
            }
            // The window that the click opens over the others (a modal dialog): the user's steps in it, then it is closed.
            void InNextWindow(Action<Form> steps, bool closesItself = false)
            {
                var owner = System.Threading.Thread.CurrentThread;
                var before = Application.OpenForms.Cast<Form>().ToList();
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    if (System.Threading.Thread.CurrentThread != owner) { timer.Stop(); return; }
                    Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && !f.InvokeRequired && !f.GetType().Name.Contains("MessageBox"));
                    if (dialog == null) return;
                    timer.Stop();
                    timer.Dispose();
                    steps(dialog);
                    if (closesItself) return;
                    FormTests.Pump();
                    if (!dialog.IsDisposed) dialog.Close();
                };
                timer.Start();
            }
            // A master list of the Inventory menu, its New, and the master's window that New opens.
            void NewInList(Form main, string menu, Action<Form> steps)
            {
                Field<ToolStripMenuItem>(main, menu).PerformClick();
                FormTests.Pump();
                var list = main.MdiChildren.OfType<JalroNia.Inventory.Masters.frmMasterViewAdvanced>().Last();
                InNextWindow(steps);
                Click(list, "btnAdd");
                list.Close();
            }
            void Pick(ComboBox box, string text) => box.SelectedIndex = box.FindStringExact(text);
            // The main window that the login opens, on a form thread of the test's; the window stays hidden at the end, as the
            // other tests of the main menus leave it.
            List<string> InMainWindow(Action<JalroNia.frmMain> steps, bool yes = false) => InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
            {
                var main = new JalroNia.frmMain("admin");
                try
                {
                    main.Show();
                    FormTests.Pump();
                    steps(main);
                }
                finally
                {
                    main.Hide();
                    GC.SuppressFinalize(main);
                }
            }, yes);

            // The salesman the invoice will not save without: made through its class, as HR > Employees cannot make one
            // (the HR lists switch on hidden names).
            Assert.True(new ValraTo.Masters.Employees { EmployeeCode = "NC" + suffix, EmployeeName = "Salesman " + suffix, IsActive = true, DOJ = DateTime.Today, DOB = DateTime.Today, ResignDate = DateTime.Today, PassportExpDate = DateTime.Today, VisaExpDate = DateTime.Today }.Save() > 0);
            var messages = InMainWindow(main =>
            {
                // Unit of Measure: the code picked from its list names the unit.
                NewInList(main, "MnuUnitofMesures", unit => { Pick(Field<ComboBox>(unit, "txtCode"), "NOS-NOS"); Click(unit, "btnSave"); });
                NewInList(main, "MnuProductCategory", category => { Field<TextBox>(category, "txtProductCategoryName").Text = "General " + suffix; Click(category, "btnSave"); });
                // Brands (the second "Product Groups").
                NewInList(main, "MnuBrands", brand => { Field<TextBox>(brand, "txtName").Text = "Own " + suffix; Click(brand, "btnSave"); });

                // Products (the toolbar): the tax category made with the button beside its box, then the items.
                Click(main, "btnProducts");
                var items = Application.OpenForms.OfType<JalroNia.Inventory.Masters.frmItems>().Single();
                InNextWindow(tax =>
                {
                    Field<TextBox>(tax, "txtName").Text = "No tax " + suffix;
                    foreach (string rate in new[] { "txtSVatPerc", "txtPVatPerc", "txtSalesCST", "txtPurchaseCST" })
                        Field<TextBox>(tax, rate).Text = "0";
                    // Its save closes it: clicked as the user's click comes, from its messages (a window that closes itself
                    // from inside the timer's own message keeps Mono's dialog loop waiting).
                    tax.BeginInvoke((Action)(() => Field<Button>(tax, "btnSave").PerformClick()));
                }, true);
                Click(items, "button1");
                // The new category comes back chosen (its id, a long, selects the box's Int32 row as on .NET).
                Assert.Equal("No tax " + suffix, Field<ComboBox>(items, "cbTaxCategory").Text);
                Field<CheckBox>(items, "chkDetails").Checked = true;
                foreach (var (name, price, stock) in new[] { ("Tea " + suffix, "10", "20"), ("", "5", "5"), ("Sugar " + suffix, "4", "30") })
                {
                    // The name typed (for the empty one, a letter typed and taken back).
                    Field<ComboBox>(items, "cbItemName").Text = name == "" ? "X" : name;
                    Field<ComboBox>(items, "cbItemName").Text = name;
                    Pick(Field<ComboBox>(items, "cbItemGroup"), "Primary");
                    Pick(Field<ComboBox>(items, "cbUnit"), "NOS");
                    Pick(Field<ComboBox>(items, "cbCategory"), "General " + suffix);
                    Pick(Field<ComboBox>(items, "cbBrands"), "Own " + suffix);
                    Field<TextBox>(items, "txtUnitQty").Text = "1";
                    Field<TextBox>(items, "txtSalesPrice").Text = price;
                    Field<TextBox>(items, "txtMinSalesPrice").Text = "0";
                    Field<TextBox>(items, "txtOpStock").Text = stock;
                    Click(items, "btnSave");
                }
                items.Close();
            });
            Assert.Contains(messages, m => m.StartsWith("Item Cannot Be Empty"));
            string Product(string column, string name) => "" + ZenbeVia.DB.ExecuteScalar("SELECT " + column + " FROM Master_Products WHERE ProductName = '" + name.ToUpper() + "'");
            Assert.Equal(("20", "30"), (ZenbeVia.General.Val(ZenbeVia.DB.ExecuteScalar("SELECT b.OpeningStock FROM Master_ProductBatch b JOIN Master_Products p ON p.ProductID = b.ProductID WHERE p.ProductName = 'TEA " + suffix.ToUpper() + "'")).ToString(),
                ZenbeVia.General.Val(ZenbeVia.DB.ExecuteScalar("SELECT b.OpeningStock FROM Master_ProductBatch b JOIN Master_Products p ON p.ProductID = b.ProductID WHERE p.ProductName = 'SUGAR " + suffix.ToUpper() + "'")).ToString()));

            // Sales (the toolbar): party Cash, the salesman, TEA's barcode typed in the line's entry cell and Enter, then the
            // quantity; Save on its toolbar. The line names no warehouse: the user goes on past the form's question.
            // TEA's barcode, as its item form shows it (Auto Barcode).
            string teaCode = "" + ZenbeVia.DB.ExecuteScalar("SELECT b.AutoBarcode FROM Master_ProductBatch b JOIN Master_Products p ON p.ProductID = b.ProductID WHERE p.ProductName = 'TEA " + suffix.ToUpper() + "'");
            var shown = InMainWindow(main =>
            {
                Click(main, "btnSales");
                var sale = main.MdiChildren.OfType<JalroNia.Inventory.Transactions.frmSalesInvoices>().Single();
                var party = Field<ComboBox>(sale, "cbParty");
                party.SelectedIndex = Enumerable.Range(0, party.Items.Count).First(i => party.GetItemText(party.Items[i]) == "Cash");
                var salesman = Field<ComboBox>(sale, "cbSalesMan");
                salesman.SelectedIndex = Enumerable.Range(0, salesman.Items.Count).First(i => salesman.GetItemText(salesman.Items[i]).Contains("Salesman " + suffix));
                var entry = Field<TextBox>(sale, "txtData");
                entry.Text = teaCode;
                sale.GetType().GetMethod("txtData_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(sale, new object[] { entry, new KeyEventArgs(Keys.Return) });
                var grid = Field<DataGridView>(sale, "dgvInventory");
                Assert.Equal("Qty", grid.CurrentCell.OwningColumn.Name);
                grid.BeginEdit(true);
                grid.EditingControl.Text = "3";
                grid.CurrentCell = grid.Rows[0].Cells["UnitPrice"];   // Enter
                FormTests.Pump();
                Assert.Equal(30.0, ZenbeVia.General.Val(grid.Rows[0].Cells["Total"].Value));
                Click(sale, "btnSave");
                sale.Close();
            }, true);
            Assert.All(shown, m => Assert.True(m.StartsWith("Warehouse not selected") || m.StartsWith("Bill Amt"), m));
            Assert.Equal(30.0, Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT m.GrandTotal FROM tb_InvTransactionMaster m JOIN tb_InvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID WHERE m.VoucherType = 'SAL' AND d.ProductID = " + Product("ProductID", "Tea " + suffix))));

            // The stock report (Stock on the toolbar) shows the opening stock less the sale.
            string report = "";
            InMainWindow(main =>
            {
                Click(main, "btnStock");
                var dialog = Application.OpenForms.OfType<JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue>().Single();
                Click(dialog, "btnShow");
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
