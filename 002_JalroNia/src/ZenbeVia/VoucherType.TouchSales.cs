// Voucher type codes frmTouchSales turns into one character with Convert.ToChar (ZenbeVia.VoucherType);
// codes used as numbers take their values in order.
namespace ZenbeVia
{
    public static partial class VoucherType
    {
        public const int SI = 0;
        public const int LOCALSALES = 1;
        public const int LOCALPURCHASE = 2;
        public const int FREESALES = 3;
    }
}
