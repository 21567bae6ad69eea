// Voucher type codes PrintTrans compares its voucher type against (ZenbeVia.VoucherTypes, not in the first
// commit; helper acc's part); a string constant holds its own name (rule 2).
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
