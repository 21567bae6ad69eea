/*
 * A touch button holding what is shown for one table: its table and transaction IDs, occupancy,
 * waiter, order and token numbers, party details and totals. Amounts such as Price and GrandTotal
 * are kept as text, and every single string starts empty. frmWaiterList also reuses it as a waiter
 * button, filling only WaiterID and WaiterName.
 */
using System.Windows.Forms;

using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public class TouchSittingTables : TouchButton
    {
        public long InvTransactionMasterId;
        public int TableID;
        public int PriceCategoryID;
        public bool occupied;
        public int WaiterID;
        public int UnitID;
        public string WaiterName;
        public string TableLocation;
        public string TableNumber;
        public string OrderNumber;
        public string TokenNumber;
        public string EatType;
        public string Seat;
        public string VoucherType;
        public string PartyName;
        public string Mobile;
        public string UnitName;
        public string Price;
        public string GrandTotal;
        public string[] Seats;

        public TouchSittingTables()
        {
            InvTransactionMasterId = 0;
            TableID = 0;
            PriceCategoryID = 0;
            occupied = false;
            WaiterID = 0;
            UnitID = 0;
            WaiterName = "";
            TableLocation = "";
            TableNumber = "";
            OrderNumber = "";
            TokenNumber = "";
            EatType = "";
            Seat = "";
            VoucherType = "";
            PartyName = "";
            Mobile = "";
            UnitName = "";
            Price = "";
            GrandTotal = "";
            // The eight Seats slots start as null, not as empty strings like the other text
            // fields.
            Seats = new string[8];
        }
    }
}
