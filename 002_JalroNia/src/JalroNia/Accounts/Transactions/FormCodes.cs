namespace JalroNia.Accounts.Transactions
{
    /// <summary>
    /// Voucher types that FrmAccTransactionPDC compares its VOUCHERTYPE against, with the values
    /// the same form compares against as plain strings elsewhere ("BANK RECEIPT", "JOURNAL", ...).
    /// </summary>
    public static class FormCodes
    {
        public const string VOUCHERTYPE_BANK_RECEIPT = "BANK RECEIPT";
        public const string VOUCHERTYPE_BANK_PAYMENT = "BANK PAYMENT";
        public const string VOUCHERTYPE_JOURNAL = "JOURNAL";
        public const string VOUCHERTYPE_DEBIT_NOTE = "DEBIT NOTE";
        public const string VOUCHERTYPE_CREDIT_NOTE = "CREDIT NOTE";
    }
}
