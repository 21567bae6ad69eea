// Names frmBranchTransfer reads. Voucher types take the form's own literals
// (VOUCHERTYPE "BTO"/"BTI") or, for purchase and sales invoices, the model layer's ("PUR"/"SAL" in
// InventoryTransactionMaster); the rest (messages, conversion targets, search criteria) take their names, the
// default search criterion being the "Code" that ShowProductSearchPopupWindow defaults to.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer
    {
        /// <summary>
        /// Several names share a value: InputPurchase and InputPurchaseInvoice are both "PUR", and
        /// OutputSalesInvoice and SalesInvoice are both "SAL". Code that tests either name of a
        /// pair therefore matches the same vouchers, and changing one value alone would split them.
        /// </summary>
        private static class Vouchertype
        {
            public const string BranchTransferOut = "BTO";
            public const string BranchTransferInput = "BTI";
            public const string InputPurchase = "PUR";
            public const string InputPurchaseInvoice = "PUR";
            public const string OutputSalesInvoice = "SAL";
            public const string SalesInvoice = "SAL";
        }

        private static class Transaction
        {
            public const string PurchaseOrder = "PurchaseOrder";
            public const string BranchExport = "BranchExport";
        }

        /// <summary>
        /// Each value is the literal text of its name. Renaming a constant does not change the
        /// string it carries, so both must be edited together.
        /// </summary>
        private static class dpl
        {
            public const string MessageDateNotInRangeMsg = "MessageDateNotInRangeMsg";
            public const string MessageDateNotInRangeTitle = "MessageDateNotInRangeTitle";
            public const string MessageTransactionIsDeletedOrInvoicedMsg = "MessageTransactionIsDeletedOrInvoicedMsg";
            public const string MessageBranchMandatoryMsg = "MessageBranchMandatoryMsg";
            public const string MessageBranchMandatoryTitle = "MessageBranchMandatoryTitle";
            public const string MessageMainWarehouseMandatory = "MessageMainWarehouseMandatory";
            public const string MessageToBrWarehouseMandatory = "MessageToBrWarehouseMandatory";
            public const string MessagePKQtyMandatoryForRowNo = "MessagePKQtyMandatoryForRowNo";
            public const string MessageRateMandatoryForRowNo = "MessageRateMandatoryForRowNo";
            public const string MessageStockNotEnoughRowNo = "MessageStockNotEnoughRowNo";
            public const string MessageProductNameRelatedMsg = "MessageProductNameRelatedMsg";
        }

        /// <summary>
        /// The nesting mirrors a qualified path, so SharedLib.SharedMethods.ProductCriteria.Code
        /// written inside frmBranchTransfer binds to these private constants, because C# looks up
        /// nested types before types in namespaces.
        /// </summary>
        private static class SharedLib
        {
            public static class SharedMethods
            {
                public static class ProductCriteria
                {
                    /// <summary>
                    /// All four values are distinct, unlike the voucher codes above.
                    /// </summary>
                    public const string Code = "Code";
                    public const string ManualBarcode = "ManualBarcode";
                    public const string Description = "Description";
                    public const string AutoBarcode = "AutoBarcode";
                }
            }
        }
    }
}
