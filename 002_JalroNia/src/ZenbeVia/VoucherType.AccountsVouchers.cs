// Voucher type names frmAccTransaction compares its string VoucherType against (ZenbeVia.VoucherType);
// a string constant holds its own name.
namespace ZenbeVia
{
    public static partial class VoucherType
    {
        public const string Receipt = "Receipt";
        public const string Payment = "Payment";
        public const string Journal = "Journal";
    }
}
