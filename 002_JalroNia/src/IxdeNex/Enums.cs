// Voucher type numbers the service-return form turns into its edit-lock type (IxdeNex.Enums.VoucherType);
// a code used as a number is an enum, values in order.
namespace IxdeNex
{
    public static partial class Enums
    {
        public enum VoucherType
        {
            ServicesInvoice
        }
    }
}
