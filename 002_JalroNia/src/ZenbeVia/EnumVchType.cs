// Voucher type names the delivery-return form compares its VOUCHERTYPE against by name (ZenbeVia.EnumVchType);
// the code reads them with ToString, so they are an enum.
namespace ZenbeVia
{
    public enum EnumVchType
    {
        Sales_Orders
    }
}
