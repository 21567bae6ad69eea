// Document types and report/control/grid codes the inventory report dialogs use.
// Values: DocType.Purchase is the voucher type the GST dialog compares with ("Purchase"); the rest hold their names.
namespace ZenbeVia
{
    public static partial class Constants
    {
        public static partial class DocType
        {
            public const string Purchase = "Purchase";
            public const string CashMemo = "CashMemo";
        }
    }

    public static partial class ReportCodes
    {
        public const string DAILYPRODUCTSALES = "DAILYPRODUCTSALES";
    }

    public static partial class ControlCodes
    {
        public const string BORDERSTYLE = "BORDERSTYLE";
    }

    public static partial class GridViewCodes
    {
        public const string BORDERSTYLE = "BORDERSTYLE";
    }
}
