/*
 * Reports whether a grid row's index comes before the inventory grid's FirstFreeRow position.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Linq;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNoteGlobal : Form
    {
        /// <summary>
        /// Strict less-than: the row at FirstFreeRow itself yields false.
        /// </summary>
        private bool IsRowBeforeFirstFree(System.Windows.Forms.DataGridViewRow r) => r.Index < dgvInventory.FirstFreeRow;
    }
}
