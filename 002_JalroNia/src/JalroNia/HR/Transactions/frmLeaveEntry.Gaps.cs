// The mark frmLeaveEntry's report grid shows for a half-day flag stored as "True"; not in the first commit.
// Value rule: its name.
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
