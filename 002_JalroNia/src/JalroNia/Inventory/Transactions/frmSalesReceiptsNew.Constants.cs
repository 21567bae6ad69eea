// Constants frmSalesReceiptsNew reads; each string takes its own name as value
// (no literal in the code compares the same thing).
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceiptsNew
    {
        private static class QueryBase
        {
            public static class VouchersType
            {
                public const string SALE = "SALE";
            }

            public static class VoucherCheckedStatus
            {
                public const string NOT_CHECKED = "NOT_CHECKED";
            }
        }

        private static class UserTypeCodes
        {
            public const string ADMIN = "ADMIN";
        }

        private static class DBIDValues
        {
            public const string TALNEVIO = "TALNEVIO";
        }

        private static class MainFormTypes
        {
            public static class MenuNames
            {
                public const string Inventory_Transactions_SalesInvoice_ViewAll = "Inventory_Transactions_SalesInvoice_ViewAll";
            }
        }
    }
}
