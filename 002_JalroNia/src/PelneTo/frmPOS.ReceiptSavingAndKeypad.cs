/*
 * Posts the accounting lines of a point-of-sale bill and runs the on-screen keypad and payment
 * panels. Each save helper fills an AccTransactionDetails passed by reference and saves it.
 * VOUCHERTYPE picks the ledger direction: SALES puts the party or employee on LedgerID, and every
 * other type swaps the sides. The cash and card helpers store the saved ID plus one in
 * PartyCashRcvdTransDetailID, which SaveBillwiseDetails reads back. Keypad buttons act on
 * whichever box General.ActiveTouchTextBox points to. The Finish, cancel and Shown handlers move
 * the form between item entry, the cash panel and a cleared bill.
 */
using System;
using System.Windows.Forms;
using CydaVo;
using CydaVo.Transactions;
using ZenbeVia;
using ValraTo.Masters;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using static ZenbeVia.Settings;
using CydaVo.Masters;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Posts the salesman incentive, a percentage of the grand total, between the selected
        /// salesman's ledger and the default incentive ledger. If the employee ledger ID is not
        /// above zero, nothing is saved and 0 is returned; otherwise the method returns what
        /// TD.Save returns. Example: a grand total of 2500 with SalesmanIncentive 2 gives 2500 * 2
        /// / 100 = 50.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Employees IE;
            long d = 0;
            long LedID = 0;
            IE = new Employees();
            // Concatenating with an empty string turns SelectedValue, even a null one, into text
            // before it is parsed as the employee ID.
            IE.EmployeeID = Convert.ToInt64("" + cbSalesMan.SelectedValue);
            LedID = IE.getEmployLedgerIDByID();
            if (LedID > 0)
            {
                // For sales the employee ledger is the main ledger and the incentive ledger is the
                // related one; any other voucher type reverses the pair.
                if (VOUCHERTYPE == "SALES")
                {
                    TD.RelatedLedgerID = AccountsSettings.DefaultIncentiveLedgerID;
                    TD.LedgerID = LedID;
                }
                else
                {
                    TD.LedgerID = AccountsSettings.DefaultIncentiveLedgerID;
                    TD.RelatedLedgerID = LedID;
                }
                // Particulars show the related ledger, whichever way the pair was set above.
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "Sales Man Incentive";
                TD.Amount = General.Val(lblGrandTotal.Text) * General.Val(AccountsSettings.SalesmanIncentive) / 100;
                d = TD.Save();
            }
            return d;
        }
        /// <summary>
        /// Posts the cash received between the counter's cash ledger and the selected party, with
        /// the sides reversed for non-sales voucher types. The amount comes from the final cash
        /// label, not from the cash panel's text box.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long d = 0;
            if (VOUCHERTYPE == "SALES")
            {
                TD.RelatedLedgerID = General.COUNTERWISECASHLEDGERID;
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }

            else
            {
                TD.LedgerID = General.COUNTERWISECASHLEDGERID;
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }

            TD.Amount = General.Val(lblFinalCashRcvd.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            TD.Narration = "Cash Recevied";
            d = TD.Save();
            // SaveBankCardRcvdDetails writes the same field, so whichever of the two saves runs
            // last decides the ID that SaveBillwiseDetails matches against.
            PartyCashRcvdTransDetailID = d + 1;

            return d;

        }
        /// <summary>
        /// Posts the card amount between a card or bank account and the party. Convert.ToInt32
        /// gives 0 for a null selection, and any value that is not positive falls back to
        /// AccountsSettings.DefaultCreditCardAccID.
        /// </summary>
        private long SaveBankCardRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long d = 0;
            if (VOUCHERTYPE == "SALES")
            {
                TD.RelatedLedgerID = Convert.ToInt32(cbCreditCardBankAccount.SelectedValue);
                if (!(TD.RelatedLedgerID > 0))
                    TD.RelatedLedgerID = AccountsSettings.DefaultCreditCardAccID;
                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }
            else
            {
                TD.LedgerID = Convert.ToInt32(cbCreditCardBankAccount.SelectedValue);
                if (!(TD.LedgerID > 0))
                    TD.LedgerID = AccountsSettings.DefaultCreditCardAccID;
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

            }
            TD.Narration = "Credit Card Amount";
            TD.Amount = General.Val(lblCardAmt.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            d = TD.Save();
            PartyCashRcvdTransDetailID = d + 1;
            return d;
        }
        /// <summary>
        /// Links the party's sale line (PartyAccTransDetailID) to the amounts that settle it, but
        /// only when the party ledger is bill-wise. It first links the cash received, when that is
        /// positive. It then links each DsBillWiseTrans row by its adjustment detail ID and
        /// adjusted amount. Always returns 0.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster AM = new AccTransactionMaster();
                // The cash received is matched against the party's sale line. The -1 undoes the +1
                // stored when the cash receipt ID was captured.
                if (General.Val(lblFinalCashRcvd.Text) > 0)
                    AM.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, General.Val(lblFinalCashRcvd.Text));

                // A null DsBillWiseTrans or an empty first table skips the row loop.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            AM.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["Adjustment Transdetailid"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Adjusted"].ToString()));
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Saves each dtCouponDetails row (code, description, coupon value) against the inventory
        /// master ID and returns false at the first row whose save fails. An empty table returns
        /// true.
        /// </summary>
        bool SaveGiftCouponTransactions(long InvTransMasterID)
        {
            bool res = true;
            if (dtCouponDetails.Rows.Count > 0)
            {
                InventoryTransactionMaster ITM = new InventoryTransactionMaster();
                for (int i = 0; i < dtCouponDetails.Rows.Count; i++)
                {
                    res = ITM.SaveGiftCouponsTransactions(InvTransMasterID, dtCouponDetails.Rows[i]["Code"].ToString(), dtCouponDetails.Rows[i]["Description"].ToString(), dtCouponDetails.Rows[i]["CouponValue"].ToString());
                    if (!res)
                    {
                        return false;
                    }
                }
            }
            return res;
        }

        #region Controls Events

        /// <summary>
        /// Appends the caption of the button that raised the event to the active touch box.
        /// Selected text is cleared first, so pressing 5 over a selected 12 gives 5, not 125.
        /// </summary>
        private void btnDigit0_Click(object sender, EventArgs e)
        {
            try
            {
                if (General.ActiveTouchTextBox.IsTextSelected)
                {
                    General.ActiveTouchTextBox.Text = "";
                }
                General.ActiveTouchTextBox.Append(((System.Windows.Forms.Button)sender).Text);
                General.ActiveTouchTextBox.Focus();
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Works as backspace and drops the last character, so 123 becomes 12. The length check
        /// keeps Substring from getting a negative length on an empty box.
        /// </summary>
        private void btnX_Click(object sender, EventArgs e)
        {
            if (General.ActiveTouchTextBox.Text.Length > 0)
            {
                General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text.Substring(0, General.ActiveTouchTextBox.Text.Length - 1);
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            General.ActiveTouchTextBox.Text = "";
            General.ActiveTouchTextBox.Focus();
        }
        private void txtCashRcvd_KeyUp(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Shows the cash panel balance as the amount to pay (final cash received plus final
        /// balance) minus the typed amount. Example: cash 0 and balance 150 with 200 typed shows
        /// -50. Nothing updates while the grand total is zero or less.
        /// </summary>
        private void txtCashRcvd_TextChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    double TotalPaid = (General.Val(lblFinalCashRcvd.Text) + General.Val(lblFinalBalance.Text));
                    lblCashPanelBalance.Text = (TotalPaid - General.Val(txtCashRcvd.Text)).ToString(General.GetNumericFormat());
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Computes the card panel balance the same way, using the card amount in place of the cash
        /// received. The bank account combo is enabled only while the typed card amount is
        /// positive.
        /// </summary>
        private void txtCardPnlAmnt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (General.Val(lblGrandTotal.Text) > 0)
                {
                    double TotalPaid = (General.Val(lblFinalBalance.Text) + General.Val(lblCardAmt.Text));
                    lblCardPnlBalance.Text = (TotalPaid - General.Val(txtCardPnlAmnt.Text)).ToString(General.GetNumericFormat());
                }
                if (General.Val(txtCardPnlAmnt.Text) > 0)
                {
                    cbCreditCardBankAccount.Enabled = true;
                }
                else
                {
                    cbCreditCardBankAccount.Enabled = false;
                }
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Refuses to continue when inventory transaction entry is off. Otherwise it shows payable
        /// and balance on the pole display and, if the grid holds an item, either toggles the cash
        /// panel or applies payment at once.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            if(ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                General.ShowMessageBox("Invalid Configuration", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                General.ShowPoleDisplay("Payable: " + lblGrandTotal.Text, "Balance: " + lblFinalBalance.Text);
                if (CheckGridForItem())
                {
                    // && binds tighter than ||, so any voucher other than a purchase return that
                    // has a positive balance or is being edited opens the cash panel. Purchase
                    // returns, and new bills with no balance, go straight to apply.
                    if (General.Val(lblFinalBalance.Text) > 0 && VOUCHERTYPE != "PURCHASERETURN" || isEdit && VOUCHERTYPE != "PURCHASERETURN")
                    {
                        // A second press while the panel is open closes it and returns focus to
                        // the barcode box.
                        if (!pnlCash.Visible)
                        {
                            HideAllPanels();
                            pnlCash.Visible = true;
                            ShowPanel(pnlCash);
                            lblCashTotal.Text = lblGrandTotal.Text;
                            lblCashPanelBalance.Text = lblFinalBalance.Text;
                            txtCashRcvd.Focus();
                            txtCashRcvd.SelectAll();
                            // Flags the preselected amount so the next keypad digit replaces it
                            // instead of appending to it.
                            txtCashRcvd.IsTextSelected = true;
                        }
                        else
                        {
                            pnlCash.Visible = false;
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
        /// Cancels the current bill after confirmation when there is a positive total or any filled
        /// grid row; an empty bill is cleared without asking. With sales authorisation on,
        /// IsAuthorised must be true after the dialog closes, or nothing is cleared.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) > 0 || dgvInventory.FirstFreeRow > 0)
            {
                if (General.ShowMessageBox("Are you sure?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                    {
                        // Reset first so a value left by an earlier authorisation cannot let this
                        // cancel through.
                        this.IsAuthorised = false;
                        string Parameter = "Net : " + lblGrandTotal.Text.ToString();
                        frmAuthorisations frmAuth = new frmAuthorisations(this, Parameter, "0");
                        frmAuth.ShowDialog();
                        if (!IsAuthorised)
                            return;
                    }

                    try
                    {
                        #region Void Items
                        if (VOUCHERTYPE == "SALES")
                        {
                            // For sales, every row that carries a barcode item ID is logged as a
                            // void with its product, quantity, date and voucher number. The loop
                            // stops at the first row without a product ID.
                            for (int i = 0; i < RowNumber; i++)
                            {
                                if (dgvInventory.Rows[i].Cells["colProductId"].FormattedValue.ToString() == "")
                                    break;
                                if (General.Val(dgvInventory.Rows[i].Cells["colBarcodeInvTransItemID"].FormattedValue.ToString()) > 0)
                                {
                                    General.SaveVoidItems(Convert.ToInt64(General.Val(dgvInventory.Rows[i].Cells["colProductId"].FormattedValue.ToString())), General.Val(dgvInventory.Rows[i].Cells["colQty"].FormattedValue.ToString()), dtpTransDate.Value.Date, Convert.ToInt64(lblVoucherNum.Text), lblVchrPrefix.Text, "SALES", General.Val(dgvInventory.Rows[i].Cells["colBarcodeInvTransItemID"].FormattedValue.ToString()));
                                }
                            }
                        }
                        #endregion
                    }
                    catch (Exception E)
                    {

                    }
                    // Clearing still runs if logging the voids throws, because that exception is
                    // caught above.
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
        /// <summary>
        /// Runs the action for the box that owns the keypad, chosen by its control name. The
        /// barcode and quantity actions need a barcode entered. Afterwards quantity resets to 1 and
        /// focus returns to barcode for every box name, including names with no case.
        /// </summary>
        private void btnEnter_Click(object sender, EventArgs e)
        {

            switch (ZenbeVia.General.ActiveTouchTextBox.Name)
            {
                case "txtBarcode":
                    if (txtBarcode.Text != "")
                    {
                        LoadProductDetailsByAutoBarcode(false);
                        CloneData(false);
                    }
                    break;
                case "txtVoid":
                    VoidItems();
                    CloneData(false);
                    break;
                case "txtTableid":
                    LoadPartyDetailsToControls();
                    break;
                case "txtQty":
                    if (txtBarcode.Text != "")
                    {
                        ChangeQty();
                        CloneData(false);
                    }
                    break;
                case "txtVoucherValue":
                    LoadLoyaltyCardDetails();
                    break;
                case "txtReprint":
                    btnReprint_Click(null, null);
                    break;
                case "txtSalesOrder":
                    SalesOrderLoad();
                    break;
                case "txtPrivilageCard":
                    PrivilageCardClick();
                    break;
            }
            txtQty.Text = "1";
            txtBarcode.Focus();
        }
        /// <summary>
        /// Increments the open form count, sets the currency captions, disables discount for users
        /// with a blocked right, and for sales shows the return-item checkbox unless
        /// MaintainKSAEInvoice is set. It may lock quantity changes, then loads redeem points and
        /// the default price category.
        /// </summary>
        private void frmPOS_Shown(object sender, EventArgs e)
        {
            OpenedFormCount++;
            txtBarcode.Focus();
            SetupCurrenciesText();
            if (UserRights.HasBlockedDiscountRight(this.FormCode))
                btnDiscount.Enabled=false;
            if (VOUCHERTYPE == "SALES")
            {
                if (!MainSettings.MaintainKSAEInvoice)
                {
                    chkIsReturnItem.Visible = true;
                }
                lblCashRcvd.Text = "Cash Rcvd";
            }
            if (InventorySettings.BlockQtyChangeOptionInPOS)
            {
                DisableQtyChange(false);
            }
            InitializeRedeemPoints();
            GetDefaultPriceCategory();
        }
        private void LoadFirstItem()
        {
        }
        /// <summary>
        /// Reads the first line of a fixed machine file as a price category ID and selects it when
        /// positive. An empty file yields a null line, which converts to 0 and selects nothing. A
        /// missing file or non-numeric line throws into the catch and leaves the selection as it
        /// was.
        /// </summary>
        private void GetDefaultPriceCategory()
        {
            try
            {
                string MachineID = "";
                System.IO.StreamReader sm = new System.IO.StreamReader(@"C:\POLOSYSERP9\MachineID.bin");
                MachineID = sm.ReadLine();
                // The reader is closed before parsing, so the file is released even when the
                // conversion throws.
                sm.Close();
                DefaultPriceCategoryId = Convert.ToInt32(MachineID);
                if (DefaultPriceCategoryId > 0)
                    cbPriceCategory.SelectedValue = DefaultPriceCategoryId;
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

    }
}
