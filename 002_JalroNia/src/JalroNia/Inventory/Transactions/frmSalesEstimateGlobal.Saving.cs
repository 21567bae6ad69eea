/*
 * Saves a sales estimate in two stages, inventory first and accounts second, reading every value
 * from the form's controls and grids. SaveInvTranMaster writes the inventory master and returns
 * its ID, or 0 on failure. SaveInvTransDetails takes a master ID and writes one detail row per
 * grid line. SaveAccounts takes the inventory master ID and saves an accounting master linked to
 * it. It then passes the new accounting master ID to SaveAccDetails, which posts the party entry
 * and any cash, UPI or card receipts through one shared AccTransactionDetails object passed by
 * ref. Each step reports failure by returning 0 and records the saved detail IDs in form fields.
 */
using System;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using ZenbeVia;

using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.IO.Compression;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesEstimateGlobal : ZenbeVia.Windows.Forms.Form
    {

        #region "Save" 

        #region "Inventory Transaction"

        /// <summary>
        /// Copies header fields from the form into a new InventoryTransactionMaster and returns
        /// what SaveMaster returns. Any exception, including a failed conversion of a control
        /// value, is caught and turned into 0, so callers can treat 0 as failure.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long functionReturnValue = 0;
            IxdeNex.Transaction.InventoryTransactionMaster TM = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // A new record is saved with ID 0, while edit mode carries the stored
                // InvTransMasterID so the master refers to the existing record.
                if (isEdit == false)
                {
                    TM.InvTransactionMasterID = 0;
                }
                else
                {
                    TM.InvTransactionMasterID = InvTransMasterID;
                }
                TM.TransactionDate = dtpTransDate.Value;
                TM.ActiveStatus = true;
                TM.Address1 = txtAddress.Text;
                TM.Address2 = TM.Address3 = TM.Address4 = "";
                TM.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                TM.AdjustMentType = "";
                TM.Amount = 0;
                TM.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                TM.PartyName = txtPartyName.Text;
                TM.DespatchDocumentNumber = "";
                TM.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                TM.EmployeeIncentive = 0;
                TM.FromWarehouseID = 0;
                TM.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                // If no party is selected, SelectedValue is null and ToString throws, so the catch
                // below makes the method return 0.
                TM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                TM.ReferalAgentID = 0;
                TM.Remarks = txtRemarks.Text;
                TM.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                TM.SalesManID = TM.EmployeeID;
                TM.EmployeeIncentive = 0;
                TM.FromWarehouseID = 0;
                TM.DueDate = dtpTransDate.Value;
                TM.VoucherNumber = txtVrNumber.Text;
                TM.VoucherPrefix = txtVrPrefix.Text;
                TM.VoucherForm = FORMTYPE;
                TM.VoucherType = VOUCHERTYPE;
                TM.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                TM.DespatchDate = dtpDespatch.Value;

                // When dummy transactions are enabled, the despatch document number stores the
                // dummy-bill checkbox as the text "True" or "False" instead of the typed despatch
                // number.
                TM.DespatchDocumentNumber = (ZenbeVia.Settings.InventorySettings.EnableDummyTransation ? Convert.ToString(chkDummyBill.Checked) : txtDespatchNo.Text);
                // Prefixing "0" lets an empty selection parse as zero: a null SelectedValue
                // becomes "" and gives "0" → 0, while a value of 12 gives "012" → 12.
                TM.DriverID = Convert.ToInt64("0" + Convert.ToString(cbDriver.SelectedValue));


                TM.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                TM.CashReturned = TM.CashReceived - TM.GrandTotal;
                // The same "0" prefix makes a blank order number save as 0. Text that is not all
                // digits makes Convert.ToInt64 throw, and the catch returns 0.
                TM.OrderNumber = Convert.ToInt64(Convert.ToString("0" + txtOrderNo.Text));
                TM.OrderDate = dtpOrder.Value.Date;
                TM.QuotationNumber = Convert.ToInt64(Convert.ToString("0" + txtQuotationNo.Text));
                TM.QuotationDate = dtpQuotation.Value.Date;
                TM.PurchaseInvoiceNumber = txtRefNo.Text;
                TM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                TM.DeliveryNoteNumber = txtDeliveryNo.Text;
                TM.DeliveryDate = dtpDelivery.Value.Date;
                TM.DeliveryManID = Convert.ToInt64(Convert.ToString("0" + cbDeliveryman.SelectedValue));
                TM.GatePassNo = txtGatePassNo.Text;
                TM.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                // This later assignment replaces the DueDate set from dtpTransDate above, so the
                // due-date picker's date, without its time part, is what gets saved.
                TM.DueDate = dtpDueDate.Value.Date;
                TM.VehicelID = Convert.ToInt64(Convert.ToString("0" + cbVehicle.SelectedValue));
                TM.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);

                // Gross and discount totals are summed from the grid columns, while tax and grand
                // total are read back from the labels' displayed text.
                TM.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                TM.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                TM.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                TM.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                TM.CashAmt = ZenbeVia.General.Val(txtCashRcvd.Text);
                TM.BankAmt = ZenbeVia.General.Val(txtCardAmt.Text);
                TM.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);

                functionReturnValue = TM.SaveMaster();
            }
            catch (Exception Ex)
            {
                functionReturnValue = 0;
            }
            return functionReturnValue;

        }

        /// <summary>
        /// Writes one inventory detail per grid row through a single reused
        /// InventoryTransactionsDetails instance. MasterID and VoucherType are set once before the
        /// loop, and the row values are overwritten on each pass. It returns the last SaveDetails
        /// result, or 0 if a save fails or the grid has no product rows.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long functionReturnValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails TD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            TD.InvTransactionMasterID = MasterID;
            TD.VoucherType = VOUCHERTYPE;
            for (int x = 0; x < dgvInventory.Rows.Count; x++)
            {
                // The loop stops at the first row whose Product cell shows empty text, such as a
                // blank entry row, so no row after it is saved.
                if (dgvInventory.Rows[x].Cells["Product"].FormattedValue.ToString() == "")
                {
                    break;
                }
                // These ID cells are read through Value.ToString with no try block, so a null cell
                // throws out of this method to its caller.
                TD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[x].Cells["ProductBatchID"].Value.ToString());
                TD.ProductID = Convert.ToInt64(dgvInventory.Rows[x].Cells["ProductID"].Value.ToString());
                TD.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["Qty"].FormattedValue.ToString());
                TD.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["UnitPrice"].FormattedValue.ToString());

                // This default unit of 1 is replaced a few lines below by the row's UnitID cell.
                TD.UnitID = 1;
                TD.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["Discount"].FormattedValue.ToString());
                TD.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["DiscAmount"].FormattedValue.ToString());
                TD.UnitID = Convert.ToInt32(dgvInventory.Rows[x].Cells["UnitID"].Value.ToString());
                TD.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["VatPercentage"].FormattedValue.ToString());
                TD.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["VatAmount"].FormattedValue.ToString());
                TD.MRP = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["MRP"].FormattedValue.ToString());
                // The GST, cess and additional cess breakdown is copied only when the global-app
                // flag and the tax-inclusive checkbox are both set. Otherwise these fields are not
                // assigned for the row.
                if (ZenbeVia.General.IS_APP_GLOBAL && chkshowTaxInclusive.Checked)
                {
                    TD.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["SGSTPerc"].FormattedValue.ToString());
                    TD.SGST = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["SGST"].FormattedValue.ToString());
                    TD.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["CGSTPerc"].FormattedValue.ToString());
                    TD.CGST = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["CGST"].FormattedValue.ToString());
                    TD.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["IGSTPerc"].FormattedValue.ToString());
                    TD.IGST = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["IGST"].FormattedValue.ToString());
                    TD.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["CessPerc"].FormattedValue.ToString());
                    TD.Cess = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["Cess"].FormattedValue.ToString());


                    // The grid's CessOnCess columns feed the AdditionalCess fields.
                    TD.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["CessOnCessPerc"].FormattedValue.ToString());
                    TD.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["CessOnCess"].FormattedValue.ToString());

                }

                TD.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["GrossValue"].FormattedValue.ToString());
                TD.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["NetValue"].FormattedValue.ToString());
                TD.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[x].Cells["NetAmount"].FormattedValue.ToString());

                TD.ProductDescription = "";
                TD.InvStatus = "";

                // With warehouses maintained, the selected warehouse is used, and the "0" prefix
                // turns no selection into 0. Otherwise every row goes to warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    TD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);

                }
                else
                    TD.WareHouseID = 1;


                functionReturnValue = TD.SaveDetails();

                // A zero save result or a nonzero DBConnectionCloseCount stops the loop and
                // returns 0. Rows saved on earlier passes are not undone here.
                if (functionReturnValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    return 0;

            }


            return functionReturnValue;

        }
        #endregion

        #region "Save Accounts"

        /// <summary>
        /// Returns true only when the accounting master saves with a positive ID and its details
        /// then save with a positive result. If SaveAccMaster returns 0, SaveAccDetails is never
        /// called, and any exception yields false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {

            try
            {

                long masterID = SaveAccMaster(InvTransMasterID);
                if (masterID > 0)
                {

                    if (SaveAccDetails(masterID) > 0)
                    {
                        return true;
                    }


                }
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }



        }


        /// <summary>
        /// Builds a new accounting master (ID 0) linked to the inventory transaction and returns
        /// Save's result, or 0 on exception. The form's isEdit flag is passed through to the
        /// master.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long returnValue = 0;
            CydaVo.Transactions.AccTransactionMaster TM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                TM.AccTransactionMasterID = 0;
                TM.InvTransactionID = InvTransMasterID;
                TM.BankDate = System.DateTime.Today;
                TM.CheckBouncedDate = System.DateTime.Today;
                TM.CommonNarration = "";
                TM.CostCentreID = 0;
                TM.CreditNoteTransID = 0;
                TM.CurrencyID = 1;
                TM.CurrencyRate = 1;
                TM.DebitNoteTransID = 0;
                TM.DepartmentID = 1;
                TM.DueDate = dtpTransDate.Value;
                TM.EmpIncentive = 0;
                TM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                TM.FormType = FORMTYPE;
                TM.isEdit = isEdit;
                TM.IsPosted = true;

                TM.OnlineTrans = "";
                TM.Particulars = cbParty.Text;
                TM.ReferenceDate = dtpRefDate.Value;
                TM.ReferenceNumber = txtRefNo.Text.Trim();
                TM.Remarks = "";
                // Debit voucher types put the grand total in TotalDebit, and credit voucher types
                // put it in TotalCredit. A voucher type matching neither group leaves DrCr and
                // both totals unassigned here.
                switch (VOUCHERTYPE)
                {
                    case "<debit voucher type 1>":
                    case "<debit voucher type 2>":
                    case "<debit voucher type 3>":
                        TM.DrCr = BriterelQuery.SalesInventoryQueries.SAVETYPE_DEBIT;
                        TM.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        TM.TotalCredit = 0;
                        break;
                    case "<credit voucher type 1>":
                    case "<credit voucher type 2>":
                    case "<credit voucher type 3>":
                        TM.DrCr = BriterelQuery.SalesInventoryQueries.SAVETYPE_CREDIT;
                        TM.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        TM.TotalDebit = 0;
                        break;
                }
                TM.TotDiscount = 0;
                TM.TransactionDate = dtpTransDate.Value;
                // The voucher number text is converted through Val and then to a long, so the
                // prefix is stored separately in VoucherPrefix.
                TM.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                TM.VoucherPrefix = txtVrPrefix.Text;
                TM.VoucherType = VOUCHERTYPE;
                // Every call creates a fresh GUID, so an edit save also gets a new UUID.
                TM.UUID = System.Guid.NewGuid().ToString();
                returnValue = TM.Save();


            }
            catch (Exception Ex)
            {
                returnValue = 0;
            }
            return returnValue;
        }

        /// <summary>
        /// Fills the fields shared by every ledger line into one AccTransactionDetails object:
        /// currency 1, exchange rate 1, unchecked status, debit side and the remarks as narration.
        /// That object is then passed by ref to each posting helper. It returns the last helper's
        /// nonzero result, or 0 as soon as any helper returns 0.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long ContraLedgerID = 0;
            CydaVo.Transactions.AccTransactionDetails TD = new CydaVo.Transactions.AccTransactionDetails();

            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            TD.BankDate = Convert.ToDateTime(BriterelQuery.SalesInventoryQueries.DBNULL);
            TD.CheckStatus = "UNCHECKED";
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;

            // The party entry is posted first, and a 0 result aborts before any receipt is posted.
            ContraLedgerID = SavePartyAccountDetails(ref TD);

            if (ContraLedgerID == 0)
                return 0;
            else
            {
                // Receipts are posted only when the party ledger is not itself under cash or bank.
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))

                {


                    // Cash and card amounts are checked independently, so both can post, and
                    // ContraLedgerID then holds the bank result.
                    if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                    {

                        ContraLedgerID = SavePartyCashRcvdDetails(ref TD);
                        if (ContraLedgerID == 0)
                            return 0;

                    }
                    if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                    {

                        ContraLedgerID = SavePartyBankRcvdDetails(ref TD);
                        if (ContraLedgerID == 0)
                            return 0;

                    }

                }
                return ContraLedgerID;

            }




        }



        /// <summary>
        /// Posts the cash-received line and stores its saved ID, including 0 on failure, in
        /// PartyCashRcvdTransDetailID. Fields not reset here keep whatever the party posting left
        /// on the shared TD.
        /// </summary>
        private long SavePartyCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long functionReturnValue = 0;

            TD.LedgerID = cbWarehouse.CashLedgerID;

            // The counter-wise cash ledger replaces the warehouse's cash ledger only when it is
            // positive and sales counters are allowed.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {


                TD.LedgerID = ZenbeVia.General.COUNTERWISECASHLEDGERID;

            }

            TD.Narration = BriterelQuery.SalesInventoryQueries.CASH1;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            functionReturnValue = TD.Save();
            PartyCashRcvdTransDetailID = functionReturnValue;

            return functionReturnValue;
        }


        /// <summary>
        /// Posts card and UPI receipts row by row through Save_SingleEntry and returns the last
        /// save result. The first failing save returns 0 at once. An exception shows its message
        /// and returns 0.
        /// </summary>
        private long SavePartyBankRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long functionReturnValue = 0;
            try
            {
                if (Convert.ToDouble(txtCardAmt.Text) > 0)
                {
                    long partyldid = Convert.ToInt64(cbParty.SelectedValue);
                    long ccpartyid = 0;

                    // For each UPI row, the row's UPI ledger is debited against the party.
                    // Example: with an amount of 500 and a creditable amount of 490, the first
                    // entry is Debit 500 and Credit 0 on (UPI ledger, party). When IsCreditable is
                    // set, a second entry is Debit 0 and Credit 490 on (party, UPI ledger).
                    if (dgvUPI.Rows.Count > 0)
                    {
                        for (int x = 0; x < dgvUPI.Rows.Count; x++)
                        {
                            TD.LedgerID = Convert.ToInt64(ZenbeVia.General.Val(dgvUPI.Rows[x].Cells["UPILedgerID"].Value));
                            TD.Amount = ZenbeVia.General.Val(dgvUPI.Rows[x].Cells["UPIAmount"].Value);
                            // A null narration cell makes ToString throw, which is handled by the
                            // catch's message box.
                            TD.Narration = dgvUPI.Rows[x].Cells["UPINarration"].Value.ToString();
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                            functionReturnValue = TD.Save_SingleEntry(TD.LedgerID, partyldid, TD.Debit, TD.Credit);
                            PartyAccTransDetailID = functionReturnValue;
                            if (functionReturnValue == 0)
                                return 0;

                            if (IsCreditable)
                            {

                                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                                TD.Amount = ZenbeVia.General.Val(dgvUPI.Rows[x].Cells["UPICreditableAmt"].Value);
                                TD.Narration = dgvUPI.Rows[x].Cells["UPIpartyNarration"].Value.ToString();
                                TD.Debit = 0;
                                TD.Credit = TD.Amount;
                                ccpartyid = Convert.ToInt64(ZenbeVia.General.Val(dgvUPI.Rows[x].Cells["UPILedgerID"].Value));
                                functionReturnValue = TD.Save_SingleEntry(TD.LedgerID, ccpartyid, TD.Debit, TD.Credit);
                                PartyAccTransDetailID = functionReturnValue;
                                if (functionReturnValue == 0)
                                    return 0;
                            }
                        }
                    }

                    // Bank-card rows debit BCBankLedgerID against the party. The creditable part
                    // is credited to the party against BCLedgerID, which is a different column
                    // from the debited ledger.
                    if (dgvBankcard.Rows.Count > 0)
                    {
                        for (int x = 0; x < dgvBankcard.Rows.Count; x++)
                        {
                            TD.LedgerID = Convert.ToInt64(ZenbeVia.General.Val(dgvBankcard.Rows[x].Cells["BCBankLedgerID"].Value));
                            TD.Amount = ZenbeVia.General.Val(dgvBankcard.Rows[x].Cells["BCBankAmount"].Value);
                            TD.Narration = dgvBankcard.Rows[x].Cells["BCNarration"].Value.ToString();
                            TD.Debit = TD.Amount;
                            TD.Credit = 0;
                            ccpartyid = Convert.ToInt64(ZenbeVia.General.Val(dgvBankcard.Rows[x].Cells["BCLedgerID"].Value));
                            functionReturnValue = TD.Save_SingleEntry(TD.LedgerID, partyldid, TD.Debit, TD.Credit);
                            PartyAccTransDetailID = functionReturnValue;
                            if (functionReturnValue == 0)
                                return 0;

                            if (IsCreditable)
                            {
                                TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
                                TD.Amount = ZenbeVia.General.Val(dgvBankcard.Rows[x].Cells["BCCreditableAmt"].Value);
                                TD.Narration = dgvBankcard.Rows[x].Cells["BCpartyNarration"].Value.ToString();
                                TD.Debit = 0;
                                TD.Credit = TD.Amount;
                                ccpartyid = Convert.ToInt64(ZenbeVia.General.Val(dgvBankcard.Rows[x].Cells["BCLedgerID"].Value));
                                functionReturnValue = TD.Save_SingleEntry(TD.LedgerID, ccpartyid, TD.Debit, TD.Credit);
                                PartyAccTransDetailID = functionReturnValue;
                                if (functionReturnValue == 0)
                                    return 0;

                            }

                        }

                    }
                    // Only the last successful entry's ID is kept as the bank-received detail ID.
                    PartyBankRcvdTransDetailID = functionReturnValue;
                    return functionReturnValue;
                }
            }
            catch (Exception Ex)
            {
                functionReturnValue = 0;
                MessageBox.Show(Ex.Message);
            }

            // Reached when the card amount is not positive or after an exception, so
            // PartyBankRcvdTransDetailID is set to 0 in both cases.
            PartyBankRcvdTransDetailID = functionReturnValue;
            return functionReturnValue;
        }


        #endregion

        #endregion

    }






}
