using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // Forms of the program opened as their menus open them, under Xvfb: each runs on its own STA thread.
    public class FormTests
    {
        static readonly object UiGate = new object();

        internal static void OnUiThread(Action action)
        {
            // One form thread at a time: Mono's WinForms drives all threads through one X connection, and a modal dialog
            // on one thread can block a form on another.
            lock (UiGate) OnUiThreadAlone(action);
        }

        static void OnUiThreadAlone(Action action)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try { action(); }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // A guard against a form that never returns, not a measure of speed: under Mono a voucher form's 1,000-row grid
            // cleared after a save or on opening invalidates cell by cell (each walking the rows above it), which on two
            // cores late in a run takes more than a minute.
            Assert.True(thread.Join(TimeSpan.FromMinutes(5)), "the form did not finish in time");
            // A main window opened on that thread (kept hidden) would stay the MDI parent of later tests' reports, which
            // then never show (an MDI child of a hidden parent waits): it ends with its thread. Its Load started a thread
            // that reads the language dictionary a second later over the program's one connection: the test (holding the
            // catalog) waits it out, so it cannot run into the next test's queries.
            if (ZenbeVia.General.objFrmMain != null) Thread.Sleep(3000);
            ZenbeVia.General.objFrmMain = null;
            if (failure != null) throw new Exception("on the form's thread", failure);
        }

        internal static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        [Fact]
        public void TheProductSearchPopupListsTheCachedItemsInItsGrid()
        {
            OnUiThread(() =>
            {
                var items = new DataTable();
                foreach (var column in new[] { "ID", "ProductBatchID", "ProductName", "ArabicName", "UnitName", "Cost", "HSN_Code",
                             "ManufacturerID", "PrefixUnitwithQty", "Sales_LedgerID", "UnitConversion", "WarehouseID", "WarehouseName", "systemID" })
                    items.Columns.Add(column);
                items.Rows.Add("1", "11", "Tea", "", "Nos", "10", "0901", "0", "", "0", "1", "1", "Main", "1");
                items.Rows.Add("2", "12", "Coffee", "", "Nos", "20", "0902", "0", "", "0", "1", "1", "Main", "1");
                ZenbeVia.General.DT_Active_Items = items;
                ZenbeVia.General.DT_Active_Items_Sales = items;
                ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch = 0;

                using (var popup = new JalroNia.Inventory.Masters.frmItemPopupSelection())
                {
                    popup.Show();
                    Pump();
                    Assert.Equal(2, popup.dgvMaster.RowCount);
                    Assert.Equal("Coffee", popup.dgvMaster.GetRowCellValue(1, "ProductName"));
                    popup.Close();
                }
            });
        }

        [Fact]
        public void AMasterFormOpensOnTheBaseForm()
        {
            OnUiThread(() =>
            {
                using (var currencies = new JalroNia.Accounts.Masters.frmCurrencies())
                {
                    currencies.Show();
                    Pump();
                    Assert.True(currencies.Visible);
                    Assert.IsAssignableFrom<ZenbeVia.Windows.Forms.Form>(currencies);
                    Assert.Equal("Currencies", currencies.Text);
                    currencies.Close();
                }
            });
        }

        [Fact]
        public void TheKitchenPrintServiceTakesTheBranchItsSettingsFileNames()
        {
            lock (DatabaseTests.Gate)
            OnUiThread(() =>
            {
                InventoryMasterProductTests.SignIn(5);
                System.IO.File.Delete("POS_KOTPrintBranch.xml");
                using (new KOTPrintServer.frmPrintingService())
                    Assert.Equal(1, ZenbeVia.General.BRANCHID);

                System.IO.File.WriteAllText("POS_KOTPrintBranch.xml", "3\n");
                try
                {
                    using (new KOTPrintServer.frmPrintingService())
                        Assert.Equal(3, ZenbeVia.General.BRANCHID);
                }
                finally
                {
                    System.IO.File.Delete("POS_KOTPrintBranch.xml");
                    ZenbeVia.General.BRANCHID = 1;
                }
            });
        }

        [Fact]
        public void TheMainWindowsOpenForTheUserTheLoginSignedIn()
        {
            lock (DatabaseTests.Gate)
            OnUiThread(() =>
            {
                DatabaseTests.Connect();
                CoreLoginTests.SetUpLocalFolder();
                ZenbeVia.General.SoftwareDate = DateTime.Today;
                Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser(""));
                ZenbeVia.Settings.LoadAllSettings();
                ZenbeVia.UserRights.LoadUserRightsByUserType();
                // A reminder due in three days, and reminders shown (the setting AllowReminders).
                var reminder = new JalroNia.General.Classes.Remainders { RemainderName = "Core stock count", Descriptions = "", RemaindingDate = DateTime.Today.AddDays(3), Numberofdays = 5 };
                Assert.True(reminder.Save() > 0);
                ZenbeVia.Settings.MainSettings.ShowReminders = true;
                ZenbeVia.General.USERTYPECODE = "";
                try
                {
                    foreach (Form main in new Form[] { new JalroNia.frmMain("admin"), new JalroNia.frmMainGlobal("admin", true), new PelneTo.frmMainGlobal() })
                    {
                        main.Show();
                        Pump();
                        Assert.True(main.Visible);
                        Assert.Equal(1, ZenbeVia.General.USERID);
                        Assert.Equal("001", ZenbeVia.General.USERTYPECODE);
                        if (main.IsMdiContainer)
                        {
                            Assert.Contains("Main Branch", main.Text);
                            Assert.NotEmpty(main.MainMenuStrip.Items);
                            var notes = (DataGridView)main.GetType().GetField("dgvNotification", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main);
                            Assert.Contains(notes.Rows.Cast<DataGridViewRow>(), r => "Core stock count".Equals(r.Cells["RemainderName"].Value));
                        }
                        // Disposing a main window ends the program (Application.Exit, or a kill when no message loop runs),
                        // so the test only hides it, and keeps its finalizer from doing the same.
                        main.Hide();
                        GC.SuppressFinalize(main);
                    }
                }
                finally
                {
                    ZenbeVia.Settings.MainSettings.ShowReminders = false;
                    reminder.Delete();
                }
            });
        }
    }
}
