// Message texts the party master (frmNewParties) shows through ZenbeVia.Messages; each
// holds its own name (no literal in the code gives the text).
namespace ZenbeVia
{
    public partial class Messages
    {
        public static string msgFormTypeField = "msgFormTypeField";
    }
}
