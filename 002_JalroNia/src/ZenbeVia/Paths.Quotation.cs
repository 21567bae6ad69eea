// Folders and names the quotation form reads from ZenbeVia.FormAssets and ZenbeVia.Paths.
// The folders are the application folder, where the other settings and preset files lie; the short
// application name holds its own name.
namespace ZenbeVia
{
    public static partial class Paths
    {
        public static string FormPresetPath
        {
            get { return General.APPLICATIONFOLDER; }
        }
    }

    public static partial class FormAssets
    {
        public const string ApplicationName_Short = "ApplicationName_Short";
    }
}
