/*
 * Saves touch-screen sales bills as an inventory transaction master plus one detail record per
 * item row, and handles splitting a table's items between seats. SaveInvTranMaster fills an
 * InventoryTransactionMaster from the form's controls and fields and returns the ID from
 * SaveMaster, or 0 if anything throws. SaveInvTransDetails takes a master ID, stamps it on every
 * detail, and saves one detail per filled dgvItems row. For a seat split,
 * CalulateSplitTableGrantTotal sums rate times quantity for one side of dgvItemToSplit,
 * SaveSplitInvTranMaster saves a master carrying a given total, and
 * SaveSplitTableFromSeatTransDetails saves the quantities left on the source seat. The methods
 * share form state such as isEdit, InvTransMasterID, VOUCHERTYPE, VOUCHERPREFIX, RandomKey and
 * FORMTYPE, which SaveInvTranMaster assigns and SaveSplitInvTranMaster reads as it stands.
 */
#pragma warning disable 0175,0219
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO.Ports;
using System.ServiceProcess;

using ZenbeVia;


using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using IxdeNex.Masters;

namespace GarteFen.Transactions
{
    public partial class frmTouchSalesGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the ID that SaveMaster gives back. Any exception while reading controls or
        /// saving is caught and turned into 0, so a 0 result means nothing usable was saved.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long ID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster m = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                m._GUID = GuId_Transaction;
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    // The "0" prefix lets an empty discount box parse as zero: "" becomes "0" and
                    // gives 0, and "15" becomes "015" and gives 15.
                    if (VOUCHERTYPE == KSA_VIEW_VOUCHER.CASH_INVOICE_VOUCHER || VOUCHERTYPE == KSA_VIEW_VOUCHER.CREDIT_INVOICE_VOUCHER)
                        m.LoadItemTaxDetails(ref m, ref dgvItems, Convert.ToDecimal("0" + txtBillDisc.Text), true);
                }

                // A new bill sends master ID 0, while an edit sends the InvTransMasterID already
                // held by the form.
                if (!isEdit)
                {
                    m.InvTransactionMasterID = 0;
                }
                else
                {
                    m.InvTransactionMasterID = InvTransMasterID;
                }
                // A table and seat are recorded only for table-wise billing. PARCEL and EXPORT
                // orders, and bills that are not table-wise, get table 0 and seat "1".
                if (chkTableWise.Checked)
                {
                    if (cbEatType.Text == "PARCEL" || cbEatType.Text == "EXPORT")
                    {
                        m.TableID = 0;
                    }
                    else
                    {
                        // If the table number does not parse, the exception is swallowed and
                        // TableID is simply not assigned here, so the master is still saved.
                        try
                        {
                            m.TableID = Convert.ToInt32("0" + txtTableNoTbBill.ControlValue);
                        }
                        catch (Exception)
                        {

                        }
                    }
                    if (txtSeatNo.Text == "")
                    {
                        m.SeatNumber = "1";
                    }
                    else
                    {
                        m.SeatNumber = txtSeatNo.Text;
                    }
                }
                else
                {
                    m.TableID = 0;
                    m.SeatNumber = "1";
                }


                // IsInvoiced is set true only for KOT vouchers; every other voucher type stores
                // false.
                if (VOUCHERTYPE == "KOT")
                {
                    m.IsInvoiced = true;
                }
                else
                {
                    m.IsInvoiced = false;
                }

                m.InOut = cbEatType.Text;

                if (isEdit)
                {
                    // cbEatType.Tag holds the eat type the bill was loaded with. If an edit
                    // changes it, the token is cleared so a KOT gets a fresh token in the next
                    // step. A null Tag throws and the method returns 0.
                    if (cbEatType.Text != cbEatType.Tag.ToString())
                    {
                        txtTokenNo.Text = "";
                    }
                }
                // A KOT with no token gets the next TokenNo from TBL_INVTRANSACTIONMASTER, except
                // for the fenlevex database, which keeps the token blank.
                if (txtTokenNo.Text == "" && VOUCHERTYPE == "KOT")
                {
                    if (General.DBID_VALUE == "fenlevex")
                    {
                        txtTokenNo.Text = "";
                    }
                    else
                    {
                        txtTokenNo.Text = SQLProcedures.GetNextDefaultCodeByTableAndColumName("TokenNo", "TBL_INVTRANSACTIONMASTER");
                    }
                }
                m.TokenNumber = txtTokenNo.Text;
                // For fenlevex a bare "T" token is stored as empty.
                if (General.DBID_VALUE == "fenlevex")
                {
                    if (m.TokenNumber == "T")
                        m.TokenNumber = "";
                }
                // Only the date part is stored here, while DespatchDate below keeps the full time
                // from dtpDate.
                m.TransactionDate = dtpDate.Value.Date;
                m.ActiveStatus = true;
                m.Address1 = txtAddress.Text;
                m.Address2 = Address2;
                m.Address3 = Address3;
                m.Address4 = txtMobileNo.Text;
                m.AdjustmentAmount = General.Val(txtAdAmt1TbBill.Text);
                m.AdjustMentType = "Debit";
                m.Amount = 0;
                m.BillDiscount = General.Val(txtBillDisc.Text);
                m.CashReceived = General.Val(txtCashRcvd.Text);
                m.CashReturned = 0;
                // Convert.ToInt32 and Convert.ToInt64 on a null SelectedValue give 0. The LedgerID
                // line instead calls ToString on the value, so a null party selection throws and
                // the method returns 0.
                m.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                m.PartyName = txtNameTbBill.Text;
                m.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                m.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                m.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                m.Card_Tip = card_tip;
                m.Cash_Tip = cash_tip;
                m.ReferalAgentID = 0;
                m.Remarks = txtRemarks.Text;
                m.RoundAmount = Convert.ToDouble(0);
                m.SalesManID = m.EmployeeID;
                m.EmployeeIncentive = 0;
                // A preset warehouse is used when it is above zero; otherwise warehouse 1 is used.
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    m.FromWarehouseID = ZenbeVia.General.PRESETWAREHOUSEID;
                }
                else
                {
                    m.FromWarehouseID = 1;
                }
                m.DespatchDate = dtpDate.Value;
                m.DespatchDocumentNumber = txtBillNum.Text;
                // "0" + "0" parses to 0, so DriverID, QuotationNumber and VehicelID are always 0.
                m.DriverID = Convert.ToInt64("0" + "0");
                // An empty order box becomes "0" and gives 0; "25" becomes "025" and gives 25.
                // Non-numeric text throws, and the method returns 0.
                m.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                m.OrderDate = dtpDate.Value.Date;
                m.QuotationNumber = Convert.ToInt64("0" + "0");
                m.QuotationDate = dtpDate.Value.Date;
                m.PurchaseInvoiceNumber = "";
                m.PurchaseInvoiceDate = dtpDate.Value.Date;
                m.DeliveryNoteNumber = "";
                m.DeliveryDate = dtpDate.Value.Date;
                // GatePassNo is cleared here and then overwritten on the next line, so it ends up
                // holding the payment type text.
                m.GatePassNo = "";
                m.CreditCardDetails = txtCreditCardNumber.Text;
                m.GatePassNo = cbPayType.Text;
                m.DueDays = General.Val(0);
                m.DueDate = dtpDate.Value.Date;
                m.VehicelID = Convert.ToInt64("0" + "0");
                m.SalesManIncentive = General.Val(0);
                // A currency of 0 on the new master is replaced with currency 1.
                if (m.CurrencyID == 0)
                    m.CurrencyID = 1;
                // INVOICE vouchers get the tax-invoice form only when taxes are maintained and
                // IS_APP_GLOBAL is set. SALES vouchers need only maintained taxes, and all other
                // vouchers get an empty form. FORMTYPE is a form field, so this choice is still in
                // place for later calls that read it.
                if (VOUCHERTYPE == "INVOICE" && ZenbeVia.Settings.MainSettings.MaintainTaxes && General.IS_APP_GLOBAL)
                {
                    FORMTYPE = KSA_VIEW_VOUCHER_FORM.TAX_INVOICE_VOUCHER_FORM;
                }
                else if (VOUCHERTYPE == "SALES" && ZenbeVia.Settings.MainSettings.MaintainTaxes)
                {
                    FORMTYPE = KSA_VIEW_VOUCHER_FORM.TAX_INVOICE_VOUCHER_FORM;
                }
                else
                {
                    FORMTYPE = "";
                }
                m.VoucherNumber = txtBillNum.Text;
                m.VoucherPrefix = VOUCHERPREFIX;
                m.VoucherForm = FORMTYPE;
                m.VoucherType = VOUCHERTYPE;
                m.SRAmount = General.Val(0);
                m.TotalGross = General.Val(txtGrossTotal.Text);
                m.TotalDiscount = General.Val(txtBillDisc.Text);
                m.VatAmount = General.Val(txtTaxValue.Text);
                m.GrandTotal = General.Val(txtGrandtotal.Text);
                m.IsLocked = false;
                m.PrivilageCardId = PrivlageCardID;
                m.PrivilageAddAMount = General.Val(txtAddPrevPoints.Text);
                m.PrivilageRedeem = General.Val(txtRedeeemAmt.Text);

                // Coupon fields are written only when a coupon is selected; otherwise the master
                // keeps whatever coupon values it started with.
                if (CouponID > 0)
                {
                    m.CouponID = CouponID;
                    m.CouponAmt = General.Val(txtCouponAmount.Text);
                }
                m.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                m.SalesManIncentive = 0;
                m.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                m.BankAmt = Convert.ToDouble(txtCardAmt.Text);
                // Only parties that are not cash or bank ledgers carry a credit amount. For
                // example, grand total 100 with cash 30 and card 50 gives credit 20. Paying more
                // than the total gives a negative figure, which is clamped to 0.
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    m.CreditAmt = Convert.ToDouble(txtGrandtotal.Text) - m.CashAmt - m.BankAmt;
                    if (m.CreditAmt < 0) m.CreditAmt = 0;
                }
                // Change is whatever cash plus card exceeds the grand total. With cash 120, card 0
                // and total 100, CashReturned is 20 and CashAmt drops to 100, the cash actually
                // kept. If the bill is underpaid, the result is negative and CashAmt is left as
                // entered.
                m.CashReturned = m.CashAmt + m.BankAmt - m.GrandTotal;
                if (m.CashReturned > 0)
                {
                    m.CashAmt = m.CashAmt - m.CashReturned;
                }
                m.NoofGuest = Convert.ToInt32(txtNoOfGuests.Text);
                // For a cash-in-hand party with no cash entered, and with the payment window
                // suppressed, the whole grand total is booked as cash.
                if (new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    if (m.CashAmt == 0 && DoNotPopuPaymentWindowInBilling) m.CashAmt = m.GrandTotal;
                }
                // A delivery man remembered from earlier is carried over. Failing that, orders
                // that are not DELIVERY use the salesman as delivery man, so a DELIVERY order with
                // no earlier delivery man keeps 0.
                if (PrevDeliveryManID > 0 && m.DeliveryManID == 0)
                    m.DeliveryManID = PrevDeliveryManID;

                if (m.DeliveryManID == 0 && m.InOut.ToUpper() != "DELIVERY")
                    m.DeliveryManID = m.SalesManID;

                // KSA e-invoice cash and credit vouchers are marked B2C and saved locked, which
                // overrides the IsLocked = false set earlier.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && (VOUCHERTYPE == KSA_VIEW_VOUCHER.CASH_INVOICE_VOUCHER || VOUCHERTYPE == KSA_VIEW_VOUCHER.CREDIT_INVOICE_VOUCHER))
                {
                    m.CUSTOMER_TYPE = "B2C";
                    m.IsLocked = true;
                }

                m.Notes1 = txtNotes1.Text;
                m.RandomKey = RandomKey;

                ID = m.SaveMaster();
            }
            catch (Exception ex)
            {
                ID = 0;
            }
            return ID;
        }

        /// <summary>
        /// A single details object is reused for every row, and each row overwrites its fields
        /// before SaveDetails. The method returns the ID of the last saved row, or 0 when there are
        /// no item rows or when any save returns 0. Rows saved before a failing row are not undone
        /// here, and exceptions are not caught.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long id = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails tid = new IxdeNex.Transaction.InventoryTransactionsDetails();
            // save invtransactiondetails table item wise. Traverse through datagridview for item wise save
            tid.InvTransactionMasterID = MasterID;
            tid.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvItems.Rows.Count; i++)
            {
                // The loop stops at the first row with an empty item name, so rows below a blank
                // row are never saved.
                if (dgvItems.Rows[i].Cells["ItemName"].FormattedValue.ToString() == "")
                {
                    break;
                }
                tid.ProductDescription = dgvItems.Rows[i].Cells["Description"].FormattedValue.ToString();
                tid.ProductBatchID = Convert.ToInt64(dgvItems.Rows[i].Cells["ColitemBatchID"].Value.ToString());
                tid.ProductID = Convert.ToInt64(dgvItems.Rows[i].Cells["ColitemID"].Value.ToString());
                tid.Quantity = General.Val(dgvItems.Rows[i].Cells["itemQty"].FormattedValue.ToString());
                tid.UnitPrice = General.Val(dgvItems.Rows[i].Cells["itemRateWithOutTax"].FormattedValue.ToString());
                tid.RateWithTax = General.Val(dgvItems.Rows[i].Cells["itemRate"].FormattedValue.ToString());
                tid.DiscountPer1 = 0;
                tid.DiscountAmt1 = 0;
                tid.UnitID = Convert.ToInt32(dgvItems.Rows[i].Cells["colUnitID"].Value.ToString());
                // When IS_APP_GLOBAL is set, VAT is zeroed and the CGST, SGST and cess figures
                // come from the grid. Otherwise only the VAT percentage and tax amount are taken
                // from the grid.
                if (General.IS_APP_GLOBAL)
                {
                    tid.VatPercentage = 0;
                    tid.TotalVatAmount = 0;
                    tid.CGSTPerc = General.Val(dgvItems.Rows[i].Cells["itemCGSTPerc"].Value.ToString());
                    tid.CGST = General.Val(dgvItems.Rows[i].Cells["itemCGST"].FormattedValue.ToString());
                    tid.SGSTPerc = General.Val(dgvItems.Rows[i].Cells["itemSGSTPerc"].FormattedValue.ToString());
                    tid.SGST = General.Val(dgvItems.Rows[i].Cells["itemSGST"].FormattedValue.ToString());
                    tid.AdditionalCessPerc = General.Val(dgvItems.Rows[i].Cells["itemAdditionalCessPerc"].FormattedValue.ToString());
                    tid.AdditionalCess = General.Val(dgvItems.Rows[i].Cells["itemAdditionalCess"].FormattedValue.ToString());
                    tid.CessPerc = General.Val(dgvItems.Rows[i].Cells["itemCessPerc"].FormattedValue.ToString());
                    tid.Cess = General.Val(dgvItems.Rows[i].Cells["itemCess"].FormattedValue.ToString());
                }
                else
                {
                    tid.VatPercentage = Convert.ToDouble(dgvItems.Rows[i].Cells["itemVatPerc"].Value.ToString());
                    tid.TotalVatAmount = Convert.ToDouble(dgvItems.Rows[i].Cells["colitemtaxamount"].Value.ToString());
                }
                tid.CSTPerc = 0;
                tid.CSTAmt = 0;
                tid.GrossValue = General.Val(dgvItems.Rows[i].Cells["itemGross"].FormattedValue.ToString());
                // NetValue and NetAmount are both filled from the same itemNetTotal cell.
                tid.NetValue = General.Val(dgvItems.Rows[i].Cells["itemNetTotal"].FormattedValue.ToString());
                tid.NetAmount = General.Val(dgvItems.Rows[i].Cells["itemNetTotal"].FormattedValue.ToString());
                tid.InvStatus = "";
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    tid.WareHouseID = ZenbeVia.General.PRESETWAREHOUSEID;
                }
                else
                {
                    tid.WareHouseID = 1;
                }
                // Consolidated items carry their product description in ModelNo; other rows store
                // an empty ModelNo.
                if ((dgvItems.Rows[i].Cells["itemProduct"].FormattedValue.ToString() == "Consolidated Item"))
                {
                    tid.ModelNo = (dgvItems.Rows[i].Cells["itemProductDesc"].FormattedValue.ToString());
                }
                else
                {
                    tid.ModelNo = "";
                }

                tid.RandomKey = RandomKey;
                id = tid.SaveDetails();
                if (id == 0)
                    return 0;
            }

            return id;
        }

        /// <summary>
        /// "FromSeat" totals the quantity that stays on the source seat (quantity minus split
        /// quantity); any other argument totals the split quantity being moved. For example, a row
        /// with quantity 5, split 2 and rate 10 adds 30 for "FromSeat" and 20 otherwise. The sum
        /// stops at the first row with a blank product and is 0 when there are no rows.
        /// </summary>
        private double CalulateSplitTableGrantTotal(string SeatFromTo)
        {
            double GrossTotal = 0;
            double QtyForSeat = 0;
            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                if (dgvItemToSplit.Rows[i].Cells["colitemproductSS"].FormattedValue.ToString() == "")
                {
                    break;
                }
                if (SeatFromTo == "FromSeat")
                {
                    QtyForSeat = General.Val(dgvItemToSplit.Rows[i].Cells["colitemQtySS"].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[i].Cells["coliSplitQtyss"].FormattedValue.ToString());
                }
                else
                {
                    QtyForSeat = General.Val(dgvItemToSplit.Rows[i].Cells["coliSplitQtyss"].FormattedValue.ToString());
                }
                GrossTotal = GrossTotal + (General.Val(dgvItemToSplit.Rows[i].Cells["colRateSS"].FormattedValue.ToString()) * QtyForSeat);
            }
            return GrossTotal;
        }

        /// <summary>
        /// Saves the master for one seat of a split on SplitingTableID, using the seat text from
        /// cbSeat and the supplied total. The total becomes both gross and grand total, with no
        /// discount, VAT or privilege amounts, and the default cash ledger is used as the party
        /// ledger. Any exception gives 0. cbSeat is only read here and is never reassigned.
        /// </summary>
        private long SaveSplitInvTranMaster(ref ZenbeVia.Windows.Forms.ComboBox cbSeat, double GrantTotal)
        {
            long ID = 0;
            IxdeNex.Transaction.InventoryTransactionMaster m = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                if (!isEdit)
                {
                    m.InvTransactionMasterID = 0;
                }
                else
                {
                    m.InvTransactionMasterID = InvTransMasterID;
                }
                m.TableID = SplitingTableID;
                m.SeatNumber = cbSeat.Text;
                m.IsInvoiced = false;
                m.TransactionDate = dtpDate.Value;
                m.ActiveStatus = true;
                m.Address1 = txtNameTbBill.Text;
                // The chained assignment puts the customer name into Address2, Address3 and
                // Address4, as well as Address1 on the line above.
                m.Address2 = m.Address3 = m.Address4 = txtNameTbBill.Text;
                m.AdjustmentAmount = 0;
                m.AdjustMentType = "Debit";
                m.Amount = 0;
                m.BillDiscount = General.Val(txtBillDisc.Text);
                m.CashReceived = General.Val(txtCashRcvd.Text);
                m.CashReturned = 0;
                m.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                m.PartyName = cbParty.Text ?? "";
                m.EmployeeID = Convert.ToInt64(cbwaiter.SelectedValue);
                m.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                m.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
                m.ReferalAgentID = 0;
                m.Remarks = "";
                m.RoundAmount = Convert.ToDouble(0);
                m.SalesManID = m.EmployeeID;
                m.EmployeeIncentive = 0;
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    m.FromWarehouseID = ZenbeVia.General.PRESETWAREHOUSEID;
                }
                else
                {
                    m.FromWarehouseID = 1;
                }
                m.DespatchDate = dtpDate.Value;
                m.DespatchDocumentNumber = txtBillNum.Text;
                m.DriverID = Convert.ToInt64("0" + "0");
                m.OrderNumber = Convert.ToInt64("0" + txtOrderNo.Text);
                m.OrderDate = dtpDate.Value.Date;
                m.QuotationNumber = Convert.ToInt64("0" + "0");
                m.QuotationDate = dtpDate.Value.Date;
                m.PurchaseInvoiceNumber = "";
                m.PurchaseInvoiceDate = dtpDate.Value.Date;
                m.DeliveryNoteNumber = "";
                m.DeliveryDate = dtpDate.Value.Date;
                // A null waiter selection gives "0" and so 0; a value of 7 gives "07" and so 7.
                m.DeliveryManID = Convert.ToInt64("0" + cbwaiter.SelectedValue?.ToString());
                m.GatePassNo = "";
                m.DueDays = General.Val(0);
                m.DueDate = dtpDate.Value.Date;
                m.VehicelID = Convert.ToInt64("0" + "0");
                m.SalesManIncentive = General.Val(0);
                m.VoucherNumber = txtBillNum.Text;
                m.VoucherPrefix = VOUCHERPREFIX;
                // FORMTYPE is used exactly as the form field currently holds it; this method does
                // not recompute it.
                m.VoucherForm = FORMTYPE;
                m.VoucherType = VOUCHERTYPE;
                m.SRAmount = General.Val(0);
                m.TotalGross = GrantTotal;
                m.TotalDiscount = General.Val(0);
                m.VatAmount = General.Val(0);
                m.GrandTotal = General.Val(GrantTotal);
                m.IsLocked = false;
                m.PrivilageCardId = 0;
                m.PrivilageAddAMount = General.Val(0);
                m.PrivilageRedeem = General.Val(0);
                m.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                m.SalesManIncentive = 0;
                ID = m.SaveMaster();
            }
            catch (Exception ex)
            {
                ID = 0;
            }
            return ID;
        }

        /// <summary>
        /// Saves the quantity that stays on the source seat for each split row, so that its line
        /// values add up to CalulateSplitTableGrantTotal("FromSeat"). Returns the ID of the last
        /// detail actually saved, or 0 if none were saved. Unlike SaveInvTransDetails, a 0 from
        /// SaveDetails does not stop the loop.
        /// </summary>
        private long SaveSplitTableFromSeatTransDetails(long MasterID)
        {
            long id = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails tid = new IxdeNex.Transaction.InventoryTransactionsDetails();
            // save invtransactiondetails table item wise. Traverse through datagridview for item wise save
            tid.InvTransactionMasterID = MasterID;
            tid.VoucherType = VOUCHERTYPE;
            double Qty = 0;
            for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
            {
                if (dgvItemToSplit.Rows[i].Cells["colitemproductSS"].FormattedValue.ToString() == "")
                {
                    break;
                }
                tid.ProductBatchID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["colitemBatchIDSS"].Value.ToString());
                tid.ProductID = Convert.ToInt64(dgvItemToSplit.Rows[i].Cells["colitemIDSS"].Value.ToString());
                // Remaining quantity is the row quantity minus the split quantity, for example 5 -
                // 2 = 3.
                Qty = General.Val(dgvItemToSplit.Rows[i].Cells["colitemQtySS"].FormattedValue.ToString()) - General.Val(dgvItemToSplit.Rows[i].Cells["coliSplitQtyss"].FormattedValue.ToString());
                tid.Quantity = Qty;
                tid.UnitPrice = General.Val(dgvItemToSplit.Rows[i].Cells["colRateSS"].FormattedValue.ToString());
                // Rows whose whole quantity moved to the other seat (remaining 0 or less) are not
                // saved. Their quantity and price are still written into the shared object, but
                // the next saved row overwrites them.
                if (Qty > 0)
                {
                    tid.RateWithTax = 0;
                    tid.DiscountPer1 = 0;
                    tid.DiscountAmt1 = 0;
                    tid.UnitID = Convert.ToInt32(dgvItemToSplit.Rows[i].Cells["colitemunitIDSS"].Value.ToString());
                    tid.VatPercentage = 0;
                    tid.CSTPerc = 0;
                    tid.CSTAmt = 0;
                    tid.TotalVatAmount = 0;
                    // Gross, net value and net amount are all rate times remaining quantity; with
                    // rate 10 and quantity 3 each becomes 30.
                    tid.GrossValue = tid.UnitPrice * Qty;
                    tid.NetValue = tid.UnitPrice * Qty;
                    tid.NetAmount = tid.UnitPrice * Qty;
                    tid.ProductDescription = "";
                    tid.InvStatus = "";
                    if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                    {
                        tid.WareHouseID = ZenbeVia.General.PRESETWAREHOUSEID;
                    }
                    else
                    {
                        tid.WareHouseID = 1;
                    }
                    id = tid.SaveDetails();
                }
            }
            return id;
        }
    }
}
