// Kitchen print types that KitchenPrint compares the queued PrintType against.
// Values: "KOT" as the print queue's callers write it, the others their name (the print layouts KitchenPrint names).
namespace Attributes_SSENTERPRISE
{
    public static partial class VoucherTypes
    {
        public const string KOT = "KOT";
        public const string Order = "Order";
        public const string OrderCancel = "OrderCancel";
        public const string KOTOrderCancel = "KOTOrderCancel";
        public const string KOTOrderCancel1 = "KOTOrderCancel1";
    }
}
