/*
 * Keyboard entry for the inventory grid of the delivery return form, with a few small handlers for
 * the settings panel and totals. txtData is the typing box for dgvInventory's current cell. Its
 * KeyDown handler moves between cells and, on Enter, saves the typed text into the cell in a way
 * that depends on the column. The same handler cycles units and reprices the row on Space, and
 * picks a product from the dgvProduct list and its batches in pnlProductBatches. The visibility of
 * that panel links the Enter, Down and Escape branches. A separate KeyUp handler maps form-wide
 * shortcuts, and other handlers filter keystrokes in numeric grid cells and save the grid
 * temporarily when a row is left.
 */
using ValraTo.Masters;
using IxdeNex.Masters;
using JalroNia.Inventory.Masters;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmDeliveryReturnGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Handles one key in the typing box. The key code picks a branch. Arrow keys move the
        /// grid's focus, function and letter keys run lookups, and Enter saves txtData into the
        /// current cell, chosen by the current column's Name. Any branch that does not return
        /// leaves the key to the text box's default handling.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            // Every branch reads dgvInventory.CurrentCell or CurrentRow. When either is missing,
            // the exception lands in the outer catch and the key does nothing more.
            try
            {
                // Right and Left leave the cell only at the edge of the text. For "abc" with the
                // caret at 1, Right just moves the caret. With the caret at 3, it moves to the
                // next column and the key is marked handled.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        this.dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                        return;
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.Left)
                    {
                        // The caret position 0 is the left edge, so Left here moves to the
                        // previous column instead of moving inside the text.
                        if (txtData.SelectionStart == 0)
                        {
                            this.dgvInventory.FocusToPreviousColumn();
                            e.Handled = true;
                            return;
                        }
                    }
                    else
                    {
                        // When pnlProductBatches is showing, Down gives focus to dgvProduct.
                        // Otherwise it moves the grid one row down. Neither path sets e.Handled.
                        if (e.KeyCode == Keys.Down)
                        {
                            if (!pnlProductBatches.Visible)
                            {
                                this.dgvInventory.FocusToLowerColumn();
                                return;
                            }
                            dgvProduct.Focus();
                            return;
                        }
                        else
                        {
                            if (e.KeyCode == Keys.Up)
                            {
                                this.dgvInventory.FocusToUpperColumn();
                                return;
                            }
                            else
                            {
                                // Escape closes the batch panel that Enter on colTitle can open.
                                // It leaves the typed text and the grid cell as they are.
                                if (e.KeyCode == Keys.Escape)
                                {
                                    pnlProductBatches.Visible = false;
                                    return;
                                }
                                else
                                {
                                    // Shift+F2 opens the item search dialog only in the colTitle
                                    // and colSNo columns. It passes txtData and the column name so
                                    // the dialog can fill the box. Focus comes back to txtData
                                    // afterwards. Failures in this branch are caught here, so they
                                    // never reach the outer handler.
                                    if (e.KeyCode == Keys.F2 && e.Shift == true)
                                    {
                                        try
                                        {
                                            if (this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == "colTitle" || this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name == "colSNo")
                                            {
                                                new frmItemListSearch(txtData, this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name).ShowDialog();
                                                txtData.Focus();
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                        }
                                    }
                                    else
                                    {
                                        // F acts only in colProd1ID. There it sets the product
                                        // cell to "0" and the rate to "1", clears the box, moves
                                        // on and recomputes the row. In any other column, F is
                                        // ordinary typing.
                                        if (e.KeyCode == Keys.F)
                                        {
                                            string str1 = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                                            if (str1 == "colProd1ID")
                                            {
                                                this.dgvInventory.CurrentRow.Cells["colProd1ID"].Value = "0";
                                                this.dgvInventory.CurrentRow.Cells["colRate"].Value = "1";
                                                this.txtData.Text = "";
                                                this.dgvInventory.FocusToNextColumn();
                                                CalculateRowAmount(-1);
                                                return;
                                            }
                                        }
                                        else
                                        {
                                            if (e.KeyCode == Keys.Space)
                                            {
                                                string str2 = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                                                // Space in the unit column moves to the next unit of
                                                // the row's product. The product ID comes from
                                                // colSNo and the current unit from colUnitID. Both
                                                // are loaded into cbProductUnits, which then reports
                                                // NextUnitID.
                                                if (str2 == "colUnitName")
                                                {
                                                    cbProductUnits.ProductBatchID = (Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["colSNo"].Value.ToString()));
                                                    cbProductUnits.UnitID = (Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["colUnitID"].Value.ToString()));
                                                    int num = cbProductUnits.NextUnitID;
                                                    // When NextUnitID equals the current unit, as it
                                                    // does for a product with one unit, the row stays
                                                    // unchanged and the rate is not reloaded.
                                                    if (Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["colUnitID"].Value.ToString()) != num)
                                                    {
                                                        this.cbProductUnits.UnitID = num;
                                                        // The unit ID and the unit name are written
                                                        // together, so the grid keeps a matching pair for
                                                        // the price lookups below.
                                                        this.dgvInventory.CurrentRow.Cells["colUnitID"].Value = num;
                                                        this.dgvInventory.CurrentRow.Cells["colUnitName"].Value = cbProductUnits.UnitName;
                                                        // Rate precedence runs lowest first, and each later
                                                        // source overwrites only when it has a value. The
                                                        // standard unit price comes first. A non-zero
                                                        // price-category price replaces it. A positive last
                                                        // rate for this party replaces both, and only when
                                                        // LoadCustomerLastRate is on and a party is picked. Example: standard 50,
                                                        // category 48, party last rate 45 gives 45. With the
                                                        // party rate at 0 it gives 48.
                                                        this.dgvInventory.CurrentRow.Cells["colRate"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                                        // The category lookup uses the header price category
                                                        // and the unit just written to colUnitID, so it
                                                        // prices the new unit, not the old one.
                                                        double productPriceCategorySalesPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["colSNo"].Value), Convert.ToInt32(this.cbPriceCategory.SelectedValue), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["colUnitID"].Value));
                                                        if (productPriceCategorySalesPrice != 0.0)
                                                        {
                                                            this.dgvInventory.CurrentRow.Cells["colRate"].Value = productPriceCategorySalesPrice;
                                                        }
                                                        // The party's last rate is skipped when no party is
                                                        // selected in cbParty, because its SelectedValue is
                                                        // then null.
                                                        if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate && this.cbParty.SelectedValue != null)
                                                        {
                                                            double partyLastSalesRate = new Products().GetPartyLastSalesRate(this.dgvInventory.CurrentRow.Cells["colSNo"].Value.ToString(), this.cbParty.SelectedValue.ToString(), this.dgvInventory.CurrentRow.Cells["colUnitID"].Value.ToString());
                                                            if (ZenbeVia.General.Val(partyLastSalesRate) > 0.0)
                                                            {
                                                                this.dgvInventory.CurrentRow.Cells["colRate"].Value = partyLastSalesRate;
                                                            }
                                                        }
                                                        // CalculateRowAmount(-1) runs after the final rate
                                                        // is set, so the row amount matches whichever source
                                                        // won.
                                                        CalculateRowAmount(-1);
                                                        return;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (e.KeyCode == Keys.Return)
                                                {
                                                    string str3 = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                                                    switch (str3)
                                                    {
                                                        // Enter in colBarcode always saves the typed text
                                                        // into the cell first. Non-empty text then loads the
                                                        // product by barcode, passing true. SuppressKeyPress
                                                        // keeps the Enter character out of the text box.
                                                        case "colBarcode":
                                                            this.dgvInventory.CurrentCell.Value = this.txtData.Text;
                                                            if (txtData.Text != "")
                                                            {
                                                                LoadProductDetailsByAutoBarcode(true);
                                                                e.SuppressKeyPress = true;
                                                                e.Handled = true;
                                                                return;
                                                            }
                                                            // An empty barcode does no lookup and just moves on.
                                                            // This lets the user skip the barcode and find the
                                                            // product by title instead.
                                                            this.dgvInventory.FocusToNextColumn();
                                                            e.Handled = true;
                                                            e.SuppressKeyPress = true;
                                                            return;
                                                        // The alphanumeric code works like the barcode but
                                                        // passes false to LoadProductDetailsByAutoBarcode.
                                                        // This branch does not set SuppressKeyPress.
                                                        case "colAlphaCode":
                                                            this.dgvInventory.CurrentCell.Value = this.txtData.Text;
                                                            if (txtData.Text != "")
                                                            {
                                                                LoadProductDetailsByAutoBarcode(false);
                                                                e.Handled = true;
                                                                return;
                                                            }
                                                            this.dgvInventory.FocusToNextColumn();
                                                            e.Handled = true;
                                                            return;
                                                        case "colTitle":
                                                            // When the popup search setting is on and the box
                                                            // holds more than spaces, the popup window takes
                                                            // over the whole Enter and nothing below runs.
                                                            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && this.txtData.Text.Trim() != "")
                                                            {
                                                                this.ShowProductSearchPopupWindow("KEYENTER");
                                                                return;
                                                            }
                                                            // Otherwise Enter picks from the dgvProduct list
                                                            // only while that list is showing. When the list is
                                                            // hidden, the break leaves the key unhandled.
                                                            if (this.dgvProduct.Visible)
                                                            {
                                                                if (this.dgvProduct.Rows.Count > 0)
                                                                {
                                                                    long num2 = 0;
                                                                    string str4;
                                                                    int num3 = 0;
                                                                    // With no highlighted row in the list, the first row
                                                                    // is used. For example, three matches and none
                                                                    // highlighted picks row 0.
                                                                    if (this.dgvProduct.CurrentRow == null)
                                                                    {
                                                                        num3 = 0;
                                                                    }
                                                                    else
                                                                    {
                                                                        num3 = this.dgvProduct.CurrentRow.Index;
                                                                    }
                                                                    str4 = this.dgvProduct.Rows[num3].Cells["colTitle"].Value.ToString();
                                                                    this.txtData.Text = str4;
                                                                    this.dgvInventory.CurrentRow.Cells["colTitle"].Value = this.dgvProduct.Rows[num3].Cells["colTitle"].Value;
                                                                    this.dgvInventory.CurrentRow.Cells["colBarcode"].Value = this.dgvProduct.Rows[num3].Cells["colBarcode"].Value;
                                                                    // The product ID comes from the list row's colSNo,
                                                                    // and LoadProductBatchGrid fills dgvProductBatches
                                                                    // with that product's batches.
                                                                    num2 = Convert.ToInt64(this.dgvProduct.Rows[num3].Cells["colSNo"].Value);
                                                                    this.LoadProductBatchGrid(num2);
                                                                    // The title is written again after the batch grid
                                                                    // loads, so the cell ends holding the chosen title.
                                                                    this.dgvInventory.CurrentRow.Cells["colTitle"].Value = str4;
                                                                    // The batch panel opens only when the product has at
                                                                    // least one batch. It takes focus and hides the
                                                                    // product list, and from there Down and Escape act
                                                                    // on the panel.
                                                                    if (this.dgvProductBatches.Rows.Count > 0)
                                                                    {
                                                                        this.pnlProductBatches.Visible = true;
                                                                        this.dgvProductBatches.Visible = true;
                                                                        this.lblproductName.Visible = true;
                                                                        this.lblproductName.Text = str4;
                                                                        this.dgvProductBatches.Focus();
                                                                        this.dgvProduct.Visible = false;
                                                                    }
                                                                    // SuppressKeyPress is set only when the list had
                                                                    // rows. Handled is set in both cases, so Enter on an
                                                                    // empty list does nothing.
                                                                    e.SuppressKeyPress = true;
                                                                }
                                                                e.Handled = true;
                                                                return;
                                                            }
                                                            break;
                                                        case "colQty":
                                                            // The quantity is parsed with General.Val and saved
                                                            // as text in the currency format. It is not checked
                                                            // against stock or limits here.
                                                            this.dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(this.txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                                                            this.dgvInventory.FocusToNextColumn();
                                                            e.Handled = true;
                                                            return;
                                                        case "colRate":
                                                            // The ShowRateWarnings setting is a single string,
                                                            // so at most one of the two rate checks can apply to
                                                            // any entry. In sales mode the check runs only when
                                                            // the row already has a rate above zero.
                                                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "SALES" && ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["colRate"].Value) > 0.0)
                                                            {
                                                                double productUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["colSNo"].Value.ToString()), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["colUnitID"].Value.ToString()));
                                                                // In sales mode the entered rate is compared with
                                                                // colBasicRate times the unit quantity of the row's
                                                                // unit. For example, a basic rate of 10 and a unit
                                                                // of 12 give 120, so entering 100 raises the prompt.
                                                                // Entering 130 does not.
                                                                if (ZenbeVia.General.Val(this.txtData.Text) < ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["colBasicRate"].Value) * productUnitQty && ZenbeVia.General.ShowMessageBox("Entered Rate is Less than Cost, Do you want to Continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                                                {
                                                                    // Answering No keeps the typed text selected in a
                                                                    // visible box. The break leaves the cell unchanged
                                                                    // and Enter unhandled, so the user can correct the
                                                                    // rate.
                                                                    this.txtData.Select();
                                                                    this.txtData.Visible = true;
                                                                    break;
                                                                }
                                                            }
                                                            // Purchase mode needs a positive colBasicRate. It
                                                            // then compares the entered rate with the row's
                                                            // current colRate times the unit quantity, not with
                                                            // the basic rate.
                                                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "PURCHASE" && ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["colBasicRate"].Value) > 0.0)
                                                            {
                                                                double productUnitQty2 = new Products().GetProductUnitQty(Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["colSNo"].Value.ToString()), Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["colUnitID"].Value.ToString()));
                                                                if (ZenbeVia.General.Val(this.txtData.Text) < ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["colRate"].Value) * productUnitQty2 && ZenbeVia.General.ShowMessageBox("Entered Rate is less than Cost, Do you want to Continue?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                                                {
                                                                    this.txtData.Select();
                                                                    this.txtData.Visible = true;
                                                                    break;
                                                                }
                                                            }
                                                            // A rate that passes, or that gets Yes at the
                                                            // prompt, is saved in the numeric format, and focus
                                                            // moves to the next column.
                                                            this.dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(this.txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                                                            this.dgvInventory.FocusToNextColumn();
                                                            e.SuppressKeyPress = true;
                                                            e.Handled = true;
                                                            return;
                                                        case "colUnitName":
                                                            {
                                                                // Enter on the unit jumps to colDescription when a
                                                                // visible one lies after the current column.
                                                                // GetNextVisibleColumn returns -1 when none does.
                                                                int num4 = this.dgvInventory.GetNextVisibleColumn("colDescription", this.dgvInventory.CurrentCell.ColumnIndex);
                                                                if (num4 != -1)
                                                                {
                                                                    this.dgvInventory.CurrentCell = (this.dgvInventory[num4, this.dgvInventory.CurrentCell.RowIndex]);
                                                                    return;
                                                                }
                                                                // With no description column, entry wraps to the
                                                                // first writable column of the first free row, which
                                                                // starts the next item line.
                                                                this.dgvInventory.CurrentCell = (this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, this.dgvInventory.FirstFreeRow]);
                                                                return;
                                                            }
                                                        case "colSalesMan":
                                                            // The typed text is saved as the cell value first.
                                                            // It stays there when no employee matches the code.
                                                            this.dgvInventory.CurrentCell.Value = txtData.Text;
                                                            if (txtData.Text != "")
                                                            {
                                                                System.Data.DataSet dataSet = new DataSet();
                                                                Employees bc = new Employees();
                                                                bc.EmployeeCode = (txtData.Text);
                                                                dataSet = bc.getEmployeeDetailsByEmpCode();
                                                                // A match replaces the code with the employee's
                                                                // first name and keeps the employee ID in the cell's
                                                                // Tag. When nothing matches, the Tag falls back to
                                                                // the header salesman in cbSalesMan.
                                                                if (dataSet.Tables[0].Rows.Count > 0)
                                                                {
                                                                    this.dgvInventory.CurrentRow.Cells["colSalesMan"].Value = (dataSet.Tables[0].Rows[0]["EMPFNAME"].ToString());
                                                                    this.dgvInventory.CurrentRow.Cells["colSalesMan"].Tag = (dataSet.Tables[0].Rows[0]["EMPID"].ToString());
                                                                }
                                                                else this.dgvInventory.CurrentRow.Cells["colSalesMan"].Tag = cbSalesMan.SelectedValue;
                                                            }
                                                            else
                                                            {
                                                                this.dgvInventory.FocusToNextColumn();
                                                            }
                                                            e.Handled = true;
                                                            e.SuppressKeyPress = true;
                                                            // Whatever was typed, entry then jumps to the first
                                                            // writable column of the row below. On the grid's
                                                            // last row that index is out of range, and the outer
                                                            // catch ends the handler.
                                                            this.dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
                                                            return;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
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

        /// <summary>
        /// Every cell editor that opens gets the numeric keystroke filter. An editor that is not a
        /// TextBox fails the cast, and no filter is attached to it.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox textBox = (TextBox)e.Control;
                textBox.KeyPress += new KeyPressEventHandler(this.txtGridview_KeyPress);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Filters typed characters by the current grid column. The listed quantity, rate,
        /// discount, tax and total columns pass each keystroke through General.IsNumeric. Every
        /// other column accepts any character.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                string str1 = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                if (str1 != null)
                {
                    switch (str1)
                    {
                        case "colSNoA":
                        case "colSNoB":
                        case "colPartyCode":
                        case "colQty":
                        case "colFree":
                        case "colRate":
                        case "colMargin":
                        case "colMRP":
                        case "colValue":
                        case "colDiscPer":
                        case "colAddlDiscPer":
                        case "colDiscValue":
                        case "colTotValue":
                        case "colGrandTotal":
                        case "colAddlDiscValue":
                        case "colCessPercent":
                        case "colIGSTPercnt":
                        case "colIGSTValue":
                        case "colCessValue":
                            ZenbeVia.General.IsNumeric(sender, e);
                            return;
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Form shortcuts, acted on when the key is released. Ctrl+F goes to the voucher number,
        /// Ctrl+G to the grid, Ctrl+B to party search, Alt+A to the party box and Alt+M to the
        /// salesman box. The cases that only break do nothing.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                            return;
                        }
                        break;
                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                            return;
                        }
                        break;
                    case Keys.C:
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Document properties need a saved voucher number. An empty box
                                // does nothing, and text that is not a number fails
                                // Convert.ToInt64 inside the inner catch.
                                if (this.txtVrNumber.Text != "")
                                {
                                    new JalroNia.General.frmDocumentProperties(this.VOUCHERTYPE, Convert.ToInt64(this.txtVrNumber.Text), this.VOUCHERPREFIX, this.FORMTYPE).ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                            }
                            return;
                        }
                        break;
                    case Keys.E:
                        break;
                    case Keys.F5:
                        // F5 saves with any modifier held, but only while the Save button is
                        // enabled. The click handler is called directly with null arguments.
                        if (this.btnSave.Enabled) this.btnSave_Click((object)null, (EventArgs)null);
                        return;
                    case Keys.H:
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            // Product info needs both Ctrl and the named user right. A row with no
                            // product gives 0 from Convert.ToInt64, because a null object converts
                            // to 0, so no window opens.
                            if (ZenbeVia.UserRights.HasShowRight("SSGDOWNDINVOICE"))
                            {
                                if (System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["colSNo"].Value) > 0)
                                {
                                    long productid = (System.Convert.ToInt64(dgvInventory.CurrentRow.Cells["colSNo"].Value));
                                    frmProductInfo frm = new frmProductInfo(productid);
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            this.btnPartySearch.PerformClick();
                            return;
                        }
                        break;
                    case Keys.J:
                        break;
                    case Keys.K:
                        break;
                    case Keys.L:
                        break;
                    case Keys.Escape:
                        // Escape closes the settings panel and the More panel in one press.
                        // Closing More also resets pnlvisiblecnt to 0.
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                            return;
                        }
                        break;
                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                            return;
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                            return;
                        }
                        break;
                    default:
                        return;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs every time the user leaves a grid row. It saves the grid temporarily under the
        /// voucher and form type, only for new entries (isEdit false) and only when the grand total
        /// label is above zero.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0.0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                }
            }
        }

        /// <summary>
        /// Removes the grid's current row through DeleteRow. With no current row, the null
        /// CurrentRow throws and the click does nothing.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch(Exception ex)
            {
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
            // The panel is sent to the back as well as hidden, matching the BringToFront in
            // btnSettings_Click.
            pnlSettings.SendToBack();
        }
        /// <summary>
        /// Sets chkUseSupplierProductCode from the first line of a text file under .\Temp\Settings.
        /// The path is relative to the current working directory. Convert.ToBoolean accepts "True"
        /// or "False" in any letter case, and an empty file gives a null line, which converts to
        /// false. A missing file or any other text throws, and the checkbox keeps its state.
        /// </summary>
        private void ShowUseSupplierProductCode()
        {
            try
            {
                string resultStr = "";
                StreamReader streamReader = new StreamReader(@".\Temp\Settings\PartyName.txt");
                resultStr = streamReader.ReadLine();
                streamReader.Close();
                chkUseSupplierProductCode.Checked = Convert.ToBoolean(resultStr);
            }
            catch (Exception ex)
            {
            }
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.BringToFront();
            // For sales order vouchers the panel hides the rate-before-tax option. For other
            // voucher types this handler leaves that checkbox as it was.
            if (VOUCHERTYPE == ZenbeVia.EnumVchType.Sales_Orders.ToString())
            {
                chkShowRateBeforeTax.Visible = false;
            }
        }

        /// <summary>
        /// Any scroll of the grid, by either scroll bar, hides the typing box.
        /// </summary>
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// The totals are recalculated on every change to the text, so each keystroke in the
        /// additional amount updates them at once.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
    }
}
