// Voucher types, titles and code prefixes the party-wise summary report and its dialog use.
// Values: the voucher types the main menus open the dialog with ("SI" sales, "PI" purchase); the rest hold their names.
namespace JalroNia.Inventory.Reports.GridviewReports
{
    internal static class VOUCHERTYPE
    {
        public const string SALES = "SI";
        public const string PURCHASE = "PI";
    }

    internal static class FORMBASENAMES
    {
        public const string SALES_INVOICE = "SALES_INVOICE";
        public const string PURCHASE_INVOICE = "PURCHASE_INVOICE";
    }

    internal static class FORMCODES
    {
        public const string REPORT_BASE = "REPORT_BASE";
        public const string BASE_1 = "BASE_1";
        public const string GRID_BASE = "GRID_BASE";
    }

    internal static class CONTROLCODES
    {
        public const string BASE = "BASE";
    }
}
