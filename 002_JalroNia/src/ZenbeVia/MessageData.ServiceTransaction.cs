// Message and caption texts frmServiceTransaction shows (ZenbeVia.MessageData/CaptionData) and nothing
// declared; each holds its own name (no literal in the code gives the text).
namespace ZenbeVia
{
    public static partial class MessageData
    {
        public const string DataSaveFailure = "DataSaveFailure";
        public const string BackDateEntryWarning = "BackDateEntryWarning";
        public const string EditException = "EditException";
    }

    public static partial class CaptionData
    {
        public const string InvalidDate = "InvalidDate";
        public const string Warning = "Warning";
    }
}
