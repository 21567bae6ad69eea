// Names frmPurchaseInvoice reads. A grid-column constant takes the name of
// the designer column it indexes (Qty, UnitPrice, SalesPrice for the unit's standard sales rate, MinSalePrice for
// the minimum sale price, PCode for the item code, ...); the product list's columns are ProductID/ProductName as the
// other purchase forms read them. Voucher types take the pending-order list's codes ("GR", "PO") and, for the
// purchase invoice, the model layer's "PUR"; the settings files the form writes and reads back share one path
// (one name set, the other read); ID prefixes joined before parsing add nothing. Everything else takes its name.
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice
    {
        private const string MSP = "MinSalePrice";
        private const string ReceiptVoucherNo = "ReceiptVoucherNo";

        public static class PurchaseFormType
        {
            public const string Purchase = "Purchase";
        }

        private static class InventoryConstants
        {
            public const string ITEM = "Product";
            public const string ITEM_BARCODE = "BarCode";
            public const string QUANTITY = "Qty";
            public const string FREE_QUANTITY = "Free";
            public const string UNIT = "Unit";
            public const string RATE = "UnitPrice";
            public const string BASE_RATE = "SalesPrice";
            public const string DISCOUNT_PERCENT = "DiscPerc";
            public const string DISCOUNT_AMOUNT = "Discount";
            public const string VAT_PERCENT = "VatPerc";
            public const string LANDED_COST = "Cost";
            public const string SERVICE_TAX_PERCENT = "SERVICE_TAX_PERCENT";
            public const string CESS_PERCENT = "CESS_PERCENT";
            public const string EXCISE_PERCENT = "EXCISE_PERCENT";
        }

        private static class ColumnsOfDataGridViewInventoryTransactions
        {
            public const string ITEM = "Product";
            public const string ITEM_CODE = "PCode";
            public const string PRODUCT_ID = "ProductID";
            public const string PRODUCT_BATCH_ID = "ProductBatchID";
            public const string QUANTITY = "Qty";
            public const string UNIT = "Unit";
            public const string UNIT_ID = "UnitID";
            public const string RATE = "UnitPrice";
            public const string BASE_RATE = "SalesPrice";
            public const string BASE_MSP = "MinSalePrice";
            public const string SIZE = "Size";
            public const string RATE_PER_UNIT = "RATE_PER_UNIT";
        }

        private static class ColumnsOfDataGridViewProduct
        {
            public const string PRODUCT_ID = "ProductID";
            public const string PRODUCT_NAME = "ProductName";
        }

        private static class VoucherTypeID
        {
            public const string PURCHASE_INVOICE = "PUR";
            public const string PURCHASE_ORDER = "PO";
            public const string GOODS_RECEIVED_NOTE = "GR";
        }

        private static class Configuration
        {
            public const string PvtWbsGoodsReceipt = "GR";
            public const string ManagedPvtWbsGoodsReceipt = "GR";
            public const string ManagedPvtWbsPurchaseOrder = "PO";
            public static readonly string PvtWbsShowPurchaserOnlyInPurchaser = Application.StartupPath + @"\Settings\ShowPurchaserOnlyInPurchaser.txt";
            public static readonly string ManagedPvtWbsShowPurchaserOnlyInPurchaser = PvtWbsShowPurchaserOnlyInPurchaser;
            public static readonly string PvtWbsPurchaseInvoiceUseSupplierProductCode = Application.StartupPath + @"\Settings\PurchaseInvoiceUseSupplierProductCode.txt";
            public static readonly string ManagedPvtWbsPurchaseInvoiceUseSupplierProductCode = PvtWbsPurchaseInvoiceUseSupplierProductCode;
            public static readonly string ManagedPvtWbsPurchaseInvoiceChkCodeSearch = Application.StartupPath + @"\Settings\PurchaseInvoiceChkCodeSearch.txt";
        }

        private static class ClientConst
        {
            public const string HR_EMPLOYEE_ID_PREFIX = "";
            // The price format of the screen: the company's numeric format.
            public static string UI_PRICE_ROUNDOFF_DECIMAL_STRING
            {
                get { return ZenbeVia.General.GetNumericFormat(); }
            }
        }

        private static class DBIDSpecificValue
        {
            public const string Prompt = "Prompt";
        }

        private static class BriterelRes
        {
            public static class l
            {
                public const string P9EPC004005 = "P9EPC004005";
                public const string P9EPC004006 = "P9EPC004006";
            }
        }
    }
}
