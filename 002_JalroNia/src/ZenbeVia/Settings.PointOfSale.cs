// Weighing-scale barcode layouts frmTouchSales compares Settings.InventorySettings.WeighingScaleBarcodeType with.
// Values are the literals its twin frmTouchSalesGlobal compares in the same order.
namespace ZenbeVia
{
    public static partial class Settings
    {
        public static partial class InventorySettingsBarcodeType
        {
            public const string Weight = "QTY";
            public const string Price = "PRICE";
            public const string Mix = "QTYORPRICE";
            public const string FenvinoPriceWeighingBarcode = "WITHOUTSTARTBIT";
        }
    }
}

namespace ZenbeVia
{
    public static partial class Settings
    {
        public static partial class InventorySettings
        {
            /// <summary>Narration of the additional-amount posting (frmTouchSalesGlobal); empty unless set.</summary>
            public static string DefaultAdditionalAmountAccountName = "";
        }
    }
}
