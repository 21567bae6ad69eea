using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
    }
}
