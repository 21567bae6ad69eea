namespace GarteFen
{
    /// <summary>
    /// Messages, voucher types and column names that frmTouchSalesGlobal reads by name. The values are the ones
    /// frmTouchSales uses in the same steps of its save and merge.
    /// </summary>
    internal static class CommonLocalisation
    {
        public const string Begin_Transaction_Failed = "Error found in begin trans";
        public const string Different_Transaction_Values = "Transaction failed...";
        public const string SALES_INVOICE = "POS";
        public const string KOT = "POS";
        public const string TAKEAWAY = "Take Away";
        public const string DELIVERY = "Delivery";
        public const string VoucherNo = "OrderNo";
        public const string TokenNo = "TokenNo";
        public const string SERVICE_TAXINVOICE = "TSI";
        public const string KOT_Garravex_BIll = "KOT_Garravex_BIll";
        public const string ATLEAST_ONE_ITEM_REQ = "Sorry, From seat and To seat should be different...";
    }
}
