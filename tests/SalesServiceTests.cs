/*
 * Covers the service form's job card tab and service tab against the shared test database. The
 * first test checks that a card without a mobile number is refused and leaves the job number where
 * it was. A full card then takes the shown number, advances the box by one, and is read back on
 * the service tab. The second test saves cards with an empty and a zero advance. It also updates
 * the first job's charge and status from the service tab, including one save that fails.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // A service job card entered in frmServiceTransaction (menu Service): refused without the mandatory fields, saved with
    // the next job number, then loaded back by its number on the service tab.
    public class SalesServiceTests
    {
        [Fact]
        public void AServiceJobIsSavedUnderItsNumberAndLoadedBack()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                // Kept and restored at the end so the widened period does not leak into other
                // tests.
                var (from, to, type) = (ZenbeVia.General.FINANCIALPERIODFROM, ZenbeVia.General.FINANCIALPERIODTO, ZenbeVia.General.USERTYPECODE);
                ZenbeVia.General.FINANCIALPERIODFROM = DateTime.Today.AddDays(-1);
                ZenbeVia.General.FINANCIALPERIODTO = DateTime.Today.AddDays(1);
                foreach (var (name, price) in new[] { ("Screen fix SVC", 250.0), ("Battery SVC", 90.0) })
                {
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName, ItemType) VALUES (1, '" + name + "', '" + name + "', 'SERVICE')");
                    // Each service product gets one batch whose StdSalesPrice is the listed price;
                    // MAX(ProductID) picks the product just inserted.
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID, StdSalesPrice) SELECT MAX(ProductID), 1, 1, " + price + " FROM Master_Products");
                }
                var form = new JalroNia.Inventory.Transactions.frmServiceTransaction();
                form.Show();
                FormTests.Pump();
                T C<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                string job = C<TextBox>("txtJobNo").Text;
                // A new form shows the next free job number, which must parse as a positive
                // integer.
                Assert.True(long.Parse(job) > 0);
                C<CheckBox>("chkOrderPrint").Checked = false;
                C<ComboBox>("cbService").Text = "Screen fix SVC";
                C<TextBox>("txtCustomerName").Text = "Asha SVC";
                C<TextBox>("txtSerialNo").Text = "SN-77";
                C<TextBox>("txtComplaints").Text = "Cracked screen";
                // The save's messages are answered through StockTests.Answered; the number staying
                // unchanged below is what shows the card was not saved.
                StockTests.Answered(C<Button>("btnSaveOrder").PerformClick);   // no mobile: refused
                Assert.Equal(job, C<TextBox>("txtJobNo").Text);

                C<TextBox>("txtMobile").Text = "5550177";
                StockTests.Answered(C<Button>("btnSaveOrder").PerformClick);
                // A saved card advances the number by one, so a job shown as 41 leaves the box at
                // 42.
                Assert.Equal((long.Parse(job) + 1).ToString(), C<TextBox>("txtJobNo").Text);

                // Read back on the service tab (the job card tab's own load sets its date pickers' Text, which Mono's
                // DateTimePicker parses only in its display format).
                C<TextBox>("txtJobNoService").Text = job;
                // LoadServiceDetails is invoked directly, with no arguments, after the job number
                // is typed into the service tab's box.
                typeof(JalroNia.Inventory.Transactions.frmServiceTransaction).GetMethod("LoadServiceDetails",
                    System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null);
                Assert.Equal(("SN-77", "Cracked screen", "Screen fix SVC"), (C<TextBox>("txtSerialNoServices").Text,
                    C<TextBox>("txtComplaintsServices").Text, C<ComboBox>("cbServiceServices").Text));
                form.Close();
                (ZenbeVia.General.FINANCIALPERIODFROM, ZenbeVia.General.FINANCIALPERIODTO, ZenbeVia.General.USERTYPECODE) = (from, to, type);
            });
        }

        // A job card saved with its advance box left empty; on the service tab its charge shows and is saved back as entered.
        // A service save that fails (its charge box emptied) leaves no transaction open: a job card taken in after it stays.
        [Fact]
        public void AJobWithoutAdvanceIsSavedAndItsServiceKeepsItsCharge()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(1);
                var (from, to, type) = (ZenbeVia.General.FINANCIALPERIODFROM, ZenbeVia.General.FINANCIALPERIODTO, ZenbeVia.General.USERTYPECODE);
                ZenbeVia.General.FINANCIALPERIODFROM = DateTime.Today.AddDays(-1);
                ZenbeVia.General.FINANCIALPERIODTO = DateTime.Today.AddDays(1);
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_Products (BranchID, ProductCode, ProductName, ItemType) VALUES (1, 'Lens fix SVA', 'Lens fix SVA', 'SERVICE')");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Master_ProductBatch (ProductID, BranchID, UnitID, StdSalesPrice) SELECT MAX(ProductID), 1, 1, 180 FROM Master_Products");
                var form = new JalroNia.Inventory.Transactions.frmServiceTransaction();
                form.Show();
                FormTests.Pump();
                T C<T>(string name) where T : Control => (T)form.Controls.Find(name, true)[0];
                void Run(string handler, EventArgs e) => form.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { null, e });
                string job = C<TextBox>("txtJobNo").Text;
                C<CheckBox>("chkOrderPrint").Checked = false;
                // Fills and saves a job card on the order tab with the given serial and advance
                // text. The tab is selected and pumped first so its controls are active.
                void JobCard(string serial, string advance)
                {
                    C<TabControl>("tabControl1").SelectedTab = C<TabPage>("Order");
                    FormTests.Pump();
                    C<ComboBox>("cbService").Text = "Lens fix SVA";
                    C<TextBox>("txtUnitRate").Text = "180";
                    (C<TextBox>("txtSerialNo").Text, C<TextBox>("txtComplaints").Text, C<TextBox>("txtMobile").Text) = (serial, "Blurred", "5550133");
                    C<TextBox>("txtAdvAmt").Text = advance;
                    StockTests.Answered(C<Button>("btnSaveOrder").PerformClick);
                }
                // Always loads the first job's number on the service tab and checks that the
                // charge shows its stored 180. It then saves the given charge text and status
                // index.
                void Service(string rate, int status)
                {
                    C<TabControl>("tabControl1").SelectedTab = C<TabPage>("Service");
                    FormTests.Pump();
                    C<TextBox>("txtJobNoService").Text = job;
                    Run("txtJobNoService_KeyDown", new KeyEventArgs(Keys.Enter));
                    // On the second call this also shows that the failed save left the stored
                    // charge at 180.
                    Assert.Equal("180", C<TextBox>("txtUnitRateServices").Text);
                    C<TextBox>("txtUnitRateServices").Text = rate;
                    C<ComboBox>("cbStatusServices").SelectedIndex = status;
                    StockTests.Answered(() => Run("btnSaveService_Click", EventArgs.Empty));
                }
                // An empty advance box must not stop the save: the number moves on by one.
                JobCard("SN-SVA", "");
                Assert.Equal((long.Parse(job) + 1).ToString(), C<TextBox>("txtJobNo").Text);
                // The emptied charge makes this service save fail.
                Service("", 1);   // Arrived
                // This card is taken in after the failed save. The count below finds it stored
                // exactly once, so the failure left no open transaction behind.
                JobCard("SN-SVB", "0");
                Service("180", 2);   // Checking
                Assert.Equal(1, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM tb_InvServiceTransactions WHERE SerialNo = 'SN-SVB'")));
                // The first job, not the second, carries the second service save's status and
                // charge, because Service always loads the first job.
                Assert.Equal(("Checking", 180.0), (ZenbeVia.DB.ExecuteScalar("SELECT Status FROM tb_InvServiceTransactions WHERE SerialNo = 'SN-SVA'").ToString(),
                    Convert.ToDouble(ZenbeVia.DB.ExecuteScalar("SELECT UnitRate FROM tb_InvServiceTransactions WHERE SerialNo = 'SN-SVA'"))));
                form.Close();
                (ZenbeVia.General.FINANCIALPERIODFROM, ZenbeVia.General.FINANCIALPERIODTO, ZenbeVia.General.USERTYPECODE) = (from, to, type);
            });
        }
    }
}
