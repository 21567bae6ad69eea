// ZenbeVia.Settings values frmStockTransferToBranchSE compares General.DBID_VALUE against and nothing
// loads; each holds its own name.
namespace ZenbeVia
{
    public static partial class Settings
    {
        public static partial class MainSettings
        {
            public static string DefaultBranchID = "DefaultBranchID";
        }
    }

    // Read as ZenbeVia.Settings.AppSettings by the form; a class of that name nested in Settings would make AppSettings
    // ambiguous wherever `using static ZenbeVia.Settings` stands, so the caller reads ZenbeVia.AppSettings.
    public static partial class AppSettings
    {
        public const string BANKMANAGERMODE = "BANKMANAGERMODE";
    }
}
