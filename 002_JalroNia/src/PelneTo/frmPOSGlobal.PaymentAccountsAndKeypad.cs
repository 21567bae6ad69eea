/*
 * Posts the accounting entries for a point-of-sale bill and drives the touch keypad and final
 * settlement panel of the same form. Each ledger-posting method takes an AccTransactionDetails by
 * ref, picks the two ledgers from settings, the party combo or grid rows, swaps them when
 * VOUCHERTYPE is "RETURN", takes the amount from form labels, and saves through Save or
 * Save_SingleEntry, returning the new detail id. The party, cash and card methods leave their ids
 * in PartyAccTransDetailID and PartyCashRcvdTransDetailID, which SaveBillwiseDetails then reads,
 * so the billwise step has to run after them. The keypad handlers all write into
 * General.ActiveTouchTextBox, and btnEnter_Click picks its action from that box's name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ZenleTo;
using ZenbeVia;
using CydaVo.Transactions;
using Newtonsoft.Json;
using WpfSecondDisplay;
using IxdeNex.Masters;
using CydaVo.Masters;
using Button = System.Windows.Forms.Button;
using DataGridView = ZenbeVia.Windows.Forms.DataGridView;
using Form = ZenbeVia.Windows.Forms.Form;
using Panel = ZenbeVia.Windows.Forms.Panel;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using ZenbeVia.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOSGlobal : Form
    {
        /// <summary>
        /// Posts output IGST as a single entry. The debit and credit already on TD are kept, and
        /// the counter ledger is whatever RelatedLedgerID the caller set beforehand, because it is
        /// copied into ParticularsLedgerID.
        /// </summary>
        private long SaveIGSTAccountDetails(ref AccTransactionDetails TD)
        {
            long RV = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputIGSTAccount);
            TD.Narration = String.Format("{0}", "Output IGST");
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RV = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return RV;
        }
        /// <summary>
        /// Same pattern as the IGST entry, but against the output cess account. Debit, credit and
        /// RelatedLedgerID must already be set on TD by the caller.
        /// </summary>
        private long SaveCessAccountDetails(ref AccTransactionDetails TD)
        {
            long RV = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputCessAccount);
            TD.Narration = String.Format("{0}", "Output Cess"); 
            TD.ParticularsLedgerID = TD.RelatedLedgerID;                       
            RV = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return RV;
        }
        /// <summary>
        /// Same pattern again for the additional cess account. Only the ledger and the narration
        /// differ from the two methods above.
        /// </summary>
        private long SaveaddnlCessAccountDetails(ref AccTransactionDetails TD)
        {
            long RV = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.OutputAddCessAccount);
            TD.Narration = String.Format("{0}", "Output Additional Cess");
            TD.ParticularsLedgerID = TD.RelatedLedgerID;            
            RV = TD.Save_SingleEntry(TD.LedgerID, TD.RelatedLedgerID, TD.Debit, TD.Credit);
            return RV;
        }
        /// <summary>
        /// Posts the party side of the bill. For a return, the sales return account is the ledger
        /// and the party is the related ledger. Otherwise the party is the ledger against the
        /// default sales account. The id is saved into PartyAccTransDetailID for later billwise
        /// linking.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long RV = 0;

            if (VOUCHERTYPE == "RETURN")
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }

            double couponAmount = 0;

            // Net amount the party owes after coupons. For example, grand total 1000 less coupons
            // 200 gives 800.
            couponAmount = General.Val(lblGrandTotal.Text) - General.Val(lblCouponAmountTotal.Text);
            if (!IsBoth)
            {
                TD.Amount = couponAmount;
            }
            else
            {

                double Extra = 0;

                // Overpayment across cash and card on a split payment. With cash 600, card 300 and
                // net 800, Extra is 100.
                Extra = General.Val(txtCashRcvd.Text) + General.Val(lblCardAmt.Text) - couponAmount;

                // Any value under half a paisa is zeroed, and that includes a negative value from
                // an underpayment. Only a real overpayment is subtracted below.
                if (Extra < 0.005) Extra = 0.00;

                // If the card does not cover the net, the party entry carries the rest: 800 - 300
                // = 500. If it does, the party entry is the cash less any overpayment. With card
                // 800 and cash 0, this gives 0.
                if (couponAmount - General.Val(lblCardAmt.Text) > 0)
                {
                    TD.Amount = couponAmount - General.Val(lblCardAmt.Text);
                }
                else
                {
                    TD.Amount = General.Val(txtCashRcvd.Text)-Extra;
                }

            }

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            // On a split payment with nothing left for the party entry, the id of the party entry
            // already saved is reused instead of saving a zero row. That keeps SaveBillwiseDetails
            // pointing at a real entry.
            if (IsBoth && TD.Amount == 0 && PartyAccTransDetailID > 0)
            {
                RV = PartyAccTransDetailID;
            }
            else
            {
                RV = TD.Save();
                PartyAccTransDetailID = RV;
            }
            
            
            return RV;
        }
        /// <summary>
        /// Posts the coupon total between the coupon sales account and the default sales account.
        /// If the coupon account setting converts to 0, a message is shown, nothing is posted and 0
        /// is returned.
        /// </summary>
        private long SaveCouponAmountDetails(ref AccTransactionDetails TD)
        {
            long RV;

            try
            {
                // A conversion failure in this check is swallowed by the empty catch, and posting
                // then goes on to the code below.
                if (Convert.ToInt64(""+ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount) == 0)
                {
                    General.ShowMessageBox("Please Set Coupon Sales Account In Account Settings", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return 0;
                }                
            }
            catch (Exception)
            {                
            }

            RV = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);

            // A return reverses the sides: the sales account becomes the ledger and the coupon
            // account becomes the related ledger.
            if (VOUCHERTYPE == "RETURN")
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
                
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCouponSalesAccount);
                
            }

            TD.Narration = "Coupon Amount";
            TD.Amount = General.Val(lblCouponAmountTotal.Text);            
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            
            RV = TD.Save();
            return RV;
        }
        /// <summary>
        /// Posts the bill's total tax. On a sale, the sales account is the ledger against the tax
        /// account. On a return, the tax account is the ledger against the sales return account.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long RV = 0;
            if (VOUCHERTYPE == "RETURN")
            {
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
            }
            else
            {
                TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
                TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);                
            }

            TD.Narration = "Tax";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;            
            RV = TD.Save();
            return RV;
        }
        /// <summary>
        /// Posts a salesman incentive only when the selected employee resolves to a ledger id above
        /// 0. Otherwise nothing is saved and 0 is returned.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
        {
            ValraTo.Masters.Employees se = new ValraTo.Masters.Employees();
            long RV = 0;
            long lLedgerID = 0;

            se.EmployeeID = Convert.ToInt64("" + cbSalesMan.SelectedValue);
            lLedgerID = se.getEmployLedgerIDByID();
            if (lLedgerID > 0)
            {
                // A return reverses the incentive, with the employee ledger as the ledger instead
                // of the related one.
                if (VOUCHERTYPE == "RETURN")
                {
                    TD.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                    TD.LedgerID = lLedgerID;
                }
                else
                {
                    TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                    TD.RelatedLedgerID = lLedgerID;
                }
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Incentive";
                // The setting is a percentage of the grand total. For example, 1000 * (2 / 100)
                // gives 20.
                TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                RV = TD.Save();
            }
            return RV;
        }
        /// <summary>
        /// Posts the cash actually kept, from lblFinalCashRcvd, between the counter cash ledger and
        /// the party. A return swaps them so the refund runs from cash to the party.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long RV = 0;

            if (VOUCHERTYPE == "RETURN")
            {
                TD.RelatedLedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            else
            {
                TD.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            TD.Amount = General.Val(lblFinalCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.Narration = "Cash";
            RV = TD.Save();
            // The id is stored one higher than the saved id. SaveBillwiseDetails takes the one
            // back off, so a failed save that returns 0 ends up stored as 1.
            PartyCashRcvdTransDetailID = RV + 1;

            return RV;
        }
        /// <summary>
        /// Turns each settlement grid row that has an amount into a debit to that row's ledger
        /// against the party. For a credit sale, it also adds a matching credit to the party with
        /// the row's ledger as the particular. Returns the last id saved.
        /// </summary>
        private long SaveBankCardRcvdDetails(ref AccTransactionDetails TD)
        {
            long RV = 0;            
            long CRD = Convert.ToInt64(cbParty.SelectedValue);

            long Particular = 0;
            
            if (dgvSettlement.Rows.Count > 0 )
            {
                for (int iCtr = 0; iCtr < dgvSettlement.Rows.Count; iCtr++)
                {

                    // Rows whose Amount cell is null or empty are skipped. Any row that has an
                    // amount needs a value in "Column5", because that value is read as the
                    // narration.
                    if (!string.IsNullOrEmpty(dgvSettlement.Rows[iCtr].Cells["Amount"].Value?.ToString()))
                    {
                        TD.LedgerID = Convert.ToInt64(General.Val(dgvSettlement.Rows[iCtr].Cells["LedgerID"].Value));
                        TD.Amount = General.Val(dgvSettlement.Rows[iCtr].Cells["Amount"].Value);
                        TD.Narration = dgvSettlement.Rows[iCtr].Cells["Column5"].Value.ToString();

                        TD.Debit = TD.Amount;
                        TD.Credit = 0;
                        

                        RV = TD.Save_SingleEntry(TD.LedgerID, CRD, TD.Debit, TD.Credit);                        
                        PartyAccTransDetailID = RV;
                        // The first failed save stops the loop and returns 0. Rows saved before it
                        // are left as they are.
                        if (RV == 0) return 0;
                        
                        //CREDIT ENTRY FOR CREDIT SALES
                        if (IsCreditSale)
                        {
                            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                            TD.Amount = General.Val(dgvSettlement.Rows[iCtr].Cells["Amount"].Value);
                            TD.Narration = dgvSettlement.Rows[iCtr].Cells["Column5"].Value.ToString();
                            TD.Debit = 0;
                            TD.Credit = TD.Amount;
                            Particular = Convert.ToInt64(General.Val(dgvSettlement.Rows[iCtr].Cells["LedgerID"].Value));
                            RV = TD.Save_SingleEntry(TD.LedgerID, Particular, TD.Debit, TD.Credit);
                            PartyAccTransDetailID = RV;
                            if (RV == 0) return 0;                            
                        }
                    }
                }
            }
            // With no usable rows, RV stays 0 and the stored cash id becomes 1, following the same
            // offset-by-one rule as the cash entry.
            PartyCashRcvdTransDetailID = RV + 1;

            return RV;
        }
        /// <summary>
        /// Links bills only when the party's ledger is billwise. Both the cash received and each
        /// pending bill row (sBillID, nAmount) are tied to the party entry saved earlier, and the
        /// method always returns 0.
        /// </summary>
        private long SaveBillwiseDetails()
        {

            CydaVo.Masters.AccountLedgers Al = new CydaVo.Masters.AccountLedgers();
            if (Al.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster TM = new AccTransactionMaster();

                // Cash received is linked against the party entry and the cash entry, the cash entry
                // taken back by one to undo its stored offset.
                if (General.Val(lblFinalCashRcvd.Text) > 0) TM.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, General.Val(lblFinalCashRcvd.Text));

                if (DsBillWiseTrans != null)
                {
                    // A non-null dataset is expected to carry at least one table, because
                    // Tables[0] is read without a check.
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int iCtr = 0; iCtr < DsBillWiseTrans.Tables[0].Rows.Count; iCtr++)
                        {
                            TM.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[iCtr]["sBillID"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[iCtr]["nAmount"].ToString()));
                        }
                    }
                }
            }

            return 0;
        }
        /// <summary>
        /// Saves one gift coupon record per row of dtCouponDetails for the given inventory master.
        /// It stops at the first row that fails and returns false. With no rows, it returns true.
        /// </summary>
        private bool SaveGiftCouponTransactions(long InvTransMasterID)
        {
            bool RV = true;
            if (dtCouponDetails.Rows.Count > 0)
            {
                IxdeNex.Transaction.InventoryTransactionMaster Im = new IxdeNex.Transaction.InventoryTransactionMaster();

                for (int iCtr = 0; iCtr < dtCouponDetails.Rows.Count; iCtr++)
                {
                    RV = Im.SaveGiftCouponsTransactions(InvTransMasterID,  dtCouponDetails.Rows[iCtr]["CouponName"].ToString(), dtCouponDetails.Rows[iCtr]["Qty"].ToString(), dtCouponDetails.Rows[iCtr]["Value"].ToString());
                    if (!RV)
                    {
                        return false;
                    }
                }
            }
            return RV;

        }
        #region Digit Click
        /// <summary>
        /// Appends the clicked button's caption to the active touch box, so the same handler fits
        /// any digit button. If the box's text was marked as selected, that text is replaced rather
        /// than extended. Any exception, such as having no active box, is silently ignored.
        /// </summary>
        private void btnDigit0_Click(object sender, EventArgs e)
        {                       
            try
            {
                if (General.ActiveTouchTextBox.IsTextSelected)
                {
                    General.ActiveTouchTextBox.Text = "";
                }
                General.ActiveTouchTextBox.Append(((Button)sender).Text);
                General.ActiveTouchTextBox.Focus();
            }
            catch (Exception)
            {
                
            }
            
        }

        private void btnX_Click(object sender, EventArgs e)
        {
            // Backspace: drops the last character, and does nothing on an empty box.
            if (General.ActiveTouchTextBox.Text.Length > 0)
            {
                General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text.Substring(0, General.ActiveTouchTextBox.Text.Length - 1);
            }

        }

        /// <summary>
        /// Empties the active touch box and returns focus to it, so the next key press goes there.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            General.ActiveTouchTextBox.Text = "";
            General.ActiveTouchTextBox.Focus();
        }
        #endregion

        private void txtCashRcvd_KeyUp(object sender, KeyEventArgs e)
        {
            
        }

        /// <summary>
        /// Shows what stays unpaid on the cash panel. The amount open before this panel is the cash
        /// already applied plus the remaining balance, less what is typed now. For example, 0 + 800
        /// - 500 shows 300.
        /// </summary>
        private void txtCashRcvd_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                // Only recalculated once the bill has a positive total. Any exception is swallowed
                // and the label keeps its old value.
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                   
                    double BalanceCard = General.Val(lblFinalCashRcvd.Text) + General.Val(lblFinalBalance.Text);
                    
                    lblCashPanelBalance.Text = (BalanceCard - General.Val(txtCashRcvd.Text)).ToString(General.GetNumericFormat());
                    
                }
            }
            catch(Exception)
            {

            }


            
        }

        /// <summary>
        /// Card panel counterpart of the cash balance: the remaining balance plus the card amount
        /// already applied, less the amount typed. For example, 800 + 0 - 300 shows 500.
        /// </summary>
        private void txtCardPnlAmnt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    
                    double BalanceCard = General.Val(lblFinalBalance.Text) + General.Val(lblCardAmt.Text);
                    lblCardPnlBalance.Text = (BalanceCard - General.Val(txtCardPnlAmnt.Text)).ToString(General.GetNumericFormat()); 
                    
                }
            }
            catch (Exception)
            {

            }

            
        }

        /// <summary>
        /// The caption works as a state flag. "CLOSE" means the settlement panel is open, and
        /// "FINISH" means it is closed. The pole display is updated with the total and balance
        /// before any checks run.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {

            
      
            ZenbeVia.General.ShowPoleDisplay("GrandTotal: " + lblGrandTotal.Text, "Balance: " + lblFinalBalance.Text);
            
            if (CheckGridForItem())
            {
                if (btnFinish.Text == "CLOSE")
                {                    
                    // The panel can close only when the balance is settled or the sale is on
                    // credit. The cash settlement is applied before the panel is hidden.
                    if (General.Val(lblFinalBalance.Text) <= 0 || IsCreditSale)
                    {                        
                            btnCashPnlApply_Click(null, null);                                      
                            pnlFnlSettelment.Visible = false;
                            // The caption is worked out from the panel's visibility, so it reads
                            // "FINISH" once the panel is hidden.
                            btnFinish.Text = pnlFnlSettelment.Visible ? "CLOSE" : "FINISH";
                            txtBarcode.Focus();                                              
                    }                    
                    else
                    {
                        General.ShowMessageBox("Please Settle the Balance Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        btnFinish.Text = pnlFnlSettelment.Visible ? "CLOSE" : "FINISH";
                    }
                   
                }
                else
                {
                    // The panel opens when a normal sale still has a balance, or when a bill is
                    // being edited, unless it is a DEBIT voucher. Anything else, such as a return
                    // with a balance of 50 that is not being edited, applies the settlement at
                    // once.
                    if ((General.Val(lblFinalBalance.Text) > 0 && VOUCHERTYPE != "DEBIT" && VOUCHERTYPE != "RETURN") || (isEdit && VOUCHERTYPE != "DEBIT"))
                    {
                        if (!pnlFnlSettelment.Visible)
                        {
                            // Lines with zero quantity or price block the settlement panel from
                            // opening.
                            if (!CheckZeroQtyAndPrice()) {
                                return;
                            }
                            HideAllPanels();
                            ShowPanel(pnlFnlSettelment);
                            pnlsettcash.BringToFront();
                            lblCashTotal.Text = lblGrandTotal.Text;
                            lblCashPanelBalance.Text = lblFinalBalance.Text;

                            txtCashRcvd.Focus();
                            txtCashRcvd.SelectAll();
                            // This flag makes the first keypad digit replace the prefilled cash
                            // amount instead of appending to it.
                            txtCashRcvd.IsTextSelected = true;

                            btnFinish.Text = pnlFnlSettelment.Visible ? "CLOSE" : "FINISH";
                        }
                        else
                        {
                            pnlFnlSettelment.Visible = false;
                            btnFinish.Text = pnlFnlSettelment.Visible ? "CLOSE" : "FINISH";
                            txtBarcode.Focus();
                        }
                    }
                    else
                    {
                        btnCashPnlApply_Click(null, null);
                    }
                    
                }

            }
        }

        /// <summary>
        /// A bill counts as non-empty if its total is positive or the grid has a used row. A
        /// non-empty bill needs confirmation before it is cleared, and also authorisation when the
        /// setting requires it. An empty bill is cleared without any prompt.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) > 0 || dgvInventory.FirstFreeRow > 0) {
                if (ZenbeVia.General.ShowMessageBox("Do you really want to Cancel?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                    {
                        // The flag is reset before the dialog opens, so the bill is cleared only
                        // if the flag is true once the dialog closes.
                        IsAuthorised = false;
                        string Msg = "Do You waana clear bills grand total" + lblGrandTotal.Text.ToString();
                        frmAuthorisations frm = new frmAuthorisations(this, Msg, "Clear_Bill");
                        frm.ShowDialog();
                        if (!IsAuthorised) return;
                    }

                    ClearControls(true);
                    txtBarcode.Focus();
                }
            }
            else
            {
                ClearControls(true);
                txtBarcode.Focus();
            }
        }

        private void btnEnter_Click(object sender, EventArgs e)
        {
            // Picks the action from the name of the box that last had keypad focus. Whatever the
            // branch, including an unknown name, the quantity is then reset to 1 and focus returns
            // to the barcode box.
            switch (ZenbeVia.General.ActiveTouchTextBox.Name)
            {
                case "txtBarcode":
                    {
                        if (txtBarcode.Text != "")
                        {
                            LoadProductDetailsByAutoBarcode();
                            CloneData();
                        }
                        break;
                    }
                case "txtQty":
                    {
                        // The quantity branch also needs a barcode to be present, because the
                        // quantity applies to the scanned item.
                        if (txtBarcode.Text != "")
                        {
                            ChangeQty();
                            CloneData();
                        }
                        break;
                    }
                case "txtBarCode_Charges":
                    {
                        VoidItems();
                        CloneData();
                        break;
                    }
                case "txtBillno":
                    {
                        LoadPartyDetailsToControls();
                        break;
                    }
                case "txtGiftCode":
                    {
                        LoadLoyaltyCardDetails();
                        break;
                    }
                case "txtBarCode_Void":
                    {

                        btnReprint_Click(null, null);
                        break;
                    }
                case "txtBarCode_SalesOrder":
                    {

                        SalesOrderLoad();
                        break;
                    }
                case "txtBarCode_SalesDiscountcard":
                    {
                        PrivilageCardClick();
                        break;
                    }
            }
            txtQty.Text = "1";
            txtBarcode.Focus();

        }

        /// <summary>
        /// When the form first shows, it counts the opened form and puts focus on the barcode box.
        /// It then applies the discount right, the return-mode labels, the quantity-change setting
        /// and the redeem-points setup.
        /// </summary>
        private void frmPOS_Shown(object sender, EventArgs e)
        {

          
         

            OpenedFormCount++;
            
            txtBarcode.Focus();

            if (ZenbeVia.UserRights.HasBlockedDiscountRight(this.FormCode)) btnDiscount.Enabled = false;

            // On a return, the return-item checkbox is shown only when the KSA e-invoice setting
            // is off. The cash caption reads "Refund".
            if (VOUCHERTYPE == "RETURN")
            {
                if (!ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    chkIsReturnItem.Visible = true;
                }
                lblCashRcvd.Text = "Refund";
            }

            if (ZenbeVia.Settings.InventorySettings.BlockQtyChangeOptionInPOS)
            {
                DisableQtyChange(false);
            }

            InitializeRedeemPoints();
        }
    }
}
