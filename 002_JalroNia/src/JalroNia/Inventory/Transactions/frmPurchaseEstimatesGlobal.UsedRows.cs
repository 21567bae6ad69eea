/*
 * Tells whether a row of the inventory grid counts as used by comparing its index with the grid's
 * first free row.
 */
#pragma warning disable DE0002

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Production;
using System;
using System.Drawing.Text;
using System.IO.Compression;
using System.Linq;
using System.Web;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseEstimatesGlobal
    {
        /// <summary>
        /// Strictly less than, so with FirstFreeRow 3, rows 0 to 2 are used and row 3 onward are
        /// not.
        /// </summary>
        private bool IsUsedRow(System.Windows.Forms.DataGridViewRow r) => r.Index < dgvInventory.FirstFreeRow;
    }
}
