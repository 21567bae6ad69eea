// Voucher type frmTouchSalesGlobal keeps order mode for (not in the first commit); a string constant holds its
// own name.
namespace ZenbeVia
{
    public static partial class VoucherTypes
    {
        public const string KOTReturn = "KOTReturn";
    }
}
