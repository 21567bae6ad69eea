/*
 * Lets the user edit the cells of the dgvInventory grid through floating editors: a text box
 * (txtData) and combo boxes (cbDummyCode, cbColour, cbWarranty, cbLocation) that are moved over
 * the current cell. When a cell is entered, the editor for its column is sized to the cell, filled
 * with the cell's value and focused; any other column hides txtData and cbDummyCode and returns
 * focus to the grid. Keys typed into txtData go through a numeric filter for the numeric columns,
 * and each validated cell triggers CalculateRowAmount. The product list dgvProduct shares txtData:
 * Return copies the chosen product into it and opens that product's batch panel, Escape closes the
 * panel, and Backspace trims txtData.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Dapper;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNoteGlobal : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// The filter is chosen by the grid's current column, not by txtData itself. This matches
        /// because CellEnter places txtData over the current cell. Columns not listed here, such as
        /// Product or ProductCode, accept any key.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Qty":
                case "umcf":
                case "FreeData":
                case "QtyWidth":
                case "AssessableValue":
                case "rate":
                case "Amount":
                case "SalesPrice":
                case "ProdDisc":
                case "LastRate":
                case "Total":
                case "DiscAmount":
                case "Batch#":
                    // General.IsNumeric receives the sender and event args and decides whether the
                    // key is accepted.
                    General.IsNumeric(sender, e);
                    break;
            }

        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            // Runs after every validated cell, whatever its column, so each edit passes through
            // CalculateRowAmount with these fixed arguments.
            CalculateRowAmount(false, 0);
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            // SalesPriceQty becomes editable only when InventorySettings allows sales prices to be
            // updated from purchases. The setting is read on every entry, so a change to it takes
            // effect on the next entry.
            if (dgvInventory.Columns[e.ColumnIndex].Name == "SalesPriceQty")
            {
                // The early return skips all the code below. The batch panel and the colour and
                // warranty combos keep their current visibility, and no editor is opened.
                if (!InventorySettings.AllowUpdateSalesPriceFromPurchase)
                {
                    dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                    return;
                }
                else
                {
                    dgvInventory.Columns[e.ColumnIndex].ReadOnly = false;
                }
            }
            // Clears the pickers left over from the previous cell before the editor for the new
            // cell is chosen. txtData, cbDummyCode and cbLocation are not hidden here; only the
            // default branch hides the first two.
            pnlProductBatches.Visible = false;
            cbWarranty.Visible = cbColour.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {
                case "Qty":
                    // Cell rectangles are relative to the grid, so adding dgvInventory.Left/Top
                    // moves them into the grid's parent coordinates. For example, a grid at Left
                    // 10 and a cell at Left 120 put txtData at Left 130.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // MinimumSize uses the clipped visible rectangle, while Width and Height use
                    // the full cell, each less 1 pixel. For a cell 100 wide with 60 visible,
                    // MinimumSize.Width is 59 and Width is 99, so a partly scrolled cell still
                    // gets a full-width editor.
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                    dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // c is declared inside this switch section, but the scope is the whole switch
                    // block. The later sections assign it again before use instead of declaring
                    // it.
                    var c = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    if (c.Value != null)
                    {
                        txtData.Text = c.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    txtData.BringToFront();
                    // Selecting all the text before focusing means the first keystroke replaces
                    // the old value instead of appending to it.
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                case "ProductCode":
                    // For a RetailShop business with chkDummyCombo ticked, the product code is
                    // picked from the cbDummyCode combo; otherwise the plain text box is used, as
                    // for other columns.
                    if (MainSettings.BusinessType == "RetailShop" && chkDummyCombo.Checked)
                    {
                        c = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cbDummyCode.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        cbDummyCode.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        cbDummyCode.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        cbDummyCode.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        cbDummyCode.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        cbDummyCode.Visible = true;
                        if (c.Value != null)
                        {
                            cbDummyCode.Text = c.Value.ToString();
                        }
                        else
                        {
                            cbDummyCode.Text = "";
                        }

                        // When chkHoldSameProductCode is ticked and the cell is empty, the code
                        // from the row above is copied in, so runs of rows with the same product
                        // need no retyping. The first row has no row above, so it never qualifies.
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name
                            == " Dummy Code".Trim())
                        {
                            if (chkHoldSameProductCode.Checked)
                            {
                                // If the row above has a null value, ToString throws. The empty
                                // catch swallows that, and the combo text stays empty.
                                try
                                {
                                    if (cbDummyCode.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        cbDummyCode.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception) { }
                            }
                        }
                        // The combo is brought to the front so it draws over the grid cell it
                        // covers, then its text is selected and it is focused, as with txtData.
                        cbDummyCode.BringToFront();
                        cbDummyCode.SelectAll();
                        cbDummyCode.Focus();
                    }
                    else
                    {
                        // This path positions, fills and focuses txtData the same way as the Qty
                        // case, then applies the same carry-forward rule from the row above.
                        c = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        if (c.Value != null)
                        {
                            txtData.Text = c.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }

                        if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name
                            == " Dummy Code".Trim())
                        {
                            if (chkHoldSameProductCode.Checked)
                            {
                                try
                                {
                                    // The & operator evaluates both sides. A null CurrentRow or a
                                    // null value in the row above throws here, and the empty catch
                                    // swallows it.
                                    if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception) { }
                            }
                        }
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                    }
                    break;

                // These free-text and price columns share txtData. Only Qty's own case comes
                // earlier, so Qty is not handled here.
                case "Product":
                case "Productname":
                case "rate":
                case "SalesPrice":
                case "ProdDisc":
                case "DiscAmount":
                    c = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                    dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    if (c.Value != null)
                    {
                        txtData.Text = c.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    // The carry-forward block follows the same pattern as the ProductCode path,
                    // keyed on the column name.
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductCode" || dgvInventory.Columns[e.ColumnIndex].Name
                        == " Dummy Code".Trim())
                    {
                        if (chkHoldSameProductCode.Checked)
                        {
                            try
                            {
                                if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                    txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                            }
                            catch (Exception) { }
                        }
                    }
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                // Colour is edited in cbColour, which is placed and filled like the other editors.
                // Any exception raised while focusing it is ignored, leaving the combo visible but
                // possibly unfocused.
                case "Colour":
                    c = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cbColour.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    cbColour.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    cbColour.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                    dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    cbColour.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    cbColour.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    cbColour.Visible = true;
                    if (c.Value != null)
                    {
                        cbColour.Text = c.Value.ToString();
                    }
                    else
                    {
                        cbColour.Text = "";
                    }
                    try
                    {
                        cbColour.BringToFront();
                        cbColour.SelectAll();
                        cbColour.Focus();
                    }
                    catch (Exception)
                    {
                    }
                    break;
                // WarrantyInfo uses cbWarranty in the same way. Both this combo and cbColour are
                // hidden at the top of every cell entry.
                case "WarrantyInfo":
                    c = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cbWarranty.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    cbWarranty.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    cbWarranty.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                    dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    cbWarranty.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    cbWarranty.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    cbWarranty.Visible = true;
                    if (c.Value != null)
                    {
                        cbWarranty.Text = c.Value.ToString();
                    }
                    else
                    {
                        cbWarranty.Text = "";
                    }
                    try
                    {
                        cbWarranty.BringToFront();
                        cbWarranty.SelectAll();
                        cbWarranty.Focus();
                    }
                    catch (Exception)
                    {
                    }
                    break;

                // The BatCode column is edited through cbLocation. That combo is not hidden by any
                // step shown here when another cell is entered.
                case "BatCode":
                    c = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cbLocation.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    cbLocation.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    cbLocation.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                    dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    cbLocation.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    cbLocation.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    cbLocation.Visible = true;
                    if (c.Value != null)
                    {
                        cbLocation.Text = c.Value.ToString();
                    }
                    else
                    {
                        cbLocation.Text = "";
                    }
                    try
                    {
                        cbLocation.BringToFront();
                        cbLocation.SelectAll();
                        cbLocation.Focus();
                    }
                    catch (Exception) { }
                    break;
                // Columns without an editor hide txtData and cbDummyCode and put focus back on the
                // grid, so arrow-key navigation continues in the grid.
                default:
                    txtData.Visible = false;
                    cbDummyCode.Visible = false;
                    dgvInventory.Focus();
                    break;
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Handles the product lookup grid. Its selection writes into txtData, which is the same
        /// editor that sits over the inventory cell.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Return does nothing when the list is empty. Otherwise CurrentRow is read for the
                // product's AutoId and display text.
                if (dgvProduct.Rows.Count > 0)
                {
                    long productId = 0;
                    // AutoId is converted to Int64. A DBNull or a non-numeric value makes Convert
                    // throw, and nothing catches that here.
                    productId = Convert.ToInt64(dgvProduct.CurrentRow.Cells["AutoId"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["Column1"].Value.ToString();
                    // LoadProductBatchGrid fills dgvProductBatches for this product. The batch
                    // panel opens only if at least one batch row results; otherwise only txtData's
                    // text changes, and the product list stays visible.
                    LoadProductBatchGrid(productId);
                    if (dgvProductBatches.Rows.Count > 0)
                    {
                        lblproductName.Text = txtData.Text;
                        lblproductName.Visible = true;
                        pnlProductBatches.Visible = true;
                        dgvProductBatches.Visible = true;
                        // Focus moves to the batch grid and the product list is hidden, so later
                        // keys go to the batch selection instead of this handler.
                        dgvProductBatches.Focus();
                        dgvProduct.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Escape)
            {
                // Escape closes the batch panel and hands focus back to txtData, so typing can
                // continue. The product list itself is not hidden here.
                pnlProductBatches.Visible = false;
                txtData.Focus();
                return;
            }
            else if (e.KeyCode == Keys.Back)
            {
                // Backspace in the list removes the last character of txtData, but only while more
                // than one character remains. For example, "abc" becomes "ab" with the caret at 2,
                // while a single "a" is left unchanged.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // The caret is placed at the end because assigning Text resets the selection,
                    // and further typing should append.
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
    }
}
