/*
 * Saves a touch-screen sale and checks seat split and merge choices. Save is the entry point: it
 * marks listed earlier KOT entries as invoiced, writes the master row with SaveInvTranMaster, then
 * writes the item rows with SaveInvTransDetails, posts UPI or card payments and, for SLS vouchers,
 * posts accounts. Each step runs only if the one before returned a positive ID. Msg is cleared by
 * Save and then filled by SaveInvTransDetails with the numbers of rows that failed. FORMTYPE is
 * set by SaveInvTranMaster and read again by SaveSplitInvTranMaster, which, together with
 * CalulateSplitTableGrantTotal, writes one seat's share of a split table.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.NetworkInformation;
using ZenbeVia;
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;
using ComboBox = System.Windows.Forms.ComboBox;
using Label = System.Windows.Forms.Label;
using System.Runtime.Serialization.Json;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {

        #region ValidateSplit
        /// <summary>
        /// Counts rows in dgvItemToSplit into two counters and returns true when they are equal. A
        /// row with a null or empty product name raises both counters, and any other row raises
        /// only submitcount. So the result is true only when no row reached the else branch, and
        /// also when the grid has no rows, because both counts are then zero.
        /// </summary>
        private bool CheckGridForSplit()
        {
            bool flag = false;
            int rowCount = 0, submitcount = 0;
            foreach (DataGridViewRow row in dgvItemToSplit.Rows)
            {
                if (row.Cells["ProductName"].Value != null || row.Cells["ProductName"].Value != "")
                {
                    if (row.Cells["ProductName"].Value == "" || row.Cells["ProductName"].Value == null)
                    { rowCount++; submitcount++; }
                    else
                    { submitcount++; }
                }
            }
            if (submitcount == rowCount)
                return flag = true;
            else
                return flag = false;
        }
        /// <summary>
        /// The checks run in order and the first one that fails shows its message and stops: first
        /// the from and to seats must differ, then CheckGridForSplit must return false. True means
        /// the split may go ahead.
        /// </summary>
        private bool ValidateSplit()
        {

            if (cbSplitingSeatTo.Text == cbSplitingSeatFrom.Text)
            {
                General.ShowMessageBox("Your From Seat No & To Seat No Are Same. Pls Try Again.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (CheckGridForSplit())
            {
                General.ShowMessageBox("Pls Select Seat No To Continue...", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
            { return true; }
        }
        #endregion
        #region ValidateMerge
        /// <summary>
        /// Compares the displayed text of the two source seat combos, so two seats with the same
        /// label count as the same seat. Unlike ValidateSplit, it shows no message, so the caller
        /// has to tell the user.
        /// </summary>
        private bool ValidateMerge()
        {
            if (cbMSeatsFrom1.Text == cbMSeatsFrom2.Text)
                return false;
            else
                return true;
        }
        #endregion
        #region Save
        /// <summary>
        /// Returns the saved master ID, or -1 when any step fails. The master row may already be
        /// written when -1 comes back, for example when the item rows fail, because nothing here
        /// removes it.
        /// </summary>
        private long Save()
        {
            long InvTransMasterID = -1;
            bool IsUpdated = false;
            // Cleared here so that only this save's failed row numbers, which SaveInvTransDetails
            // appends, are left in Msg.
            Msg = "";
            try
            {
                // Each listed master ID is flagged through UpdateKOTInvoiced with a value of 1.
                // Errors are swallowed, so a failure here doesn't stop the new sale from being
                // saved.
                if (dtMasterIDsToInactive.Rows.Count >0)
                {
                    var obj = new InventoryTransactionMaster();
                    for (int i=0;i < dtMasterIDsToInactive.Rows.Count;i++)
                    {
                        IsUpdated = obj.UpdateKOTInvoiced(Convert.ToInt64(dtMasterIDsToInactive.Rows[i]["InvTransactionMasterID"]), 1);
                    }
                    
                }
            }
            catch (Exception ex)
            {   }

            long MasterID = SaveInvTranMaster();
            long DetailsID = 0;
            if (MasterID > 0)
            {
                // Only runs once a master ID exists, since every item row is linked to it.
                DetailsID = SaveInvTransDetails(MasterID);

                if (DetailsID > 0)
                {
                    // Runs before the accounts step, so a failure in SaveAccounts doesn't undo it.
                    PostUPI_BankCard(MasterID);                    
                    // Accounts are posted only for SLS vouchers with a positive grand total. In
                    // that case the ID is returned only if SaveAccounts succeeds. Any other
                    // voucher type, or a zero total, returns the ID at once.
                    if (VOUCHERTYPE=="SLS" && ZenbeVia.General.Val(txtGrandtotal.Text) > 0)
                    {
                        if (SaveAccounts(MasterID))
                        {
                            InvTransMasterID = MasterID;
                        }
                    }
                    else
                    {
                        InvTransMasterID = MasterID;
                    }
                }
            }
            else
            {

            }
            return InvTransMasterID;
        }
        #endregion

        #region SaveInvTranMaster
        /// <summary>
        /// Builds an InventoryTransactionMaster from the form controls and saves it. Any exception,
        /// such as a blank cash, card or guest field that Convert cannot parse, is caught and turns
        /// the result into 0, which Save treats as failure.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long MasterID = 0;
            InventoryTransactionMaster objInvTranMaster = new InventoryTransactionMaster();
            try
            {
                objInvTranMaster._GUID = GuId_Transaction;
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    // 0 + txtBillDisc.Text joins strings, so "12.5" becomes "012.5" and parses as
                    // 12.5, and an empty box becomes "0". Tax details are loaded only for SAL and
                    // EDIT vouchers when KSA e-invoicing is on.
                    if (VOUCHERTYPE == "SAL" || VOUCHERTYPE == "EDIT")
                        objInvTranMaster.LoadItemTaxDetails(ref objInvTranMaster, ref dgvItems, Convert.ToDecimal(0 + txtBillDisc.Text), true);
                }
                // A new sale sends ID 0, and an edit sends the ID of the record being edited.
                if (isEdit == false)
                {
                    objInvTranMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    objInvTranMaster.InvTransactionMasterID = InvTransMasterID;
                }
                if (chkTableWise.Checked == true)
                {
                    // Take-away and delivery orders carry no table. For dine-in, the "0" prefix
                    // turns an empty table box into 0. A value that still fails to parse is
                    // ignored and leaves TableID as it was.
                    if (cbEatType.Text == "TAKE AWAY" || cbEatType.Text == "DELIVERY")
                    {
                        objInvTranMaster.TableID = 0;
                    }
                    else
                    {
                        try
                        {
                            objInvTranMaster.TableID = Convert.ToInt32("0" + txtTableNoTbBill.ControlValue);
                        }
                        catch (Exception ex) { }
                    }
                    // An empty seat box is stored as seat "M".
                    if (txtSeatNo.Text == "")
                    {
                        objInvTranMaster.SeatNumber = "M";
                    }
                    else
                    {
                        objInvTranMaster.SeatNumber = txtSeatNo.Text;
                    }
                }
                else
                {
                    objInvTranMaster.TableID = 0;
                    objInvTranMaster.SeatNumber = "M";
                }
                // Only EDIT vouchers are saved as already invoiced.
                if (VOUCHERTYPE == "EDIT")
                {
                    objInvTranMaster.IsInvoiced = true;
                }
                else
                {
                    objInvTranMaster.IsInvoiced = false;
                }
                objInvTranMaster.InOut = cbEatType.Text;

                if (isEdit)
                {
                    // When an edit changes the eat type from the one kept in the combo's Tag, the
                    // old token is cleared so that the default below can apply.
                    if (cbEatType.Text != cbEatType.Tag.ToString())
                    { txtTokenNo.Text = "";  }
                }
                // Default the token number when it is not entered.
                if (txtTokenNo.Text == "" && VOUCHERTYPE=="SAL")
                {                   
                    // For this one database ID, a new SAL keeps an empty token. Every other
                    // database gets token "1".
                    if (ZenbeVia.General.DBID_VALUE == "E9A5F13D-4AE8-42F3-9B9A-1B4102B08256")
                    {
                        txtTokenNo.Text = "";
                    }
                    else
                    {
                        txtTokenNo.Text = "1";
                    }
                }
                objInvTranMaster.TokenNumber = txtTokenNo.Text;
                // For the same database ID, a token of "0" is also stored as empty.
                if (ZenbeVia.General.DBID_VALUE == "E9A5F13D-4AE8-42F3-9B9A-1B4102B08256")
                {
                    if (objInvTranMaster.TokenNumber == "0") objInvTranMaster.TokenNumber = "";
                }

                objInvTranMaster.TransactionDate = dtpDate.Value.Date;
                objInvTranMaster.ActiveStatus = true;
                objInvTranMaster.Address1 = txtAddress.Text;
                objInvTranMaster.Address2 = Address2;
                objInvTranMaster.Address3 = Address3;
                objInvTranMaster.Address4 = txtMobileNo.Text;
                objInvTranMaster.AdjustmentAmount = ZenbeVia.General.Val(txtAdAmt1TbBill.Text);
                objInvTranMaster.AdjustMentType = "-";
                objInvTranMaster.Amount = ZenbeVia.General.Val(0);
                objInvTranMaster.BillDiscount = ZenbeVia.General.Val(txtBillDisc.Text);
                objInvTranMaster.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                objInvTranMaster.CashReturned = ZenbeVia.General.Val(0);

                objInvTranMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                objInvTranMaster.PartyName =txtNameTbBill.Text;
                objInvTranMaster.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                objInvTranMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);



                // Throws when cbParty has no selection, and the catch then makes the whole save
                // return 0.
                objInvTranMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());

                objInvTranMaster.Card_Tip = card_tip;
                objInvTranMaster.Cash_Tip = cash_tip;

                objInvTranMaster.ReferalAgentID = 0;
                objInvTranMaster.Remarks = txtRemarks.Text;
                objInvTranMaster.RoundAmount = Convert.ToDouble(0);
                objInvTranMaster.SalesManID = objInvTranMaster.EmployeeID;  // EmployeeID and SalesmanID are the same.
                objInvTranMaster.EmployeeIncentive = 0;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    objInvTranMaster.FromWarehouseID = ZenbeVia.General.PRESETWAREHOUSEID;
                }
                else
                {
                    objInvTranMaster.FromWarehouseID = 1;
                }
                objInvTranMaster.DespatchDate = dtpDate.Value;
                objInvTranMaster.DespatchDocumentNumber = txtBillNum.Text;
                objInvTranMaster.DriverID = Convert.ToInt64("0");
                objInvTranMaster.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                objInvTranMaster.OrderDate = dtpDate.Value.Date;
                objInvTranMaster.QuotationNumber = Convert.ToInt64("0");
                objInvTranMaster.QuotationDate = dtpDate.Value.Date;
                objInvTranMaster.PurchaseInvoiceNumber = "";
                objInvTranMaster.PurchaseInvoiceDate = dtpDate.Value.Date; ; ;
                objInvTranMaster.DeliveryNoteNumber = "";
                objInvTranMaster.DeliveryDate = dtpDate.Value.Date;
                objInvTranMaster.CreditCardDetails = txtCreditCardNumber.Text;
                objInvTranMaster.GatePassNo = cbPayType.Text;
                objInvTranMaster.DueDays = General.Val(0);
                objInvTranMaster.DueDate = dtpDate.Value.Date;
                objInvTranMaster.VehicelID = Convert.ToInt64("0");
                objInvTranMaster.ExchangeRate = General.Val(txtExchangeRate.Text);
                objInvTranMaster.CurrencyID = Convert.ToInt64("0" + cbCurrency.SelectedValue?.ToString());
                objInvTranMaster.ShortageAmount = General.Val(txtFCAmount.Text);
                objInvTranMaster.SalesManIncentive = General.Val(0);
                if (objInvTranMaster.CurrencyID == 0) objInvTranMaster.CurrencyID = 1;
                // FORMTYPE is a form field, not a local, so the value set here stays for later
                // split saves.
                if (VOUCHERTYPE == "SAL" && ZenbeVia.Settings.MainSettings.MaintainTaxes)
                {
                    FORMTYPE = "VAT INVOICE";
                }
                else
                {
                    FORMTYPE = "";
                }
                objInvTranMaster.VoucherNumber = txtBillNum.Text;
                objInvTranMaster.VoucherPrefix = VOUCHERPREFIX;
                objInvTranMaster.VoucherForm = FORMTYPE;
                objInvTranMaster.VoucherType = VOUCHERTYPE;
                objInvTranMaster.SRAmount = General.Val(0);
                objInvTranMaster.TotalGross = General.Val(txtGrossTotal.Text);
                objInvTranMaster.TotalDiscount = General.Val(txtBillDisc.Text);
                objInvTranMaster.VatAmount = General.Val(txtTaxValue.Text);
                objInvTranMaster.TaxOnDiscount = General.Val(txtTaxOnDisc.Text);
                objInvTranMaster.GrandTotal = General.Val(txtGrandtotal.Text);
                objInvTranMaster.IsLocked = false;
                objInvTranMaster.PrivilageCardId = PrivlageCardID;
                objInvTranMaster.PrivilageAddAMount = General.Val(txtAddPrevPoints.Text);
                objInvTranMaster.PrivilageRedeem = General.Val(txtRedeeemAmt.Text);
                if (CouponID > 0)
                {
                    objInvTranMaster.CouponID = CouponID;
                    objInvTranMaster.CouponAmt = General.Val(txtCouponAmount.Text);
                }
                objInvTranMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                objInvTranMaster.SalesManIncentive = 0;
                objInvTranMaster.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                objInvTranMaster.BankAmt = Convert.ToDouble(txtCardAmt.Text);
                // Credit is worked out only for parties outside cash and bank ledgers, and it is
                // never negative. Grand total 100, cash 60 and card 0 gives credit 40. Cash 120
                // gives -20, which is clamped to 0.
                if (new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                {
                    objInvTranMaster.CreditAmt = Convert.ToDouble(txtGrandtotal.Text) - objInvTranMaster.CashAmt - objInvTranMaster.BankAmt;
                    if (objInvTranMaster.CreditAmt < 0) objInvTranMaster.CreditAmt = 0;
                }
                // The change is whatever cash and card exceed the total by, and cash is cut back
                // by that amount. Cash 150, card 0 and total 100 give CashReturned 50 and CashAmt
                // 100. An underpayment leaves CashReturned negative and cash unchanged.
                objInvTranMaster.CashReturned = objInvTranMaster.CashAmt + objInvTranMaster.BankAmt - objInvTranMaster.GrandTotal;
                if (objInvTranMaster.CashReturned > 0)
                {
                    objInvTranMaster.CashAmt = objInvTranMaster.CashAmt - objInvTranMaster.CashReturned;
                }
               
                objInvTranMaster.NoofGuest = Convert.ToInt32(txtNoOfGuests.Text);
                // For a cash-in-hand party, when the payment window is skipped and no cash was
                // entered, the whole grand total is booked as cash.
                if (new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    if (objInvTranMaster.CashAmt == 0 && (DoNotPopuPaymentWindowInBilling))
                        objInvTranMaster.CashAmt = objInvTranMaster.GrandTotal;
                }

                // A delivery man from earlier is kept, and otherwise any order that isn't
                // take-away is given to the salesman.
                if (PrevDeliveryManID > 0 && objInvTranMaster.DeliveryManID == 0)
                    objInvTranMaster.DeliveryManID = PrevDeliveryManID;


                if (objInvTranMaster.DeliveryManID == 0 && objInvTranMaster.InOut.ToUpper() != "TAKE AWAY")
                    objInvTranMaster.DeliveryManID = objInvTranMaster.SalesManID;

                // KSA e-invoices are marked B2C and saved locked.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && (VOUCHERTYPE == "SAL" || VOUCHERTYPE == "EDIT"))
                {
                    objInvTranMaster.CUSTOMER_TYPE = "B2C";
                    objInvTranMaster.IsLocked = true;
                }
                objInvTranMaster.Notes1 = txtNotes1.Text;
                objInvTranMaster.Notes2 = txtNotes2.Text;
                objInvTranMaster.RandomKey = RandomKey;
                MasterID = objInvTranMaster.SaveMaster();
            }
            catch (Exception ex)
            {
                MasterID = 0;
            }
            return MasterID;
        }
        #endregion

        #region SaveInvTransDetails
        /// <summary>
        /// A single details object is reused for every row, and only the per-row fields are set
        /// again each time. The master ID and voucher type are set once. The loop stops at the
        /// first row with an empty product name, so rows below a blank row are not saved. An empty
        /// grid returns 0, which Save treats as failure.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long DetailsID = 0;
            InventoryTransactionsDetails objInvTransDetails = new InventoryTransactionsDetails();
            objInvTransDetails.InvTransactionMasterID = MasterID;
            objInvTransDetails.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                if (dgvItems.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    break;
                }
                objInvTransDetails.ProductDescription = dgvItems.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                // Value.ToString() throws on a null cell. No try block here or in Save catches it,
                // so the exception goes up to Save's caller.
                objInvTransDetails.ProductBatchID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductBatchID"].Value.ToString());
                objInvTransDetails.ProductID = Convert.ToInt64(dgvItems.Rows[i].Cells["ProductID"].Value.ToString());
                objInvTransDetails.Quantity = General.Val(dgvItems.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                objInvTransDetails.UnitPrice = General.Val(dgvItems.Rows[i].Cells["Rate"].FormattedValue.ToString());
                objInvTransDetails.RateWithTax = General.Val(dgvItems.Rows[i].Cells["RateWTax"].FormattedValue.ToString());
                objInvTransDetails.DiscountPer1 = General.Val(0);
                objInvTransDetails.DiscountAmt1 = General.Val(0);
                objInvTransDetails.UnitID = Convert.ToInt32(dgvItems.Rows[i].Cells["UnitID"].Value.ToString());

                objInvTransDetails.VatPercentage = Convert.ToDouble(dgvItems.Rows[i].Cells["VatPerc"].Value.ToString());
                objInvTransDetails.TotalVatAmount = Convert.ToDouble(dgvItems.Rows[i].Cells["VatAmount"].Value.ToString());
                objInvTransDetails.CSTPerc = Convert.ToDouble(dgvItems.Rows[i].Cells["SRPerc"].Value.ToString());
                objInvTransDetails.CSTAmt = Convert.ToDouble(dgvItems.Rows[i].Cells["SRAmount"].Value.ToString());
                // GrossValue and NetValue both come from the Total column, while NetAmount takes
                // the tax-inclusive VatTotal.
                objInvTransDetails.GrossValue = General.Val(dgvItems.Rows[i].Cells["Total"].FormattedValue.ToString());
                objInvTransDetails.NetValue = General.Val(dgvItems.Rows[i].Cells["Total"].FormattedValue.ToString());
                objInvTransDetails.NetAmount = General.Val(dgvItems.Rows[i].Cells["VatTotal"].FormattedValue.ToString());
                objInvTransDetails.InvStatus = "";
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    objInvTransDetails.WareHouseID = ZenbeVia.General.PRESETWAREHOUSEID;
                }
                else
                {
                    objInvTransDetails.WareHouseID = 1;
                }
                // Only time-based items store their start time, in ModelNo. Other rows store an
                // empty ModelNo.
                if (dgvItems.Rows[i].Cells["IsTimeBased"].FormattedValue.ToString() == "True")
                {
                    objInvTransDetails.ModelNo = dgvItems.Rows[i].Cells["StartTime"].FormattedValue.ToString();
                }
                else
                {
                    objInvTransDetails.ModelNo = "";
                }
                objInvTransDetails.RandomKey = RandomKey;
                DetailsID = objInvTransDetails.SaveDetails();
                // A result of -11 adds the one-based row number to Msg, so a failure on the third
                // row adds ",3". Any result of zero or less ends the save. Rows saved before it
                // stay saved.
                if (DetailsID == -11) Msg = Msg + "," + (i + 1).ToString();
                if (DetailsID <= 0) return DetailsID;
            }
            return DetailsID;
        }
        #endregion

        #region CalulateSplitTableGrantTotal
        /// <summary>
        /// Works out a seat's share of a split as the sum of rate times quantity over the rows
        /// above the first blank product name. For "F", the source seat, the quantity is
        /// TransferQty minus Quantity: rate 10, TransferQty 5 and Quantity 2 give 30. Any other
        /// value reads TransferQty2.
        /// </summary>
        private double CalulateSplitTableGrantTotal(string SeatFromTo)
        {
            double GrantTotal = 0;

            double Qty = 0;
            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                if (dgvItemToSplit.Rows[i].Cells["ProductName"].FormattedValue.ToString() == "")
                {
                    break;
                }
                if (SeatFromTo == "F")
                {
                    Qty = General.Val(dgvItemToSplit.Rows[i].Cells["TransferQty"].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                }
                else
                {
                    Qty = General.Val(dgvItemToSplit.Rows[i].Cells["TransferQty2"].FormattedValue.ToString());
                }
                GrantTotal += General.Val(dgvItemToSplit.Rows[i].Cells["Rate"].FormattedValue.ToString()) * Qty;

            }

            return GrantTotal;
        }
        #endregion

        #region SaveSplitInvTranMaster
        /// <summary>
        /// Saves the master row for one seat after a split, using the given seat text and table.
        /// GrantTotal fills both gross and grand total, with no VAT or discount. cbSeat is passed
        /// by ref, but only its Text is read. Exceptions give 0.
        /// </summary>
        private long SaveSplitInvTranMaster(ref ZenbeVia.Windows.Forms.ComboBox cbSeat, double GrantTotal)
        {
            long MasterID = 0;
            InventoryTransactionMaster objInvTranMaster = new InventoryTransactionMaster();
            try
            {
                if (isEdit == false)
                {
                    objInvTranMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    objInvTranMaster.InvTransactionMasterID = InvTransMasterID;
                }
                objInvTranMaster.TableID = SplitingTableID;
                objInvTranMaster.SeatNumber = cbSeat.Text;
                objInvTranMaster.IsInvoiced = false;
                // Unlike the main save, this keeps the time of day rather than only the date.
                objInvTranMaster.TransactionDate = dtpDate.Value;
                objInvTranMaster.ActiveStatus = true;
                objInvTranMaster.Address1 = txtNameTbBill.Text;
                // The chained assignment writes the party name into Address2, Address3 and
                // Address4.
                objInvTranMaster.Address2 = 
                objInvTranMaster.Address3 =
                objInvTranMaster.Address4 = txtNameTbBill.Text;
                objInvTranMaster.AdjustmentAmount = 0;
                objInvTranMaster.AdjustMentType = "-";
                objInvTranMaster.Amount = 0;
                objInvTranMaster.BillDiscount = ZenbeVia.General.Val(txtBillDisc.Text);
                objInvTranMaster.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                objInvTranMaster.CashReturned = 0;
                objInvTranMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                objInvTranMaster.PartyName = cbParty.Text ?? "";

                objInvTranMaster.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                objInvTranMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                // Split seats are always booked to the default cash ledger, whatever party is
                // selected.
                objInvTranMaster.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
                objInvTranMaster.ReferalAgentID = 0;
                objInvTranMaster.Remarks = "";
                objInvTranMaster.RoundAmount = Convert.ToDouble(0);
                objInvTranMaster.SalesManID = objInvTranMaster.EmployeeID;  // EmployeeID and SalesmanID are the same.
                objInvTranMaster.EmployeeIncentive = 0;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    objInvTranMaster.FromWarehouseID = ZenbeVia.General.PRESETWAREHOUSEID;
                }
                else
                {
                    objInvTranMaster.FromWarehouseID = 1;
                }
                objInvTranMaster.DespatchDate = dtpDate.Value;
                objInvTranMaster.DespatchDocumentNumber = txtBillNum.Text;
                objInvTranMaster.DriverID = Convert.ToInt64("0");
                objInvTranMaster.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                objInvTranMaster.OrderDate = dtpDate.Value.Date;
                objInvTranMaster.QuotationNumber = Convert.ToInt64("0");
                objInvTranMaster.QuotationDate = dtpDate.Value.Date;
                objInvTranMaster.PurchaseInvoiceNumber = "";
                objInvTranMaster.PurchaseInvoiceDate = dtpDate.Value.Date;
                objInvTranMaster.DeliveryNoteNumber = "";
                objInvTranMaster.DeliveryDate = dtpDate.Value.Date;
                objInvTranMaster.DeliveryManID = Convert.ToInt64("0" + cbwaiter.SelectedValue?.ToString());
                objInvTranMaster.GatePassNo = "";
                objInvTranMaster.DueDays = General.Val(0);
                objInvTranMaster.DueDate = dtpDate.Value.Date;
                objInvTranMaster.VehicelID = Convert.ToInt64("0");
                objInvTranMaster.SalesManIncentive = General.Val(0);
                objInvTranMaster.VoucherNumber = txtBillNum.Text;
                objInvTranMaster.VoucherPrefix = VOUCHERPREFIX;
                // Reuses the FORMTYPE from the last SaveInvTranMaster call, or the field's first
                // value if that method hasn't run.
                objInvTranMaster.VoucherForm = FORMTYPE;
                objInvTranMaster.VoucherType = VOUCHERTYPE;
                objInvTranMaster.SRAmount = General.Val(0);
                objInvTranMaster.TotalGross = (GrantTotal);
                objInvTranMaster.TotalDiscount = General.Val(0);
                objInvTranMaster.VatAmount = General.Val(0);
                objInvTranMaster.GrandTotal = General.Val(GrantTotal);
                objInvTranMaster.IsLocked = false;
                objInvTranMaster.PrivilageCardId = 0;
                objInvTranMaster.PrivilageAddAMount = General.Val(0);
                objInvTranMaster.PrivilageRedeem = General.Val(0);
                objInvTranMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                objInvTranMaster.SalesManIncentive = 0;
                MasterID = objInvTranMaster.SaveMaster();
            }
            catch (Exception ex)
            {
                MasterID = 0;
            }

            return MasterID;
        }
        #endregion
    }
}
