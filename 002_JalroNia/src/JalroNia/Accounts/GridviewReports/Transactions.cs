// The report type frmOutstandingReport compares against for the purchase (payable) outstanding report:
// "PS", which frmMainGlobal's payables menu passes to it.
namespace JalroNia.Accounts.GridviewReports
{
    internal static class Transactions
    {
        public const string PurchaseOutstandingReport = "PS";
    }
}
