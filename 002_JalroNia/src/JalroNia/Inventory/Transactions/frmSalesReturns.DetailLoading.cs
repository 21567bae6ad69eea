/*
 * Fills the sales return grid with stored transaction lines, and loads a sales invoice so that its
 * pending lines can be picked for return. It also covers voucher number navigation, grid row keys
 * and form start-up. Data comes from IxdeNex InventoryTransactionMaster objects as DataSets. It is
 * copied into dgvInventory cells, and totals are then refreshed through CalculateAutoSummary and
 * CalculateTotal. LoadSalesTransMaster clears the form and fills the header controls from the
 * invoice master. It then calls loadSalesTransactionDetails, which opens frmLoadSalesForReturn
 * with a reference to the same grid. State shared across methods includes InvTransMasterID,
 * FORMTYPE, the voucher text boxes and the grid itself.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReturns
           : ZenbeVia.Windows.Forms.Form
    {
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            string strNumericFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsGetTransDetails = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster inventoryTransactionMaster
                    = new IxdeNex.Transaction.InventoryTransactionMaster();
                // InvTransMasterID must already hold the saved transaction's ID. This copy is the
                // only input the detail query gets.
                inventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                dsGetTransDetails = inventoryTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // The auto summary stays off while cells are written and is computed once after
                // the loop. If anything in the loop throws, the catch turns it back on and shows
                // the error.
                dgvInventory.ShowAutoSummary = false;
                
                // Adds all the rows at once and then fills them by index from 0, so the grid must
                // be empty beforehand or existing rows get overwritten. With zero detail rows,
                // Rows.Add(0) throws, so no rows appear and the catch shows the error.
                dgvInventory.Rows.Add(dsGetTransDetails.Tables[0].Rows.Count);
                for (int r = 0; r < dsGetTransDetails.Tables[0].Rows.Count; r++)
                {
                    // The row header shows a 1-based line number, so r = 0 displays "1".
                    dgvInventory.Rows[r].HeaderCell.Value = (r + 1).ToString();
                    dgvInventory.Rows[r].Cells["ProductID"].Value = dsGetTransDetails.Tables[0].Rows[r]["ProductID"].ToString();
                    dgvInventory.Rows[r].Cells["ProductCode"].Value = dsGetTransDetails.Tables[0].Rows[r]["ProductCode"].ToString();
                    dgvInventory.Rows[r].Cells["ProductName"].Value = dsGetTransDetails.Tables[0].Rows[r]["ProductName"].ToString();
                    dgvInventory.Rows[r].Cells["BatchName"].Value = dsGetTransDetails.Tables[0].Rows[r]["BatchName"].ToString();
                    // Quantities are rounded to 4 decimals and stored as text, so 2.123456 shows
                    // as 2.1235.
                    dgvInventory.Rows[r].Cells["Quantity"].Value = ZenbeVia.General.Round(
                        Convert.ToDouble(dsGetTransDetails.Tables[0].Rows[r]["QuantityPassed"].ToString()), 4).ToString();
                    dgvInventory.Rows[r].Cells["Quantity_Strip"].Value = ZenbeVia.General.Round(
                        Convert.ToDouble(dsGetTransDetails.Tables[0].Rows[r]["QuantityPassed_Strip"].ToString()), 4).ToString();
                    dgvInventory.Rows[r].Cells["UM1_PerUMRatio"].Value = dsGetTransDetails.Tables[0].Rows[r]["UM1_PerUMRatio"].ToString();
                    dgvInventory.Rows[r].Cells["DetailsID"].Value = dsGetTransDetails.Tables[0].Rows[r]["DetailsID"].ToString();
                    dgvInventory.Rows[r].Cells["SalesRate"].Value = dsGetTransDetails.Tables[0].Rows[r]["SalesRate"].ToString();
                    // Money columns go through GetFormattedValue, while columns such as SalesRate,
                    // VATAmount and NetAmount are copied as raw strings without formatting.
                    dgvInventory.Rows[r].Cells["UnitPrice"].Value = ZenbeVia.General.GetFormattedValue(
                        Convert.ToDouble(dsGetTransDetails.Tables[0].Rows[r]["UnitPrice"].ToString()));
                    dgvInventory.Rows[r].Cells["GrossAmount"].Value = ZenbeVia.General.GetFormattedValue(
                        Convert.ToDouble(dsGetTransDetails.Tables[0].Rows[r]["GrossAmount"].ToString()));
                    dgvInventory.Rows[r].Cells["DiscPerc"].Value = ZenbeVia.General.GetFormattedValue(
                        Convert.ToDouble(dsGetTransDetails.Tables[0].Rows[r]["DiscountPerc"].ToString()));
                    dgvInventory.Rows[r].Cells["DiscAmount"].Value = ZenbeVia.General.GetFormattedValue(
                        Convert.ToDouble(dsGetTransDetails.Tables[0].Rows[r]["DiscountAmount"].ToString()));
                    dgvInventory.Rows[r].Cells["SchDiscPerc"].Value = dsGetTransDetails.Tables[0].Rows[r]["SchemeDiscountPer"].ToString();
                    dgvInventory.Rows[r].Cells["SchDiscAmount"].Value = ZenbeVia.General.GetFormattedValue(
                        Convert.ToDouble(dsGetTransDetails.Tables[0].Rows[r]["SchemeDiscountAmount"].ToString()));
                    dgvInventory.Rows[r].Cells["VATAmount"].Value = dsGetTransDetails.Tables[0].Rows[r]["TaxOrVATAmount"].ToString();
                    dgvInventory.Rows[r].Cells["FreightAmount"].Value = dsGetTransDetails.Tables[0].Rows[r]["FreightOrOverheadAmount"].ToString();
                    dgvInventory.Rows[r].Cells["NetAmount"].Value = dsGetTransDetails.Tables[0].Rows[r]["NetAmount"].ToString();
                    dgvInventory.Rows[r].Cells["DetailsRemark"].Value = dsGetTransDetails.Tables[0].Rows[r]["Remark"].ToString();
                    dgvInventory.Rows[r].Cells["GodownBin"].Value = dsGetTransDetails.Tables[0].Rows[r]["GodownBin"].ToString();
                    // The MRP shown includes cess and is rounded to 2 decimals by Math.Round,
                    // which uses round-half-to-even by default. For example, MRP 100 with CessPerc
                    // 5 gives 100 × 1.05 = 105, and MRP 99.99 with CessPerc 1 gives 100.9899,
                    // shown as 100.99.
                    dgvInventory.Rows[r].Cells["MRP"].Value = Math.Round(Convert.ToDouble(dsGetTransDetails.Tables[0].Rows[r]["MRP"].ToString())
                        * (1 + (Convert.ToDouble(dsGetTransDetails.Tables[0].Rows[r]["CessPerc"].ToString()) / 100)), 2);

                    dgvInventory.Rows[r].Cells["CessPerc"].Value = ZenbeVia.General.GetFormattedValue(
                        Convert.ToDouble(dsGetTransDetails.Tables[0].Rows[r]["CessPerc"].ToString()));
                    dgvInventory.Rows[r].Cells["CessAmount"].Value = ZenbeVia.General.GetFormattedValue(
                        Convert.ToDouble(dsGetTransDetails.Tables[0].Rows[r]["CessAmount"].ToString()));
                    dgvInventory.Rows[r].Cells["PendingQty"].Value = dsGetTransDetails.Tables[0].Rows[r]["PendingQty"].ToString();
                    dgvInventory.Rows[r].Cells["PendingQtyStrip"].Value = dsGetTransDetails.Tables[0].Rows[r]["PendingQtyStrip"].ToString();
                    // The reference fields have their own try, so a row without RefMasterID or
                    // VoucherNumber columns still loads; those two cells just stay empty.
                    // RefMasterID goes into the cell's Tag rather than its Value.
                    try
                    {
                        dgvInventory.Rows[r].Cells["RefMasterID"].Tag = dsGetTransDetails.Tables[0].Rows[r]["RefMasterID"].ToString();
                        dgvInventory.Rows[r].Cells["RefVoucherNo"].Value = dsGetTransDetails.Tables[0].Rows[r]["VoucherNumber"].ToString();
                    }
                    catch (Exception ex)
                    { }
                    try
                    {
                        // Every grid row takes the master ID from the first detail row, Rows[0],
                        // whatever the value of r.
                        dgvInventory.Rows[r].Cells["TransactionMasterID"].Value = dsGetTransDetails.Tables[0].Rows[0]["InvTransactionMasterID"].ToString();
                    }
                    catch (Exception ex)
                    { }
                    // The inspection quantities start at "0" on each loaded row whatever the
                    // stored data holds.
                    dgvInventory.Rows[r].Cells["AcceptedQuantity"].Value = "0";
                    dgvInventory.Rows[r].Cells["RejectedQuantity"].Value = "0";
                    dgvInventory.Rows[r].Cells["DefectiveQuantity"].Value = "0";
                }

                // Totals are computed once after all cells are written. CalculateAutoSummary runs
                // before CalculateTotal.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex2)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                MessageBox.Show(ex2.Message);
            }
        }

        /// <summary>
        /// Asks General.getLastVoucherNumber for the next "SAL" voucher string using the current
        /// prefix, and writes the result into txtSIPrefix. If the call throws, the catch leaves the
        /// text box unchanged.
        /// </summary>
        private void GetNextSIVrNo()
        {
            try
            {
                string strVoucherNumber = ""; long nnn = 1;
                General.getLastVoucherNumber("", "SAL", txtSIPrefix.Text, false, ref strVoucherNumber, ref nnn);
                txtSIPrefix.Text = strVoucherNumber;
            }
            catch (Exception ex3)
            { }

        }

        /// <summary>
        /// Looks up the sales invoice given by txtSalesInvoiceNumber and txtSIPrefix. It returns
        /// true only when a master row with an InvTransactionMasterID above zero is found. Any
        /// exception, including a bad parse or a combo assignment, returns false.
        /// </summary>
        private bool LoadSalesTransMaster()
        {
            // ClearControls(false) would wipe the invoice number, so the number is saved first and
            // put back before the lookup reads it.
            string strSINumber = txtSalesInvoiceNumber.Text;
            ClearControls(false);
            txtSalesInvoiceNumber.Text = strSINumber;
            // The grid is emptied before the lookup, so lines from an earlier invoice are not
            // mixed with the new selection.
            dgvInventory.ClearGridView();
            DataSet dsMaster = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster transMaster
                = new IxdeNex.Transaction.InventoryTransactionMaster();
            transMaster.VoucherNumber = txtSalesInvoiceNumber.Text;
            transMaster.VoucherPrefix = txtSIPrefix.Text;
            transMaster.VoucherType = "SAL";
            transMaster.VoucherForm = FORMTYPE;
            // Records the search in the user action log before the query runs, so the attempt is
            // logged even when nothing is found.
            General.SaveUserActions("Searching by Type:" + VOUCHERTYPE + " Form type:" + FORMTYPE + " VoucherNo:" +
                    txtSIPrefix.Text + txtVrNumber.Text, "Inventory Transactions", "Search", txtVrPrefix.Text + txtVrNumber.Text);
            dsMaster = transMaster.LoadInvTransactionMasterByVouchNo(false, 0);
            long nTransMasterID = 0;
            try
            {
                if (dsMaster.Tables.Count > 0)
                {
                    if (dsMaster.Tables[0].Rows.Count > 0)
                    {
                        // long.Parse throws on a non-numeric ID, which ends in the catch and a
                        // false result.
                        nTransMasterID = long.Parse(dsMaster.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                        cbPriceCategory.SelectedValue = dsMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        cbEmployee.SelectedValue = dsMaster.Tables[0].Rows[0]["EmployeeID"].ToString();
                        cbParty.SelectedValue = dsMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                        txtPartyName.Text = dsMaster.Tables[0].Rows[0]["SubLedgerName"].ToString();
                        txtAddress.Text = dsMaster.Tables[0].Rows[0]["DeliveryAddress"].ToString();
                        txtBillDiscount.Text = dsMaster.Tables[0].Rows[0]["TotalDiscount"].ToString();
                        txtTaxOnDisc.Text = dsMaster.Tables[0].Rows[0]["TaxOnDiscount"].ToString();
                        // All three buttons are disabled first, then Save is re-enabled only with
                        // the add right. When MaintainInventoryTransactionsEntry is off, all three
                        // are disabled again whatever the rights. The form is also taken out of
                        // edit mode.
                        if (nTransMasterID > 0)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                            this.isEdit = false;
                            if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }
                            // Returns true once the detail step starts.
                            // loadSalesTransactionDetails swallows its own exceptions, so a
                            // failure there does not change the result.
                            loadSalesTransactionDetails(nTransMasterID);
                            txtData.Visible = false;
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex3)
            {
                return false;
            }
        }

        /// <summary>
        /// Recomputes the grid summary and the form totals, the same steps
        /// loadInvTransactionDetails ends with. It is public so that other code changing
        /// dgvInventory rows can refresh the totals.
        /// </summary>
        public void CalculateRowForSelectedItemReturn()
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
        }

        /// <summary>
        /// Chooses the pending-details query by DBID_VALUE. "Garrirel" uses voucher-type names and
        /// no prefix, while any other value uses "SAL" and txtSIPrefix. A non-numeric invoice
        /// number makes Convert.ToInt64 throw, the catch swallows it, and no picker opens.
        /// </summary>
        private void loadSalesTransactionDetails(long SalesTransMasterID)
        {
            string strNumericFormat = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet dsGetTransDetails = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster inventoryTransactionMaster
                    = new IxdeNex.Transaction.InventoryTransactionMaster();
                inventoryTransactionMaster.InvTransactionMasterID = SalesTransMasterID;
                if (General.DBID_VALUE == "Garrirel")
                {
                    dsGetTransDetails = inventoryTransactionMaster.SelectPendingTransDeatilsByVoucherNumber_Garrirel("Sales Invoice",
              Convert.ToInt64(txtSalesInvoiceNumber.Text), FORMTYPE, "Sales Return");
                }
                else
                {
                    dsGetTransDetails = inventoryTransactionMaster.SelectPendingTransDeatilsByVoucherNumber("SAL",
              Convert.ToInt64(txtSalesInvoiceNumber.Text), FORMTYPE, txtSIPrefix.Text);
                }

                // When at least one pending line exists, the first row's master ID is passed to
                // frmLoadSalesForReturn along with a ref to dgvInventory. Show is non-modal, so
                // this method returns before the user picks any lines.
                if (dsGetTransDetails.Tables[0].Rows.Count > 0)
                {
                    long nVoucherMasterID;
                    nVoucherMasterID = Convert.ToInt64(dsGetTransDetails.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());

                    frmLoadSalesForReturn LoadProducts = new frmLoadSalesForReturn(this, nVoucherMasterID, ref dgvInventory);
                    LoadProducts.Show();
                }
            }
            catch (Exception ex)
            { }
        }

        /// <summary>
        /// Deletes the transaction named by InvTransMasterID and returns Delete's result. Any
        /// exception gives false.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster inventoryTransactionMaster
                     = new IxdeNex.Transaction.InventoryTransactionMaster();
                inventoryTransactionMaster.InvTransactionMasterID = this.InvTransMasterID;
                if (inventoryTransactionMaster.Delete())
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex4)
            {
                return false;
            }
        }

        /// <summary>
        /// Both keys act on the current cell's row. A inserts one blank row at that index and
        /// pushes the current row down. D calls DeleteRow only after the user confirms with Yes.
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
        }

        /// <summary>
        /// Reloads active parties into dsPartyMaster and rebuilds the combos. It then reselects the
        /// debit ledger from the default sales return account setting, converted to Int64.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {

            dsPartyMaster = (new CydaVo.Masters.Parties()).LoadActiveParties();
            RefreshCombo();
            cbDebitLedger.SelectedValue = Convert.ToInt64(
                ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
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
        /// Once a cell past FirstFreeRow is validated, the current cell moves back to the same
        /// column in FirstFreeRow. For example, with FirstFreeRow 3, validating row 5 column 2
        /// moves focus to row 3 column 2.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > this.dgvInventory.FirstFreeRow)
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
        /// Down lowers the voucher number only while it is above 1, so "5" becomes "4" and "1"
        /// stays put. Up raises it with no upper limit. Each change reloads the voucher. Load
        /// errors are swallowed for Up and Down but not for Return.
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
                            LoadInvTransMaster("Sales Return", true);
                        }
                        catch (Exception ex2) { }                      
                    }

                    break;
                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();

                    try
                    {
                        LoadInvTransMaster("Sales Return", true);
                    }
                    catch (Exception ex2) { }                    
                    break;
                case Keys.Return:
                    LoadInvTransMaster("Sales Return", true);
                    break;
            }
        }

        /// <summary>
        /// The spin buttons reuse the key handler by passing it a synthetic Up or Down key event.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex2) { }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                this.txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex2) { }
        }

        /// <summary>
        /// Each edit to quantity, unit price, discount or VAT percent recomputes the row amount
        /// right away through CalculateRowAmount.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Initialize runs before anything else reads the form's controls. The in-search box is
        /// cleared unless BatchCriteria is "BarCode", and SetInsearchOption runs afterwards so it
        /// sees the final state. Bill discount is locked for users with the blocked-discount right,
        /// and the voucher prefix is locked when DBID_VALUE is "CH". KSA e-invoice configuration
        /// loads only when MaintainKSAEInvoice is on.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            General.SaveUserActions("Made Form Active", "Sales Transaction Entry", "Viewed", txtVrPrefix.Text + txtVrNumber.Text);
            if (ZenbeVia.Settings.InventorySettings.BatchCriteria != "BarCode")
                chkInSearch.Checked = false;
            SetInsearchOption();
            if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
            {
                txtBillDiscount.Enabled = false;
            }
            if (ZenbeVia.General.DBID_VALUE == "CH")
            {
                this.txtVrPrefix.Enabled = false;
            }
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                JalroNia.EInvoice.KSA.EGSCertifiacate.GetConfigData(ZenbeVia.General.SYSTEMCODE, true);
        }

        /// <summary>
        /// Tax on discount is recalculated before CalculateTotal, so the total is computed after
        /// that value has been updated.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTaxOnDiscount();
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
        /// Fills the batch picker for a product in the selected warehouse, and returns true only
        /// when batches exist. The DataSource is cleared first, so an empty or failed lookup leaves
        /// the grid blank. The warehouse ID is built as "0" plus the selected value, so no
        /// selection gives 0 and "12" gives "012", which is 12.
        /// </summary>
        private bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                this.dgvProductBatches.DataSource = null;
                DataSet dsStockDetail = new DataSet();
                dsStockDetail = (new IxdeNex.Masters.Products())
                    .GetProductBatches(ProductID, Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()));
                if (dsStockDetail.Tables.Count > 0)
                {
                    if (dsStockDetail.Tables[0].Rows.Count > 0)
                    {
                        this.dgvProductBatches.DataSource = dsStockDetail.Tables[0];
                        this.dgvProductBatches.Width = this.pnlProductBatches.Width;
                        this.dgvProductBatches.Left = 0;
                        // If either hidden column is missing, the exception is caught and the
                        // method returns false, although the batches stay bound to the grid.
                        this.dgvProductBatches.Columns["fld_Cost_Price"].Visible = false;
                        this.dgvProductBatches.Columns["MRP"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception ex)
            { }
            return false;
        }
    }
}
