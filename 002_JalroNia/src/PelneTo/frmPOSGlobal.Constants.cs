// Names frmPOSGlobal reads. Values: the literal frmPOSGlobal itself compares
// the same voucher with ("SALES", "Sales Return"; the POS order as its order panel loads it back, "INVOICE-ORDER");
// the sales order is the model's (IxdeNex.SalesGlobals);
// the retail sales-return prefix is the POS sales-return prefix setting; else a string constant holds its own
// name. The grid-column names of the bill checks (frmPOSGlobal.Validation) point at the designer's columns: quantity, price,
// serial numbers. The sales-order and gift loaders (.SalesOrderLoading, .GiftProducts) name the bill grid's columns under another design's
// names; those whose meaning is plain stand for the designer's column (the order's batch is the bill's ProductBatchID),
// the rest are hidden columns of their own name at the end of the grid. The bill check's AMOUNT is the line Total
// (as in the delivery-return twin) and its BATCH the BatchCode column. The special quantity-price scheme code is "SQP" beside its sibling code "MultiFOC".
namespace PelneTo
{
    public partial class frmPOSGlobal
    {
        const string VOUCHER_TYPE_SALES = "SALES";
        const string VOUCHER_TYPE_SO = "INVOICE-ORDER";
        const string VOUCHER_TYPE_SALESORDER = IxdeNex.SalesGlobals.STR_SALESORDER;
        const string VOUCHER_TYPE_CREDITNOTE = "VOUCHER_TYPE_CREDITNOTE";
        const string VOUCHER_TYPE_PURCHASE = "VOUCHER_TYPE_PURCHASE";

        string QUANTITY { get { return Qty.Name; } }
        string RATE { get { return UnitPrice.Name; } }
        string IMEI { get { return Serial.Name; } }
        string AMOUNT { get { return Total.Name; } }
        string BATCH { get { return BatchCode.Name; } }

        System.Windows.Forms.DataGridViewColumn SNO { get { return SINO; } }
        System.Windows.Forms.DataGridViewColumn Index { get { return SINO; } }
        System.Windows.Forms.DataGridViewColumn ItemCode { get { return PCode; } }
        System.Windows.Forms.DataGridViewColumn ProductCode { get { return PCode; } }
        System.Windows.Forms.DataGridViewColumn ProductSearch { get { return Product; } }
        System.Windows.Forms.DataGridViewColumn Barcode { get { return BarCode; } }
        System.Windows.Forms.DataGridViewColumn UnitOfMeasure { get { return Unit; } }
        System.Windows.Forms.DataGridViewColumn UOM { get { return Unit; } }
        System.Windows.Forms.DataGridViewColumn BilledQty { get { return Qty; } }
        System.Windows.Forms.DataGridViewColumn FreeQty { get { return Free; } }
        System.Windows.Forms.DataGridViewColumn Rate { get { return UnitPrice; } }
        System.Windows.Forms.DataGridViewColumn NetRate { get { return RatePlusTax; } }
        System.Windows.Forms.DataGridViewColumn DiscountPcnt { get { return DiscPerc; } }
        System.Windows.Forms.DataGridViewColumn DiscountAmt { get { return Discount; } }
        System.Windows.Forms.DataGridViewColumn VatPcnt { get { return VatPerc; } }
        System.Windows.Forms.DataGridViewColumn VatAmt { get { return VatAmount; } }
        System.Windows.Forms.DataGridViewColumn CostRate { get { return Cost; } }
        System.Windows.Forms.DataGridViewColumn EmployeeCode { get { return SMCode; } }
        System.Windows.Forms.DataGridViewColumn PricingMasterID { get { return ProductBatchID; } }
        new System.Windows.Forms.DataGridViewColumn ProductName { get { return Product; } }

        const string schemeTypeSQP = "SQP";

        // Column names of the price-category pricing (.7): product and unit are the bill grid's ProductID and
        // UnitID; the category table's column 3 is its discount percentage (DiscPerc here); the sales-details
        // columns are the bill grid's columns in the designer's order (17 is the line Total it reads as Tot_Amt).
        static class DBO
        {
            public static class Product_Y
            {
                public const string ProductIDColumnName = "ProductID";
                public const string BaseUnitIDColumnName = "UnitID";
            }

            public static class ProductPriceCategorySalesPricesObject
            {
                public static string GetColumnNameByIndex(int index)
                {
                    if (index == 3) return "DiscPerc";
                    throw new System.ArgumentOutOfRangeException("index");
                }
            }

            public static class InventoryPurchaseSalesDetailsObject
            {
                static readonly string[] Columns = { "SINO", "PCode", "BarCode", "ProductBatchID", "Product", "ProductID", "Brand",
                    "BrandID", "Qty", "Unit", "UnitID", "RatePlusTax", "UnitPrice", "Gross", "DiscPerc", "Discount", "NetValue",
                    "Total", "StockDetails", "MBarcode", "Margin", "VatPerc", "VatAmount", "CSTPerc", "CST", "SalesPrice", "Size",
                    "StickerQty", "Cost", "BatchCreated", "BarcodePrinted", "SMCode", "SalesMan", "PurchasePrice", "Stock" };

                public static string GetColumnNameByIndex(int index)
                {
                    return Columns[index];
                }
            }
        }

        static class ErrMsgConfigWindows
        {
            public const string VMG22719 = "VMG22719";
        }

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
