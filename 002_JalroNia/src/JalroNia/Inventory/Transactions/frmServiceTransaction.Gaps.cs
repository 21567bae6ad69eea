// Form code frmServiceTransaction checks rights under and nothing declared; it holds its own name.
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
