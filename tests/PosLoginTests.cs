using System;
using Xunit;

namespace JalroNia.Tests
{
    // The POS app's login (PelneTo.frmLogin.btnLogin_Click after its registration check) on the template rows of
    // Database/Data, and the sale screen it opens: Mono cannot load frmPOS, so its opening is followed through the code.
    public class PosLoginTests
    {
        // The steps that the POS and KOT logins run after their registration check, for the template's administrator.
        internal static void SignIn()
        {
            DatabaseTests.Connect();
            CoreLoginTests.SetUpLocalFolder();
            ZenbeVia.General.SoftwareDate = DateTime.Today;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser(""));
            ZenbeVia.General.LOGGED_USERNAME = "admin";
            ZenbeVia.General.GetPresetWarehouseID();
            ZenbeVia.General.GetPresetCostCentreID();
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
        }

        [Fact]
        public void TheSaleScreenTheLoginOpensShowsAndFinishesABillOnANewCompanysRows()
        {
            lock (DatabaseTests.Gate)
            {
                // As a fresh start of the program has them.
                ZenbeVia.Settings.InventorySettings.RedeeemValuesSeperatedByComma = null;
                ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry = false;
                SignIn();
                // frmPOS_Shown (InitializeRedeemPoints) trims the setting before it splits it: none chosen yet.
                Assert.Equal("", ZenbeVia.Settings.InventorySettings.RedeeemValuesSeperatedByComma.Trim());
                // Finish (btnFinish_Click) answers "Invalid Configuration" to every bill unless inventory transactions are entered.
                Assert.True(ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry);
            }
        }
    }
}
