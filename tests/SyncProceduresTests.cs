/*
 * Exercises the branch sync's local reads and stored procedures against the shared test database.
 * The first test saves journal vouchers as two branches in turn and points the sync's address file
 * at a port that was closed right after it was taken. It then checks which vouchers and details
 * the upload reads return for a given last id. The second uploads a cost centre from one branch to
 * a sync server on a local port, deletes it locally and downloads twice as another branch,
 * expecting one copy. The third runs the status procedure twice for one voucher code and checks
 * that one row remains and that the upload procedure returns nothing. Each test sets the global
 * branch back to 1 at its end, because signing in changes it.
 */
using System;
using System.Data;
using System.Linq;
using CydaVo.Transactions;
using Xunit;

namespace JalroNia.Tests
{
    // The branch sync's local procedures outside the round trip: an upload hands the server only this branch's rows past
    // the id the server holds from it; a change that another branch made, downloaded twice, is kept once.
    public class SyncProceduresTests
    {
        /// <summary>
        /// Saves a journal voucher for whichever branch is signed in and returns its new master id.
        /// Every text field is set to an empty string rather than left null, and each voucher gets
        /// a fresh UUID.
        /// </summary>
        static long Voucher(long number, DateTime date) =>
            new AccTransactionMaster
            {
                VoucherType = "Journal", VoucherNumber = number, VoucherPrefix = "SP", TransactionDate = date, BankDate = date, ReferenceDate = date,
                DueDate = date, ReferenceNumber = "", Particulars = "", CommonNarration = "", Remarks = "", FormType = "", OnlineTrans = "", DrCr = "",
                UUID = Guid.NewGuid().ToString()
            }.Save();

        [Fact]
        public void AnUploadReadsOnlyThisBranchsVouchersPastTheServersId()
        {
            lock (DatabaseTests.Gate)
            {
                var day = new DateTime(2026, 5, 4);
                InventoryMasterProductTests.SignIn(3832);
                // The other branch's voucher is saved first, so its id is lower than the two that
                // must be read back.
                long other = Voucher(3850, day);
                InventoryMasterProductTests.SignIn(3831);
                long first = Voucher(3840, day), second = Voucher(3841, day);
                // The ids rise in save order, and the reads below rely on other < first < second.
                Assert.True(other > 0 && first > other && second > first);
                // Only the second voucher gets a detail line, so the detail read below must return
                // just that one.
                Assert.True(new AccTransactionDetails { AccTransactionMasterID = second, voucherType = "Journal", LedgerID = 1, RelatedLedgerID = 2, Amount = 70, Narration = "", isDisplay = true }.Save() > 0);

                // The upload's reads are local: the sync's address file points at a port where no sync server answers.
                var closed = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
                // Port 0 lets the system pick a free port, and the listener is stopped right
                // after, so the written address refuses connections.
                closed.Start();
                System.IO.File.WriteAllText("syncserverurl.txt", "http://127.0.0.1:" + ((System.Net.IPEndPoint)closed.LocalEndpoint).Port + "/syncservice.asmx\n");
                closed.Stop();
                var sync = new ZenbeVia.SyncFramework("");
                // With the server unreachable, IsServerConnected is false, yet the reads below
                // must still return rows.
                Assert.False(sync.IsServerConnected);
                // Last id 0 returns both of this branch's vouchers in id order, under the column
                // MaxID, and leaves out the other branch's voucher.
                Assert.Equal(new[] { first, second }, sync.Get_AccTransactionMaster(3831, 0).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["MaxID"])));
                // Passing first as the id the server holds drops first itself: only ids greater
                // than it come back.
                Assert.Equal(new[] { second }, sync.Get_AccTransactionMaster(3831, first).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["MaxID"])));
                // The overload taking a date returns the same voucher, but read through its
                // AccTransactionMasterID column.
                Assert.Equal(new[] { second }, sync.Get_AccTransactionMaster(3831, first, day).Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["AccTransactionMasterID"])));
                // Nothing lies past second, so the first table comes back with no rows.
                Assert.Empty(sync.Get_AccTransactionMaster(3831, second).Tables[0].Rows);
                // Details are read by branch and last id too; Single() requires exactly the one
                // line saved above.
                DataRow line = sync.Get_AccTransactionDetails(3831, 0).Tables[0].Rows.Cast<DataRow>().Single();
                Assert.Equal(second, Convert.ToInt64(line["AccTransactionMasterID"]));
                // Without this reset, later tests would run as branch 3831.
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void ACostCentreUploadedByOneBranchLandsOnceInAnother()
        {
            lock (DatabaseTests.Gate)
            {
                // The sync server's port comes from an environment variable and is 5522 when the
                // variable is unset.
                int port = int.Parse(Environment.GetEnvironmentVariable("SYNCSERVER_STANDIN_PORT") ?? "5522");
                InventoryMasterProductTests.SignIn(3871);
                // The global system code is refreshed after each sign-in, before any sync object
                // is created.
                ZenbeVia.General.SYSTEMCODE = ProductRegistrations.General.GetSystemCode();
                System.IO.File.WriteAllText("syncserverurl.txt", "http://127.0.0.1:" + port + "/syncservice.asmx\n");
                long centre = new CydaVo.Masters.CostCenter { CostCentreName = "Sync Centre 3871", ShortName = "SC", remarks = "" }.Save();
                Assert.True(centre > 0);
                Assert.True(new ZenbeVia.SyncFramework(true).Upload());

                // The branches share one catalog: the downloading branch's holds none of it yet; two syncs bring it once.
                ZenbeVia.DB.ExecuteNonQuery("DELETE FROM CostCentres WHERE CostCentreID = " + centre);
                // Signing in as 3872 makes the download run for a branch other than the one that
                // created the centre.
                InventoryMasterProductTests.SignIn(3872);
                ZenbeVia.General.SYSTEMCODE = ProductRegistrations.General.GetSystemCode();
                Assert.True(new ZenbeVia.SyncFramework().Download());
                // The second download must not add another row, which Single() below enforces.
                Assert.True(new ZenbeVia.SyncFramework().Download());
                DataRow held = ZenbeVia.DB.ExecuteQuery("SELECT CostCentreID, BranchID FROM CostCentres WHERE CostCentreName = 'Sync Centre 3871'").Tables[0].Rows.Cast<DataRow>().Single();
                // The centre keeps its original id and the uploading branch's id, not 3872.
                Assert.Equal((centre, 3871L), (Convert.ToInt64(held["CostCentreID"]), Convert.ToInt64(held["BranchID"])));
                ZenbeVia.General.BRANCHID = 1;
            }
        }

        [Fact]
        public void AVoucherStateDownloadedAgainReplacesTheOneHeldAndIsNotSentBack()
        {
            lock (DatabaseTests.Gate)
            {
                InventoryMasterProductTests.SignIn(3861);
                // The values DownloadUpdatedTransMasters passes for each row that the server hands down.
                foreach (string status in new[] { "Pending", "Delivered" })
                    Assert.True(ZenbeVia.DB.ExecuteNonQuery_SP("P_TRN_UPDATEDTRANSMASTER", new object[,] { { "@VOUCHERTYPE", "SO" },
                        { "@VOUCHERCODE", "SP-3861" }, { "@STATUSID", status }, { "@SYNCDATE", "2026-05-04" }, { "@SYNCTIME", "10:00" } }));
                // After both calls, only one row may hold the code, and it must carry the later
                // status.
                DataTable held = ZenbeVia.DB.ExecuteQuery("SELECT STATUS FROM TRN_UPDATEDTRANSMASTER WHERE VOUCHERCODE = 'SP-3861'").Tables[0];
                // Single() fails if the second call added a row instead of replacing the first.
                Assert.Equal("Delivered", held.Rows.Cast<DataRow>().Single()["STATUS"]);
                // What this branch uploads (spInvUpdateVoucherNo) holds none of it.
                Assert.Empty(ZenbeVia.DB.ExecuteQuery_SP("spInvUpdateVoucherNo", new object[,] { { "@BranchID", 0 } }).Tables[0].Rows);
                // Sets the global branch back after signing in as 3861.
                ZenbeVia.General.BRANCHID = 1;
            }
        }
    }
}
