/*
 * Marks an inventory grid row as used by comparing its position with the grid's first free row.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Common;
using System.Web;
using JalroNia;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Rows strictly above FirstFreeRow count as used; with FirstFreeRow 3, rows 0 to 2 are
        /// used and row 3 is not.
        /// </summary>
        bool IsUsedRow(System.Windows.Forms.DataGridViewRow r) => r.Index < dgvInventory.FirstFreeRow;

    }
}
