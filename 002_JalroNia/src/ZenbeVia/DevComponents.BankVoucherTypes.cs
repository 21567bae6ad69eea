// Voucher type names FrmAccTransactionBank switches and compares its VOUCHERTYPE on (ZenbeVia.Data.VoucherTypeConstants
// and ZenbeVia.DevComponents.ComboBoxItems). A value is the literal the form itself compares
// the same voucher type against ("CASHPAYMENT", "CASHRECEIPT", "BankPayment", "BankReceipt", "Purchase", "Sales",
// "RECEIPT", "PAYMENT", "Contra", "JournalVoucher", "JOURNALVOUCHER"; "ACCTRANS" is the edit-mode TType it sets),
// else its own name.
namespace ZenbeVia.Data
{
    public static partial class VoucherTypeConstants
    {
        public const string CashPayment = "CASHPAYMENT";
        public const string CashReceipt = "CASHRECEIPT";
        public const string BankPayment = "BankPayment";
        public const string BankReceipt = "BankReceipt";
        public const string Purchase = "Purchase";
        public const string Sales = "Sales";
        public const string BANKDEPOSIT = "BANKDEPOSIT";
        public const string BANKWITHDRAW = "BANKWITHDRAW";
        public const string RECEIPT = "RECEIPT";
        public const string PAYMENT = "PAYMENT";
        public const string CONTRA = "Contra";
        public const string JournalVoucher = "JournalVoucher";
        public const string JOURNALVOUCHERFC = "JOURNALVOUCHERFC";
        public const string AccountsTransaction = "ACCTRANS";
    }
}

namespace ZenbeVia
{
    public static partial class DevComponents
    {
        public static partial class ComboBoxItems
        {
            public const string BANKRECEIPT = "BANKRECEIPT";
            public const string BANKPLPAYMENT = "BANKPLPAYMENT";
            public const string BANKARPAYMENT = "BANKARPAYMENT";
            public const string BANKCONTRA = "BANKCONTRA";
            public const string CASHRECEIPT = "CASHRECEIPT";
            public const string CASHPLPAYMENT = "CASHPLPAYMENT";
            public const string CASHARPAYMENT = "CASHARPAYMENT";
            public const string CASHCONTRA = "CASHCONTRA";
            public const string CASHGSTPAYMENT = "CASHGSTPAYMENT";
            public const string CASHPLEFT = "CASHPLEFT";
            public const string GSTTDSPAYMENT = "GSTTDSPAYMENT";
            public const string JOURNALVOUCHER = "JOURNALVOUCHER";
            public const string PDCISSUED = "PDCISSUED";
            public const string PDCRECEIVED = "PDCRECEIVED";
            public const string PURCHASEBILL = "PURCHASEBILL";
            public const string SALESBILL = "SALESBILL";
        }
    }

    public static partial class TransactionRefTypeDropDown
    {
        public const string ADVANCE = "ADVANCE";
        public const string NEWREF = "NEWREF";
    }
}
