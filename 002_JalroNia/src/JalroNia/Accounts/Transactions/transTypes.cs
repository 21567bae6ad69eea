namespace JalroNia.Accounts.Transactions
{
    /// <summary>
    /// Voucher types that frmAccTransaction compares its VOUCHERTYPE against, with the values the
    /// same form compares against as plain strings ("Cash Payments", "PDC Issued", ...).
    /// </summary>
    public static class transTypes
    {
        public const string CashPayments = "Cash Payments";
        public const string BankPayments = "Bank Payments";
        public const string PDCIssued = "PDC Issued";
        public const string CashReceipts = "Cash Receipts";
        public const string BankReceipts = "Bank Receipts";
        public const string PDCReceived = "PDC Received";
    }
}
