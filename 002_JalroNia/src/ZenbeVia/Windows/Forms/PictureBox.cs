/*
 * Sealed subclass of the WinForms picture box with no added members or behavior.
 */
using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    public sealed class PictureBox : System.Windows.Forms.PictureBox
    {
        public PictureBox()
        {
        }
    }
}
