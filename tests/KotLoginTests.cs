using System;
using System.Windows.Forms;
using GarteFen.Transactions;
using Xunit;
using static JalroNia.Tests.AccountsMasterTests;

namespace JalroNia.Tests
{
    // The KOT screen's staff login (btnLoginLogout_Click -> frmLoginLogout): a waiter signs in by pass key, the screen then
    // takes the signed-in user's employee as its waiter; a wrong key is refused.
    public class KotLoginTests
    {
        static long Waiter(string name, string key)
        {
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Employees (BranchID, EmployeeCode, EmployeeName) VALUES (1, '" + name + "', '" + name + "')");
            long employee = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar("SELECT MAX(EmployeeID) FROM Employees"));
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO UserMaster (UserName, EmployeeID, PassKey) VALUES ('" + name + "', " + employee + ", '" + key + "')");
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO UserBranches (UserID, BranchID, UserTypeCode, IsDefault) SELECT MAX(UserID), 1, '002', 1 FROM UserMaster");
            return employee;
        }

        [Fact]
        public void AWaiterSignsInByPassKeyAndAWrongKeyIsRefused()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                long user = ZenbeVia.General.USERID; int employee = ZenbeVia.General.EMPLOYEEID;
                string name = ZenbeVia.General.LOGGED_USERNAME, type = ZenbeVia.General.USERTYPECODE;
                long meera = Waiter("Meera KOTLOG", "47110"), arun = Waiter("Arun KOTLOG", "47120");
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        Func<string, string> login = key =>
                        {
                            var form = new frmLoginLogout();
                            form.Show();
                            Get<Control>(form, "txtPassKey").Text = key;
                            string shown = Answering(() => Click(form, "BtnLogin_Click"));
                            form.Close();
                            return shown;
                        };
                        Assert.Contains("Invalid pass key", login("99999"));
                        Assert.Equal("", login("47110"));
                        Assert.Equal((meera, "Meera KOTLOG", "47110"), ((long)ZenbeVia.General.EMPLOYEEID, ZenbeVia.General.LOGGED_USERNAME, ZenbeVia.General.LOGGED_BY_KEY));
                        Assert.Equal("", login("47120"));
                        Assert.Equal((arun, "Arun KOTLOG"), ((long)ZenbeVia.General.EMPLOYEEID, ZenbeVia.General.LOGGED_USERNAME));
                    });
                }
                finally
                {
                    ZenbeVia.General.USERID = user; ZenbeVia.General.EMPLOYEEID = employee; ZenbeVia.General.BRANCHID = 1;
                    ZenbeVia.General.LOGGED_USERNAME = name; ZenbeVia.General.USERTYPECODE = type; ZenbeVia.General.LOGGED_BY_KEY = "";
                }
            }
        }

        // The KOT login's main screen opens Other Menus (btnOtherMenu_Click); its Backup button, on a new company's rows
        // (no backup folder chosen), backs up nothing and says nothing.
        [Fact]
        public void OtherMenusBackupOfANewCompanyWithNoFolderChosenDoesNothing()
        {
            lock (DatabaseTests.Gate)
            {
                ZenbeVia.Settings.MainSettings.backUpPath = null;   // as a fresh start of the program has it
                PosLoginTests.SignIn();
                FormTests.OnUiThread(() =>
                {
                    var menus = new frmOtherMenus();
                    menus.Show();
                    Assert.Equal("", Answering(() => Click(menus, "btnBackup_Click")));
                    menus.Close();
                });
            }
        }

        // Other Menus' backup (frmOtherMenusGlobal), compressed, into the folders chosen in the settings window after a
        // leading separator: the first folder takes the backup and the second a copy, both under the compressed name.
        [Fact]
        public void OtherMenusBackupWritesTheCompressedFileIntoEachChosenFolder()
        {
            lock (DatabaseTests.Gate)
            {
                PosLoginTests.SignIn();
                string root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "kot-backup-" + Guid.NewGuid().ToString("N"));
                string[] folders = { System.IO.Path.Combine(root, "first"), System.IO.Path.Combine(root, "second") };
                foreach (var f in folders) System.IO.Directory.CreateDirectory(f);
                ZenbeVia.Settings.MainSettings.backUpPath = ";" + string.Join(";", folders);   // as chosen in the settings window
                ZenbeVia.Settings.MainSettings.CompressBackupFiles = true;
                try
                {
                    FormTests.OnUiThread(() =>
                    {
                        var menus = new frmOtherMenusGlobal();
                        menus.Show();
                        Assert.Equal("", Answering(() => Click(menus, "btnBackup_Click")));
                        menus.Close();
                    });
                    foreach (var f in folders) Assert.Single(System.IO.Directory.GetFiles(f, "TestCo_*.bak.cmp"));
                }
                finally
                {
                    // Its backup statement starts with USE [master], which the program's one connection keeps.
                    ZenbeVia.DB.ExecuteQuery("USE [TestCo]");
                    ZenbeVia.Settings.MainSettings.CompressBackupFiles = false;
                    System.IO.Directory.Delete(root, true);
                }
            }
        }

        // The backup's compression of a file that could not be read reports a failure, so the backup keeps its file.
        [Fact]
        public void CompressingABackupThatCannotBeReadReportsAFailure()
        {
            string missing = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "kot-backup-" + Guid.NewGuid().ToString("N") + ".bak");
            Assert.False(ZenbeVia.CompressDecompress.CompressFile(missing));
        }
    }
}
