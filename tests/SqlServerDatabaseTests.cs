/*
 * Runs the company database jobs of the SQL configuration form and the main window's backup
 * through their private handlers, as a user would. Run answers every file dialog with a queued
 * path and every message box with its first button, and returns the message texts for comparison.
 * WithConfig copies the template backup beside the executable and hands each test a factory for
 * configuration forms pointed at the test server. Afterwards it deletes the copies and reconnects
 * the program to the tests' catalog. Company files are written under one Companies folder, which
 * is cleared once per run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace JalroNia.Tests
{
    // The jobs that copy a whole company database, through SylaTia.frmSqlConfig and the main window as a user runs them
    // against the SQL Server stand-in: the file dialogs get a path typed in, the questions are answered Yes.
    public class SqlServerDatabaseTests
    {
        /// <summary>
        /// Resolved against the working directory when the class is first used.
        /// </summary>
        static readonly string Folder = Path.GetFullPath("Companies");

        static SqlServerDatabaseTests()
        {
            // Company files left from an earlier run are removed once, before any test here
            // creates a company of the same name.
            if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
        }

        /// <summary>
        /// The executable's folder, where the template backup is copied and from which that copy
        /// and the DBName file are deleted afterwards.
        /// </summary>
        static readonly string Beside = Path.GetDirectoryName(Application.ExecutablePath);

        /// <summary>Runs the handler while a timer types the given paths into the file dialogs that open and presses the
        /// first button (Save/Open, Yes, OK) of each; returns the texts of the message boxes shown.</summary>
        static List<string> Run(Form form, string handler, params string[] paths)
        {
            var shown = new List<string>();
            // Paths are used in the order given, one per file dialog that opens; dialogs beyond
            // the queue are left alone.
            var queue = new Queue<string>(paths);
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Forms owned by another thread are skipped, since their controls can't be touched
                // from this one. The ToList copy lets clicks close forms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        shown.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        ((Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f))[0].PerformClick();
                    }
                    else if (f.GetType().Name == "DialogForm" && queue.Count > 0)
                    {
                        var controls = f.Controls.Cast<Control>().ToList();
                        // The first editable drop-down in the dialog is taken as its file-name
                        // box.
                        controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = queue.Dequeue();
                        // The ampersand is stripped because button captions can mark a mnemonic
                        // with it.
                        controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save" || b.Text.Replace("&", "") == "Open").PerformClick();
                    }
                }
            };
            timer.Start();
            // The handler runs synchronously. The dialogs and boxes it opens are modal, and their
            // message loops let the timer tick until they close.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            timer.Stop();
            return shown;
        }

        static T Control<T>(Form form, string name) => (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>Runs the job on the SQL configuration form (server name typed in), with the template backup beside the
        /// executable as installed; afterwards the program's connection is back on the tests' catalog.</summary>
        static void WithConfig(Action<Func<SylaTia.frmSqlConfig>> job)
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                DatabaseTests.Connect();
                Directory.CreateDirectory(Folder);
                // The template backup is copied from the main program's build output, found by a
                // path relative to this form's assembly, and overwrites any earlier copy.
                File.Copy(Path.Combine(Path.GetDirectoryName(typeof(SylaTia.frmSqlConfig).Assembly.Location), "../../../../002_JalroNia/bin/Debug/net48/briterel.bak"),
                    Path.Combine(Beside, "briterel.bak"), true);
                var forms = new List<Form>();
                try
                {
                    job(() =>
                    {
                        var form = new SylaTia.frmSqlConfig();
                        forms.Add(form);
                        form.Show();
                        Control<Control>(form, "txtServerName").Text = "127.0.0.1," + Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT");
                        return form;
                    });
                }
                finally
                {
                    // Cleanup runs even after a failure. Forms are disposed, copies removed and
                    // the switched database name cleared, and the connection is rebuilt so later
                    // tests use the tests' catalog.
                    forms.ForEach(f => f.Dispose());
                    foreach (var f in new[] { "briterel.bak", "DBName" }) File.Delete(Path.Combine(Beside, f));
                    ZenbeVia.DB.SWITCHDB = "";
                    ZenbeVia.DB.CloseDBConection();
                    ZenbeVia.DB.SetConnectionStringBlank();
                    DatabaseTests.Connect();
                }
            });
        }

        static List<string> NewCompany(Func<SylaTia.frmSqlConfig> config, string name) =>
            Run(config(), "btnCreateDb_Click", Path.Combine(Folder, name + ".mdf"));

        static List<string> Listed(SylaTia.frmSqlConfig form)
        {
            Run(form, "btnLoadDB_Click");
            // Once the list is loaded, each combo item is a DataRowView whose Dbname column holds
            // a database name.
            return Control<ComboBox>(form, "cbDbList").Items.Cast<System.Data.DataRowView>().Select(r => (string)r["Dbname"]).ToList();
        }

        static SylaTia.frmSqlConfig Selected(SylaTia.frmSqlConfig form, string name)
        {
            Listed(form);
            var list = Control<ComboBox>(form, "cbDbList");
            // FindStringExact returns -1 when the name is absent, which leaves nothing selected.
            list.SelectedIndex = list.FindStringExact(name);
            return form;
        }

        [Fact]
        public void CreateNewCompanyRestoresTheTemplateAndOpensTheCompany()
        {
            WithConfig(config =>
            {
                Assert.Equal(new[] { "Database opened successfully." }, NewCompany(config, "Shop One"));
                Assert.Equal("Shop One", ZenbeVia.DB.GetDBName());
                Assert.True(ZenbeVia.DB.IsDBConnected());
                // A company made from the template starts with no kitchens.
                Assert.Empty(new IxdeNex.Masters.Kitchens().SelectKitchens().Tables[0].Rows);
                Assert.Contains("Shop One", Listed(config()));
                // The login's sign-in (behind its registration check) finds the template's administrator there.
                CoreLoginTests.SetUpLocalFolder();
                // The template's admin account, with password admin, must sign in on the new
                // company.
                Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser(""));
            });
        }

        [Fact]
        public void AMissingTemplateBackupIsRefusedWithTheProgramsMessage()
        {
            WithConfig(config =>
            {
                File.Delete(Path.Combine(Beside, "briterel.bak"));
                Assert.Equal(new[] { "Failed DB restore." }, NewCompany(config, "Shop Without Template"));
                // The failed restore must leave the program on some other database.
                Assert.NotEqual("Shop Without Template", ZenbeVia.DB.GetDBName());
            });
        }

        [Fact]
        public void RestoreBringsTheCompanyBackToItsBackup()
        {
            WithConfig(config =>
            {
                NewCompany(config, "Shop Two");
                string backup = Path.Combine(Folder, "two.bak");
                Assert.Equal(new[] { "DB Back up completed." }, Run(Selected(config(), "Shop Two"), "btnBackup_Click", backup));
                Assert.True(File.Exists(backup));

                ZenbeVia.General.BRANCHID = 1;
                Assert.True(new IxdeNex.Masters.Kitchens { KitchenName = "Added after the backup" }.Save() > 0);
                // The kitchen added after the backup must be gone once the backup is restored. The
                // restore first asks to drop the database, and the timer answers Yes.
                Assert.Equal(new[] { "Are you sure to restore the selected'Shop Two' database and Drop it?", "Restore completed." },
                    Run(Selected(config(), "Shop Two"), "btnRestore_Click", backup));
                Assert.Empty(new IxdeNex.Masters.Kitchens().SelectKitchens().Tables[0].Rows);
            });
        }

        [Fact]
        public void ACompanyIsDetachedAndAttachedAgainFromItsFile()
        {
            WithConfig(config =>
            {
                NewCompany(config, "Shop Three");
                var form = Selected(config(), "Shop Three");
                Assert.Equal(new[] { "Are you sure to Detach?'Shop Three'", "Detach Database completed." }, Run(form, "btnDettach_Click"));
                // Once detached, the database drops out of the server's list until its .mdf file
                // is attached again.
                Assert.DoesNotContain("Shop Three", Listed(form));
                Assert.Equal(new[] { "Attach Database completed." }, Run(form, "btnAttach_Click", Path.Combine(Folder, "Shop Three.mdf")));
                Assert.Contains("Shop Three", Listed(form));
            });
        }

        [Fact]
        public void RepairChecksTheCompanysFileAndReportsItSound()
        {
            WithConfig(config =>
            {
                NewCompany(config, "Shop Four");
                var form = config();
                // loadDBLoginCombo fills cbDBOpen, the list from which the new company is selected
                // for the repair.
                form.GetType().GetMethod("loadDBLoginCombo", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                var open = Control<ComboBox>(form, "cbDBOpen");
                open.SelectedIndex = open.FindStringExact("Shop Four");
                Assert.Equal(new[] { "Successfully Compelted..." }, Run(form, "btnRepair2_Click"));
            });
        }

        [Fact]
        public void TheMainWindowsBackupWritesItsFileIntoEachChosenFolder()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                DatabaseTests.Connect();
                string[] folders = { Path.Combine(Folder, "first"), Path.Combine(Folder, "second") };
                foreach (var f in folders) Directory.CreateDirectory(f);
                // Two folders joined with a semicolon; the assertion below expects exactly one
                // TestCo_*.bak file in each.
                ZenbeVia.Settings.MainSettings.backUpPath = string.Join(";", folders);   // the backup folders a user chooses in the settings window
                var main = new JalroNia.frmMain("admin");
                main.GetType().GetMethod("DoDBBackups", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { false });
                // The main window is never shown or disposed; its finalizer is suppressed so it
                // does not run later.
                GC.SuppressFinalize(main);
                foreach (var f in folders) Assert.Single(Directory.GetFiles(f, "TestCo_*.bak"));
            });
        }

        // A folder list that begins with a separator (";D:\Bak", left after the first folder was removed) still backs up.
        [Fact]
        public void TheMainWindowsBackupSkipsABlankFirstFolder()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                DatabaseTests.Connect();
                string folder = Path.Combine(Folder, "after-blank");
                Directory.CreateDirectory(folder);
                // With a leading semicolon the list's first entry is blank, and the real folder
                // comes second.
                ZenbeVia.Settings.MainSettings.backUpPath = ";" + folder;
                var main = new JalroNia.frmMain("admin");
                main.GetType().GetMethod("DoDBBackups", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { false });
                GC.SuppressFinalize(main);
                Assert.Single(Directory.GetFiles(folder, "TestCo_*.bak"));
            });
        }
    }
}
