// Report types the stock report compares its ReportType with. Value: the name.
namespace ZenbeVia
{
    public static partial class ReportTypes
    {
        public const string PerformanceReportwithLocation = "PerformanceReportwithLocation";
    }
}
