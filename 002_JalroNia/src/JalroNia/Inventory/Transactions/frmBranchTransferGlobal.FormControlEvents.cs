/*
 * Handles the branch transfer form's UI events: keyboard shortcuts, grid edits, panel toggles,
 * layout on resize, bulk-loading a warehouse's stock into dgvInventory, refreshing inventory for
 * branches inside one database transaction, and loading a purchase order by voucher number. Most
 * handlers call back into shared form methods such as CalculateTotal, CalculateRowAmount,
 * btnSave_Click, DeleteRow and ClearControls. dgvInventory.ShowAutoSummary also acts as a switch:
 * while it is false, CellValueChanged skips row recalculation, so a bulk load turns it off and
 * must turn it back on. Many handlers swallow exceptions, so a missing current row or unparsable
 * text ends the action without a message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenleTo;
using ZenbeVia;
using IxdeNex.Transaction;
using System.Media;
using IxdeNex;
using JalroNia.Inventory.Reports.GridviewReports;
using static ZenbeVia.Settings;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {
        //=============================>>>> DESIGN CHANGES
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl, Alt and function keys are read on key release. A combination that is not
                // listed, or a letter pressed without its modifier, does nothing.
                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control) {   txtVrNumber.Focus(); }
                        break;
                    case Keys.G: // Goto to gridview
                        if (e.Control) { dgvInventory.Focus(); }
                        break;
                    case Keys.A: //Branch
                        if (e.Alt) {cbBranch.Focus(); }
                        break;
                    case Keys.M: // Ac Manager
                        if (e.Alt) {cbSalesMan.Focus();}
                        break;
                    case Keys.F5:// To save
                        // Both arguments are null, so btnSave_Click must not rely on sender or e.
                        // Nothing is saved while the button is disabled.
                        if (btnSave.Enabled) btnSave_Click(null, null);
                        break;
                    case Keys.I: //Show Product INformation Details . Show this product's Information in a form.
                        if (e.Control)
                        {
                            if (ZenbeVia.UserRights.HasShowRight(InventoryClass._PRODUCT_INFORMATION_FORM))
                            {
                                // Convert.ToInt64 turns a null cell value into 0, so an empty row
                                // opens no dialog. A null CurrentRow throws here, and the outer
                                // catch ends the handler.
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value) > 0)
                                {
                                    long productID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].Value);
                                    frmProductInfo frm = new frmProductInfo(productID);
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D: //Document Property
                        if (e.Control)
                        {
                            try
                            {
                                // A voucher number that is not numeric makes Convert.ToInt64
                                // throw, and the inner catch drops the request without a message.
                                if (txtVrNumber.Text != "" )
                                {
                                    JalroNia.General.frmDocumentProperties frm = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                        break;
                    case Keys.Escape:
                        break;
                }
            }
            catch (Exception)
            {
                return;
            }
        }
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
                        
            // A temporary copy is written only for a new voucher that already has a positive grand
            // total, and it is written each time the user leaves a grid row. The grid is passed by
            // ref.
            if (!isEdit)
            {
                if (General.Val( lblGrandTotal.Text) >0)
                    General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            }
        }

        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, reading Index throws and the catch ignores the click.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception Ex)
            { }
        }
        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        //Settings
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.BringToFront();
        }
        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
              // txtData is hidden whenever the grid scrolls.
              txtData.Visible = false;
        }
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            // The additional amount feeds into the grand total, so the total is recalculated on
            // every keystroke.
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
            // The one checkbox locks or unlocks the discount amount and discount percent columns
            // together.
            dgvInventory.Columns["DiscountAmount"].ReadOnly= chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["DiscountPercent"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // If a save is pending, Enter on the employee box completes it. Otherwise focus
                // moves on to the next control.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    General.SetFocustoNextControl(e.KeyCode);
                }
            }

        }

        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a column header toggles whether that column can be edited.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            if (dgvInventory.CurrentCell == null) return;
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "Quantity":
                case "FreeQuantity":
                    // The formatted text of the cell is read, so a blank cell and a zero both
                    // count as 0. The error text is only set here and never cleared.
                    if (General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString())==0)
                    {
                        dgvInventory.CustomeErrorText= "Quantity cannot be blank";
                    }
                    break;
            }
        }

        #region Speed test
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            // Runs a full save 1000 times in a row, with print-after-save turned off, and shows
            // the running count in the form title. The form is cleared once at the end.
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null,null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true);
        }

        #endregion

        #region RowHeader upDown Button


        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }

        #endregion

        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The three panels stay 10 px narrower than the form only while the resize option
                // is checked. The vertical layout below is applied on every resize.
                pnlMasters.Width= pnlAmountSummary.Width= dgvInventory.Width = this.Width - 10;
            }
            // Keeps the summary panel 40 px above the form's bottom edge. The grid fills the gap
            // above it, less 30 px. For example, a form 700 high with a summary panel 100 high
            // puts the panel top at 560; if pnlMasters ends at 120, the grid height is 560 - 120 -
            // 30 = 410.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40; ;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom-30;
        }

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt records whether pnlMore is showing (1) or hidden (0). Every place that
            // hides the panel also resets it, so the next click toggles the right way.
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
                pnlvisiblecnt =0 ;
            }
        }

        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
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
            // When ticked, the cash received box copies the grand total's display text as it
            // stands. When unticked, it is reset to 0.
            if(chkCashRcvd.Checked) txtCashRcvd.Text = lblGrandTotal.Text; else txtCashRcvd.Text = "0";
        }

        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long warehouseID = -1;
                // The "0" prefix turns an empty cell value into "0". A null Value or no current
                // row throws, and the empty catch ends the action.
                long productID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString());
                // warehouseID stays -1 when warehouses are not maintained. Otherwise a missing
                // selection gives "0" + null = "0", which is warehouse 0.
                if(InventorySettings.MaintainWarehouse)
                {
                    warehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                if (productID > 0)
                {
                    new frmProductSummaryRpt(productID,warehouseID,1).ShowDialog();
                }
            }
            catch (Exception ex) { }
        }

        private void BtnLoadPrd_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // Unlike the product summary, this falls back to warehouse 1 when warehouses are
                // not tracked.
                long warehouseID=1;
                if (InventorySettings.MaintainWarehouse) warehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                ds = new Products().GetAllProductsForBranchTransfer(warehouseID);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvInventory.ShowAutoSummary = false; // To avoid call to cellvaluechanged event while adding rows at runtime
                        // Rows.Add(count) returns the index of the last added row, so this gives
                        // the first new one. Example: with rows 0 to 2 already present and 5
                        // products loaded, the last new index is 7 and firstRow is 7 - 5 + 1 = 3.
                        // The loop then maps grid row i to table row i - firstRow.
                        int firstRow = dgvInventory.Rows.Add(ds.Tables[0].Rows.Count) - ds.Tables[0].Rows.Count + 1;
                        dgvInventory.ShowAutoSummary = false; // To avoid call to cellvaluechanged event while adding rows at runtime
                        for (int i = firstRow; i < firstRow + ds.Tables[0].Rows.Count; i++)
                        {
                            dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();

                            dgvInventory.Rows[i].Cells["ProductCode"].Value = ds.Tables[0].Rows[i - firstRow]["ProductCode"].ToString();
                            dgvInventory.Rows[i].Cells["ProductID"].Value = ds.Tables[0].Rows[i - firstRow]["ProductID"].ToString();
                            dgvInventory.Rows[i].Cells["ProductDescription"].Value = ds.Tables[0].Rows[i - firstRow]["ProductDesc"].ToString();
                            dgvInventory.Rows[i].Cells["Barcode"].Value = ds.Tables[0].Rows[i - firstRow]["Barcode"].ToString();
                            dgvInventory.Rows[i].Cells["ProductName"].Value = ds.Tables[0].Rows[i - firstRow]["ProductName"].ToString();

                            dgvInventory.Rows[i].Cells["Batch"].Value = ds.Tables[0].Rows[i - firstRow]["Batch"].ToString();
                            dgvInventory.Rows[i].Cells["ExpiryDate"].Value = ds.Tables[0].Rows[i - firstRow]["ExpiryDate"].ToString();
                            dgvInventory.Rows[i].Cells["SalesPrice"].Value = ds.Tables[0].Rows[i - firstRow]["SalesPrice"].ToString();
                            // The available quantity is parsed and reformatted with NumFormatQty.
                            // StockQty and TotalQty below copy this formatted text.
                            dgvInventory.Rows[i].Cells["AvQuantity"].Value = General.Val(ds.Tables[0].Rows[i - firstRow]["Quantity"].ToString()).ToString(NumFormatQty);

                            dgvInventory.Rows[i].Cells["BarWhitinRow"].Value = 0;
                            dgvInventory.Rows[i].Cells["Barcode_No_Of_Copies"].Value = "";
                            dgvInventory.Rows[i].Cells["BarcodeImage"].Value = "";
                            // The transfer quantity starts equal to the full stock quantity, taken
                            // from the raw column value.
                            dgvInventory.Rows[i].Cells["Quantity"].Value = ds.Tables[0].Rows[i - firstRow]["Quantity"].ToString();
                            dgvInventory.Rows[i].Cells["DiscountPercent"].Value = 0;
                            dgvInventory.Rows[i].Cells["DiscountAmount"].Value = 0;
                            
                            dgvInventory.Rows[i].Cells["TaxAmount"].Value = 0;
                            // The amount is quantity times sales price, worked out directly
                            // because row recalculation is switched off during the load. An empty
                            // cell counts as 0 through the "0" prefix.
                            dgvInventory.Rows[i].Cells["TotalAmount"].Value = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Quantity"].Value.ToString()) * Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SalesPrice"].Value.ToString());

                            dgvInventory.Rows[i].Cells["StockQty"].Value = dgvInventory.Rows[i].Cells["AvQuantity"].Value.ToString();
                            dgvInventory.Rows[i].Cells["TotalQty"].Value = dgvInventory.Rows[i].Cells["AvQuantity"].Value.ToString();

                            // Each loaded row gets fixed tax settings ("%", "Add", "Inclusive")
                            // and zero tax and discount.
                            dgvInventory.Rows[i].Cells["TaxUnit"].Value = "%";
                            dgvInventory.Rows[i].Cells["TaxMethod"].Value = "Add";
                            dgvInventory.Rows[i].Cells["TaxType"].Value = "Inclusive";

                            double strOrderedQty = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                            double strAvQty = General.Val(dgvInventory.Rows[i].Cells["AvQuantity"].FormattedValue.ToString());
                            double Total = strOrderedQty * strAvQty;
                            // This replaces the TotalQty copied above with the formatted Quantity
                            // times the formatted AvQuantity.
                            dgvInventory.Rows[i].Cells["TotalQty"].Value = Total.ToString(General.GetNumericFormat());
                        }
                        // Recalculation is switched back on only after every row is filled. The
                        // summary row and the form total are then computed once for the whole
                        // batch.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();    // To calculate the summary row
                        CalculateTotal();
                    }
                }
            }
            catch (Exception ex) { dgvInventory.ShowAutoSummary = true; }
        }
        private void chkBranch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBranch.Checked) cbBranch.Enabled = true; else cbBranch.Enabled = false;
        }

        private void btnRefreshInventory_Click(object sender, EventArgs e)
        {
            bool IsSuccess = false;
            try
            {
                // All branch refreshes run in one transaction: they are committed together or
                // rolled back together.
                DB.BeginTrans("");
                DataSet ds = new DataSet();
                ds = (new Branch()).LoadBranch();
                // With no branch rows the transaction begun above is rolled back.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Starts at the third row returned by LoadBranch, so the first two branches
                    // are not refreshed. With three or fewer rows, IsSuccess stays false, "Not
                    // Updated" is shown and the transaction is rolled back.
                    for (int i = 2; i < ds.Tables[0].Rows.Count; i++)
                    {
                        int branchid =Convert.ToInt32( "0" + ds.Tables[0].Rows[i]["Branch_ID"].ToString());
                        IsSuccess=(new Products()).RefreshAllBranches(branchid, true);
                        if (!IsSuccess)
                        {
                            // The first failed branch stops the loop. The rollback below undoes
                            // the branches already refreshed.
                            break;
                        }
                    }
                    if (IsSuccess)
                    {
                        // The message box appears before the commit, so the commit runs only after
                        // the user closes it.
                        General.ShowMessageBox("Updated", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        DB.CommitTrans();
                    }
                    else
                    {
                        General.ShowMessageBox("Not Updated", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        DB.RollbackTrans();
                    }
                }
                else DB.RollbackTrans();
            }
            catch (Exception ex) { DB.RollbackTrans(); }
        }
        private bool RefreshAllBranches(int BranchID)
        {
            // The branch ID is passed as the only parameter of Inventory_UpdateAllBranches.
            object[,] paramaters ={
                                        { "@BranchID", BranchID }
                                    };
            try
            {
                // The stored procedure's result is converted to bool and used as the success flag.
                // Any exception, including one from the conversion, returns false.
                if (Convert.ToBoolean(DB.ExecuteNonQuery_SP("Inventory_UpdateAllBranches", paramaters)))
                    return true;
                else return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Checking this flag lets bulk loads fill cells without a recalculation for each
                // cell. CalculateRowAmount is given -1 rather than e.RowIndex.
                if (dgvInventory.ShowAutoSummary) CalculateRowAmount(-1);
            }
            catch (Exception ex)
            {
            }
        }
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolls up one row and stops at the top.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolls down one row only while the first displayed row is above FirstFreeRow.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }
        private bool LoadPurchaseOrderTransMaster(string VFormtype="")
        {

            // The form and grid are cleared before the lookup, so an unknown voucher number still
            // leaves the form empty.
            ClearControls(false);
            dgvInventory.ClearGridView();


            InvTransMasterID = 0;
            DataSet dsPackMaster = new DataSet();
            InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
            invMaster.VoucherNumber = txtPIVno.Text;
            invMaster.VoucherPrefix = cbprefix.Text;
            // The lookup searches purchase order vouchers ("POOrder") using the number in txtPIVno
            // and the prefix in cbprefix. PIVoucherType stays "Entry" while the details load and
            // is reset to "" only on success.
            invMaster.VoucherType = "POOrder";
            PIVoucherType = "Entry";
            invMaster.VoucherForm = VFormtype;

            // The load is logged before the lookup runs, so the log entry is written even when no
            // voucher is found.
            General.SaveUserActions("Txn ID= " + FORMTYPE + " " + cbprefix.Text + txtVrNumber.Text, "Loaded", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            dsPackMaster = invMaster.LoadInvTransactionMasterByVouchNo(false, 0);

            long lTransactionId = 0;

            if (dsPackMaster.Tables.Count > 0 && dsPackMaster.Tables[0].Rows.Count > 0)
            {
                lTransactionId = long.Parse(dsPackMaster.Tables[0].Rows[0]["Transaction_ID"].ToString());
                // The header fields are filled from the first master row even if its
                // Transaction_ID is not positive. In that case the method still returns false.
                txtAddress.Text = (dsPackMaster.Tables[0].Rows[0]["BillToAddress"].ToString());
                txtRefNo.Text = (dsPackMaster.Tables[0].Rows[0]["ReferenceNumber"].ToString());
                txtPartyName.Text = (dsPackMaster.Tables[0].Rows[0]["BillToName"].ToString());
                cbPriceCategory.SelectedValue = dsPackMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                if (lTransactionId > 0)
                {
                    btnSave.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    SetUserRights();
                    // The detail lines are loaded with the master's Transaction_ID. The purchase
                    // order selector fields are then cleared, so a second load needs a new
                    // selection.
                    loadInvTransactionDetails("", lTransactionId, 0, true);
                    PIVoucherType = "";
                    cbvouchertype.Text = cbFormType.Text = cbprefix.Text = txtPIVno.Text ="";
                    return true;
                }
            }
            return false;
        }
}
}
