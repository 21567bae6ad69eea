using Xunit;

namespace JalroNia.Tests
{
    // Check for Updates (General/frmCheckForUpdates: frmMain's and frmMainGlobal's mnuCheckForUpdate, and the login after
    // its version check): GetCurrentDBVersion reads OPENINGINFO's template row and sets EXEVERSION, which the window
    // compares with the program's own version (GetProductVersion; the tests' host is not JalroNia.exe).
    public class SystemCheckForUpdatesTests
    {
        [Fact]
        public void ANewCompanyNamesTheVersionOfThisBuild()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                ZenbeVia.General.EXEVERSION = "";
                Assert.Equal("9", JalroNia.GeneralClass.GetCurrentDBVersion());
                Assert.Equal(typeof(JalroNia.frmMain).Assembly.GetName().Version.ToString(), ZenbeVia.General.EXEVERSION);
            }
        }
    }
}
