/*
 * Loads a saved inventory voucher into this form and lets the user page through vouchers, delete
 * the loaded one and pick product batches into the item grid. txtVrNumber_KeyUp sets the voucher
 * number and calls LoadInvTransMaster; the up/down buttons reach it through that same handler.
 * LoadInvTransMaster clears the form, reads the master row, sets InvTransMasterID and then calls
 * loadInvTransactionDetails, which uses that ID to fill dgvInventory. The form-level fields
 * InvTransMasterID, OldLedgerID, isPostedTransaction and DsBillWiseTrans carry state between these
 * methods, so DeleteInvTransaction acts on whichever voucher was loaded last. LoadProductBatchGrid
 * fills dgvProductBatches, and a double-click copies the chosen batch into the current inventory
 * row.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZenbeVia;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Returns true only when a master row is found and its ID is above zero. It returns false
        /// when no row comes back or when any conversion below throws, and a throw can leave the
        /// controls partly filled.
        /// </summary>
        bool LoadInvTransMaster()
        {
            // The form and grid are cleared before the lookup, so a number with no saved voucher
            // shows an empty form rather than the previous voucher.
            ClearControls(false);

            dgvInventory.ClearGridView();

            // The ID is reset before the query so that a failed lookup leaves no earlier voucher
            // selected for edit or delete.
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster uinv = new IxdeNex.Transaction.InventoryTransactionMaster();

            uinv.VoucherNumber = this.txtVrNumber.Text;
            uinv.VoucherPrefix = this.txtVrPrefix.Text;
            uinv.VoucherType = VOUCHERTYPE;
            uinv.VoucherForm = FORMTYPE;
            // This call runs before the query, so it happens whether or not the voucher exists. It
            // receives the description, "Y", the voucher type and the prefix joined to the number.
            General.SaveUserActions("Inventory Transaction For [" + VOUCHERTYPE + "] From Form [" + FORMTYPE + "] With Voucher No " + txtVrPrefix.Text + txtVrNumber.Text, "Y", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

            // The query runs outside the try block, so an exception here reaches the caller. The
            // Up and Down keys wrap this method in their own try blocks, but Return does not.
            ds = uinv.LoadInvTransactionMasterByVouchNo();
            try
            {
                // Only the first row of the first table is read; any further rows are ignored.
                if ((ds.Tables.Count > 0) && (ds.Tables[0].Rows.Count > 0))
                {
                    // If the ID column is DBNull, ToString gives an empty string and long.Parse
                    // throws, which the catch turns into false.
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbSalesMan.SelectedValue = ds.Tables[0].Rows[0]["SalesManID"].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["LedgerID"].ToString();
                    // OldLedgerID is kept separately from the combo so the bill-wise lookup at the
                    // end uses the ledger stored with the voucher, even if the combo could not
                    // select it.
                    OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                    txtPartyName.Text = ds.Tables[0].Rows[0]["AccBuyerName"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["AccBuyerAddress"].ToString();
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["AccBuyerMobileNo"].ToString();
                    txtRefNo.Text = ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                    // Amount fields go through General.Val and are then formatted with the shared
                    // numeric format string, so they display the same way as other amounts on the
                    // form.
                    txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["AmountReceived"]).ToString(General.GetNumericFormat());
                    txtBillDiscount.Text = General.Val(ds.Tables[0].Rows[0]["DiscountAmount"]).ToString(General.GetNumericFormat());
                    txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());

                    txtSRAmount.Text = General.Val(ds.Tables[0].Rows[0]["SRAmount"]).ToString(General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsLocked"].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchNumber"].ToString();
                    cbDriver.SelectedValue = Convert.ToInt32(StringConstants.zero + ds.Tables[0].Rows[0]["DriverID"].ToString());
                    txtOrderNo.Text = ds.Tables[0].Rows[0]["OrderNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
                    txtQuotationNo.Text = ds.Tables[0].Rows[0]["QuotationNumber"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = ds.Tables[0].Rows[0]["PINumber"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PIDate"].ToString());
                    txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNumber"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32(StringConstants.zero + ds.Tables[0].Rows[0]["DeliveryManID"].ToString());
                    txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNumber"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32(StringConstants.zero + ds.Tables[0].Rows[0]["VehicleCode"].ToString());
                    txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesManIncentive"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                    // The IsRcmDone column drives isPostedTransaction, which decides below whether
                    // the Posted label is shown.
                    isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsRcmDone"].ToString());
                    PrivilageCardID = Convert.ToInt32(StringConstants.zero + ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    txtAddPrvAmount.Text = General.Val(ds.Tables[0].Rows[0]["AddPRVAmount"].ToString()).ToString();
                    txtRedeem.Text = General.Val(ds.Tables[0].Rows[0]["PRVRedeemPoint"].ToString()).ToString();
                    // Card holder details are loaded only when a card ID above zero was stored.
                    if (PrivilageCardID > 0)
                        LoadPrivilageCardHolder();

                    if (InvTransMasterID > 0)
                    {
                        // Buttons are first set for viewing a saved voucher, then SetUserRights
                        // runs. The settings check comes after it, so when
                        // MaintainInventoryTransactionsEntry is off, Save, Edit and Delete end up
                        // disabled here whatever the rights step did. Print is not touched by that
                        // check.
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        DisableControls();

                        if (isPostedTransaction)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = "Posted";
                        }

                        // Details are loaded only after InvTransMasterID has been set above,
                        // because loadInvTransactionDetails reads it as its key.
                        loadInvTransactionDetails();

                        // Bill-wise data is fetched only when that accounts setting is on;
                        // otherwise DsBillWiseTrans keeps whatever value it already held.
                        if (Settings.AccountsSettings.MaintainBillwiseAccount)
                        {
                            DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(InvTransMasterID, OldLedgerID);
                        }
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        /// <summary>
        /// Adds one grid row for each detail row in a single Rows.Add(count) call, then fills rows
        /// 0 to count-1 by index. This relies on the grid having been emptied first, as
        /// LoadInvTransMaster does. Any exception is swallowed, so a bad row stops the fill part
        /// way with no message.
        /// </summary>
        void loadInvTransactionDetails(string strDrCr = "")
        {
            string nf = ZenbeVia.General.GetNumericFormat();
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster uinv = new IxdeNex.Transaction.InventoryTransactionMaster();
                uinv.InvTransactionMasterID = InvTransMasterID;
                ds = uinv.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary is switched off during the bulk fill and switched back on
                // afterwards. It is then recalculated once, and CalculateTotal updates the voucher
                // totals from the finished grid.
                dgvInventory.ShowAutoSummary = false;
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // The row header shows a 1-based line number; the third detail row, at index
                    // 2, shows "3".
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();

                    dgvInventory.Rows[i].Cells["gInvTransactionDetailsID"].Value = ds.Tables[0].Rows[i]["InvTransactionDetailsID"].ToString();
                    dgvInventory.Rows[i].Cells["gProductID"].Value = ds.Tables[0].Rows[i]["ProductID"].ToString();
                    dgvInventory.Rows[i].Cells["gBarcode"].Value = ds.Tables[0].Rows[i]["BarcodeNumber"].ToString();
                    dgvInventory.Rows[i].Cells["gQuantity"].Value = ds.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["gFreeQuantity"].Value = ds.Tables[0].Rows[i]["FreeQuantity"].ToString();
                    dgvInventory.Rows[i].Cells["gPrice"].Value = ds.Tables[0].Rows[i]["Price"].ToString();
                    dgvInventory.Rows[i].Cells["gGrossAmount"].Value = ds.Tables[0].Rows[i]["GrossAmount"].ToString();
                    dgvInventory.Rows[i].Cells["gAmount"].Value = ds.Tables[0].Rows[i]["Amount"].ToString();
                    dgvInventory.Rows[i].Cells["gUnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["gLocationID"].Value = ds.Tables[0].Rows[i]["LocationID"].ToString();
                    dgvInventory.Rows[i].Cells["gBatchID"].Value = ds.Tables[0].Rows[i]["BatchID"].ToString();
                    dgvInventory.Rows[i].Cells["gRowIndex"].Value = ds.Tables[0].Rows[i]["RowIndex"].ToString();
                    dgvInventory.Rows[i].Cells["gDispalyString"].Value = ds.Tables[0].Rows[i]["DisplayString"].ToString();
                    dgvInventory.Rows[i].Cells["gMRPRate"].Value = ds.Tables[0].Rows[i]["MRPRate"].ToString();
                    dgvInventory.Rows[i].Cells["gWSRate"].Value = ds.Tables[0].Rows[i]["WSRate"].ToString();
                    dgvInventory.Rows[i].Cells["gRSRate"].Value = ds.Tables[0].Rows[i]["RSRate"].ToString();
                    dgvInventory.Rows[i].Cells["gSPRate"].Value = ds.Tables[0].Rows[i]["SPRate"].ToString();
                    dgvInventory.Rows[i].Cells["gHSNCode"].Value = ds.Tables[0].Rows[i]["HSNCode"].ToString();
                    dgvInventory.Rows[i].Cells["gTaxPerc"].Value = ds.Tables[0].Rows[i]["TaxPerc"].ToString();
                    dgvInventory.Rows[i].Cells["gSerialNo"].Value = ds.Tables[0].Rows[i]["SerialNo"].ToString();
                    dgvInventory.Rows[i].Cells["gBarcodeID"].Value = ds.Tables[0].Rows[i]["BarcodeID"].ToString();
                    dgvInventory.Rows[i].Cells["gDiscPerc"].Value = ds.Tables[0].Rows[i]["DiscPerc"].ToString();

                    dgvInventory.Rows[i].Cells["gDiscAmount"].Value = ds.Tables[0].Rows[i]["DiscAmount"].ToString();


                    dgvInventory.Rows[i].Cells["gRemarks"].Value = ds.Tables[0].Rows[i]["Narration"].ToString();

                    dgvInventory.Rows[i].Cells["gSITCCode"].Value = ds.Tables[0].Rows[i]["SITCCode"].ToString();
                    dgvInventory.Rows[i].Cells["gNatureOfPayment"].Value = ds.Tables[0].Rows[i]["NatureOfPayment"].ToString();


                    // Every loaded row is given the stockReversal type with stockIn as its
                    // opposite, whatever the stored row holds; these two values are not read from
                    // the dataset.
                    dgvInventory.Rows[i].Cells["gStockType"].Value = StringConstants.stockReversal;
                    dgvInventory.Rows[i].Cells["gOppStockType"].Value = StringConstants.stockIn;
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Deletes the master whose ID is currently in InvTransMasterID. It returns true only when
        /// Delete reports success, and any exception becomes false. After a failed or empty load
        /// that ID is 0.
        /// </summary>
        bool DeleteInvTransaction()
        {
            try
            {
                IxdeNex.Transaction.InventoryTransactionMaster uinv = new IxdeNex.Transaction.InventoryTransactionMaster();
                uinv.InvTransactionMasterID = InvTransMasterID;

                if (uinv.Delete())
                    return true;

                return false;

            }
            catch (Exception)
            {
                return false;
            }

        }

        /// <summary>
        /// KeyCode is compared without checking modifiers, so a plain A or D pressed while the grid
        /// has key focus triggers these actions. A inserts one blank row above the current row. D
        /// deletes the current row only after the user confirms.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)//Add
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }
            if (e.KeyCode == Keys.D)//Delete
            {
                if (ZenbeVia.General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Active parties are reloaded into dsPartyMaster before the party ledger combo and the
            // other combos are refreshed.
            dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            cbParty.refreshAccountLedgers();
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

        /// <summary>
        /// Stops the user from leaving gaps. If a cell is validated on a row below FirstFreeRow,
        /// focus moves back to the same column on the first free row. For example, with
        /// FirstFreeRow 3, validating row 5 column 2 moves the cursor to row 3 column 2.
        /// BeginInvoke defers the move until this handler returns, because changing CurrentCell
        /// inside a cell validation event can raise a reentrant-call error.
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
        /// Down lowers the number only while it is above 1, so 5 becomes 4 but 1 stays 1. Up always
        /// adds one, even past the last saved voucher, and in that case the load finds nothing and
        /// leaves a cleared form. Return reloads the number as typed.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down:
                    {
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
                    }
                case Keys.Up:
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                        try
                        {
                            LoadInvTransMaster();
                        }
                        catch (Exception)
                        {

                        }

                        break;
                    }
                case Keys.Return:
                    {
                        LoadInvTransMaster();
                        break;
                    }
            }
        }

        /// <summary>
        /// The up and down buttons reuse the key handler by passing it a made-up KeyEventArgs, so
        /// both paths share the same limits and the same load.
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
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Changes to quantity, unit price, discount and VAT percent each recompute the row amount
        /// at once.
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
        /// Initialize runs first, so the prefix and number passed to SaveUserActions are the values
        /// present after initialization.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            this.Initialize();
            General.SaveUserActions("Open", "Form", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// A bill discount change recomputes only the voucher totals, not individual row amounts.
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
        /// Clears the batch grid first, so when there are no batches or the call throws, the grid
        /// is left empty and false is returned. The warehouse filter comes from the combo's
        /// selected value through a null-conditional, so having no selection does not throw at that
        /// point. On success the grid is sized to its panel and the ProductID and BatchID columns
        /// are hidden.
        /// </summary>
        bool LoadProductBatchGrid(long ProductID)
        {
            try
            {
                dgvProductBatches.DataSource = null;
                DataSet ds = new DataSet();
                ds = new IxdeNex.Masters.Products().GetProductBatches(ProductID, Convert.ToInt64(StringConstants.zero + cbWarehouse.SelectedValue?.ToString()));
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dgvProductBatches.DataSource = ds.Tables[0];
                        dgvProductBatches.Width = pnlProductBatches.Width;
                        dgvProductBatches.Left = 0;
                        dgvProductBatches.Columns["ProductID"].Visible = false;
                        dgvProductBatches.Columns["BatchID"].Visible = false;
                        return true;
                    }
                }
            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// Copies the selected batch into the current inventory row and then calls
        /// LoadProductDetailsByAutoBarcode(false) to fill the rest of that row. When SetDefaultQty
        /// is on, the quantity is set to 1 before the copy. The panel and product name label are
        /// hidden only after every step succeeds. If any step throws, for example when either grid
        /// has no current row, the exception is swallowed and the panel stays visible.
        /// </summary>
        void ProductBatchDetailsToGrid()
        {
            try
            {

                if (Settings.InventorySettings.SetDefaultQty)
                    dgvInventory.CurrentRow.Cells["gQuantity"].Value = 1;

                dgvInventory.CurrentRow.Cells["gDispalyString"].Value = dgvProductBatches.CurrentRow.Cells["DispalyString"].FormattedValue.ToString();
                dgvInventory.CurrentRow.Cells["gBatch"].Value = dgvProductBatches.CurrentRow.Cells["dBatch"].FormattedValue.ToString();


                LoadProductDetailsByAutoBarcode(false);
                dgvInventory.Focus();

                pnlProductBatches.Visible = false;
                lblproductName.Visible = false;
            }
            catch (Exception)
            {
            }
        }



    }
}
