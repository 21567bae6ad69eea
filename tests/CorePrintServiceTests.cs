using System;
using System.Diagnostics;
using System.Reflection;
using Xunit;

namespace JalroNia.Tests
{
    // The kitchen print service (KOTPRINTSERVICE) polling its branch: a KOT waiting for it is printed and marked printed.
    public class CorePrintServiceTests
    {
        [Fact]
        public void ThePrintServicePrintsTheKotThatWaitsForIt()
        {
            lock (DatabaseTests.Gate)
            FormTests.OnUiThread(() =>
            {
                DatabaseTests.Connect();
                System.IO.File.Delete("POS_KOTPrintBranch.xml");
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tb_InvTransactionMaster (BranchID, VoucherType, VoucherNumber, PrintServiceStatus, PrintMode) VALUES (1, 'KOT', 'CORE-KOT-1', 1, '')");
                object id = ZenbeVia.DB.ExecuteScalar("SELECT InvTransactionMasterID FROM tb_InvTransactionMaster WHERE VoucherNumber = 'CORE-KOT-1'");
                var service = new KOTPrintServer.frmPrintingService();
                try
                {
                    service.Show(); // its Load starts the polling
                    var wait = Stopwatch.StartNew();
                    while (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT PrintServiceStatus FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = " + id)) != 2 && wait.Elapsed.TotalSeconds < 20)
                        FormTests.Pump();
                    Assert.Equal(2, Convert.ToInt32(ZenbeVia.DB.ExecuteScalar("SELECT PrintServiceStatus FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = " + id)));
                }
                finally
                {
                    // Closing the service ends the process, so the test stops its polling and only hides it.
                    typeof(KOTPrintServer.frmPrintingService).GetField("IsApplicationClosed", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(service, true);
                    service.Hide();
                    GC.SuppressFinalize(service);
                    ZenbeVia.DB.ExecuteNonQuery("DELETE FROM tb_InvTransactionMaster WHERE VoucherNumber = 'CORE-KOT-1'");
                }
            });
        }
    }
}
