// User-action label frmPOS logs a voucher load under (ZenbeVia.ServerCore); a code
// used as a name is an enum, and DNOTE, the voucher type frmPOS looks return vouchers up under, holds its name.
namespace ZenbeVia
{
    public static partial class ServerCore
    {
        public enum UserActionLable
        {
            LoadTransaction
        }
    }

    public static partial class Const
    {
        public const string DNOTE = "DNOTE";
    }
}
