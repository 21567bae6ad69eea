/*
 * Base for the touch-screen buttons here: adds a long Value starting at -1 and a Rate of zero, and
 * sets a 12-point Segoe UI Semibold font.
 */
using System.Windows.Forms;

using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Drawing;
using static System.Net.Mime.MediaTypeNames;

namespace GarteFen.Transactions
{
    public class TouchButton : ZenbeVia.Windows.Forms.Button
    {
        public long Value;
        public double Rate;

        public TouchButton()
        {
            Value = -1;
            Rate = 0;
            this.Font = new System.Drawing.Font("Segoe UI Semibold", 12F);
        }
    }
}
