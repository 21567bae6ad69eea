/*
 * Saves a sales return entered on this form. Save first writes the inventory transaction master
 * from the header controls, then one detail record per filled grid row, then the accounting
 * entries, and returns the new master ID or 0. The order matters because the details and the
 * account entries are keyed by the ID the first step returns. Estimate returns post through
 * SaveSREAccounts and skip bill-wise posting; other returns post through SaveAccounts and, for
 * bill-wise parties, SaveBillwiseDetails. The master and detail steps add error text to the shared
 * Msg field, and a nonzero ZenbeVia.DB.DBConnectionCloseCount counts as a failure at each
 * checkpoint.
 */
using System;
using System.Windows.Forms;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlClient;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturnsGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region "Local Function"
        /// <summary>
        /// Re-enables the panels and the grid, but does not show txtData or pnlProductBatches again
        /// after DisableControls hides them.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }
        /// <summary>
        /// Locks the header, the grid and the summary, and hides the inline editor and the batch
        /// panel, so no cell edit or batch pick stays open while the controls are locked.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }
        /// <summary>
        /// Returns the inventory master ID on success and 0 on any failure. The starting value of
        /// -1 never reaches the caller: every path either sets NewMasterID to MasterResult or hits
        /// the final reset to 0.
        /// </summary>
        private long Save()
        {
            long NewMasterID = -1, DetailResult = 0, AcountTransResult = 0, MasterResult = 0;

            MasterResult = SaveInvTranMaster();
            // A zero master ID together with a closed-connection count means the insert failed, so
            // the method stops before any detail rows are written.
            if (MasterResult == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Error Saving to InvTransactionMaster" + Environment.NewLine;
                return 0;
            }

            // When editing, a zero result means the update of the existing master failed.
            if (isEdit == true && MasterResult == 0)
            {
                Msg = Msg + "Error Updating to InvTransactionMaster" + Environment.NewLine;
                return 0;
            }
            if (MasterResult > 0)
            {
                // Details are written only after the master exists, because each detail row
                // carries the master ID.
                DetailResult = SaveInvTransDetails(MasterResult);
                if (DetailResult > 0)
                {
                    // Non-estimate returns post full ledger entries through SaveAccounts.
                    if (IsRetrunEstimate == false)
                    {
                        AcountTransResult = SaveAccounts(MasterResult);
                        if (AcountTransResult > 0)
                        {
                            AccountLedgers AL = new AccountLedgers();
                            long NewMasterAccId;
                            // For parties whose ledger is bill-wise, bill allocations are saved as
                            // well. A zero from SaveBillwiseDetails makes Save return 0 without
                            // adding anything to Msg.
                            if (AL.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                            {
                                NewMasterAccId = SaveBillwiseDetails();
                                if (NewMasterAccId == 0)
                                {
                                    return 0;
                                }
                            }
                            // The value returned is the inventory master ID, not the account
                            // master ID that SaveAccounts produced.
                            NewMasterID = MasterResult;
                        }
                    }
                    else
                    {
                        // Estimate returns post through the SRE path. Its result is not tested
                        // here; only the final check below looks at it.
                        AcountTransResult = SaveSREAccounts(MasterResult);
                        NewMasterID = MasterResult;
                    }
                }
            }
            // This final check turns any missing stage into 0. For example, master 57 with details
            // saved but accounts returning 0 gives 0. When SaveAccounts skips posting it returns
            // 1, which counts as success.
            if (DetailResult == 0 || AcountTransResult == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                NewMasterID = 0;
            }

            return NewMasterID;
        }

        /// <summary>
        /// Saves the account master and then the estimate-specific details. Returns the account
        /// master ID only if both steps give a positive result; any exception is caught and gives
        /// 0.
        /// </summary>
        private long SaveSREAccounts(long InvTransMasterID)
        {
            try
            {
                long AccMasterResult, AccDetailsResult;

                AccMasterResult = SaveAccMaster(InvTransMasterID);
                if (AccMasterResult > 0)
                {
                    AccDetailsResult = SaveAccDetailsSRE(AccMasterResult);
                    if (AccDetailsResult > 0)
                    {
                        return AccMasterResult;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Copies the header controls into an InventoryTransactionMaster and saves it. Any
        /// exception gives 0, including one from SaveSupplyType after SaveMaster has already
        /// returned an ID. A non-numeric grand-total label is one source of such an exception.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long masterID = 0;
            InventoryTransactionMaster ITM = new InventoryTransactionMaster();
            try
            {
                ITM._GUID = GuId_Transaction;
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice == true)
                {
                    // Under KSA e-invoicing, per-item tax details are loaded from the grid using
                    // the bill discount. The "0" prefix lets empty text parse: "" becomes "0", and
                    // "15" becomes "015", which is 15.
                    ITM.LoadItemTaxDetails(ref ITM, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
                }

                // New returns go out with ID 0; edits carry the ID held in the form's
                // InvTransMasterID field.
                if (isEdit == false)
                {
                    ITM.InvTransactionMasterID = 0;
                }
                else
                {
                    ITM.InvTransactionMasterID = InvTransMasterID;
                }
                // An empty party name falls back to the selected party's text, and that text is
                // also written back into the text box.
                if (txtPartyName.Text == "")
                    txtPartyName.Text = cbParty.Text;
                ITM.TransactionDate = dtpTransDate.Value;
                ITM.ActiveStatus = true;
                ITM.Address1 = txtAddress.Text;
                ITM.Address2 = Address2;
                ITM.Address3 = Address3;
                ITM.Address4 = Address4;
                ITM.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                ITM.AdjustMentType = "Increase";
                ITM.Amount = 0;
                ITM.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                ITM.CashReceived = ITM.CashReturned = 0;
                ITM.PartyName = txtPartyName.Text;
                ITM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                ITM.DeliveryNoteNumber = txtRefNo.Text;
                ITM.DeliveryDate = dtpRefDate.Value.Date;
                ITM.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                ITM.EmployeeIncentive = 0;
                ITM.FromWarehouseID = 0;
                ITM.InventoryLedgerID = System.Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesReturnAccount);
                ITM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                // The debit ledger chosen on the form is the inventory ledger value kept on the
                // master.
                ITM.InventoryLedgerID = Convert.ToInt64(cbDebitLedger.SelectedValue.ToString());
                ITM.ReferalAgentID = 0;
                ITM.Remarks = txtRemarks.Text;
                ITM.RoundAmount = 0;
                ITM.SalesManID = ITM.EmployeeID;
                ITM.EmployeeIncentive = 0;
                // The warehouse is read only when the combo shows text. With the null-conditional,
                // a null selection becomes "0" + "", which is 0.
                if (cbWarehouse.Text != "")
                    ITM.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    ITM.FromWarehouseID = 0;
                ITM.VoucherNumber = txtVrNumber.Text;
                ITM.VoucherPrefix = txtVrPrefix.Text;
                ITM.VoucherForm = FORMTYPE;
                ITM.VoucherType = VOUCHERTYPE;
                ITM.SRAmount = 0;
                ITM.TokenNumber = txtVatNumber.Text;
                ITM.DespatchDate = dtpDespatch.Value;
                // When dummy transactions are enabled, this field stores the dummy-bill checkbox
                // as "True" or "False" instead of the despatch number.
                ITM.DespatchDocumentNumber = ZenbeVia.Settings.InventorySettings.EnableDummyTransation == true ? Convert.ToString(chkDummyBill.Checked)  : txtDespatchNo.Text;
                ITM.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
                ITM.OrderDate = dtpOrder.Value.Date;
                ITM.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                ITM.QuotationDate = dtpQuotation.Value.Date;
                ITM.PurchaseInvoiceNumber = txtPINo.Text;
                ITM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                ITM.DeliveryManID =  Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
                ITM.GatePassNo = txtGatePassNo.Text;
                ITM.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                ITM.DueDate = dtpDueDate.Value.Date;
                ITM.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
                ITM.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                // Gross and discount totals are summed from grid columns, while VAT and the grand
                // total are read from the summary labels.
                ITM.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                ITM.TotalDiscount = dgvInventory.CalculateColumnSum("DiscAmt1");
                ITM.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                ITM.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                ITM.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                ITM.CashReturned = ZenbeVia.General.Val(txtCashPaid.Text);
                ITM.StockUpdate = this.AllowStockUpdate;
                ITM.IsInvoiced = false;
                ITM.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
                // Cash is taken from the cash-paid box and capped at the grand total. For example,
                // a total of 500 with 600 typed stores 500 here.
                ITM.CashAmt = Convert.ToDouble("0" + txtCashPaid.Text);
                if (ITM.CashAmt > Convert.ToDouble(lblGrandTotal.Text))
                    ITM.CashAmt = Convert.ToDouble(lblGrandTotal.Text);
                // For a party under a bank ledger, the rest of the total goes to bank. For
                // example, a total of 500 and cash of 200 give a bank amount of 300.
                if (new AccountLedgers().CheckIsLedgerUnderBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    ITM.BankAmt = Convert.ToDouble(lblGrandTotal.Text) - ITM.CashAmt;
                }
                // For a party outside cash and bank, credit is the total minus cash and bank,
                // floored at 0. For example, 500 − (200 + 0) = 300. CashAmt is then read again
                // from the box without the cap, so typing 600 stores 600 with credit 0.
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    //Credit
                    ITM.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - (ITM.CashAmt + ITM.BankAmt);
                    if (ITM.CreditAmt < 0)
                        ITM.CreditAmt = 0;
                    ITM.CashAmt = Convert.ToDouble("0" + txtCashPaid.Text);
                }
                else
                {
                    // For a cash or bank party, the whole grand total is recorded as cash, and any
                    // bank amount worked out above is cleared.
                    ITM.CashAmt = Convert.ToDouble(lblGrandTotal.Text);
                    ITM.CreditAmt = 0;
                    ITM.BankAmt = 0;
                }
                ITM.TotalProfit = dgvInventory.CalculateColumnSum("TotalProfit");
                // A project is stored only when the selection parses to a positive number;
                // otherwise the project is 0.
                if (Convert.ToInt32("0" + cbProject.SelectedValue?.ToString()) > 0)
                {
                    ITM.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue?.ToString());
                }
                else
                {
                    ITM.ProjectID = 0;
                }
                ITM.CUSTOMER_TYPE = this.CUSTOMER_TYPE;
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice == true)
                {
                    // Under KSA e-invoicing, an empty customer type defaults to B2C. It is written
                    // to the label, the form field and the master at once.
                    if (this.CUSTOMER_TYPE == "")
                    {
                        this.lblCustomerType.Text = this.CUSTOMER_TYPE = ITM.CUSTOMER_TYPE = "B2C";

                    }
                }

                ITM.TaxOnDiscount = Convert.ToDouble("0" + txtTaxOnDisc.Text);

                ITM.RandomKey = this.RandomKey;

                // SaveMaster's result becomes the return value. The supply type is saved
                // afterwards on the same object.
                masterID = ITM.SaveMaster();

                ITM.SaveSupplyType(CbSupplyType.Text);
            }
            catch (Exception ex)
            {
                masterID = 0;
            }
            return masterID;
        }

        /// <summary>
        /// Writes each grid row through a single InventoryTransactionsDetails object whose fields
        /// are overwritten on every pass. Returns the last row's SaveDetails result, or 0 if the
        /// first row is blank, so a grid with no products fails the whole Save.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long functionReturnValue = 0;
            InventoryTransactionsDetails ITD = new InventoryTransactionsDetails();
            ITD.InvTransactionMasterID = MasterID;
            ITD.VoucherType = VOUCHERTYPE;


            // FirstFreeRow bounds the loop, and the loop also stops at the first row with a blank
            // ProductID, so rows after a gap are not saved.
            int rowCount = dgvInventory.FirstFreeRow;
            for (int i = 0; i < rowCount; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // These IDs, and UnitID below, use the raw cell Value rather than FormattedValue.
                // This method has no try block, so a failed conversion here propagates to Save.
                ITD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                ITD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                ITD.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                ITD.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                ITD.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["Numbers"].FormattedValue.ToString());
                ITD.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());
                ITD.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateWT"].FormattedValue.ToString());
                // A zero tax-inclusive rate falls back to the unit price.
                if (ITD.RateWithTax == 0)
                    ITD.RateWithTax = ITD.UnitPrice;
                ITD.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Discount%"].FormattedValue.ToString());
                ITD.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscAmt1"].FormattedValue.ToString());
                ITD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString());
                ITD.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GSTPer"].FormattedValue.ToString());
                ITD.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotalGSTAmt"].FormattedValue.ToString());
                // The split GST, cess and MRP fields are filled only for the global app, a
                // non-empty form type and a non-estimate voucher.
                if (ZenbeVia.General.IS_APP_GLOBAL && this.FORMTYPE != "" && VOUCHERTYPE != "Estimate")
                {
                    ITD.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SGSTPer"].FormattedValue.ToString());
                    ITD.SGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["SGSTAmt"].FormattedValue.ToString());
                    ITD.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CGSTPer"].FormattedValue.ToString());
                    ITD.CGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CGSTAmt"].FormattedValue.ToString());
                    ITD.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["IGSTPer"].FormattedValue.ToString());
                    ITD.IGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["IGSTAmt"].FormattedValue.ToString());
                    ITD.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CessPer"].FormattedValue.ToString());
                    ITD.Cess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CessAmt"].FormattedValue.ToString());
                    ITD.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AddCessPer"].FormattedValue.ToString());
                    ITD.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["AddCessAmt"].FormattedValue.ToString());
                    ITD.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                }
                ITD.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTPer"].FormattedValue.ToString());
                ITD.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());
                ITD.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());

                ITD.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());

                ITD.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Amt"].FormattedValue.ToString());
                ITD.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                ITD.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
                // Profit is net value minus cost times quantity, then negated for a return. For
                // example, net 100, cost 30 and quantity 2 give 40, which is stored as −40.
                ITD.TotalProfit = ITD.NetValue - (ITD.CostPerItem * ITD.Quantity);

                //Cost Per Item returned Qty is always negative
                ITD.TotalProfit = ITD.TotalProfit * -1;

                // The warehouse comes from the header combo when warehouses are maintained;
                // otherwise it is fixed at 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
                {
                    ITD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                else
                    ITD.WareHouseID = 1;
                // In multi-warehouse popup billing, a row's warehouse is kept in the ItmSno cell's
                // Tag, and a positive Tag overrides the header warehouse. A missing Tag throws,
                // the exception is swallowed, and the header value stays.
                if (
                    ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling == true
                    && ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true)
                {
                    try
                    {
                        if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ItmSno"].Tag.ToString()) > 0)
                        {
                            ITD.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ItmSno"].Tag.ToString());
                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                ITD.InvStatus = "";
                ITD.StockUpdate = this.AllowStockUpdate;
                // The row's SlNo value is stored as SITransDetailID, with a blank value parsing to
                // 0.
                ITD.SITransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SlNo"].FormattedValue.ToString());

                ITD.RandomKey = this.RandomKey;

                functionReturnValue = ITD.SaveDetails();
                // Saving stops at the first failing row. Msg reports that row with a 1-based
                // number; rows before it have already been passed to SaveDetails.
                if (functionReturnValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "Error Saving Invoice Details in Row =" + (i + 1).ToString();
                    return 0;
                }
            }

            return functionReturnValue;
        }

        /// <summary>
        /// Posts the account master and its details and returns the account master ID, or 0.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {

            // Because && binds tighter than ||, posting is skipped when the no-posting setting is
            // on, or when the form is Sales in a single-entry business. In either case the party
            // must also be cash or bank, and the method returns 1 so Save still sees success.
            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales || FORMTYPE == "Sales" && ZenbeVia.Settings.MainSettings.BusinessType == "SINGLE-ENTRY")
            {
                if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    return 1;
                }
            }

            try
            {
                long AccMasterID = SaveAccMaster(InvTransMasterID);
                if (AccMasterID > 0)
                {
                    if (SaveAccDetails(AccMasterID) > 0)
                    {
                        return AccMasterID;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds an account master linked to the inventory master, with currency 1 at rate 1 and
        /// department 1. Returns the saved ID, or 0 on exception.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {

            long functionReturnValue = 0;
            AccTransactionMaster ATM = new AccTransactionMaster();
            try
            {
                ATM.AccTransactionMasterID = 0;
                ATM.InvTransactionID = InvTransMasterID;
                ATM.BankDate = System.DateTime.Today;
                ATM.CheckBouncedDate = System.DateTime.Today;
                ATM.CommonNarration = "";
                ATM.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());
                ATM.CreditNoteTransID = 0;
                ATM.CurrencyID = 1;
                ATM.CurrencyRate = 1;
                ATM.DebitNoteTransID = 0;
                ATM.DepartmentID = 1;
                ATM.DueDate = this.dtpTransDate.Value;
                ATM.EmpIncentive = 0;
                ATM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                ATM.FormType = FORMTYPE;
                ATM.isEdit = isEdit;
                ATM.IsPosted = true;
                ATM.OnlineTrans = "";
                ATM.Particulars = cbParty.Text;
                ATM.ReferenceDate = dtpRefDate.Value;
                ATM.ReferenceNumber = txtRefNo.Text.Trim();
                ATM.Remarks = "";
                // Credit Note, Purchase Return, Delivery Note and Sales Return are marked "Cr"
                // with the grand total in TotalDebit. All other voucher types are marked "Dr" with
                // the total in TotalCredit.
                switch (VOUCHERTYPE)
                {
                    case "Credit Note":
                    case "Purchase Return":
                    case "Delivery Note":
                    case "Sales Return":
                        ATM.DrCr = "Cr";
                        ATM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ATM.TotalCredit = 0;
                        break;
                    default:
                        ATM.DrCr = "Dr";
                        ATM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        ATM.TotalDebit = 0;
                        break;
                }
                ATM.TotDiscount = 0;
                ATM.TransactionDate = dtpTransDate.Value;
                // The voucher number is parsed through Val and then converted to a long, so text
                // that Val reads as 0 gives voucher number 0.
                ATM.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                ATM.VoucherPrefix = txtVrPrefix.Text;
                ATM.VoucherType = VOUCHERTYPE;

                // A new UUID is generated on every save, including edits.
                ATM.UUID = Guid.NewGuid().ToString();

                functionReturnValue = ATM.Save();
            }
            catch (Exception ex)
            {
                functionReturnValue = 0;
            }
            return functionReturnValue;
        }

        #endregion
    }
}
