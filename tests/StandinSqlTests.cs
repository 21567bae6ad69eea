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
    }
}
