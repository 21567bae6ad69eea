using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using CydaVo.Masters;
using Xunit;
using static JalroNia.Tests.SystemUserTests;

namespace JalroNia.Tests
{
    // The jobs that call the maker's SOAP web services (their stand-in stubs/WebServices, which test.sh starts): the
    // central loyalty cards (the main window's card sync worker), the language word list (Utilities > Update Language
    // Dictionary) and the cloud backup (frmCloudBackup); branch 39 and cards, words and vouchers of their own.
    public class WebServicesTests
    {
        // Mono's System.Web takes ConfigurationManager over at the first web service client; in the test runner's AppDomain
        // (it has no entry assembly) the appSettings then come back empty, where the program's own domain keeps them. The
        // tests take that over first and put the client configuration back, as the program has it.
        internal static void KeepAppSettings()
        {
            try { new JalroNia.CloudBackupService.WS(); } catch (ArgumentNullException) { }
            var config = typeof(System.Configuration.ConfigurationManager);
            config.GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, Activator.CreateInstance(config.Assembly.GetType("System.Configuration.ClientConfigurationSystem"), true));
        }

        [Fact]
        public void CardsAndTheirPointsAreUploadedAndReadBackFromTheCentralService()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(39);
                KeepAppSettings();
                // The token file that the service's client is given (its token, then its e-mail), read when no token is held.
                Action<string> tokenFile = mail =>
                {
                    File.WriteAllLines("TokenFile.pos", new[] { "WS-39-TOKEN", mail });
                    ZenbeVia.General.CENTRALIZED_CARD_POINT_TOKEN = "";
                };
                var ids = new[] { ("3939001", "Hana WS"), ("3939002", "Omar WS") }.Select(c => new PrivilageCard
                {
                    CardNumber = c.Item1, CardHolderName = c.Item2, Mobile = c.Item1, Address1 = "", Address2 = "", Phone = "", CardType = ""
                }.Save()).ToArray();
                Assert.All(ids, id => Assert.True(id > 0));
                long cash = PosTests.Ledger("POS Cash WS", 10), sales = PosTests.Ledger("POS Sales WS", 5), tea = SalesInvoiceTests.Product("Tea WS");
                try
                {
                    PosTests.Card = m => { m.PrivilageCardId = ids[0]; m.PrivilageAddAMount = 3; m.PrivilageRedeem = 0; };
                    Assert.True(PosTests.Bill("Sales POS", "3901", cash, sales, 100, (tea, 4, 25)) > 0);
                    PosTests.Card = m => { m.PrivilageCardId = ids[1]; m.PrivilageAddAMount = 2; m.PrivilageRedeem = 0.5; };
                    Assert.True(PosTests.Bill("Sales POS", "3902", cash, sales, 50, (tea, 2, 25)) > 0);
                }
                finally { PosTests.Card = null; }

                var service = new ZenbeVia.CentralizedLoyaltyCardServices();
                tokenFile("shop@ws39.test");
                Assert.Equal(100, service.UploadCentralizedPrivilegeCards());
                Assert.True(service.UploadPrivilegeCardTransactions());
                // Another e-mail with the client's token is not the client's: nothing is sent or read.
                tokenFile("other@ws39.test");
                Assert.False(service.UploadPrivilegeCardTransactions());
                service.DownloadCentralizedPrivilegeCards();
                Assert.Equal(0, ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM PrivilageCards WHERE BranchID = 39 AND CardBalance IS NOT NULL"));
                tokenFile("shop@ws39.test");
                service.DownloadCentralizedPrivilegeCards();
                DataTable cards = ZenbeVia.DB.ExecuteQuery("SELECT CardNumber, CorporateCardId, CardBalance FROM PrivilageCards WHERE BranchID = 39 ORDER BY CardNumber").Tables[0];
                Assert.Equal(new[] { "3939001:3", "3939002:1.5" }, cards.Rows.Cast<DataRow>().Select(r => r["CardNumber"] + ":" + Convert.ToDouble(r["CardBalance"])));
                Assert.All(cards.Rows.Cast<DataRow>(), r => Assert.True(Convert.ToInt64(r["CorporateCardId"]) > 0));
            }
        }

        [Fact]
        public void TheLanguageWordsAreFetchedIntoTheDictionary()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(39);
                KeepAppSettings();
                // The service's word list, as the maker keeps it; the second Customer line corrects the first.
                File.WriteAllLines(Path.Combine(Environment.GetEnvironmentVariable("WEBSERVICES_DATA"), "words.tsv"), new[]
                {
                    "ar\tCustomer WS\tعميل\t3901", "ar\tSupplier WS\tمورد\t3902", "ar\tCustomer WS\tالعميل\t3901"
                });
                ZenbeVia.General.Multi_Lang_Dictionary_ChangeID = 0;
                ZenbeVia.MultiLang.DownloadFromServer();
                DataTable words = ZenbeVia.DB.ExecuteQuery("SELECT item_name, StringDescription FROM tbl_language_dictionary WHERE item_name LIKE '% WS' ORDER BY item_name").Tables[0];
                Assert.Equal(new[] { "Customer WS:العميل", "Supplier WS:مورد" }, words.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
                Assert.True(ZenbeVia.General.Multi_Lang_Dictionary_ChangeID > 0);
            }
        }

        [Fact]
        public void ACloudBackupIsTakenIntoTheServersFolder()
        {
            lock (DatabaseTests.Gate)
            {
                SignIn();
                KeepAppSettings();
                string folder = Path.Combine(Environment.GetEnvironmentVariable("WEBSERVICES_DATA"), "Backup"), local = Path.GetFullPath("CloudBackupsWS");
                Directory.CreateDirectory(local);
                var shown = InventoryMasterProductTests.OnUiThreadClosingMessageBoxes(() =>
                {
                    // The schedule names this system (its settings' link) and the folder the backup is downloaded to.
                    var settings = new JalroNia.General.frmCloudBackup();
                    settings.Show();
                    settings.GetType().GetMethod("lnkCurrentSysCode_LinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(settings, new object[] { null, null });
                    Field<ZenbeVia.Windows.Forms.TextBox>(settings, "txtBackupFolder").Text = local;
                    Field<ZenbeVia.Windows.Forms.ComboBox>(settings, "cbCloudBackupHours").Text = "1";
                    Field<ZenbeVia.Windows.Forms.ComboBox>(settings, "cbAutoDeleteAfterDays").Text = "1";
                    Click(settings, "btnSave_Click");
                    settings.Close();
                    var form = new JalroNia.General.frmCloudBackup();
                    form.Show();
                    Click(form, "btnBackup_Click");
                    for (int i = 0; i < 100 && Field<Control>(form, "lblMessage").Text != "Successfully downloaded backup file."; i++) { FormTests.Pump(); System.Threading.Thread.Sleep(100); }
                    form.Close();
                });
                ZenbeVia.DB.ExecuteNonQuery("DELETE FROM Module_State");
                Assert.Single(shown, m => m.Contains("Updated Successfully"));
                string archive = Directory.EnumerateFiles(folder, "TestCo_*.rar").Single();
                Assert.Equal("PK", new string(File.ReadAllBytes(archive).Take(2).Select(b => (char)b).ToArray()));
            }
        }
    }
}
