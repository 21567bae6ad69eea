// Start values frmSalesReceipt reads. Its twin frmSalesReceiptsGarrirel starts the
// same ID strings as "" (each refresh rebuilds its panel when the IDs it builds differ).
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceipt
    {
        private static class DbApplicationValues
        {
            public const string VALUE_PARAMETER_SALESRECEIPT_CONTAINER = "";
            public const string VALUE_PARAMETER_RETURNRECEIPT_CONTAINER = "";
            public const string VALUE_PARAMETER_SALESRECEIPT_OTHERBRANCH_CONTAINER = "";
            public const string VALUE_PARAMETER_RETURNRECEIPT_OTHERBRANCH_CONTAINER = "";
        }
    }
}
