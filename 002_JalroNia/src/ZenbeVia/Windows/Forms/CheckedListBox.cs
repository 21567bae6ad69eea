/*
 * Sealed subclass of the WinForms checked list box that adds no members or behavior.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class CheckedListBox : System.Windows.Forms.CheckedListBox
    {
        public CheckedListBox()
        {
        }

    }
}
