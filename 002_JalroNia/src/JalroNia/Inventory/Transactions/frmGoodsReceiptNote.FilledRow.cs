/*
 * Treats a grid row as filled when it comes before the inventory grid's first free row.
 */
namespace JalroNia.Inventory.Transactions
{
	public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
	{
		private bool IsFilledRow (System.Windows.Forms.DataGridViewRow r) {
			// A row whose index equals FirstFreeRow is not filled.
			return r.Index < dgvInventory.FirstFreeRow;
		}
	}
}
