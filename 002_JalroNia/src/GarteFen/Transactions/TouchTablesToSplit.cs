/*
 * A touch button for a table in a split, holding its table ID, transaction master ID and
 * occupancy, starting at zero or false.
 */
using System.Windows.Forms;

using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public class TouchTablesToSplit : TouchButton
    {
        public int TableID;
        public long InvTransactionMasterID;
        public bool occupied;

        public TouchTablesToSplit()
        {
            TableID = 0;
            InvTransactionMasterID = 0;
            occupied = false;
        }
    }
}
