/*
 * Event handlers and loaders for the branch transfer form, most of which work on the dgvInventory
 * grid and the form's panels. BtnLoadPrd_Click appends one grid row per product from a product
 * DataSet. It keeps ShowAutoSummary off while filling, so dgvInventory_CellValueChanged skips
 * CalculateRowAmount, and then computes summaries and totals once at the end. The three
 * Load…TransMaster methods clear the form, look up a voucher master by number and, when its ID is
 * positive, enable the edit buttons, apply user rights and load the details.
 * btnRefreshInventory_Click refreshes branches inside one database transaction. Smaller handlers
 * toggle the extra panel through pnlvisiblecnt, lay out the controls on resize and scroll the
 * grid.
 */
#region Using
using IxdeNex.Transaction;
using System;
using System.Data;
using System.Windows.Forms;
#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        #region cbEmployee_KeyUp
        /// <summary>
        /// Enter on the employee box either saves at once, when IsSaveClicked is set, or moves
        /// focus to the next control; other keys are ignored.
        /// </summary>
        private void cbEmployee_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if (IsSaveClicked == true)
                {
                    // The save handler is called directly with null sender and args, the same way
                    // the speed test calls it.
                    btnSave_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }
        #endregion cbEmployee_KeyUp
        #region dgvInventory_ColumnHeaderMouseDoubleClick
        /// <summary>
        /// Double-clicking a column header flips that column's ReadOnly flag, so a second
        /// double-click undoes the first.
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }
        #endregion dgvInventory_ColumnHeaderMouseDoubleClick
        #region dgvInventory_KeyUp
        /// <summary>
        /// For two specific columns, a key release that leaves a value parsing to 0 sets the grid's
        /// custom error text.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Reads the current cell's column, so nothing is done while no cell is current.
            if (dgvInventory.CurrentCell == null)
                return;
            string columnName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (columnName == StringStore.Entries.Get(1598712467 >> 4 ^ 99922955) ||
                columnName == StringStore.Entries.Get(-755190306 ^ -2003241532 ^ 1516535440))
            {
                // The formatted (displayed) text is parsed through ZenbeVia.General.Val rather
                // than the raw cell value, so the check is on what the user sees.
                if (ZenbeVia.General.Val(dgvInventory.CurrentRow
                    .Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
                {
                    // The error text is only set here; a later nonzero value does not clear it in
                    // this handler.
                    dgvInventory.CustomeErrorText = StringStore.Entries.Get(1018043853 >> 4 ^ 63816264);
                }
            }
        }
        #endregion dgvInventory_KeyUp
        #region btnSpeedTest_Click
        /// <summary>
        /// Runs the save handler 1000 times in a row with print-after-save turned off, writes the
        /// 1-based iteration count into the form title after each save, and then fully clears the
        /// form with ClearControls(true).
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true);
        }
        #endregion btnSpeedTest_Click
        #region upDownButton1_Scroll
        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {
        }
        #endregion upDownButton1_Scroll
        #region frmSalesInvoices_Resize
        /// <summary>
        /// Lays out the form on resize. The three widths follow the form only while chkResizeGrid
        /// is checked, but the vertical layout is always recomputed.
        /// </summary>
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            // Pins the summary panel 40 px above the form bottom; e.g. Height 600 and panel height
            // 80 give Top 480.
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            // The grid fills the gap between the masters panel and the summary panel, less 30;
            // with the summary Top 480 and masters Bottom 120, Height is 480 - 120 - 30 = 330.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }
        #endregion frmSalesInvoices_Resize
        #region btnMore_Click
        /// <summary>
        /// pnlvisiblecnt works as a 0/1 flag for whether pnlMore is open, so this button toggles
        /// the panel; the close label and Enter in txtSalesmanInc reset it to 0 so the next click
        /// opens it again.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                // BringToFront keeps the panel above the controls it overlaps, and focus moves to
                // the despatch number box.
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
        #endregion btnMore_Click
        #region lblpnlClose_Click
        /// <summary>
        /// Closes the extra panel and resets the flag to match, keeping btnMore's toggle in step.
        /// </summary>
        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }
        #endregion lblpnlClose_Click
        #region txtSalesmanInc_KeyDown
        /// <summary>
        /// Enter here closes the extra panel in the same way as the close label.
        /// </summary>
        private void txtSalesmanInc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData == System.Windows.Forms.Keys.Enter)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }
        #endregion txtSalesmanInc_KeyDown
        #region txtData_Leave
        private void txtData_Leave(object sender, System.EventArgs e)
        {
        }
        #endregion txtData_Leave
        #region chkCashRcvd_CheckedChanged
        /// <summary>
        /// Checking copies the grand total label's text into the cash-received box; unchecking puts
        /// a fixed StringStore entry there instead.
        /// </summary>
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCashRcvd.Checked) txtCashRcvd.Text = lblGrandTotal.Text;
            else txtCashRcvd.Text = StringStore.Entries.Get(1885528846 ^ -859391450 ^ -1130083304);
        }


        #endregion chkCashRcvd_CheckedChanged
        #region tsbProductSummary_Click
        /// <summary>
        /// Opens the product summary report for the current grid row's product, modally. The
        /// warehouse stays -1 unless warehouses are maintained.
        /// </summary>
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WarehouseID = -1;
                // A StringStore entry is prefixed to the cell text before conversion; a missing
                // current row or non-numeric text throws and is swallowed by the empty catch, so
                // nothing opens.
                long PID = Convert.ToInt64(
                StringStore.Entries.Get(unchecked(-(-1347619565)) ^ 1347624957) + dgvInventory.CurrentRow.Cells[StringStore.Entries.Get(576487734 ^ 576492442)].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    WarehouseID = Convert.ToInt64(StringStore.Entries.Get(122046380 >> 4 ^ 7631210) + cbWarehouse.SelectedValue);
                }
                // The report is only shown for a positive product ID.
                if (PID > 0)
                {
                    new JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt(PID, WarehouseID, 1).ShowDialog();
                }
            }
            catch
            {
            }


        }
        #endregion tsbProductSummary_Click
        #region BtnLoadPrd_Click
        /// <summary>
        /// Appends every product returned for the selected warehouse to the grid and fills each new
        /// row's cells, then recomputes summaries and totals once.
        /// </summary>
        private void BtnLoadPrd_Click(object sender, EventArgs e)
        {

            try
            {
                DataSet dsdata = new DataSet();
                // Defaults to warehouse 1 when warehouses are not maintained; otherwise the
                // combo's value, prefixed with a StringStore entry, is converted.
                long WarehouseID = 1;
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    WarehouseID = Convert.ToInt64(
                        StringStore.Entries.Get(~1949540789 ^ -1949545638) + cbWarehouse.SelectedValue);
                dsdata = new IxdeNex.Masters.Products().GetAllProductsForBranchTransfer(WarehouseID);
                // Nothing changes in the grid when the result has no table or no rows.
                if (dsdata.Tables.Count > 0)
                {
                    if (dsdata.Tables[0].Rows.Count > 0)
                    {
                        // With ShowAutoSummary off, dgvInventory_CellValueChanged skips
                        // CalculateRowAmount, so filling many cells does not recompute the row
                        // amount after each one.
                        dgvInventory.ShowAutoSummary = false;
                        // The rows are appended, and then filled by index starting at the first
                        // appended row.
                        int iStart = dgvInventory.Rows.Add(dsdata.Tables[0].Rows.Count) - dsdata.Tables[0].Rows.Count + 1;
                        dgvInventory.ShowAutoSummary = false;
                        for (int r = 0; r < dsdata.Tables[0].Rows.Count; r++)
                        {
                            // Row headers show 1-based numbers, so grid index 3 displays "4".
                            dgvInventory.Rows[iStart + r].HeaderCell.Value = (iStart + r + 1).ToString();
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(563149697 ^ 563127109)].Value = dsdata.Tables[0].Rows[r][StringStore.Entries.Get(-2116240102 ^ -2116230084)].ToString();
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(1708483368 ^ 1708487146)].Value = dsdata.Tables[0].Rows[r][StringStore.Entries.Get(-354613127 >> 4 ^ -22155325)].ToString();
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(-191598498 ^ -191601934)].Value = dsdata.Tables[0].Rows[r][StringStore.Entries.Get(-1514709704 ^ -1514713196)].ToString();
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(1600361560 ^ 1600358138)].Value = dsdata.Tables[0].Rows[r][StringStore.Entries.Get(1880535598 ^ 1880531084)].ToString();
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(-(1609997132) ^ -1610007450)].Value = dsdata.Tables[0].Rows[r][StringStore.Entries.Get(unchecked(358047161 - -1257956819) ^ 1615993548)].ToString();
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(unchecked(350793345 - -527576921) ^ 878366552)].Value = dsdata.Tables[0].Rows[r][StringStore.Entries.Get(1096465002 ^ -278913827 ^ -1371884491)].ToString();
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(-1705191135 >> 3 ^ -213138704)].Value = dsdata.Tables[0].Rows[r][StringStore.Entries.Get(286761954 ^ 286784002)].ToString();
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(-692532868 ^ 446132648 ^ -869291354)].Value = dsdata.Tables[0].Rows[r][StringStore.Entries.Get(-2052138431 ^ -2052143053)].ToString();
                            // The next three cells start as 0 or empty rather than coming from the
                            // product data.
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(1708483368 ^ 1708515144)].Value = 0;
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(unchecked(-(952653700)) ^ -952691666)].Value = "";
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(~783117117 ^ -783102568)].Value = "";
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(unchecked(604916215 - 1413454190) ^ -808523651)].Value = dsdata.Tables[0].Rows[r][StringStore.Entries.Get(-1670894660 ^ -1670876344)].ToString();
                            // The source value goes through Val and is re-formatted with a fixed
                            // format string from StringStore, so non-numeric text becomes a
                            // formatted zero rather than an error.
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(-387304420 ^ -387308310)].Value =
                                ZenbeVia.General.Val(dsdata.Tables[0].Rows[r][StringStore.Entries.Get(unchecked(-232493870 - 168314871) ^ -400881807)].ToString()).ToString(StringStore.Entries.Get(1096465002 ^ -278913827 ^ -1371885221));

                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(unchecked(-(1032776971)) ^ -1032770557)].Value = 0;

                            // Multiplies two cells that were filled above, each converted to
                            // double after a StringStore prefix; a non-numeric value throws and
                            // ends the load in the catch below.
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(421787108 ^ 421768664)].Value =
                                (Convert.ToDouble(
                                StringStore.Entries.Get(-1807952099 >> 6 ^ -28252596) + dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(-1807952099 >> 6 ^ -28253698)].Value) *
                                Convert.ToDouble(StringStore.Entries.Get(unchecked(513238856 + -1274386562) ^ -761144362) + dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(-1426562324 << 4 ^ -1350142412)].Value));
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(unchecked(1766477426 - -238587437) ^ 2005060683)].Value = 0;
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(unchecked(350793345 - -527576921) ^ 878364822)].Value = 0;

                            // These two cells copy values already written to other cells of the
                            // same row, so they must come after those cells are set.
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(1510450214 ^ 1510472812)].Value = dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(-1756183266 ^ -1756178968)].Value.ToString();
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(1885528846 ^ -859391450 ^ -1130083904)].Value = dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(-397537090 ^ -397541304)].Value.ToString();

                            // Fixed StringStore entries are written into these three cells for
                            // every loaded row.
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(2108609659 >> 1 ^ 1054341865)].Value = StringStore.Entries.Get(418748919 ^ 418747879);
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(202634353 ^ 202597509)].Value = StringStore.Entries.Get(-1670894660 ^ -1670895700);


                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(-887520324 << 3 ^ 1489793110)].Value = StringStore.Entries.Get(-126446096 ^ -126434838);
                            // The amount is quantity times rate, read back from the displayed
                            // values of the new row; e.g. 4 and 2.5 give 10, formatted with the
                            // general numeric format.
                            double dQty = ZenbeVia.General.Val(dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(~2146179255 ^ -2146175510)].FormattedValue.ToString());
                            double dRate = ZenbeVia.General.Val(dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(unchecked(-(1609997132)) ^ -1609993150)].FormattedValue.ToString());
                            double dAmt = dQty * dRate;
                            dgvInventory.Rows[iStart + r].Cells[StringStore.Entries.Get(-873678444 ^ -1642917072 ^ 1442822732)].Value = dAmt.ToString(ZenbeVia.General.GetNumericFormat());
                        }
                        // Re-enabling ShowAutoSummary lets later edits trigger CalculateRowAmount
                        // again; the summary and form totals are then computed once for all loaded
                        // rows.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
            }
            catch (Exception ex)
            {
                // Restores ShowAutoSummary so that a failed load does not leave per-cell
                // recalculation switched off.
                dgvInventory.ShowAutoSummary = true;
            }
        }
        #endregion BtnLoadPrd_Click
        #region chkBranch_CheckedChanged
        /// <summary>
        /// The branch combo is usable only while the branch checkbox is checked.
        /// </summary>
        private void chkBranch_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBranch.Checked)
                cbBranch.Enabled = true;
            else
                cbBranch.Enabled = false;
        }
        #endregion chkBranch_CheckedChanged
        #region btnRefreshInventory_Click
        /// <summary>
        /// Runs a per-warehouse refresh for branch rows from index 2 onward inside one transaction;
        /// the first two rows of the branch table are not processed.
        /// </summary>
        private void btnRefreshInventory_Click(object sender, System.EventArgs e)
        {
            bool bFlag = false;
            try
            {
                // Every path after BeginTrans ends in either CommitTrans or RollbackTrans,
                // including the exception path.
                ZenbeVia.DB.BeginTrans("");
                DataSet dsdata = new DataSet();
                dsdata = new ZenbeVia.Branch().LoadBranch();
                if (dsdata.Tables[0].Rows.Count > 0)
                {
                    for (int i = 2; i < dsdata.Tables[0].Rows.Count; i++)
                    {
                        Int32 WH_ID = Convert.ToInt32(
                            StringStore.Entries.Get(-521263519 << 4 ^ 249721600) + dsdata.Tables[0].Rows[i][StringStore.Entries.Get(-1514709704 ^ -1514778614)].ToString());
                        bFlag = new IxdeNex.Masters.Products().RefreshAllBranches(WH_ID, true);
                        // Stops at the first warehouse that fails, so bFlag then holds false and
                        // the whole transaction is rolled back.
                        if (bFlag == false)
                            break;
                    }
                    // With two or fewer branch rows the loop never runs and bFlag stays false, so
                    // the failure message is shown and the transaction rolls back.
                    if (bFlag)
                    {
                        ZenbeVia.General.ShowMessageBox(
                    StringStore.Entries.Get(~783117117 ^ -782864796),
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);

                        ZenbeVia.DB.CommitTrans();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox(
                      StringStore.Entries.Get(262680825 ^ 262982191),
                      "",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Asterisk,
                      MessageBoxDefaultButton.Button1,
                      MessageBoxOptions.DefaultDesktopOnly, false);
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                    ZenbeVia.DB.RollbackTrans();


            }
            catch (Exception ex)
            {
                ZenbeVia.DB.RollbackTrans();
            }
        }

        /// <summary>
        /// Runs a stored procedure with a single named parameter carrying BranchID and converts its
        /// return to bool. Any exception gives false.
        /// </summary>
        private bool RefreshAllBranches(int BranchID)
        {
            object[,] Params = {{
                    StringStore.Entries.Get(unchecked(604916215 - 1413454190) ^ -808534421),  BranchID}
                };
            try
            {
                if (Convert.ToBoolean(ZenbeVia.DB.ExecuteNonQuery_SP(StringStore.Entries.Get(-91424430 ^ -91690412), Params)))
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion btnRefreshInventory_Click
        #region dgvInventory_CellValueChanged
        /// <summary>
        /// Row amounts are recalculated on each cell change only while ShowAutoSummary is on;
        /// BtnLoadPrd_Click turns it off during bulk filling.
        /// </summary>
        private void dgvInventory_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            if (dgvInventory.ShowAutoSummary == true)
                CalculateRowAmount();
        }
        #endregion dgvInventory_CellValueChanged

        /// <summary>
        /// Scrolls the grid up one row unless the first row is already at the top.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {

            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolls down one row only while the top displayed row is before the grid's FirstFreeRow.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;

        }

        /// <summary>
        /// Loads a purchase invoice into the form unless ZenbeVia.General reports that it has
        /// already been converted.
        /// </summary>
        private void btnLoadPIITems_Click(object sender, EventArgs e)
        {
            try
            {
                // The shared Conv_ fields are set before CheckTheTransactionIsConverted, which
                // takes no arguments; non-numeric voucher text throws here and is swallowed by the
                // empty catch, so nothing loads and no message appears.
                ZenbeVia.General.Conv_VoucherNumber = Convert.ToInt64(txtPIVno.Text);
                ZenbeVia.General.Conv_Vouchertype = StringStore.Entries.Get(1366586573 ^ 1366558601);
                ZenbeVia.General.Conv_VoucherPrefix = StringStore.Entries.Get(1185773506 ^ 1185722628);
                ZenbeVia.General.Conv_VoucherTypeTo = StringStore.Entries.Get(-1600541238 ^ -1600571870);
                ZenbeVia.General.Conv_VoucherForm = cbFormType.Text;

                if (ZenbeVia.General.CheckTheTransactionIsConverted() == 0)
                {
                    LoadPurchaseInvTransMaster(cbFormType.Text);
                    // isAnotherVocherLoaded is set even when LoadPurchaseInvTransMaster returns
                    // false.
                    isAnotherVocherLoaded = true;
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox(
               StringStore.Entries.Get(576487734 ^ 575952388),
               "",
               MessageBoxButtons.OK,
               MessageBoxIcon.Asterisk,
               MessageBoxDefaultButton.Button1,
               MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Clears the form and grid, looks up a voucher master by the number and prefix boxes with
        /// branch 0, and on a positive master ID enables the edit buttons, applies rights and loads
        /// the details. Returns true only in that case.
        /// </summary>
        private bool LoadPurchaseOrderTransMaster(string VFormtype = "")
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            // InvTransMasterID is reset to 0 before the lookup, so a failed load leaves no earlier
            // master ID behind.
            InvTransMasterID = 0;
            DataSet dsdata = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster obj = new InventoryTransactionMaster();
            obj.VoucherNumber = txtPIVno.Text;
            obj.VoucherPrefix = txtVrPrefix.Text;
            obj.VoucherType = StringStore.Entries.Get(1598712467 >> 4 ^ 100039503);
            // PIVoucherType is set before the lookup and set again to another entry only after a
            // successful load.
            PIVoucherType = StringStore.Entries.Get(122046380 >> 4 ^ 7780764);
            obj.VoucherForm = VFormtype;

            //========== User Activity Log
            ZenbeVia.General.SaveUserActions(
                 StringStore.Entries.Get(418748919 ^ 418560565) + FORMTYPE +
                  StringStore.Entries.Get(1710744623 ^ 1710741419) + txtVrPrefix.Text + txtVrNumber.Text,
                  StringStore.Entries.Get(1800436463 ^ 1800468465),
                  VOUCHERTYPE,
                  txtVrPrefix.Text + txtVrNumber.Text);

            // Returns false when there is no table, no row or no positive ID; a non-numeric ID
            // makes long.Parse throw, and nothing in this method catches it.
            dsdata = obj.LoadInvTransactionMasterByVouchNo(false, 0);
            long InvoiceID = 0;
            if (dsdata.Tables.Count > 0)
            {
                if (dsdata.Tables[0].Rows.Count > 0)
                {
                    InvoiceID = long.Parse(dsdata.Tables[0].Rows[0]
                          [StringStore.Entries.Get(unchecked(-27657778 + -558395309) ^ -586032949)].ToString());
                    txtAddress.Text = dsdata.Tables[0].Rows[0][StringStore.Entries.Get(unchecked(-232493870 - 168314871) ^ -400787535)].ToString();
                    txtRefNo.Text = dsdata.Tables[0].Rows[0][StringStore.Entries.Get(unchecked(358047161 - -1257956819) ^ 1615894418)].ToString();

                    #region
                    // The four buttons are enabled before SetUserRights is called, and the details
                    // are loaded after it.
                    if (InvoiceID > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;

                        // Set the user Rights
                        SetUserRights();

                        loadInvTransactionDetails(StringStore.Entries.Get(1124215964 ^ 1124198076), InvoiceID, 0);
                        PIVoucherType = StringStore.Entries.Get(-1624939009 ^ 1624913633);
                        return true;
                    }
                    #endregion
                }
            }
            return false;
        }


        /// <summary>
        /// Works like LoadPurchaseOrderTransMaster but requires a branch and passes it to both the
        /// master lookup and the detail load; with no valid branch it shows a message and returns
        /// false.
        /// </summary>
        private bool LoadGoodsRequestTransMaster(string VFormtype = "")
        {
            // Convert.ToInt32 turns a null SelectedValue into 0, so having no selection takes the
            // message path.
            if (Convert.ToInt32(cbBranch.SelectedValue) > 0)
            {

                int BranchID = Convert.ToInt32(cbBranch.SelectedValue);
                ClearControls(false);
                // The branch is read before ClearControls(false) and written back after it, so the
                // lookup and detail load below use the chosen branch.
                cbBranch.SelectedValue = BranchID;
                dgvInventory.ClearGridView();
                InvTransMasterID = 0;
                DataSet dsdata = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster obj = new InventoryTransactionMaster();
                obj.VoucherNumber = txtPIVno.Text;
                obj.VoucherPrefix = txtVrPrefix.Text;
                obj.VoucherType = StringStore.Entries.Get(unchecked(-1101388757 + -792891739) ^ -1894428914);
                PIVoucherType = StringStore.Entries.Get(1815530799 ^ -723279904 ^ -1193832687);
                obj.VoucherForm = VFormtype;

                //========== User Activity Log
                ZenbeVia.General.SaveUserActions(
                     StringStore.Entries.Get(1018043853 >> 4 ^ 63817184) + FORMTYPE +
                      StringStore.Entries.Get(-1784514076 >> 4 ^ -111537126) + txtVrPrefix.Text + txtVrNumber.Text,
                      StringStore.Entries.Get(278896136 ^ 278860566),
                      VOUCHERTYPE,
                      txtVrPrefix.Text + txtVrNumber.Text);

                // The lookup reads cbBranch.SelectedValue again rather than the saved BranchID.
                dsdata = obj.LoadInvTransactionMasterByVouchNo(false,Convert.ToInt32(cbBranch.SelectedValue));
                long InvoiceID = 0;
                if (dsdata.Tables.Count > 0)
                {
                    if (dsdata.Tables[0].Rows.Count > 0)
                    {
                        InvoiceID = long.Parse(dsdata.Tables[0].Rows[0]
                              [StringStore.Entries.Get(unchecked(1951249684 - -1740156704) ^ -603572514)].ToString());
                        txtAddress.Text = dsdata.Tables[0].Rows[0][StringStore.Entries.Get(1031552717 ^ 1031564711)].ToString();
                        txtRefNo.Text = dsdata.Tables[0].Rows[0][StringStore.Entries.Get(unchecked(358047161 - -1257956819) ^ 1615894418)].ToString();

                        #region
                        // On success the same steps as the other loaders follow, with the detail
                        // load also filtered by the selected branch.
                        if (InvoiceID > 0)
                        {
                            btnSave.Enabled = true;
                            btnEdit.Enabled = true;
                            btnDelete.Enabled = true;
                            btnPrint.Enabled = true;

                            // Set the user Rights
                            SetUserRights();

                            loadInvTransactionDetails(StringStore.Entries.Get(unchecked(-899082933 - -1955376555) ^ 1051857326), InvoiceID, Convert.ToInt32(cbBranch.SelectedValue));
                            PIVoucherType = StringStore.Entries.Get(1084677747 << 7 ^ 138843407);
                            return true;
                        }
                        #endregion
                    }
                }
                return false;

            }
            else
            {
                ZenbeVia.General.ShowMessageBox(
                    StringStore.Entries.Get(unchecked(1326206921 + -619857602) ^ 706555159),
                    "",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk,
                    MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
        }
        /// <summary>
        /// Same sequence as LoadPurchaseOrderTransMaster but with other voucher type entries;
        /// btnLoadPIITems_Click calls it after checking the voucher has not been converted.
        /// </summary>
        private bool LoadPurchaseInvTransMaster(string VFormtype = "")
        {
            ClearControls(false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet dsdata = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster obj = new InventoryTransactionMaster();
            obj.VoucherNumber = txtPIVno.Text;
            obj.VoucherPrefix = txtVrPrefix.Text;
            obj.VoucherType = StringStore.Entries.Get(-1600541238 ^ -1600528754);
            PIVoucherType = StringStore.Entries.Get(-1747223275 ^ -1747251631);
            obj.VoucherForm = VFormtype;

            //========== User Activity Log
            ZenbeVia.General.SaveUserActions(
                 StringStore.Entries.Get(563149697 ^ 563601161) + FORMTYPE +
                  StringStore.Entries.Get(-1807952099 >> 6 ^ -28262184) + txtVrPrefix.Text + txtVrNumber.Text,
                  StringStore.Entries.Get(unchecked(912116824 + 961402393) ^ 1873489775),
                  VOUCHERTYPE,
                  txtVrPrefix.Text + txtVrNumber.Text);

            // Branch 0 is passed, as in the purchase order loader.
            dsdata = obj.LoadInvTransactionMasterByVouchNo(false, 0);
            long InvoiceID = 0;
            if (dsdata.Tables.Count > 0)
            {
                if (dsdata.Tables[0].Rows.Count > 0)
                {
                    InvoiceID = long.Parse(dsdata.Tables[0].Rows[0]
                          [StringStore.Entries.Get(-191598498 ^ -191618380)].ToString());
                    txtAddress.Text = dsdata.Tables[0].Rows[0][StringStore.Entries.Get(1048395396 ^ 1048407534)].ToString();
                    txtRefNo.Text = dsdata.Tables[0].Rows[0][StringStore.Entries.Get(unchecked(358047161 - -1257956819) ^ 1615894418)].ToString();

                    #region
                    // On a positive ID the buttons are enabled, rights are applied and the details
                    // are loaded before true is returned; every other case returns false.
                    if (InvoiceID > 0)
                    {
                        btnSave.Enabled = true;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;

                        // Set the user Rights
                        SetUserRights();

                        loadInvTransactionDetails(StringStore.Entries.Get(1689733449 ^ 1266337872 ^ 1168781385), InvoiceID, 0);
                        PIVoucherType = StringStore.Entries.Get(-1126082323 << 7 ^ 960318249);
                        return true;
                    }
                    #endregion
                }
            }
            return false;
        }
    }
}
