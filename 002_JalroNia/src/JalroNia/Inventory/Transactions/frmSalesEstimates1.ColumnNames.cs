// Grid-column names frmSalesEstimates1 reads: each takes the Name of the dgvInventory designer
// column it indexes (Code is PCode, ProductName is dgvProduct, SalesRate is SalesPrice, ...; the designer's columns are
// named as the line calculation and the save read them: dgvProduct, Barcode, DiscountPer, VatAmt, NetAmount, ...); a name with no such column
// (Stock, BasicRate) holds itself, as do the action names. The unit's id goes where the save reads it (Unit), its name
// into a column of its own (UnitName).
namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesEstimates1
    {
        private static class Cols
        {
            public const string BarCode = "Barcode";
            public const string BasicRate = "BasicRate";
            public const string BatchBarCode = "Barcode";
            public const string BatchCode = "ProductBatchID";
            public const string Code = "PCode";
            public const string Discount = "DiscountAmt";
            public const string ProductID = "ProductID";
            public const string ProductName = "dgvProduct";
            public const string Qty = "Qty";
            public const string Rate = "RatePlusTax";
            public const string SalesRate = "SalesPrice";
            public const string Total = "NetAmount";
            public const string Unit = "UnitName";
            public const string UnitID = "Unit";
            public const string UnitPrice = "UnitPrice";
        }

        private const string ColumnDiscPercIndex = "DiscountPer";
        private const string ColumnDiscountIndex = "DiscountAmt";
        private const string ColumnGrossIndex = "GrossValue";
        private const string ColumnNetValueIndex = "NetValue";
        private const string ColumnProductIDIndex = "ProductID";
        private const string ColumnPurchasePriceIndex = "PurchasePrice";
        private const string ColumnQtyIndex = "Qty";
        private const string ColumnStockIndex = "Stock";
        private const string ColumnTotalIndex = "NetAmount";
        private const string ColumnUnitPriceIndex = "UnitPrice";
        private const string ColumnVatAmountIndex = "VatAmt";

        private static class AppActions
        {
            public const string New = "New";
            public const string Edit = "Edit";
            public const string Delete = "Delete";
            public const string Close = "Close";
        }
    }
}
