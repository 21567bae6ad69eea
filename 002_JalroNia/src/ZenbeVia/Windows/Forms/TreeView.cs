/*
 * Sealed subclass of the WinForms tree view with no added members or behavior.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class TreeView : System.Windows.Forms.TreeView
    {
        public TreeView()
        {
        }

    }
}
