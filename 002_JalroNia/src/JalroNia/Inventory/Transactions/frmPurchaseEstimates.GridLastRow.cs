/*
 * Tests whether a dgvInventory row's index lies below the grid's FirstFreeRow.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        #region Grid events
        private bool dgvInventory_IsLastRow(DataGridViewRow r)
        {
            // Strict comparison: with FirstFreeRow 3, rows 0–2 give true, row 3 false.
            return r.Index < dgvInventory.FirstFreeRow;
        }
        #endregion
    }
}
