/*
 * Loads a saved inventory transaction into this form and sets what the user may do with it.
 * LoadInvTransMaster finds the master record by voucher number or by master ID and copies its
 * header fields into the controls. It then enables buttons according to voucher type, user rights
 * and settings, and calls loadInvTransactionDetails to fill the grid. When billwise accounting is
 * on, it also loads billwise rows that GetBillwiseString turns into text. The methods share the
 * fields InvTransMasterID, OldLedgerID and DsBillWiseTrans, so the master must load before the
 * details or billwise text are read. GetNextSIVrNo separately fetches a voucher number into
 * txtSIPrefix.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using Form = ZenbeVia.Windows.Forms.Form;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesDiscount : Form
    {
        /// <summary>
        /// Returns true only when a master row with a positive ID is found and every header value
        /// converts without error. On any failure it returns false, and the controls may be left
        /// partly filled.
        /// </summary>
        private bool LoadInvTransMaster(string LoadVType = "SD", bool InvokeUsingVoucherNumber = true,
            long InvTransactionMasterID = 0)
        {
            // Clearing first means a failed load leaves no values from an earlier voucher mixed
            // with the new one.
            ClearControls();
            // The detail loader writes rows by index from zero and assumes an empty grid, so the
            // grid must be cleared before it runs.
            dgvInventory.ClearGridView();
            var ds = new DataSet();
            var invTransMaster = new InventoryTransactionMaster();
            // "SD" looks up by the main voucher number box with this form's voucher type and form.
            // "SDR" uses txtDRNo with type "SDR" and an empty form. Any other value leaves the
            // lookup keys unset.
            if (LoadVType == "SD")
            {
                invTransMaster.VoucherNumber = txtVrNumber.Text;
                invTransMaster.VoucherPrefix = txtVrPrefix.Text;
                invTransMaster.VoucherType = VOUCHERTYPE;
                invTransMaster.VoucherForm = FORMTYPE;
            }
            else if (LoadVType == "SDR")
            {
                invTransMaster.VoucherNumber = txtDRNo.Text;
                invTransMaster.VoucherPrefix = txtVrPrefix.Text;
                invTransMaster.VoucherType = "SDR";
                invTransMaster.VoucherForm = "";
            }

            // The log entry is written before the lookup, so it is recorded even when no voucher
            // is found.
            General.SaveUserActions("User - " + ZenbeVia.General.LOGGED_USERNAME + " " + invTransMaster.VoucherType +
                                    " Voucher - " + FORMTYPE + " LoadEdit - " + txtVrPrefix.Text + txtVrNumber.Text,
                ZenbeVia.General.LOGGED_USERNAME, invTransMaster.VoucherType, txtVrPrefix.Text + txtVrNumber.Text);
            ds = invTransMaster.LoadInvTransactionMasterByVouchNo();
            // A caller that passes false must supply InvTransactionMasterID, because the voucher
            // keys set above are then not used.
            if (InvokeUsingVoucherNumber)
            {
                ds = invTransMaster.LoadInvTransactionMasterByVouchNo();
            }
            else
            {
                ds = invTransMaster.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }

            try
            {
                // An empty result gives no table or no row, and the method returns false without
                // raising an error.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The ID is kept in a field because loadInvTransactionDetails and the
                        // billwise load read it from there.
                        InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["invTransactionMasterID"].ToString());
                        cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["priceCategoryID"].ToString();
                        txtVrNumber.Text = ds.Tables[0].Rows[0]["voucherNumber"].ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["voucherPrefix"].ToString();
                        // The flag is set to true before the warehouse, employee and party
                        // selections are assigned, and this method does not reset it.
                        isInvokingTrans = true;
                        cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["warehouseID"].ToString();
                        cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["employeeID"].ToString();
                        cbParty.SelectedValue = ds.Tables[0].Rows[0]["partyID"].ToString();
                        // The stored ID is selected, so costCentreID 15 selects 15. An empty field
                        // gives 0. A non-numeric field makes Convert.ToInt32 throw, and the method
                        // then returns false.
                        cbCostCentre.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["costCentreID"]);
                        // A null date column gives an empty string, which Convert.ToDateTime
                        // rejects. The exception goes to the catch and the method returns false.
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["trnasactionDate"].ToString());
                        // Only the date part is kept, so a stored time of day does not affect
                        // later comparisons with this value.
                        PrevTransDate = dtpTransDate.Value.Date;
                        txtPartyName.Text = ds.Tables[0].Rows[0]["enteredPartyName"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["enteredPartyAddress"].ToString();
                        txtRefNo.Text = ds.Tables[0].Rows[0]["referenceNumber"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["referenceDate"].ToString());
                        // The stored party ledger is kept so the billwise lookup below can use the
                        // ledger that was saved with the voucher.
                        OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["partyledgerID"].ToString());
                        txtRemarks.Text = ds.Tables[0].Rows[0]["remarks"].ToString();
                        // Convert.ToBoolean accepts only text such as "True" or "False". An empty
                        // or numeric value throws and ends the load with false.
                        AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["allowStockUpdate"].ToString());
                        txtBillDiscount.Text = ds.Tables[0].Rows[0]["billDiscount"].ToString();
                        txtAdditionalAmount.Text = ds.Tables[0].Rows[0]["additionalAmount"].ToString();
                        dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["despatchedDate"].ToString());
                        txtDespatchNo.Text = ds.Tables[0].Rows[0]["despatchedNumber"].ToString();
                        cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["driverID"]);
                        txtOrderNo.Text = ds.Tables[0].Rows[0]["orderNumber"].ToString();
                        dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["orderDate"].ToString());
                        txtQuotationNo.Text = ds.Tables[0].Rows[0]["quotationnumber"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["quotationDate"].ToString());
                        txtPINo.Text = ds.Tables[0].Rows[0]["pinumber"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["pidate"].ToString());
                        txtDeliveryNo.Text = ds.Tables[0].Rows[0]["deliveryNumber"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["deliveryNoteDate"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["deliveryManID"]);
                        txtGatePassNo.Text = ds.Tables[0].Rows[0]["gatePassNumber"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["dueDate"].ToString());
                        cbVehicle.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["vehicleID"]);
                        txtSalesmanInc.Text = ds.Tables[0].Rows[0]["salesmanIncentive"].ToString();
                        txtCashPaid.Text = ds.Tables[0].Rows[0]["cashPaid"].ToString();
                        // A row whose ID is zero or negative still fills the controls, but it
                        // skips buttons, details and billwise data and returns false.
                        if (InvTransMasterID > 0)
                        {
                            // A voucher of this form's own type opens read-only: Save is off and
                            // Edit, Delete and Print are on. SetUserRights runs after these
                            // buttons are set, and DisableControls then locks the fields.
                            if (ds.Tables[0].Rows[0]["voucherType"].ToString() == VOUCHERTYPE)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = true;
                                btnDelete.Enabled = true;
                                btnPrint.Enabled = true;
                                SetUserRights();
                                DisableControls();
                            }
                            else
                            {
                                EnableControls();
                                btnSave.Enabled = UserRights.HasAddRight(FormCode);
                            }

                            // This setting overrides both branches above by turning off Save, Edit
                            // and Delete. Print keeps the state it was given.
                            if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                            {
                                btnSave.Enabled = false;
                                btnEdit.Enabled = false;
                                btnDelete.Enabled = false;
                            }

                            // This must run after InvTransMasterID is set. Its rethrown exceptions
                            // land in the catch below, so a detail failure also returns false.
                            loadInvTransactionDetails();
                            if (Settings.AccountsSettings.MaintainBillwiseAccount)
                            {
                                // The dataset is kept for GetBillwiseString. If billwise
                                // accounting is off, the field keeps whatever it held before.
                                DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(
                                    InvTransMasterID, OldLedgerID);
                            }


                            return true;
                        }
                    }
                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Joins each billwise row as "systemRefNumber;amount|". For example, rows R1/100 and R2/50
        /// give "R1;100|R2;50|", with a trailing bar.
        /// </summary>
        private string GetBillwiseString()
        {
            var BillwiseString = "";
            // With no rows the result is empty. If DsBillWiseTrans is null or has no table, the
            // error is swallowed and the text built so far is returned.
            try
            {
                for (var i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                {
                    BillwiseString += DsBillWiseTrans.Tables[0].Rows[i]["systemRefNumber"] + ";";
                    BillwiseString += DsBillWiseTrans.Tables[0].Rows[i]["amount"];
                    BillwiseString += "|";
                }
            }
            catch (Exception ex)
            {
            }

            return BillwiseString;
        }

        /// <summary>
        /// Reads detail rows for the current InvTransMasterID and writes one grid row per detail
        /// row, in the order the data arrives.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {
            var NumFormat = General.GetNumericFormat();
            try
            {
                var dsInvDetails = new DataSet();
                var Invoice = new InventoryTransactionMaster();
                Invoice.InvTransactionMasterID = InvTransMasterID;
                dsInvDetails = Invoice.LoadInvTransactionDetailsInvTransactionMasterID();
                // Auto summary is turned off while rows are added and filled, then recalculated
                // once at the end.
                dgvInventory.ShowAutoSummary = false;
                // All rows are added in one call, so the loop can address them by index k,
                // starting at zero.
                dgvInventory.Rows.Add(dsInvDetails.Tables[0].Rows.Count);
                for (var k = 0; k < dsInvDetails.Tables[0].Rows.Count; k++)
                {
                    // The row header shows a 1-based line number, so the first detail row is
                    // labelled "1".
                    dgvInventory.Rows[k].HeaderCell.Value = (k + 1).ToString();
                    dgvInventory.Rows[k].Cells["colProduct"].Value =
                        dsInvDetails.Tables[0].Rows[k]["productID"].ToString();
                    dgvInventory.Rows[k].Cells["colBarCode"].Value = dsInvDetails.Tables[0].Rows[k]["barCode"]
                        .ToString();
                    dgvInventory.Rows[k].Cells["colBatch"].Value =
                        dsInvDetails.Tables[0].Rows[k]["batchNumber"].ToString();
                    dgvInventory.Rows[k].Cells["colQuantity"].Value =
                        dsInvDetails.Tables[0].Rows[k]["quantity"].ToString();
                    dgvInventory.Rows[k].Cells["colRate"].Value = dsInvDetails.Tables[0].Rows[k]["rate"].ToString();
                    dgvInventory.Rows[k].Cells["colUOM"].Value = dsInvDetails.Tables[0].Rows[k]["unitID"].ToString();
                    dgvInventory.Rows[k].Cells["colMRP"].Value = dsInvDetails.Tables[0].Rows[k]["MRP"].ToString();
                    dgvInventory.Rows[k].Cells["colDisPercent"].Value =
                        dsInvDetails.Tables[0].Rows[k]["discountPercentage"].ToString();
                    dgvInventory.Rows[k].Cells["colDisAmount"].Value =
                        dsInvDetails.Tables[0].Rows[k]["discountAmount"].ToString();
                    dgvInventory.Rows[k].Cells["colGross"].Value =
                        dsInvDetails.Tables[0].Rows[k]["grossAmount"].ToString();
                    dgvInventory.Rows[k].Cells["colDisCashPercent"].Value =
                        dsInvDetails.Tables[0].Rows[k]["cashDiscountPercentage"].ToString();
                    dgvInventory.Rows[k].Cells["colDisCashAmount"].Value =
                        dsInvDetails.Tables[0].Rows[k]["cashDiscountAmount"].ToString();
                    dgvInventory.Rows[k].Cells["colBasis"].Value =
                        dsInvDetails.Tables[0].Rows[k]["subTotalAmount"].ToString();
                    dgvInventory.Rows[k].Cells["colVATPercent"].Value =
                        dsInvDetails.Tables[0].Rows[k]["VATPercentage"].ToString();
                    dgvInventory.Rows[k].Cells["colVATAmount"].Value =
                        dsInvDetails.Tables[0].Rows[k]["VATAmount"].ToString();
                    dgvInventory.Rows[k].Cells["colVATNet"].Value =
                        dsInvDetails.Tables[0].Rows[k]["netAmount"].ToString();
                    dgvInventory.Rows[k].Cells["colExpDate"].Value =
                        dsInvDetails.Tables[0].Rows[k]["expiryDate"].ToString();
                    // Rate is raised by the MRPRateConversion percentage and rounded to two
                    // places. For example, rate 200 with 12.5 gives 200 × 1.125 = 225.00. A
                    // non-numeric value in either column throws.
                    dgvInventory.Rows[k].Cells["colConversionRate"].Value = Math.Round(
                        Convert.ToDouble(dsInvDetails.Tables[0].Rows[k]["rate"].ToString()) *
                        (1 + Convert.ToDouble(dsInvDetails.Tables[0].Rows[k]["MRPRateConversion"].ToString()) / 100),
                        2);
                    dgvInventory.Rows[k].Cells["colPrimaryQty"].Value = dsInvDetails.Tables[0].Rows[k]["primaryQty"]
                        .ToString();
                    dgvInventory.Rows[k].Cells["colPrimaryRate"].Value = dsInvDetails.Tables[0].Rows[k]["primaryRate"]
                        .ToString();
                    dgvInventory.Rows[k].Cells["colPQty"].Value = dsInvDetails.Tables[0].Rows[k]["PQty"].ToString();
                    dgvInventory.Rows[k].Cells["colPRemarks"].Value = dsInvDetails.Tables[0].Rows[k]["PRemarks"]
                        .ToString();
                    dgvInventory.Rows[k].Cells["colProdRemarks"].Value =
                        dsInvDetails.Tables[0].Rows[k]["productRemarks"].ToString();
                    dgvInventory.Rows[k].Cells["colUOMConversion"].Value =
                        dsInvDetails.Tables[0].Rows[k]["UOMConversion"].ToString();
                    // Project and cost centre are left blank, and the free column is always
                    // "Cash", whatever the stored row holds.
                    dgvInventory.Rows[k].Cells["colProject"].Value = "";
                    dgvInventory.Rows[k].Cells["colCostCenter"].Value = "";
                    dgvInventory.Rows[k].Cells["colFree"].Value = "Cash";
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                // Totals are computed only after every row is filled and the summary is back on.
                CalculateTotal();
            }
            catch (Exception ex)
            {
                // The summary is turned back on before the rethrow, so the grid does not stay with
                // it off after a failure.
                dgvInventory.ShowAutoSummary = true;
                throw;
            }
        }

        /// <summary>
        /// Asks for the last voucher number of this form's voucher type under the current SI
        /// prefix, and writes the number it returns into txtSIPrefix.
        /// </summary>
        private void GetNextSIVrNo()
        {
            try
            {
                var LastNumber = "";
                long LastID = 1;
                // LastID is passed by reference but not used afterwards. Only LastNumber reaches
                // the form.
                General.getLastVoucherNumber("", VOUCHERTYPE, txtSIPrefix.Text, false, ref LastNumber, ref LastID);
                txtSIPrefix.Text = LastNumber;
            }
            catch (Exception ex)
            {
            }
        }
    }
}
