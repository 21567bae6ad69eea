/*
 * Handles the point-of-sale form's credit-note panel, grid row deletion, tender and balance
 * calculations, voucher printing and the save sequence. Save calls SaveInvTranMaster, which builds
 * a transaction master from the form's labels, combos and grid column sums and returns its ID.
 * Save then marks linked sales orders as invoiced and saves item details, gift coupons and
 * UPI/bank-card postings. For vouchers that are not sales orders it also saves accounts and
 * bill-wise details. Labels such as lblGrandTotal, lblCardAmt and lblFinalCashRcvd are both the
 * on-screen figures and the values the save reads, so whatever CalculateBalanceToPay last wrote
 * there is what gets stored.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CydaVo.Masters;
using ZenbeVia;
using static ZenbeVia.Settings;


namespace PelneTo
{
    /// <summary>
    /// A parent class for point of sales application
    /// </summary>
    public partial class frmPOSGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Written into CUSTOMER_TYPE, lblCustomerType and the master when the e-invoice setting is
        /// on and no customer type was chosen, so later saves and PrintVoucher's FORMTYPE +
        /// CUSTOMER_TYPE see it.
        /// </summary>
        private const string DefaultKsaCustomerType = "DEFAULT";

        /// <summary>
        /// Acts only for sales vouchers and only when CheckGridForItem passes. It toggles the
        /// credit-note panel: if the panel is hidden it is shown with the current figures, and if
        /// it is visible it is hidden and focus returns to the barcode box.
        /// </summary>
        private void btnCreditNote_Click(System.Object sender, System.EventArgs e)
        {
            if (VOUCHERTYPE != VOUCHER_TYPE_SALES)
            {
                return;
            }
            else if (CheckGridForItem())
            {
                if (!pnlCreditNote.Visible)
                {
                    // Other panels are closed first so that only the credit-note panel is open.
                    HideAllPanels();
                    ShowPanel(pnlCreditNote);
                    pnlCreditNote.Visible = true;
                    // Loads the sales-return voucher combo with vouchers under the default retail
                    // SR prefix.
                    cbcombSR.RefreshFormTypeAsVouchers(Convert.ToString(CustomSettings.DefaultRetailSRPrefix));
                    // Copies the current grand total and balance so the panel shows the same
                    // figures as the main screen.
                    lblCreditNotePnlTotal.Text = lblGrandTotal.Text;
                    lblCreditNotePnlBalance.Text = lblFinalBalance.Text;
                    // Focuses and selects the voucher number so that typing replaces any old
                    // value.
                    txtSRVchrNo.Focus();
                    txtSRVchrNo.SelectAll();
                    txtSRVchrNo.IsTextSelected = true;
                }
                else
                {
                    pnlCreditNote.Visible = false;
                    txtBarcode.Focus();
                }
            }
        }



        /// <summary>
        /// Reacts only to clicks in the dgvcmDelete column; the ColumnIndex &gt; -1 test skips
        /// row-header clicks, which report -1. Any exception is discarded without a message.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "dgvcmDelete")
                    {
                        // When a gift has been claimed and gifts are given on billing, giftchecker
                        // must return true before a row can be deleted.
                        if (GiftClaimed)
                            if (InventorySettings.GiftOnBilling)
                                if (!giftchecker())
                                    return;

                        // With several sales orders loaded, a row whose dgvcmstatus cell is not
                        // empty is refused.
                        if (HasMultiSOSelected)
                        {
                            if (dgvInventory.Rows[e.RowIndex].Cells["dgvcmstatus"].FormattedValue.ToString() != "")
                            {
                                General.ShowMessageBox("Cannot remove Sales Order item after invoicing", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return;
                            }
                        }
                        // Whether the BriterelPPR.dll file sits next to the executable decides if
                        // the delete asks for authorization. When the file is present, the row is
                        // removed without the authorization dialog.
                        string deviceserialclassdll = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\BriterelPPR.dll";
                        if (new FileInfo(deviceserialclassdll).Exists == false)
                        {
                            DeleteRow(e.RowIndex);
                        }
                        else
                        {
                            DeleteRow(e.RowIndex, false);
                        }

                        // Runs after every delete attempt, including one where DeleteRow returned
                        // early because authorization was refused.
                        CloneData();
                    }
                }
            }
            catch (Exception)
            {
            }
        }



        private void ShowProductSerialForm()
        {
            
        }

        /// <summary>
        /// Removes one item row and recalculates totals. Authorization is asked only when both the
        /// sales authorization setting and ShowAuthenitcation are true. Scheme, free-item and
        /// quantity-slab effects are undone first, because they read the row's own cells before it
        /// is gone. A blank row is then appended, the serial numbers below are renumbered, and the
        /// totals and entry boxes are refreshed. Errors after the authorization step are shown in a
        /// message box.
        /// </summary>
        private void DeleteRow(int Row,bool ShowAuthenitcation = true)
        {
            //auth
            if (InventorySettings.SetAuthorizationinSales & ShowAuthenitcation)
            {
                // Reset before the dialog so that a true value from an earlier authorization
                // cannot let this delete through; frmAuthorisations receives this form and the
                // check below reads IsAuthorised after the modal dialog closes.
                IsAuthorised = false;
                string sDescription = "Delete Product " + dgvInventory.Rows[Row].Cells["dgvcmItemId"].FormattedValue.ToString() + " and Qty " + dgvInventory.Rows[Row].Cells["dgvcmQty"].FormattedValue.ToString();

                frmAuthorisations objNewFrm = new frmAuthorisations(this, sDescription, "FULL AUTHORIZATION");
                objNewFrm.ShowDialog();
                if (IsAuthorised == false) { return; }
            }

            try
            {
                // For a scheme row, the exact-quantity limit is released using the row's quantity
                // and item ID.
                if (InventorySettings.MaintainSchemes && dgvInventory.Rows[Row].Cells["dgvcmIsScheme"].Value.ToString().Equals("1"))
                {
                    RemoveApplyExactQtyLimit(Row, Convert.ToDouble(dgvInventory.Rows[Row].Cells["dgvcmQty"].FormattedValue), dgvInventory.Rows[Row].Cells["dgvcmItemId"].FormattedValue.ToString());
                }

                // The two free-item branches exclude each other through EnableMultiFOC; both pass
                // the quantity negated by prefixing "-" to its text, so "2" becomes -2.0.
                if (InventorySettings.MaintainSchemes && !InventorySettings.EnableMultiFOC && dgvInventory.Rows[Row].Cells["dgvcmIsFOC"].Value.ToString().Equals("1"))
                {
                    RemoveBuyoneGetOne(Row, Convert.ToDouble("-" + dgvInventory.Rows[Row].Cells["dgvcmQty"].FormattedValue?.ToString()));
                }

                if (InventorySettings.MaintainSchemes && InventorySettings.EnableMultiFOC && dgvInventory.Rows[Row].Cells["dgvcmIsFOC"].Value.ToString().Equals("1"))
                {
                    RemoveBuyoneGetMulti(Row, Convert.ToDouble("-" + dgvInventory.Rows[Row].Cells["dgvcmQty"].FormattedValue?.ToString()));
                }
                if (InventorySettings.EnableQtySlabOffer && new IxdeNex.Masters.Products().CheckProductQtySlabOffer(Convert.ToInt64(dgvInventory.CurrentRow.Cells["dgvcmItemId"].Value), Convert.ToInt32(dgvInventory.CurrentRow.Cells["dgvcmIsScheme"].Value)) > 0)
                {
                    // The slab-offer recheck is skipped while RefreshQuantitySlab is set.
                    if (!RefreshQuantitySlab)
                    {
                        CheckQtySlabOffers(true, Row, Row);
                    }
                }
                dgvInventory.Rows.RemoveAt(Row);
                // Adding one empty row after removing one keeps the grid's row count unchanged.
                dgvInventory.Rows.Add(1);

                // Renumbers from the deleted position down to the first row with an empty item ID.
                // For example, deleting index 1 of four items gives the former indexes 2 and 3 the
                // serials "2" and "3", and index 3, now blank, stops the loop.
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["dgvcmItemId"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                  
                    dgvInventory.Rows[i].Cells["dgvcmSlNo"].Value = (i + 1).ToString();
                }
                // Lowered by one to match one fewer filled row.
                RowNumber = RowNumber - 1;

                // Puts the cursor back on the same row index, in the first writable column.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The auto summary is switched on only long enough to calculate it and run
                // CalculateTotal, then switched off again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
              
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
                txtQty.Text = "1";
                txtBarcode.Text = "";
            }
            catch (Exception ex)
            {
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            HideAllPanels();
        }

        /// <summary>
        /// Recomputes the net amount and the remaining balance from the label values, with card and
        /// cash coming from TotcardAmt and TotcashAmt. Net = net amount + round − bill discount −
        /// tax on discount, and balance = net − (credit note + card + cash + coupon). Example: 100
        /// + 0.5 − 10 − 0 = 90.5, and with 20 credit, 30 card and 40 cash the balance is 0.5. Any
        /// exception is discarded.
        /// </summary>
        private void CalculateBalanceToPay()
        {
            try
            {
                double fTotalPaid;
                double fNetAmount;
                double otherAmt = 0, finalOtherAmt = 0;
                string amtFormat = "0.00";
                otherAmt = General.Val(TotcardAmt);
                finalOtherAmt = General.Val(TotcashAmt);
                lblFinalCashRcvd.Text = Convert.ToString(finalOtherAmt);
                lblCardAmt.Text = Convert.ToString(otherAmt);

                fNetAmount = General.Val(lblNetAmount.Text) + General.Val(lblRoundAmt.Text) - General.Val(lblBillDiscount.Text) - General.Val(txtTaxOnDisc.Text);
                fTotalPaid = fNetAmount - (General.Val(lblCRNAmount.Text) + General.Val(lblCardAmt.Text) + General.Val(lblFinalCashRcvd.Text) + General.Val(lblCouponAmountTotal.Text));
                lblGrandTotal.Text = fNetAmount.ToString(General.GetNumericFormat());
                // fTotalPaid holds the remaining balance. It is written to every panel's balance
                // label and to the card and UPI amount boxes, so those amounts start at what is
                // still owed.
                lblFinalBalance.Text = lblCashPanelBalance.Text = lblCardPnlBalance.Text = lblCreditNotePnlBalance.Text = lblDiscPnlBalance.Text = txtAmtCard.Text = txtUPIAmt.Text = fTotalPaid.ToString(General.GetNumericFormat());
                CloneValues();

            }

            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Accepts the card panel amount only when it does not exceed the grand total; otherwise it
        /// shows a message and leaves the labels unchanged.
        /// </summary>
        private void Calculate()
        {
            double fTotalPaid = 0;
            fTotalPaid = fTotalPaid + General.Val(txtCardPnlAmnt.Text);
            if (General.Val(lblGrandTotal.Text) >= fTotalPaid)
            {
                lblCardAmt.Text = fTotalPaid.ToString(General.GetNumericFormat());
                CalculateBalanceToPay();
            }
            else
            {
                General.ShowMessageBox("Amount exceed gross amount", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Gives the UPI and bank-card buttons one colour when their grids contain rows and another
        /// when they are empty, so the cashier can see that entries exist.
        /// </summary>
        private void CheckdataGrid()
        {
            try
            {

                btnUPIshow.BackColor = dgvUPI.Rows.Count > 0 ? 
                    Color.FromArgb(97, 5, 54) : Color.FromArgb(82, 80, 85);

                btnbankShow.BackColor = dgvBankcard.Rows.Count > 0 ? 
                    Color.FromArgb(97, 5, 54) : Color.FromArgb(82, 80, 85);
            }
            catch (Exception EX)
            {
                General.ShowMessageBox(EX.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Applies the same card-amount check as Calculate, but then runs CalculateTotal and the
        /// cash panel's apply handler, passing null sender and args, before returning focus to the
        /// barcode box.
        /// </summary>
        private void btnCardApply_Click(System.Object sender, System.EventArgs e)
        {
            double fTotalPaid = 0;
            fTotalPaid = fTotalPaid + General.Val(txtCardPnlAmnt.Text);
            if (General.Val(lblGrandTotal.Text) >= fTotalPaid)
            {
                lblCardAmt.Text = fTotalPaid.ToString(General.GetNumericFormat());
                CalculateTotal();
                btnCashPnlApply_Click(null, null);
                txtBarcode.Focus();
            }
            else
            {
                General.ShowMessageBox("Amount exceed gross amount", "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// A sales order prints as VOUCHER_TYPE_SO with an empty form type. Any other voucher
        /// prints with its own type and FORMTYPE + CUSTOMER_TYPE. Both use today's short date
        /// string and take the preview choice from chkPrintPreview, and each logs a user action
        /// that includes the prefix and voucher number. An exception is discarded and also skips
        /// that log entry.
        /// </summary>
        private void PrintVoucher(Int64 InvTransMasterID, bool isReprint = false)
        {

            try
            {
                if (IsSalesOrder)
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHER_TYPE_SO, "", true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, Isreprint: isReprint);
                    General.SaveUserActions("ERP POS - SO SALES Voucher Save - VOUCHERNUMBER:" + lblVchrPrefix.Text + lblVoucherNum.Text, AppActions.GenerateVoucherNumberForSOVouchers, FormCode, "");
                }
                else
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, Isreprint: isReprint);
                    General.SaveUserActions("ERP POS - Sales Voucher Save-VTYPE:" + VOUCHERTYPE + "/" + "FTYPE:" + FORMTYPE + "-VOUCHERNUMBER:" + lblVchrPrefix.Text + lblVoucherNum.Text, AppActions.VoucherSearchAndEdit, FormCode, "");
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void pdfPrintVoucher_Std(Int64 _InvTransMasterID)
        {
            // Sets the shared SMS-PDF flag and clears the shared content field before the invoice
            // PDF is generated.
            General.PDF_CREATING_FOR_SMS = true;
            General.INV_TO_SMS_PDF_FILE_CONTENT = null;            

            new JalroNia.General.frmInvoicePrintDevExpress().PdfPrintVoucher_Std(_InvTransMasterID,VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, lblVchrPrefix.Text, lblVoucherNum.Text, false);
        }

        /// <summary>
        /// Returns the master ID on success and 0 otherwise. Success means the master was saved,
        /// the details were saved, the gift coupons were saved and, except for sales orders,
        /// accounts were saved. DB.DBConnectionCloseCount &gt; 0 also counts as failure. The
        /// initial -1 is always replaced before the return.
        /// </summary>
        private Int64 Save()
        {
            Int64 retVal = -1;
            Int64 InvTransMasterID;
            Int64 intResult = 0;
            Int64 AccTransId = 0;
            InvTransMasterID = SaveInvTranMaster();
   
            if (isEdit && InvTransMasterID == 0)
            {
                // An edit that yields no master ID only adds a note to Msg; the checks below then
                // return 0.
                Msg = Msg + Environment.NewLine + "Transaction master not created";
            }
            //Save Master
            if (InvTransMasterID > 0)
            {
                // A single linked sales order is marked invoiced through the stored procedure, and
                // several linked orders are marked through SetSOInvoicedForMultiOrderSO.
                if(SalesOrderVchNo > 0)
                {
                    object[,] param = { { "@InvTransactionMasterID", General.BRANCHID }, { "@InvDestinationTransactionMasterId", SOTransMasterID } };
                    DB.ExecuteQuery_SP("SpSetSalesOrderInvoiced", param);
                }
                if (HasMultiSOSelected)
                {
                    SetSOInvoicedForMultiOrderSO();
                }
                //Save Items
                intResult = SaveInvTransDetails(InvTransMasterID);
                if (intResult > 0)
                {
                    //Save Gift
                    bool giftSaved = SaveGiftCouponTransactions(InvTransMasterID);
                    if (!giftSaved)
                    {
                        // A failed gift save zeroes intResult so the accounts step is skipped, but
                        // the UPI and bank-card posting below still runs.
                        intResult = retVal = 0;
                        Msg += General.ShowMessageBox(" Gift Not Saved", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }

                    //UPI and Bank card
                    PostUPI_BankCard(InvTransMasterID);

                }
                //Save Account Details
                if (intResult > 0 && !IsSalesOrder)
                {
                    AccTransId = SaveAccounts(InvTransMasterID);
                    if (AccTransId > 0)
                    {
                        // Bill-wise details are saved only when the party ledger uses bill-wise
                        // tracking.
                        if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            SaveBillwiseDetails();
                        }
                        retVal = InvTransMasterID;
                    }
                }
                else if (IsSalesOrder == true)
                {
                    retVal = InvTransMasterID;
                }
            }

            if (IsSalesOrder)
            {
                if (intResult == 0 || DB.DBConnectionCloseCount > 0)
                    retVal = 0;
            }
            else
            {
                if (intResult == 0 || AccTransId == 0 ||  DB.DBConnectionCloseCount > 0)
                    retVal = 0;
            }
            return retVal;
        }

        /// <summary>
        /// Fills an inventory transaction master from the form and saves it, returning SaveMaster's
        /// result or 0 on any exception. CalculatePrivPoints runs first because the privilege-point
        /// and redeem fields below read its results.
        /// </summary>
        private Int64 SaveInvTranMaster()
        {
            Int64 retVal = 0;
            IxdeNex.Transaction.InventoryTransactionMaster objInvTranMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                                  
            try
            {
                objInvTranMaster._GUID = GuId_Transaction;
                CalculatePrivPoints();
                if (MainSettings.MaintainKSAEInvoice && !IsSalesOrder)
                {
                    // Prefixing "0" lets empty discount text convert to 0, and "5.5" becomes
                    // "05.5", which converts to 5.5.
                    objInvTranMaster.LoadItemTaxDetails(ref objInvTranMaster, ref dgvInventory, Convert.ToDecimal("0" + lblBillDiscount.Text), false);

                }
                // A new voucher saves with ID 0, while an edit reuses the loaded InvTransMasterID.
                if (!isEdit)
                {
                    objInvTranMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    objInvTranMaster.InvTransactionMasterID = InvTransMasterID;
                }
                // An empty party name is filled from the party combo's text.
                if (string.IsNullOrEmpty(txtPartyName.Text)) txtPartyName.Text = cbParty.Text;
                // The transaction date is forced to the software date, and the despatch,
                // quotation, delivery and due dates below all read this picker.
                if (General.SoftwareDate != dtpTransDate.Value.Date) dtpTransDate.Value = General.SoftwareDate;                
                objInvTranMaster.TransactionDate = Convert.ToDateTime(dtpTransDate.Value.Date);
                objInvTranMaster.ActiveStatus = true;
                objInvTranMaster.Address1 = txtAddress.Text;
                objInvTranMaster.Address4 = objInvTranMaster.Address3 = objInvTranMaster.Address2 = "";
                objInvTranMaster.AdjustMentType = "Sales";
                objInvTranMaster.StockUpdate = AllowStockUpdate;
                objInvTranMaster.Amount = 0;
                objInvTranMaster.BillDiscount = General.Val(lblBillDiscount.Text);
                objInvTranMaster.CashReceived = General.Val(lblFinalCashRcvd.Text);
                objInvTranMaster.CashReturned = 0;
                objInvTranMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                objInvTranMaster.PartyName = txtPartyName.Text;
                objInvTranMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                objInvTranMaster.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                objInvTranMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                objInvTranMaster.ReferalAgentID = 0;
                objInvTranMaster.Remarks = txtRemarks.Text;
                objInvTranMaster.RoundAmount = General.Val(lblRoundAmt.Text);
                objInvTranMaster.SalesManID = objInvTranMaster.EmployeeID;
                objInvTranMaster.EmployeeIncentive = 0;
                // An empty warehouse falls back to ID 1; a null selected value becomes "0" and
                // converts to 0.
                if (cbWarehouse.Text != "")
                    objInvTranMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    objInvTranMaster.FromWarehouseID = 1;
                objInvTranMaster.DespatchDate = Convert.ToDateTime(dtpTransDate.Value);
                // Any manual invoice number that fails to convert is stored as 0.
                try
                {
                    objInvTranMaster.OrderNumber = Convert.ToInt64(General.Val(txtMannualInvoiceNumber.Text));
                }
                catch (Exception)
                {
                    objInvTranMaster.OrderNumber = 0;
                }
                objInvTranMaster.OrderDate = Convert.ToDateTime(dtpRefDate.Value);
                objInvTranMaster.QuotationDate = Convert.ToDateTime(dtpTransDate.Value);
                objInvTranMaster.PurchaseInvoiceDate = Convert.ToDateTime(dtpTransDate.Value);
                objInvTranMaster.DeliveryDate = Convert.ToDateTime(dtpTransDate.Value);
                // Holds the privilege card number, and falls back to the loyalty card text further
                // down if that number is empty.
                objInvTranMaster.GatePassNo = PrevilageCardNumber;
                objInvTranMaster.DueDate = Convert.ToDateTime(dtpTransDate.Value);
                objInvTranMaster.VoucherNumber = lblVoucherNum.Text;
                // Sales orders take the POS sales-order prefix and form settings and start as not
                // invoiced; all other vouchers use the form's prefix, form and type.
                if (IsSalesOrder)
                {
                    objInvTranMaster.VoucherPrefix = InventorySettings.DefaultSOPrefixForPOS;
                    objInvTranMaster.VoucherForm =InventorySettings.DefaultSOFormTypeForPOS;
                    objInvTranMaster.VoucherType = VOUCHER_TYPE_SO;
                    objInvTranMaster.IsInvoiced = false;
                }
                else
                {
                    objInvTranMaster.VoucherPrefix = lblVchrPrefix.Text;
                    objInvTranMaster.VoucherForm = FORMTYPE;
                    objInvTranMaster.VoucherType = VOUCHERTYPE;
                }
                if (objInvTranMaster.VoucherType == VOUCHER_TYPE_SALESORDER)
                {
                    objInvTranMaster.IsInvoiced = false;
                }
                objInvTranMaster.SRAmount = General.Val(lblCRNAmount.Text);
                // Gross, discount and profit totals are summed from the grid columns rather than
                // taken from labels.
                objInvTranMaster.TotalGross = dgvInventory.CalculateColumnSum("dgvcmGross");
                objInvTranMaster.TotalDiscount = dgvInventory.CalculateColumnSum("dgvcmDiscount");
                objInvTranMaster.TotalProfit = dgvInventory.CalculateColumnSum("dgvcmProfit");
                objInvTranMaster.VatAmount = General.Val(lblTotTax.Text);
                objInvTranMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                if (VOUCHERTYPE != VOUCHER_TYPE_SALES) objInvTranMaster.CashReturned = objInvTranMaster.CashReceived - objInvTranMaster.GrandTotal;
                objInvTranMaster.PrivilageCardId = PrivilageCardID;
                objInvTranMaster.PrivilageAddAMount = General.Val(lblAddPrvAmount.Text);
                // Credit notes store the privilege amount as positive and purchases as negative;
                // other voucher types keep the label's sign.
                if (VOUCHERTYPE == VOUCHER_TYPE_CREDITNOTE)
                {
                    objInvTranMaster.PrivilageAddAMount = Math.Abs(General.Val(lblAddPrvAmount.Text));
                }
                if (VOUCHERTYPE == VOUCHER_TYPE_PURCHASE)
                {
                    objInvTranMaster.PrivilageAddAMount = -1 * Math.Abs(General.Val(lblAddPrvAmount.Text));
                }
                objInvTranMaster.PrivilageRedeem = RedeemPoint;
                objInvTranMaster.Address4 = txtMobileNo.Text;
                objInvTranMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                objInvTranMaster.SalesManIncentive = 0;
                // The incentive is a percentage of the grand total: 500 at 2 gives 10.
                if (AccountsSettings.SalesmanIncentive > 0) objInvTranMaster.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(AccountsSettings.SalesmanIncentive) / 100);
                objInvTranMaster.CashAmt = General.Val(lblFinalCashRcvd.Text);
                objInvTranMaster.BankAmt = General.Val(lblCardAmt.Text);
                objInvTranMaster.CouponAmt = General.Val(lblCouponAmountTotal.Text);
                // Credit is recorded only when the party ledger is not a cash or bank ledger:
                // grand total − cash − bank − coupon, floored at 0. For example, 100 − 30 − 20 − 0
                // = 50.
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    objInvTranMaster.CreditAmt = General.Val(lblGrandTotal.Text) - objInvTranMaster.CashAmt - objInvTranMaster.BankAmt - objInvTranMaster.CouponAmt;
                    if (objInvTranMaster.CreditAmt < 0) objInvTranMaster.CreditAmt = 0;
                }
                // The change given is all tenders, including the sales return, minus the grand
                // total. When it is positive, cash is reduced by it: cash 120 against a total of
                // 100 gives change 20 and stores cash as 100.
                objInvTranMaster.CashReturned = objInvTranMaster.CashAmt + objInvTranMaster.BankAmt + objInvTranMaster.SRAmount + objInvTranMaster.CouponAmt - objInvTranMaster.GrandTotal;
                if (objInvTranMaster.GatePassNo == "") objInvTranMaster.GatePassNo = txtLoyaltyCardNo.Text;
                if (objInvTranMaster.CashReturned > 0)
                {
                    objInvTranMaster.CashAmt = objInvTranMaster.CashAmt - objInvTranMaster.CashReturned;
                }
                objInvTranMaster.DeviceCode = "POS";
                if (General.PRESET_COSTCENTER_ID > 0)
                {
                    objInvTranMaster.CostCentreID = Convert.ToInt32(General.PRESET_COSTCENTER_ID);
                }
                // For this database ID, sales and purchase vouchers are saved locked.
                if (General.DBID_VALUE == ((int)General.DBIDS.USSA2).ToString())
                {
                    if (objInvTranMaster.VoucherType == VOUCHER_TYPE_SALES || objInvTranMaster.VoucherType == VOUCHER_TYPE_PURCHASE)
                    {
                        objInvTranMaster.IsLocked = true;
                    }
                }
                objInvTranMaster.CUSTOMER_TYPE = CUSTOMER_TYPE;
                // With the e-invoice setting on, every voucher is saved locked.
                if (MainSettings.MaintainKSAEInvoice)
                {
                    objInvTranMaster.IsLocked = true;
                    if (CUSTOMER_TYPE == "")
                    {
                        objInvTranMaster.CUSTOMER_TYPE = CUSTOMER_TYPE = lblCustomerType.Text = DefaultKsaCustomerType;
                    }
                }
                
                objInvTranMaster.RandomKey = RandomKey;
                retVal = objInvTranMaster.SaveMaster();
            }
            catch (Exception ex)
            {
                retVal = 0;
            }


            return retVal;
        }
    }
}
