using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace JalroNia.Tests
{
    // The branch sync (ZenbeVia.SyncFramework) as the sync menus run it, against the sync server stand-in that test.sh
    // starts (stubs/SyncServer): a branch uploads what it made, another branch downloads it; with no server answering,
    // the sync ends in its not-connected path.
    public class SyncTests
    {
        // The address file that the sync reads from its working folder (start.sh writes it for the program).
        static void PointSyncAt(int port)
        {
            File.WriteAllText("syncserverurl.txt", "http://127.0.0.1:" + port + "/syncservice.asmx\n");
        }

        static void SignIn(int branch, int port)
        {
            InventoryMasterProductTests.SignIn(branch);
            ZenbeVia.General.SYSTEMCODE = ProductRegistrations.General.GetSystemCode();
            PointSyncAt(port);
        }

        [Fact]
        public void ALedgerAnItemAndASaleMadeInOneBranchLandInAnother()
        {
            lock (DatabaseTests.Gate)
            {
                int port = int.Parse(Environment.GetEnvironmentVariable("SYNCSERVER_STANDIN_PORT") ?? "5522");
                SignIn(3801, port);
                // A ledger for all branches (the ledger master's Common box); one of its own branch only is not listed in another.
                long ledger = new CydaVo.Masters.AccountLedgers { LedgerName = "Sync Branch Ledger", AccGroupID = 11, LedgerCode = "", AliasName = "", remarks = "", IsActive = true, IsCommon = true }.Save();
                Assert.True(ledger > 0);
                int piece = new IxdeNex.Masters.UnitofMeasures { UnitCode = "SYP", UnitName = "Sync Piece" }.Save();
                var item = new IxdeNex.Masters.Products { ProductCode = "SY1", ProductName = "SYNC PEN", BasicUnitID = piece, BatchCriteria = "FIFO",
                    StdSalesPrice = 10, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today, OpeningDate = DateTime.Today, IsActive = true };
                Assert.True(item.SaveProducts() > 0);
                long sale = SalesInvoiceTests.Save(0, "SAL", "3801", ledger, (item.ProductID, 2, 10));
                Assert.True(sale > 0);
                var sync = new ZenbeVia.SyncFramework(true);
                Assert.True(sync.IsServerConnected);
                Assert.True(sync.Upload());

                // The branches of this test share one catalog: the downloading branch's holds none of them yet.
                ZenbeVia.DB.ExecuteNonQuery("DELETE FROM Ledgers WHERE LedgerID = " + ledger + " DELETE FROM Master_Products WHERE ProductID = " + item.ProductID +
                    " DELETE FROM tb_InvTransactionDetails WHERE InvTransactionMasterID = " + sale + " DELETE FROM tb_InvTransactionMaster WHERE InvTransactionMasterID = " + sale);
                SignIn(3802, port);
                var other = new ZenbeVia.SyncFramework();
                Assert.True(other.IsServerConnected);
                DataRow counter = other.dsServerMaxIDs.Tables[0].Select("ServerTableName='AccLedgers'").Single();
                Assert.Equal(ledger, Convert.ToInt64(counter["ClientMaxId"]));
                Assert.Equal(sale, Convert.ToInt64(other.dsServerMaxIDs.Tables[0].Select("AppAction='INSERT'").Single()["MAXID"]));
                Assert.True(other.Download());

                // As the downloading branch reads them: its ledger list, the other branch's sale by its number, its line's item.
                Assert.Single(new CydaVo.Masters.AccountLedgers().LoadAccLedgers().Tables[0].Select("LedgerName = 'Sync Branch Ledger'"));
                var open = new IxdeNex.Transaction.InventoryTransactionMaster { VoucherType = "SAL", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "3801" };
                DataRow head = open.LoadInvTransactionMasterByVouchNo(false, 3801).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal((sale, ledger), (Convert.ToInt64(head["InventoryTransactionMasterID"]), Convert.ToInt64(head["LedgerID"])));
                open.InvTransactionMasterID = sale;
                DataRow line = open.LoadInvTransactionDetailsInvTransactionMasterID(3801).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(("SYNC PEN", 2.0), (line["ProductName"].ToString(), Convert.ToDouble(line["Qty"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // A sale deleted in one branch goes to the server as deleted from the deleted vouchers' own counter, though another
        // branch has sent accounts vouchers numbered past it.
        [Fact]
        public void ASaleDeletedInOneBranchIsSentAsDeleted()
        {
            lock (DatabaseTests.Gate)
            {
                int port = int.Parse(Environment.GetEnvironmentVariable("SYNCSERVER_STANDIN_PORT") ?? "5522");
                SignIn(3891, port);
                long ledger = new CydaVo.Masters.AccountLedgers { LedgerName = "Sync Deleted Sale Party", AccGroupID = 11, LedgerCode = "", AliasName = "", remarks = "", IsActive = true }.Save();
                long sale = SalesInvoiceTests.Save(0, "SAL", "3891", ledger, (SalesInvoiceTests.Product("SYNC DELETED PEN"), 1, 10));
                Assert.True(sale > 0);

                SignIn(3892, port);
                long voucher, made = 0;
                do
                {
                    voucher = new CydaVo.Transactions.AccTransactionMaster { VoucherType = "Journal", VoucherNumber = 3892 + made, VoucherPrefix = "SD", TransactionDate = DateTime.Today,
                        BankDate = DateTime.Today, ReferenceDate = DateTime.Today, DueDate = DateTime.Today, ReferenceNumber = "", Particulars = "", CommonNarration = "",
                        Remarks = "", FormType = "", OnlineTrans = "", DrCr = "", UUID = Guid.NewGuid().ToString() }.Save();
                    made++;
                } while (voucher > 0 && voucher <= sale);
                Assert.True(voucher > sale);
                Assert.True(new ZenbeVia.SyncFramework(true).Upload());

                SignIn(3891, port);
                Assert.True(new IxdeNex.Transaction.InventoryTransactionMaster { InvTransactionMasterID = sale }.Delete());
                Assert.True(new ZenbeVia.SyncFramework(true).Upload());
                DataRow deleted = new ZenbeVia.SyncFramework(true).dsServerMaxIDs.Tables[0].Select("TableName='NONACTIVEINVTRANSACTIONMASTER'").Single();
                Assert.Equal(sale, Convert.ToInt64(deleted["MaxID"]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void WithNoServerTheSyncIsNotConnectedAndChangesNothing()
        {
            lock (DatabaseTests.Gate)
            {
                var closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                int port = ((IPEndPoint)closed.LocalEndpoint).Port;
                closed.Stop();
                SignIn(3811, port);
                long ledger = new CydaVo.Masters.AccountLedgers { LedgerName = "Sync Unsent Ledger", AccGroupID = 11, LedgerCode = "", AliasName = "", remarks = "", IsActive = true }.Save();
                Assert.True(ledger > 0);

                var sync = new ZenbeVia.SyncFramework(true);
                Assert.False(sync.IsServerConnected);
                Assert.False(sync.Upload());
                Assert.False(sync.Download());

                // The server that was not reached holds nothing of the branch's.
                int standIn = int.Parse(Environment.GetEnvironmentVariable("SYNCSERVER_STANDIN_PORT") ?? "5522");
                PointSyncAt(standIn);
                DataRow counter = new ZenbeVia.SyncFramework(true).dsServerMaxIDs.Tables[0].Select("TableName='AccLedgers'").Single();
                Assert.Equal(0L, Convert.ToInt64(counter["MaxID"]));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        // frmMain's sync (its G shortcut: SyncFramework(true, true)) reloads the items: a server of its own that holds no
        // other branch's item hands back an empty page, and the rest still comes down.
        [Fact]
        public void ASyncThatReloadsItemsFromAServerWithoutThemStillBringsALedger()
        {
            lock (DatabaseTests.Gate)
            {
                var free = new TcpListener(IPAddress.Loopback, 0);
                free.Start();
                int port = ((IPEndPoint)free.LocalEndpoint).Port;
                free.Stop();
                string standIn = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/SyncServer/bin/Debug/net10.0/SyncServer.dll");
                using (var server = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("dotnet", "\"" + standIn + "\" " + port) { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    try
                    {
                        server.StandardOutput.ReadLine();
                        SignIn(3821, port);
                        long ledger = new CydaVo.Masters.AccountLedgers { LedgerName = "Sync Reload Ledger", AccGroupID = 11, LedgerCode = "", AliasName = "", remarks = "", IsActive = true, IsCommon = true }.Save();
                        Assert.True(new ZenbeVia.SyncFramework(true).Upload());
                        ZenbeVia.DB.ExecuteNonQuery("DELETE FROM Ledgers WHERE LedgerID = " + ledger);
                        SignIn(3822, port);
                        Assert.True(new ZenbeVia.SyncFramework(true, true).Download());
                        Assert.Single(new CydaVo.Masters.AccountLedgers().LoadAccLedgers().Tables[0].Select("LedgerName = 'Sync Reload Ledger'"));
                    }
                    finally
                    {
                        server.Kill();
                        ZenbeVia.General.BRANCHID = 1;
                    }
                }
            }
        }
    }
}
