/*
 * Loads a saved inventory transaction's detail rows into the dgvInventory grid for a stock
 * transfer to a branch, and wires the form's keyboard, voucher navigation, delete and load
 * handlers. loadInvTransactionDetails fetches the rows for a master ID and branch and writes them
 * cell by cell. It overrides rates and amounts when the voucher is a stock invoice and
 * chkBTOUsingMSP is ticked, and runs CalculateRowAmount per row and CalculateTotal at the end. The
 * handlers share form state: InvTransMasterID, PIVoucherType, iSBTOModify and chkBTOUsingMSP.
 * Voucher navigation changes txtVrNumber and then calls LoadInvTransMaster.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using ZenbeVia;
using ZenleTo;
using IxdeNex.Transaction;
using System.Data;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStockTransferToBranchSE : ZenbeVia.Windows.Forms.Form
    {
        #region BriterelERP User Defined
        /// <summary>
        /// Fills the grid from the transaction's detail table, then hides the edit, save, clear and
        /// delete buttons, so a loaded transaction starts out read-only. Rows are written from
        /// index 0, and the grid is not cleared first.
        /// </summary>
        void loadInvTransactionDetails(string strDrCr = "", long PITransMasterID = 0, int _BranchId = 0)
        {
            string numberFormat = General.GetNumericFormat();
            try
            {
                DataSet dsInvTransactionDetails = new DataSet();
                InventoryTransactionMaster objInvTransaction = new InventoryTransactionMaster();
                // The master ID comes from the form's InvTransMasterID. A nonzero PITransMasterID
                // replaces it only on this local object, so the barcode branch below still tests
                // the form's own InvTransMasterID.
                objInvTransaction.InvTransactionMasterID = InvTransMasterID;
                if (PITransMasterID != 0) objInvTransaction.InvTransactionMasterID = PITransMasterID;

                // The branch is the logged-in General.BRANCHID unless the caller passes a positive
                // _BranchId; zero or a negative value keeps the default.
                int BRANCHID = (int)General.BRANCHID;
                if (_BranchId > 0)
                    BRANCHID = _BranchId;
                dsInvTransactionDetails = objInvTransaction.LoadInvTransactionDetailsInvTransactionMasterID(BRANCHID);

                // Auto-summary is switched off while cells are written one by one. It is
                // re-enabled and recalculated once after the loop.
                dgvInventory.ShowAutoSummary = false;
                // The grid must hold at least one row more than the data. If it doesn't, data
                // count plus 200 rows are added. Example: 10 data rows and a 5-row grid give 5 <
                // 11, so 210 rows are added, making 215.
                if (dgvInventory.Rows.Count < dsInvTransactionDetails.Tables[0].Rows.Count + 1)
                    dgvInventory.Rows.Add(dsInvTransactionDetails.Tables[0].Rows.Count + 200);

                for (int i = 0; i < dsInvTransactionDetails.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number.
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.ProductName].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.ProductName].ToString();

                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.BatchNumber].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.BatchNumber].ToString();
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.BatchName].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.BatchName].ToString();
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.PackQuantity].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.PackQuantity].ToString();
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.Pack].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.PackName].ToString();
                    // This rounded Quantity is overwritten a few lines later by quantity plus
                    // bonus, so the cell ends up showing e.g. 10 + 2 = 12.
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.Quantity].Value = General.Round(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.Quantity].ToString()), 4).ToString();
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.DispatchQty].Value = General.Round(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.DispatchQty].ToString()), 4).ToString();
                    // The Tag keeps the unrounded dispatch quantity as a string next to the
                    // rounded value shown.
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.DispatchQty].Tag = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.DispatchQty].ToString();
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.PackName].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.PackName].ToString();
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.Quantity].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.Quantity].ToString()) + Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.BonusQuantity].ToString()));
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.BonusQuantity].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.BonusQuantity].ToString()));
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.Rate].Value = (dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.Rate].ToString());

                    #region For black TO
                    // For a stock invoice with MSP ticked and a positive SalesPrice, Rate becomes
                    // SalesPrice and NetAmount becomes SalesPrice × DispatchQty, e.g. 25 × 4 =
                    // 100. NetAmount is rewritten from the stored value just below, so only the
                    // Rate change carries into the row calculation.
                    if (PIVoucherType == VoucherType.StockInvoice)
                    {
                        if (chkBTOUsingMSP.Checked && Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["SalesPrice"].ToString()) > 0)
                        {
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.Rate].Value = Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["SalesPrice"].ToString());
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.NetAmount].Value = General.GetFormattedValue(General.Val(dsInvTransactionDetails.Tables[0].Rows[i]["SalesPrice"].ToString()) * General.Val(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.DispatchQty].ToString()));
                        }
                    }
                    #endregion

                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.SalesPrice].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.SalesPrice].ToString();
                    // CostPrice is taken from the stored Rate, not from any SalesPrice override
                    // above.
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.CostPrice].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.Rate].ToString()));
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.NetAmount].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.NetAmount].ToString()));
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.TaxName].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.TaxName].ToString();

                    //For Barcode Changing
                    if (InvTransMasterID > 0)
                    {
                        // For a saved transfer, the global build writes the barcode to the Barcode
                        // column. Otherwise the barcode value goes to ProductCode and its count to
                        // BarCodeCount.
                        if (General.IS_APP_GLOBAL)
                        {
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.Barcode].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.Barcode].ToString();
                        }
                        else
                        {
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.ProductCode].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.Barcode].ToString();
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.BarCodeCount].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.BarCodeCount].ToString()));
                        }
                    }
                    else
                    {
                        // For a new transfer, the same barcode mapping applies only when
                        // ApplyVATOnPurchaseToBTO is on. Otherwise, including any negative
                        // InvTransMasterID, both barcode cells are set to "0".
                        if (ZenbeVia.Settings.MainSettings.ApplyVATOnPurchaseToBTO == true && InvTransMasterID == 0)
                        {
                            if (General.IS_APP_GLOBAL)
                            {
                                dgvInventory.Rows[i].Cells[InventoryTransactionDetail.Barcode].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.Barcode].ToString();
                            }
                            else
                            {
                                dgvInventory.Rows[i].Cells[InventoryTransactionDetail.ProductCode].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.Barcode].ToString();
                                dgvInventory.Rows[i].Cells[InventoryTransactionDetail.BarCodeCount].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.BarCodeCount].ToString()));
                            }
                        }
                        else
                        {
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.Barcode].Value = "0";
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.BarCodeCount].Value = "0";
                        }
                    }

                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.GrossAmount].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.GrossAmount].ToString()));
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.ProfitMarginAmount].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.ProfitMarginAmount].ToString();
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.DiscountPercent].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.DiscountPercent].ToString();
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.DiscountAmount].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.DiscountAmount].ToString()));
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.TaxAmount].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.TaxAmount].ToString()));

                    #region For Mobile Sales Print

                    // In MSP mode for a stock invoice, discount, margin and tax are zeroed and
                    // CostPrice is the raw stored Rate. Gross and net both show the stored
                    // NetAmount. This applies even when SalesPrice is zero, unlike the Rate
                    // override above.
                    if (PIVoucherType == VoucherType.StockInvoice)
                    {
                        if (chkBTOUsingMSP.Checked)
                        {
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.DiscountPercent].Value = "0";
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.ProfitMarginAmount].Value = "0";
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.TaxAmount].Value = "0";
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.DiscountAmount].Value = "0";
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.CostPrice].Value = dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.Rate].ToString();
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.GrossAmount].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.NetAmount].ToString()));
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.NetAmount].Value = General.GetFormattedValue(Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i][InventoryTransactionDetail.NetAmount].ToString()));
                        }
                    }
                    #endregion

                    // ReffRowNo is "0" while CalculateRowAmount runs for this row and is set to
                    // "-1" right after it.
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.ReffRowNo].Value = "0";
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.ReffMasterID].Value = "0";

                    // CurrentCell moves to row i, in the first displayed scrolling column, before
                    // CalculateRowAmount(-1) is called. After the loop the selection rests on the
                    // last loaded row.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, i];

                    // When modifying, Rate is replaced by a positive SalesPrice only if they
                    // differ by more than 0.05. Example: rate 10.00 and price 10.04 differ by
                    // 0.04, so the rate is kept. Price 10.10 differs by 0.10, so Rate becomes
                    // 10.10.
                    if (iSBTOModify)
                    {
                        double PPPP = 0;
                        PPPP = Math.Abs(Convert.ToDouble(dgvInventory.Rows[i].Cells[InventoryTransactionDetail.Rate].Value) - General.Val(dsInvTransactionDetails.Tables[0].Rows[i]["SalesPrice"].ToString()));
                        if (Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["SalesPrice"].ToString()) > 0 && PPPP > 0.05)
                        {
                            dgvInventory.Rows[i].Cells[InventoryTransactionDetail.Rate].Value = Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["SalesPrice"].ToString());
                        }
                    }

                    CalculateRowAmount(-1);
                    dgvInventory.Rows[i].Cells[InventoryTransactionDetail.ReffRowNo].Value = "-1";

                }

                // Totals are recomputed once after all rows are filled. Then the data box and
                // editing buttons are hidden and saving is disabled.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();

                CalculateTotal();
                txtData.Visible = false;
                btnEdit.Visible = btnSave.Visible = btnClear.Visible = btnDelete.Visible = false;
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Deletes the transaction identified by the form's InvTransMasterID through DeleteForSI_BT
        /// and returns its result. Any exception is caught and returns false, so callers see the
        /// same value for a refused delete and a failed one.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTransaction = new InventoryTransactionMaster();
                objInvTransaction.InvTransactionMasterID = InvTransMasterID;
                if (objInvTransaction.DeleteForSI_BT())
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Key A inserts a blank row above the current one. Key D deletes the current row after the
        /// user confirms. Return on the Product column opens the serial form. KeyCode ignores
        /// modifiers, so Shift+A or Ctrl+D trigger these too.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == InventoryTransactionDetail.Product)
                {
                    ShowProductSerialForm();
                }
            }
        }


        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the form's combo box contents.
            RefreshCombo();
        }
        #region Enter to Tab
        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }
        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {

        }

        #endregion


        /// <summary>
        /// Leaving a cell in a row below the first free row sends the selection back to the same
        /// column of the first free row, so entries stay contiguous. The move is deferred with
        /// BeginInvoke because setting CurrentCell inside a DataGridView validation event is a
        /// reentrant call the grid rejects.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                BeginInvoke(new Action(() => dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow]));
            }
        }
        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }
        #region Removed Point Ledger From JV PAge
        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }

        #endregion
        /// <summary>
        /// Down lowers the voucher number only while it is above 1, so it never drops below 1, e.g.
        /// 5 becomes 4 and 1 stays 1. Up adds 1 with no upper bound. Load errors after Up or Down
        /// are swallowed, but Return calls LoadInvTransMaster unguarded, so its exceptions reach
        /// the caller.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {
                        LoadInvTransMaster();
                    }
                    catch (Exception ex)
                    {
                    }
                    break;
                case Keys.Return:
                    LoadInvTransMaster();
                    break;
            }
        }

        /// <summary>
        /// The up button reuses the key handler by passing it a synthetic Up key event.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The down button reuses the key handler with a synthetic Down key, so the lower bound of
        /// 1 still applies.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Initialization and the default salesman are skipped when isInvokingTrans is set. The
        /// branch checkbox and combo are enabled only when the combo holds more than one item, and
        /// any branch other than 1 then disables them regardless. The settings decide dummy bills,
        /// the in-search flag and MSP mode. The form's opening is logged as an ADD action using the
        /// prefix plus the voucher number.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            if (!isInvokingTrans)
            {
                Initialize();

                if (General.EMPLOYEEID > 0)
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
            }

            // With a single branch, or none, the branch filter is unticked and locked.
            if (cbBranch.Items.Count > 1)
            {
                chkBranch.Checked = chkBranch.Enabled = cbBranch.Enabled = true;
            }
            else
            {
                chkBranch.Checked = chkBranch.Enabled = cbBranch.Enabled = false;
            }

            if (General.BRANCHID != 1)
            {
                cbBranch.Enabled = false;
                chkBranch.Checked = chkBranch.Enabled = false;
            }
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;

            btnEdit.Visible = btnDelete.Visible = false;

            if (ZenbeVia.Settings.InventorySettings.EnableDummyTransation == true)
            {
                chkDummyBill.Visible = true;
                label14.Visible = txtDespatchNo.Visible = false;
            }

            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != CriteriaFor.STORAGELOCATION)
                chkInSearch.Checked = false;

            ReadSkipBTOMandatoryFields();
            ReadUseSalesPriceForTransfer();

            // MSP mode is only switched on here. When the setting is off, the checkbox keeps its
            // designer state.
            if (ZenbeVia.Settings.InventorySettings.BTOUsingMSP == true)
            {
                chkBTOUsingMSP.Checked = chkBTOUsingMSP.Enabled = true;

            }
            General.SaveUserActions(CoreFormEntryType.ADD, AuditTrailMessages.StockTransfer.ActionName, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            cbFormtype.RefreshFormTypeAsVouchers(VoucherType.StockTransfer);
        }
        /// <summary>
        /// Totals are recalculated on every keystroke in the bill discount box.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double-click in the batch grid copies the chosen batch's details into the main grid.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
    }
}
