using System;
using System.Data;
using Xunit;

namespace JalroNia.Tests
{
    // What the company database's procedures rest on as SQL Server runs them: a nested scope's #temp table of its
    // caller's name is its own (the caller's comes back after it), a DATETIME variable compares with a date written as
    // text, and CAST gives its type (bit as bool, bigint as long).
    public class StandinSqlTests
    {
        [Fact]
        public void NestedTempTablesDateVariablesAndCastTypesAreAsSqlServerHasThem()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                var t = ZenbeVia.DB.GetDataTable("SELECT 'outer' AS y INTO #StdL " +
                    "EXEC ('SELECT 5 AS x INTO #StdL IF (SELECT x FROM #StdL) <> 5 RAISERROR(''inner #StdL'', 16, 1)') " +
                    "DECLARE @d DATETIME = '1900-01-01' " +
                    "SELECT y, CASE WHEN @d <= '1900-01-01' THEN 1 ELSE 0 END AS Early, CAST(1 AS BIT) AS B, CAST(5 AS BIGINT) AS N FROM #StdL " +
                    "DROP TABLE #StdL");
                var r = t.Rows[0];
                Assert.Equal(("outer", 1, true, 5L), ((string)r["y"], (int)r["Early"], (bool)r["B"], (long)r["N"]));
            }
        }

        // A DataTable handed to a procedure as a parameter of a table type (a table-valued parameter, as the sync's
        // downloads pass the other branches' rows): the procedure reads its rows by the type's columns, in order.
        [Fact]
        public void ATableTypeParameterHandsItsRowsToTheProcedure()
        {
            lock (DatabaseTests.Gate)
            {
                DatabaseTests.Connect();
                ZenbeVia.DB.ExecuteNonQuery("CREATE TABLE StdTvpRows (ID BIGINT NOT NULL PRIMARY KEY, Name NVARCHAR(50) NULL, Amount DECIMAL(18,2) NULL, Made DATETIME NULL)");
                ZenbeVia.DB.ExecuteNonQuery("CREATE TYPE StdTvpType AS TABLE (ID BIGINT NULL, Name NVARCHAR(50) NULL, Amount DECIMAL(18,2) NULL, Made DATETIME NULL)");
                ZenbeVia.DB.ExecuteNonQuery("CREATE PROCEDURE StdTvpInsert @rows StdTvpType READONLY AS " +
                    "INSERT INTO StdTvpRows (ID, Name, Amount, Made) SELECT r.ID, r.Name, r.Amount, r.Made FROM @rows r WHERE r.ID NOT IN (SELECT ID FROM StdTvpRows)");
                var rows = new DataTable();
                rows.Columns.Add("ID", typeof(long));
                rows.Columns.Add("Name", typeof(string));
                rows.Columns.Add("Amount", typeof(decimal));
                rows.Columns.Add("Made", typeof(DateTime));
                rows.Rows.Add(1L, "Pen", 12.5m, new DateTime(2026, 3, 4));
                rows.Rows.Add(2L, DBNull.Value, 3m, DBNull.Value);
                Assert.True(ZenbeVia.DB.ExecuteNonQuery_SP("StdTvpInsert", new object[,] { { "@rows", rows } }));
                Assert.True(ZenbeVia.DB.ExecuteNonQuery_SP("StdTvpInsert", new object[,] { { "@rows", rows } }));
                Assert.True(ZenbeVia.DB.ExecuteNonQuery_SP("StdTvpInsert", new object[,] { { "@rows", rows.Clone() } }));   // no rows
                var t = ZenbeVia.DB.GetDataTable("SELECT COUNT(*) AS N, SUM(Amount) AS Total, MAX(Name) AS Name, MAX(Made) AS Made FROM StdTvpRows");
                Assert.Equal((2, 15.5m, "Pen", new DateTime(2026, 3, 4)), ((int)t.Rows[0]["N"], Convert.ToDecimal(t.Rows[0]["Total"]), (string)t.Rows[0]["Name"], (DateTime)t.Rows[0]["Made"]));
            }
        }
    }
}
