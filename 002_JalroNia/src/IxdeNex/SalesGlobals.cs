namespace IxdeNex
{
    /// <summary>
    /// Voucher type names that the touch sales screens switch on.
    /// </summary>
    public static class SalesGlobals
    {
        public const string STR_SALESORDER = "Sales Order";
        public const string STR_SALESINVOICE = "Sales Invoice";
        public const string STR_SALESQUOTATION = "Sales Quotation";
        public const string STR_SALESPOS = "POS";
    }
}
