// ZenbeVia.General and Settings members the accounts vouchers read.
// COUNTERCASHLEDGERCODE and POSTerminalMessage take what the twin FrmAccTransactionPDC.SetupGarvitorPOSReceipts
// writes in their place ("BH-POS", "Counter No"); STOREID is a session value like COUNTERNAME and starts empty.
namespace ZenbeVia
{
    public static partial class General
    {
        public const string COUNTERCASHLEDGERCODE = "BH-POS";
        public static string STOREID = "";
        // The pharma database ID FrmAccTransactionPDC compares DBID_VALUE against (its own name).
        public const string PHARMADBID = "PHARMADBID";

        /// <summary>
        /// Particulars of an accounts voucher that has no master account: empty, as frmAccTransaction and
        /// FrmAccTransactionPDC store them in the same case.
        /// </summary>
        public static string GetPaticulars()
        {
            return "";
        }
    }

    public static partial class Settings
    {
        public static partial class CommonSettings
        {
            public static string POSTerminalMessage = "Counter No";
        }
    }
}

namespace ZenbeVia
{
    public static partial class Constants
    {
        // Text FrmAccTransactionPDC puts before a row's detail ID when it parses it: "0", as the twin
        // frmAccTransaction does in the same place (an empty cell then reads as 0).
        public const string CustomTransactionID = "0";
    }
}

namespace CydaVo.Masters
{
    public partial class AccountLedgers
    {
        // Column names of the ledger table (each its own name).
        public static partial class Tables
        {
            public const string LEDGERID = "LEDGERID";
        }
    }
}
