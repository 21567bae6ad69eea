namespace GarteFen.Transactions
{
    /// <summary>
    /// Values frmTakeAwaySettlement writes by name. Its twin frmDeliveryEmployeeAssignment posts the same invoice and
    /// accounts entries with literals: "SI" for the invoice and its accounts voucher, "FORM 10E" for the tax form. A
    /// take-away order marked paid by card holds "1" in Address2 (frmTouchSales presets the card amount for it); a
    /// cleared cheque is stored as "C" (the first letter of the PDC form's "Cleared").
    /// </summary>
    internal static class Values
    {
        internal static class VoucherType
        {
            public const string INVOICE = "SI";
            public const string SALES_BILL_SETTLEMENT = "SI";
            public const string TAX_INVOICE = "FORM 10E";
        }

        internal static class CashOrRCard
        {
            public const string CARD = "1";
        }

        internal static class DrOrCr
        {
            public const string DR = "Dr";
        }

        internal static class CheckStatus
        {
            public const string CHEQUE_CLEARED = "C";
        }
    }
}
