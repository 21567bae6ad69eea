// Voucher type code the order-printing form (and frmSalesReturns) reads as VoucherType.Sales: the sales
// invoice, whose code is SI (ZenbeVia.VoucherType holds the codes as numbers).
namespace ZenbeVia
{
    public static partial class VoucherType
    {
        public const int Sales = SI;
    }
}
