// ZenbeVia.Messages.GetMessage(int) that frmStockTransferToBranch shows. The numbered message table is
// not in the project: like the HiddenStrings stand-in it returns a placeholder made from the number, never the text.
namespace ZenbeVia
{
    public partial class Messages
    {
        public static string GetMessage(int MessageID)
        {
            return "<message " + MessageID + ">";
        }
    }
}
