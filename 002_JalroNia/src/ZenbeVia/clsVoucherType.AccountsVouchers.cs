// Voucher type names frmAccTransaction switches its VOUCHERTYPE on (ZenbeVia.clsVoucherType);
// a string constant holds its own name.
namespace ZenbeVia
{
    public static partial class clsVoucherType
    {
        public const string Payment = "Payment";
        public const string Receipt = "Receipt";
        public const string CreditNote = "CreditNote";
        public const string Journal = "Journal";
        public const string Contra = "Contra";
        public const string Sales = "Sales";
        public const string PurchaseReturn = "PurchaseReturn";
    }
}
