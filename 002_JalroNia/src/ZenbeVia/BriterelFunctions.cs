// Helper frmNewParties calls for the folder the program runs from (where it keeps its Documents folder):
// the application's startup path.
namespace ZenbeVia
{
    public static partial class BriterelFunctions
    {
        public static string ApplicationStartupPath()
        {
            return System.Windows.Forms.Application.StartupPath;
        }
    }
}
