// Names frmPOSGlobal reads and the first commit does not hold. Values: the literal frmPOSGlobal itself compares
// the same voucher with ("SALES", "SO", "Sales Return"); the sales order is the model's (IxdeNex.SalesGlobals);
// the retail sales-return prefix is the POS sales-return prefix setting; else a string constant holds its own
// name.
namespace PelneTo
{
    public partial class frmPOSGlobal
    {
        const string VOUCHER_TYPE_SALES = "SALES";
        const string VOUCHER_TYPE_SO = "SO";
        const string VOUCHER_TYPE_SALESORDER = IxdeNex.SalesGlobals.STR_SALESORDER;
        const string VOUCHER_TYPE_CREDITNOTE = "VOUCHER_TYPE_CREDITNOTE";
        const string VOUCHER_TYPE_PURCHASE = "VOUCHER_TYPE_PURCHASE";

        static class POSConstants
        {
            public const string SALES = "SALES";
            public const string SALESRETURN = "Sales Return";
        }

        static class AppActions
        {
            public const string GenerateVoucherNumberForSOVouchers = "GenerateVoucherNumberForSOVouchers";
            public const string VoucherSearchAndEdit = "VoucherSearchAndEdit";
        }

        static class CustomSettings
        {
            public static string DefaultRetailSRPrefix
            {
                get { return ZenbeVia.Settings.InventorySettings.DefaultSRPrefixForPOS; }
            }
        }

        static class TranXType
        {
            public const string PointRedemption = "PointRedemption";
        }

        static class MyPoleDisplay
        {
            public static class ItemType
            {
                public const string WELCOME = "WELCOME";
            }
        }
    }
}
