/*
 * A TouchButton subclass that adds no fields or behaviour of its own.
 */
using System.Windows.Forms;

using ZenbeVia.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    public class TouchTablesToMerge : TouchButton
    {
        public TouchTablesToMerge()
        {
        }
    }
}
