// Voucher types frmTouchSalesGlobal loads a bill under (BriterelERPServerClasses.Types);
// values are the literals frmTouchSalesGlobal itself uses for the same vouchers ("INVOICE", "KOT").
namespace BriterelERPServerClasses
{
    public static partial class Types
    {
        public static partial class VoucherType
        {
            public const string InvVoucher = "INVOICE";
            public const string KOT = "KOT";
        }
    }
}
