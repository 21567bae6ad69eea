using System.Linq;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        bool IsFilledRow(System.Windows.Forms.DataGridViewRow r)
        {
            return r.Index < dgvInventory.FirstFreeRow;
        }
    }
}
