// Names frmProfitAndLossByCostCentre reads: where the log notes which form and
// method is running (Attributes.LogInfo), its grid layout code and its report procedure (each its own name).
namespace JalroNia.Accounts.GridviewReports
{
    internal static class Attributes
    {
        internal static class LogInfo
        {
            public static string gstrFileName = "";
            public static string gstrClassMethodName = "";
        }
    }

    internal static class Code
    {
        public const string taxProfitAndLoss = "taxProfitAndLoss";
    }

    internal static class Procedures
    {
        public const string rpt_ProfitAndLossByCostCenter = "rpt_ProfitAndLossByCostCenter";
    }
}
