/*
 * Runs the point-of-sale form's keyboard shortcuts, its close checks, its resize layout, the
 * loyalty (privilege) card redeem flow and the opening of extra held-bill windows. The loyalty
 * flow starts in btnLoyaltyCard_Click, which works out the points to add and toggles the card
 * panel. Return in the card-number box calls LoadLoyaltyCardDetails, which fills the holder fields
 * and sets LoyaltyCardPerc. txtRedeem_TextChanged then updates the projected balance, and
 * btnLoyaltyCardsApply_Click hands a positive redeem to LoyaltyCardApply. The methods share state
 * mostly through label and text box text, such as lblGrandTotal, lblAddPrvAmount and
 * txtPrevOldBalance, which each one parses again with General.Val.
 */
using System;
using System.CodeDom;
using System.Collections.Concurrent;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Web.UI;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using JalroNia.General;
using CydaVo;
using CydaVo.Transactions;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Masters;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Transactions;


namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {

        private void pnlFirst_Paint(object sender, PaintEventArgs e)
        {
        }

        private void tabPage1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reloads the product list on demand and changes nothing else on the bill.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            this.LoadProducts();
        }

        /// <summary>
        /// Guards closing while a bill is in progress: the user must confirm, and when the
        /// authorization setting is on, the close must also be authorised in a dialog.
        /// </summary>
        private void frmPOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A bill counts as in progress when the grand total is positive or the inventory grid
            // has any filled rows; FirstFreeRow is also the row bound used by
            // GetSchemeProductTotal.
            if (General.Val(this.lblGrandTotal.Text) > 0.0 || this.dgvInventory.FirstFreeRow > 0)
            {
                if (General.ShowMessageBox(StringDecoder.Decode(19786), StringDecoder.Decode(9934), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    if (Settings.InventorySettings.SetAuthorizationinSales)
                    {
                        // The flag is cleared first so that a true value left from an earlier
                        // authorization cannot let this close through; only the dialog, which is
                        // given this form, can set it again before the check below.
                        this.IsAuthorised = false;
                        string userAuthFor = StringDecoder.Decode(38520);
                        frmAuthorisations frmAuthorisations = new frmAuthorisations(this, userAuthFor, StringDecoder.Decode(10464));
                        frmAuthorisations.ShowDialog();
                        if (!this.IsAuthorised)
                        {
                            // A failed authorization cancels the close, so the bill stays on
                            // screen untouched.
                            e.Cancel = true;
                        }
                        else
                        {
                            if (this.HasUnSavedTransactions)
                            {
                                // The count of forms with unsaved transactions drops once for this
                                // form before it is disposed, and the hold buttons are then
                                // retitled.
                                UnsavedTransactionCount--;
                            }
                            this.Dispose(true);
                            this.SetHoldButtonText();
                        }
                    }
                }
                else
                {
                    // Answering No keeps the form and its bill open.
                    e.Cancel = true;
                }
            }
            else if (this.HasUnSavedTransactions)
            {
                UnsavedTransactionCount--;
            }
        }

        /// <summary>
        /// Enables or disables bill entry and every payment action in one call, and then applies
        /// the settings and rights that keep some controls off even when IsEnable is true.
        /// </summary>
        private void IsEnableControlls(bool IsEnable)
        {
            this.txtBarcode.Enabled = IsEnable;
            this.txtQty.Enabled = IsEnable;
            this.btnCardApply.Enabled = IsEnable;
            this.btnCashPnlApply.Enabled = IsEnable;
            this.btnCreditNoteApply.Enabled = IsEnable;
            this.btnDiscPnlApply.Enabled = IsEnable;
            this.btnQuickCashApply.Enabled = IsEnable;
            this.btnVoidItem.Enabled = IsEnable;
            // The chained assignment gives all three buttons the same value, IsEnable.
            this.btnCreditNote.Enabled = (this.btnLoyaltyCard.Enabled = (this.btnIncrementQty.Enabled = IsEnable));
            this.btnCard.Enabled = (this.btnDiscount.Enabled = (this.btnFinish.Enabled = (this.btnCoupons.Enabled = IsEnable)));
            // These overrides must come after the blanket assignments above, or enabling the form
            // would turn the discount button back on for users whose discount right is blocked.
            if (UserRights.HasBlockedDiscountRight(this.FormCode))
            {
                this.btnDiscount.Enabled = false;
            }
            // When quantity changes are blocked by setting, quantity editing stays disabled
            // whatever IsEnable is.
            if (Settings.InventorySettings.BlockQtyChangeOptionInPOS)
            {
                this.DisableQtyChange(false);
            }
            else
            {
                this.DisableQtyChange(IsEnable);
            }
            // Either of two setting values for BlockBillDiscount forces the discount button off.
            if (Settings.InventorySettings.BlockBillDiscount == StringDecoder.Decode(5970) || Settings.InventorySettings.BlockBillDiscount == StringDecoder.Decode(5986))
            {
                this.btnDiscount.Enabled = false;
            }
        }

        /// <summary>
        /// Maps the form's hotkeys: Escape hides open payment panels and may close the form, F11
        /// and F2 go to shortcut and item search, F12 acts like clicking the grand total, F4 opens
        /// receipts or the counter shift, F6 cancels, F1 opens all-in-one payment, and F3 or Ctrl+Z
        /// opens the cash drawer.
        /// </summary>
        private void frmPOS_KeyDown(object sender, KeyEventArgs e)
        {
            // This block does not return, so when CloseOnEscape is also set, one Escape press both
            // hides the panels and raises the close prompt below.
            if (e.KeyCode == Keys.Escape && (this.pnlCard.Visible || this.pnlCash.Visible || this.pnlLoyaltyCards.Visible || this.pnlCreditNote.Visible))
            {
                this.pnlCard.Visible = (this.pnlCash.Visible = (this.pnlLoyaltyCards.Visible = (this.pnlCreditNote.Visible = false)));
            }
            if (e.KeyCode == Keys.Escape && this.CloseOnEscape)
            {
                if (General.ShowMessageBox(StringDecoder.Decode(19786), StringDecoder.Decode(9934), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    // Close raises FormClosing, which can ask again or cancel; only when the form
                    // really closed or is hidden is it disposed here.
                    this.Close();
                    if (this.IsDisposed || !this.Visible)
                    {
                        this.Dispose(true);
                        return;
                    }
                }
                // The bill-details reset runs only while the form stays open.
                this.SDBillDetailsTimer = 0;
                this.CloneBillDetails(false);
                return;
            }
            if (e.KeyCode == Keys.F11)
            {
                this.txtShortCut.Focus();
                return;
            }
            if (e.KeyCode == Keys.F2)
            {
                this.txtShortCut.Focus();
                // F2 clears the barcode and resets the quantity before the item search dialog,
                // which is given the barcode box.
                this.txtBarcode.Text = "";
                this.isCellclick = false;
                this.txtQty.Text = StringDecoder.Decode(3686);
                new frmItemListSearch(this.txtBarcode).ShowDialog();
                this.txtBarcode.Focus();
                return;
            }
            if (e.KeyCode == Keys.F12)
            {
                this.lblGrandTotal_Click(null, null);
                return;
            }
            if (e.KeyCode == Keys.F4)
            {
                // When counter shifts are in use and no shift is open (COUNTERSHIFTID is zero), F4
                // shows a message and opens the counter shift form instead of the receipts form.
                if (Settings.AccountsSettings.AllowSalesCounter && General.IsMaintainshift && General.COUNTERSHIFTID == 0L)
                {
                    General.ShowMessageBox(StringDecoder.Decode(33700), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    new frmCounterShift().ShowDialog();
                    return;
                }
                new frmRecieptSalesAmount().ShowDialog();
                return;
            }
            else
            {
                if (e.KeyCode == Keys.F6)
                {
                    this.btnCancel.PerformClick();
                    return;
                }
                if (e.KeyCode == Keys.F1)
                {
                    // F1 does nothing for one particular database id.
                    if (General.DBID_VALUE != StringDecoder.Decode(22436))
                    {
                        new frmAllinOnePayment(this).ShowDialog();
                        // IsAllinOnePosted is read after the payment dialog closes; when it is
                        // set, the bill is finished at once, as if Finish were clicked.
                        if (this.IsAllinOnePosted)
                        {
                            this.btnFinish_Click(null, null);
                            return;
                        }
                    }
                }
                else
                {
                    if (e.KeyCode == Keys.F3)
                    {
                        new CashDrawer().OpenCashDrawer();
                        return;
                    }
                    // Ctrl+Z opens the cash drawer as F3 does.
                    if (e.KeyCode == Keys.Z && e.Control)
                    {
                        new CashDrawer().OpenCashDrawer();
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Resets the holder name, the old balance, the redeem amount and the projected balance,
        /// and zeroes RedeemDiscountAmt and RedeemPoint. LoyaltyCardPerc, PrivilageCardID and
        /// lblAddPrvAmount are left as they are.
        /// </summary>
        private void ClearLoyaltyCardControlls()
        {
            this.lblLoyaltyCardHolder.Text = "";
            this.txtPrevOldBalance.Text = StringDecoder.Decode(5424);
            this.txtRedeem.Text = StringDecoder.Decode(5424);
            this.RedeemDiscountAmt = 0.0;
            this.lblLoyaltyBalance.Text = StringDecoder.Decode(5424);
            this.RedeemPoint = 0.0;
        }

        private void txtLoyaltyCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.LoadLoyaltyCardDetails();
            }
        }

        /// <summary>
        /// Looks up the typed card number and fills the card and customer fields from the first row
        /// of the first returned table, but only when a status column holds the accepted value. The
        /// same column then picks the percentage: 1.0, 0.75 or the global setting. Points to add
        /// are (grand total minus scheme total) times the percentage over 100; for example, a total
        /// of 1000 with 200 in scheme products at 1.0 gives 800 × 0.01 = 8. Any exception, such as
        /// a card ID Convert.ToInt32 can't parse, is caught, so fields already set stay filled and
        /// the rest stay cleared.
        /// </summary>
        private void LoadLoyaltyCardDetails()
        {
            checked
            {
                try
                {
                    // Clearing first means an unknown card number leaves blank balances rather
                    // than the previous card's figures.
                    this.ClearLoyaltyCardControlls();
                    DataSet loyaltyCardTable = new DataSet();
                    loyaltyCardTable = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(this.txtLoyaltyCardNo.Text);
                    if (loyaltyCardTable.Tables[0].Rows.Count > 0)
                    {
                        if (loyaltyCardTable.Tables[0].Rows[0][StringDecoder.Decode(22514)].ToString() == StringDecoder.Decode(38812))
                        {
                            double oldBal = 0.0;
                            this.txtLoyaltyCardNo.Text = loyaltyCardTable.Tables[0].Rows[0][StringDecoder.Decode(22474)].ToString();
                            this.lblLoyaltyCardHolder.Text = loyaltyCardTable.Tables[0].Rows[0][StringDecoder.Decode(6020)].ToString();
                            oldBal = General.Val(loyaltyCardTable.Tables[0].Rows[0][StringDecoder.Decode(38834)].ToString());
                            // The previous balance is the sum of two numeric columns of the card
                            // row.
                            oldBal += General.Val(loyaltyCardTable.Tables[0].Rows[0][StringDecoder.Decode(38854)].ToString());
                            this.txtPrevOldBalance.Text = oldBal.ToString();
                            this.txtPartyName.Text = loyaltyCardTable.Tables[0].Rows[0][StringDecoder.Decode(6020)].ToString();
                            this.txtAddress.Text = loyaltyCardTable.Tables[0].Rows[0][StringDecoder.Decode(6060)].ToString();
                            this.lblPrevMobileNo.Text = (this.txtMobileNo.Text = loyaltyCardTable.Tables[0].Rows[0][StringDecoder.Decode(6004)].ToString());
                            this.PrivilageCardID = Convert.ToInt32(loyaltyCardTable.Tables[0].Rows[0][StringDecoder.Decode(38880)].ToString());
                            if (loyaltyCardTable.Tables[0].Rows[0][StringDecoder.Decode(22514)].ToString() == StringDecoder.Decode(38916))
                            {
                                this.LoyaltyCardPerc = 1.0;
                            }
                            else if (loyaltyCardTable.Tables[0].Rows[0][StringDecoder.Decode(22514)].ToString() == StringDecoder.Decode(38936))
                            {
                                this.LoyaltyCardPerc = 0.75;
                            }
                            else
                            {
                                this.LoyaltyCardPerc = Settings.MainSettings.PrivilegeCardPercentage;
                            }
                            if (this.LoyaltyCardPerc > 0.0)
                            {
                                double schemeAmt = 0.0;
                                if (Settings.InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard)
                                {
                                    schemeAmt = this.GetSchemeProductTotal();
                                }
                                this.lblAddPrvAmount.Text = ((General.Val(this.lblGrandTotal.Text) - schemeAmt) * (this.LoyaltyCardPerc / 100.0)).ToString(General.GetNumericFormatWithoutComma());
                            }
                            // Focus moves to the redeem box only when a card matched.
                            this.txtRedeem.Select();
                            this.txtRedeem.Focus();
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Recomputes the points to add from the current grand total, using the LoyaltyCardPerc
        /// kept from the last card load, and leaves the label alone when that percentage is zero.
        /// </summary>
        private void CalculatePrivPoints()
        {
            if (this.LoyaltyCardPerc > 0.0)
            {
                double schemeAmt = 0.0;
                if (Settings.InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard)
                {
                    schemeAmt = this.GetSchemeProductTotal();
                }
                this.lblAddPrvAmount.Text = ((General.Val(this.lblGrandTotal.Text) - schemeAmt) * (this.LoyaltyCardPerc / 100.0)).ToString(General.GetNumericFormatWithoutComma());
            }
        }

        /// <summary>
        /// Stores up to four redeem values from a comma-separated setting in the Tag of the four
        /// redeem buttons. A blank setting leaves the tags unchanged. With fewer than four values,
        /// for example "50,100", the first two tags are set, indexing points[2] throws, and the
        /// catch leaves the remaining tags as they were. Values are not trimmed, so "50, 100"
        /// stores " 100".
        /// </summary>
        private void InitializeRedeemPoints()
        {
            string csv = Settings.InventorySettings.RedeeemValuesSeperatedByComma;
            if (csv.Trim() == "")
            {
                return;
            }
            try
            {
                string[] points = csv.Split(',');
                this.btnRedeem50.Tag = points[0];
                this.btnRedeem100.Tag = points[1];
                this.btnRedeem150.Tag = points[2];
                this.btnRedeem200.Tag = points[3];
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows the projected card balance, old balance plus points added minus redeemed; for
        /// example, 50 + 8 − 20 = 38. This is updated only while the redeem value does not exceed
        /// the old balance, so a larger entry leaves the label showing its last value.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            double prevBalance = 0.0;
            if (General.Val(this.txtRedeem.Text) <= General.Val(this.txtPrevOldBalance.Text))
            {
                this.lblLoyaltyBalance.Text = (General.Val(this.txtPrevOldBalance.Text) + General.Val(this.lblAddPrvAmount.Text) - General.Val(this.txtRedeem.Text)).ToString(General.GetNumericFormat());
            }
        }

        /// <summary>
        /// Sums one amount column over the filled grid rows whose scheme column holds a given
        /// value. Each cell's text is parsed after a fixed string is put in front of it. A parse
        /// failure ends the loop, and the sum of the rows read so far is returned; with no matching
        /// rows the result is 0.
        /// </summary>
        private double GetSchemeProductTotal()
        {
            double total = 0.0;
            checked
            {
                try
                {
                    for (int i = 0; i < this.dgvInventory.FirstFreeRow; i++)
                    {
                        if (Convert.ToString(this.dgvInventory.Rows[i].Cells[StringDecoder.Decode(25750)].Value) == StringDecoder.Decode(3088))
                        {
                            total += Convert.ToDouble(StringDecoder.Decode(5392) + this.dgvInventory.Rows[i].Cells[StringDecoder.Decode(4328)].Value?.ToString());
                        }
                    }
                }
                catch (Exception)
                {
                }
                return total;
            }
        }

        /// <summary>
        /// Uses the global privilege percentage, not a card's own rate, to show the points a bill
        /// earns, and then toggles the loyalty panel when the grid has items. The bill discount is
        /// added back, so points are earned on the amount before discount; for example, a total of
        /// 900 with a discount of 100 at 1 percent gives 10. The second voucher type shows the
        /// negative of that amount, −10.
        /// </summary>
        private void btnLoyaltyCard_Click(object sender, EventArgs e)
        {
            double tmp = Settings.MainSettings.PrivilegeCardPercentage;
            checked
            {
                if (Settings.MainSettings.AllowPrivilegeCard && tmp > 0.0)
                {
                    if (this.VOUCHERTYPE == StringDecoder.Decode(19870))
                    {
                        if (tmp > 0.0)
                        {
                            double schemeAmt = 0.0;
                            if (Settings.InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard)
                            {
                                schemeAmt = this.GetSchemeProductTotal();
                            }
                            this.lblAddPrvAmount.Text = ((General.Val(this.lblGrandTotal.Text) - schemeAmt + General.Val(this.lblBillDiscount.Text)) * (tmp / 100.0)).ToString(General.GetNumericFormat());
                        }
                    }
                    else if (this.VOUCHERTYPE == StringDecoder.Decode(19778))
                    {
                        if (tmp > 0.0)
                        {
                            double schemeAmt2 = 0.0;
                            if (Settings.InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard)
                            {
                                schemeAmt2 = this.GetSchemeProductTotal();
                            }
                            this.lblAddPrvAmount.Text = ((General.Val(this.lblGrandTotal.Text) - schemeAmt2 + General.Val(this.lblBillDiscount.Text)) * -1.0 * (tmp / 100.0)).ToString(General.GetNumericFormat());
                        }
                    }
                    // The panel is toggled: if it is hidden, every other panel is hidden before it
                    // is shown; if it is shown, it is hidden and focus goes back to barcode entry.
                    if (this.CheckGridForItem())
                    {
                        if (!this.pnlLoyaltyCards.Visible)
                        {
                            this.HideAllPanels();
                            this.pnlLoyaltyCards.Visible = true;
                            this.ShowPanel(this.pnlLoyaltyCards);
                            this.txtLoyaltyCardNo.Focus();
                            return;
                        }
                        this.pnlLoyaltyCards.Visible = false;
                        this.txtBarcode.Focus();
                        return;
                    }
                }
                else if (this.btnLoyaltyCard.Text == StringDecoder.Decode(27996) && Settings.MainSettings.AllowPrivilegeCard)
                {
                    this.btnPrivilageCard_Click(null, null);
                }
            }
        }

        /// <summary>
        /// A positive redeem is accepted only on the first voucher type and goes on to
        /// LoyaltyCardApply; other voucher types get a message. A redeem of zero or less is written
        /// as the bill discount as it stands, the totals are recomputed, and the panel closes.
        /// </summary>
        private void btnLoyaltyCardsApply_Click(object sender, EventArgs e)
        {
            double tmp = 0.0;
            double tmpAmount = 0.0;
            if (General.Val(this.txtRedeem.Text) > 0.0)
            {
                if (this.VOUCHERTYPE == StringDecoder.Decode(19870))
                {
                    this.LoyaltyCardApply();
                    return;
                }
                General.ShowMessageBox(StringDecoder.Decode(38956), StringDecoder.Decode(39036), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            else
            {
                tmpAmount = General.Val(this.txtRedeem.Text);
                this.lblBillDiscount.Text = tmpAmount.ToString(General.GetNumericFormat());
                this.CalculateTotal();
                this.pnlLoyaltyCards.Visible = false;
            }
        }
        /// <summary>
        /// Empties the bank-card and UPI grids, hides their panels, resets both indexes, the
        /// descriptions and both running totals, and only then calls CheckdataGrid, so it sees the
        /// cleared state.
        /// </summary>
        private void ClearUPI_Cards()
        {
            dgvBankcard.Rows.Clear();
            dgvUPI.Rows.Clear();
            pnlsettlmenttype.Visible = pnlbankcard.Visible =  PnlUPI.Visible = false;
            pnlsettlmenttype.SendToBack();
            BankUPIIndex = 0;
            BankCardIndex = 0;
            txtUPIDescription.Text = "";
            txtBankDescrpition.Text = "";
            TotalCardAmount = 0.0;
            TotalUPIAmount = 0.0;
            checked
            {
                CheckdataGrid();
            }
        }


        /// <summary>
        /// Rejects a redeem that exceeds the old balance plus the points added, or that exceeds the
        /// net amount. For example, with an old balance of 50, 8 points added and a net amount of
        /// 40, a redeem of 45 is refused because it is above 40, while 30 is accepted. On
        /// acceptance RedeemPoint takes the redeem value and the bill discount label takes
        /// RedeemDiscountAmt, not the redeem text, and totals are recomputed. The cash-panel apply
        /// then runs after every accepted redeem.
        /// </summary>
        private void LoyaltyCardApply()
        {
            double tmpAmount = 0.0;
            double tmp = 0.0;
            checked
            {
                if (General.Val(this.txtRedeem.Text) > General.Val(this.txtPrevOldBalance.Text) + General.Val(this.lblAddPrvAmount.Text) || General.Val(this.txtRedeem.Text) > General.Val(this.lblNetAmount.Text))
                {
                    General.ShowMessageBox(StringDecoder.Decode(39064), StringDecoder.Decode(39036), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                if (General.Val(this.txtRedeem.Text) > 0.0 && General.Val(this.txtPrevOldBalance.Text) + General.Val(this.lblAddPrvAmount.Text) >= General.Val(this.txtRedeem.Text))
                {
                    this.RedeemPoint = General.Val(this.txtRedeem.Text);
                    tmpAmount = General.Val(this.lblNetAmount.Text);
                    tmp = this.RedeemDiscountAmt;
                    this.lblBillDiscount.Text = tmp.ToString(General.GetNumericFormat());
                    this.CalculateTotal();
                }
                this.btnCashPnlApply_Click(null, null);
            }
        }

        /// <summary>
        /// Reprints the voucher whose id is held in InvMasterIDForReprint and returns focus to
        /// barcode entry.
        /// </summary>
        private void btnPrintPrevBill_Click(object sender, EventArgs e)
        {
            this.PrintVoucher(this.InvMasterIDForReprint, true);
            this.txtBarcode.Focus();
        }

        private void btnCoupons_Click(object sender, EventArgs e)
        {
            if (this.VOUCHERTYPE == StringDecoder.Decode(19778) || this.VOUCHERTYPE == StringDecoder.Decode(19892))
            {
                return;
            }
        }

        /// <summary>
        /// A credit sale goes through the cash-panel apply; any other sale is reprinted.
        /// </summary>
        private void btnAuthorize_Click(object sender, EventArgs e)
        {
            if (this.IsCreditSale)
            {
                this.btnCashPnlApply_Click(null, null);
                return;
            }
            this.btnReprint_Click(null, null);
        }

        /// <summary>
        /// Return in the authorize box triggers a reprint, as the authorize button does on a sale
        /// that is not on credit.
        /// </summary>
        private void txtAuthorize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.btnReprint_Click(null, null);
            }
        }

        /// <summary>
        /// Deletes the last character of whichever touch text box is active; an empty box is left
        /// as it is.
        /// </summary>
        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(General.ActiveTouchTextBox.Text))
            {
                General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text.Substring(0, checked(General.ActiveTouchTextBox.Text.Length - 1));
            }
        }

        /// <summary>
        /// Selects the whole quantity and marks the shared touch text box as having its text
        /// selected.
        /// </summary>
        private void txtQty_Click(object sender, EventArgs e)
        {
            this.txtQty.SelectAll();
            General.ActiveTouchTextBox.IsTextSelected = true;
        }

        /// <summary>
        /// Lays the form out from its current size. The logo and the two main buttons are centred
        /// on half the width and height, tabControl1 sits 134 px from the right edge, and the
        /// keyboard panel, barcode, quantity and hold buttons are chained leftward from it. For
        /// example, at a width of 1366 px the half width is 683, so the logo's left edge is 603,
        /// the back button's is 563 and the continue button's is 764, and tabControl1 starts at
        /// 1232.
        /// </summary>
        private void frmPOS_Resize(object sender, EventArgs e)
        {
            int pWidth = base.Width;
            int pWidth2 = pWidth / 2;
            this.pbLogo.Left = pWidth2 - 80;
            this.btnBackToMain.Left = pWidth2 - 120;
            this.btnContinue.Left = pWidth2 + 81;
            int pHeight = base.Height;
            int pHeight2 = pHeight / 2;
            this.btnBackToMain.Top = pHeight2 - 60;
            this.btnContinue.Top = pHeight2 - 60;
            this.pbLogo.Top = pHeight2 - 150;
            this.tabControl1.Left = pWidth - 134;
            this.pnlGNkeyboard.Left = this.tabControl1.Left - this.pnlGNkeyboard.Width;
            this.pnlTab.Left = this.pnlGNkeyboard.Left;
            this.txtBarcode.Left = this.tabControl1.Left - this.txtBarcode.Width - 3;
            this.label1.Left = this.txtBarcode.Left;
            this.btnAddQty.Left = this.txtBarcode.Left - this.btnAddQty.Width - 3;
            this.txtQty.Left = this.btnAddQty.Left - this.txtQty.Width - 3;
            this.label8.Left = this.txtQty.Left;
            this.btnMinusQty.Left = this.txtQty.Left - this.btnMinusQty.Width - 3;
            this.btnHold4.Left = this.tabControl1.Left - 75;
            this.btnHold3.Left = this.btnHold4.Left - 72;
            this.btnHold2.Left = this.btnHold3.Left - 72;
            this.btnHold1.Left = this.btnHold2.Left - 72;
            this.dgvInventory.Width = this.pnlGNkeyboard.Left - 2;
            this.panel2.Width = this.btnHold1.Left - 9;
            this.btnNextVchr.Left = this.panel2.Width - 76;
            // Three width bands, 1300 px and up, 1280 px and up, and narrower, set different
            // offsets for the totals column; the labels after the bands line up on whatever those
            // offsets produced.
            if (pWidth >= 1300)
            {
                this.lblCounterName.Left = this.btnNextVchr.Left - 200;
                this.lblLoggedUser.Left = this.lblCounterName.Left - 250;
                this.lblCouponAmountTotal.Left = this.pnlGNkeyboard.Left - 300;
                this.lblNetAmount.Left = this.pnlGNkeyboard.Left - 300;
                this.lblBillDiscount.Left = this.pnlGNkeyboard.Left - 219;
                this.txtTaxOnDisc.Left = this.lblNetAmount.Left - 250;
                this.lblTotTax.Left = this.txtTaxOnDisc.Left;
                this.lblRoundAmt.Left = this.txtTaxOnDisc.Left;
                this.lblCRNAmount.Left = this.txtTaxOnDisc.Left;
                this.lblCardAmt.Left = this.txtTaxOnDisc.Left;
                this.lblFinalCashRcvd.Left = this.txtTaxOnDisc.Left;
            }
            else if (pWidth >= 1280)
            {
                this.lblCounterName.Left = this.btnNextVchr.Left - 180;
                this.lblLoggedUser.Left = this.lblCounterName.Left - 230;
                this.lblCouponAmountTotal.Left = this.pnlGNkeyboard.Left - 230;
                this.lblNetAmount.Left = this.pnlGNkeyboard.Left - 230;
                this.lblBillDiscount.Left = this.pnlGNkeyboard.Left - 149;
                this.txtTaxOnDisc.Left = this.lblNetAmount.Left - 250;
                this.lblTotTax.Left = this.txtTaxOnDisc.Left;
                this.lblRoundAmt.Left = this.txtTaxOnDisc.Left;
                this.lblCRNAmount.Left = this.txtTaxOnDisc.Left;
                this.lblCardAmt.Left = this.txtTaxOnDisc.Left;
                this.lblFinalCashRcvd.Left = this.txtTaxOnDisc.Left;
            }
            else
            {
                this.lblCounterName.Left = this.btnNextVchr.Left - 145;
                this.lblLoggedUser.Left = this.lblCounterName.Left - 180;
                this.lblCouponAmountTotal.Left = this.pnlGNkeyboard.Left - 203 ;
                this.lblNetAmount.Left = this.pnlGNkeyboard.Left - 203;
                this.lblBillDiscount.Left = this.pnlGNkeyboard.Left - 122;
                this.txtTaxOnDisc.Left = this.lblNetAmount.Left - 250;
                this.lblTotTax.Left = this.txtTaxOnDisc.Left;
                this.lblRoundAmt.Left = this.txtTaxOnDisc.Left;
                this.lblCRNAmount.Left = this.txtTaxOnDisc.Left;
                this.lblCardAmt.Left = this.txtTaxOnDisc.Left;
                this.lblFinalCashRcvd.Left = this.txtTaxOnDisc.Left;
            }
            this.lblCurrentTime.Left = this.lblLoggedUser.Left;
            this.lblStartTime.Left = this.lblCounterName.Left;
            this.lblBillDiscPerc.Left = this.lblNetAmount.Left;
            this.lblGrandTotal.Left = this.lblNetAmount.Left;
            this.lblFinalBalance.Left = this.lblNetAmount.Left;
            this.label3.Left = this.lblNetAmount.Left - 99;
            this.label7.Left = this.label3.Left;
            this.label6.Left = this.label3.Left;
            this.label45.Left = this.label3.Left;
            this.lblMainBalance.Left = this.label3.Left;
            this.label20.Left = this.txtTaxOnDisc.Left - 130;
            this.lblRound.Left = this.label20.Left;
            this.label19.Left = this.label20.Left;
            this.label28.Left = this.label20.Left;
            this.label41.Left = this.label20.Left;
            this.label52.Left = this.label20.Left;
            this.btnBilldiscountDownTaxRate.Left = this.label52.Right + 5;
        }
        /// <summary>
        /// Opens a new held-bill window in the first free slot, checking pos2, then pos3, then
        /// pos4. Each new window uses the same voucher and form type, and its hold buttons show the
        /// grand totals of the other windows that already exist. When all three slots are taken,
        /// nothing happens.
        /// </summary>
        private void btnHold_Click_1(object sender, EventArgs e)
        {

            checked
            {
                if (pos2 == null)
                {
                    pos2 = new frmPOS(this.VOUCHERTYPE, this.FORMTYPE, false);
                    pos2.Text += StringDecoder.Decode(38496);
                    pos2.ShowInTaskbar = false;
                    pos2.Tag = StringDecoder.Decode(5070);
                    if (pos1 != null)
                    {
                        pos2.btnHold1.Text = pos1.lblGrandTotal.Text;
                    }
                    if (pos3 != null)
                    {
                        pos2.btnHold3.Text = pos3.lblGrandTotal.Text;
                    }
                    if (pos4 != null)
                    {
                        pos2.btnHold4.Text = pos4.lblGrandTotal.Text;
                    }
                    pos2.Show();
                    pos2.SendToBack();
                    pos2.BringToFront();
                    pos2.txtBarcode.Focus();
                    return;
                }
                if (pos3 == null)
                {

                    pos3 = new frmPOS(this.VOUCHERTYPE, this.FORMTYPE, false);
                    pos3.Text += StringDecoder.Decode(38472);
                    pos3.ShowInTaskbar = false;
                    pos3.Tag = StringDecoder.Decode(5042);
                    if (pos1 != null)
                    {
                        pos3.btnHold1.Text = pos1.lblGrandTotal.Text;
                    }
                    if (pos2 != null)
                    {
                        pos3.btnHold2.Text = pos2.lblGrandTotal.Text;
                    }
                    if (pos4 != null)
                    {
                        pos3.btnHold4.Text = pos4.lblGrandTotal.Text;
                    }
                    pos3.Show();
                    pos3.BringToFront();
                    pos3.txtBarcode.Focus();
                    return;
                }
                else if (pos4 == null)
                {

                    pos4 = new frmPOS(this.VOUCHERTYPE, this.FORMTYPE, false);
                    pos4.Text += StringDecoder.Decode(38448);
                    pos4.ShowInTaskbar = false;
                    pos4.Tag = StringDecoder.Decode(5224);
                    if (pos1 != null)
                    {
                        pos4.btnHold1.Text = pos1.lblGrandTotal.Text;
                    }
                    if (pos2 != null)
                    {
                        pos4.btnHold2.Text = pos2.lblGrandTotal.Text;
                    }
                    if (pos3 != null)
                    {
                        pos4.btnHold3.Text = pos3.lblGrandTotal.Text;
                    }
                    pos4.Show();
                    pos4.BringToFront();
                    pos4.txtBarcode.Focus();
                }
            }
        }
    }
}
