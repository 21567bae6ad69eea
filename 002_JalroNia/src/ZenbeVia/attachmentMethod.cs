// A value of Settings.MainSettings.FileAttachmentMethod that frmAccTransaction tests (ZenbeVia.attachmentMethod;
// General holds the other values); a string constant holds its own name.
namespace ZenbeVia
{
    public static partial class attachmentMethod
    {
        public const string Blob = "Blob";
    }
}
