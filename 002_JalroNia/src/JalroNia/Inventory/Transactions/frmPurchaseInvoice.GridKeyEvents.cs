/*
 * Turns keystrokes and small control events on the purchase invoice form into grid navigation,
 * cell commits, product and batch lookup, unit cycling and rate checks on dgvInventory, using
 * txtData as the text editor for the current cell. txtData_KeyDown routes keys first by key and
 * then by the current column's Name, and many branches end in CalculateRowAmount so the row
 * amounts follow each change. The form-level KeyUp handler adds Ctrl and function-key shortcuts,
 * and RowLeave stores a temporary copy of the grid while a new invoice has a positive grand total.
 * Most handlers discard exceptions, so a failing step stops quietly and leaves earlier cell writes
 * in place.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex;
using IxdeNex.Masters;
using System.Data.SqlClient;
using JalroNia.Inventory.Masters;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using System.Drawing.Imaging;
using JalroNia.General;
using Newtonsoft.Json;
using TaxProEInvoice.API;
using System.Collections.Concurrent;
using System.Dynamic;
using System.Net.Http;
using JalroNia.Inventory.Transactions;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region DatagridView Events

        #region --DATAGRIDVIEW CELL KEY DOWN--
        /// <summary>
        /// Keyboard controller for txtData while it edits a dgvInventory cell. Arrow keys decide
        /// between moving the caret and moving to another cell, and Q, Space, Shift+F2 and Return
        /// act on the column under the editor. The outer catch discards every exception, so a
        /// conversion failure on an empty cell simply ends the branch with no message.
        /// </summary>
        private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Right leaves the cell only when the caret is already after the last
                    // character, so caret movement inside the text still works; for example, with
                    // "12.5" and the caret at 4 focus goes to the next column, while at 2 the
                    // caret just moves. Handled stops the textbox from also processing the key.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Same rule mirrored for Left: the cell is left only when the caret sits at
                    // position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down sends focus to dgvProduct so the arrows
                    // browse that list instead of moving to the row below; this branch does not
                    // set Handled.
                    if (pnlProductBatches.Visible == false)
                    {
                        dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        dgvProduct.Focus();
                    }

                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape only hides the batch panel; the editor and the cell value are left as
                    // they are.
                    this.pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Q)
                {
                    // Q on the Quantity column opens frmQtyFactors modally with the formatted
                    // quantity, txtData and the grid. The row index is taken before the dialog
                    // opens and then used to recalculate each row from it up to, but not
                    // including, FirstFreeRow; for example, row 2 with FirstFreeRow 5 recalculates
                    // rows 2, 3 and 4. On the free row itself it falls back to
                    // CalculateRowAmount(-1), the same call the Space and Rate branches make after
                    // changing the current row.
                    int currentRow;

                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case InventoryConstants.QUANTITY:
                                currentRow = dgvInventory.CurrentRow.Index;
                                new frmQtyFactors(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.QUANTITY].FormattedValue.ToString(), this.txtData, this.dgvInventory).ShowDialog();

                                if (currentRow != dgvInventory.FirstFreeRow)
                                {
                                    for (int i = currentRow; i < dgvInventory.FirstFreeRow; i++)
                                    {
                                        CalculateRowAmount(i);
                                    }
                                }
                                else
                                {
                                    CalculateRowAmount(-1);
                                }
                            break;


                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space on the Quantity column cycles the row to the next unit of its batch.
                    // ProductBatchID and UnitID are set on cbProductUnits before NextUnitID is
                    // read, so the next unit is worked out from this row's batch and unit. When
                    // NextUnitID equals the current unit, nothing in the row changes.
                    int nextID = 0;

                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case InventoryConstants.QUANTITY:
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.PRODUCT_BATCH_ID].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.UNIT_ID].Value.ToString());
                            nextID = cbProductUnits.NextUnitID;

                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.UNIT_ID].Value.ToString()) != nextID)
                            {
                                // UnitID is switched before UnitName and the price properties are
                                // read, so the name, rate, sales price and MSP written below all
                                // belong to the new unit.
                                cbProductUnits.UnitID = nextID;
                                dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.UNIT_ID].Value = nextID ;
                                dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.UNIT].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.RATE].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                // The Tag keeps the standard purchase price even when the Value is
                                // replaced further down by a price-category price.
                                dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.RATE].Tag = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.BASE_RATE].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.BASE_MSP].Value = cbProductUnits.GetProductStandardUnitMSP;

                                double dRate;
                                double dratePer;

                                // Only when the rate-per-unit column is visible: it first takes
                                // BASE_RATE and is then replaced by the other-unit price when that
                                // price is positive; for example, base rate 50 with other-unit
                                // price 0 leaves 50.
                                if (dgvInventory.Columns[ColumnsOfDataGridViewInventoryTransactions.RATE_PER_UNIT].Visible)
                                {
                                    dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.RATE_PER_UNIT].Value = dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.BASE_RATE].Value;
                                    dRate = new Products().GetProductOtherUnitPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.PRODUCT_BATCH_ID].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.UNIT_ID].Value));
                                    if (dRate > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.RATE_PER_UNIT].Value = dRate;
                                    }
                                }

                                dratePer = 0;
                            
                                // Looks up the purchase price for the batch, the selected price
                                // category and the new unit; any non-zero result replaces RATE, so
                                // a zero keeps the standard purchase price written above.
                                dratePer = new Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.PRODUCT_BATCH_ID].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.UNIT_ID].Value));
                                if (dratePer != 0)
                                {
                                    dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.RATE].Value = dratePer;
                                }
                                // Recomputes the current row's amount once the unit, rates and
                                // prices are all in place.
                                CalculateRowAmount(-1);
                            }
                            break;
                    }
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    // Shift+F2 on the barcode or item column opens frmItemListSearch modally with
                    // txtData and the column name, then returns focus to txtData. Other columns
                    // ignore the key, and this inner catch discards errors from the dialog.
                    try
                    {
                        switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                        {
                            case InventoryConstants.ITEM_BARCODE:
                            case InventoryConstants.ITEM:
                                    new frmItemListSearch(this.txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                                    this.txtData.Focus();

                                break;
                            default:
                                break;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Return commits txtData according to the current column; branches that set
                    // Handled keep the textbox from also processing Enter.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        // The typed text is written into the cell first. Non-empty text starts a
                        // product lookup with true for the barcode column (the Item branch below
                        // passes false), while empty text just moves to the next column.
                        case InventoryConstants.ITEM_BARCODE:
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(true);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }

                            e.Handled = true;
                            break;
                        case InventoryConstants.ITEM:
                            dgvInventory.CurrentCell.Value = txtData.Text;

                            if (txtData.Text != "")
                            {
                                LoadProductDetailsByAutoBarcode(false);
                            }
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                            }

                            e.Handled = true;
                            break;
                        // Unit column. With the popup search setting on and non-blank text, the
                        // product search popup opens by product name. Otherwise, when dgvProduct
                        // is visible and has rows, its current row (row 0 when none is current)
                        // gives the product name and id for this grid row, and the batch grid is
                        // loaded for that id. Handled is set only while dgvProduct is visible.
                        case InventoryConstants.UNIT:
                            if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() !="")
                            {
                                ShowProductSearchPopupWindow("ProductName");
                            }
                            else
                            {
                                if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long ProductBatchID = 0;
                                        string ProductName;
                                        int row = 0;

                                        if (dgvProduct.CurrentRow == null)
                                        {
                                            row = 0;
                                        }
                                        else
                                        {
                                            row = dgvProduct.CurrentRow.Index;
                                        }

                                        ProductName = dgvProduct.Rows[row].Cells[ColumnsOfDataGridViewProduct.PRODUCT_NAME].Value.ToString(); ;
                                        txtData.Text = ProductName;
                                        dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.ITEM].Value = dgvProduct.Rows[row].Cells[ColumnsOfDataGridViewProduct.PRODUCT_NAME].Value;
                                        dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.PRODUCT_ID].Value = dgvProduct.Rows[row].Cells[ColumnsOfDataGridViewProduct.PRODUCT_ID].Value;
                                        // This value is read from the PRODUCT_ID cell of
                                        // dgvProduct, and it is what LoadProductBatchGrid
                                        // receives.
                                        ProductBatchID = Convert.ToInt64(dgvProduct.Rows[row].Cells[ColumnsOfDataGridViewProduct.PRODUCT_ID].Value);

                                        LoadProductBatchGrid(ProductBatchID);

                                        // Item is written again after LoadProductBatchGrid so the
                                        // cell ends up holding the chosen name whatever happened
                                        // during the load.
                                        dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.ITEM].Value = ProductName;

                                        // With at least one batch, the batch panel and grid are
                                        // shown and focused and dgvProduct is hidden; with none,
                                        // dgvProduct stays visible and no panel opens.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                    }

                                    e.Handled = true;
                                }
                            
                            }

                            break;
                        // The text is parsed with Val and written back using the currency format,
                        // so the cell always holds a formatted number, and focus moves to the next
                        // column.
                        case InventoryConstants.QUANTITY:
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        // A zero free quantity asks for confirmation, with No as the default
                        // button. Answering No puts the editor back and returns without writing
                        // the cell, moving on or setting Handled.
                        case InventoryConstants.FREE_QUANTITY:
                            if (ZenbeVia.General.Val(txtData.Text) == 0)
                            {
                                if (ZenbeVia.General.ShowMessageBox("Free Qty is same as Qty" + Environment.NewLine + "Are you sure you want to skip ? ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;
                        // Rate or base rate: the amount is recalculated first, then
                        // ShowRateWarnings is compared in upper case. Both modes apply only when
                        // BASE_RATE is above 0 and RATE is higher. "LESSTHANMRP" asks with Yes as
                        // default and stays in the cell on No. "LESSTHANBASEPRICE" stays in the
                        // cell without asking; for example, base 100 with rate 120 keeps the
                        // editor, while rate 90 moves on.
                        case InventoryConstants.RATE:
                        case InventoryConstants.BASE_RATE:
                            CalculateRowAmount(-1);

                            if (MainSettings.ShowRateWarnings.ToUpper() == "LESSTHANMRP" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.BASE_RATE].Value) > 0)
                            {
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.RATE].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.BASE_RATE].Value))
                                    if (ZenbeVia.General.ShowMessageBox("Product rate is higher then MRP." + Environment.NewLine + "Are you sure you want to continue ? ", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                            }
                            else if (MainSettings.ShowRateWarnings.ToUpper() == "LESSTHANBASEPRICE" && ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.BASE_RATE].Value) > 0)
                            {
                                if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.RATE].Value) > ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.BASE_RATE].Value))
                                {
                                    txtData.Select();
                                    txtData.Visible = true;
                                    return;
                                }
                            }
                            // GetNextVisibleColumn is asked with ITEM_CODE and the current column
                            // index; -1 means it found none, and the cursor then jumps to the
                            // first writable column of FirstFreeRow so entry continues on a new
                            // line.
                            int nextCol = dgvInventory.GetNextVisibleColumn(ColumnsOfDataGridViewInventoryTransactions.ITEM_CODE, dgvInventory.CurrentCell.ColumnIndex);
                            if (nextCol != -1)
                            {
                                dgvInventory.CurrentCell = dgvInventory[nextCol, dgvInventory.CurrentCell.RowIndex];
                            }
                            else
                            {
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                            }
                            break;

                    }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Casts the editing control to a TextBox and attaches the numeric key filter; for an
        /// editing control that is not a TextBox the cast throws and the catch leaves it without a
        /// filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox txtGridview = (System.Windows.Forms.TextBox)e.Control;
                txtGridview.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// For the numeric columns listed, each keystroke is passed to ZenbeVia.General.IsNumeric
        /// together with the event args; every other column accepts any key. nameof(MRP) compares
        /// against the text "MRP".
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case InventoryConstants.QUANTITY:
                    case InventoryConstants.RATE:
                    case InventoryConstants.BASE_RATE:
                    case InventoryConstants.DISCOUNT_PERCENT:
                    case InventoryConstants.DISCOUNT_AMOUNT:
                    case InventoryConstants.VAT_PERCENT:
                    case InventoryConstants.SERVICE_TAX_PERCENT:
                    case InventoryConstants.CESS_PERCENT:
                    case InventoryConstants.EXCISE_PERCENT:
                    case InventoryConstants.LANDED_COST:
                    case MSP:
                    case nameof(MRP):
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;

                }
            }
            catch (Exception)
            {
            }
        }
        #endregion
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible == true) pnlBatchUnitDetails.Visible = false;
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.F5:
                        if (btnSave.Enabled==true) btnSave_Click(null, null);
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.PRODUCT_BATCH_ID].Value) > 0)
                            {
                                // The product info form receives the row's PRODUCT_BATCH_ID value.
                                long ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.PRODUCT_BATCH_ID].Value);
                                frmProductInfo product = new frmProductInfo(ProductID);
                                product.ShowDialog();
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D opens document properties only when a voucher number is
                                // entered; a number that Convert.ToInt64 cannot parse is discarded
                                // by the inner catch.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frm = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                        break;
                    case Keys.F1:
                        if (e.Shift)
                        {
                            // Shift+F1 works only while the product info popup option is checked.
                            // Showing the panel takes 100 pixels from the grid's height and hiding
                            // it gives them back, so two presses restore the original height.
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                                else
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height - 100;
                                }
                            }
                        }
                        break;
                    // Escape hides any of the size, settings and More panels that are open;
                    // closing the More panel also resets pnlvisiblecnt to 0.
                    case Keys.Escape:
                        if (pnlSize.Visible == true) pnlSize.Visible = false;
                        if (pnlSettings.Visible == true) pnlSettings.Visible = false;
                        if (pnlMore.Visible == true)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;

                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// While isEdit is false and the grand total label parses above 0, leaving a row saves the
        /// grid through SaveTransactionTemporary. This handler has no catch, so an error in that
        /// call is not discarded here.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (isEdit == false)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes the current row through DeleteRow; with no current row the exception is
                // discarded and nothing is removed.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            this.pnlSettings.Visible = false;
        }

        /// <summary>
        /// Toggles the settings panel; Top is set to 50 and BringToFront called on both show and
        /// hide.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            this.pnlSettings.Visible = !pnlSettings.Visible;
            this.pnlSettings.Top = 50;        
            this.pnlSettings.BringToFront();
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // txtData sits over a cell, so it is hidden on scroll rather than left floating over a
            // different cell.
            txtData.Visible = false;
        }

        /// <summary>
        /// Totals are recalculated on every text change; then the sign button shows "(+)" for zero
        /// or positive amounts and "(-)" for negative ones.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();

            if (ZenbeVia.General.Val(txtAdditionalAmount.Text) >= 0)
            {
                btnAdditionalAmtPlusMinus.Text = "(+)";
            }
            else
            {
                btnAdditionalAmtPlusMinus.Text = "(-)";
            }
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns[InventoryConstants.ITEM_BARCODE].DisplayIndex = dgvInventory.Columns[InventoryConstants.ITEM].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[InventoryConstants.ITEM_BARCODE].DisplayIndex = dgvInventory.Columns[InventoryConstants.ITEM].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the size panel. When it is shown, the cell editor is hidden, txtSizeMargin takes
        /// the current row's SIZE text, dgvSize is emptied and focus goes to the size type list;
        /// hiding changes nothing else.
        /// </summary>
        private void btnSize_Click(object sender, EventArgs e)
        {
            pnlSize.Visible = !pnlSize.Visible;

            if (pnlSize.Visible)
            {
                txtData.Visible = false;
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells[ColumnsOfDataGridViewInventoryTransactions.SIZE].FormattedValue.ToString();
                dgvSize.Rows.Clear();
                cbSizeTypes.Focus();
            }
        }

    }
}
