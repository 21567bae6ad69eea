/*
 * Saves a point-of-sale sale, sales order or other voucher, and handles the work on screen that
 * leads up to it. That work covers deleting grid rows (with optional authorization and void
 * logging), recomputing the balance shown on every payment panel, applying card amounts, printing,
 * and PDF generation. Save drives the persistence chain. SaveInvTranMaster builds the master
 * record from the form's controls and fields. Only a positive master ID lets the details, gift
 * coupons, settlement rows, accounts and billwise entries follow. Save returns that ID only when
 * each required stage reported success and the DB layer counted no closed connections; otherwise
 * it returns 0.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using static ZenbeVia.Settings;
using Newtonsoft.Json;
using System.Data.SqlClient;
using System.Management;
using System.Data.SqlTypes;
using DevExpress.XtraEditors;
using JalroNia.General;
using ZenleTo;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        #region "Controles"

        #region "Clicks"

        /// <summary>
        /// Removes one grid row, optionally behind an authorization dialog, then renumbers the rows
        /// below it and refreshes the totals. ShowAuthenitcation lets internal callers skip the
        /// dialog even when sales authorization is switched on.
        /// </summary>
        private void DeleteRow(int Row, bool ShowAuthenitcation = true)
        {
            if (InventorySettings.SetAuthorizationinSales && ShowAuthenitcation)
            {
                // The flag is cleared first, so the row is removed only if IsAuthorised becomes
                // true while the modal dialog is open.
                IsAuthorised = false;
                string Msg = "Delete " + dgvInventory.Rows[Row].Cells["Product"].FormattedValue.ToString() + " of qty : " + dgvInventory.Rows[Row].Cells["Quantity"].FormattedValue.ToString();
                frmAuthorisations AUTHWIN = new frmAuthorisations(this, Msg, "Inventory");
                AUTHWIN.ShowDialog();
                if (IsAuthorised == false) return;
            }
            try
            {
                // A void record is written only for SALES vouchers when the Qty cell is above
                // zero. The record itself takes the Quantity and Gross cells, the product ID, the
                // transaction date and the current voucher number and prefix.
                if (General.Val(dgvInventory.Rows[Row].Cells["Qty"].FormattedValue.ToString()) > 0 && VOUCHERTYPE == "SALES")
                {
                    ZenbeVia.General.SaveVoidItems(Convert.ToInt64(ZenbeVia.General.Val(dgvInventory.Rows[Row].Cells["PID"].FormattedValue.ToString())), ZenbeVia.General.Val(dgvInventory.Rows[Row].Cells["Quantity"].FormattedValue.ToString()), dtpTransDate.Value.Date, Convert.ToInt64(lblVoucherNum.Text), lblVchrPrefix.Text, "DELETE ITEM", ZenbeVia.General.Val(dgvInventory.Rows[Row].Cells["Gross"].FormattedValue.ToString()));
                }
                // A blank row is added after each removal, so the grid keeps the same number of
                // rows.
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);

                // Renumbers from the deleted index and stops at the first row with an empty
                // product. Deleting index 2 moves the row that was serial 4 up to index 2, which
                // now gets serial "3".
                for (int j = Row; j < dgvInventory.Rows.Count; j++)
                {
                    if (dgvInventory.Rows[j].Cells["txt_product"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[j].Cells["dgvSlNo"].Value = (j + 1).ToString();

                }
                // RowNumber tracks the count of filled rows, so it drops by one to match the
                // removal.
                RowNumber--;
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The auto summary is switched on only long enough to compute it and feed
                // CalculateTotal, then hidden again.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
                txtQty.Text = "0";
                txtBarcode.Text = "";
            }
            catch (Exception) { }

        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            HideAllPanels();
        }

        /// <summary>
        /// Recomputes what the customer still owes and writes that same figure into the balance
        /// labels of every payment panel. It ends with CloneValues.
        /// </summary>
        private void CalculateBalanceToPay()
        {
            double BalanceAmnt = 0;
            double businessAmount = 0;
            // With multiple payments allowed, the card amount is first replaced by the UPI plus
            // card totals, so the balance below already counts both.
            if (AccountsSettings.AllowMultiPayments)
            {
                totalbankAmt = General.Val(TotalUPIAmount) + General.Val(TotalCardAmount);
                txtCardPnlAmnt.Text = lblCardAmt.Text = (totalbankAmt).ToString();
                // Business amount is net + rounding − bill discount − tax on discount; the balance
                // then subtracts the credit note, card, cash and coupon amounts. For example, net
                // 100, rounding 0.5, discount 10 and tax on discount 0 give 90.5. Paying 20 by
                // credit note, 30 by card and 40 in cash then leaves a balance of 0.5.
                businessAmount = General.Val(lblNetAmount.Text) + General.Val(lblRoundAmt.Text) - General.Val(lblBillDiscount.Text) - General.Val(txtTaxOnDisc.Text);
                BalanceAmnt = businessAmount - (General.Val(lblCRNAmount.Text) + General.Val(lblCardAmt.Text) + General.Val(lblFinalCashRcvd.Text) + General.Val(lblCouponAmountTotal.Text));
                lblGrandTotal.Text = businessAmount.ToString(General.GetNumericFormat());
                lblFinalBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
                lblCashPanelBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
                lblCardPnlBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
                lblCreditNotePnlBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
                lblDiscPnlBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
                lblQuickCashBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
                // In multi-payment mode the UPI and card total boxes are preset to the remaining
                // balance.
                txtUPITotal.Text = txtcardTotal.Text = lblFinalBalance.Text;//For multipayment
            }
            else
            {
                // Same formula as the multi-payment branch, but the card label is used as it
                // stands rather than rebuilt from the UPI and card totals.
                businessAmount = General.Val(lblNetAmount.Text) + General.Val(lblRoundAmt.Text) - General.Val(lblBillDiscount.Text) - General.Val(txtTaxOnDisc.Text);
                BalanceAmnt = businessAmount - (General.Val(lblCRNAmount.Text) + General.Val(lblCardAmt.Text) + General.Val(lblFinalCashRcvd.Text) + General.Val(lblCouponAmountTotal.Text));
                lblGrandTotal.Text = businessAmount.ToString(General.GetNumericFormat());
                lblFinalBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
                lblCashPanelBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
                lblCardPnlBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
                lblCreditNotePnlBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
                lblDiscPnlBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
                lblQuickCashBalance.Text = BalanceAmnt.ToString(General.GetNumericFormat());
            }
            CloneValues();
        }

        /// <summary>
        /// Applies the card panel amount, which is accepted only if it does not exceed the grand
        /// total rather than the remaining balance.
        /// </summary>
        private void btnCardApply_Click(object sender, EventArgs e)
        {
            double tot = 0;

            tot = tot + General.Val(txtCardPnlAmnt.Text);
            if (General.Val(lblGrandTotal.Text) >= tot)
            {
                lblCardAmt.Text = tot.ToString(General.GetNumericFormat());
                CalculateTotal();
                // Calling the cash apply handler with null arguments reruns its recalculation, so
                // the net amount reflects the new card figure.
                btnCashPnlApply_Click(null, null);//To update Net Amount field
                txtBarcode.Focus();
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Total amount is greater than Balance", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// Prints the saved transaction and logs the print as a user action; any exception from
        /// printing or logging is discarded.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false)
        {
            try
            {
                if (IsSalesOrder)
                {
                    // Sales orders are printed as "INVOICE" with an empty form type and are logged
                    // under "Order". Other vouchers pass their voucher type and FORMTYPE joined
                    // with CUSTOMER_TYPE, and are logged under FormCode.
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, "INVOICE", "", true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint);
                    ZenbeVia.General.SaveUserActions("Order invoice no:" + lblVchrPrefix.Text + lblVoucherNum.Text, "Print", "Order", "");
                }
                else
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE + CUSTOMER_TYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint);
                    ZenbeVia.General.SaveUserActions("Voucher type:" + VOUCHERTYPE + " and Form type:" + FORMTYPE + " and invoice no:" + lblVchrPrefix.Text + lblVoucherNum.Text, "Print", FormCode, "");
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Writes the settlement rows for a saved master: one set from the bank card grid, one from
        /// the UPI grid, and a cash row only when cash received is positive.
        /// </summary>
        private void PostUPI_BankCard(long MasterID)
        {
            try
            {
                InventoryTransactionsDetails Inv_TransDet = new InventoryTransactionsDetails();
                Inv_TransDet.InsertSettlementDetails((DataGridView)dgvBankcard, "BANK AMT", "Bankcard", "BankRefNo", "BankName", MasterID);
                Inv_TransDet.InsertSettlementDetails((DataGridView)dgvUPI, "UPI AMT", "UPI", "UPIRefNo", "UPIName", MasterID);
                // Convert.ToDecimal throws on empty or non-numeric text. That exception, like any
                // other here, lands in the catch and is shown as a message instead of stopping the
                // save.
                if (Convert.ToDecimal(txtCashRcvd.Text) > 0)
                {
                    Inv_TransDet.InsertSettlementDetailsForCash(Convert.ToInt32(cbParty.SelectedValue), "CASH AMT", "CASH", General.Val(txtCashRcvd.Text), MasterID);
                }

            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Sets the global SMS-PDF flag and clears its stored content before generating the
        /// standard PDF for the given master ID.
        /// </summary>
        private void pdfPrintVoucher_Std(long _InvTransMasterID)
        {
            General.PDF_CREATING_FOR_SMS = true;
            General.INV_TO_SMS_PDF_FILE_CONTENT = null;
            new frmInvoicePrintDevExpress().PdfPrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, lblVchrPrefix.Text, lblVoucherNum.Text, false);
        }
        /// <summary>
        /// Runs the save chain in order: master, sales-order flags, details, gift coupons,
        /// settlements, accounts and billwise details. It returns the master ID on success and 0
        /// when any required stage fails.
        /// </summary>
        private long Save()
        {
            long _ReturnVal = -1;
            Int64 InventoryTransDetailsRetVal = 0;
            Int64 Success_SaveInvTransDetails = 0;
            Int64 Success_Accounts = 0;
            // Save Inv. Trans. Master
            InventoryTransDetailsRetVal = SaveInvTranMaster();

            // An edit whose master save returned 0 adds a note to Msg, which the caller can show.
            if (isEdit == true && InventoryTransDetailsRetVal == 0)
            {
                Msg = Msg + System.Environment.NewLine + "Invoice Not Updated";
            }

            // Only a master ID above 0 lets the rest of the save run.
            if (InventoryTransDetailsRetVal > 0)
            {
                // When a single sales order was pulled into this sale, a stored procedure marks it
                // invoiced, using the branch and SOTransMasterID.
                if (SalesOrderVchNo > 0)
                {
                    dynamic[,] Params;
                    Params = new dynamic[,] { { "@BRANCHID", ZenbeVia.General.BRANCHID }, { "@TRANSMASTERID", SOTransMasterID } };
                    ZenbeVia.DB.ExecuteQuery_SP("spSALES_ORDER_SET_SO_INVOICED", Params);
                }
                if (HasMultiSOSelected)
                {
                    SetSOInvoicedForMultiOrderSO();
                }
                // Save Inv. Trans. Details
                Success_SaveInvTransDetails = SaveInvTransDetails(InventoryTransDetailsRetVal);
                if (Success_SaveInvTransDetails > 0)
                {
                    // A gift coupon failure zeroes the detail success flag, so the accounts stage
                    // below is skipped and the final check returns 0. The UPI, card and cash
                    // settlements are still posted.
                    bool GiftSuccess = SaveGiftCouponTransactions(InventoryTransDetailsRetVal);
                    if (!GiftSuccess)
                    {
                        Success_SaveInvTransDetails = _ReturnVal = 0;
                        // Appends the text of the message box's DialogResult to Msg.
                        Msg += ZenbeVia.General.ShowMessageBox("Gift coupon error!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk).ToString();
                    }
                    PostUPI_BankCard(InventoryTransDetailsRetVal);
                }
                // Save Accounts
                if (Success_SaveInvTransDetails > 0 && !IsSalesOrder)
                {
                    // Accounts are posted only for non-order vouchers. Billwise details follow
                    // only when the party ledger is billwise-applicable.
                    Success_Accounts = SaveAccounts(InventoryTransDetailsRetVal);
                    if (Success_Accounts > 0)
                    {
                        if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            SaveBillwiseDetails();
                        }
                        _ReturnVal = InventoryTransDetailsRetVal;
                    }
                }
                else if (IsSalesOrder)
                {
                    _ReturnVal = InventoryTransDetailsRetVal;
                }
            }
            // Final gate. Sales orders need only the details to have succeeded, while other
            // vouchers need both details and accounts. Both cases return 0 if the DB layer
            // recorded any closed connection.
            if (IsSalesOrder)
            {
                if (Success_SaveInvTransDetails == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) _ReturnVal = 0;
            }
            else
            {
                if (!(Success_SaveInvTransDetails != 0 && Success_Accounts != 0) || ZenbeVia.DB.DBConnectionCloseCount > 0) _ReturnVal = 0;
            }
            return _ReturnVal;
        }
        /// <summary>
        /// Maps the form's controls and fields onto a new InventoryTransactionMaster and saves it.
        /// It returns the ID from SaveMaster, or 0 if any step throws.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long retVal = 0;

            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            try
            {
                InvTransMaster._GUID = GuId_Transaction;
                // Privilege points are calculated first, because RedeemPoint and the privilege
                // amounts read below depend on it.
                CalculatePrivPoints();
                if (MainSettings.MaintainKSAEInvoice && !IsSalesOrder)
                {
                    // The "0" prefix makes an empty discount label parse as 0 for the KSA item tax
                    // load.
                    InvTransMaster.LoadItemTaxDetails(ref InvTransMaster, ref dgvInventory, Convert.ToDecimal("0" + lblBillDiscount.Text), false);
                }
                if (!isEdit)
                {
                    // ID 0 marks a new record; an edit reuses InvTransMasterID.
                    InvTransMaster.InvTransactionMasterID = 0;
                }
                else if (isEdit)
                {
                    InvTransMaster.InvTransactionMasterID = InvTransMasterID;
                }
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;

                // The transaction date is forced back to the software date, so the picker cannot
                // save a different day.
                if (General.SoftwareDate != dtpTransDate.Value.Date) dtpTransDate.Value = General.SoftwareDate;
                InvTransMaster.TransactionDate = Convert.ToDateTime(dtpTransDate.Value.Date);
                InvTransMaster.ActiveStatus = true;
                InvTransMaster.Address1 = txtAddress.Text;
                InvTransMaster.Address2 = InvTransMaster.Address3 = InvTransMaster.Address4 = "";
                InvTransMaster.AdjustMentType = "";
                InvTransMaster.StockUpdate = AllowStockUpdate;
                InvTransMaster.Amount = 0;
                InvTransMaster.BillDiscount = General.Val(lblBillDiscount.Text);
                InvTransMaster.CashReceived = General.Val(lblFinalCashRcvd.Text);
                InvTransMaster.CashReturned = 0;
                InvTransMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                InvTransMaster.PartyName = txtPartyName.Text;
                InvTransMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                InvTransMaster.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                InvTransMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                InvTransMaster.ReferalAgentID = 0;
                InvTransMaster.Remarks = txtRemarks.Text;
                InvTransMaster.RoundAmount = General.Val(lblRoundAmt.Text);
                InvTransMaster.SalesManID = InvTransMaster.EmployeeID;
                InvTransMaster.EmployeeIncentive = 0;
                // An empty warehouse box defaults to warehouse 1. A null SelectedValue with
                // non-empty text becomes "0", that is, ID 0.
                if (cbWarehouse.Text != "") InvTransMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString()); else InvTransMaster.FromWarehouseID = 1;
                InvTransMaster.DespatchDate = Convert.ToDateTime(dtpTransDate.Value);
                try
                {
                    // The manual invoice number is optional; anything that fails to convert is
                    // stored as order number 0.
                    InvTransMaster.OrderNumber = Convert.ToInt64(ZenbeVia.General.Val(txtMannualInvoiceNumber.Text));
                }
                catch (Exception)
                {
                    InvTransMaster.OrderNumber = 0;
                }
                InvTransMaster.OrderDate = Convert.ToDateTime(dtpRefDate.Value);
                InvTransMaster.QuotationDate = Convert.ToDateTime(dtpTransDate.Value);
                InvTransMaster.PurchaseInvoiceDate = Convert.ToDateTime(dtpTransDate.Value);
                InvTransMaster.DeliveryDate = Convert.ToDateTime(dtpTransDate.Value);
                InvTransMaster.GatePassNo = PrevilageCardNumber;
                InvTransMaster.DueDate = Convert.ToDateTime(dtpTransDate.Value);

                InvTransMaster.VoucherNumber = lblVoucherNum.Text;

                // Sales orders carry no prefix or form and are saved as uninvoiced; quotations are
                // also marked uninvoiced.
                if (IsSalesOrder)
                {
                    InvTransMaster.VoucherPrefix = "";
                    InvTransMaster.VoucherForm = "";
                    InvTransMaster.VoucherType = "SALESORDER";
                    InvTransMaster.IsInvoiced = false;
                }
                else
                {
                    InvTransMaster.VoucherPrefix = lblVchrPrefix.Text;
                    InvTransMaster.VoucherForm = FORMTYPE;
                    InvTransMaster.VoucherType = VOUCHERTYPE;
                }
                if (InvTransMaster.VoucherType == "QUOTATION")
                {
                    InvTransMaster.IsInvoiced = false;
                }
                InvTransMaster.SRAmount = ZenbeVia.General.Val(lblCRNAmount.Text);
                InvTransMaster.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                InvTransMaster.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                InvTransMaster.TotalProfit = dgvInventory.CalculateColumnSum("Profit");
                InvTransMaster.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                InvTransMaster.TaxOnDiscount = ZenbeVia.General.Val(txtTaxOnDisc.Text);
                InvTransMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                // For non-order voucher types, CashReturned here is cash received minus grand
                // total.
                if (VOUCHERTYPE != "SALESORDER") InvTransMaster.CashReturned = InvTransMaster.CashReceived - InvTransMaster.GrandTotal;
                InvTransMaster.PrivilageCardId = PrivilageCardID;
                InvTransMaster.PrivilageAddAMount = ZenbeVia.General.Val(lblAddPrvAmount.Text);
                // Sets the sign of the privilege amount by voucher type. An exchange always stores
                // it as positive, so -15 becomes 15, and a RETURN always stores it as negative, so
                // 15 becomes -15.
                if (VOUCHERTYPE == "SALES RETURN EXCHANGE")
                {
                    InvTransMaster.PrivilageAddAMount = Math.Abs((ZenbeVia.General.Val(lblAddPrvAmount.Text)));
                }
                if (VOUCHERTYPE == "RETURN")
                {
                    InvTransMaster.PrivilageAddAMount = (-1) * Math.Abs((ZenbeVia.General.Val(lblAddPrvAmount.Text)));
                }
                InvTransMaster.PrivilageRedeem = RedeemPoint;
                InvTransMaster.Address4 = txtMobileNo.Text;//To save Mobile No.for calculation of privilege pts at Save InventoryMaster
                InvTransMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                InvTransMaster.SalesManIncentive = 0;
                // Incentive is grand total × percentage / 100; a grand total of 500 with a 2
                // percent setting gives 10.
                if (AccountsSettings.SalesmanIncentive > 0) InvTransMaster.SalesManIncentive = General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(AccountsSettings.SalesmanIncentive) / 100);
                InvTransMaster.CashAmt = General.Val(lblFinalCashRcvd.Text);
                InvTransMaster.BankAmt = General.Val(lblCardAmt.Text);
                InvTransMaster.CouponAmt = General.Val(lblCouponAmountTotal.Text);

                // Credit is recorded only for parties whose ledger is not a cash or bank account,
                // and it is never below zero. For example, grand total 500 with cash 200, bank 100
                // and coupon 0 leaves 200 on credit.
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    InvTransMaster.CreditAmt = General.Val(lblGrandTotal.Text) - InvTransMaster.CashAmt - InvTransMaster.BankAmt - InvTransMaster.CouponAmt;
                    if (InvTransMaster.CreditAmt < 0)
                        InvTransMaster.CreditAmt = 0;
                }

                // The change value saved is all payments plus the sales-return amount minus the
                // grand total.
                InvTransMaster.CashReturned = InvTransMaster.CashAmt + InvTransMaster.BankAmt + InvTransMaster.SRAmount + InvTransMaster.CouponAmt - InvTransMaster.GrandTotal;

                if (InvTransMaster.GatePassNo == "") InvTransMaster.GatePassNo = txtLoyaltyCardNo.Text;
                // When change is due, it is taken off the cash amount. Cash 300 against a total of
                // 250 gives change 50 and a stored cash amount of 250.
                if (InvTransMaster.CashReturned > 0)
                {
                    InvTransMaster.CashAmt = InvTransMaster.CashAmt - InvTransMaster.CashReturned; //To show proper cash entries
                }

                InvTransMaster.DeviceCode = "Local";
                if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0)
                    InvTransMaster.CostCentreID = (int)ZenbeVia.General.PRESET_COSTCENTER_ID;
                // When DBID_VALUE equals this literal, SALES and SALES RETURN EXCHANGE vouchers
                // are saved locked.
                if (General.DBID_VALUE == "TEST123")
                {
                    if (InvTransMaster.VoucherType == "SALES" || InvTransMaster.VoucherType == "SALES RETURN EXCHANGE")
                    {
                        InvTransMaster.IsLocked = true;//To lock the transaction
                    }
                }
                InvTransMaster.CUSTOMER_TYPE = CUSTOMER_TYPE;
                // With KSA e-invoicing on, every voucher is locked, and an empty customer type
                // becomes "B2B" on the field, the record and the label.
                if (MainSettings.MaintainKSAEInvoice)
                {
                    InvTransMaster.IsLocked = true;
                    if (CUSTOMER_TYPE == "") { lblCustomerType.Text = CUSTOMER_TYPE = InvTransMaster.CUSTOMER_TYPE = "B2B"; }
                }
                InvTransMaster.RandomKey = RandomKey;
                retVal = InvTransMaster.SaveMaster();
            }
            catch (Exception)
            {
                retVal = 0;
            }
            return retVal;
        }

        #endregion

        #endregion

    }
}
