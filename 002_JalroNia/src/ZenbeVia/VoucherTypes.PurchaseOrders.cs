// Voucher type codes the purchase order/estimate forms switch on; a code holds its own name.
namespace ZenbeVia
{
    public static partial class VoucherTypes
    {
        /// <summary>
        /// Being const strings, these can serve as case labels. A string switch compares ordinally,
        /// so "sales" or "Sales " matches no case, and PurchaseInvoice, PurchaseInvoiceExpense and
        /// PurchaseInvoiceExchange stay three separate cases.
        /// </summary>
        public const string PurchaseInvoice = "PurchaseInvoice";
        public const string PurchaseInvoiceExpense = "PurchaseInvoiceExpense";
        public const string PurchaseInvoiceExchange = "PurchaseInvoiceExchange";
        public const string BuildAndAssembleIn = "BuildAndAssembleIn";
        public const string SalesReturn = "SalesReturn";
        public const string PurchaseReturn = "PurchaseReturn";
        public const string Sales = "Sales";
        /// <summary>
        /// Purchase is its own code, distinct from PurchaseInvoice and PurchaseOrder.
        /// </summary>
        public const string Purchase = "Purchase";
        public const string PurchaseOrder = "PurchaseOrder";
        public const string DebitNote = "DebitNote";
        public const string CreditNote = "CreditNote";
        public const string Receipt = "Receipt";
        public const string Payment = "Payment";
    }
}
