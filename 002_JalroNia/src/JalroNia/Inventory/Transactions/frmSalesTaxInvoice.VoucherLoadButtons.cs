/*
 * Handles the sales tax invoice form's actions for loading another voucher into the form,
 * scrolling the item grid and keeping the bill discount amount and percentage in step. After a
 * sales order, quotation or delivery note is loaded, the form is detached from that source: the
 * loaded master ID is cleared, edit mode is turned off and a new voucher number is requested, so a
 * later save makes a new invoice. LoadQuotationTransMaster fills the header controls from one
 * quotation row, loads its details, and then calls the bill discount handler directly. The two
 * discount handlers each derive the other discount field and then recalculate the totals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using IxdeNex.Transaction;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region "Event Handlers"
        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Row 0 is the top of the grid, so once it is the first row shown the up click does
            // nothing.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // The grid scrolls down only while its first free row is past the first row shown, so
            // it cannot move beyond the filled rows.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            // A non-numeric voucher number makes Convert.ToInt32 throw here, before any voucher is
            // loaded.
            int lastNumber = Convert.ToInt32(txtVrNumber.Text);
            // Walks the 50 voucher numbers just below the current one. For example, 100 gives 50
            // through 99, and each is loaded, put into edit mode and saved in turn.
            for (int i = lastNumber - 50; i < lastNumber; i++)
            {
                txtVrNumber.Text = i.ToString();

                LoadInvTransMaster(false, true, 0, "", "", "", null, 0);
                isEdit = true;
                EnableControls();
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                // Calls the save handler directly with null arguments once for each number in the
                // loop.
                btnSave_Click(null, null);

            }
        }
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Auto summary is turned on only while the summary is calculated, so the summary
            // values are refreshed before CalculateTotal runs and the display flag is left off
            // afterwards.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading stays true only while the saved temporary lines are written into the grid,
            // and it is cleared before the totals are recalculated.
            IsLoading = true;
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }
        
        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            // Loads the sales order given by the order prefix and number boxes into the form.
            LoadInvTransMaster(false, true, 0, clsVoucherType.SalesOrder, txtOrderPrefix.Text, txtOrderVNO.Text, null, 0);
            // A positive InvTransMasterID after the load counts as a found voucher. If it is 0,
            // the form keeps what the load left and only the panel is hidden.
            if (InvTransMasterID > 0)
            {
                // Save follows the user's add right, because the invoice about to be saved is a
                // new one.
                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                // Clearing the ID and the edit flag detaches the form from the source order. Edit,
                // delete and print are disabled because no invoice has been stored yet under the
                // new number from GetNextVrNo.
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
            pnlLoadVoucher.Visible = false;
        }

        private void btnLoadQuot_Click(object sender, EventArgs e)
        {
            // Same flow as loading an order, except that the load panel is hidden before the
            // result is checked.
            LoadInvTransMaster(false, true, 0, clsVoucherType.Quotation, txtQuotPrefix.Text, txtQuotVNO.Text, null, 0);
            pnlLoadVoucher.Visible = false;
            if (InvTransMasterID > 0)
            {
                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }

        private void btnLoadDelivery_Click(object sender, EventArgs e)
        {
            // The delivery quotation number box is cleared before the delivery note is loaded.
            txtDeliveryQuotVNO.Text = "";
            LoadInvTransMaster(false, true, 0, clsVoucherType.DeliveryNote, txtDeliveryPrefix.Text, txtDeliveryVNO.Text, null, 0);
            // When the load has put at least one line in the grid, stock updating is switched off
            // for this invoice.
            if (dgvInventory.FirstFreeRow > 0)
                AllowStockUpdate = false;
            pnlLoadVoucher.Visible = false;
            if (InvTransMasterID > 0)
            {
                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;
                else
                    btnSave.Enabled = true;
                // On a found delivery note, the reference number and the delivery number both take
                // the delivery voucher number that was entered, and this happens before the form
                // is detached from the source.
                txtRefNumber.Text= txtDeliveryNo.Text = txtDeliveryVNO.Text;                
                InvTransMasterID = 0;
                isEdit = false;                
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }        
        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item toggles the load panel, so a second click hides it again.
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
        }

        private void txtOrderCardNo_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtBillDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            // The percentage is applied to the net amount box. For example, a net of 2000 at 5
            // gives a discount of 100.00 in the numeric format.
            double total = General.Val(txtNetAmount.Text);
            double Percentage = General.Val(txtBillDiscPerc.Text);
            try
            {
                double calculatedVal = (total * Percentage / 100);
                txtBillDiscount.Text = calculatedVal.ToString(General.GetNumericFormat());
                // CalculateTotal sits inside the try, so it is skipped if the calculation or
                // formatting throws.
                CalculateTotal();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The handler uses neither argument, which is why LoadQuotationTransMaster can call it
        /// with nulls to derive the percentage from a loaded discount.
        /// </summary>
        public void txtBillDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The percentage is worked out against the grid's amount column summary, not the
                // net amount box that the percentage handler uses.
                double amt = General.Val(dgvInventory.GetSummaryValue(enumInventoryColumns.Amount));
                double bill = General.Val(txtBillDiscount.Text);
                double calculatedVal;
                // A zero amount gives a percentage of 0 rather than dividing by zero. Otherwise a
                // discount of 100 on an amount of 2000 gives 5.
                if (amt!=0)
                {
                    calculatedVal = (bill / amt) * 100;
                }
                else
                {
                    calculatedVal = 0;
                }
                // The percentage is written with default formatting, not the numeric format used
                // for the amount.
                txtBillDiscPerc.Text = calculatedVal.ToString();
            }
            catch (Exception)
            {
            }
            // Totals are recalculated even when the try block failed.
            CalculateTotal();
        }
        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region "Methods"
        /// <summary>
        /// Returns true only when a quotation row was found and every field converted. Returns
        /// false when no row comes back or any step throws, and by then the controls and grid have
        /// already been cleared.
        /// </summary>
        bool LoadQuotationTransMaster()
        {
            // The form and grid are cleared first, so a failed lookup leaves an empty form rather
            // than the previous voucher.
            ClearControls(false, false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet dsTransMaster = new DataSet();
            InventoryTransactionMaster objTransMaster = new InventoryTransactionMaster();
            objTransMaster.VoucherNumber = txtDeliveryQuotVNO.Text;
            objTransMaster.VoucherPrefix = txtDeliveryQuotePref.Text;
            objTransMaster.VoucherType = "";
            objTransMaster.VoucherForm = "";

            // The user action is recorded before the quotation is loaded, so it is logged even
            // when no row is found.
            General.SaveUserActions("Neworder from " + clsVoucherType.Quotation + txtDeliveryQuotVNO.Text, clsVoucherType.Sales, clsUserActions.Operation.Add, txtVrPrefix.Text + txtVrNumber.Text);
            dsTransMaster = objTransMaster.LoadQuatationMasterByQuoteNumber(objTransMaster.VoucherPrefix, txtDeliveryQuotVNO.Text);
            try
            {
                if (dsTransMaster.Tables.Count > 0 && dsTransMaster.Tables[0].Rows.Count > 0)
                {
                    InvTransMasterID = 0;
                    cbSalesMan.SelectedValue = dsTransMaster.Tables[0].Rows[0]["EmployeeID"].ToString();
                    cbPriceCategory.SelectedValue = dsTransMaster.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    // The invoice's voucher prefix and number boxes are overwritten with the
                    // quotation's own prefix and number.
                    txtVrNumber.Text = dsTransMaster.Tables[0].Rows[0]["VoucherNumber"].ToString();
                    txtVrPrefix.Text = dsTransMaster.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(dsTransMaster.Tables[0].Rows[0]["TransDate"].ToString());
                    // The loaded transaction date is also kept as the previous date.
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = dsTransMaster.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dsTransMaster.Tables[0].Rows[0]["ShippingAddress"].ToString();
                    txtMobileNo.Text = dsTransMaster.Tables[0].Rows[0]["PartyPAN"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(dsTransMaster.Tables[0].Rows[0]["RefDate"].ToString());
                    txtRemarks.Text = dsTransMaster.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = General.Val(dsTransMaster.Tables[0].Rows[0]["Cash"]).ToString(General.GetNumericFormat());
                    txtBillDiscount.Text = General.Val(dsTransMaster.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                    txtAdditionalAmount.Text = General.Val(dsTransMaster.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
                    txtSRAmount.Text = General.Val(dsTransMaster.Tables[0].Rows[0]["CRAmount"]).ToString(General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(dsTransMaster.Tables[0].Rows[0]["IsLocked"].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(dsTransMaster.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = dsTransMaster.Tables[0].Rows[0]["DespatchNo"].ToString();
                    // The stored driver ID selects the driver; an empty DriverID gives 0, and a
                    // non-numeric one throws and the method returns false.
                    cbDriver.SelectedValue = Convert.ToInt32("0" + dsTransMaster.Tables[0].Rows[0]["DriverID"].ToString());
                    txtMannualInvoiceNumber.Text = dsTransMaster.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(dsTransMaster.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = dsTransMaster.Tables[0].Rows[0]["QuotationRefNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(dsTransMaster.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = dsTransMaster.Tables[0].Rows[0]["PINum"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(dsTransMaster.Tables[0].Rows[0]["PIDate"].ToString());
                    txtDeliveryNo.Text = dsTransMaster.Tables[0].Rows[0]["DeliveryRefNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(dsTransMaster.Tables[0].Rows[0]["DeliveryDate"].ToString());
                    // Same rule as the driver combo; a DeliveryMenID of 5 selects the value 5.
                    cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsTransMaster.Tables[0].Rows[0]["DeliveryMenID"].ToString());
                    txtGatePassNo.Text = dsTransMaster.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(dsTransMaster.Tables[0].Rows[0]["DueDate"].ToString());
                    // The vehicle is read from the loaded row.
                    cbVehicle.SelectedValue = Convert.ToInt32("0" + dsTransMaster.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = dsTransMaster.Tables[0].Rows[0]["Incentive"].ToString();
                    cbWarehouse.SelectedValue = dsTransMaster.Tables[0].Rows[0]["WarehouseID"].ToString();
                    cbParty.SelectedValue = dsTransMaster.Tables[0].Rows[0]["LedgerID"].ToString();
                    // The party's ledger ID is kept as the old ledger ID, and a non-numeric value
                    // throws here and makes the method return false.
                    OldLedgerID = Convert.ToInt64(dsTransMaster.Tables[0].Rows[0]["LedgerID"].ToString());
                    txtCardAmt.Text = dsTransMaster.Tables[0].Rows[0]["CardAmount"].ToString();
                    isPostedTransaction = Convert.ToBoolean(dsTransMaster.Tables[0].Rows[0]["PostedToAccounting"].ToString());
                    // An empty card holder column gives 0, so the holder is looked up below only
                    // when one is stored.
                    PrivilageCardID = Convert.ToInt32("0" + dsTransMaster.Tables[0].Rows[0]["PrivilageCardHolderID"].ToString());
                    txtAddPrvAmount.Text = General.Val(dsTransMaster.Tables[0].Rows[0]["AdditionalPriDiscount"].ToString()).ToString();
                    txtRedeem.Text = General.Val(dsTransMaster.Tables[0].Rows[0]["PrivilegePoints"].ToString()).ToString();
                    if (PrivilageCardID > 0)
                        LoadPrivilageCardHolder();

                    // All action buttons start disabled, and save is re-enabled only when the user
                    // has the add right.
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    btnPrint.Enabled = false;
                    if (UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = true;
                    // When the main setting turns off inventory transaction entry, save, edit and
                    // delete are disabled again even with the add right.
                    if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }

                    // Detail lines are loaded only after the header, and the data box is hidden
                    // after that.
                    loadQuotationDetails();
                    txtData.Visible = false;
                    // A positive loaded bill discount is run through the discount handler so the
                    // percentage box and the totals match it.
                    if (General.Val(txtBillDiscount.Text) > 0)
                    {
                        txtBillDiscount_KeyUp(null, null);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }

        }
        #endregion
    }
}
