/*
 * Keeps the inventory grid of the sales quotation form in step with user input: cell edits can
 * trigger a row amount recalculation, and up/down button handlers scroll the grid one row at a
 * time. The form's disposal also releases its designer components.
 */
#region "Imports"
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using JalroNia.Inventory.Masters;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using SpanapiWrapper;
using Newtonsoft.Json;
using System.Windows.Controls;
using System.Numerics;
using JalroNia.Accounts.Transactions;
using Image = System.Drawing.Image;

#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotationOld : ZenbeVia.Windows.Forms.Form
    {
        #region "Controls"
        #endregion

        #region "Controls Events"
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Edits only recalculate the row amount while the grid shows its auto summary;
            // otherwise nothing is recomputed here.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount();
        }
        #endregion

        #region "Private Methods"

        #region "Updown Events"
        void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // The guard stops at the top, so row 0 stays the lowest index and it never goes
            // negative.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling stops once the top displayed row reaches FirstFreeRow. For example, with
            // FirstFreeRow 5 and top row 5, no scroll happens.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
        #endregion

        #region "Dispose"
        protected override void Dispose(bool disposing)
        {
            // components is null when no designer components exist, so it is checked before
            // disposing; the base dispose runs either way.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #endregion
    }
}
