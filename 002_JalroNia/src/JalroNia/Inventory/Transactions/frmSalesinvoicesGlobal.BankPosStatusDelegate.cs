/*
 * Adds a nested delegate type to this form class, for methods that take one string and return
 * nothing.
 */
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesinvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        public delegate void BankPOSStatusDelegate(string status);
    }
}
