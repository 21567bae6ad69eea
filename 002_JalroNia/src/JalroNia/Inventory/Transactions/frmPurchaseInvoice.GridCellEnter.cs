/*
 * Floats an editor over the cell being entered in the inventory grid of the purchase invoice form,
 * and handles keys on the product lookup grid. On cell enter, the handler first applies the
 * read-only rules and hides the shared overlays. It then picks an overlay by column name, either
 * txtData or one of the combo boxes. The overlay is sized and placed on the cell's display
 * rectangle, loaded with the cell's value and focused. On the product grid, Return loads that
 * product's batches, Escape closes the batch panel and Backspace trims txtData.
 */
using System;
using System.Windows.Forms;
using ZenleTo;
using Size = System.Drawing.Size;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Everything runs inside one try whose catch is empty, so any exception ends the handler
        /// silently and leaves the overlays as far as they had got.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Whether colRemarks can be edited follows AllowUpdateSalesPriceFromPurchase and
                // is reapplied on every entry. When the setting is false the column is made
                // read-only and the handler returns at once, before any overlay is touched.
                if (dgvInventory.Columns[e.ColumnIndex].Name == "colRemarks")
                {
                    if (ZenbeVia.Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase == false)
                    {
                        dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                        return;
                    }
                    else
                    {
                        dgvInventory.Columns[e.ColumnIndex].ReadOnly = false;
                    }
                }
                // For a read-only column only txtData is hidden; the combo boxes and the batch
                // panel keep their current visibility.
                if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true)
                {
                    txtData.Visible = false;
                    return;
                }
                // The overlays are hidden before one is shown, so at most one of them is visible
                // for the new cell; cbDummyCode is hidden only in the default branch.
                pnlProductBatches.Visible = false;
                txtData.Visible = cbWarranty.Visible = cbColour.Visible = cbBrand.Visible = false;
                if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true)
                {
                    return;
                }
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {
                    case "colMRP":
                        DataGridViewCell rangeCell = null;
                        rangeCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // GetCellDisplayRectangle returns grid-relative coordinates, so adding the
                        // grid's Left and Top places the overlay in the grid's parent. For
                        // example, a grid at Left 12 and a cell at Left 150 give txtData.Left 162,
                        // which lines up only if both controls share that parent.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        // MinimumSize uses the visible part of the cell (cutOverflow true), while
                        // Width and Height use the whole cell. Each is one pixel smaller: a fully
                        // shown 100x22 cell gives 99x21, and a cell showing only 60 of its 100
                        // pixels gives a minimum width of 59 but a width of 99.
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // A null cell value opens the editor empty rather than showing "null"
                        // text.
                        if (rangeCell.Value != null) { txtData.Text = rangeCell.Value.ToString(); } else { txtData.Text = ""; }
                        txtData.BringToFront();
                        // SelectAll comes before Focus, so the first keystroke replaces the loaded
                        // value instead of appending to it.
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    case "colSize":
                        // Hiding pnlProductInfo hands its 100 pixels back to the grid; the
                        // visibility check keeps the grid from growing by 100 on every entry.
                        if (pnlProductInfo.Visible == true)
                        {
                            pnlProductInfo.Visible = false;
                            dgvInventory.Height = dgvInventory.Height + 100;
                        }
                        // The compare with "Garments" is exact and case-sensitive. Only when it
                        // matches and chkDummyCombo is ticked does the size cell get cbDummyCode;
                        // otherwise it gets txtData like the price columns.
                        if (ZenbeVia.Settings.MainSettings.BusinessType == "Garments" && chkDummyCombo.Checked==true)
                        {
                            rangeCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cbDummyCode.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            cbDummyCode.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            cbDummyCode.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            cbDummyCode.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            cbDummyCode.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            cbDummyCode.Visible = true;
                            if (rangeCell.Value != null) { cbDummyCode.Text = rangeCell.Value.ToString(); } else { cbDummyCode.Text = ""; }
                            if (dgvInventory.Columns[e.ColumnIndex].Name == "colPriceA" || dgvInventory.Columns[e.ColumnIndex].Name == "colMRP")
                            {
                                if (chkHoldSameProductCode.Checked)
                                {
                                    try
                                    {
                                        if (cbDummyCode.Text == "" && dgvInventory.CurrentRow.Index > 0) cbDummyCode.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                    }
                                    catch (Exception el)
                                    {

                                    }
                                }
                            }
                            cbDummyCode.BringToFront();
                            cbDummyCode.SelectAll();
                            cbDummyCode.Focus();
                        }
                        else
                        {
                            rangeCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            txtData.Visible = true;
                            if (rangeCell.Value != null) { txtData.Text = rangeCell.Value.ToString(); } else { txtData.Text = ""; }
                            if (dgvInventory.Columns[e.ColumnIndex].Name == "colPriceA" || dgvInventory.Columns[e.ColumnIndex].Name == "colMRP")
                            {
                                if (chkHoldSameProductCode.Checked)
                                {
                                    try
                                    {
                                        if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0) txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                    }
                                    catch (Exception el)
                                    {

                                    }
                                }
                            }
                            txtData.BringToFront();
                            txtData.SelectAll();
                            txtData.Focus();
                        }
                        break;
                    case "colWarranty":
                    case "colPriceA":
                    case "colPriceB":
                    case "colPriceC":
                    case "colRemarks":
                        // The warranty, price and remarks columns share txtData; the column is
                        // identified afterwards only by the name checks below.
                        rangeCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        if (rangeCell.Value != null) { txtData.Text = rangeCell.Value.ToString(); } else { txtData.Text = ""; }
                        // With chkHoldSameProductCode ticked, an empty colPriceA editor takes the
                        // value from the same column of the row above. For example, an empty price
                        // in row 3 under a row-2 price of 45.50 gives "45.50". Row 0 has no row
                        // above, so the index check skips it.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "colPriceA" || dgvInventory.Columns[e.ColumnIndex].Name == "colMRP")
                        {
                            if (chkHoldSameProductCode.Checked)
                            {
                                try
                                {
                                    // The row above is found from CurrentRow, not e.RowIndex. The
                                    // single & evaluates both sides, and a null value in the row
                                    // above throws on ToString. That exception is caught, leaving
                                    // the editor empty.
                                    if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0) txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();

                                }
                                catch (Exception el)
                                {

                                }
                            }
                        }
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "colCost" || dgvInventory.Columns[e.ColumnIndex].Name == "colQty")
                        {
                            if (pnlProductInfo.Visible == true)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                        }
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    case "colColour":
                        // Colour, warranty and brand use their own combo boxes with the same
                        // placement rule as txtData, so each combo must sit in the grid's parent
                        // for the coordinates to line up.
                        rangeCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cbColour.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        cbColour.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        cbColour.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        cbColour.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        cbColour.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        cbColour.Visible = true;
                        if (rangeCell.Value != null) { cbColour.Text = rangeCell.Value.ToString(); } else { cbColour.Text = ""; }
                        // Any exception from bringing the combo forward or focusing it is
                        // swallowed, so the combo can end up visible without focus.
                        try
                        {
                            cbColour.BringToFront();
                            cbColour.SelectAll();
                            cbColour.Focus();
                        }
                        catch (Exception ex) { }

                        break;
                    case "colProductWarranty":
                        rangeCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cbWarranty.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        cbWarranty.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        cbWarranty.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        cbWarranty.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        cbWarranty.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        cbWarranty.Visible = true;
                        if (rangeCell.Value != null) { cbWarranty.Text = rangeCell.Value.ToString(); } else { cbWarranty.Text = ""; }
                        try
                        {
                            cbWarranty.BringToFront();
                            cbWarranty.SelectAll();
                            cbWarranty.Focus();
                        }
                        catch (Exception ex) { }

                        break;
                    case "colBrand":
                        rangeCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cbBrand.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        cbBrand.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        cbBrand.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        cbBrand.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        cbBrand.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        cbBrand.Visible = true;
                        // The selected brand comes from the current row's idBrand cell, not from
                        // the brand cell itself. Prefixing "0" lets an empty formatted value
                        // convert to 0, and turns "7" into "07", which is still 7. A non-numeric
                        // value throws a FormatException that the outer catch swallows before the
                        // combo is focused. A null brand cell clears the selection with index -1.
                        if (rangeCell.Value != null) { cbBrand.SelectedValue = Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["idBrand"].FormattedValue.ToString()); } else { cbBrand.SelectedIndex = -1; }
                        try
                        {
                            cbBrand.BringToFront();
                            cbBrand.SelectAll();
                            cbBrand.Focus();
                        }
                        catch (Exception ex) { }

                        break;
                    // Editable columns without an overlay hide txtData and cbDummyCode and give
                    // focus back to the grid itself.
                    default:
                        txtData.Visible = false;
                        cbDummyCode.Visible = false;
                        dgvInventory.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Keys here act on the product lookup grid, whose chosen name and batches feed back into
        /// txtData and the batch panel.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Only the row count is checked; the current row is assumed to exist whenever
                // there are rows.
                if (dgvProduct.Rows.Count > 0)
                {
                    long idRef = 0;
                    // Convert.ToInt64 turns a null id into 0. This handler has no try, so a value
                    // that cannot convert, or a null name on the next line, raises an exception
                    // out of the key handler.
                    idRef = Convert.ToInt64(dgvProduct.CurrentRow.Cells["colProduct_idRef"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["name"].Value.ToString();
                    // The batch panel opens, and the product grid hides, only if dgvProductBatches
                    // has rows once LoadProductBatchGrid returns. Otherwise the product grid stays
                    // in view and txtData keeps the product name.
                    LoadProductBatchGrid(idRef);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the batch panel and sends focus back to txtData; it does not
                // change whether dgvProduct is visible.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace here edits txtData so the user can keep refining the search from the
                // grid. It acts only when more than one character remains, so "abc" becomes "ab"
                // with the caret at 2, but a single character is never removed.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
    }
}
