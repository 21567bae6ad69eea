/*
 * Moves a chosen product batch from the batch lookup grid into the current inventory row, and
 * handles the keyboard in that lookup. Enter in the batch grid writes the batch row's displayed
 * values into the inventory row, reloads product details, returns focus to the inventory grid and
 * hides the batch panel. Escape hides the panel and returns focus to txtData. Backspace shortens
 * txtData's text.
 */
#region NameSpaces
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UserDesigner;
using DevExpress.XtraEditors;
using System.Windows;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using TaxProEInvoice.API;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Columns;
using System.Security.Cryptography;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using TaxProEWB.API;
using System.Net.NetworkInformation;
#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {
        private void ProductBatchDetailsToGrid()
        {
            // An exception before the last step is swallowed, so the batch panel stays visible.
            try
            {
                dgvInventory.CurrentRow.Cells["ColumnName1"].Value = (object)"CellValue1";
                // FormattedValue gives the text as shown in the batch grid, not the raw cell
                // value.
                dgvInventory.CurrentRow.Cells["ColumnName2"].Value = (object)dgvProductBatches.CurrentRow.Cells["BatchColumn2"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["ColumnName3"].Value = (object)dgvProductBatches.CurrentRow.Cells["BatchColumn3"].FormattedValue.ToString();

                LoadProductDetailsByAutoBarcode(false);
                this.dgvInventory.Focus();
                pnlProductBatches.Visible = false;
            }
            catch (System.Exception)
            {

            }
        }

        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter matches neither key test below, so only this call runs for it.
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();

            if (e.KeyCode == Keys.Escape)
            {
                this.pnlProductBatches.Visible = false;
                this.txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Only text longer than one character is trimmed: "AB" becomes "A", but "A" is
                // left unchanged.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    this.txtData.Focus();
                    // Puts the caret at the end so further typing appends.
                    this.txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
    }
}
