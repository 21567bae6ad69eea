// Voucher type codes PrintTrans compares its voucher type against (ZenbeVia.VoucherTypes);
// a string constant holds its own name.
namespace ZenbeVia
{
    public static partial class VoucherTypes
    {
        public const string SalesOrder = "SalesOrder";
        public const string POSInvoice = "POSInvoice";
        public const string KitchenIndent = "KitchenIndent";
        public const string Journal = "Journal";
    }
}
