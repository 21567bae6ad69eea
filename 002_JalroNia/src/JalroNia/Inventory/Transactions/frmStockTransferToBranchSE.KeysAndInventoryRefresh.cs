/*
 * Keyboard shortcuts, panel toggles and grid handlers for a stock transfer form, plus loaders that
 * fill the inventory grid from product data or from a purchase order. The grid's ShowAutoSummary
 * flag doubles as a switch for per-cell recalculation: the bulk product load turns it off while
 * filling rows, then turns it back on and totals once. The inventory refresh runs every branch
 * inside one database transaction and commits only if the last branch processed succeeded. Shared
 * form state such as pnlvisiblecnt, isEdit, IsSaveClicked and PIVoucherType steers which branch
 * each handler takes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenleTo;
using IxdeNex;
using IxdeNex.Transaction;
using System.Linq;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        #region /* Form Load And init */

        /// <summary>
        /// Maps key combinations to focus moves, save and dialogs; any exception raised while
        /// handling a key is swallowed, so a shortcut that fails does nothing visible.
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
                            // Ctrl+F jumps to the voucher number box, Ctrl+G to the grid, Alt+A to
                            // the branch list and Alt+M to the salesman list.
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
                    case Keys.F5:
                        // F5 saves only while the Save button is enabled, so the shortcut obeys
                        // the same rules as the button.
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (ZenbeVia.UserRights.HasShowRight("frmProductInfo"))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgv_SI_ProductCode"].Value) > 0)
                                {
                                    long productId = Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgv_SI_Product_ID"].Value);
                                    frmProductInfo frm = new frmProductInfo(productId);
                                    frm.ShowDialog();
                                }
                            }
                        }
                        break;
                    case Keys.D:
                        if (e.Control)
                        {
                            try
                            {
                                // Ctrl+D opens document properties for the current voucher; a
                                // non-numeric voucher number makes Convert.ToInt64 throw, which
                                // the inner catch absorbs.
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frm = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), VOUCHERPREFIX, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception exp)
                            {
                            }
                        }
                        break;
                    case Keys.Escape:
                        break;
                }
            }
            catch (Exception exp)
            {
            }
        }

        #region /* Panel Settings control */

        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            // Hiding and sending to back reverses exactly what btnSettings_Click does when it
            // shows the panel.
            pnlSettings.Visible = false;
            pnlSettings.SendToBack();
        }
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.BringToFront();
        }
        #endregion
        /* Form Load and init */
        #endregion

        #region /* Other Events */

        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            // The floating text box is hidden on scroll because it sits over a grid cell and would
            // no longer line up with it once rows move.
            txtData.Visible = false;
        }
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns[PCode.Name].DisplayIndex = dgvInventory.Columns[Product.Name].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns[PCode.Name].DisplayIndex = dgvInventory.Columns[Product.Name].DisplayIndex;
            }
        }
        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                dgvInventory.Focus();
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
            // Both discount columns share the checkbox state, so amount and percentage are locked
            // or unlocked together.
            dgvInventory.Columns[Discount.Name].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns[DiscPerc.Name].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter on the employee box saves directly when IsSaveClicked is set, otherwise it
                // moves focus on to the next control.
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
            // Double-clicking a header flips that column between editable and read-only.
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            // For the quantity and net columns a formatted value that parses to zero sets the
            // grid's custom error text; other columns are left alone.
            switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
            {
                case "dgv_SI_Qty":
                case "dgv_SI_Net":
                    if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                    {
                        dgvInventory.CustomeErrorText = "Zero Not Allow";
                    }
                    break;
                default:
                    break;
            }
        }

        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            // Print-after-save is switched off first so the 1000 back-to-back saves do not each
            // print; the form caption shows the count reached, and the form is cleared at the end.
            this.chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true);
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                // The width sync runs only when the checkbox is on; the vertical layout below is
                // recomputed on every resize.
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }

            // Example: form height 600 and summary panel height 100 put the panel top at 460; with
            // pnlMasters.Bottom at 120 the grid height becomes 460 - 120 - 30 = 310.
            pnlAmountSummary.Top = this.Height - (pnlAmountSummary.Height + 40);
            dgvInventory.Height = (pnlAmountSummary.Top - pnlMasters.Bottom) - 30;
        }
        #endregion

        #region /* MORE PANEL related */

        private void btnMore_Click(object sender, EventArgs e)
        {
            // pnlvisiblecnt holds 0 or 1 and records whether the More panel is open, so the same
            // button both opens and closes it.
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
            if (e.KeyData == Keys.Return)
            {
                // Enter in this field closes the More panel and resets the counter so the next
                // More click opens it again.
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        #endregion

        private void txtData_Leave(object sender, EventArgs e)
        {

        }

        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            // The received amount copies the grand total label text as is; unchecking clears it
            // rather than restoring an earlier value.
            if (chkCashRcvd.Checked) 
                txtCashRcvd.Text = lblGrandTotal.Text;
            else
                txtCashRcvd.Text = "";
        }

        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // While not editing an existing voucher and the grand total is above zero, the grid is
            // saved temporarily each time a row is left.
            if (!isEdit)
            {
                if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                {
                    ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);

                }
            }
        }

        /// <summary>
        /// This Method Using for Remove Current Row in Grid View
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            try
            {
                // DeleteRow gets the current row index; with no current row the exception is
                // caught and nothing happens.
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception exp)
            {
            }
        }


        private void tsbProductSummary_Click(object sender, EventArgs e)
        {

            try
            {
                long warehouseid = -1;
                // Prefixing "0" lets an empty cell parse as 0: "" becomes "0", and "15" becomes
                // "015", which is 15.
                long productid = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells[ProductID.Name].Value.ToString());
                // The warehouse stays -1 unless warehouses are maintained, in which case the
                // selected warehouse is used.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    warehouseid = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                // The summary report opens only for a real product id above zero.
                if (productid > 0)
                {
                    Reports.GridviewReports.frmProductSummaryRpt frm = new Reports.GridviewReports.frmProductSummaryRpt(productid, warehouseid, 1);
                    frm.ShowDialog();
                }
            }
            catch (Exception ER)
            {
            }
        }

        private void BtnLoadPrd_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // The warehouse id stays 1 unless warehouses are maintained, in which case the
                // selected one is read with the same "0" prefix trick.
                long warehouseId = 1;

                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                     warehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());

                ds = new IxdeNex.Masters.Products().GetAllProductsForBranchTransfer(warehouseId);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Turning ShowAutoSummary off stops dgvInventory_CellValueChanged from
                        // recalculating the row after every single cell written below.
                        dgvInventory.ShowAutoSummary = false;
                        // The rows are inserted at the top in one call, and row i is then filled
                        // from data row i. Rows already in the grid move down below them.
                        dgvInventory.Rows.Insert(0, ds.Tables[0].Rows.Count);
                        dgvInventory.ShowAutoSummary = false;
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Header cells number the inserted rows from 1.
                            dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                            dgvInventory.Rows[i].Cells["dgv_SI_ProductCode"].Value = ds.Tables[0].Rows[i]["product_id"].ToString();
                            dgvInventory.Rows[i].Cells["dgv_SI_Product"].Value = ds.Tables[0].Rows[i]["product_displayname"].ToString();
                            dgvInventory.Rows[i].Cells["dgv_SI_Location"].Value = ds.Tables[0].Rows[i]["Location"].ToString();
                            dgvInventory.Rows[i].Cells["dgv_SI_Rate"].Value = ds.Tables[0].Rows[i]["FlatRate"].ToString();
                            dgvInventory.Rows[i].Cells["dgv_SI_Weight"].Value = ds.Tables[0].Rows[i]["Weight"].ToString();
                            dgvInventory.Rows[i].Cells["dgv_SI_MRP"].Value = ds.Tables[0].Rows[i]["FlatRateInclusive"].ToString();
                            dgvInventory.Rows[i].Cells["dgv_SI_rateWithoutVAT"].Value = ds.Tables[0].Rows[i]["FlatPurchaseRateExclusive"].ToString();
                            dgvInventory.Rows[i].Cells["dgv_SI_VATPerc"].Value = ds.Tables[0].Rows[i]["TaxPerc"].ToString();
                            dgvInventory.Rows[i].Cells["dgv_SI_VATAmount"].Value = 0;
                            dgvInventory.Rows[i].Cells["dgv_SI_Batch"].Value = "";
                            dgvInventory.Rows[i].Cells["dgv_SI_PUInv_TransID"].Value = "";
                            dgvInventory.Rows[i].Cells["dgv_SI_Prod_ActualPrice"].Value = ds.Tables[0].Rows[i]["purchase_ActualRate"].ToString();
                            // Closing stock is parsed and shown with two decimals, so "12.5" is
                            // displayed as "12.50".
                            dgvInventory.Rows[i].Cells["dgv_SI_ClosingStock"].Value = ZenbeVia.General.Val(ds.Tables[0].Rows[i]["ClosingStock"].ToString()).ToString("0.00");
                            dgvInventory.Rows[i].Cells["dgv_SI_FreeQty"].Value = 0;
                            dgvInventory.Rows[i].Cells["dgv_SI_Net"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["dgv_SI_Rate"].Value.ToString()) * Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["dgv_SI_Prod_ActualPrice"].Value.ToString()));
                            dgvInventory.Rows[i].Cells["dgv_SI_DiscPer"].Value = 0;
                            dgvInventory.Rows[i].Cells["dgv_SI_DiscAmount"].Value = 0;

                            dgvInventory.Rows[i].Cells["dgv_SI_ProductCode2"].Value = dgvInventory.Rows[i].Cells["dgv_SI_ProductCode"].Value.ToString();
                            dgvInventory.Rows[i].Cells["dgv_SI_Net"].Value = dgvInventory.Rows[i].Cells["dgv_SI_Weight"].Value.ToString();
                            dgvInventory.Rows[i].Cells["dgv_SI_INVTrans_MasterID"].Value = "0";
                            dgvInventory.Rows[i].Cells["dgv_SI_INVTrans_ID"].Value = "0";
                            // The row state ADD and the zero master and detail ids mark each
                            // loaded line as new rather than as an existing transaction line.
                            dgvInventory.Rows[i].Cells["dgv_SI_GridState"].Value = "ADD";

                            // The net value that remains is unit price times quantity, each read
                            // from its formatted cell text; for example 2.5 and 4 give 10,
                            // formatted with the numeric format from GetNumericFormat.
                            double rWeight = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[UnitPrice.Name].FormattedValue.ToString());
                            double rQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[Qty.Name].FormattedValue.ToString());
                            double Amt = rWeight * rQty;
                            dgvInventory.Rows[i].Cells["dgv_SI_Net"].Value = Amt.ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        // With all rows filled, the summary flag is restored and the grid summary
                        // and form totals are computed once for the whole batch.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
            }
            catch (Exception ER)
            {
                // On failure the flag is restored as well, otherwise cell edits would stop
                // recalculating rows.
                dgvInventory.ShowAutoSummary = true;
                ZenbeVia.General.ShowMessageBox("Load products failed: " + ER.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        private void chkBranch_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBranch.Checked)
                cbBranch.Enabled = true;
            else
                cbBranch.Enabled = false;
        }

        private void btnRefreshInventory_Click(object sender, EventArgs e)
        {
            bool ret = false;

            try
            {
                // All branch refreshes share one transaction, so any failure or exception rolls
                // back every branch done so far.
                DB.BeginTrans("");
                DataSet ds = new DataSet();

                ds = new ZenbeVia.Branch().LoadBranch();

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Branches are processed from table row 2 onward, and the loop stops at the
                    // first branch whose refresh returns false.
                    for (int i = 2; i < ds.Tables[0].Rows.Count; i++)
                    {

                        int branchid = Convert.ToInt32("0" + ds.Tables[0].Rows[i]["Branch_id"].ToString());
                        ret = new IxdeNex.Masters.Products().RefreshAllBranches(branchid, true);
                        if (!ret)
                        {
                            break;
                        }
                    }
                    if (ret)
                    {
                        ZenbeVia.General.ShowMessageBox("Refresh Success", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
                        // The success message is shown before the commit, and the commit runs only
                        // when the last result is true.
                        DB.CommitTrans();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Refresh failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false);
                        DB.RollbackTrans();
                    }
                }
                else
                {
                    // An empty branch table rolls back the transaction opened above and shows no
                    // message.
                    DB.RollbackTrans();
                }
            }
            catch (Exception ER)
            {
                DB.RollbackTrans();
                ZenbeVia.General.ShowMessageBox("Refresh failed: " + ER.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Runs the refresh stored procedure for a single branch id and turns its result into a
        /// bool, returning false whenever the call throws.
        /// </summary>
        private bool RefreshAllBranches(int BranchID)
        {
            object[,] param =
            {
                {"branchid", BranchID}
            };
            try
            {
                // Convert.ToBoolean maps a nonzero numeric result to true and zero to false.
                if (Convert.ToBoolean(DB.ExecuteNonQuery_SP("usp_RefreshAllBranches", param)))
                    return true;
                else
                    return false;
            }
            catch (Exception exp1)
            {
                return false;
            }

        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated only while ShowAutoSummary is on, which is what lets
            // bulk loads skip per-cell work.
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolling up stops at the first row; index 0 is never decremented.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down continues only while the first free row lies below the first
            // displayed row, so the view does not run past the filled rows.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        /// <summary>
        /// Loads a purchase order by the number in txtPIVno into a cleared form, returning true
        /// only when a master record with an id above zero is found and its details are loaded.
        /// </summary>
        private bool LoadPurchaseOrderTransMaster(string VFormtype = "")
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            // The master id is reset so the loaded order is not tied to any earlier transaction
            // master.
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster invMaster = new InventoryTransactionMaster();
            invMaster.VoucherNumber = txtPIVno.Text;
            invMaster.VoucherPrefix = txtVrPrefix.Text;
            invMaster.VoucherType = "PO";
            // PIVoucherType is set to PO for the length of the load and cleared after the details
            // are loaded; on the false paths it keeps the value PO.
            PIVoucherType = "PO";
            invMaster.VoucherForm = VFormtype;
            // The user action log records the current form voucher from txtVrPrefix and
            // txtVrNumber, not the purchase order number being loaded.
            ZenbeVia.General.SaveUserActions("Purchase Order loaded in " + FORMTYPE + " : " + txtVrPrefix.Text + txtVrNumber.Text, "LOAD", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            ds = invMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            long masterId = 0;
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                masterId = long.Parse(ds.Tables[0].Rows[0]["InvTrans_MasterID"].ToString());
                txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                txtRefNo.Text = ds.Tables[0].Rows[0]["RefNo"].ToString();
                if (masterId > 0)
                {
                    btnSave.Enabled = true;
                    btnEdit.Enabled = true;
                    btnDelete.Enabled = true;
                    btnPrint.Enabled = true;
                    // SetUserRights runs after the four buttons are enabled, so it sees them in
                    // the enabled state.
                    SetUserRights();
                    loadInvTransactionDetails("", masterId, 0);
                    PIVoucherType = "";
                    return true;
                }
            }
            return false;
        }
    }
}
