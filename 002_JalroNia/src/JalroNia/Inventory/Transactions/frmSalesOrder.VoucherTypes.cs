// Codes frmSalesOrder compares against. Voucher types hold their own names (the
// menus open this form with VoucherTypes.* names); the setting answers are an enum read by name.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesOrder
    {
        // The voucher type frmMain opens sales orders with: the one this form compares against for a sales order.
        public const string SALES_ORDER_TYPE = InventoryVoucherType.SalesOrder;

        private static class InventoryVoucherType
        {
            public const string SalesOrder = "SalesOrder";
            public const string PurchaseOrder = "PurchaseOrder";
            public const string SalesReturn = "SalesReturn";
        }

        private enum DefaultBooleanString
        {
            Yes,
            ConfirmatioMessge,
            WhenFactorChanged
        }
    }
}
