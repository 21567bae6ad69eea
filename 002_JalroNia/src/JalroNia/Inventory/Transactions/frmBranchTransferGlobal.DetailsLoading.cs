/*
 * Loads the detail lines of a stored inventory transaction into the dgvInventory grid of the
 * branch transfer form, and handles grid keys and voucher-number stepping.
 * loadInvTransactionDetails asks InventoryTransactionMaster for one master's details for a branch.
 * It writes each data row into grid cells, recalculates that row, then refreshes the summary and
 * totals. At the end it hides the edit buttons and disables Save. txtVrNumber_KeyUp changes the
 * voucher number and reloads through LoadInvTransMaster, and the up/down button handlers reuse it
 * by passing made-up key events.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using System.Linq;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmBranchTransferGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Parameter overrides: a nonzero PITransMasterID replaces this.InvTransMasterID, a
        /// positive _BranchId replaces General.BRANCHID, and ISPE set to true sends rows to the
        /// discount columns even in global mode.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "", long PITransMasterID = 0, int _BranchId = 0, bool ISPE = false)
        {
            string numFormat = General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster itm = new IxdeNex.Transaction.InventoryTransactionMaster();
                itm.InvTransactionMasterID = this.InvTransMasterID;
                if (PITransMasterID != 0) itm.InvTransactionMasterID = PITransMasterID;
                int branchid = (int)General.BRANCHID;
                // Only a positive value overrides the branch, so zero or a negative id keeps the
                // logged-in branch.
                if (_BranchId > 0)
                    branchid=_BranchId;

                // Only the first table of the returned DataSet is read below.
                ds = itm.LoadInvTransactionDetailsInvTransactionMasterID(branchid);
                // Auto summary is switched off while cells are filled and switched back on after
                // the loop, and also in the catch block, so a failed load doesn't leave it off.
                dgvInventory.ShowAutoSummary = false;
                isAnotherVocher = true;

                // Makes sure the grid has at least one row more than the data. For example, with
                // 10 detail rows and 5 grid rows, 5 < 11, so 210 rows are added for 215 in all. A
                // grid that already has 11 or more rows is left as it is.
                if (dgvInventory.Rows.Count < ds.Tables[0].Rows.Count + 1) dgvInventory.Rows.Add(ds.Tables[0].Rows.Count + 200);
                for (int rval = 0; rval < ds.Tables[0].Rows.Count; rval++)
                {
                    // The row header shows a 1-based line number.
                    this.dgvInventory.Rows[rval].HeaderCell.Value = (rval + 1).ToString();
                    dgvInventory.Rows[rval].Cells[PCode.Name].Value = ds.Tables[0].Rows[rval]["Code"].ToString();
                    dgvInventory.Rows[rval].Cells[Product.Name].Value = ds.Tables[0].Rows[rval]["ProductName"].ToString();
                    dgvInventory.Rows[rval].Cells[Unit.Name].Value = ds.Tables[0].Rows[rval]["UnitName"].ToString();
                    dgvInventory.Rows[rval].Cells[UnitPrice.Name].Value = ds.Tables[0].Rows[rval]["Rate"].ToString();
                    dgvInventory.Rows[rval].Cells[GDTransDetailsID.Name].Value = ds.Tables[0].Rows[rval]["PODetailsID"].ToString();
                    dgvInventory.Rows[rval].Cells[Qty.Name].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[rval]["QTY"].ToString()), 4).ToString();
                    dgvInventory.Rows[rval].Cells[Free.Name].Value = General.Round(Convert.ToDouble(ds.Tables[0].Rows[rval]["FreeQty"].ToString()), 4).ToString();
                    // The product id is kept in the cell's Tag, not its Value.
                    dgvInventory.Rows[rval].Cells[ProductID.Name].Tag = ds.Tables[0].Rows[rval]["ProductID"].ToString();
                    dgvInventory.Rows[rval].Cells[UnitID.Name].Value = ds.Tables[0].Rows[rval]["UnitID"].ToString();
                    dgvInventory.Rows[rval].Cells[clmPreviousRate.Name].Value = ds.Tables[0].Rows[rval]["PreviousRate"].ToString();
                    dgvInventory.Rows[rval].Cells[Gross.Name].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[rval]["GrossAmount"].ToString()) + Convert.ToDouble(ds.Tables[0].Rows[rval]["GrossAmount"].ToString()));
                    dgvInventory.Rows[rval].Cells[Total.Name].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[rval]["Total"].ToString()));
                    dgvInventory.Rows[rval].Cells[BarCode.Name].Value = ds.Tables[0].Rows[rval]["Barcode"].ToString();

                    // For a Branch Order with the MSP checkbox ticked and a positive MSPValue, MRP
                    // takes the MSP and Gross is recomputed as MSP times quantity. For example,
                    // MSP 12.5 and quantity 4 give 50, formatted.
                    if (PIVoucherType == "Branch Order")
                    {
                        if (chkBTOUsingMSP.Checked && Convert.ToDouble(ds.Tables[0].Rows[rval]["MSPValue"].ToString()) > 0)
                        {
                            dgvInventory.Rows[rval].Cells[MRP.Name].Value = Convert.ToDouble(ds.Tables[0].Rows[rval]["MSPValue"].ToString());
                            dgvInventory.Rows[rval].Cells[Gross.Name].Value = General.GetFormattedValue(General.Val(ds.Tables[0].Rows[rval]["MSPValue"].ToString()) * General.Val(ds.Tables[0].Rows[rval]["QTY"].ToString()));
                        }
                    }
                    dgvInventory.Rows[rval].Cells[CessPerc.Name].Value = ds.Tables[0].Rows[rval]["CessRate"].ToString();
                    dgvInventory.Rows[rval].Cells[CessAmt.Name].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[rval]["CessAmount"].ToString()));
                    dgvInventory.Rows[rval].Cells[AddnlCessAmt.Name].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[rval]["StateCessAmount"].ToString()));
                    dgvInventory.Rows[rval].Cells[NetAmount.Name].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[rval]["NetTotal"].ToString()));

                    // In global mode with a non-empty FORMTYPE and ISPE false, the ledger, cost
                    // centre and department columns are filled and the discount cells are not
                    // written. Otherwise only the discount percent and amount are set.
                    if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "" && !ISPE)
                    {
                        dgvInventory.Rows[rval].Cells[clmInlasID.Name].Value = ds.Tables[0].Rows[rval]["InlasID"].ToString();
                        dgvInventory.Rows[rval].Cells[clmInlasName.Name].Value = ds.Tables[0].Rows[rval]["InlasName"].ToString();
                        dgvInventory.Rows[rval].Cells[clmInsapID.Name].Value = ds.Tables[0].Rows[rval]["InsapID"].ToString();
                        dgvInventory.Rows[rval].Cells[clmInsapName.Name].Value = ds.Tables[0].Rows[rval]["InsapName"].ToString();
                        dgvInventory.Rows[rval].Cells[clmgLedgerID.Name].Value = ds.Tables[0].Rows[rval]["GlobalLedgerMasterID"].ToString();
                        dgvInventory.Rows[rval].Cells[clmgLedgerName.Name].Value = ds.Tables[0].Rows[rval]["GlobalLedgerName"].ToString();
                        dgvInventory.Rows[rval].Cells[clmgLedgerAlias.Name].Value = ds.Tables[0].Rows[rval]["GlobalAliasName"].ToString();
                        dgvInventory.Rows[rval].Cells[clmDepartmentID.Name].Value = ds.Tables[0].Rows[rval]["DepartmentID"].ToString();
                        dgvInventory.Rows[rval].Cells[clmCostCenterID.Name].Value = ds.Tables[0].Rows[rval]["CostCenterID"].ToString();
                        dgvInventory.Rows[rval].Cells[clmCostCategoryID.Name].Value = ds.Tables[0].Rows[rval]["CostCategoryID"].ToString();
                    }
                    else
                    {
                        dgvInventory.Rows[rval].Cells[DiscPerc.Name].Value = ds.Tables[0].Rows[rval]["DiscountPer"].ToString();
                        dgvInventory.Rows[rval].Cells[Discount.Name].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[rval]["DiscountAmount"].ToString()));
                    }

                    dgvInventory.Rows[rval].Cells[clmNetRate.Name].Value = ds.Tables[0].Rows[rval]["NetRate"].ToString();
                    dgvInventory.Rows[rval].Cells[FromBinID.Name].Value = ds.Tables[0].Rows[rval]["FromBinID"].ToString();
                    dgvInventory.Rows[rval].Cells[FromBinName.Name].Value = ds.Tables[0].Rows[rval]["BinName"].ToString();
                    dgvInventory.Rows[rval].Cells[NetValue.Name].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[rval]["TaxableAmount"].ToString()));
                    dgvInventory.Rows[rval].Cells[clmLineTotal.Name].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[rval]["LineTotal"].ToString()));

                    // These overrides run after the net rate, net value and line total are
                    // written, so they replace them. Unlike the MRP block above, they need only
                    // the ticked checkbox and not a positive MSPValue. Cess, VAT percent and
                    // discount become 0.00, the net rate takes GrossAmount, and net value and line
                    // total both take Amount.
                    if (PIVoucherType == "Branch Order")
                    {
                        if (chkBTOUsingMSP.Checked)
                        {
                            dgvInventory.Rows[rval].Cells[CessAmt.Name].Value = "0.00";
                            dgvInventory.Rows[rval].Cells[VatPerc.Name].Value = "0.00";
                            dgvInventory.Rows[rval].Cells[DiscPerc.Name].Value = "0.00";
                            dgvInventory.Rows[rval].Cells[Discount.Name].Value = "0.00";
                            dgvInventory.Rows[rval].Cells[clmNetRate.Name].Value = ds.Tables[0].Rows[rval]["GrossAmount"].ToString();
                            dgvInventory.Rows[rval].Cells[NetValue.Name].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[rval]["Amount"].ToString()));
                            dgvInventory.Rows[rval].Cells[clmLineTotal.Name].Value = General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[rval]["Amount"].ToString()));
                        }
                    }

                    // Batch and serial ids are reset to "0" for every loaded row.
                    dgvInventory.Rows[rval].Cells[ProductBatchID.Name].Value = "0";
                    dgvInventory.Rows[rval].Cells[Serial.Name].Value = "0";
                    // The current cell is moved to this row, in the first visible scrolling
                    // column, before CalculateRowAmount, which takes no row argument.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstDisplayedScrollingColumnIndex, rval];
                    // When modifying a branch transfer order, the unit price is rewritten from
                    // Rate only if Rate is positive and differs from the cell by more than 0.05.
                    // For example, a cell of 10.00 with Rate 10.10 gives a difference of 0.10, so
                    // the cell is set. Rate 10.03 gives 0.03, so the cell is kept.
                    if (iSBTOModify)
                    {
                        double difvalue = 0;
                        difvalue = Math.Abs(Convert.ToDouble(dgvInventory.Rows[rval].Cells[UnitPrice.Name].Value) - General.Val(ds.Tables[0].Rows[rval]["Rate"].ToString()));
                        if (Convert.ToDouble(ds.Tables[0].Rows[rval]["Rate"].ToString()) > 0 && difvalue > 0.05)
                        {
                            dgvInventory.Rows[rval].Cells[UnitPrice.Name].Value = Convert.ToDouble(ds.Tables[0].Rows[rval]["Rate"].ToString());
                        }
                    }
                    CalculateRowAmount();
                    // Every loaded row gets clmID "-1", set after the row has been recalculated.
                    dgvInventory.Rows[rval].Cells[clmID.Name].Value = "-1";
                }
                // Summary and totals are recomputed once, after all rows are filled.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // After a successful load the form is left with txtData, Clear, Delete and Edit
                // hidden and Save disabled.
                txtData.Visible = false;
                btnClear.Visible = btnDelete.Visible = btnEdit.Visible = false;
                btnSave.Enabled = false;
            }
            catch (Exception ex)
            {
                // The partial grid is still summed and totalled before the error text is shown.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Returns the result of Delete for InvTransMasterID. Any exception also gives false, so a
        /// caller can't tell an error from a refused delete.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster itm = new InventoryTransactionMaster();
                itm.InvTransactionMasterID = this.InvTransMasterID;
                if (itm.Delete()) return true;
                else return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only KeyCode is tested, so modifiers don't matter. A inserts a blank row above the
        /// current one, D deletes the current row after a Yes confirmation, and Return in the
        /// BarCode column opens the serial form. Each case reads CurrentCell.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }

            if (e.KeyCode == Keys.Return)
            {
                if ((dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name) == BarCode.Name)
                {
                    ShowProductSerialForm();
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshCombo();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // A cell validated below the first free row sends focus back to that row, in the same
            // column, so entry can't skip past empty rows. BeginInvoke defers the move because
            // setting CurrentCell inside a DataGridView cell event can raise a reentrant-call
            // error.
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                BeginInvoke(new Action(() => dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow]));
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }

        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            // Down only steps when the number is above 1, so 5 goes to 4 but 1 stays at 1. Up has
            // no upper bound. Errors from LoadInvTransMaster are ignored for the arrow keys but
            // not for Return.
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
                        catch (Exception)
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
                    catch (Exception)
                    {
                    }
                    break;

                case Keys.Return:
                    LoadInvTransMaster();
                    break;
            }
        }

        /// <summary>
        /// Reuses the key handler with a made-up Up key event; ButtonName is not used.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // Reuses the key handler with a made-up Down key event, so the lower limit of 1
                // applies here too.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }
    }
}
