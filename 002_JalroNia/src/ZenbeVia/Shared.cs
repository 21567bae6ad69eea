using System.Windows.Forms;

namespace ZenbeVia
{
    /// <summary>
    /// Application-wide values shown in message boxes and on the pole display.
    /// </summary>
    public static class Shared
    {
        public static string ApplicationDisplayName
        {
            get { return Application.ProductName; }
        }
    }
}
