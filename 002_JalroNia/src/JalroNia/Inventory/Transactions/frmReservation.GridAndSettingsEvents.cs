/*
 * Handles keyboard, grid and panel events for the reservation entry form, where item lines are
 * typed into the dgvInventory grid through the txtData text box. txtData_KeyDown is the core:
 * arrow keys move between grid cells, Space cycles a line's unit and reprices it, and Enter
 * resolves barcodes, item codes and employee codes into line values. It then moves focus along the
 * row. Form-level shortcuts, the settings and "More" panels, layout on resize and a temporary save
 * on row leave complete the flow. The More panel's open/closed state is shared through the
 * pnlvisiblecnt field, which every handler that hides that panel resets to 0.
 */
using static ZenbeVia.Settings;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using ValraTo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using IxdeNex.Reports;
using DevExpress.XtraEditors;
using static ZenbeVia.General;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Routes keys pressed in txtData to grid navigation and line lookups. Any exception, for
        /// example when there is no current cell or row, is caught and ignored, so the key simply
        /// has no effect.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                switch (e.KeyCode)
                {
                    // Right moves to the next cell only when the caret is already at the end of
                    // the text, so the arrow still moves within the text otherwise; for "abc" with
                    // the caret at 3, focus moves on.
                    case Keys.Right: if (txtData.SelectionStart == txtData.Text.Length)
                            dgvInventory.FocusToNextColumn();
                        break;
                    // Left leaves the cell only when the caret is at position 0.
                    case Keys.Left: if (txtData.SelectionStart == 0)
                            dgvInventory.FocusToPreviousColumn();
                        break;
                    case Keys.Down:
                        // While the batch panel is open, Down goes into the product list instead
                        // of the grid row below.
                        if (!pnlProductBatches.Visible)
                        {
                            dgvInventory.FocusToLowerColumn();
                        }
                        else
                        {
                            dgvProduct.Focus();
                        }
                        break;
                    case Keys.Up: dgvInventory.FocusToUpperColumn();
                        break;
                    case Keys.Escape: pnlProductBatches.Visible = false;
                        break;
                    // In the unit column, F resets the line to batch ID "0" with unit name
                    // "BASIC", clears the typed text, moves on and recalculates the row amount.
                    case Keys.F: if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "gvtxtUnitID")
                        {
                            dgvInventory.CurrentRow.Cells["gvtxtBatchID"].Value = "0";
                            dgvInventory.CurrentRow.Cells["gvtxtUnitName"].Value = "BASIC";
                            txtData.Text = "";
                            dgvInventory.FocusToNextColumn();
                            CalculateRowAmount();
                        }
                        break;
                    // In the unit column, Space asks cbProductUnits for the unit after the current
                    // one for this batch; nothing changes when it returns the same unit ID.
                    case Keys.Space: if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "gvtxtUnitID")
                        {
                            cbProductUnits.ProductBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["gvtxtBatchID"].Value.ToString());
                            cbProductUnits.UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["gvtxtUnitID"].Value.ToString());
                            var aNextUnitID = cbProductUnits.NextUnitID;
                            if (Convert.ToInt32(dgvInventory.CurrentRow.Cells["gvtxtUnitID"].Value.ToString()) != aNextUnitID)
                            {
                                dgvInventory.CurrentRow.Cells["gvtxtUnitID"].Value = aNextUnitID;
                                dgvInventory.CurrentRow.Cells["gvtxtUnitName"].Value = cbProductUnits.UnitName;
                                // The price starts at the unit's standard sales price, a non-zero
                                // price from the selected price category replaces it, and last the
                                // party's last rate replaces both when enabled and positive, so
                                // the last rate wins.
                                dgvInventory.CurrentRow.Cells["gvtxtSalesPrice"].Value = cbProductUnits.GetProductStandardUnitSalesPrice;
                                double aPrice = 0;
                                aPrice = new Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["gvtxtBatchID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["gvtxtUnitID"].Value));
                                if (aPrice != 0)
                                {
                                    dgvInventory.CurrentRow.Cells["gvtxtSalesPrice"].Value = aPrice;
                                }
                                if (InventorySettings.LoadCustomerLastRate)
                                {
                                    double aProdRate = 0;
                                    // The last rate is looked up by item name, party value and the
                                    // unit name written just above, so it follows the newly chosen
                                    // unit.
                                    aProdRate = new Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["gvhtxtItemName"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["gvtxtUnitName"].Value.ToString());
                                    if (Val(aProdRate) > 0) { dgvInventory.CurrentRow.Cells["gvtxtSalesPrice"].Value = aProdRate; }
                                }
                            }
                        }
                        break;
                    // Enter is handled per column of the current cell; columns not listed fall
                    // through with the key left unhandled.
                    case Keys.Return: switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                        {
                            // A scanned barcode is stored in the cell and looked up with the flag
                            // true, while the typed-barcode column below passes false. An empty
                            // entry just advances to the next column.
                            case "gvtxtBarcodeScan":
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
                                // Suppressing the key press stops the Enter from reaching the grid
                                // after the lookup has already moved focus.
                                e.SuppressKeyPress = true;
                                break;
                            case "gvtxtBarcode":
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
                            case "gvhtxtItemCode":
                                // Item code Enter acts only while the product list is showing.
                                // With no visible list it breaks without marking the key handled.
                                if (dgvProduct.Visible)
                                {
                                    if (dgvProduct.Rows.Count > 0)
                                    {
                                        long RateSchemeDetID = 0;
                                        string aItemName;
                                        int iRowNo = 0;
                                        // With no selected row in the product list, the first row
                                        // is used.
                                        if (dgvProduct.CurrentRow == null) { iRowNo = 0; } else { iRowNo = dgvProduct.CurrentRow.Index; }
                                        aItemName = dgvProduct.Rows[iRowNo].Cells["gvtxtDataDisplayMember"].Value.ToString();
                                        txtData.Text = aItemName;
                                        dgvInventory.CurrentRow.Cells["gvhtxtItemCode"].Value = dgvProduct.Rows[iRowNo].Cells["gvtxtDataItemCode"].Value;
                                        dgvInventory.CurrentRow.Cells["gvtxtBarcode"].Value = dgvProduct.Rows[iRowNo].Cells["gvtxtDataField5"].Value;
                                        // The chosen row's rate scheme detail ID drives the batch
                                        // grid load. When that yields batches, the batch panel
                                        // replaces the product list and takes focus for the batch
                                        // choice.
                                        RateSchemeDetID = Convert.ToInt64(dgvProduct.Rows[iRowNo].Cells["gvtxtDataRateSchemeDetID"].Value);
                                        LoadProductBatchGrid(RateSchemeDetID);
                                        dgvInventory.CurrentRow.Cells["gvhtxtItemName"].Value = aItemName;
                                        if (dgvProductBatches.Rows.Count > 0)
                                        {
                                            pnlProductBatches.Visible = true;
                                            dgvProductBatches.Visible = true;
                                            lblproductName.Visible = true;
                                            lblproductName.Text = aItemName;
                                            dgvProductBatches.Focus();
                                            dgvProduct.Visible = false;
                                        }
                                        e.SuppressKeyPress = true;
                                    }
                                    e.Handled = true;
                                    break;
                                }
                                break;
                            case "gvtxtRate":
                                // Val turns the text into a number, which is stored in currency
                                // format; non-numeric text becomes 0 through Val.
                                dgvInventory.CurrentCell.Value = Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                                dgvInventory.FocusToNextColumn();
                                e.Handled = true;
                                break;
                            case "gvtxtQuantity":
                                dgvInventory.CurrentCell.Value = Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                                dgvInventory.FocusToNextColumn();
                                e.SuppressKeyPress = true;
                                e.Handled = true;
                                break;
                            case "gvtxtPayReceived":
                                int p;
                                // From the payment column, focus jumps ahead to the employee code
                                // column of the same row. When the lookup returns -1, it goes
                                // instead to the first writable column of the first free row,
                                // which starts a new line.
                                p = dgvInventory.GetNextVisibleColumn("gvtxtEmpCode", dgvInventory.CurrentCell.ColumnIndex);
                                if (p != -1)
                                {
                                    dgvInventory.CurrentCell = dgvInventory[p, dgvInventory.CurrentCell.RowIndex];
                                }
                                else
                                {
                                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
                                }

                                break;
                            case "gvtxtEmpCode":
                                // The typed employee code is kept in the cell. A matching employee
                                // fills the name and stores the employee ID in the name cell's
                                // Tag. With no match, the Tag falls back to the selected
                                // salesman's value and the name is left unchanged.
                                dgvInventory.CurrentCell.Value = txtData.Text;
                                if (txtData.Text != "")
                                {
                                    DataSet dsEmp = new DataSet();
                                    Employees empMaster = new Employees();
                                    empMaster.EmployeeCode = txtData.Text;
                                    dsEmp = empMaster.getEmployeeDetailsByEmpCode();
                                    if (dsEmp.Tables[0].Rows.Count > 0)
                                    {
                                        dgvInventory.CurrentRow.Cells["gvtxtEmpName"].Value = dsEmp.Tables[0].Rows[0][Employees.TableFields.EmployeeName.ToString()].ToString();
                                        dgvInventory.CurrentRow.Cells["gvtxtEmpName"].Tag = dsEmp.Tables[0].Rows[0][Employees.TableFields.EmployeeID.ToString()].ToString();


                                    }
                                    else
                                        dgvInventory.CurrentRow.Cells["gvtxtEmpName"].Tag = cbSalesMan.SelectedValue;
                                }
                                else
                                {
                                    dgvInventory.FocusToNextColumn();
                                }
                                e.Handled = true;
                                e.SuppressKeyPress = true;

                                // After the employee column, focus always goes to the first
                                // writable column of the following row, whether or not a code was
                                // typed.
                                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];

                                break;
                        }
                        break;
                }
            }
            catch (Exception)
            { }
        }
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Each time the grid shows an editing control, its KeyPress is routed to the numeric
        /// filter below. A control that is not a TextBox fails the cast, and the exception is
        /// swallowed, so no filter is attached.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                System.Windows.Forms.TextBox textBox = (System.Windows.Forms.TextBox)e.Control;
                textBox.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Only the listed amount, rate, quantity, discount, payment, cost and inclusive columns
        /// pass key presses through General.IsNumeric. Every other column accepts any character.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "gvtxtRate":
                    case "gvtxtRateDisplay":
                    case "gvtxtAddLessAmtDisplay":
                    case "gvtxtQuantity":
                    case "gvtxtQuantity2":
                    case "gvtxtQuantity3":
                    case "gvtxtAmount":
                    case "gvtxtAmountDisplay":
                    case "gvtxtDiscAmt":
                    case "gvtxtDiscPerc":
                    case "gvtxtDiscPercDisplay":
                    case "gvtxtPayReceived":
                    case "gvtxtBatchCost":
                    case "gvtxtInclusive":
                        General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            { }
        }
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
                        }
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();
                        }
                        break;
                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                        }
                        break;
                    case Keys.F5:
                        // F5 saves only when the Save button is enabled, so the shortcut follows
                        // the same availability as the button.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            // Product info opens only for lines with a batch ID above 0. It uses
                            // the ledger item ID column, not the batch ID.
                            if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["gvtxtBatchID"].Value) > 0)
                            {
                                long aProductId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["gvtxtItemIDForInvLedger"].Value);
                                frmProductInfo frm = new frmProductInfo(aProductId);
                                frm.ShowDialog();
                            }
                        }
                        break;
                    case Keys.Escape:
                        if (pnlSettings.Visible) pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            // Resetting the counter keeps btnMore's toggle in step, so its next
                            // click opens the panel again.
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
        /// For new entries only (isEdit false), leaving a row saves a temporary copy of the grid,
        /// provided the grand total parses above 0.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (isEdit == false)
            {
                if (Val(lblGrandTotal.Text) > 0)
                { SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory); }
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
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
            pnlSettings.Visible = true;
            pnlSettings.BringToFront();
            // The settings panel is always shown at a fixed 300 by 150 size, 50 pixels from the
            // top.
            pnlSettings.Height = 150;
            pnlSettings.Width = 300;
            pnlSettings.Top = 50;
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        /// <summary>
        /// Setting a DisplayIndex moves that column into the other's position and shifts the
        /// remaining columns. When checked, item code takes the scan column's place; when
        /// unchecked, the scan column takes the item code's place.
        /// </summary>
        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["gvhtxtItemCode"].DisplayIndex = dgvInventory.Columns["gvtxtBarcodeScan"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["gvtxtBarcodeScan"].DisplayIndex = dgvInventory.Columns["gvhtxtItemCode"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }

        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox locks or unlocks the discount percent and discount amount columns
            // together.
            dgvInventory.Columns["gvtxtDiscPercDisplay"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["gvtxtDiscAmt"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }


        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a column header flips that column between editable and read-only.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "gvtxtQuantity":
                case "gvtxtQuantity2":
                    // In the first two quantity columns, a formatted value that Val reads as 0
                    // sets the grid's custom error text.
                    if (Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "ZERO/NEGATIVE QTYS NOT ALLOWED";
                    }
                    break;

            }
        }

        private void btnSpeedTest_Click(object sender, EventArgs e)
        {

            // Printing is turned off first so the repeated saves do not print. Save then runs 1000
            // times, with the form title showing the count, and the form is cleared afterwards.
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true, true);
        }

        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            // The ledger list gets cbParty by reference, filtered to category "CUST" and account
            // type "D".
            frmLedgerList frmLedgerList = new frmLedgerList(ref cbParty);
            frmLedgerList.PartyCategory = "CUST";
            frmLedgerList.AccType = "D";
            frmLedgerList.ShowDialog();

            txtPartyName.Focus();
            // If no party name was filled in after the dialog, the active parties are reloaded and
            // the party selection handler is rerun.
            if (txtPartyName.Text == string.Empty)
            {
                dsPartyMaster = new Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }

        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            // The width follow is optional, but height is always recalculated. For example, a 700
            // high form with a 120 high summary puts the summary at 540. With the masters panel
            // ending at 150, the grid becomes 540 - 150 - 30 = 360 high.
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt is 0 when the More panel is closed and 1 when it is open, so each
            // click toggles it. Opening also puts the cursor in the despatch number.
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            // Only a plain Enter, with no modifier, closes the More panel from the salesman
            // incentive box.
            if (e.KeyData == Keys.Enter)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {
        }

        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // Checking copies the grand total text as the cash received; unchecking resets it to
            // "0".
            if (chkCashRcvd.Checked) txtCashRcvd.Text = lblGrandTotal.Text;
            else txtCashRcvd.Text = "0";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long aWarehouseID = -1;
                // Prefixing "0" lets an empty cell convert to 0 instead of failing, while "12"
                // becomes "012", which is 12.
                long aBatchID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["gvtxtBatchID"].Value.ToString());
                long aUnitID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["gvtxtUnitID"].Value.ToString());

                // Warehouse stays -1 unless warehouses are maintained. A null selection then gives
                // "0", which is 0.
                if (InventorySettings.MaintainWarehouse)
                {
                    aWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                // The summary report opens only for lines with a real batch, so blank lines do
                // nothing.
                if (aBatchID > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(aBatchID, aWarehouseID, aUnitID).ShowDialog();
                }
            }
            catch (Exception)
            { }
        }
    }
}
