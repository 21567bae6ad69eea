/*
 * Drives in-place editing of the purchase invoice's inventory grid. When a cell is entered, an
 * editor control (the text box txtData or one of the combo boxes) is laid over that cell, loaded
 * with the cell's value and focused, so typing goes into that control rather than into the grid.
 * The column name picks which control is used, and read-only columns get no editor.
 * InventorySettings decides whether MultiMrp is editable, and MainSettings with chkDummyCombo
 * decides whether MultiCost uses cbDummyCode. The product-list key handler picks a product with
 * Enter and shows its batches, or sends the user back to the text box with Escape or Backspace.
 */
using System;

using System.Windows.Forms;
using ZenbeVia;
using System.Drawing;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoicesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every cell entry in dgvInventory. The whole body sits in a try with an empty
        /// catch, so any exception ends the handler silently and leaves the overlays in whatever
        /// state had been reached by then.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // MultiMrp's ReadOnly flag is set again on each entry from the current setting, so
                // a change of that setting applies the next time the cell is entered.
                if (dgvInventory.Columns[e.ColumnIndex].Name == "MultiMrp")
                {




                    if (!InventorySettings.AllowUpdateSalesPriceFromPurchase)
                    {
                        // Returning here skips the hiding steps below, so every overlay keeps the
                        // state it had from the previous cell.
                        dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                        return;
                    }
                    else
                    {
                        dgvInventory.Columns[e.ColumnIndex].ReadOnly = false;
                    }
                }


                // For read-only columns only txtData is hidden; the combos and the batch panel
                // keep whatever visibility they had.
                if (dgvInventory.Columns[e.ColumnIndex].ReadOnly)
                {
                    txtData.Visible = false;
                    return;
                }
                else
                {


                    // Hides the batch panel, the text box and three combos before an editor is
                    // chosen. cbDummyCode is not in this list and is hidden only by the default
                    // case.
                    pnlProductBatches.Visible = false;
                    txtData.Visible = cbWarranty.Visible = cbColour.Visible = cbBrand.Visible = false;


                    if (dgvInventory.Columns[e.ColumnIndex].ReadOnly) return;
                    // The column name alone decides which editor control, if any, is placed over
                    // the cell.
                    switch (dgvInventory.Columns[e.ColumnIndex].Name)
                    {
                        case "MultiMrp":
                            DataGridViewCell cMucp = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            // Position is the grid's Left/Top plus the cell's rectangle inside the
                            // grid, which puts the overlay over the cell when it shares the grid's
                            // container. Example: grid Left 10 and cell Left 120 give txtData.Left
                            // 130.
                            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            // MinimumSize comes from the clipped cell rectangle and Width/Height
                            // from the unclipped one, each 1 pixel smaller. A fully visible 80×22
                            // cell gives 79×21 for both; a cell partly scrolled out of view keeps
                            // its full width but gets a smaller minimum.
                            txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            txtData.Visible = true;
                            // A null cell gives an empty editor, so text left over from the
                            // previous cell is not shown.
                            if (cMucp.Value != null)
                            {
                                txtData.Text = cMucp.Value.ToString();
                            }
                            else
                            {
                                txtData.Text = "";
                            }

                            // BringToFront draws the overlay above the grid, SelectAll makes the
                            // first keystroke replace the old value, and Focus moves keyboard
                            // input off the grid.
                            txtData.BringToFront();
                            txtData.SelectAll();
                            txtData.Focus();
                            break;
                        // No overlay is shown for MRP in any branch here, so the editors stay
                        // hidden as set above.
                        case "MRP":
                            if (InventorySettings.AllowUpdateMultiRateinPurchase)
                            {
                                if (txtData.Text != "")
                                {

                                }
                            }
                            break;
                        case "MultiCost":
                            // The grid regains 100 pixels only when the info panel was visible, so
                            // entering the cell again does not keep growing the grid.
                            if (pnlProductInfo.Visible)
                            {
                                pnlProductInfo.Visible = false;
                                dgvInventory.Height = dgvInventory.Height + 100;
                            }
                            // The dummy-code combo is used only when the business type equals this
                            // value and chkDummyCombo is checked; otherwise MultiCost uses the
                            // text box.
                            if (MainSettings.BusinessType == "FtoFooty" && chkDummyCombo.Checked)
                            {
                                cMucp = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                                cbDummyCode.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                                cbDummyCode.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                                cbDummyCode.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                                cbDummyCode.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                                cbDummyCode.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                                cbDummyCode.Visible = true;
                                if (cMucp.Value != null)
                                {
                                    cbDummyCode.Text = cMucp.Value.ToString();
                                }
                                else
                                {
                                    cbDummyCode.Text = "";
                                }

                                // Inside this case the column is MultiCost, so this test passes
                                // and only the hold checkbox decides.
                                if (dgvInventory.Columns[e.ColumnIndex].Name == "MultiCost" || dgvInventory.Columns[e.ColumnIndex].Name == "UnitMeasurement")
                                {
                                    // With "hold same product code" on, an empty cell takes the
                                    // value of the row above it. For example, if row 3 is empty
                                    // and row 2 holds A12, the combo shows A12. It uses the grid's
                                    // current row rather than e.RowIndex and is skipped on the
                                    // first row. A null value in the row above throws on ToString;
                                    // the local catch swallows this and the text stays empty.
                                    if (chkHoldSameProductCode.Checked)
                                    {
                                        try
                                        {
                                            if (cbDummyCode.Text == "" && dgvInventory.CurrentRow.Index > 0)
                                                cbDummyCode.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                        }
                                        catch (Exception ex)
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
                                // This is the same overlay setup as for MultiMrp, followed by the
                                // same copy-from-row-above rule applied to the text box.
                                cMucp = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                                txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                                txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                                txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                                txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                                txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                                txtData.Visible = true;
                                if (cMucp.Value != null)
                                {
                                    txtData.Text = cMucp.Value.ToString();
                                }
                                else
                                {
                                    txtData.Text = "";
                                }
                                if (dgvInventory.Columns[e.ColumnIndex].Name == "UnitMeasurement" || dgvInventory.Columns[e.ColumnIndex].Name == "MultiCost")
                                {
                                    if (chkHoldSameProductCode.Checked)
                                    {
                                        try
                                        {
                                            // As with the combo, the copy happens only on an empty
                                            // editor below the first row, and a null value in the
                                            // row above is swallowed by the catch.
                                            if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0) txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                        }
                                        catch (Exception ex)
                                        {

                                        }
                                    }
                                }
                                txtData.BringToFront();
                                txtData.SelectAll();
                                txtData.Focus();
                            }
                            break;
                        // All three price columns share the text-box overlay with the same
                        // placement and loading steps.
                        case "SalesRate":
                        case "MarketPrice":
                        case "SalesUnitPrice":
                            cMucp = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            txtData.Visible = true;
                            if (cMucp.Value != null)
                            {
                                txtData.Text = cMucp.Value.ToString();
                            }
                            else
                            {
                                txtData.Text = "";
                            }
                            if (dgvInventory.Columns[e.ColumnIndex].Name == "UnitMeasurement" || dgvInventory.Columns[e.ColumnIndex].Name == "MultiCost")
                            {
                                if (chkHoldSameProductCode.Checked)
                                {
                                    try
                                    {
                                        if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0) txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                }
                            }
                            if (dgvInventory.Columns[e.ColumnIndex].Name == "ProductGroup" || dgvInventory.Columns[e.ColumnIndex].Name == "MultiCost")
                            {
                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = false;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                            }
                            txtData.BringToFront();
                            txtData.SelectAll();
                            txtData.Focus();
                            break;
                        // The BatchCode column uses the cbColour combo as its editor and shows the
                        // cell's value as the combo's text.
                        case "BatchCode":
                            cMucp = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cbColour.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            cbColour.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            cbColour.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            cbColour.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            cbColour.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            cbColour.Visible = true;
                            if (cMucp.Value != null)
                            {
                                cbColour.Text = cMucp.Value.ToString();
                            }
                            else
                            {
                                cbColour.Text = "";
                            }
                            // Exceptions from bringing the combo forward or focusing it are
                            // swallowed here, so the handler still reaches the break.
                            try
                            {
                                cbColour.BringToFront();
                                cbColour.SelectAll();
                                cbColour.Focus();
                            }
                            catch (Exception ex)
                            {

                            }


                            break;
                        // The EANCode column uses the cbWarranty combo, placed and filled the same
                        // way as the other overlays.
                        case "EANCode":
                            cMucp = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cbWarranty.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            cbWarranty.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            cbWarranty.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            cbWarranty.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            cbWarranty.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            cbWarranty.Visible = true;
                            if (cMucp.Value != null)
                            {
                                cbWarranty.Text = cMucp.Value.ToString();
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
                            catch (Exception ex)
                            {

                            }

                            break;
                        // The ProductCategory column uses cbBrand. Unlike the other combos, its
                        // selection is set by value rather than by text.
                        case "ProductCategory":
                            cMucp = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                            cbBrand.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                            cbBrand.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                            cbBrand.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                            cbBrand.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                            cbBrand.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                            cbBrand.Visible = true;
                            if (cMucp.Value != null)
                            {
                                // The brand is selected by the row's BrandId; an empty one gives 0.
                                // The cell's own value only decides whether to select anything. A
                                // non-numeric BrandId makes Convert throw, and the outer catch
                                // then ends the handler with the picker shown but not focused.
                                cbBrand.SelectedValue = Convert.ToInt32("0" + dgvInventory.CurrentRow.Cells["BrandId"].FormattedValue.ToString());
                            }
                            else
                            {
                                // A null cell clears the brand selection instead of keeping the
                                // previous row's brand.
                                cbBrand.SelectedIndex = -1;
                            }
                            try
                            {
                                cbBrand.BringToFront();
                                cbBrand.SelectAll();
                                cbBrand.Focus();
                            }
                            catch (Exception ex)
                            {

                            }
                            break;

                        // Any other editable column hides the text box and the dummy-code combo
                        // and gives focus back to the grid, so the grid edits that cell itself.
                        default:

                            txtData.Visible = false;
                            cbDummyCode.Visible = false;
                            dgvInventory.Focus();
                            break;
                    }

                }


            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// The body is empty, so a selection change in the product combo has no effect.
        /// </summary>
        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The body is empty; clicking content in the batch grid does nothing here.
        /// </summary>
        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Handles keys in the product list. Enter picks the current product, Escape closes the
        /// batch panel, and Backspace edits the search text in txtData. Only Enter with at least
        /// one row does any loading.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dgvProduct.Rows.Count > 0)
                {
                    Int64 iTransactionId = 0;
                    // A null TransactionId converts to 0, which is then passed to
                    // LoadProductBatchGrid.
                    iTransactionId = Convert.ToInt64(dgvProduct.CurrentRow.Cells["TransactionId"].Value);
                    // The chosen product's name replaces the text in txtData before its batches
                    // are loaded.
                    txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
                    LoadProductBatchGrid(iTransactionId);

                    // The batch panel opens, and the product list is hidden, only when
                    // dgvProductBatches has rows after loading. Otherwise the product list stays
                    // shown with focus.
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
            else if ((e.KeyCode == Keys.Escape))
            {
                // Escape closes the batch panel and returns focus to the text box. The product
                // list's own visibility is left unchanged.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if ((e.KeyCode == Keys.Back))
            {
                // Backspace removes the last character only while more than one remains, so a
                // single character is never removed here. For example, "Rice" becomes "Ric".
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // The caret moves to the end so that further typing appends to the shortened
                    // text instead of replacing it.
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
    }
}
