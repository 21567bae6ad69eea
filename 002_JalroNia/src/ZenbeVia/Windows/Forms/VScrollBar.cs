/*
 * Sealed subclass of the WinForms vertical scroll bar with no added members or behavior.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class VScrollBar : System.Windows.Forms.VScrollBar
    {
        public VScrollBar()
        {
        }
    }
}
