// Menu codes the KOT's other-menus form checks rights with and opens the cash vouchers with
// (ZenbeVia.ConstantsDefinition); a string constant holds its own name.
namespace ZenbeVia
{
    public static partial class ConstantsDefinition
    {
        public static partial class SubMenu
        {
            public const string MENU_CASH_BALANCE_REPORT = "MENU_CASH_BALANCE_REPORT";
            public const string MENU_CASH_RECEIPT = "MENU_CASH_RECEIPT";
            public const string MENU_CASH_PAYMENT = "MENU_CASH_PAYMENT";
            public const string MENU_STAFF_FOOD = "MENU_STAFF_FOOD";
        }
    }
}
