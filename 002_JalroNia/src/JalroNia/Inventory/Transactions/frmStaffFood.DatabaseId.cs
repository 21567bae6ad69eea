// The database id frmStaffFood compares DBID_VALUE against to fix the salesman; it holds its own name.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmStaffFood
    {
        private static class ObjectContext
        {
            public const string DATABASE = "DATABASE";
        }
    }
}
