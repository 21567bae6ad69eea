// Column names frmTempStockTransfer reads through constants. A constant that
// indexes dgvInventory takes the Name of its designer column; PBBarcode/PBItemCode take the batch list's columns
// (BarCode, PCode, as frmStockAdjusters reads the same GetProductBatches list); a constant that also names a
// DataView column takes its own name (PRODUCTCODE as the form's own "PRODUCTCODE" filter). The line's numbers, cost
// and model are the designer's NosQty, Cost and Size columns (as the purchase screens save QtyInNumbers, CostPerItem).
namespace JalroNia.Inventory.Transactions
{
    public partial class frmTempStockTransfer
    {
        private static class FormConstants
        {
            public const string PRODUCT = "Product";
            public const string BARCODE = "BarCode";
            // The "Code" column, where the auto barcode is typed and looked up.
            public const string AUTOBARCODE = "PCode";
            public const string PRODUCTCODE = "PRODUCTCODE";
            public const string PRODUCTID = "ProductID";
            public const string QUANTITY = "Qty";
            public const string UNIT = "Unit";
            public const string UNITID = "UnitID";
            public const string RATE = "UnitPrice";
            public const string AMOUNT = "Gross";
            public const string TEMPPRICE = "Cost";
            public const string NETAMOUNT = "NetValue";
            public const string MRP = "MRP";
            public const string DELETE = "RemoveCol";
            public const string DAMAGEDSTOCK = "Stock";
            public const string TOSTOCK = "TOSTOCK";
            public const string BATCHNO = "BATCHNO";
            public const string EXPIRYDATE = "EXPIRYDATE";
            public const string MANUFACTUREDATE = "MANUFACTUREDATE";
            public const string HSNCODE = "HSNCODE";
            public const string EXPIREDRATE = "EXPIREDRATE";
            public const string PRODUCTWISERATE1 = "PRODUCTWISERATE1";
            public const string PRODUCTWISERATE2 = "PRODUCTWISERATE2";
            public const string BARCODERATE2 = "BARCODERATE2";
        }

        private static class COLUMNS
        {
            public const string InvProductBatchID = "ProductBatchID";
            public const string InvBarcode = "BarCode";
            public const string InvItemCode = "PCode";
            public const string PBBarcode = "BarCode";
            public const string PBItemCode = "PCode";
            public const string ProductBatchID = "ProductBatchID";
            public const string ProductID = "ProductID";
            public const string Barcode = "BarCode";
            public const string Quantity = "Qty";
            public const string UnitPrice = "UnitPrice";
            public const string UnitID = "UnitID";
            public const string StockQty = "Stock";
            public const string TotalQty = "NosQty";
            public const string PurchaseRate = "Cost";
            public const string GrossValue = "Gross";
            public const string Rate = "SalesPrice";
            public const string ProductDescription = "ProductDescription";
            public const string ModelNumber = "Size";
        }
    }
}
