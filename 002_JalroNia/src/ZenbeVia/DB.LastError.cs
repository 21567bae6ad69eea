// Last error text of DB, which frmServiceInvoice shows when BeginTrans fails; BeginTrans records it.
namespace ZenbeVia
{
    public static partial class DB
    {
        public static string LastErrorDescription = "";
    }
}
