/*
 * Holds one sales id: SalesEditID reads and writes a private long that starts at 0.
 */
namespace JalroNia.Inventory.Transactions.Class
{
    public class SalesEdit
    {
         long _SalesId;

        public long SalesEditID
        {
            get
            {
                return _SalesId;
            }
            set
            {
                _SalesId = value;
            }
        }
    }
}
