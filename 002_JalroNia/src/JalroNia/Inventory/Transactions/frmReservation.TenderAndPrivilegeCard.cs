/*
 * Manages the reservation form's privilege-card, tender and bill-discount handling, and copies
 * earlier vouchers into new bills. Pressing Enter in the card number box fetches the card holder
 * and point balance into the form and keeps the card ID in the shared PrivilageCardID field.
 * Redeemed points become the bill discount, and the discount amount and percentage boxes recompute
 * each other before calling CalculateTotal. Orders, quotations and deliveries are loaded through
 * LoadInvTransMaster or LoadQuotationTransMaster. The master ID is then cleared and a fresh
 * voucher number fetched, so a later save stores a new bill instead of overwriting the source.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using ZenbeVia;
using System.Windows.Controls;
using static ZenbeVia.Settings;
using static ZenbeVia.General;
using DevExpress.XtraEditors.Controls;
using System.Resources;
using ZenbeVia.Windows.Forms;
using IxdeNex.Reports;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        private void tsbPartySummary_Click(object sender, EventArgs e)
        {

            try
            {
                // Prefixing "0" turns a null or empty selection into "0", so no report opens; a
                // selected value of 15 becomes "015" and parses to 15.
                long CashLedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (CashLedgerID > 0)
                {
                    JalroNia.Accounts.GridviewReports.frmPartySummaryReport frmPartySummaryReport = new Accounts.GridviewReports.frmPartySummaryReport(CashLedgerID);
                    frmPartySummaryReport.ShowDialog();
                }
            }
            catch (Exception Ex)
            {

            }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs only on Enter and fills the privilege panel and the bill's party fields from the
        /// first matching card row. When no row matches, the fields and PrivilageCardID keep their
        /// previous values.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet dsCard = new DataSet();
                    dsCard = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (dsCard.Tables[0].Rows.Count > 0)
                    {
                        Double BalPoint = 0;
                        txtPCardCustomer.Text = dsCard.Tables[0].Rows[0]["CustName"].ToString();
                        txtPCardAddress.Text = dsCard.Tables[0].Rows[0]["Address"].ToString();
                        txtPCardMobileNo.Text = dsCard.Tables[0].Rows[0]["MobileNo"].ToString();
                        // The shown balance is old points plus earned points, e.g. OldPoints 120
                        // and EarnPoint 30 give 150, which txtRedeem_TextChanged later uses as the
                        // starting balance.
                        BalPoint = General.Val(dsCard.Tables[0].Rows[0]["OldPoints"].ToString());
                        BalPoint += General.Val(dsCard.Tables[0].Rows[0]["EarnPoint"].ToString());
                        txtPrevOldBalance.Text = BalPoint.ToString();

                        // Copies the card holder's details into the bill's own party boxes, so the
                        // bill is made out to the card holder.
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;

                        // Stored in a form-level field, not just in a text box, so code outside
                        // this handler can link the bill to the card.
                        PrivilageCardID = Convert.ToInt32(dsCard.Tables[0].Rows[0]["PrivilageCardID"].ToString());

                    }
                }
                catch (Exception Ex)
                {

                }
            }

        }

        /// <summary>
        /// Toggles the privilege panel. Hiding it clears only the holder detail boxes; the card
        /// number, points and PrivilageCardID are left as they are.
        /// </summary>
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            if (pnlPrivilage.Visible)
            {
                pnlPrivilage.Visible = false;
                txtCardNo.Select();
                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {
                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();
                Double PrivilegeCardPercentage = MainSettings.PrivilegeCardPercentage;

                // With a percentage of zero or less, the added-points box keeps whatever it held
                // before; otherwise e.g. a grand total of 1000 at 2% gives 20.
                if (PrivilegeCardPercentage > 0)
                {
                    txtAddPrvAmount.Text = (Val(lblGrandTotal.Text) * (PrivilegeCardPercentage / 100)).ToString();
                }

            }
        }

        /// <summary>
        /// A redeem value of zero or less changes nothing, so clearing the box leaves the earlier
        /// discount and balance in place.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if (Val(txtRedeem.Text) > 0)
            {
                // Redeemed points are applied one-for-one as the bill discount amount, e.g.
                // redeeming 50 points sets a discount of 50.
                txtBillDiscount.Text = txtRedeem.Text;
                // Privilege card percentage of the grand total, e.g. 1000 at 2% gives 20 added
                // points.
                txtAddPrvAmount.Text = (Val(lblGrandTotal.Text) * (MainSettings.PrivilegeCardPercentage / 100)).ToString();
                // New balance = previous balance + points added by this bill - points redeemed,
                // e.g. 150 + 20 - 50 = 120.
                txtPBalance.Text = (Val(txtPrevOldBalance.Text) + Val(txtAddPrvAmount.Text) - Val(txtRedeem.Text)).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Row amounts are recalculated on every cell edit only while the grid's auto summary
            // is on; chkAutoCalculation_CheckedChanged turns it back off after its one-off
            // calculation.
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount();

        }

        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {


        }




        private void btnPending_Click(object sender, EventArgs e)
        {



        }


        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int OrderCardNo;
                // The "0" prefix makes an empty box parse as 0. Input such as "-5" becomes "0-5",
                // which fails to parse, so nothing is loaded.
                if (int.TryParse("0" + txtOrderCardNo.Text, out OrderCardNo))
                    LoadOrderCardNo(OrderCardNo);
            }
        }

        private void SetNewBillStartingFocus()
        {

            // The cash account is reset only when the form is not being driven by another
            // transaction, so a party passed in from outside is not replaced.
            if (!isInvokingTrans) SetNewCashAccount();
            // Showroom businesses start a new bill at the date picker; every other business type
            // goes straight to the item grid.
            if (MainSettings.BusinessType == "Showroom")
            {
                dtpTransDate.Focus();
            }
            else
            {
                dgvInventory.Focus();
            }
        }


        private void LoadOrderCardNo(int OrderCardNo)
        {
            DataSet dsOrders = new DataSet();
            try
            {
              
               
            }
            catch (Exception Ex) { }
        }

        private void btnTender_Click(object sender, EventArgs e)
        {
            if (AccountsSettings.ShowTenderDialogInSales)
            {
                Double TotValue = 0;
                Double AdditionalAmount = 0;
                AdditionalAmount = Val(txtAdditionalAmount.Text);
                TotValue = Val(txtNetAmount.Text);
                // The bill boxes and party combo are passed by reference so the tender dialog can
                // write the discount, cash, card amounts and party back into this form.
                frmTender frmTender = new frmTender((TotValue + AdditionalAmount).ToString(), ref this.txtBillDiscount, ref this.txtCashRcvd, ref this.txtCardAmt, ref cbParty);
                frmTender.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 when the caller may go on and 0 when the tender dialog did not report
        /// "SUCCESS". When the setting turns the dialog off, it returns 1 without showing anything.
        /// </summary>
        private int Tender()
        {
            if (AccountsSettings.ShowTenderDialogInSales)
            {
                Double TotValue = 0;
                Double AdditionalAmount = 0;
                Double TenValue = 0;
                AdditionalAmount = Val(txtAdditionalAmount.Text);
                TotValue = Val(txtNetAmount.Text);
                // Unlike btnTender_Click, the amount due includes the round-off, e.g. net 995 +
                // additional 10 + round -5 gives 1000.
                TenValue = Val(txtRoundAmt.Text);
                frmTender frmTender = new frmTender((TotValue + AdditionalAmount + TenValue).ToString(), ref this.txtBillDiscount, ref this.txtCashRcvd, ref this.txtCardAmt, ref cbParty, ref cbBankAccount);
                var value = frmTender.ShowDialog();
                var RetVal = frmTender.ReturnValue1;

                if (RetVal == "SUCCESS")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return 1;
            }
        }

        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {

                // Once a save has been started, Enter on the salesman box saves directly instead
                // of moving focus to the next control.
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    General.SetFocustoNextControl(e.KeyCode);
                }
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) dgvInventory.Focus();
        }

        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void SetNewCashAccount()
        {
            // A counter-specific cash ledger is used only when it is set and sales counters are
            // allowed, and it locks the party combo. Otherwise the selected warehouse's cash
            // ledger becomes the party.
            if (General.COUNTERWISECASHLEDGERID > 0 && AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = cbWarehouse.CashLedgerID;
            }

        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!isInvokingTrans) SetNewCashAccount();
        }

        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            // The remaining-amount label is shown only once some cash or card amount is entered;
            // when both are zero its text is blanked, but its visibility is not changed here.
            if (Val(txtCashRcvd.Text) + Val(txtCardAmt.Text) > 0)
            {
                lblBillBalance.Visible = true;
                // Remaining = grand total - cash - card, e.g. 1000 - 600 - 300 shows "Rem.:-"
                // above 100.00.
                lblBillBalance.Text = "Rem.:- \n" + (Val(lblGrandTotal.Text) - Val(txtCashRcvd.Text) - Val(txtCardAmt.Text)).ToString("#0.00");
            }
            else
            {
                lblBillBalance.Text = "";
            }
        }

        private void btnMannaulInvNumber_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(true, true, 0, "", "", "");
        }

        private void frmSalesInvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edit mode is undone before the prompt, so it is undone even when the user then
            // cancels the close.
            UndoEditMode();
            // The confirmation appears only when the bill has a positive grand total. Yes disposes
            // the form; No sets e.Cancel so the form stays open.
            if (Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Wait !! Are you sure you want to close this window without saving ?", "Exit window", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose(true);
                }
                else
                {
                    e.Cancel = true;

                }
        }

        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            // Scrolling up stops once the first row is already at the top.
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            // Scrolling down is allowed only while the first free row lies below the top visible
            // row, so the view cannot scroll past the filled rows.
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            // Steps through the 50 voucher numbers below the current one, loading, unlocking and
            // re-saving each. The loop bound is read once from txtVrNumber before the body
            // overwrites that box.
            int LastVrNumber = Convert.ToInt32(txtVrNumber.Text);
            // If the box holds 200, the loop visits vouchers 150 through 199, and each pass
            // overwrites txtVrNumber with the voucher being processed.
            for (int i = LastVrNumber - 50; i < LastVrNumber; i++)
            {
                txtVrNumber.Text = i.ToString();
                // The voucher currently in txtVrNumber is loaded, then isEdit and EnableControls
                // put the form into edit mode so btnSave_Click saves it as an update.
                LoadInvTransMaster(false, true, 0, "", "", "");

                isEdit = true;
                EnableControls();
                // Save is enabled only for users with the add right for this form, and
                // btnSave_Click is then called either way.
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;



                btnSave_Click(null, null);
            }

        }

        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            // Auto summary is switched on only for this one calculation, so the grid totals are
            // refreshed once without making later cell edits recalculate each row.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();

        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading stays raised only while the saved temporary lines are copied into the
            // grid; the totals are computed after it is cleared.
            IsLoading = true;

            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);

            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;

        }

        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            // The order's prefix and number come from the load panel. A positive InvTransMasterID
            // afterwards means the order was found.
            LoadInvTransMaster(false, true, 0, "SALES ORDER", txtOrderPrefix.Text, txtOrderVNO.Text);

            if (InvTransMasterID > 0)
            {

                if (!UserRights.HasAddRight(FormCode)) { btnSave.Enabled = false; } else { btnSave.Enabled = true; }
                // Clearing the master ID and edit flag makes the loaded order a new bill. Delete,
                // edit and print stay off until it is saved, and GetNextVrNo gives it its own
                // number.
                InvTransMasterID = 0;
                isEdit = false;
                btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
            pnlLoadVoucher.Visible = false;
        }

        private void btnLoadQuot_Click(object sender, EventArgs e)
        {

            LoadInvTransMaster(false, true, 0, "SALES QUOTATION", txtQuotPrefix.Text, txtQuotVNO.Text);
            pnlLoadVoucher.Visible = false;
            if (InvTransMasterID > 0)
            {
                if (!UserRights.HasAddRight(FormCode)) { btnSave.Enabled = false; } else { btnSave.Enabled = true; }
                InvTransMasterID = 0;
                isEdit = false;
                btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }

        }

        private void btnLoadDelivery_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(false, true, 0, "DELIVERY ORDER", txtDeliveryPrefix.Text, txtDeliveryVNO.Text);
            // When the delivery brought any lines into the grid, AllowStockUpdate is switched off
            // for this bill.
            if (dgvInventory.FirstFreeRow > 0) AllowStockUpdate = false;

            pnlLoadVoucher.Visible = false;
            // Same conversion as for orders: a found delivery loses its master ID and gets a new
            // voucher number, so a save creates a new bill.
            if (InvTransMasterID > 0)
            {
                if (!UserRights.HasAddRight(FormCode)) { btnSave.Enabled = false; } else { btnSave.Enabled = true; }
                InvTransMasterID = 0;
                isEdit = false;
                btnDelete.Enabled = btnEdit.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }

        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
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
            Double totAmt = Val(txtNetAmount.Text);
            Double DisPerc = Val(txtBillDiscPerc.Text);
            {
                try
                {
                    // Discount amount = net amount × percentage / 100, e.g. 500 at 10% gives
                    // 50.00, after which the totals are recalculated.
                    Double DiscountAmt = totAmt * DisPerc / 100;
                    txtBillDiscount.Text = DiscountAmt.ToString("#0.00");
                    CalculateTotal();
                }
                catch (Exception Ex)
                {
                }
            }
        }

        private void txtBillDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // The percentage is based on the grid's NetTotalAmount summary, not on
                // txtNetAmount, so the two discount boxes can use different bases.
                Double dTotalAmount = Val(dgvInventory.GetSummaryValue("NetTotalAmount"));
                Double dDiscAmount = Val(txtBillDiscount.Text);
                Double dDiscPercentage;
                // A zero total gives 0% instead of dividing by zero; otherwise e.g. a discount of
                // 50 on 500 gives 10.
                if (dTotalAmount != 0) { dDiscPercentage = (dDiscAmount / dTotalAmount) * 100; } else { dDiscPercentage = 0; }
                txtBillDiscPerc.Text = dDiscPercentage.ToString();
            }
            catch (Exception Ex)
            {
            }
            // Totals are recalculated even when the percentage could not be computed.
            CalculateTotal();
        }

        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }

        private void pnlAmountSummary_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clears the form and grid, then fills the header from the quotation whose prefix and
        /// number are in the delivery-quotation boxes. Returns true only when a row was found and
        /// every field loaded; no table, no row or any exception gives false.
        /// </summary>
        private bool LoadQuotationTransMaster()
        {
            ClearControls(false, false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;
            DataSet dsInventory = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster InvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            InvTransMaster.VoucherNumber = txtDeliveryQuotVNO.Text;
            InvTransMaster.VoucherPrefix = txtDeliveryQuotePref.Text;
            InvTransMaster.VoucherType = "";
            InvTransMaster.VoucherForm = "";
            // The user action is logged before the lookup, so it is recorded even when no
            // quotation is found.
            General.SaveUserActions("Qote :" + txtDeliveryQuotVNO.Text, "Loading Quote", FORMTYPE, "");
            dsInventory = InvTransMaster.LoadQuatationMasterByQuoteNumber(InvTransMaster.VoucherPrefix, txtDeliveryQuotVNO.Text);
            try
            {
                if (dsInventory.Tables.Count > 0)
                {
                    if (dsInventory.Tables[0].Rows.Count > 0)
                    {
                        // The master ID stays 0 so that saving stores a new voucher instead of
                        // updating the quotation.
                        InvTransMasterID = 0;
                        cbSalesMan.SelectedValue = dsInventory.Tables[0].Rows[0]["SalesmanID"].ToString();

                        cbPriceCategory.SelectedValue = dsInventory.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                        txtVrNumber.Text = dsInventory.Tables[0].Rows[0]["VoucherNo"].ToString();
                        txtVrPrefix.Text = dsInventory.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                        dtpTransDate.Value = Convert.ToDateTime(dsInventory.Tables[0].Rows[0]["TransDate"].ToString());
                        // The loaded date is kept as PrevTransDate so code elsewhere can compare
                        // later date changes against it.
                        PrevTransDate = dtpTransDate.Value.Date;
                        txtPartyName.Text = dsInventory.Tables[0].Rows[0]["CustomerName"].ToString();
                        txtAddress.Text = dsInventory.Tables[0].Rows[0]["Address"].ToString();
                        txtMobileNo.Text = dsInventory.Tables[0].Rows[0]["PhoneNo"].ToString();
                        dtpRefDate.Value = Convert.ToDateTime(dsInventory.Tables[0].Rows[0]["RefDate"].ToString());
                        txtRemarks.Text = dsInventory.Tables[0].Rows[0]["Narration"].ToString();
                        txtCashRcvd.Text = Val(dsInventory.Tables[0].Rows[0]["CashRcvd"]).ToString(General.GetNumericFormat());
                        txtBillDiscount.Text = Val(dsInventory.Tables[0].Rows[0]["BillDiscAmount"]).ToString(General.GetNumericFormat());
                        txtAdditionalAmount.Text = Val(dsInventory.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
                        txtSRAmount.Text = Val(dsInventory.Tables[0].Rows[0]["SRAmount"]).ToString(General.GetNumericFormat());
                        chkIsLocked.Checked = Convert.ToBoolean(dsInventory.Tables[0].Rows[0]["IsLocked"].ToString());
                        dtpDespatch.Value = Convert.ToDateTime(dsInventory.Tables[0].Rows[0]["DespatchDate"].ToString());
                        txtDespatchNo.Text = dsInventory.Tables[0].Rows[0]["DespatchDocNo"].ToString();
                        // The "0" prefix turns an empty DriverID into 0; the same pattern is used
                        // for the deliveryman and vehicle below.
                        cbDriver.SelectedValue = Convert.ToInt32("0" + dsInventory.Tables[0].Rows[0]["DriverID"].ToString());
                        txtMannualInvoiceNumber.Text = dsInventory.Tables[0].Rows[0]["ManualInvoiceNumber"].ToString();
                        //Sales order
                        dtpOrder.Value = Convert.ToDateTime(dsInventory.Tables[0].Rows[0]["OrderDate"].ToString());
                        //Quotation
                        txtQuotationNo.Text = dsInventory.Tables[0].Rows[0]["QuotationNo"].ToString();
                        dtpQuotation.Value = Convert.ToDateTime(dsInventory.Tables[0].Rows[0]["QuotationDate"].ToString());
                        txtPINo.Text = dsInventory.Tables[0].Rows[0]["PINo"].ToString();
                        dtpPurchase.Value = Convert.ToDateTime(dsInventory.Tables[0].Rows[0]["PIDate"].ToString());
                        txtDeliveryNo.Text = dsInventory.Tables[0].Rows[0]["DeliveryNo"].ToString();
                        dtpDelivery.Value = Convert.ToDateTime(dsInventory.Tables[0].Rows[0]["DeliveryDate"].ToString());
                        cbDeliveryman.SelectedValue = Convert.ToInt32("0" + dsInventory.Tables[0].Rows[0]["DeliverymanID"].ToString());
                        txtGatePassNo.Text = dsInventory.Tables[0].Rows[0]["GatePassNo"].ToString();
                        dtpDueDate.Value = Convert.ToDateTime(dsInventory.Tables[0].Rows[0]["DueDate"].ToString());

                        // The vehicle is read from the quotation.
                        cbVehicle.SelectedValue = Convert.ToInt32("0" + dsInventory.Tables[0].Rows[0]["VehicleID"].ToString());
                        txtSalesmanInc.Text = dsInventory.Tables[0].Rows[0]["SalesmanIncentive"].ToString();
                        cbWarehouse.SelectedValue = dsInventory.Tables[0].Rows[0]["WarehouseID"].ToString();
                        cbParty.SelectedValue = dsInventory.Tables[0].Rows[0]["PartyID"].ToString();
                        // The quotation's ledger is kept as OldLedgerID, separate from the party
                        // chosen in cbParty.
                        OldLedgerID = Convert.ToInt64(dsInventory.Tables[0].Rows[0]["LedgerID"].ToString());
                        txtCardAmt.Text = dsInventory.Tables[0].Rows[0]["CardAmount"].ToString();
                        isPostedTransaction = Convert.ToBoolean(dsInventory.Tables[0].Rows[0]["IsPosted"].ToString());
                        // Here 0 + string is string concatenation, so a stored ID of 7 becomes
                        // "07" and an empty value becomes "0".
                        PrivilageCardID = Convert.ToInt32(0 + dsInventory.Tables[0].Rows[0]["PrivilegeCardID"].ToString());
                        txtAddPrvAmount.Text = Val(dsInventory.Tables[0].Rows[0]["PrivilegeAdd"].ToString()).ToString();
                        txtRedeem.Text = Val(dsInventory.Tables[0].Rows[0]["PrivilegeRed"].ToString()).ToString();
                        // Card holder details are fetched only when the quotation carried a
                        // privilege card.
                        if (PrivilageCardID > 0) LoadPrivilageCardHolder();
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                        btnPrint.Enabled = false;
                        // Save is turned back on only with the add right, and the check below
                        // turns it off again when inventory transaction entry is not maintained.
                        if (UserRights.HasAddRight(FormCode))
                            btnSave.Enabled = true;
                        if (!MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }
                        // The item lines are loaded only after the header and buttons are set.
                        loadQuotationDetails();

                        txtData.Visible = false;
                        if (Val(txtBillDiscount.Text) > 0)
                        {
                            // When the quotation has a bill discount, the discount handler runs
                            // again to rebuild the percentage box and the totals from the loaded
                            // lines.
                            txtBillDiscount_KeyUp(null, null);
                        }
                        return true;
                    }
                    else { return false; }
                }
                else
                {
                    return false;
                }
            }
            catch (Exception Ex)
            {
                return false;
            }

        }
    }
}
