/*
 * Handles the POS form's payment panels, keyboard shortcuts and loyalty (privilege) card
 * redemption, along with housekeeping such as the clock, the shift label and the close prompt. A
 * bank terminal status comes in through BankPOSCallback, is moved onto the UI thread by
 * ProcessBankPOSResponse, and on "Approved" triggers the card apply button. The loyalty flow is:
 * pressing Enter on a card number runs LoadLoyaltyCardDetails, which fills the balance and the
 * earning percentage and computes lblAddPrvAmount; edits to txtRedeem update the remaining
 * balance; the apply button then runs LoyaltyCardApply, which sets the bill discount and continues
 * to the cash apply. These steps share form fields such as LoyaltyCardPerc, RedeemPoint,
 * RedeemDiscountAmt, PrivilageCardID and CrediNoteTransID, and the timer and Escape handling share
 * SDBillDetailsTimer.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
 
using ZenbeVia;
using CydaVo.Masters;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Transactions;
using JalroNia;
using System.Net.Sockets;
using JalroNia.General.Classes;
using Newtonsoft.Json;
using JalroNia.General;
using System.Security.Cryptography;
using Settings = ZenbeVia.Settings;
using UserRights = ZenbeVia.UserRights;

namespace PelneTo
{
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Hides the first panel and puts the cursor back in barcode entry so scanning can start.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            pnlFirst.Visible = false;
            txtBarcode.Focus();
        }

        private void btnNextCustomer_Click(object sender, EventArgs e)
        {
            General.ShowPoleDisplay(MyPoleDisplay.ItemType.WELCOME, "");
        }

        private void btnBackToMain_Click(object sender, EventArgs e)
        {
            frmMain objForm = new frmMain();
            objForm.Show();
            this.Close();
        }

        /// <summary>
        /// Fills cash received with the outstanding balance plus the cash already received, so the
        /// bill settles exactly; for example a balance of 150.00 with 50.00 received gives 200.00
        /// in the format from GetNumericFormat.
        /// </summary>
        private void btnSetCashRcvd_Click(object sender, EventArgs e)
        {
            txtCashRcvd.Text =
                (General.Val(lblFinalBalance.Text) + General.Val(lblFinalCashRcvd.Text)).ToString(
                    General.GetNumericFormat());
        }

        /// <summary>
        /// Clears whichever touch text box General currently holds as active; an already empty box
        /// is left untouched.
        /// </summary>
        private void btnClearKB_Click(object sender, EventArgs e)
        {
            if (General.ActiveTouchTextBox.Text.Length > 0)
            {
                General.ActiveTouchTextBox.Text = "";
            }
        }

        /// <summary>
        /// Can be reached from a non-UI thread through the bank terminal callback; Invoke runs
        /// ProcessAfterResponse synchronously on the form's thread, so controls are only changed on
        /// that thread.
        /// </summary>
        public void ProcessBankPOSResponse(string status)
        {
            if (this.InvokeRequired)
                this.Invoke(new BankPOSStatusDelegate(ProcessAfterResponse), new object[] { status });
            else
                 ProcessAfterResponse(status);

        }

        /// <summary>
        /// The status must equal "Approved" exactly, case included; any other value resets the card
        /// amount to 0.00 and shows the abort message.
        /// </summary>
        private void ProcessAfterResponse(string status)
        {
            if (status=="Approved")
            {
                // btnCardApply_Click is called with null sender and args, and it runs only while
                // the button is enabled, which IsEnableControlls controls.
                if(btnCardApply.Enabled)//Handled Double trigger
                    btnCardApply_Click(null, null);
            }
            else
            {
                txtCardPnlAmnt.Text = "0.00";
                General.ShowMessageBox("Payment aborted","", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }



        /// <summary>
        /// Any exception raised while processing, including one from Invoke, is swallowed here, so
        /// a failure leaves the form unchanged and shows no message.
        /// </summary>
        public void BankPOSCallback(string status)
        {
            try
            {
                ProcessBankPOSResponse(status);
              
            }
            catch (Exception)
            {
            }
        }


        private void btnSetCardAmount_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Looks up a sales-return voucher by number and shows its net amount as the credit note
        /// amount. If the text is not numeric after the prefix is trimmed, Convert.ToInt64 throws,
        /// the catch swallows it and the current amount stays. A number of zero or less clears the
        /// amount.
        /// </summary>
        private void btnLoadSRAmount_Click(object sender, EventArgs e)
        {
            try
            {
                //Reset Voucher Number, at least if prefix is alone
                if (txtSRVchrNo.Text.Length > 2)
                {
                    if (txtSRVchrNo.Text.Substring(0, 2).ToUpper() == "SR")
                    {
                        txtSRVchrNo.Text = txtSRVchrNo.Text.Substring(3);
                    }
                }
                // Only positive voucher numbers are looked up.
                if (Convert.ToInt64(txtSRVchrNo.Text) > 0)
                {
                    DataSet dsCreditNo = new DataSet();
                    InventoryTransactionMaster objInvTran = new InventoryTransactionMaster();
                    objInvTran.VoucherNumber = txtSRVchrNo.Text;
                    objInvTran.VoucherPrefix = cbprefixSR.Text;
                    objInvTran.VoucherType = "Sales Return";
                    objInvTran.VoucherForm = cbcombSR.Text;
                    // The lookup uses the number together with the prefix and form from the two
                    // combos, with the voucher type fixed to "Sales Return".
                    dsCreditNo = objInvTran.LoadInvTransactionMasterByVouchNo(false, 0);
                    if (dsCreditNo.Tables[0].Rows.Count > 0)
                    {
                        // The transaction ID is stored only after the cancel check, together with
                        // the note's amount.
                        if (!Convert.ToBoolean(dsCreditNo.Tables[0].Rows[0]["IsCancel"].ToString()))
                        {
                            // CrediNoteTransID is a form field, so the matched voucher stays
                            // linked until another lookup replaces it.
                            CrediNoteTransID = Convert.ToInt64(dsCreditNo.Tables[0].Rows[0]["InvTransMasterID"].ToString());
                            double TotalAmt = General.Val(dsCreditNo.Tables[0].Rows[0]["NetAmount"].ToString());
                            txtCreditNotePnlAmt.Text = TotalAmt.ToString(General.GetNumericFormat());
                        }
                        else
                        {
                            // A cancelled voucher shows an error and returns, leaving both the
                            // amount text and CrediNoteTransID as they were.
                            General.ShowMessageBox("This bill is cancelled", "This bill is cancelled", MessageBoxButtons.OK,
                                MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;

                        }

                    }
                    else
                    {
                        // No matching voucher clears the credit note amount.
                        txtCreditNotePnlAmt.Text = "";
                    }
                }
                else
                {
                    txtCreditNotePnlAmt.Text = "";
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the shift label. When a current shift row exists, the open time is shown only if
        /// its Status is "Open"; otherwise the label is blank. With no current row it falls back to
        /// the last closed shift's close time, and with neither the label is blank.
        /// </summary>
        private void LoadCounterShiftDetails()
        {
            JalroNia.General.Classes.CounterShift objShift = new CounterShift();

            DataTable lstShift = new DataTable();
            lstShift = objShift.LoadCounterShift();
            if (lstShift.Rows.Count > 0)
            {
                if (lstShift.Rows[0]["Status"].ToString() == "Open")
                {
                    // The format gives day, abbreviated month and four-digit year with a 12-hour
                    // clock and AM/PM.
                    lblStartTime.Text = "opened at " + Convert.ToDateTime(lstShift.Rows[0]["OpenDateTime"]).ToString("dd-MMM-yyyy hh:mm:ss tt");
                }
                else
                {
                    lblStartTime.Text = "";
                }
            }
            else
            {
                lstShift = objShift.LoadLastClosedShift();
                if (lstShift.Rows.Count > 0)
                {
                    lblStartTime.Text = "closed at " + Convert.ToDateTime(lstShift.Rows[0]["CloseDateTime"]).ToString("dd-MMM-yyyy hh:mm:ss tt");
                }
                else
                {
                    lblStartTime.Text = "";
                }
            }

        }

        /// <summary>
        /// Updates the clock on each tick. While SDBillDetailsShow is set it counts ticks, and on
        /// the 25th it hides the last-bill panel, so that panel stays up for 25 timer intervals.
        /// Resetting the counter to 0 makes the next showing start a fresh count.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblCurrentTime.Text = System.DateTime.Now.ToLongTimeString();
            if (SDBillDetailsShow)
            {
                SDBillDetailsTimer++;
                if (SDBillDetailsTimer == 25)
                {
                    pnlLastBillDetails.Visible = false;
                    CloneBillDetails(false);
                    SDBillDetailsShow = false;
                    SDBillDetailsTimer = 0;
                }
            }
        }

        private void pnlFirst_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the product list on demand.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadProducts();
        }

        /// <summary>
        /// Asks for confirmation when the grand total is positive or the grid has rows. Answering
        /// No cancels the close. With authorisation required in sales, the close also needs a
        /// successful authorisation. With nothing pending, the close goes ahead and only the
        /// unsaved-transaction count is adjusted.
        /// </summary>
        private void frmPOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) > 0 || dgvInventory.FirstFreeRow > 0)
            {
                if (General.ShowMessageBox("Sales for this counter is not posted yet." + Environment.NewLine + "Are you sure want to close?", "Sales form",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    if (Settings.InventorySettings.SetAuthorizationinSales)
                    {
                            // IsAuthorised is reset before the dialog, which gets this form, so a
                            // value left from an earlier authorisation cannot let the close
                            // through.
                            IsAuthorised = false;
                            string ID = "";
                            frmAuthorisations frmAut = new frmAuthorisations(this, ID, "SALESAUTHORISATION");
                            frmAut.ShowDialog();
                            if (!IsAuthorised)
                            {
                                e.Cancel = true;
                            }
                            else
                            {

                                // Decrements the shared unsaved count only when this form had one,
                                // so closing a clean form does not lower it.
                                if (HasUnSavedTransactions)
                                    UnsavedTransactionCount--;

                                this.Dispose(true);
                                SetHoldButtonText();

                            }

                    }
                }
                else
                {
                    e.Cancel = true;
     
                 }
            }
            else
            {
                if (HasUnSavedTransactions)
                    UnsavedTransactionCount--;
            }
        }

        /// <summary>
        /// Turns the entry and payment controls on or off together. Settings are applied after the
        /// blanket assignment so they win: a blocked-discount right, or BlockBillDiscount of "1" or
        /// "2", keeps Discount off even when enabling, and BlockQtyChangeOptionInPOS keeps the
        /// quantity change disabled.
        /// </summary>
        private void IsEnableControlls(bool IsEnable)
        {
            txtBarcode.Enabled = IsEnable;
            txtQty.Enabled = IsEnable;
            btnCardApply.Enabled = IsEnable;
            btnCashPnlApply.Enabled = IsEnable;
            btnCreditNoteApply.Enabled = IsEnable;
            btnDiscPnlApply.Enabled = IsEnable;
            btnVoidItem.Enabled = IsEnable;
            btnIncrementQty.Enabled = btnLoyaltyCard.Enabled = btnCreditNote.Enabled = IsEnable;
            btnDiscount.Enabled = btnCoupons.Enabled = btnFinish.Enabled = IsEnable;
            // This must come after the assignment above, or it would be overwritten.
            if (UserRights.HasBlockedDiscountRight(FormCode))
                btnDiscount.Enabled = false;

            if (Settings.InventorySettings.BlockQtyChangeOptionInPOS)
            {
                DisableQtyChange(false);
            }
            else
            {
                DisableQtyChange(IsEnable);
            }

            if (Settings.InventorySettings.BlockBillDiscount == "2" || Settings.InventorySettings.BlockBillDiscount == "1")
            {
                btnDiscount.Enabled = false;
            }

        }

        

        /// <summary>
        /// Routes the form's shortcut keys. On Escape every payment panel is hidden, so
        /// pnlFnlSettelment is always false when the caption is set and Finish always reads
        /// "Finish" afterwards.
        /// </summary>
        private void frmPOS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if ((pnlCard.Visible || pnlCash.Visible || pnlLoyaltyCards.Visible ||
                     pnlCreditNote.Visible) || pnlFnlSettelment.Visible)
                {
                    pnlCard.Visible = pnlCash.Visible = pnlLoyaltyCards.Visible = pnlCreditNote.Visible =
                        pnlFnlSettelment.Visible = false;
                }

                btnFinish.Text = pnlFnlSettelment.Visible ? "OK" : "Finish";

            }



            // Escape closes the form only when CloseOnEscape is set and the user confirms.
            if (e.KeyCode == Keys.Escape && this.CloseOnEscape)
            {
                if (General.ShowMessageBox("Close this form", "POS form", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    // The form is closed first and disposed once the close goes ahead. The
                    // bill-details reset below runs only while the form stays open.
                    this.Close();
                    // A FormClosing handler can cancel the close; in that case the form stays
                    // visible and control falls through to the bill-details reset.
                    if (this.IsDisposed || !this.Visible)
                    {
                        this.Dispose(true);
                        return;
                    }
                }
                SDBillDetailsTimer = 0;
                CloneBillDetails(false);
            }
            else if (e.KeyCode == Keys.F11)
                txtShortCut.Focus();
            else if (e.KeyCode == Keys.F2)
            {
                // F2 clears the barcode, resets the quantity to 1 and opens the item search, which
                // is given txtBarcode; focus then returns to the barcode box.
                txtShortCut.Focus();
                txtBarcode.Text = "";
                isCellclick = false;
                txtQty.Text = "1";
                frmItemListSearch frmItmSearch = new frmItemListSearch(txtBarcode);
     
                frmItmSearch.ShowDialog();
                txtBarcode.Focus();
            }
            else if (e.KeyCode == Keys.F12)
                lblGrandTotal_Click(null, null);
            else if (e.KeyCode == Keys.F4)
            {
                // please open counter shift also
                if (Settings.AccountsSettings.AllowSalesCounter && General.IsMaintainshift)
                {
                    // A COUNTERSHIFTID of 0 means no counter shift is open. The shift form is
                    // shown and the handler returns without opening the receipt amount form.
                    if (General.COUNTERSHIFTID == 0)
                    {

                        General.ShowMessageBox("Please open counter", "", MessageBoxButtons.OK, MessageBoxIcon.Information,
                            MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        frmCounterShift objShiftForm = new frmCounterShift();
                        objShiftForm.ShowDialog();
                        return;
                    }
                }
                new frmRecieptSalesAmount().ShowDialog();
            }
            else if (e.KeyCode == Keys.F6)
            {
                btnCancel.PerformClick();
            }
            else if (e.KeyCode == Keys.F1)
            {
                // The all-in-one payment opens only when DBID_VALUE is not "0"; after the dialog
                // closes, IsAllinOnePosted decides whether the bill is finished.
                if (ZenbeVia.General.DBID_VALUE != "0")
                {
                    new frmAllinOnePayment(this).ShowDialog();
                    if (IsAllinOnePosted)
                        btnFinish_Click(null, null);
                }
            }
            else if (e.KeyCode == Keys.F3)
            {
                // F3 and Ctrl+Z both open the cash drawer.
                new CashDrawer().OpenCashDrawer();
            }
            else if (e.KeyCode == Keys.Z && e.Control)
            {
                new CashDrawer().OpenCashDrawer();
            }
        }

        /// <summary>
        /// Resets the loyalty display and redemption state. It runs at the start of each card
        /// lookup so values from a previous card do not carry over.
        /// </summary>
        private void ClearLoyaltyCardControlls()
        {
            lblLoyaltyCardHolder.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtRedeem.Text = "0.00";
            RedeemDiscountAmt = 0;
            lblLoyaltyBalance.Text = "0";
            RedeemPoint = 0;
        }

        private void txtLoyaltyCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadLoyaltyCardDetails();
            }
        }

        /// <summary>
        /// Loads a privilege card and fills in the customer and balance. Because the controls are
        /// cleared first, a card that is not found or is blocked leaves them blank. Exceptions are
        /// swallowed.
        /// </summary>
        private void LoadLoyaltyCardDetails()
        {
            try
            {
                ClearLoyaltyCardControlls();
               DataSet ds = new DataSet();
                ds = new PrivilageCard().LoadPrivilegeCardByCardNo(txtLoyaltyCardNo.Text);
                if (ds.Tables[0].Rows.Count > 0)
                {

                    // Any IsBlocked value other than "0" stops here, after the clear.
                    if (ds.Tables[0].Rows[0]["IsBlocked"].ToString() != "0") return;
                      double OldBal = 0;
                        txtLoyaltyCardNo.Text = ds.Tables[0].Rows[0]["CardNo"].ToString();
                        lblLoyaltyCardHolder.Text = ds.Tables[0].Rows[0]["CardHolderName"].ToString();
                        // The previous balance is Points plus OldBalance; for example 120 points
                        // and 30 old balance give 150.
                        OldBal = General.Val(ds.Tables[0].Rows[0]["Points"].ToString());
                        OldBal += General.Val(ds.Tables[0].Rows[0]["OldBalance"].ToString());
                        txtPrevOldBalance.Text = OldBal.ToString();

                        txtPartyName.Text = ds.Tables[0].Rows[0]["PartyName"].ToString();
                        txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                        lblPrevMobileNo.Text = txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                        // PrivilageCardID is stored for later use by other parts of the form.
                        PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilageCardID"].ToString());

                        // Is6Months earns 1 percent and Is10Months 0.75 percent; otherwise the
                        // percentage comes from settings. Is6Months is checked first.
                        if (ds.Tables[0].Rows[0]["Is6Months"].ToString() == "1")
                        {
                            LoyaltyCardPerc = 1;
                        }
                        else if (ds.Tables[0].Rows[0]["Is10Months"].ToString() == "1")
                        {
                            LoyaltyCardPerc = 0.75;
                        }
                        else
                        {
                            LoyaltyCardPerc = Settings.MainSettings.PrivilegeCardPercentage;
                        }


                        if (LoyaltyCardPerc > 0)
                        {
                            double privAmount = 0;
                            if (ZenbeVia.Settings.InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard)
                            {
                                privAmount = GetSchemeProductTotal();

                            }
                            // Earned amount = (grand total − scheme total) × percentage / 100; for
                            // example 1000 with 200 in scheme items at 1 percent gives 8.00.
                            lblAddPrvAmount.Text = (((General.Val(lblGrandTotal.Text))-privAmount) * (LoyaltyCardPerc / 100)).ToString(General.GetNumericFormatWithoutComma());
                        }



                        txtRedeem.Select();
                        txtRedeem.Focus();


                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Recomputes the earned amount with the stored LoyaltyCardPerc, for example after the
        /// total changes. With the percentage at 0 the label keeps its last value.
        /// </summary>
        private void CalculatePrivPoints()
        {
            if (LoyaltyCardPerc > 0)
            {

                double privAmount = 0;
                if (ZenbeVia.Settings.InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard)
                {
                    privAmount = GetSchemeProductTotal();

                }

                lblAddPrvAmount.Text = (((General.Val(lblGrandTotal.Text)) - privAmount )* (LoyaltyCardPerc / 100)).ToString(General.GetNumericFormatWithoutComma());

            }
        }

        /// <summary>
        /// Puts the comma-separated redeem values from settings into the Tags of the four
        /// quick-redeem buttons. With fewer than four values the index error is caught, so the
        /// earlier buttons are tagged and the rest keep their old Tag. A blank setting changes
        /// nothing.
        /// </summary>
        private void InitializeRedeemPoints()
        {
            string RedeemValue = Settings.InventorySettings.RedeeemValuesSeperatedByComma;
            if (RedeemValue.Trim() == "") return;
            try
            {
                string[] RedeemPoints = RedeemValue.Split(',');
                btnRedeem50.Tag = RedeemPoints[0];
                btnRedeem100.Tag = RedeemPoints[1];
                btnRedeem150.Tag = RedeemPoints[2];
                btnRedeem200.Tag = RedeemPoints[3];
            }
            catch (Exception)
            {
            }

        }


        /// <summary>
        /// Remaining balance = previous + earned − redeem, for example 150 + 8 − 50 = 108. It is
        /// updated only while the redeem amount does not exceed the previous balance; otherwise the
        /// label keeps its last value.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            double NetAmt = 0;
          

            if (General.Val(txtRedeem.Text) <= General.Val(txtPrevOldBalance.Text))
            {
                lblLoyaltyBalance.Text = (General.Val(txtPrevOldBalance.Text) + General.Val(lblAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString(General.GetNumericFormat());
             
            }
        }

        /// <summary>
        /// Sums RowTotal over grid rows below FirstFreeRow that are flagged IsSchemeItem "1". The
        /// "0" prefix turns a null total into 0 and leaves "25.5" as 25.5. Any parse error ends the
        /// loop, and the sum so far is returned.
        /// </summary>
        private double GetSchemeProductTotal()
        {
            double rtn = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToString(dgvInventory.Rows[i].Cells["IsSchemeItem"].Value) == "1")
                    {
                        rtn += Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["RowTotal"].Value?.ToString());
                    }
                }
            }
            catch (Exception)
            {
            }

            return rtn;
        }

        /// <summary>
        /// Opens or closes the loyalty panel. It first computes the earned amount from the settings
        /// percentage with the bill discount added back: (grand − scheme + discount) × percentage /
        /// 100, so 900 with a 100 discount at 1 percent gives 10.00. For a sales return the same
        /// amount is negated.
        /// </summary>
        private void btnLoyaltyCard_Click(object sender, EventArgs e)
        {
            double PrivateCardPerc = Settings.MainSettings.PrivilegeCardPercentage;
            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard && PrivateCardPerc > 0)

            {
                if (VOUCHERTYPE == POSConstants.SALES)
                {
                    if (PrivateCardPerc > 0)
                    {

                        double privAmount = 0;
                        if (ZenbeVia.Settings.InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard)
                        {
                            privAmount = GetSchemeProductTotal();
                        }

                        lblAddPrvAmount.Text = (((General.Val(lblGrandTotal.Text) - privAmount)  + General.Val(lblBillDiscount.Text)) * (PrivateCardPerc / 100)).ToString(General.GetNumericFormat());
                    }
                }
                else if (VOUCHERTYPE == POSConstants.SALESRETURN)
                {
                    if (PrivateCardPerc > 0)
                    {
                        double privAmount = 0;
                        if (ZenbeVia.Settings.InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard)
                        {
                            privAmount = GetSchemeProductTotal();
                        }

                        lblAddPrvAmount.Text =
                            ((((General.Val(lblGrandTotal.Text) - privAmount) + General.Val(lblBillDiscount.Text)) * -1) * (PrivateCardPerc / 100)).ToString(General.GetNumericFormat());
                    }
                }
                // The panel opens or closes only when CheckGridForItem returns true.
                if (CheckGridForItem())
                {
                    if (!pnlLoyaltyCards.Visible)
                    {
                        // Other panels are hidden first so that only the loyalty panel is open.
                        HideAllPanels();
                        pnlLoyaltyCards.Visible = true;
                        ShowPanel(pnlLoyaltyCards);
                        txtLoyaltyCardNo.Focus();
                    }
                    else
                    {
                        pnlLoyaltyCards.Visible = false;
                        txtBarcode.Focus();
                    }
                }
            }
            else if (btnLoyaltyCard.Text == "Coupons" && ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard_Click(null, null);
            }

        }

        /// <summary>
        /// A positive redeem amount is accepted only on sales vouchers. A zero or negative amount
        /// is written straight to the bill discount (zero clears it), the totals are recalculated
        /// and the panel is hidden.
        /// </summary>
        private void btnLoyaltyCardsApply_Click(object sender, EventArgs e)
        {

            double NetAmt = 0;
            double Discount = 0;
          

            if (General.Val(txtRedeem.Text) > 0)
            {
                if (VOUCHERTYPE == POSConstants.SALES)
                {
                    LoyaltyCardApply();

                }
                else
                {
                    General.ShowMessageBox("You can use only Redeem point in sales transaction",
                        "Privilege Card", MessageBoxButtons.OK, MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            else
            {
                Discount = General.Val(txtRedeem.Text);
                lblBillDiscount.Text = Discount.ToString(General.GetNumericFormat());
                CalculateTotal();
                pnlLoyaltyCards.Visible = false;
            }

        }

        /// <summary>
        /// Rejects a redeem amount above the available balance (previous + earned) or above the net
        /// amount; for example with 150 + 8 available and a net of 100, redeeming 120 fails.
        /// Otherwise the discount is taken from RedeemDiscountAmt, not from txtRedeem, and the code
        /// always continues to the cash apply, even for a zero redeem.
        /// </summary>
        private void LoyaltyCardApply()
        {
            double NetAmt = 0;
            double Discount = 0;
            if (General.Val(txtRedeem.Text) > General.Val(txtPrevOldBalance.Text) + General.Val(lblAddPrvAmount.Text)
                || General.Val(txtRedeem.Text) > General.Val(lblNetAmount.Text))
            {
                General.ShowMessageBox("Insufficient redeemable points", "Privilege Card", MessageBoxButtons.OK,
                    MessageBoxIcon.Information,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                if (General.Val(txtRedeem.Text) > 0 && (General.Val(txtPrevOldBalance.Text) + General.Val(lblAddPrvAmount.Text) >= General.Val(txtRedeem.Text)))
                {
                    RedeemPoint = General.Val(txtRedeem.Text);
                    NetAmt = General.Val(lblNetAmount.Text);
                    Discount = RedeemDiscountAmt;
                    lblBillDiscount.Text = Discount.ToString(General.GetNumericFormat());
                    CalculateTotal();
                }
                btnCashPnlApply_Click(null, null);

            }
        }

        /// <summary>
        /// Reprints the voucher held in InvMasterIDForReprint, then returns focus to the barcode
        /// box.
        /// </summary>
        private void btnPrintPrevBill_Click(object sender, EventArgs e)
        {
            PrintVoucher(InvMasterIDForReprint, true);
            txtBarcode.Focus();
        }

        private void btnCoupons_Click(object sender, EventArgs e)
        {
            if (VOUCHERTYPE == POSConstants.SALES || VOUCHERTYPE == POSConstants.SALESRETURN)
            {

            }
        }

        /// <summary>
        /// For a credit sale the cash panel apply runs; otherwise the bill is reprinted.
        /// </summary>
        private void btnAuthorize_Click(object sender, EventArgs e)
        {
            if (IsCreditSale)
            {
                btnCashPnlApply_Click(null, null);
            }
            else
                btnReprint_Click(null, null);
        }


    }
}
