// Grid-column names frmSalesEstimates1 reads and nothing declared: each takes the Name of the dgvInventory designer
// column it indexes (Code is PCode, ProductName is Product, SalesRate is SalesPrice, ...); a name with no such column
// (Stock, BasicRate) holds itself, as do the action names.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesEstimates1
    {
        private static class Cols
        {
            public const string BarCode = "BarCode";
            public const string BasicRate = "BasicRate";
            public const string BatchBarCode = "BarCode";
            public const string BatchCode = "ProductBatchID";
            public const string Code = "PCode";
            public const string Discount = "Discount";
            public const string ProductID = "ProductID";
            public const string ProductName = "Product";
            public const string Qty = "Qty";
            public const string Rate = "RatePlusTax";
            public const string SalesRate = "SalesPrice";
            public const string Total = "Total";
            public const string Unit = "Unit";
            public const string UnitID = "UnitID";
            public const string UnitPrice = "UnitPrice";
        }

        private const string ColumnDiscPercIndex = "DiscPerc";
        private const string ColumnDiscountIndex = "Discount";
        private const string ColumnGrossIndex = "Gross";
        private const string ColumnNetValueIndex = "NetValue";
        private const string ColumnProductIDIndex = "ProductID";
        private const string ColumnPurchasePriceIndex = "PurchasePrice";
        private const string ColumnQtyIndex = "Qty";
        private const string ColumnStockIndex = "Stock";
        private const string ColumnTotalIndex = "Total";
        private const string ColumnUnitPriceIndex = "UnitPrice";
        private const string ColumnVatAmountIndex = "VatAmount";

        private static class AppActions
        {
            public const string New = "New";
            public const string Edit = "Edit";
            public const string Delete = "Delete";
            public const string Close = "Close";
        }
    }
}
