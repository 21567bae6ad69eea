/*
 * Event handlers of a GST sales invoice form that tender payment, pick the default cash ledger,
 * apply bill discounts and start a new invoice from a sales order, quotation or delivery note.
 * Each voucher loader calls LoadInvTransMaster, and when that sets InvTransMasterID above zero it
 * zeroes the ID, clears isEdit and fetches the next voucher number, so the loaded lines are saved
 * under a new invoice number. Discount, tender and balance handlers read amounts back out of text
 * boxes with General.Val and end in CalculateTotal. SetNewCashAccount runs only while
 * isInvokingTrans is false.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using DevExpress.XtraGrid.Views.Base;
using System.Data;
using System.Drawing.Drawing2D;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using System.Drawing.Imaging;
using CydaVo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }
        /// <summary>
        /// Row amounts are recalculated only while the grid's auto summary is on, and -1 is passed
        /// rather than e.RowIndex; chkAutoCalculation_CheckedChanged leaves ShowAutoSummary off.
        /// </summary>
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.ShowAutoSummary)
                CalculateRowAmount(-1);
        }
        /// <summary>
        /// Both branches open the income-ledger entry form as an MDI child with a back-reference to
        /// this invoice and voucher type "S", set before LoadIncomeLedgers runs.
        /// </summary>
        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (isEdit == false)
            {
                // A new invoice hands over the in-memory dtTemp table; an edited one passes
                // InvTransMasterID.
                frmInvAccTransaction frmSI = new frmInvAccTransaction(dtTemp, false);
                frmSI.frmGSTSI = this;
                frmSI.Vtype = "S";
                frmSI.LoadIncomeLedgers();
                frmSI.MdiParent = ZenbeVia.General.objFrmMain;
                frmSI.Show();
            }
            else
            {
                // Edit mode passes the saved master ID, so this form loads the stored entries
                // instead of dtTemp.
                frmInvAccTransaction frmSI = new frmInvAccTransaction(InvTransMasterID);
                frmSI.frmGSTSI = this;
                frmSI.Vtype = "S";
                frmSI.LoadIncomeLedgers();
                frmSI.MdiParent = ZenbeVia.General.objFrmMain;
                frmSI.Show();
            }
        }
        /// <summary>
        /// Any exception is swallowed, so a failed open leaves no message.
        /// </summary>
        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                frmGSTSalesinvoices frmSI = null;
                // Nothing opens when getChildOf returns null; otherwise the new invoice form and
                // the returned form are linked both ways through obParent and obChild, and the new
                // one is set to close after saving.
                frmSI = getChildOf(this);
                if (frmSI != null)
                {
                    frmGSTSalesinvoices s = new frmGSTSalesinvoices("SI", "", FORMTYPE, "", "Show");
                    s.obParent = frmSI;
                    frmSI.obChild = s;
                    s.CloseAfterSave = true;
                    s.Show();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enter loads the card only when the text parses as an int; other input is ignored
        /// silently.
        /// </summary>
        private void txtOrderCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int CardNo;
                if (int.TryParse(txtOrderCardNo.Text, out CardNo))
                    LoadOrderCardNo(CardNo);
            }
        }
        /// <summary>
        /// The default cash account is set only when no transaction is being invoked.
        /// </summary>
        private void SetNewBillStartingFocus()
        {
            if (!isInvokingTrans)
                SetNewCashAccount();

            // Only the "Construction" business type starts on the transaction date; all others
            // start in the item grid.
            if (ZenbeVia.Settings.MainSettings.BusinessType == "Construction")
            {
                dtpTransDate.Focus();
            }
            else
                dgvInventory.Focus();
        }

        private void LoadOrderCardNo(int OrderCardNo)
        {
            DataSet ds = new DataSet();
            try
            {
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// The pole display always shows the total, but the dialog opens only when the tender
        /// setting is on. Its amount is net plus additional charges, without the round-off and
        /// coupon that Tender() applies.
        /// </summary>
        private void btnTender_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.ShowPoleDisplay("Total  :" + lblGrandTotal.Text, "");
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales)
            {
                double GrossAmt = 0;
                double AdditionalCharges = 0;
                AdditionalCharges = General.Val(txtAdditionalAmount.Text);
                GrossAmt = General.Val(txtNetAmount.Text);
                // The discount, cash, card and party controls go in by ref so the dialog can write
                // the tendered values back into this form.
                frmTender frm = new frmTender((GrossAmt + AdditionalCharges).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty);
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Returns 1 without a dialog when the tender setting is off or the selected party is not
        /// under cash or bank. Otherwise it returns 1 only when the dialog reports success, letting
        /// the caller stop on 0.
        /// </summary>
        int Tender()
        {
            if (ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales && new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                double GrossAmt = 0;
                double AdditionalCharges = 0;
                double Roundoff = 0;
                double CoupAmt = 0;
                AdditionalCharges = General.Val(txtAdditionalAmount.Text);
                CoupAmt = General.Val(lblCouponAmt.Text);
                GrossAmt = General.Val(txtNetAmount.Text);
                Roundoff = General.Val(txtRoundAmt.Text);
                // Amount due = net + additional + round-off − coupon; for example 1000 + 50 + 0.40
                // − 100 gives "950.4".
                frmTender frm = new frmTender((GrossAmt + AdditionalCharges + Roundoff - CoupAmt).ToString(), ref txtBillDiscount, ref txtCashRcvd, ref txtCardAmt, ref cbParty, ref cbBankAccount);
                System.Windows.Forms.DialogResult res = frm.ShowDialog();
                // Only the "SUCCESS" status the dialog's Apply sets counts as accepted; closing it
                // any other way returns 0.
                string Status = frm.ReturnValue1;
                if (Status == "SUCCESS")
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            }
            return 1;
        }

        /// <summary>
        /// Enter saves straight away once a save has been requested; otherwise focus moves to the
        /// next control.
        /// </summary>
        private void cbSalesMan_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (IsSaveClicked)
                {
                    btnSave_Click(null, null);
                }
                else
                {
                    ZenbeVia.General.SetFocustoNextControl(e.KeyCode);

                }
            }
        }

        private void txtAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtMobileNo.Focus();
        }

        private void txtMobileNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                txtRefNumber.Focus();
        }




        private void counterCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbCounter_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the party to a cash ledger: the counter-wise ledger when one is set and sales
        /// counters are allowed, else the selected warehouse's cash ledger.
        /// </summary>
        private void SetNewCashAccount()
        {
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                // The two checks combine so the party is locked only when the form type is not
                // "New" and shifts are maintained.
                if (FORMTYPE != "New")
                    cbParty.Enabled = false;
                if (!ZenbeVia.General.IsMaintainshift)
                {
                    cbParty.Enabled = true;
                }
            }
            else
            {
                cbParty.SelectedValue = cbWarehouse.CashLedgerID;
            }

            // This check runs after both branches, so for these two database identifiers the
            // default customer ledger always wins.
            if (General.DBID_VALUE.Trim() == "වෙළ_sමුදා" || General.DBID_VALUE.Trim() == "වෙළෙ_මුදා")
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }
        }

        private void cbWarehouse_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            if (!isInvokingTrans)
                SetNewCashAccount();
        }

        /// <summary>
        /// The balance shows only once cash plus card is above zero; otherwise its text is cleared
        /// but the label stays visible.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            if ((General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text)) > 0)
            {
                lblBillBalance.Visible = true;
                // Balance = grand total − cash − coupon − card; for example 1000 − 500 − 100 − 200
                // gives 200.
                lblBillBalance.Text = "Balance :" + (General.Val(lblGrandTotal.Text) - General.Val(txtCashRcvd.Text) - General.Val(lblCouponAmt.Text) - General.Val(txtCardAmt.Text)).ToString(General.GetNumericFormat());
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

        /// <summary>
        /// Edit mode is undone before any prompt. A grand total of zero or less closes without
        /// asking; "No" cancels the close and keeps the entered values.
        /// </summary>
        private void frmGSTSalesinvoices_FormClosing(object sender, FormClosingEventArgs e)
        {
            UndoEditMode();
            // A non-zero total triggers the prompt; "Yes" disposes the form.
            if (General.Val(lblGrandTotal.Text) > 0)
                if (MessageBox.Show("Do you want to close this window without saving? This will reset all entered values.", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Dispose();
                }
                else
                {
                    e.Cancel = true;
                }
        }


        private void cbProductUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stops at the first row so the index never goes below zero.
        /// </summary>
        private void updnGridScroll_UpClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstDisplayedScrollingRowIndex > 0)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex - 1;
        }

        /// <summary>
        /// Scrolls down only while the first free row lies beyond the first displayed row, so empty
        /// trailing rows are not scrolled into view.
        /// </summary>
        private void updnGridScroll_DownClick(object myObject, string ButtonName)
        {
            if (dgvInventory.FirstFreeRow > dgvInventory.FirstDisplayedScrollingRowIndex)
                dgvInventory.FirstDisplayedScrollingRowIndex = dgvInventory.FirstDisplayedScrollingRowIndex + 1;
        }

        private void dgvProduct_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Each pass writes the counter into the voucher number box, loads that voucher, switches
        /// to edit mode, enables Save when the user has the add right and saves. A non-numeric
        /// voucher number makes Convert.ToInt32 throw.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            // The counter starts 50 below the current number; the loop condition re-reads
            // txtVrNumber.Text on every pass, after the body has overwritten it.
            for (int i = Convert.ToInt32(txtVrNumber.Text) - 50; i < Convert.ToInt32(txtVrNumber.Text); i++)
            {
                txtVrNumber.Text = i.ToString();
                LoadInvTransMaster(false, true, 0, "", "", "");
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                btnSave_Click(null, null);
            }
        }

        /// <summary>
        /// Auto summary is switched on just long enough to compute the totals once, then left off
        /// whatever the checkbox state, before the invoice total is recalculated.
        /// </summary>
        private void chkAutoCalculation_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
        }

        /// <summary>
        /// IsLoading is true only while the saved lines are copied into the grid; totals are then
        /// recalculated once afterwards.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IsLoading = true;
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        /// <summary>
        /// The order search uses the order prefix and number boxes. A loaded order turns into a new
        /// unsaved invoice: edit, delete and print are disabled and a fresh voucher number is
        /// taken.
        /// </summary>
        private void btnLoadOrder_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(false, true, 0, "SalesOrder", txtOrderPrefix.Text, txtOrderVNO.Text);
            if (InvTransMasterID > 0)
            {
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;

                // Zeroing the ID and clearing isEdit detach the form from the loaded record before
                // GetNextVrNo.
                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
            pnlLoadVoucher.Visible = false;
        }

        private void btnLoadQuot_Click(object sender, EventArgs e)
        {
            LoadInvTransMaster(false, true, 0, "Quotation", txtQuotPrefix.Text, txtQuotVNO.Text);
            pnlLoadVoucher.Visible = false;
            if (InvTransMasterID > 0)
            {
                if (ZenbeVia.UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                else
                    btnSave.Enabled = false;

                InvTransMasterID = 0;
                isEdit = false;
                btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                GetNextVrNo();
            }
        }

        /// <summary>
        /// Checks the delivery number against vouchers of type "DC" first; any match reports the
        /// existing manual invoice number and loads nothing.
        /// </summary>
        private void btnLoadDelivery_Click(object sender, EventArgs e)
        {

            DataSet ds = new DataSet();
            object[,] args = new object[,] { { "VrNumber", txtDeliveryVNO.Text }, { "BranchID", General.BRANCHID }, { "VoucherType", "DC" } };
            // The code assumes the procedure returns at least one table, since Tables[0] is read
            // without a check.
            ds = DB.ExecuteQuery_SP("procGetInventoryMasterIDbyVrNumber", args);

            if (ds.Tables[0].Rows.Count > 0)
            {
                ZenbeVia.General.ShowMessageBox("Invoice Created already. Invoice No :" + ds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                txtDeliveryQuotVNO.Text = "";
                LoadInvTransMaster(false, true, 0, "Delivery", txtDeliveryPrefix.Text, txtDeliveryVNO.Text);
                // Stock updates are turned off once the delivery has put at least one line in the
                // grid.
                if (dgvInventory.FirstFreeRow > 0)
                    AllowStockUpdate = false;

                pnlLoadVoucher.Visible = false;
                if (InvTransMasterID > 0)
                {
                    if (ZenbeVia.UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = true;
                    else
                        btnSave.Enabled = false;
                    // The delivery voucher number becomes both the reference and the delivery note
                    // number of the new invoice.
                    txtRefNumber.Text = txtDeliveryNo.Text = txtDeliveryVNO.Text;
                    InvTransMasterID = 0;
                    isEdit = false;
                    btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
                    GetNextVrNo();
                }
            }
        }

        /// <summary>
        /// The same menu item opens and closes the load panel; it is brought to the front only when
        /// shown.
        /// </summary>
        private void createInvoiceFromOtherVoucherToolStripMenuItem_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = !pnlLoadVoucher.Visible;
            if (pnlLoadVoucher.Visible)
                pnlLoadVoucher.BringToFront();
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            pnlLoadVoucher.Visible = false;
        }


        private void txtOrderCardNo_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Converts a percentage into an amount based on txtNetAmount; for example 5% of 2000 gives
        /// "100.00".
        /// </summary>
        private void txtBillDiscPerc_KeyUp(object sender, KeyEventArgs e)
        {
            double txtNetAmt = ZenbeVia.General.Val(txtNetAmount.Text);
            double billdiscPerc = ZenbeVia.General.Val(txtBillDiscPerc.Text);
            try
            {

                // Any exception also skips CalculateTotal, because the call sits inside the try.
                double Billdiscount = ((txtNetAmt) * billdiscPerc) / 100;
                txtBillDiscount.Text = Billdiscount.ToString("0.00");
                CalculateTotal();
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Converts a discount amount into a percentage based on the grid's colAmount summary, not
        /// the net amount box used by txtBillDiscPerc_KeyUp. LoadQuotationTransMaster also calls it
        /// with null arguments.
        /// </summary>
        public void txtBillDiscount_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                double ItemNetTotal = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("colAmount"));
                double billdiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                double billdiscperc = 0;
                // A zero item total yields a percentage of 0 instead of dividing by zero;
                // otherwise 100 on 2000 gives 5.
                if (ItemNetTotal != 0)
                {
                    billdiscperc = (billdiscount / ItemNetTotal) * 100;
                }
                else
                {
                    billdiscperc = 0;
                }
                txtBillDiscPerc.Text = billdiscperc.ToString();
            }
            catch (Exception)
            {


            }
            // Runs after the try, so totals are recalculated even when the percentage could not be
            // computed.
            CalculateTotal();
        }
        private void txtBillDiscPerc_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Clears the form and grid, loads a quotation by prefix and number, and fills the header
        /// controls from its first row. Returns true after the lines load; it returns false when no
        /// row comes back or any value fails to convert, since every row read sits in the try.
        /// </summary>
        private bool LoadQuotationTransMaster()
        {
            ClearControls(false, false);
            dgvInventory.ClearGridView();
            InvTransMasterID = 0;

            DataSet Tempds = null;
            InventoryTransactionMaster objSalesMast = new InventoryTransactionMaster();
            objSalesMast.VoucherNumber = txtDeliveryQuotVNO.Text;
            objSalesMast.VoucherPrefix = txtDeliveryQuotePref.Text;
            objSalesMast.VoucherType = "";
            objSalesMast.VoucherForm = "";

            // The user action is logged before the lookup, so it is recorded even when the
            // quotation is not found.
            General.SaveUserActions("Quote No:" + txtDeliveryQuotVNO.Text, "", "", txtVrPrefix.Text + txtVrNumber.Text);

            Tempds = objSalesMast.LoadQuatationMasterByQuoteNumber(objSalesMast.VoucherPrefix, txtDeliveryQuotVNO.Text);

            try
            {
                // A null dataset throws inside the try and ends up returning false.
                if ((Tempds.Tables.Count > 0) && (Tempds.Tables[0].Rows.Count > 0))
                {
                    InvTransMasterID = 0;
                    cbSalesMan.SelectedValue = Tempds.Tables[0].Rows[0]["SalesManID"].ToString();
                    cbPriceCategory.SelectedValue = Tempds.Tables[0].Rows[0]["PriceCategoryID"].ToString();
                    txtVrNumber.Text = Tempds.Tables[0].Rows[0]["VrNumber"].ToString();
                    txtVrPrefix.Text = Tempds.Tables[0].Rows[0]["VrPrefix"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(Tempds.Tables[0].Rows[0]["TransDate"].ToString());
                    // The loaded date is kept as the previous transaction date for later
                    // comparison.
                    PrevTransDate = dtpTransDate.Value.Date;
                    txtPartyName.Text = Tempds.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = Tempds.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = Tempds.Tables[0].Rows[0]["MobileNo"].ToString();
                    dtpRefDate.Value = Convert.ToDateTime(Tempds.Tables[0].Rows[0]["RefDate"].ToString());
                    txtRemarks.Text = Tempds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtCashRcvd.Text = General.Val(Tempds.Tables[0].Rows[0]["CashReceived"]).ToString(General.GetNumericFormat());
                    txtBillDiscount.Text = General.Val(Tempds.Tables[0].Rows[0]["BillDiscount"]).ToString(General.GetNumericFormat());
                    txtAdditionalAmount.Text = General.Val(Tempds.Tables[0].Rows[0]["AdditionalAmount"]).ToString(General.GetNumericFormat());
                    txtSRAmount.Text = General.Val(Tempds.Tables[0].Rows[0]["SRAmount"]).ToString(General.GetNumericFormat());
                    chkIsLocked.Checked = Convert.ToBoolean(Tempds.Tables[0].Rows[0]["LockTransaction"].ToString());
                    dtpDespatch.Value = Convert.ToDateTime(Tempds.Tables[0].Rows[0]["DespatchDate"].ToString());
                    txtDespatchNo.Text = Tempds.Tables[0].Rows[0]["DespatchNo"].ToString();
                    cbDriver.SelectedValue = Convert.ToInt32(Tempds.Tables[0].Rows[0]["DriverID"].ToString());
                    txtMannualInvoiceNumber.Text = Tempds.Tables[0].Rows[0]["MannualInvoiceNumber"].ToString();
                    dtpOrder.Value = Convert.ToDateTime(Tempds.Tables[0].Rows[0]["OrderDate"].ToString());
                    txtQuotationNo.Text = Tempds.Tables[0].Rows[0]["QuotationNo"].ToString();
                    dtpQuotation.Value = Convert.ToDateTime(Tempds.Tables[0].Rows[0]["QuotationDate"].ToString());
                    txtPINo.Text = Tempds.Tables[0].Rows[0]["PurchaseIndentNo"].ToString();
                    dtpPurchase.Value = Convert.ToDateTime(Tempds.Tables[0].Rows[0]["PurchaseIndentDate"].ToString());
                    txtDeliveryNo.Text = Tempds.Tables[0].Rows[0]["DeliveryNoteNo"].ToString();
                    dtpDelivery.Value = Convert.ToDateTime(Tempds.Tables[0].Rows[0]["DeliveryNoteDate"].ToString());
                    cbDeliveryman.SelectedValue = Convert.ToInt32(Tempds.Tables[0].Rows[0]["DeliverymanID"].ToString());
                    txtGatePassNo.Text = Tempds.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpDueDate.Value = Convert.ToDateTime(Tempds.Tables[0].Rows[0]["DueDate"].ToString());
                    cbVehicle.SelectedValue = Convert.ToInt32(Tempds.Tables[0].Rows[0]["VehicleID"].ToString());
                    txtSalesmanInc.Text = Tempds.Tables[0].Rows[0]["SalesManIncentive"].ToString();
                    cbWarehouse.SelectedValue = Tempds.Tables[0].Rows[0]["BranchID"].ToString();
                    cbParty.SelectedValue = Tempds.Tables[0].Rows[0]["LedgerID"].ToString();
                    OldLedgerID = Convert.ToInt64(Tempds.Tables[0].Rows[0]["OldLedgerID"].ToString());
                    txtCardAmt.Text = Tempds.Tables[0].Rows[0]["CardAmount"].ToString();
                    isPostedTransaction = Convert.ToBoolean(Tempds.Tables[0].Rows[0]["PostedTransaction"].ToString());
                    PrivilageCardID = Convert.ToInt32(Tempds.Tables[0].Rows[0]["PrivilageCardID"].ToString());
                    txtAddPrvAmount.Text = General.Val(Tempds.Tables[0].Rows[0]["PrivilageCardAmt"].ToString()).ToString();
                    txtRedeem.Text = General.Val(Tempds.Tables[0].Rows[0]["RedeemPoint"].ToString()).ToString();
                    // The card holder is loaded only for a positive privilege card ID.
                    if (PrivilageCardID > 0)
                        LoadPrivilageCardHolder();
                    btnSave.Enabled = false;
                    btnEdit.Enabled = false;
                    btnDelete.Enabled = false;
                    btnPrint.Enabled = false;

                    if (ZenbeVia.UserRights.HasAddRight(FormCode))
                        btnSave.Enabled = true;

                    // This check runs after the add-right check, so with inventory entry
                    // maintenance off Save stays disabled even for users allowed to add.
                    if (ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
                    {
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;
                    }
                    loadQuotationDetails();
                    txtData.Visible = false;
                    // Recomputes the percentage from the loaded discount against the grid total,
                    // which runs only after loadQuotationDetails has filled the lines.
                    if (General.Val(txtBillDiscount.Text) > 0)
                    {
                        txtBillDiscount_KeyUp(null, null);
                    }
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception)
            {
                return false;
            }


        }

    }
}
