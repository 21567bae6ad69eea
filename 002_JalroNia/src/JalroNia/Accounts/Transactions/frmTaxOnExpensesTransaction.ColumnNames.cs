// Names frmTaxOnExpensesTransaction reads. The grid-column constants take the
// designer's column Names they index; the voucher type names (Request) hold their own names, and its date format
// is the one the other voucher forms show cheque dates in (General.GetDateFormat()); the audit action names take
// what the twin voucher forms log in the same place (FrmAccTransactionBank's print, frmAccTransaction's load).
namespace JalroNia.Accounts.Transactions
{
    public partial class frmTaxOnExpensesTransaction
    {
        // Voucher types frmMain opens this form with: the literals the form itself switches on for each kind
        // (InitializeFormControls: "DEBIT NOTE", "CREDIT NOTE", "PAYMENT"; the cash-ledger preset on load:
        // "PETTY CASH PAYMENT", "BANK PAYMENT").
        public const string TOE_CASH_PAYMENT_VOUCHER_TYPE = "PETTY CASH PAYMENT";
        public const string TOE_BANK_PAYMENT_VOUCHER_TYPE = "BANK PAYMENT";
        public const string TOE_DEBIT_NOTE_TYPE = "DEBIT NOTE";
        public const string TOE_CREDIT_NOTE_TYPE = "CREDIT NOTE";
        public const string PAYMENT_TYPE = "PAYMENT";

        private const string LEDGERCODE = "LedgerCodeCol";
        private const string LEDGERNAME = "LedgerCol";
        private const string LEDGERID = "LedgerIDCol";
        private const string NARRATION = "NarrationCol";
        private const string AMOUNT = "AmountCol";

        private static class GeneralTable
        {
            // Row 0: printed, row 2: form opened (row 1 is not used).
            public static readonly string[,] SelectArrAuditActionCode = { { "Voucher Print" }, { "" }, { "FRMLoad" } };
        }

        private static class Request
        {
            public const string TaxPayment = "TaxPayment";
            public const string TaxPaymentNew = "TaxPaymentNew";
            public const string Payment = "Payment";
            public const string PaymentNew = "PaymentNew";
            public const string PaymentVoucher = "PaymentVoucher";
            public const string OtherPayment = "OtherPayment";
            public const string ContraVoucher = "ContraVoucher";
            public const string ContraVoucherNew = "ContraVoucherNew";
            public const string Receipt = "Receipt";
            public const string ReceiptNew = "ReceiptNew";
            public const string ReceiptVoucher = "ReceiptVoucher";
            public const string CustomerReceipt = "CustomerReceipt";
            public const string CustomerReceiptNew = "CustomerReceiptNew";
            public const string JournalVoucher = "JournalVoucher";
            public const string SalesFixedAsset = "SalesFixedAsset";

            public static string DateFormatShowing
            {
                get { return ZenbeVia.General.GetDateFormat(); }
            }
        }
    }
}
