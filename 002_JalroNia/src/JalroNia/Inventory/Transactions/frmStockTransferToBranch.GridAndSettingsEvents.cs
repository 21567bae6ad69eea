/*
 * Event handlers for the branch stock transfer form, all driven by the `dgvInventory` grid and the
 * controls around it. They cover keystroke filtering in grid cells, keyboard shortcuts, showing
 * and hiding the settings and "more" panels, loading every product into the grid, and refreshing
 * inventory for the branches inside one database transaction. `dgvInventory.ShowAutoSummary` is
 * the shared switch: `dgvInventory_CellValueChanged` recalculates row amounts only while it is
 * true. `BtnLoadPrd_Click` turns it off while filling cells in bulk, then turns it back on and
 * recalculates once. `pnlvisiblecnt` records whether `pnlMore` is open, and every handler that
 * shows or hides that panel updates it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {
        #region grid events
        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
        }
        #endregion
        #region form events

        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // The editing control is cast directly to TextBox; a column whose editor is some
                // other control makes the cast throw, and the catch below reports it.
                TextBox tb = (TextBox)e.Control;
                // Each editing TextBox is routed to `txtGridview_KeyPress`, so key checks for
                // cells run there rather than on the grid itself.
                tb.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString());
            }
        }

        void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {


                // The current column's Name picks the check, so only the listed columns are passed
                // to `ZenbeVia.General.IsNumeric`; keystrokes in any other column pass through
                // this handler untouched.
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Qty":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "MRP":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "Cost":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "Cost Price":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "DiscPer":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                    case "DiscAmt":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;

                }

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString());
            }
        }

        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The switch is on the key alone; modifiers are tested inside each case, so for
                // example plain F does nothing while Ctrl+F moves focus to the voucher number.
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

                    case Keys.A:
                        if (e.Alt)
                        {
                            cbBranch.Focus();

                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();

                        }
                        break;


                    // F5 calls save with no modifier check, but only while `btnSave` is enabled,
                    // so the shortcut cannot bypass a disabled button.
                    case Keys.F5:
                        if (btnSave.Enabled) btnSave_Click(null, null);

                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (ZenbeVia.UserRights.HasShowRight(this.AccessType))
                            {
                                // Reading `CurrentRow` throws when no row is current, which the
                                // outer catch reports; a row whose ProductId is zero or blank
                                // opens no dialog.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value) > 0)
                                {
                                    Int64 ProductId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductId"].Value);

                                    frmProductInfo frm2 = new frmProductInfo(ProductId);

                                    frm2.ShowDialog();
                                }
                            }

                        }

                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // An empty voucher number skips the dialog, while non-numeric text
                                // makes `Convert.ToInt64` throw and is reported by this inner
                                // catch.
                                if (txtVrNumber.Text != "")
                                {
                                    General.frmDocumentProperties frm = new General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64((txtVrNumber.Text)), VOUCHERPREFIX, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception ex)
                            {
                                ZenbeVia.General.ShowMessageBox(ex.ToString());
                            }
                        }

                        break;
                    case Keys.Escape:
                        break;
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString());
            }

        }
        #endregion
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Rows are stored temporarily only for a new transaction (`isEdit` false) and only
            // once the grand total is positive, so an empty or zero-value grid is not saved.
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
                // Deletion goes through `DeleteRow` with the current row's index; with no current
                // row the access throws and the catch shows the error.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString());
            }
        }

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
            // Sending the panel back as well as hiding it keeps it from covering other controls in
            // the z-order.
            pnlSettings.SendToBack();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.BringToFront();
        }

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The floating `txtData` box is hidden on scroll, since its position no longer matches
            // the cell under it.
            txtData.Visible = false;
        }

        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // The total is recalculated on every text change, so each typed character of the
            // additional amount updates it.
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["ProductName"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ProductCode"].DisplayIndex = dgvInventory.Columns["ProductName"].DisplayIndex;
            }

        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }

        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            // The read-only state of the percent and amount discount columns follows the checkbox;
            // this uses the column name "Disc%" as written.
            dgvInventory.Columns["Disc%"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["DiscAmt"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // When `IsSaveClicked` is set, Enter on this combo saves the transaction;
                // otherwise Enter only moves focus to the next control.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                }
            }

        }
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header flips that column between editable and read-only, so a
            // second double-click restores the first state.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;

        }

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {

            // Only the DiscPer and DiscAmt columns go on to the zero check; every other column
            // returns at once.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "DiscPer":
                    break;
                case "DiscAmt":
                    break;
                default:
                    return;
            }

            // A discount cell whose formatted value parses to 0 sets the grid's custom error text,
            // built from language texts 853 and 328 around the column header.
            if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
            {
                dgvInventory.CustomeErrorText = ZenbeVia.MultiLang.GetLangText(853) + " " + dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].HeaderText + " " + ZenbeVia.MultiLang.GetLangText(328);
            }
        }

        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            // Printing is turned off first so the loop below does not print on each of its saves.
            chkPrintAfterSave.Checked = false;
            // Save is run 1000 times in a row and the form title shows the count, for example
            // "250" after the 250th save; the controls are cleared once at the end.
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }
            this.ClearControls(true);
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // With `chkResizeGrid` checked, the masters panel, the summary panel and the grid
                // all take the form width less 10 pixels.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // The summary panel sits 40 pixels above the form bottom, and the grid fills the gap
            // above it. For a form height of 700, a summary height of 100 and a masters bottom of
            // 150, the summary Top is 560 and the grid height is 380.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }
        private void btnMore_Click(object sender, EventArgs e)
        {
            // `pnlvisiblecnt` 0 means `pnlMore` is closed; opening it also selects `txtDespatchNo`
            // so typing can start there.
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
            // The counter is reset together with hiding the panel, so the next More click opens it
            // again instead of toggling it shut.
            pnlvisiblecnt = 0;
        }
       
        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in this box closes the more panel in the same way as the close label.
            if (e.KeyData == Keys.Return)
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
            // When checked, the cash received copies the grand total text exactly; when unchecked,
            // it resets to "0".
            if (chkCashRcvd.Checked)txtCashRcvd.Text = lblGrandTotal.Text;
            else txtCashRcvd.Text = "0";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Warehouse -1 is passed when warehouses are not maintained; otherwise the
                // selected warehouse is used, and an empty selection makes `Convert.ToInt64` throw
                // into the catch.
                Int64 lgWarehouseID = -1;
                // A null ProductId cell value makes `.ToString()` throw before the concatenation,
                // so that case ends in the catch rather than at zero.
                Int64 lgProductId = Convert.ToInt64("" + dgvInventory.CurrentRow.Cells["ProductId"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    lgWarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                }
                // The summary report opens only for a positive product id, with 1 as its third
                // argument.
                if (lgProductId > 0)
                {
                    Reports.GridviewReports.frmProductSummaryRpt objTransactionSummary = new Reports.GridviewReports.frmProductSummaryRpt(lgProductId, lgWarehouseID, 1);
                    objTransactionSummary.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString());
            }
        }

        private void BtnLoadPrd_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // Unlike the summary report, this load defaults to warehouse 1 when warehouses are
                // not maintained.
                Int64 lgWarehouseID = 1;
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse) lgWarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                ds = new IxdeNex.Masters.Products().GetAllProductsForBranchTransfer(lgWarehouseID);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Automatic summary is off while cells are filled, so
                        // `dgvInventory_CellValueChanged` skips `CalculateRowAmount` for each
                        // assigned cell.
                        dgvInventory.ShowAutoSummary = false;
                        // Rows are inserted at the top in one call, and indexes 0 to n-1 are then
                        // filled. Rows already in the grid move down below them.
                        dgvInventory.Rows.Insert(0, ds.Tables[0].Rows.Count);
                        dgvInventory.ShowAutoSummary = false;
                        for (int IntRow = 0; IntRow < ds.Tables[0].Rows.Count; IntRow++)
                        {
                            // The row header shows a 1-based line number.
                            dgvInventory.Rows[IntRow].HeaderCell.Value = (IntRow + 1).ToString();
                            dgvInventory.Rows[IntRow].Cells["ProductCode"].Value = ds.Tables[0].Rows[IntRow]["ItemCode"].ToString();
                            dgvInventory.Rows[IntRow].Cells["ProductId"].Value = ds.Tables[0].Rows[IntRow]["ItemID"].ToString();
                            dgvInventory.Rows[IntRow].Cells["ProductName"].Value = ds.Tables[0].Rows[IntRow]["ItemName"].ToString();
                            dgvInventory.Rows[IntRow].Cells["BarCode"].Value = ds.Tables[0].Rows[IntRow]["Barcode"].ToString();
                            dgvInventory.Rows[IntRow].Cells["UOM"].Value = ds.Tables[0].Rows[IntRow]["UOM"].ToString();
                            dgvInventory.Rows[IntRow].Cells["TaxID"].Value = ds.Tables[0].Rows[IntRow]["TaxID"].ToString();
                            // The grid's Cost column takes the product's SalesPrice, and "Cost
                            // Price" takes CostPrice.
                            dgvInventory.Rows[IntRow].Cells["Cost"].Value = ds.Tables[0].Rows[IntRow]["SalesPrice"].ToString();
                            dgvInventory.Rows[IntRow].Cells["Cost Price"].Value = ds.Tables[0].Rows[IntRow]["CostPrice"].ToString();
                            dgvInventory.Rows[IntRow].Cells["TaxPer"].Value = 0;
                            dgvInventory.Rows[IntRow].Cells["ManufactureDate"].Value = "";
                            dgvInventory.Rows[IntRow].Cells["ExpiryDate"].Value = "";
                            dgvInventory.Rows[IntRow].Cells["AVBLQty"].Value = ds.Tables[0].Rows[IntRow]["OnHand"].ToString();
                            // MRP is parsed with `Val` and reformatted with the shared numeric
                            // format, so the cell holds formatted text rather than the raw value.
                            dgvInventory.Rows[IntRow].Cells["MRP"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[IntRow]["MRP"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
                            dgvInventory.Rows[IntRow].Cells["DiscPer"].Value = 0;
                            dgvInventory.Rows[IntRow].Cells["DiscAmt"].Value = 0;
                            dgvInventory.Rows[IntRow].Cells["InclusiveTax"].Value = 0;
                            dgvInventory.Rows[IntRow].Cells["TaxAmount"].Value = 0;


                            // Both TranMRP and TranSalesPrice start as copies of the formatted
                            // MRP.
                            dgvInventory.Rows[IntRow].Cells["TranMRP"].Value = dgvInventory.Rows[IntRow].Cells["MRP"].Value.ToString();
                            dgvInventory.Rows[IntRow].Cells["TranSalesPrice"].Value = dgvInventory.Rows[IntRow].Cells["MRP"].Value.ToString();

                            dgvInventory.Rows[IntRow].Cells["TaxType"].Value = lgConstant.IncTax;
                            dgvInventory.Rows[IntRow].Cells["CalculateTaxAt"].Value = lgConstant.OnInvoiceAmount;
                            dgvInventory.Rows[IntRow].Cells["CalculateTax"].Value = lgConstant.CalculateTax;

                            // Quantity and MRP are read back from the cells' formatted values, the
                            // same text that is displayed.
                            double lgQty = ZenbeVia.General.Val(dgvInventory.Rows[IntRow].Cells["AVBLQty"].FormattedValue.ToString());
                            double lgMRP = ZenbeVia.General.Val(dgvInventory.Rows[IntRow].Cells["MRP"].FormattedValue.ToString());
                            double lgOnHand = lgQty * lgMRP;

                            // Amount is on-hand quantity times MRP. For example, 12 on hand at MRP
                            // 25.50 gives 306, written with the numeric format.
                            dgvInventory.Rows[IntRow].Cells["Amount"].Value = lgOnHand.ToString(ZenbeVia.General.GetNumericFormat());

                        }
                        // With all rows filled, summary is switched back on and both the grid
                        // summary and the form total are calculated once.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
            }
            catch (Exception ex)
            {
                // Summary is switched back on after a failure too; otherwise later cell edits
                // would stop recalculating row amounts.
                dgvInventory.ShowAutoSummary = true;
                ZenbeVia.General.ShowMessageBox(ex.ToString());
            }
        }

        private void chkBranch_CheckedChanged(object sender, EventArgs e)
        {
            // The branch combo can be edited only while `chkBranch` is checked.
            if (chkBranch.Checked)cbBranch.Enabled = true;
            else cbBranch.Enabled = false;
        }

        private void btnRefreshInventory_Click(object sender, EventArgs e)
        {
            bool ret = false;
            try
            {
                // Every branch refresh runs in one transaction, which is committed only if all
                // refreshes succeed and rolled back otherwise.
                ZenbeVia.DB.BeginTrans("");
                DataSet dsBranch = new DataSet();
                ZenbeVia.Branch Branch = new ZenbeVia.Branch();
                dsBranch = Branch.LoadBranch();
                if (dsBranch.Tables[0].Rows.Count > 0)
                {
                    // The loop starts at row index 2, so the first two rows from `LoadBranch` are
                    // never refreshed; with two rows or fewer the loop does not run, `ret` stays
                    // false, and the error path rolls back.
                    for (int rw = 2; rw < dsBranch.Tables[0].Rows.Count; rw++)
                    {
                        int BranchID = Convert.ToInt32("" + dsBranch.Tables[0].Rows[rw]["BranchID"].ToString());
                        ret = new IxdeNex.Masters.Products().RefreshAllBranches(BranchID, true);
                        if (!ret)
                        {
                            // The first branch that returns false ends the loop, leaving `ret`
                            // false for the rollback below.
                            break;
                        }
                    }
                    if (ret)
                    {
                        ZenbeVia.General.ShowMessageBox("Inventory  for all Branches  Updated Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        // The commit happens after the success message has been shown.
                        ZenbeVia.DB.CommitTrans();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Error Occured in while  Updating Inventory...", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                {
                    // An empty branch table rolls back without showing any message.
                    ZenbeVia.DB.RollbackTrans();
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.DB.RollbackTrans();
                ZenbeVia.General.ShowMessageBox(ex.ToString());
            }
        }

        private bool RefreshAllBranches(int BranchID)
        {
            object[,] Parameters = {
                {"intBranchID" , BranchID  }
					};
            try
            {
                // The stored procedure `Proc_FIXRefreshBranch` receives the branch id as
                // `intBranchID`, and its result is turned into the return value with
                // `Convert.ToBoolean`.
                if (Convert.ToBoolean(ZenbeVia.DB.ExecuteNonQuery_SP("Proc_FIXRefreshBranch", Parameters))) return true;
                else return false;
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.ToString());
                // Errors are shown to the user and reported to the caller as false, never
                // rethrown.
                return false;
            }
        }


        #region Grid Events
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Recalculation with -1 happens only while `ShowAutoSummary` is on, which is how bulk
            // loading avoids running it per cell.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount(-1);
        }
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // The top visible row moves up by one, stopping at row 0.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0) dgvInventory.FirstDisplayedScrollingRowIndex--;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down stops once the top visible row reaches `FirstFreeRow`.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex) dgvInventory.FirstDisplayedScrollingRowIndex++;
        }
        #endregion
    }
}
