/*
 * Saves the form's transaction in two parts, inventory and accounts, reading every value from the
 * form's controls and grid. SaveInvTranMaster writes the header and returns its ID, and
 * SaveInvTransDetails writes one detail per grid row under that ID. SaveAccounts then saves an
 * account master tied to the inventory master ID and calls SaveAccDetails. SaveAccDetails posts
 * bank, party, tax, incentive and cash lines in that order through one shared
 * AccTransactionDetails object. Each step returns 0 to signal failure, and IsBoth,
 * PartyAccTransDetailID and PartyCashRcvdTransDetailID are class state written along the way.
 */
using System;
using ZenbeVia;
using static ZenbeVia.Settings;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ValraTo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotationGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copies header values from the form into a new InventoryTransactionMaster and returns the
        /// ID from SaveMaster. It returns 0 if anything inside the try throws, for example a failed
        /// conversion or a null party selection.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long mID = 0;
            InventoryTransactionMaster clsIM = new InventoryTransactionMaster();
            clsIM._GUID = this.GuId_Transaction;
            // This call sits outside the try, so an exception here reaches the caller instead of
            // becoming a 0 result. Prefixing "0" makes empty text parse as 0, and "12.5" becomes
            // "012.5", which is 12.5.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice == true)
            {
                clsIM.LoadItemTaxDetails(ref clsIM, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
            }

            try
            {
                // An ID of 0 makes this a new record, while an edit reuses the master ID the form
                // already holds.
                if (isEdit == false) clsIM.InvTransactionMasterID = 0; else clsIM.InvTransactionMasterID = this.InvTransMasterID;
                // Writes the combo text back into the textbox when it is empty, so the form itself
                // changes as a side effect of saving.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;
                clsIM.TransactionDate = dtpTransDate.Value;
                clsIM.ActiveStatus = true;
                clsIM.Address1 = txtAddress.Text;
                // Address4 is cleared here and later set to the mobile number.
                clsIM.Address2 = clsIM.Address3 = clsIM.Address4 = "";
                clsIM.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                clsIM.AdjustMentType = "None";
                clsIM.Amount = 0;
                clsIM.BillDiscount = General.Val(txtBillDiscount.Text);
                clsIM.CashReceived = General.Val(txtCashRcvd.Text);
                clsIM.CashReturned = 0;
                clsIM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                clsIM.PartyName = txtPartyName.Text;
                clsIM.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                clsIM.InventoryLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
                clsIM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());

                clsIM.ReferalAgentID = 0;
                clsIM.Remarks = txtRemarks.Text;
                clsIM.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                clsIM.SalesManID = clsIM.EmployeeID;
                clsIM.EmployeeIncentive = 0;
                // Uses warehouse 1 when the combo shows no text.
                if (cbWarehouse.Text != "") clsIM.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue); else clsIM.FromWarehouseID = 1;

                clsIM.DespatchDate = dtpDespatch.Value;
                clsIM.DespatchDocumentNumber = txtDespatchNo.Text;
                // A null SelectedValue becomes "0", which is 0, and a value of 5 becomes "05",
                // which is 5.
                clsIM.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                clsIM.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                clsIM.OrderDate = dtpOrder.Value.Date;
                clsIM.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                clsIM.QuotationDate = dtpQuotation.Value.Date;
                clsIM.PurchaseInvoiceNumber = txtPINo.Text;
                clsIM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                clsIM.DeliveryNoteNumber = txtRefNumber.Text;
                clsIM.DeliveryDate = dtpRefDate.Value.Date;
                clsIM.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                clsIM.GatePassNo = txtGatePassNo.Text;
                clsIM.DueDays = General.Val(txtDueDays.Text);
                clsIM.DueDate = dtpDueDate.Value.Date;
                clsIM.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                clsIM.SalesManIncentive = General.Val(txtSalesmanInc.Text);

                clsIM.VoucherNumber = txtVrNumber.Text;
                clsIM.VoucherPrefix = txtVrPrefix.Text;
                clsIM.VoucherForm = this.FORMTYPE;
                clsIM.VoucherType = VOUCHERTYPE;
                clsIM.SRAmount = General.Val(txtSRAmount.Text);

                clsIM.TotalGross = dgvInventory.CalculateColumnSum("colGross");
                clsIM.TotalDiscount = dgvInventory.CalculateColumnSum("colDicountAmt1");
                clsIM.VatAmount = General.Val(lblTotTax.Text);
                clsIM.GrandTotal = General.Val(lblGrandTotal.Text);
                // This value is replaced by the cash-plus-card calculation further down.
                clsIM.CashReturned = clsIM.CashReceived - clsIM.GrandTotal;
                clsIM.IsLocked = chkIsLocked.Checked;

                clsIM.PrivilageCardId = this.PrivilageCardID;
                clsIM.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
                clsIM.PrivilageRedeem = General.Val(txtRedeem.Text);
                clsIM.Address4 = txtMobileNo.Text;

                clsIM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);

                // When an incentive percentage is configured, it replaces the typed incentive. For
                // example, a grand total of 1000 at 2 percent gives 20.
                if (AccountsSettings.SalesmanIncentive > 0)
                    clsIM.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(AccountsSettings.SalesmanIncentive) / 100);

                clsIM.CashAmt = General.Val(txtCashRcvd.Text);
                clsIM.BankAmt = General.Val(txtCardAmt.Text);

                AccountLedgers clsLedger = new AccountLedgers();
                
                // A credit amount is only recorded for parties that are not cash or bank ledgers.
                // For example, a total of 1000 with 300 cash and 200 card gives 500, and an
                // overpayment is clamped to 0.
                if (!clsLedger.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    clsIM.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - clsIM.CashAmt - clsIM.BankAmt;
                    if (clsIM.CreditAmt < 0) clsIM.CreditAmt = 0;
                }
                // Change is cash plus card minus the total. For example, 700 + 400 - 1000 gives
                // 100, and CashAmt drops to 600, so the recorded cash excludes the change.
                clsIM.CashReturned = clsIM.CashAmt + clsIM.BankAmt - clsIM.GrandTotal;
                if (clsIM.CashReturned > 0)
                {
                    clsIM.CashAmt = clsIM.CashAmt - clsIM.CashReturned;
                }

                clsIM.IsInvoiced = false;
                clsIM.TaxOnDiscount = Convert.ToDouble("0" + txtTaxOnDisc.Text);
                
                clsIM.Notes1 = txtNotes1.Text;
                clsIM.Notes2 = txtNotes2.Text;
                clsIM.RandomKey = RandomKey;

                // SaveMaster supplies the returned ID. Any exception before this point skips it
                // and the method returns 0.
                mID = clsIM.SaveMaster();
            }
            catch (Exception)
            {
                mID = 0;
            }
            return mID;
        }

        /// <summary>
        /// Writes one detail per filled grid row under MasterID, reusing a single detail object.
        /// Fields that are not assigned for a row keep their earlier value, so the GST and cess
        /// fields stay unset unless the global-app condition holds.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long detailID = 0;

            InventoryTransactionsDetails clsTD = new InventoryTransactionsDetails();
            clsTD.InvTransactionMasterID = MasterID;
            clsTD.VoucherType = VOUCHERTYPE;

            // Stops at the first row whose item code is blank, so rows after a gap are never
            // saved, even if they are below FirstFreeRow.
            for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
            {
                if (dgvInventory.Rows[i].Cells["itemcode"].FormattedValue.ToString() == "")
                {
                    break;
                }

                // The itemcode cell holds the batch ID and the sno cell holds the product ID.
                clsTD.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["itemcode"].Value.ToString());
                clsTD.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["sno"].Value.ToString());
                clsTD.Quantity = General.Val(dgvInventory.Rows[i].Cells["qty"].FormattedValue.ToString());
                clsTD.Free = General.Val(dgvInventory.Rows[i].Cells["colFree"].FormattedValue.ToString());
                clsTD.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["colPPrice"].FormattedValue.ToString());
                clsTD.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["colRate"].FormattedValue.ToString());

                if (General.IS_APP_GLOBAL&&this.FORMTYPE!="")
                {
                    clsTD.SGSTPerc = General.Val(dgvInventory.Rows[i].Cells[SGSTPerc.Name].FormattedValue.ToString());
                    clsTD.SGST = General.Val(dgvInventory.Rows[i].Cells[SGSTAmt.Name].FormattedValue.ToString());
                    clsTD.CGSTPerc=General.Val(dgvInventory.Rows[i].Cells[CGSTPerc.Name].FormattedValue.ToString());
                    clsTD.CGST=General.Val(dgvInventory.Rows[i].Cells[CGSTAmt.Name].FormattedValue.ToString());
                    clsTD.IGSTPerc=General.Val(dgvInventory.Rows[i].Cells[IGSTPerc.Name].FormattedValue.ToString());
                    clsTD.IGST=General.Val(dgvInventory.Rows[i].Cells[IGSTAMt.Name].FormattedValue.ToString());
                    clsTD.CessPerc= General.Val(dgvInventory.Rows[i].Cells[CessPerc.Name].FormattedValue.ToString());
                    clsTD.Cess=General.Val(dgvInventory.Rows[i].Cells[CessAmt.Name].FormattedValue.ToString());
                    clsTD.AdditionalCessPerc=General.Val(dgvInventory.Rows[i].Cells[AddnlCessPerc.Name].FormattedValue.ToString());
                    clsTD.AdditionalCess=General.Val(dgvInventory.Rows[i].Cells[AddnlCessAmt.Name].FormattedValue.ToString());
                }

                // This provisional profit is replaced in both branches of the quantity check
                // below.
                clsTD.TotalProfit = (clsTD.UnitPrice - clsTD.CostPerItem) * clsTD.Quantity;

                clsTD.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["colRateWithTax"].FormattedValue.ToString());
                // Falls back to the plain unit price when the tax-inclusive rate is empty or 0.
                if (clsTD.RateWithTax == 0)
                    clsTD.RateWithTax = clsTD.UnitPrice;

                clsTD.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["colPerDis1"].FormattedValue.ToString());
                clsTD.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["colDicountAmt1"].FormattedValue.ToString());
                clsTD.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["unitId"].Value.ToString());

                clsTD.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["colVatPer"].FormattedValue.ToString());
                clsTD.CSTPerc = General.Val(dgvInventory.Rows[i].Cells["colCSTPer"].FormattedValue.ToString());
                clsTD.CSTAmt = General.Val(dgvInventory.Rows[i].Cells[CST.Name].FormattedValue.ToString());
                clsTD.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["colVatAmt"].FormattedValue.ToString());
                clsTD.GrossValue = General.Val(dgvInventory.Rows[i].Cells["colGross"].FormattedValue.ToString());
                clsTD.NetValue = General.Val(dgvInventory.Rows[i].Cells["colNetTotalAmount"].FormattedValue.ToString());
                clsTD.NetAmount = General.Val(dgvInventory.Rows[i].Cells["colNetAmount"].FormattedValue.ToString());

                clsTD.ProductDescription = dgvInventory.Rows[i].Cells["itemname"].FormattedValue.ToString();
                clsTD.InvStatus = "";
                clsTD.Memo = dgvInventory.Rows[i].Cells["memocol"].FormattedValue.ToString();
                clsTD.MRP = General.Val(dgvInventory.Rows[i].Cells["colMRP"].FormattedValue.ToString());

                // Profit spreads the net amount over paid and free units, subtracts cost times the
                // unit's quantity, and multiplies by the paid quantity. For example, NetAmount
                // 100, Qty 4, Free 1, cost 10 and UnitQty 1 give (20 - 10) × 4 = 40. The guard
                // also prevents division by zero.
                if ((clsTD.Quantity + clsTD.Free) > 0)
                {
                    double UnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["sno"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["unitId"].Value.ToString()));
                    clsTD.TotalProfit = (((clsTD.NetAmount / (clsTD.Quantity+clsTD.Free)) - (clsTD.CostPerItem * UnitQty))) * clsTD.Quantity;
                }
                else
                {
                    clsTD.TotalProfit = 0;
                }

                // A salesman stored in the row's colSManID Tag takes precedence, otherwise the
                // header salesman is used, and a null value becomes 0.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["colSManID"].Tag?.ToString()) > 0) clsTD.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["colSManID"].Tag?.ToString()); else clsTD.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
                if (InventorySettings.MaintainWarehouse)
                {
                    clsTD.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else clsTD.WareHouseID = 1;
                clsTD.RandomKey = RandomKey;
                // In multi-record mode, rows are buffered with a 1-based index and written in one
                // call after the loop. Otherwise each row is saved at once, and a 0 ID or any
                // closed-connection count appends the 1-based item number to Msg and aborts with
                // 0.
                if (General.MultiRecordInsert)
                {
                    clsTD.AddRow(i + 1);
                }
                else
                {
                    detailID = clsTD.SaveDetails();
                    if (detailID == 0 || DB.DBConnectionCloseCount > 0)
                    {
                        this.Msg = this.Msg + " - InvTrnas Detail Not Saved Properly Item : " + (i + 1).ToString();
                        return 0;
                    }
                }
            }

            if (General.MultiRecordInsert)
            {
                detailID = clsTD.SaveDetails(true);
            }

            // Returns the last row's ID or the batch result, and stays 0 in single-row mode when
            // the grid has no items.
            return detailID;
        }

        /// <summary>
        /// Saves the account master first and its details only if the master gets an ID. A 0 from
        /// either step, or any exception, gives 0.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            long AccTransMasterID = 0;
            try
            {
                AccTransMasterID = SaveAccMaster(InvTransMasterID);
                if (AccTransMasterID > 0)
                {
                    if (SaveAccDetails(AccTransMasterID) > 0)
                    {
                        return AccTransMasterID;
                    }
                    return 0;
                }
                return 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Always creates a new account master, since the ID is 0, linked to the inventory master
        /// ID. It passes the form's edit flag on and returns 0 if saving throws.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long mSTR = 0;

            AccTransactionMaster clsTM = new AccTransactionMaster();
            try
            {
                clsTM.AccTransactionMasterID = 0;
                clsTM.InvTransactionID = InvTransMasterID;
                clsTM.BankDate = DateTime.Today;
                clsTM.CheckBouncedDate = DateTime.Today;
                clsTM.CommonNarration = "";
                clsTM.CostCentreID = 0;
                clsTM.CreditNoteTransID = 0;
                clsTM.CurrencyID = 1;
                clsTM.CurrencyRate = 1;
                clsTM.DebitNoteTransID = 0;
                clsTM.DepartmentID = 1;
                clsTM.DueDate = dtpTransDate.Value;
                clsTM.EmpIncentive = 0;
                clsTM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                clsTM.FormType = FORMTYPE;
                clsTM.isEdit = isEdit;
                clsTM.IsPosted = true;
                clsTM.OnlineTrans = "";
                clsTM.Particulars = cbParty.Text;
                clsTM.ReferenceDate = dtpRefDate.Value;
                clsTM.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                clsTM.Remarks = "";
                // Composite sales types record the grand total as a debit and composite purchase
                // types as a credit. Any other voucher type leaves DrCr and the totals at the
                // object's defaults.
                switch (VOUCHERTYPE)
                {
                    case "COMPOSITE SALES":
                    case "COMPOSITE PERMIT SALE":
                    case "COMPOSITE SALES ORDER":
                        clsTM.DrCr = "Dr";
                        clsTM.TotalDebit = General.Val(lblGrandTotal.Text);
                        clsTM.TotalCredit = 0;
                        break;
                    case "COMPOSITE PURCHASE":
                    case "COMPOSITE PERMIT PURCHASE":
                    case "COMPOSITE PURCHASE RETURN":
                        clsTM.DrCr = "Cr";
                        clsTM.TotalCredit = General.Val(lblGrandTotal.Text);
                        clsTM.TotalDebit = 0;
                        break;
                }

                clsTM.TotDiscount = 0;
                clsTM.TransactionDate = dtpTransDate.Value;
                // General.Val parses the voucher number text before it is converted to a long.
                clsTM.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                clsTM.VoucherPrefix = txtVrPrefix.Text;
                clsTM.VoucherType = VOUCHERTYPE;
                // Each save gets a fresh UUID, including edits.
                clsTM.UUID = Guid.NewGuid().ToString();
                mSTR = clsTM.Save();
            }
            catch (Exception)
            {
                mSTR = 0;
            }
            return mSTR;
        }

        /// <summary>
        /// Posts the account lines in a fixed order: card to bank, party, tax, salesman incentive,
        /// then cash received. The first line that returns 0 stops the rest and makes the whole
        /// result 0. Because TD is shared, later lines keep values such as Narration from earlier
        /// lines unless they assign their own.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long detailID = 0;

            AccTransactionDetails clsTD = new AccTransactionDetails();

            clsTD.AccTransactionMasterID = MasterID;
            clsTD.AdjAmount = 0;
            // Both the day and month are 01, so this parses to the minimum DateTime whichever date
            // order the culture uses.
            clsTD.BankDate = Convert.ToDateTime("01/01/0001");
            clsTD.CheckStatus = "None";
            clsTD.ChequeNumber = "";
            clsTD.CurrencyID = 1;
            clsTD.Discount = 0;
            clsTD.ExchangeRate = 1;
            clsTD.Incentives = 0;
            clsTD.isDisplay = true;
            clsTD.isDr = true;
            clsTD.Narration = txtRemarks.Text;
            clsTD.ProjectSiteID = 0;
            IsBoth = false;

            // The bank line is posted only when a bank account is selected and the card amount is
            // positive.
            if (Convert.ToDouble(cbBankAccount.SelectedIndex) > -1)
            {
                if (General.Val(txtCardAmt.Text) > 0)
                {
                    detailID = SavePartyBankAccountDetails(ref clsTD);
                    // IsBoth switches the party posting to the cash-minus-change amount. It is
                    // set back to false above for each save.
                    IsBoth = true;
                    if (detailID == 0)
                        return 0;
                }
            }
            // The party line is always posted, either for the full total or for the cash share
            // when IsBoth is set.
            detailID = SavePartyAccountDetails(ref clsTD);
            if (detailID == 0)
                return 0;
            // The tax line is posted only when the total tax label is above 0.
            if (General.Val(lblTotTax.Text) > 0)
            {
                detailID = SaveTaxAccountDetails(ref clsTD);
                if (detailID == 0)
                    return 0;
            }
            // The incentive line needs a percentage, an incentive ledger and a chosen salesman.
            if (AccountsSettings.SalesmanIncentive > 0 && AccountsSettings.DefaultIncentiveLedgerID > 0 && Convert.ToInt64("0" + cbSalesMan.SelectedValue) > 0)
            {
                detailID = SaveSalesmanIncentive_AccDetails(ref clsTD);
                if (detailID == 0)
                    return 0;
            }

            // Cash received is posted only when the party is neither the default cash ledger nor a
            // cash-in-hand ledger. When the inner check skips the save, detailID keeps the party
            // or tax line's ID, so the method does not fail.
            if (General.Val(txtCashRcvd.Text)>0 && !(Convert.ToInt64(AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
            {
                if (!(new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))))
                    detailID = SaveCashRcvdDetails(ref clsTD);
                
                if (detailID == 0)
                    return 0;
            }
            return detailID;
        }
        
        /// <summary>
        /// Posts the card amount against the selected bank ledger, with the default sales account
        /// as the related and particulars ledger. It stores the ID in PartyAccTransDetailID, which
        /// the party line then overwrites.
        /// </summary>
        private long SavePartyBankAccountDetails(ref AccTransactionDetails TD)
        {
            long detailID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);

            TD.Amount = General.Val(txtCardAmt.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            detailID = TD.Save();
            PartyAccTransDetailID = detailID;
            return detailID;
        }

        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long detailID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            // With both card and cash, the party amount is cash minus change. For example, 700
            // cash, 400 card and a 1000 total give a return of 100 and an amount of 600, which
            // with the 400 card line makes 1000.
            if (!IsBoth)
            {
                TD.Amount = General.Val(lblGrandTotal.Text);
            }
            else
            {
                double ReturnAmt = 0;
                ReturnAmt = General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) - General.Val(lblGrandTotal.Text);
                TD.Amount = General.Val(txtCashRcvd.Text) - ReturnAmt;
            }
            
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            detailID = TD.Save();
            PartyAccTransDetailID = detailID;
            return detailID;
        }

        /// <summary>
        /// Posts the total tax with the sales account as the ledger and the sales tax account as
        /// the related and particulars ledger, and sets the narration to "Sales Tax".
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long detailID = 0;

            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.salesTaxAccount);
            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultSalesAccount);
            TD.Narration = "Sales Tax";
            TD.Amount = General.Val(lblTotTax.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            detailID = TD.Save();
            return detailID;
        }

        /// <summary>
        /// Finds the ledger linked to the selected salesman and posts the incentive from the
        /// incentive ledger to it. The amount is the same grand-total percentage as in the master.
        /// Without a linked ledger it returns 0, which makes SaveAccDetails and SaveAccounts fail.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref AccTransactionDetails TD)
        {
            Employees eMaster = new Employees();
            long detailID = 0;
            long ID = 0;
            eMaster.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
            ID = eMaster.getEmployLedgerIDByID();
            if (ID > 0)
            {
                TD.LedgerID = AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = ID;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "SALESMAN INCENTIVE";
                TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(AccountsSettings.SalesmanIncentive) / 100);
                detailID = TD.Save();
            }
            return detailID;
        }

        /// <summary>
        /// Posts the full cash received, not net of change, to the cash ledger of the selected
        /// warehouse combo, with the party as the related ledger. It stores one more than the
        /// returned ID in PartyCashRcvdTransDetailID.
        /// </summary>
        private long SaveCashRcvdDetails(ref AccTransactionDetails TD)
        {
            long detailID = 0;
            TD.LedgerID = cbWarehouse.CashLedgerID;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(txtCashRcvd.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            detailID = TD.Save();
            PartyCashRcvdTransDetailID = detailID + 1;
            return detailID;            
        }
    }
}
