// Eat types, voucher types and result codes the KOT order lookup (frmOrderLookup) compares as numbers
// (ZenbeVia.Entities); codes used as numbers are enums, values in order.
namespace ZenbeVia.Entities
{
    public enum EatingType
    {
        DineIn,
        HomeDelivery
    }

    public enum VoucherTypes
    {
        SalesOrder,
        Invoice
    }

    public enum ResultCodes
    {
        Open
    }
}
