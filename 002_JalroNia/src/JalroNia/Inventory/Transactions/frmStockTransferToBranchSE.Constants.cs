// Names frmStockTransferToBranchSE reads. Grid-column names take the Name of the dgvInventory
// designer column they index (columns the grid lacked were added to it under their own names); the branch transfer
// out/in types are "BTO"/"BTI" as the twin frmStockTransferToBranch writes the reverse type for the receiving branch;
// the stock-invoice source is "Branch Order", the type frmBranchTransferGlobal checks in the same MSP pricing; the
// request loader's type is "PE", Getdatas' own default; every other string holds its own name.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranchSE
    {
        /// <summary>
        /// Holds the strings this form compares and passes, grouped into private nested static
        /// classes by use. Several groups repeat one value. "BTO" is VType.StockTransfer,
        /// VoucherType.StockTransfer and InventoryBase.PURCHASE. "BTI" is both VType members and
        /// InventoryBase.SALES. Editing one spelling leaves the others unchanged. As const fields,
        /// each value is copied into every place it is used.
        /// </summary>
        private const string FORM_TYPE = "PE";
        private const string VONO_IBTO = "VONO_IBTO";

        private static class VType
        {
            /// <summary>
            /// StockTransfer and BranchTransferInIn hold different codes, while BranchTransferInIn
            /// and BTI hold the same one, so either of those two names matches the same rows.
            /// </summary>
            public const string StockTransfer = "BTO";
            public const string BranchTransferInIn = "BTI";
            public const string BTI = "BTI";
        }

        private static class VoucherType
        {
            public const string StockTransfer = "BTO";
            /// <summary>
            /// StockInvoice is the only VoucherType value that is a spaced label rather than a
            /// short code.
            /// </summary>
            public const string StockInvoice = "Branch Order";
        }

        private static class InventoryBase
        {
            /// <summary>
            /// These values equal VType.StockTransfer and VType.BTI, so code using either class
            /// sees the same codes.
            /// </summary>
            public const string PURCHASE = "BTO";
            public const string SALES = "BTI";
        }

        private static class CriteriaFor
        {
            public const string STORAGELOCATION = "STORAGELOCATION";
        }

        private static class CoreFormEntryType
        {
            public const string ADD = "ADD";
        }

        private static class AuditTrailMessages
        {
            internal static class StockTransfer
            {
                public const string ActionName = "StockTransfer";
            }
        }

        private static class enumgridCol
        {
            /// <summary>
            /// Item shares the value "Product" with InventoryTransactionDetail.ProductName and
            /// Product, so all three name one column.
            /// </summary>
            public const string Item = "Product";
            public const string BatchCode = "BatchCode";
        }

        private static class PurCol
        {
            /// <summary>
            /// Many values here match InventoryTransactionDetail members. For example, PurQty and
            /// Quantity are both "Qty", and LandingCost and CostPrice are both "Cost", so either
            /// class indexes the same column.
            /// </summary>
            public const string PurQty = "Qty";
            public const string FreeQty = "Free";
            public const string PurRetTotQty = "PurRetTotQty";
            public const string GrnQty = "GrnQty";
            public const string PurAmount = "Gross";
            public const string PurDiscount = "Discount";
            public const string PurWtdTot = "Total";
            public const string PurTaxAmount = "VatAmount";
            public const string Shape = "Shape";
            public const string Color = "Color";
            public const string Quality = "Quality";
            public const string LandingCost = "Cost";
            public const string PurPrice = "UnitPrice";
            public const string PurMRP = "MRP";
            public const string ConvRatio = "ConvRatio";
        }

        private static class InventoryTransactionDetail
        {
            public const string Barcode = "BarCode";
            public const string ProductCode = "PCode";
            /// <summary>
            /// ProductName and Product are the same string, so they cannot tell two columns apart.
            /// </summary>
            public const string ProductName = "Product";
            public const string Product = "Product";
            public const string Quantity = "Qty";
            public const string BonusQuantity = "Free";
            public const string Rate = "UnitPrice";
            public const string NetAmount = "Total";
            public const string GrossAmount = "Gross";
            /// <summary>
            /// DiscountPercent has no PurCol counterpart, unlike DiscountAmount, which matches
            /// PurCol.PurDiscount.
            /// </summary>
            public const string DiscountPercent = "DiscPerc";
            public const string DiscountAmount = "Discount";
            public const string TaxAmount = "VatAmount";
            public const string SalesPrice = "SalesPrice";
            public const string CostPrice = "Cost";
            public const string ProfitMarginAmount = "Margin";
            public const string BarCodeCount = "BarCodeCount";
            public const string BatchName = "BatchName";
            public const string BatchNumber = "BatchNumber";
            public const string DispatchQty = "DispatchQty";
            public const string PackName = "PackName";
            public const string PackQuantity = "PackQuantity";
            public const string Pack = "Pack";
            public const string ReffMasterID = "ReffMasterID";
            public const string ReffRowNo = "ReffRowNo";
            public const string TaxName = "TaxName";
        }
    }
}
