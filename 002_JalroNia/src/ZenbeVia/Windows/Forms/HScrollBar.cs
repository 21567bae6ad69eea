/*
 * Sealed subclass of the WinForms horizontal scroll bar with no added members or behavior.
 */
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class HScrollBar : System.Windows.Forms.HScrollBar
    {
        public HScrollBar()
        {
        }

    }
}
