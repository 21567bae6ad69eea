using System.Windows.Forms;

namespace ZenbeVia.Windows.Forms
{
    /// <summary>
    /// Date typed through a mask (the form sets the mask, for example 0000/00/00).
    /// </summary>
    public class MaskedDateControl : MaskedTextBox
    {
        public MaskedDateControl()
        {
        }
    }
}
