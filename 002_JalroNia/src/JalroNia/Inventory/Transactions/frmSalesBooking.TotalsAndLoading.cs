/*
 * Holds the totals, loading and navigation logic of the sales booking form, with the item grid
 * dgvInventory at its centre. Looking up a voucher clears the form, fetches the master record by
 * prefix, number, voucher type and form type, and fills the header controls. It then stores
 * InvTransMasterID and loads the detail lines, which end by recomputing the bill total from the
 * grid's summary row. InvTransMasterID is shared state: it is set by the lookup and read by the
 * detail load and the delete. Row deletion, the voucher up/down keys and text-change handlers all
 * feed back into CalculateTotal or CalculateRowAmount so the shown figures follow each edit.
 */
using System;
using System.Data;
using ZenbeVia;

using System.Data.SqlClient;

using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the grid's summary values for TOTAL and TAXAMOUNT, so the auto summary must have
        /// been calculated just before. The grand total is TOTAL plus the additional amount, less
        /// the bill discount and the SR amount, rounded to a whole number; txtRoundAmt shows the
        /// rounding step. Example: TOTAL 1000, additional 20, discount 15.60, SR 0 gives 1004.40, a
        /// grand total of 1004.00 and a round amount of -0.4. Math.Round uses banker's rounding
        /// here, so 1004.5 becomes 1004 and 1003.5 becomes 1004.
        /// </summary>
        private void CalculateTotal()
        {
            double TotF = General.Val(dgvInventory.GetSummaryValue("TOTAL"));
            double TotTax = General.Val(dgvInventory.GetSummaryValue("TAXAMOUNT"));
            double Discount = 0, NetAmt, dTemp, dSRAmount = General.Val(txtSRAmount.Text), dAdditionalAmount = 0;
            Discount = General.Val(txtBillDiscount.Text);

            dAdditionalAmount = General.Val(txtAdditionalAmount.Text);
            lblTotTax.Text = TotTax.ToString("#############0.00");
            // The net amount box shows the grid's TOTAL before the additional amount, discount and
            // SR amount are applied.
            txtNetAmount.Text = TotF.ToString("#############0.00");
            dTemp = TotF + dAdditionalAmount - Discount - dSRAmount;
            // Both rounding steps start from the same dTemp, so dTemp plus this round amount
            // equals the grand total shown below.
            txtRoundAmt.Text = ((Math.Round(Math.Round(dTemp, 0) - dTemp, 2)).ToString());
            try
            {
                lblGrandTotal.Text = ((Math.Round(dTemp, 0)).ToString("#############0.00"));
            }
            catch (Exception)
            { }
        }

        private void clearButton1_Click(object sender, EventArgs e)
        {

        }




        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void ShowBalance()
        {
        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// A negative ColumnIndex means the row header was clicked, so nothing is done. The column
        /// name picks the action, and more than one check is made per click.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "Flavor")
                {
                    // The flavour picker opens only for a row that already has a product; the
                    // product ID is parsed from the cell's formatted text with Convert.ToInt64.
                    if (dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue.ToString() != "")
                    {
                        string ProdName = dgvInventory.CurrentRow.Cells["ProductDescription"].FormattedValue.ToString();
                        // The instance is not kept here. The grid is passed by reference together
                        // with the product ID and its description.
                        new Inventory.Masters.frmSelectFlavor(ref dgvInventory, Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductID"].FormattedValue), ProdName);
                    }
                }

                if (dgvInventory.Columns[e.ColumnIndex].Name == "FUnitRate")
                {
                    ChangeGrossToUnitRate();
                }
            }
        }

        /// <summary>
        /// Works out the unit rate of the current row from its gross amount and quantity, then has
        /// CalculateRowAmount(-1) refresh the row. Example: gross 250 and Qty 4 give a Rate of
        /// 62.50.
        /// </summary>
        private void ChangeGrossToUnitRate()
        {
            double dUnitPrice = 0, dGrossAmount = 0, dQty = 0;
            dUnitPrice = General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
            dGrossAmount = General.Val(dgvInventory.CurrentRow.Cells["FGrossAmount"].FormattedValue.ToString());
            dQty = General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue.ToString());
            // A zero or negative gross amount also leaves the rate unchanged.
            if (dGrossAmount > 0 && dQty != 0)
            {
                // With Qty at zero no rate is derived, so the current rate is left as it is.
                if (dGrossAmount / dQty != dUnitPrice)
                {
                    dUnitPrice = dGrossAmount / dQty;
                    dgvInventory.CurrentRow.Cells["Rate"].Value = dUnitPrice.ToString("##############0.00");
                    CalculateRowAmount(-1);
                }
            }
        }


        /// <summary>
        /// Removes a line and appends one blank row so the grid keeps its row count. It then
        /// renumbers the headers from the removed index down to the first row without a
        /// description. Example: with five filled rows, deleting index 1 moves the old third row up
        /// to index 1 with header "2", and so on.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString() == "") break;

                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // Puts the cursor on the first writable column of the row that now sits at the
                // deleted index.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is switched on and calculated before CalculateTotal, because
                // CalculateTotal reads GetSummaryValue; it is switched off again afterwards. Any
                // exception, such as an index out of range, is swallowed and leaves the grid as
                // far as it got.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            { }


        }
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }



        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Leaving the prefix box asks GetNextVrNo for the number that follows under the new
        /// prefix.
        /// </summary>
        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            GetNextVrNo();
        }



        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns true only when a master row is found with a positive InvTransMasterID; in that
        /// case the detail lines are loaded too. The grid and controls are cleared first, so a
        /// failed lookup leaves an empty form. The prefix and number are read after
        /// ClearControls(false), so they must survive that call for the lookup to find anything.
        /// </summary>
        private bool LoadInvTransMaster()
        {
            dgvInventory.ClearGridView();
            ClearControls(false);

            DataSet dsJVMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster dtlInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            dtlInvTransMaster.VoucherNumber = txtVrNumber.Text;
            dtlInvTransMaster.VoucherPrefix = txtVrPrefix.Text;
            dtlInvTransMaster.VoucherType = VOUCHERTYPE;
            dtlInvTransMaster.VoucherForm = FORMTYPE;
            // The search is logged before the load, so lookups that find nothing are recorded as
            // well.
            General.SaveUserActions(" Searched With " + VOUCHERTYPE + "-" + FORMTYPE + "--" + txtVrPrefix.Text + txtVrNumber.Text, "SEARCH", "FRMSALESBOOKING", txtVrPrefix.Text + txtVrNumber.Text);
            // This call sits outside the try block, so exceptions from the load reach the caller.
            dsJVMaster = dtlInvTransMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            try
            {
                if (dsJVMaster.Tables.Count > 0 && dsJVMaster.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = long.Parse(dsJVMaster.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                    cbPriceCategory.SelectedValue = dsJVMaster.Tables[0].Rows[0]["PriceCategoryNode"].ToString();
                    cbWarehouse.SelectedValue = dsJVMaster.Tables[0].Rows[0]["WarehouseNode"].ToString();
                    cbEmployee.SelectedValue = dsJVMaster.Tables[0].Rows[0]["EmployeeNode"].ToString();
                    cbParty.SelectedValue = dsJVMaster.Tables[0].Rows[0]["PartyNode"].ToString();
                    // A blank or unparsable date makes Convert.ToDateTime throw. The catch then
                    // returns false after the earlier controls were already filled.
                    dtpTransDate.Value = Convert.ToDateTime(dsJVMaster.Tables[0].Rows[0]["TransDate"].ToString());
                    txtPartyName.Text = dsJVMaster.Tables[0].Rows[0]["Name"].ToString();
                    txtAddress.Text = dsJVMaster.Tables[0].Rows[0]["AddressOne"].ToString();
                    txtRefNo.Text = dsJVMaster.Tables[0].Rows[0]["OrderNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(dsJVMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtMobileNo.Text = dsJVMaster.Tables[0].Rows[0]["MobileNo"].ToString();
                    Address2 = dsJVMaster.Tables[0].Rows[0]["AddressTwo"].ToString();
                    Address3 = dsJVMaster.Tables[0].Rows[0]["AddressThree"].ToString();
                    txtRemarks.Text = dsJVMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    txtBillDiscount.Text = dsJVMaster.Tables[0].Rows[0]["BillDiscount"].ToString();
                    txtAdditionalAmount.Text = dsJVMaster.Tables[0].Rows[0]["AdditionalAmount"].ToString();
                    txtSRAmount.Text = dsJVMaster.Tables[0].Rows[0]["SROAmount"].ToString();
                    txtOrderCardNo.Text = dsJVMaster.Tables[0].Rows[0]["OrderCardNo"].ToString();


                    // A row with an ID of zero or less still fills the header controls, but it
                    // returns false and loads no detail lines.
                    if (InvTransMasterID > 0)
                    {
                        // A loaded voucher can't be saved again; edit, delete and print are turned
                        // on only when the user holds the matching right for FormCode.
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;
                       if (UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = true;

                        DisableControls();
                        // When the settings don't allow maintaining inventory entries, save, edit
                        // and delete are forced off, and print keeps whatever the rights decided.
                        if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        loadInvTransactionDetails();
                        return true;
                    }
                }
                else
                {
                    // A voucher number with no master row resets the order card number to "0".
                    txtOrderCardNo.Text = "0";
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills the grid with the detail lines of InvTransMasterID. The loop writes to indices 0
        /// to n-1, so the grid must be empty first, as LoadInvTransMaster makes it.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string sFormat = General.GetNumericFormat();
            try
            {
                DataSet dsInvTransactionDetails = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster dtlJVDetails = new IxdeNex.Transaction.InventoryTransactionMaster();
                dtlJVDetails.InvTransactionMasterID = InvTransMasterID;
                dsInvTransactionDetails = dtlJVDetails.LoadInvTransactionDetailsInvTransactionMasterID();
                // The summary is off while the rows are filled and is recalculated once at the
                // end. If a row throws, for example on a blank Rate or TaxPercentage, the catch
                // leaves the summary off and the grid partly filled.
                dgvInventory.ShowAutoSummary = false;
                // All rows are added in a single call before any cell is written.
                dgvInventory.Rows.Add(dsInvTransactionDetails.Tables[0].Rows.Count);
                for (int i = 0; i < dsInvTransactionDetails.Tables[0].Rows.Count; i++)
                {
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["PCode"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ProductCode"].ToString();
                    dgvInventory.Rows[i].Cells["Barcode"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells["ItemNarration"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Narration"].ToString();
                    dgvInventory.Rows[i].Cells["ProductDescription"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Description"].ToString();
                    dgvInventory.Rows[i].Cells["ProductID"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["Qty"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["Unit"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Unit"].ToString();
                    dgvInventory.Rows[i].Cells["MRP"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["MRPRate"].ToString();
                    dgvInventory.Rows[i].Cells["Amount"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Amount"].ToString();
                    dgvInventory.Rows[i].Cells["Rate"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Rate"].ToString();
                    dgvInventory.Rows[i].Cells["FGrossAmount"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["GrossAmount"].ToString();
                    dgvInventory.Rows[i].Cells["Disc"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["Discount"].ToString();
                    dgvInventory.Rows[i].Cells["VAT"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TaxType"].ToString();
                    dgvInventory.Rows[i].Cells["VATPerc"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TaxPercentage"].ToString();
                    dgvInventory.Rows[i].Cells["TAXAMOUNT"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TaxAmount"].ToString();
                    // The tax-inclusive rate is Rate × (1 + TaxPercentage / 100), rounded to two
                    // places. Example: 12.34 at 18% is 14.5612, shown as 14.56.
                    dgvInventory.Rows[i].Cells["TaxInclRate"].Value = Math.Round((Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["Rate"].ToString())) * (1 + (Convert.ToDouble(dsInvTransactionDetails.Tables[0].Rows[i]["TaxPercentage"].ToString()) / 100)), 2);
                    dgvInventory.Rows[i].Cells["FocQty"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["FocQty"].ToString();
                    // The grid's TOTAL column takes the stored NetRate, and CalculateTotal later
                    // sums that column.
                    dgvInventory.Rows[i].Cells["TOTAL"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["NetRate"].ToString();
                    dgvInventory.Rows[i].Cells["FocUnit"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["FocUnit"].ToString();
                    dgvInventory.Rows[i].Cells["Sample"].Value = "";
                    dgvInventory.Rows[i].Cells["FDescription"].Value = "";
                    dgvInventory.Rows[i].Cells["Delete"].Value = "X";
                    dgvInventory.Rows[i].Cells["OrderRef"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["TransID"].ToString();
                    dgvInventory.Rows[i].Cells["BatchNo"].Value = dsInvTransactionDetails.Tables[0].Rows[i]["BatchNo"].ToString();
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();

                if (dsInvTransactionDetails.Tables[0].Rows.Count > 0)
                {
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Deletes the voucher held in InvTransMasterID and returns the result of Delete(); any
        /// exception counts as a failure and returns false.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster dtlInvTransaction = new IxdeNex.Transaction.InventoryTransactionMaster();
                dtlInvTransaction.InvTransactionMasterID = (this.InvTransMasterID);
                if (dtlInvTransaction.Delete())
                    return true;
                else
                    return false;

            }
            catch (Exception)
            {
                return false;
            }

        }



        /// <summary>
        /// Only KeyCode is tested, so A and D act whether or not modifier keys are held. A inserts
        /// one blank row above the current row. D deletes the current row after the user confirms.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == System.Windows.Forms.Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes) 
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the active parties into dsPartyMaster; no control is rebound in this
            // handler.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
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

        /// <summary>
        /// If a validated cell lies below the first free row, the cursor is sent back to that row
        /// in the same column, so lines are entered without gaps.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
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
        /// Down and Up step the voucher number and reload it, and Return reloads the number as
        /// typed. Down stops at 1, so "5" becomes "4" but "1" stays "1". Up has no upper limit.
        /// Down and Up swallow any exception from the load, but Return does not.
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
                default:
                    break;
            }
        }

        /// <summary>
        /// The spin buttons reuse the key handler by building a KeyEventArgs for the Up key.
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

        /// <summary>
        /// Same as the up button, with Keys.Down, so the lower limit of 1 applies here as well.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The quantity, unit price, discount and VAT boxes each call CalculateRowAmount with -1 on
        /// every text change.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount(-1);
        }

        /// <summary>
        /// Initialize runs before the load is logged. The search checkbox is unticked unless
        /// batches are chosen by "Quantity".
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("FRMSALESBOOKING Screen Loaded", "LOAD", "FRMSALESBOOKING", txtVrPrefix.Text + txtVrNumber.Text);
            if (Settings.InventorySettings.BatchCriteria != "Quantity") chkInSearch.Checked = false;
        }

        /// <summary>
        /// Any change to the bill discount recomputes the grand total and the round amount at once.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {

            CalculateTotal();
        }

        private void cbProduct_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a batch line passes that batch's details to the item grid through
        /// ProductBatchDetailsToGrid.
        /// </summary>
        private void dgvProductBatches_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ProductBatchDetailsToGrid();
        }
    }
}
