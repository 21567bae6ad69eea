// Voucher type frmTouchSalesGlobal keeps order mode for; a string constant holds its
// own name.
namespace ZenbeVia
{
    public static partial class VoucherTypes
    {
        public const string KOTReturn = "KOTReturn";
    }
}
