// The mark frmLeaveEntry's report grid shows for a half-day flag stored as "True".
// Its value is its name.
namespace JalroNia.HR.Transactions
{
    public partial class frmLeaveEntry
    {
        private static class Constants
        {
            public const string ARTICLE = "ARTICLE";
        }
    }
}
