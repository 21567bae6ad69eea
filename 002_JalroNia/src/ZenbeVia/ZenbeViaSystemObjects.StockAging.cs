// Report codes and procedure names the stock aging report uses.
// Values: the name (a procedure is named as its constant).
namespace ZenbeVia
{
    public static partial class ZenbeViaSystemObjects
    {
        public static partial class Reports
        {
            public const string StockAging = "StockAging";
        }
    }

    public static partial class ProcNames
    {
        public const string rptpStockAging = "rptpStockAging";
    }
}
