/*
 * Decides whether an inventory grid row counts as filled by comparing its index with the grid's
 * first free row.
 */
using System;
using System.Linq;
using System.Web.UI;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrdersGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region Methods

        private bool RowHasData(System.Windows.Forms.DataGridViewRow r)
        {
            // Only rows strictly before FirstFreeRow count; with FirstFreeRow 3, rows 0 to 2
            // return true and row 3 returns false.
            return (r.Index < dgvInventory.FirstFreeRow);
        }


     
        #endregion
    }

}
