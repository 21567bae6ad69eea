/*
 * Works out the amounts for each row of the purchase grid, adds them up into the bill totals, and
 * loads a saved purchase order back into the form. When a cell changes, CalculateRowAmount works
 * out the current row's rate, tax, net and final totals. When it is allowed, it also refreshes the
 * grid's summary row. CalculateTotal then reads that summary into the bill-level fields, so the
 * summary must be refreshed before it runs. LoadInvTransMaster clears the form, fetches one
 * voucher's header, fills the controls, sets which buttons are enabled, and then loads the detail
 * rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using ZenbeVia;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using System.Web.Script.Serialization;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransit : ZenbeVia.Windows.Forms.Form
    {
        // The grid's columns under the names this piece reads them by.
        private string Itemcode { get { return PCode.Name; } }
        private string ProductNameColumn { get { return Product.Name; } }
        private string QtyColumn { get { return Qty.Name; } }
        private string FreeQtyColumn { get { return Free.Name; } }
        private string RateColumn { get { return UnitPrice.Name; } }
        private string TaxColumn { get { return VatPerc.Name; } }
        private string TaxAmountColumn { get { return VatAmount.Name; } }
        private string GrossColumn { get { return Gross.Name; } }
        private string NetTotalColumn { get { return Total.Name; } }
        /// <summary>
        /// DeleteColumn and SerialColumn are matched by name in dgvInventory_CellContentClick to
        /// decide which action a click on a grid cell triggers.
        /// </summary>
        private string DeleteColumn { get { return RemoveCol.Name; } }
        private string SerialColumn { get { return Serial.Name; } }

        #region ShortCut Key Events
        /// <summary>
        /// Recomputes every derived cell of the current grid row from its quantity, rate, tax and
        /// Free values. The column being edited decides which value is the input and which is
        /// derived. Any exception is swallowed, so a bad cell leaves the row partly updated with no
        /// message.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                // Rows with no item code are left untouched. This keeps blank filler rows at zero.
                if ((dgvInventory.CurrentRow.Cells[Itemcode].Value == null) || (dgvInventory.CurrentRow.Cells[Itemcode].Value == ""))
                {
                    return;
                }
                double Rate, Qty = 0;
                double Amount = 0;
                double Gross, STPer, STAmt, NetAmt, FreeQty = 0;
                double _taxamount = 0;
                double TaxableAmount = 0;
                double _usercost = 0;
                // All inputs are read from FormattedValue through General.Val, so the row is
                // computed from the text shown in the grid.
                Qty = General.Val(dgvInventory.CurrentRow.Cells[QtyColumn].FormattedValue.ToString());
                Rate = General.Val(dgvInventory.CurrentRow.Cells[RateColumn].FormattedValue.ToString());
                STPer = General.Val(dgvInventory.CurrentRow.Cells[TaxColumn].FormattedValue.ToString());
                STAmt = General.Val(dgvInventory.CurrentRow.Cells[TaxAmountColumn].FormattedValue.ToString());
                FreeQty = General.Val(dgvInventory.CurrentRow.Cells[FreeQtyColumn].FormattedValue.ToString());
                _usercost = General.Val(dgvInventory.CurrentRow.Cells["UserCost"].FormattedValue.ToString());
                // When the UserCost cell is being edited, the rate is worked backwards from it.
                // The Free value is treated as a percentage uplift, and the result is spread over
                // the quantity. Example: user cost 110, Free 10 and quantity 2 give an uplift
                // factor of 1.1, then 110*2/1.1 = 200, and 200/2 = 100 becomes the new rate.
                if (_usercost > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "UserCost")
                {
                    double _usercostperc = (FreeQty / 100) + 1;
                    double Packing = 1;
                    Packing = Convert.ToDouble(dgvInventory.CurrentRow.Cells[QtyColumn].Value);
                    // A zero quantity is replaced by 1 so the multiply-then-divide does not divide
                    // by zero.
                    if (Packing == 0) Packing = 1;
                    Amount = Math.Round(_usercost * Packing / _usercostperc, 3);
                    Amount = Amount / Packing;
                    dgvInventory.CurrentRow.Cells[RateColumn].Value = Amount.ToString();
                }
                // If the rate was not derived from the user cost above, the rate cell's own value
                // is used.
                if (Amount == 0)
                {
                    Amount = General.Val(dgvInventory.CurrentRow.Cells[RateColumn].FormattedValue.ToString());
                }

                Gross = Qty * Amount;
                // Unless the tax amount cell itself is being edited, the tax amount follows the
                // percentage. Example: quantity 2 and rate 100 give a gross of 200, and 5% of that
                // is 10.
                if (STPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != TaxAmountColumn)
                {
                    if (STPer * Gross / 100 != STAmt)
                    {
                        STAmt = STPer * Gross / 100;
                    }
                }
                // When the tax amount cell is edited, the percentage is recomputed from it
                // instead. This keeps the two cells consistent in the opposite direction.
                if (Amount > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == TaxAmountColumn)
                {
                    STPer = 100 * STAmt / Gross;
                }
                // The tax amount is subtracted from gross, and this net value is what gets written
                // into the Gross column. Continuing the example: 200 - 10 = 190.
                NetAmt = Gross - STAmt;
                dgvInventory.CurrentRow.Cells[GrossColumn].Value = NetAmt.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[TaxColumn].Value = STPer.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[TaxAmountColumn].Value = STAmt.ToString(General.GetNumericFormat());
                // A Free percentage of the net is added on top. Example: 10% of 190 is 19, which
                // is stored in TaxableAmount. The net total becomes 190 + 19 = 209, and the
                // selling price per unit becomes 209 / 2 = 104.5.
                _taxamount = NetAmt * FreeQty / 100;
                dgvInventory.CurrentRow.Cells["TaxableAmount"].Value = _taxamount.ToString(("0.00"));
                TaxableAmount = NetAmt + _taxamount;
                // PurchaseRate receives the gross before tax is subtracted (200 in the example),
                // not the net.
                dgvInventory.CurrentRow.Cells["PurchaseRate"].Value = Gross.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells[NetTotalColumn].Value = TaxableAmount.ToString(General.GetNumericFormat());
                // A zero quantity gets a selling price of 0.00 rather than a division by zero.
                if (Qty != 0)
                {
                    dgvInventory.CurrentRow.Cells["SellingPrice"].Value = (TaxableAmount / Qty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["SellingPrice"].Value = "0.00";
                }
                // The summary row and the bill totals are refreshed only when auto calculation is
                // ticked or the edit is in one of the first 15 rows (index 0 to 14). Edits further
                // down wait for another recalculation. ShowAutoSummary is switched on just long
                // enough for the summary to be computed and then switched off again.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does the same summary refresh as CalculateRowAmount, then pauses 100 ms before updating
        /// the totals. CalculateThreadIsWorking is true for the whole run, so other code can tell
        /// that a recalculation is in progress.
        /// </summary>
        private void CaluclationThread()
        {
            CalculateThreadIsWorking = true;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            Thread.Sleep(100);
            CalculateTotal();
            CalculateThreadIsWorking = false;
        }

        /// <summary>
        /// Turns the grid's summary values into the bill-level figures. The caller must refresh the
        /// summary first, otherwise stale column sums are read. Exceptions are swallowed.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                // The summary of the net total column is the bill's net amount. The summary of
                // TaxableAmount is the total of the Free-percentage additions, and it is shown as
                // the tax total.
                double Total = General.Val(dgvInventory.GetSummaryValue(NetTotalColumn));
                double STTotal = General.Val(dgvInventory.GetSummaryValue("TaxableAmount"));
                double Balance;
                double SRAmount = General.Val(this.txtSRAmount.Text);
                double BillDiscount;
                double AddAmount;
                BillDiscount = General.Val(txtBillDiscount.Text);
                AddAmount = General.Val(txtAdditionalAmount.Text);
                this.lblTotTax.Text = STTotal.ToString(General.GetNumericFormat());
                this.txtNetAmount.Text = Total.ToString(General.GetNumericFormat());
                // Additional charges are added, and the bill discount and the return value are
                // subtracted. Example: 209 + 5 - 10 - 0 = 204.
                Balance = (Total + AddAmount) - BillDiscount - SRAmount;
                // The grand total is the rounded balance, and the round-off field shows the
                // rounded figure minus the balance. A balance of 203.6 that rounds to 204 shows a
                // round-off of 0.4.
                double Test = General.RoundAmount(Balance);
                this.lblGrandTotal.Text = Test.ToString(General.GetNumericFormat());
                this.txtRoundAmt.Text = (Test - Balance).ToString(General.GetNumericFormat());
                // The cash-received handler is called directly with null arguments so that the
                // fields depending on the new grand total are recalculated.
                this.txtCashRcvd_TextChanged(null, null);
                // The pole display is skipped while a voucher is being loaded, so it only shows
                // totals from live edits.
                if (!IsLoading)
                    General.ShowPoleDisplay("Total : " + lblGrandTotal.Text, "");

            }
            catch (Exception)
            {
            }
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
        /// Opens the product serials dialog for the current row. The grid is passed by reference
        /// together with the row's item code, product name, the voucher type and the current master
        /// ID.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int ProductID = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells[QtyColumn].FormattedValue.ToString()));
            frmProductSerials objSerial = new frmProductSerials(ref dgvInventory, dgvInventory.CurrentRow.Cells[Itemcode].FormattedValue.ToString(), dgvInventory.CurrentRow.Cells[ProductNameColumn].FormattedValue.ToString(), ProductID, VOUCHERTYPE, InvTransMasterID);
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row header. Those clicks are ignored.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == DeleteColumn)
                {
                    DeleteRow(e.RowIndex);
                }
                if (dgvInventory.Columns[e.ColumnIndex].Name == SerialColumn)
                {
                    ShowProductSerialForm();
                }
            }
        }

        /// <summary>
        /// Removes a grid row and appends one blank row in its place, so the number of grid rows
        /// stays the same.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                // Renumbers the row headers from the deleted position downward so they stay
                // 1-based and in sequence. It stops at the first row whose ProductCode cell is
                // empty, leaving the trailing blank rows unnumbered.
                for (int K = Row; K < dgvInventory.Rows.Count; K++)
                {
                    if (dgvInventory.Rows[K].Cells["ProductCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        dgvInventory.Rows[K].HeaderCell.Value = (K + 1).ToString();
                    }
                }


                // Focus goes back to the first writable cell at the same position. The totals are
                // then recomputed from a refreshed summary; unlike the other callers,
                // CalculateTotal runs here while ShowAutoSummary is still on.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // The next voucher number is fetched whenever the prefix box loses focus, so the
            // number follows the prefix.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the privilege card section from the card with the current PrivilageCardID and
        /// copies the holder's name, place and mobile number into the party fields. If the lookup
        /// finds no row, nothing is changed. Exceptions are swallowed.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet DsPrivilageCardHolder = new DataSet();
            try
            {
                DsPrivilageCardHolder = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (DsPrivilageCardHolder.Tables[0].Rows.Count > 0)
                {
                    double PrevPoints = 0;
                    txtCardNo.Text = DsPrivilageCardHolder.Tables[0].Rows[0]["CardNo"].ToString();
                    txtPCardCustomer.Text = DsPrivilageCardHolder.Tables[0].Rows[0]["Customer"].ToString();
                    txtPCardAddress.Text = DsPrivilageCardHolder.Tables[0].Rows[0]["PlaceName"].ToString();
                    txtPCardMobileNo.Text = DsPrivilageCardHolder.Tables[0].Rows[0]["MobileNo"].ToString();
                    // Earlier points are the stored previous balance plus the accumulated points.
                    // Example: 40 plus 15 shows 55.
                    PrevPoints = General.Val(DsPrivilageCardHolder.Tables[0].Rows[0]["PreviousBalance"].ToString());
                    PrevPoints = PrevPoints + General.Val(DsPrivilageCardHolder.Tables[0].Rows[0]["Accumulated"].ToString());
                    txtPrevOldBalance.Text = PrevPoints.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    PrivilageCardID = Convert.ToInt32(DsPrivilageCardHolder.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Loads one saved voucher into the form and returns true only when a master row with a
        /// positive ID was found and shown. With LoadQuotation set, the record is looked up by the
        /// PO number and quote prefix under a fixed voucher type. In that case the voucher number,
        /// date and PO number fields keep their current values.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool InvokeUsingVoucherNumber = true, long InvTransactionMasterID = 0, bool LoadQuotation = false)
        {
            // ClearControls would also clear the PO number, so it is saved first and restored
            // afterwards, because the quotation lookup needs it.
            string PoNumber = txtPoNumber.Text;
            ClearControls(false, false);
            txtPoNumber.Text = PoNumber;
            dgvInventory.ClearGridView();
            // The master ID is reset before the lookup. A failed load therefore leaves the form in
            // new-entry state rather than pointing at a previous record.
            InvTransMasterID = 0;
            DataSet ds = new DataSet();
            InventoryTransactionMaster objInvTransaction = new InventoryTransactionMaster();
            if (LoadQuotation == false)
            {
                objInvTransaction.VoucherNumber = txtVrNumber.Text;
                objInvTransaction.VoucherPrefix = txtVrPrefix.Text;
                objInvTransaction.VoucherType = VOUCHERTYPE;
                objInvTransaction.VoucherForm = FORMTYPE;
            }
            else
            {
                objInvTransaction.VoucherNumber = txtPoNumber.Text;
                objInvTransaction.VoucherPrefix = txtQuotePrefix.Text;
                objInvTransaction.VoucherType = "PURCHASE ORDER-TRANSIT";
                objInvTransaction.VoucherForm = "";
            }
            objInvTransaction.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // Every load attempt is written to the user action log, whether or not a record is
            // found.
            ZenbeVia.General.SaveUserActions("Loaded " + VOUCHERTYPE + " Form : " + FORMTYPE + " Vr No: " + txtVrPrefix.Text + txtVrNumber.Text, General.LOGGED_USERNAME, VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            if (InvokeUsingVoucherNumber)
            {
                ds = objInvTransaction.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber, 0);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataTable DTProducts = new DataTable();
                    DataView DvProducts = new DataView();
                    DTProducts = ds.Tables[0];
                    DvProducts = DTProducts.DefaultView;
                    // When loading by voucher number, only rows whose BatchNo is empty are kept.
                    // They are put into a new table named Products, which replaces the dataset's
                    // existing Products table. If no row qualifies, the load fails with false.
                    DvProducts.RowFilter = "BatchNo = ''";
                    DTProducts = DvProducts.ToTable();
                    DTProducts.TableName = "Products";
                    if (DTProducts != null && DTProducts.Rows.Count > 0)
                    {
                        ds.Tables.Remove("Products");
                        ds.Tables.Add(DTProducts);
                    }
                    else
                    {
                        ds = null;
                        return false;
                    }
                }
            }
            else
            {
                ds = objInvTransaction.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
            }
            try
            {
                // An empty or missing result drops through to return false, and any exception
                // while filling the controls also returns false.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The same ID sets both OrderMasterID and InvTransMasterID, and that ID
                    // decides the rest of the load.
                    OrderMasterID = InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["PurchaseOrderMasterID"].ToString());
                    cbSalesMan.SelectedValue = ds.Tables[0].Rows[0]["SalesManID"].ToString();
                    cbPriceCategory.SelectedValue = ds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    if (LoadQuotation == false)
                    {
                        txtVrNumber.Text = ds.Tables[0].Rows[0]["VrNumber"].ToString();
                        txtVrPrefix.Text = ds.Tables[0].Rows[0]["VrPrefix"].ToString();
                        dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VoucherDate"].ToString());
                        txtPoNumber.Text = ds.Tables[0].Rows[0]["PoNumber"].ToString();
                    }
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = ds.Tables[0].Rows[0]["Name"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["Place"].ToString();
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                    txtRefNumber.Text = ds.Tables[0].Rows[0]["RefNumber"].ToString();
                    // A stored reference number of 0 is shown as an empty box.
                    if (txtRefNumber.Text == "0") txtRefNumber.Text = "";
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = General.Val(ds.Tables[0].Rows[0]["ReceivedAmount"]).ToString(General.GetNumericFormat());
                    txtBillDiscount.Text = General.Val(ds.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                    txtAdditionalAmount.Text = General.Val(ds.Tables[0].Rows[0]["SalesExpenses"]).ToString(General.GetNumericFormat());
                    txtSRAmount.Text = General.Val(ds.Tables[0].Rows[0]["ReturnValue"]).ToString(General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsLocked"].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VoucherDate"].ToString());
                    txtDespatchNo.Text = ds.Tables[0].Rows[0]["DespatchNumber"].ToString();
                    // Putting 0 in front of the ID text turns an empty value into 0 before the
                    // conversion. For example, "" becomes "0" and "5" becomes "05", which converts
                    // to 5.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DriverID"].ToString());
                    txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["OrderDate"].ToString());
                    dtpQuotation.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = ds.Tables[0].Rows[0]["PINo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["PurchaseDate"].ToString());
                    txtDeliveryNo.Text = ds.Tables[0].Rows[0]["DeliveryNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["DeliverymanID"].ToString());
                    txtGatePassNo.Text = ds.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = ds.Tables[0].Rows[0]["SalesManInch"].ToString();
                    cbWarehouse.SelectedValue = ds.Tables[0].Rows[0]["WarehouseID"].ToString();
                    cbParty.SelectedValue = ds.Tables[0].Rows[0]["PartyLedgerID"].ToString();
                    OldLedgerID = Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtCardAmt.Text = ds.Tables[0].Rows[0]["WarehouseID"].ToString();

                    isPostedTransaction = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPosted"].ToString());
                    PrivilageCardID = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    txtAddPrvAmount.Text = General.Val(ds.Tables[0].Rows[0]["PCardAddPoints"].ToString()).ToString();
                    txtRedeem.Text = General.Val(ds.Tables[0].Rows[0]["PCardRedeemPoints"].ToString()).ToString();
                    // Card holder details are fetched only when the voucher is linked to a card.
                    if (PrivilageCardID > 0) LoadPrivilageCardHolder();
                    // A loaded voucher starts in view mode: Save is off and Edit, Delete and Print
                    // are on. SetUserRights can then narrow these, and when the inventory setting
                    // MaintainInventoryTransactionsEntry is false, Save, Edit and Delete are
                    // turned off on top of that. The order matters, because the later steps
                    // override the earlier ones.
                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = true;
                        btnDelete.Enabled = true;
                        btnPrint.Enabled = true;
                        SetUserRights();
                        if (Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        DisableControls();
                        if (isPostedTransaction)
                        {
                            lblPosted.Visible = true;
                            lblPosted.Text = "POSTED";
                        }
                        // Detail rows come from the voucher's own lines in a normal load, or from
                        // the pending goods-delivery products when loading a quotation.
                        if (LoadQuotation == false)
                        {
                            loadInvTransactionDetails("");
                        }
                        else
                        {
                            loadPendingGoodsDeliveryProducts("");
                        }
                        // Bill-wise account entries are loaded only when that accounting setting
                        // is on. They are keyed by the loaded master ID and the ledger ID read
                        // above.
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
    }

    #endregion
}
