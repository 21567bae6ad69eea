// Database IDs the accounts vouchers compare General.DBID_VALUE against (ZenbeVia.DBIds and
// ZenbeVia.DatabaseEnviNames); a string constant holds its own name.
namespace ZenbeVia
{
    public static partial class DBIds
    {
        public const string TORLERIA_KSA_CASH_SALE = "TORLERIA_KSA_CASH_SALE";
    }

    public static partial class DatabaseEnviNames
    {
        public const string Teltetec = "Teltetec";
    }
}
