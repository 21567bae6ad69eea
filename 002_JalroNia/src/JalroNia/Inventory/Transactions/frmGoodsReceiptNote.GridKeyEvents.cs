/*
 * Handles the keyboard and small UI events of a goods-receipt entry grid, dgvInventory. txtData
 * acts as its cell editor: arrow keys move between cells when the caret is at an edge of the text,
 * and Enter commits the text into the current cell by column name, starting product lookup, batch
 * picking or rate checks. Space cycles a row's unit, and key-up on the form runs Ctrl shortcuts
 * and closes panels. The handlers share the current cell, the visibility of pnlProductBatches and
 * dgvProduct, pnlvisiblecnt and isEdit, and most swallow any exception, so a failing key simply
 * does nothing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using ZenbeVia;
using IxdeNex;
using JalroNia.Inventory.Masters;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        #region Events
        /// <summary>
        /// The current cell's column name decides what Space and Enter do; with no current cell the
        /// lookup throws and the outer catch ends the handler silently.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Right)
                {
                    // Only when the caret is at the end of the text does Right leave the cell, so
                    // inside the text it still moves the caret; Handled stops the text box acting
                    // on the key as well.
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    // Left is the mirror case: it leaves the cell only from caret position 0.
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // With the batch panel hidden Down goes to the cell below; while it is shown,
                    // focus goes to the product list instead so the user can pick from it. Handled
                    // is not set here.
                    if (!pnlProductBatches.Visible)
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
                    // Escape hides only the batch panel; dgvProduct's own visibility is left as it
                    // is.
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.F2 && e.Shift)
                {
                    // A failure opening the search dialog is caught here and does not reach the
                    // outer handler.
                    try
                    {
                        //if search screen is displayed, redirect search action to the screen
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemSearch" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ItemCodeSearch")
                        {
                            // The dialog is given txtData itself and the column name; focus
                            // returns to txtData afterwards so Enter can commit whatever it then
                            // holds.
                            frmItemListSearch f = new Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name);
                            f.ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception) { }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space only acts in the Qty column, where it switches the row to the
                    // product's next unit.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "Qty":
                            {
                                // Batch and unit are both set on cbProductUnits before NextUnitID
                                // is read; if the returned id equals the row's current unit,
                                // nothing below runs and the row is unchanged.
                                cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                                cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());
                                int nextUnitID = cbProductUnits.NextUnitID; //UnitID
                                if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != nextUnitID)
                                {
                                    // The combo, the row's UnitID and Unit name are moved to the
                                    // new unit, and Rate and MRP are reset from the combo's
                                    // standard prices before any category price applies.
                                    cbProductUnits.UnitID = nextUnitID; //UnitID
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = nextUnitID; //UnitID
                                    dgvInventory.CurrentRow.Cells["Unit"].Value = cbProductUnits.UnitName;
                                    dgvInventory.CurrentRow.Cells["Rate"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;
                                    dgvInventory.CurrentRow.Cells["MRP"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;

                                    //Get Unit Price Based on Price Category
                                    double unitPrice = 0;
                                    // The purchase price is looked up for the row's batch, the
                                    // selected price category and the new UnitID; a result of 0 is
                                    // treated as no category price, so the standard purchase price
                                    // stays in Rate.
                                    unitPrice = new IxdeNex.Masters.Products().GetProductPriceCategoryPurchasePrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value));
                                    if (unitPrice != 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["Rate"].Value = unitPrice;
                                    }
                                    //End Get Unit Price Based on Price Category

                                    CalculateRowAmount();
                                }
                                break;
                            }
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter commits txtData into the current cell, with handling chosen by column
                    // name.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "ItemCodeSearch":
                            {
                                // The typed text is stored even when empty; a non-empty code loads
                                // product details with true, while an empty one just moves on, so
                                // the cell can be skipped.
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
                            }
                        case "ItemSearch":
                            {
                                // Same flow as the code column, but
                                // LoadProductDetailsByAutoBarcode is called with false.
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
                            }
                        case "ServiceType":
                            {
                                // With the popup setting on and non-blank text, the popup search
                                // opens and the case ends at once, without setting Handled.
                                if (Settings.InventorySettings.UsePopupWindowForItemSearch == true && txtData.Text.Trim() != "")
                                {
                                    ShowProductSearchPopupWindow("ProductCode");
                                    break;
                                }

                                // Otherwise the inline product list is used, but only while it is
                                // visible and holds rows; with no current row the first row is
                                // taken.
                                if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long ProductBarcodeID = 0;
                                        string ProductCode;
                                        int selectedrowindex = 0;
                                        if (dgvProduct.CurrentRow == null)
                                            selectedrowindex = 0;
                                        else
                                            selectedrowindex = dgvProduct.CurrentRow.Index;

                                        // The chosen row's code goes into txtData and the
                                        // ServiceType cell, and its ProductID into the row; that
                                        // same ProductID value is passed to LoadProductBatchGrid.
                                        ProductCode = dgvProduct.Rows[selectedrowindex].Cells["ProductCode"].Value.ToString();
                                        txtData.Text = ProductCode;
                                        dgvInventory.CurrentRow.Cells["ServiceType"].Value = dgvProduct.Rows[selectedrowindex].Cells["ProductCode"].Value;
                                        dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[selectedrowindex].Cells["ProductID"].Value;
                                        ProductBarcodeID = Convert.ToInt64(dgvProduct.Rows[selectedrowindex].Cells["ProductID"].Value);
                                        LoadProductBatchGrid(ProductBarcodeID);
                                        // The cell is set again after the batch grid loads, so it
                                        // ends up holding the code as a string.
                                        dgvInventory.CurrentRow.Cells["ServiceType"].Value = ProductCode;
                                        // When batches exist, the batch panel opens with focus on
                                        // its grid and the product list hides; with no batches the
                                        // product list stays on screen.
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                    }

                                }
                                // Handled is set whether or not a product was chosen.
                                e.Handled = true;
                                break;
                            }
                        case "Qty":
                            {
                                // The quantity is parsed with General.Val and stored formatted
                                // with the currency format, e.g. typed "5" is stored in that
                                // format.
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }
                        case "Rate":
                            {
                                // A rate of 0 asks for confirmation with No as the default button;
                                // answering No keeps txtData shown and focused and returns without
                                // storing or moving.
                                if (General.Val(txtData.Text) == 0)
                                {
                                    if (General.ShowMessageBox("Rate Not Set On This Item.Are You Sure To Continue With This Rate?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                                    {
                                        txtData.Select();
                                        txtData.Visible = true;
                                        return;
                                    }
                                }
                                dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            }
                        case "Remarks":
                        case "MRP":
                            {
                                // Remarks and MRP share this path: the row amount is recalculated
                                // first, then a rate warning runs according to ShowRateWarnings,
                                // compared in upper case.
                                CalculateRowAmount();
                                if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "PURCHASE RATE")
                                {
                                    // Under "PURCHASE RATE", with MRP above 0 and Rate above MRP
                                    // (say Rate 120, MRP 100) the user is asked; No keeps the
                                    // cursor in txtData. An MRP of 0 skips the check.
                                    if (General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) > 0)
                                    {
                                        if (General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) > General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value))
                                            if (General.ShowMessageBox("Incoming MRP & Disc Price Greater Than Purchase Rate. Do you wish to continue with the same rate?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                                            {
                                                txtData.Select();
                                                txtData.Visible = true;
                                                return;
                                            }
                                    }
                                }
                                else if (Settings.MainSettings.ShowRateWarnings.ToUpper() == "MRP")
                                {
                                    // Under "MRP" the same condition gives no prompt: the editor
                                    // stays put and the cell cannot be left until Rate no longer
                                    // exceeds MRP.
                                    if (General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value) > 0)
                                    {
                                        if (General.Val(dgvInventory.CurrentRow.Cells["Rate"].Value) > General.Val(dgvInventory.CurrentRow.Cells["MRP"].Value))
                                        {
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                    }
                                }

                                // The next visible column is looked up with "Delete" and the
                                // current column index; -1 means none is left, so the cursor jumps
                                // to the first writable column of the first free row, which begins
                                // a new line. Handled is not set in this case.
                                int nextVisibleColumn = dgvInventory.GetNextVisibleColumn("Delete", dgvInventory.CurrentCell.ColumnIndex);
                                if (nextVisibleColumn != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[nextVisibleColumn, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                                }

                                break;
                            }
                    }
                }

            }
            catch (Exception)
            {
            }
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// The grid's own text editor gets the numeric key filter; if the editing control is not a
        /// TextBox, txt is null and the exception is swallowed.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox txt = e.Control as TextBox;
                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception) { }
        }
        void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Item, code, service and UPC columns accept any character; every other column
                // passes the key through General.IsNumeric.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "ServiceType":
                    case "ItemCodeSearch":
                    case "UPCCode":
                    case "ItemSearch":
                        break;
                    default:
                        General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {
            }
        }
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Releasing Ctrl hides the batch unit details panel, before the shortcut switch
                // runs.
                if (e.KeyCode == Keys.ControlKey)
                    if (pnlBatchUnitDetails.Visible)
                        pnlBatchUnitDetails.Visible = false;

                // Ctrl+F goes to the voucher number, Ctrl+G to the grid, Ctrl+B clicks party
                // search, and F5 saves only while the save button is enabled, calling its handler
                // with null arguments.
                switch (e.KeyCode)
                {
                    case Keys.F:
                        {
                            if (e.Control)
                            {
                                txtVrNumber.Focus();
                            }
                            break;
                        }
                    case Keys.G:
                        {
                            if (e.Control)
                            {
                                dgvInventory.Focus();
                            }
                            break;
                        }
                    case Keys.F5:
                        {
                            if (btnSave.Enabled) btnSave_Click(null, null);
                            break;
                        }
                    case Keys.B:
                        {
                            if (e.Control)
                            {
                                btnPartySearch.PerformClick();
                            }
                            break;
                        }
                    case Keys.I:
                        {
                            if (e.Control)
                            {
                                if (UserRights.HasShowRight("Products"))
                                {
                                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value) > 0)
                                    {
                                        Int64 ProductID;
                                        ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                                        frmProductInfo frm = new frmProductInfo(ProductID);
                                        frm.ShowDialog();
                                    }
                                }
                            }
                            break;
                        }
                    case Keys.D:
                        {
                            if (e.Control)
                            {
                                try
                                {
                                    // Ctrl+D needs a voucher number; text that Convert.ToInt64
                                    // cannot parse throws, is caught just below, and no dialog
                                    // opens.
                                    if (txtVrNumber.Text != "")
                                    {
                                        JalroNia.General.frmDocumentProperties f = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                        f.ShowDialog();
                                    }
                                }
                                catch (Exception) { }
                            }
                            break;
                        }
                    case Keys.Escape:
                        {

                            // Escape closes whichever of the size, settings and more panels are
                            // open; closing the more panel also resets pnlvisiblecnt to 0.
                            if (pnlSize.Visible) pnlSize.Visible = false;
                            if (pnlSettings.Visible) pnlSettings.Visible = false;
                            if (pnlMore.Visible)
                            {
                                pnlMore.Visible = false;
                                pnlvisiblecnt = 0;
                            }
                            break;
                        }
                    case Keys.C:
                        {
                            break;
                        }
                    case Keys.E:
                        {
                            break;
                        }
                    case Keys.H:
                        {
                            break;
                        }
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // While isEdit is false and the grand total label parses above 0, the grid is saved
            // temporarily under the voucher and form types every time a row is left.
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // The current row is removed through DeleteRow; with no current row the exception
                // is swallowed.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception)
            { }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Each click toggles the settings panel and re-applies its fixed 300 by 150 size at
            // top 50, whether it is being shown or hidden.
            pnlSettings.Visible=!pnlSettings.Visible;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // Any scroll hides txtData; it is not re-shown here.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Every edit of the additional amount reruns CalculateTotal.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            // In both states the code column is given the name column's display index, and the
            // grid then shifts the other columns' display indices to make room.
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ItemCodeSearch"].DisplayIndex = dgvInventory.Columns["ItemSearch"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ItemCodeSearch"].DisplayIndex = dgvInventory.Columns["ItemSearch"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void btnSize_Click(object sender, EventArgs e)
        {
            // Opening the size panel hides txtData, copies the current row's formatted Remarks
            // into the margin box, clears the size grid and focuses the size type combo; closing
            // it does none of this.
            pnlSize.Visible = !pnlSize.Visible;
            if (pnlSize.Visible)
            {
                txtData.Visible = false;
                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells["Remarks"].FormattedValue.ToString();
                dgvSize.Rows.Clear();
                cbSizeTypes.Focus();
            }
        }
        
    }
}
