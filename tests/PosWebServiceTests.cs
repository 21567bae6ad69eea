using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalroNia.BriterelP_POS.PPOSMaster.Class;
using Xunit;
using static JalroNia.Tests.AccountsMasterTests;

namespace JalroNia.Tests
{
    // Van sales (main menu Van Sales, frmVanSales) against the POS web service (stubs/PposWebService, which test.sh
    // starts): the company's serial finds its master database on the service, and the branch's products are uploaded to
    // it. The service grants no subscription: the test writes its own subscriber line into the service's data folder, as
    // only a test may. (The window's other calls, its opening's bill numbers and the downloads, name their web methods by
    // hidden strings.)
    public class PosWebServiceTests
    {
        static readonly string Data = Environment.GetEnvironmentVariable("PPOS_STANDIN_DATA") ?? "ppos-data";

        // The service's address is the program's setting (the program's App.config, the test host's too).
        static PosWebServiceTests() => WebServicesTests.KeepAppSettings();

        [Fact]
        public void VanSalesFindsItsMasterDatabaseBySerialAndUploadsTheBranchsProducts()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(1);
                // The van sales settings that the settings window saves (its PPOS Verify names its call by a hidden string).
                foreach (var (name, value) in new[] { ("CLIENTPPOSBRANCHID", "1"), ("MAIN_VANSALEPRODUCTSERIAL", "P3-39UPLOAD-0001") })
                    ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Settings (BranchID, SettingsName, SettingsValue) VALUES (1, '" + name + "', '" + value + "')");
                foreach (var (code, name) in new[] { ("3901", "Dates 39"), ("3902", "Tea 39") })
                    Assert.True(new IxdeNex.Masters.Products { ProductCode = code, ProductName = name, BatchCriteria = "FIFO", MfgDate = DateTime.Today,
                        ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true, StdSalesPrice = 7 }.SaveProducts() > 0);
                FormTests.OnUiThread(() =>
                {
                    ZenbeVia.General.VanSalePRODUCTSERIAL = "";
                    var form = new JalroNia.BriterelP_POS.frmVanSales();
                    // The first step of the window's opening: a serial without subscription is refused.
                    Assert.Contains("Invalid Application", Answering(() => form.GetMasterDBID()));
                    Directory.CreateDirectory(Data);
                    File.AppendAllText(Path.Combine(Data, "subscribers.txt"), "3921\tP3-39UPLOAD-0001\t2\n");
                    form = new JalroNia.BriterelP_POS.frmVanSales();
                    Assert.Equal("", Answering(() => form.GetMasterDBID()));
                    Assert.Equal(3921, ZenbeVia.General.VanSaleMasterDBID);
                    Assert.Equal(1, ZenbeVia.General.VanSaleBranchID);
                    Assert.Contains("No option selected", Answering(() => Click(form, "btnUpload_Click")));
                    Get<CheckBox>(form, "chkProducts").Checked = true;
                    Assert.Contains("Uploaded Successfully", Answering(() => Click(form, "btnUpload_Click")));
                });
                var kept = new DataTable();
                kept.ReadXml(Path.Combine(Data, "3921", "Products.xml"));
                var names = kept.Rows.Cast<DataRow>().Select(r => (string)r["ProductName"]).ToList();
                Assert.Contains("Dates 39", names);
                Assert.Contains("Tea 39", names);
            }
        }
    }
}
