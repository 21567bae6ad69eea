// Names frmPaymentReport reads from BriterelServerInfo, not in the first commit: the account group it preselects
// and the report type that opens the Arabic payment view; each holds its own name (rule 2).
namespace JalroNia.Accounts.GridviewReports
{
    internal static class BriterelServerInfo
    {
        public const string PaymentVoucher = "PaymentVoucher";
        public const string PaymentArabic = "PaymentArabic";
    }
}
