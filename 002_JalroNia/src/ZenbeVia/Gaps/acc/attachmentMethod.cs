// A value of Settings.MainSettings.FileAttachmentMethod that frmAccTransaction tests (ZenbeVia.attachmentMethod,
// not in the first commit; General holds the other values); a string constant holds its own name (rule 2).
namespace ZenbeVia
{
    public static partial class attachmentMethod
    {
        public const string Blob = "Blob";
    }
}
