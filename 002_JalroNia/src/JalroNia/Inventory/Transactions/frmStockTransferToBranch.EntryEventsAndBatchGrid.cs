/*
 * Handles keyboard entry in the inventory grid, stepping between vouchers, form start-up and batch
 * selection for a stock transfer to another branch. Grid shortcuts insert or delete rows or open
 * serial entry. The voucher number box and the up/down buttons share one handler that calls
 * LoadInvTransMaster. Choosing a batch, by double-click or Enter, writes its ID and batch into the
 * current inventory row and then loads the product details. CheckDuplicateItem checks a new row
 * against earlier rows, and IsQTYtallyed checks the grid's total quantity against the entered
 * total.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ZenleTo;
using ZenleTo;
using ZenbeVia.Windows.Forms;
using IxdeNex;

using IxdeNex.Masters;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransferToBranch : ZenbeVia.Windows.Forms.Form
    {

        #region "Variable Declaration"

        /// <summary>
        /// Deletes the master whose ID is InvTransMasterID through DeleteForSI_BT. It returns false
        /// both when that call reports failure and when it throws, so a caller can't tell the two
        /// apart.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster TransMaster = new InventoryTransactionMaster();
                TransMaster.InvTransactionMasterID = InvTransMasterID;
                if (TransMaster.DeleteForSI_BT())
                    return true;
                else
                    return false;
            }
            catch (Exception e)
            {
                return false;
            }
        }
        /// <summary>
        /// A inserts a blank row at the current index, which pushes the current row down. D deletes
        /// the current row once the user confirms. Return opens the serial form, but only on the
        /// Serial column.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(this.dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)
            {
                if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(this.dgvInventory.CurrentCell.RowIndex);
                }
            }
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "Serial")
                {
                   ShowProductSerialForm();               
                }
            }
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        { RefreshCombo(); }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {

        }


        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Keeps entry contiguous. If validation ends on a row below FirstFreeRow, focus moves back
        /// to the same column in the first free row. For example, with FirstFreeRow 3 and row 5
        /// validated, the current cell becomes row 3.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > this.dgvInventory.FirstFreeRow)
            {
                this.dgvInventory.CurrentCell = this.dgvInventory[e.ColumnIndex, this.dgvInventory.FirstFreeRow];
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

        /// <summary>
        /// The check applies only when LoadedFromPI is set; otherwise the result is true. Any
        /// conversion error, such as non-numeric text in txttotQty, makes the result false.
        /// </summary>
        private bool IsQTYtallyed()
        {
            try
            {
                if (LoadedFromPI)
                {
                    double enteredQty = Convert.ToDouble(txttotQty.Text);
                    // Casting Rows sums every row in the grid, not only the rows up to
                    // FirstFreeRow.
                    decimal sumE_Qty = dgvInventory.Rows.Cast<DataGridViewRow>().Sum(c => Convert.ToDecimal(c.GetDouble("Qty")));
                    // Quantities are summed and compared as decimals, so totals such as 0.1 + 0.2
                    // compare equal to 0.3.
                    if (Convert.ToDecimal(enteredQty) != sumE_Qty)
                        return false;
                }
                return true;
            }
            catch (Exception e)
            { return false; }
        }


        /// <summary>
        /// Down goes back only while the number is above 1, so the number never drops below 1; for
        /// example, "5" becomes "4" and the previous voucher loads. Up always increments. Load
        /// errors on Up and Down are swallowed, and the changed number stays in the box. Return
        /// reloads the typed number without catching errors.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (ZenbeVia.General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) - 1).ToString();
                        try
                        { LoadInvTransMaster(null, false, NavigateTo.Previous, "", "", "", false); }
                        catch (Exception ex)
                        { }
                    }
                    break;
                case Keys.Up:
                    txtVrNumber.Text = (ZenbeVia.General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    { LoadInvTransMaster(null, false, NavigateTo.Next, "", "", "", false); }
                    catch (Exception ex)
                    { }
                    break;
                case Keys.Return:
                    LoadInvTransMaster(null, false, NavigateTo.Current, "", "", "", false);
                    break;
            }
        }

        /// <summary>
        /// Builds an Up KeyEventArgs, so the button and the keyboard share the same navigation
        /// logic.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception e)
            { }
        }

        /// <summary>
        /// Builds a Down KeyEventArgs, so the decrement and its floor of 1 apply here too.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception e)
            { }
        }

      
        /// <summary>
        /// When isInvokingTrans is set, Initialize and the default salesman are skipped, but the
        /// rest of the setup still runs.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            if (!isInvokingTrans)
            {
                Initialize();
                if (ZenbeVia.General.EMPLOYEEID > 0)
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

            }

            // Branch selection is turned on only when the combo holds more than one item.
            if (cbBranch.Items.Count > 1)
            {
                chkBranch.Checked = chkBranch.Enabled = cbBranch.Enabled = true;
            }
            else
            {
                chkBranch.Checked = chkBranch.Enabled = cbBranch.Enabled = false;
            }

            // This runs after the item-count check and overrides it. Users whose BRANCHID isn't 1
            // can never choose a branch.
            if (ZenbeVia.General.BRANCHID != 1)
            {
                cbBranch.Enabled = false;
                chkBranch.Checked = chkBranch.Enabled = false;
            }
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbfrmtype.SelectedIndex = 0;
            // chkInSearch is cleared unless the batch criterion is FIFO.
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "FIFO")
                chkInSearch.Checked = false;
            ReadSkipBTOMandatoryFields();
            ReadUseSalesPriceForTransfer();
            if (ZenbeVia.Settings.InventorySettings.BTOUsingMSP)
                chkBTOUsingMSP.Enabled = chkBTOUsingMSP.Checked = true;
            ZenbeVia.General.SaveUserActions("Load Stock Transfer To Branch Screen", "View", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // Edit, delete and btnsaveE are hidden on every load.
            btnEdit.Visible = btnDelete.Visible = btnsaveE.Visible = false;
            // Dummy transactions show chkDummyBill and hide the despatch number and its label.
            if (ZenbeVia.Settings.InventorySettings.EnableDummyTransation)
            {
                chkDummyBill.Visible = true;
                label14.Visible = txtDespatchNo.Visible = false;
            }
        }


        /// <summary>
        /// Recomputes the totals on every edit of the bill discount text.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
        /// <summary>
        /// Loads the batches of the product in the selected warehouse. It returns true only when at
        /// least one batch row comes back. Otherwise the grid stays unbound, because DataSource is
        /// cleared first, and the result is false; exceptions also give false.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet _Ds = new DataSet();
                long WarehouseID = 1;
                // The initial value 1 is overwritten at once. A null SelectedValue converts to 0.
                WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                _Ds = new Products().GetProductBatches(ProductID, WarehouseID);
                if (_Ds.Tables.Count > 0)
                {
                    if (_Ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = _Ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        // Hides ProductUnitID and ProductID. ProductBatchID and Batch stay
                        // visible, and ProductBatchDetailsToGrid reads them.
                        dgvProductBatches.Columns["ProductUnitID"].Visible = false;
                        dgvProductBatches.Columns[dgvProductBatches.Columns["ProductID"].Index].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception e)
            {

            }
            return false;
        }
        /// <summary>
        /// Copies the chosen batch row into the current inventory row and then closes the batch
        /// panel. Exceptions are swallowed, so on failure the panel stays open.
        /// </summary>
        private void ProductBatchDetailsToGrid()
        {
            long InvTransAmount = 0;
            try
            {
                // On the first entry rows (FirstFreeRow 0 or 1) a branch is required. Without one,
                // the user is prompted, the typed data is cleared, focus moves to the branch combo
                // and nothing is copied.
                if ((dgvInventory.FirstFreeRow == 0 || dgvInventory.FirstFreeRow == 1) && cbBranch.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Please Select The Branch Name....!", ""               , MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtData.Clear();
                    cbBranch.Focus();
                    return;
                }
                // From FirstFreeRow 2 onward with no branch chosen, there is no prompt; the combo
                // is disabled and the batch is still copied.
                if (cbBranch.SelectedIndex == -1)
                {
                    cbBranch.Enabled = false;
                }
                if (ZenbeVia.Settings.InventorySettings.SetDefaultQty)
                {
                    // The default quantity is written before the product details load.
                    dgvInventory.CurrentRow.Cells["Qty"].Value = "1";
                }
                // FormattedValue strings are copied. LoadProductDetailsByAutoBarcode(false) then
                // fills in the rest of the row.
                dgvInventory.CurrentRow.Cells["ProductBatchID"].Value = dgvProductBatches.CurrentRow.Cells["ProductBatchID"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["Batch"].Value = dgvProductBatches.CurrentRow.Cells["Batch"].FormattedValue.ToString();
                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();
                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception e)
            {
            }           
        }
        private void dgvProductBatches_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ProductBatchDetailsToGrid();
        }
        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }
        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Looks for an earlier row with the same AutoBarcode and ProductUnitID. It returns true
        /// only when the user declines to add the item again; any exception returns false.
        /// </summary>
        private bool CheckDuplicateItem(string AutoBarcode, string unitiD)
        {
            bool IsDuplicate = false;
            long lastRow = 0;
            lastRow = this.dgvInventory.FirstFreeRow;
            try
            {
                // The loop stops at FirstFreeRow or at the current row, whichever comes first.
                // With the current row at 2 and FirstFreeRow at 5, only rows 0 and 1 are checked.
                for (int i = 0; i < lastRow && i != dgvInventory.CurrentRow.Index; i++)
                {
                    if (dgvInventory.Rows[i].Cells["AutoBarcode"].Value.ToString() == AutoBarcode && dgvInventory.Rows[i].Cells["ProductUnitID"].Value.ToString() == unitiD)
                    {
                        if (ZenbeVia.General.ShowMessageBox("This Item Is Already Added In The Row No." + " " + (i + 1) + " ," + "\r\n\r\n" + " " + "Do You Want To Add Again ?", "Stop", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                        {
                            IsDuplicate = true;
                            txtData.Text = "";
                            txtData.Visible = false;
                            DataGridViewCell newCell = dgvInventory.Rows[i].Cells[this.dgvInventory.Columns["ProductName"].Index];
                            this.dgvInventory.CurrentCell = newCell;
                            // Calls the cell-enter handler directly for the matched row's
                            // ProductName cell, so its entry setup runs for that cell.
                            dgvInventory_CellEnter_1(null, new DataGridViewCellEventArgs(this.dgvInventory.Columns["ProductName"].Index, i));
                        }
                        // Only the first matching row is reported. Answering Yes leaves IsDuplicate
                        // false, so the caller treats the item as new and adds it again.
                        break;
                    }
                }
            }
            catch (Exception e)
            {
            }
            return IsDuplicate;
        }



        #endregion "Variable Declaration"




    }
}
