// Message texts and log names the staff-food form reads (ZenbeVia.CommonMessages, ZenbeVia.Constants) and nothing
// declared; each holds its own name (no literal in the code gives the text).
namespace ZenbeVia
{
    public static partial class CommonMessages
    {
        public const string msgCreditStopped = "msgCreditStopped";
        public const string msgCreditLimitExceeds = "msgCreditLimitExceeds";
        public const string msgDeleteNotAllowed = "msgDeleteNotAllowed";
    }

    public static partial class Constants
    {
        public const string Transactions = "Transactions";
    }
}
