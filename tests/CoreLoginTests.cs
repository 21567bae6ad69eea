using System;
using System.IO;
using Xunit;

namespace JalroNia.Tests
{
    // The main login's path behind its registration check (JalroNia.frmLogin.btnLogin_Click after
    // reg.CheckRegistration()), step by step as the click runs it, against the template rows of Database/Data.
    public class CoreLoginTests
    {
        // The local system folder the login reads (botinfo.dat: the branch this system signs in to).
        internal static void SetUpLocalFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "core-login-" + Environment.MachineName);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "botinfo.dat"), "1\n");
            ZenbeVia.General.LOCALSYSTEMFOLDER = folder;
        }

        [Fact]
        public void TheLoginSignsInTheAdministratorAndRefusesAWrongPassword()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                SetUpLocalFolder();
                ZenbeVia.General.SoftwareDate = DateTime.Today;

                var wrong = new ValraTo.Masters.Users { UserName = "admin", Passwd = "Admin" };
                Assert.False(wrong.loginUser(""));
                // With the server reachable, the login answers "Login failed, Please check the username and password".
                Assert.True(ZenbeVia.DB.IsDBConnected());

                var users = new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" };
                Assert.True(users.loginUser(""));
                Assert.Equal(1, ZenbeVia.General.USERID);
                Assert.Equal(1, ZenbeVia.General.BRANCHID);
                Assert.Equal("001", ZenbeVia.General.USERTYPECODE);
                Assert.Equal("Main Branch", ZenbeVia.General.BRANCHNAME);
                Assert.Equal("My Company", ZenbeVia.CompanyProfile.RegisteredName);

                ZenbeVia.General.SYSTEMCODE = ProductRegistrations.General.GetSystemCode();
                ZenbeVia.General.SaveSystemLoggedDetails();
                Assert.Equal(1, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM SystemLoggerDetails WHERE BranchID = 1 AND PollerPC = '" + Environment.MachineName + "'")));
                ZenbeVia.General.GetPresetWarehouseID();
                ZenbeVia.General.GetPresetCostCentreID();
                // A new company's branch has no country yet, so the first sign-in asks for the branch's settings.
                Assert.Equal("", new JalroNia.General.Classes.Branch().LoadBranchByID(1).Tables[0].Rows[0]["CountryName"]);
                ZenbeVia.Settings.LoadAllSettings();
                ZenbeVia.General.VersionMigrated = false;
                JalroNia.GeneralClass.MigrateVersions();
                Assert.True(ZenbeVia.General.VersionMigrated);
                Assert.Equal(9, ZenbeVia.General.RELEASE_VERSION);

                ZenbeVia.General.FINANCIALYEARID = 0;
                ZenbeVia.General.getGeneralValues();
                Assert.Equal(1, ZenbeVia.General.FINANCIALYEARID);
                Assert.InRange(DateTime.Today, ZenbeVia.General.FINANCIALPERIODFROM, ZenbeVia.General.FINANCIALPERIODTO);
                ZenbeVia.UserRights.LoadUserRightsByUserType();
                Assert.True(ZenbeVia.UserRights.HasShowRight("F-VoucherSelector"));
            }
        }
    }
}
