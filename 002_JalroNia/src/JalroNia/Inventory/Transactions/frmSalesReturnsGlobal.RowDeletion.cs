/*
 * Deletes a line from the sales-return item grid when its Delete column is clicked. The click
 * handler passes the row index to DeleteRow. When detailed sales editing is on in the inventory
 * settings and the form is editing a sale, DeleteRow first stores the current row's product,
 * batch, unit, price and quantity with the voucher type and number through a SalesDetailEdit
 * object. It then removes the row, adds a blank one, renumbers the headers, moves focus back to
 * the same spot and recomputes totals. Leaving the voucher prefix box fetches the next voucher
 * number.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ZenbeVia;
using JalroNia;
using System;
using System.Security.Cryptography;
using System.Windows.Forms;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column index -1 is the row header, which has no column name to compare, so only real
            // columns reach the name check.
            if (e.ColumnIndex > -1)
            {

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }

            }
        }


        private void DeleteRow(int Row)
        {

            try
            {
                if (ZenbeVia.Settings.InventorySettings.AllowSalesDetailedEdit == true && IsSalesEdit == true)
                {
                    try
                    {
                        // A row with an empty barcode is deleted without storing an edit record.
                        if (dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString() != "")
                        {
                            ZenbeVia.SalesDetailEdit S = new ZenbeVia.SalesDetailEdit();
                            S.Barcode = dgvInventory.CurrentRow.Cells["Barcode"].FormattedValue.ToString();
                            S.code = dgvInventory.CurrentRow.Cells["SKU"].FormattedValue.ToString();
                            S.Product = dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString();
                            S.ProductId = Convert.ToInt32((dgvInventory.CurrentRow.Cells["tProduct_ID"]).FormattedValue);
                            S.ItemBatchID = Convert.ToInt32((dgvInventory.CurrentRow.Cells["tProductBatch_ID"]).FormattedValue);
                            S.Unit = dgvInventory.CurrentRow.Cells["Unit"].FormattedValue.ToString();
                            S.UnitId = Convert.ToInt32((dgvInventory.CurrentRow.Cells["tProductUnit_ID"]).FormattedValue);
                            // Putting "0" in front lets an empty or null cell convert to zero,
                            // here and in the price, quantity and voucher number lines below. For
                            // example, "" becomes "0", giving 0, and "12" becomes "012", giving
                            // 12.
                            S.BrandId = Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["tProductBrand_ID"].FormattedValue?.ToString());
                            S.Brand = dgvInventory.CurrentRow.Cells["Brand"].FormattedValue.ToString();
                            S.Size = dgvInventory.CurrentRow.Cells["Size"].FormattedValue.ToString();
                            S.BatchNo = dgvInventory.CurrentRow.Cells["BatchNo"].FormattedValue.ToString();
                            S.Qty = Convert.ToDecimal("0" + dgvInventory.CurrentRow.Cells["Qty"].FormattedValue?.ToString());
                            S.Cost = Convert.ToDecimal("0" + dgvInventory.CurrentRow.Cells["Cost"].FormattedValue?.ToString());
                            S.SalesPrice = Convert.ToDecimal("0" + dgvInventory.CurrentRow.Cells["SalesPrice"].FormattedValue?.ToString());
                            S.MRP = Convert.ToDecimal("0" + dgvInventory.CurrentRow.Cells["MRP"].FormattedValue?.ToString());
                            S.UnitPrice = Convert.ToDecimal("0" + dgvInventory.CurrentRow.Cells["UnitPrice"].FormattedValue?.ToString());
                            // Available is converted straight from the cell value, without the "0"
                            // prefix used for the other numeric fields.
                            S.stock = Convert.ToDecimal(dgvInventory.CurrentRow.Cells["Available"].FormattedValue);
                            S.VoucherType = VOUCHERTYPE;
                            S.VoucherNumber = Convert.ToInt64("0" + txtVrNumber.Text);
                            S.InsertSalesDetiledEdit();
                        }
                    }
                    catch (Exception Ex)
                    {
                        // A failure while storing the edit record only shows a message, and the
                        // row is still deleted below.
                        General.ShowMessageBox(Ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }

                dgvInventory.Rows.RemoveAt(Row);
                // Adding one blank row after the removal keeps the grid's row count the same.
                dgvInventory.Rows.Add(1);

                // Renumbering starts at the deleted position because rows above it keep their
                // numbers, and it stops at the first row with no product, where the blank rows
                // begin. For example, deleting index 2 of five filled rows relabels the rows now
                // at indexes 2 and 3 as 3 and 4.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {

                    if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                        break;

                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();

                }
                // Focus moves to the first writable column of the row that took the deleted row's
                // place.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                // Auto summary is turned on only around the summary calculation and
                // CalculateTotal, then turned off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();

                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception Ex)
            {

            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
