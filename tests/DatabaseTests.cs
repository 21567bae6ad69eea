/*
 * Connects ZenbeVia.DB to the test SQL Server and checks its query, scalar, stored-procedure,
 * multiple-result and transaction calls. Gate is the lock that every database test in the project
 * holds, because DB and General keep their connection and settings in static state. Connect writes
 * the two configuration files DB reads, opens the connection, and makes sure the ledger id floor
 * exists; each test calls it first, while holding the lock. The data checks rely on the rows the
 * test catalog starts with.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Dapper;
using Xunit;

namespace JalroNia.Tests
{
    // ZenbeVia.DB as the program calls it, against the SQL Server stand-in that .ci/run starts on 127.0.0.1
    // (port in SQLSERVER_STANDIN_PORT) with the catalog TestCo made from tests/Data/catalog.sql. DB reads its server
    // and catalog from C:/Temp/DB1.BT and its login from C:/Temp/DB.BT, the files that SylaTia.frmSqlConfig writes.
    public class DatabaseTests
    {
        /// <summary>
        /// Held around a whole test, this lock keeps another test from changing the static branch,
        /// counter and connection state partway through.
        /// </summary>
        internal static readonly object Gate = new object();

        internal static void Connect()
        {
            // The port falls back to 1433 when the variable is not set.
            string port = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_PORT") ?? "1433";
            Directory.CreateDirectory("C:/Temp");
            // The file holds the server as "host,port" and then the catalog, one per line, and is
            // overwritten on every call.
            File.WriteAllLines("C:/Temp/DB1.BT", new[] { "127.0.0.1," + port, "TestCo" });
            File.WriteAllLines("C:/Temp/DB.BT", new[] { "USERNAME:sa", "PASSWORD:pw" });
            // The connection is opened only after both files have been written.
            ZenbeVia.DB.OPenDBConnection();
            // The connection must be up before the seed insert that follows. The insert's IF NOT
            // EXISTS guard means it runs only once, however often Connect is called.
            Assert.True(ZenbeVia.DB.IsDBConnected());
            // Tests name parties by fixed ids below 10000 without making their ledgers; a ledger made by a test (highest
            // id + 1) starts above them, whatever order the tests run in.
            ZenbeVia.DB.ExecuteNonQuery("IF NOT EXISTS (SELECT 1 FROM Ledgers WHERE LedgerID = 10000) INSERT INTO Ledgers (LedgerID, LedgerName, AccGroupID) VALUES (10000, 'Tests: ledger ids above the fixed ones', 0)");
        }

        [Fact]
        public void QueriesAndProceduresRunThroughDB()
        {
            lock (Gate)
            {
                Connect();
                DataSet ds = ZenbeVia.DB.ExecuteQuery("select ProductID, ProductName from Product where BranchID=1 order by ProductID");
                // Branch 1's products come back in id order: Tea, then Coffee.
                Assert.Equal(new[] { "Tea", "Coffee" }, ds.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["ProductName"]));
                // ExecuteScalar returns the first cell of the result, here the count of 3 products
                // across all branches.
                Assert.Equal(3, ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Product"));

                // Procedure parameters are passed as name/value pairs in a two-column array.
                object[,] active = { { "@BranchID", 1 }, { "@OnlyActive", true } };
                // With OnlyActive set, branch 1 lists 2 products. For branch 2 with every product
                // included, the scalar form returns 3 as its first cell.
                Assert.Equal(2, ZenbeVia.DB.ExecuteQuery_SP("sp_GetProducts", active).Tables[0].Rows.Count);
                object[,] all = { { "@BranchID", 2 }, { "@OnlyActive", false } };
                Assert.Equal(3, ZenbeVia.DB.ExecuteScalar_SP("sp_GetProducts", all));

                object[,] transfer = { { "@From", 1 }, { "@To", 2 }, { "@Amount", 100.25m } };
                // The transfer returns true on success, and the 100.25 it moved is read back from
                // ledger 2 as a decimal.
                Assert.True(ZenbeVia.DB.ExecuteNonQuery_SP("sp_Transfer", transfer));
                Assert.Equal(100.25m, Convert.ToDecimal(ZenbeVia.DB.ExecuteScalar("SELECT Balance FROM Ledger WHERE LedgerID=2")));

                var parameters = new DynamicParameters();
                parameters.Add("@BranchID", 1);
                // QueryMultipleSp returns a reader over the procedure's result sets. They are read
                // in order, and the reader is disposed afterwards.
                using (var results = ZenbeVia.DB.QueryMultipleSp(parameters, "sp_ProductSummary"))
                {
                    // The first set is one row whose Items is 2; the second set has 2 rows.
                    Assert.Equal(2, (int)results.Read().First().Items);
                    Assert.Equal(2, results.Read().Count());
                }
            }
        }

        [Fact]
        public void ATransactionCommitsOrRollsBack()
        {
            lock (Gate)
            {
                Connect();
                Assert.True(ZenbeVia.DB.BeginTrans());
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledger (LedgerID, LedgerName, Balance) VALUES (20, N'kept', 1)");
                // The committed insert of ledger 20 stays in the table.
                Assert.True(ZenbeVia.DB.CommitTrans());
                Assert.Equal(1, ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Ledger WHERE LedgerID=20"));

                Assert.True(ZenbeVia.DB.BeginTrans());
                ZenbeVia.DB.ExecuteNonQuery("INSERT INTO Ledger (LedgerID, LedgerName, Balance) VALUES (21, N'dropped', 1)");
                ZenbeVia.DB.ExecuteNonQuery("DELETE FROM Stock");
                // The rollback undoes both the insert of ledger 21 and the delete of every Stock
                // row, so Stock keeps its 3 rows.
                Assert.True(ZenbeVia.DB.RollbackTrans());
                Assert.Equal(0, ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Ledger WHERE LedgerID=21"));
                Assert.Equal(3, ZenbeVia.DB.ExecuteScalar("SELECT COUNT(*) FROM Stock"));
            }
        }

        [Fact]
        public void AFailingProcedureReportsFailure()
        {
            lock (Gate)
            {
                Connect();
                object[,] overdraw = { { "@From", 2 }, { "@To", 1 }, { "@Amount", 1000000m } };
                // Moving 1,000,000 out of ledger 2 makes the procedure fail, and
                // ExecuteNonQuery_SP reports this as false.
                Assert.False(ZenbeVia.DB.ExecuteNonQuery_SP("sp_Transfer", overdraw));
            }
        }
    }
}
