/*
 * Handles keyboard entry, grid editing and size-variant generation for the purchase order form's
 * inventory grid. A single overlay text box, txtData, takes typing for the current cell of
 * dgvInventory. Its KeyDown handler moves between columns, looks products up by barcode, item code
 * or name, cycles units and opens the batch panel, while the form-level KeyUp handler adds
 * shortcuts for focus, saving and document properties. The size panel works in two calls:
 * btnSizeGenerate_Click fills dgvSize with priced rows built from the current line, and
 * btnSizeApply_Click then spreads those rows down into dgvInventory. Leaving a grid row while
 * isEdit is false passes the grid to a temporary save once the grand total is positive.
 */
using System;
using System.Linq;
using ZenbeVia;
using ZenleTo;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using JalroNia;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        void frmPurchaseInvoice_Resize(object sender, EventArgs e)
        {

            // The grid is only stretched when chkResizeGrid is ticked. The grid and both panels
            // then share one width, 20 pixels narrower than the form, so they stay lined up.
            if (chkResizeGrid.Checked)
            {
                dgvInventory.Width = pnlAmountSummary.Width = pnlMasters.Width = this.Width - 20;

            }
        }
        /// <summary>
        /// Any exception raised anywhere in this handler is caught and ignored, so a failed lookup
        /// leaves the grid as it was.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
                     
            try
            {
                // The arrow keys leave the text box only at the edges of its text. Right moves on
                // only when the caret is after the last character, and Left only when the caret is
                // at position zero, so otherwise the keys still move the caret inside the text.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }

                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is shown, Down moves focus into the product list
                    // instead of to the next grid row.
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
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();

                }
    
                else if (e.KeyCode == Keys.F2 && e.Shift )
                {
                    try
                    {
                        // Shift+F2 opens the item search dialog only on the ProductName or Barcode
                        // column, passing txtData and the column name. Focus returns to txtData
                        // after the dialog closes.
                        if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "ProductName" || dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Barcode")
                        {
                            new JalroNia.Inventory.Masters.frmItemListSearch(txtData, dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                            txtData.Focus();
                        }
                    }
                    catch (Exception ex)
                    {


                    }
                }
                else if (e.KeyCode == Keys.Space)
                {
                    // Space on the UnitName column steps to the next unit of the product.
                    // cbProductUnits is first loaded with the row's PRODUCTUID and current UnitID,
                    // and NextUnitID is read only after that.
                    switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {
                        case "UnitName":

              

                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["PRODUCTUID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString());

                             int unitID =cbProductUnits.NextUnitID;
                            // The row changes only when the next unit differs from the current
                            // one. The new unit, its name and the standard-unit purchase price are
                            // then written, and the row amount is recalculated.
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()) != unitID)
                            {
                                cbProductUnits.UnitID = unitID;
                                dgvInventory.CurrentRow.Cells["UnitID"].Value = unitID;
                                dgvInventory.CurrentRow.Cells["UnitName"].Value = cbProductUnits.UnitName;
                                dgvInventory.CurrentRow.Cells["Price"].Value = cbProductUnits.GetProductStandardUnitPurchasePrice;

                                CalculateRowAmount();
                            }


                            break;

                    }

                }


                else if (e.KeyCode == Keys.Return)
                {

                   switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                    {

                        // Barcode and ItemCode share one path and differ only in the flag passed
                        // to LoadProductDetailsByAutoBarcode: true for Barcode, false for
                        // ItemCode. The typed text is stored in the cell first, and an empty entry
                        // just moves to the next column. The key is then marked handled.
                        case "Barcode":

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
                        case "ItemCode":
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

                        case "ProductName":

                       
                            // With the popup search setting on and non-blank text, the popup
                            // window is used instead of the inline list, and nothing else in this
                            // case runs.
                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
                            {
                                ShowProductSearchPopupWindow("ProductName");
                                break;
                            }
                            // Otherwise the inline dgvProduct list must be visible and hold rows.
                            // Its current row is used, or row 0 when no row is current.
                            if (!dgvProduct.Visible) break;
                            if (dgvProduct.Rows.Count > 0)
                            {
                                long BatchID = 0;
                                string productUID;
                                int rwIndex = 0;
                                if (dgvProduct.CurrentRow == null)
                                {
                                    rwIndex = 0;
                                }
                                else
                                {
                                    rwIndex = dgvProduct.CurrentRow.Index;
                                }
                                // The chosen product's UID goes into both txtData and the row's
                                // PRODUCTUID cell, and its name and barcode are copied onto the
                                // row. Its BarcodeAutoID is passed to LoadProductBatchGrid.
                                productUID = dgvProduct.Rows[rwIndex].Cells["ProductUID"].Value.ToString();
                                txtData.Text = productUID;
                                dgvInventory.CurrentRow.Cells["ProductName"].Value = dgvProduct.Rows[rwIndex].Cells["ProductName"].Value;
                                dgvInventory.CurrentRow.Cells["Barcode"].Value = dgvProduct.Rows[rwIndex].Cells["Barcode"].Value;
                                BatchID = Convert.ToInt64(dgvProduct.Rows[rwIndex].Cells["BarcodeAutoID"].Value);


                                LoadProductBatchGrid(BatchID);


                                dgvInventory.CurrentRow.Cells["PRODUCTUID"].Value = productUID;

                                // When batches were loaded, the batch panel takes focus and the
                                // product list is hidden. With no batches, the list is left as it
                                // is.
                                if (dgvProductBatches.Rows.Count > 0)
                                {
                                    pnlProductBatches.Visible = true;
                                    dgvProductBatches.Visible = true;
                                    dgvProductBatches.Focus();

                                    dgvProduct.Visible = false;
                                }
                            }

                            e.Handled = true;
                            break;

                        case "UnitPurchasePrice":
                            // Enter on UnitPurchasePrice moves to the column that
                            // GetNextVisibleColumn returns. When that is -1, the cursor goes to
                            // the first visible writable column of the following row.
                            int nextColumnIndex = dgvInventory.GetNextVisibleColumn("Barcode", dgvInventory.CurrentCell.ColumnIndex);
                            if (nextColumnIndex != -1)
                                dgvInventory.CurrentCell = dgvInventory[nextColumnIndex, dgvInventory.CurrentCell.RowIndex];
                            else
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                            break;






                    }










                   
                }
            }
            catch (Exception ex)
            {



            }
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The editor is cast to TextBox. A non-text editor throws here and the exception
                // is ignored, so only text editors get the KeyPress handler.
                System.Windows.Forms.TextBox txt = (System.Windows.Forms.TextBox)e.Control;
                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception ex)
            {

            }
        }
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // For these columns, ExpiryDate among them, each key press is passed to
                // ZenbeVia.General.IsNumeric with the original sender and event args. Key presses
                // in other columns get no filtering.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                    case "Free":
                    case "Price":
                    case "DiscountPercent":
                    case "DiscountAmount":
                    case "TaxPercent":
                    case "TaxAmount":
                    case "ExpiryDate":
                    case "MRP":

                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception ex)
            {

            }
        }
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {



                // Form-wide shortcuts run on key release: Alt+F focuses the voucher number and
                // Alt+G focuses the grid. F5 runs the save handler with null arguments, but only
                // while btnSave is enabled.
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Alt == true)
                        {
                            txtVrNumber.Focus();
                        }
                        break;

                    case Keys.G:
                        if (e.Alt == true)
                        {
                            dgvInventory.Focus();
                        }
                        break;

                    case Keys.F5:
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;

                    case Keys.Escape:
                        // Escape closes whichever of the size and settings panels is open.
                        if (pnlSize.Visible) pnlSize.Visible = false;
                        if (pnlSettings.Visible) pnlSettings.Visible = false;

                        break;

                    case Keys.D:

                        if (e.Control == true)
                        {
                            try
                            {
                                // Ctrl+D opens document properties only when a voucher number is
                                // entered. A non-numeric number makes Convert.ToInt64 throw; that
                                // is caught, and the dialog is not shown.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties documentprop = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    documentprop.ShowDialog();
                                }

                            }
                            catch (Exception ex)
                            {

                            }
                        }

                        break;


                    case Keys.E:
                        break;

                }
            }
            catch (Exception ex)
            {

            }
        }
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A temporary save happens only while isEdit is false and only once the grand total
            // label parses above zero, so a grid with a zero total is not stored. The grid is
            // passed by ref.
            if (!isEdit)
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
                // If there is no current row, reading Index throws and the click does nothing.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {

            }
        }
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            // Each click toggles the settings panel and resets it to 300 by 150, placed 50 pixels
            // from the top.
            pnlSettings.Visible = !pnlSettings.Visible;
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;

        }
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The overlay editor is hidden on scroll, because the cell it sat over moves with the
            // scrolled rows.
            txtData.Visible = false;

        }
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // Any change to the additional amount recomputes the totals straight away.
            CalculateTotal();
        }
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                // Setting a column's DisplayIndex moves it into that display slot, and the grid
                // shifts the columns in between. This brings Barcode to where ProductName was
                // shown, and unticking does the reverse; the columns' own order in the collection
                // is unchanged.
                dgvInventory.Columns["Barcode"].DisplayIndex = dgvInventory.Columns["ProductName"].DisplayIndex;

            }
            else
            {
                dgvInventory.Columns["ProductName"].DisplayIndex = dgvInventory.Columns["Barcode"].DisplayIndex;
            }
        }
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter in the address box jumps straight to the grid.
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }
        private void btnSize_Click(object sender, EventArgs e)
        {

            pnlSize.Visible = !pnlSize.Visible;


            // Opening the panel hides the overlay editor, fills txtSizeMargin with the current
            // row's formatted Price, clears dgvSize and focuses the size type. Closing the panel
            // through the same button does nothing more.
            if (pnlSize.Visible)
            {
                txtData.Visible = false;

                txtSizeMargin.Text = dgvInventory.CurrentRow.Cells["Price"].FormattedValue.ToString();

                dgvSize.ClearGridView();




                cbSizeTypes.Focus();

            }
        }
        private void btnSizeGenerate_Click(object sender, EventArgs e)
        {
            try
            {
                // The size grid is cleared and restarted with one empty row. The non-Length loop
                // fills that row before it adds the next one.
                dgvSize.ClearGridView();

                dgvSize.Rows.Clear();
                dgvSize.Rows.Add(1);

                // From, to and step are truncated to whole numbers. A step of zero makes the
                // division below throw, and the catch then leaves dgvSize with its single empty
                // row.
                int sFrom = (int)ZenbeVia.General.Val(txtSizeFrom.Text);
                int sTo = (int)ZenbeVia.General.Val(txtSizeTo.Text);
                int sStep = (int)ZenbeVia.General.Val(txtSizeStep.Text);

                double margin;
                double oldPrice = 0;

                double BasePrice = 0;

                BasePrice = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Price"].Value.ToString());


                margin = ZenbeVia.General.Val(txtSizeMargin.Text);

                double rateDiff = ZenbeVia.General.Val(txtSizeRateDiff.Text);

                int stepCount = 0;
                // stepCount is the number of steps between the first and last size, using integer
                // division. For the Length type it is fixed at 3, so the start price is the
                // marked-up price less one rateDiff.
                stepCount = (sTo - sFrom) / sStep;

                if (cbSizeTypes.Text == "Length") stepCount = 3;



                // The start price is the marked-up base lowered by half the step count (integer
                // division again) times rateDiff, then rounded to a whole number, so the marked-up
                // price falls near the middle of the run. Example: base 100, margin 10, sizes 30
                // to 40 in steps of 2 and rateDiff 5 give stepCount 5 and 5/2 = 2, so the start is
                // 110 - 10 = 100. The six sizes then cost 100, 105, 110, 115, 120 and 125.
                double thisPrice = BasePrice + (BasePrice * margin / 100);
                thisPrice = Math.Round(thisPrice - (stepCount / 2 * rateDiff), 0);



                int rowIndex = 0;
                double diff = 0;
                if (cbSizeTypes.Text == "Length")
                {


                    // For Length, five more rows are added after the first one, and rows 0 to 4
                    // are labelled LEFT, CENTER, RIGHT, TOP and BOTTOM. Each size cell holds the
                    // product name, and no old price is written.
                    dgvSize.Rows.Add(5);


                    for (int i = 0; i < 5; i++)
                    {
                        string Name = "";

                        switch (i)
                        {
                            case 0:
                                Name = "LEFT";
                                break;
                            case 1:
                                Name = "CENTER";
                                break;
                            case 2:
                                Name = "RIGHT";
                                break;
                            case 3:
                                Name = "TOP";
                                break;
                            case 4:
                                Name = "BOTTOM";
                                break;

                        }


                        dgvSize.Rows[i].Cells["SizePosition"].Value = Name;
                        dgvSize.Rows[i].Cells["SizeSize"].Value = dgvInventory.CurrentRow.Cells["ProductName"].Value.ToString();
                        dgvSize.Rows[i].Cells["SizeNewPrice"].Value = thisPrice.ToString();


                        if (BasePrice > 0)
                        {
                            // The difference is the new price as a percentage change over the
                            // base, kept to four decimals; for example, 105 over 100 gives 5. A
                            // base of zero or below gives 0 instead of a division.
                            diff = Math.Round(((((thisPrice / BasePrice) * 100)) - 100), 4);

                        }
                        else//if price is not entered
                        {
                            diff = 0;
                        }

                        dgvSize.Rows[i].Cells["SizeDiffPercent"].Value = diff.ToString();
                        // Each following row is rateDiff dearer than the one before it.
                        thisPrice = thisPrice + rateDiff;


                    }

                }
                else if (cbSizeTypes.Text != "LENGTH")
                {

                    // For size types other than Length, one row is filled for each size from sFrom
                    // to sTo in sStep increments. Each pass adds a fresh row after the one it
                    // fills, so the grid ends with one blank row, which btnSizeApply_Click uses as
                    // its stop marker.
                    for (int i = sFrom; i <= sTo; i = i + sStep)
                    {
                        dgvSize.Rows[rowIndex].Cells["SizeSize"].Value = i.ToString();
                        dgvSize.Rows[rowIndex].Cells["SizeOldPrice"].Value = dgvInventory.CurrentRow.Cells["Price"].Value.ToString();
                        dgvSize.Rows[rowIndex].Cells["SizeNewPrice"].Value = thisPrice.ToString();

                        if (BasePrice > 0)
                        {
                            diff = Math.Round(((thisPrice / BasePrice) * 100) - 100, 4);

                        }
                        else//if price is not enetered
                        {
                            diff = 0;
                        }

                        dgvSize.Rows[rowIndex].Cells["SizeDiffPercent"].Value = diff.ToString();
                        thisPrice = thisPrice + rateDiff;


                        dgvSize.Rows.Add(1);

                        rowIndex++;


                    }


                }



                // Focus moves to the Apply button, ready for the second step.
                btnSizeApply.Focus();
            }
            catch (Exception ex)
            {



            }
        }
        private void btnSizeApply_Click(object sender, EventArgs e)
        {
            try
            {

                // Size row 0 goes onto the current line, and size rows 1 onward go onto the lines
                // below it, stopping at the first size row with no size value. Lines that already
                // exist below are overwritten, not pushed down.
                int rwIndex = 0;
                rwIndex = dgvInventory.CurrentRow.Index;
                int rwAdded = 0;

                for (int i = 1; i < dgvSize.Rows.Count; i++)
                {
                    if (dgvSize.Rows[i].Cells["SizeSize"].Value == null) break;
                    if (rwIndex + i >= dgvInventory.Rows.Count) dgvInventory.Rows.Add(1);

                    for (int c = 0; c < dgvInventory.Columns.Count; c++)
                    {

                        // Each new line first copies every column from the line above it, which is
                        // the current line or the one just filled. Then the size-specific cells
                        // are overwritten, so product IDs, units and quantities carry down the
                        // chain. A grid row is added first when there are too few below the
                        // current one.
                        dgvInventory.Rows[rwIndex + i].Cells[c].Value = dgvInventory.Rows[rwIndex - 1 + i].Cells[c].Value;

                    }
                    dgvInventory.Rows[rwIndex + i].Cells["ProductName"].Value = dgvSize.Rows[i].Cells["SizeSize"].Value.ToString();
                    dgvInventory.Rows[rwIndex + i].Cells["Price"].Value = dgvSize.Rows[i].Cells["SizeNewPrice"].Value.ToString();
                    dgvInventory.Rows[rwIndex + i].Cells["MRP"].Value = dgvSize.Rows[i].Cells["SizeNewPrice"].Value.ToString();
                    dgvInventory.Rows[rwIndex + i].Cells["SelectedSizeRow"].Value = dgvSize.Rows[i].Cells["SizeSize"].Value.ToString();


                    // Each filled line gets its own 1-based position as its row header text.
                    dgvInventory.Rows[rwIndex + i].HeaderCell.Value = (rwIndex + i + 1).ToString();

                    rwAdded++;
                }


                // The current line is set from size row 0 only after the loop, so line rwIndex + 1
                // copied the current line's unchanged values first.
                dgvInventory.Rows[rwIndex].Cells["ProductName"].Value = dgvSize.Rows[0].Cells["SizeSize"].Value.ToString();
                dgvInventory.Rows[rwIndex].Cells["Price"].Value = dgvSize.Rows[0].Cells["SizeNewPrice"].Value.ToString();
                dgvInventory.Rows[rwIndex].Cells["MRP"].Value = dgvSize.Rows[0].Cells["SizeNewPrice"].Value.ToString();
                dgvInventory.Rows[rwIndex].Cells["SelectedSizeRow"].Value = dgvSize.Rows[0].Cells["SizeSize"].Value.ToString();

                pnlSize.Visible = false;

                if (rwIndex + rwAdded + 1 >= dgvInventory.Rows.Count) dgvInventory.Rows.Add(1);
                dgvInventory.CurrentCell = dgvInventory.Rows[rwIndex + rwAdded + 1].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

                dgvInventory.CalculateAutoSummary();



            }
            catch (Exception ex)
            {

            }
        }
        private void btnSizeClose_Click(object sender, EventArgs e)
        {
            pnlSize.Visible = false;
        }
        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }
    }
}
