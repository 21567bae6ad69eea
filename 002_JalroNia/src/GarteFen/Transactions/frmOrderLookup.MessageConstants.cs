// Names frmOrderLookup compares its last selected order's eat type with; a string
// constant holds its own name.
namespace GarteFen.Transactions
{
    public partial class frmOrderLookup
    {
        const string THIS_COMPUTER_MSG_ORDER_ADDED_TO_TOKEN = "THIS_COMPUTER_MSG_ORDER_ADDED_TO_TOKEN";
        const string THIS_COMPUTER_MSG_ORDER_MODIFIED_TO_TOKEN = "THIS_COMPUTER_MSG_ORDER_MODIFIED_TO_TOKEN";
    }
}
