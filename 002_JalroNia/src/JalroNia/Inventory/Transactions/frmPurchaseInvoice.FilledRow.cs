/*
 * Treats an inventory grid row as filled when its index lies before the grid's FirstFreeRow.
 */
#region System Namespaces
using System.Windows.Forms;
#endregion System Namespaces

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {

        private bool IsFilledRow(DataGridViewRow r)
        {
            // The comparison is strict: with FirstFreeRow 3, rows 0 to 2 count as filled, but row
            // 3 does not.
            return (r.Index < dgvInventory.FirstFreeRow);
        }

    }
}
