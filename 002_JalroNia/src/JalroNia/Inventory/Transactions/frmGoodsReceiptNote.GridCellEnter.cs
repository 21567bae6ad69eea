/*
 * Lets the goods receipt grid be edited through floating controls instead of the grid's own
 * editors. When a cell is entered, a text box or combo box is placed over that cell's on-screen
 * rectangle, filled with the cell's value, and focused. The column name picks the control; for
 * item codes, the business type and the dummy combo checkbox also decide. Key presses in the text
 * overlay are passed to a numeric check for listed columns, each validated cell recalculates the
 * row amount, and keys in the product list load a product's batches into a panel.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Masters;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Picks the rule from the grid's current column, not from the text box. Key presses typed
        /// into txtData over one of the listed columns go to General.IsNumeric with the original
        /// sender and event args. Any other column, such as COL_ITEM_NAME, falls to default and the
        /// key is left untouched.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // CurrentCell is read on every key press, so the rule follows whichever cell the grid
            // holds as current while the overlay has focus.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "COL_ACCEPTED_QTY":
                case "COL_REJECTED_QTY":
                case "COL_BARCODE":
                case "COL_LANDING_RATE":
                case "COL_DISCOUNT":
                case "Quantity":
                case "COL_BATCH_SERIAL_NO":
                case "COL_PRODUCT_SIZE":
                case "COL_MRP":
                case "COL_ORDERED_QTY":
                case "COL_HOLD_DESCRIPTION":
                case "COL_FREE_QTY":
                case "COL_UNIT_RATE_EXCLUDING_TAX":
                    General.IsNumeric(sender, e); break;
                default:
                    break;
            }
        }

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs after any cell passes validation, whatever its column, so the row amount reflects
        /// the latest committed edit.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {

            // Product size editability is reset from InventorySettings each time the column is
            // entered. When the setting is false, the column becomes read-only and the method
            // returns here. It does so before the batch panel and combos below are hidden, and no
            // overlay is shown.
            if (dgvInventory.Columns[e.ColumnIndex].Name == "COL_PRODUCT_SIZE")
            {
                if (Settings.InventorySettings.AllowUpdateSalesPriceFromPurchase == false)
                {
                    dgvInventory.Columns[e.ColumnIndex].ReadOnly = true;
                    return;
                }
                else
                {
                    dgvInventory.Columns[e.ColumnIndex].ReadOnly = false;
                }
            }
            // Hides these before choosing an overlay, so only the control picked below appears
            // with them. txtData, cbDummyCode and cbLocation are not hidden here; only the default
            // branch hides the first two.
            pnlProductBatches.Visible = false;
            cbWarranty.Visible = cbColour.Visible = false;
            switch (dgvInventory.Columns[e.ColumnIndex].Name)
            {

                // Barcode gets the plain text overlay, without the copy-from-previous-row step
                // used by the item and hold columns.
                case "COL_BARCODE":
                    DataGridViewCell dataGridviewCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // GetCellDisplayRectangle is relative to the grid's client area, so the grid's
                    // own Left and Top are added to place the overlay in the container's
                    // coordinates. This lines up when the overlay and the grid share a parent.
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    // MinimumSize uses the clipped rectangle (cutOverflow true) and Width/Height
                    // the full one (false), each less 1 so the overlay sits inside the grid lines.
                    // A 120×22 cell gives a 119×21 overlay.
                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    // A null cell value shows as empty text. Any other value, including a database
                    // null, is shown through ToString.
                    if (dataGridviewCell.Value != null)
                    {
                        txtData.Text = dataGridviewCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    // BringToFront keeps the overlay drawn above the grid, and SelectAll makes the
                    // first keystroke replace the existing value rather than append to it.
                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();
                    break;
                case "COL_ITEM_CODE":
                    // F&B businesses with the dummy combo box checked edit item codes in
                    // cbDummyCode. Every other case edits them in txtData.
                    if (Settings.MainSettings.BusinessType == "F&B" && chkDummyCombo.Checked == true)
                    {
                        dataGridviewCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        cbDummyCode.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        cbDummyCode.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;


                        cbDummyCode.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);

                        cbDummyCode.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        cbDummyCode.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        cbDummyCode.Visible = true;
                        if (dataGridviewCell.Value != null)
                        {
                            cbDummyCode.Text = dataGridviewCell.Value.ToString();
                        }
                        else
                        {
                            cbDummyCode.Text = "";
                        }
                        // With chkHoldSameProductCode checked, an empty cell takes the previous
                        // row's value in the same column. For example, if row 3 is empty and row 2
                        // holds "A100", the overlay opens showing "A100".
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "COL_ITEM_CODE" || dgvInventory.Columns[e.ColumnIndex].Name == "COL_HOLD_DESCRIPTION")
                        {
                            if (chkHoldSameProductCode.Checked == true)
                            {
                                try
                                {
                                    // The bitwise & evaluates both operands. The Index > 0 test
                                    // keeps row 0 from reading row -1. If the previous cell's
                                    // value is null, ToString throws, the exception is caught, and
                                    // the overlay stays empty.
                                    if (cbDummyCode.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        cbDummyCode.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception)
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

                        // Same placement and fill as the barcode overlay, plus the previous-row
                        // carry-over below.
                        dataGridviewCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;


                        txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                        dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);

                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        if (dataGridviewCell.Value != null)
                        {
                            txtData.Text = dataGridviewCell.Value.ToString();
                        }
                        else
                        {
                            txtData.Text = "";
                        }
                        if (dgvInventory.Columns[e.ColumnIndex].Name == "COL_ITEM_CODE" || dgvInventory.Columns[e.ColumnIndex].Name == "COL_HOLD_DESCRIPTION")
                        {
                            if (chkHoldSameProductCode.Checked == true)
                            {
                                try
                                {
                                    if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                        txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                                }
                                catch (Exception)
                                {
                                }
                            }
                        }
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();

                    }
                    break;
                // Free-text columns share txtData. Of the two names tested below, only
                // COL_HOLD_DESCRIPTION can reach here, because COL_ITEM_CODE has its own case.
                // COL_PRODUCT_SIZE reaches here only when the setting checked above allows
                // editing.
                case "COL_PRODUCT_SIZE":
                case "Description":
                case "COL_ITEM_NAME":
                case "COL_HOLD_DESCRIPTION":
                case "COL_BATCH_SERIAL_NO":


                    dataGridviewCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;


                    txtData.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                    dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);

                    txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtData.Visible = true;
                    if (dataGridviewCell.Value != null)
                    {
                        txtData.Text = dataGridviewCell.Value.ToString();
                    }
                    else
                    {
                        txtData.Text = "";
                    }
                    // For COL_HOLD_DESCRIPTION with the hold checkbox set, an empty cell opens
                    // with the value from the row above. Any failure reading it leaves the text
                    // empty.
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "COL_ITEM_CODE" || dgvInventory.Columns[e.ColumnIndex].Name == "COL_HOLD_DESCRIPTION")
                    {
                        if (chkHoldSameProductCode.Checked == true)
                        {
                            try
                            {
                                if (txtData.Text == "" & dgvInventory.CurrentRow.Index > 0)
                                    txtData.Text = dgvInventory.Rows[dgvInventory.CurrentRow.Index - 1].Cells[e.ColumnIndex].Value.ToString();
                            }
                            catch (Exception)
                            {


                            }
                        }
                    }

                    txtData.BringToFront();
                    txtData.SelectAll();
                    txtData.Focus();

                    break;
                // Colour is edited in cbColour. The try covers only bringing the combo forward,
                // selecting its text and focusing it; an exception there is swallowed and the
                // combo stays visible.
                case "COL_COLOUR":
                    dataGridviewCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cbColour.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    cbColour.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;


                    cbColour.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                    dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);

                    cbColour.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    cbColour.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    cbColour.Visible = true;
                    if (dataGridviewCell.Value != null)
                    {
                        cbColour.Text = dataGridviewCell.Value.ToString();
                    }
                    else
                    {
                        cbColour.Text = "";
                    }
                    try
                    {
                        // Bring to front before focusing, so the combo is drawn over the grid
                        // while it takes keyboard input.
                        cbColour.BringToFront();
                        cbColour.SelectAll();
                        cbColour.Focus();
                    }
                    catch (Exception) { }
                    break;
                // Warranty uses cbWarranty with the same placement, fill and guarded focus as the
                // colour combo.
                case "COL_WARRANTY":
                    dataGridviewCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cbWarranty.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    cbWarranty.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;


                    cbWarranty.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                    dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);

                    cbWarranty.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    cbWarranty.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    cbWarranty.Visible = true;
                    if (dataGridviewCell.Value != null)
                    {
                        cbWarranty.Text = dataGridviewCell.Value.ToString();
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
                    catch (Exception) { }

                    break;
                // Location uses cbLocation. Unlike cbColour and cbWarranty, this combo is never
                // hidden on later cell entries in this method, so it stays visible until other
                // code hides it.
                case "COL_LOCATION":
                    dataGridviewCell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    cbLocation.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    cbLocation.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;


                    cbLocation.MinimumSize = new Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1,
                                                    dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);

                    cbLocation.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    cbLocation.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    cbLocation.Visible = true;
                    if (dataGridviewCell.Value != null)
                    {
                        cbLocation.Text = dataGridviewCell.Value.ToString();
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
                // Any other column hides the text and dummy-code overlays and returns focus to the
                // grid, so the grid's own editing applies there.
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
        /// Keys pressed in the product list grid. Return takes the current product, Escape closes
        /// the batch panel, and Backspace edits the search text held in txtData.
        /// </summary>
        private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return) {
                // An empty list makes Return do nothing.
                if(dgvProduct.Rows.Count>0)
                {
                    long productId = 0;
                    // Reads the product's id and name from the current row before loading batches.
                    // txtData receives the name whether or not any batches are found.
                    productId = Convert.ToInt64(dgvProduct.CurrentRow.Cells["PRODUCT_ID"].Value);
                    txtData.Text = dgvProduct.CurrentRow.Cells["PRODUCT_NAME"].Value.ToString();
                    LoadProductBatchGrid(productId);
                    // The batch panel opens, and the product list hides, only when
                    // LoadProductBatchGrid leaves rows in dgvProductBatches. Otherwise the product
                    // list stays visible and keeps focus.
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
            else if(e.KeyCode == Keys.Escape)
            {
                // Escape hides the batch panel and sends focus back to txtData. dgvProduct's own
                // visibility is not changed here.
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if(e.KeyCode == Keys.Back)
            {
                
                // Backspace trims the last character of txtData only when more than one remains.
                // "ABC" becomes "AB", but a single "A" is kept. Focus returns to the text box with
                // the caret at the end so typing can continue.
                if(txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                txtData.Focus();
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }
        }
    }
}
