// ZenbeVia.Settings.InventorySettings members the global sales invoice reads.
// Settings a user sets are empty until set; the message holds its own name.
namespace ZenbeVia
{
    public static partial class Settings
    {
        public static partial class InventorySettings
        {
            /// <summary>Message shown when a product on hold is refused while hold blocking is on.</summary>
            public static string BlockHoldItemsToAbortMessage = "BlockHoldItemsToAbortMessage";
            /// <summary>Form or voucher type whose lines keep the profit amount; empty until set.</summary>
            public static string PointOfSalesFormType = "";
            /// <summary>Prefix put before a typed order-card number; empty until set.</summary>
            public static string OrderCardPrintFormat = "";
        }
    }
}
