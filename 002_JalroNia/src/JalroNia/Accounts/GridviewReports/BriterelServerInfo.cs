// Names frmPaymentReport reads from BriterelServerInfo: the account group it preselects
// and the report type that opens the Arabic payment view; each holds its own name.
namespace JalroNia.Accounts.GridviewReports
{
    internal static class BriterelServerInfo
    {
        public const string PaymentVoucher = "PaymentVoucher";
        public const string PaymentArabic = "PaymentArabic";
    }
}
