/*
 * Handles input events on the barcode print form's inventory grid. It switches the form type when
 * the sales option changes, limits keystrokes in the quantity and amount columns, and deletes rows
 * clicked in the del column.
 */
using System;
using System.Web;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using iTextSharp;
using ZenbeVia.Windows.Forms;
using CsvHelper;
using System.Drawing.Text;

namespace JalroNia.General
{
    public partial class frmBarcodePrint : ZenbeVia.Windows.Forms.Form
    {
        private void rbSales_CheckedChanged(object sender, EventArgs e)
        {
            // Nothing changes unless IS_APP_GLOBAL is true.
            if (ZenbeVia.General.IS_APP_GLOBAL)
            {
                // The stored form type and the combo's voucher list are given the same code, so
                // both must change together.
                GetFormType = "6157";

                cbFormType.RefreshFormTypeAsVouchers("6157");
            }
        }
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The current cell's column name decides the filtering; only totQty, qty and amt
                // pass the key to IsNumeric, and other columns accept any key.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "totQty":
                    case "qty":
                    case "amt":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {
                // If the current cell is unavailable or the column lookup fails, focus returns to
                // the first writable cell of the first row, when the grid has any rows.
                if (dgvInventory.Rows.Count > 0)
                    dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks report index -1 and are ignored.
                if (e.ColumnIndex > -1 && e.RowIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "del")
                    {
                        // Removing the uncommitted new row throws, which lands in the message box
                        // below.
                        dgvInventory.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components is null when the designer added none.
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
