// Form code frmServiceTransaction checks rights under; it holds its own name.
namespace JalroNia.Inventory.Transactions
{
    public partial class frmServiceTransaction
    {
        private static class USFormCodes
        {
            public const string CUSTOMERJOB = "CUSTOMERJOB";
        }
    }
}
